/*
 * Plain class linking a corporation and a user to an exchange ID, with names, password, add time
 * and a delete flag. It has no serialization attributes, so when LoginSet sends it, data contract
 * serialization treats it as a plain type and takes all its public read-write properties.
 */
using System;






namespace TaldaNia.LeasedLine.Ent.Exchange

{
    /// <summary>

    /// 数据类，不需要xml序列化或生成表结构

    /// </summary>

    public class gz_CorpExchangeCode

    {

        public Guid C_ID
        {

            get;

            set;

        }



        public string C_exchangeID
        {

            get;

            set;

        }



        public Guid userID
        {

            get;

            set;

        }



        public string username
        {

            get;

            set;

        }



        public string realname
        {

            get;

            set;

        }



        public DateTime addtime
        {

            get;

            set;

        }



        public int delflags
        {

            get;

            set;

        }



        public Guid corporationID
        {

            get;

            set;

        }



        public string passWord
        {

            get;

            set;

        }

    }

}
