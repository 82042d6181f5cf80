using System;
using Talrovel.FacetedSearch.Ranges;
using Talrovel.FacetedSearch.Misc;
using Talrovel.FacetedSearch.Util;
using Talrovel.FacetedSearch.External;

namespace Talrovel.FacetedSearch.Ranges {
  public class DoubleRange : Range<double> {
    /// <summary>
    /// Returns 0 only when Include, Start and End are exactly equal; any other case yields
    /// Mismatch.
    /// </summary>
    public override int CompareTo(object obj) {
      DoubleRange range = obj as DoubleRange;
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
  }   // DoubleRange
}
