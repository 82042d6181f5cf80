/*
 * Represents the cross-section pipe data record (code 710.01), the middle of the pipe record tree.
 * Its parent is the product element record (700), and the length (710.11) and shell (710.12)
 * records name it as their parent. Fields 3 to 21 map, by VdiPropertyIndex, onto nullable
 * properties for nominal size and pressure, wall and outer dimensions, bending limits, pressure
 * and temperature limits and outer-surface values. Per the Descriptions, round cross-sections use
 * Außendurchmesser, while other shapes use AussenHöhe and AussenBreite and leave the diameter
 * empty. ToString labels the record by its nominal size.
 */
using System;
using VDI3805.Records;
using VDI3805.Attributes;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VDI3805Blatt29.Records
{
  /// <summary>
  /// The short VdiRecord form resolves to the same VdiRecordAttribute class used in the sibling
  /// files; the fourth argument, 700, matches Produktelemetdaten, the type ParentRecord casts to.
  /// </summary>
  [VdiRecord(29, "710.01", "Querschnittsbezogene Rohrdaten (710.01)", "700", false, false)]
  public class QuerschnittsbezogeneRohrdaten : Vdi3805RecordIndexed
  {
    #region Constructors

    public QuerschnittsbezogeneRohrdaten(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion

    #region Public properties

    [System.ComponentModel.Browsable(false)]
    public Produktelemetdaten ParentRecord { get { return base.ParentRecord as Produktelemetdaten; } }

    private string _nennmaß;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("03 - Nennmaß")]
    [System.ComponentModel.Description("z.B. '15'")]
    [VDI3805.Attributes.VdiPropertyIndex(3, false)]
    public string Nennmaß { get { return this._nennmaß; } set { this._nennmaß = value;}}

    private string _nenndruck;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("04 - Nenndruck")]
    [System.ComponentModel.Description("z.B. '16'")]
    [VDI3805.Attributes.VdiPropertyIndex(4, false)]
    public string Nenndruck { get { return this._nenndruck; } set { this._nenndruck = value;}}

    private Nullable<double> _wanddicke;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("05 - Wanddicke")]
    [VDI3805.Attributes.VdiPropertyIndex(5, false)]
    public Nullable<double> Wanddicke { get { return this._wanddicke; } set { this._wanddicke = value;}}

    private Nullable<double> _außendurchmesser;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("06 - Außendurchmesser Rohr")]
    [System.ComponentModel.Description("Bei runden Querschnitten sonst leer")]
    [VDI3805.Attributes.VdiPropertyIndex(6, false)]
    public Nullable<double> Außendurchmesser { get { return this._außendurchmesser; } set { this._außendurchmesser = value;}}

    private Nullable<double> _biegeradiusMitKern;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("07 - min. Biegeradius mit Biegekern")]
    [System.ComponentModel.Description("leer, falls nicht biegbar")]
    [VDI3805.Attributes.VdiPropertyIndex(7, false)]
    public Nullable<double> BiegeradiusMitKern { get { return this._biegeradiusMitKern; } set { this._biegeradiusMitKern = value;}}

    private Nullable<double> _biegeradiusSonst;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("08 - min. Biegeradius sonst")]
    [System.ComponentModel.Description("leer, falls nicht biegbar")]
    [VDI3805.Attributes.VdiPropertyIndex(8, false)]
    public Nullable<double> BiegeradiusSonst { get { return this._biegeradiusSonst; } set { this._biegeradiusSonst = value;}}

    private Nullable<double> _biegeschenkel;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("09 - min. Biegeschenkel")]
    [System.ComponentModel.Description("systembedingter Minimalabstand zwischen zwei Bögen - gegebenen falls 0. - leer falls nicht biegbar")]
    [VDI3805.Attributes.VdiPropertyIndex(9, false)]
    public Nullable<double> Biegeschenkel { get { return this._biegeschenkel; } set { this._biegeschenkel = value;}}

    private Nullable<double> _maxÜberdruck;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("10 - max. zul. Überdruck")]
    [System.ComponentModel.Description(">0, auf den Normaldruck zu addieren")]
    [VDI3805.Attributes.VdiPropertyIndex(10, false)]
    public Nullable<double> MaxÜberdruck { get { return this._maxÜberdruck; } set { this._maxÜberdruck = value;}}

    private Nullable<double> _maxUnterdruck;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("11 - max. zul. Unterdruck")]
    [System.ComponentModel.Description(">0, vom Normaldruck zu abzuziehen")]
    [VDI3805.Attributes.VdiPropertyIndex(11, false)]
    public Nullable<double> MaxUnterdruck { get { return this._maxUnterdruck; } set { this._maxUnterdruck = value;}}

    private Nullable<double> _maxBetriebsdruck;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("12 - max. zul. Dauer-Betriebsdruck")]
    [System.ComponentModel.Description(">0, auf den Normaldruck zu addieren")]
    [VDI3805.Attributes.VdiPropertyIndex(12, false)]
    public Nullable<double> MaxBetriebsdruck { get { return this._maxBetriebsdruck; } set { this._maxBetriebsdruck = value;}}

    private Nullable<double> _minBetriebstemperatur;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("13 - min. zul. Dauer-Betriebstemperatur")]
    [VDI3805.Attributes.VdiPropertyIndex(13, false)]
    public Nullable<double> MinBetriebstemperatur { get { return this._minBetriebstemperatur; } set { this._minBetriebstemperatur = value;}}

    private Nullable<double> _maxBetriebstemperatur;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("14 - max. zul. Dauer-Betriebstemperatur")]
    [VDI3805.Attributes.VdiPropertyIndex(14, false)]
    public Nullable<double> MaxBetriebstemperatur { get { return this._maxBetriebstemperatur; } set { this._maxBetriebstemperatur = value;}}

    private Nullable<double> _minAußentemperatur;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("15 - min. zul. Dauer-Außentemperatur")]
    [VDI3805.Attributes.VdiPropertyIndex(15, false)]
    public Nullable<double> MinAußentemperatur { get { return this._minAußentemperatur; } set { this._minAußentemperatur = value;}}

    private Nullable<double> _maxAußentemperatur;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("16 - max. zul. Dauer-Außentemperatur")]
    [VDI3805.Attributes.VdiPropertyIndex(16, false)]
    public Nullable<double> MaxAußentemperatur { get { return this._maxAußentemperatur; } set { this._maxAußentemperatur = value;}}

    private Nullable<double> _wärmeausdehnungskoeffizient;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("17 - Wärmeausdehnungskoeffizient Rohr")]
    [VDI3805.Attributes.VdiPropertyIndex(17, false)]
    public Nullable<double> Wärmeausdehnungskoeffizient { get { return this._wärmeausdehnungskoeffizient; } set { this._wärmeausdehnungskoeffizient = value;}}

    private Nullable<double> _druckfestigkeit;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("18 - Druckfestigkeit der äußeren Schicht")]
    [VDI3805.Attributes.VdiPropertyIndex(18, false)]
    public Nullable<double> Druckfestigkeit { get { return this._druckfestigkeit; } set { this._druckfestigkeit = value;}}

    private Nullable<double> _emissionsgrad;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("19 - Emissionsgrad der äußeren Oberfläche")]
    [VDI3805.Attributes.VdiPropertyIndex(19, false)]
    public Nullable<double> Emissionsgrad { get { return this._emissionsgrad; } set { this._emissionsgrad = value;}}

    private Nullable<double> _aussenHöhe;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("20 - Außenhöhe des Rohres")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(20, false)]
    public Nullable<double> AussenHöhe { get { return this._aussenHöhe; } set { this._aussenHöhe = value;}}

    private Nullable<double> _aussenBreite;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("21 - Außenbreite des Rohres")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(21, false)]
    public Nullable<double> AussenBreite { get { return this._aussenBreite; } set { this._aussenBreite = value;}}

    #endregion

    #region Overrides

    public override string ToString()
    {
      // With a Nennmaß of "15", the label is the resource format string with "15" put in its
      // placeholder; a null or empty Nennmaß falls back to base.ToString(). The resource string
      // needs a {0} placeholder for the value to appear.
      return string.IsNullOrEmpty(this.Nennmaß) ? base.ToString() : string.Format(VDI3805Blatt29.Properties.Resources.QuerschnittsbezogeneRohrdaten_ToString_Nennwaß, this.Nennmaß);
    }

    public override ImageSource Image
    {
      get
      {
        // Returns a new BitmapImage of the shared pipe icon on each read, the same resource the
        // other pipe records use.
        return new BitmapImage(new Uri("/VDI3805Blatt29;component/Images/Pipe.png", UriKind.Relative));
      }
    }
    #endregion
  }
}
