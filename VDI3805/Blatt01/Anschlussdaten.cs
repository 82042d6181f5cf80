/*
 * Models one connection record of type 970.01 that belongs to a general geometry record. Each
 * field of the record line becomes a nullable int or string property, tagged with a
 * VdiPropertyIndex position and PropertyGrid attributes from System.ComponentModel. The
 * constructor hands the raw line and the record information to Vdi3805RecordIndexed, and the
 * properties here only hold values. Among these setters, only the connection label raises a change
 * notification, and ToString uses that label as the record's caption. A shared static array lists
 * the pipe connection form codes.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Record type 970.01 in group 970; Raum declares the same group with four record types of its
    /// own.
    /// </summary>
    [VdiRecord(1, "970.01", "Anschlussdaten (970.01)", "970", true, false)]
    public class Anschlussdaten : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Passes the library, the raw record text and its record information straight to the base
        /// class; no field is set here, so every property starts as null until it is filled
        /// elsewhere.
        /// </summary>
        public Anschlussdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// Hidden from the property grid; it narrows the inherited parent to
        /// AllgemeineGeometriedaten with as, so it yields null rather than throwing when the parent
        /// is missing or of another type.
        /// </summary>
        [Browsable(false)]
        public AllgemeineGeometriedaten ParentRecord { get { return base.ParentRecord as AllgemeineGeometriedaten; } }

        /// <summary>
        /// Nullable so an absent field stays distinct from a number; 2147483647 in the description
        /// is int.MaxValue, so any positive int fits.
        /// </summary>
        private int? _anschlussnummer;
        [Category("Satzdaten"), DisplayName("03 - Anschlussnummer"), Description("1 bis 2147483647"), VdiPropertyIndex(3)]
        public int? Anschlussnummer
        {
            get
            {
                return _anschlussnummer;
            }
            set
            {
                _anschlussnummer = value;
            }
        }

        /// <summary>
        /// Held as free text; the setter stores whatever it gets, not only the four letters the
        /// description lists.
        /// </summary>
        private string _anschlussfunktion;
        [Category("Satzdaten"), DisplayName("04 - Anschlussfunktion"), Description("E = Eintritt eines Mediums, A = Austritt eines Mediums, U = unbestimmte Medium-Flussrichtung, B Befestigungsanschluss (z.B. bei Brennern an Heizkesseln)"), VdiPropertyIndex(4)]
        public string Anschlussfunktion
        {
            get
            {
                return _anschlussfunktion;
            }
            set
            {
                _anschlussfunktion = value;
            }
        }

        private string _anschlussbezeichnung;
        [Category("Satzdaten"), DisplayName("05 - Anschlussbezeichnung"), Description("z.B. 'Anlage', 'Vorlauf', 'Rücklauf' (siehe Anhang B)"), VdiPropertyIndex(5)]
        public string Anschlussbezeichnung
        {
            get
            {
                return _anschlussbezeichnung;
            }
            set
            {
                // Notifies only on a real change, so assigning the same label twice raises nothing
                // the second time.
                if (_anschlussbezeichnung != value)
                {
                    _anschlussbezeichnung = value;
                    // Passes string.Empty instead of a property name, which in the
                    // INotifyPropertyChanged convention marks all properties as changed; ToString
                    // reads this field, so anything showing the caption must refresh as well.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Free-text form code; RohrAnschlussFormKennungen below lists six pipe form codes,
        /// including ZWFL, one more than the examples in the description.
        /// </summary>
        private string _anschlussformkennung;
        [Category("Satzdaten"), DisplayName("06 - Anschlussformkennung"), Description("(siehe VDI 3805 Blatt 1 Bild 7 und Bild 8) z.B. NIPP, MUFF, GLAT, RUFL, OVFL"), VdiPropertyIndex(6)]
        public string Anschlussformkennung
        {
            get
            {
                return _anschlussformkennung;
            }
            set
            {
                _anschlussformkennung = value;
            }
        }

        private string _verbindungsart;
        [Category("Satzdaten"), DisplayName("07 - Verbindungsart"), Description("DIN-Nummer, z.B. 2999 für Rohrgewinde"), VdiPropertyIndex(7)]
        public string Verbindungsart
        {
            get
            {
                return _verbindungsart;
            }
            set
            {
                _verbindungsart = value;
            }
        }

        /// <summary>
        /// Selects how the two diameter fields below are read: DN means a nominal size such as 25,
        /// and DA means an outside diameter in millimetres such as 47,5.
        /// </summary>
        private string _verbindungsdurchmesserangabe;
        [Category("Satzdaten"), DisplayName("08 - Verbindungsdurchmesserangabe"), Description("'DN' für Nenndurchmesser, 'DA' für bezogenen Rohraußendurchmesser"), VdiPropertyIndex(8)]
        public string Verbindungsdurchmesserangabe
        {
            get
            {
                return _verbindungsdurchmesserangabe;
            }
            set
            {
                _verbindungsdurchmesserangabe = value;
            }
        }

        /// <summary>
        /// Kept as a string, so decimal text like 47,5 with a comma survives unchanged; parsing it
        /// as a number needs a culture that reads the comma as the decimal separator.
        /// </summary>
        private string _minimalerVerbindungsdurchmesser;
        [Category("Satzdaten"), DisplayName("09 - Minimaler Verbindungsdurchmesser"), Description("z.B. 25 für DN 25 bzw. 47,5 für DA = 47,5 mm"), VdiPropertyIndex(9)]
        public string MinimalerVerbindungsdurchmesser
        {
            get
            {
                return _minimalerVerbindungsdurchmesser;
            }
            set
            {
                _minimalerVerbindungsdurchmesser = value;
            }
        }

        /// <summary>
        /// Together with the minimum it gives a diameter range, e.g. DN 25 to DN 32; the two
        /// setters store their values independently of each other.
        /// </summary>
        private string _maximalerVerbindungsdurchmesser;
        [Category("Satzdaten"), DisplayName("10 - Maximaler Verbindungsdurchmesser"), Description("z.B. 32 für DN 32 bzw. 64,3 für DA = 64,3 mm"), VdiPropertyIndex(10)]
        public string MaximalerVerbindungsdurchmesser
        {
            get
            {
                return _maximalerVerbindungsdurchmesser;
            }
            set
            {
                _maximalerVerbindungsdurchmesser = value;
            }
        }

        private string _einschubtiefe;
        [Category("Satzdaten"), DisplayName("11 - Einschubtiefe"), Description("bei Nippel und Muffen"), VdiPropertyIndex(11)]
        public string Einschubtiefe
        {
            get
            {
                return _einschubtiefe;
            }
            set
            {
                _einschubtiefe = value;
            }
        }

        /// <summary>
        /// Position and axis fields in this record are strings, whereas Raum holds the same fields
        /// as double?, so values moved between the two types need conversion.
        /// </summary>
        private string _positionX;
        [Category("Satzdaten"), DisplayName("12 - Position X"), VdiPropertyIndex(12)]
        public string PositionX
        {
            get
            {
                return _positionX;
            }
            set
            {
                _positionX = value;
            }
        }

        private string _positionY;
        [Category("Satzdaten"), DisplayName("13 - Position Y"), VdiPropertyIndex(13)]
        public string PositionY
        {
            get
            {
                return _positionY;
            }
            set
            {
                _positionY = value;
            }
        }

        private string _positionZ;
        [Category("Satzdaten"), DisplayName("14 - Position Z"), VdiPropertyIndex(14)]
        public string PositionZ
        {
            get
            {
                return _positionZ;
            }
            set
            {
                _positionZ = value;
            }
        }

        /// <summary>
        /// X1..Z1 give the direction of the connection's local x axis as a unit vector; the example
        /// (0, 0.7071068, 0.7071068) has length 1 because 0.7071068 squared is about 0.5, and 0.5 +
        /// 0.5 = 1.
        /// </summary>
        private string _x1;
        [Category("Satzdaten"), DisplayName("15 - X1 = X-Anteil der lokalen x-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(15)]
        public string X1
        {
            get
            {
                return _x1;
            }
            set
            {
                _x1 = value;
            }
        }

        private string _y1;
        [Category("Satzdaten"), DisplayName("16 - Y1 = Y-Anteil der lokalen x-Achse"), Description("normiert: z.B. 0.7071068"), VdiPropertyIndex(16)]
        public string Y1
        {
            get
            {
                return _y1;
            }
            set
            {
                _y1 = value;
            }
        }

        private string _z1;
        [Category("Satzdaten"), DisplayName("17 - Z1 = ZAnteil der lokalen x-Achse"), Description("normiert: z.B. 0.7071068"), VdiPropertyIndex(17)]
        public string Z1
        {
            get
            {
                return _z1;
            }
            set
            {
                _z1 = value;
            }
        }

        /// <summary>
        /// X2..Z2 give the local y axis the same way, e.g. (0, 1, 0), which also has length 1.
        /// </summary>
        private string _x2;
        [Category("Satzdaten"), DisplayName("18 - X2 = X-Anteil der lokalen y-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(18)]
        public string X2
        {
            get
            {
                return _x2;
            }
            set
            {
                _x2 = value;
            }
        }

        private string _y2;
        [Category("Satzdaten"), DisplayName("19 - Y2 = Y-Anteil der lokalen y-Achse"), Description("normiert: z.B. 1."), VdiPropertyIndex(19)]
        public string Y2
        {
            get
            {
                return _y2;
            }
            set
            {
                _y2 = value;
            }
        }

        private string _z2;
        [Category("Satzdaten"), DisplayName("20 - Z2 = Z-Anteil der lokalen y-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(20)]
        public string Z2
        {
            get
            {
                return _z2;
            }
            set
            {
                _z2 = value;
            }
        }

        /// <summary>
        /// Parameter1 to Parameter6 apply to non-round ventilation connections according to their
        /// descriptions, and they are free text like the other fields.
        /// </summary>
        private string _parameter1;
        [Category("Satzdaten"), DisplayName("21 - Parameter 1"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(21)]
        public string Parameter1
        {
            get
            {
                return _parameter1;
            }
            set
            {
                _parameter1 = value;
            }
        }

        private string _parameter2;
        [Category("Satzdaten"), DisplayName("22 - Parameter 2"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(22)]
        public string Parameter2
        {
            get
            {
                return _parameter2;
            }
            set
            {
                _parameter2 = value;
            }
        }

        private string _parameter3;
        [Category("Satzdaten"), DisplayName("23 - Parameter 3"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(23)]
        public string Parameter3
        {
            get
            {
                return _parameter3;
            }
            set
            {
                _parameter3 = value;
            }
        }

        private string _parameter4;
        [Category("Satzdaten"), DisplayName("24 - Parameter 4"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(24)]
        public string Parameter4
        {
            get
            {
                return _parameter4;
            }
            set
            {
                _parameter4 = value;
            }
        }

        private string _parameter5;
        [Category("Satzdaten"), DisplayName("25 - Parameter 5"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(25)]
        public string Parameter5
        {
            get
            {
                return _parameter5;
            }
            set
            {
                _parameter5 = value;
            }
        }

        private string _parameter6;
        [Category("Satzdaten"), DisplayName("26 - Parameter 6"), Description("für nicht runde Anschlüsse (Lüftung)"), VdiPropertyIndex(26)]
        public string Parameter6
        {
            get
            {
                return _parameter6;
            }
            set
            {
                _parameter6 = value;
            }
        }

        /// <summary>
        /// Manufacturer's own code for the connection, e.g. E26; unlike Anschlussbezeichnung it is
        /// not used by ToString and raises no notification.
        /// </summary>
        private string _herstellerspezifischeAnschlusskennung;
        [Category("Satzdaten"), DisplayName("27 - Herstellerspezifische Anschlussbezeichnung"), Description("z.B. E26, ZIR, NETZ usw."), VdiPropertyIndex(27)]
        public string HerstellerspezifischeAnschlusskennung
        {
            get
            {
                return _herstellerspezifischeAnschlusskennung;
            }
            set
            {
                _herstellerspezifischeAnschlusskennung = value;
            }
        }

        /// <summary>
        /// Uses the connection label as the caption and falls back to the base text when the label
        /// is null or empty.
        /// </summary>
        public override string ToString()
        {
            return String.IsNullOrEmpty(_anschlussbezeichnung) ? base.ToString() : _anschlussbezeichnung;
        }

        /// <summary>
        /// Builds a new BitmapImage from a relative pack URI on every read, so each caller gets a
        /// fresh object; Raum returns the same image resource.
        /// </summary>
        public override System.Windows.Media.ImageSource Image
        {
            get
            {
                return new System.Windows.Media.Imaging.BitmapImage(new Uri("/VDI3805Library;component/Images/Geometrie.png", UriKind.Relative));
            }
        }



        /// <summary>
        /// readonly fixes only the array reference; its six elements can still be overwritten by
        /// any code that holds the array.
        /// </summary>
        public static readonly string[] RohrAnschlussFormKennungen = { "GLAT", "MUFF", "NIPP", "RUFL", "OVFL", "ZWFL" };



    }
}
