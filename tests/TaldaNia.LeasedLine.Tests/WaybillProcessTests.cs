/*
 * Drives the waybill process pages of the BusinessManage plugin through reflection: each page or
 * form is built by type name, hosted, loaded by its background workers, then driven by clicks or
 * by calling its worker and completion handlers directly. Results are checked on the page's
 * controls, in the messages the Dialogs scope captures, and by reading the bills back through the
 * service proxies. BizType, New, Get, On and SetField reach plugin types, fields and events that
 * the test assembly cannot name. Done waits for real workers and pumps messages, while Work and
 * Complete run a worker's two halves by hand on the test thread. Bills written by one test, such
 * as LC20240004, LC20240006 and LC20240007, are read again by later pages in the same test, so the
 * steps within a test depend on their order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// A waybill's process container and its pages: receipt confirmation, into storage, tracking, and the destination
    /// branch's after-entry (arrival and receipt confirmations, pick-up/delivery/transit records, store entry, fee
    /// write-offs, the password before amounts change). They work on the bills of the seeded corporation "process", so
    /// the sample corporation's data stays as it is. EndInfo's page has no engine under Mono: its workers are driven
    /// with the arguments the page's handlers give them.
    /// </summary>
    [Collection("server")]
    public class WaybillProcessTests
    {
        /// <summary>
        /// ID of the seeded "process" corporation; the bill, delivery, send-goods, transit and
        /// charge-off services are all queried with it to read back what the pages saved.
        /// </summary>
        static readonly Guid Corporation = new Guid("15000000-0000-0000-0000-000000000001");
        static readonly Guid Headquarters = new Guid("15000000-0000-0000-0000-000000000002");      // 杭州总部, the admin's branch (password 123456)
        static readonly Guid Site = new Guid("15000000-0000-0000-0000-000000000003");              // 萧山站

        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own proxy; it
        /// reads bills by number to check what the page workers wrote on the server.
        /// </summary>
        readonly IConsignmentBill bills = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// The login runs before every test, so each page below acts as the "process" corporation's
        /// admin. That admin belongs to the headquarters branch, which the start-branch checks and
        /// the password form depend on.
        /// </summary>
        public WaybillProcessTests(ServerFixture server)
        {
            LauncherTests.Login("process", "admin", "123456");
        }

        /// <summary>
        /// Resolves a plugin type by its short name. It tries the root BusinessManage namespace
        /// first and then the Waybill.WatbillChild namespace; the second lookup throws, so a type
        /// found in neither namespace fails with a TypeLoadException instead of a null. LoadFrom on
        /// the same path hands back the assembly already loaded, so repeated calls do not load it
        /// again.
        /// </summary>
        static Type BizType(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", "TaldaNia.LeasedLine.WinForm.BusinessManage.dll");
            Assembly assembly = Assembly.LoadFrom(path);
            return assembly.GetType("TaldaNia.LeasedLine.WinForm.BusinessManage." + name, false)
                ?? assembly.GetType("TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild." + name, true);
        }

        /// <summary>An instance of a BusinessManage type with the given fields set (the worker arguments are plain field classes).</summary>
        static object New(string type, params object[] fieldsAndValues)
        {
            // The arguments come in pairs: a public instance field name at an even index and its
            // value right after it. New("FeeAndReturn", "endBranchRemark", "") sets one field. An
            // odd count runs past the end of the array, and a name that is not a public field
            // gives a null FieldInfo. Each value must fit the field's type, which is why the store
            // fee is passed as the decimal 50m and not as an int.
            object o = Activator.CreateInstance(BizType(type));
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                o.GetType().GetField((string)fieldsAndValues[i]).SetValue(o, fieldsAndValues[i + 1]);
            return o;
        }

        static T Get<T>(object o, string field)
        {
            // The cast unboxes the field's value, so for value types T must be the field's exact
            // type; Get<int> works on the int result fields of the worker arguments.
            return (T)o.GetType().GetField(field).GetValue(o);
        }

        /// <summary>Subscribes a handler to an event whose delegate type is nested in a BusinessManage class.</summary>
        static void On(object target, string evt, Delegate handler)
        {
            // The test cannot name the plugin's nested delegate types, so the handler's target and
            // method are rebound into a delegate of the event's own type. The handler's parameter
            // types must match that delegate; otherwise CreateDelegate throws.
            EventInfo info = target.GetType().GetEvent(evt);
            info.AddEventHandler(target, Delegate.CreateDelegate(info.EventHandlerType, handler.Target, handler.Method));
        }

        static void SetField(object target, string name, object value)
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // the loop climbs the base types until one of them declares the name. If no type in
            // the chain declares it, type ends up null and the next GetField call throws.
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Waits for the control's workers and then lets their completions run.</summary>
        static void Done(Control control, params string[] workers)
        {
            // RunWorkerCompleted is posted to the UI thread's synchronization context, so a worker
            // that is no longer busy may still have its completion queued. Pumping messages for
            // half a second lets those completions update the labels, grids and buttons that the
            // test asserts on next.
            Assert.True(Priv.Until(() => workers.All(w => !Priv.Field<BackgroundWorker>(control, w).IsBusy)));
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500)
                Application.DoEvents();
        }

        static object Work(object page, string worker, object argument)
        {
            // Runs the page's DoWork handler synchronously on the test thread with the given
            // argument and returns whatever it put into e.Result. No worker thread is used and no
            // completion runs; Complete does that half when a test needs the page's messages.
            var e = new DoWorkEventArgs(argument);
            Priv.Call(page, worker + "_DoWork", null, e);
            return e.Result;
        }

        static void Complete(object page, string worker, object result)
        {
            // Calls the page's completion handler with the result as if the worker had finished
            // without an error or a cancellation, so the page turns the result into its messages.
            // Dialogs captures those messages.
            Priv.Call(page, worker + "_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(result, null, false));
        }

        /// <summary>EndInfo for a bill, hosted in a shown form, with the bill loaded as its first worker loads it.</summary>
        static UserControl EndInfo(Form host, string sn)
        {
            // The page takes the bill number in its constructor. It is docked into a shown form so
            // that its controls have handles before its workers are driven by hand. The first
            // worker returns 1 once it has loaded the bill into mm_consignmengBill4D, which later
            // tests read back as the loaded bill.
            var page = (UserControl)Activator.CreateInstance(BizType("EndInfo"), sn);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Assert.Equal(1, Work(page, "wdBackgroundWorker1", null));
            return page;
        }

        [Fact]
        public void Receipt_confirmation_takes_a_new_bill_in_with_its_verifier_and_time()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                // The constructor takes the bill number, the user's branch and a search text. Here
                // the branch is the headquarters, so the confirm button can be enabled, and the
                // search text "LC" comes back through OnSaveDataAfter.
                var page = (UserControl)Activator.CreateInstance(BizType("UCReceiveConfirm"), "LC20240001", Headquarters, "LC");
                var saved = new List<string>();
                On(page, "OnSaveDataAfter", new Action<string, OperationMode, string>((sn, mode, search) => saved.Add(sn + " " + mode + " " + search)));
                host.Controls.Add(page);
                host.Show();
                // The first worker loads the bill; the state, shipper and default verifier labels
                // are filled only after its completion has run.
                Done(page, "wdBackgroundWorker1");
                Assert.Equal("待收货", Priv.Field<Label>(page, "lblState").Text);
                Assert.Equal("丙贸易公司", Priv.Field<Label>(page, "lblShipper").Text);
                Assert.Equal("吴十", Priv.Field<TextBox>(page, "txtVerifier").Text);

                Priv.Field<TextBox>(page, "txtVerifier").Text = "冯一";
                Priv.Field<DateTimePicker>(page, "dtpTime").Value = new DateTime(2024, 2, 1, 9, 30, 0);
                Priv.Field<CheckBox>(page, "chkVisitingService").Checked = true;
                Priv.Field<Button>(page, "btnConfirm").PerformClick();
                // The save event fires from the second worker's completion. The test waits for it
                // and only then for both workers, because a successful save starts the load worker
                // again to show the new state.
                Assert.True(Priv.Until(() => saved.Count == 1));
                Done(page, "wdBackgroundWorker2", "wdBackgroundWorker1");

                // The event passes the bill number, the view mode and the search text the page was
                // built with, so the container can re-read that bill.
                Assert.Equal(new[] { "LC20240001 查看 LC" }, saved);
                Assert.Contains("收货确认成功", dialogs.Shown);
                ConsignmentBill4D bill = bills.GetBySN("LC20240001", Corporation);
                Assert.Equal(ConsignmentBillStates.TakeDelivery, bill.State);
                Assert.Equal("冯一", bill.Verifier);
                Assert.Equal(new DateTime(2024, 2, 1, 9, 30, 0), bill.ConfirmTime);
                Assert.True(bill.VisitingService);
                // the page shows the new state, and a bill already taken in cannot be confirmed again
                Assert.Equal("待入库", Priv.Field<Label>(page, "lblState").Text);
                Assert.False(Priv.Field<Button>(page, "btnConfirm").Enabled);
                // The button is disabled now, so the worker is called directly to show that its
                // own state check also refuses the bill: it returns -1 for a bill no longer
                // awaiting receipt.
                Assert.Equal(-1, Work(page, "wdBackgroundWorker2", new ConsignmentBill4D { SN = "LC20240001", CorporationID = Corporation, Verifier = "冯一", ConfirmTime = DateTime.Now }));
            }
        }

        [Fact]
        public void Receipt_confirmation_is_for_the_start_branch_and_needs_a_verifier()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                // the bill starts at another branch than the user's: the button stays off, and a click is refused
                var other = (UserControl)Activator.CreateInstance(BizType("UCReceiveConfirm"), "LC20240008", Site, "");
                host.Controls.Add(other);
                host.Show();
                Done(other, "wdBackgroundWorker1");
                Assert.False(Priv.Field<Button>(other, "btnConfirm").Enabled);
                Priv.Call(other, "btnConfirm_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "起始网点才能进行此操作" }, dialogs.Shown);

                // The same bill with the start branch passed: the branch check passes, so the next
                // refusal comes from the verifier check.
                var page = (UserControl)Activator.CreateInstance(BizType("UCReceiveConfirm"), "LC20240008", Headquarters, "");
                host.Controls.Add(page);
                Done(page, "wdBackgroundWorker1");
                // A verifier of only a space counts as empty, and the handler stops before
                // starting the save worker.
                Priv.Field<TextBox>(page, "txtVerifier").Text = " ";
                Priv.Call(page, "btnConfirm_Click", null, EventArgs.Empty);
                Assert.Equal("收货确认人不能为空", dialogs.Shown.Last());
                Assert.False(Priv.Field<BackgroundWorker>(page, "wdBackgroundWorker2").IsBusy);

                var closed = new List<object>();
                // OnClose passes the page itself as the sender, which lets the container remove
                // the right control.
                On(page, "OnClose", new Action<object, EventArgs>((s, e) => closed.Add(s)));
                Priv.Field<Button>(page, "btnClose").PerformClick();
                Assert.Same(page, closed.Single());
            }
        }

        [Fact]
        public void Into_storage_puts_a_taken_in_bill_into_stock()
        {
            using (var dialogs = new Dialogs())
            {
                // The form takes the bill number and a null second argument. Its first worker
                // loads the bill's state and goods rows on Show.
                var form = (Form)Activator.CreateInstance(BizType("FrmGoToStorage"), "LC20240002", null);
                var searched = new List<string>();
                On(form, "OnSearchDataAfter", new Action<string>(sn => searched.Add(sn)));
                form.Show();
                Done(form, "wdBackgroundWorker1");
                Assert.Equal("待入库", Priv.Field<Label>(form, "lblState").Text);
                Assert.Equal(new[] { "茶叶 10", "丝绸 5" }, Priv.Field<DataGridView>(form, "dgvGoods").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["colName"].Value + " " + r.Cells["colAmount"].Value));
                Assert.True(Priv.Field<Button>(form, "btnStorage").Enabled);

                // The click first shows a confirmation prompt; its text is the first captured
                // message. The store worker runs after that, and its completion raises
                // OnSearchDataAfter with the bill number.
                Priv.Field<Button>(form, "btnStorage").PerformClick();
                Assert.True(Priv.Until(() => searched.Count == 1));
                // Like the receipt confirmation, a successful store starts the load worker again,
                // so both workers are awaited before the label and button are checked.
                Done(form, "wdBackgroundWorker2", "wdBackgroundWorker1");
                Assert.Equal(new[] { "确认要将托运单 LC20240002 的货物入库吗？", "入库成功" }, dialogs.Shown);
                Assert.Equal("LC20240002", searched.Single());
                ConsignmentBill4D bill = bills.GetBySN("LC20240002", Corporation);
                Assert.Equal(ConsignmentBillStates.Stock, bill.State);
                Assert.Equal(ConsignmentBillStoreStates.CompleteIn, bill.StoreState);
                Assert.Equal("库存", Priv.Field<Label>(form, "lblState").Text);
                Assert.False(Priv.Field<Button>(form, "btnStorage").Enabled);

                // a second storing of the same bill is refused by its state
                Complete(form, "wdBackgroundWorker2", Work(form, "wdBackgroundWorker2", "LC20240002"));
                Assert.Equal("此托运单的状态无法进行入库操作", dialogs.Shown.Last());
                form.Close();
            }
        }

        [Fact]
        public void Tracking_lists_a_bills_steps_and_looks_up_another_bill()
        {
            using (var dialogs = new Dialogs())
            {
                // The tracking form is built without arguments; the bill it tracks is set through
                // CurConsignmentBill before Show, because the load worker reads it from there.
                var form = (Form)Activator.CreateInstance(BizType("FrmGoodsTranckInfo"));
                form.GetType().GetProperty("CurConsignmentBill").SetValue(form, new ConsignmentBillViewObject { SN = "LC20240006" });
                var switched = new List<string>();
                On(form, "OnSaveDataAfter", new Action<string, OperationMode, string>((sn, mode, search) => switched.Add(sn + " " + mode + " " + search)));
                form.Show();
                Done(form, "wdBackgroundWorker1");
                var rows = Priv.Field<DataGridView>(form, "dgvTrack").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["colTime"].Value + " " + r.Cells["colBranch"].Value + " " + r.Cells["colNode"].Value).ToList();
                // Only the first three steps are compared, so any later steps the seed holds for
                // this bill do not affect the check.
                Assert.Equal(new[] { "2024-02-02 00:00 杭州总部 开单", "2024-02-03 00:00 杭州总部 配载发车", "2024-02-04 00:00 萧山站 到站" }, rows.Take(3));
                Assert.Equal("到站", Priv.Field<Label>(form, "lblState").Text);
                Assert.Empty(switched);

                // another bill's number: its steps are shown, and the container is told to switch to it
                Priv.Field<TextBox>(form, "txtWayCode").Text = "LC20240003";
                Priv.Field<Button>(form, "btnLookUp").PerformClick();
                Done(form, "wdBackgroundWorker1");
                Assert.Equal(new[] { "LC20240003 查看 LC20240003" }, switched);
                Assert.Equal("LC20240003", Priv.Field<Label>(form, "lblSN").Text);

                // A number with no bill shows the not-found message and raises no switch event,
                // which the Single check below confirms.
                Priv.Field<TextBox>(form, "txtWayCode").Text = "LC20999999";
                Priv.Field<Button>(form, "btnLookUp").PerformClick();
                Done(form, "wdBackgroundWorker1");
                Assert.Equal("托运单不存在", dialogs.Shown.Last());
                Assert.Single(switched);
                form.Close();
            }
        }

        [Fact]
        public void The_container_builds_its_tabs_from_the_process_set_and_steps_through_its_list()
        {
            using (var dialogs = new Dialogs())
            using (var list = new Form())
            {
                // The container is given the list grid it was opened from; it steps through that
                // grid's rows, so both rows must be bound and the first selected before the
                // container is built.
                var grid = new WD_DataGridView { Dock = DockStyle.Fill };
                list.Controls.Add(grid);
                list.Show();
                grid.DataSource = new List<ConsignmentBillViewObject>
                {
                    new ConsignmentBillViewObject { SN = "LC20240004", ParentBranchInfoIDStart = Headquarters, ParentBranchInfoIDEnd = Headquarters },
                    new ConsignmentBillViewObject { SN = "LC20240007", ParentBranchInfoIDStart = Headquarters, ParentBranchInfoIDEnd = Headquarters },
                };
                grid.Rows[0].Selected = true;
                var item = (ConsignmentBillViewObject)grid.Rows[0].DataBoundItem;

                // The constructor takes the selected row's bound item, the grid and the view mode.
                // The tabs it adds come from the corporation's process set and the user's rights.
                var form = (Form)Activator.CreateInstance(BizType("FrmConsignmentProcessManage"), item, grid, OperationMode.查看);
                var steps = new List<int>();
                On(form, "onChangeDown", new Action<int>(i => steps.Add(i)));
                form.Show();
                var tabs = Priv.Field<TabControl>(form, "tabConsignmentBillManage");
                // the corporation's process set has receipt confirmation and storage, and the admin may track goods
                Assert.Equal(new[] { "tpAdd", "tpAffirm", "tpStarInStorage", "tpStarInfo", "tpEndInfo", "tpGoodTrack" },
                    tabs.TabPages.Cast<TabPage>().Select(t => t.Name));

                tabs.SelectedTab = tabs.TabPages["tpGoodTrack"];
                // Each tab change or step replaces the hosted page in the main panel, so the
                // current page is fetched again every time; Single checks that only one page is
                // hosted.
                Func<Form> page = () => (Form)Priv.Field<Panel>(form, "panWaybillMain").Controls.Cast<Control>().Single();
                Assert.Equal("FrmGoodsTranckInfo", page().GetType().Name);
                Done(page(), "wdBackgroundWorker1");
                Assert.Equal("LC20240004", Priv.Field<Label>(page(), "lblSN").Text);

                // next: the second row's bill on the same tab; past the last row only a tip
                System.Threading.Thread.Sleep(1100);
                Priv.Field<Button>(form, "btnPgDn").PerformClick();
                Done(page(), "wdBackgroundWorker1");
                Assert.Equal("LC20240007", Priv.Field<Label>(page(), "lblSN").Text);
                // onChangeDown reports 1 when the step to the second row is made. Past the last
                // row it reports nothing and only a tip about the last bill is shown.
                Assert.Equal(new[] { 1 }, steps);
                System.Threading.Thread.Sleep(1100);
                Priv.Field<Button>(form, "btnPgDn").PerformClick();
                Assert.Equal(new[] { 1 }, steps);
                Assert.Contains(dialogs.Shown, s => s.Contains("最后"));

                // previous: back to the first row's bill
                System.Threading.Thread.Sleep(1100);
                Priv.Field<Button>(form, "btnPgUp").PerformClick();
                Done(page(), "wdBackgroundWorker1");
                Assert.Equal("LC20240004", Priv.Field<Label>(page(), "lblSN").Text);

                // the receipt confirmation tab gets the bill's start branch
                tabs.SelectedTab = tabs.TabPages["tpAffirm"];
                Control affirm = Priv.Field<Panel>(form, "panWaybillMain").Controls.Cast<Control>().Single();
                Assert.Equal("UCReceiveConfirm", affirm.GetType().Name);
                // The receipt confirmation page gets the bill's start branch from the container's
                // current item; here both rows start at headquarters.
                Assert.Equal(Headquarters, Priv.Field<Guid>(affirm, "parentBranchStartID"));
                Done(affirm, "wdBackgroundWorker1");

                // after a page saves, the bill is read again by its number: the start branch comes back with it
                Priv.Call(form, "uc_OnSaveDataAfter", "LC20240007", OperationMode.查看, "LC20240007");
                Done(form, "wdBackgroundWorker1");
                // Switching to another tab and back rebuilds the receipt confirmation page, so it
                // is built from the re-read bill: its number, and the start branch that the
                // re-read item carries.
                tabs.SelectedTab = tabs.TabPages["tpGoodTrack"];
                tabs.SelectedTab = tabs.TabPages["tpAffirm"];
                affirm = Priv.Field<Panel>(form, "panWaybillMain").Controls.Cast<Control>().Single();
                Assert.Equal("LC20240007", Priv.Field<string>(affirm, "consignmentSN"));
                Assert.Equal(Headquarters, Priv.Field<Guid>(affirm, "parentBranchStartID"));
                Done(affirm, "wdBackgroundWorker1");
                form.Close();
            }
        }

        [Fact]
        public void Arrival_confirmation_brings_a_bill_on_the_road_to_its_destination()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                // The arrival worker takes no argument and works on the bill the page loaded. A
                // result of 1 means the bill is now in the arrival state with a completion time.
                var page = EndInfo(host, "LC20240003");
                Assert.Equal(1, Work(page, "wdBackgroundWorker6", null));
                ConsignmentBill4D bill = bills.GetBySN("LC20240003", Corporation);
                Assert.Equal(ConsignmentBillStates.Arrival, bill.State);
                Assert.NotNull(bill.ComleteTime);

                // once arrived, a second confirmation is refused with its text
                Complete(page, "wdBackgroundWorker6", Work(page, "wdBackgroundWorker6", null));
                Assert.Equal("该托运单已是到达状态！", dialogs.Shown.Single());
            }
        }

        [Fact]
        public void Pick_up_delivery_and_transit_records_are_kept_for_arrived_bills()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                // 自提: the record built from the pick-up fields, saved with the branch remark
                var pickup = EndInfo(host, "LC20240004");
                // These fields are the ones the page's type selector and pick-up dialog set. The
                // selected type picks which of the delivery, send-goods or transit records is
                // saved, and a selectedInt of 1 saves a new record.
                SetField(pickup, "selectedType", "自提");
                SetField(pickup, "selectedInt", 1);
                SetField(pickup, "delivery", new Delivery
                {
                    Deliveryman = "陈二", Phone = "13800000022", IDnumber = "330101198001010055", Remarks = "", Mobile = "", Time = new DateTime(2024, 2, 5),
                    Createtime = DateTime.Now, EnterpriseID = Corporation, Founder = "吴十", Consignmentnote = "LC20240004", ParentID = Headquarters, DelFlag = DelFlags.Normal, Status = Delivery.ThelibraryStatus.入库
                });
                // FeeAndReturn carries the branch remark in and the results out. Both retrun and
                // return2 come back as 1 when the record and the bill update are saved.
                object saved = Work(pickup, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", "客户自提"));
                Assert.Equal(1, Get<int>(saved, "retrun"));
                Assert.Equal(1, Get<int>(saved, "return2"));
                Delivery delivery = WCFServiceProxies.Build<IDeliveryBll>().GetDeliveryByID2("LC20240004", Corporation);
                Assert.Equal("陈二", delivery.Deliveryman);
                Assert.False(string.IsNullOrEmpty(delivery.BillofLading));       // the pick-up order gets its number
                ConsignmentBill4D bill = bills.GetBySN("LC20240004", Corporation);
                Assert.Equal(ConsignmentBillStowageds.自提, bill.Stowaged);
                Assert.Equal(ConsignmentBillStates.PickUpGoods, bill.State);
                Assert.Equal("客户自提", bill.EndBranchRemark);

                // an edit of the record read back, as the page binds it
                delivery.Deliveryman = "陈三";
                // A selectedInt of 2 saves the record read back from the service as an edit of the
                // existing pick-up order, so no second order is created.
                SetField(pickup, "selectedInt", 2);
                SetField(pickup, "delivery", delivery);
                Assert.Equal(1, Get<int>(Work(pickup, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", "客户自提")), "return2"));
                Assert.Equal("陈三", WCFServiceProxies.Build<IDeliveryBll>().GetDeliveryByID2("LC20240004", Corporation).Deliveryman);

                // 送货 and 中转 on two more arrived bills
                var send = EndInfo(host, "LC20240007");
                // A send-goods record sets the bill to the deliver-goods state and keeps its fee.
                // The transit record below sets the bill's stowage type to transit.
                SetField(send, "selectedType", "送货");
                SetField(send, "selectedInt", 1);
                SetField(send, "sendgoods", new Sendgoods
                {
                    Pilot = "钱五", Licenseplate = "浙A12345", Mobile = "13900000021", Remarks = "", SignPeople = "陈二", Fee = 20, Time = new DateTime(2024, 2, 5),
                    CreateTime = DateTime.Now, EnterpriseID = Corporation, Founder = "吴十", Consignmentnote = "LC20240007", ParentID = Headquarters, Delflag = DelFlags.Normal, Status = Sendgoods.ThelibraryStatus.入库
                });
                Assert.Equal(1, Get<int>(Work(send, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", "")), "return2"));
                Assert.Equal(20m, WCFServiceProxies.Build<ISendgoodsBll>().GetSendgoodsByID2("LC20240007", Corporation).Fee);
                Assert.Equal(ConsignmentBillStates.DeliverGoods, bills.GetBySN("LC20240007", Corporation).State);

                var transfer = EndInfo(host, "LC20240008");
                SetField(transfer, "selectedType", "中转");
                SetField(transfer, "selectedInt", 1);
                SetField(transfer, "transit", new Transit
                {
                    Transitside = "示例中转公司", Remarks = "", CarNo = "浙A12345", Driver = "钱五", Phone = "13900000021", Phone2 = "", Fee = 35, Time = new DateTime(2024, 2, 5),
                    CreateTime = DateTime.Now, EnterpriseID = Corporation, Founder = "吴十", Consignmentnote = "LC20240008", ParentID = Headquarters, Delflag = DelFlags.Normal, Status = Transit.ThelibraryStatus.入库
                });
                Assert.Equal(1, Get<int>(Work(transfer, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", "")), "return2"));
                Assert.Equal("示例中转公司", WCFServiceProxies.Build<ITransitBll>().GetTransitByID2("LC20240008", Corporation).Transitside);
                Assert.Equal(ConsignmentBillStowageds.中转, bills.GetBySN("LC20240008", Corporation).Stowaged);

                // a second new record for a bill that already has one is refused with the existing type's text
                SetField(send, "sendgoods", new Sendgoods
                {
                    Pilot = "钱五", SignPeople = "陈二", Time = new DateTime(2024, 2, 6), CreateTime = DateTime.Now, EnterpriseID = Corporation, Founder = "吴十",
                    Consignmentnote = "LC20240007", ParentID = Headquarters, Delflag = DelFlags.Normal, Status = Sendgoods.ThelibraryStatus.入库
                });
                // The bill already has a send-goods record, so return2 comes back as that record's
                // stowage type, and the completion turns it into the matching text.
                object refused = Work(send, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", ""));
                Assert.Equal((int)ConsignmentBillStowageds.送货, Get<int>(refused, "return2"));
                Complete(send, "wdBackgroundWorker4", refused);
                Assert.Equal("该托运单已生成送货单！", dialogs.Shown.Last());
            }
        }

        [Fact]
        public void A_bill_not_yet_arrived_gets_no_pick_up_record()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                // This bill has not been confirmed as arrived: return2 comes back as -5 and no
                // pick-up record is written.
                var page = EndInfo(host, "LC20240001");
                SetField(page, "selectedType", "自提");
                SetField(page, "selectedInt", 1);
                SetField(page, "delivery", new Delivery
                {
                    Deliveryman = "陈二", Phone = "", IDnumber = "", Remarks = "", Mobile = "", Time = new DateTime(2024, 2, 5),
                    Createtime = DateTime.Now, EnterpriseID = Corporation, Founder = "吴十", Consignmentnote = "LC20240001", ParentID = Headquarters, DelFlag = DelFlags.Normal, Status = Delivery.ThelibraryStatus.入库
                });
                object refused = Work(page, "wdBackgroundWorker4", New("FeeAndReturn", "endBranchRemark", ""));
                Assert.Equal(-5, Get<int>(refused, "return2"));
                Complete(page, "wdBackgroundWorker4", refused);
                Assert.Equal("该托运单尚未到站确认，不能进行此操作！", dialogs.Shown.Single());
                Assert.Null(WCFServiceProxies.Build<IDeliveryBll>().GetDeliveryByID2("LC20240001", Corporation));
            }
        }

        [Fact]
        public void Receipt_arrival_and_return_are_confirmed_with_the_picked_dates()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                var page = EndInfo(host, "LC20240005");
                ConsignmentBill4D loaded = Priv.Field<ConsignmentBill4D>(page, "mm_consignmengBill4D");
                // the date dialog hands the picked date and its own title to the page's handler, which starts the worker
                Func<string, DateTime, object> confirm = (caption, date) =>
                {
                    var picked = new List<object>();
                    var dialog = (Form)Activator.CreateInstance(BizType("FrmEndInfoDateTime"), caption);
                    On(dialog, "OnDateTimePicked", new Action<DateTime, string>((dt, type) =>
                        picked.Add(Work(page, "wdBackgroundWorker3", New("ConsignmengBill4DAndBool", "cbill4D", loaded, "IsConfig", true, "flag", type, "dateTime", dt)))));
                    dialog.Show();
                    Assert.Equal(caption, dialog.Text);
                    Priv.Field<DateTimePicker>(dialog, "dtpTime").Value = date;
                    Priv.Field<Button>(dialog, "btnSave").PerformClick();
                    return picked.Single();
                };
                object arrived = confirm("运输单到站确认", new DateTime(2024, 2, 6));
                Assert.Equal(1, Get<int>(arrived, "result"));
                Assert.Equal("运输单到站确认", Get<string>(arrived, "flag"));
                object returned = confirm("运输单返回确认", new DateTime(2024, 2, 8));
                Assert.Equal(1, Get<int>(returned, "result"));
                ConsignmentBill4D bill = bills.GetBySN("LC20240005", Corporation);
                // The arrival date goes into TransportReTime and the return date into
                // TransportTakeTime.
                Assert.Equal(new DateTime(2024, 2, 6), bill.TransportReTime);
                Assert.Equal(new DateTime(2024, 2, 8), bill.TransportTakeTime);

                // the arrival cannot be cancelled while the receipt is back; confirming again is refused too
                object cancel = Work(page, "wdBackgroundWorker3", New("ConsignmengBill4DAndBool", "cbill4D", loaded, "IsConfig", false, "flag", "运输单到站确认"));
                Assert.Equal(-4, Get<int>(cancel, "result"));
                Complete(page, "wdBackgroundWorker3", cancel);
                Assert.Equal("该回单已返回，不能进行此操作！", dialogs.Shown.Last());
                Complete(page, "wdBackgroundWorker3", confirm("运输单返回确认", new DateTime(2024, 2, 9)));
                Assert.Equal("该回单已返回，不能重复操作！", dialogs.Shown.Last());
                // The refused second return confirmation leaves the first return date in place.
                Assert.Equal(new DateTime(2024, 2, 8), bills.GetBySN("LC20240005", Corporation).TransportTakeTime);
            }
        }

        /// <summary>The condition btVerification_Click builds for a fee cell of the bill.</summary>
        static object Condition(ConsignmentBill4D bill, string cell, decimal fee, CostConfirmStates state)
        {
            // The fee is charged at the end branch, which fills both the branch and co-branch
            // fields. No stowage bill is involved, and the user fields come from AppContext.
            // Unreconciliated carries the fee's current state: 未核销 asks for a write-off, 已核销 asks
            // for a write-back. The cell name selects which fee of the bill is handled.
            var vc = new VerificationCondition
            {
                SN = bill.SN, ParentBranchInfoID = bill.ParentBranchInfoIDEnd, ParentBranchInfoName = bill.ParentBranchInfoNameEnd,
                ParentCobranchInfoID = bill.ParentBranchInfoIDEnd, ParentCobranchInfoName = bill.ParentBranchInfoNameEnd,
                Corp = AppContext.User.CorporationID, Fee = fee, ShipperContactCorp = bill.ShipperContactCorp, ConsignmentBillID = bill.ID, StowageBillID = Guid.Empty,
                UserInfo = new ObjectOwner { UserID = AppContext.User.ID, CorporationID = AppContext.User.CorporationID }, Unreconciliated = state
            };
            // The cell name travels with the condition, so the completion knows which fee cell to
            // update.
            return New("VerificationConditionAndElemntId", "VerificationCondition", vc, "ElemntId", cell);
        }

        [Fact]
        public void Fees_are_written_off_on_the_picked_date_and_written_back()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                var page = EndInfo(host, "LC20240006");
                ConsignmentBill4D loaded = Priv.Field<ConsignmentBill4D>(page, "mm_consignmengBill4D");
                // 到付费: the write-off date dialog fills the date and hands the condition on to the worker
                var results = new List<object>();
                // The dialog takes the condition and the fee's caption, and shows the amount from
                // the loaded bill's to-pay fee, here 200. Its hx event hands the condition, now
                // carrying the picked date, to the second worker.
                var dialog = (Form)Activator.CreateInstance(BizType("FrmVerificationDateTime"), Condition(loaded, "tdReachFeeTime", loaded.DeliveryPayment, CostConfirmStates.未核销), "到付费");
                On(dialog, "hx", new Action<object>(vced => results.Add(Work(page, "wdBackgroundWorker2", vced))));
                dialog.Show();
                Assert.Equal("到付费", Priv.Field<TextBox>(dialog, "txtType").Text);
                Assert.Equal("200", Priv.Field<TextBox>(dialog, "txtMoney").Text);
                Priv.Field<DateTimePicker>(dialog, "dtpTime").Value = new DateTime(2024, 2, 7);
                Priv.Field<Button>(dialog, "btnSave").PerformClick();
                // ChargeState 1 means the write-off was saved. buttonValue comes back as the state
                // the condition was sent with, and the write-back below returns 已核销 the same way.
                Assert.Equal(1, Get<VerificationState>(results.Single(), "VerificationState").ChargeState);
                Assert.Equal("未核销", Get<string>(results.Single(), "buttonValue"));
                Assert.Equal(new DateTime(2024, 2, 7), bills.GetBySN("LC20240006", Corporation).DeliveryPaymentChargeOff);

                // 派送费 and 代收货款 take their amounts from the bill; a changed amount is refused
                Assert.Equal(1, Get<VerificationState>(Work(page, "wdBackgroundWorker2", Condition(loaded, "tdDeliveryTime", 30, CostConfirmStates.未核销)), "VerificationState").ChargeState);
                Assert.Equal(1, Get<VerificationState>(Work(page, "wdBackgroundWorker2", Condition(loaded, "tdCareOfChargesInTime", 500, CostConfirmStates.未核销)), "VerificationState").ChargeState);
                // A condition whose amount differs from the bill's fee is refused, and the
                // completion asks for the bill to be read again.
                object changed = Work(page, "wdBackgroundWorker2", Condition(loaded, "btCashOutDeliveryTime", 12, CostConfirmStates.未核销));
                Complete(page, "wdBackgroundWorker2", changed);
                Assert.Equal("该费用已被修改，请重新获取！", dialogs.Shown.Last());
                // written off twice: refused; written back: the date is gone
                Complete(page, "wdBackgroundWorker2", Work(page, "wdBackgroundWorker2", Condition(loaded, "tdDeliveryTime", 30, CostConfirmStates.未核销)));
                Assert.Equal("该费用已被核销，请勿重复操作！", dialogs.Shown.Last());
                // The to-pay fee is written back, which clears its write-off date. The two other
                // fees written off above keep theirs.
                object back = Work(page, "wdBackgroundWorker2", Condition(loaded, "tdReachFeeTime", 200, CostConfirmStates.已核销));
                Assert.Equal(1, Get<VerificationState>(back, "VerificationState").ChargeState);
                Assert.Equal("已核销", Get<string>(back, "buttonValue"));
                ConsignmentBill4D bill = bills.GetBySN("LC20240006", Corporation);
                Assert.Null(bill.DeliveryPaymentChargeOff);
                Assert.NotNull(bill.DeliveryFeeChargeOff);
                Assert.NotNull(bill.CareOfChargesInChargeOff);
            }
        }

        [Fact]
        public void A_store_entry_is_saved_written_off_and_then_kept_from_changes()
        {
            using (var dialogs = new Dialogs())
            using (var host = new Form())
            {
                var page = EndInfo(host, "LC20240006");
                // With the type set to 无, no pick-up, delivery or transit record is built, and the
                // worker saves only the store entry and the branch remark.
                SetField(page, "selectedType", "无");
                object saved = Work(page, "wdBackgroundWorker4", New("FeeAndReturn", "inStoreTime", (DateTime?)new DateTime(2024, 2, 5), "storeFee", 50m, "inStoreRemark", "二号库", "endBranchRemark", "进仓待提"));
                Assert.Equal(1, Get<int>(saved, "retrun"));
                Assert.Equal(1, Get<int>(saved, "return2"));
                var chargeOff = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                // The store entry is read back from the charge-off service by the bill number, an
                // empty second ID, the corporation and the headquarters branch.
                ConsignmentBillsChargeOff entry = chargeOff.Get("LC20240006", Guid.Empty, Corporation, Headquarters);
                Assert.Equal(new DateTime(2024, 2, 5), entry.InStoreTime);
                Assert.Equal(50m, entry.StoreFee);
                Assert.Equal("二号库", entry.InStoreRemark);

                // the store fee written off as the 进仓费 cell does it; after that the fee cannot change
                Assert.Equal(1, Work(page, "wdBackgroundWorker1", null));
                ConsignmentBill4D loaded = Priv.Field<ConsignmentBill4D>(page, "mm_consignmengBill4D");
                Assert.Equal(1, Get<VerificationState>(Work(page, "wdBackgroundWorker2", Condition(loaded, "tdStoreFeeTime", 50, CostConfirmStates.未核销)), "VerificationState").ChargeState);
                Assert.NotNull(chargeOff.Get("LC20240006", Guid.Empty, Corporation, Headquarters).StoreFeeCOT);
                // Once the store fee is written off, a changed fee is refused: retrun comes back
                // as -5 and the saved fee stays 50.
                object refused = Work(page, "wdBackgroundWorker4", New("FeeAndReturn", "inStoreTime", (DateTime?)new DateTime(2024, 2, 5), "storeFee", 60m, "inStoreRemark", "二号库", "endBranchRemark", "进仓待提"));
                Assert.Equal(-5, Get<int>(refused, "retrun"));
                Complete(page, "wdBackgroundWorker4", refused);
                Assert.Equal("寄存费用已核销，不允许修改！", dialogs.Shown.Last());
                Assert.Equal(50m, chargeOff.Get("LC20240006", Guid.Empty, Corporation, Headquarters).StoreFee);
            }
        }

        [Fact]
        public void Amounts_open_only_with_the_branch_password()
        {
            using (var dialogs = new Dialogs())
            {
                // The form takes the branch, the bill number and a flag. Only the headquarters
                // branch's password, 123456, opens the amounts.
                var form = (Form)Activator.CreateInstance(BizType("FrmWayPass"), Headquarters, "LC20240006", false);
                form.Show();
                Assert.Equal("LC20240006", Priv.Field<Label>(form, "lblSN").Text);
                Priv.Field<TextBox>(form, "txtPassword").Text = "654321";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(new[] { "密码错误" }, dialogs.Shown);
                // A wrong password leaves DialogResult at None, so the form stays open for another
                // try. The right one sets OK without showing any further message.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Priv.Field<TextBox>(form, "txtPassword").Text = "123456";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Single(dialogs.Shown);
            }
        }
    }
}
