using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Talrovel.FacetedSearch.Interfaces {
  public interface IFacet {
    #region Properties
    IFacetedSearch Parent {
      get ;
    }
    string DisplayName {
      get ;
    }
    string Expression {
      get ;
    }
    bool FilterActive {
      get ;
    }
    IEnumerable<IFacetItem> Values {
      get ;
    }
    int Count {
      get ;
    }
    object ActiveItem {
      get ;
    }
    int CollapsedCount {
      get ;
      set ;
    }
    #endregion
  }   // IFacet


  public interface IFacetItem {
    #region Properties
    IFacet Parent {
      get ;
    }
    int Count {
      get ;
    }
    IEnumerable Objects {
      get ;
    }
    #endregion
  }   // IFacetItem


  public interface IFacetedSearch {
    #region Properties
    IEnumerable Items {
      get ;
      set ;
    }
    IEnumerable FilteredItems {
      get ;
    }
    IEnumerable<IFacet> Facets {
      get ;
    }
    #endregion
    #region Methods
    void Reset();
    #endregion
    #region Events
    event EventHandler FilterChanged;
    #endregion
  }   // IFacetedSearch
} // Talrovel.FacetedSearch.Interfaces


namespace Talrovel.FacetedSearch.Persistance {
  using System.Xml.Serialization;
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public enum order {
    Hitlist,
    Value,
  }
}
