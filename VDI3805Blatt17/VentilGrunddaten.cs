/*
 * Defines the base data record for a valve (record type 700 of Part 17) and two enums for valve
 * kinds. VentilGrunddaten maps positional fields 4 to 24 to properties, and most of them are plain
 * nullable values. Field 4 is stored as a raw int and shown in the property grid through the
 * ArmaturenType enum. Fields 12 and 13 are RecordLink objects pointing to record type 160, created
 * in InitializeProperties before the base class initializes. The 710.01 and 710.02 records name
 * 700 as their related type and cast their parent to this class. Only Nennweite raises a change
 * notification. ToString and Image give a caption built from the nominal size and a fixed icon.
 */
using System;
using System.Windows.Media;
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;
using VDI3805.Tools;
using VDI3805Blatt17.Properties;

using System.ComponentModel;

using VDI3805.Blatt01;


namespace VDI3805Blatt17
{
    /// <summary>
    /// Member values 0 to 9 are the numbers stored in field 4. Unbekannt (0) is also what a null
    /// field maps to in ArmaturentypEnum. Each Display attribute looks up its label in the
    /// Resources class, keyed by the member name.
    /// </summary>
    public enum ArmaturenType
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Unbekannt")]
        Unbekannt = 0,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Festwiderstand")]
        Festwiderstand = 1,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Drosselarmatur")]
        Drosselarmatur = 2,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "AutomatischeDrosselarmatur")]
        AutomatischeDrosselarmatur = 3,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Entnahmearmatur")]
        Entnahmearmatur = 4,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "EntnahmearmaturEigensicher")]
        EntnahmearmaturEigensicher = 5,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Rückflussverhinderer")]
        Rückflussverhinderer = 6,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Rohrtrenner")]
        Rohrtrenner = 7,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "Druckminderer")]
        Druckminderer = 8,
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(VDI3805Blatt17.Properties.Resources), Name = "MessZähleinrichtung")]
        MessZähleinrichtung = 9,
    }

  
    /// <summary>
    /// Numbered 1 to 7, plus 999 for other designs. No member has the value 0, so
    /// default(ArmaturenArt) is not a named value.
    /// </summary>
    public enum ArmaturenArt
    {
        Absperrarmatur = 1,
        Drosselarmatur = 2,
        Entnahmearmatur = 3,
        Sicherungsarmatur = 4,
        Sicherheitsarmatur = 5,
        Stellarmatur = 6,
        MessZähleinrichtung=7,
        SonstigeAusführung = 999,
    }
}


namespace VDI3805Blatt17.Records
{

    /// <summary>
    /// Marked obligatory for Part 17 through isObligatory: true. "110" takes the same position in
    /// the attribute that "700" takes in the 710.01 and 710.02 records.
    /// </summary>
    [VdiRecord(Vdi3805Part.Part17, "700", "Produktelementdaten (700)", "110", isObligatory: true)]
    public class VentilGrunddaten : Bauteildaten
    {
        /// <summary>
        /// Forwards the library, raw text and record information to Bauteildaten; no extra work is
        /// done at construction.
        /// </summary>
        public VentilGrunddaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        { }



        /// <summary>
        /// Creates the link objects behind fields 12 and 13, then lets the base class run its own
        /// initialization. Their setters are private, so within this class only this override
        /// assigns them, and they already exist when base.InitializeProperties runs.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Both links get identical arguments (record type 160, this record, "110"). They
            // differ only in the property they back: 12 for the kV value, 13 for the kVs value.
            Index160Kv = new RecordLink("160", this, "110");
            Index160Kvs = new RecordLink("160", this, "110");

            
            base.InitializeProperties();
        }






        /// <summary>
        /// Raw field 4 as read from the record. It is hidden from the grid so that ArmaturentypEnum
        /// is the editable view; both properties share this one backing field.
        /// </summary>
        private int? armaturentyp;
        [Browsable(false), VdiPropertyIndex(4, isMandatory = false)]  
        public int? Armaturentyp
        {
            get { return this.armaturentyp; }
            set {  this.armaturentyp = value; }
        }


        /// <summary>
        /// Carries no VdiPropertyIndex; it only converts to and from Armaturentyp. Reading null
        /// gives 0, which is Unbekannt, and reading 3 gives AutomatischeDrosselarmatur. A stored 12
        /// casts to an unnamed ArmaturenType without error. Setting Unbekannt stores 0, not null.
        /// </summary>
        [DisplayName("04 - Armaturentyp"), Category("Satzdaten")]
        public ArmaturenType ArmaturentypEnum
        {
            get { return (ArmaturenType)(Armaturentyp ?? 0); }
            set { this.Armaturentyp = (int)value; }
        }

        /// <summary>
        /// Hidden label for the current type. EnumHelper.GetDisplayValue receives the enum value,
        /// whose members carry resource-based Display attributes.
        /// </summary>
        [Browsable(false)]
        public string ArmaturentypText
        {
            get
            {
                return EnumHelper.GetDisplayValue(this.ArmaturentypEnum);
            }
        }
    

        /// <summary>
        /// Unlike every other setter here, this one compares first and calls OnPropertyChanged only
        /// on a real change. Assigning the same DN again, or null twice, sends no notification.
        /// </summary>
        [DisplayName("05 - Nennweite DN"), Category("Satzdaten"), VdiPropertyIndex(5, isMandatory = false)]  
        public int? Nennweite
        {
            get
            {
                return this._nennweite;
            }

            set
            {
                if (this._nennweite != value)
                {
                    this._nennweite = value;
                    this.OnPropertyChanged(string.Empty);
                }
            }
        }


        /// <summary>
        /// Starts as null, meaning no nominal size, until the record data or a caller assigns one.
        /// </summary>
        private int? _nennweite = null;





        private double? kvs;
        [VdiPropertyIndex(6, isMandatory = false), DisplayName("06 - kVs-Wert"), Category("Satzdaten")]  
        public double? KVs 
        {
            get { return this.kvs; }
            set {  this.kvs = value; }
        }
    
        /// <summary>
        /// Fields 7 and 8 are the permitted operating temperature and pressure; neither is
        /// range-checked here.
        /// </summary>
        private double? betriebsTemperatur;
        [VdiPropertyIndex(7, isMandatory = false), DisplayName("07 - zulässige Betriebstemperatur TB"), Description("nach DIN 2401-1"), Category("Satzdaten")]  
        public double? BetriebsTemperatur 
        {
            get { return this.betriebsTemperatur; }
            set {  this.betriebsTemperatur = value; }
        }
    
        private double? betriebsDruck;
        [VdiPropertyIndex(8, isMandatory = false), DisplayName("08 - zulässiger Betriebsdruck PB"), Description("nach DIN 2401-1"), Category("Satzdaten")]  
        public double? BetriebsDruck 
        {
            get { return this.betriebsDruck; }
            set {  this.betriebsDruck = value; }
        }
    
        /// <summary>
        /// Tmin and Tmax (fields 9 and 10) give the controlled temperature range; no check enforces
        /// Tmin ≤ Tmax.
        /// </summary>
        private double? tmin;
        [VdiPropertyIndex(9, isMandatory = false), DisplayName("09 - Tmin, Regelung"), Description("min. geregelte Temperatur"), Category("Satzdaten")]  
        public double? Tmin 
        {
            get { return this.tmin; }
            set {  this.tmin = value; }
        }
    
        private double? tmax;
        [VdiPropertyIndex(10, isMandatory = false), DisplayName("10 - Tmax, Regelung"), Description("max. geregelte Temperatur"), Category("Satzdaten")]  
        public double? Tmax 
        {
            get { return this.tmax; }
            set {  this.tmax = value; }
        }
    
        private double? maxDifferenzdruck;
        [VdiPropertyIndex(11, isMandatory = false), DisplayName("11 - max. zul. Differenzdruck über dem Ventil"), Category("Satzdaten")]  
        public double? MaxDifferenzdruck 
        {
            get { return this.maxDifferenzdruck; }
            set {  this.maxDifferenzdruck = value; }
        }
    
        /// <summary>
        /// Per the Description, the index is 1 to 999 or empty. The reference can be replaced only
        /// inside this class because the setter is private.
        /// </summary>
        private RecordLink index160Kv;
        [VdiPropertyIndex(12, isMandatory = false), DisplayName("12 - Index Antrieb auf Satzart 160 für kV-Wert"), Description("1 bis 999 oder leer"), Category("Satzdaten")]  
        public RecordLink Index160Kv
        {
            get { return this.index160Kv; }
            private set {  this.index160Kv = value; }
        }
    
        private RecordLink index160Kvs;
        [VdiPropertyIndex(13, isMandatory = false), DisplayName("13 - Index Antrieb auf Satzart 160 für kVs-Wert"), Description("1 bis 999 oder leer"), Category("Satzdaten")]  
        public RecordLink Index160Kvs
        {
            get { return this.index160Kvs; }
            private set {  this.index160Kvs = value; }
        }
    
        /// <summary>
        /// Index into record type 200 per its Description. Unlike fields 12 and 13, it is held as a
        /// plain double? rather than a RecordLink.
        /// </summary>
        private double? gehäuseform200;
        [VdiPropertyIndex(14, isMandatory = false), DisplayName("14 - Index Gehäuseform aus Satzart 200"), Description("1 bis 999 oder leer"), Category("Satzdaten")]  
        public double? Gehäuseform200 
        {
            get { return this.gehäuseform200; }
            set {  this.gehäuseform200 = value; }
        }
    
        /// <summary>
        /// 1 means yes and 0 means no; null keeps an empty field apart from an explicit no.
        /// </summary>
        private int? voreinstellbar;
        [VdiPropertyIndex(15, isMandatory = false), DisplayName("15 - Voreinstellbar/Einsatz"), Description("1=Ja; 0=Nein"), Category("Satzdaten")]  
        public int? Voreinstellbar 
        {
            get { return this.voreinstellbar; }
            set {  this.voreinstellbar = value; }
        }
    
        /// <summary>
        /// Fields 16 to 21 each hold free text naming the unit of one setting, A to F; no format or
        /// content check is applied.
        /// </summary>
        private string einheitEinstellungA;
        [VdiPropertyIndex(16, isMandatory = false), DisplayName("16 - Einheit der Einstellung A"), Category("Satzdaten")]  
        public string EinheitEinstellungA 
        {
            get { return this.einheitEinstellungA; }
            set {  this.einheitEinstellungA = value; }
        }
    
        private string einheitEinstellungB;
        [VdiPropertyIndex(17, isMandatory = false), DisplayName("17 - Einheit der Einstellung B"), Category("Satzdaten")]  
        public string EinheitEinstellungB 
        {
            get { return this.einheitEinstellungB; }
            set {  this.einheitEinstellungB = value; }
        }
    
        private string einheitEinstellungC;
        [VdiPropertyIndex(18, isMandatory = false), DisplayName("18 - Einheit der Einstellung C"), Category("Satzdaten")]  
        public string EinheitEinstellungC 
        {
            get { return this.einheitEinstellungC; }
            set {  this.einheitEinstellungC = value; }
        }
    
        private string einheitEinstellungD;
        [VdiPropertyIndex(19, isMandatory = false), DisplayName("19 - Einheit der Einstellung D"), Category("Satzdaten")]  
        public string EinheitEinstellungD 
        {
            get { return this.einheitEinstellungD; }
            set {  this.einheitEinstellungD = value; }
        }
    
        private string einheitEinstellungE;
        [VdiPropertyIndex(20, isMandatory = false), DisplayName("20 - Einheit der Einstellung E"), Category("Satzdaten")]  
        public string EinheitEinstellungE 
        {
            get { return this.einheitEinstellungE; }
            set {  this.einheitEinstellungE = value; }
        }
    
        private string einheitEinstellungF;
        [VdiPropertyIndex(21, isMandatory = false), DisplayName("21 - Einheit der Einstellung F"), Category("Satzdaten")]  
        public string EinheitEinstellungF 
        {
            get { return this.einheitEinstellungF; }
            set {  this.einheitEinstellungF = value; }
        }
    
        /// <summary>
        /// Field 22 is a single flow value for the whole valve. It is stored as given, with no link
        /// to the kVs value in field 6.
        /// </summary>
        private double? durchfluss;
        [VdiPropertyIndex(22, isMandatory = false), DisplayName("22 - Durchfluss"), Category("Satzdaten")]  
        public double? Durchfluss 
        {
            get { return this.durchfluss; }
            set {  this.durchfluss = value; }
        }
    
        /// <summary>
        /// Same coding as field 10 of the 710.01 record: 1 and 2 name DIN 4109 classes. Other ints
        /// are stored unchecked.
        /// </summary>
        private int? schallschutzklasse;
        [VdiPropertyIndex(23, isMandatory = false), DisplayName("23 - Schallschutzklasse"), Description("1=Schallschutzklasse 1, DIN 4109; 2=Schallschutzklasse 2, DIN 4109"), Category("Satzdaten")]  
        public int? Schallschutzklasse 
        {
            get { return this.schallschutzklasse; }
            set {  this.schallschutzklasse = value; }
        }
    
        /// <summary>
        /// Field 24 is the noise limit for differential pressure, per its Description. It is
        /// separate from MaxDifferenzdruck in field 11.
        /// </summary>
        private double? dpMax;
        [VdiPropertyIndex(24, isMandatory = false), DisplayName("24 - dpmax"), Description("Geräuschgrenze"), Category("Satzdaten")]  
        public double? DpMax 
        {
            get { return this.dpMax; }
            set {  this.dpMax = value; }
        }
    

        /// <summary>
        /// The wording comes from the resource format string, and only Nennweite is inserted. When
        /// Nennweite is null, String.Format inserts nothing at that placeholder.
        /// </summary>
        public override string ToString()
        {
            return String.Format(Resources.VentilGrunddaten_ToString_Nennweite_DN, this.Nennweite);
        }

        /// <summary>
        /// Each get builds a new BitmapImage from a relative pack URI to Images/Armatur.png in this
        /// assembly. Every valve record gets the same icon, whatever its Armaturentyp.
        /// </summary>
        public override ImageSource Image
        {
            get
            {
                return new System.Windows.Media.Imaging.BitmapImage(new Uri("/VDI3805Blatt17;component/Images/Armatur.png", UriKind.Relative));
            }
        }
    }
}
