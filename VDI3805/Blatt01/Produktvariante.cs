/*
 * One class models five record types, 160, 200, 300, 400 and 500, which share the same layout and
 * the same parent type "110". Each record carries a variant or accessory name and two RecordLinks,
 * to "930" accessory-selection records and to "960" media records. Both links are created during
 * property initialization. The name doubles as the display label, so its setter raises change
 * notification.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Satzart: 300 - Produktvariante B
    /// Satzart: 200 - Produktvariante A
    /// Satzart: 160 - Zubehör Hauptgruppe II
    /// Satzart: 400 - Produktvariante C
    /// Satzart: 500 - Produktvariante D
    /// </summary>
    [VdiRecord(1, "160", "Zubehör Hauptgruppe II (160)", "110", false, false)]
    [VdiRecord(1, "200", "Produktvariante A (200)", "110", false, false)]
    [VdiRecord(1, "500", "Produktvariante D (500)", "110", false, false)]
    [VdiRecord(1, "300", "Produktvariante B (300)", "110", false, false)]
    [VdiRecord(1, "400", "Produktvariante C (400)", "110", false, false)]
    public class Produktvariante : Vdi3805RecordIndexed
    {
        private string _variante;
        private RecordLink _index960;
        private RecordLink _index930;

        public Produktvariante(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // Both links are created before the base initialization runs, so neither is null while
            // that code executes.
            Index930 = new RecordLink("930", this);
            Index960 = new RecordLink("960", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// A typed view of the parent; the as cast gives null when the parent is not a
        /// ProduktHauptgruppeII.
        /// </summary>
        [Browsable(false)]
        public new ProduktHauptgruppeII ParentRecord => base.ParentRecord as ProduktHauptgruppeII;

        /// <summary>
        /// Equal values are ignored. A real change raises notification with an empty property name,
        /// so listeners refresh the label ToString derives from this value.
        /// </summary>
        [DisplayName("03 - Variante/Produktvariante-Art/Zubehörbezeichnung")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(3, true)]
        public string Variante { get => _variante; set { if (_variante != value) { _variante = value; OnPropertyChanged(string.Empty); } } }

        [DisplayName("04 - Index des Startdatensatzen 960 Medienangaben")]
        [Category("Verweise")]
        [VdiPropertyIndex(4)]
        [Description("1 bis 2147483647")]
        public RecordLink Index960 { get => _index960; private set => _index960 = value; }

        [DisplayName("05 - Index des Startdatensatzen 930 Zubehörauswahl 1")]
        [Category("Verweise")]
        [VdiPropertyIndex(5)]
        [Description("1 bis 2147483647")]
        public RecordLink Index930 { get => _index930; private set => _index930 = value; }

        /// <summary>
        /// A variant named "Typ 22" is shown as "Typ 22". An empty name falls back to
        /// base.ToString().
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Variante) ? base.ToString() : Variante;
        }

        /// <summary>
        /// This is the same icon that QuerverweisZubehör uses. A new BitmapImage is built on every
        /// access.
        /// </summary>
        public override ImageSource Image => new BitmapImage(new Uri("/VDI3805Library;component/Images/Eigenschaften.png", UriKind.Relative));
    }
}
