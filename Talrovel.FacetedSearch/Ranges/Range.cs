using System;
using System.Collections.Generic;

namespace Talrovel.FacetedSearch.Ranges {
  /// <summary>
  /// A range that tells whether a facet value lies in it.
  /// </summary>
  public interface IRange {
    bool Contains(object value);
  }   // IRange


  /// <summary>
  /// The values from Start to End; Include says whether Start belongs to the range, IncludeEnd
  /// whether End does.
  /// </summary>
  public abstract class Range<T> : IRange, IComparable where T : IComparable<T> {
    protected Range(T start, T end, bool include, bool includeEnd) {
      Start = start;
      End = end;
      Include = include;
      IncludeEnd = includeEnd;
    }   // Range
    public T Start {
      get ;
      private set ;
    }   // Start
    public T End {
      get ;
      private set ;
    }   // End
    public bool Include {
      get ;
      private set ;
    }   // Include
    public bool IncludeEnd {
      get ;
      private set ;
    }   // IncludeEnd
    public bool Contains(object value) {
      int start = ((T)value).CompareTo(Start), end = ((T)value).CompareTo(End);
      return (start > 0 || (start == 0 && Include)) && (end < 0 || (end == 0 && IncludeEnd));
    }   // Contains
    public abstract int CompareTo(object obj);
    /// <summary>
    /// What CompareTo gives for a range that is not the same.
    /// </summary>
    protected int Mismatch() {
      return -1;
    }   // Mismatch
    public override string ToString() {
      return Start.CompareTo(End) == 0 ? Start.ToString() : string.Format("{0} - {1}", Start, End);
    }   // ToString
  }   // Range


  public class RangeCollection<T> : List<T> where T : IRange {
  }   // RangeCollection
}
