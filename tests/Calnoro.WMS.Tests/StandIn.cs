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

        /// <summary>Logs admin in with the given password through UserBLL.Login, hashed as frmLogin hashes it.</summary>
        public static string Login(string pwd) => new UserBLL().Login("admin", MD5Util.MDString("admin@#@" + pwd), Version);
    }
}
