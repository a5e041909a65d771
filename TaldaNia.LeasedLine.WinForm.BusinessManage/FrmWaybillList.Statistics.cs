/*
 * Computes summary figures for a list of consignment bills and writes them as text into two sets
 * of labels on the waybill list form. StatisticalData first drops bills flagged as removed. It
 * fills the "Cur" labels from every remaining bill, then fills the "Statis" labels from only those
 * bills whose State is ConsignmentBillStates.在途中, running the same calculations again on that
 * subset. Each set shows a bill count, goods weight, size and amount, total freight, received and
 * outstanding freight, care-of charges, and kickback totals. The method returns nothing and ends
 * quietly on any exception.
 */
#region NetBase 命名空间

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;

#endregion

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmWaybillList : FormBase
    {
        #region 统计数据

        /// <summary>
        /// Filtering builds a new list and assigns it to the parameter, so the caller's list is
        /// left as it was. The method sets label Text directly, so it has to run on the thread that
        /// owns the form.
        /// </summary>
        private void StatisticalData(List<ConsignmentBill4D> boundList)
        {
            // The catch below has an empty body. Any exception, including the
            // ArgumentNullException that Where throws for a null list, ends the method with the
            // labels written so far keeping their new values and the rest keeping their old ones.
            try
            {
                //过滤掉删除的运单
                boundList = boundList.Where(g => g.DelFlag != DelFlags.Removed).ToList();
                // ToList never yields null, so this branch runs when the input was empty or every
                // bill was removed. It zeroes both label sets, and size shows "0.0" to match the
                // F1 format used below.
                if (boundList == null || boundList.Count <= 0)
                {
                    lblcurCount.Text = "0";
                    lblCursumWeight.Text = "0";
                    lblcursumSize.Text = "0.0";
                    lblCursumAmount.Text = "0";
                    lblCurCareOfCharges.Text = "0";
                    lblCurAccounts.Text = "0";
                    lblCurReceived.Text = "0";
                    lblCurNotReceived.Text = "0";
                    lblCurCopeKickback.Text = "0";
                    lblCurNopaidKickback.Text = "0";

                    lblStatisListCount.Text = "0";
                    lblStatissumWeight.Text = "0";
                    lblStatissumSize.Text = "0.0";
                    lblStatissumAmount.Text = "0";
                    lblStatisAccounts.Text = "0";
                    lblStatisReceived.Text = "0";
                    lblStatisNotReceived.Text = "0";
                    lblStatisCopeKickback.Text = "0";
                    lblStatisCareOfCharges.Text = "0";
                    lblStatisNopaidKickback.Text = "0";

                    return;
                }

                #region 本次查询统计

                var cnt = boundList.Count;
                lblcurCount.Text = cnt.ToString();

                decimal sumWeight = 0;
                decimal sumSize = 0;
                decimal sumAmout = 0;

                // Goods totals are summed per bill and then added to the running totals; a bill
                // with null Goods adds nothing. For example, one bill with goods weights 10 and
                // 5.5 plus another with 3 gives a weight of 18.5.
                foreach (ConsignmentBill4D w in boundList)
                {
                    if (w.Goods != null)
                    {
                        sumWeight += w.Goods.Sum(s => s.Weight);
                        sumSize += w.Goods.Sum(s => s.Size);
                        sumAmout += w.Goods.Sum(s => s.Amount);
                    }
                }

                // N0 rounds to a whole number and adds group separators, so 1234.6 shows as
                // "1,235" under a culture that groups with commas. Size uses F1 and keeps one
                // decimal place.
                lblCursumWeight.Text = sumWeight.ToString("N0");
                lblcursumSize.Text = sumSize.ToString("F1");
                lblCursumAmount.Text = sumAmout.ToString("N0");

                //运费合计
                var sumTotalAmount = boundList.Sum(g => g.CashPayment) +
                                boundList.Sum(g => g.DeliveryPayment) +
                                boundList.Sum(g => g.ReceiptPayment) +
                                boundList.Sum(g => g.MonthlyPayment);

                // Total freight adds the cash, delivery, receipt and monthly payment columns over
                // all remaining bills, whatever their charge-off state.
                lblCurAccounts.Text = sumTotalAmount.ToString("N0");

                //已回款
                DateTime? dtNull = null;

                // With a DateTime? equal to null, != is true only when the date has a value. Each
                // of the four blocks therefore sums one payment column over the bills whose
                // matching charge-off date is set. Each kind is judged by its own date, so one
                // bill can count as received for cash and outstanding for delivery.
                var n1 = 0m;
                var a_list =
                    boundList.Where(g => g.CashPaymentChargeOff != dtNull);
                // If no bill matches, n1 stays 0m. Sum over an empty sequence would also give 0,
                // so both paths produce the same value.
                if (a_list != null && a_list.Count() > 0)
                {
                    n1 = a_list.Sum(g => g.CashPayment);
                }

                var n2 = 0m;
                var b_list =
                    boundList.Where(g => g.DeliveryPaymentChargeOff != dtNull);
                if (b_list != null && b_list.Count() > 0)
                {
                    n2 = b_list.Sum(g => g.DeliveryPayment);
                }

                var n3 = 0m;
                var c_list =
                    boundList.Where(g => g.ReceiptPaymentChargeOff != dtNull);
                if (c_list != null && c_list.Count() > 0)
                {
                    n3 = c_list.Sum(g => g.ReceiptPayment);
                }

                var n4 = 0m;
                var d_list =
                    boundList.Where(g => g.MonthlyPaymentChargeOff != dtNull);
                if (d_list != null && d_list.Count() > 0)
                {
                    n4 = d_list.Sum(g => g.MonthlyPayment);
                }

                var hkAmount = n1 + n2 + n3 + n4;

                lblCurReceived.Text = hkAmount.ToString("N0");

                // Outstanding freight is the total minus the received part. For example, cash 100
                // charged off plus delivery 40 not charged off gives a total of 140, received 100
                // and outstanding 40.
                var nhkAmount = sumTotalAmount - hkAmount;

                lblCurNotReceived.Text = nhkAmount.ToString("N0");

                // Care-of charges are summed over every remaining bill, with no charge-off date
                // involved.
                var sum10 = boundList.Sum(g => g.CareOfCharges);

                lblCurCareOfCharges.Text = sum10.ToString("N0");

                // Kickbacks are split by their own charge-off dates. n5 and n6 sum cash and
                // receipt kickbacks whose date is set; n8 and n9 below sum those whose date is
                // still null.
                var n5 = 0m;
                var e_list =
                    boundList.Where(g => g.KickbackCashPaymentChargeOff != dtNull);
                if (e_list != null && e_list.Count() > 0)
                {
                    n5 = e_list.Sum(g => g.KickbackCashPayment);
                }

                var n6 = 0m;
                var f_list =
                    boundList.Where(g => g.KickbackReceiptPaymentChargeOff != dtNull);
                if (f_list != null && f_list.Count() > 0)
                {
                    n6 = f_list.Sum(g => g.KickbackReceiptPayment);
                }

                var sum7 = n5 + n6;

                var n8 = 0m;
                // These == tests are the complements of the two != tests above. Each bill's cash
                // kickback lands in exactly one of n5 or n8, and its receipt kickback in exactly
                // one of n6 or n9.
                var g_list =
                    boundList.Where(g => g.KickbackCashPaymentChargeOff == dtNull);
                if (g_list != null && g_list.Count() > 0)
                {
                    n8 = g_list.Sum(g => g.KickbackCashPayment);
                }

                var n9 = 0m;
                var h_list =
                    boundList.Where(g => g.KickbackReceiptPaymentChargeOff == dtNull);
                if (h_list != null && h_list.Count() > 0)
                {
                    n9 = h_list.Sum(g => g.KickbackReceiptPayment);
                }

                var sum10_n = n8 + n9;

                // The unpaid-kickback label shows only the part whose charge-off date is null.
                lblCurNopaidKickback.Text = sum10_n.ToString("N0");

                //待返款
                var sum8 = sum7 + sum10_n;

                // sum8 adds the paid and unpaid parts, so this label shows the full kickback
                // total. For example, cash kickback 100 with a date and receipt kickback 50
                // without one gives sum7 100 and sum10_n 50, so the labels show 50 unpaid and 150
                // in total.
                lblCurCopeKickback.Text = sum8.ToString("N0");

                #endregion

                #region 累计查询统计

                // The second set is drawn from the already filtered list and keeps only bills in
                // state ConsignmentBillStates.在途中. The DelFlag test repeats the filter applied at
                // the start.
                var listStatis = boundList.Where(u => u.State == ConsignmentBillStates.在途中
                  && u.DelFlag != DelFlags.Removed).ToList();

                // Returning here zeroes only the Statis labels; the Cur labels written above keep
                // their values.
                if (listStatis == null || listStatis.Count <= 0)
                {
                    lblStatisListCount.Text = "0";
                    lblStatissumWeight.Text = "0";
                    lblStatissumSize.Text = "0.0";
                    lblStatissumAmount.Text = "0";
                    lblStatisAccounts.Text = "0";
                    lblStatisReceived.Text = "0";
                    lblStatisNotReceived.Text = "0";
                    lblStatisCopeKickback.Text = "0";
                    lblStatisNopaidKickback.Text = "0";
                    lblStatisCareOfCharges.Text = "0";
                    return;
                }

                // From here the method repeats the Cur calculations on listStatis and writes the
                // results to the Statis labels in the same formats.
                int cntStatis = listStatis.Count;
                lblStatisListCount.Text = cntStatis.ToString();

                decimal sumWeightStatis = 0;
                decimal sumSizeStatis = 0;
                decimal sumAmoutStatis = 0;

                foreach (var w in listStatis)
                {
                    if (w.Goods != null)
                    {
                        sumWeightStatis += w.Goods.Sum(s => s.Weight);
                        sumSizeStatis += w.Goods.Sum(s => s.Size);
                        sumAmoutStatis += w.Goods.Sum(s => s.Amount);
                    }
                }

                lblStatissumWeight.Text = sumWeightStatis.ToString("N0");
                lblStatissumSize.Text = sumSizeStatis.ToString("F1");
                lblStatissumAmount.Text = sumAmoutStatis.ToString("N0");

                //运费合计
                var sumTotalAmountStatis = listStatis.Sum(g => g.CashPayment) +
                                listStatis.Sum(g => g.DeliveryPayment) +
                                listStatis.Sum(g => g.ReceiptPayment) +
                                listStatis.Sum(g => g.MonthlyPayment);

                // As above, this total covers all four payment columns of the in-transit bills,
                // whatever their charge-off dates.
                lblStatisAccounts.Text = sumTotalAmountStatis.ToString("N0");

                //已回款

                var n1Statis = 0m;
                var a_listStatis =
                    listStatis.Where(g => g.CashPaymentChargeOff != dtNull);
                if (a_listStatis != null && a_listStatis.Count() > 0)
                {
                    n1Statis = a_listStatis.Sum(g => g.CashPayment);
                }

                var n2Statis = 0m;
                var b_listStatis =
                    listStatis.Where(g => g.DeliveryPaymentChargeOff != dtNull);
                if (b_listStatis != null && b_listStatis.Count() > 0)
                {
                    n2Statis = b_listStatis.Sum(g => g.DeliveryPayment);
                }

                var n3Statis = 0m;
                var c_listStatis =
                    listStatis.Where(g => g.ReceiptPaymentChargeOff != dtNull);
                if (c_listStatis != null && c_listStatis.Count() > 0)
                {
                    n3Statis = c_listStatis.Sum(g => g.ReceiptPayment);
                }

                var n4Statis = 0m;
                var d_listStatis =
                    listStatis.Where(g => g.MonthlyPaymentChargeOff != dtNull);
                if (d_listStatis != null && d_listStatis.Count() > 0)
                {
                    n4Statis = d_listStatis.Sum(g => g.MonthlyPayment);
                }

                // Received is built the same way as hkAmount, from the four charge-off dates of
                // each in-transit bill.
                var hkAmountStatis = n1Statis + n2Statis + n3Statis + n4Statis;

                lblStatisReceived.Text = hkAmountStatis.ToString("N0");

                var nhkAmountStatis = sumTotalAmountStatis - hkAmountStatis;

                lblStatisNotReceived.Text = nhkAmountStatis.ToString("N0");

                var sum10Statis = listStatis.Sum(g => g.CareOfCharges);

                // The count is parsed back from lblStatisListCount, which was set from cntStatis
                // above.
                if (int.Parse(lblStatisListCount.Text) == 0)
                {
                    sum10Statis = 0;
                }
                lblStatisCareOfCharges.Text = sum10Statis.ToString("N0");

                // The kickback split matches the Cur section: set dates count as paid, null dates
                // as unpaid.
                var n5Statis = 0m;
                var e_listStatis =
                    listStatis.Where(g => g.KickbackCashPaymentChargeOff != dtNull);
                if (e_listStatis != null && e_listStatis.Count() > 0)
                {
                    n5Statis = e_listStatis.Sum(g => g.KickbackCashPayment);
                }

                var n6Statis = 0m;
                var f_listStatis =
                    listStatis.Where(g => g.KickbackReceiptPaymentChargeOff != dtNull);
                if (f_listStatis != null && f_listStatis.Count() > 0)
                {
                    n6Statis = f_listStatis.Sum(g => g.KickbackReceiptPayment);
                }

                var sum7Statis = n5Statis + n6Statis;

                var n8Statis = 0m;
                var g_listStatis =
                    listStatis.Where(g => g.KickbackCashPaymentChargeOff == dtNull);
                if (g_listStatis != null && g_listStatis.Count() > 0)
                {
                    n8Statis = g_listStatis.Sum(g => g.KickbackCashPayment);
                }

                var n9Statis = 0m;
                var h_listStatis =
                    listStatis.Where(g => g.KickbackReceiptPaymentChargeOff == dtNull);
                if (h_listStatis != null && h_listStatis.Count() > 0)
                {
                    n9Statis = h_listStatis.Sum(g => g.KickbackReceiptPayment);
                }

                var sum10_nStatis = n8Statis + n9Statis;

                lblStatisNopaidKickback.Text = sum10_nStatis.ToString("N0");

                //待返款
                var sum8Statis = sum7Statis + sum10_nStatis;

                // As with sum8, this is paid plus unpaid, i.e. the full kickback total of the
                // in-transit bills.
                lblStatisCopeKickback.Text = sum8Statis.ToString("N0");

                #endregion

            }
            catch (Exception)
            {
            }
         
        }

        #endregion
    }
}
