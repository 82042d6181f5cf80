/*
 * One registered record definition, made by RegisterAssembly for each VdiRecordAttribute on a
 * type. CreateRecord selects it by BlattNummer and SatzArt, ReadRecord nests records by ParentId,
 * and RecordType is instantiated by reflection.
 */
using System;
using System.Collections.Generic;
using VDI3805.Records;

namespace VDI3805
{
    public class VdiRecordInformation
    {
        public int BlattNummer { get; private set; }
        public string SatzArt { get; private set; }
        public string RecordDescription { get; private set; }
        public string ParentId { get; private set; }
        public bool Required { get; private set; }
        public bool Unique { get; private set; }
        public Type RecordType { get; private set; }
        /// <summary>
        /// Keyed by property index, the value the translator's import reads from column 2; unlike
        /// the other properties it can be replaced from outside.
        /// </summary>
        public IDictionary<int, VdiPropertyInformation> PropertyInformations { get; set; }

        public VdiRecordInformation(int blattNummer, string satzArt, string recordDescription, string parentId, bool required, bool unique, Type recordType, IDictionary<int, VdiPropertyInformation> propertyInformations)
        {
            BlattNummer = blattNummer;
            SatzArt = satzArt;
            RecordDescription = recordDescription;
            ParentId = parentId;
            Required = required;
            Unique = unique;
            RecordType = recordType;
            PropertyInformations = propertyInformations;
        }
    }
}
