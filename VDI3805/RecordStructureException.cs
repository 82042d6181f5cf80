using VDI3805.Records;
using System;

namespace VDI3805
{
  /// <summary>
  ///   Exception auf Datensatzebene
  /// </summary>
  public class RecordStructureException : Vdi3805Exception
  {
    /// <summary>
    ///   Konstruktor
    /// </summary>
    /// <param name="message">Fehlermeldung</param>
    /// <param name="record">Datensatz bei dem die Exception aufgetreten ist</param>
    public RecordStructureException(string message, Vdi3805Record record)
      : base(message)
    {
      // Stored as passed, null included. Handlers read the failing record from here.
      this.Record = record;
    }

    /// <summary>
    ///   Referenz auf den Datensatz bei dem die Exception aufgetreten ist
    /// </summary>
    public Vdi3805Record Record { get; private set; }
  }
}
