/*
 * Builds column layouts for the client's data grids and turns consignment bills into the flat row
 * objects those grids bind to. Each Set method creates a fresh List<GridColumnsStyleModel> through
 * the private Column helper, which defaults to read-only, centred, unformatted and unsortable
 * columns; the order of the Add calls is the display order. The two converters copy bill fields
 * one by one onto view objects and flatten the first two goods into One and Two properties; the
 * receipt converter also computes received and uncollected amounts. Because every call returns a
 * new list, a caller may append to it, as SetConsignmentBillColumnsHaveCar does, without changing
 * any other grid's layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 各列表的显示列设置及数据转换。
    /// 每个列表方法返回一个新的列集合：OldName 是绑定对象的属性名（也就是自动生成的列名），NewName 是表头文字。
    /// 不在集合里的列由 WD_DataGridView 隐藏，但仍然存在，窗体可以继续按名称读取（如 Cells["ID"]）。
    /// 列表不设置 Order，WD_DataGridView 按 Order 稳定排序，所以显示顺序就是加入集合的顺序。
    /// </summary>
    public static class SetDataGridViewColumn
    {
        #region 托运单列表

        /// <summary>
        /// 托运单列表（FrmWaybillList）的显示列，绑定对象为 ConsignmentBillViewObject。
        /// 第 18 到 21 列为托运货物①，第 22 到 25 列为托运货物②（序号列为第 0 列），
        /// 窗体按这两个位置添加跨列表头，所以前面的列数不能改变。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetConsignmentBillColumns()
        {
            // A new list per call, so a form that edits the returned layout never affects another
            // form's grid.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            // State passes MiddleLeft explicitly because Column centres text by default; width 100
            // is in pixels of the grid column.
            list.Add(Column("State", "状态", 100, DataGridViewContentAlignment.MiddleLeft));
            // Date columns use "{0:yyyy-MM-dd}", so the time part is not shown, and they are the
            // only columns in this class built with sortable set to true.
            list.Add(Column("Time", "托运日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            // SN uses all defaults: centred, no format string, not sortable.
            list.Add(Column("SN", "托运单号", 100));
            list.Add(Column("ParentBranchInfoNameStart", "起始网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("BranchInfoNameStart", "起始站", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ParentBranchInfoNameEnd", "目的网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("BranchInfoNameEnd", "目的站", 100, DataGridViewContentAlignment.MiddleLeft));
            // The 【托】 and 【收】 header prefixes keep shipper and receiver columns apart, since the
            // rest of their header text is identical.
            list.Add(Column("ShipperContactCorp", "【托】公司名称", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactName", "【托】联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactTel", "【托】电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactMobile", "【托】手机", 100, DataGridViewContentAlignment.MiddleLeft));
            // ConvertToConsignmentBillView sets ShipperContactAreaName and ShipperContactAddress
            // but not ShipperContactFullAddress, so this column shows whatever the view object
            // itself exposes under that property.
            list.Add(Column("ShipperContactFullAddress", "【托】地址", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactCorp", "【收】公司名称", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactName", "【收】联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactTel", "【收】电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactMobile", "【收】手机", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactFullAddress", "【收】地址", 150, DataGridViewContentAlignment.MiddleLeft));
            //托运货物①（第 18 到 21 列）
            list.Add(Column("NameOne", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            // Counting the sequence column as 0, NameOne sits at 18; adding a column anywhere
            // above would move the goods to 19 to 22 and the spanning header would cover the wrong
            // columns.
            list.Add(Column("AmountOne", "件数", 50, DataGridViewContentAlignment.MiddleRight));
            // "{0:N0}" rounds to a whole number with group separators, e.g. 1234.6 shows as 1,235;
            // the bound value keeps its decimals.
            list.Add(Column("WeightOne", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // "{0:N1}" keeps one decimal place, e.g. 12.34 shows as 12.3.
            list.Add(Column("SizeOne", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            //托运货物②（第 22 到 25 列）
            list.Add(Column("NameTwo", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            // The second goods columns stay at the view object's defaults when the bill has fewer
            // than two goods, because the converter never assigns them.
            list.Add(Column("AmountTwo", "件数", 50, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("WeightTwo", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SizeTwo", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            //费用
            list.Add(Column("FinanceTotal", "应收合计", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceivedTotal", "已收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("NotReceivedTotal", "未收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("CareOfCharges", "代收货款", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // The kickback totals in this and the next two columns are likewise not set by the
            // converter in this class.
            list.Add(Column("KickFeeTotal", "应付回扣", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("KickPaidFee", "已付", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("KickUnPaidFee", "未付", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryRemark", "送货说明", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Remark", "备注", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("RealName", "开单人", 80, DataGridViewContentAlignment.MiddleLeft));
            // The list ends at RealName; anything appended later, like the car column, comes after
            // the fixed goods positions.
            return list;
        }

        /// <summary>
        /// 托运单列表带配载车辆信息的显示列：与 SetConsignmentBillColumns 相同，最后加上配载车辆列。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetConsignmentBillColumnsHaveCar()
        {
            // Starts from a freshly built base layout, so appending here leaves other callers of
            // SetConsignmentBillColumns unchanged, and the goods columns keep their positions
            // because the car column goes last.
            List<GridColumnsStyleModel> list = SetConsignmentBillColumns();
            // stowBillCarInfo is the property the converter copies from the bill, so this column
            // only has data for rows produced by ConvertToConsignmentBillView.
            list.Add(Column("stowBillCarInfo", "配载车辆", 150, DataGridViewContentAlignment.MiddleLeft));
            return list;
        }

        /// <summary>
        /// 把托运单转换为列表显示用的 ConsignmentBillViewObject。
        /// 货物只取前两条：第一条没有货物名时，有名称的第二条放在货物①（与录单界面相同）。
        /// </summary>
        /// <param name="listConsignmentBill4D">托运单集合，为 null 时返回空集合</param>
        /// <returns></returns>
        public static List<ConsignmentBillViewObject> ConvertToConsignmentBillView(this IList<ConsignmentBill4D> listConsignmentBill4D)
        {
            // The method always returns a list and never null, so callers can bind the result
            // directly.
            List<ConsignmentBillViewObject> list = new List<ConsignmentBillViewObject>();
            // A null input gives an empty list rather than an exception.
            if (listConsignmentBill4D == null)
            {
                return list;
            }
            foreach (ConsignmentBill4D bill in listConsignmentBill4D)
            {
                // Null entries are skipped, so the output can be shorter than the input and an
                // output index need not match the input index.
                if (bill == null)
                {
                    continue;
                }
                // One new view object per bill; fields are copied one by one, so a property added
                // to ConsignmentBill4D does not show in the grid until it is copied here too.
                ConsignmentBillViewObject view = new ConsignmentBillViewObject();
                view.ID = bill.ID;
                view.UserID = bill.UserID;
                view.CorporationID = bill.CorporationID;
                view.UserName = bill.UserName;
                view.RealName = bill.RealName;
                view.AddTime = bill.AddTime;
                view.DelFlag = bill.DelFlag;

                view.State = bill.State;
                view.SN = bill.SN;
                view.CorpSN = bill.CorpSN;
                view.Time = bill.Time;
                view.Urgent = bill.Urgent;
                view.Stowaged = bill.Stowaged;
                view.StoreState = bill.StoreState;
                view.VisitingService = bill.VisitingService;
                view.Verifier = bill.Verifier;
                view.ConfirmTime = bill.ConfirmTime;
                view.ComleteTime = bill.ComleteTime;
                view.Remark = bill.Remark;
                view.DeliveryRemark = bill.DeliveryRemark;
                view.EndBranchRemark = bill.EndBranchRemark;
                view.DeliveryFeeRemark = bill.DeliveryFeeRemark;
                view.ReceiptMailCount = bill.ReceiptMailCount;
                view.ReceiptCount = bill.ReceiptCount;
                view.ChargeOffAmount = bill.ChargeOffAmount;
                view.ChargeOffs = bill.ChargeOffs;

                //托运方、收货方
                view.Shipper = bill.Shipper;
                view.Receiver = bill.Receiver;
                // With no shipper or receiver object, the contact ID becomes Guid.Empty, so later
                // code can test the ID without checking Shipper or Receiver for null; the text
                // fields below are still copied from the bill's own properties.
                view.ShipperContactID = bill.Shipper != null ? bill.Shipper.ID : Guid.Empty;
                view.ReceiverContactID = bill.Receiver != null ? bill.Receiver.ID : Guid.Empty;
                view.ShipperContactCorp = bill.ShipperContactCorp;
                view.ShipperContactName = bill.ShipperContactName;
                view.ShipperContactTel = bill.ShipperContactTel;
                view.ShipperContactMobile = bill.ShipperContactMobile;
                view.ShipperContactArea = bill.ShipperContactArea;
                view.ShipperContactAreaName = bill.ShipperContactAreaName;
                view.ShipperContactAddress = bill.ShipperContactAddress;
                view.ReceiverContactCorp = bill.ReceiverContactCorp;
                view.ReceiverContactName = bill.ReceiverContactName;
                view.ReceiverContactTel = bill.ReceiverContactTel;
                view.ReceiverContactMobile = bill.ReceiverContactMobile;
                view.ReceiverContactArea = bill.ReceiverContactArea;
                view.ReceiverContactAreaName = bill.ReceiverContactAreaName;
                view.ReceiverContactAddress = bill.ReceiverContactAddress;

                //网点
                view.BranchInfoIDStart = bill.BranchInfoIDStart ?? Guid.Empty;
                view.BranchInfoNameStart = bill.BranchInfoNameStart;
                view.BranchInfoIDEnd = bill.BranchInfoIDEnd ?? Guid.Empty;
                view.BranchInfoNameEnd = bill.BranchInfoNameEnd;
                // Parent branch IDs are copied as they are, without the Guid.Empty fallback
                // applied to the branch IDs above.
                view.ParentBranchInfoIDStart = bill.ParentBranchInfoIDStart;
                view.ParentBranchInfoNameStart = bill.ParentBranchInfoNameStart;
                view.ParentBranchInfoIDEnd = bill.ParentBranchInfoIDEnd;
                view.ParentBranchInfoNameEnd = bill.ParentBranchInfoNameEnd;
                view.BranchInfoID = bill.BranchInfoID ?? Guid.Empty;
                view.BranchInfoName = bill.BranchInfoName;
                view.parentBranchInfoID = bill.parentBranchInfoID;
                view.parentBranchInfoName = bill.parentBranchInfoName;
                view.LastArriveStowageBranchID = bill.LastArriveStowageBranchID;
                view.StartAndMiddleBranchID = bill.StartAndMiddleBranchID;
                view.ViaBranchID = bill.ViaBranchID;
                view.Carrier = bill.Carrier;
                view.IsSell = bill.IsSell;
                view.StratBranchRemark = bill.StratBranchRemark;
                view.UploadTo = bill.UploadTo;
                view.DownLoadFrom = bill.DownLoadFrom;
                // Copying stowBillCarInfo here is what feeds the extra column in
                // SetConsignmentBillColumnsHaveCar.
                view.stowBillCarInfo = bill.stowBillCarInfo;

                //费用
                view.TransportCharges = bill.TransportCharges;
                view.PickUpCharges = bill.PickUpCharges;
                view.DeliveryCharges = bill.DeliveryCharges;
                view.InsuranceExpenses = bill.InsuranceExpenses;
                view.AdvanceCharges = bill.AdvanceCharges;
                view.AdvanceChargesChareOff = bill.AdvanceChargesChareOff;
                view.CashPayment = bill.CashPayment;
                view.CashPaymentChargeOff = bill.CashPaymentChargeOff;
                view.ReceiptPayment = bill.ReceiptPayment;
                view.ReceiptPaymentChargeOff = bill.ReceiptPaymentChargeOff;
                view.DeliveryPayment = bill.DeliveryPayment;
                view.DeliveryPaymentChargeOff = bill.DeliveryPaymentChargeOff;
                view.DeliveryPaymentCOBI = bill.DeliveryPaymentCOBI;
                view.DeliveryPaymentName = bill.DeliveryPaymentName;
                view.MonthlyPayment = bill.MonthlyPayment;
                view.MonthlyPaymentChargeOff = bill.MonthlyPaymentChargeOff;
                view.KickbackCashPayment = bill.KickbackCashPayment;
                view.KickbackCashPaymentChargeOff = bill.KickbackCashPaymentChargeOff;
                view.KickbackReceiptPayment = bill.KickbackReceiptPayment;
                view.KickbackReceiptPaymentChargeOff = bill.KickbackReceiptPaymentChargeOff;
                view.CareOfCharges = bill.CareOfCharges;
                view.CareOfChargesInCOBI = bill.CareOfChargesInCOBI;
                view.CareOfChargesInName = bill.CareOfChargesInName;
                view.CareOfChargesInChargeOff = bill.CareOfChargesInChargeOff;
                view.CareOfChargesOutChargeOff = bill.CareOfChargesOutChargeOff;
                view.DeliveryFee = bill.DeliveryFee;
                view.DeliveryFeeChargeOff = bill.DeliveryFeeChargeOff;
                view.CashOutDeliveryFee = bill.CashOutDeliveryFee;
                view.CashOutDeliveryFeeChargeOff = bill.CashOutDeliveryFeeChargeOff;
                view.DeliveryReceiptFee = bill.DeliveryReceiptFee;
                view.DeliveryReceiptChargeOff = bill.DeliveryReceiptChargeOff;

                //回单、运单寄送
                view.TransportReTime = bill.TransportReTime;
                view.TransportTakeTime = bill.TransportTakeTime;
                view.ReceiptMailReTime = bill.ReceiptMailReTime;
                view.ReceiptMailTakeTime = bill.ReceiptMailTakeTime;

                //货物
                if (bill.Goods != null && bill.Goods.Count > 0)
                {
                    // Picks which of the first two goods is shown first. Goods named "" and
                    // "Steel": first = 1, so Steel goes to goods one and the unnamed item to goods
                    // two. A single unnamed item: count is 1, so first = 0. "Coal", "Wood",
                    // "Sand": first = 0 and the third item is never shown. Two unnamed items:
                    // first = 1, since the second item's name is not checked.
                    int first = (string.IsNullOrEmpty(bill.Goods[0].Name) && bill.Goods.Count > 1) ? 1 : 0;
                    var goodOne = bill.Goods[first];
                    // 1 - first selects whichever of the first two items was not chosen, so the
                    // two columns never show the same item.
                    var goodTwo = bill.Goods.Count > 1 ? bill.Goods[1 - first] : null;
                    // A null goods entry leaves its side of the view at its defaults instead of
                    // copying from it.
                    if (goodOne != null)
                    {
                        // Goods IDs are copied here; the receipt converter does not copy them.
                        view.IDOne = goodOne.ID;
                        view.NameOne = goodOne.Name;
                        view.UnitTypeOne = goodOne.UnitType;
                        view.WeightOne = goodOne.Weight;
                        view.SizeOne = goodOne.Size;
                        view.AmountOne = goodOne.Amount;
                        view.InsuranceAmountOne = goodOne.InsuranceAmount;
                    }
                    if (goodTwo != null)
                    {
                        view.IDTwo = goodTwo.ID;
                        view.NameTwo = goodTwo.Name;
                        view.UnitTypeTwo = goodTwo.UnitType;
                        view.WeightTwo = goodTwo.Weight;
                        view.SizeTwo = goodTwo.Size;
                        view.AmountTwo = goodTwo.Amount;
                        view.InsuranceAmountTwo = goodTwo.InsuranceAmount;
                    }
                }
                // Bills are added in input order, so the grid shows them in the order the caller
                // supplied.
                list.Add(view);
            }
            return list;
        }

        #endregion

        #region 托运方历史运单

        /// <summary>
        /// 托运方历史运单、托运方公司未付明细（FrmShipperhistorySelect）的显示列，绑定对象为 ConsignmentBill。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetShipperConsinHistoryColums()
        {
            // The grid binds ConsignmentBill directly, so ReceivableTotal and the fees come from
            // the bill's own properties and no converter runs; it has no goods columns, so no
            // position rule applies.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("State", "状态", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Time", "托运日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("SN", "托运单号", 100));
            list.Add(Column("BranchInfoNameStart", "起始网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ParentBranchInfoNameEnd", "目的网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("BranchInfoNameEnd", "目的站", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactCorp", "【托】公司名称", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactName", "【托】联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactCorp", "【收】公司名称", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactName", "【收】联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactTel", "【收】电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactFullAddress", "【收】地址", 150, DataGridViewContentAlignment.MiddleLeft));
            // The five fee columns, then the total, then the four payment methods, each shown
            // rounded to whole units.
            list.Add(Column("TransportCharges", "运费", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("PickUpCharges", "提货费", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryCharges", "送货费", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("InsuranceExpenses", "保险费", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("AdvanceCharges", "代垫费", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceivableTotal", "应收合计", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("CashPayment", "现付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceiptPayment", "回单付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryPayment", "到付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("MonthlyPayment", "月结", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("CareOfCharges", "代收货款", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("Remark", "备注", 120, DataGridViewContentAlignment.MiddleLeft));
            return list;
        }

        /// <summary>
        /// 托运方、收货方查询文本框下拉列表的显示列，绑定对象为 ClientInfo。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetShipperOrReceiver_TextBox()
        {
            // Only company name and contact person are shown in the dropdown; every other
            // ClientInfo property is hidden but still readable by name.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("Name", "公司名称", 160, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("LinkMan", "联系人", 100, DataGridViewContentAlignment.MiddleLeft));
            return list;
        }

        #endregion

        #region 配载单

        /// <summary>
        /// 配载单列表（FrmStowageManage）的显示列，绑定对象为 StowageBill。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetStowageBillListColumns()
        {
            // The only differences from SetStowageBillListColumnsCheck are the Check column at the
            // front and OutBoundState in place of InBoundState; other changes usually belong in
            // both methods.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("StartBranchName", "起运网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("EndBranchName", "到达网点", 100, DataGridViewContentAlignment.MiddleLeft));
            // State keeps the default centred alignment, unlike the left-aligned text columns
            // around it.
            list.Add(Column("State", "状态", 80));
            list.Add(Column("StartTime", "配载日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("ArriveTime", "到站日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("No", "运输合同号", 100));
            list.Add(Column("PlateNumber", "车牌号", 90));
            list.Add(Column("DriverName", "驾驶员", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("CarPhone", "随车电话", 100));
            // Count columns such as ItemsCount and GoodsCount are right-aligned but have no format
            // string, so they show the raw value.
            list.Add(Column("ItemsCount", "票数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("GoodsCount", "件数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("TotalCost", "应付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SpotCost", "现付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceiptCost", "回付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryCost", "到付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // OutBoundState here matches InBoundState in the check list at the same place after
            // the cost columns.
            list.Add(Column("OutBoundState", "出库状态", 80));
            list.Add(Column("Remark", "备注", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("UserName", "登记人", 80, DataGridViewContentAlignment.MiddleLeft));
            // AddTime is shown as a date only and is sortable, like the other date columns.
            list.Add(Column("AddTime", "登记日期", 100, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            return list;
        }

        /// <summary>
        /// 带选择框的配载单列表（FrmStowageIncept、FrmStowageEnterBound）的显示列，绑定对象为 StowageBill。
        /// 第一列为可编辑的 Check 列，窗体把它设为表头全选框并按 Cells["Check"] 读取选中的配载单。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetStowageBillListColumnsCheck()
        {
            // Separate list built from scratch rather than from SetStowageBillListColumns, so the
            // two layouts must be kept in step by hand.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            // Check goes first so that it becomes the grid's first visible column, where the form
            // puts its select-all header box.
            GridColumnsStyleModel check = Column("Check", "全选", 60);
            // Column always creates read-only columns; this override makes Check the only editable
            // column in this class, which the checkbox needs to be ticked.
            check.ReadOnly = false;
            list.Add(check);
            list.Add(Column("StartBranchName", "起运网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("EndBranchName", "到达网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("State", "状态", 80));
            list.Add(Column("StartTime", "配载日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("ArriveTime", "到站日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("No", "运输合同号", 100));
            list.Add(Column("PlateNumber", "车牌号", 90));
            list.Add(Column("DriverName", "驾驶员", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("CarPhone", "随车电话", 100));
            list.Add(Column("ItemsCount", "票数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("GoodsCount", "件数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("TotalCost", "应付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SpotCost", "现付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceiptCost", "回付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryCost", "到付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // InBoundState replaces the OutBoundState column of the plain stowage list.
            list.Add(Column("InBoundState", "入库状态", 80));
            list.Add(Column("Remark", "备注", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("UserName", "登记人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("AddTime", "登记日期", 100, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            return list;
        }

        /// <summary>
        /// 配载汇总（FrmStowageCollect）的显示列，绑定对象为 StowageBillStatistics。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetStowageCollectBillColumns()
        {
            // StowageBillStatistics rows are summaries, so there is no Check column or per-bill
            // column such as No or DriverName.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("AddTime", "配载日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("StartBranchName", "起运网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("EndBranchName", "到达网点", 100, DataGridViewContentAlignment.MiddleLeft));
            // ItemCount is a whole count, right-aligned without a format string.
            list.Add(Column("ItemCount", "总票数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("TotalCharge", "应收款合计", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("CollectedCharge", "已收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("UnCollectedCharge", "未收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryCharge", "货到付款", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("TotalKickback", "应付回扣", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("PaidKickback", "已付回扣", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("UnPaidKickback", "未付回扣", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // CarInfo is a single left-aligned text column, 120 wide.
            list.Add(Column("CarInfo", "车牌号", 120, DataGridViewContentAlignment.MiddleLeft));
            // Costs show rounded to whole units, like every money column in this class.
            list.Add(Column("TotalCost", "应付车费", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SpotCost", "现付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceiptCost", "回付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("DeliveryCost", "到站付", 70, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            return list;
        }

        #endregion

        #region 回单

        /// <summary>
        /// 回单列表（FrmBackReceipt 的 dgvReceipt）的显示列，绑定对象为 ConsignmentBillViewObject。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetBackReceiptColumns()
        {
            // The goods columns here run name, weight, volume, quantity, unlike the name,
            // quantity, weight, volume order of the consignment list, so the positions 18 to 25
            // from that list do not apply here.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("ParentBranchInfoNameStart", "起始网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ParentBranchInfoNameEnd", "目的网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Time", "托运日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("SN", "运单号码", 100));
            list.Add(Column("ShipperContactCorp", "托运方", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactName", "联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            // Receipt and note counts are right-aligned and shown unformatted.
            list.Add(Column("ReceiptMailCount", "回单数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("ReceiptCount", "收条数", 60, DataGridViewContentAlignment.MiddleRight));
            // These four date columns follow the receipt on its way back; all show the date only
            // and are sortable, and the converter copies them from the bill's TransportReTime,
            // TransportTakeTime, ReceiptMailReTime and ReceiptMailTakeTime.
            list.Add(Column("TransportReTime", "目的网点到站日期", 110, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("TransportTakeTime", "目的网点返回日期", 110, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("ReceiptMailReTime", "起始网点收到日期", 110, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("ReceiptMailTakeTime", "客户取走日期", 100, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            // NameOne and NameTwo rely on the same first-two-goods rule as the consignment
            // converter.
            list.Add(Column("NameOne", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("WeightOne", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SizeOne", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            list.Add(Column("AmountOne", "数量", 50, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("NameTwo", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("WeightTwo", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SizeTwo", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            list.Add(Column("AmountTwo", "数量", 50, DataGridViewContentAlignment.MiddleRight));
            // Shipper contact details come after the goods here, not before them as in the
            // consignment list.
            list.Add(Column("ShipperContactTel", "托运方电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactMobile", "托运方手机", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactFullAddress", "托运方地址", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactCorp", "收货方", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactName", "收货方联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactTel", "收货方电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactMobile", "收货方手机", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiverContactFullAddress", "收货方地址", 150, DataGridViewContentAlignment.MiddleLeft));
            return list;
        }

        /// <summary>
        /// 未收款回单（FrmBackReceipt 的 dgvNoPaymentReceipt）的显示列，绑定对象为 Eitity.ReceiptBillViewObject。
        /// 窗体按 Cells["UncollectedTotal"] 合计未收金额。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetUnCollectedReceipts()
        {
            // Rows come from ReceiptBillViewObject, so the three money columns below show the
            // totals that method computes.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("ParentBranchInfoNameStart", "起始网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ParentBranchInfoNameEnd", "目的网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Time", "托运日期", 90, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            list.Add(Column("SN", "运单号码", 100));
            list.Add(Column("ShipperContactCorp", "托运方", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactName", "联系人", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactTel", "托运方电话", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ShipperContactMobile", "托运方手机", 100, DataGridViewContentAlignment.MiddleLeft));
            // The converter sets ShipperContactAreaName and ShipperContactAddress but not
            // ShipperContactAddressAreaName, so this column shows what the view object exposes
            // under that name.
            list.Add(Column("ShipperContactAddressAreaName", "托运方地址", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("ReceiptMailCount", "回单数", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("ReceiptCount", "收条数", 60, DataGridViewContentAlignment.MiddleRight));
            // Shows ReceivableTotal copied from the bill; the columns after it show the received
            // and uncollected amounts the converter works out.
            list.Add(Column("ReceivableTotal", "费用合计", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("ReceiveTotal", "已收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // UncollectedTotal is the column the form totals by name, so renaming the property or
            // this OldName would break that sum.
            list.Add(Column("UncollectedTotal", "未收", 80, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("NameOne", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("WeightOne", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SizeOne", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            list.Add(Column("AmountOne", "数量", 50, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("NameTwo", "货物名", 80, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("WeightTwo", "重量", 60, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            list.Add(Column("SizeTwo", "体积", 60, DataGridViewContentAlignment.MiddleRight, "{0:N1}"));
            list.Add(Column("AmountTwo", "数量", 50, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("ReceiverContactCorp", "收货方", 120, DataGridViewContentAlignment.MiddleLeft));
            // ReceiverContactAddressAreaName, like the shipper address column above, is not
            // assigned directly by the converter.
            list.Add(Column("ReceiverContactAddressAreaName", "收货方地址", 150, DataGridViewContentAlignment.MiddleLeft));
            // The last column is the date the start branch received the receipt, date only and
            // sortable.
            list.Add(Column("ReceiptMailReTime", "起始网点收到日期", 110, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            return list;
        }

        /// <summary>
        /// 未收款回单汇总（FrmBackReceipt 的 dgvSummarizing）的显示列，绑定对象为 UnCollectedReceipt。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetUnCollectedReceipt()
        {
            // Summary rows are UnCollectedReceipt objects, built elsewhere; this method only sets
            // their columns.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            list.Add(Column("ParentBranchInfoNameStart", "起始网点", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Shipper", "托运方", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Contacter", "联系人", 100, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("Amount", "回单数", 70, DataGridViewContentAlignment.MiddleRight));
            // UnCollectedMoney is shown rounded to whole units.
            list.Add(Column("UnCollectedMoney", "未收款合计", 100, DataGridViewContentAlignment.MiddleRight, "{0:N0}"));
            // StartDate is the only sortable column in this layout.
            list.Add(Column("StartDate", "最早托运日期", 100, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd}", true));
            return list;
        }

        /// <summary>
        /// 把托运单转换为未收款回单列表用的 ReceiptBillViewObject。
        /// 费用合计为运费、提货费、送货费、保险费、代垫费之和；已收为已核销（核销日期不为空）的现付、回单付、到付、月结之和；
        /// 未收为两者之差。货物取法与 ConvertToConsignmentBillView 相同。
        /// </summary>
        /// <param name="listConsignmentBill4D">托运单集合，为 null 时返回空集合</param>
        /// <returns></returns>
        public static List<Eitity.ReceiptBillViewObject> ReceiptBillViewObject(IList<ConsignmentBill4D> listConsignmentBill4D)
        {
            // Unlike ConvertToConsignmentBillView this is not an extension method and must be
            // called as a static method; it also always returns a list, never null.
            List<Eitity.ReceiptBillViewObject> list = new List<Eitity.ReceiptBillViewObject>();
            if (listConsignmentBill4D == null)
            {
                return list;
            }
            foreach (ConsignmentBill4D bill in listConsignmentBill4D)
            {
                // Null bills are skipped, so the output can have fewer rows than the input.
                if (bill == null)
                {
                    continue;
                }
                Eitity.ReceiptBillViewObject view = new Eitity.ReceiptBillViewObject();
                view.ID = bill.ID;
                view.UserID = bill.UserID;
                view.CorporationID = bill.CorporationID;
                view.UserName = bill.UserName;
                view.RealName = bill.RealName;
                view.AddTime = bill.AddTime;
                view.DelFlag = bill.DelFlag;

                view.State = bill.State;
                view.StoreState = bill.StoreState;
                view.SN = bill.SN;
                view.CorpSN = bill.CorpSN;
                view.Time = bill.Time;
                // A missing ConfirmTime becomes DateTime.MinValue here, while the consignment
                // converter copies it as it is.
                view.ConfirmTime = bill.ConfirmTime ?? DateTime.MinValue;
                view.ComleteTime = bill.ComleteTime;
                view.DeliveryRemark = bill.DeliveryRemark;
                view.ReceiptMailCount = bill.ReceiptMailCount;
                view.ReceiptCount = bill.ReceiptCount;
                view.ChargeOffAmount = bill.ChargeOffAmount;
                view.ChargeOffs = bill.ChargeOffs;

                //网点
                view.BranchInfoID = bill.BranchInfoID ?? Guid.Empty;
                view.BranchInfoName = bill.BranchInfoName;
                view.BranchInfoIDStart = bill.BranchInfoIDStart ?? Guid.Empty;
                view.BranchInfoNameStart = bill.BranchInfoNameStart;
                view.BranchInfoIDEnd = bill.BranchInfoIDEnd ?? Guid.Empty;
                view.BranchInfoNameEnd = bill.BranchInfoNameEnd;
                view.ParentBranchInfoIDStart = bill.ParentBranchInfoIDStart;
                view.ParentBranchInfoNameStart = bill.ParentBranchInfoNameStart;
                view.ParentBranchInfoIDEnd = bill.ParentBranchInfoIDEnd;
                view.ParentBranchInfoNameEnd = bill.ParentBranchInfoNameEnd;

                //托运方、收货方
                view.Shipper = bill.Shipper;
                view.Receiver = bill.Receiver;
                view.ShipperContactCorp = bill.ShipperContactCorp;
                view.ShipperContactName = bill.ShipperContactName;
                view.ShipperContactTel = bill.ShipperContactTel;
                view.ShipperContactMobile = bill.ShipperContactMobile;
                view.ShipperContactAreaName = bill.ShipperContactAreaName;
                view.ShipperContactAddress = bill.ShipperContactAddress;
                view.ReceiverContactCorp = bill.ReceiverContactCorp;
                view.ReceiverContactName = bill.ReceiverContactName;
                view.ReceiverContactTel = bill.ReceiverContactTel;
                view.ReceiverContactMobile = bill.ReceiverContactMobile;
                view.ReceiverContactAreaName = bill.ReceiverContactAreaName;
                view.ReceiverContactAddress = bill.ReceiverContactAddress;

                //回单、运单寄送
                view.ReceiptMailReTime = bill.ReceiptMailReTime;
                view.ReceiptMailTakeTime = bill.ReceiptMailTakeTime;
                view.TransportReTime = bill.TransportReTime;
                view.TransportTakeTime = bill.TransportTakeTime;

                //费用
                view.TransportCharges = bill.TransportCharges;
                view.PickUpCharges = bill.PickUpCharges;
                view.DeliveryCharges = bill.DeliveryCharges;
                view.InsuranceExpenses = bill.InsuranceExpenses;
                view.AdvanceCharges = bill.AdvanceCharges;
                view.CareOfCharges = bill.CareOfCharges;
                view.CashPayment = bill.CashPayment;
                view.CashPaymentChargeOff = bill.CashPaymentChargeOff;
                view.ReceiptPayment = bill.ReceiptPayment;
                view.ReceiptPaymentChargeOff = bill.ReceiptPaymentChargeOff;
                view.DeliveryPayment = bill.DeliveryPayment;
                view.DeliveryPaymentChargeOff = bill.DeliveryPaymentChargeOff;
                view.DeliveryPaymentCOBI = bill.DeliveryPaymentCOBI;
                view.MonthlyPayment = bill.MonthlyPayment;
                view.MonthlyPaymentChargeOff = bill.MonthlyPaymentChargeOff;
                view.KickbackCashPayment = bill.KickbackCashPayment;
                view.KickbackCashPaymentChargeOff = bill.KickbackCashPaymentChargeOff;
                view.KickbackReceiptPayment = bill.KickbackReceiptPayment;
                view.KickbackReceiptPaymentChargeOff = bill.KickbackReceiptPaymentChargeOff;

                // Only payment types with a non-null charge-off marker count as received. Example:
                // CashPayment 100 charged off, ReceiptPayment 50 not charged off, DeliveryPayment
                // 30 charged off, MonthlyPayment 0 gives received = 130. Kickback and
                // cash-on-delivery amounts are never added.
                decimal received = 0.0m;
                if (bill.CashPaymentChargeOff != null)
                {
                    received += bill.CashPayment;
                }
                if (bill.ReceiptPaymentChargeOff != null)
                {
                    received += bill.ReceiptPayment;
                }
                if (bill.DeliveryPaymentChargeOff != null)
                {
                    received += bill.DeliveryPayment;
                }
                if (bill.MonthlyPaymentChargeOff != null)
                {
                    received += bill.MonthlyPayment;
                }
                // The receivable total is taken from the bill's own ReceivableTotal; this method
                // does not add up the fees itself.
                view.ReceivableTotal = bill.ReceivableTotal;
                view.ReceiveTotal = received;
                // Uses the view's ReceivableTotal, so it must be assigned first. Example:
                // receivable 200 and received 130 give 70; receivable 100 and received 130 give
                // -30, as the result is not clamped at zero.
                view.UncollectedTotal = view.ReceivableTotal - received;

                //货物
                if (bill.Goods != null && bill.Goods.Count > 0)
                {
                    // Same first-two-goods choice as in ConvertToConsignmentBillView, e.g. an
                    // unnamed first item followed by another puts the second item in goods one.
                    int first = (string.IsNullOrEmpty(bill.Goods[0].Name) && bill.Goods.Count > 1) ? 1 : 0;
                    var goodOne = bill.Goods[first];
                    var goodTwo = bill.Goods.Count > 1 ? bill.Goods[1 - first] : null;
                    if (goodOne != null)
                    {
                        // Goods IDs are not copied here, only names and amounts, so IDOne and
                        // IDTwo are never set on these rows.
                        view.NameOne = goodOne.Name;
                        view.UnitTypeOne = goodOne.UnitType;
                        view.WeightOne = goodOne.Weight;
                        view.SizeOne = goodOne.Size;
                        view.AmountOne = goodOne.Amount;
                        view.InsuranceAmountOne = goodOne.InsuranceAmount;
                    }
                    if (goodTwo != null)
                    {
                        view.NameTwo = goodTwo.Name;
                        view.UnitTypeTwo = goodTwo.UnitType;
                        view.WeightTwo = goodTwo.Weight;
                        view.SizeTwo = goodTwo.Size;
                        view.AmountTwo = goodTwo.Amount;
                        view.InsuranceAmountTwo = goodTwo.InsuranceAmount;
                    }
                }
                // Rows keep the input order.
                list.Add(view);
            }
            return list;
        }

        #endregion

        #region 交换接收队列

        /// <summary>
        /// 接受队列（FrmReceiveListManage）的显示列，绑定对象为 gz_FlowRateLog。
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetReceiveFromCenterColumns()
        {
            // Rows are gz_FlowRateLog objects, whose property names start with a lower-case
            // letter; OldName uses them spelled the same way.
            List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
            // The receive time shows seconds, "{0:yyyy-MM-dd HH:mm:ss}", unlike the date-only
            // columns elsewhere, and is sortable.
            list.Add(Column("addtime", "接收时间", 140, DataGridViewContentAlignment.MiddleCenter, "{0:yyyy-MM-dd HH:mm:ss}", true));
            list.Add(Column("actionName", "类型", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("relevanceCode", "发送方代码", 120, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("relevanceName", "发送方名称", 150, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("nCount", "数量", 60, DataGridViewContentAlignment.MiddleRight));
            list.Add(Column("state", "状态", 70));
            // The failure reason column is the widest here at 200.
            list.Add(Column("failureReason", "失败原因", 200, DataGridViewContentAlignment.MiddleLeft));
            list.Add(Column("bz", "备注", 150, DataGridViewContentAlignment.MiddleLeft));
            return list;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 生成一个只读的列设置。
        /// </summary>
        /// <param name="oldName">绑定对象的属性名</param>
        /// <param name="newName">表头文字</param>
        /// <param name="width">列宽</param>
        /// <param name="alignment">单元格对齐方式</param>
        /// <param name="formatString">格式化字符串</param>
        /// <param name="sortable">是否可以排序</param>
        /// <returns></returns>
        private static GridColumnsStyleModel Column(string oldName, string newName, int width,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleCenter,
            string formatString = null, bool sortable = false)
        {
            // Every column starts read-only; a caller that needs an editable one changes ReadOnly
            // on the returned object, as the Check column does. A null FormatString leaves values
            // unformatted, and sortable is stored as-is in SortMode for the grid to apply.
            return new GridColumnsStyleModel()
            {
                OldName = oldName,
                NewName = newName,
                Width = width,
                ReadOnly = true,
                SortMode = sortable,
                CellTextAlignment = alignment,
                FormatString = formatString
            };
        }

        #endregion
    }
}
