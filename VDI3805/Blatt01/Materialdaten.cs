/*
 * Models a 970.04 material record as nullable fields numbered 3 to 20: red, green, blue and alpha
 * parts for the surface, Streuungsfarbe, Glanzlichtfarbe and Strahlungsfarbe, a Glanzlicht
 * exponent, and the name of a texture file. The constructor passes the raw line and the record
 * information unchanged to the indexed base class. The ComponentModel attributes on each property
 * place it in a property grid under the category Satzdaten. The parent record is exposed typed as
 * AllgemeineGeometriedaten, and the tree image comes from a fixed resource.
 */
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
  /// <summary>
  /// VDI 3805 Datensatzart 970.04 - Materialdaten
  /// 
  /// Spezifiziert besondere Materialeigenschaften zu den unter 970.01 festgelegten Materialdefinition
  /// </summary>
  [VdiRecord(1, "970.04", "Materialdaten (970.04)", "970", false, false)]
  public class Materialdaten : Vdi3805RecordIndexed
  {
    /// <summary>
    /// Does no work of its own: originalData and recordInformation go unchanged to the
    /// Vdi3805RecordIndexed base constructor.
    /// </summary>
    public Materialdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    /// <summary>
    /// Hides the base ParentRecord with a typed view. The as-cast yields null when there is no
    /// parent or when the parent is not AllgemeineGeometriedaten. Browsable(false) keeps this
    /// property out of the property grid.
    /// </summary>
    [Browsable(false)]
    public new AllgemeineGeometriedaten ParentRecord { get { return base.ParentRecord as AllgemeineGeometriedaten; } }

    /// <summary>
    /// Surface colour on indices 3 to 6. This block and the three colour blocks after it follow the
    /// same pattern of four nullable doubles for red, green, blue and alpha, so an unset part stays
    /// distinct from 0.0.
    /// </summary>
    private double? _rotOberfläche;
    /// <summary>
    /// The 0 to 1 range appears only in the Description shown by the property grid. The setter
    /// stores any value as given, so 1.5 or -0.2 would be kept.
    /// </summary>
    [Description("normiert 0. bis 1.")]
    [DisplayName("03 - Rot-Anteil der Oberfläche")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(3)]
    public double? RotOberfläche { get { return this._rotOberfläche; } set { this._rotOberfläche = value; } }

    private double? _grünOberfläche;
    [Description("normiert 0. bis 1.")]
    [DisplayName("04 - Grün-Anteil der Oberfläche")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(4)]
    public double? GrünOberfläche { get { return this._grünOberfläche; } set { this._grünOberfläche = value; } }

    private double? _blauOberfläche;
    [Description("normiert 0. bis 1.")]
    [DisplayName("05 - Blau-Anteil der Oberfläche")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(5)]
    public double? BlauOberfläche { get { return this._blauOberfläche; } set { this._blauOberfläche = value; } }

    private double? _alphaOberfläche;
    [Description("normiert 0. bis 1.")]
    [DisplayName("06 - Alpha-Anteil der Oberfläche")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(6)]
    public double? AlphaOberfläche { get { return this._alphaOberfläche; } set { this._alphaOberfläche = value; } }

    /// <summary>
    /// Streuungsfarbe block on indices 7 to 10, with the same four-part layout as the surface
    /// colour.
    /// </summary>
    private double? _rotStreuungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("07 - Rot-Anteil der Streuungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(7)]
    public double? RotStreuungsfarbe { get { return this._rotStreuungsfarbe; } set { this._rotStreuungsfarbe = value; } }

    private double? _grünStreuungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("08 - Grün-Anteil der Streuungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(8)]
    public double? GrünStreuungsfarbe { get { return this._grünStreuungsfarbe; } set { this._grünStreuungsfarbe = value; } }

    private double? _blauStreuungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("09 - Blau-Anteil der Streuungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(9)]
    public double? BlauStreuungsfarbe { get { return this._blauStreuungsfarbe; } set { this._blauStreuungsfarbe = value; } }

    private double? _alphaStreuungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("10 - Alpha-Anteil der Streuungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(10)]
    public double? AlphaStreuungsfarbe { get { return this._alphaStreuungsfarbe; } set { this._alphaStreuungsfarbe = value; } }

    /// <summary>
    /// Glanzlichtfarbe block on indices 11 to 14; its exponent follows at index 15.
    /// </summary>
    private double? _rotGlanzlichtfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("11 - Rot-Anteil der Glanzlichtfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(11)]
    public double? RotGlanzlichtfarbe { get { return this._rotGlanzlichtfarbe; } set { this._rotGlanzlichtfarbe = value; } }

    private double? _grünGlanzlichtfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("12 - Grün-Anteil der Glanzlichtfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(12)]
    public double? GrünGlanzlichtfarbe { get { return this._grünGlanzlichtfarbe; } set { this._grünGlanzlichtfarbe = value; } }

    private double? _blauGlanzlichtfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("13 - Blau-Anteil der Glanzlichtfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(13)]
    public double? BlauGlanzlichtfarbe { get { return this._blauGlanzlichtfarbe; } set { this._blauGlanzlichtfarbe = value; } }

    private double? _alphaGlanzlichtfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("14 - Alpha-Anteil der Glanzlichtfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(14)]
    public double? AlphaGlanzlichtfarbe { get { return this._alphaGlanzlichtfarbe; } set { this._alphaGlanzlichtfarbe = value; } }

    /// <summary>
    /// The only colour-related value not normalised to 0..1: Description gives 0 to 128, and the
    /// setter stores the value unchanged.
    /// </summary>
    private double? _glanzlichtfarbeExponent;
    [Description("0. bis 128.")]
    [DisplayName("15 - Glanzlichtexponent")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(15)]
    public double? GlanzlichtfarbeExponent { get { return this._glanzlichtfarbeExponent; } set { this._glanzlichtfarbeExponent = value; } }

    /// <summary>
    /// Strahlungsfarbe block on indices 16 to 19, the last colour fields before the file name at
    /// index 20.
    /// </summary>
    private double? _rotStrahlungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("16 - Rot-Anteil der Strahlungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(16)]
    public double? RotStrahlungsfarbe { get { return this._rotStrahlungsfarbe; } set { this._rotStrahlungsfarbe = value; } }

    private double? _grünStrahlungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("17 - Grün-Anteil der Strahlungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(17)]
    public double? GrünStrahlungsfarbe { get { return this._grünStrahlungsfarbe; } set { this._grünStrahlungsfarbe = value; } }

    private double? _blauStrahlungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("18 - Blau-Anteil der Strahlungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(18)]
    public double? BlauStrahlungsfarbe { get { return this._blauStrahlungsfarbe; } set { this._blauStrahlungsfarbe = value; } }

    private double? _alphaStrahlungsfarbe;
    [Description("normiert 0. bis 1.")]
    [DisplayName("19 - Alpha-Anteil der Strahlungsfarbe")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(19)]
    public double? AlphaStrahlungsfarbe { get { return this._alphaStrahlungsfarbe; } set { this._alphaStrahlungsfarbe = value; } }

    /// <summary>
    /// Only the file name is held, as in the example chrom.tif; no file is opened or checked here.
    /// </summary>
    private string _oberflächenDatei;
    [Description("z.B. chrom.tif")]
    [DisplayName("20 - Name der mitgelieferten Grafikdatei für Oberflächenstruktur bzw. -textur")]
    [Category("Satzdaten")]
    [VdiPropertyIndex(20)]
    public string OberflächenDatei { get { return this._oberflächenDatei; } set { this._oberflächenDatei = value; } }

    /// <summary>
    /// Builds a new BitmapImage on every read, from a relative pack URI to Images/Geometrie.png
    /// embedded in the VDI3805Library assembly, so repeated reads return separate instances.
    /// </summary>
    public override ImageSource Image
    {
      get
      {
        return new BitmapImage(new System.Uri("/VDI3805Library;component/Images/Geometrie.png", System.UriKind.Relative));
      }
    }
  }
}
