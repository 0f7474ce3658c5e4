using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// The stand-in application server hosted in the test process, with admin logged in.
    /// </summary>
    public static class StandIn
    {
        private static readonly object gate = new object();
        private static bool started;

        /// <summary>The client version, read as frmLogin reads it.</summary>
        public static readonly string Version = Configure.GetVersion(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Version.xml"));

        /// <summary>The calls the server received, "Service.Method {json}".</summary>
        public static List<string> Calls => Store.Calls;

        /// <summary>A table of the server's store.</summary>
        public static DataTable Table(string name) => Store.Data.Tables[name];

        /// <summary>Starts the server once on a free loopback port and logs in as admin, as Program and frmLogin do.</summary>
        public static void Start()
        {
            lock (gate)
            {
                if (started) return;
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                WmsServer.Program.Start(port);
                WcfApiContext.URL = "http://127.0.0.1:" + port + "/";
                Variable.LocalMacAddress = HardwareInfo.GetMacAddress().FirstOrDefault();
                Variable.LocalIPAddress = HardwareInfo.GetIP().FirstOrDefault();
                Variable.SystemEdition = new UserBLL().GetSystemEdition();
                Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
                Variable.UserTemplate = BuiltInDataTable.UserTemplateStruct();
                Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
                if (Login("admin") != "P") throw new InvalidOperationException("admin login refused");
                started = true;
            }
        }

        /// <summary>Where the FastReport stand-in writes what it prints, one file per printer.</summary>
        public static readonly string PrintDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");

        /// <summary>Routes template lpco (print type, file addr) to an emptied print-file printer; adds its template row unless synced.</summary>
        public static void Printer(string lpco, string type, string addr, string printer, bool addTemplate = true)
        {
            Variable.LocalPrinter.Rows.Add(lpco, addr, type, printer);
            if (addTemplate) Variable.LocalTemplate.Rows.Add(lpco, type, addr, "1");
            File.Delete(Path.Combine(PrintDir, printer + ".txt"));
        }

        /// <summary>The lines the FastReport stand-in printed on a printer.</summary>
        public static string[] PrintedLines(string printer)
        {
            string path = Path.Combine(PrintDir, printer + ".txt");
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        /// <summary>Whether the FastReport stand-in printed a data line with all the parts on a printer.</summary>
        public static bool Printed(string printer, params string[] parts) => PrintedLines(printer).Any(l => parts.All(l.Contains));

        /// <summary>The rows of a store table as "col1 col2 …" (missing columns and empty values left out).</summary>
        public static string[] Rows(string table, params string[] columns)
        {
            DataTable t = Table(table);
            return t.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Where(t.Columns.Contains).Select(c => Convert.ToString(r[c])).Where(v => v != ""))).ToArray();
        }

        /// <summary>Logs admin in with the given password through UserBLL.Login, hashed as frmLogin hashes it.</summary>
        public static string Login(string pwd) => new UserBLL().Login("admin", MD5Util.MDString("admin@#@" + pwd), Version);
    }

    /// <summary>
    /// Base of the screen tests: the stand-in started with its data reloaded before each test.
    /// </summary>
    public abstract class ScreenTest
    {
        private readonly int firstCall;

        protected ScreenTest()
        {
            StandIn.Start();
            Store.Load();
            firstCall = StandIn.Calls.Count;
        }

        /// <summary>The calls this test made.</summary>
        protected IEnumerable<string> Calls => StandIn.Calls.Skip(firstCall);
    }
}
