/*
 * Drives the start-branch after-entry control of a plug-in through its page buttons, form buttons
 * and background workers, then checks both what the server stored and what the page shows. Each
 * test builds a Screen, which hosts the control in a shown form, gives its WebBrowser a Page read
 * from the HTML file and runs the control's DocumentCompleted handler by hand so the waybill
 * binds. Dialogs answers message boxes and keeps their text, Answer and Pick answer the modal
 * date, SMS and similar forms, and Screen.Idle waits on the named workers before anything is
 * asserted. Page answers the control's HtmlDocument calls through RealProxy instances of the
 * browser's DOM interfaces, keeping attributes and text per element id and recording each script
 * invoked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The start-branch after-entry (起始网点后期录入) of the waybill container, on the stand-in's November 2021 waybills:
    /// drayage and transfer saved, fees written off and back, receipt and transfer times confirmed, pickup SMS, print.
    /// Mono's WebBrowser has no engine, so the control's page (bin/Html/StartingLateEntryNode.html) is held by
    /// <see cref="Page"/>: its elements as Mono's HtmlDocument/HtmlElement read and write them, and the scripts called.
    /// </summary>
    [Collection("server")]
    public class StarInfoTests
    {
        const string SignedSN = "SL20211101";       // self-operated, signed for: cash 100, receipt 60, 1 receipt to return
        const string DepartedSN = "SL20211102";     // resold, departed on 2021-11-02, with its transfer record
        const string NewTransferSN = "SL20211103";  // resold, no transfer record yet
        const string ArrivedSN = "SL20211104";      // resold, arrived, with its transfer record
        const string DrayageSN = "SL20211105";      // self-operated, departed, no fee record yet
        /// <summary>
        /// Passed as the last argument of every charge-off lookup below, so the fee record read
        /// back is the one kept for this branch.
        /// </summary>
        static readonly Guid StartBranch = new Guid("20000000-0000-0000-0000-000000000001");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in again against the
        /// collection's shared server before it opens its screen.
        /// </summary>
        public StarInfoTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        static Type BusinessManageType(string name)
        {
            // Loaded from the plug-in file the menu loads, so the control is built from the same
            // assembly the running program would use.
            return Priv.PluginType("BusinessManage", name);
        }

        static ConsignmentBill4D Bill(string sn)
        {
            // Reads the waybill from the server on each call, so assertions see what was stored
            // rather than the control's own copy.
            return WCFServiceProxies.Build<IConsignmentBill>().GetBySN(sn, ServerFixture.Corporation);
        }

        /// <summary>The control as the waybill container shows it, its page loaded and the waybill bound.</summary>
        sealed class Screen : IDisposable
        {
            /// <summary>
            /// Built by reflection from the plug-in type with three arguments: the waybill number,
            /// an empty list of waybills and the number again.
            /// </summary>
            public readonly UserControl Control;
            public readonly Page Page;
            readonly Form host = new Form { Width = 940, Height = 540 };
            /// <summary>
            /// Waybill numbers the control reported through its OnSaveDataAfter event, in the order
            /// they came.
            /// </summary>
            public readonly List<string> Searched = new List<string>();

            public Screen(string sn)
            {
                Control = (UserControl)Activator.CreateInstance(BusinessManageType("StarInfo"), sn, new List<ConsignmentBill4D>(), sn);
                // The event's delegate type lives in the plug-in, so the handler is made with
                // Delegate.CreateDelegate; the private method's parameters must match that
                // delegate or the call throws.
                EventInfo saved = Control.GetType().GetEvent("OnSaveDataAfter");
                saved.AddEventHandler(Control, Delegate.CreateDelegate(saved.EventHandlerType, this, typeof(Screen).GetMethod("OnSaveDataAfter", BindingFlags.Instance | BindingFlags.NonPublic)));
                // Set by the control's Load handler chain; Load only runs once the control sits in
                // a form that is shown.
                bool loaded = false;
                Control.Load += (s, e) => loaded = true;
                host.Controls.Add(Control);
                host.Show();
                Assert.True(Priv.Until(() => loaded));        // its Load navigates, which drops any document
                // The Page is attached only after Load has finished, because Load navigates and
                // any document set earlier would be lost.
                WebBrowser web = Priv.Field<WebBrowser>(Control, "webStarInfo");
                Page = new Page(web, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Html", "StartingLateEntryNode.html"));
                // No engine ever raises DocumentCompleted, so the handler is called directly with
                // the browser as sender and null event arguments, as the browser would after
                // loading the page.
                Priv.Call(Control, "webStarInfo_DocumentCompleted", web, null);
                // Waits for the worker that fills the page, so each test starts with the waybill's
                // values already written into the elements.
                Idle("wdBackgroundWorker1");
            }

            /// <summary>
            /// Only the number is kept; model and searchSn are taken to satisfy the event's
            /// signature.
            /// </summary>
            void OnSaveDataAfter(string sn, OperationMode model, string searchSn)
            {
                Searched.Add(sn);
            }

            /// <summary>The page element the control's wrapper holds under that name.</summary>
            public HtmlElement this[string name]
            {
                get
                {
                    // The control holds its page elements in a wrapper object; each element is a
                    // property on it, found by name.
                    object html = Priv.Field<object>(Control, "htmlStarInfo");
                    // GetProperty returns null for an unknown name, so a misspelled element name
                    // fails here with a NullReferenceException.
                    return (HtmlElement)html.GetType().GetProperty(name).GetValue(html, null);
                }
            }

            /// <summary>Clicks a page button: the handler the control attached to it.</summary>
            public void Click(string handler, string element)
            {
                // A message box or a form activation may have cleared the browser's document since
                // the last step, and the handler reads elements through it.
                Page.Restore();
                // The handler gets the element as sender and null event arguments, the same shape
                // a page click would give it.
                Priv.Call(Control, handler, this[element], null);
            }

            /// <summary>Presses one of the control's buttons.</summary>
            public void Press(string button)
            {
                Page.Restore();
                // PerformClick runs the button's Click handler synchronously, including any modal
                // dialog it opens, which Dialogs or an Answer must close.
                Priv.Field<Button>(Control, button).PerformClick();
            }

            /// <summary>Waits for the named workers and then lets their completions run.</summary>
            public void Idle(params string[] workers)
            {
                // The same wait as Priv.Idle, but on the control's workers rather than a form's.
                Assert.True(Priv.Until(() => workers.All(w => !Priv.Field<BackgroundWorker>(Control, w).IsBusy)));
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // IsBusy can turn false before the completion's effects (page updates, message
                // boxes that Dialogs answers) have run, so the loop keeps pumping messages for
                // another 300 ms.
                while (watch.ElapsedMilliseconds < 300)
                    Application.DoEvents();
            }

            public void Dispose()
            {
                // Closing a shown modeless form disposes it with its controls, which also disposes
                // the browser and so stops the Page's keeper timer.
                host.Close();
                host.Dispose();
            }
        }

        /// <summary>Answers a modal form of the given type, as the user would, once it is shown.</summary>
        sealed class Answer : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so answers run inside the message loop that
            /// the modal form's ShowDialog pumps.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Forms already answered; a form stays open in OpenForms while it closes or saves, and
            /// this keeps it from being answered twice.
            /// </summary>
            readonly HashSet<Form> answered = new HashSet<Form>();
            /// <summary>
            /// How many forms were answered; tests use it to show whether a step asked for a date
            /// at all.
            /// </summary>
            public int Count;

            public Answer(string formName, Action<Form> answer)
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();       // an answer that waits lets the loop run: no second tick meanwhile
                    // Only visible modal forms are taken, so a form that has been created but is
                    // not yet inside ShowDialog is left for a later tick.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formName && f.Visible && f.Modal && !answered.Contains(f)).ToArray())
                    {
                        answered.Add(form);
                        Count++;
                        answer(form);
                    }
                    // Dispose can run while an answer is pumping the loop; the flag keeps a
                    // disposed timer from being started again.
                    if (!disposed)
                        timer.Start();
                };
                timer.Start();
            }

            /// <summary>
            /// Set by Dispose and read at the end of each tick.
            /// </summary>
            bool disposed;

            public void Dispose()
            {
                disposed = true;
                timer.Dispose();
            }
        }

        /// <summary>Picks the date in a confirmation-date or write-off dialog and presses its OK button.</summary>
        static Answer Pick(string formName, DateTime date)
        {
            // Works for FrmCostCancel and FrmAffirmTime alike because both are looked up only by
            // the field names dtpTime and btnSave, which Priv.Field also finds in a base class.
            return new Answer(formName, f =>
            {
                // The dialog's save handler reads the date from this picker, so the value must be
                // set before the click.
                Priv.Field<DateTimePicker>(f, "dtpTime").Value = date;
                Priv.Field<Button>(f, "btnSave").PerformClick();
            });
        }

        /// <summary>
        /// Dialogs is created before the screen, so any message box raised during loading is
        /// answered; the final assertion shows that loading raised none.
        /// </summary>
        [Fact]
        public void A_waybill_loads_with_its_fees_receipts_and_write_off_buttons()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            {
                Assert.Equal(SignedSN, Priv.Field<Label>(screen.Control, "lblWayCode").Text);
                Assert.Equal("100", screen["CashPayment"].InnerText);
                // Styles are compared as exact strings because Page hands back the style attribute
                // exactly as the code last wrote it.
                Assert.Equal("display:block;", screen["dvCashPayment"].Style);
                Assert.Equal("display:none;", screen["dvMonthlyPayment"].Style);       // no monthly payment on it
                Assert.Equal("核销", screen["btCashTime"].GetAttribute("value"));
                Assert.Equal("确认", screen["btReceiptMailReTime"].GetAttribute("value"));
                Assert.Equal("1", screen["ReceiptMailCount"].InnerText);
                Assert.Equal("display:none;", screen["Trzy"].Style);                   // self-operated: no dispatch rows
                Assert.True(Priv.Field<Button>(screen.Control, "btnEdit").Enabled);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void A_cash_payment_is_written_off_on_the_picked_date_and_reversed()
        {
            using (var dialogs = new Dialogs())
            using (var cost = Pick("FrmCostCancel", new DateTime(2022, 6, 5)))
            using (var screen = new Screen(SignedSN))
            {
                // The button caption offers a write-off, so the control opens FrmCostCancel, which
                // Pick answers with its date before worker 2 saves it.
                screen.Click("btVerification_Click", "btCashTime");
                screen.Idle("wdBackgroundWorker2");
                Assert.Equal(1, cost.Count);
                Assert.Equal(new[] { "核销成功！" }, dialogs.Shown);
                Assert.Equal(new DateTime(2022, 6, 5), Bill(SignedSN).CashPaymentChargeOff);
                Assert.Equal("2022-06-05", screen["txtCashTime"].InnerText);
                Assert.Equal("反核销", screen["btCashTime"].GetAttribute("value"));

                // the caption now offers the reversal: no date, a yes/no question instead
                screen.Click("btVerification_Click", "btCashTime");
                screen.Idle("wdBackgroundWorker2");
                // The count stays at 1, which shows the reversal did not open the date dialog;
                // Dialogs answered its yes/no box with Yes, since it clicks an OK or Yes button
                // first.
                Assert.Equal(1, cost.Count);
                Assert.Equal(new[] { "核销成功！", "确定要反核销吗？", "取消核销成功！" }, dialogs.Shown);
                Assert.Null(Bill(SignedSN).CashPaymentChargeOff);
                Assert.Equal("核销", screen["btCashTime"].GetAttribute("value"));
            }
        }

        [Fact]
        public void A_drayage_fee_is_saved_with_its_car_and_written_off()
        {
            var chargeOff = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            using (var dialogs = new Dialogs())
            using (var cost = Pick("FrmCostCancel", new DateTime(2022, 6, 7)))
            using (var screen = new Screen(DrayageSN))
            {
                // The fields are written only after Edit, as a user would; the save reads them
                // from the page elements through Page's attribute store.
                screen.Press("btnEdit");
                // Page reports a set checked attribute as "True", which is how the control sees
                // the box as ticked.
                screen["ckbPitchOn"].SetAttribute("checked", "checked");
                screen["txtDrayageFee"].SetAttribute("value", "50");
                screen["txtSHSHORTDreTime"].SetAttribute("value", "2022-06-06");
                screen["selectCar"].SetAttribute("value", "粤A12345");
                Priv.Call(screen.Control, "selectCar_Blur", screen["selectCar"], EventArgs.Empty);   // the car's driver and phone
                screen["StratBranchRemark"].SetAttribute("value", "易碎，轻放");
                screen.Press("btnSave");
                screen.Idle("wdBackgroundWorker4");
                Assert.Equal(new[] { "保存成功！" }, dialogs.Shown);
                // Scripts holds every script the control invoked, so this checks that the save
                // finished by calling the page's removeClass function.
                Assert.Contains(screen.Page.Scripts, s => s.Contains("removeClass()"));

                // The fee record is read from the server, not from the page, to show the save
                // reached it.
                ConsignmentBillsChargeOff fees = chargeOff.Get(DrayageSN, Guid.Empty, ServerFixture.Corporation, StartBranch);
                Assert.Equal(50m, fees.Drayage);
                Assert.Equal("粤A12345", fees.CarInfoCode);
                Assert.Equal("孙七", fees.DrayageHackman);
                Assert.Equal(new DateTime(2022, 6, 6), fees.DrayageTime);
                Assert.Equal("易碎，轻放", Bill(DrayageSN).StratBranchRemark);
                Assert.Equal("50", screen["SHShortTMoney"].InnerText);

                // With the fee saved, the drayage write-off button behaves like the cash one: a
                // date, then worker 2.
                screen.Click("btVerification_Click", "btDrayageConfig");
                screen.Idle("wdBackgroundWorker2");
                Assert.Equal(1, cost.Count);
                Assert.Equal("核销成功！", dialogs.Shown.Last());
                Assert.Equal(new DateTime(2022, 6, 7), chargeOff.Get(DrayageSN, Guid.Empty, ServerFixture.Corporation, StartBranch).DrayageCOT);
                Assert.Equal("2022-06-07", screen["txtDrayageTime"].InnerText);

                // A second click on the same button now reverses the write-off, again answered by
                // Dialogs.
                screen.Click("btVerification_Click", "btDrayageConfig");      // reversed again
                screen.Idle("wdBackgroundWorker2");
                Assert.Equal("取消核销成功！", dialogs.Shown.Last());
                Assert.Null(chargeOff.Get(DrayageSN, Guid.Empty, ServerFixture.Corporation, StartBranch).DrayageCOT);
            }
        }

        [Fact]
        public void A_drayage_fee_with_cents_is_saved_and_the_screen_locks()
        {
            var chargeOff = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(DrayageSN))
            {
                screen.Press("btnEdit");
                screen["ckbPitchOn"].SetAttribute("checked", "checked");
                // A fee with cents, so the value must pass through both the blur handler and the
                // save without being parsed as a whole number.
                screen["txtDrayageFee"].SetAttribute("value", "50.5");
                // leaving the box: a fee with cents is a number, not a crash
                Priv.Call(screen.Control, "txtDrayageFee_onblur", screen["txtDrayageFee"], EventArgs.Empty);
                screen["txtSHSHORTDreTime"].SetAttribute("value", "2022-06-06");
                screen.Press("btnSave");
                screen.Idle("wdBackgroundWorker4");
                Assert.Equal(new[] { "保存成功！" }, dialogs.Shown);
                Assert.Equal(50.5m, chargeOff.Get(DrayageSN, Guid.Empty, ServerFixture.Corporation, StartBranch).Drayage);
                Assert.Equal("50.5", screen["SHShortTMoney"].InnerText);
                // After saving, the fee is shown in its own block on the page.
                Assert.Equal("display:block;", screen["dvSHShortTMoney"].Style);
                Assert.True(Priv.Field<Button>(screen.Control, "btnEdit").Enabled);
                // Saving leaves Edit on and Save off, so a second save needs a new Edit first.
                Assert.False(Priv.Field<Button>(screen.Control, "btnSave").Enabled);
            }
        }

        [Fact]
        public void A_receipt_is_confirmed_returned_then_taken_and_both_are_undone_in_order()
        {
            using (var dialogs = new Dialogs())
            using (var date = Pick("FrmAffirmTime", new DateTime(2022, 6, 8)))
            using (var screen = new Screen(SignedSN))
            {
                screen.Click("btReceiptMailReTime_Click", "btReceiptMailReTime");
                // Receipt confirmations run on worker 3 and ask for a date through FrmAffirmTime.
                screen.Idle("wdBackgroundWorker3");
                Assert.Equal(new DateTime(2022, 6, 8), Bill(SignedSN).ReceiptMailReTime);
                Assert.Equal("2022-06-08", screen["txtReceiptMailReTime"].InnerText);
                Assert.Equal("取消", screen["btReceiptMailReTime"].GetAttribute("value"));

                screen.Click("btReceiptMailTakeTime_Click", "btReceiptMailTakeTime");
                screen.Idle("wdBackgroundWorker3");
                // Two dates were picked: one for the return, one for the customer taking it.
                Assert.Equal(2, date.Count);
                Assert.Equal(new DateTime(2022, 6, 8), Bill(SignedSN).ReceiptMailTakeTime);

                // a receipt the customer has taken cannot be unreturned
                screen.Click("btReceiptMailReTime_Click", "btReceiptMailReTime");
                screen.Idle("wdBackgroundWorker3");
                Assert.NotNull(Bill(SignedSN).ReceiptMailReTime);

                // Undoing happens in the reverse order: first the taking, then the return; neither
                // asks for a date.
                screen.Click("btReceiptMailTakeTime_Click", "btReceiptMailTakeTime");
                screen.Idle("wdBackgroundWorker3");
                screen.Click("btReceiptMailReTime_Click", "btReceiptMailReTime");
                screen.Idle("wdBackgroundWorker3");
                Assert.Equal(2, date.Count);                                  // cancelling asks for no date
                Assert.Equal(new[] { "收到回单确认成功！", "回单客户取走确认成功！", "该回单已被客户取走，不能进行此操作！", "回单客户取走确认已取消！", "收到回单确认已取消！" }, dialogs.Shown);
                Assert.Null(Bill(SignedSN).ReceiptMailTakeTime);
                Assert.Null(Bill(SignedSN).ReceiptMailReTime);
                Assert.Equal("确认", screen["btReceiptMailReTime"].GetAttribute("value"));
            }
        }

        [Fact]
        public void A_receipt_not_yet_returned_cannot_be_taken_and_a_dismissed_date_sends_nothing()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            {
                // The Pick is scoped to this block so that later the Answer which closes the
                // dialog is the only one handling FrmAffirmTime.
                using (var date = Pick("FrmAffirmTime", new DateTime(2022, 6, 9)))
                {
                    // The receipt has no return time yet, so the control refuses before any date
                    // dialog is shown.
                    screen.Click("btReceiptMailTakeTime_Click", "btReceiptMailTakeTime");
                    screen.Idle("wdBackgroundWorker3");
                }
                Assert.Equal(new[] { "该回单尚未返回，不能确认客户取走！" }, dialogs.Shown);
                Assert.Null(Bill(SignedSN).ReceiptMailTakeTime);

                using (var closed = new Answer("FrmAffirmTime", f => Priv.Field<Button>(f, "btnClose").PerformClick()))
                {
                    // Click returns only after the modal dialog has closed, because the Answer's
                    // timer pumps while ShowDialog waits.
                    screen.Click("btReceiptMailReTime_Click", "btReceiptMailReTime");
                    Assert.Equal(1, closed.Count);
                }
                // Closing the date dialog without saving starts no worker, so nothing is sent.
                Assert.False(Priv.Field<BackgroundWorker>(screen.Control, "wdBackgroundWorker3").IsBusy);
                Assert.Null(Bill(SignedSN).ReceiptMailReTime);
            }
        }

        [Fact]
        public void A_departure_is_cancelled_and_confirmed_again()
        {
            var transfers = WCFServiceProxies.Build<ITransferInfosBll>();
            using (var dialogs = new Dialogs())
            using (var date = Pick("FrmAffirmTime", new DateTime(2022, 6, 10)))
            using (var screen = new Screen(DepartedSN))
            {
                // The waybill is resold, so the transfer-status rows are shown with the departure
                // time from its record.
                Assert.Equal("display:block;", screen["Trwaybillstatus"].Style);
                Assert.Equal("2021-11-02", screen["StartTime"].InnerText);
                Assert.Equal("取消", screen["btStartTime"].GetAttribute("value"));

                // The caption offers cancelling, so no date is asked for and only worker
                // wdbTimeAffirm runs.
                screen.Click("statusAffirmtime_Click", "btStartTime");
                screen.Idle("wdbTimeAffirm");
                Assert.Equal(0, date.Count);
                ConsignmentBill4D bill = Bill(DepartedSN);
                Assert.Null(transfers.GetTransferInfos(bill.ID).StartTime);
                // Cancelling the departure also takes the waybill's state back.
                Assert.Equal(ConsignmentBillStates.已审核, bill.State);
                Assert.Equal("确认", screen["btStartTime"].GetAttribute("value"));

                // The caption is back to confirm, so this click opens FrmAffirmTime and Pick
                // supplies the new departure date.
                screen.Click("statusAffirmtime_Click", "btStartTime");
                screen.Idle("wdbTimeAffirm");
                Assert.Equal(1, date.Count);
                Assert.Equal(new[] { "成功操作已取消发车确认！", "成功操作已发车确认！" }, dialogs.Shown);
                Assert.Equal(new DateTime(2022, 6, 10), transfers.GetTransferInfos(bill.ID).StartTime);
                Assert.Equal(ConsignmentBillStates.已发车, Bill(DepartedSN).State);
                Assert.Equal("2022-06-10", screen["StartTime"].InnerText);
            }
        }

        [Fact]
        public void An_arrival_is_confirmed_and_cancelled()
        {
            var transfers = WCFServiceProxies.Build<ITransferInfosBll>();
            using (var dialogs = new Dialogs())
            using (var date = Pick("FrmAffirmTime", new DateTime(2022, 6, 11)))
            using (var screen = new Screen(DepartedSN))
            {
                Assert.Equal("确认", screen["btArriveTime"].GetAttribute("value"));
                // Arrival on a departed waybill asks for a date, sets the arrival time and moves
                // the state forward.
                screen.Click("statusAffirmtime_Click", "btArriveTime");
                screen.Idle("wdbTimeAffirm");
                ConsignmentBill4D bill = Bill(DepartedSN);
                Assert.Equal(new DateTime(2022, 6, 11), transfers.GetTransferInfos(bill.ID).ArriveTime);
                Assert.Equal(ConsignmentBillStates.已到提, bill.State);
                Assert.Equal("取消", screen["btArriveTime"].GetAttribute("value"));

                // The second click cancels without a date: the count stays at 1 and the state goes
                // back.
                screen.Click("statusAffirmtime_Click", "btArriveTime");
                screen.Idle("wdbTimeAffirm");
                Assert.Equal(1, date.Count);
                Assert.Equal(new[] { "成功操作已到确认！", "成功操作已取消到确认！" }, dialogs.Shown);
                Assert.Null(transfers.GetTransferInfos(bill.ID).ArriveTime);
                Assert.Equal(ConsignmentBillStates.已发车, Bill(DepartedSN).State);
                // Page returns null for empty text, so null and empty are treated as the same
                // here.
                Assert.Equal("", screen["ArriveTime"].InnerText ?? "");
            }
        }

        [Fact]
        public void A_completion_is_confirmed_locks_the_time_buttons_and_uploads_the_state()
        {
            var transfers = WCFServiceProxies.Build<ITransferInfosBll>();
            using (var dialogs = new Dialogs())
            using (var date = Pick("FrmAffirmTime", new DateTime(2022, 6, 12)))
            using (var screen = new Screen(ArrivedSN))
            {
                // The exchange code is global, so it is swapped only around the click and restored
                // in finally, even if the click throws.
                string code = AppContext.ExchangeCode;
                AppContext.ExchangeCode = "GD0001";      // the demo corporation's exchange code, so the state goes up
                try
                {
                    screen.Click("statusAffirmtime_Click", "btComleteTime");
                    screen.Idle("wdbTimeAffirm");
                }
                finally
                {
                    AppContext.ExchangeCode = code;
                }
                Assert.Equal(new[] { "成功操作已签收！" }, dialogs.Shown);
                ConsignmentBill4D bill = Bill(ArrivedSN);
                TransferInfos transfer = transfers.GetTransferInfos(bill.ID);
                Assert.Equal(new DateTime(2022, 6, 12), transfer.ComleteTime);
                Assert.Equal(new DateTime(2021, 11, 3), transfer.ArriveTime);       // kept as it was
                Assert.Equal(new DateTime(2022, 6, 12), bill.ComleteTime);
                // Enabled is read through the node's disabled attribute, which the control set
                // once the completion was confirmed.
                Assert.False(screen["btStartTime"].Enabled);
                Assert.False(screen["btArriveTime"].Enabled);
                Assert.False(screen["btComleteTime"].Enabled);

                // Sent log entries for this waybill between the start of today and one minute from
                // now, to find the state uploads the confirmation made.
                IList<gz_FlowRateLog> sent = WCFServiceProxies.Build<IInfoRequestBll>().GetReceiveLog(DateTime.Today, DateTime.Now.AddMinutes(1), ServerFixture.Corporation, LogType.Send, null, null, ArrivedSN);
                // Two uploads are expected, in this order.
                Assert.Equal(new[] { ActionTypeSet.UploadStateToCenter, ActionTypeSet.UploadStateTo }, sent.Select(l => l.actionType).ToArray());
            }
        }

        [Fact]
        public void A_resold_waybill_gets_its_dispatch_added_then_changed()
        {
            var transfers = WCFServiceProxies.Build<ITransferInfosBll>();
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(NewTransferSN))
            {
                // A resold waybill shows the dispatch rows, where the transfer is entered.
                Assert.Equal("display:block;", screen["Trzy"].Style);
                screen.Press("btnEdit");
                screen["TransferTime"].SetAttribute("value", "2022-06-13");
                screen["Code"].SetAttribute("value", "粤A12345");
                // The blur handler looks up the car and fills its driver and phone on the page,
                // which the save then stores.
                Priv.Call(screen.Control, "Code_Blur", screen["Code"], EventArgs.Empty);           // the car's driver and phone
                screen["tShipperName"].SetAttribute("value", "示例中转公司");
                screen["Freight"].SetAttribute("value", "120");
                screen["tRemark"].SetAttribute("value", "加急");
                screen.Press("btnSave");
                screen.Idle("wdBackgroundWorker4");

                Guid id = Bill(NewTransferSN).ID;
                TransferInfos transfer = transfers.GetTransferInfos(id);
                Assert.Equal(new DateTime(2022, 6, 13), transfer.TransferTime);
                Assert.Equal(120m, transfer.Freight);
                Assert.Equal("示例中转公司", transfer.ShipperName);
                Assert.Equal("孙七", transfer.DriverName);
                // The freight is also stored as the forwarding charge in the branch's fee record.
                Assert.Equal(120m, WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>().Get(NewTransferSN, Guid.Empty, ServerFixture.Corporation, StartBranch).ForwardingCharges);

                // the same session saves again onto the record it added
                screen.Press("btnEdit");
                screen["Freight"].SetAttribute("value", "130");
                screen.Press("btnSave");
                screen.Idle("wdBackgroundWorker4");
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, dialogs.Shown);
                Assert.Equal(130m, transfers.GetTransferInfos(id).Freight);
                // The same tID shows that the second save updated the record the first one added
                // rather than adding another.
                Assert.Equal(transfer.tID, transfers.GetTransferInfos(id).tID);
            }
        }

        [Fact]
        public void The_print_dialog_gets_the_page_values()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            using (var closer = new Timer { Interval = 50 })
            {
                // Read on each tick, so it holds the dialog's grid as it was when the dialog
                // closed.
                System.Data.DataTable printed = null;
                int shown = 0;
                // the dialog looks for the corporation's layout; once it has (none is saved: it says so), it is closed
                closer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmPrintDialog" && f.Visible);
                    if (dialog == null)
                        return;
                    printed = (System.Data.DataTable)dialog.GetType().GetProperty("MyGrid").GetValue(dialog, null);
                    bool loaded = (bool)dialog.GetType().GetProperty("ModelLoaded").GetValue(dialog, null);
                    // The dialog is closed only once its select worker is idle and either a layout
                    // was loaded or a message box (answered by Dialogs) has appeared.
                    if (!Priv.Field<BackgroundWorker>(dialog, "wdbwSelect").IsBusy && (loaded || dialogs.Shown.Count > 0))
                    {
                        closer.Stop();
                        shown++;
                        dialog.Close();
                    }
                };
                closer.Start();
                // Press returns only after the dialog closes, since the closer timer runs inside
                // the modal loop.
                screen.Press("btnPrint");
                Assert.Equal(1, shown);
                Assert.NotNull(printed);
                // The grid's first row holds the page values the control handed to the dialog.
                Assert.Equal(SignedSN, printed.Rows[0]["SN"]);
                Assert.Equal("100", printed.Rows[0]["CashPayment"]);
            }
        }

        [Fact]
        public void The_pickup_sms_form_opens_for_the_receiver_of_the_waybill()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            {
                string mobile = null, text = null;
                using (var sms = new Answer("FrmFromMentioningSMS", f =>
                {
                    mobile = Priv.Field<TextBox>(f, "txtMobile").Text;
                    text = Priv.Field<TextBox>(f, "txtContext").Text;
                    f.Close();          // sending (and its charge) is the SMS form's own job
                }))
                {
                    // The SMS form is modal; the Answer reads its fields and closes it before
                    // Click returns.
                    screen.Click("SendSMS_Click", "btSendSMS");
                    Assert.Equal(1, sms.Count);
                }
                Assert.Equal("13900000021", mobile);
                // Only checks that the message text contains the waybill number.
                Assert.Contains(SignedSN, text);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void No_pickup_sms_for_a_voided_waybill_and_other_branches_are_refused()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            {
                // The control's own copy of the waybill is changed in memory; nothing is sent to
                // the server.
                ConsignmentBill4D bill = Priv.Field<ConsignmentBill4D>(screen.Control, "mm_consignmengBill4D");
                bill.DelFlag = DelFlags.已删除;
                screen.Click("SendSMS_Click", "btSendSMS");
                bill.DelFlag = DelFlags.Normal;
                // With another start branch the control refuses both buttons before any dialog or
                // worker, so no Idle is needed.
                bill.ParentBranchInfoIDStart = Guid.NewGuid();              // as if the waybill started at another branch
                screen.Click("btReceiptMailReTime_Click", "btReceiptMailReTime");
                screen.Click("btVerification_Click", "btCashTime");
                // One message per refused click, in click order.
                Assert.Equal(new[] { "已作废的托运单不能发送短信！", "只有始发网点才能进行此操作！", "只有始发网点才能进行此操作！" }, dialogs.Shown);
            }
        }

        [Fact]
        public void A_lookup_binds_the_waybill_found_and_reports_one_not_found()
        {
            using (var dialogs = new Dialogs())
            using (var screen = new Screen(SignedSN))
            {
                var code = Priv.Field<TextBox>(screen.Control, "txtWayCode");
                code.Text = "SL00000000";
                // Worker 5 looks up the number; an unknown one only raises the message.
                screen.Press("btnLookUp");
                screen.Idle("wdBackgroundWorker5");
                Assert.Equal(new[] { "未找到相关托运单信息。" }, dialogs.Shown);

                code.Text = DepartedSN;
                screen.Press("btnLookUp");
                screen.Idle("wdBackgroundWorker5");
                // A found waybill then binds through worker 1, so both workers are awaited.
                screen.Idle("wdBackgroundWorker1");
                // The control reports the bound waybill through OnSaveDataAfter, which Screen
                // keeps in Searched.
                Assert.Equal(new[] { DepartedSN }, screen.Searched);
                Assert.Equal(DepartedSN, Priv.Field<Label>(screen.Control, "lblWayCode").Text);
                Assert.Equal("display:block;", screen["Trzy"].Style);
                Assert.Contains(screen.Page.Scripts, s => s.Contains("hideDialog()"));
            }
        }
    }

    /// <summary>
    /// A page for a WebBrowser without an engine: the elements with an id in an HTML file, kept in memory behind
    /// Mono's HtmlDocument and HtmlElement, as the browser would keep them (value, checked and disabled as
    /// properties, text, style), and the scripts the code calls.
    /// </summary>
    sealed class Page
    {
        /// <summary>
        /// Attributes a browser treats as true or false; Get reports them as "True" or "False"
        /// rather than their stored text.
        /// </summary>
        static readonly string[] flags = { "checked", "disabled" };
        /// <summary>
        /// Keyed by id; a later element with the same id replaces an earlier one.
        /// </summary>
        readonly Dictionary<string, Node> nodes = new Dictionary<string, Node>();
        /// <summary>
        /// Transparent proxy for the browser's document interface, answered by Document.
        /// </summary>
        readonly object document;
        /// <summary>
        /// Root element proxy; it answers only get_All, with every node, and returns null or a
        /// default for anything else.
        /// </summary>
        readonly object root;
        /// <summary>
        /// Scripts the control invoked, each as its script name, in call order.
        /// </summary>
        public readonly List<string> Scripts = new List<string>();

        static Type MonoType(string name)
        {
            // The DOM interfaces live in the Mono.WebBrowser assembly, so they are resolved by
            // assembly-qualified name; a missing type throws because throwOnError is true.
            return Type.GetType(name + ", Mono.WebBrowser, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
        }

        public Page(WebBrowser browser, string file)
        {
            // Matches only opening tags with whitespace after the name; a tag with no attributes,
            // and all closing tags, are skipped.
            foreach (Match tag in Regex.Matches(File.ReadAllText(file), @"<(\w+)\s([^>]*)>"))
            {
                var attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Only double-quoted name="value" pairs are read; for example <td id="CashPayment"
                // style="display:none;"> becomes node CashPayment with tag td and both attributes.
                foreach (Match a in Regex.Matches(tag.Groups[2].Value, @"(\w+)=""([^""]*)"""))
                    attributes[a.Groups[1].Value] = a.Groups[2].Value;
                // Elements without an id cannot be looked up by the control, so they are not kept.
                if (attributes.ContainsKey("id"))
                    nodes[attributes["id"]] = new Node(this, tag.Groups[1].Value, attributes);
            }
            document = new Proxy(MonoType("Mono.WebBrowser.DOM.IDocument"), Document).GetTransparentProxy();
            root = new Proxy(MonoType("Mono.WebBrowser.DOM.IElement"), (name, args) => name == "get_All" ? All() : null).GetTransparentProxy();
            // HtmlDocument's constructor is non-public and takes the browser, its engine interface
            // and the DOM document; the engine interface is passed as null.
            ConstructorInfo create = typeof(HtmlDocument).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(WebBrowser), MonoType("Mono.WebBrowser.IWebBrowser"), MonoType("Mono.WebBrowser.DOM.IDocument") }, null);
            html = (HtmlDocument)create.Invoke(new object[] { browser, null, document });
            this.browser = browser;
            // Installs the document now, before the control's DocumentCompleted handler reads it.
            Restore();
            // Mono's WebBrowser drops its document whenever it refreshes, e.g. when its form is
            // activated again after a message box; a loaded page stays, so it is put back
            keeper.Tick += (s, e) => Restore();
            // Every 20 ms the document is put back, so it is missing only briefly after a refresh.
            keeper.Start();
            browser.Disposed += (s, e) => keeper.Dispose();
        }

        readonly WebBrowser browser;
        readonly HtmlDocument html;
        readonly Timer keeper = new Timer { Interval = 20 };
        /// <summary>
        /// The WebBrowser's private field holding its HtmlDocument, which Restore reads and sets.
        /// </summary>
        static readonly FieldInfo documentField = typeof(WebBrowser).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Gives the browser its page back if it has dropped it.</summary>
        public void Restore()
        {
            // Only an empty field is filled, so a document that is already set is not replaced.
            if (documentField.GetValue(browser) == null)
                documentField.SetValue(browser, html);
        }

        object All()
        {
            // Every node with an id, in the order they were first added.
            return Elements(nodes.Values);
        }

        object Elements(IEnumerable<Node> of)
        {
            // The elements are taken once, when the collection is made.
            object[] all = of.Select(n => n.Element).ToArray();
            return new Proxy(MonoType("Mono.WebBrowser.DOM.IElementCollection"), (name, args) =>
            {
                switch (name)
                {
                    case "GetEnumerator": return all.GetEnumerator();
                    case "get_Count": return all.Length;
                    // Only a numeric index is answered; a lookup by name returns null.
                    case "get_Item": return args[0] is int ? all[(int)args[0]] : null;
                    default: return null;
                }
            }).GetTransparentProxy();
        }

        object Document(string name, object[] args)
        {
            switch (name)
            {
                case "get_DocumentElement":
                case "get_Body":
                    return root;
                case "GetElementsByTagName":
                    // Tag names are compared ignoring case, so "INPUT" and "input" find the same
                    // nodes.
                    return Elements(nodes.Values.Where(n => string.Equals(n.Tag, (string)args[0], StringComparison.OrdinalIgnoreCase)));
                case "GetElementById":
                    Node node;
                    // An unknown id gives null, as a browser's getElementById does.
                    return nodes.TryGetValue((string)args[0], out node) ? node.Element : null;
                case "InvokeScript":
                    Scripts.Add((string)args[0]);
                    // Scripts are only recorded; every call returns an empty string as its result.
                    return "";
                default:
                    return null;
            }
        }

        sealed class Node
        {
            public readonly object Element;
            public readonly string Tag;
            readonly Dictionary<string, string> attributes;
            /// <summary>
            /// Starts null; an element's text is only what the control has written into it.
            /// </summary>
            string text;

            public Node(Page page, string tag, Dictionary<string, string> attributes)
            {
                Tag = tag;
                this.attributes = attributes;
                Element = new Proxy(MonoType("Mono.WebBrowser.DOM.IElement"), (name, args) =>
                {
                    switch (name)
                    {
                        case "GetAttribute": return Get((string)args[0]);
                        case "SetAttribute": Set((string)args[0], (string)args[1]); return null;
                        // Get has already turned the flag into "True" or "False":
                        // set_Disabled(true) stores "disabled", which reads back as "True", while
                        // set_Disabled(false) stores "", which reads back as "False".
                        case "get_Disabled": return Get("disabled") == "True";
                        case "set_Disabled": Set("disabled", (bool)args[0] ? "disabled" : ""); return null;
                        case "get_InnerText":
                        // Empty text comes back as null, so callers that expect a string must
                        // allow for null.
                        case "get_InnerHTML": return string.IsNullOrEmpty(text) ? null : text;
                        case "set_InnerText":
                        case "set_InnerHTML": text = (string)args[0]; return null;
                        case "get_Style": return Get("style");
                        case "set_Style": Set("style", (string)args[0]); return null;
                        // Upper-case, as browser DOMs report tag names.
                        case "get_TagName": return tag.ToUpperInvariant();
                        // Lets an element lead back to the page's document proxy.
                        case "get_Owner": return page.document;
                        default: return null;
                    }
                }).GetTransparentProxy();
            }

            string Get(string name)
            {
                string value;
                bool set = attributes.TryGetValue(name, out value);
                // For a flag, any non-empty stored value counts as set: "checked" or "disabled"
                // gives "True".
                if (flags.Contains(name.ToLowerInvariant()))
                    return set && value != "" ? "True" : "False";
                // A missing ordinary attribute reads as an empty string, never null.
                return set ? value : "";
            }

            void Set(string name, string value)
            {
                // A null value is stored as an empty string, so a flag set to null reads as
                // "False".
                attributes[name] = value ?? "";
            }
        }

        /// <summary>An interface answered by a function of the member name and arguments.</summary>
        sealed class Proxy : RealProxy
        {
            /// <summary>
            /// Gets the member name and its in-arguments and returns the call's result.
            /// </summary>
            readonly Func<string, object[], object> answer;

            public Proxy(Type type, Func<string, object[], object> answer)
                : base(type)
            {
                this.answer = answer;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                object result;
                // Equals and GetHashCode are answered here, so a proxy equals only itself and can
                // serve as a dictionary or set key.
                if (call.MethodName == "Equals")
                    result = ReferenceEquals(call.InArgs[0], GetTransparentProxy());
                else if (call.MethodName == "GetHashCode")
                    result = GetHashCode();
                else
                    result = answer(call.MethodName, call.InArgs);
                // Calls with no MethodInfo, such as constructors, are treated as returning void.
                Type type = (call.MethodBase as MethodInfo)?.ReturnType ?? typeof(void);
                // A null result for a value-type return such as bool or int would fail when
                // unboxed, so it becomes that type's default, for example false or 0.
                if (result == null && type.IsValueType && type != typeof(void))
                    result = Activator.CreateInstance(type);
                // No out parameters are returned, and the call's context is passed back unchanged.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
