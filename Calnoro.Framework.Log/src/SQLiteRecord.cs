/*
 * Stores per-call timing rows in a SQLite file named after the current day under the sqlitelog
 * folder. One lazily created instance holds one open connection. Each Writting call runs under a
 * shared lock and first lets SetConfig switch to a new file and connection if the day has changed.
 * It then inserts or updates the row for a client and terminal. Reads either use that open
 * connection or open a separate one for a named day file.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.IO;

namespace Calnoro.Framework.Log
{
    public sealed class SQLiteRecord
    {
        /// <summary>
        /// Created on first access to Instance and then shared by all callers.
        /// </summary>
        private static SQLiteRecord instance = null;
        /// <summary>
        /// Guards both the creation of the instance and each Writting call, so writes on the shared
        /// connection run one at a time.
        /// </summary>
        private static readonly object objLock = new object();

        /// <summary>
        /// Connection to the current day's file; null until the first Writting call.
        /// </summary>
        private SQLiteConnection objDbConnection;
        /// <summary>
        /// yyyyMMdd stamp of the open file. It starts empty, so the first SetConfig always opens a
        /// connection.
        /// </summary>
        private string currentDbname = string.Empty;
        //修改为单例模式
        private SQLiteRecord() { }
        public static SQLiteRecord Instance
        {
            get
            {
                // Double-checked: the outer test skips the lock once the instance exists. The
                // inner test stops two threads that both saw null from each creating an instance.
                if (instance == null)
                {
                    lock (objLock)
                    {
                        if (instance == null)
                        {
                            instance = new SQLiteRecord();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 设置基础资料
        /// </summary>
        private void SetConfig()
        {
            try
            {
                // Compared with the stamp of the open file, so a new file and connection are set
                // up only on the first call and after the day changes.
                string nextDbname = System.DateTime.Now.ToString("yyyyMMdd");
                if (!nextDbname.Equals(currentDbname))
                {
                    this.currentDbname = nextDbname;

                    string datadirname = AppDomain.CurrentDomain.BaseDirectory + "sqlitelog\\" + this.currentDbname + ".sqlite";

                    if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "sqlitelog\\"))
                    {
                        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "sqlitelog\\");
                    }

                    // CreateFile makes an empty database file for the new day.
                    if (!File.Exists(datadirname))
                    {
                        SQLiteConnection.CreateFile(datadirname);
                    }

                    // The previous day's connection is closed before it is replaced.
                    if (this.objDbConnection != null && this.objDbConnection.State == ConnectionState.Open)
                    {
                        this.objDbConnection.Close();
                    }
                    this.objDbConnection = new SQLiteConnection("Data Source=" + datadirname + ";Version=3;");
                    this.objDbConnection.Open();

                    //如果没有表就建立相应的表
                    string sql1 = "create table timeslog (client varchar(20),ssid varchar(100),methodname varchar(200),H1 varchar(20),H2 varchar(20), H3 varchar(20))";
                    // The table is created every time. If the file already has the table, the
                    // statement throws and the catch discards the error, leaving the new
                    // connection open. H1 to H3 are text columns that hold seconds as strings.
                    SQLiteCommand command1 = new SQLiteCommand(sql1, this.objDbConnection);
                    command1.ExecuteNonQuery();
                }
            }
            catch (System.Exception)
            {
            }
        }

        public void Writting(string clientCategory, string terminalMark, string methodname, string timeInterval, string times)
        {
            try
            {
                // SetConfig also runs under the lock, so a day switch cannot close the connection
                // while another write is using it.
                lock (objLock)
                {
                    SetConfig();
                    // Checks for an existing row for this client and terminal to choose between
                    // insert and update.
                    string sql = "select * from timeslog where ssid=@ssid and client=@client";
                    SQLiteCommand command = new SQLiteCommand(sql, this.objDbConnection);
                    command.Parameters.Add(new SQLiteParameter("@client", clientCategory));
                    command.Parameters.Add(new SQLiteParameter("@ssid", terminalMark));

                    SQLiteDataReader reader = command.ExecuteReader();
                    DataTable table = new DataTable("logtimes");
                    table.Load(reader);
                    reader.Close();

                    string sql1 = string.Empty;
                    // With no row, an insert stores the method name and the one column named by
                    // timeInterval. With existing rows, an update sets only that column on every
                    // matching row and leaves methodname as first stored. Only H1, H2 and H3
                    // choose a statement.
                    if (table.Rows.Count == 0)
                    {
                        if (timeInterval.Equals("H1"))
                        {
                            sql1 = "insert into timeslog (client, ssid,methodname,H1) values (@client,@ssid,@methodname,@H1) ";
                        }
                        else if (timeInterval.Equals("H2"))
                        {
                            sql1 = "insert into timeslog (client, ssid,methodname,H2) values (@client,@ssid,@methodname,@H2) ";
                        }
                        else if (timeInterval.Equals("H3"))
                        {
                            sql1 = "insert into timeslog (client, ssid,methodname,H3) values (@client,@ssid,@methodname,@H3) ";
                        }
                    }
                    else 
                    {
                        if (timeInterval.Equals("H1"))
                        {
                            sql1 = "update timeslog set H1=@H1  where ssid=@ssid and client=@client ";
                        }
                        else if (timeInterval.Equals("H2"))
                        {
                            sql1 = "update timeslog set H2=@H2  where ssid=@ssid and client=@client ";
                        }
                        else if (timeInterval.Equals("H3"))
                        {
                            sql1 = "update timeslog set H3=@H3  where ssid=@ssid and client=@client ";
                        }
                    }

                    SQLiteCommand command1 = new SQLiteCommand(Convert.ToString(sql1), this.objDbConnection);
                    command1.Parameters.Add(new SQLiteParameter("@client", clientCategory));
                    command1.Parameters.Add(new SQLiteParameter("@ssid", terminalMark));
                    command1.Parameters.Add(new SQLiteParameter("@methodname", methodname));
                    // Only the parameter for the chosen column is added. @methodname is added even
                    // for updates, which do not use it.
                    if (timeInterval.Equals("H1"))
                    {
                        command1.Parameters.Add(new SQLiteParameter("@H1", times));
                    }
                    else if (timeInterval.Equals("H2"))
                    {
                        command1.Parameters.Add(new SQLiteParameter("@H2", times));
                    }
                    else if (timeInterval.Equals("H3"))
                    {
                        command1.Parameters.Add(new SQLiteParameter("@H3", times));
                    }
                    command1.ExecuteNonQuery();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 查找数据
        /// </summary>
        public DataTable GetLogTime()
        {
            // Uses the shared connection, so a Writting call must already have opened today's
            // file. Failures are rethrown as a plain Exception that carries only the message.
            try
            {
                string sql = "select * from timeslog order by client desc,ssid desc";
                SQLiteCommand command = new SQLiteCommand(sql, this.objDbConnection);
                SQLiteDataReader reader = command.ExecuteReader();
                DataTable table = new DataTable("logtimes");
                table.Load(reader);
                reader.Close();
                return table;
            }
            catch (System.Exception error)
            {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        ///  查找数据
        /// </summary>
        public DataTable GetLogTime(string filename)
        {
            try
            {

                // filename is the yyyyMMdd stem; .sqlite is appended. A missing file raises an
                // exception, which is rethrown with its message.
                string datadirname = AppDomain.CurrentDomain.BaseDirectory + "sqlitelog\\" + filename + ".sqlite";

                if (!File.Exists(datadirname))
                {
                    throw new Exception("db file not fond!");
                }

                // A separate connection is opened and disposed by the using block; the shared
                // connection is not touched.
                using (SQLiteConnection objConnection = new SQLiteConnection("Data Source=" + datadirname + ";Version=3;"))
                {
                    objConnection.Open();

                    string sql = "select * from timeslog order by client desc,ssid desc";
                    SQLiteCommand command = new SQLiteCommand(sql, objConnection);
                    SQLiteDataReader reader = command.ExecuteReader();
                    DataTable table = new DataTable("timeslog");
                    table.Load(reader);
                    reader.Close();
                    return table;
                }
            }
            catch (System.Exception error)
            {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        ///  查找详细数据
        /// </summary>
        public DataTable GetLogTimeDetail(string filename)
        {
            try
            {

                string datadirname = AppDomain.CurrentDomain.BaseDirectory + "sqlitelog\\" + filename + ".sqlite";

                if (!File.Exists(datadirname))
                {
                    throw new Exception("db file not fond!");
                }

                using (SQLiteConnection objConnection = new SQLiteConnection("Data Source=" + datadirname + ";Version=3;"))
                {
                    objConnection.Open();

                    // Rows with an empty or null methodname are excluded. H2H1 and H3H2 are
                    // differences between the stored text timings; for example, H1 0.2 and H2 0.5
                    // give 0.3.
                    string sql = "select client,ssid,H1,H2,H3,cast(H2-H1 as decimal(10,5)) as H2H1,cast(H3-H2 as decimal(10,5)) as H3H2 from timeslog where methodname<>'' order by client desc,ssid desc";
                    SQLiteCommand command = new SQLiteCommand(sql, objConnection);
                    SQLiteDataReader reader = command.ExecuteReader();
                    DataTable table = new DataTable("timeslog");
                    table.Load(reader);
                    reader.Close();
                    return table;
                }
            }
            catch (System.Exception error)
            {
                throw new Exception(error.Message);
            }
        }
    }
}
