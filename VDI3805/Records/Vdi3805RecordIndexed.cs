/*
 * Adds a numeric Index to a record, read from field 2 of its line and kept up to date by the
 * parent's renumbering. The key then becomes Satzart:Index, so "700" with index 3 gives "700:3".
 * Index is left out when content is compared.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;

namespace VDI3805.Records
{
    public class Vdi3805RecordIndexed : Vdi3805Record
    {
        private int? _index;

        public Vdi3805RecordIndexed(Vdi3805Library vdi3805Library, string originalData,
            VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            // Starts the content comparison at field 3, so two records that differ only in Index
            // still compare equal.
            ContentIndex = 3;
        }

        [Browsable(false)]
        public override string RecordKey
        {
            get { return string.Format("{0}:{1}", Satzart, Index); }
        }

        [Category("Strukturdaten")]
        [DisplayName("02 - Index")]
        [ReadOnly(true)]
        [VdiPropertyIndex(2)]
        [Description("1 bis 999")]
        public int? Index
        {
            get { return _index; }
            set
            {
                if (_index != value)
                {
                    _index = value;
                    // Notifies all properties because RecordKey and the display text depend on
                    // Index.
                    OnPropertyChanged(string.Empty);
                }
            }
        }
    }
}
