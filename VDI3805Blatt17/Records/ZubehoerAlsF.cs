/*
 * Holds one accessory record of type 710.07 under a valve base record (700). It describes a pipe
 * by material code and name, outer diameter and wall thickness, and links to connection type
 * (300), housing material (400) and surface (450). InitializeProperties builds the three links
 * once. The surface link is a sub-link that reaches the housing-material link through a delegate
 * rather than holding its own copy. Records of type 710.71 name this class as their parent.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Zubehör (710.07)
    /// </summary>
    [VdiRecord(17, "710.07", "Zubehör als f(DN, Rohr usw.) (710.07)", "700")]
    public class ZubehörAlsF : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Material code and name are kept as raw strings; nothing here checks one against the
        /// other.
        /// </summary>
        string _kennungRohrmaterial;
        string _bezeichnungRohrmaterial;
        /// <summary>
        /// Diameter and wall thickness are independent nullable values; no check keeps the wall
        /// thinner than half the diameter.
        /// </summary>
        double? _außendruchmesserRohr;
        double? _rohrwanddicke;
        RecordLink _index300;
        RecordLink _index400;
        RecordLink _index450;

        /// <summary>
        ///     Zubehör (710.07)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public ZubehörAlsF(VDI3805.Vdi3805Library vdi3805Library, string originalData,
            VDI3805.VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            Index300 = new RecordLink("300", this, "110");
            Index400 = new RecordLink("400", this, "110");
            // The lambda reads Index400 each time it is invoked, not when the link is built, so
            // the surface link always follows whatever link Index400 currently holds. Index400 is
            // assigned on the line above, so it is already set before any later use of the
            // delegate.
            Index450 = new SubRecordLink("450", this, () => Index400);


            base.InitializeProperties();
        }

        /// <summary>
        ///     Übergeordneter Satz (700)
        /// </summary>
        [Browsable(false)]
        public VentilGrunddaten ParentRecord { get { return base.ParentRecord as VentilGrunddaten; } }

        [Category("Satzdaten")]
        [Description("siehe Hinweis VDI 3805 Blatt 17")]
        [DisplayName("03 - Kennung Rohrmaterial")]
        [VdiPropertyIndex(3)]
        public string KennungRohrmaterial
        {
            get => _kennungRohrmaterial;
            set => _kennungRohrmaterial = value;
        }

        [Category("Satzdaten")]
        [DisplayName("04 - Bezeichnung Rohrmaterial")]
        [VdiPropertyIndex(4)]
        public string BezeichnungRohrmaterial
        {
            get => _bezeichnungRohrmaterial;
            set => _bezeichnungRohrmaterial = value;
        }

        /// <summary>
        ///     Rohraußendurchmesser in mm
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - Außendurchmesser Rohr")]
        [VdiPropertyIndex(5)]
        public double? AußendruchmesserRohr
        {
            get => _außendruchmesserRohr;
            set => _außendruchmesserRohr = value;
        }

        /// <summary>
        ///     Rohrwanddicke in mm
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - Rohrwanddicke")]
        [VdiPropertyIndex(6)]
        public double? Rohrwanddicke
        {
            get => _rohrwanddicke;
            set => _rohrwanddicke = value;
        }

        [Category("Satzdaten")]
        [DisplayName("07 - Index Anschlussart aus Satzart 300")]
        [VdiPropertyIndex(7)]
        public RecordLink Index300
        {
            get => _index300;
            private set => _index300 = value;
        }

        [Category("Satzdaten")]
        [DisplayName("08 - Index Gehäusewerkstoff aus Satzart 400")]
        [VdiPropertyIndex(8)]
        public RecordLink Index400
        {
            get => _index400;
            private set => _index400 = value;
        }

        /// <summary>
        /// Typed as RecordLink, but it holds the SubRecordLink built in InitializeProperties, which
        /// depends on Index400.
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("09 - Index Oberfläche aus Satzart 450")]
        [VdiPropertyIndex(9)]
        public RecordLink Index450
        {
            get => _index450;
            private set => _index450 = value;
        }
    }
}
