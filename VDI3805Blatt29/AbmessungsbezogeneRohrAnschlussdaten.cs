/*
 * Models the connection data of a pipe of a given dimension: which two connections of a 970 record
 * the pipe joins and the weld pipe loss at each. InitializeProperties creates the 970 link and two
 * 970.01 sub-links that resolve through it, then runs the base initialization. The sub-link
 * properties have private setters, so only this class can replace them. Index970 stays publicly
 * settable, and the sub-links follow whatever it holds at the moment they are resolved.
 * ParentRecord narrows the parent to the cross-section-based pipe record.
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
    /// Record type 710.14 of sheet 29 with parent type 710.01; ParentRecord casts the parent to
    /// QuerschnittsbezogeneRohrdaten.
    /// </summary>
    [VdiRecord(29, "710.14", "Abmessungsbezogene Rohr-Anschlussdaten (710.14)", "710.01", false, false)]
    public class AbmessungsbezogeneRohrAnschlussdaten : Vdi3805RecordIndexed
    {
        #region Constructor

        /// <summary>
        /// Forwards all arguments to the base class without further work.
        /// </summary>
        public AbmessungsbezogeneRohrAnschlussdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            // Empty
        }

        #endregion

        /// <summary>
        /// The links are created before the base call so they exist when it runs. Both sub-links
        /// read Index970 through a lambda when invoked rather than capturing the link present now.
        /// </summary>
        protected override void InitializeProperties()
        {
            Index970 = new RecordLink("970", this);
            IndexAnschluss1 = new SubRecordLink("970.01", this, () => Index970);
            IndexAnschluss2 = new SubRecordLink("970.01", this, () => Index970);

            base.InitializeProperties();
        }

        /// <summary>
        /// Null when the parent is missing or is of another type.
        /// </summary>
        [Browsable(false)]
        public QuerschnittsbezogeneRohrdaten ParentRecord
        {
            get { return base.ParentRecord as QuerschnittsbezogeneRohrdaten; }
        }

        #region 03: Index Satzart 970

        private RecordLink index_970;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("03 - Index Satzart 970 aller beteiligten Anschlüsse")]
        ///     [Description("Identisch mit dem in der Satzart 720 ausgewählten Index der Satzart 970")]
        ///     1 bis 2147483647
        /// </summary>
        [DisplayName("03 - Index Satzart 970 aller beteiligten Anschlüsse")]
        [Description("Identisch mit dem in der Satzart 720 ausgewählten Index der Satzart 970")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(3, false)]
        public RecordLink Index970
        {
            get { return index_970; }
            set { index_970 = value; }
        }

        #endregion

        #region 04: Index Satzart 970.01 des Anschlusses 1

        /// <summary>
        /// Typed as SubRecordLink, whereas the fitting connection record uses RecordLink-typed
        /// fields. Within this class it is set only by InitializeProperties.
        /// </summary>
        private SubRecordLink indexAnschlussEins;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("04 - Index Satzart 970.01 des Anschlusses 1")]
        ///     [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        /// </summary>
        [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        [Category("Satzdaten")]
        [DisplayName("04 - Index Satzart 970.01 des Anschlusses 1")]
        [VdiPropertyIndex(4, false)]
        public SubRecordLink IndexAnschluss1
        {
            get { return indexAnschlussEins; }
            private set { indexAnschlussEins = value; }
        }

        #endregion

        #region 05: Rohrverlust an Anschluss 1 bei Schweißverbindungen

        /// <summary>
        /// Weld loss at connection 1, nullable for an empty field; field 07 holds the same value
        /// for connection 2.
        /// </summary>
        private double? rohrverlustAnschluss1;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("05 - Rohrverlust an Anschluss 1 bei Schweißverbindungen")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - Rohrverlust an Anschluss 1 bei Schweißverbindungen")]
        [VdiPropertyIndex(5, false)]
        public double? RohrverlustAnschluss1
        {
            get { return rohrverlustAnschluss1; }
            set { rohrverlustAnschluss1 = value; }
        }

        #endregion

        #region 06: Index Satzart 970.01 des Anschlusses 2

        private SubRecordLink indexAnschlussZwei;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("06 - Index Satzart 970.01 des Anschlusses 2")]
        ///     [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - Index Satzart 970.01 des Anschlusses 2")]
        [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        [VdiPropertyIndex(6, false)]
        public SubRecordLink IndexAnschluss2
        {
            get { return indexAnschlussZwei; }
            private set { indexAnschlussZwei = value; }
        }

        #endregion

        #region 07: Rohrverlust an Anschluss 2 bei Schweißverbindungen

        private double? rohrverlustAnschluss2;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("07 - Rohrverlust an Anschluss 2 bei Schweißverbindungen")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("07 - Rohrverlust an Anschluss 2 bei Schweißverbindungen")]
        [VdiPropertyIndex(7, false)]
        public double? RohrverlustAnschluss2
        {
            get { return rohrverlustAnschluss2; }
            set { rohrverlustAnschluss2 = value; }
        }

        #endregion

        /// <summary>
        /// Builds a new BitmapImage of the shared pipe icon on every read.
        /// </summary>
        public override ImageSource Image
        {
            get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
        }
    }
}
