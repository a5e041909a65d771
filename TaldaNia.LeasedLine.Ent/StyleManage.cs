/*
 * Stores a set of style values as a data contract, grouped by the prefixes TH, TR, FA, FAE, FE and
 * FEE. TH and TR each have a background colour, font and height; FA and FE have a font, frame and
 * background colour; FAE and FEE have only a font and background colour. Colours and fonts are
 * strings and heights and frames are ints, and nothing here parses or bounds them.
 */
using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class StyleManage:ObjectOwner

    {

        [DataMember]

        public string THBgColor

        {

            get;

            set;

        }

        [DataMember]

        public string THFont

        {

            get;

            set;

        }

        [DataMember]

        public int THHeight

        {

            get;

            set;

        }



        [DataMember]

        public string TRBgColor

        {

            get;

            set;

        }

        [DataMember]

        public string TRFont

        {

            get;

            set;

        }

        [DataMember]

        public int TRHeight

        {

            get;

            set;

        }



        [DataMember]

        public string FAFont

        {

            get;

            set;

        }

        [DataMember]

        public string FAEFont

        {

            get;

            set;

        }



        [DataMember]

        public string FEFont

        {

            get;

            set;

        }

        [DataMember]

        public string FEEFont

        {

            get;

            set;

        }



        /// <summary>
        /// FAFrame and FEFrame are the only frame settings; FAE and FEE have none.
        /// </summary>
        [DataMember]

        public int FAFrame

        {

            get;

            set;

        }

        [DataMember]

        public int FEFrame

        {

            get;

            set;

        }



        [DataMember]

        public string FABgColor

        {

            get;

            set;

        }

        [DataMember]

        public string FEBgColor

        {

            get;

            set;

        }

        [DataMember]

        public string FAEBgColor

        {

            get;

            set;

        }

        [DataMember]

        public string FEEBgColor

        {

            get;

            set;

        }

    }

}
