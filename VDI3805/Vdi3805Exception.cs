using VDI3805.Records;
using System;

namespace VDI3805
{
  /// <summary>
  ///   Spezifische Exceptions der VDI 3805 Bibliothek
  /// </summary>
  public class Vdi3805Exception : Exception
  {
    /// <summary>
    ///   Konstruktor
    /// </summary>
    /// <param name="message">Fehlermeldung</param>
    public Vdi3805Exception(string message)
      : base(message)
    {
    }

    /// <summary>
    ///   Konstruktor
    /// </summary>
    /// <param name="message">Fehlermeldung</param>
    /// <param name="innerException">vorhergehende Exception auf die Bezug genommen wird</param>
    public Vdi3805Exception(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
