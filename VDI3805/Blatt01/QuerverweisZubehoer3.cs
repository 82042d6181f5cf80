/*
 * Registers accessory cross-reference record 760.01, under code 760, as a QuerverweisZubehör whose
 * ParentRecord is typed as ZubehörProduktelement and is null for any other parent.
 */
using VDI3805.Attributes;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "760.01", "Querverweis Zubehör (760.01)", "760")]
    public class QuerverweisZubehör3 : QuerverweisZubehör
    {
        public QuerverweisZubehör3(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        [System.ComponentModel.Browsable(false)]
        public new ZubehörProduktelement ParentRecord
            => _parentRecord as ZubehörProduktelement;
    }
}
