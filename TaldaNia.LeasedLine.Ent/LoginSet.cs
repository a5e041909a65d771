/*
 * Gathers what the server sends on login into one data contract: the employee, their branch and
 * corporation, a list of branches, granted right and module GUIDs, supported action types and the
 * corporation's exchange code record. Each part is a separate property set by the caller; none is
 * filled or checked here.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using System;

using TaldaNia.LeasedLine.Ent.Exchange;



namespace TaldaNia.LeasedLine.Ent

{

    /// <summary>

    /// 登陆时服务端下发的数据集合

    /// </summary>

    [DataContract]

    public class LoginSet

    {

        [DataMember]

        public Empolyee employee

        {

            get;

            set;

        }

        [DataMember]

        public BranchInfo branchInfo

        {

            get;

            set;

        }

        [DataMember]

        public Corporation corporation

        {

            get;

            set;

        }

        [DataMember]

        public IList<BranchInfo> entBranchInfo

        {

            get;

            set;

        }

		[DataMember]

        public IList<System.Guid> RightsGUIDList
        {

            get;

            set;



        }

        [DataMember]

        public IList<System.Guid> ModulesGUIDList
        {

            get;

            set;



        }

		/// <summary>

        /// 组织机构支持的2D动作

        /// </summary>

        [DataMember]

        public IList<GZActionType> gzActionTypeList

        {

            get;

            set;



        }

        /// <summary>
        /// Named the same as its type; C# resolves gz_CorpExchangeCode by context, and the using
        /// for the Exchange namespace is what makes the type visible here.
        /// </summary>
        [DataMember]

        public gz_CorpExchangeCode gz_CorpExchangeCode

        {

            get;

            set;



        }

    }

}
