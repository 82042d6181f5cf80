/*
 * Describes a VDI 3805 record of type 700 as a class with two properties, product name and net
 * mass, each tagged with its field index (4 and 5) and with display metadata.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805Blatt20
{
    [VdiRecord(20, "700", "Kenngrößen (700)", "110", false, false)]
    public class Kenngrößen : Vdi3805RecordSorted
    {
        public Kenngrößen(VDI3805.Vdi3805Library vdi3805Library, string originalData, VDI3805.VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
        {
        }

        private string produktname;
        [DisplayName("4 - Produktname")]
        [VdiPropertyIndex(4, false)]
        [Category("Satzdaten")]
        public string Produktname { get => produktname; set => produktname = value; }

        /// <summary>
        /// Nullable, so the net mass can stay null when the field has no value.
        /// </summary>
        private double? nettoMasse;
        [VdiPropertyIndex(5, false)]
        [DisplayName("5 - Netto-Masse")]
        [Category("Satzdaten")]
        public double? NettoMasse { get => nettoMasse; set => nettoMasse = value; }

        public override string ToString()
        {
            // An empty or null product name falls back to the base class text, so a blank string
            // is never returned as the label.
            return string.IsNullOrEmpty(this.Produktname) ? base.ToString() : Produktname;
        }
    }
}
