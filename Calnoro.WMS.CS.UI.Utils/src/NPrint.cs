/*
 * Prints FastReport templates filled from data tables, through one shared instance that reaches
 * template storage and data queries by reflection on a business object. CreateInstance must run
 * first, because it loads that assembly and creates the object every reflective call uses. A print
 * resolves the template file name, fetches its bytes once and caches them as a MemoryStream keyed
 * by that name, then rewinds the stream for each reuse. It hands the stream and the data to
 * PrintTable, which loads the report, registers the data as "TB" and either previews it or sends
 * copies to a printer. The helper methods log errors in full and rethrow a plain Exception
 * carrying only a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using FastReport;
using FastReport.Data;

namespace Calnoro.WMS.CS.UI.Utils
{
    public class NPrint
    {
        /// <summary>
        /// Guards the one-time creation in CreateInstance.
        /// </summary>
        private static readonly object objLocker = new object();
        /// <summary>
        /// instance is read outside the lock in CreateInstance, and volatile lets that unlocked
        /// test see a fully published value.
        /// </summary>
        private static volatile NPrint instance;
        private static volatile System.Reflection.Assembly _AssemblyInstance = null;
        /// <summary>
        /// The business object created in CreateInstance. Every reflective call invokes methods on
        /// it by name, so it must exist before any print.
        /// </summary>
        private static volatile System.Object obj = null;
        /// <summary>
        /// Cache of template streams keyed by template file name, static and shared by all callers.
        /// Nothing in this class removes or refreshes an entry, so a name keeps its first loaded
        /// content for the life of the process.
        /// </summary>
        private static Dictionary<string, MemoryStream> tempalteList = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// Private, so instances come only from CreateInstance.
        /// </summary>
        private NPrint()
        {
        }

        /// <summary>
        /// 动态调用库方式
        /// </summary> 
        public static NPrint CreateInstance()
        {
            try
            {
                // Double-checked locking: the outer test skips the lock once an instance exists,
                // and the inner test stops two threads that both passed the outer test from
                // building it twice.
                if (instance == null)
                {
                    lock (objLocker)
                    {
                        if (instance == null)
                        {
                            instance = new NPrint();
                            // instance is assigned before the assembly loads. If loading or object
                            // creation fails, the catch clears instance so the next call tries
                            // again instead of returning an instance without obj.
                            _AssemblyInstance = Assembly.Load("Calnoro.WMS.CS.BLL.Sys");
                            obj = _AssemblyInstance.CreateInstance("Calnoro.WMS.CS.BLL.Sys.TplinBLL");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                instance = null;
                // Only the message is kept; the stack trace and inner exception are dropped here.
                throw new Exception(ex.Message);
            }
            return instance;
        }


        /// <summary>
        /// 读取模板数据并打印
        /// </summary>
        /// <param name="printername">要打印的打印机名字</param>
        /// <param name="prlt">打印张数</param>
        /// <param name="tplfna">模版名称</param>
        /// <param name="printTable">打印数据集</param>
        /// <returns></returns>
        public int Print(string printername, int prlt, string tplfna, DataTable printTable)
        {
            try
            {
                // Returns PrintTable's count, which is the number of data rows, not the number of
                // copies printed.
                int count = 0;
                if (tempalteList.ContainsKey(tplfna))
                {
                    MemoryStream ms = tempalteList[tplfna];
                    // The cached stream is rewound because Report.Load reads from the stream's
                    // current position, and an earlier print has already moved it.
                    ms.Position = 0;
                    count = PrintTable(tempalteList[tplfna], prlt, printername, printTable, false);
                }
                else
                {
                    //根据名称获取对应的模版
                    MemoryStream msTemplet = GetTemplateFileForPrint(tplfna);
                    // The first print of a name fetches the template and caches it. A new
                    // MemoryStream over the bytes already starts at position 0.
                    tempalteList.Add(tplfna, msTemplet);
                    count = PrintTable(msTemplet, prlt, printername, printTable, false);
                }
                return count;
            }
            catch (Exception ex)
            {
                // The log gets the full detail: inner exception, source, target site and stack
                // trace. The caller receives only the inner message when there is one, otherwise
                // the outer message.
                string message = ex.Message + "\n[InnerException]:" + ex.InnerException +
                                   "\n[Source]:" + ex.Source + "\n[TargetSite]:" + ex.TargetSite + "\n[StackTrace]:" + ex.StackTrace + "\r\n[Service]";

                Logs.Writting(string.Empty, message);
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
            finally
            {
                // A full garbage collection runs after every print, whether it succeeded or
                // failed.
                GC.Collect();
            }
        }

        /// <summary>
        /// 读取模板数据并打印
        /// </summary>
        /// <param name="printername">要打印的打印机名字</param>
        /// <param name="tpltp">模板类别（1.标签、2.单据）</param>
        /// <param name="prlt">打印张数</param>
        /// <param name="tplco">模板编码,集合之间用","隔开</param>
        /// <param name="sqlstm">获取数据源的SQL语句存储过程名（构建对应的SQL或存储过程(val1,val2,val3)、参数由XML定义构建SQL语句或存储过程）</param>
        /// <param name="param">SQLStatements(参数名) * StoredProcedure(参数值)</param>
        /// <returns></returns>
        public int Print(string printername, string tpltp, int prlt, string tplco, string sqlstm, Dictionary<string, string> param)
        {
            try
            {
                // The first template row supplies the file name. It also supplies the data
                // statement, but only when the caller passed no sqlstm, so a caller's sqlstm
                // overrides the stored one.
                DataTable dtTemplate = GetTemplateData(tpltp, tplco);
                string tplfna = string.Empty;   //模板文件名称
                if (dtTemplate.Rows.Count > 0)
                {
                    DataRow dr = dtTemplate.Rows[0];
                    if (string.IsNullOrEmpty(sqlstm))
                    {
                        sqlstm = dr["sqlstm"].ToReplaceSpecial();
                    }
                    tplfna = dr["tplfna"].ToReplaceSpecial();
                }

                // No template row, or an empty file name, ends here with an exception before any
                // data is fetched.
                if (string.IsNullOrEmpty(tplfna))
                {
                    throw new Exception("模板文件为空,无法打印.");
                }

                if (string.IsNullOrEmpty(sqlstm)) throw new Exception("缺少获取数据源语句！");

                DataTable dtTemplateData = new DataTable();

                bool isStoreproc = false;
                // SQLCommandText decides between SQL text and a stored procedure and cuts the
                // statement at its separator before the query runs.
                sqlstm = SQLCommandText(sqlstm, out isStoreproc);

                int count = 0;
                dtTemplateData = GetTemplatePrintData(isStoreproc, sqlstm, param);
                // For template type "2" whose code contains "Z-INV", when Variable.InvoiceiFrame
                // is positive, rows are grouped by the column "序号" and each group is printed as
                // its own job with the page height fitted to its rows. Field<int> requires that
                // column to hold non-null int values. Example: 序号 values 1, 1, 2 give two jobs and
                // a return of 2, which counts groups rather than rows.
                if (tpltp == "2" && tplco.Contains("Z-INV") && Variable.InvoiceiFrame > 0)
                {
                    //模板拆分
                    var res = from r in dtTemplateData.AsEnumerable()
                              group r by r.Field<int>("序号")
                                  into g
                              select g;

                    foreach (var g in res)
                    {
                        //模板优化
                        if (tempalteList.ContainsKey(tplfna))
                        {
                            DataTable groupTable = g.CopyToDataTable();
                            MemoryStream ms = tempalteList[tplfna];
                            ms.Position = 0;
                            // rePageHeight is true only on this split path.
                            PrintTable(ms, prlt, printername, groupTable, true);
                        }
                        else
                        {
                            //根据名称获取对应的模版
                            MemoryStream msTemplet = GetTemplateFileForPrint(tplfna);
                            tempalteList.Add(tplfna, msTemplet);
                            DataTable groupTable = g.CopyToDataTable();
                            PrintTable(msTemplet, prlt, printername, groupTable, true);
                        }
                        count++;
                    }
                    return count;
                }
                else
                {
                    // Without splitting, one job prints the whole table and the row count is
                    // returned.
                    if (tempalteList.ContainsKey(tplfna))
                    {
                        MemoryStream ms = tempalteList[tplfna];
                        ms.Position = 0;
                        count = PrintTable(ms, prlt, printername, dtTemplateData, false);
                    }
                    else
                    {
                        //根据名称获取对应的模版
                        MemoryStream msTemplet = GetTemplateFileForPrint(tplfna);
                        tempalteList.Add(tplfna, msTemplet);
                        count = PrintTable(msTemplet, prlt, printername, dtTemplateData, false);
                    }
                    return count;
                }
            }
            catch (Exception ex)
            {
                // The reflective helpers and PrintTable log before rethrowing; this catch only
                // rethrows.
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        internal MemoryStream GetTemplateFileForPrint(string tplfna)
        {
            try
            {
                // Looks up the method by name on obj's runtime type, public or not, and invokes it
                // with the file name. MethodInfo.Invoke wraps an exception thrown inside the
                // invoked method in a TargetInvocationException, so the catch passes on the inner
                // message.
                Type type = obj.GetType();
                MethodInfo mi = type.GetMethod("GetTemplateFileForPrint", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                Object doc = mi.Invoke(obj, new Object[] { tplfna });
                byte[] templateDoc = doc as byte[];
                // A null result, a result that is not byte[], or an empty array all count as bad
                // template content. Each raises an exception that this method's own catch logs and
                // rethrows.
                if (templateDoc != null && templateDoc.Length > 0)
                {
                    MemoryStream ms = new MemoryStream(templateDoc);
                    return ms;
                }
                else
                {
                    throw new Exception("模板内容异常");
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message + "\n[InnerException]:" + ex.InnerException +
                                   "\n[Source]:" + ex.Source + "\n[TargetSite]:" + ex.TargetSite + "\n[StackTrace]:" + ex.StackTrace + "\r\n[Service]";

                Logs.Writting(string.Empty, message);
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        internal DataTable GetTemplatePrintData(bool isStoreproc, string sqlCommandText, Dictionary<string, string> sqlParams)
        {
            try
            {
                // Passes the statement-kind flag, the statement and the parameters through
                // unchanged. A result that is not a DataTable comes back as null rather than
                // raising.
                Type type = obj.GetType();
                MethodInfo mi = type.GetMethod("GetTemplatePrintData", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                Object dsData = mi.Invoke(obj, new Object[] { isStoreproc, sqlCommandText, sqlParams });
                DataTable dt = dsData as DataTable;
                return dt;
            }
            catch (Exception ex)
            {
                string message = ex.Message + "\n[InnerException]:" + ex.InnerException +
                                   "\n[Source]:" + ex.Source + "\n[TargetSite]:" + ex.TargetSite + "\n[StackTrace]:" + ex.StackTrace + "\r\n[Service]";

                Logs.Writting(string.Empty, message);
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        internal string SQLCommandText(string sqlstm, out bool isStore)
        {
            // Format rules: "text||..." runs as SQL text, while "name|..." runs as a stored
            // procedure cut at the first "|". For example, "SELECT * FROM T||x" gives "SELECT *
            // FROM T" with isStore=false, and "P_GET|a" gives "P_GET" with isStore=true. Because
            // the test is > 0, a leading "||" falls to the stored-procedure branch and yields "".
            // A statement with no "|" at all is returned whole as a procedure name.
            if (sqlstm.IndexOf("||") > 0)
            {
                isStore = false; return sqlstm.Substring(0, sqlstm.IndexOf("||"));
            }
            else
            {
                isStore = true; int sep = sqlstm.IndexOf("|"); return sep >= 0 ? sqlstm.Substring(0, sep) : sqlstm;
            }
        }

        internal DataTable GetTemplateData(string tpltp, string tplco)
        {
            try
            {
                // Fetches the template rows for the given type and code. A result that is not a
                // DataTable comes back as null.
                Type type = obj.GetType();
                MethodInfo mi = type.GetMethod("GetTemplateData", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                Object dsData = mi.Invoke(obj, new Object[] { tpltp, tplco });
                DataTable dt = dsData as DataTable;  //获取模板
                return dt;
            }
            catch (Exception ex)
            {
                string message = ex.Message + "\n[InnerException]:" + ex.InnerException +
                                   "\n[Source]:" + ex.Source + "\n[TargetSite]:" + ex.TargetSite + "\n[StackTrace]:" + ex.StackTrace + "\r\n[Service]";

                Logs.Writting(string.Empty, message);
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        /// <param name="msTemplet">报表模版流</param>
        /// <param name="printername">要打印的打印机名字</param>
        /// <param name="prlt">打印张数</param>
        /// <param name="tempTable">打印数据集</param>
        /// <returns></returns>
        public int PrintTable(MemoryStream msTemplet, int prlt, string printername, DataTable tempTable, bool rePageHeight)
        {
            try
            {
                // count ends as the row count of tempTable and is returned whether the report was
                // previewed, printed or neither.
                int count = 1;
                using (Report report = new Report())
                {
                    // The stream is not disposed here, so it stays usable for the next print of
                    // the same template once rewound.
                    report.Load(msTemplet);
                    DataTable dtPrint = tempTable;
                    count = dtPrint.Rows.Count;

                    double paperHeight = 0;
                    //重定义报表页纸高度
                    if (rePageHeight)
                    {
                        // Sums the heights of visible report title, page header, group header,
                        // group footer and page footer bands on the first page, each divided by
                        // 3.78, and counts the data band once per row. Example: a visible title of
                        // 37.8 and a data band of 18.9 with 3 rows give 10 + 5 × 3 = 25, and the
                        // pages get 45 once the 20 below is added.
                        foreach (object obj in report.Pages[0].AllObjects)
                        {
                            if (obj is ReportTitleBand)
                            {
                                ReportTitleBand title = obj as ReportTitleBand;
                                if (title.Visible)
                                {
                                    paperHeight += title.Height / 3.78;
                                }
                            }

                            if (obj is PageHeaderBand)
                            {
                                PageHeaderBand pageHeader = obj as PageHeaderBand;
                                if (pageHeader.Visible)
                                {
                                    paperHeight += pageHeader.Height / 3.78;
                                }
                            }
                            if (obj is GroupHeaderBand)
                            {
                                GroupHeaderBand groupHeader = obj as GroupHeaderBand;
                                if (groupHeader.Visible)
                                {
                                    paperHeight += groupHeader.Height / 3.78;
                                }
                            }
                            if (obj is PageFooterBand)
                            {
                                PageFooterBand pageFooter = obj as PageFooterBand;
                                if (pageFooter.Visible)
                                {
                                    paperHeight += pageFooter.Height / 3.78;
                                }
                            }
                            if (obj is GroupFooterBand)
                            {
                                GroupFooterBand groupFooter = obj as GroupFooterBand;
                                if (groupFooter.Visible)
                                {
                                    paperHeight += groupFooter.Height / 3.78;
                                }
                            }
                            if (obj is DataBand)
                            {
                                DataBand databand = obj as DataBand;
                                if (databand.Visible)
                                {
                                    paperHeight += (databand.Height / 3.78) * count;     //明细区记录集乘以行高
                                }
                            }
                        }

                        // The same height plus 20 goes to every report page and to the
                        // print-on-sheet height, although only the first page's bands were
                        // measured.
                        foreach (object obj in report.Pages)
                        {
                            if (obj is ReportPage)
                            {
                                ReportPage reportPage = obj as ReportPage;
                                reportPage.PaperHeight = (float)paperHeight + 20f;
                            }
                        }
                        report.PrintSettings.PrintOnSheetHeight = (float)paperHeight + 20f;
                    }
                     

                    // The template must name its data source "TB". Enabled is set so the
                    // registered table takes part in the report.
                    report.RegisterData(dtPrint, "TB");
                    report.GetDataSource("TB").Enabled = true;

                    // Each report gets a new random FileName of 32 hex digits with no dashes.
                    report.FileName = Guid.NewGuid().ToString("N");
                    EnvironmentSettings settings = new EnvironmentSettings();
                    settings.ReportSettings.ShowProgress = false;
                    // No printer name means preview: Show opens the report when prlt is positive,
                    // and nothing happens when prlt is zero or less.
                    if (string.IsNullOrEmpty(printername))
                    {
                        if (prlt > 0)
                        {
                            report.Show();     //打印预览
                        }
                    }
                    else
                    {
                        // With a printer named, the print dialog is suppressed and Print runs once
                        // per copy, so prlt of 3 sends three jobs and prlt of zero or less prints
                        // nothing.
                        report.PrintSettings.Printer = printername;
                        report.PrintSettings.ShowDialog = false;
                        for (int i = 0; i < prlt; i++)
                        {
                            report.Print();   //打印
                        }
                    }

                }
                return count;
            }
            catch (Exception ex)
            {
                string message = ex.Message + "\n[InnerException]:" + ex.InnerException +
                                   "\n[Source]:" + ex.Source + "\n[TargetSite]:" + ex.TargetSite + "\n[StackTrace]:" + ex.StackTrace + "\r\n[Service]";

                Logs.Writting(string.Empty, message);
                if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
            finally
            {
                // The collection runs after every call, as in the template-name Print.
                GC.Collect();
            }
        }

    }
}
