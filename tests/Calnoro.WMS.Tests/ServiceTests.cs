/*
 * Drives the client's UserBLL, ModuBLL and RecoBLL over WCF against the in-process server, then
 * checks what they return or send against the server's store. The store is read through
 * StandIn.Table, and the calls the server received are read through StandIn.Calls. StandIn.Start
 * does its work only once per process, so the store, the login and Variable state carry over from
 * test to test.
 */
using System;
using System.Data;
using System.Linq;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Xunit;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// The business-logic assemblies over WCF against the stand-in server hosted in the test.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test. After the
        /// first run Start returns at once, leaving admin logged in and Variable.UserInfo filled.
        /// </summary>
        public ServiceTests()
        {
            StandIn.Start();
        }

        [Fact]
        public void GetSystemEditionReturnsTheServersEdition()
        {
            // The expected value is read from the store's result column, so the test holds for
            // whatever edition the store is loaded with.
            Assert.Equal(StandIn.Table("User.GetSystemEdition").Rows[0]["result"], new UserBLL().GetSystemEdition());
        }

        [Fact]
        public void LoginWithTheRightPasswordFillsTheUser()
        {
            // Login returns a status code: P on success, and E for a wrong password, as tested
            // below.
            Assert.Equal("P", StandIn.Login("admin"));
            Assert.Equal("管理员", Variable.UserInfo["usna"]);
            Assert.Equal("01", Variable.UserInfo["Orgid"]);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAnotherServerVersion()
        {
            Assert.Equal("E", StandIn.Login("wrong"));
            DataRow user = StandIn.Table("User").Rows[0];
            object vern = user["vern"];
            // A server version that differs from the client's makes Login throw. The finally
            // restores the old value because every later test in the process shares this store.
            user["vern"] = "9.9.9.9";
            try
            {
                Assert.Contains("请检查更新", Assert.Throws<Exception>(() => StandIn.Login("admin")).Message);
            }
            finally
            {
                user["vern"] = vern;
            }
        }

        [Fact]
        public void GetUserModuInfoReturnsTheMenuRows()
        {
            DataTable menu = new ModuBLL().GetUserModuInfo("admin");
            Assert.Equal(StandIn.Table("Modu.GetUserModuInfo").Rows.Count, menu.Rows.Count);
            // Besides the row count, the menu must contain the OUT module under ROOT.
            Assert.Contains(menu.Rows.Cast<DataRow>(), r => r["pmid"].ToString() == "ROOT" && r["moid"].ToString() == "OUT");
        }

        [Fact]
        public void AddRecordReachesTheServerWithTheClientsFields()
        {
            new RecoBLL().AddRecord("frmTestRecord");
            DataRow row = StandIn.Table("Reco").Rows.Cast<DataRow>().Single(r => r["moid"].ToString() == "frmTestRecord");
            // ipid is the client's local IP, or empty when none was found.
            Assert.Equal(Variable.LocalIPAddress ?? "", row["ipid"]);
            // The logged JSON must name the form and carry client category CS and user admin,
            // showing that the client's fields travel with the request.
            Assert.Contains(StandIn.Calls, c => c.StartsWith("Reco.AddRecord ") && c.Contains("frmTestRecord") && c.Contains("\"clientCategory\":\"CS\"") && c.Contains("\"usid\":\"admin\""));
        }
    }
}
