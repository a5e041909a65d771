/*
 * Extension methods that read the DescriptionAttribute text of an enum member, or of an object's
 * type, and fall back to ToString when none is found.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace TaldaNia.LeasedLine.Ent
{
    public static class EnumHelp
    {
        public static String GetDescription(this Object obj)
        {
            return obj.GetDescription(false);
        }
        public static String GetGuid(this Object obj)
        {
            return obj.GetDescription(false);
        }
        /// <summary>
        /// Parses the member's description as a GUID. If the member has no Description, the enum
        /// name is parsed instead and the Guid constructor throws FormatException; a null object
        /// gives an empty string, which throws the same way.
        /// </summary>
        public static Guid Guid(this Object obj)
        {
            string s = obj.GetDescription(false);
            return new Guid(s);
        }
        public static String GetDescription(this Object obj, bool isTop)
        {
            if (obj == null)
                return String.Empty;

            try
            {
                Type t = obj.GetType();
                DescriptionAttribute descriptionAttribute = null;
                if (isTop)
                {
                    descriptionAttribute = Attribute.GetCustomAttribute(t, typeof(DescriptionAttribute)) as DescriptionAttribute;
                }
                else
                {

                    // For a value outside the enum, Enum.GetName returns null and GetField then
                    // throws. The empty catch turns that case, and any non-enum object, into the
                    // ToString fallback, so an undefined value 99 yields the text 99.
                    FieldInfo fd = t.GetField(Enum.GetName(t, obj));
                    descriptionAttribute = Attribute.GetCustomAttribute(fd, typeof(DescriptionAttribute)) as DescriptionAttribute;
                }
                if (descriptionAttribute != null && !String.IsNullOrEmpty(descriptionAttribute.Description))
                {
                    return descriptionAttribute.Description;
                }
            }
            catch
            {
            }
            return obj.ToString();
        }
    }
}
