#region Using declarations
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Talrovel.FacetedSearch.Interfaces;
using Talrovel.FacetedSearch.Persistance;
using Talrovel.FacetedSearch.Ranges;
#endregion
namespace Talrovel.FacetedSearch.Facets {
  /// <summary>
  /// A facet over the values its Expression reads from the search's items, grouped in the ranges
  /// the derived facet makes from them.
  /// </summary>
  public abstract class Facet<T> : IFacet where T : IRange {
    protected RangeCollection<T> ranges;
    private List<FacetItem> values = new List<FacetItem>();
    private object activeItem;
    private FacetedSearch parent;

    internal void Configure(FacetedSearch parent, FacetConfiguration configuration) {
      this.parent = parent;
      DisplayName = configuration.DisplayName;
      Expression = configuration.Expression;
      Order = configuration.Order;
    }   // Configure
    #region Properties
    public IFacetedSearch Parent {
      get { return parent; }
    }   // Parent
    public string DisplayName {
      get ;
      private set ;
    }   // DisplayName
    /// <summary>
    /// A property path such as "Nennweite" or "ParentRecord.Produktbezeichnung".
    /// </summary>
    public string Expression {
      get ;
      private set ;
    }   // Expression
    public order Order {
      get ;
      private set ;
    }   // Order
    public bool FilterActive {
      get { return activeItem != null; }
    }   // FilterActive
    public IEnumerable<IFacetItem> Values {
      get { return values; }
    }   // Values
    public int Count {
      get { return values.Count; }
    }   // Count
    /// <summary>
    /// The chosen value (one of Values), or null; the search filters by it.
    /// </summary>
    public object ActiveItem {
      get { return activeItem; }
      set {
        if (activeItem != value) {
          activeItem = value;
          parent.OnFilterChanged();
        }
      }
    }   // ActiveItem
    public int CollapsedCount {
      get ;
      set ;
    }   // CollapsedCount
    #endregion
    #region Methods
    internal abstract void Initialize(IEnumerable objects);
    /// <summary>
    /// Reads the Expression from the item; null where a step of the path is null or missing.
    /// </summary>
    protected object GetValue(object item) {
      object value = item;
      foreach (string name in Expression.Split('.')) {
        var property = value == null ? null : value.GetType().GetProperty(name);
        value = property == null ? null : property.GetValue(value, null);
      }
      return value;
    }   // GetValue
    /// <summary>
    /// One value a range that holds items, with those items, in the configured order.
    /// </summary>
    protected void BuildItems() {
      var items = parent.Items.Cast<object>().Select(item => new { Item = item, Value = GetValue(item) }).Where(i => i.Value != null).ToList();
      values = ranges.Select(range => new FacetItem(this, range, items.Where(i => range.Contains(i.Value)).Select(i => i.Item).ToList()))
                     .Where(value => value.Count > 0).ToList();
      if (Order == order.Hitlist)
        values = values.OrderByDescending(value => value.Count).ToList();
    }   // BuildItems
    #endregion
  }   // Facet


  public class FacetItem : IFacetItem {
    private readonly object range;
    private readonly IList objects;

    internal FacetItem(IFacet parent, object range, IList objects) {
      Parent = parent;
      this.range = range;
      this.objects = objects;
    }   // FacetItem
    public IFacet Parent {
      get ;
      private set ;
    }   // Parent
    public int Count {
      get { return objects.Count; }
    }   // Count
    public IEnumerable Objects {
      get { return objects; }
    }   // Objects
    public override string ToString() {
      return range.ToString();
    }   // ToString
  }   // FacetItem
}
