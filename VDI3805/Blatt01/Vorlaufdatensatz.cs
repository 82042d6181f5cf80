/*
 * Holds the header record of code 010. Its attribute names no parent code, and it derives from
 * Vdi3805Record rather than the indexed base. Its fields describe the guideline sheet, the
 * manufacturer, dates, validation and language, mostly as unparsed strings, plus one link,
 * Index960, to the start of the media records. InitializeProperties creates that link before the
 * base runs. Only BlattNummer and Herstellername announce changes, and Herstellername also serves
 * as the record's label.
 */
using System;
using System.ComponentModel;
using VDI3805.Records.RecordLinks;
using VDI3805.Records;
using VDI3805.Attributes;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "010", "Vorlaufdaten (010)")]
    public class Vorlaufdatensatz : Vdi3805Record
    {
        #region Felder

        /// <summary>
        /// Dates, GLN and the country list are kept as written; formats such as JJJJMMTT appear
        /// only in descriptions and are not checked in this class.
        /// </summary>
        private int _blattNummer;
        private string _ausgabedatum;
        private string _herstellername;
        private string _revisionsdatum;
        private string _webAdresse;
        private string _kommentar;
        private string _gln;
        private string _datensatzvalidierung;
        private string _prüfstelle;
        private RecordLink _index960;
        private string _standDesKataloges;
        private string _spracheDerDatei;
        private string _länderkennungen;

        #endregion Felder

        public Vorlaufdatensatz(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            
        }

        protected override void InitializeProperties()
        {
            // Created before base.InitializeProperties so the link exists while the base runs.
            // Because its setter is private, this is the only place in the code shown that assigns
            // it.
            Index960 = new RecordLink("960", this);
            base.InitializeProperties();
        }

        /// <summary>
        /// Positions here start at 2, one lower than in the Vdi3805RecordIndexed classes, and run
        /// through 14 without gaps.
        /// </summary>
        [VdiPropertyIndex(2, false)]
        [Category("Satzdaten")]
        [DisplayName("02 - Blattnummer der Richtlinie")]
        [Description("z.B: 4 für Pumpen")]
        public int BlattNummer
        {
            get { return _blattNummer; }
            set
            {
                // Compares first, so assigning the same sheet number again raises no
                // OnPropertyChanged. As a plain int, a value that was never set reads as 0, unlike
                // the nullable flags in ZubehörArtikel.
                if (_blattNummer != value)
                {
                    _blattNummer = value;
                    OnPropertyChanged(String.Empty);
                }
            }
        }

        [VdiPropertyIndex(3, false)]
        [DisplayName("03 - Ausgabedatum (Monat) der Richtlinie")]
        [Category("Satzdaten")]
        [Description("JJJJMM")]
        public string Ausgabedatum
        {
            get { return _ausgabedatum; }
            set { _ausgabedatum = value; }
        }

        [VdiPropertyIndex(4, true)]
        [DisplayName("04 - Herstellername")]
        [Category("Satzdaten")]
        public string Herstellername
        {
            get { return _herstellername; }
            set
            {
                // Uses the same compare-then-notify pattern; ToString shows this value, so a
                // change here also changes the record's label.
                if (_herstellername != value)
                {
                    _herstellername = value;
                    OnPropertyChanged(String.Empty);
                }
            }
        }

        [VdiPropertyIndex(5, false)]
        [DisplayName("05 - Revisionsdatum der Datei")]
        [Category("Satzdaten")]
        [Description("JJJJMMTT")]
        public string Revisionsdatum
        {
            get { return _revisionsdatum; }
            set { _revisionsdatum = value; }
        }

        [VdiPropertyIndex(6, true)]
        [DisplayName("06 - Webadresse der Herstellers")]
        [Category("Satzdaten")]
        public string WebAdresse
        {
            get { return _webAdresse; }
            set { _webAdresse = value; }
        }

        [VdiPropertyIndex(7, true)]
        [DisplayName("07 - Kommentar")]
        [Category("Satzdaten")]
        public string Kommentar
        {
            get { return _kommentar; }
            set { _kommentar = value; }
        }

        [VdiPropertyIndex(8, false)]
        [DisplayName("08 - Globale Lokationsnummer GLN zur Herstellerkennung")]
        [Category("Satzdaten")]
        [Description("13-stellige GLN-Nummer")]
        public string GLN
        {
            get { return _gln; }
            set { _gln = value; }
        }

        [VdiPropertyIndex(9, true)]
        [DisplayName("09 - Datensatzvalidierung")]
        [Category("Satzdaten")]
        [Description("Prüfvermerk")]
        public string Datensatzvalidierung
        {
            get { return _datensatzvalidierung; }
            set { _datensatzvalidierung = value; }
        }

        [VdiPropertyIndex(10, true)]
        [DisplayName("10 - Name der Prüfstelle")]
        [Category("Satzdaten")]
        public string Prüfstelle
        {
            get { return _prüfstelle; }
            set { _prüfstelle = value; }
        }

        [VdiPropertyIndex(11, false)]
        [DisplayName("11 - Index des Startdatensatzen 960 Medienangaben")]
        [Category("Verweise")]
        [Description("1 bis 2147483647")]
        public RecordLink Index960
        {
            get { return _index960; }
            // Private setter: outside code can read the link but cannot swap it, unlike the public
            // link setters in the other record classes.
            private set { _index960 = value; }
        }

        [VdiPropertyIndex(12, true)]
        [DisplayName("12 - Stand des Herstellerkataloges")]
        [Category("Satzdaten")]
        [Description("JJJJMMTT")]
        public string StandDesKataloges
        {
            get { return _standDesKataloges; }
            set { _standDesKataloges = value; }
        }

        [VdiPropertyIndex(13, true)]
        [DisplayName("13 - Sprache der Datei")]
        [Category("Satzdaten")]
        [Description("Sprachkennzeichen nach ISO 639_3")]
        public string SpracheDerDatei
        {
            get { return _spracheDerDatei; }
            set { _spracheDerDatei = value; }
        }

        /// <summary>
        /// The comma-separated list stays one string, e.g. DE,AT,CH is stored as written; splitting
        /// is left to the reader.
        /// </summary>
        [VdiPropertyIndex(14, true)]
        [DisplayName("14 - Kennung der Projektländer, für die die Datei gültig ist")]
        [Category("Satzdaten")]
        [Description("Länderkennzeichen nach ISO 3166 ALPHA_2 als Liste, durch Kommas separiert.")]
        public string Länderkennungen
        {
            get { return _länderkennungen; }
            set { _länderkennungen = value; }
        }

        public override string ToString()
        {
            // String.Format turns a null Herstellername into an empty string, so the label is
            // never null.
            return String.Format("{0}", Herstellername);
        }

        public override System.Windows.Media.ImageSource Image
        {
            // Returns a new BitmapImage on every read, from the library's embedded
            // Vorlaufdatensatz.png.
            get { return new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/VDI3805Library;component/Images/Vorlaufdatensatz.png", UriKind.Relative)); }
        }
    }
}
