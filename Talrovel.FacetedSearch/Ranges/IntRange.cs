/*
 * Holds a range of ints, such as IntRangeFacet's buckets; CompareTo returns 0 when the other
 * object is an IntRange with the same Include, Start and End.
 */
using System;
using Talrovel.FacetedSearch.Ranges;

namespace Talrovel.FacetedSearch.Ranges {
  public class IntRange : Range<int> {
    public IntRange(int start, int end, bool include, bool includeEnd)
      : base(start, end, include, includeEnd) {
    }   // IntRange
    public override int CompareTo(object obj) {
      IntRange range = obj as IntRange;
      if (range == null)
        return Mismatch();
      // The first field that differs ends the check through Mismatch.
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
