/*
 * Represents the shell-related pipe data record (code 710.12), a child of the cross-section record
 * and the parent of the layer records (710.13). Fields 3 to 10 describe the shell's outer size,
 * wall thickness, inner and outer roughness, hydraulic diameter and medium content per length.
 * Each is a nullable value where null stands for an empty field. As with the cross-section record,
 * round shells use the diameter field, and other shapes use the height and width fields.
 */
using System;
using VDI3805.Records;
using VDI3805.Attributes;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VDI3805Blatt29.Records
{
  /// <summary>
  /// Shares its parent code 710.01 with LängenbezogeneRohrdaten, so both record kinds sit side by
  /// side under one cross-section record.
  /// </summary>
  [VDI3805.Attributes.VdiRecordAttribute(29, "710.12", "Schalenbezogene Rohrdaten (710.12)", "710.01", false, false)]
  public class SchalenbezogeneRohrdaten : Vdi3805RecordIndexed
  {
    #region Constructors

    public SchalenbezogeneRohrdaten(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion

    #region Public properties

    [System.ComponentModel.Browsable(false)]
    public QuerschnittsbezogeneRohrdaten ParentRecord { get { return base.ParentRecord as QuerschnittsbezogeneRohrdaten; } }

    private Nullable<double> _außendurchmesserSchale;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("03 - Außendurchmesser Schale")]
    [System.ComponentModel.Description("Bei runden Querschnitten, sonst leer")]
    [VDI3805.Attributes.VdiPropertyIndex(3, false)]
    public Nullable<double> AußendurchmesserSchale { get { return this._außendurchmesserSchale; } set { this._außendurchmesserSchale = value;}}

    private Nullable<double> _wanddickeSchale;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("04 - Wanddicke Schale")]
    [System.ComponentModel.Description("leer, falls nicht vorhanden")]
    [VDI3805.Attributes.VdiPropertyIndex(4, false)]
    public Nullable<double> WanddickeSchale { get { return this._wanddickeSchale; } set { this._wanddickeSchale = value;}}

    private Nullable<double> _rauhigkeitsbeiwertInnen;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("05 - Rauhigkeitsbeiwert (k) innen")]
    [VDI3805.Attributes.VdiPropertyIndex(5, false)]
    public Nullable<double> RauhigkeitsbeiwertInnen { get { return this._rauhigkeitsbeiwertInnen; } set { this._rauhigkeitsbeiwertInnen = value;}}

    private Nullable<double> _rauhigkeitsbeiwertAußen;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("06 - Rauhigkeitsbeiwert (k) außen")]
    [VDI3805.Attributes.VdiPropertyIndex(6, false)]
    public Nullable<double> RauhigkeitsbeiwertAußen { get { return this._rauhigkeitsbeiwertAußen; } set { this._rauhigkeitsbeiwertAußen = value;}}

    private Nullable<double> _hydraulischerDurchmesser;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("07 - Hydraulischer Durchmesser des Strömungsquerschnitts innerhalb der Schale")]
    [System.ComponentModel.Description("nur bei nicht kreisrunden Querschnitten angeben")]
    [VDI3805.Attributes.VdiPropertyIndex(7, false)]
    public Nullable<double> HydraulischerDurchmesser { get { return this._hydraulischerDurchmesser; } set { this._hydraulischerDurchmesser = value;}}

    private Nullable<double> _längenbezogenerMedieninhalt;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("08 - Längenbezogener Medieninhalt innerhalb der Schale")]
    [VDI3805.Attributes.VdiPropertyIndex(8, false)]
    public Nullable<double> LängenbezogenerMedieninhalt { get { return this._längenbezogenerMedieninhalt; } set { this._längenbezogenerMedieninhalt = value;}}

    private Nullable<double> _aussenHöhe;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("09 - Außenhöhe der Schale")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(9, false)]
    public Nullable<double> AussenHöhe { get { return this._aussenHöhe; } set { this._aussenHöhe = value;}}

    private Nullable<double> _aussenBreite;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("10 - Außenbreite der Schale")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(10, false)]
    public Nullable<double> AussenBreite { get { return this._aussenBreite; } set { this._aussenBreite = value;}}

    #endregion

    #region Overrides

    public override ImageSource Image
    {
      get
      {
        // Each read allocates a new BitmapImage for the shared pipe icon.
        return new BitmapImage(new Uri("/VDI3805Blatt29;component/Images/Pipe.png", UriKind.Relative));
      }
    }
    #endregion
  }
}
