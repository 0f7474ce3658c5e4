/*
 * Drives the program's first screens with StandIn running: the login, the main window whose side
 * menu is built from the module table, and the dialog that saves the server address. Tests create
 * the real forms and call their private handlers by name through Ui.Call. Some work finishes
 * later, such as filling the menu or logging a screen opening; Pump processes Windows messages
 * until a condition holds or 10 seconds pass. Tables changed for a test are restored in finally
 * blocks because StandIn's tables and the config file outlive the test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Main;
using Calnoro.WMS.CS.UI.Sys;
using Xunit;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// The start of the program against the stand-in (address dialog, login, main window and its menu).
    /// </summary>
    public class StartupTests
    {
        /// <summary>
        /// StandIn.Start runs before every test, so the server is answering before any form sends a
        /// request.
        /// </summary>
        public StartupTests()
        {
            StandIn.Start();
        }

        [Fact]
        public void LoginOpensTheMainWindowOnlyForTheRightPassword()
        {
            // The private static context field of Program is filled through reflection. After a
            // good login the main window is set as this context's MainForm, which the test then
            // reads.
            var context = new ApplicationContext();
            typeof(frmLogin).Assembly.GetType("Calnoro.WMS.CS.UI.Main.Program").GetField("context", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, context);
            var texts = Ui.Run(() =>
            {
                var login = new frmLogin();
                login.Show();
                // Local settings and the old-video cleanup run side by side; the cleanup must not
                // leave its video folder in the shared path that the screens extend themselves.
                Ui.Call(login, "LocalInitializationData");
                Ui.Call(login, "DeleteLocalVidoData");
                // After the cleanup, VideoPath must still equal the trimmed videopath setting, so
                // the cleanup has not changed the shared path.
                Assert.Equal(AppConfig.GetAppSettingsConfig("videopath").ToTrimString(), Calnoro.WMS.CS.UI.Utils.Variable.VideoPath);
                // Four attempts: both fields empty, no password, wrong password, then the right
                // one. The first three each raise one message, in the order asserted below; the
                // last closes the login.
                foreach (string[] typed in new[] { new[] { "", "" }, new[] { "admin", "" }, new[] { "admin", "wrong" }, new[] { "admin", "admin" } })
                {
                    Ui.Get<TextBox>(login, "txtusid").Text = typed[0];
                    Ui.Get<TextBox>(login, "txtpwd").Text = typed[1];
                    Ui.Call(login, "btnSubmit_Click", null, EventArgs.Empty);
                }
                // The login disposes itself only after a successful sign-in, so waiting for
                // IsDisposed waits for the hand-over to the main window.
                Pump(() => login.IsDisposed);
                // Assert.IsType fails unless MainForm is a frmMain and returns it typed; MenuOf
                // then waits for the menu to fill.
                MenuOf(Assert.IsType<frmMain>(context.MainForm));
                // Waits until the main window has requested the system settings from the server.
                Pump(() => StandIn.Calls.Any(c => c.StartsWith("Syco.GetSysSetInfo ")));
            });
            Assert.Equal(new[] { "请输入用户名！", "请输入密码！", "输入的用户或密码错误！" }, texts);
        }

        /// <summary>
        /// Every module row with a window name becomes a menu item, except frmStoreReportSet. An
        /// unknown window is still listed but has no namespace. Clicking an item twice opens only
        /// one page and logs the opening under the module's moid.
        /// </summary>
        [Fact]
        public void MenuFromTheServerResolvesEveryScreenToItsFormAndOpensIt()
        {
            DataTable modu = StandIn.Table("Modu.GetUserModuInfo");
            // The two rows are added to the shared module table and removed in finally, so other
            // tests see the table unchanged.
            DataRow skipped = modu.Rows.Add("T1", "SYS", "CS门店报表", "frmStoreReportSet", 98);
            DataRow missing = modu.Rows.Add("T2", "SYS", "CS未知", "frmNoSuchScreen", 99);
            try
            {
                Ui.Run(() =>
                {
                    var main = new frmMain();
                    main.Show();
                    GMPanel menu = MenuOf(main);
                    var items = menu.Items.Where(i => !i.IsGrouping).ToList();
                    // The expected names are all non-empty window names except frmStoreReportSet,
                    // with frmStockPlan_Other written as frmStockPlanOther, the name the menu
                    // lists. Both sides are sorted, so menu order does not matter.
                    var winds = modu.Select("wind <> '' AND wind <> 'frmStoreReportSet'").Select(r => r["wind"].ToString().Replace("frmStockPlan_Other", "frmStockPlanOther"));
                    Assert.Equal(winds.OrderBy(w => w), items.Select(i => i.Name).OrderBy(w => w));
                    // allType is the main window's private map from screen name to Type. Every
                    // listed screen except the unknown one must resolve to a Form in a UI assembly
                    // and have the same namespace as its item.
                    var types = Ui.Get<System.Collections.Generic.Dictionary<string, Type>>(main, "allType");
                    foreach (GMPanelItem item in items.Where(i => i.Name != "frmNoSuchScreen"))
                    {
                        Type type = types[item.Name];
                        Assert.True(typeof(Form).IsAssignableFrom(type) && type.Assembly.GetName().Name.Contains(".UI."), item.Name);
                        Assert.Equal(type.Namespace, item.InNamespace);
                    }
                    Assert.Null(items.Single(i => i.Name == "frmNoSuchScreen").InNamespace);

                    GMPanelItem weight = items.Single(i => i.Name == "frmWeightParm");
                    // The item is clicked twice, yet Single below expects exactly one owned form,
                    // so a second click does not open a second copy.
                    for (int i = 0; i < 2; i++)
                    {
                        menu.PressedControl = weight;
                        menu.OnSelectedClicked(EventArgs.Empty);
                    }
                    Form page = main.OwnedForms.Single();
                    Assert.Equal("frmWeightParm", page.GetType().Name);
                    Assert.Equal("称重参数", page.Text);
                    string moid = modu.Select("wind = 'frmWeightParm'")[0]["moid"].ToString();
                    // The opening is logged through Reco.AddRecord carrying the module's moid,
                    // read from the same table row.
                    Pump(() => StandIn.Calls.Any(c => c.StartsWith("Reco.AddRecord ") && c.Contains("\"moid\":\"" + moid + "\"")));
                });
            }
            finally
            {
                modu.Rows.Remove(skipped);
                modu.Rows.Remove(missing);
            }
        }

        /// <summary>
        /// An empty address is refused. A port where nothing listens leaves both the saved setting
        /// and WcfApiContext.URL unchanged. The real server's port is saved and reports success.
        /// </summary>
        [Fact]
        public void AddressIsSavedOnlyAfterTheServerAnswers()
        {
            string server = WcfApiContext.URL;
            string saved = AppConfig.GetAppSettingsConfig("wcfwebsv", true);
            // Saving writes this config file next to the program. If the file did not exist
            // before, it is deleted afterwards.
            string written = Path.Combine(Application.StartupPath, "Gwallwmscs.exe.config");
            bool existed = File.Exists(written);
            // Port 0 makes the system choose a free port. The listener is stopped at once, so
            // nothing answers on that port during the test.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string silentPort = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
            probe.Stop();
            try
            {
                var texts = Ui.Run(() =>
                {
                    var f = new frmWcfConfig();
                    f.Show();
                    foreach (string[] typed in new[] { new[] { "", "" }, new[] { "127.0.0.1", silentPort }, new[] { "127.0.0.1", new Uri(server).Port.ToString() } })
                    {
                        Ui.Get<TextBox>(f, "txturl").Text = typed[0];
                        Ui.Get<TextBox>(f, "txtport").Text = typed[1];
                        Ui.Call(f, "btnSave_Click", null, EventArgs.Empty);
                        if (typed[1] == silentPort)
                        {
                            Assert.Equal(saved, AppConfig.GetAppSettingsConfig("wcfwebsv", true));
                            Assert.Equal(server, WcfApiContext.URL);
                        }
                    }
                });
                // Three messages: the empty address, the failed connection whose text is not
                // checked, and the success.
                Assert.Equal(3, texts.Count);
                Assert.Equal("请输入Web服务器地址！", texts[0]);
                Assert.Equal("保存成功", texts[2]);
                Assert.Equal(server, AppConfig.GetAppSettingsConfig("wcfwebsv", true));
            }
            finally
            {
                // The URL, the saved setting and the config file are put back even when an
                // assertion fails, because every later test connects through them.
                WcfApiContext.URL = server;
                AppConfig.UpdateAppSettingsConfig("wcfwebsv", saved, true);
                if (!existed) File.Delete(written);
            }
        }

        /// <summary>
        /// The side menu of the main window, once its asynchronous build has filled it.
        /// </summary>
        private static GMPanel MenuOf(frmMain main)
        {
            // The menu is filled asynchronously, so MenuOf returns only once it has items.
            GMPanel menu = Ui.Get<GMPanel>(main, "menumain");
            Pump(() => menu.Items.Count > 0);
            return menu;
        }

        /// <summary>
        /// Pumps messages until the condition holds (at most 10 s).
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            // The condition is checked before anything is pumped, so Pump returns at once if it
            // already holds. Each round runs Application.DoEvents, which processes queued messages
            // and posted callbacks on this thread, and then sleeps 20 ms. After 10 seconds the
            // assertion fails the test with "timed out".
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
