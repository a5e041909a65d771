/*
 * Exercises the stowage tab against the shared server with two seeded waybills, Tv and Hardware.
 * Load saves bills straight through IStowageBll, and forms are built by reflection from the
 * BusinessManage plugin and waited on with Done. Modal and Printed answer dialogs on WinForms
 * timer ticks, which run only while the UI thread pumps messages, including inside a modal loop.
 * Later tests load the same waybills, so each test, or Dispose after it, returns them to stock
 * unloaded, through Finish or by deleting the bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The stowage (配载) tab: a vehicle loaded with waybills, sent out, received at the arrival branch and put into storage; its list, summary and prints.</summary>
    [Collection("server")]
    public class StowageTests : IDisposable
    {
        // seeded at 广州总部, in stock and not loaded: 电视机 5 台; 五金件 10 箱 and 工具 2 箱
        static readonly Guid Tv = new Guid("5d100000-0000-0000-0000-000000000001");
        /// <summary>
        /// Hardware is one waybill carrying two goods lines, 10 boxes and 2 boxes, so a bill with
        /// both waybills counts 2 waybills and 5 + 10 + 2 = 17 goods.
        /// </summary>
        static readonly Guid Hardware = new Guid("5d100000-0000-0000-0000-000000000002");
        /// <summary>
        /// Every bill starts at this branch, which is also the logged-in user's branch.
        /// </summary>
        static readonly Guid Guangzhou = new Guid("20000000-0000-0000-0000-000000000001");
        /// <summary>
        /// The arrival branch; receiving and putting into storage are done as a user moved here by
        /// AtBaiyun.
        /// </summary>
        static readonly Guid Baiyun = new Guid("20000000-0000-0000-0000-000000000002");

        /// <summary>
        /// Built once per test instance and used both by the tests and by Dispose.
        /// </summary>
        readonly IStowageBll stowages = WCFServiceProxies.Build<IStowageBll>();

        public StowageTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>Puts the seeded waybills back in stock, unloaded: a bill still carrying them is deleted, or received and put into storage.</summary>
        public void Dispose()
        {
            // The bills are searched over a year either side of today, and only unfinished bills
            // still carrying a seeded waybill are kept.
            foreach (StowageBill bill in stowages.GetStowageBills(ServerFixture.Corporation, null, DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1))
                .Where(s => s.Items != null && (s.Items.Contains(Tv) || s.Items.Contains(Hardware)) && s.State != StowageBillStates.Finished))
            {
                // A delete returns 1 when it succeeds. Otherwise the bill has already been sent
                // out, so it is received and stored to release its waybills.
                if (stowages.SetStowageBillDelFlag(bill) != 1)
                {
                    stowages.ReceiveStowageBills(new[] { bill.ID });
                    stowages.InBoundStowageBills(new[] { bill.ID });
                }
            }
        }

        static Type BmType(string name)
        {
            return Priv.PluginType("BusinessManage", name);
        }

        /// <summary>
        /// The arguments go to the form's constructor, for example a bill ID and true for editing,
        /// or false for view only.
        /// </summary>
        static Form Create(string name, params object[] args)
        {
            return (Form)Activator.CreateInstance(BmType(name), args);
        }

        static void Done(Form form, params string[] workers)
        {
            Priv.Idle(form, workers);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 300)      // the completions run after IsBusy drops
                Application.DoEvents();
        }

        static ConsignmentBill4D Waybill(Guid id)
        {
            // Stock, StockOut and Arrival are queried together, so the waybill is found at any
            // stage of the run; Single throws if it is in none of them.
            return WCFServiceProxies.Build<IConsignmentBill>().GetConsignmentBillsByState(ServerFixture.Corporation, ConsignmentBillStates.Stock)
                .Concat(WCFServiceProxies.Build<IConsignmentBill>().GetConsignmentBillsByState(ServerFixture.Corporation, ConsignmentBillStates.StockOut))
                .Concat(WCFServiceProxies.Build<IConsignmentBill>().GetConsignmentBillsByState(ServerFixture.Corporation, ConsignmentBillStates.Arrival))
                .Single(b => b.ID == id);
        }

        /// <summary>A stowage bill from 广州总部 to 白云站 loaded with the given waybills, saved through the server.</summary>
        StowageBill Load(params Guid[] waybills)
        {
            // TotalCost is set directly to 500, the 300 spot cost plus the 200 delivery cost.
            var bill = new StowageBill
            {
                State = StowageBillStates.New, InBoundState = StowageBillInBoundStates.None, OutBoundState = StowageBillOutBoundStates.None, CorporationID = ServerFixture.Corporation, StartBranchID = Guangzhou, StartBranchName = "广州总部", EndBranchID = Baiyun, EndBranchName = "白云站",
                CarID = new Guid("82000000-0000-0000-0000-000000000001"), CarrierID = new Guid("80000000-0000-0000-0000-000000000003"), PlateNumber = "粤A12345", DriverName = "孙七", StartTime = DateTime.Now, SpotCost = 300, DeliveryCost = 200, TotalCost = 500, Items = waybills.ToList()
            };
            Assert.Equal(1, stowages.AddStowageBill(bill));
            // The save does not return the new ID, so today's bills are read back and the last one
            // carrying the first waybill is taken.
            return stowages.GetStowageBills(ServerFixture.Corporation, null, DateTime.Today, DateTime.Today.AddDays(1)).Last(s => s.Items.Contains(waybills[0]));
        }

        /// <summary>Takes a bill through receive and inbound, so its waybills are back in stock and unloaded for the next test.</summary>
        void Finish(StowageBill bill)
        {
            stowages.OutBoundStowageBills(new[] { bill.ID });
            stowages.ReceiveStowageBills(new[] { bill.ID });
            stowages.InBoundStowageBills(new[] { bill.ID });
            Assert.Equal(StowageBillStates.Finished, stowages.GetStowageBill(bill.ID).State);
        }

        /// <summary>Ticks the grid row of the bill and clicks the button.</summary>
        static void Tick(DataGridView grid, Guid id)
        {
            // Sets Check on every row's bill, true only for the given ID, so only that bill is
            // ticked.
            foreach (DataGridViewRow row in grid.Rows)
                ((StowageBill)row.DataBoundItem).Check = ((StowageBill)row.DataBoundItem).ID == id;
            // Refresh repaints the grid so it shows the Check values set on the bound objects.
            grid.Refresh();
        }

        /// <summary>Makes the bill's row the current one, as a click on it does.</summary>
        static void Pick(DataGridView grid, Guid id)
        {
            // Single throws unless the bill appears in exactly one row.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((StowageBill)r.DataBoundItem).ID == id);
            // The first visible cell is used because a hidden cell cannot be made current.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>The receiving user works at the arrival branch 白云站.</summary>
        static IDisposable AtBaiyun()
        {
            return new BranchOfUser(Baiyun, "白云站");
        }

        sealed class BranchOfUser : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the user's original branch is
            /// kept before it is overwritten.
            /// </summary>
            readonly Guid? id = AppContext.User.ParentBranchID;
            readonly string name = AppContext.User.ParentBranchName;

            public BranchOfUser(Guid branch, string branchName)
            {
                AppContext.User.ParentBranchID = branch;
                AppContext.User.ParentBranchName = branchName;
            }

            public void Dispose()
            {
                // Restores the original branch, so later code sees the user's real branch again.
                AppContext.User.ParentBranchID = id;
                AppContext.User.ParentBranchName = name;
            }
        }

        /// <summary>Keeps the table and template of each print dialog the code opens, and closes it once its template is looked up.</summary>
        internal sealed class Printed : IDisposable
        {
            /// <summary>
            /// One entry per captured dialog, in the order they were closed, holding its print type
            /// and its data table.
            /// </summary>
            public readonly List<Tuple<TypeCodeEnum, DataTable>> Dialogs = new List<Tuple<TypeCodeEnum, DataTable>>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so it also fires inside a dialog's modal
            /// loop, which is how a dialog gets closed while the code that opened it is still
            /// waiting.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Printed()
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a copy first, because closing a dialog changes OpenForms
                    // during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "FrmPrintDialog" && f.Visible).ToArray())
                    {
                        // A dialog is skipped while its template lookup is running or while any
                        // message box is open, and is tried again on the next tick.
                        if (Priv.Field<BackgroundWorker>(dialog, "wdbwSelect").IsBusy || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                            continue;
                        var type = dialog.GetType();
                        // Both values are public properties of the dialog's type, read by name
                        // through reflection.
                        Dialogs.Add(Tuple.Create((TypeCodeEnum)type.GetProperty("TypeCodeEnum").GetValue(dialog), (DataTable)type.GetProperty("MyGrid").GetValue(dialog)));
                        dialog.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer, so dialogs opened afterwards are left alone.
                timer.Dispose();
            }
        }

        /// <summary>Answers each modal form of the given type the code opens; the answer returns false while the form is not ready yet.</summary>
        sealed class Modal : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Forms already answered are remembered, so a form that stays open is never answered
            /// twice.
            /// </summary>
            readonly HashSet<Form> answered = new HashSet<Form>();

            public Modal(string formName, Func<Form, bool> answer)
            {
                timer.Tick += (s, e) =>
                {
                    // Nothing is answered while a message box is up, since the form under it
                    // cannot respond.
                    if (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                        return;
                    // Only visible modal forms of the named type are matched; when answer returns
                    // false the form is tried again on the next tick.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formName && f.Visible && f.Modal && !answered.Contains(f)).ToArray())
                        if (answer(form))
                            answered.Add(form);
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Flattens the control tree depth first, with each control listed before its children, so
        /// nested controls of a dialog can be searched.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void The_list_is_exported_its_contract_printed_and_its_tabs_hold_the_outbound_receive_and_storage_forms()
        {
            // A bill loaded with only the television, created before the list opens so the list
            // can show it.
            StowageBill bill = Load(Tv);
            // A unique name under the temp folder, so a run never overwrites another run's export.
            string path = Path.Combine(Path.GetTempPath(), "stowages-" + Guid.NewGuid().ToString("N") + ".xls");
            string offered = null, contract = null, ltl = null;
            using (var dialogs = new Dialogs())
            using (new Modal("DialogForm", save =>
            {
                // Returns false until both the file-name box and the Save button exist, which
                // leaves the dialog to a later tick.
                ComboBox name = All(save).OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("配载单数据信息"));
                Button ok = All(save).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                if (name == null || ok == null)
                    return false;
                offered = name.Text;
                // The suggested name is read and then swapped for the temp path, so the export is
                // written where the test can read it.
                name.Text = path;
                ok.PerformClick();
                return true;
            }))
            using (new Modal("FrmContractCarriagePrint", print =>
            {
                // The contract form is answered only after its worker has finished and Print is
                // enabled.
                if (Priv.Field<BackgroundWorker>(print, "wdBackgroundContract").IsBusy || !Priv.Field<Button>(print, "btnPrint").Enabled)
                    return false;
                contract = Priv.Field<Label>(print, "lblStowageInfo").Text;
                print.Close();
                return true;
            }))
            using (new Modal("FrmStowageZeroPrint", zero =>
            {
                ltl = Priv.Field<StowageBill>(zero, "m_stowageBill").No;
                zero.Close();
                return true;
            }))
            {
                Form manage = Priv.Open("BusinessManage", "FrmStowageManage");
                Done(manage, "wdBackgroundStowageMagee");
                // The start date is moved to today and the list refreshed, so today's bill is in
                // the grid.
                Priv.Field<TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek>(manage, "wDdtsStowageManage").u_DateTimeBegin = DateTime.Today;
                Priv.Call(manage, "Refurbish");
                Done(manage, "wdBackgroundStowageMagee");
                var grid = Priv.Field<DataGridView>(manage, "wDdgvStowageList");
                Pick(grid, bill.ID);

                Priv.Field<Button>(manage, "btnExport").PerformClick();
                // The suggested file name is the prefix followed by today's date in yyyyMMdd.
                Assert.Equal("配载单数据信息" + DateTime.Now.ToString("yyyyMMdd"), Path.GetFileNameWithoutExtension(offered));
                Assert.Contains(bill.No, File.ReadAllText(path));

                Priv.Field<Button>(manage, "btnContractPrint").PerformClick();
                Assert.StartsWith("运输合同号：" + bill.No, contract);

                // 零担清单 opens on the chosen bill (its page is built as the print test shows)
                Priv.Field<Button>(manage, "btnStowageGather").PerformClick();
                Assert.Equal(bill.No, ltl);


                // 配载出库, 配载接收 and 配载入库 each get their form when their tab is chosen
                var tabs = Priv.Field<TabControl>(manage, "tabStowageManage");
                // Choosing a tab places its form in the page as the page's first control, and that
                // form is then waited on.
                tabs.SelectedTab = tabs.TabPages["tabOutBound"];
                Form outBound = (Form)tabs.TabPages["tabOutBound"].Controls[0];
                Assert.Equal("FrmStowageOutBound", outBound.GetType().Name);
                Done(outBound, "wdBackgroundStowageOutBound");
                Assert.Contains(Priv.Field<DataGridView>(outBound, "wDdgvStowageListOutBound").Rows.Cast<DataGridViewRow>(), r => ((StowageBill)r.DataBoundItem).ID == bill.ID);
                tabs.SelectedTab = tabs.TabPages["tabIncept"];
                Done((Form)tabs.TabPages["tabIncept"].Controls[0], "wdBackgroundStowageIncept");
                tabs.SelectedTab = tabs.TabPages["tabEnterBound"];
                Done((Form)tabs.TabPages["tabEnterBound"].Controls[0], "wdBackgroundStowageEnterBound");
                // None of these steps may have raised a message box.
                Assert.Empty(dialogs.Shown);
                manage.Close();
            }
            // The exported file is removed once the forms are closed.
            File.Delete(path);
        }

        [Fact]
        public void A_vehicle_loaded_with_two_waybills_is_sent_out_received_and_put_into_storage()
        {
            using (var dialogs = new Dialogs())
            {
                // 装车
                Form add = Create("Stowage.FrmAddStowage");
                add.Show();
                Done(add, "wdBackgroundLoad");
                var waybills = Priv.Field<CheckedListBox>(add, "clbConsignmentBills");
                // SL20240201 is offered for loading, and the next check shows a waybill already on
                // a vehicle is not.
                Assert.Contains("SL20240201", waybills.Items.Cast<ConsignmentBill4D>().Select(b => b.SN));
                Assert.DoesNotContain("SL20240002", waybills.Items.Cast<ConsignmentBill4D>().Select(b => b.SN));    // already on a vehicle
                // Only the two seeded waybills are ticked, and every other item is left unticked.
                for (int i = 0; i < waybills.Items.Count; i++)
                    waybills.SetItemChecked(i, ((ConsignmentBill4D)waybills.Items[i]).ID == Tv || ((ConsignmentBill4D)waybills.Items[i]).ID == Hardware);
                Assert.Equal("广州总部", Priv.Field<ComboBox>(add, "cboStartBranch").Text);        // the user's branch
                var end = Priv.Field<ComboBox>(add, "cboEndBranch");
                end.SelectedItem = end.Items.Cast<object>().Single(i => i.ToString() == "白云站");
                var car = Priv.Field<ComboBox>(add, "cboCar");
                // The first car is chosen; choosing it fills in the driver's name that the next
                // line checks.
                car.SelectedIndex = 0;
                Assert.Equal("孙七", Priv.Field<TextBox>(add, "txtDriverName").Text);
                Priv.Field<TextBox>(add, "txtSpotCost").Text = "300";
                Priv.Field<TextBox>(add, "txtDeliveryCost").Text = "200";
                bool saved = false;
                // AfterSaved is attached through reflection because the form's type is known only
                // at run time.
                add.GetType().GetEvent("AfterSaved").AddEventHandler(add, new EventHandler((s, e) => saved = true));
                Priv.Field<Button>(add, "btnSave").PerformClick();
                // On failure the message lists every captured dialog to show why the form stayed
                // open.
                Assert.True(Priv.Until(() => add.IsDisposed || !add.Visible), "shown: " + string.Join("|", dialogs.Shown));
                Assert.True(saved);
                Assert.Contains("配载单保存成功！", dialogs.Shown);

                StowageBill bill = stowages.GetStowageBills(ServerFixture.Corporation, null, DateTime.Today, DateTime.Today.AddDays(1)).Last(s => s.Items.Contains(Tv));
                Assert.Equal(StowageBillStates.New, bill.State);
                Assert.Equal(2, bill.ItemsCount);
                // 5 televisions + 10 boxes of hardware + 2 boxes of tools = 17 goods on 2
                // waybills.
                Assert.Equal(17, bill.GoodsCount);
                // 500 is the 300 spot cost plus the 200 delivery cost entered in the form.
                Assert.Equal(500m, bill.TotalCost);
                Assert.Equal("粤A12345", bill.PlateNumber);
                Assert.Equal(ConsignmentBillStowageds.Stowaged, Waybill(Hardware).Stowaged);

                // 配载出库
                Form outBound = Create("Stowage.FrmStowageOutBound");
                outBound.Show();
                Done(outBound, "wdBackgroundStowageOutBound");
                var outGrid = Priv.Field<DataGridView>(outBound, "wDdgvStowageListOutBound");
                Tick(outGrid, bill.ID);
                Priv.Field<Button>(outBound, "btnOutBound").PerformClick();
                // The save worker is waited on first, then the reload it starts.
                Done(outBound, "wdBackgroundStowageOutBoundSave", "wdBackgroundStowageOutBound");
                Assert.Contains("出库成功！", dialogs.Shown);
                Assert.Equal(StowageBillStates.OnRoad, stowages.GetStowageBill(bill.ID).State);
                Assert.Equal(ConsignmentBillStates.StockOut, Waybill(Tv).State);
                // A bill that is already on the road is no longer offered for outbound.
                Assert.DoesNotContain(outGrid.Rows.Cast<DataGridViewRow>(), r => ((StowageBill)r.DataBoundItem).ID == bill.ID);
                outBound.Close();

                // Receiving is done at the arrival branch; the user's branch is put back when the
                // block ends, even if an assert fails.
                using (AtBaiyun())
                {
                    // 配载接收 at 白云站
                    Form incept = Create("Stowage.FrmStowageIncept");
                    incept.Show();
                    Done(incept, "wdBackgroundStowageIncept");
                    var inceptGrid = Priv.Field<DataGridView>(incept, "wDdgvStowageListIncept");
                    Tick(inceptGrid, bill.ID);
                    Priv.Field<Button>(incept, "btnStowageIncept").PerformClick();
                    Done(incept, "wdBackgroundStowageInceptSave", "wdBackgroundStowageIncept");
                    Assert.Contains("配载接收成功！", dialogs.Shown);
                    StowageBill received = stowages.GetStowageBill(bill.ID);
                    Assert.Equal(StowageBillStates.Arrived, received.State);
                    Assert.NotNull(received.ArriveTime);
                    Assert.Equal(ConsignmentBillStates.Arrival, Waybill(Hardware).State);
                    // The waybill records the branch where it last arrived.
                    Assert.Equal(Baiyun, Waybill(Hardware).LastArriveStowageBranchID);
                    incept.Close();

                    // 配载入库
                    Form enter = Create("Stowage.FrmStowageEnterBound");
                    enter.Show();
                    Done(enter, "wdBackgroundStowageEnterBound");
                    var enterGrid = Priv.Field<DataGridView>(enter, "wDdgvStowageListEnterBound");
                    Tick(enterGrid, bill.ID);
                    Priv.Field<Button>(enter, "btnStowageEnterBound").PerformClick();
                    Done(enter, "wdBackgroundStowageEnterBoundSave", "wdBackgroundStowageEnterBound");
                    Assert.Contains("配载入库成功！", dialogs.Shown);
                    StowageBill stored = stowages.GetStowageBill(bill.ID);
                    // Storing the bill finishes it, and its waybills are back in stock and no
                    // longer loaded.
                    Assert.Equal(StowageBillStates.Finished, stored.State);
                    Assert.Equal(StowageBillInBoundStates.Fully, stored.InBoundState);
                    Assert.Equal(ConsignmentBillStates.Stock, Waybill(Tv).State);
                    Assert.Equal(ConsignmentBillStowageds.No, Waybill(Tv).Stowaged);
                    enter.Close();
                }
            }
        }

        [Fact]
        public void The_list_edits_and_deletes_a_bill_but_a_bill_that_has_left_is_not_deleted()
        {
            StowageBill bill = Load(Tv, Hardware);
            using (var dialogs = new Dialogs())
            {
                Form manage = Priv.Open("BusinessManage", "FrmStowageManage");
                Done(manage, "wdBackgroundStowageMagee");
                Priv.Field<TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek>(manage, "wDdtsStowageManage").u_DateTimeBegin = DateTime.Today;    // this month
                Priv.Call(manage, "Refurbish");
                Done(manage, "wdBackgroundStowageMagee");
                var grid = Priv.Field<DataGridView>(manage, "wDdgvStowageList");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((StowageBill)r.DataBoundItem).ID == bill.ID);
                Assert.Equal(bill.No, row.Cells["No"].Value);
                using (var printed = new Printed())
                {
                    // The print handler is called directly. Printed closes the dialog from inside
                    // its modal loop, so the call returns with the dialog already captured.
                    Priv.Call(manage, "btnPrint_Click", null, EventArgs.Empty);
                    Assert.Equal(TypeCodeEnum.FrmStowageMangee, printed.Dialogs.Single().Item1);
                    // The printed table holds one row per row of the list.
                    Assert.Equal(grid.Rows.Count, printed.Dialogs[0].Item2.Rows.Count);
                }

                // 修改: only the television stays on the vehicle
                Form edit = Create("Stowage.FrmAddStowage", bill.ID, true);
                edit.Show();
                Done(edit, "wdBackgroundLoad");
                // The edit form opens with the saved values, such as the end branch and the spot
                // cost.
                Assert.Equal("白云站", Priv.Field<ComboBox>(edit, "cboEndBranch").Text);
                Assert.Equal("300", Priv.Field<TextBox>(edit, "txtSpotCost").Text);
                var waybills = Priv.Field<CheckedListBox>(edit, "clbConsignmentBills");
                Assert.Equal(2, waybills.CheckedItems.Count);
                // Hardware is unticked, which leaves only the television on the bill.
                waybills.SetItemChecked(waybills.Items.Cast<ConsignmentBill4D>().ToList().FindIndex(b => b.ID == Hardware), false);
                Priv.Field<Button>(edit, "btnSave").PerformClick();
                Assert.True(Priv.Until(() => edit.IsDisposed || !edit.Visible), "shown: " + string.Join("|", dialogs.Shown));
                Assert.Equal(1, stowages.GetStowageBill(bill.ID).ItemsCount);
                // A waybill taken off the bill is no longer marked as loaded.
                Assert.Equal(ConsignmentBillStowageds.No, Waybill(Hardware).Stowaged);

                // a user of another branch may open it but not save it
                Form view = Create("Stowage.FrmAddStowage", bill.ID, false);
                view.Show();
                Done(view, "wdBackgroundLoad");
                // In view mode the bill can be opened but Save is disabled.
                Assert.False(Priv.Field<Button>(view, "btnSave").Enabled);
                view.Close();

                // 删除 of a bill that has been sent out is refused
                stowages.OutBoundStowageBills(new[] { bill.ID });
                Priv.Call(manage, "Refurbish");
                Done(manage, "wdBackgroundStowageMagee");
                Pick(grid, bill.ID);
                Priv.Field<Button>(manage, "btnDelete").PerformClick();
                Done(manage, "wdBackgroundStowageDel", "wdBackgroundStowageMagee");
                Assert.Contains("该配载单已被接收，不能删除！", dialogs.Shown);
                Assert.NotNull(stowages.GetStowageBill(bill.ID));
                // The bill is taken through to finished, so its television is back in stock.
                Finish(bill);

                // a new bill is deleted, and its waybills can be loaded again
                StowageBill other = Load(Hardware);
                Priv.Call(manage, "Refurbish");
                Done(manage, "wdBackgroundStowageMagee");
                Pick(grid, other.ID);
                Priv.Field<Button>(manage, "btnDelete").PerformClick();
                Done(manage, "wdBackgroundStowageDel", "wdBackgroundStowageMagee");
                Assert.Contains("配载单删除成功！", dialogs.Shown);
                Assert.Null(stowages.GetStowageBill(other.ID));
                Assert.Equal(ConsignmentBillStowageds.No, Waybill(Hardware).Stowaged);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ((StowageBill)r.DataBoundItem).ID == other.ID);
                manage.Close();
            }
        }

        [Fact]
        public void The_outbound_tab_is_hidden_when_the_process_is_switched_off_and_bills_are_then_received_as_loaded()
        {
            var processes = WCFServiceProxies.Build<IProcessSetBll>();
            // Clears only the StowageLibrary bit of 16383, so every other process stays on.
            processes.AddProcessSet(new ProcessSet { CorporationID = ServerFixture.Corporation, Process = 16383 & ~(int)AllProcesses.StowageLibrary });
            try
            {
                Form manage = Priv.Open("BusinessManage", "FrmStowageManage");
                Done(manage, "wdBackgroundStowageMagee");
                var tabs = Priv.Field<TabControl>(manage, "tabStowageManage");
                // With that process off, the outbound tab is removed while the storage tab
                // remains.
                Assert.Null(tabs.TabPages["tabOutBound"]);
                Assert.NotNull(tabs.TabPages["tabEnterBound"]);
                manage.Close();

                StowageBill bill = Load(Tv);
                // A new bill can then be received straight away, with no outbound step first.
                Assert.Contains(stowages.GetReceiveAbleStowageBills(ServerFixture.Corporation, Baiyun), s => s.ID == bill.ID);
                Assert.Equal(new[] { 1 }, stowages.ReceiveStowageBills(new[] { bill.ID }));
                Assert.Equal(new[] { 1 }, stowages.InBoundStowageBills(new[] { bill.ID }));
            }
            finally
            {
                // The full process value is restored whether or not the asserts passed.
                processes.AddProcessSet(new ProcessSet { CorporationID = ServerFixture.Corporation, Process = 16383 });
            }
        }

        [Fact]
        public void An_account_made_at_the_arrival_branch_sees_the_stowage_tabs_and_loses_the_receive_tab_with_its_right()
        {
            using (var dialogs = new Dialogs())
            {
                // 基础信息 → 账号信息: the new account is given every right of the server's catalogue
                Form account = Priv.Open("BasicInfo", "FrmAccountInformation");
                Priv.Field<TextBox>(account, "txtLoginAccount").Text = "by1";
                Priv.Field<TextBox>(account, "txtPassword").Text = "by1234";
                Priv.Field<TextBox>(account, "txtEmployeeName").Text = "李四";
                Priv.Field<ComboBox>(account, "cboSubordinateOutlets").SelectedValue = Baiyun;
                Priv.Field<Button>(account, "btnSave").PerformClick();
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("操作成功！")), "shown: " + string.Join("|", dialogs.Shown));
            }
            // Logs in as by1 on each call, so the tabs reflect the rights as they stand at that
            // moment; the test ends still logged in as by1, and the next test's constructor logs
            // back in as admin.
            Func<string[]> tabs = () =>
            {
                LauncherTests.Login("demo", "by1", "by1234");
                Form manage = Priv.Open("BusinessManage", "FrmStowageManage");
                Done(manage, "wdBackgroundStowageMagee");
                return Priv.Field<TabControl>(manage, "tabStowageManage").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray();
            };
            Assert.Equal(new[] { "tabStowageList", "tabOutBound", "tabIncept", "tabEnterBound" }, tabs());
            // by1 is not an admin, so the tabs shown come from its rights.
            Assert.Equal(UserIsAdmin.NO, AppContext.User.IsAdmin);

            // 账号权限 takes 配载接收 away
            var users = WCFServiceProxies.Build<IUserBll>();
            User by1 = users.GetUserByID(AppContext.User.ID);
            // Every right except the receive tab is written back, which takes away just that
            // right.
            by1.UserRights = users.GetUserRights(by1.ID).Where(r => r != new Guid(PermissionType.FrmStowageManagetabIncept)).Select(r => new UserRight { RightID = r }).ToList();
            Assert.Equal(1, users.SetUserRights(by1));
            Assert.Equal(new[] { "tabStowageList", "tabOutBound", "tabEnterBound" }, tabs());
        }

        [Fact]
        public void A_new_bill_is_not_received_or_stored_and_a_stored_bill_not_twice()
        {
            StowageBill bill = Load(Tv);
            Assert.DoesNotContain(stowages.GetReceiveAbleStowageBills(ServerFixture.Corporation, null), s => s.ID == bill.ID);
            // One result per ID, in order: -3 for a bill that has not been sent out, and -2 for an
            // ID the server does not know.
            Assert.Equal(new[] { -3, -2 }, stowages.ReceiveStowageBills(new[] { bill.ID, Guid.NewGuid() }));
            Assert.Equal(new[] { -3 }, stowages.InBoundStowageBills(new[] { bill.ID }));
            Assert.Equal(-2, stowages.AddStowageBill(new StowageBill { State = StowageBillStates.New, InBoundState = StowageBillInBoundStates.None, OutBoundState = StowageBillOutBoundStates.None, CorporationID = ServerFixture.Corporation, Items = new List<Guid> { Tv } }));   // already loaded
            // A bill with no waybills is refused with -3.
            Assert.Equal(-3, stowages.AddStowageBill(new StowageBill { State = StowageBillStates.New, InBoundState = StowageBillInBoundStates.None, OutBoundState = StowageBillOutBoundStates.None, CorporationID = ServerFixture.Corporation, Items = new List<Guid>() }));
            Finish(bill);
            // Storing an already finished bill a second time returns -5.
            Assert.Equal(new[] { -5 }, stowages.InBoundStowageBills(new[] { bill.ID }));
            // A finished bill cannot be deleted; the delete returns -2.
            Assert.Equal(-2, stowages.SetStowageBillDelFlag(bill));
        }

        [Fact]
        public void The_summary_adds_up_the_waybills_and_fees_of_each_bill()
        {
            StowageBill bill = Load(Tv, Hardware);
            try
            {
                using (var printed = new Printed())
                using (var dialogs = new Dialogs())
                {
                    Form collect = Create("Stowage.FrmStowageCollect");
                    collect.Show();
                    Done(collect, "wdBackgroundStowageCollect");
                    var grid = Priv.Field<DataGridView>(collect, "wDdgvStowageCollect");
                    // The bill's row is picked out by start time, plate and waybill count.
                    var row = grid.Rows.Cast<DataGridViewRow>().Select(r => (StowageBillStatistics)r.DataBoundItem).Single(r => r.AddTime == bill.StartTime && r.CarInfo == "粤A12345" && r.ItemCount == 2);
                    Assert.Equal(450m, row.TotalCharge);          // 200 cash + 100 on delivery, 150 by receipt
                    Assert.Equal(0m, row.CollectedCharge);
                    // Uncollected = total 450 − collected 0.
                    Assert.Equal(450m, row.UnCollectedCharge);
                    Assert.Equal(100m, row.DeliveryCharge);
                    Assert.Equal(10m, row.TotalKickback);
                    Assert.Equal(500m, row.TotalCost);
                    Assert.Equal("白云站", row.EndBranchName);

                    Priv.Field<Button>(collect, "btnPrint").PerformClick();
                    Assert.True(Priv.Until(() => printed.Dialogs.Count == 1));
                    Assert.Equal(TypeCodeEnum.FrmStowageCollect, printed.Dialogs[0].Item1);
                    Assert.Equal(grid.Rows.Count, printed.Dialogs[0].Item2.Rows.Count);
                    collect.Close();
                }
            }
            finally
            {
                // Finishing the bill returns its waybills to stock even when an assert fails.
                Finish(bill);
            }
        }

        [Fact]
        public void A_bills_goods_list_contract_unloading_list_stowage_list_and_LTL_list_are_printed()
        {
            StowageBill bill = Load(Tv, Hardware);
            try
            {
                using (var printed = new Printed())
                using (var dialogs = new Dialogs())
                {
                    Form goods = Create("FrmStowageGoodsList", bill.ID);
                    goods.Show();
                    Done(goods, "wdBackgroundGoodsList");
                    var goodsGrid = Priv.Field<DataGridView>(goods, "wDdgvGoodsList");
                    // Three goods rows: the television's, and the two lines on the hardware
                    // waybill.
                    Assert.Equal(3, goodsGrid.Rows.Count);
                    Assert.Contains("票数：2  件数：17", Priv.Field<Label>(goods, "lblStowageInfo").Text);
                    goods.Close();

                    Form contract = Create("FrmContractCarriagePrint", bill.ID);
                    contract.Show();
                    Done(contract, "wdBackgroundContract");
                    Assert.Equal("17", Priv.Field<TextBox>(contract, "txtGoodsAmount").Text);
                    Assert.Equal("0.33", Priv.Field<TextBox>(contract, "txtGoodStonnage").Text);
                    Assert.Equal("承运人应按约定时间将货物运达目的网点。", Priv.Field<TextBox>(contract, "txtContent").Text);     // 运输合同条款 of the settings
                    // The edited clause must reach the printed table unchanged.
                    Priv.Field<TextBox>(contract, "txtContent").Text = "货到验收";
                    Priv.Field<Button>(contract, "btnPrint").PerformClick();
                    Assert.Equal(TypeCodeEnum.FrmContractCarriagePrint, printed.Dialogs.Last().Item1);
                    DataRow terms = printed.Dialogs.Last().Item2.Rows[0];
                    Assert.Equal(bill.No, terms["运输合同号"]);
                    Assert.Equal("货到验收", terms["合同条款"]);
                    // 500, the bill's total cost, printed with two decimals.
                    Assert.Equal("500.00", terms["应付车费"]);
                    contract.Close();

                    Form unload = Create("Stowage.FrmStowageParticularPrint", bill.ID, new List<StowageBill> { bill }, TypeCodeEnum.打印卸货清单);
                    unload.Show();
                    Done(unload, "wdBackgroundUnburden");
                    Priv.Field<Button>(unload, "btnPrint").PerformClick();
                    Assert.Equal(TypeCodeEnum.打印卸货清单, printed.Dialogs.Last().Item1);
                    DataTable unloading = printed.Dialogs.Last().Item2;
                    Assert.Equal(new[] { "SL20240201", "SL20240202" }, unloading.Rows.Cast<DataRow>().Select(r => (string)r["托运单号"]).OrderBy(s => s));
                    // The hardware waybill's two goods names are joined with a slash.
                    Assert.Equal("五金件/工具", unloading.Rows.Cast<DataRow>().Single(r => (string)r["托运单号"] == "SL20240202")["货名"]);
                    unload.Close();

                    Form list = Create("Stowage.FrmStowageParticularPrintDialog", bill);
                    list.Show();
                    Done(list, "wdBackgroundPrintDialog");
                    var items = Priv.Field<CheckedListBox>(list, "clbConsignmentBills");
                    Assert.Equal(2, items.CheckedItems.Count);
                    // With the first waybill unticked, the printed list holds only one row.
                    items.SetItemChecked(0, false);
                    Priv.Field<Button>(list, "btnPrint").PerformClick();
                    Assert.Equal(TypeCodeEnum.打印配载清单, printed.Dialogs.Last().Item1);
                    Assert.Equal(1, printed.Dialogs.Last().Item2.Rows.Count);
                    list.Close();

                    // the LTL list page, as the page's load asks for it
                    Form zero = Create("Stowage.FrmStowageZeroPrint", bill.ID, bill, TypeCodeEnum.打印零担卸货清单);
                    // The page's HTML is built by calling SetHtmlStr directly, without showing the
                    // form.
                    string html = (string)Priv.Call(zero, "SetHtmlStr");
                    Assert.Contains(bill.No, html);
                    Assert.Contains(System.Net.WebUtility.HtmlEncode("电视机"), html);
                    Assert.Contains(System.Net.WebUtility.HtmlEncode("五金件"), html);
                    Assert.Contains("0240-201", html);          // SL20240201, cut to its last seven characters
                    Assert.Contains("2票", html);
                    // Disposed directly, because the form was never shown.
                    zero.Dispose();
                }
            }
            finally
            {
                Finish(bill);
            }
        }
    }
}
