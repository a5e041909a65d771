using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.Launcher;
using TaldaNia.LeasedLine.WinForm.Launcher.Menu;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>Shippers, contacts, sites, carriers and vehicles (plug-ins BasicInfo and TrafficCapacity).</summary>
    [Collection("server")]
    public class BasicInfoTests
    {
        /// <summary>
        /// Kept only so the site test can point the client back at this server's port after it has
        /// used a server of its own.
        /// </summary>
        readonly ServerFixture server;

        /// <summary>
        /// xUnit makes a new instance for each test, so this login runs before every test.
        /// </summary>
        public BasicInfoTests(ServerFixture server)
        {
            this.server = server;
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>Shows a plug-in form made through one of its constructors.</summary>
        static Form Create(string part, string name, params object[] args)
        {
            // Activator picks the constructor whose parameters fit the runtime types of args; for
            // example Create("BasicInfo", "FrmCGLinkManEdit", "", client) needs a constructor
            // taking a string and a Guid, and the call throws when no constructor fits.
            var form = (Form)Activator.CreateInstance(Priv.PluginType(part, name), args);
            form.Show();
            return form;
        }

        static Form Loaded(Form form)
        {
            // Tests pass a form through here before reading a grid that the form fills from its
            // wdBackgroundWorker1; the form comes back so calls can be chained.
            return Priv.Idle(form, "wdBackgroundWorker1");
        }

        static Form Reloaded(Form list)
        {
            Priv.Call(list, "bind");            // as the list does after its dialog's OK
            return Loaded(list);
        }

        static string[] Names(Form form, string grid)
        {
            // Reads the Name cell of every row as a string, in grid order; the ordered assertions
            // on site names depend on that order.
            return Priv.Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).ToArray();
        }

        static DialogResult Save(Form dialog, params string[] fieldsAndTexts)
        {
            // Arguments go in pairs of field name and text, e.g. Save(dialog, "txtName", "天河站")
            // sets txtName to 天河站; an odd count throws on the missing text. The tests expect OK
            // when the save is accepted and None when the dialog refuses it and stays open.
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
                Priv.Field<Control>(dialog, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
            Priv.Field<Button>(dialog, "btnSave").PerformClick();
            return dialog.DialogResult;
        }

        static ClientInfo Client(ClientTypes type, string name)
        {
            // Single throws when no client or more than one client has the name, so each test
            // gives its shipper or carrier a name that no other test uses.
            return WCFServiceProxies.Build<IClientInfoBll>().GetClientInfosByCorporationIDAndType(type, ServerFixture.Corporation).Single(c => c.Name == name);
        }

        static ToolStripMenuItem[] Entries(string top)
        {
            // A new FrmMain is built on every call, so the menu follows the current AppContext
            // user and rights; a top menu that is not there gives an empty array instead of null.
            var menu = Priv.Field<MenuStrip>(new FrmMain(), "menuStripTop").Items.Cast<ToolStripMenuItem>().SingleOrDefault(i => i.Text == top);
            return menu == null ? new ToolStripMenuItem[0] : menu.DropDownItems.Cast<ToolStripMenuItem>().ToArray();
        }

        [Fact]
        public void The_main_window_opens_each_form_for_a_user_with_its_right()
        {
            // The entries of both top menus in order, which the next asserts compare by text and
            // by the type of the form each entry creates.
            var entries = Entries("基础信息").Concat(Entries("运力管理"));
            Assert.Equal(new[] { "托运方信息", "站点信息", "账号信息", "运输方信息", "车辆信息" }, entries.Select(i => i.Text));
            Assert.Equal(new[] { "FrmConsignorInfo", "FrmSiteInfo", "FrmAccountInformation", "FrmTransportList", "VehicleOperas" },
                entries.Select(i => new MenuAction(i).CreateForm().GetType().Name));

            // With admin turned off and only the shipper view right left, only 托运方信息 stays under
            // 基础信息, and 运力管理 has no entries at all.
            AppContext.User.IsAdmin = UserIsAdmin.NO;
            AppContext.RightsGUIDList = new[] { new Guid(PermissionType.FrmConsignorInfoView) };
            Assert.Equal(new[] { "托运方信息" }, Entries("基础信息").Select(i => i.Text));
            Assert.Empty(Entries("运力管理"));
        }

        [Fact]
        public void A_shipper_added_through_its_dialog_gets_a_default_contact_and_is_gone_after_delete()
        {
            Form list = Loaded(Priv.Open("BasicInfo", "FrmConsignorInfo"));
            Assert.Equal(DialogResult.OK, Save(Priv.Open("BasicInfo", "FrmConsignorEdit"), "txtName", "测试托运方"));
            Assert.Contains("测试托运方", Names(Reloaded(list), "wD_drvShipper"));
            // The new shipper's ID has to be read back from the server, because the contact
            // dialogs are created with it.
            Guid client = Client(ClientTypes.Shipper, "测试托运方").ID;

            // FrmCGLinkManEdit is created with an empty string and the shipper's ID; after saving
            // it with a name, the contact list shows that contact alone.
            Assert.Equal(DialogResult.OK, Save(Create("BasicInfo", "FrmCGLinkManEdit", "", client), "txtName", "李八"));
            Form contacts = Loaded(Create("BasicInfo", "FrmCGLinkManInfo", client));
            var grid = Priv.Field<DataGridView>(contacts, "wD_drvCGLinkMan");
            Assert.Equal(new[] { "李八" }, Names(contacts, "wD_drvCGLinkMan"));
            grid.Rows[0].Selected = true;         // the click on 是否默认 selects its row
            // Calls the grid's click handler for the IsDefault cell of row 0, then waits for the
            // list again before checking both the grid and the contact stored on the server.
            Priv.Call(contacts, "wD_drvCGLinkMan_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["IsDefault"].Index, 0));
            Loaded(contacts);
            Assert.True((bool)grid.Rows[0].Cells["IsDefault"].Value);
            Assert.True(WCFServiceProxies.Build<IContactBll>().GetContactsByclientInfoIDAndType(ContactTypes.Consignor, client).Single().IsDefault);

            // 删除 asks first (a message box); after Yes the list makes this call and reloads
            Assert.Equal(1, WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoDelFlagByID(client));
            // Reloading the list after the delete checks that a deleted shipper is no longer
            // listed.
            Assert.DoesNotContain("测试托运方", Names(Reloaded(list), "wD_drvShipper"));
        }

        [Fact]
        public void A_site_added_through_its_dialog_shows_in_the_site_list()
        {
            using (new ServerFixture())         // a stand-in of its own: other tests count the company's branches
            {
                LauncherTests.Login("demo", "admin", "123456");
                Form list = Loaded(Priv.Open("BasicInfo", "FrmSiteInfo"));
                Assert.Equal(DialogResult.OK, Save(Priv.Open("BasicInfo", "FrmSiteEdit"), "txtName", "天河站"));
                Assert.Equal(new[] { "白云站", "天河站" }, Names(Reloaded(list), "wD_SiteInfo"));
                Assert.Equal("广州总部", Priv.Field<DataGridView>(list, "wD_SiteInfo").Rows[1].Cells["ParentName"].Value);
            }
            // Runs after the test's own server is disposed, so later tests reach the server this
            // instance was given.
            ServerFixture.PointAt(server.Port);
        }

        [Fact]
        public void A_carrier_and_a_vehicle_are_added_and_edited()
        {
            Assert.Equal(DialogResult.OK, Save(Priv.Open("TrafficCapacity", "FrmTransportOperas"), "txtName", "测试运输方"));
            ClientInfo carrier = Client(ClientTypes.Transport, "测试运输方");
            // Created with the carrier's ID, the same dialog edits the carrier; only the contact
            // person changes, and the copy on the server is read back to check it.
            Assert.Equal(DialogResult.OK, Save(Create("TrafficCapacity", "FrmTransportOperas", carrier.ID), "txtLinkMan", "陈四"));
            Assert.Equal("陈四", Client(ClientTypes.Transport, "测试运输方").LinkMan);
            Form contacts = Create("TrafficCapacity", "TransLinkManList", carrier.ID);
            Priv.Field<TextBox>(contacts, "txtName").Text = "陈四";
            // The contact is added by the button and the grid is checked at once, without waiting
            // for a worker.
            Priv.Field<Button>(contacts, "btnAdd").PerformClick();
            Assert.Equal(new[] { "陈四" }, Names(contacts, "dgvList"));

            // a vehicle's save ends in a success message: its workers' calls are made directly
            Form vehicle = Priv.Open("TrafficCapacity", "VehicleOperas");
            Priv.Field<TextBox>(vehicle, "txtTransportationNumber").Text = "粤B00001";
            // Takes the place of picking the carrier in the lookup: the event args carry its Name
            // and ID as strings.
            Priv.Call(vehicle, "txtTransportationName_SelectDataEvent", null, new SelectDataEventArgs(new Dictionary<string, string> { { "Name", "测试运输方" }, { "ID", carrier.ID.ToString() } }));
            var add = new DoWorkEventArgs(null);
            Priv.Call(vehicle, "wdBackgroundWorker1_DoWork", null, add);
            // The add worker must report 1 for the vehicle to count as saved.
            Assert.Equal(1, add.Result);

            var cars = WCFServiceProxies.Build<ICarinfosBll>();
            // Looked up by plate and carrier ID together, which also shows that the chosen carrier
            // was stored on the car.
            CarInfo car = cars.GetCarInfosByCorporationID(ServerFixture.Corporation).Single(c => c.CarCode == "粤B00001" && c.ShipperID == carrier.ID);
            Form edit = Create("TrafficCapacity", "VehicleOperas", car.ID);
            Priv.Field<TextBox>(edit, "txtDriverName").Text = "卫五";
            var set = new DoWorkEventArgs(null);
            // wdBackgroundWorker2 does the edit's save; the driver name is then read back from the
            // server to confirm it.
            Priv.Call(edit, "wdBackgroundWorker2_DoWork", null, set);
            Assert.Equal(1, set.Result);
            Assert.Equal("卫五", cars.GetCarInfoByID(car.ID).DriverName);
            WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoDelFlagByID(carrier.ID);
        }

        [Fact]
        public void A_vehicle_edited_without_choosing_its_carrier_again_keeps_its_carrier()
        {
            Assert.Equal(DialogResult.OK, Save(Priv.Open("TrafficCapacity", "FrmTransportOperas"), "txtName", "编辑车辆运输方"));
            ClientInfo carrier = Client(ClientTypes.Transport, "编辑车辆运输方");
            Form vehicle = Priv.Open("TrafficCapacity", "VehicleOperas");
            Priv.Field<TextBox>(vehicle, "txtTransportationNumber").Text = "粤B00002";
            Priv.Call(vehicle, "txtTransportationName_SelectDataEvent", null, new SelectDataEventArgs(new Dictionary<string, string> { { "Name", "编辑车辆运输方" }, { "ID", carrier.ID.ToString() } }));
            var add = new DoWorkEventArgs(null);
            Priv.Call(vehicle, "wdBackgroundWorker1_DoWork", null, add);
            Assert.Equal(1, add.Result);

            var cars = WCFServiceProxies.Build<ICarinfosBll>();
            // Looked up by plate alone; 粤B00002 is used by no other test, so Single holds.
            CarInfo car = cars.GetCarInfosByCorporationID(ServerFixture.Corporation).Single(c => c.CarCode == "粤B00002");
            Form edit = Create("TrafficCapacity", "VehicleOperas", car.ID);     // the carrier is not chosen again
            Priv.Field<TextBox>(edit, "txtDriverName").Text = "卫六";
            var set = new DoWorkEventArgs(null);
            Priv.Call(edit, "wdBackgroundWorker2_DoWork", null, set);
            Assert.Equal(1, set.Result);
            // The carrier was never chosen again in the edit form, yet ShipperID must still be the
            // carrier's ID.
            Assert.Equal(carrier.ID, cars.GetCarInfoByID(car.ID).ShipperID);
            WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoDelFlagByID(carrier.ID);
        }

        [Fact]
        public void The_dialogs_refuse_an_empty_required_field()
        {
            foreach (Form dialog in new[] { Priv.Open("BasicInfo", "FrmConsignorEdit"), Priv.Open("BasicInfo", "FrmSiteEdit"),
                Create("BasicInfo", "FrmCGLinkManEdit", "", Guid.NewGuid()), Priv.Open("TrafficCapacity", "FrmTransportOperas") })
            {
                // A single space must be refused like an empty text, which leaves DialogResult at
                // None.
                Assert.Equal(DialogResult.None, Save(dialog, "txtName", " "));
                // The error text is read from the ErrorProvider inside the dialog's
                // ValidationProvider, for the txtName control.
                var shown = Priv.Field<ErrorProvider>(Priv.Field<ValidationProvider>(dialog, "validationProvider1"), "errorProvider");
                Assert.EndsWith("不能为空", shown.GetError(Priv.Field<Control>(dialog, "txtName")));
            }
            // VehicleOperas reports in a message box: its plate number validator is asked directly
            Assert.False(Priv.Field<ValidationProvider>(Priv.Open("TrafficCapacity", "VehicleOperas"), "validationProvider1").Validators[0].Validate());
        }
    }
}
