/*
 * Models record types of VDI 3805 sheet 1 as property classes built on Vdi3805RecordIndexed, one
 * class per record type, with the type code and display name given in each VdiRecord attribute.
 * Every constructor only forwards the library, the originalData string and the record information
 * to the base class; none of them reads field values itself. Each data field is a property that
 * VdiPropertyIndex ties to a field position, while the System.ComponentModel attributes control
 * how a property grid shows it. Classes holding references to other record types create their
 * RecordLink objects in an InitializeProperties override before calling the base implementation,
 * and a typed ParentRecord narrows the base parent to the class one level up.
 */
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;
using System.ComponentModel;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Article numbers record 810. The fourth VdiRecord argument, "800", is the type code that
    /// TgaNummer declares, and TgaNummer is the class ParentRecord casts to; 820 under 800 and 610
    /// under 600 pair up the same way in this file.
    /// </summary>
    [VdiRecord(1, "810", "Artikelnummern (810)", "800", false)]
    public class Artikelnummern : Vdi3805RecordIndexed
    {
        #region Datensatz Artikelnummern (810)

        /// <summary>
        /// These fourteen fields back the properties for field positions 3 to 16 in order, one
        /// field per property, with no conversion or validation in the accessors.
        /// </summary>
        private string _herstellerBestellnummer;     // Immer gültig
        private string _datanormNummer;              // Bitte unbesetzt lassen, wenn nicht benötigt
        private string _stlbNummer;                  // Dynamische Länge
        private string _gtinNummer;                  // Bitte unbesetzt lassen, wenn nicht benötigt => Die GTIN Nummer Entspricht der früheren EAN-Nummer
        private string _medienAnbindenummer;         // Bitte unbesetzt lassen, wenn nicht benötigt => Verweis auf Satzart 960
        private string _kommentar;                   // Immer gültig
        private double? _bestellmenge;               // Immer gültig <-- "Die Menge ist 1, falls dieses Feld hier nicht ausgefüllt ist.";
        private string _ergänzungenBestellnummer;    // "zB Sonderfarbe XYZ, leer fals kein Ergänzungstext erforderlich";
        private string _kennungLabeling;             // "z.B. A+++, leer falls kein Labeling", "Immer gültig"
        private string _richtlinieLabel;             // "zB ErP_Richtlinie, leer falls keine Richtlinie";
        /// <summary>
        /// Unlike the plain values above, this field is filled once in InitializeProperties rather
        /// than through a public setter, so outside code can use the link but not replace it.
        /// </summary>
        private RecordLink _index960Label;           // "zB Stardatensatz 960 Medianangaben, leer falls keine Labeling oder keine Grafik";
        private string _mengeneinheiten;             // "zB siehe Tabelle 2.2 => Verpackungseinheit";
        private double? _mengeProVerpackungseinheit; // "zB siehe Tabelle 2.1 => Verpackungsart";
        private string _nameVerpackungseinheit;      // "zB Metetware, Beutel";

        /// <inheritdoc/>
        public Artikelnummern(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <inheritdoc/>
        protected override void InitializeProperties()
        {
            // The link gets target type "960" and this record as owner. It is created before the
            // base call, so Index960Label is already non-null while base.InitializeProperties
            // runs; creating it after the call would leave the property null for that whole time.
            Index960Label = new RecordLink("960", this);

            base.InitializeProperties();
        }

        /// <summary>
        /// Hides the base ParentRecord behind a typed view. Because of the as cast, it yields null
        /// when the base parent is missing or is not a TgaNummer, so callers have to check for
        /// null. Browsable(false) keeps it out of the property grid, which then lists only data
        /// fields and links.
        /// </summary>
        [Browsable(false)]
        public TgaNummer ParentRecord => base.ParentRecord as TgaNummer;

        #endregion

        /// <summary>
        /// Each display name starts with the same two-digit number that is passed to
        /// VdiPropertyIndex, here 3. Numbering begins at 3 in every record of this file, and
        /// changing one number without the other makes the grid label disagree with the field
        /// position.
        /// </summary>
        [Category("Satzdaten"), DisplayName("03 - Hersteller-Bestellnummer")]
        [VdiPropertyIndex(3)]
        public string HerstellerBestellnummer { get => _herstellerBestellnummer; set => _herstellerBestellnummer = value; }

        [Category("Satzdaten"), DisplayName("04 - DATANORM-Nummer")]
        [VdiPropertyIndex(4)]
        public string DatanormNummer { get => _datanormNummer; set => _datanormNummer = value; }

        [Category("Satzdaten"), DisplayName("05 - StLB-Nummer")]
        [Description("dynamische Länge"), VdiPropertyIndex(5)]
        public string StLbNummer { get => _stlbNummer; set => _stlbNummer = value; }

        [Category("Satzdaten"), DisplayName("06 - GTIN-Nummer")]
        [Description("Die GTIN-Nummer entspricht der früheren EAN-Nummer"), VdiPropertyIndex(6)]
        public string GtinNummer { get => _gtinNummer; set => _gtinNummer = value; }

        /// <summary>
        /// Holds the reference to record type 960 as free text, apart from the Index960Label link
        /// below; nothing in this class keeps the two in step.
        /// </summary>
        [Category("Satzdaten"), DisplayName("07 - Medien-Anbindenummer")]
        [Description("Verweis auf Satzart 960"), VdiPropertyIndex(7)]
        public string MedienAnbindenummer { get => _medienAnbindenummer; set => _medienAnbindenummer = value; }

        /// <summary>
        /// This is the only field of this record that passes true as the second VdiPropertyIndex
        /// argument. The comment fields of records 820, 600, 610 and 800 use the same flag, and so
        /// does Zubehörbereich in 930.
        /// </summary>
        [Category("Satzdaten"), DisplayName("08 - Kommentarfeld")]
        [VdiPropertyIndex(8, true)]
        public string Kommentar { get => _kommentar; set => _kommentar = value; }

        /// <summary>
        /// The getter returns null as stored when no quantity was set. The quantity of 1 that the
        /// description promises is not substituted anywhere in this class, so readers of
        /// Bestellmenge must apply that default themselves.
        /// </summary>
        [Category("Satzdaten"), DisplayName("09 - Bestellmenge (Multiplikator)")]
        [Description("Die Menge ist 1, falls dieses Feld hier nicht ausgefüllt ist."), VdiPropertyIndex(9)]
        public double? Bestellmenge { get => _bestellmenge; set => _bestellmenge = value; }

        [Category("Satzdaten"), DisplayName("10 - Ergänzungen zu Bestellnummer")]
        [Description("z.B. Sonderfarbe XYZ, leer fals kein Ergänzungstext erforderlich"), VdiPropertyIndex(10)]
        public string ErgänzungenBestellnummer { get => _ergänzungenBestellnummer; set => _ergänzungenBestellnummer = value; }

        [Category("Satzdaten"), DisplayName("11 - Kennung des Labelings")]
        [Description("z.B. A+++, leer falls kein Labeling"), VdiPropertyIndex(11)]
        public string KennungLabeling { get => _kennungLabeling; set => _kennungLabeling = value; }

        [Category("Satzdaten"), DisplayName("12 - Grundlage (Richtlinie, Vorschrift) für das Label")]
        [Description("z.B. ErP_Richtlinie, leer falls keine Richtlinie"), VdiPropertyIndex(12)]
        public string RichtlinieLabel { get => _richtlinieLabel; set => _richtlinieLabel = value; }

        /// <summary>
        /// This link is grouped under "Verweise" rather than "Satzdaten", so the grid lists it
        /// apart from the data fields. The other links in this file stay in "Satzdaten".
        /// </summary>
        [Category("Verweise"), DisplayName("13 - Labeling-Grafik")]
        [Description("z.B. Stardatensatz 960 Medianangaben, leer falls keine Labeling oder keine Grafik"), VdiPropertyIndex(13)]
        public RecordLink Index960Label { get => _index960Label; private set => _index960Label = value; }

        /// <summary>
        /// This field, MengeProVerpackungseinheit and NameVerpackungseinheit together describe the
        /// packaging. They are stored independently, and a null quantity means that no value is
        /// set.
        /// </summary>
        [Category("Satzdaten"), DisplayName("14 - Mengeneinheiten")]
        [Description("siehe Tabelle 2 - VDI 3805 Blatt 1"), VdiPropertyIndex(14)]
        public string Mengeneinheiten { get => _mengeneinheiten; set => _mengeneinheiten = value; }

        [Category("Satzdaten"), DisplayName("15 - Menge pro Verpackungseinheit")]
        [Description("siehe Tabelle 2 - VDI 3805 Blatt 1"), VdiPropertyIndex(15)]
        public double? MengeProVerpackungseinheit { get => _mengeProVerpackungseinheit; set => _mengeProVerpackungseinheit = value; }

        [Category("Satzdaten"), DisplayName("16 - Name der Verpackungseinheit")]
        [Description("z.B: Meterware, Beutel"), VdiPropertyIndex(16)]
        public string NameVerpackungseinheit { get => _nameVerpackungseinheit; set => _nameVerpackungseinheit = value; }
    }

    /// <summary>
    /// Follow-up function name record 820, a second child type under TgaNummer next to 810. It
    /// carries only a freely chosen term and a comment.
    /// </summary>
    [VdiRecord(1, "820", "Folgesatz-Funktionsname (820)", "800", false)]
    public class FolgesatzFunktionsname : Vdi3805RecordIndexed
    {
        #region Datensatz Folgesatz-Funktionsname (820)

        private string _funktionsname; // "zB Herstellercode" => Dieses Feld enthält einen frei wählbaren Begriff zur Zuordnung der hier deklarierten Funktion.
        private string _kommentar;     // "Immer gültig";

        /// <inheritdoc/>
        public FolgesatzFunktionsname(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Works like the typed parent in Artikelnummern: it gives null unless the base parent is a
        /// TgaNummer.
        /// </summary>
        [Browsable(false)]
        public TgaNummer ParentRecord => base.ParentRecord as TgaNummer;

        #endregion

        [Category("Satzdaten"), DisplayName("03 - Funktionsname")]
        [VdiPropertyIndex(3)]
        public string Funktionsname { get => _funktionsname; set => _funktionsname = value; }

        [Category("Satzdaten"), DisplayName("04 - Kommentarfeld")]
        [VdiPropertyIndex(4, true)]
        public string Kommentar { get => _kommentar; set => _kommentar = value; }
    }

    /// <summary>
    /// Declarations record 600. Definitionen (610) names "600" as its parent code and casts its
    /// ParentRecord to this class, so definition records sit below a declaration.
    /// </summary>
    [VdiRecord(1, "600", "Deklarationen (600)", "110", false)]
    public class Deklarationen : Vdi3805RecordIndexed
    {
        #region Datensatz Deklarationen (600)

        private string _funktionenParameter; // "Nur ein Deklarations-Datensatz pro Produkt enthalten!";
        private string _kommentar;           // "Immer gültig";

        /// <inheritdoc/>
        public Deklarationen(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Narrows to ProduktHauptgruppeI, as ZubehörHauptgruppe does; any other parent type, or
        /// none, gives null.
        /// </summary>
        [Browsable(false)]
        public ProduktHauptgruppeI ParentRecord => base.ParentRecord as ProduktHauptgruppeI;

        #endregion

        [Category("Satzdaten"), DisplayName("03 - Deklarationen von Funktionen und Parameter")]
        [VdiPropertyIndex(3)]
        public string FunktionenParameter { get => _funktionenParameter; set => _funktionenParameter = value; }

        [Category("Satzdaten"), DisplayName("04 - Kommentarfeld")]
        [VdiPropertyIndex(4, true)]
        public string Kommentar { get => _kommentar; set => _kommentar = value; }
    }

    /// <summary>
    /// Definitions record 610, the child of Deklarationen. It has the same two fields as its
    /// parent: a text for functions and parameters, and a comment.
    /// </summary>
    [VdiRecord(1, "610", "Definitionen (610)", "600", false)]
    public class Definitionen : Vdi3805RecordIndexed
    {
        #region Datensatz Definitionen (610)

        private string _funktionenParameter; // "Immer gültig";
        private string _kommentar;           // "Immer gültig";

        /// <inheritdoc/>
        public Definitionen(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Typed view on the owning declaration record; the as cast gives null if the base parent
        /// has another type.
        /// </summary>
        [Browsable(false)]
        public Deklarationen ParentRecord => base.ParentRecord as Deklarationen;

        #endregion

        [Category("Satzdaten"), DisplayName("03 - Definitionen von Funktionen und Parameter")]
        [VdiPropertyIndex(3)]
        public string FunktionenParameter { get => _funktionenParameter; set => _funktionenParameter = value; }

        [Category("Satzdaten"), DisplayName("04 - Kommentarfeld")]
        [VdiPropertyIndex(4, true)]
        public string Kommentar { get => _kommentar; set => _kommentar = value; }
    }

    /// <summary>
    /// Accessory main group record 830. Its only data is a link to an accessory selection record of
    /// type 930.
    /// </summary>
    [VdiRecord(1, "830", "Zubehör-Hauptgruppe (830)", "110", false)]
    public class ZubehörHauptgruppe : Vdi3805RecordIndexed
    {
        #region Datensatz Zubehör-Hauptgruppe (830)

        /// <summary>
        /// Backs Index930. InitializeProperties fills it, but the public setter also lets outside
        /// code replace the link, unlike the other links here.
        /// </summary>
        private RecordLink _index930ZubehörAuswahl; // Bitte im Indexzeiger die 930-Ulme des zugehörigen 930-Datensatzes angeben, sollte es sich in der selben Datei befinden

        /// <inheritdoc/>
        public ZubehörHauptgruppe(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <inheritdoc/>
        protected override void InitializeProperties()
        {
            // Created before the base call for the same reason as in Artikelnummern: Index930 must
            // already be non-null while base.InitializeProperties runs. Like Index960Label and
            // Index970, this link passes no third argument.
            Index930 = new RecordLink("930", this);
            base.InitializeProperties();
        }

        [Browsable(false)]
        public ProduktHauptgruppeI ParentRecord => base.ParentRecord as ProduktHauptgruppeI;

        #endregion

        /// <summary>
        /// Unlike the other links in this file, this one has a public setter; it is created in
        /// InitializeProperties like them.
        /// </summary>
        [Category("Satzdaten"), DisplayName("03 - Indexzeiger auf Satzart 930")]
        [Description("Satzart 930 enthält die Zubehör-Auswahl I."), VdiPropertyIndex(3)]
        public RecordLink Index930 { get => _index930ZubehörAuswahl; set => _index930ZubehörAuswahl = value; }
    }

    /// <summary>
    /// TGA number record 800. Only this record and 720 pass true as the last VdiRecord argument.
    /// Records 810 and 820 cast their ParentRecord to this class.
    /// </summary>
    [VdiRecord(1, "800", "TGA-Nummer (800)", "110", true)]
    public class TgaNummer : Vdi3805RecordIndexed
    {
        #region Datensatz TGA-Nummer (800)

        private string _nummer;    // "z.B. produktgruppenspezifische Erweiterung" => "Eventuelle Nummerierung der Produktvarianten. Bei fehlenden Angaben gelten die Sätze parallel.";
        private string _kommentar; // "freier Kommentar zu dieser TGA-Nummer";

        /// <inheritdoc/>
        public TgaNummer(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Gives null unless the base parent is a ProduktHauptgruppeII.
        /// </summary>
        [Browsable(false)]
        public ProduktHauptgruppeII ParentRecord => base.ParentRecord as ProduktHauptgruppeII;

        #endregion

        [Category("Satzdaten"), DisplayName("03 - TGA-Nummer")]
        [Description("eventuell produktgruppenspezifische Erweiterung"), VdiPropertyIndex(3)]
        public string Nummer { get => _nummer; set => _nummer = value; }

        [Category("Satzdaten"), DisplayName("04 - Kommentarfeld")]
        [VdiPropertyIndex(4, true)]
        public string Kommentar { get => _kommentar; set => _kommentar = value; }
    }

    /// <summary>
    /// Geometry cross-reference record 720, which holds fifteen links to other record types and no
    /// plain values. Unlike the other classes in this file it defines no typed ParentRecord, so
    /// callers see the base property.
    /// </summary>
    [VdiRecord(1, "720", "Querverweis Geometrie (720)", "700", true)]
    public class QuerverweisGeometrie : Vdi3805RecordIndexed
    {
        #region Datensatz Querverweis Geometrie (720)

        /// <summary>
        /// Each field backs one link property with a private setter. All fifteen are assigned only
        /// in InitializeProperties, so they stay null until that method has run.
        /// </summary>
        private RecordLink _index970QuerverweisDw1;       // "z.B. 5432 für Datensatz mit Index 5432.
        private RecordLink _index160QuerverweisZu;        // "z.B. 6 für Zubehör mit Index 6"
        private RecordLink _index200QuerverweisProdVarA;  // "z.B. 28 für Produktvariante A mit Index 28"
        private RecordLink _index250QuerverweisVariaA1;   // "z.B. unbesetzt (;;), wenn nicht benötig")
        private RecordLink _index260QuerverweisVariaA2;   // "z.B. 46 für Variantenart A.II mit Index 46")
        private RecordLink _index300QuerverweisProdVarB;  // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");
        private RecordLink _index350QuerverweisVariaB1;   // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");
        private RecordLink _index360QuerverweisVariaB2;   // "z.B. 21 für Variantenart B.II mit Index 21")
        private RecordLink _index400QuerverweisProdVarC;  // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");
        private RecordLink _index450QuerverweisVariaC1;   // "z.B. 77 für Variantenart C.I mit Index 77")
        private RecordLink _index460QuerverweisVariaC2;   // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");
        private RecordLink _index500QuerverweisProdVarD;  // "z.B. 13 für Produktvariante D mit Index 13")
        private RecordLink _index550QuerverwiesVariaD1;   // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");
        private RecordLink _index560QuerverweisVariaD2;   // "z.B. 5 für Variantenart D.II mit Index 5");
        private RecordLink _index760QuerverweisGka;       // "z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie");

        /// <inheritdoc/>
        public QuerverweisGeometrie(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <inheritdoc/>
        protected override void InitializeProperties()
        {
            // Links are created in the order of field positions 3 to 17. The third argument names
            // one record type for each link: 250 and 260 get "200", 350 and 360 get "300", 450 and
            // 460 get "400", 550 and 560 get "500", the main variants 160, 200, 300, 400 and 500
            // get "110", and 760 gets "700". The 970 link is the only one without a third
            // argument.
            Index970 = new RecordLink("970", this);
            Index160 = new RecordLink("160", this, "110");
            Index200 = new RecordLink("200", this, "110");
            Index250 = new RecordLink("250", this, "200");
            Index260 = new RecordLink("260", this, "200");
            Index300 = new RecordLink("300", this, "110");
            Index350 = new RecordLink("350", this, "300");
            Index360 = new RecordLink("360", this, "300");
            Index400 = new RecordLink("400", this, "110");
            Index450 = new RecordLink("450", this, "400");
            Index460 = new RecordLink("460", this, "400");
            Index500 = new RecordLink("500", this, "110");
            Index550 = new RecordLink("550", this, "500");
            Index560 = new RecordLink("560", this, "500");
            Index760 = new RecordLink("760", this, "700");

            // The base call comes last so that all fifteen links exist when it runs; moving it
            // earlier would leave them null during the call.
            base.InitializeProperties();
        }

        #endregion

        [Category("Satzdaten"), DisplayName("03 - Indexzeiger auf Satzart 970")]
        [Description("z.B. 5432 für Datensatz mit Index 5432"), VdiPropertyIndex(3)]
        public RecordLink Index970 { get => _index970QuerverweisDw1; private set => _index970QuerverweisDw1 = value; }

        [Category("Satzdaten"), DisplayName("04 - Indexzeiger auf Satzart 160 Zubehör")]
        [Description("z.B. 6 für Zubehör mit Index 6"), VdiPropertyIndex(4)]
        public RecordLink Index160 { get => _index160QuerverweisZu; private set => _index160QuerverweisZu = value; }

        [Category("Satzdaten"), DisplayName("05 - Indexzeiger auf Satzart 200 Produktvariante A")]
        [Description("z.B. 28 für Produktvariante A mit Index 28"), VdiPropertyIndex(5)]
        public RecordLink Index200 { get => _index200QuerverweisProdVarA; private set => _index200QuerverweisProdVarA = value; }

        /// <summary>
        /// The RecordLink object exists even when this field is left empty, because
        /// InitializeProperties always creates it. An empty reference therefore has to be detected
        /// on the link itself, not by a null property.
        /// </summary>
        [Category("Satzdaten"), DisplayName("06 - Indexzeiger auf Satzart 250 Variantenart A.1")]
        [Description("z.B. unbesetzt (;;), wenn nicht benötig"), VdiPropertyIndex(6)]
        public RecordLink Index250 { get => _index250QuerverweisVariaA1; private set => _index250QuerverweisVariaA1 = value; }

        [Category("Satzdaten"), DisplayName("07 - Indexzeiger auf Satzart 260 Varientenart A.2")]
        [Description("z.B. 46 für Variantenart A.2 mit Index 46"), VdiPropertyIndex(7)]
        public RecordLink Index260 { get => _index260QuerverweisVariaA2; private set => _index260QuerverweisVariaA2 = value; }

        [Category("Satzdaten"), DisplayName("08 - Indexzeiger auf Satzart 300 Produktvariante B")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(8)]
        public RecordLink Index300 { get => _index300QuerverweisProdVarB; private set => _index300QuerverweisProdVarB = value; }

        [Category("Satzdaten"), DisplayName("09 - Indexzeiger auf Satzart 350 Variantenart B.1")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(9)]
        public RecordLink Index350 { get => _index350QuerverweisVariaB1; private set => _index350QuerverweisVariaB1 = value; }

        [Category("Satzdaten"), DisplayName("10 - Indexzeiger auf Satzart 360 Variantenart B.2")]
        [Description("z.B. 21 für Variantenart B.2 mit Index 21"), VdiPropertyIndex(10)]
        public RecordLink Index360 { get => _index360QuerverweisVariaB2; private set => _index360QuerverweisVariaB2 = value; }

        [Category("Satzdaten"), DisplayName("11 - Indexzeiger auf Satzart 400 Produktvariante C")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(11)]
        public RecordLink Index400 { get => _index400QuerverweisProdVarC; private set => _index400QuerverweisProdVarC = value; }

        [Category("Satzdaten"), DisplayName("12 - Indexzeiger auf Satzart 450 Variantenart C.1")]
        [Description("z.B. 77 für Variantenart C.1 mit Index 77"), VdiPropertyIndex(12)]
        public RecordLink Index450 { get => _index450QuerverweisVariaC1; private set => _index450QuerverweisVariaC1 = value; }

        [Category("Satzdaten"), DisplayName("13 - Indexzeiger auf Satzart 460 Variantenart C.2")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(13)]
        public RecordLink Index460 { get => _index460QuerverweisVariaC2; private set => _index460QuerverweisVariaC2 = value; }

        [Category("Satzdaten"), DisplayName("14 - Indexzeiger auf Satzart 500 Produktvariante D")]
        [Description("z.B. 13 für Produktvariante D mit Index 13"), VdiPropertyIndex(14)]
        public RecordLink Index500 { get => _index500QuerverweisProdVarD; private set => _index500QuerverweisProdVarD = value; }

        [Category("Satzdaten"), DisplayName("15 - Indexzeiger auf Satzart 550 Variantenart D.1")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(15)]
        public RecordLink Index550 { get => _index550QuerverwiesVariaD1; private set => _index550QuerverwiesVariaD1 = value; }

        [Category("Satzdaten"), DisplayName("16 - Indexzeiger auf Satzart 560 Variantenart D.2")]
        [Description("z.B. 5 für Variantenart D.2 mit Index 5"), VdiPropertyIndex(16)]
        public RecordLink Index560 { get => _index560QuerverweisVariaD2; private set => _index560QuerverweisVariaD2 = value; }

        /// <summary>
        /// This link carries "700", the same code that this record's own VdiRecord attribute names
        /// as its parent. The other links use "110" or a variant code.
        /// </summary>
        [Category("Satzdaten"), DisplayName("17 - Indexzeiger auf Satzart 760 größenabhängiges Zubehör")]
        [Description("z.B. unbesetzt, wenn ohne Einnfluss auf Geometrie"), VdiPropertyIndex(17)]
        public RecordLink Index760 { get => _index760QuerverweisGka; private set => _index760QuerverweisGka = value; }
    }

    /// <summary>
    /// Accessory selection record 930, the target of the Index930 link in ZubehörHauptgruppe. Its
    /// VdiRecord attribute names "010" as the parent code, and ParentRecord casts to
    /// Vorlaufdatensatz.
    /// </summary>
    [VdiRecord(1, "930", "Zubehör-Auswahl (930)", "010", false)]
    public class ZubehörAuswahl : Vdi3805RecordIndexed
    {
        #region Datensatz Zubehör-Auswahl (930)

        private string _zubehörbereich; // "freie Benennung, z.B. 'Montagearten'"
        private int? _minimal;          // "in Satzart 930.01"
        private int? _maximal;          // "in Satzart 930.01"

        /// <inheritdoc/>
        public ZubehörAuswahl(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Gives null unless the base parent is a Vorlaufdatensatz.
        /// </summary>
        [Browsable(false)]
        public Vorlaufdatensatz ParentRecord => base.ParentRecord as Vorlaufdatensatz;

        #endregion

        /// <summary>
        /// This is the field of record 930 that passes true as the second VdiPropertyIndex
        /// argument, in the role the comment field has in the other records.
        /// </summary>
        [Category("Satzdaten"), DisplayName("03 - Zubehörbereich")]
        [Description("freie Benennung, z.B. \"Montagearten\""), VdiPropertyIndex(3, true)]
        public string Zubehörbereich { get => _zubehörbereich; set => _zubehörbereich = value; }

        /// <summary>
        /// Minimal and Maximal are nullable, and null stands for a missing bound. Each is stored as
        /// given, and nothing in this class compares the two.
        /// </summary>
        [Category("Satzdaten"), DisplayName("04 - Minimal wählbar")]
        [Description("in Satzart 930.01"), VdiPropertyIndex(4)]
        public int? Minimal { get => _minimal; set => _minimal = value; }

        [Category("Satzdaten"), DisplayName("05 - Maximal wählbar")]
        [Description("in Satzart 930.01"), VdiPropertyIndex(5)]
        public int? Maximal { get => _maximal; set => _maximal = value; }
    }
}
