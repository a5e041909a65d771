/*
 * Data contract for one operation-log entry: content, module, the affected object's Guid, operator
 * account, time, an int type and remarks.
 */
using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class Operationlog
    {
       [DataMember]
        public string Content
        { get; set; }
           [DataMember]
        public int ID
        { get; set; }
           [DataMember]
        public string ModuleName
        { get; set; }
           [DataMember]
         public Guid Operationobject
        { get; set; }
           [DataMember]
        public string OperatorAccount
        { get; set; }
           [DataMember]
        public DateTime RecordTime
        { get; set; }
           /// <summary>
           /// Type is a plain int; the nested OperationlogType enum is int-based, so
           /// (int)OperationlogType.Modify gives 10.
           /// </summary>
           [DataMember]
        public int Type
        { get; set; }
           [DataMember]
        public string Remarks
        { get; set; }

         /// <summary>
         /// Values step by 5, and EnumMember makes DataContractSerializer send member names.
         /// </summary>
         [DataContract]
          public enum OperationlogType : int
           { 
            [EnumMember]
            New= 5,
            [EnumMember]
            Modify= 10,
            [EnumMember]
            Delete= 15,
             [EnumMember]
            Renewals  = 20
        }
    }
}
