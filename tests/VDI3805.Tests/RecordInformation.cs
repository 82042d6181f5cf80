using System;
using System.Linq;
using VDI3805;
using VDI3805.Attributes;

namespace VDI3805.Tests
{
    /// <summary>
    /// Builds a record's VdiRecordInformation from its class's [VdiPropertyIndex] properties, as
    /// the library registers it (the library itself cannot be constructed under Mono).
    /// </summary>
    static class RecordInformation
    {
        public static VdiRecordInformation For(Type type, string satzart, string parentId)
        {
            var properties = type.GetProperties()
                .Select(p => new { Property = p, Attribute = p.GetCustomAttributes(typeof(VdiPropertyIndexAttribute), true).OfType<VdiPropertyIndexAttribute>().FirstOrDefault() })
                .Where(p => p.Attribute != null)
                .ToDictionary(p => p.Attribute.Index, p => new VdiPropertyInformation(p.Attribute.Index, p.Property, p.Attribute.MulitlanguageProperty, p.Property.Name, string.Empty));
            return new VdiRecordInformation(1, satzart, satzart, parentId, false, false, type, properties);
        }

        public static T Create<T>(string line, string parentId)
        {
            return (T)Activator.CreateInstance(typeof(T), null, line, For(typeof(T), line.Split(';')[0], parentId));
        }
    }
}
