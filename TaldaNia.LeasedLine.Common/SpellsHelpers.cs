using System.Text;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 拼音帮助类
    /// </summary>
    public static class SpellsHelpers
    {
        // GB2312 level-1 Chinese characters (rows 16-55) are ordered by pinyin. Each entry is the
        // code of the first character whose pinyin starts with the letter at the same index in
        // Letters; the last entry is the first code after the last level-1 character.
        private static readonly int[] AreaCodes =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取得汉字的拼音首字母（大写），用作助记码；字母转为大写，其他字符原样保留
        /// </summary>
        /// <param name="text">文字，如 "北京物流"</param>
        /// <returns>首字母，如 "BJWL"</returns>
        public static string GetSpells(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                sb.Append(GetSpell(c, gb2312));
            }
            return sb.ToString();
        }

        private static char GetSpell(char c, Encoding gb2312)
        {
            if (c < 128)
            {
                return char.ToUpperInvariant(c);
            }
            byte[] bytes = gb2312.GetBytes(c.ToString());
            if (bytes.Length == 2)
            {
                int code = bytes[0] << 8 | bytes[1];
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= AreaCodes[i] && code < AreaCodes[i + 1])
                    {
                        return Letters[i];
                    }
                }
            }
            // Level-2 characters (by radical, not by pinyin) and characters outside GB2312 stay as
            // they are.
            return c;
        }
    }
}
