/*
 * Represents one length-related pipe data record (code 710.11) that sits under a cross-section
 * record. The constructor passes the library, the raw data and the record information unchanged to
 * Vdi3805RecordIndexed. Each VdiPropertyIndex attribute gives a property its field position, 3 to
 * 7, matching the number in its DisplayName, so renumbering must change both. ParentRecord narrows
 * the base parent link to QuerschnittsbezogeneRohrdaten, and Image supplies the pipe icon. Null in
 * any property stands for an empty field.
 */
using System;
using VDI3805.Records;
using VDI3805.Attributes;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VDI3805Blatt29.Records
{
  /// <summary>
  /// The fourth argument, 710.01, is the record code that QuerschnittsbezogeneRohrdaten declares,
  /// and that is the type ParentRecord casts to, so keep the two in step.
  /// </summary>
  [VDI3805.Attributes.VdiRecordAttribute(29, "710.11", "Längenbezogene Rohrdaten (710.11)", "710.01", false, false)]
  public class LängenbezogeneRohrdaten : Vdi3805RecordIndexed
  {
    #region Constructors

    public LängenbezogeneRohrdaten(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation)
      : base(vdi3805Library, originalData, recordInformation)
    {
    }

    #endregion

    #region Public properties

    [System.ComponentModel.Browsable(false)]
    public QuerschnittsbezogeneRohrdaten ParentRecord { get { return base.ParentRecord as QuerschnittsbezogeneRohrdaten; } }

    private Nullable<int> _lieferform;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("03 - Lieferform")]
    [System.ComponentModel.Description("1 = Stange; 2 = Ring; 3 = Stück")]
    [VDI3805.Attributes.VdiPropertyIndex(3, false)]
    public Nullable<int> Lieferform { get { return this._lieferform; } set { this._lieferform = value;}}

    private Nullable<double> _lieferlänge;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("04 - Lieferlänge")]
    [System.ComponentModel.Description("Bestelllänge bzw. Lieferlänge")]
    [VDI3805.Attributes.VdiPropertyIndex(4, false)]
    public Nullable<double> Lieferlänge { get { return this._lieferlänge; } set { this._lieferlänge = value;}}

    private Nullable<double> _nutzbareRohrlänge;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("05 - Nutzbare Rohrlänge")]
    [System.ComponentModel.Description("ohne Muffen o.ä.")]
    [VDI3805.Attributes.VdiPropertyIndex(5, false)]
    public Nullable<double> NutzbareRohrlänge { get { return this._nutzbareRohrlänge; } set { this._nutzbareRohrlänge = value;}}

    private Nullable<double> _längenstufung;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("06 - Längenstufung")]
    [System.ComponentModel.Description("leer: belibig kürzbar; =0: nicht kürzbar; >0: minimale abtrennbare Länge")]
    [VDI3805.Attributes.VdiPropertyIndex(6, false)]
    public Nullable<double> Längenstufung { get { return this._längenstufung; } set { this._längenstufung = value;}}

    private Nullable<double> _rohrgewicht;
    [System.ComponentModel.Category("Satzdaten")]
    [System.ComponentModel.DisplayName("07 - Rohrgewicht pro Meter (leer)")]
    [VDI3805.Attributes.VdiPropertyIndex(7, false)]
    public Nullable<double> Rohrgewicht { get { return this._rohrgewicht; } set { this._rohrgewicht = value;}}

    #endregion

    #region Overrides

    public override ImageSource Image
    {
      get
      {
        // Each get builds a new BitmapImage from the relative URI to the Images/Pipe.png resource
        // in the VDI3805Blatt29 assembly, so repeated reads of Image return separate instances.
        return new BitmapImage(new Uri("/VDI3805Blatt29;component/Images/Pipe.png", UriKind.Relative));
      }
    }
    #endregion
  }
}
