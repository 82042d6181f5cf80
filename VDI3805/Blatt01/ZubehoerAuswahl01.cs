/*
 * Represents an accessory selection record of code 930.01 under code 930. It carries a free text
 * and a follow-on link to code 930 that chains selections until the index is 0. Bedingung1 and
 * ZubehörArtikel both name 930.01 as their parent code.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "930.01", "Zubehör-Auswahl (930.01)", "930")]
    public class ZubehörAuswahl01 : Vdi3805RecordIndexed
    {
        #region Felder

        private string _zubehörtext;
        private RecordLink _index930;
        #endregion Felder

        public ZubehörAuswahl01(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // The follow-on link targets 930, the parent's own code. Per its description, 0 ends
            // the chain, and Zubehörtext is used only for that last entry.
            Index930 = new RecordLink("930", this);
            base.InitializeProperties();
        }

        [Browsable(false)]
        public ZubehörAuswahl ParentRecord
        {
            get { return base.ParentRecord as ZubehörAuswahl; }
        }

        [VdiPropertyIndex(3, true)]
        [DisplayName("03 - Zubehörtext")]
        [Category("Satzdaten")]
        [Description("Freie Benennung, z.B. \"Rohwandmontage\" wird nur verwendet, wenn Folgeindex=0 (Lfd. Nr. 5)")]
        public string Zubehörtext
        {
            get { return _zubehörtext; }
            set { _zubehörtext = value; }
        }

        [VdiPropertyIndex(4, false)]
        [DisplayName("04 - Index Satzart 930 (Folgeindex")]
        [Category("Satzdaten")]
        [Description("0 bis 2147483647; 0 = Ende der Kette")]
        public RecordLink Index930
        {
            get { return _index930; }
            set { _index930 = value; }
        }
    }
}
