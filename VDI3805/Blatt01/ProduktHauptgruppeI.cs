/*
 * Models one "100" record, a top-level product group whose parent is viewed as a Vorlaufdatensatz.
 * Plain text fields hold the name, goods group, classification, creation date and comment. A
 * RecordLink to "960" media records is created during property initialization. Only the name and
 * the goods group raise change notification, because they are the two values ToString combines
 * into the displayed label.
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
    /// Satzart 100: Produkthauptgruppe I
    /// </summary>
    [VdiRecord(1, "100", "Produkthauptgruppe I (100)", "010", true, false)]
    public class ProduktHauptgruppeI : Vdi3805RecordSorted
    {
        private string _produktbezeichnung;
        private string _warenhauptgruppe;
        /// <summary>
        /// Set only through the private setter of Index960, and that setter is called only from
        /// InitializeProperties.
        /// </summary>
        private RecordLink _index960;

        public ProduktHauptgruppeI(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // The link is created before the base initialization runs, so Index960 is already
            // non-null while that code executes.
            Index960 = new RecordLink("960", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// Hides the inherited ParentRecord behind a typed view. The as cast yields null when the
        /// parent is not a Vorlaufdatensatz. Browsable(false) keeps it out of the property grid.
        /// </summary>
        [Browsable(false)]
        public new Vorlaufdatensatz ParentRecord => base.ParentRecord as Vorlaufdatensatz;

        /// <summary>
        /// The setter compares first, so assigning the same text raises no event. The empty
        /// property name conventionally tells listeners that all properties may have changed, which
        /// lets them refresh the label ToString builds.
        /// </summary>
        [DisplayName("04 - Produktbezeichnung")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(4, true)]
        public string Produktbezeichnung { get => _produktbezeichnung; set { if (_produktbezeichnung != value) { _produktbezeichnung = value; OnPropertyChanged(string.Empty); } } }

        [DisplayName("05 - Warenhauptgruppe")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(5, true)]
        public string Warenhauptgruppe { get => _warenhauptgruppe; set { if (_warenhauptgruppe != value) { _warenhauptgruppe = value; OnPropertyChanged(string.Empty); } } }

        [DisplayName("06 - Produktklassifikation")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(6, true)]
        [Description("z.B. nach EPIC")]
        public string Produktklassifikation { get; set; }

        [DisplayName("07 - Erstellungsdatum")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(7)]
        [Description("JJJJMMTT")]
        public string Erstellungsdatum { get; set; }

        [DisplayName("08 - Kommentar")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(8, true)]
        public string Kommentar { get; set; }

        [DisplayName("09 - Index des Startdatensatzen 960 Medienangaben")]
        [Category("Verweise")]
        [VdiPropertyIndex(9)]
        [Description("1 bis 2147483647")]
        public RecordLink Index960 { get => _index960; private set => _index960 = value; }

        /// <summary>
        /// Produktbezeichnung "Kessel" with Warenhauptgruppe "KE" gives "Kessel (KE)". With an
        /// empty Warenhauptgruppe it gives just "Kessel". An empty Produktbezeichnung falls back to
        /// base.ToString(), even if Warenhauptgruppe is set.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Produktbezeichnung) ? base.ToString() : Produktbezeichnung + (string.IsNullOrEmpty(Warenhauptgruppe) ? string.Empty : string.Format(" ({0})", Warenhauptgruppe));
        }

        /// <summary>
        /// Each access builds a new BitmapImage from a pack URI that names an embedded resource in
        /// the VDI3805Library assembly.
        /// </summary>
        public override ImageSource Image => new BitmapImage(new Uri("/VDI3805Library;component/Images/Hauptgruppe.png", UriKind.Relative));
    }
}
