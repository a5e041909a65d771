/*
 * Maps a menu key string to the StatisticsMenuEnum member of that name.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
    public  class StatisticsMenuHelp
    {
        /// <summary>
        /// 按键值获取菜单枚举
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static StatisticsMenuEnum GetEnum(string key)
        {
            // Matching is case-sensitive: an unknown name throws ArgumentException, and null
            // throws ArgumentNullException.
            return (StatisticsMenuEnum)Enum.Parse(typeof(StatisticsMenuEnum), key);
        }

    }
}
