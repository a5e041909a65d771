/*
 * Checks the FindServer lookups on ServerInfo collections. A list is searched by each entry's
 * stored ServerType number. A dictionary answers from its entries, and a type that is absent, or a
 * null dictionary, gives null instead of an exception.
 */
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    public class BusinessGateTests
    {
        [Fact]
        public void FindServer_picks_the_server_of_a_type_by_its_stored_number()
        {
            var core = new ServerInfo { ServerIP = "127.0.0.1", ServerPort = 9100, ServerType = 3 };
            var list = new List<ServerInfo> { new ServerInfo { ServerType = 1 }, core };
            // The entry stored with ServerType 3 is the one returned for WindowServer; no entry
            // holds Map, so that lookup is null.
            Assert.Same(core, list.FindServer(ServerType.WindowServer));
            Assert.Null(list.FindServer(ServerType.Map));

            // The only key is 核心业务服务, yet the lookup for WindowServer still returns core.
            var cache = new Dictionary<ServerType, ServerInfo> { { ServerType.核心业务服务, core } };
            Assert.Same(core, cache.FindServer(ServerType.WindowServer));
            Assert.Null(cache.FindServer(ServerType.WebUpdateService));
            Assert.Null(((Dictionary<ServerType, ServerInfo>)null).FindServer(ServerType.WindowServer));
        }
    }
}
