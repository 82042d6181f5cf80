/*
 * Represents a record line that has no specific class: it keeps the raw text instead of parsed
 * fields. Data returns that text, the image is fixed, and the display text is built from the
 * Satzart.
 */
using VDI3805.Blatt01;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Properties;

namespace VDI3805.Records
{
  /// <summary>
  /// Satz mit unbekannter Datensatzart
  /// </summary>
  public class UnknownRecord : Vdi3805Record
  {
    #region Constructor

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="vdi3805Library">VDI-Datensatzbibliothek</param>
    /// <param name="originalData">RAW-Datensatz</param>
    /// <param name="recordInformation">Informationen zur Datensatzart</param>
    public UnknownRecord(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion //Constructor

    #region Properties

    /// <summary>
    /// Datenfeld dieses RAW-Datensatz
    /// </summary>
    public string Data
    {
      get
      {
        // Returns OriginalData directly, without any parsing.
        return OriginalData;
      }
    }

    /// <summary>
    /// Standardbild
    /// </summary>
    public override ImageSource Image
    {
      get
      {
        // Creates a new BitmapImage on every read, from the embedded Unbekannt.png resource.
        return new BitmapImage(new Uri("/VDI3805Library;component/Images/Unbekannt.png", UriKind.Relative));
      }
    }

    #endregion //Properties

    #region Methods

    public override string ToString()
    {
      // The resource string is used as a format pattern, with Satzart as its only argument.
      return string.Format(Resources.UnknownRecord_ToString_Unbekannter_Datensatz, Satzart);
    }

    #endregion //Methods
  }
}
