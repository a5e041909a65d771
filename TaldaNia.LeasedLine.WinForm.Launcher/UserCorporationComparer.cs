/*
 * Treats two Users as equal when their u_CorporationID values are equal, with a matching hash, so
 * Distinct or hash sets keep one user per corporation.
 */
using System;
using System.Collections.Generic;
using Users = TaldaNia.LeasedLine.WinForm.Business.LocalUsrsHelp.Users;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    public class UserCorporationComparer : IEqualityComparer<Users>
    {
        public bool Equals(Users x, Users y)
        {
            return x.u_CorporationID.Equals(y.u_CorporationID);
        }

        public int GetHashCode(Users obj)
        {
            return obj.u_CorporationID.GetHashCode();
        }
    }
}
