/*
 * Models a "920" record that places an accessory's geometry relative to a product's geometry. Two
 * RecordLinks both target "970" records, one for the accessory shape and one for the product
 * shape, and they differ only in their field position. A position and two local axis directions,
 * all kept as raw strings, describe where and how the accessory sits in the product coordinate
 * system. The parent is the "900" record that ProduktZubehör declares. No ToString or Image
 * override exists here, so the base versions supply the label and icon.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Satzart 920: Querverweis auf Zubehörgeometrie
    /// </summary>
    [VdiRecord(1, "920", "Querverweis auf Zubehörgeometrie (920)", "900", false, false)]
    public class QuerverweisZubehörgeometrie : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Both links target type 970. Only the property they back, field 3 or field 4, tells
        /// accessory geometry from product geometry.
        /// </summary>
        private RecordLink _index970Zubehör;
        private RecordLink _index970Produkt;
        private string _positionX;
        private string _positionY;
        private string _positionZ;
        private string _x1;
        private string _y1;
        private string _z1;
        private string _x2;
        private string _y2;
        private string _z2;
        private int? _artPositionierung;
        private string _beschreibungPositionierung;

        public QuerverweisZubehörgeometrie(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // Both links are created before the base initialization runs, so neither is null while
            // that code executes.
            Index970Zubehör = new RecordLink("970", this);
            Index970Produkt = new RecordLink("970", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// A typed view of the parent accessory. It is null when the parent is not a
        /// ProduktZubehör.
        /// </summary>
        [Browsable(false)]
        public new ProduktZubehör ParentRecord => base.ParentRecord as ProduktZubehör;

        /// <summary>
        /// Swapping the two link properties would silently exchange the accessory and product
        /// geometry, because both accept the same record type.
        /// </summary>
        [DisplayName("03 - Indexzeiger auf Satzart 970 Zubehörgeometrie")]
        [Category("Verweise")]
        [VdiPropertyIndex(3)]
        [Description("z.B. 5432 für Datensatz mit Index 5432")]
        public RecordLink Index970Zubehör { get => _index970Zubehör; private set => _index970Zubehör = value; }

        [DisplayName("04 - Indexzeiger auf Satzart 970 Produktgeometrie")]
        [Category("Verweise")]
        [VdiPropertyIndex(4)]
        [Description("z.B. 2345 für Datensatz mit Index 2345")]
        public RecordLink Index970Produkt { get => _index970Produkt; private set => _index970Produkt = value; }

        /// <summary>
        /// The coordinates stay as strings; nothing here converts them to numbers, so any numeric
        /// use has to parse them first.
        /// </summary>
        [DisplayName("05 - Position X")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(5)]
        [Description("bezüglich Produkt-Koordinatensystem")]
        public string PositionX { get => _positionX; set => _positionX = value; }

        [DisplayName("06 - Position Y")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(6)]
        [Description("bezüglich Produkt-Koordinatensystem")]
        public string PositionY { get => _positionY; set => _positionY = value; }

        [DisplayName("07 - Position Z")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(7)]
        [Description("bezüglich Produkt-Koordinatensystem")]
        public string PositionZ { get => _positionZ; set => _positionZ = value; }

        /// <summary>
        /// X1, Y1 and Z1 form the direction of the local x-axis, e.g. (1, 0, 0) along the product's
        /// X axis.
        /// </summary>
        [DisplayName("08 - X1 = X-Anteil der lokalen x-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(8)]
        [Description("normiert: z.B. 1.")]
        public string X1 { get => _x1; set => _x1 = value; }

        [DisplayName("09 - Y1 = Y-Anteil der lokalen x-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(9)]
        [Description("normiert: z.B. 0.")]
        public string Y1 { get => _y1; set => _y1 = value; }

        [DisplayName("10 - Z1 = ZAnteil der lokalen x-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(10)]
        [Description("normiert: z.B. 0.")]
        public string Z1 { get => _z1; set => _z1 = value; }

        [DisplayName("11 - X2 = X-Anteil der lokalen y-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(11)]
        [Description("normiert: z.B. 0.")]
        public string X2 { get => _x2; set => _x2 = value; }

        /// <summary>
        /// X2, Y2 and Z2 form the local y-axis. For example, (0, 0.7071068, 0.7071068) has squared
        /// length 0 + 0.5 + 0.5 = 1, is perpendicular to the x-axis (1, 0, 0), and points halfway
        /// between Y and Z.
        /// </summary>
        [DisplayName("12 - Y2 = Y-Anteil der lokalen y-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(12)]
        [Description("normiert: z.B. 0.7071068")]
        public string Y2 { get => _y2; set => _y2 = value; }

        [DisplayName("13 - Z2 = Z-Anteil der lokalen y-Achse")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(13)]
        [Description("normiert: z.B. 0.7071068")]
        public string Z2 { get => _z2; set => _z2 = value; }

        /// <summary>
        /// A null value means no kind is set. 0 treats the position as a default the user may move,
        /// and 1 keeps it fixed.
        /// </summary>
        [DisplayName("14 - Art der Positionierung")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(14)]
        [Description("0 = frei (Position ist Default); 1 = fix (feste Position)")]
        public int? ArtPositionierung { get => _artPositionierung; set => _artPositionierung = value; }

        /// <summary>
        /// Free text that tells positioning variants apart; it is not used in any label here.
        /// </summary>
        [DisplayName("15 - Beschreibung der Positionierung")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(15)]
        [Description("freier Text zur Auswahl von Positionierungsvarianten")]
        public string BeschreibungPositionierung { get => _beschreibungPositionierung; set => _beschreibungPositionierung = value; }
    }
}
