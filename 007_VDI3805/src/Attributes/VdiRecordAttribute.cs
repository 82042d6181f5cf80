using System;

namespace VDI3805.Attributes
{
    /// <summary>
    /// One class may carry several of these, one per record id it handles; derived classes do not
    /// inherit them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class VdiRecordAttribute : Attribute
    {
        /// <summary>
        /// The parent id is the Satzart of the record type this one may sit under; InsertSubRecord
        /// rejects any other parent.
        /// </summary>
        public VdiRecordAttribute(int blattNummer, string recordId, string description, string parentId,
            bool required = false, bool unique = false)
        {
            BlattNummer = blattNummer;
            RecordId = recordId;
            Description = description;
            ParentId = parentId;
            Required = required;
            Unique = unique;
        }

        public int BlattNummer { get; private set; }
        public string RecordId { get; private set; }
        public string Description { get; set; }
        public string ParentId { get; private set; }
        public bool Required { get; set; }
        public bool Unique { get; set; }
    }
}
