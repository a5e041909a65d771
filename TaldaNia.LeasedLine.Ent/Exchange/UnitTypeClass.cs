/*
 * Maps the Description texts of the ExchangeUnitTypes enum members to the member names, in both
 * directions. The static constructor fills the shared dictionary once, keyed by description;
 * GetCode and GetName only read it and fall back to fixed defaults.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;


namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 计价方式 单位 转换类
    /// </summary>
    public class UnitTypeClass
    {
        /// <summary>
        /// 字典
        /// </summary>
        static Dictionary<string, string> dic;

        #region 静态构造函数
        /// <summary>
        /// 静态构造函数
        /// </summary>
        static UnitTypeClass()
        {
            dic = new Dictionary<string, string>();
            // Enum types expose an instance field named value__ that holds the underlying value;
            // it is dropped so that only the members are mapped.
            FieldInfo[] fields = typeof(ExchangeUnitTypes).GetFields().Where(x => x.Name != "value__").ToArray();
            string key;
            foreach (var item in fields)
            {
                if (item.GetCustomAttributes(false).Length > 0)
                {
                    key = (item.GetCustomAttributes(false)[0] as DescriptionAttribute).Description;
                    // When two members share a description, the first member found keeps the key.
                    if (!dic.ContainsKey(key))
                    {
                        dic.Add(key, item.Name);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// 构造相对应的
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetCode(string name)
        {
            // Searches values, not keys: a member Xyz described as K gives GetCode("Xyz") = "K".
            // Null, empty or unknown names return "BG".
            if (!string.IsNullOrEmpty(name) && dic.Any(x => x.Value == name))
            {
                return dic.Where(x => x.Value == name).First().Key;
            }
            return "BG";
        }

        /// <summary>
        /// 构造相对应的
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetName(string code)
        {
            // Reverse lookup by key: GetName("K") = "Xyz". Null, empty or unknown codes return the
            // fixed default.
            if (!string.IsNullOrEmpty(code) && dic.ContainsKey(code))
            {
                return dic[code];
            }
            return "袋";
        }
    }
}
