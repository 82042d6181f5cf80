/*
 * Holds one record of type 710.04 under a valve base record (700): response pressure, minimum
 * inlet pressure, a minimum and maximum flow, and two links to records of type 160. The four
 * numbers are nullable and freely settable. The two links have private setters and are created
 * once in InitializeProperties, before the base initialization runs. ParentRecord returns the
 * parent only when it is a VentilGrunddaten, otherwise null.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Typspezifische Daten D (710.04)
    /// </summary>
    [VdiRecord(17, "710.04", "Typspezifische Daten D (710.04)", "700")]
    public class TypspezifischeDatenD : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Nullable measured values. No check here keeps the minimum flow below the maximum, so
        /// MinDurchfluss may exceed MaxDurchfluss if the input says so.
        /// </summary>
        double? _ansprechdruck;
        double? _minEingangsdruck;
        double? _minDurchfluss;
        double? _maxDurchfluss;
        /// <summary>
        /// Both links target record type 160 and are built with the same arguments; only their
        /// property index, 7 or 8, tells them apart.
        /// </summary>
        RecordLink _index160;
        RecordLink _index160_1;

        /// <summary>
        ///     Typspezifische Daten D (710.04)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public TypspezifischeDatenD(VDI3805.Vdi3805Library vdi3805Library, string originalData,
            VDI3805.VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// Assigns both links before calling the base method, so they already exist when the base
        /// initialization runs. Because the setters are private, this is the only place in the
        /// class that sets them.
        /// </summary>
        protected override void InitializeProperties()
        {
            Index160 = new RecordLink("160", this, "110");
            // A separate instance from Index160, so the drive index and the accessory
            // cross-reference can hold different targets.
            Index160_1 = new RecordLink("160", this, "110");
            base.InitializeProperties();
        }

        /// <summary>
        ///     Übergeordneter Satz (700)
        /// </summary>
        [Browsable(false)]
        public VentilGrunddaten ParentRecord { get { return base.ParentRecord as VentilGrunddaten; } }

        /// <summary>
        ///     Ansprechdruck in bar
        /// </summary>
        [Category("Satzdaten")]
        [Description("für Ausführung der Trennstellung, entsprechend der Gebäudehöhe")]
        [DisplayName("03 - Ansprechdruck")]
        [VdiPropertyIndex(3)]
        public double? Ansprechdruck
        {
            get => _ansprechdruck;
            set => _ansprechdruck = value;
        }

        /// <summary>
        ///     Eingangsdruck
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - min. Eingangsdruck")]
        [VdiPropertyIndex(4)]
        public double? MinEingangsdruck
        {
            get => _minEingangsdruck;
            set => _minEingangsdruck = value;
        }

        /// <summary>
        ///     unterer Durchfluss
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - min. Durchfluss")]
        [VdiPropertyIndex(5)]
        public double? MinDurchfluss
        {
            get => _minDurchfluss;
            set => _minDurchfluss = value;
        }

        /// <summary>
        ///     oberer Durchfluss
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - max. Durchfluss")]
        [VdiPropertyIndex(6)]
        public double? MaxDurchfluss
        {
            get => _maxDurchfluss;
            set => _maxDurchfluss = value;
        }

        /// <summary>
        ///     Index Antrieb 1 auf Satzart 160
        /// </summary>
        [Category("Satzdaten")]
        [Description("1 bis 999")]
        [DisplayName("07 - Index Antriebe aus Satzart 160")]
        [VdiPropertyIndex(7)]
        public RecordLink Index160
        {
            get => _index160;
            private set => _index160 = value;
        }

        /// <summary>
        ///     einfüllen des Index (LfdNr) vom Zubehörvektor
        /// </summary>
        [Category("Satzdaten")]
        [Description("1 bis 2147483647")]
        [DisplayName("08 - Index Querverweis Zubehör aus Satzart 160.01")]
        [VdiPropertyIndex(8)]
        public RecordLink Index160_1
        {
            get => _index160_1;
            private set => _index160_1 = value;
        }
    }
}
