/*
 * Models one 970 record of general geometry data: a component label, a symbol number, an
 * interference-space shape, a position in mm, two local axis directions, ten per-shape parameters
 * in mm and a link to a 960 record. Each field carries its VdiPropertyIndex (3 to 25), plus
 * System.ComponentModel attributes that a property grid reads for grouping, captions and tooltips.
 * Apart from the link, every value stays a string as held, with no parsing or range checks in this
 * class. The label drives both change notification and ToString, and the record reaches its parent
 * only through a typed cast.
 */
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;
using System.ComponentModel;
using System.Windows.Media;


namespace VDI3805.Blatt01
{
    /// <summary>
    /// Registers the class for record type 970; in this document only this registration passes
    /// hierarchyStart: true.
    /// </summary>
    [VdiRecord(1, "970", "Allgemeine Geometriedaten (970)", "010", hierarchyStart: true)]
	public class AllgemeineGeometriedaten : Vdi3805RecordIndexed
	{
        public AllgemeineGeometriedaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Index960 has a private setter, so this override is where its RecordLink is created,
        /// bound to the code "960" with this record as owner. The link is created before
        /// base.InitializeProperties runs, so it already exists during the base step.
        /// </summary>
        protected override void InitializeProperties()
        {
            Index960 = new RecordLink("960", this);

            base.InitializeProperties();
        }
        /// <summary>
        /// Hides the base ParentRecord with a typed view. The as cast yields null when the parent
        /// is missing or is not a Vorlaufdatensatz, so callers must check for null.
        /// Browsable(false) keeps it out of the property grid.
        /// </summary>
        [Browsable(false)]
		public new Vorlaufdatensatz ParentRecord
		    => base.ParentRecord as Vorlaufdatensatz;

        #region VDI3805 PropertyChanged

        /// <summary>
        /// Backing field for field 03, also read directly by ToString.
        /// </summary>
        string _komponentenbezeichnung;
        [Category("Satzdaten")]
        [VdiPropertyIndex(3, false)]
        [DisplayName("03 - Komponentenbezeichnung")]
        [Description("z.B. 'Motor' oder 'Lüftergehäuse'")]
        public string Komponentenbezeichnung
        {
            get
            {
                return _komponentenbezeichnung;
            }
            set
            {
                // Notifies only on a real change. String inequality compares by value, so setting
                // the same text twice raises nothing, while null and empty count as different.
                if (_komponentenbezeichnung != value)
                {
                    _komponentenbezeichnung = value;
                    // An empty property name tells PropertyChanged listeners that all properties
                    // may have changed, so views bound to any member, including the ToString text,
                    // refresh. Only this setter notifies; the setters below assign without
                    // notification.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        // 04
        private string _symbolnummer;
        [Category("Satzdaten")]
        [VdiPropertyIndex(4, false)]
        [DisplayName("04 - Symbolnummer")]
        [Description("Registriernummer nach DIN 30600")]
        public string Symbolnummer { get => _symbolnummer; set => _symbolnummer = value; }

        // 05
        private string _störraumform;
        /// <summary>
        /// Holds the shape keyword as text; nothing here checks it against the range named in the
        /// description.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(5, false)]
        [DisplayName("05 - Störraumform (als 1 Baustein)")]
        [Description("(siehe VDI 3805 Blatt 1 Abschnitt 5.2.2.14.6), 9) QUAD bis 16) TOBU")]
        public string Störraumform { get => _störraumform; set => _störraumform = value; }

        // 06
        private string _positionX;
        /// <summary>
        /// Fields 06 to 08 together give the position in mm, kept as strings.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(6, false)]
        [DisplayName("06 - Position X")]
        [Description("mm")]
        public string PositionX { get => _positionX; set => _positionX = value; }

        // 07
        private string _positionY;
        [Category("Satzdaten")]
        [VdiPropertyIndex(7, false)]
        [DisplayName("07 - Position Y")]
        [Description("mm")]
        public string PositionY { get => _positionY; set => _positionY = value; }

        // 08
        private string _positionZ;
        [Category("Satzdaten")]
        [VdiPropertyIndex(8, false)]
        [DisplayName("08 - Position Z")]
        [Description("mm")]
        public string PositionZ { get => _positionZ; set => _positionZ = value; }

        // 09
        private string _x1;
        /// <summary>
        /// X1/Y1/Z1 and X2/Y2/Z2 are the normalized local x- and y-axis directions. With the
        /// described examples, x = (1, 0, 0) and y = (0, 0.7071068, 0.7071068); the latter has
        /// length sqrt(0.5 + 0.5) = 1 and points 45 degrees between global Y and Z. Normalization
        /// is not enforced here.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(9, false)]
        [DisplayName("09 - X1 = X-Anteil der lokalen x-Achse")]
        [Description("normiert: z.B. 1.")]
        public string X1 { get => _x1; set => _x1 = value; }

        // 10
        private string _y1;
        [Category("Satzdaten")]
        [VdiPropertyIndex(10, false)]
        [DisplayName("10 - Y1 = Y-Anteil der lokalen x-Achse")]
        [Description("normiert: z.B. 0.")]
        public string Y1 { get => _y1; set => _y1 = value; }

        // 11
        private string _z1;
        [Category("Satzdaten")]
        [VdiPropertyIndex(11, false)]
        [DisplayName("11 - Z1 = ZAnteil der lokalen x-Achse")]
        [Description("normiert: z.B. 0.")]
        public string Z1 { get => _z1; set => _z1 = value; }

        // 12
        private string _x2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(12, false)]
        [DisplayName("12 - X2 = X-Anteil der lokalen y-Achse")]
        [Description("normiert: z.B. 0.")]
        public string X2 { get => _x2; set => _x2 = value; }

        // 13
        private string _y2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(13, false)]
        [DisplayName("13 - Y2 = Y-Anteil der lokalen y-Achse")]
        [Description("normiert: z.B. 0.7071068")]
        public string Y2 { get => _y2; set => _y2 = value; }

        // 14
        private string _z2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(14, false)]
        [DisplayName("14 - Z2 = Z-Anteil der lokalen y-Achse")]
        [Description("normiert: z.B. 0.7071068")]
        public string Z2 { get => _z2; set => _z2 = value; }

        // 15
        private string _parameter1;
        /// <summary>
        /// Parameters 1 to 10 (fields 15 to 24) are sizes whose meaning follows the shape in field
        /// 05; no count or unit check is made here.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(15, false)]
        [DisplayName("15 - Parameter 1")]
        [Description("mm (je Baustein)")]
        public string Parameter1 { get => _parameter1; set => _parameter1 = value; }

        // 16
        private string _parameter2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(16, false)]
        [DisplayName("16 - Parameter 2")]
        [Description("mm (je Baustein)")]
        public string Parameter2 { get => _parameter2; set => _parameter2 = value; }

        // 17
        private string _parameter3;
        [Category("Satzdaten")]
        [VdiPropertyIndex(17, false)]
        [DisplayName("17 - Parameter 3")]
        [Description("mm (je Baustein)")]
        public string Parameter3 { get => _parameter3; set => _parameter3 = value; }

        // 18
        private string _parameter4;
        [Category("Satzdaten")]
        [VdiPropertyIndex(18, false)]
        [DisplayName("18 - Parameter 4")]
        [Description("mm (je Baustein)")]
        public string Parameter4 { get => _parameter4; set => _parameter4 = value; }

        // 19
        private string _parameter5;
        [Category("Satzdaten")]
        [VdiPropertyIndex(19, false)]
        [DisplayName("19 - Parameter 5")]
        [Description("mm (je Baustein)")]
        public string Parameter5 { get => _parameter5; set => _parameter5 = value; }

        // 20
        private string _parameter6;
        [Category("Satzdaten")]
        [VdiPropertyIndex(20, false)]
        [DisplayName("20 - Parameter 6")]
        [Description("mm (je Baustein)")]
        public string Parameter6 { get => _parameter6; set => _parameter6 = value; }

        // 21
        private string _parameter7;
        [Category("Satzdaten")]
        [VdiPropertyIndex(21, false)]
        [DisplayName("21 - Parameter 7")]
        [Description("mm (je Baustein)")]
        public string Parameter7 { get => _parameter7; set => _parameter7 = value; }

        // 22
        private string _parameter8;
        [Category("Satzdaten")]
        [VdiPropertyIndex(22, false)]
        [DisplayName("22 - Parameter 8")]
        [Description("mm (je Baustein)")]
        public string Parameter8 { get => _parameter8; set => _parameter8 = value; }

        // 23
        private string _parameter9;
        [Category("Satzdaten")]
        [VdiPropertyIndex(23, false)]
        [DisplayName("23 - Parameter 9")]
        [Description("mm (je Baustein)")]
        public string Parameter9 { get => _parameter9; set => _parameter9 = value; }

        // 24
        private string _parameter10;
        [Category("Satzdaten")]
        [VdiPropertyIndex(24, false)]
        [DisplayName("24 - Parameter 10")]
        [Description("mm (je Baustein)")]
        public string Parameter10 { get => _parameter10; set => _parameter10 = value; }

        // 25
        private RecordLink _index960;
        /// <summary>
        /// Field 25 is a RecordLink to a 960 record rather than plain text; the range 1 to
        /// 2147483647 is exactly the positive int range.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(25, false)]
        [DisplayName("25 - Index des Startdatensatzes 960 Medienangaben für ein referenziertes Schaltsymbol")]
        [Description("1 bis 2147483647")]
        public RecordLink Index960
        {
            get => _index960;
            // Private, so the link object set up in InitializeProperties cannot be replaced from
            // outside this class.
            private set => _index960 = value;
        }

        public override string ToString()
        {
            // Falls back to the base text when no label is set (null or empty); otherwise joins
            // Index and label, e.g. Index 3 and "Motor" give "3 - Motor".
            return string.IsNullOrEmpty(_komponentenbezeichnung) ? base.ToString() : string.Format("{0} - {1}", Index, _komponentenbezeichnung);
        }

        #endregion

        #region ControlProperties

        /// <summary>
        /// Builds a new BitmapImage on every read, from a relative WPF resource path into the
        /// VDI3805Library assembly, so repeated reads return separate instances.
        /// </summary>
        public override ImageSource Image => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/VDI3805Library;component/Images/Geometrie.png", System.UriKind.Relative));

        #endregion
    }
}
