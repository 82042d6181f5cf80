#region Using declarations
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Talrovel.FacetedSearch.Facets;
using Talrovel.FacetedSearch.Interfaces;
using Talrovel.FacetedSearch.Persistance;
#endregion
namespace Talrovel.FacetedSearch {
  /// <summary>
  /// Narrows a list of items by the chosen value of each facet of the selected configuration.
  /// </summary>
  public class FacetedSearch : IFacetedSearch {
    private FacetedSearchConfiguration configuration;
    private Configuration selected;
    private IEnumerable items = new object[0];
    private List<IFacet> facets = new List<IFacet>();

    #region Properties
    /// <summary>
    /// Setting the items builds the facets of the selected configuration over them.
    /// </summary>
    public IEnumerable Items {
      get { return items; }
      set {
        items = value;
        BuildFacets();
      }
    }   // Items
    /// <summary>
    /// The items that lie in the chosen value of every facet that has one.
    /// </summary>
    public IEnumerable FilteredItems {
      get {
        var active = facets.Where(facet => facet.FilterActive).Select(facet => ((IFacetItem)facet.ActiveItem).Objects.Cast<object>()).ToList();
        return items.Cast<object>().Where(item => active.All(objects => objects.Contains(item))).ToList();
      }
    }   // FilteredItems
    public IEnumerable<IFacet> Facets {
      get { return facets; }
    }   // Facets
    #endregion
    #region Methods
    public void LoadFromFile(string path) {
      using (var stream = File.OpenRead(path))
        configuration = (FacetedSearchConfiguration)new XmlSerializer(typeof(FacetedSearchConfiguration)).Deserialize(stream);
    }   // LoadFromFile
    /// <summary>
    /// Selects the configuration of that name; with none of that name the search has no facets.
    /// </summary>
    public void SelectConfiguration(string name) {
      selected = configuration == null ? null : configuration.Configurations.FirstOrDefault(c => c.Name == name);
      BuildFacets();
    }   // SelectConfiguration
    /// <summary>
    /// Builds the facets anew, so no value is chosen.
    /// </summary>
    public void Reset() {
      BuildFacets();
    }   // Reset
    private void BuildFacets() {
      facets = selected == null ? new List<IFacet>() : selected.Facets.Select(CreateFacet).ToList();
      OnFilterChanged();
    }   // BuildFacets
    private IFacet CreateFacet(FacetConfiguration facetConfiguration) {
      switch (facetConfiguration.Type) {
        case nameof(IntRangeFacet):
          return Initialize(new IntRangeFacet(), facetConfiguration);
        case nameof(DoubleRangeFacet):
          return Initialize(new DoubleRangeFacet(), facetConfiguration);
        default:
          throw new NotSupportedException(facetConfiguration.Type);
      }
    }   // CreateFacet
    private IFacet Initialize<T>(Facet<T> facet, FacetConfiguration facetConfiguration) where T : Ranges.IRange {
      facet.Configure(this, facetConfiguration);
      facet.Initialize(items);
      return facet;
    }   // Initialize
    internal void OnFilterChanged() {
      if (FilterChanged != null)
        FilterChanged(this, EventArgs.Empty);
    }   // OnFilterChanged
    #endregion
    #region Events
    public event EventHandler FilterChanged;
    #endregion
  }   // FacetedSearch
}
