/*
 * Runs the client-side business classes against the shared fixture server. It covers the full
 * download into the local database, the local store of server addresses and system parameters, the
 * remembered-user list, and offline bills. It also checks that every language code has a message,
 * and that an unreachable server makes the sync fail quickly. Each test first sets the static
 * AppContext user to the fixture's admin and corporation, because the business classes read the
 * current user from there.
 */
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// Classes in one xUnit collection share the same ServerFixture instance and are not run in
    /// parallel with each other.
    /// </summary>
    [Collection("server")]
    public class BusinessTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test starts with the fixture's
        /// admin as signed-in and local user, even after another test changed these statics.
        /// </summary>
        public BusinessTests(ServerFixture server)
        {
            AppContext.User = new UserCache { ID = ServerFixture.Admin, CorporationID = ServerFixture.Corporation, U_UserName = "admin", EmployeeName = "张三" };
            AppContext.LocalUsers = new LocalUsrsHelp.Users { u_ID = ServerFixture.Admin, u_CorporationID = ServerFixture.Corporation };
        }

        [Fact]
        public void DataSynchronise_copies_branches_clients_and_contacts_into_the_local_database()
        {
            // The reads that follow go to the local database, so they only find the rows that
            // UpDownAll has copied down.
            Assert.True(WinForm.DataSynchronise.DataSynchronise.UpDownAll());

            var offline = new OfflinebillingImpl();
            // The names are sorted ordinally before comparing, so the order of the rows in the
            // returned table does not matter.
            Assert.Equal(new[] { "广州总部", "白云站" }, offline.GetBrashInfoData(BranchTypes.Transfer, ServerFixture.Corporation).Rows.Cast<System.Data.DataRow>().Select(r => r["bi_Name"].ToString()).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal("示例电器厂", offline.GetClientInfoData(ClientTypes.Shipper, ServerFixture.Corporation).Rows[0]["ci_Name"]);
            // Exactly one shipper contact is stored for the given client ID.
            Assert.Equal(1, offline.GetContactInfoData(ContactTypes.Shipper, ServerFixture.Corporation, new Guid("80000000-0000-0000-0000-000000000001")).Rows.Count);
        }

        [Fact]
        public void ConfigManager_keeps_one_address_per_server_type_and_parameters()
        {
            var config = new ConfigManagerImpl();
            // Both saves use the same ServerType, so the second one overwrites the first instead
            // of adding a row.
            Assert.True(config.SaveServerInfo(new ServerInfo { ServerCode = "Map", ServerIP = "http://127.0.0.1:1/a", ServerType = (long)ServerType.Map, ServerPort = 1 }));
            Assert.True(config.SaveServerInfo(new ServerInfo { ServerCode = "Map", ServerIP = "http://127.0.0.1:2/b", ServerType = (long)ServerType.Map, ServerPort = 2 }));
            // After the two saves, only the later address (port 2) remains for Map.
            Assert.Equal("http://127.0.0.1:2/b", config.GetServerInfo(ServerType.Map).ServerIP);
            Assert.Single(config.GetServerInfos().Where(s => s.ServerType == (long)ServerType.Map));

            // A parameter that was never saved returns the given default, 7.
            Assert.Equal(7, config.GetSysParamValue("NoSuchParam", 7));
            Assert.True(config.SaveSysParamValue("PageSize", 30));
            // The value saved as an object is read back as an int through the generic overload.
            Assert.Equal(30, config.GetSysParamValue<int>("PageSize"));
        }

        [Fact]
        public void LocalUsrsHelp_remembers_each_user_once()
        {
            var help = new LocalUsrsHelp();
            var user = new LocalUsrsHelp.Users { u_ID = Guid.NewGuid(), u_CorporationID = ServerFixture.Corporation, u_ComPerPassport = "demo", u_UserName = "clerk", u_PassWord = "x", u_RemUserName = true, u_LastTime = DateTime.Now, u_CorporationName = "示例物流有限公司" };
            Assert.True(help.AddUsers(user));
            // Saving the same u_ID again counts as an update, so the stored password becomes "y"
            // and there is still a single "clerk" entry.
            user.u_PassWord = "y";
            Assert.True(help.AddUsers(user));

            Assert.Equal("y", help.GetUsersByID(user.u_ID).u_PassWord);
            Assert.Single(help.GetUsersAllFromLocal().Where(u => u.u_UserName == "clerk"));
            // Once the user is deleted, a lookup by the same ID returns null.
            Assert.True(help.DeleteUsers(user.u_ID));
            Assert.Null(help.GetUsersByID(user.u_ID));
        }

        [Fact]
        public void Offline_bill_is_stored_with_its_new_shipper()
        {
            var offline = new OfflinebillingImpl();
            var id = Guid.NewGuid();
            // The chained assignment gives AppContext.LocalUsers and the local variable the same
            // fresh corporation, and that corporation filters the reads below.
            var corporation = AppContext.LocalUsers.u_CorporationID = Guid.NewGuid();   // kept apart from the exit upload's bills
            var shipper = new ClientInfo { ID = Guid.NewGuid(), Name = "离线托运方", ClientType = (int)ClientTypes.Shipper, CorporationID = corporation };
            // The shipper was not stored beforehand; the read of client infos further down shows
            // that AddConsignment saved it together with the bill.
            Assert.True(offline.AddConsignment("<bill/>", id, shipper, null));

            Assert.Equal("<bill/>", offline.GetConsignmentData(corporation).Rows[0]["cb_Content"]);
            Assert.Equal("离线托运方", offline.GetClientInfoData(ClientTypes.Shipper, corporation).Rows[0]["ci_Name"]);
        }
    }

    public class MessageTableTests
    {
        [Fact]
        public void Every_language_code_has_a_message_to_show()
        {
            // Reads the value of every public field of LanguageCodes through reflection; the cast
            // assumes each field holds a string.
            var codes = typeof(LanguageCodes).GetFields().Select(f => (string)f.GetValue(null)).ToList();
            // ReadXmlByKey returns an empty string for a code with no entry in the message file.
            // Any such code stays in the filtered list, and xUnit prints it when the assertion
            // fails.
            Assert.Empty(codes.Where(code => XMLHelper.ReadXmlByKey(MessageLanguage.xmlurl, code, MessageLanguage.SingleNode) == string.Empty));
        }
    }

    [Collection("server")]
    public class UnreachableServerTests
    {
        /// <summary>
        /// Holds the fixture's real port, so the client can be pointed back at it when the test
        /// ends.
        /// </summary>
        readonly ServerFixture server;

        public UnreachableServerTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Unreachable_server_is_reported_at_once()
        {
            AppContext.User = new UserCache { ID = ServerFixture.Admin, CorporationID = ServerFixture.Corporation };
            // FreePort returns a port that nothing listens on, so every call made by the sync
            // fails to connect.
            ServerFixture.PointAt(ServerFixture.FreePort());
            try
            {
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Assert.False(WinForm.DataSynchronise.DataSynchronise.UpDownAll());
                // The failure must come back in under ten seconds; the elapsed time becomes the
                // failure message.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), watch.Elapsed.ToString());
            }
            finally
            {
                ServerFixture.PointAt(server.Port);   // the other tests go on with the stand-in
            }
        }
    }
}
