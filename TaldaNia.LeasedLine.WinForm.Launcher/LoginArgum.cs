/*
 * Carries a login result as plain settable properties: the user, employee, branch and corporation
 * records, a branch list, the rights and module GUID lists, and an integer code.
 */
using System;
using System.Collections.Generic;

using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    class LoginArgum
    {
        public User user { get; set; }

        public Empolyee employee { get; set; }

        public BranchInfo branchInfo { get; set; }

        public Corporation corporation { get; set; }

        public IList<BranchInfo> entBranchInfo { get; set; }

        public IList<Guid> RightsGUIDList { get; set; }

        public IList<Guid> ModulesGUIDList { get; set; }

        public int retrun { get; set; }
    }
}
