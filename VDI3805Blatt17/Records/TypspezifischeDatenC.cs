/*
 * Holds one record of type 710.03 under a valve base record (700): a mass flow, a differential
 * pressure and a step count for a non-linear part of the characteristic curve. Each value sits in
 * a nullable backing field behind a plain get/set property. The VdiPropertyIndex attribute ties
 * each property to index 3, 4 or 5, matching its display name prefix. ParentRecord narrows the
 * base parent to VentilGrunddaten with an as-cast, so it yields null when the parent is of any
 * other type.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805Blatt17.Records
{
    /// <summary>
    ///     Typspezifische Daten C (710.03)
    /// </summary>
    [VdiRecord(17, "710.03", "Typspezifische Daten C (710.03)", "700")]
    public class TypspezifischeDatenC : Vdi3805RecordIndexed
    {
        /// <summary>
        /// Nullable, so an absent value stays null rather than becoming 0.0. The accessors store
        /// and return it unchanged, with no unit conversion or range check.
        /// </summary>
        double? _massenstrom;
        double? _differenzdruck;
        /// <summary>
        /// Whole-number step count. Null and 0 are distinct values here, and this class does not
        /// interpret either of them.
        /// </summary>
        int? _schritteEinstellung;

        /// <summary>
        ///     Typspezifische Daten C (710.03)
        /// </summary>
        /// <param name="vdi3805Library"></param>
        /// <param name="originalData"></param>
        /// <param name="recordInformation"></param>
        public TypspezifischeDatenC(VDI3805.Vdi3805Library vdi3805Library, string originalData,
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
        ///     in $\frac{m³}{h}$
        /// </summary>
        [Category("Satzdaten")]
        [Description("nicht linearer Bereich der Kennlinie")]
        [DisplayName("03 - Massenstrom")]
        [VdiPropertyIndex(3)]
        public double? Massenstrom
        {
            get => _massenstrom;
            set => _massenstrom = value;
        }

        /// <summary>
        ///     in bar
        /// </summary>
        [Category("Satzdaten")]
        [Description("Nicht linearer Bereich der Kennlinie, dp (Ventil) ist")]
        [DisplayName("04 - Differenzdruck")]
        [VdiPropertyIndex(4)]
        public double? Differenzdruck
        {
            get => _differenzdruck;
            set => _differenzdruck = value;
        }

        /// <summary>
        ///     {1}; statt "leer" auch "0" möglich. "1" = 1 Schritt
        /// </summary>
        [Category("Satzdaten")]
        [Description("bis zur nächsten Einstellung; leer=kontinuierl. Einstellung; Null=letzte Einstellung")]
        [DisplayName("05 - Zahl der Schritte der Einstellung")]
        [VdiPropertyIndex(5)]
        public int? SchritteEinstellung
        {
            get => _schritteEinstellung;
            set => _schritteEinstellung = value;
        }
    }
}
