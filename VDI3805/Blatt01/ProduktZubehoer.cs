/*
 * Models a "900" accessory record, the target that cross-reference records point to. It stores
 * manufacturer, order, trade and GTIN numbers, quantity and packaging data and net mass, each in a
 * plain backing field whose setter does no validation. Numeric fields are nullable, so a missing
 * value stays null instead of becoming zero. Only Zubehörbeschreibung raises change notification,
 * since ToString reads it together with the inherited Index. There is no InitializeProperties
 * override, so this record creates no RecordLink objects.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Satzart 900: Produktzubehör
    /// </summary>
    [VdiRecord(1, "900", "Produktzubehör (900)", "010", false, false)]
    public class ProduktZubehör : Vdi3805RecordIndexed
    {
        private string _zubehörbeschreibung;
        private int? _richtlinie;
        private string _hersteller;
        private string _revisionsdatum;
        private string _tgaNummer;
        private string _bestellnummer;
        private string _datanormNummer;
        private string _stlbNummer;
        /// <summary>
        /// A long rather than an int, because a GTIN has up to 14 digits, while an int tops out at
        /// 2147483647, which is ten digits.
        /// </summary>
        private long? _gtinNummer;
        private string _mengeneinheit;
        private double? _mengeProVerpackungseinheit;
        private string _nameVerpackungseinheit;
        private string _medienanbindenummer;
        private double? _masse;

        public ProduktZubehör(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// A typed view of the inherited parent. It is null when the parent is not a
        /// Vorlaufdatensatz.
        /// </summary>
        [Browsable(false)]
        public new Vorlaufdatensatz ParentRecord => base.ParentRecord as Vorlaufdatensatz;

        /// <summary>
        /// A null value stands for the empty field, meaning no VDI 3805 data file exists for the
        /// accessory.
        /// </summary>
        [DisplayName("03 - Nummer der Richtlinie des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(3)]
        [Description("leer, falls keine Datei nach VDI 3805 vorhanden")]
        public int? Richtlinie { get => _richtlinie; set => _richtlinie = value; }

        [DisplayName("04 - Hertsteller des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(4, true)]
        public string Hersteller { get => _hersteller; set => _hersteller = value; }

        /// <summary>
        /// Kept as raw text; nothing here parses or checks the JJJJMMTT form.
        /// </summary>
        [DisplayName("05 - Revisionsdatum der Datei")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(5)]
        [Description("JJJJMMTT")]
        public string Revisionsdatum { get => _revisionsdatum; set => _revisionsdatum = value; }

        [DisplayName("06 - TGA-Nummer des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(6)]
        [Description("dynamische Länge")]
        public string TgaNummer { get => _tgaNummer; set => _tgaNummer = value; }

        [DisplayName("07 - Hersteller Bestellnummer des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(7)]
        public string Bestellnummer { get => _bestellnummer; set => _bestellnummer = value; }

        [DisplayName("08 - Datanorm-Nummer des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(8)]
        public string DatanormNummer { get => _datanormNummer; set => _datanormNummer = value; }

        [DisplayName("09 - StLB-Nummer des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(9)]
        [Description("dynamische Länge")]
        public string StLbNummer { get => _stlbNummer; set => _stlbNummer = value; }

        /// <summary>
        /// An int would overflow for most real GTINs, hence long?; null means no number is given.
        /// </summary>
        [DisplayName("10 - GTIN-Nummer des Zubehörs")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(10)]
        [Description("auch EAN-Nummer")]
        public long? GtinNummer { get => _gtinNummer; set => _gtinNummer = value; }

        /// <summary>
        /// The only setter in this class that raises change notification. It skips equal values,
        /// and the empty property name signals that the display label may have changed.
        /// </summary>
        [DisplayName("11 - Zubehörbeschreibung")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(11, true)]
        public string Zubehörbeschreibung { get => _zubehörbeschreibung; set { if (_zubehörbeschreibung != value) { _zubehörbeschreibung = value; OnPropertyChanged(string.Empty); } } }

        [DisplayName("12 - Mengeneinheit")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(12)]
        [Description("siehe VDI 3805 Blatt 1, Tabelle 2")]
        public string Mengeneinheit { get => _mengeneinheit; set => _mengeneinheit = value; }

        [DisplayName("13 - Menge pro Verpackungseinheit")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(13)]
        [Description("siehe VDI 3805 Blatt 1, Tabelle 2")]
        public double? MengeProVerpackungseinheit { get => _mengeProVerpackungseinheit; set => _mengeProVerpackungseinheit = value; }

        [DisplayName("14 - Name der Verpackungseinheit")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(14)]
        [Description("z.B. Kiste, Beutel")]
        public string NameVerpackungseinheit { get => _nameVerpackungseinheit; set => _nameVerpackungseinheit = value; }

        /// <summary>
        /// Although this field refers to a 960 record, it is stored as plain text, not as a
        /// RecordLink, so no link object exists for it.
        /// </summary>
        [DisplayName("15 - Medien-Anbindenummer")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(15)]
        [Description("Verweis auf Satzart 960")]
        public string Medienanbindenummer { get => _medienanbindenummer; set => _medienanbindenummer = value; }

        /// <summary>
        /// A null value means no mass is given; otherwise it is a decimal such as 12.3.
        /// </summary>
        [DisplayName("16 - Masse (netto)")]
        [Category("Satzdaten")]
        [VdiPropertyIndex(16)]
        [Description("z.B. 12.3")]
        public double? Masse { get => _masse; set => _masse = value; }

        /// <summary>
        /// For Index 12 and description "Kugelhahn", this returns "12 - Kugelhahn". With an empty
        /// description, it returns the record description from RecordInformation instead.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Zubehörbeschreibung) ? RecordInformation.RecordDescription : $"{Index} - {Zubehörbeschreibung}";
        }
    }
}
