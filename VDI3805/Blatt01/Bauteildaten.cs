/*
 * Models record 700, one variant of a product, placed under a ProduktHauptgruppeII record (110).
 * It reads everything else it reports from that parent. The TGA number combines the grandparent's
 * and the parent's indexes, and the name combines the parent's product description with this
 * record's own text. The variant records 160 to 500 are looked up among the parent's children, not
 * among this record's own, so every Bauteildaten under the same parent returns the same variant
 * records.
 */
using System;
using System.ComponentModel;
using System.Linq;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    [VdiRecord(blattNummer: 1, recordId: "700", description: "Produktelementdaten (700)", parentId: "110",
        required: true)]
    public class Bauteildaten : Vdi3805RecordSorted, IProduct
    {
        public Bauteildaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        [Browsable(false)]
        public new ProduktHauptgruppeII ParentRecord
        {
            get { return base.ParentRecord as ProduktHauptgruppeII; }
        }

        public override string ToString()
        {
            return string.Format(Properties.Resources.Bauteildaten_ToString_Variante, Index);
        }

        [Category("Satzdaten")]
        [Browsable(false)]
        [DisplayName("TGA Nummer")]
        public string TgaNummer
        {
            get { return string.Format("{0:d3}{1:d3}", ParentRecord.ParentRecord.Index, ParentRecord.Index); }
        }

        [Browsable(false)]
        public string ProduktName
        {
            get { return string.Format("{0}, {1}", ParentRecord.Produktbezeichnung, this); }
        }

        [Browsable(false)]
        public Produktvariante ZubehoerHauptgruppeII
        {
            get { return GetProduktVariante("160"); }
        }

        [Browsable(false)]
        public Produktvariante ProduktVarianteA
        {
            get { return GetProduktVariante("200"); }
        }

        [Browsable(false)]
        public Produktvariante ProduktVarianteB
        {
            get { return GetProduktVariante("300"); }
        }

        [Browsable(false)]
        public Produktvariante ProduktVarianteC
        {
            get { return GetProduktVariante("400"); }
        }

        [Browsable(false)]
        public Produktvariante ProduktVarianteD
        {
            get { return GetProduktVariante("500"); }
        }

        private Produktvariante GetProduktVariante(string satzArt)
        {
            return ParentRecord.SubRecords.OfType<Produktvariante>().FirstOrDefault(r => r.Satzart == satzArt);
        }
    }
}
