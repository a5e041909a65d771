/*
 * Spells amounts in Chinese capital numerals. CmycurD splits a rounded amount into yuan, jiao and
 * fen and passes the yuan to IntegerToChinese. That method reads the number in four-digit groups,
 * and the three lookup tables supply the digits and units.
 */
using System;
using System.Text;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 金额大写
    /// </summary>
    public static class MoneyFormat
    {
        /// <summary>
        /// A character's index equals its digit, so Digits[3] is 叁.
        /// </summary>
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        /// <summary>
        /// This table is indexed by digit position within a four-digit group, from 0 (ones) to 3
        /// (thousands).
        /// </summary>
        private static readonly string[] SmallUnits = { "", "拾", "佰", "仟" };
        /// <summary>
        /// This table is indexed by group number from the right; its length limits IntegerToChinese
        /// to amounts below 10^16 yuan.
        /// </summary>
        private static readonly string[] SectionUnits = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 金额转换为人民币大写，如 1005.30 为 "壹仟零伍元叁角整"，0 为 "零元整"
        /// </summary>
        /// <param name="num">金额（四舍五入到分）</param>
        /// <returns>大写金额</returns>
        public static string CmycurD(decimal num)
        {
            // The absolute value is rounded once here, so -12.345 becomes 12.35; the sign returns
            // only as the 负 prefix.
            decimal amount = Math.Round(Math.Abs(num), 2, MidpointRounding.AwayFromZero);
            long yuan = (long)Math.Truncate(amount);
            // After rounding to two places, this is an exact whole number of cents from 0 to 99.
            int cents = (int)((amount - yuan) * 100);
            int jiao = cents / 10;
            int fen = cents % 10;

            StringBuilder sb = new StringBuilder();
            if (num < 0)
            {
                sb.Append("负");
            }
            if (yuan > 0)
            {
                sb.Append(IntegerToChinese(yuan)).Append("元");
            }
            else if (cents == 0)
            {
                // This early return also drops a 负 already added, so -0.001 gives 零元整.
                return "零元整";
            }
            if (jiao > 0)
            {
                sb.Append(Digits[jiao]).Append("角");
            }
            else if (fen > 0 && yuan > 0)
            {
                // This 零 bridges yuan to fen when there are no jiao: 10.05 gives 壹拾元零伍分, but 0.05
                // gives only 伍分.
                sb.Append("零");
            }
            if (fen > 0)
            {
                sb.Append(Digits[fen]).Append("分");
            }
            else
            {
                sb.Append("整");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 数字转换为大写数字，逐位转换，如 3 为 "叁"，12 为 "壹贰"
        /// </summary>
        /// <param name="num">数字</param>
        /// <returns>大写数字</returns>
        public static string CmycurDNo(int num)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in num.ToString())
            {
                // Each digit character is mapped without units, so 205 gives 贰零伍.
                sb.Append(Digits[c - '0']);
            }
            return sb.ToString();
        }

        // Reads a positive whole number in groups of four digits (个, 万, 亿, 万亿). A 零 stands
        // for any run of zeros between two non-zero digits, also across groups.
        private static string IntegerToChinese(long value)
        {
            int[] sections = new int[SectionUnits.Length];
            int count = 0;
            while (value > 0)
            {
                // Groups are stored lowest first, so 100000001 gives [1, 0, 1].
                sections[count++] = (int)(value % 10000);
                value /= 10000;
            }

            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int i = count - 1; i >= 0; i--)
            {
                int section = sections[i];
                if (section == 0)
                {
                    // An all-zero group adds nothing but marks that a 零 is due, so 100000001 reads
                    // 壹亿零壹.
                    zero = sb.Length > 0;
                    continue;
                }
                // A group below 1000 starts with a zero digit, so 10010 reads 壹万零壹拾.
                if (sb.Length > 0 && (zero || section < 1000))
                {
                    sb.Append("零");
                }
                zero = false;
                bool innerZero = false;
                bool started = false;
                for (int d = 3; d >= 0; d--)
                {
                    int digit = section / (int)Math.Pow(10, d) % 10;
                    if (digit == 0)
                    {
                        // This flag is set only after a non-zero digit, so leading zeros are left
                        // to the group-level 零 above. Trailing zeros write nothing because no
                        // later digit consumes the flag.
                        innerZero = started;
                        continue;
                    }
                    if (innerZero)
                    {
                        sb.Append("零");
                        innerZero = false;
                    }
                    sb.Append(Digits[digit]).Append(SmallUnits[d]);
                    started = true;
                }
                // The group unit follows only non-zero groups, e.g. 万 in 壹拾万.
                sb.Append(SectionUnits[i]);
            }
            return sb.ToString();
        }
    }
}
