/*
 * Models the ".01" cross-reference records under the variant types 160, 200, 300, 400 and 500, and
 * each attribute names its matching variant type as the parent. A record points to one "900"
 * accessory through ZubehörIndex and adds a quantity and two one-letter assignment codes. The
 * label is a fixed resource string, so every such record shows the same text whatever its data.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Properties;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Satzart: 160.01 - Querverweis auf Zubehör
    /// Satzart: 200.01 - Querverweis auf Zubehör
    /// Satzart: 300.01 - Querverweis auf Zubehör
    /// Satzart: 400.01 - Querverweis auf Zubehör
    /// Satzart: 500.01 - Querverweis auf Zubehör
    /// </summary>
    [VdiRecord(1, "300.01", "Querverweis Zubehör (300.01)", "300", false, false)]
    [VdiRecord(1, "200.01", "Querverweis Zubehör (200.01)", "200", false, false)]
    [VdiRecord(1, "400.01", "Querverweis Zubehör (400.01)", "400", false, false)]
    [VdiRecord(1, "500.01", "Querverweis Zubehör (500.01)", "500", false, false)]
    [VdiRecord(1, "160.01", "Querverweis Zubehör (160.01)", "160", false, false)]
    public class QuerverweisZubehör : Vdi3805RecordIndexed
    {
        private RecordLink _zubehörIndex;
        private double? _menge;
        private string _zuordnungArt;
        private string _zuordnungZubehör;

        public QuerverweisZubehör(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // The link to the 900 accessory record is created before the base initialization runs,
            // so ZubehörIndex is non-null while that code executes.
            ZubehörIndex = new RecordLink("900", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// Produktvariante declares all five parent types named in the attributes above. The as
        /// cast yields null for any other parent.
        /// </summary>
        [Browsable(false)]
        public new Produktvariante ParentRecord => base.ParentRecord as Produktvariante;

        [DisplayName("03 - Zubehörindex (verweist auf Satz der Satzart 900)")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(3)]
        public RecordLink ZubehörIndex { get => _zubehörIndex; private set => _zubehörIndex = value; }

        /// <summary>
        /// Fractional quantities are allowed, e.g. 1.5. A null value means no quantity is set.
        /// </summary>
        [DisplayName("04 - Menge")]
        [Category("Verweise")]
        [VdiPropertyIndex(4)]
        [Description("1; 1.5; 2...")]
        public double? Menge { get => _menge; set => _menge = value; }

        /// <summary>
        /// Stored exactly as assigned; the setter does not limit it to "f" or "o".
        /// </summary>
        [DisplayName("05 - Feste oder optionale Zuordnung")]
        [Category("Verweise")]
        [VdiPropertyIndex(5)]
        [Description("f=fest; o=optional")]
        public string ZuordnungArt { get => _zuordnungArt; set => _zuordnungArt = value; }

        /// <summary>
        /// The setter likewise accepts any text, not only "P" or "A".
        /// </summary>
        [DisplayName("06 - Zuordnung zum Zubehör")]
        [Category("Verweise")]
        [VdiPropertyIndex(6)]
        [Description("P = je Projekt; A = je Artikel")]
        public string ZuordnungZubehör { get => _zuordnungZubehör; set => _zuordnungZubehör = value; }

        /// <summary>
        /// This ignores all fields, including Menge and ZubehörIndex, so list entries for different
        /// accessories look identical.
        /// </summary>
        public override string ToString()
        {
            return Resources.QuerverweisZubehör_ToString_Querverweis_Zubehör;
        }

        public override ImageSource Image => new BitmapImage(new Uri("/VDI3805Library;component/Images/Eigenschaften.png", UriKind.Relative));
    }
}
