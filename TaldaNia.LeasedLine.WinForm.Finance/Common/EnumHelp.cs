/*
 * Extension methods that turn a value into display text from its DescriptionAttribute. The
 * one-argument overload passes isTop false, so the attribute is read from the enum field named by
 * the value, while isTop true reads it from the value's type. Null gives an empty string, and a
 * missing or empty description or any exception falls back to ToString().
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Finance.Common
{
    public static class EnumHelp
    {
        /// <summary>
        /// 返回对象上的Description属性描述信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetDescription(this object obj)
        {
            return GetDescription(obj, false);
        }


        /// <summary>
        /// 获取description属性值
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="isTop">是否根据对象类型获取属性值</param>
        /// <returns>属性值</returns>
        public static string GetDescription(this object obj, bool isTop)
        {
            if (obj == null)
            {
                return string.Empty;
            }

            try
            {
                Type _enumType = obj.GetType();

                DescriptionAttribute dna = null;
                if (isTop)
                {
                    dna = (DescriptionAttribute)Attribute.GetCustomAttribute(_enumType, typeof(DescriptionAttribute));
                }
                else
                {
                    // Enum.GetName throws for a non-enum value and returns null for an undefined
                    // one, which makes GetField throw; the empty catch sends both cases to
                    // ToString().
                    FieldInfo fi = _enumType.GetField(Enum.GetName(_enumType, obj));
                    dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
                }


                if (dna != null && string.IsNullOrEmpty(dna.Description) == false)
                    return dna.Description;
            }
            catch
            {

            }

            return obj.ToString();
        }
    }
}
