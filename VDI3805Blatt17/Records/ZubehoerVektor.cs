/*
 * Holds one entry of an accessory vector, record type 710.71, whose parent is a 710.07 accessory
 * record rather than a valve base record. Each entry links to an accessory record of type 900 and
 * carries a multiplier and a string flag for optional or fixed. The link is created once in
 * InitializeProperties and has a private setter. ParentRecord yields the parent as ZubehörAlsF, or
 * null if the parent is another type.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Zubehörvektor (710.71)
    /// </summary>
    [VdiRecord(17, "710.71", "Zubehörvektor (710.71)", "710.07")]
    public class ZubehörVektor : Vdi3805RecordIndexed
    {
        RecordLink _index900;
        double? _multiplikator;
        string _kennung;

        /// <summary>
        ///     Zubehörvektor (710.71)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public ZubehörVektor(VDI3805.Vdi3805Library vdi3805Library, string originalData,
            VDI3805.VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// Uses the two-argument RecordLink constructor, unlike the links on 710.04 and 710.07,
        /// which pass a third argument. The link exists before the base initialization runs.
        /// </summary>
        protected override void InitializeProperties()
        {
            Index900 = new RecordLink("900", this);
            base.InitializeProperties();
        }

        /// <summary>
        ///     Übergeordneter Satz (710.07)
        /// </summary>
        [Browsable(false)]
        public ZubehörAlsF ParentRecord { get { return base.ParentRecord as ZubehörAlsF; } }

        [Category("Satzdaten")]
        [Description("1 bis 2147483647")]
        [DisplayName("03 - Index auf Satzart 900 (Zubehör)")]
        [VdiPropertyIndex(3)]
        public RecordLink Index900
        {
            get => _index900;
            private set => _index900 = value;
        }

        /// <summary>
        ///     Multiplikator je Armatur bzw. Baugruppe
        /// </summary>
        [Category("Satzdaten")]
        [Description("1 bis 2147483647")]
        [DisplayName("04 - Multiplikator je Armatur bzw. Baugruppe")]
        [VdiPropertyIndex(4)]
        public double? Multiplikator
        {
            // The range 1 to 2147483647 in the description is not enforced; the double setter
            // accepts zero, negatives and fractions.
            get => _multiplikator;
            set => _multiplikator = value;
        }

        /// <summary>
        ///     o=optional; f=fest
        /// </summary>
        [Category("Satzdaten")]
        [Description("o=optional; f=fest")]
        [DisplayName("05 - Kennung")]
        [VdiPropertyIndex(5)]
        public string Kennung
        {
            get => _kennung;
            set => _kennung = value;
        }
    }
}
