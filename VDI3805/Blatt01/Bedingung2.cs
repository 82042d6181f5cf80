/*
 * Models a 930.04 condition record under an accessory article. It names what the condition checks:
 * a plant parameter with lower and upper bounds, or up to two product-property hierarchy levels,
 * each with a record type, field index, comparison mode and from/to range. It also holds whether
 * the result is negated and an optional function result term. Fields 03 to 19 are tagged for the
 * property grid and ordered by VdiPropertyIndex. Values are held as stored, with no cross-field
 * checks and no change notification.
 */
using VDI3805.Attributes;
using VDI3805.Records;
using System.ComponentModel;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "930.04", "Bedingung II (930.04)", "930.03")]
	public class Bedingung2 : Vdi3805RecordIndexed
	{
        public Bedingung2(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Typed view of the parent; it is null when the parent is absent or is not a
        /// ZubehörArtikel, so check before use.
        /// </summary>
        [Browsable(false)]
		public new ZubehörArtikel ParentRecord
		    => base.ParentRecord as ZubehörArtikel;

        #region VDI3805 PropertyChanged

        // 03
        private int? _kennung;
        /// <summary>
        /// Numeric fields are nullable, so a missing value can be told apart from 0, which lies
        /// outside the described range.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(3, false)]
        [DisplayName("03 - Kennung")]
        [Description("> 0, ganzzahlig")]
        public int? Kennung { get => _kennung; set => _kennung = value; }

        // 04
        private int? _wertebereich;
        /// <summary>
        /// Selects which group of fields applies. With 3 the description leaves field 05 empty,
        /// which the int? holds as null; no code here ties these fields together.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(4, false)]
        [DisplayName("04 - Beschriebener Wertebereich")]
        [Description("1 = Anlagenparameter, 2 = Produkteigenschaften, 3 = Wert einer berechneten Produkteigenschaft (Lfd.-Nr. 5 bleibt in diesem Fall leer)")]
        public int? Wertebereich { get => _wertebereich; set => _wertebereich = value; }

        // 05
        private int? _anlagenparameter;
        /// <summary>
        /// A code from 1 to 9 choosing the quantity, and with it the unit, of the bounds in fields
        /// 06 and 07; e.g. 5 means medium temperature, so both bounds are in °C.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(5, false)]
        [DisplayName("05 - Anlagenparameter")]
        [Description("1. Betriebsdruck in Pa; 2. Gewicht in kg; 3. Massenstrom in kg/s; 4. Volumenstrom in m³/h; 5. Temperatur des Mediums in °C; 6. relative Feuchte in %; 7. Differenzdruck in Pa; 8. Betriebsspannung in V; 9. Stromaufnahme in A")]
        public int? Anlagenparameter { get => _anlagenparameter; set => _anlagenparameter = value; }

        // 06
        private double? _untererAnlagenparameterwert;
        /// <summary>
        /// Lower and upper bounds as doubles; nothing here checks that lower &lt;= upper or that
        /// either one is set.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(6, false)]
        [DisplayName("06 - Unterer Anlagenparameterwert")]
        [Description("je nach Anlagenparameterwert (Lfd. Nr. 5)")]
        public double? UntererAnlagenparameterwert { get => _untererAnlagenparameterwert; set => _untererAnlagenparameterwert = value; }

        // 07
        private double? _obererAnlagenparameterwert;
        [Category("Satzdaten")]
        [VdiPropertyIndex(7, false)]
        [DisplayName("07 - Oberer Anlagenparameterwert")]
        [Description("je nach Anlagenparameterwert (Lfd. Nr. 5)")]
        public double? ObererAnlagenparameterwert { get => _obererAnlagenparameterwert; set => _obererAnlagenparameterwert = value; }

        // 08
        private string _hierachiestufeProdukteigenschaften1;
        /// <summary>
        /// Fields 08 to 12 and 13 to 17 form two parallel hierarchy levels with identical layout,
        /// each naming a record type and a field index within it, plus a from/to range to compare
        /// against.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(8, false)]
        [DisplayName("08 - 1. Hierachiestufe Produkteigenschaften")]
        [Description("gültige Satzart")]
        public string HierachiestufeProdukteigenschaften1 { get => _hierachiestufeProdukteigenschaften1; set => _hierachiestufeProdukteigenschaften1 = value; }

        // 09
        private int? _hierachiestufeFeldindex1;
        [Category("Satzdaten")]
        [VdiPropertyIndex(9, false)]
        [DisplayName("09 - 1. Hierachiestufe Feldindex")]
        public int? HierachiestufeFeldindex1 { get => _hierachiestufeFeldindex1; set => _hierachiestufeFeldindex1 = value; }

        // 10
        private int? _hierachiestufeVergleich1;
        /// <summary>
        /// The mode stays an int? code. The bounds below are strings so they can hold alphanumeric
        /// or numeric values, and no conversion is done here.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(10, false)]
        [DisplayName("10 - 1. Hierachiestufe Vergleich")]
        [Description("0 = alphanumerisch, 1 = numerisch")]
        public int? HierachiestufeVergleich1 { get => _hierachiestufeVergleich1; set => _hierachiestufeVergleich1 = value; }

        // 11
        private string _hierachiestufeVonWert1;
        [Category("Satzdaten")]
        [VdiPropertyIndex(11, false)]
        [DisplayName("11 - 1. Hierachiestufe von Wert")]
        [Description("Werttyp entsprechend Lfd. Nr. 9")]
        public string HierachiestufeVonWert1 { get => _hierachiestufeVonWert1; set => _hierachiestufeVonWert1 = value; }

        // 12
        private string _hierachiestufeBisWert1;
        [Category("Satzdaten")]
        [VdiPropertyIndex(12, false)]
        [DisplayName("12 - 1. Hierachiestufe bis Wert")]
        [Description("Werttyp entsprechend Lfd. Nr. 9")]
        public string HierachiestufeBisWert1 { get => _hierachiestufeBisWert1; set => _hierachiestufeBisWert1 = value; }

        // 13
        private string _hierachiestufeProdukteigenschaften2;
        /// <summary>
        /// Same layout as the first level, shifted by five field numbers.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(13, false)]
        [DisplayName("13 - 2. Hierachiestufe Produkteigenschaften")]
        [Description("gültige Satzart")]
        public string HierachiestufeProdukteigenschaften2 { get => _hierachiestufeProdukteigenschaften2; set => _hierachiestufeProdukteigenschaften2 = value; }

        // 14
        private int? _hierachiestufeFeldindex2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(14, false)]
        [DisplayName("14 - 2. Hierachiestufe Feldindex")]
        public int? HierachiestufeFeldindex2 { get => _hierachiestufeFeldindex2; set => _hierachiestufeFeldindex2 = value; }

        // 15
        private int? _hierachiestufeVergleich2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(15, false)]
        [DisplayName("15 - 2. Hierachiestufe Vergleich")]
        [Description("0 = alphanumerisch, 1 = numerisch")]
        public int? HierachiestufeVergleich2 { get => _hierachiestufeVergleich2; set => _hierachiestufeVergleich2 = value; }

        // 16
        private string _hierachiestufeVonWert2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(16, false)]
        [DisplayName("16 - 2. Hierachiestufe von Wert")]
        [Description("Werttyp entsprechend Lfd. Nr. 14")]
        public string HierachiestufeVonWert2 { get => _hierachiestufeVonWert2; set => _hierachiestufeVonWert2 = value; }

        // 17
        private string _hierachiestufeBisWert2;
        [Category("Satzdaten")]
        [VdiPropertyIndex(17, false)]
        [DisplayName("17 - 2. Hierachiestufe bis Wert")]
        [Description("Werttyp entsprechend Lfd. Nr. 14")]
        public string HierachiestufeBisWert2 { get => _hierachiestufeBisWert2; set => _hierachiestufeBisWert2 = value; }

        // 18
        private string _negierungBedingung;
        /// <summary>
        /// Kept as a string although only 0 and 1 are described, so any other text is stored
        /// unchanged.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(18, false)]
        [DisplayName("18 - Negierung der Bedingung")]
        [Description("0 = Bedingung II wird NICHT negiert,1 = Bedingung II wird negiert")]
        public string NegierungBedingung { get => _negierungBedingung; set => _negierungBedingung = value; }

        // 19
        private string _funktionsErgebnisName;
        /// <summary>
        /// A free-form term compared against the bounds in fields 06 and 07, kept as plain text
        /// with no parsing.
        /// </summary>
        [Category("Satzdaten")]
        [VdiPropertyIndex(19, false)]
        [DisplayName("19 - Name einer Funktikons-Ergebnisvariablen oder daraus gebildeter Term")]
        [Description("Vergleich mit lfd.-Nr. 6 und 7")]
        public string FunktionsErgebnisName { get => _funktionsErgebnisName; set => _funktionsErgebnisName = value; }

        #endregion
    }
}
