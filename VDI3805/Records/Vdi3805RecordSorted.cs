/*
 * Adds a display sort number, read from field 3, to indexed records. Content comparison starts at
 * field 4, so it is ignored there, and changing it raises no notification.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records.RecordLinks;
using VDI3805.Scripting;

namespace VDI3805.Records
{
    public class Vdi3805RecordSorted : Vdi3805RecordIndexed
    {
        private int? _sortOrder;

        public Vdi3805RecordSorted(Vdi3805Library vdi3805Library, string originalData,
            VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            ContentIndex = 4;
        }

        [VdiPropertyIndex(3)]
        [DisplayName("03 - Sortiernummer für Anzeigereihenfolge")]
        [Description("1 bis 999")]
        [Category("Strukturdaten")]
        public int? Sortiernummer
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
    }
}
