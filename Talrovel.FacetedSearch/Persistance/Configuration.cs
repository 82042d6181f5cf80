using System.Xml.Serialization;

namespace Talrovel.FacetedSearch.Persistance {
  /// <summary>
  /// The configuration file: configurations by name, each with its facets.
  /// </summary>
  [XmlRoot("FacetedSearch")]
  public class FacetedSearchConfiguration {
    [XmlElement("Configuration")]
    public Configuration[] Configurations;
  }   // FacetedSearchConfiguration


  public class Configuration {
    [XmlAttribute]
    public string Name;
    [XmlElement("Facet")]
    public FacetConfiguration[] Facets;
  }   // Configuration


  public class FacetConfiguration {
    /// <summary>
    /// The facet's class, e.g. IntRangeFacet.
    /// </summary>
    [XmlAttribute]
    public string Type;
    [XmlAttribute]
    public string DisplayName;
    [XmlAttribute]
    public string Expression;
    [XmlAttribute]
    public order Order;
  }   // FacetConfiguration
}
