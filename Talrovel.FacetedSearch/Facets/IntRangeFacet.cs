#region Using declarations
using System.Collections;
using System.Collections.Generic;
using Talrovel.FacetedSearch.Ranges;
using Talrovel.FacetedSearch.Persistance;
#endregion
namespace Talrovel.FacetedSearch.Facets {
  public class IntRangeFacet : Facet<IntRange> {
    public int Step {
      get ;
      private set ;
    }   // Step
    internal override void Initialize(IEnumerable objects) {
      int min = int.MaxValue, max = int.MinValue;
      foreach (object item in objects) {
        object value = GetValue(item);
        if (value == null) {
          // Items with no value get no bucket; they are only counted in CollapsedCount.
          ++CollapsedCount;
          continue;
        }
        // Unboxing requires the value to be a boxed int exactly; any other type throws.
        int v = (int)value;
        if (min > v)
          min = v;
        if (max < v)
          max = v;
      }   // foreach
      ranges = new RangeCollection<IntRange>();
      // Open-ended bucket for values below the observed minimum.
      ranges.Add(new IntRange(int.MinValue, min-1, true, true));
      // A spread under 20 gets one bucket per integer, e.g. min 3, max 7 gives 3,4,5,6,7.
      if (max-min < 20) {
        for (int i = min; i <=max; ++i)
          ranges.Add(new IntRange(i, i, true, true));
      }  else {
        // The spread is at least 20 here, so the step is at least 1, e.g. min 7, max 107 gives
        // step 5.
        int count = (max-min)/20;
        Step = count;
        // Aligns min down to a step multiple, then one step lower: 7 becomes 5, then 0.
        min -= min%count; min -= count;
        if (min < 0 && (min+int.MinValue) < count)
          min = int.MinValue;
        // Aligns max down, then two steps higher: 107 becomes 105, then 115; where two steps
        // would pass int.MaxValue, max is int.MaxValue.
        max -= max%count;
        max = max > 0 && (int.MaxValue-max) < 2*count ? int.MaxValue : max + 2*count;
        // Each bucket runs from i up to the next bucket's start, which it excludes.
        for (int i = min; i < max; i += count) {
          // Shortens the last bucket so it ends at max.
          if (i > max - count)
            count = max-i;
          ranges.Add(new IntRange(i, i+count, true, false));
        }   // for
      }   // if..else
      // Open-ended bucket above max; max itself lies in the bucket before.
      ranges.Add(new IntRange(max, int.MaxValue, false, true));
      BuildItems();
    }   // Initialize
  }   // IntRangeFacet
}
