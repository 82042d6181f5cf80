/*
 * Describes one indexed property of a record type, read-only from outside: RegisterAssembly builds
 * it from the property's index attribute and its DisplayName and Description attributes. The
 * translator uses Index, PropertyInfo and the multilanguage flag to read and write texts.
 */
using System;
using System.Reflection;

namespace VDI3805
{
    public class VdiPropertyInformation
    {
        public int Index {get; private set;}
        public PropertyInfo PropertyInfo {get; private set;}
        public bool MulitlanguageProperty {get; private set; } 

        public string DisplayName { get; private set; }
        public string Description { get; private set; }

        public VdiPropertyInformation(int index, PropertyInfo propertyInfo, bool mulitlanguageProperty, string displayName, string description)
        {
            Index = index;
            PropertyInfo = propertyInfo;
            MulitlanguageProperty = mulitlanguageProperty;
            DisplayName = displayName;
            Description = description;
        }
    }
}
