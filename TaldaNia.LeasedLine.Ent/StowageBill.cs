/*
 * Describes a stowage bill: the consignment bill, the route between start and end branches, the
 * included item Guids, state, times, carrier, car and driver details, and four cost amounts with
 * payment times for three of them. Three get-only button properties turn each fee's amount and
 * paid time into a -1, 0 or 1 flag, and PaidFee and UnPaidFee split the three fees by whether
 * their paid time is set. These computed members have no DataMember, so they are not serialized
 * and are worked out again from the serialized costs and times on every read.
 */
using System;

using System.Collections.Generic;



using System.Runtime.Serialization;



namespace TaldaNia.LeasedLine.Ent

{
    [DataContract]

    public class StowageBill : ObjectOwner

    {

        [DataMember]

        public bool Check

        {

            get;

            set;

        }

        [DataMember]

        public Guid ConsignmentBillID

        {

            get;

            set;

        }

        [DataMember]

        public string No

        {

            get;

            set;

        }

        [DataMember]

        public Guid StartBranchID

        {

            get;

            set;

        }

        [DataMember]

        public Guid EndBranchID

        {

            get;

            set;

        }

        [DataMember]

        public IList<Guid> Items

        {

            get;

            set;

        }

        [DataMember]

        public StowageBillStates State

        {

            get;

            set;

        }

        [DataMember]

        public DateTime StartTime

        {

            get;

            set;

        }

        [DataMember]

        public DateTime? ArriveTime

        {

            get;

            set;

        }

        [DataMember]

        public Guid? CarrierID

        {

            get;

            set;

        }

        [DataMember]

        public string ShipperName

        {

            get;

            set;

        }

        [DataMember]

        public Guid CarID

        {

            get;

            set;

        }

        [DataMember]

        public string PlateNumber

        {

            get;

            set;

        }

        [DataMember]

        public string DriverName

        {

            get;

            set;

        }

        [DataMember]

        public string CarPhone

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
        /// TotalCost is stored separately and not used by PaidFee or UnPaidFee, which sum only
        /// DeliveryCost, ReceiptCost and SpotCost.
        /// </summary>
        [DataMember]

        public decimal TotalCost

        {

            get;

            set;

        }

        [DataMember]

        public decimal SpotCost

        {

            get;

            set;

        }

        [DataMember]

        public decimal ReceiptCost

        {

            get;

            set;

        }

        [DataMember]

        public decimal DeliveryCost

        {

            get;

            set;

        }

        /// <summary>
        /// Null means unpaid; the button and fee properties below read only whether these times are
        /// null.
        /// </summary>
        [DataMember]

        public DateTime? SpotCostPaidTime

        {

            get;

            set;

        }

        [DataMember]

        public DateTime? ReceiptCostPaidTime

        {

            get;

            set;

        }

        [DataMember]

        public DateTime? DeliveryCostPaidTime

        {

            get;

            set;

        }

        [DataMember]
        public StowageBillInBoundStates InBoundState
        {

            get;

            set;

        }

        [DataMember]
        public StowageBillOutBoundStates OutBoundState
        {

            get;

            set;

        }

        [DataMember]

        public string StartBranchName

        {

            get;

            set;

        }

        [DataMember]

        public string EndBranchName

        {

            get;

            set;

        }

        [DataMember]

        public string DriverIDCard

        {

            get;

            set;

        }

        [DataMember]

        public string CarType

        {

            get;

            set;

        }

        [DataMember]

        public int GoodsCount

        {

            get;

            set;

        }

        /// <summary>

        /// Items.Count数据统计

        /// </summary>

        [DataMember]

        public int ItemsCount

        {

            // Set independently of Items; nothing in this class recounts it when the list changes,
            // so callers keep the two in step.
            get;

            set;

        }

        /// <summary>

        /// 人工费支付按钮

        /// </summary>

        public int SpotCostPaidTimeButton

        {

            // Returns -1 when SpotCost is zero or negative, whatever the paid time; otherwise 0
            // while SpotCostPaidTime is null and 1 once it is set. Example: SpotCost 120 with no
            // paid time gives 0, then 1 after a time is recorded; SpotCost 0 gives -1.
            get

            {

                if (this.SpotCost > 0)

                {

                    return SpotCostPaidTime == null ? 0 : 1;

                }

                else

                    return -1;

            }

        }

        /// <summary>

        /// 装卸车费支付按钮

        /// </summary>

        public int ReceiptCostPaidTimeButton

        {

            // Same rule as SpotCostPaidTimeButton, applied to ReceiptCost and ReceiptCostPaidTime.
            get

            {

                if (this.ReceiptCost > 0)

                {

                    return ReceiptCostPaidTime == null ? 0 : 1;

                }

                else

                    return -1;

            }

        }

        /// <summary>

        /// 短驳费支付按钮

        /// </summary>

        public int DeliveryCostPaidTimeButton

        {

            // Same rule again, for DeliveryCost and DeliveryCostPaidTime.
            get

            {

                if (this.DeliveryCost > 0)

                {

                    return DeliveryCostPaidTime == null ? 0 : 1;

                }

                else

                    return -1;

            }

        }



        /// <summary>

        /// 已支付总金额(只包括车费)

        /// </summary>

        public decimal PaidFee

        {

            // Adds each fee whose paid time is set, even a zero or negative amount. Example:
            // DeliveryCost 50 paid, ReceiptCost 30 unpaid and SpotCost 20 paid give 70.
            get

            {

                decimal fee = 0;

                if (this.DeliveryCostPaidTime != null)

                {

                    fee += this.DeliveryCost;

                }

                if (this.ReceiptCostPaidTime != null)

                {

                    fee += this.ReceiptCost;

                }

                if (this.SpotCostPaidTime != null)

                {

                    fee += this.SpotCost;

                }

                return fee;

            }

        }



        /// <summary>

        /// 未支付总金额(只包括车费)

        /// </summary>

        public decimal UnPaidFee

        {

            // The mirror of PaidFee: each of the three fees lands in exactly one of the two sums,
            // so PaidFee plus UnPaidFee always equals DeliveryCost + ReceiptCost + SpotCost; the
            // example above gives 30 here.
            get

            {

                decimal fee = 0;

                if (this.DeliveryCostPaidTime == null)

                {

                    fee += this.DeliveryCost;

                }

                if (this.ReceiptCostPaidTime == null)

                {

                    fee += this.ReceiptCost;

                }

                if (this.SpotCostPaidTime == null)

                {

                    fee += this.SpotCost;

                }

                return fee;

            }

        }



    }

}
