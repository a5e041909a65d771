/*
 * Treats two ClientInfo records as the same client when their IDs match or their names match, so
 * one shared name is enough to count as a duplicate.
 */
using System.Collections;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Ent
{
    public class ClientInfoPersonDataRowComparer : IEqualityComparer<ClientInfo>
    {
        #region IEqualityComparer<ClientInfo> 成员

        public bool Equals(ClientInfo t1, ClientInfo t2)
        {
            return t1.ID == t2.ID || t1.Name == t2.Name;
        }

        public int GetHashCode(ClientInfo t)
        {
            return t.ToString().GetHashCode();
        }

        #endregion
    }
}
