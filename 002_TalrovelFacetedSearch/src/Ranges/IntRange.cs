using System;
using Talrovel.FacetedSearch.Ranges;
using Talrovel.FacetedSearch.Misc;
using Talrovel.FacetedSearch.Util;
using Talrovel.FacetedSearch.External;

namespace Talrovel.FacetedSearch.Ranges {
  public class IntRange : Range<int> {
    /// <summary>
    /// Returns 0 only when Include, Start and End all match; every other case yields Mismatch, so
    /// this tests equality rather than order.
    /// </summary>
    public override int CompareTo(object obj) {
      IntRange range = obj as IntRange;
      if (range == null)
        return Mismatch();
      if (Include != range.Include)
        return Mismatch();
      if (Start != range.Start)
        return Mismatch();
      if (End != range.End)
        return Mismatch();
      return 0;
    }   // CompareTo
  }   // IntRange
}
