/*
 * Represents one condition record of code 930.02 as seventeen links to other record codes, among
 * them 110 (ProduktHauptgruppeII), 250 to 560 (Variantenart) and 760 (ZubehörProduktelement).
 * InitializeProperties builds every RecordLink with its target code and this record as owner, then
 * hands over to the base initialization. The properties expose those links to the property grid,
 * and VdiPropertyIndex fixes their positions 3 to 19. ParentRecord narrows the inherited parent to
 * ZubehörAuswahl01.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// The second argument is this record's code, and the last, 930.01, is the code on
    /// ZubehörAuswahl01's attribute. ZubehörArtikel names the same last code, so both record kinds
    /// sit under one accessory selection.
    /// </summary>
    [VdiRecord(1, "930.02", "Bedingung I (930.02)", "930.01")]
    public class Bedingung1 : Vdi3805RecordIndexed
    {
        #region Felder
        /// <summary>
        /// One backing field per linked record code. Within this class only InitializeProperties
        /// and the public setters assign them; the constructor sets none.
        /// </summary>
        private RecordLink _index100;
        private RecordLink _index110;
        private RecordLink _index160;
        private RecordLink _index200;
        private RecordLink _index250;
        private RecordLink _index260;
        private RecordLink _index300;
        private RecordLink _index350;
        private RecordLink _index360;
        private RecordLink _index400;
        private RecordLink _index450;
        private RecordLink _index460;
        private RecordLink _index500;
        private RecordLink _index550;
        private RecordLink _index560;
        private RecordLink _index700;
        private RecordLink _index760;
        #endregion Felder

        /// <summary>
        /// Only forwards the library, the raw record text and its record information to the base;
        /// the links are created in InitializeProperties, not here.
        /// </summary>
        public Bedingung1(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// Creates every link before calling the base, so none of them is still null while
        /// base.InitializeProperties runs. The string given to each RecordLink is the code it
        /// points at and matches the display name, e.g. Index450 gets "450".
        /// </summary>
        protected override void InitializeProperties()
        {
            Index100 = new RecordLink("100", this);
            Index110 = new RecordLink("110", this);
            Index160 = new RecordLink("160", this);
            Index200 = new RecordLink("200", this);
            Index250 = new RecordLink("250", this);
            Index260 = new RecordLink("260", this);
            Index300 = new RecordLink("300", this);
            Index350 = new RecordLink("350", this);
            Index360 = new RecordLink("360", this);
            Index400 = new RecordLink("400", this);
            Index450 = new RecordLink("450", this);
            Index460 = new RecordLink("460", this);
            Index500 = new RecordLink("500", this);
            Index550 = new RecordLink("550", this);
            Index560 = new RecordLink("560", this);
            Index700 = new RecordLink("700", this);
            Index760 = new RecordLink("760", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// Hidden from the property grid. The cast uses as, so this yields null both when no parent
        /// is set and when the parent has another type, instead of throwing.
        /// </summary>
        [Browsable(false)]
        public ZubehörAuswahl01 ParentRecord
        {
            get { return base.ParentRecord as ZubehörAuswahl01; }
        }

        /// <summary>
        /// VdiPropertyIndex positions run 3 to 19 in field order, and each DisplayName starts with
        /// the same two-digit number; when adding a link, keep both in step for the properties that
        /// follow.
        /// </summary>
        [VdiPropertyIndex(3, false)]
        [DisplayName("03 - Index Satzart 100")]
        [Category("Satzdaten")]
        public RecordLink Index100
        {
            // Plain get and set with no change notification, so replacing a link raises no
            // OnPropertyChanged.
            get { return _index100; }
            set { _index100 = value; }
        }

        [VdiPropertyIndex(4, false)]
        [DisplayName("04 - Index Satzart 110")]
        [Category("Satzdaten")]
        public RecordLink Index110
        {
            get { return _index110; }
            set { _index110 = value; }
        }

        /// <summary>
        /// From 160 on, each link carries the description "0 bis 999" for the grid; Index100 and
        /// Index110 have none, and this class checks no range.
        /// </summary>
        [VdiPropertyIndex(5, false)]
        [DisplayName("05 - Index Satzart 160")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index160
        {
            get { return _index160; }
            set { _index160 = value; }
        }

        [VdiPropertyIndex(6, false)]
        [DisplayName("06 - Index Satzart 200")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index200
        {
            get { return _index200; }
            set { _index200 = value; }
        }

        [VdiPropertyIndex(7, false)]
        [DisplayName("07 - Index Satzart 250")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index250
        {
            get { return _index250; }
            set { _index250 = value; }
        }

        [VdiPropertyIndex(8, false)]
        [DisplayName("08 - Index Satzart 260")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index260
        {
            get { return _index260; }
            set { _index260 = value; }
        }

        [VdiPropertyIndex(9, false)]
        [DisplayName("09 - Index Satzart 300")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index300
        {
            get { return _index300; }
            set { _index300 = value; }
        }

        [VdiPropertyIndex(10, false)]
        [DisplayName("10 - Index Satzart 350")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index350
        {
            get { return _index350; }
            set { _index350 = value; }
        }

        [VdiPropertyIndex(11, false)]
        [DisplayName("11 - Index Satzart 360")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index360
        {
            get { return _index360; }
            set { _index360 = value; }
        }

        [VdiPropertyIndex(12, false)]
        [DisplayName("12 - Index Satzart 400")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index400
        {
            get { return _index400; }
            set { _index400 = value; }
        }

        [VdiPropertyIndex(13, false)]
        [DisplayName("13 - Index Satzart 450")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index450
        {
            get { return _index450; }
            set { _index450 = value; }
        }

        [VdiPropertyIndex(14, false)]
        [DisplayName("14 - Index Satzart 460")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index460
        {
            get { return _index460; }
            set { _index460 = value; }
        }

        [VdiPropertyIndex(15, false)]
        [DisplayName("15 - Index Satzart 500")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index500
        {
            get { return _index500; }
            set { _index500 = value; }
        }

        [VdiPropertyIndex(16, false)]
        [DisplayName("16 - Index Satzart 550")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index550
        {
            get { return _index550; }
            set { _index550 = value; }
        }

        [VdiPropertyIndex(17, false)]
        [DisplayName("17 - Index Satzart 560")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index560
        {
            get { return _index560; }
            set { _index560 = value; }
        }

        [VdiPropertyIndex(18, false)]
        [DisplayName("18 - Index Satzart 700")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index700
        {
            get { return _index700; }
            set { _index700 = value; }
        }

        /// <summary>
        /// The last link, at position 19; its code 760 belongs to ZubehörProduktelement.
        /// </summary>
        [VdiPropertyIndex(19, false)]
        [DisplayName("19 - Index Satzart 760")]
        [Category("Satzdaten")]
        [Description("0 bis 999")]
        public RecordLink Index760
        {
            get { return _index760; }
            set { _index760 = value; }
        }
    }
}
