/*
 * Maps record code 760, under 700, onto Produktvariante. Unlike Variantenart, ParentRecord returns
 * the inherited _parentRecord uncast, as a plain Vdi3805Record.
 */
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "760", "Zubehör Produktelement (760)", "700")]
    public class ZubehörProduktelement : Produktvariante
    {
        public ZubehörProduktelement(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        [Browsable(false)]
        public Vdi3805Record ParentRecord
        {
            get { return _parentRecord; }
        }
    }
}
