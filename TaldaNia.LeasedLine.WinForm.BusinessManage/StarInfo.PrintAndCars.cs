/*
 * Gathers what the consignment detail form shows into a print table, and drives the two vehicle
 * pickers inside the hosted HTML page. The print handler reads two WinForms labels plus many
 * elements of htmlStarInfo into a list of column name, description and value entries, turns that
 * list into a DataTable with printTable.CreateTable, and opens FrmPrintDialog on it. Each picker
 * works as a pair of handlers that share mm_CarInfoList: on focus the list is decorated with
 * readable colour and type strings and rendered as an HTML table through the page's showTabContent
 * script, and on blur the typed plate is looked up to fill in that vehicle's driver name and
 * phone. The print handler later reads those same filled-in input values, so what it prints
 * depends on the pickers having run first.
 */
namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Common;
    using TaldaNia.LeasedLine.Ent;
    using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
    using TaldaNia.LeasedLine.WinForm.DataAdapter;
    using TaldaNia.LeasedLine.WinForm.Business;
    using TaldaNia.LeasedLine.WinForm.Controls;
    using TaldaNia.LeasedLine.WinForm.Controls.DataGridView;
    using System.Collections.Generic;
    using System.Web;

    public partial class StarInfo : UserControl
    {
        /// <summary>
        /// Builds one print row per form field and opens the print dialog on them; it changes
        /// neither the form nor the bill. Rows hold a column key, a description and the current
        /// value, and their order is the order in which CreateTable receives them.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Left null here on purpose, because exactly one of the two branches below always
            // assigns it before CreateTable reads it.
            IList<TaldaNia.LeasedLine.WinForm.Print.PrintEntity> list = null;
            // Only when IsSell equals Agl does the list get 43 rows: the 30 shared rows followed
            // by 13 transfer rows (freight, transfer vehicle, carrier, driver, phones, remark and
            // the load, arrival and delivery dates). Every other IsSell value gets just the 30
            // shared rows.
            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.Agl)
            {
                // Values come from two kinds of source: InnerText reads the text shown inside an
                // element, while HtmlHelp.getValue(..., "value") reads an input's value attribute,
                // which is where the blur handlers below write driver names and phones.
                list = new List<TaldaNia.LeasedLine.WinForm.Print.PrintEntity>()
                {
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        // The title row appends a fixed suffix to the signed-in user's
                        // CorporationName, so printing reads global AppContext state and needs
                        // AppContext.User to be non-null; the money rows further down, such as
                        // CashPayment, carry an empty description and only a value.
                        columnName="CorporationName",
                        columnDescription="托运单起始网点信息名称",
                        rowValue=global::TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName+"货物托运单"
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="Time",
                        columnDescription="配置日期",
                        rowValue=lblStowageTime.Text
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="SN",
                        columnDescription="托运单号",
                        rowValue=lblWayCode.Text
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtCarCard",
                        columnDescription="车牌号",
                        rowValue=htmlStarInfo.txtCarCard.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtConfigID",
                        columnDescription="合同号",
                        rowValue=htmlStarInfo.txtConfigID.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDreName",
                        columnDescription = "驾驶员姓名",
                        rowValue=htmlStarInfo.txtDreName.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDrePhone",
                        columnDescription = "随车电话",
                        rowValue=htmlStarInfo.txtDrePhone.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDreTime",
                        columnDescription = "短驳日期",
                        rowValue=htmlStarInfo.txtSHSHORTDreTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDrayageFee",
                        columnDescription = "短驳费",
                        rowValue=htmlStarInfo.txtDrayageFee.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "selectCar",
                        columnDescription = "短驳车辆",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.selectCar,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDreName",
                        columnDescription = "驾驶员",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreName,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDrePhone",
                        columnDescription = "随车电话",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDrePhone,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "CashPayment",
                        columnDescription = "",
                        rowValue=htmlStarInfo.CashPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtCashTime",
                        columnDescription="收现付运费核销日期",
                        rowValue=htmlStarInfo.txtCashTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.ReceiptPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReciveTime",
                        columnDescription="收回付运费核销日期",
                        rowValue=htmlStarInfo.txtReciveTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="MonthlyPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.MonthlyPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtMonthLoadTime",
                        columnDescription="收月结运费核销日期",
                        rowValue=htmlStarInfo.txtMonthLoadTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ComConfigFeeMoney",
                        columnDescription="",
                        rowValue=htmlStarInfo.ComConfigFeeMoney.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayCareOfTime",
                        columnDescription="付代收货款核销日期",
                        rowValue=htmlStarInfo.txtPayCareOfTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="KickbackCashPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.KickbackCashPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayCahTime",
                        columnDescription="付现付回扣核销日期",
                        rowValue=htmlStarInfo.txtPayCahTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="KickbackReceiptPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.KickbackReceiptPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayReceTime",
                        columnDescription="付回付回扣核销日期",
                        rowValue=htmlStarInfo.txtPayReceTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="SHShortTMoney",
                        columnDescription="",
                        rowValue=htmlStarInfo.SHShortTMoney.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtDrayageTime",
                        columnDescription="短驳费核销日期",
                        rowValue=htmlStarInfo.txtDrayageTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptMailCount",
                        columnDescription="回单数",
                        rowValue=htmlStarInfo.ReceiptMailCount.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptCount",
                        columnDescription="收条数",
                        rowValue=htmlStarInfo.ReceiptCount.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReceiptMailReTime",
                        columnDescription="收到日期",
                        rowValue=htmlStarInfo.txtReceiptMailReTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReceiptMailTakeTime",
                        columnDescription="取走日期",
                        rowValue=htmlStarInfo.txtReceiptMailTakeTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ForwardingChargesMoney",
                        columnDescription="",
                        rowValue=htmlStarInfo.ForwardingChargesMoney.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ForwardingChargesTime",
                        columnDescription="转运费核销日期",
                        rowValue=htmlStarInfo.ForwardingChargesTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ConfigCahsFee",
                        columnDescription="转运日期",
                        rowValue=htmlStarInfo.ConfigCahsFee.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="Freight",
                        columnDescription="转运费",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.Freight,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="Code",
                        columnDescription="转运车辆",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.Code,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="tShipperName",
                        columnDescription="运输方",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.tShipperName,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="DriverName",
                        columnDescription="驾驶员",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.DriverName,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="PhoneWithCar",
                        columnDescription="随车电话",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.PhoneWithCar,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="PhoneDestinationStation",
                        columnDescription="目的网点电话",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.PhoneDestinationStation,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="tRemark",
                        columnDescription="备注",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.tRemark,"value")
                    },
                        new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="StartTime",
                        columnDescription="配载日期",
                        rowValue=htmlStarInfo.StartTime.InnerText
                    },
                            new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ArriveTime",
                        columnDescription="到站日期",
                        rowValue=htmlStarInfo.ArriveTime.InnerText
                    },
                                new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ComleteTime",
                        columnDescription="到货日期",
                        rowValue=htmlStarInfo.ComleteTime.InnerText
                    }

                };
            }
            else
            {
                // Non-Agl bills reuse the first 30 rows of the Agl list with the same keys,
                // descriptions, sources and order, and stop after txtReceiptMailTakeTime. A row
                // added to the shared part has to be added to both lists to appear in both cases.
                list = new List<TaldaNia.LeasedLine.WinForm.Print.PrintEntity>()
                {
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        // Same title row as in the Agl list, built from
                        // AppContext.User.CorporationName plus the fixed suffix.
                        columnName="CorporationName",
                        columnDescription="托运单起始网点信息名称",
                        rowValue=global::TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName+"货物托运单"
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="Time",
                        columnDescription="配置日期",
                        rowValue=lblStowageTime.Text
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="SN",
                        columnDescription="托运单号",
                        rowValue=lblWayCode.Text
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtCarCard",
                        columnDescription="车牌号",
                        rowValue=htmlStarInfo.txtCarCard.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtConfigID",
                        columnDescription="合同号",
                        rowValue=htmlStarInfo.txtConfigID.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDreName",
                        columnDescription = "驾驶员姓名",
                        rowValue=htmlStarInfo.txtDreName.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDrePhone",
                        columnDescription = "随车电话",
                        rowValue=htmlStarInfo.txtDrePhone.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDreTime",
                        columnDescription = "短驳日期",
                        rowValue=htmlStarInfo.txtSHSHORTDreTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtDrayageFee",
                        columnDescription = "短驳费",
                        rowValue=htmlStarInfo.txtDrayageFee.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "selectCar",
                        columnDescription = "短驳车辆",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.selectCar,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDreName",
                        columnDescription = "驾驶员",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreName,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "txtSHSHORTDrePhone",
                        columnDescription = "随车电话",
                        rowValue=HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDrePhone,"value")
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName = "CashPayment",
                        columnDescription = "",
                        rowValue=htmlStarInfo.CashPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtCashTime",
                        columnDescription="收现付运费核销日期",
                        rowValue=htmlStarInfo.txtCashTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.ReceiptPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReciveTime",
                        columnDescription="收回付运费核销日期",
                        rowValue=htmlStarInfo.txtReciveTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="MonthlyPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.MonthlyPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtMonthLoadTime",
                        columnDescription="收月结运费核销日期",
                        rowValue=htmlStarInfo.txtMonthLoadTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ComConfigFeeMoney",
                        columnDescription="",
                        rowValue=htmlStarInfo.ComConfigFeeMoney.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayCareOfTime",
                        columnDescription="付代收货款核销日期",
                        rowValue=htmlStarInfo.txtPayCareOfTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="KickbackCashPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.KickbackCashPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayCahTime",
                        columnDescription="付现付回扣核销日期",
                        rowValue=htmlStarInfo.txtPayCahTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="KickbackReceiptPayment",
                        columnDescription="",
                        rowValue=htmlStarInfo.KickbackReceiptPayment.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtPayReceTime",
                        columnDescription="付回付回扣核销日期",
                        rowValue=htmlStarInfo.txtPayReceTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="SHShortTMoney",
                        columnDescription="",
                        rowValue=htmlStarInfo.SHShortTMoney.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtDrayageTime",
                        columnDescription="短驳费核销日期",
                        rowValue=htmlStarInfo.txtDrayageTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptMailCount",
                        columnDescription="回单数",
                        rowValue=htmlStarInfo.ReceiptMailCount.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="ReceiptCount",
                        columnDescription="收条数",
                        rowValue=htmlStarInfo.ReceiptCount.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReceiptMailReTime",
                        columnDescription="收到日期",
                        rowValue=htmlStarInfo.txtReceiptMailReTime.InnerText
                    },
                    new TaldaNia.LeasedLine.WinForm.Print.PrintEntity()
                    {
                        columnName="txtReceiptMailTakeTime",
                        columnDescription="取走日期",
                        rowValue=htmlStarInfo.txtReceiptMailTakeTime.InnerText
                    }
                };
            }
            // Whichever list was built becomes one DataTable; the extra brace block only limits
            // the scope of the dialog variable.
            var dt = TaldaNia.LeasedLine.WinForm.Print.printTable.CreateTable(list);
            {
                // Both branches print under the same type code, BusinessDrayageCashFee, so the
                // template choice does not depend on IsSell; only the rows supplied differ.
                var frmPrintDialog = new TaldaNia.LeasedLine.WinForm.Print.FrmPrintDialog(dt, TypeCodeEnum.BusinessDrayageCashFee);
                // ShowDialog is modal, so the click handler does not return until the user closes
                // the print dialog.
                frmPrintDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Recursively sets Enabled on every descendant of c whose runtime type name is exactly
        /// Text, ButtonX or Button. The control passed in is never changed itself, and a control
        /// with no children returns at once.
        /// </summary>
        private void SetControlAllControlEnable(Control c, bool enable)
        {
            // HasChildren stops the recursion at leaf controls, so the walk ends once every branch
            // of the control tree has been visited.
            if (c.HasChildren)
            {
                foreach (Control item in c.Controls)
                {
                    // The match compares the simple type name, not the inheritance chain, so a
                    // class derived from Button under another name is skipped. For example, a
                    // Panel holding a Button is not toggled, but the recursive call into that
                    // Panel toggles the Button.
                    if (item.GetType().Name == "Text" || item.GetType().Name == "ButtonX" || item.GetType().Name == "Button")
                    {
                        item.Enabled = enable;
                    }
                    // Recursion runs for every child whether or not it matched, so matching
                    // controls nested in panels or group boxes at any depth are reached.
                    SetControlAllControlEnable(item, enable);
                }
            }
        }

        /// <summary>
        /// Runs when the short-haul vehicle input gains focus and shows the vehicle list under it.
        /// Nothing is shown while mm_CarInfoList is null.
        /// </summary>
        private void selectCar_Focus(object sender, EventArgs e)
        {
            if (mm_CarInfoList != null)
            {
                // The rendered table reads the string properties CarStringColor and CarStringType,
                // not the enums, so each car's enum descriptions are copied into them first. This
                // changes the shared list in place and is repeated on every focus, which does no
                // harm because the results are the same each time.
                for (int i = 0; i < mm_CarInfoList.Count; i++)
                {
                    mm_CarInfoList[i].CarStringColor = EnumHelp.GetDescription(mm_CarInfoList[i].LicensePlateColor);
                    mm_CarInfoList[i].CarStringType = EnumHelp.GetDescription(mm_CarInfoList[i].CarType);
                }
                // The table is rebuilt from the whole list on each focus; it is not filtered by
                // what has been typed.
                createClientTable(mm_CarInfoList);
            }

        }

        /// <summary>
        /// When the short-haul vehicle input loses focus, copies the matching car's driver name and
        /// phone into the short-haul driver inputs, which btnPrint_Click later reads through
        /// getValue.
        /// </summary>
        private void selectCar_Blur(object sender, EventArgs e)
        {
            // A blank or whitespace-only plate, or a null list, leaves the driver inputs as they
            // are.
            if (mm_CarInfoList != null && !string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.selectCar, "value")))
            {
                // The match is an exact, case-sensitive string comparison on CarCode, and the
                // first match wins when plates repeat. The input value is read again for each car,
                // since the call sits inside the lambda.
                CarInfo carInfo = mm_CarInfoList.Where(c => c.CarCode == HtmlHelp.getValue(htmlStarInfo.selectCar, "value")).FirstOrDefault();
                // An unknown plate finds no car, so whatever driver name and phone were there
                // before are kept.
                if (carInfo != null)
                {
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, carInfo.DriverName, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, carInfo.PhoneWithCar, "value");
                }
            }

        }

        /// <summary>
        /// Focus handler for the transfer vehicle input. It prepares mm_CarInfoList the same way as
        /// selectCar_Focus, but renders it with createCarTable, whose columns are bound to the
        /// transfer fields.
        /// </summary>
        private void Code_Focus(object sender, EventArgs e)
        {
            if (mm_CarInfoList != null)
            {
                // Fills the same two display strings from the enum descriptions as in
                // selectCar_Focus, because the transfer table shows those columns too.
                for (int i = 0; i < mm_CarInfoList.Count; i++)
                {
                    mm_CarInfoList[i].CarStringColor = EnumHelp.GetDescription(mm_CarInfoList[i].LicensePlateColor);
                    mm_CarInfoList[i].CarStringType = EnumHelp.GetDescription(mm_CarInfoList[i].CarType);
                }
                createCarTable(mm_CarInfoList);
            }
        }

        /// <summary>
        /// Blur handler for the transfer vehicle input. On an exact CarCode match it fills the
        /// transfer DriverName and PhoneWithCar inputs, which appear in the Agl print rows.
        /// </summary>
        private void Code_Blur(object sender, EventArgs e)
        {
            // Same guards as selectCar_Blur: nothing happens when the list is null or the plate is
            // blank or whitespace.
            if (mm_CarInfoList != null && !string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.Code, "value")))
            {
                // The first car whose CarCode exactly equals the typed value is used; a missing
                // plate leaves both transfer inputs unchanged.
                CarInfo carInfo = mm_CarInfoList.Where(c => c.CarCode == HtmlHelp.getValue(htmlStarInfo.Code, "value")).FirstOrDefault();
                if (carInfo != null)
                {
                    HtmlHelp.setValue(htmlStarInfo.DriverName, carInfo.DriverName, "value");
                    HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, carInfo.PhoneWithCar, "value");

                }
            }
        }

        /// <summary>
        /// Renders the short-haul picker table and passes it to the page's showTabContent script
        /// with the selectCar element id. This needs webStarInfo.Document to be loaded and to
        /// define that script function.
        /// </summary>
        private void createClientTable(IList<CarInfo> list)
        {
            // The cars are copied into a DataTable whose columns come from CarInfo, so every
            // HeadName below has to match a property name exactly.
            DataTable table1 = CollectionHelper.GetDateTable(list.ToList());
            // Each tableEnt maps a DataTable column to a header. isNotShow hides the column, and
            // tdId links the column to a page element by its id.
            List<tableEnt> tableEntList = new List<tableEnt>();
            // The visible plate column is linked to the selectCar input, which the blur handler
            // then reads to look up the chosen car.
            tableEntList.Add(new tableEnt() { HeadName = "CarCode", HeadText = "车牌号", tdId = htmlStarInfo.selectCar.Id });
            tableEntList.Add(new tableEnt() { HeadName = "DriverName", HeadText = "驾驶员姓名", isNotShow = true, tdId = htmlStarInfo.txtSHSHORTDreName.Id });
            tableEntList.Add(new tableEnt() { HeadName = "PhoneWithCar", HeadText = "随车电话", isNotShow = true, tdId = htmlStarInfo.txtSHSHORTDrePhone.Id });
            // The car ID is not shown and is linked only to the hidden selectCarId element.
            tableEntList.Add(new tableEnt() { HeadName = "ID", HeadText = "ID", tdId = htmlStarInfo.selectCarId.Id, isNotShow = true });
            tableEntList.Add(new tableEnt() { HeadName = "CarStringColor", HeadText = "牌照颜色", tdId = htmlStarInfo.Carcolour.Id });
            tableEntList.Add(new tableEnt() { HeadName = "ShipperName", HeadText = "承运单位" });
            tableEntList.Add(new tableEnt() { HeadName = "CarStringType", HeadText = "车型" });
            tableEntList.Add(new tableEnt() { HeadName = "Length", HeadText = "车身长度（米）" });
            tableEntList.Add(new tableEnt() { HeadName = "MaxLoad", HeadText = "最大载重（吨）" });
            // The table is sized by the fixed arguments 400 and 150, and the generated HTML is
            // sent as a string argument into the page script.
            webStarInfo.Document.InvokeScript("showTabContent", new object[] { htmlStarInfo.selectCar.Id, HtmlDataGridViewShow.showTable(table1, tableEntList, 400, 150, true) });
        }
        /// <summary>
        /// Builds the same kind of table for the transfer picker, but links its columns to the
        /// transfer elements (Code, DriverName, PhoneWithCar, tShipperName, ShipperID, hdcarid)
        /// instead of the short-haul ones.
        /// </summary>
        private void createCarTable(IList<CarInfo> list)
        {
            // The same conversion from list to DataTable as in createClientTable, so the same rule
            // holds: column names must match CarInfo properties.
            DataTable table1 = CollectionHelper.GetDateTable(list.ToList());
            List<tableEnt> tableEntList = new List<tableEnt>();
            tableEntList.Add(new tableEnt() { HeadName = "CarCode", HeadText = "车牌号", tdId = htmlStarInfo.Code.Id });
            tableEntList.Add(new tableEnt() { HeadName = "DriverName", HeadText = "驾驶员姓名", isNotShow = true, tdId = htmlStarInfo.DriverName.Id });
            tableEntList.Add(new tableEnt() { HeadName = "PhoneWithCar", HeadText = "随车电话", isNotShow = true, tdId = htmlStarInfo.PhoneWithCar.Id });
            // ShipperName appears twice in this list: here it is hidden and linked to
            // tShipperName, and further down it is shown under its own header. Only this entry
            // carries a tdId.
            tableEntList.Add(new tableEnt() { HeadName = "ShipperName", HeadText = "运输方", isNotShow = true, tdId = htmlStarInfo.tShipperName.Id });
            // ShipperID is hidden and linked only to its own element, so a chosen car's carrier id
            // reaches the page without being shown.
            tableEntList.Add(new tableEnt() { HeadName = "ShipperID", HeadText = "运输方ID", isNotShow = true, tdId = htmlStarInfo.ShipperID.Id });
            tableEntList.Add(new tableEnt() { HeadName = "ID", HeadText = "ID", tdId = htmlStarInfo.hdcarid.Id, isNotShow = true });
            // Unlike in the short-haul table, the plate colour column here is not linked to any
            // element.
            tableEntList.Add(new tableEnt() { HeadName = "CarStringColor", HeadText = "牌照颜色" });
            tableEntList.Add(new tableEnt() { HeadName = "ShipperName", HeadText = "承运单位" });
            tableEntList.Add(new tableEnt() { HeadName = "CarStringType", HeadText = "车型" });
            tableEntList.Add(new tableEnt() { HeadName = "Length", HeadText = "车身长度（米）" });
            tableEntList.Add(new tableEnt() { HeadName = "MaxLoad", HeadText = "最大载重（吨）" });
            // The table is injected under the Code element, so it appears beside the transfer
            // input rather than the short-haul one.
            webStarInfo.Document.InvokeScript("showTabContent", new object[] { htmlStarInfo.Code.Id, HtmlDataGridViewShow.showTable(table1, tableEntList, 400, 150, true) });
        }
        /// <summary>
        /// The designer container is disposed only on the explicit dispose path (disposing true),
        /// never from a finalizer. Base disposal always runs last, whatever the flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
