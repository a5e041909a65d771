/*
 * Drives the Finance plugin forms as a user would, then checks the outcome twice: on the form's
 * grid, and through WCF proxies to the fixture server. Forms are opened, their private fields read
 * and their private handlers called through the Priv reflection helpers. Priv.Until waits until
 * each form's BackgroundWorkers are idle before anything is asserted. Modal dialogs that a click
 * raises are answered by Answer timers, and message boxes are collected in a Dialogs scope whose
 * Shown list the tests inspect. Tests that change fixture data either reverse the change or
 * restore it at the end, because the report sums elsewhere expect the original March 2023 figures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The finance and statistics tabs: freight write-off, reports, income entry and the fund account, against the stand-in's March 2023 bills.</summary>
    [Collection("server")]
    public class FinanceTests
    {
        /// <summary>
        /// This date is the first day of the month used by every range here: Uncollected queries
        /// March 1 up to April 1, and InMarch selects the same month in the forms' date filters.
        /// </summary>
        static readonly DateTime March = new DateTime(2023, 3, 1);

        /// <summary>
        /// Signs in as the demo admin with password 123456 before each test, since xUnit builds a
        /// new instance for every test.
        /// </summary>
        public FinanceTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>Answers a modal form of the given type, as the user would, once it is shown.</summary>
        sealed class Answer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop. It therefore still
            /// fires while a ShowDialog call blocks the code that clicked, which is how a modal
            /// form gets answered.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Counts how many times the answer ran. Tests assert it is 1 to show that the dialog
            /// appeared exactly once.
            /// </summary>
            public int Count;

            public Answer(string formName, Action<Form> answer)
            {
                timer.Tick += (s, e) =>
                {
                    // The matching forms are copied into an array before the answer runs, because
                    // an answer that closes a form changes Application.OpenForms during the loop.
                    // A form the answer leaves open stays visible and modal, so it is answered
                    // again on the next tick and Count keeps rising.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formName && f.Visible && f.Modal).ToArray())
                    {
                        Count++;
                        answer(form);
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops the ticks, so a form shown after this is no longer
                // answered.
                timer.Dispose();
            }
        }

        static void InMarch(WD_DateTimeSeek seek)
        {
            Priv.InMonth(seek, March);
        }

        /// <summary>
        /// Adds up NotyetTurnover for March over the rows whose StowId is Guid.Empty, with a null
        /// counting as 0. Writing off a 100 fee therefore lowers the result by exactly 100.
        /// </summary>
        static decimal Uncollected()
        {
            return WCFServiceProxies.Build<IReportsBll>().GetAccountSummaryReport(March, March.AddMonths(1), ServerFixture.Corporation)
                .Where(r => r.StowId == Guid.Empty).Sum(r => r.NotyetTurnover.GetValueOrDefault());
        }

        static void Tick(DataGridView grid, string sn)
        {
            // Single throws when no row has this SN or more than one does, so a missing bill fails
            // here and not at a later step.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SN"].Value == sn);
            // Ticking the check cell selects the row for the write-off button.
            row.Cells["ConsignmentCheck"].Value = true;
        }

        [Fact]
        public void A_freight_write_off_marks_the_bill_and_the_uncollected_sum_drops_and_its_reversal_restores_it()
        {
            using (var dialogs = new Dialogs())
            using (var date = new Answer("VerificationDateTime", f => Priv.Call(f, "btnOK_Click", null, EventArgs.Empty)))
            {
                Form form = Priv.Open("Finance", "FrmAcceptFreight");
                var loader = Priv.Field<BackgroundWorker>(form, "wdbwConsignmentBills");
                var writer = Priv.Field<BackgroundWorker>(form, "wdbwVerifications");
                var grid = Priv.Field<DataGridView>(form, "dgvAcceptFreight");
                // Waits for the initial load to finish, so the refresh below does not meet a busy
                // worker.
                Assert.True(Priv.Until(() => !loader.IsBusy));
                InMarch(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek"));
                Priv.Call(form, "btnRefurbish_Click", null, EventArgs.Empty);
                // The two unwritten March bills are expected. When the wait fails, the message
                // shows the row count and the texts of any dialogs shown.
                Assert.True(Priv.Until(() => !loader.IsBusy && grid.Rows.Count == 2), "rows " + grid.Rows.Count + " " + string.Join("|", dialogs.Shown));
                // Taken before the write-off so that the drop and the later restore can be
                // compared against it.
                decimal before = Uncollected();

                Tick(grid, "SL20230301");
                Priv.Field<Button>(form, "btnCancelAfterVerification").PerformClick();
                // The write-off is done only when its result message has appeared and the write
                // and reload workers are both idle.
                Assert.True(Priv.Until(() => dialogs.Shown.Count > 0 && !writer.IsBusy && !loader.IsBusy));
                // The date dialog was answered once with OK.
                Assert.Equal(1, date.Count);
                Assert.NotNull(WCFServiceProxies.Build<IConsignmentBill>().GetBySN("SL20230301", ServerFixture.Corporation).CashPaymentChargeOff);
                // The bill's fee of 100 leaves the uncollected sum: for example, if before is 180,
                // the result is 80.
                Assert.Equal(before - 100, Uncollected());
                // The written-off bill drops out of the unwritten list, which goes from two rows
                // to one.
                Assert.True(Priv.Until(() => grid.Rows.Count == 1));

                // 已核销 lists it; the reversal asks first and puts the bill back
                Priv.Field<ComboBox>(form, "cboIsOrNo").SelectedItem = "已核销";
                // Under 已核销 the single written-off bill is listed.
                Assert.True(Priv.Until(() => grid.Rows.Count == 1));
                Tick(grid, "SL20230301");
                // Keeps the dialog count so the wait below can ask for two more: the confirmation
                // question and the result message.
                int shown = dialogs.Shown.Count;
                Priv.Field<Button>(form, "btnCancelAfterVerification").PerformClick();
                Assert.True(Priv.Until(() => dialogs.Shown.Count >= shown + 2 && !writer.IsBusy && !loader.IsBusy));
                // The reversal clears the charge-off again, and the uncollected sum returns to its
                // value before the write-off.
                Assert.Null(WCFServiceProxies.Build<IConsignmentBill>().GetBySN("SL20230301", ServerFixture.Corporation).CashPaymentChargeOff);
                Assert.Equal(before, Uncollected());
                form.Close();
            }
        }

        [Fact]
        public void A_station_picked_under_a_parent_does_not_outlive_a_change_of_the_parent()
        {
            // The type's static properties cboPayIndex and cboParentPayIndex keep the pay tab's
            // selections between forms. The finally block sets them back to 0, so a failure here
            // does not carry a selection into another test.
            Type saved = Priv.PluginType("Finance", "StatisticalForm.ParentComboBox");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Form menu = Priv.Open("Finance", "FrmMenu");
                    var tabs = Priv.Field<TabControl>(menu, "tabMain");
                    var parent = Priv.Field<ComboBox>(menu, "cboParentStationName");
                    var station = Priv.Field<ComboBox>(menu, "cboStationName");
                    tabs.SelectedTab = tabs.TabPages["tabPay"];
                    parent.SelectedIndex = 1;                                   // 广州总部
                    // Choosing 广州总部 fills the station list with 【全部】 and the one station beneath
                    // it.
                    Assert.Equal(2, station.Items.Count);                      // 【全部】, 白云站
                    station.SelectedIndex = 1;                                  // 白云站
                    parent.SelectedIndex = 0;                                   // 【全部】: no station under it
                    // Going back to 【全部】 leaves only the 【全部】 entry in the station list.
                    Assert.Equal(1, station.Items.Count);
                    tabs.SelectedTab = tabs.TabPages["tabCarCost"];
                    // Leaving the tab and returning restores the stored indexes. The station must
                    // come back at 0 and not at the stale 1, which no longer exists under the
                    // parent.
                    tabs.SelectedTab = tabs.TabPages["tabPay"];                 // the pay tab's filters are put back
                    Assert.Equal(0, parent.SelectedIndex);
                    Assert.Equal(0, station.SelectedIndex);
                    menu.Close();
                }
            }
            finally
            {
                saved.GetProperty("cboPayIndex").SetValue(null, 0);
                saved.GetProperty("cboParentPayIndex").SetValue(null, 0);
            }
        }

        [Fact]
        public void The_write_off_refuses_a_fee_that_no_longer_matches_the_bill()
        {
            // Calls the write-off service directly with a fee of 49 for this bill, as if the form
            // still held an older amount.
            var state = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>().CashPayChargeOff(new List<VerificationCondition>
            {
                new VerificationCondition { ConsignmentBillID = new Guid("b2000000-0000-0000-0000-000000000002"), Corp = ServerFixture.Corporation, Fee = 49, Unreconciliated = CostConfirmStates.未核销 }
            });
            // The call is refused, and the bill checked next keeps no cash charge-off.
            Assert.Equal(-2, state.ChargeState);
            Assert.Null(WCFServiceProxies.Build<IConsignmentBill>().GetBySN("SL20230302", ServerFixture.Corporation).CashPaymentChargeOff);
        }

        [Fact]
        public void The_vehicle_profit_report_adds_up_the_two_stowage_bills_of_the_chosen_range()
        {
            using (var dialogs = new Dialogs())
            {
                Form menu = Priv.Open("Finance", "FrmMenu");
                var tabs = Priv.Field<TabControl>(menu, "tabMain");
                tabs.SelectedTab = tabs.TabPages["tabCarProfit"];
                // The report form is held in the menu's frmCarProfit field and exists once its tab
                // has been selected.
                Form report = Priv.Field<Form>(menu, "frmCarProfit");
                Assert.NotNull(report);
                var worker = Priv.Field<BackgroundWorker>(report, "wdBackgroundWorker");
                var grid = Priv.Field<DataGridView>(report, "dgvReport");
                // Waits for the first load, which binds a data source, before the range is
                // changed.
                Assert.True(Priv.Until(() => !worker.IsBusy && grid.DataSource != null));
                InMarch(Priv.Field<WD_DateTimeSeek>(report, "wD_DateTimeSeek"));
                Priv.Field<Button>(report, "btnRefresh").PerformClick();
                Assert.True(Priv.Until(() => !worker.IsBusy && grid.Rows.Count == 2));
                var rows = (List<ReportCarProfit>)grid.DataSource;
                Assert.Equal(new[] { "HT20230301", "HT20230302" }, rows.Select(r => r.No));
                // The two March stowage bills give 180 of income minus 100 of car costs, for a
                // profit of 80.
                Assert.Equal(180m, rows.Sum(r => r.TotalIncome));
                Assert.Equal(100m, rows.Sum(r => r.TotalCarCost));
                Assert.Equal(80m, rows.Sum(r => r.Profit));
                Assert.Empty(dialogs.Shown);
                menu.Close();
            }
        }

        [Fact]
        public void The_reports_are_summed_from_the_stored_bills_and_records()
        {
            var reports = WCFServiceProxies.Build<IReportsBll>();
            DateTime end = March.AddMonths(1);
            // The null last argument is passed as shown; the stowage report still adds up to 100
            // of car payment and 30 of delivery payment for March.
            var stow = reports.GetGoodsStowageReport(March, end, ServerFixture.Corporation, null);
            Assert.Equal(100m, stow.Sum(r => r.CarPayment));
            Assert.Equal(30m, stow.Sum(r => r.DeliveryPayment));
            Assert.Equal(100m, reports.GetCarsFreightReport(March, end, ServerFixture.Corporation).Sum(r => r.NotyetTotalCost));
            Assert.Equal(120m, reports.GetExpenditureReport(March, end, ServerFixture.Corporation).Single().Money);
            var balance = reports.GetBalancePaymentsReport(March, end, ServerFixture.Corporation);
            // Income in the balance report is 100 + 50 + 30 + 80 = 260, and pay is 100 + 5 + 120 =
            // 225; null amounts count as 0.
            Assert.Equal(100m + 50m + 30m + 80m, balance.Sum(r => r.Income.GetValueOrDefault()));
            Assert.Equal(100m + 5m + 120m, balance.Sum(r => r.Pay.GetValueOrDefault()));
            var clients = reports.GetClientCollect(ServerFixture.Corporation, March, end);
            Assert.Equal(100m, clients.Single(c => c.ShipperContactCorp == "甲贸易公司").TransportCharges);
            Assert.Equal(80m, clients.Single(c => c.ShipperContactCorp == "乙贸易公司").TransportCharges);
            Assert.Equal(2, reports.GetOnePeopleComeOutReport(ServerFixture.Corporation, ServerFixture.Admin, March, end).Count);
            // The range a year earlier holds no stowage bills, so the profit report is empty.
            Assert.Empty(reports.GetCarProfitReport(March.AddYears(-1), end.AddYears(-1), ServerFixture.Corporation));
        }

        [Fact]
        public void An_income_entry_is_added_from_the_income_list_listed_with_its_full_amount_and_counted_in_the_income_total()
        {
            var revenues = WCFServiceProxies.Build<IRevenueManagesBll>();
            // The total of enabled, undeleted revenue before the new entry; the test compares
            // against it twice.
            decimal before = revenues.GetRevenueSumRevenueMoney(StatusEnum.启用, ServerFixture.Corporation, DelFlags.NoDelete);
            using (var dialogs = new Dialogs())
            using (var entry = new Answer("FrmNewFinancialIncome", f =>
            {
                // Fills the new-income form: the first revenue type, 20 March 2023, a summary and
                // an amount of 35.5, then saves.
                Priv.Field<ComboBox>(f, "cboRevenueType").SelectedIndex = 0;
                Priv.Field<DateTimePicker>(f, "dtpRevenueDate").Value = new DateTime(2023, 3, 20);
                Priv.Field<TextBox>(f, "txtRevenueSummary").Text = "测试收入";
                Priv.Field<TextBox>(f, "txtRevenueMoney").Text = "35.5";
                Priv.Field<Button>(f, "btnSave").PerformClick();
            }))
            {
                Form form = Priv.Open("Finance", "FrmIncomeManagementList");
                var list = Priv.Field<BackgroundWorker>(form, "wdBackgroundWorker1");
                Assert.True(Priv.Until(() => !list.IsBusy));
                InMarch(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek1"));
                // The assertion right after the click relies on it returning only once the modal
                // entry form has closed.
                Priv.Field<Button>(form, "btnAdd").PerformClick();
                Assert.Equal(1, entry.Count);
                Assert.True(Priv.Until(() => !list.IsBusy));
                var grid = Priv.Field<DataGridView>(form, "dgvIncomeManagementList");
                // The list shows the seeded 80 and the new 35.5, both formatted to two decimal
                // places.
                Assert.Equal(new[] { "80.00", "35.50" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RevenueMoney"].FormattedValue));
                Revenue added = revenues.GetRevenue(March, March.AddMonths(1), ServerFixture.Corporation, DelFlags.NoDelete).Single(r => r.RevenueSummary == "测试收入");
                Assert.Equal(35.5m, added.RevenueMoney);
                // The first entry of the revenue type list is stored as 运费补收, and the registering
                // user is the admin.
                Assert.Equal("运费补收", added.RevenueTypeName);
                Assert.Equal(ServerFixture.Admin, added.UserID);
                // The enabled total grows by exactly the new 35.5.
                Assert.Equal(before + 35.5m, revenues.GetRevenueSumRevenueMoney(StatusEnum.启用, ServerFixture.Corporation, DelFlags.NoDelete));
                Assert.Empty(dialogs.Shown);

                // voiding takes it out of the total again
                Assert.Equal(1, revenues.InvalidRevenue(added.ID, StatusEnum.已作废, CreateTypes.输入));
                Assert.Equal(before, revenues.GetRevenueSumRevenueMoney(StatusEnum.启用, ServerFixture.Corporation, DelFlags.NoDelete));
                form.Close();
            }
        }

        [Fact]
        public void An_income_entry_is_edited_from_the_income_list_whose_edit_form_shows_its_registrar()
        {
            var revenues = WCFServiceProxies.Build<IRevenueManagesBll>();
            using (var dialogs = new Dialogs())
            {
                // Both values are read while the edit form is open and checked only after it has
                // gone.
                string realName = null, money = null;
                using (var edit = new Answer("FrmUpdateFinancialIncome", f =>
                {
                    // RealName is a public property of the edit form, read through reflection.
                    realName = (string)f.GetType().GetProperty("RealName").GetValue(f);
                    money = Priv.Field<TextBox>(f, "txtRevenueMoney").Text;
                    Priv.Field<TextBox>(f, "txtRevenueMoney").Text = "64.25";
                    Priv.Field<Button>(f, "btnSave").PerformClick();
                }))
                {
                    Form form = Priv.Open("Finance", "FrmIncomeManagementList");
                    var list = Priv.Field<BackgroundWorker>(form, "wdBackgroundWorker1");
                    var grid = Priv.Field<DataGridView>(form, "dgvIncomeManagementList");
                    Assert.True(Priv.Until(() => !list.IsBusy));
                    InMarch(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek1"));
                    Priv.Field<Button>(form, "btnRefurbish1").PerformClick();
                    // In March the list holds only the seeded entry of 80.
                    Assert.True(Priv.Until(() => !list.IsBusy && grid.Rows.Count == 1));
                    // Selecting the row tells btnUpdate which entry to edit.
                    grid.Rows[0].Selected = true;
                    Priv.Field<Button>(form, "btnUpdate").PerformClick();
                    Assert.Equal(1, edit.Count);
                    Assert.True(Priv.Until(() => !list.IsBusy));
                    // After the save the list reloads and shows the new amount.
                    Assert.Equal("64.25", grid.Rows[0].Cells["RevenueMoney"].FormattedValue);
                    form.Close();
                }
                // The edit form showed the registrar 张三 and the amount from before the edit,
                // 80.00.
                Assert.Equal("张三", realName);
                Assert.Equal("80.00", money);
                Assert.Empty(dialogs.Shown);
            }
            // the seed's amount back, for the reports
            Revenue seeded = revenues.GetRevenueByID(new Guid("b4000000-0000-0000-0000-000000000001"));
            seeded.RevenueMoney = 80;
            Assert.Equal(1, revenues.UpdateRevenue(seeded));
        }

        [Fact]
        public void The_transport_fee_write_off_lists_the_stowage_bills_of_march()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Priv.Open("Finance", "FrmTransportationCancelAfterVerification");
                var loader = Priv.Field<BackgroundWorker>(form, "wdbwTransportation");
                var grid = Priv.Field<DataGridView>(form, "dgvTransportationCancelAfterVerification");
                Assert.True(Priv.Until(() => !loader.IsBusy));
                InMarch(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek"));
                Priv.Call(form, "btnRefurbish_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => !loader.IsBusy && grid.Rows.Count == 2), "rows " + grid.Rows.Count + " " + string.Join("|", dialogs.Shown));
                // The two March stowage bills are listed in this order.
                Assert.Equal(new[] { "HT20230301", "HT20230302" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["No"].Value));
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void A_transport_fee_is_written_off_from_its_cell_and_the_stowage_bill_holds_the_date()
        {
            var stowage = WCFServiceProxies.Build<IStowageBll>();
            DateTime january = new DateTime(2024, 1, 1);
            // Queries the bill anew on every call, so each assertion sees what is stored at that
            // moment.
            Func<StowageBill> bill = () => stowage.GetStowageBills(ServerFixture.Corporation, null, january, january.AddMonths(1)).Single(b => b.No == "HT20240001");
            using (var dialogs = new Dialogs())
            using (var date = new Answer("VerificationDateTime", f => Priv.Call(f, "btnOK_Click", null, EventArgs.Empty)))
            {
                Form form = Priv.Open("Finance", "FrmTransportationCancelAfterVerification");
                var loader = Priv.Field<BackgroundWorker>(form, "wdbwTransportation");
                var writer = Priv.Field<BackgroundWorker>(form, "wdbwVerifications");
                var grid = Priv.Field<DataGridView>(form, "dgvTransportationCancelAfterVerification");
                Assert.True(Priv.Until(() => !loader.IsBusy));
                // The range is January 2024, where the fixture keeps HT20240001 for this test.
                Priv.InMonth(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek"), january);
                Priv.Call(form, "btnRefurbish_Click", null, EventArgs.Empty);
                // Any is used because the January list may hold other bills besides this one.
                Assert.True(Priv.Until(() => !loader.IsBusy && grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["No"].Value == "HT20240001")));
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["No"].Value == "HT20240001").Index;

                // Simulates a click on the bill's SpotCostPaidTimeButton cell, with the grid as
                // sender.
                Priv.Call(form, "dgvTransportationCancelAfterVerification_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["SpotCostPaidTimeButton"].Index, row));
                Assert.True(Priv.Until(() => dialogs.Shown.Count > 0 && !writer.IsBusy && !loader.IsBusy));
                Assert.Equal(1, date.Count);
                // Besides the date dialog, exactly one message box was shown.
                Assert.Equal(1, dialogs.Shown.Count);
                Assert.NotNull(bill().SpotCostPaidTime);
                form.Close();
            }
            // put the bill back as the seed has it
            Assert.Equal(1, stowage.SetSpotCostConfirmState(bill().ID, "HT20240001", ServerFixture.Corporation, Guid.Empty, null, Guid.Empty, null, 800, DateTime.Now, new ObjectOwner { UserID = ServerFixture.Admin }, CostConfirmStates.UnConfirm).ChargeState);
        }

        [Fact]
        public void The_account_summary_puts_the_march_bills_and_stowage_costs_in_its_march_row()
        {
            Form form = Priv.Open("Finance", "FrmAccount");
            var seek = Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeSeek");
            InMarch(seek);
            // GetBegin fills curAccountList, and DisposeReportList turns it into one row per
            // month; Priv.Call returns the private method's result.
            Priv.Call(form, "GetBegin");            // the data step of 刷新; the table itself is an HTML page Mono does not render
            var months = (IList<ReportAccount>)Priv.Call(form, "DisposeReportList", Priv.Field<IList<ReportAccount>>(form, "curAccountList"));
            // The row at index 2 is March: 180 of turnover and 100 of stowage cost. April, which
            // has no bills, keeps a null turnover.
            Assert.Equal("3月份", months[2].Month);
            Assert.Equal(180m, months[2].Turnover);
            Assert.Equal(100m, months[2].StowCost);
            Assert.Null(months[3].Turnover);
            form.Close();
        }

        [Fact]
        public void The_recharge_next_step_goes_to_the_recharge_site_of_the_local_settings()
        {
            // Loads the local server addresses, among them the recharge site, which the next-step
            // handler needs.
            new TaldaNia.LeasedLine.WinForm.Launcher.BootUpImpl().LoadLocalServerInfo();     // as the program does at start
            Form form = Priv.Open("Finance", "FrmAccountRecharge");
            Priv.Field<TextBox>(form, "txtRechargeMoney_zfb").Text = "100";
            // the address is found; the browser it then starts, IEXPLORE.EXE, is not on this platform
            var error = Assert.Throws<System.Reflection.TargetInvocationException>(() => Priv.Call(form, "btnNext_zfb_Click", null, EventArgs.Empty));
            Assert.IsType<System.ComponentModel.Win32Exception>(error.InnerException);
            form.Close();
        }

        [Fact]
        public void The_fund_account_lists_the_recharges_of_the_chosen_range_and_opens_the_recharge_form_on_the_balance()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Priv.Open("Finance", "FrmFundAccount");
                var worker = Priv.Field<BackgroundWorker>(form, "wdBFundAccount");
                var grid = Priv.Field<DataGridView>(form, "dgvAccountRechargingRecord");
                Assert.True(Priv.Until(() => !worker.IsBusy));
                InMarch(Priv.Field<WD_DateTimeSeek>(form, "DateTimeSeek_recharge"));
                Priv.Call(form, "btnRefreshRecharge_Click", null, EventArgs.Empty);
                // The one March recharge is expected; when the wait fails, the message lists the
                // row count and any dialogs.
                Assert.True(Priv.Until(() => !worker.IsBusy && grid.Rows.Count == 1), "rows " + grid.Rows.Count + " " + string.Join("|", dialogs.Shown));
                Assert.Equal(500m, ((IEnumerable<RechargeHistory>)grid.DataSource).Single().Money);

                // 立即充值 opens the recharge form on the account's balance; paying itself happens on the recharge site
                string balance = null;
                // The answer reads the balance box and closes the form, which ends the modal call,
                // so PerformClick returns inside the using block.
                using (new Answer("FrmAccountRecharge", f => { balance = Priv.Field<Control>(f, "txtMoney").Text; f.Close(); }))
                {
                    Priv.Field<Button>(form, "btnImmediatelyFillingMoney").PerformClick();
                }
                // Formatted with the same N2 pattern and current culture as the form, so the
                // comparison holds under any culture.
                Assert.Equal(string.Format("{0:N2}", 500m), balance);
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void The_main_window_hosts_the_finance_and_statistics_tabs_and_has_the_fund_account_menu()
        {
            using (var dialogs = new Dialogs())
            {
                AppContext.AppStatu = false;                                // no heartbeat thread
                AppContext.User.IsAdmin = UserIsAdmin.NO;                   // no setup guide
                // Building the main window without showing it already creates its menus.
                var main = new TaldaNia.LeasedLine.WinForm.Launcher.FrmMain();
                var finance = Priv.Field<MenuStrip>(main, "menuStripTop").Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "财务管理");
                // The finance menu holds exactly these two items, in this order.
                Assert.Equal(new[] { "资金账户", "账户充值" }, finance.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                // The window is shown because selecting a tab only loads its form on a live
                // window.
                main.Show();
                var tabs = Priv.Field<TabControl>(main, "tabControlEx");
                tabs.SelectedTab = tabs.TabPages["tabFinance"];             // a tab's form is loaded when the tab is first chosen
                Assert.True(Priv.Until(() => tabs.TabPages["tabFinance"].Controls.OfType<Form>().Any()));
                Form expenditure = tabs.TabPages["tabFinance"].Controls.OfType<Form>().Single();
                Assert.Equal("FrmExpenditureManagement", expenditure.GetType().Name);
                // Waits for the expenditure form's branch loader before moving on.
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(expenditure, "wdbwVerificationBranchs").IsBusy));

                tabs.SelectedTab = tabs.TabPages["tabStatistics"];
                Assert.True(Priv.Until(() => tabs.TabPages["tabStatistics"].Controls.OfType<Form>().Any()));
                Form statistics = tabs.TabPages["tabStatistics"].Controls.OfType<Form>().Single();
                Assert.Equal("FrmMenu", statistics.GetType().Name);
                Assert.True(Priv.Until(() => Priv.Field<Form>(statistics, "frmStow") != null));     // it opens on the stowage report
                Form stow = Priv.Field<Form>(statistics, "frmStow");
                // The stowage report counts as loaded once its worker is idle and its grid has a
                // data source.
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(stow, "wdBackgroundWorker").IsBusy && Priv.Field<DataGridView>(stow, "dgvReport").DataSource != null));
                Assert.Empty(dialogs.Shown);
                // Dispose tears down the main window and the tab forms it hosts.
                main.Dispose();
            }
        }

        [Fact]
        public void The_finance_tab_opens_with_the_expenditure_list_embedded()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Priv.Open("Finance", "FrmExpenditureManagement");
                var branches = Priv.Field<BackgroundWorker>(form, "wdbwVerificationBranchs");
                Assert.True(Priv.Until(() => !branches.IsBusy));
                var tabs = Priv.Field<TabControl>(form, "tabFinancialManagement");
                // The first tab page of the expenditure form hosts the list form as an embedded
                // child.
                Form embedded = tabs.TabPages[0].Controls.OfType<Form>().Single();
                Assert.Equal("FrmExpenditureManagementList", embedded.GetType().Name);
                var list = Priv.Field<BackgroundWorker>(embedded, "wdbwList");
                // Waits for the list's own loader, and then checks that no message box was shown.
                Assert.True(Priv.Until(() => !list.IsBusy));
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }
    }
}
