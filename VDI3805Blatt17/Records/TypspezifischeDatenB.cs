/*
 * Holds the type-specific data B of a valve product as record type 710.02 in Part 17. Like 710.01,
 * it names 700 as its related record type and reads its parent as VentilGrunddaten. The fields
 * repeat the same pattern of flow pressure, setting steps and tap flow rate three times: for a
 * single tap point (3 to 5), for the cold side of a mixer (6 to 8) and for its warm side (9 to
 * 11). Every property is a plain nullable field with no validation or change notification, so
 * values are kept exactly as assigned.
 */
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;

using System.ComponentModel;

namespace VDI3805Blatt17.Records
{
    [VdiRecord(Vdi3805Part.Part17, "710.02", "Typspezifische Daten B (710.02)", "700")]
    public class TypspezifischeDatenB : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Forwards all arguments to Vdi3805RecordIndexed, which receives the raw record text.
        /// </summary>
        public TypspezifischeDatenB(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        { }

        /// <summary>
        /// Returns null when the parent is missing or is not a VentilGrunddaten, because of the
        /// as-cast; callers must check before using it.
        /// </summary>
        [Browsable(false)]
        public VentilGrunddaten ParentRecord
        {
            get { return base.ParentRecord as VentilGrunddaten; }
        }

        private double? fließdruck;
         /// <summary>
         /// Field 3 applies to a single tap point, or to a single draw-off at a mixer, per its
         /// Description. Fields 6 and 9 hold the mixer's cold and warm pressures separately.
         /// </summary>
         [VdiPropertyIndex(3, isMandatory = false), DisplayName("03 - Fließdruck"), Category("Satzdaten"), Description("Einzelentnahmestelle, Einzelentnahme bei Mischarmatur")]
        public double? Fließdruck 
        {
            get { return this.fließdruck; }
            set {  this.fließdruck = value; }
        }
    
        private int? schritteEinstellung;
        /// <summary>
        /// An empty (null) value means a continuous setting and 0 means the last setting, so null
        /// and 0 must stay distinct. The same rule holds for fields 7 and 10.
        /// </summary>
        [VdiPropertyIndex(4, isMandatory = false), DisplayName("04 - Zahl der Schritte der Einstellung"), Category("Satzdaten"), Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        public int? SchritteEinstellung 
        {
            get { return this.schritteEinstellung; }
            set {  this.schritteEinstellung = value; }
        }
    
        private double? entnahmearmaturendurchfluss;
        [VdiPropertyIndex(5, isMandatory = false), DisplayName("05 - Entnahmearmaturendurchfluss"), Category("Satzdaten")]
        public double? Entnahmearmaturendurchfluss 
        {
            get { return this.entnahmearmaturendurchfluss; }
            set {  this.entnahmearmaturendurchfluss = value; }
        }
    
        private double? fließdruckMischwasserKalt;
        [VdiPropertyIndex(6, isMandatory = false), DisplayName("06 - Fließdruck Mischwasser Kalt"), Category("Satzdaten"), Description("Mischbatterie")]
        public double? FließdruckMischwasserKalt 
        {
            get { return this.fließdruckMischwasserKalt; }
            set {  this.fließdruckMischwasserKalt = value; }
        }
    
        private int? schritteEinstellungKalt;
        /// <summary>
        /// DisplayName reads the same as field 04 and field 10. In a grid, only the number prefix
        /// tells the plain, cold and warm step counts apart.
        /// </summary>
        [VdiPropertyIndex(7, isMandatory = false), DisplayName("07 - Zahl der Schritte der Einstellung"), Category("Satzdaten"), Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        public int? SchritteEinstellungKalt 
        {
            get { return this.schritteEinstellungKalt; }
            set {  this.schritteEinstellungKalt = value; }
        }
    
        private double? entnahmearmaturendurchflussMischwasserKalt;
        /// <summary>
        /// Flow for the cold side of the mixer, paired with the pressure in field 6 and the steps
        /// in field 7.
        /// </summary>
        [VdiPropertyIndex(8, isMandatory = false), DisplayName("08 - Entnahmearmaturendurchfluss Mischwasser kalt"), Category("Satzdaten")]
        public double? EntnahmearmaturendurchflussMischwasserKalt 
        {
            get { return this.entnahmearmaturendurchflussMischwasserKalt; }
            set {  this.entnahmearmaturendurchflussMischwasserKalt = value; }
        }
    
        private double? fließdruckMischwasserWarm;
        [VdiPropertyIndex(9, isMandatory = false), DisplayName("09 - Fließdruck Mischwasser warm"), Category("Satzdaten"), Description("Mischbatterie")]
        public double? FließdruckMischwasserWarm 
        {
            get { return this.fließdruckMischwasserWarm; }
            set {  this.fließdruckMischwasserWarm = value; }
        }
    
        private int? schritteEinstellungWarm;
        [VdiPropertyIndex(10, isMandatory = false), DisplayName("10 - Zahl der Schritte der Einstellung"), Category("Satzdaten"), Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        public int? SchritteEinstellungWarm 
        {
            get { return this.schritteEinstellungWarm; }
            set {  this.schritteEinstellungWarm = value; }
        }
    
        private double? entnahmearmaturendurchflussMischwasserWarm;
        /// <summary>
        /// Last field of this record; positions 3 to 11 are each mapped exactly once in this class.
        /// </summary>
        [VdiPropertyIndex(11, isMandatory = false), DisplayName("11 - Entnahmearmaturendurchfluss Mischwasser Warm"), Category("Satzdaten")]
        public double? EntnahmearmaturendurchflussMischwasserWarm 
        {
            get { return this.entnahmearmaturendurchflussMischwasserWarm; }
            set {  this.entnahmearmaturendurchflussMischwasserWarm = value; }
        }
    }
}
