using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Typspezifische Daten F (710.06)
    /// </summary>
    [VdiRecord(17, "710.06", "Typspezifische Daten F (710.06)", "700")]
    public class TypspezifischeDatenF : Vdi3805RecordIndexed
    {
        double? _nenngrößeWasserzähler;
        double? _druckverlust;
        double? _minDruchfluss;
        double? _maxDruchfluss;
        double? _trenngrenze;
        double? _anlaufwert;
        string _messprinzip;
        int? _einsatzbereich;
        int? _einbaulage;
        int? _gehäuseart;
        double? _anzeigebereichVon;
        double? _anzeigebereichBis;
        double? _baulänge;
        string _anschluss;
        int? _geräteart;
        string _metrologischeKlassen;

        /// <summary>
        ///     Typspezifische Daten F (710.06)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public TypspezifischeDatenF(VDI3805.Vdi3805Library vdi3805Library, string originalData,
            VDI3805.VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        ///     Übergeordneter Satz (700)
        /// </summary>
        [Browsable(false)]
        public VentilGrunddaten ParentRecord { get { return base.ParentRecord as VentilGrunddaten; } }

        /// <summary>
        ///     Nenngröße des Wasserzählers in $\frac{m³}{h}$
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("03 - Nenngröße Wasserzähler Qn")]
        [VdiPropertyIndex(3)]
        public double? NenngrößeWasserzähler
        {
            // Qn is given in m³/h, while Trenngrenze and Anlaufwert below are in l/h. When
            // comparing them, convert: 1.5 m³/h is 1500 l/h.
            get => _nenngrößeWasserzähler;
            set => _nenngrößeWasserzähler = value;
        }

        /// <summary>
        ///     Druckverlust bei Durchfluss Qn in bar (DIN EN 14154)
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - Druckverlust bei Qn")]
        [VdiPropertyIndex(4)]
        public double? Druckverlust
        {
            // The pressure loss is in bar, measured at flow Qn.
            get => _druckverlust;
            set => _druckverlust = value;
        }

        /// <summary>
        ///     min. Durchfluss in $\frac{m³}{h}$ (Beginn V2)
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - min. Durchfluss Qmin")]
        [VdiPropertyIndex(5)]
        public double? MinDruchfluss
        {
            // Qmin and Qmax are in m³/h, the same unit as Qn. No check here enforces Qmin ≤ Qmax.
            get => _minDruchfluss;
            set => _minDruchfluss = value;
        }

        /// <summary>
        ///     max. Durchfluss in $\frac{m³}{h}$ (Ende V7)
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - max. Durchfluss Qmax")]
        [VdiPropertyIndex(6)]
        public double? MaxDruchfluss
        {
            get => _maxDruchfluss;
            set => _maxDruchfluss = value;
        }

        /// <summary>
        ///     Trenngrenze ( = untere Messgrenze, V0) in $\frac{l}{h}$
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("07 - Trenngrenze")]
        [VdiPropertyIndex(7)]
        public double? Trenngrenze
        {
            // The value is in l/h, not m³/h: a limit of 15 l/h equals 0.015 m³/h.
            get => _trenngrenze;
            set => _trenngrenze = value;
        }

        /// <summary>
        ///     Anlaufwert des Zählers in $\frac{l}{h}$, ISO4064-1:2014 , Kap. 5.3.7
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("08 - Anlaufwert")]
        [VdiPropertyIndex(8)]
        public double? Anlaufwert
        {
            // The value is in l/h, like Trenngrenze.
            get => _anlaufwert;
            set => _anlaufwert = value;
        }

        /// <summary>
        ///     z.B. Flügelrad, Woltman, Trocken-Nassläufer
        /// </summary>
        [Category("Satzdaten")]
        [Description("z.B. Flügelrad, Woltman, Trocken-Nassläufer")]
        [DisplayName("09 - Messprinzip")]
        [VdiPropertyIndex(9)]
        public string Messprinzip
        {
            // This is free text with examples only. No fixed code list applies.
            get => _messprinzip;
            set => _messprinzip = value;
        }

        /// <summary>
        ///     {1,2}; 1=Kaltwasser; 2=Warmwasser
        /// </summary>
        [Category("Satzdaten")]
        [Description("1=Kaltwasser; 2=Warmwasser")]
        [DisplayName("10 - Einsatzbereich")]
        [VdiPropertyIndex(10)]
        public int? Einsatzbereich
        {
            // The code is 1 for cold water and 2 for warm water. Other integers are stored
            // unchanged and null means empty.
            get => _einsatzbereich;
            set => _einsatzbereich = value;
        }

        /// <summary>
        ///     {Ln} 1=beliebig; 2=waagerecht; 3=senkrecht; 4=Fallrohr; 5=Steigrohr; 6=schräg; 7=waagerecht oder senkrecht; 999=Sonstige
        /// </summary>
        [Category("Satzdaten")]
        [Description("1=beliebig; 2=waagerecht; 3=senkrecht; 4=Fallrohr; 5=Steigrohr; 6=schräg; 7=waagerecht oder senkrecht; 999=Sonstige")]
        [DisplayName("11 - Einbaulage")]
        [VdiPropertyIndex(11)]
        public int? Einbaulage
        {
            // The code 999 stands for "Sonstige", so consumers must not assume the values run from
            // 1 to 7 only.
            get => _einbaulage;
            set => _einbaulage = value;
        }

        /// <summary>
        ///     {1,2,999}; 1=Komplett; 2=Split; 999=Sonstige
        /// </summary>
        [Category("Satzdaten")]
        [Description("1=Komplett; 2=Split; 999=Sonstige")]
        [DisplayName("12 - Gerätetyp")]
        [VdiPropertyIndex(12)]
        public int? Gerätetyp
        {
            // This is field 12 and takes the codes 1, 2 or 999. Do not confuse it with Gehäuseart
            // in field 13.
            get => _geräteart;
            set => _geräteart = value;
        }

        /// <summary>
        ///     1=frei verlegt; 2=Wandeinbau (unter Putz)
        /// </summary>
        [Category("Satzdaten")]
        [Description("1=frei verlegt; 2=Wandeinbau (unter Putz)")]
        [DisplayName("13 - Gehäuseart")]
        [VdiPropertyIndex(13)]
        public int? Gehäuseart
        {
            // The code is 1 for exposed mounting and 2 for flush mounting in the wall.
            get => _gehäuseart;
            set => _gehäuseart = value;
        }

        /// <summary>
        ///     z.B. A, B, A/B, C/D usw.
        /// </summary>
        [Category("Satzdaten")]
        [Description("z.B. A, B, A/B, C/D usw.")]
        [DisplayName("14 - Metrologische Klasse(n)")]
        [VdiPropertyIndex(14)]
        public string MetrologischeKlassen
        {
            // One text may hold several classes joined by "/", as in "A/B".
            get => _metrologischeKlassen;
            set => _metrologischeKlassen = value;
        }

        /// <summary>
        ///     {0..2147483647} Anzeigebereich Abgang von in $m³$
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("15 - Anzeigebereich von")]
        [VdiPropertyIndex(15)]
        public double? AnzeigebereichVon
        {
            // The range is in m³ and the value is stored as a double. Von and Bis are not checked
            // against each other.
            get => _anzeigebereichVon;
            set => _anzeigebereichVon = value;
        }

        /// <summary>
        ///     {0..2147483647} Anzeigebereich Abgang bis in $m³$
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("16 - Anzeigebereich bis")]
        [VdiPropertyIndex(16)]
        public double? AnzeigebereichBis
        {
            get => _anzeigebereichBis;
            set => _anzeigebereichBis = value;
        }

        /// <summary>
        ///     {0..2147483647} Baulänge in mm
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("17 - Baulänge")]
        [VdiPropertyIndex(17)]
        public double? Baulänge
        {
            // The length is in millimetres.
            get => _baulänge;
            set => _baulänge = value;
        }

        /// <summary>
        ///     z.B. G 1/2 B, G 3/4 B, Löt15, Steck, Press
        /// </summary>
        [Category("Satzdaten")]
        [Description("z.B. G 1/2 B, G 3/4 B, Löt15, Steck, Press")]
        [DisplayName("18 - Anschluss")]
        [VdiPropertyIndex(18)]
        public string Anschluss
        {
            // This is a free text connection designation, not a link to record type 300.
            get => _anschluss;
            set => _anschluss = value;
        }
    }
}
