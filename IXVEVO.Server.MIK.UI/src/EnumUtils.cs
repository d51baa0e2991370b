using System;
using System.ComponentModel;
using System.Reflection;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Moves between enum values and the texts of their [Description] attributes, which are the
    /// values shown in combo boxes and stored in policy dictionaries.
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// The Description text of the value, or its name when it has none.
        /// </summary>
        public static string GetDescriptionString(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// The value of enumType whose Description text (or name) equals the given text, in any case.
        /// </summary>
        public static object GetEnumValue(this string description, Type enumType)
        {
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                if (string.Equals(attribute == null ? field.Name : attribute.Description, description, StringComparison.OrdinalIgnoreCase) || field.Name == description)
                {
                    return field.GetValue(null);
                }
            }
            throw new ArgumentException(string.Format("\"{0}\" is not a value of {1}.", description, enumType.Name));
        }
    }
}
