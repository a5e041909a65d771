/*
 * Tests the remaining BusinessManage forms under the admin login of the seeded corporation. Each
 * form is created by name with its constructor arguments, its background workers are allowed to
 * finish through Done, and results are read from its private grids, labels and fields. Some tests
 * call the service proxies directly, with objects built as the forms' buttons build them. Searches
 * are pinned to one seeded month through InMay, so the expected SNs do not depend on the day the
 * tests run. The SMS tests compare the consume history written since each test began; the map test
 * swaps the cached map server and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Launcher;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The other waybill forms of BusinessManage against the stand-in: receipts, shipper history, blacklist, self pick-up,
    /// offline entry uploaded at the exit sync, vehicle map and the waybill SMS. They work in the seeded corporation
    /// "waybill" (its May 2024 bills), so the demo corporation's data and account balance stay as the other tests expect.
    /// </summary>
    [Collection("server")]
    public class WaybillOtherTests
    {
        /// <summary>
        /// Every read, pick-up note and SMS charge here is scoped to this corporation.
        /// </summary>
        static readonly Guid Corporation = new Guid("17000000-0000-0000-0000-000000000001");
        static readonly Guid Hongda = new Guid("17000000-0000-0000-0000-000000000010");     // 宏达电子厂, mobile 13900000021
        static readonly Guid Yuanhang = new Guid("17000000-0000-0000-0000-000000000011");   // 远航五金店, no mobile
        /// <summary>
        /// InMay sets each date picker to the month of this value.
        /// </summary>
        static readonly DateTime May = new DateTime(2024, 5, 1);

        /// <summary>
        /// Kept for its port, which the map test points the location service at.
        /// </summary>
        readonly ServerFixture server;

        public WaybillOtherTests(ServerFixture server)
        {
            this.server = server;
            // xUnit makes a new instance for each test, so the login runs before every test.
            LauncherTests.Login("waybill", "admin", "123456");
        }

        static Form Create(string name, params object[] args)
        {
            // The constructor is chosen by the arguments, for example a client ID, a bill view or
            // a plate and colour; the form is shown at once so that it starts loading.
            var form = (Form)Activator.CreateInstance(Priv.PluginType("BusinessManage", name), args);
            form.Show();
            return form;
        }

        /// <summary>Waits for the workers, then lets their completions run.</summary>
        static void Done(Form form, params string[] workers)
        {
            // Once the workers are idle, 300 ms of DoEvents gives their completion handlers, which
            // run through the message loop, time to fill grids and show dialogs.
            Priv.Idle(form, workers);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 300)
                Application.DoEvents();
        }

        static void InMay(WD_DateTimeSeek seek)
        {
            Priv.InMonth(seek, May);
        }

        static string[] SNs(DataGridView grid)
        {
            // Sorted, so the comparisons do not depend on the grid's row order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["SN"].Value).OrderBy(s => s).ToArray();
        }

        static ConsignmentBillViewObject View(string sn)
        {
            ConsignmentBill4D bill = WCFServiceProxies.Build<IConsignmentBill>().GetBySN(sn, Corporation);
            // The SMS forms take a view object, so the stored bill is converted to one.
            return new List<ConsignmentBill4D> { bill }.ConvertToConsignmentBillView().Single();
        }

        /// <summary>Answers the save dialog of an export: the file goes into the given folder under the name the form proposes.</summary>
        static void SaveAs(string folder, string proposed)
        {
            // A WinForms timer ticks on the UI thread, so it can find the modal save dialog while
            // the export call is blocked inside it.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                // The dialog is known by its title and by a file-name combo whose text starts with
                // the proposed name; the timer keeps polling until both are there.
                ComboBox name = dialog == null ? null : dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith(proposed));
                if (name != null)
                {
                    timer.Stop();
                    // The proposed name is kept and only the folder and the .xls extension are
                    // added, so the test can find the file by pattern.
                    name.Text = Path.Combine(folder, name.Text + ".xls");
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    // Stopped before the click, so no tick runs again while the dialog closes.
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        static IList<ConsumeHistory> Messages(DateTime since)
        {
            // The upper bound is a minute after now, so messages logged up to the end of the test
            // are included.
            return WCFServiceProxies.Build<IConsumeBll>().GetConsumeHistoryByCorporationID(since, DateTime.Now.AddMinutes(1), Corporation);
        }

        [Fact]
        public void The_receipt_list_holds_the_bills_with_receipts_and_a_paid_receipt_is_not_uncollected()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Create("FrmBackReceipt");
                // The load's worker is waited for before the date range is changed.
                Done(form, "wdbwNoPaymentReceipt");
                InMay(Priv.Field<WD_DateTimeSeek>(form, "wD_DateTimeBackReceipt"));
                // Refresh reloads the list for the month just set.
                Priv.Call(form, "btnBRRenovate_Click", null, EventArgs.Empty);
                Done(form, "wdbwNoPaymentReceipt");
                var receipts = Priv.Field<DataGridView>(form, "dgvReceipt");
                // Only bills that have receipts appear.
                Assert.Equal(new[] { "WB20240501", "WB20240502", "WB20240503" }, SNs(receipts));

                // 导出 writes the list as shown into the .xls file chosen in the save dialog
                string folder = Path.Combine(Path.GetTempPath(), "receipts" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                try
                {
                    // The dialog answerer is started before the export click, because the click
                    // blocks until the dialog closes.
                    SaveAs(folder, "回单");
                    Priv.Call(form, "btnBRExport_Click", null, EventArgs.Empty);
                    // The export is HTML markup saved as .xls; decoding the entities makes the
                    // Chinese header and the SNs comparable as plain text.
                    string exported = System.Net.WebUtility.HtmlDecode(File.ReadAllText(Directory.GetFiles(folder, "回单*.xls").Single()));
                    Assert.Contains("<th>运单号码</th>", exported);
                    Assert.Contains("WB20240501", exported);
                    Assert.Contains("WB20240503", exported);
                }
                finally
                {
                    // The temporary folder is removed even when an assertion fails.
                    Directory.Delete(folder, true);
                }

                // 起始网点已收到: only the receipt the start branch has back
                Priv.Field<ComboBox>(form, "cboReceiptType").SelectedIndex = 3;
                // No worker is waited for after this search; the grid is read straight after the
                // call.
                Priv.Call(form, "btnBRSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "WB20240502" }, SNs(receipts));

                // 未收款回单: WB20240502 is paid in full; WB20240503 has its cash part paid, 100 left
                var tab = Priv.Field<TabControl>(form, "tab");
                tab.SelectedTab = Priv.Field<TabPage>(form, "tabNoAcquire");
                InMay(Priv.Field<WD_DateTimeSeek>(form, "wD_DtNoPaymentReceipt"));
                // Each tab has its own date picker, set before tab_Click loads that tab.
                Priv.Call(form, "tab_Click", null, EventArgs.Empty);
                Done(form, "wdbwNoPaymentReceipt");
                Assert.Equal(new[] { "WB20240501", "WB20240503" }, SNs(Priv.Field<DataGridView>(form, "dgvNoPaymentReceipt")));
                // Two bills and 400 owed: 300 on the unpaid one and 100 left on the partly paid
                // one, as the summary below also shows.
                Assert.Equal("2", Priv.Field<Control>(form, "lblCurrently").Text);
                Assert.Equal("400", Priv.Field<Control>(form, "lblCurrentlyMoney").Text);
                Assert.Equal("2", Priv.Field<Control>(form, "lblSum").Text);
                Assert.Equal("400", Priv.Field<Control>(form, "lblMoneySum").Text);

                // 未收款回单汇总: one row per shipper and contact
                tab.SelectedTab = Priv.Field<TabPage>(form, "tabNoAcquireSum");
                InMay(Priv.Field<WD_DateTimeSeek>(form, "wD_dtSummarizing"));
                Priv.Call(form, "tab_Click", null, EventArgs.Empty);
                Done(form, "wdbwNoPaymentReceipt");
                // Sorted by the amount owed, so the row order is fixed.
                var summary = ((IEnumerable<UnCollectedReceipt>)Priv.Field<DataGridView>(form, "dgvSummarizing").DataSource).OrderBy(r => r.UnCollectedMoney).ToList();
                Assert.Equal(new[] { "远航五金店|林二|100|1", "宏达电子厂|陈一|300|1" },
                    summary.Select(r => string.Format("{0}|{1}|{2:0}|{3}", r.Shipper, r.Contacter, r.UnCollectedMoney, r.Amount)).ToArray());
                // No step showed a dialog, so no error was reported.
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void A_shippers_history_lists_its_bills_with_the_voided_one_marked_and_its_unpaid_bills()
        {
            using (var dialogs = new Dialogs())
            {
                // Opened for the Hongda client; both the history worker and the branch worker are
                // waited for.
                Form form = Create("FrmShipperhistorySelect", Hongda);
                Done(form, "wdBackgroundWorker1", "wdbBindBranchInfo");
                InMay(Priv.Field<WD_DateTimeSeek>(form, "wDDtSearchTime"));
                Priv.Call(form, "btnRefresh_Click", null, EventArgs.Empty);
                Done(form, "wdBackgroundWorker1");
                var history = Priv.Field<DataGridView>(form, "dgvShipperHistory");
                // The voided bill stays in the history and is marked 作废 in its State cell.
                Assert.Equal(new[] { "WB20240501", "WB20240502", "WB20240504", "WB20240505", "WB20240506" }, SNs(history));
                DataGridViewRow voided = history.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SN"].Value == "WB20240505");
                Assert.Equal("作废", voided.Cells["State"].FormattedValue);

                // the unpaid tab: the receipt payment of WB20240501 and the delivery payment of WB20240506 are still open
                Priv.Field<TabControl>(form, "tabConsignmentHistory").SelectedIndex = 1;
                Done(form, "wdBackgroundWorker2");
                Assert.Equal(new[] { "WB20240501", "WB20240506" }, SNs(Priv.Field<DataGridView>(form, "dgvShipperUnpaid")));
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void A_shipper_is_blacklisted_once_and_the_placeholder_cannot_be_saved()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Create("FrmBlacklistEdit");
                Done(form, "wdbShipper");
                var shippers = Priv.Field<ComboBox>(form, "cboConsign");
                // The first item is a placeholder, so a save with nothing selected is refused.
                Assert.Equal(new[] { "请选择托运方", "宏达电子厂", "远航五金店" }, shippers.Items.Cast<ClientInfo>().Select(c => c.Name).ToArray());
                Priv.Field<TextBox>(form, "txtCause").Text = "多次拖欠回单款";
                Priv.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("请选择托运方！")));

                shippers.SelectedValue = Yuanhang;
                // Selecting a shipper fills its contact person into udlLinkMan.
                Assert.Equal("林二", Priv.Field<Control>(form, "udlLinkMan").Text);
                Priv.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("保存成功！")));
                // A successful save sets BackIsNeedRefurbish.
                Assert.True(Priv.Field<bool>(form, "BackIsNeedRefurbish"));

                // A second form adding the same shipper is refused, and its flag stays false.
                Form again = Create("FrmBlacklistEdit");
                Done(again, "wdbShipper");
                Priv.Field<ComboBox>(again, "cboConsign").SelectedValue = Yuanhang;
                Priv.Field<TextBox>(again, "txtCause").Text = "再次加入";
                Priv.Call(again, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("该托运方已在黑名单中！")));
                // The save worker is waited for before the flag is read.
                Done(again, "wdbBlackEdit");
                Assert.False(Priv.Field<bool>(again, "BackIsNeedRefurbish"));
                again.Close();
            }
        }

        [Fact]
        public void A_self_pickup_note_is_saved_for_an_arrived_bill_and_released_from_stock_once()
        {
            var deliveries = WCFServiceProxies.Build<IDeliveryBll>();
            using (var dialogs = new Dialogs())
            {
                // 查找 checks the bill number before it fills the page
                Form form = Create("FrmBillOfLading");
                // An SN the server does not have.
                Priv.Field<TextBox>(form, "txtTransportCode").Text = "WB29999999";
                Priv.Call(form, "btnFind_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("不存在该托运单！")));
                form.Close();
            }

            // the page cannot render here: the save and release buttons' calls are made with the notes they build
            ConsignmentBill4D arrived = WCFServiceProxies.Build<IConsignmentBill>().GetBySN("WB20240504", Corporation);
            // Built as the save button fills the note: status 已出库, a placeholder lading number and
            // the arrived bill's branch.
            var note = new Delivery
            {
                Deliveryman = "何三", Phone = "0769-22222222", Mobile = "13900000023", IDnumber = "441900198001010055", Remarks = "",
                BillofLading = "---系统生成---", Createtime = DateTime.Now, EnterpriseID = Corporation, Founder = "陈五",
                Thelibrarytime = DateTime.Now, Consignmentnote = arrived.SN, BranchID = arrived.BranchInfoID ?? Guid.Empty,
                DelFlag = DelFlags.Exist, Status = Delivery.ThelibraryStatus.YIChuKu, Time = DateTime.Now, Thelibrary = "", Deliverytime = null
            };
            // The first note for an arrived bill is accepted.
            Assert.Equal(1, deliveries.AddDelivery(note));
            Assert.Equal(15, deliveries.AddDelivery(note));      // 该托运单已生成自提单
            // The server ignores the status that was sent: the stored note is 未出库 and its lading
            // number is ZT followed by the SN.
            Delivery saved = deliveries.GetDeliveryByID2(arrived.SN, Corporation);
            Assert.Equal(Delivery.ThelibraryStatus.WeiChuKu, saved.Status);
            Assert.Equal("ZTWB20240504", saved.BillofLading);

            // The release as the button builds it: the stored note's IDs, the releasing user, the
            // time and the delete flag.
            var release = new Delivery
            {
                Consignmentnote = arrived.SN, EnterpriseID = Corporation, Thelibrary = "陈五", Thelibrarytime = DateTime.Now,
                ID = saved.ID, BranchID = saved.BranchID, ParentID = saved.ParentID, DelFlag = DelFlags.Delete, Status = Delivery.ThelibraryStatus.YIChuKu
            };
            Assert.Equal(1, deliveries.SetThelibrary(new[] { release }));
            Assert.Equal(2, deliveries.SetThelibrary(new[] { release }));        // 该自提单已出库，不能重复出库
            // After the release the stored note holds the released status and the name of whoever
            // released it.
            Delivery released = deliveries.GetDeliveryByID2(arrived.SN, Corporation);
            Assert.Equal(Delivery.ThelibraryStatus.YIChuKu, released.Status);
            Assert.Equal("陈五", released.Thelibrary);

            // a bill still on the road gets no pick-up note
            note.Consignmentnote = "WB20240506";
            Assert.Equal(5, deliveries.AddDelivery(note));
        }

        [Fact]
        public void An_offline_bill_is_kept_locally_and_uploaded_at_the_exit_sync()
        {
            // The form's private offlineManage is the local store that the test fills.
            Form form = Create("FrmWaybillOperats");
            var offline = Priv.Field<IOfflinebilling>(form, "offlineManage");
            // what the save button builds from the page for a new bill
            Guid offlineID = Guid.NewGuid();
            var shipper = new ClientInfo { ID = Hongda, Name = "宏达电子厂", LinkMan = "陈一", Mobile = "13900000021", ClientType = 10, CorporationID = Corporation };
            var receiver = new ClientInfo { ID = Guid.NewGuid(), Name = "南城超市", LinkMan = "罗四", Mobile = "13900000024", ClientType = 5, CorporationID = Corporation };
            // SN is empty, so the server numbers the bill on upload; OfflineConsiBillDataID is the
            // same ID as the local row's key.
            var view = new ConsignmentBillViewObject
            {
                DelFlag = DelFlags.Enabled, State = ConsignmentBillStates.NoConfim, SN = string.Empty, Time = DateTime.Now,
                OfflineConsiBillDataID = offlineID, CorporationID = Corporation, Carrier = "陈五",
                ParentBranchInfoIDStart = new Guid("17000000-0000-0000-0000-000000000002"), ParentBranchInfoNameStart = "深圳总部",
                ParentBranchInfoIDEnd = new Guid("17000000-0000-0000-0000-000000000004"), ParentBranchInfoNameEnd = "东莞总部",
                ShipperContactID = shipper.ID, ShipperContactCorp = shipper.Name, ShipperContactName = shipper.LinkMan, ShipperContactMobile = shipper.Mobile,
                ReceiverContactID = receiver.ID, ReceiverContactCorp = receiver.Name, ReceiverContactName = receiver.LinkMan, ReceiverContactMobile = receiver.Mobile,
                NameOne = "音箱", UnitTypeOne = "箱", AmountOne = 6, WeightOne = 30, SizeOne = 0.5m, TransportCharges = 90, CashPayment = 90
            };
            // The view is stored serialized together with both clients, giving one local row.
            Assert.True(offline.AddConsignment(XmlSerializer.Serialize(view), offlineID, shipper, receiver));
            Assert.Equal(1, offline.GetConsignmentData(Corporation).Rows.Count);
            form.Close();

            // Showing FrmShowTip runs the sync and sets DialogResult when it ends; OK means the
            // upload went through.
            var tip = new FrmShowTip();
            tip.Show();
            Assert.True(Priv.Until(() => tip.DialogResult != DialogResult.None));
            Assert.Equal(DialogResult.OK, tip.DialogResult);

            // After the sync the local rows are cleared and the bill is on the server, found by
            // shipper and today's date.
            Assert.Equal(0, offline.GetConsignmentData(Corporation).Rows.Count);
            ConsignmentBill uploaded = WCFServiceProxies.Build<IConsignmentBill>().GetByShipper(Hongda, Corporation, DateTime.Today, DateTime.Today.AddDays(1))
                .Single(b => b.ReceiverContactCorp == "南城超市");
            Assert.StartsWith("WB" + DateTime.Now.Year, uploaded.SN);
            // The empty second goods line may come back with a null name, so null is read as
            // empty.
            Assert.Equal(new[] { "音箱", "" }, uploaded.Goods.Select(g => g.Name ?? "").ToArray());
        }

        [Fact]
        public void The_exit_sync_skips_a_local_bill_already_on_the_server_and_still_uploads_the_next_one()
        {
            // The local store is used without a form, and the sync is started by calling
            // UpdateConsignment directly.
            var offline = new OfflinebillingImpl();
            var bills = WCFServiceProxies.Build<IConsignmentBill>();
            ConsignmentBill4D onServer = bills.GetBySN("WB20240501", Corporation);
            var receiver = new ClientInfo { ID = Guid.NewGuid(), Name = "西城五金", LinkMan = "梁六", Mobile = "13900000026", ClientType = 5, CorporationID = Corporation };
            // Builds a local bill with the given ID: the existing bill's ID for the first row and
            // Guid.Empty for the new one.
            Func<Guid, ConsignmentBillViewObject> bill = id => new ConsignmentBillViewObject
            {
                ID = id, DelFlag = DelFlags.Enabled, State = ConsignmentBillStates.NoConfim, SN = string.Empty, Time = DateTime.Now, CorporationID = Corporation,
                ShipperContactID = Hongda, ShipperContactCorp = "宏达电子厂", ShipperContactName = "陈一", ShipperContactMobile = "13900000021",
                ReceiverContactID = receiver.ID, ReceiverContactCorp = receiver.Name, ReceiverContactName = receiver.LinkMan, ReceiverContactMobile = receiver.Mobile,
                NameOne = "插座", AmountOne = 20, TransportCharges = 40, CashPayment = 40
            };
            // the first local row is a bill the server already has (an earlier upload that was not cleared)
            Assert.True(offline.AddConsignment(XmlSerializer.Serialize(bill(onServer.ID)), Guid.NewGuid(), null, null));
            // Only the second row carries a client, its receiver; the first row has neither.
            Assert.True(offline.AddConsignment(XmlSerializer.Serialize(bill(Guid.Empty)), Guid.NewGuid(), null, receiver));

            // Returns true although the first row is already on the server.
            Assert.True(offline.UpdateConsignment(Corporation));

            // Both rows are cleared, including the one that was skipped.
            Assert.Equal(0, offline.GetConsignmentData(Corporation).Rows.Count);
            Assert.Single(bills.GetByShipper(Hongda, Corporation, DateTime.Today, DateTime.Today.AddDays(1)), b => b.ReceiverContactCorp == "西城五金");
            // The existing bill keeps its SN, so the first row did not overwrite it.
            Assert.Equal("WB20240501", bills.GetConsignmentInfoByID(onServer.ID).SN);
            // the receiver is kept on the server as a receiving client, the shipper as a shipper
            Assert.Contains(WCFServiceProxies.Build<IClientInfoBll>().GetClientInfosByCorporationIDAndType(ClientTypes.Receiver, Corporation), c => c.Name == "西城五金");
            Assert.DoesNotContain(WCFServiceProxies.Build<IClientInfoBll>().GetClientInfosByCorporationIDAndType(ClientTypes.Shipper, Corporation), c => c.Name == "西城五金");
        }

        [Fact]
        public void The_vehicle_carrying_a_bill_is_located_by_the_location_service_and_an_unknown_one_is_not()
        {
            // Remembers any cached map server entry, so that finally can put it back or remove the
            // one added here.
            ServerInfo kept = Cache.ServerInfoCache.ContainsKey(ServerType.Map) ? Cache.ServerInfoCache[ServerType.Map] : null;
            // Points the map service at the test server's port on the local machine.
            Cache.ServerInfoCache[ServerType.Map] = new ServerInfo { ServerCode = "Map", ServerIP = string.Format("http://127.0.0.1:{0}/VLocationService.asmx", server.Port), ServerType = (long)ServerType.Map, ServerPort = server.Port };
            try
            {
                using (var dialogs = new Dialogs())
                {
                    ConsignmentBill4D onTheRoad = WCFServiceProxies.Build<IConsignmentBill>().GetBySN("WB20240506", Corporation);
                    Form form = Create("FrmVehicleMap", onTheRoad);
                    Done(form, "wdBackgroundWorkerMap");
                    // strData holds the longitude, the latitude and the plate of the vehicle that
                    // carries the bill.
                    Assert.Equal(new[] { "114.057868", "22.543099", "粤B54321" }, Priv.Field<string[]>(form, "strData"));
                    form.Close();

                    // Created with a plate and a colour instead of a bill; a plate the service
                    // does not know gives the no-location message.
                    Form unknown = Create("FrmVehicleMap", "粤C00000", "Blue");
                    Done(unknown, "wdBackgroundWorkerMap");
                    Assert.True(Priv.Until(() => dialogs.Shown.Contains("没有获取到车辆位置信息！")));
                    unknown.Close();
                }
            }
            finally
            {
                if (kept == null)
                    Cache.ServerInfoCache.Remove(ServerType.Map);
                else
                    Cache.ServerInfoCache[ServerType.Map] = kept;
            }
        }

        [Fact]
        public void A_departure_SMS_is_sent_to_the_shipper_the_receiver_and_the_arrival_branch_and_charged()
        {
            // Starts a second back, so that messages logged in the same second as the start are
            // counted.
            DateTime since = DateTime.Now.AddSeconds(-1);
            // The balance before sending, compared with the balance after the three messages.
            decimal balance = WCFServiceProxies.Build<IUserAccountBll>().GetUserAccountByCorporationID(Corporation).Balance;
            using (var dialogs = new Dialogs())
            {
                Form form = Create("FrmWayBTransit", View("WB20240501"));
                // The check worker is waited for before lblMessage is read.
                Done(form, "wdbwCheckConst");
                Assert.Equal("说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。", Priv.Field<Control>(form, "lblMessage").Text);
                Priv.Field<CheckBox>(form, "cboCommission").Checked = true;
                Priv.Field<TextBox>(form, "txtTNoteMatter_Tyf").Text = "您的货物已发车。";
                Priv.Field<CheckBox>(form, "cboIncept").Checked = true;
                Priv.Field<TextBox>(form, "txtSNoteMatter_Shf").Text = "您的货物已发车，请准备收货。";
                Priv.Field<CheckBox>(form, "cboCome").Checked = true;
                Priv.Field<TextBox>(form, "txtDNoteMatter_Ddwd").Text = "WB20240501 已发车。";
                // Three recipients are ticked, each with its own text.
                Priv.Call(form, "btnSend_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("已发送!")));
                Done(form, "wdbwConsignmentBillSMS");
                // The send button is enabled again once the worker ends.
                Assert.True(Priv.Field<Button>(form, "btnSend").Enabled);
                form.Close();
            }
            // Each history remark is the mobile number and the text, joined by a full-width colon
            // and sorted here; the arrival branch gets the third text.
            Assert.Equal(new[] { "13800000023：WB20240501 已发车。", "13900000021：您的货物已发车。", "13900000023：您的货物已发车，请准备收货。" },
                Messages(since).Select(m => m.Remark).OrderBy(r => r).ToArray());
            // Each of the three texts is under 64 characters and costs 0.1, so 0.3 is charged.
            Assert.Equal(balance - 0.3m, WCFServiceProxies.Build<IUserAccountBll>().GetUserAccountByCorporationID(Corporation).Balance);
        }

        [Fact]
        public void An_arrival_SMS_to_a_shipper_without_mobile_or_for_a_voided_bill_is_not_sent()
        {
            DateTime since = DateTime.Now.AddSeconds(-1);
            using (var dialogs = new Dialogs())
            {
                // The shipper of this bill has no mobile, so the station form refuses to send.
                Form station = Create("FrmWayToStation", View("WB20240503"));
                Done(station, "wdbwCheckConst");
                Priv.Field<CheckBox>(station, "cboCommission").Checked = true;
                Priv.Field<TextBox>(station, "txtTNoteMatter_tyf").Text = "您的货物已到站。";
                Priv.Call(station, "btnSend_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("托运方手机号码为空或不存在，无法发送!")));
                Done(station, "wdbwConsignmentBillSMS");
                station.Close();

                // The goods form sends only to the end branch here.
                Form goods = Create("FrmWayToGoods", View("WB20240501"));
                Done(goods, "wdbwCheckConst");
                Priv.Field<CheckBox>(goods, "cboEnd").Checked = true;
                Priv.Field<TextBox>(goods, "txtDNoteMatter_mdwd").Text = "WB20240501 货已到。";
                Priv.Call(goods, "btnSend_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("已发送!")));
                Done(goods, "wdbwConsignmentBillSMS");
                goods.Close();

                // WB20240505 is voided: its state is read again before sending
                var voided = new ConsignmentBillViewObject { ID = new Guid("17000000-0000-0000-0000-000000000105"), SN = "WB20240505", ShipperContactMobile = "13900000021" };
                // The view object is built by hand and carries a mobile number, so only the
                // server-side state can stop the send.
                Form late = Create("FrmWayToGoods", voided);
                Done(late, "wdbwCheckConst");
                Priv.Field<CheckBox>(late, "cboCommission").Checked = true;
                Priv.Field<TextBox>(late, "txtTNoteMatter_tyf").Text = "您的货物已到。";
                Priv.Call(late, "btnSend_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("托运单已经被作废或已不存在!")));
                Done(late, "wdbwConsignmentBillSMS");
                late.Close();
            }
            // Of the three forms, only the end-branch message reached the history.
            Assert.Equal(new[] { "13800000023：WB20240501 货已到。" }, Messages(since).Select(m => m.Remark).ToArray());
        }
    }
}
