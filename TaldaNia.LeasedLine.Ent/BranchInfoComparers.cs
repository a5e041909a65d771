/*
 * Four equality comparers let set operations such as Distinct keep one ConsignmentBill4D per start
 * branch, end branch, parent start branch or parent end branch. Each Equals tests a single branch
 * ID with ==. Each GetHashCode hashes the bill's ToString text, so a hash-based caller only
 * reaches Equals for bills whose hashes already match.
 */
using System.Collections;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Ent
{
    //始发网点消除重复
    public class BranchInfoStartPersonDataRowComparer : IEqualityComparer<ConsignmentBill4D>
    {
        #region IEqualityComparer<ConsignmentBill4D> 成员

        /// <summary>
        /// Bills from the same start branch count as duplicates whatever else differs, so Distinct
        /// keeps the first one it meets.
        /// </summary>
        public bool Equals(ConsignmentBill4D t1, ConsignmentBill4D t2)
        {
            return t1.BranchInfoIDStart == t2.BranchInfoIDStart;
        }

        public int GetHashCode(ConsignmentBill4D t)
        {
            return t.ToString().GetHashCode();
        }

        #endregion
    }
    //目的消除重复
    public class BranchInfoEndPersonDataRowComparer : IEqualityComparer<ConsignmentBill4D>
    {
        #region IEqualityComparer<ConsignmentBill4D> 成员

        public bool Equals(ConsignmentBill4D t1, ConsignmentBill4D t2)
        {
            return t1.BranchInfoIDEnd == t2.BranchInfoIDEnd;
        }

        public int GetHashCode(ConsignmentBill4D t)
        {
            return t.ToString().GetHashCode();
        }

        #endregion
    }

    //父级网点
    //始发网点消除重复
    public class ParentBranchInfoStartPersonDataRowComparer : IEqualityComparer<ConsignmentBill4D>
    {
        #region IEqualityComparer<ConsignmentBill4D> 成员

        /// <summary>
        /// Uses ParentBranchInfoIDStart instead of BranchInfoIDStart, so bills whose start branches
        /// differ but share that parent value collapse to one.
        /// </summary>
        public bool Equals(ConsignmentBill4D t1, ConsignmentBill4D t2)
        {
            return t1.ParentBranchInfoIDStart == t2.ParentBranchInfoIDStart;
        }

        public int GetHashCode(ConsignmentBill4D t)
        {
            return t.ToString().GetHashCode();
        }

        #endregion
    }
    //目的消除重复
    public class ParentBranchInfoEndPersonDataRowComparer : IEqualityComparer<ConsignmentBill4D>
    {
        #region IEqualityComparer<ConsignmentBill4D> 成员

        public bool Equals(ConsignmentBill4D t1, ConsignmentBill4D t2)
        {
            return t1.ParentBranchInfoIDEnd == t2.ParentBranchInfoIDEnd;
        }

        public int GetHashCode(ConsignmentBill4D t)
        {
            return t.ToString().GetHashCode();
        }

        #endregion

    }
}
