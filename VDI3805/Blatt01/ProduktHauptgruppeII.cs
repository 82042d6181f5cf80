/*
 * Reuses every field of ProduktHauptgruppeI for record code 110, which sits under code 100, and
 * changes only the parent type and the icon.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    [VdiRecord(1, "110", "Produkthauptgruppe II (110)", "100", hasFixedProperties: true)]
    public class ProduktHauptgruppeII : ProduktHauptgruppeI
    {
        public ProduktHauptgruppeII(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        [Browsable(false)]
        public ProduktHauptgruppeI ParentRecord
        {
            // Reads the inherited _parentRecord field directly and casts it with as, so a parent
            // of any other type yields null.
            get { return _parentRecord as ProduktHauptgruppeI; }
        }

        public override System.Windows.Media.ImageSource Image
        {
            get { return new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/VDI3805Library;component/Images/Untergruppe.png", UriKind.Relative)); }
        }
    }
}
