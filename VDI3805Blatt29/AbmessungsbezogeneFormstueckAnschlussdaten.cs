/*
 * Models one connection path through a dimension-based fitting. It holds the two connections the
 * path joins, the weld pipe loss at each, the effective flow cross-section, an averaged loss
 * coefficient and a short code for the single resistance. InitializeProperties first builds a link
 * to a record of type 970, then two 970.01 sub-links that resolve through it, and only then runs
 * the base initialization. ParentRecord narrows the generic parent to the dimension-based fitting
 * record, and Image supplies the shared pipe icon. Each data property is a plain field-backed
 * get/set that checks nothing.
 */
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805Blatt29.Records
{
    /// <summary>
    /// Registers the class as record type 710.23 of sheet 29. The fourth argument, 710.02, is the
    /// type declared by AbmessungsbezogeneFormstückdaten, the class ParentRecord casts to.
    /// </summary>
    [VdiRecord(29, "710.23", "Abmessungsbezogene Formstück-Anschlussdaten (710.23)", "710.02", false, false)]
    public class AbmessungsbezogeneFormstückAnschlussdaten : Vdi3805RecordIndexed
    {
        #region Constructor

        /// <summary>
        /// Passes the library, the raw record text and its record information straight to the base
        /// class and adds nothing of its own.
        /// </summary>
        public AbmessungsbezogeneFormstückAnschlussdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            // Empty
        }

        #endregion

        /// <summary>
        /// Creates the three link objects before calling the base initialization, so the links
        /// already exist when the base step runs.
        /// </summary>
        protected override void InitializeProperties()
        {
            Index970 = new RecordLink("970", this);
            // The lambda reads Index970 each time it is invoked, not once here. If the Index970
            // setter later swaps the link, this sub-link resolves its 970.01 entry through the new
            // one.
            IndexAnschlussVon = new SubRecordLink("970.01", this, () => Index970);
            // Uses the same parent link as the "von" connection, so both ends of the path are
            // looked up in the one 970 record shared by all connections of the fitting.
            IndexAnschlussNach = new SubRecordLink("970.01", this, () => Index970);

            base.InitializeProperties();
        }

        /// <summary>
        /// Hides the base ParentRecord with a typed view. The as-cast yields null instead of
        /// throwing when the parent is missing or is another record type, and Browsable(false)
        /// keeps the property out of a property browser.
        /// </summary>
        [Browsable(false)]
        public AbmessungsbezogeneFormstückdaten ParentRecord
        {
            get { return base.ParentRecord as AbmessungsbezogeneFormstückdaten; }
        }

        #region 03: Index Satzart 970 aller beteiligten Anschlüsse

        private RecordLink index_970;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("03 - Index Satzart 970 aller beteiligten Anschlüsse")]
        ///     [Description("Identisch mit dem in der Satzart 720 ausgewählten Index der Satzart 970")]
        ///     1 bis 2147483647
        /// </summary>
        [DisplayName("03 - Index Satzart 970 aller beteiligten Anschlüsse")]
        [Description("1 bis 2147483647; Identisch mit dem in Satzart 720 ausgewählten Index der Satzart 970")]
        [VdiPropertyIndex(3, false)]
        [Category("Satzdaten")]
        public RecordLink Index970
        {
            get { return index_970; }
            set { index_970 = value; }
        }

        #endregion

        #region 04: Index Satzart 970.01 des Anschlusses (von)

        /// <summary>
        /// InitializeProperties stores a SubRecordLink here through this RecordLink-typed property,
        /// and the public setter lets callers replace it.
        /// </summary>
        private RecordLink indexAnschlussVon;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("04 - Index Satzart 970.01 des Anschlusses (von)")]
        ///     [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - Index Satzart 970.01 des Anschlusses (von)")]
        [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        [VdiPropertyIndex(4, false)]
        public RecordLink IndexAnschlussVon
        {
            get { return indexAnschlussVon; }
            set { indexAnschlussVon = value; }
        }

        #endregion

        #region 05: Rohrverlust an Anschluss (von) bei Schweißverbindungen

        /// <summary>
        /// Nullable, so an absent weld loss can be held as null. The setter stores any value,
        /// negative ones included.
        /// </summary>
        private double? rohrverlustAnschlussVon;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("05 - Rohrverlust an Anschluss (von) bei Schweißverbindungen")]
        /// </summary>
        [DisplayName("05 - Rohrverlust an Anschluss (von) bei Schweißverbindungen")]
        [VdiPropertyIndex(5, false)]
        [Category("Satzdaten")]
        public double? RohrverlustAnschlussVon
        {
            get { return rohrverlustAnschlussVon; }
            set { rohrverlustAnschlussVon = value; }
        }

        #endregion

        #region 06: Index Satzart 970.01 des Anschlusses (nach)

        private RecordLink indexAnschlussNach;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("06 - Index Satzart 970.01 des Anschlusses (nach)")]
        ///     [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        /// </summary>
        [VdiPropertyIndex(6, false)]
        [Category("Satzdaten")]
        [DisplayName("06 - Index Satzart 970.01 des Anschlusses (nach)")]
        [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        public RecordLink IndexAnschlussNach
        {
            get { return indexAnschlussNach; }
            set { indexAnschlussNach = value; }
        }

        #endregion

        #region 07: Rohrverlust an Anschluss (nach) bei Schweißverbindungen

        private double? rohrverlustAnschlussNach;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("07 - Rohrverlust an Anschluss (nach) bei Schweißverbindungen")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("07 - Rohrverlust an Anschluss (nach) bei Schweißverbindungen")]
        [VdiPropertyIndex(7, false)]
        public double? RohrverlustAnschlussNach
        {
            get { return rohrverlustAnschlussNach; }
            set { rohrverlustAnschlussNach = value; }
        }

        #endregion

        #region 08: Effektiver mediumführender Querschnitt

        /// <summary>
        /// Cross-section used to turn a flow rate into the velocity w for the Zeta formula. For
        /// example, a flow of 0.002 over a section of 0.001 gives w = 2 in consistent units; this
        /// class only stores the number.
        /// </summary>
        private double? querschnitt;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("08 - Effektiver mediumführender Querschnitt")]
        ///     [Description("zur Berechnung der Strömungsgeschwindigkeit w aus einem anliegenden Volumenstrom")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("08 - Effektiver mediumführender Querschnitt")]
        [Description("zur Berechnung der Strömungsgeschwindigkeit w aus einem anliegenden Volumenstrom")]
        [VdiPropertyIndex(8, false)]
        public double? Querschnitt
        {
            get { return querschnitt; }
            set { querschnitt = value; }
        }

        #endregion

        #region 09: Gemittelter Verlustbeiwert (Zeta) des Formstücks vom Anschlussweg zwischen Lfd. Nr. 4 und Lfd. Nr. 6

        /// <summary>
        /// Averaged loss coefficient between fields 04 and 06. With the described formula, Zeta
        /// 0.5, w 2 and density 1000 give dp = 0.5 × 4 × 1000 / 2 = 1000; nothing here computes dp.
        /// </summary>
        private double? zetaWert;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("09 - Gemittelter Verlustbeiwert (Zeta) des Formstücks vom Anschlussweg zwischen Lfd. Nr. 4 und Lfd. Nr. 6")]
        ///     [Description("Zeta-Wert zur Beschreibung des Druckverlusts dp nach der Formel dp = Zeta * w² * roh/2")]
        /// </summary>
        [VdiPropertyIndex(9, false)]
        [DisplayName("09 - Gemittelter Verlustbeiwert (Zeta) des Formstücks vom Anschlussweg zwischen Lfd. Nr. 4 und Lfd. Nr. 6")]
        [Description("Zeta-Wert zur Beschreibung des Druckverlusts dp nach der Formel dp = Zeta * w² * roh/2")]
        [Category("Satzdaten")]
        public double? ZetaWert
        {
            get { return zetaWert; }
            set { zetaWert = value; }
        }

        #endregion

        #region 10: Kurzzeichen Einzelwiderstand

        /// <summary>
        /// Kept as raw text; the setter does not check it against the code table named in the
        /// description.
        /// </summary>
        private string kurzzeichen;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("10 - Kurzzeichen Einzelwiderstand")]
        ///     [Description("Werte siehe VDI 3805 - Blatt 29 - Tabelle 2")]
        /// </summary>
        [VdiPropertyIndex(10, false)]
        [DisplayName("10 - Kurzzeichen Einzelwiderstand")]
        [Category("Satzdaten")]
        [Description("Werte siehe VDI 3805 - Blatt 29 - Tabelle 2")]
        public string Kurzzeichen
        {
            get { return kurzzeichen; }
            set { kurzzeichen = value; }
        }

        #endregion

        /// <summary>
        /// Builds a fresh BitmapImage on every read from a relative pack URI pointing to
        /// Images/Pipe.png in the VDI3805Blatt29 assembly; no instance is cached.
        /// </summary>
        public override ImageSource Image
        {
            get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
        }
    }
}
