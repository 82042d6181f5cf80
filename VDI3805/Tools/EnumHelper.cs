/*
 * Returns the DisplayAttribute name of an enum member, or the member's own name when its field
 * carries no such attribute, as for an unannotated member.
 */
namespace VDI3805.Tools
{
  using System.ComponentModel.DataAnnotations;
  using System.Reflection;
  public static class EnumHelper
  {
    public static string GetDisplayValue(object value)
    {
      FieldInfo fi = value.GetType().GetField(value.ToString());

      var attributes = fi.GetCustomAttributes(typeof(DisplayAttribute), false) as DisplayAttribute[];

      if (attributes == null)
        return string.Empty;

      return attributes.Length > 0 ? attributes[0].GetName() : value.ToString();
    }
  }
}
