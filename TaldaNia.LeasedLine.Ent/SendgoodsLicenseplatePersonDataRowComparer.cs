/*
 * Treats two Sendgoods records as equal when their Licenseplate strings match by ordinal,
 * case-sensitive ==, so differently cased plates stay distinct.
 */
using System.Collections;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Ent
{
    public class SendgoodsLicenseplatePersonDataRowComparer : IEqualityComparer<Sendgoods>
    {
        public bool Equals(Sendgoods t1, Sendgoods t2)
        {
            return t1.Licenseplate == t2.Licenseplate;
        }

        public int GetHashCode(Sendgoods t)
        {
            return t.ToString().GetHashCode();
        }
    }
}
