/*
 * Represents the product element record (code 700), which sits above the cross-section records.
 * Unlike them, it derives from Bauteildaten rather than Vdi3805RecordIndexed. Its properties take
 * field positions 4 to 8 and hold the product name, the product kind, the cross-section shape and
 * the nominal size and pressure systems as raw codes or text. Only Produktname raises a change
 * notification, and ToString uses it as the display label.
 */
using System;
using VDI3805.Records;
using VDI3805.Blatt01;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VDI3805Blatt29.Records
{
  /// <summary>
  /// The fourth argument names 110 as the parent record code; QuerschnittsbezogeneRohrdaten in turn
  /// names 700, this record, as its parent.
  /// </summary>
  [VDI3805.Attributes.VdiRecord(29, "700", "Produktelementdaten (700)", "110", true, false)]
  public class Produktelemetdaten : Bauteildaten
  {
    #region Constructors

    public Produktelemetdaten(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion

    #region Public properties

    private string _produktname;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("04 - Produktname")]
    [VDI3805.Attributes.VdiPropertyIndex(4, false)]
    public string Produktname { get { return this._produktname; } set { if (this._produktname != value) { this._produktname = value; this.OnPropertyChanged("");} } }

    private Nullable<int> _produktkennung;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("05 - Produktkennung")]
    [System.ComponentModel.Description("1 = Rohr; 2 = Formstück")]
    [VDI3805.Attributes.VdiPropertyIndex(5, false)]
    public Nullable<int> Produktkennung { get { return this._produktkennung; } set { this._produktkennung = value;}}

    private Nullable<int> _querschnittsform;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("06 - Querschnitsform")]
    [System.ComponentModel.Description("1 = rund; 2 = oval; 3 = rechteckig; 4 = Sonderform")]
    [VDI3805.Attributes.VdiPropertyIndex(6, false)]
    public Nullable<int> Querschnittsform { get { return this._querschnittsform; } set { this._querschnittsform = value;}}

    private string _nennweitensystem;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("07 - Nennweitensystem")]
    [System.ComponentModel.Description("'DN' bzw. 'NPS'")]
    [VDI3805.Attributes.VdiPropertyIndex(7, false)]
    public string Nennweitensystem { get { return this._nennweitensystem; } set { this._nennweitensystem = value;}}

    private string _nenndrucksystem;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("08 - Nenndrucksystem")]
    [System.ComponentModel.Description("'ISO PN' nach ISO, 'Class' nach ANSI, 'PN' nach DIN")]
    [VDI3805.Attributes.VdiPropertyIndex(8, false)]
    public string Nenndrucksystem { get { return this._nenndrucksystem; } set { this._nenndrucksystem = value;}}

    #endregion

    #region Overrides

    public override string ToString()
    {
      // Example: a Produktname of "Kupferrohr" gives "Kupferrohr"; null or "" falls back to
      // base.ToString().
      return string.IsNullOrEmpty(this.Produktname) ? base.ToString() : this.Produktname;
    }

    public override ImageSource Image
    {
      get
      {
        return new BitmapImage(new Uri("/VDI3805Blatt29;component/Images/Pipe.png", UriKind.Relative));
      }
    }

    #endregion
  }
}
