/*
 * Holds one customer's contact and address details for transfer, marked both DataContract and
 * Serializable so it can go through data contract serialization and classic field-based
 * serialization alike. All members are auto-properties with no logic, and it inherits whatever
 * ObjectOwner defines.
 */
using System;




using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    /// <summary>

    /// 客户表

    /// </summary>

    [DataContract]

    [Serializable]

    public class ClientInfo:ObjectOwner

    {

        [DataMember]

        public string Name

        {

            get;

            set;

        }



        [DataMember]

        public string LinkMan

        {

            get;

            set;

        }



        [DataMember]

        public string Tel

        {

            get;

            set;

        }



        [DataMember]

        public string PostCode

        {

            get;

            set;

        }



        [DataMember]

        public string Mobile

        {

            get;

            set;

        }



        [DataMember]

        public string Fax

        {

            get;

            set;

        }



        [DataMember]

        public string Areacode

        {

            get;

            set;

        }



        [DataMember]

        public string Address

        {

            get;

            set;

        }



        [DataMember]

        public string HelpCode

        {

            get;

            set;

        }



        [DataMember]

        public string Remark

        {

            get;

            set;

        }



        /// <summary>
        /// A plain int rather than an enum, so any integer is accepted and its meaning lives with
        /// the callers.
        /// </summary>
        [DataMember]

        public int ClientType

        {

            get;

            set;

        }



        [DataMember]

        public string defaultContact

        {

            get;

            set;

        }



        /// <summary>
        /// Also an int, not a bool; nothing here limits it to 0 or 1.
        /// </summary>
        [DataMember]

        public int IsBack

        {

            get;

            set;

        }

    }

}
