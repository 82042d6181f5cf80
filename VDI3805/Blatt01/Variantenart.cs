/*
 * One class serves eight record codes, 250 to 560, and each attribute pairs a code with its parent
 * code 200, 300, 400 or 500. All fields come from Produktvariante; only ParentRecord is narrowed.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "250", "Variantenart A1 (250)", "200")]
    [VdiRecord(1, "260", "Variantenart A2 (260)", "200")]
    [VdiRecord(1, "350", "Variantenart B1 (350)", "300")]
    [VdiRecord(1, "360", "Variantenart B2 (360)", "300")]
    [VdiRecord(1, "450", "Variantenart C1 (450)", "400")]
    [VdiRecord(1, "460", "Variantenart C2 (460)", "400")]
    [VdiRecord(1, "550", "Variantenart D1 (550)", "500")]
    [VdiRecord(1, "560", "Variantenart D2 (560)", "500")]
    public class Variantenart : Produktvariante
    {
        public Variantenart(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        [Browsable(false)]
        public Produktvariante ParentRecord
        {
            // Yields null when the parent is missing or is not a Produktvariante.
            get { return _parentRecord as Produktvariante; }
        }
    }
}
