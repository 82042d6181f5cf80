/*
 * Holds the type-specific data A of a valve product as a record of type 710.01 in Part 17, with
 * one optional, nullable value per numbered field. The VdiRecord attribute names 700 as the
 * related record type, and ParentRecord narrows the inherited parent to VentilGrunddaten, the
 * class declared for record 700. Each VdiPropertyIndex gives a field's position. DisplayName
 * repeats that number, so a property grid lists the fields in record order under the "Satzdaten"
 * category.
 */
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;

using System.ComponentModel;

namespace VDI3805Blatt17.Records
{
    [VdiRecord(Vdi3805Part.Part17, "710.01", "Typspezifische Daten A (710.01)", "700")]
    public class TypspezifischeDatenA : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Passes the library, raw record text and record information to Vdi3805RecordIndexed
        /// unchanged; this class adds no parsing of its own.
        /// </summary>
        public TypspezifischeDatenA(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        { }


        /// <summary>
        /// Hidden from the property grid. The as-cast yields null rather than throwing when there
        /// is no parent or the parent is another record class.
        /// </summary>
        [Browsable(false)]
        public VentilGrunddaten ParentRecord
        {
            get { return base.ParentRecord as VentilGrunddaten; }
        }

        /// <summary>
        /// Every field in this class is declared with isMandatory = false. Nullable types let an
        /// absent value be held as null, distinct from 0.
        /// </summary>
        private double? regeldifferenz;
        [VdiPropertyIndex(3, isMandatory = false), DisplayName("03 - Regeldifferenz (XP)n"), Category("Satzdaten")]
        public double? Regeldifferenz 
        {
            get { return this.regeldifferenz; }
            set {  this.regeldifferenz = value; }
        }
    
        private int? schritteRegeldifferenz;
        /// <summary>
        /// Null and 0 differ here, per the Description. Null (empty field) means a continuous
        /// setting, 0 marks the last setting, and 5 means five steps to the next setting.
        /// </summary>
        [VdiPropertyIndex(4, isMandatory = false), DisplayName("04 - Zahl der Schritte der Regeldifferenz"), Category("Satzdaten"), Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        public int? SchritteRegeldifferenz 
        {
            get { return this.schritteRegeldifferenz; }
            set {  this.schritteRegeldifferenz = value; }
        }
    
        private string einstellungAlphanumerisch;
        [VdiPropertyIndex(5, isMandatory = false), DisplayName("05 - Einstellung alphanumerisch"), Category("Satzdaten"), Description("z.B. Offen, kvmax")]
        public string EinstellungAlphanumerisch 
        {
            get { return this.einstellungAlphanumerisch; }
            set {  this.einstellungAlphanumerisch = value; }
        }
    
        private double? einstellungNumerisch;
        [VdiPropertyIndex(6, isMandatory = false), DisplayName("06 - Einstellung numerisch"), Category("Satzdaten")]
        public double? EinstellungNumerisch 
        {
            get { return this.einstellungNumerisch; }
            set {  this.einstellungNumerisch = value; }
        }
    
        private int? schritteEinstellung;
        /// <summary>
        /// Same null/zero rule as SchritteRegeldifferenz, so a null here must not be turned into 0.
        /// </summary>
        [VdiPropertyIndex(7, isMandatory = false), DisplayName("07 - Zahl der Schritte der Einstellung"), Category("Satzdaten"), Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        public int? SchritteEinstellung 
        {
            get { return this.schritteEinstellung; }
            set {  this.schritteEinstellung = value; }
        }
    
        private double? kvWertEinstellung;
        [VdiPropertyIndex(8, isMandatory = false), DisplayName("08 - kV-Wert bezogen auf den Einstellwert"), Category("Satzdaten")]
        public double? KvWertEinstellung 
        {
            get { return this.kvWertEinstellung; }
            set {  this.kvWertEinstellung = value; }
        }
    
        private double? kvWertDesinfektion;
        [VdiPropertyIndex(9, isMandatory = false), DisplayName("09 - kV-Wert bei therm. Desinfektion."), Category("Satzdaten")]
        public double? KvWertDesinfektion 
        {
            get { return this.kvWertDesinfektion; }
            set {  this.kvWertDesinfektion = value; }
        }
    
        private int? schallschutzklasse;
        /// <summary>
        /// Only 1 and 2 are described, each naming a DIN 4109 class. The setter stores any int
        /// without checking it.
        /// </summary>
        [VdiPropertyIndex(10, isMandatory = false), DisplayName("10 - Schallschutzklasse"), Category("Satzdaten"), Description("1=Schallschutzklasse 1, DIN 4109; 2=Schallschutzkalsse 2, DIN 4109")]
        public int? Schallschutzklasse 
        {
            get { return this.schallschutzklasse; }
            set {  this.schallschutzklasse = value; }
        }
    
        private double? pmin;
        /// <summary>
        /// Pmin and Pmax (fields 11 and 12) bound the measuring range; nothing here checks that
        /// Pmin is below Pmax.
        /// </summary>
        [VdiPropertyIndex(11, isMandatory = false), DisplayName("11 - dpmin"), Category("Satzdaten"), Description("min. Messbereich")]
        public double? Pmin 
        {
            get { return this.pmin; }
            set {  this.pmin = value; }
        }
    
        private double? pmax;
        [VdiPropertyIndex(12, isMandatory = false), DisplayName("12 - dpmax"), Category("Satzdaten"), Description("max. Messbereich")]
        public double? Pmax 
        {
            get { return this.pmax; }
            set {  this.pmax = value; }
        }
    }
}
