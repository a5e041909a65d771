/*
 * Stores display settings for one column of a grid, keyed by grid type and column name, with
 * order, size, background colour and font. The colour and font are kept as strings, and nothing
 * here parses or checks them.
 */
using System.Runtime.Serialization;




namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class HeaderSet : ObjectOwner

    {

        [DataMember]

        public GridType ByType

        {

            get;

            set;

        }

        [DataMember]

        public string ColumnName

        {

            get;

            set;

        }

        [DataMember]

        public int Order

        {

            get;

            set;

        }

        [DataMember]

        public int Width

        {

            get;

            set;

        }

        [DataMember]

        public int Height

        {

            get;

            set;

        }

        [DataMember]

        public string BgColor

        {

            get;

            set;

        }

        [DataMember]

        public string Font

        {

            get;

            set;

        }

    }

}
