#region Using declarations
using System.Collections;
using System.Collections.Generic;
using Talrovel.FacetedSearch.Ranges;
using Talrovel.FacetedSearch.Persistance;
#endregion
namespace Talrovel.FacetedSearch.Facets {
  public class DoubleRangeFacet : Facet<DoubleRange> {
    public double Step {
      get ;
      private set ;
    }   // Step
    internal override void Initialize(IEnumerable objects) {
      double min = double.MaxValue, max = double.MinValue;
      foreach (object item in objects) {
        object value = GetValue(item);
        if (value == null) {
          ++CollapsedCount;
          continue;
        }
        // Unboxing requires a boxed double exactly; an int or other type throws.
        double v = (double)value;
        if (min > v)
          min = v;
        if (max < v)
          max = v;
      }   // foreach
      ranges = new RangeCollection<DoubleRange>();
      ranges.Add(new DoubleRange(double.MinValue, min-1, true, true));
      // Buckets one wide from min, each excluding its end, e.g. 1.5 to 4.5 gives 1.5 - 2.5,
      // 2.5 - 3.5, 3.5 - 4.5, 4.5 - 5.5.
      if (max-min < 20) {
        for (double i = min; i <=max; ++i)
          ranges.Add(new DoubleRange(i, i+1, true, false));
      }  else {
        // The spread is at least 20, so the step is at least 1, e.g. min 0, max 100 gives step 5.
        double count = (max-min)/20;
        Step = count;
        // Aligns min down to a step multiple, then one step lower, e.g. 7 with step 5 gives 0.
        min -= min%count; min -= count;
        // Aligns max down, then two steps higher, e.g. 100 with step 5 gives 110.
        max -= max%count; max += 2*count;
        // Each bucket runs from i up to the next bucket's start, which it excludes.
        for (double i = min; i < max; i += count) {
          // Shortens the last bucket so it ends at max.
          if (i + count > max)
            count = max-i;
          ranges.Add(new DoubleRange(i, i+count, true, false));
        }   // for
      }   // if..else
      // Open-ended bucket above max; max itself lies in the bucket before.
      ranges.Add(new DoubleRange(max, double.MaxValue, false, true));
      BuildItems();
    }   // Initialize
  }   // DoubleRangeFacet
}
