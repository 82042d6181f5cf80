/*
 * Represents one layer of a shell (code 710.13), the deepest record in the pipe tree. ParentRecord
 * leads to the shell record, whose own ParentRecord leads to the cross-section record. Fields 3 to
 * 8 give the layer's outer diameter, material, wall thickness and thermal conductivity, plus outer
 * height and width for non-round shapes.
 */
using System;
using VDI3805.Records;
using VDI3805.Attributes;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VDI3805Blatt29.Records
{
  /// <summary>
  /// The fourth argument, 710.12, is the code that SchalenbezogeneRohrdaten declares, matching the
  /// cast in ParentRecord.
  /// </summary>
  [VDI3805.Attributes.VdiRecordAttribute(29, "710.13", "Schichtbezogene Rohrdaten (710.13)", "710.12", false, false)]
  public class SchichtbezogeneRohrdaten : Vdi3805RecordIndexed
  {
    #region Constructors

    public SchichtbezogeneRohrdaten(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion

    #region Public properties

    [System.ComponentModel.Browsable(false)]
    public SchalenbezogeneRohrdaten ParentRecord { get { return base.ParentRecord as SchalenbezogeneRohrdaten; } }

    private Nullable<double> _außendurchmesserSchicht;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("03 - Außendurchmesser der Schicht")]
    [System.ComponentModel.Description("Bei runden Querschnitten, sonst leer")]
    [VDI3805.Attributes.VdiPropertyIndex(3, false)]
    public Nullable<double> AußendurchmesserSchicht { get { return this._außendurchmesserSchicht; } set { this._außendurchmesserSchicht = value;}}

    private string _materialSchale;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("04 - Material der Schicht")]
    [System.ComponentModel.Description("z.B. Normenklatur nach DIN EN 10088 z.B. \"1.4401\" oder \"1.4404\" oder spezielle Bezeichnung")]
    [VDI3805.Attributes.VdiPropertyIndex(4, false)]
    public string MaterialSchale { get { return this._materialSchale; } set { this._materialSchale = value;}}

    private Nullable<double> _wanddickeSchicht;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("05 - Wanddicke der Schicht")]
    [VDI3805.Attributes.VdiPropertyIndex(5, false)]
    public Nullable<double> WanddickeSchicht { get { return this._wanddickeSchicht; } set { this._wanddickeSchicht = value;}}

    private Nullable<double> _wärmeleitfähigkeitSchicht;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("06 - Wärmeleitfähigkeit der Schicht")]
    [VDI3805.Attributes.VdiPropertyIndex(6, false)]
    public Nullable<double> WärmeleitfähigkeitSchicht { get { return this._wärmeleitfähigkeitSchicht; } set { this._wärmeleitfähigkeitSchicht = value;}}

    private Nullable<double> _aussenHöhe;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("07 - Außenhöhe der Schicht")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(7, false)]
    public Nullable<double> AussenHöhe { get { return this._aussenHöhe; } set { this._aussenHöhe = value;}}

    private Nullable<double> _aussenBreite;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("08 - Außenbreite der Schicht")]
    [System.ComponentModel.Description("Bleibt leer bei runden Querschnitten")]
    [VDI3805.Attributes.VdiPropertyIndex(8, false)]
    public Nullable<double> AussenBreite { get { return this._aussenBreite; } set { this._aussenBreite = value;}}

    #endregion

    #region Overrides

    public override ImageSource Image
    {
      get
      {
        // Returns a new BitmapImage of the shared Pipe.png resource on every read.
        return new BitmapImage(new Uri("/VDI3805Blatt29;component/Images/Pipe.png", UriKind.Relative));
      }
    }
    #endregion
  }
}
