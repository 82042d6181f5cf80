/*
 * Maps eight accessory cross-reference record codes, each a .01 code under its parent code, onto
 * one QuerverweisZubehör subclass whose parent is a Variantenart.
 */
using VDI3805.Attributes;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "260.01", "Querverweis Zubehör (260.01)", "260")]
    [VdiRecord(1, "550.01", "Querverweis Zubehör (550.01)", "550")]
    [VdiRecord(1, "460.01", "Querverweis Zubehör (460.01)", "460")]
    [VdiRecord(1, "350.01", "Querverweis Zubehör (350.01)", "350")]
    [VdiRecord(1, "450.01", "Querverweis Zubehör (450.01)", "450")]
    [VdiRecord(1, "560.01", "Querverweis Zubehör (560.01)", "560")]
    [VdiRecord(1, "250.01", "Querverweis Zubehör (250.01)", "250")]
    [VdiRecord(1, "360.01", "Querverweis Zubehör (360.01)", "360")]
    public class QuerverweisZubehör2 : QuerverweisZubehör
    {
        public QuerverweisZubehör2(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation) { }

        /// <summary>
        /// Reads the _parentRecord field directly and casts it; any parent that is not a
        /// Variantenart yields null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new Variantenart ParentRecord
            => _parentRecord as Variantenart;
    }
}
