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
        /// rejects any other parent. The header record (010) has none. hasFixedProperties and
        /// hierarchyStart only document the record type; ReadRecord already starts a new
        /// hierarchy at every record that names a parent.
        /// </summary>
        public VdiRecordAttribute(int blattNummer, string recordId, string description, string parentId = null,
            bool required = false, bool unique = false, bool hasFixedProperties = false, bool hierarchyStart = false)
        {
            BlattNummer = blattNummer;
            RecordId = recordId;
            Description = description;
            ParentId = parentId;
            Required = required;
            Unique = unique;
        }

        /// <summary>
        /// The form of the sheet assemblies that name their sheet by part; isObligatory is the
        /// same as required.
        /// </summary>
        public VdiRecordAttribute(Vdi3805Part part, string recordId, string description, string parentId,
            bool isObligatory = false)
            : this((int)part, recordId, description, parentId, isObligatory)
        {
        }

        public int BlattNummer { get; private set; }
        public string RecordId { get; private set; }
        public string Description { get; set; }
        public string ParentId { get; private set; }
        public bool Required { get; set; }
        public bool Unique { get; set; }
    }
}
