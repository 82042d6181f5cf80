using System;
using System.Collections.Generic;
using System.Linq;

namespace VDI3805.Records.RecordLinks
{
  /// <summary>
  /// Linkklasse für Datensätze außerhalb der Datensatzart "Globale Elemente und Planelemente" (010)
  /// </summary>
  public class SubRecordLink : RecordLink
  {
    #region Variables

    private readonly Func<RecordLink> _parentLinkFunction;

    #endregion //Variables

    #region Methods

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="satzart">Datensatzart</param>
    /// <param name="owner">Besitzer (Elternelement)</param>
    /// <param name="parentLinkFunction">Funktion die eine Referenz auf den übergeordneten Link liefert</param>
    public SubRecordLink(string satzart, Vdi3805Record owner, Func<RecordLink> parentLinkFunction) :
      base(satzart, owner)
    {
      _parentLinkFunction = parentLinkFunction;
    }

    /// <summary>
    /// Ermittelt die vollständige Liste der verfügbaren Datenstze (die Untersätze der Datensatzart dieses Links)
    /// </summary>
    public override IEnumerable<Vdi3805RecordIndexed> GetAvailableRecords()
    {
      return _parentLinkFunction.Invoke().LinkedRecord.SubRecords.OfType<Vdi3805RecordIndexed>().Where(r => r.Satzart == _satzart).ToList();
    }

    #endregion //Methods
  }
}
