/*
 * Holds a range of doubles, passing its bounds and both inclusion flags to Range; CompareTo
 * returns 0 when the other object is a DoubleRange with the same Include, Start and End.
 */
using System;
using Talrovel.FacetedSearch.Ranges;

namespace Talrovel.FacetedSearch.Ranges {
  public class DoubleRange : Range<double> {
    public DoubleRange(double start, double end, bool include, bool includeEnd)
      : base(start, end, include, includeEnd) {
    }   // DoubleRange
    public override int CompareTo(object obj) {
      // Null, or any object that is not a DoubleRange, goes straight to Mismatch.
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
