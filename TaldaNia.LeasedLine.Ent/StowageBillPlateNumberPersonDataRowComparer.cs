/*
 * Four equality comparers over StowageBill for set operations such as Distinct: by plate number,
 * driver name, destination branch name and start branch name. Each Equals uses string ==, which is
 * ordinal and case-sensitive, and each GetHashCode hashes the bill's ToString text.
 */
using System.Collections;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Ent
{
    public class StowageBillPlateNumberPersonDataRowComparer : IEqualityComparer<StowageBill>
    {
        public bool Equals(StowageBill t1, StowageBill t2)
        {
            return t1.PlateNumber == t2.PlateNumber;
        }

        public int GetHashCode(StowageBill t)
        {
            return t.ToString().GetHashCode();
        }
    }
    public class StowageBillDriverNamePersonDataRowComparer : IEqualityComparer<StowageBill>
    {
        public bool Equals(StowageBill t1, StowageBill t2)
        {
            return t1.DriverName == t2.DriverName;
        }

        public int GetHashCode(StowageBill t)
        {
            return t.ToString().GetHashCode();
        }
    }
    public class StowageBillBranchInfoEndPersonDataRowComparer : IEqualityComparer<StowageBill>
    {

        public bool Equals(StowageBill t1, StowageBill t2)
        {
            // Branches are matched by name rather than ID, so two branches sharing a name collapse
            // into one, and two null names count as equal.
            return t1.EndBranchName == t2.EndBranchName;
        }
        public int GetHashCode(StowageBill t)
        {
            return t.ToString().GetHashCode();
        }
    }
    public class StowageBillBranchInfoStartPersonDataRowComparer : IEqualityComparer<StowageBill>
    {

        public bool Equals(StowageBill t1, StowageBill t2)
        {
            return t1.StartBranchName == t2.StartBranchName;
        }
        public int GetHashCode(StowageBill t)
        {
            return t.ToString().GetHashCode();
        }
    }
}
