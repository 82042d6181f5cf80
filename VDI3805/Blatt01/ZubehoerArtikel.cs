/*
 * Represents an accessory article record of code 930.03 under a 930.01 accessory selection. It
 * holds a link to a record of code 900, how many of those are needed and whether that count may be
 * changed, whether it applies per article or per project, and whether it ships as standard. Values
 * are stored as read, with no range checks.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "930.03", "Zubehörartikel (930.03)", "930.01")]
    public class ZubehörArtikel : Vdi3805RecordIndexed
    {
        #region Felder
        private RecordLink _index900;
        private string _multiplikator;
        private int? _multiplikatorWählbar;
        private string _mengeneinheit;
        private string _zuordnungHauptartikel;
        private int? _imLieferumfangEnthalten;
        #endregion Felder

        public ZubehörArtikel(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        protected override void InitializeProperties()
        {
            // The 900 link is created before the base initialization runs, as in the other linking
            // records.
            Index900 = new RecordLink("900", this);
            base.InitializeProperties();
        }

        [Browsable(false)]
        public ZubehörAuswahl01 ParentRecord
        {
            get { return base.ParentRecord as ZubehörAuswahl01; }
        }

        [VdiPropertyIndex(3, false)]
        [DisplayName("03 - Index Satzart 900")]
        [Category("Satzdaten")]
        [Description("1 bis 2147483647")]
        public RecordLink Index900
        {
            get { return _index900; }
            set { _index900 = value; }
        }

        [VdiPropertyIndex(4, false)]
        [DisplayName("04 - Multiplikator für Zubehörartikelmenge")]
        [Category("Satzdaten")]
        [Description(">= 0, Anzahl der Artikel der Satzart 900, die benötigt werden")]
        public string Multiplikator
        {
            // Kept as a string, so a count such as 2 stays the text "2"; callers that need a
            // number must parse it.
            get { return _multiplikator; }
            set { _multiplikator = value; }
        }

        [VdiPropertyIndex(5, false)]
        [DisplayName("05 - Multiplikator frei wählbar")]
        [Category("Satzdaten")]
        [Description("0=nein, 1=ja")]
        public int? MultiplikatorWählbar
        {
            // Nullable, so null stays distinct from 0 (nein); nothing here rejects values other
            // than 0 and 1.
            get { return _multiplikatorWählbar; }
            set { _multiplikatorWählbar = value; }
        }

        [VdiPropertyIndex(6, false)]
        [DisplayName("06 - Mengeneinheit")]
        [Category("Satzdaten")]
        [Description("siehe VDI 3805 - Blatt 1 - Tabelle 2 - NICHT MEHR VERWENDEN!")]
        public string Mengeneinheit
        {
            get { return _mengeneinheit; }
            set { _mengeneinheit = value; }
        }
        [VdiPropertyIndex(7, false)]
        [DisplayName("07 - Zuordnung zum Hauptartikel")]
        [Category("Satzdaten")]
        [Description("A=pro Artikel, P=pro Projekt")]
        public string ZuordnungHauptartikel
        {
            // Per its description, A or P; stored as a plain string with no check.
            get { return _zuordnungHauptartikel; }
            set { _zuordnungHauptartikel = value; }
        }
        [VdiPropertyIndex(8, false)]
        [DisplayName("08 - Im Standardlieferumfang enthalten")]
        [Category("Satzdaten")]
        [Description("0=nein, 1=ja")]
        public int? ImLieferumfangEnthalten
        {
            get { return _imLieferumfangEnthalten; }
            set { _imLieferumfangEnthalten = value; }
        }
    }
}
