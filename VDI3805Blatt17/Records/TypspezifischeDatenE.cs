/*
 * Holds one record of type 710.05 under a valve base record (700): outlet pressure, a numeric
 * setting, a step count and a minimum inlet flow. Each value is a nullable double kept in its own
 * backing field and exposed unchanged through a get/set property tagged with index 3 to 6.
 * ParentRecord casts the base parent with as, giving null for any parent that is not a
 * VentilGrunddaten.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Typspezifische Daten E (710.05)
    /// </summary>
    [VdiRecord(17, "710.05", "Typspezifische Daten E (710.05)", "700")]
    public class TypspezifischeDatenE : Vdi3805RecordIndexed
    {
        double? _ausgangsseitigerDruck;
        /// <summary>
        /// The documented range 0 to 1e307 is not enforced by the setter; any double, including a
        /// negative value, is stored as given.
        /// </summary>
        double? _einstellungNumerisch;
        /// <summary>
        /// The step count is a double here, unlike the int step count on the 710.03 record. Null
        /// and 0 are separate values that the class leaves to the caller to interpret.
        /// </summary>
        double? _schritte;
        /// <summary>
        /// Nullable like the other fields, so a missing minimum flow reads back as null instead of
        /// zero.
        /// </summary>
        double? _minDurchfluss;

        /// <summary>
        ///     Typspezifische Daten E (710.05)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public TypspezifischeDatenE(VDI3805.Vdi3805Library vdi3805Library, string originalData,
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
        ///     Ausgangsseitiger Druck in bar
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("03 - Ausgangsseitiger Druck")]
        [VdiPropertyIndex(3)]
        public double? AusgangsseitigerDruck
        {
            get => _ausgangsseitigerDruck;
            set => _ausgangsseitigerDruck = value;
        }

        /// <summary>
        ///     {0..1e307}
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - Einstellungen numerisch")]
        [VdiPropertyIndex(4)]
        public double? EinstellungNumerisch
        {
            get => _einstellungNumerisch;
            set => _einstellungNumerisch = value;
        }

        /// <summary>
        ///     bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung
        /// </summary>
        [Category("Satzdaten")]
        [Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        [DisplayName("05 - Zahl der Schritte")]
        [VdiPropertyIndex(5)]
        public double? Schritte
        {
            get => _schritte;
            set => _schritte = value;
        }

        /// <summary>
        ///     mindestens notwendiger eingangsseitiger Massenstrom
        /// </summary>
        [Category("Satzdaten")]
        [Description("mindestens notwendiger eingangsseitiger Massenstrom")]
        [DisplayName("06 - min. Durchfluss")]
        [VdiPropertyIndex(6)]
        public double? MinDurchfluss
        {
            get => _minDurchfluss;
            set => _minDurchfluss = value;
        }
    }
}
