using VDI3805.Records;
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace VDI3805.Records.RecordLinks
{
  /// <summary>
  /// Klasse zum Binden eines Datensatz an einen anderen
  /// </summary>
  [Editor(typeof(RecordLinkEditor), typeof(System.Drawing.Design.UITypeEditor))]
  public class RecordLink
  {
    #region Variables

    protected readonly string _linkParentSatzart;
    protected readonly string _satzart;

    #endregion //Variables

    public RecordLink(string satzart, Vdi3805Record owner)
    {
      _satzart = satzart;
      this.Owner = owner;
      _linkParentSatzart = "010";
    }

    public RecordLink(string satzart, Vdi3805Record owner, string linkParentSatzart) : this(satzart, owner)
    {
      _linkParentSatzart = linkParentSatzart;
    }

    #region Properties

    /// <summary>
    /// Index des Datensatz auf den verwiesen werden soll
    /// </summary>
    public int? Index
    {
      get
      {
        if (_linkedRecord != null && _linkedRecord.IsValueCreated && _linkedRecord.Value != null)
          return _linkedRecord.Value.Index;
        else
          return _index;
      }
      set
      {
        if (_index != value)
        {
          _index = value;
          _linkedRecord = new Lazy<Vdi3805RecordIndexed>(BindRecord);
        }
      }
    }
    private int? _index;

    /// <summary>
    /// Referenz auf den Datensatzbesitzer
    /// </summary>
    public Vdi3805Record Owner { get; private set; }

    /// <summary>
    /// Referenz auf den verknüpften Datensatz
    /// </summary>
    public Vdi3805RecordIndexed LinkedRecord
    {
      get
      {
        return _linkedRecord != null ? _linkedRecord.Value : null;
      }
    }
    private Lazy<Vdi3805RecordIndexed> _linkedRecord;

    #endregion //Properties

    #region Methods

    /// <summary>
    /// Bindet den per Index angegebenen Datensatz
    /// </summary>
    /// <returns>null wenn Index nicht gesetzt ist, ansonsten den per Index stehenden Datensatz oder wenn nicht vorhanden null</returns>
    private Vdi3805RecordIndexed BindRecord()
    {
      if (!Index.HasValue)
        return null;

      var records = GetAvailableRecords();
      if (records == null)
        return null;

      return records.OfType<Vdi3805RecordIndexed>().SingleOrDefault(r => r.Index == Index);
    }

    /// <summary>
    /// die Basisimplementierung liefert alle Nachfolger vom Datensatz "Globale Elemente und Planelemente" (010), die in der Liste enthalten sind
    /// </summary>
    public virtual IEnumerable<Vdi3805RecordIndexed> GetAvailableRecords()
    {
      var root = Owner;
      //Auf die Datensatzart suchen
      while (root.Satzart != _linkParentSatzart && root.ParentRecord != null) root = root.ParentRecord;

      if (root == null)
        return null;

      return root.GetFlattenSubRecords().OfType<Vdi3805RecordIndexed>().Where(r => r.Satzart == _satzart).ToList();
    }

    /// <summary>
    /// Ausgeschriebenen Record
    /// </summary>
    public override string ToString()
    {
      return LinkedRecord != null ? string.Format("Verweis auf \"{0}\"", LinkedRecord) : "Ungebunden";
    }

    /// <summary>
    /// Implementierung der VDI-Konformen Vergleichsfunktion
    /// </summary>
    public override bool Equals(object obj)
    {
      return obj is RecordLink && this == (RecordLink)obj;
    }

    /// <summary>
    /// Die Vergleichbarkeit für VDI-Konform zum Index implementieren
    /// </summary>
    /// <returns>Index als Hashcode</returns>
    public override int GetHashCode()
    {
      return _index.GetHashCode();
    }

    /// <summary>
    /// Vergleichsoperator
    /// </summary>
    public static bool operator ==(RecordLink a, RecordLink b)
    {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(a, b))
      {
        return true;
      }

      // If one is null, but not both, return false.
      if (((object)a == null) || ((object)b == null))
      {
        return false;
      }

      // Return true if the fields match:
      return (a._index == b._index);
    }

    /// <summary>
    /// Ungleichoperator
    /// </summary>
    public static bool operator !=(RecordLink a, RecordLink b)
    {
      return !(a == b);
    }

    #endregion //Methods
  }
}
