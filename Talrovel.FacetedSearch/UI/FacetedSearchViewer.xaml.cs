#region Using declarations
using System.Collections;
using System.Windows;
using System.Windows.Controls;
#endregion
namespace Talrovel.FacetedSearch.UI {
  /// <summary>
  /// Shows the facets of its search with their values and counts; choosing a value makes it the
  /// facet's chosen value (the ListBox binds ActiveItem).
  /// </summary>
  public partial class FacetedSearchViewer : UserControl {
    public FacetedSearchViewer() {
      InitializeComponent();
      FacetedSearch = new FacetedSearch();
      // The search builds new facets when its items, its configuration or a reset change them.
      FacetedSearch.FilterChanged += (sender, e) => {
        if (!ReferenceEquals(FacetList.ItemsSource, FacetedSearch.Facets))
          FacetList.ItemsSource = FacetedSearch.Facets;
      };
    }   // FacetedSearchViewer
    public FacetedSearch FacetedSearch {
      get ;
      private set ;
    }   // FacetedSearch
    /// <summary>
    /// The items to search, handed to the search.
    /// </summary>
    public IEnumerable ItemsSource {
      get { return FacetedSearch.Items; }
      set { FacetedSearch.Items = value; }
    }   // ItemsSource
    private void Reset_OnClick(object sender, RoutedEventArgs e) {
      FacetedSearch.Reset();
    }   // Reset_OnClick
  }   // FacetedSearchViewer
}
