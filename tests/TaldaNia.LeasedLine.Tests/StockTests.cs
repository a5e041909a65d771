/*
 * Drives the stock plugin's forms through reflection against the shared server fixture, and checks
 * the results both on screen and through the WCF service proxies. Each test logs in through the
 * constructor and opens a form by its plugin type name. It waits on the form's named background
 * workers with Done, works private fields and handlers through Priv, and then reads the stored
 * state back from the server. Both packing tests use the seeded waybill in PackingSN. The first
 * test unpacks at the end, which brings the refrigerator count back to the seeded 4. The tests
 * compare dialogs.Shown with the message texts they expect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using Xunit;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The stock tab: a waybill's goods packed and unpacked, a stowage bill and a transit released from stock.</summary>
    [Collection("server")]
    public class StockTests
    {
        /// <summary>
        /// Shared by both packing tests: 4 refrigerators weighing 120 in all, so each piece's share
        /// is 30.
        /// </summary>
        const string PackingSN = "SL20240001";      // seeded: 电冰箱 4 台 120 kg 2 m³, 洗衣机 2 台

        /// <summary>
        /// The fixture parameter puts the class in the "server" collection. xUnit builds a new
        /// instance for each test, so the login runs before every test.
        /// </summary>
        public StockTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>
        /// Resolves a form or model type of the Stock plugin by name, so it can be built with
        /// Activator.
        /// </summary>
        static Type StockType(string name)
        {
            return Priv.PluginType("Stock", name);
        }

        /// <summary>
        /// Waits until the named workers of the form are idle. It then keeps pumping the message
        /// loop for another half second, so their completion handlers can update the grids before
        /// the assertions read them.
        /// </summary>
        static void Done(Form form, params string[] workers)
        {
            Priv.Idle(form, workers);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500)      // the completions run after IsBusy drops
                Application.DoEvents();
        }

        [Fact]
        public void Goods_are_split_into_a_package_and_unpacked_again()
        {
            var bills = WCFServiceProxies.Build<IConsignmentBill>();
            using (var dialogs = new Dialogs())
            {
                // The form takes the waybill number as its constructor argument, and its goods
                // grid is filled once wdBackgroundWorker2 is idle.
                var form = (Form)Activator.CreateInstance(StockType("FrmConsignmentToPackage"), PackingSN);
                form.Show();
                Done(form, "wdBackgroundWorker2");
                var goods = Priv.Field<DataGridView>(form, "dgv1");
                Assert.Equal(2, goods.Rows.Count);
                Assert.True(Priv.Field<Button>(form, "PackBT").Enabled);

                // 3 of the 4 refrigerators go into one package
                DataGridViewRow fridge = goods.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "电冰箱");
                fridge.Cells["Checked"].Value = true;
                // Calling the handler directly applies the check as a click on the cell would.
                Priv.Call(form, "dgv1_CellContentClick", goods, new DataGridViewCellEventArgs(goods.Columns["Checked"].Index, fridge.Index));
                // Mono formats the hidden 重量/体积 cells too, and the form's CellFormatting then replaces the per-piece
                // share that ClearValues keeps in their Tag: take the share again, as the form does after each load
                Priv.Call(form, "ClearValues");
                fridge.Cells["Amount2"].Value = 3;
                // Ending the Amount2 edit recomputes the totals: 3 pieces at a 30 share each (120
                // over 4) give 90 in WeightTB.
                Priv.Call(form, "dgv1_CellEndEdit", goods, new DataGridViewCellEventArgs(goods.Columns["Amount2"].Index, fridge.Index));
                Assert.Equal("3", Priv.Field<TextBox>(form, "AmountTB").Text);
                Assert.Equal("90", Priv.Field<TextBox>(form, "WeightTB").Text);
                Priv.Field<TextBox>(form, "packageNameTB").Text = "冰箱包";
                Priv.Field<Button>(form, "PackBT").PerformClick();
                // No message box was shown, so the form accepted the package name and amounts.
                Assert.Empty(dialogs.Shown);
                // Both workers are waited on before the server is queried, so the packing and the
                // reload have finished.
                Done(form, "wdBackgroundWorker1", "wdBackgroundWorker2");

                // The server keeps the unpacked remainder: 4 minus 3 leaves 1 refrigerator, and
                // 120 minus 90 leaves a weight of 30.
                ConsignmentGood left = bills.GetConsignmentGoodNPSBySN(PackingSN, ServerFixture.Corporation).Single(g => g.Name == "电冰箱");
                Assert.Equal(1, left.Amount);
                Assert.Equal(30m, left.Weight);
                var packages = Priv.Field<DataGridView>(form, "dgv2");
                Assert.Equal(1, packages.Rows.Count);
                // The package grid is bound to ConsignmentBillPackage objects, so the row's
                // DataBoundItem gives the stored name, count and ID.
                var package = (ConsignmentBillPackage)packages.Rows[0].DataBoundItem;
                Assert.Equal("冰箱包", package.Name);
                Assert.Equal(3, package.Amount);
                IList<PackageGood> inside = bills.GetPackagesGoodsByPackageID(package.ID);
                Assert.Equal(3, inside.Single().Amount);

                // the package's contents, as a click on its name shows them
                var list = (Form)Activator.CreateInstance(StockType("FrmPackageList"), package.ID);
                list.Show();
                Assert.Equal("电冰箱", Priv.Field<DataGridView>(list, "dgvGoods").Rows[0].Cells["Name"].Value);
                list.Close();

                // unpacking (answered 是) gives the pieces back. The button runs this in a worker, whose message box
                // Mono shows on the worker's thread and now and then never gets to the screen: run it here, on the form's thread
                packages.Rows[0].Cells["Checked"].Value = true;
                // Called directly, _UnPacking returns true once the confirmation is answered. The
                // confirmation text is recorded, and the refrigerator count returns to the seeded
                // 4.
                Assert.True((bool)Priv.Call(form, "_UnPacking"));
                Assert.Equal(new[] { "货物拆包后，所有未打包货物都将做未入库处理。是否确认拆包？" }, dialogs.Shown);
                Assert.Equal(4, bills.GetConsignmentGoodNPSBySN(PackingSN, ServerFixture.Corporation).Single(g => g.Name == "电冰箱").Amount);
                form.Close();
            }
        }

        [Fact]
        public void The_server_packs_no_more_pieces_than_are_left_and_unpacks_only_a_package_it_has()
        {
            var bills = WCFServiceProxies.Build<IConsignmentBill>();
            // Reads the washer row as it is stored now: 2 pieces, per the seed.
            ConsignmentGood washer = bills.GetConsignmentGoodNPSBySN(PackingSN, ServerFixture.Corporation).Single(g => g.Name == "洗衣机");
            // Asks for one piece more than remain, 3 against 2.
            washer.Amount2 = washer.Amount + 1;
            var package = new ConsignmentBillPackage { ID = Guid.NewGuid(), Name = "多了", Amount = washer.Amount2, Goods = new[] { washer },
                State = ConsignmentBillPackageStates.UnPackaging, Type = ConsignmentBillPackageTypes.Packaging };
            // 0 is what the server returns for a request larger than the pieces left. Below, -1
            // comes back for a waybill that is not in stock here, and -2 for a package ID the
            // server does not hold.
            Assert.Equal(0, bills.Packaging(PackingSN, ServerFixture.Corporation, package));
            Assert.Equal(-1, bills.Packaging("SL20240003", ServerFixture.Corporation, package));     // in transit: not in stock here
            Assert.Equal(-2, bills.UnPackaging(Guid.NewGuid(), ServerFixture.Corporation, PackingSN));
            // None of the three rejected calls changes the stored washer count.
            Assert.Equal(2, bills.GetConsignmentGoodNPSBySN(PackingSN, ServerFixture.Corporation).Single(g => g.Name == "洗衣机").Amount);
        }

        [Fact]
        public void The_package_list_page_holds_each_package_and_its_goods()
        {
            // printpackagemodel is the row type the print page is built from. Its properties are
            // set by reflection because the type is only reached through the plugin.
            Type model = StockType("printpackagemodel");
            object package = Activator.CreateInstance(model);
            model.GetProperty("companyname").SetValue(package, "示例物流有限公司");
            model.GetProperty("ordernumber").SetValue(package, "HT20240001");
            model.GetProperty("Name").SetValue(package, "冰箱包");
            model.GetProperty("Code").SetValue(package, "SL20240001-01");
            model.GetProperty("PackgeGoods").SetValue(package, new List<PackageGood> { new PackageGood { Name = "电冰箱", UnitType = "台", Amount = 3, Weight = 90, Size = 1.5m } });
            // Builds a list typed to the model itself rather than a list of object, and hands it
            // to the PackagePrint constructor.
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(model));
            list.Add(package);
            // PackagePrint fills the template at the given path from the list. PageHtml exposes
            // the result without the form being shown.
            var form = (Form)Activator.CreateInstance(StockType("PackagePrint"), list, "Html/PrintPackage.html");
            string html = (string)form.GetType().GetProperty("PageHtml").GetValue(form);
            Assert.Contains("<div id=\"packages\"><table", html);
            Assert.Contains("SL20240001-01", html);
            // Each packed good becomes one table row with name, unit, amount and weight in that
            // order. Size is not checked.
            Assert.Contains("<td>电冰箱</td><td>台</td><td>3</td><td>90</td>", html);
            form.Dispose();
        }

        [Fact]
        public void A_stowage_bill_and_a_transit_are_released_from_the_stock_tab()
        {
            using (var dialogs = new Dialogs())
            {
                // Opening the shell builds the stock tabs. Each tab hosts a form as its first
                // control.
                Form shell = Priv.Open("Stock", "FrmInventorManagementBase");
                var tabs = Priv.Field<TabControl>(shell, "tabControl1");

                // 配载出库: the branch drop-down offers 全部, and the seeded bill is listed
                Form stowage = (Form)tabs.TabPages["tabStowageRelease"].Controls[0];
                var stowageGrid = Priv.Field<DataGridView>(stowage, "dgvstowagerelease");
                // Priv.Until polls until the grid has loaded the one seeded stowage bill.
                Assert.True(Priv.Until(() => stowageGrid.Rows.Count == 1));
                var bill = (StowageBill)stowageGrid.Rows[0].DataBoundItem;
                Assert.Equal("HT20240001", bill.No);
                // Setting Check on the bound item marks the bill for release, as ticking its row
                // would.
                bill.Check = true;
                Priv.Field<Button>(stowage, "btn_library").PerformClick();
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("出库成功！")));
                Done(stowage, "wdbgw_stowagerelease");
                // After the release, the bill leaves both the grid and the server's list of bills
                // that can go out of stock, and its waybill SL20240002 becomes StockOut.
                Assert.True(Priv.Until(() => stowageGrid.Rows.Count == 0));
                Assert.Empty(WCFServiceProxies.Build<IStowageBll>().GetOutBoundAbleStowageBills(ServerFixture.Corporation));
                Assert.Equal(ConsignmentBillStates.StockOut, WCFServiceProxies.Build<IInventoryBll>().GetConsignmentBillStateBySN(ServerFixture.Corporation, "SL20240002").State);

                // 中转出库: the branch and its sites; the transit to 白云站 is listed under 广州总部 / 全部
                tabs.SelectedTab = tabs.TabPages["tabTransit"];
                Form transit = (Form)tabs.TabPages["tabTransit"].Controls[0];
                var transitGrid = Priv.Field<DataGridView>(transit, "gdv_transit");
                Assert.True(Priv.Until(() => transitGrid.Rows.Count == 1));
                Assert.Equal("白云站", transitGrid.Rows[0].Cells["NetworkName"].Value);
                ((Transit)transitGrid.Rows[0].DataBoundItem).Check = true;
                Priv.Field<Button>(transit, "btn_library").PerformClick();
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("中转出库成功！")));
                Done(transit, "wdbgw_transit");
                Assert.True(Priv.Until(() => transitGrid.Rows.Count == 0));
                // The released transit is found by its number in today's list. Its status turns to
                // Hasalibrary, and the releasing user is stored in Thelibrary.
                Transit released = WCFServiceProxies.Build<ITransitBll>().GetTransitList(DateTime.Now, DateTime.Now, ServerFixture.Corporation).Single(t => t.TransitID == "ZZ20240001");
                Assert.Equal(Transit.ThelibraryStatus.Hasalibrary, released.Status);
                Assert.Equal("张三", released.Thelibrary);
                shell.Close();
            }
        }
    }
}
