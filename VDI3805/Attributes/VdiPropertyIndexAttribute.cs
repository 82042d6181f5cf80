using System;

namespace VDI3805.Attributes
{
    /// <summary>
    /// Marks a property as the field at the given 1-based position in a semicolon-separated record
    /// line.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class VdiPropertyIndexAttribute : Attribute
    {
        public VdiPropertyIndexAttribute(int index, bool mulitlanguageProperty = false)
        {
            Index = index;
            MulitlanguageProperty = mulitlanguageProperty;
        }

        public int Index { get; private set; }
        public bool MulitlanguageProperty { get; private set; }

        /// <summary>
        /// Whether the field must be filled; set by name in the sheet assemblies that use it.
        /// </summary>
        public bool isMandatory { get; set; }
    }
}
