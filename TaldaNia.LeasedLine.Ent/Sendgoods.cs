/*
 * Data contract for one outgoing goods record, with a status enum and a flags enum of switchable
 * process steps. ThelibraryStatus gives five names but only two values, since three members are
 * aliases of the first two. HasACourseOfaction takes every bit from AllProcesses, so its bits line
 * up with that enum; ConsignmentSigning joins two AllProcesses bits, so HasFlag on it is true only
 * when both are set. The record fields carry times, vehicle, driver, signer, the branch and its
 * parent, and totals of charges, weight, size and package count.
 */
using System;

namespace TaldaNia.LeasedLine.Ent
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class Sendgoods
    {
        /// <summary>
        /// Backed by byte, so every value must fit 0 to 255. Because aliases share a value,
        /// Enum.GetName or ToString on 30 may give any of its three names. Each alias carries the
        /// same Description as the member it equals, so EnumHelp.GetDescription gives the same text
        /// either way.
        /// </summary>
        [DataContract]
        public enum ThelibraryStatus : byte
        {
            [EnumMember]
            [Description("已出库")]
            Hasalibrary = 25,
            [EnumMember]
            [Description("未出库")]
            Notalibrary = 30,
            /// <summary>
            /// 待派送出库
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            DeliveryLibrary = Notalibrary,
            /// <summary>
            /// 提货（已出库）
            /// </summary>
            [EnumMember]
            [Description("已出库")]
            提货 = Hasalibrary,
            /// <summary>
            /// 入库（未出库）
            /// </summary>
            [EnumMember]
            [Description("未出库")]
            入库 = Notalibrary,

        }
        /// <summary>
        /// 公司可开关的流程环节（流程设置按位保存，与 AllProcesses 同位）
        /// </summary>
        [DataContract]
        [Flags]
        public enum HasACourseOfaction
        {
            /// <summary>
            /// 启始站收货确认
            /// </summary>
            [EnumMember]
            StationConfirm = AllProcesses.StationConfirm,
            /// <summary>
            /// 托运单入库
            /// </summary>
            [EnumMember]
            ConsignmentStorage = AllProcesses.ConsignmentStorage,
            /// <summary>
            /// 配单出库
            /// </summary>
            [EnumMember]
            StowageLibrary = AllProcesses.StowageLibrary,
            /// <summary>
            /// 配载入库
            /// </summary>
            [EnumMember]
            StowageStorage = AllProcesses.StowageStorage,
            /// <summary>
            /// 中转出库
            /// </summary>
            [EnumMember]
            TransitLibrary = AllProcesses.TransitLibrary,
            /// <summary>
            /// 自提出库
            /// </summary>
            [EnumMember]
            MentionedLibrary = AllProcesses.MentionedLibrary,
            /// <summary>
            /// 送货出库
            /// </summary>
            [EnumMember]
            DeliveryLibrary = AllProcesses.DeliveryLibrary,
            /// <summary>
            /// 托运单管理与打包（不可取消）
            /// </summary>
            [EnumMember]
            ConsignmentSigning = AllProcesses.ConsignmentManage | AllProcesses.Pack,
            /// <summary>
            /// 配载单管理（不可取消）
            /// </summary>
            [EnumMember]
            SigningConfirm = AllProcesses.StowageManage,
            /// <summary>
            /// 配载单接收（不可取消）
            /// </summary>
            [EnumMember]
            Acceptance = AllProcesses.StowageAccept,
            /// <summary>
            /// 中转管理（不可取消）
            /// </summary>
            [EnumMember]
            ConsignmentSettlement = AllProcesses.TransitManage,
            /// <summary>
            /// 送货管理（不可取消）
            /// </summary>
            [EnumMember]
            SendGoodsSigning = AllProcesses.DeliveryManage,
            /// <summary>
            /// 自提管理（不可取消）
            /// </summary>
            [EnumMember]
            SendGoodsSettlement = AllProcesses.MentionedManage,
        }

        [DataMember]
        public bool Check { get; set; }

        /// <summary>
        /// Time, CompleteTime, SignTime and ThelibraryTime are nullable, so an unset time stays
        /// null rather than DateTime.MinValue, while CreateTime is never null.
        /// </summary>
        [DataMember]
        public DateTime? Time { get; set; }

        [DataMember]
        public DateTime? CompleteTime
        {
            get;
            set;
        }

        [DataMember]
        public string Consignmentnote
        {
            get;
            set;
        }

        [DataMember]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [DataMember]
        public Guid EnterpriseID
        {
            get;
            set;
        }

        [DataMember]
        public string Founder
        {
            get;
            set;
        }

        /// <summary>
        /// ID is an int while SendgoodsID is a separate string; the two are independent here.
        /// </summary>
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string Licenseplate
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
        public string Pilot
        {
            get;
            set;
        }

        [DataMember]
        public string Remarks
        {
            get;
            set;
        }

        [DataMember]
        public string SendgoodsID
        {
            get;
            set;
        }

        [DataMember]
        public string SignPeople
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? SignTime
        {
            get;
            set;
        }

        /// <summary>
        /// Thelibrary is free text beside the typed Status below; this class does not keep them in
        /// step.
        /// </summary>
        [DataMember]
        public string Thelibrary
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? ThelibraryTime
        {
            get;
            set;
        }

        /// <summary>
        /// Any byte besides 25 and 30 can still be stored, since an enum does not restrict its
        /// values; GetDescription then returns just the number.
        /// </summary>
        [DataMember]
        public ThelibraryStatus Status
        {
            get;
            set;
        }

      

        [DataMember]
        public DelFlags Delflag {
            get;
            set;
        }

        /// <summary>
        /// Branch and parent each come as an ID with a separately set name; nothing here keeps a
        /// name matching its ID.
        /// </summary>
        [DataMember]
        public Guid NetworkID
        {
            get;
            set;
        }

           [DataMember]
        public string NetworkName
        {
            get;
            set;
        }

        [DataMember]
        public Guid ParentID
        {
            get;
            set;
        }
           [DataMember]
        public string ParentName
        { get; set; }

        [DataMember]
        public decimal CareOfCharges
        {
            get;
            set;
        }

        /// <summary>
        /// Weight and size totals are decimal and the package total is int; they are stored as
        /// given, not summed here.
        /// </summary>
        [DataMember]
        public decimal Weightsum
        {
            get;
            set;
        }

        [DataMember]
        public decimal Sizesum
        {
            get;
            set;
        }

        [DataMember]
        public int Amountsum
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a missing fee differs from a zero fee.
        /// </summary>
        [DataMember]
        public decimal? Fee
        {
            get;
            set;
        }
    }
}
