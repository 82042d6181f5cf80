using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Blatt01;
using VDI3805.Records;
using VDI3805Blatt02.Properties;
using VDI3805Library = VDI3805.Vdi3805Library;

namespace VDI3805Blatt02.Records
{
    /// <summary>
    /// Die Klasse Armaturengrunddaten stellt den Satz Armaturen-Grunddaten (700)
    /// der VDI3805 dar.
    /// </summary>
    [VdiRecord(2, "700", "Armaturen-Grunddaten (700)", "110", true, false)]
    public class ArmaturenGrunddaten : Bauteildaten, IProduct
    {
        #region Constructors & Destructor...
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ArmaturenGrunddaten"/> Klasse.
        /// </summary>
        /// <param name="vdi3805Library">Referenz auf die Hauptbibliothek</param>
        /// <param name="originalData">Original-Datensatz.</param>
        /// <param name="recordInformation">Informationen über den Datensatz.</param>
        public ArmaturenGrunddaten(VDI3805Library vdi3805Library, string originalData,
            VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }
        #endregion

        //--------------------------------------------------------------------------------
        #region Properties...

        /// <summary>
        /// Id 04
        /// </summary>
        [VdiPropertyIndex(4)]
        public int? Armaturentyp { get; set; }

        /// <summary>
        /// Backing field is kept so the setter can compare and notify; the other properties are
        /// auto-implemented and raise no change notification.
        /// </summary>
        private int? _nennweite;

        /// <summary>
        /// Id 05
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - Nennweite DN")]
        [VdiPropertyIndex(5)]
        public int? Nennweite
        {
            get
            {
                return (_nennweite);
            }
            set
            {
                // Skipping equal values avoids needless change notifications; nullable comparison
                // treats two nulls as equal, so setting null twice raises nothing.
                if (value != _nennweite)
                {
                    _nennweite = value;
                    // An empty property name signals that all properties may have changed, so
                    // bound views refresh ToString and ProductName as well, which both read
                    // Nennweite.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Id 06
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - kVs-Wert")]
        [VdiPropertyIndex(6)]
        public double? KVs { get; set; }

        /// <summary>
        /// Id 07
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("07 - zulässige Betriebstemperatur TB")]
        [Description("nach DIN 2401-1")]
        [VdiPropertyIndex(7)]
        public double? BetriebsTemperatur { get; set; }

        /// <summary>
        /// Id 08
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("08 - zulässiger Betriebsdruck PB")]
        [Description("nach DIN 2401-1")]
        [VdiPropertyIndex(8)]
        public double? BetriebsDruck { get; set; }

        /// <summary>
        /// Id 09
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("09 - max. Differenzdruck über dem Ventil")]
        [VdiPropertyIndex(9)]
        public double? MaxP { get; set; }

        #endregion

        //--------------------------------------------------------------------------------
        #region Instance methods

        /// <summary>
        /// Gibt eine Zeichenfolge zurück, die diesen Datensatz darstellt.
        /// </summary>
        /// <returns>Zeichenfolge, die diesen Datensatz darstellt.</returns>
        public override string ToString()
        {
            // The resource format string receives Nennweite as its only argument; a null value
            // formats as an empty string rather than failing.
            return (string.Format(VDI3805Blatt02.Properties.Resources.ArmaturenGrunddaten_ToString_Nennweite_DN, Nennweite));
        }

        #endregion

        //--------------------------------------------------------------------------------
        #region IProduct Members...

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <value>The image.</value>
        public override ImageSource Image
        {
            get
            {
                // A new BitmapImage is built on every read, so callers comparing instances never
                // see the same object twice. The pack-relative URI requires Armatur.png to be
                // compiled as a resource into the VDI3805Blatt02 assembly.
                return (new BitmapImage(new System.Uri(@"/VDI3805Blatt02;component/Images/Armatur.png",
                    UriKind.Relative)));
            }
        }

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <value>The name of the product.</value>
        public string ProductName
        {
            get
            {
                // A parent that is not a ProduktHauptgruppeII gives a null ParentRecord, which
                // throws NullReferenceException. A null Nennweite formats as empty, e.g. "Name, DN ".
                return (string.Format("{0}, DN {1}", ParentRecord.Produktbezeichnung, Nennweite));
            }
        }
        #endregion
    }
}
