/*
 * Prints templates through FastReport or through CaiNiaoPrintExt and CNWebPrintExt, using TplinBLL
 * to look up template records and files and to run each template's query. SQLCommandText turns
 * stored statement text into a procedure name or plain SQL plus an isStore flag, and
 * GetTemplatePrintData runs it with the caller's parameters. For FastReport templates,
 * PrintPointOther feeds the rows into PrintTable. PrintTable can resize the page to fit the rows,
 * registers the table as data source "TB", then prints, previews or does nothing. Invoice
 * templates can be split into one job per 序号 value. Design runs the same query with placeholder
 * parameter values and opens frmFrxDesigner modally. The printing methods rethrow failures as a
 * new Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Calnoro.WMS.CS.BLL.Sys;
using FastReport;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.CaiNiao;

namespace Calnoro.WMS.CS.UI.Report
{
    /// <summary>
    /// 报表打印(Fastreport.NET)
    /// </summary>
    public class TemplateReport
    {
        /// <summary>
        /// 实例化 模板管理BLL
        /// </summary>
        private TplinBLL objTplinBLL = new TplinBLL();

        #region Private Function

        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="tplfna">模板文件</param>
        /// <param name="prlt">打印数量</param>
        /// <param name="printername">打印机名称</param>
        /// <param name="tempTable">打印数据</param>
        /// <param name="rePageHeight">是否重置页面高度</param>
        /// <returns></returns>
        public int PrintTable(string tplfna, int prlt, string printername, DataTable tempTable, bool rePageHeight)
        {
            // Returns the row count of tempTable whenever the template loads, even when nothing
            // reaches a printer. Any failure, including the two checks below, leaves through the
            // catch as a new Exception that keeps only the message text, not the original type or
            // stack trace.
            try
            {
                // An empty template name or a null table goes straight to the "template not set"
                // exception at the bottom.
                if (!string.IsNullOrEmpty(tplfna) && tempTable != null)
                {
                    // A new Report is built on every call, so page heights changed below never
                    // carry over to the next job.
                    FastReport.Report report = new FastReport.Report();

                    //获取模板文件，若未能找到模板文件则抛出异常信息。
                    byte[] tplFileByte = objTplinBLL.GetTemplateFileForPrint(tplfna);
                    // A null or empty byte array means the template file could not be fetched,
                    // which raises the "file not found" exception naming tplfna.
                    if (tplFileByte != null && tplFileByte.Length > 0)
                    {
                        MemoryStream tplFileStream = new MemoryStream(tplFileByte);

                        report.Load(tplFileStream);

                        DataTable tempBindingTable = tempTable;

                        int DataRowsCounter = tempBindingTable.Rows.Count;

                        // Running total of band heights; each band's Height is divided by 3.78
                        // before it is added.
                        double AllObjects_Height = 0;

                        #region 获取标题、页眉、组头、页脚、组尾和数据高度

                        //获取模板实际高度，任意页即可循环获取（无数据情况依然获取不到正确的行数）
                        if (rePageHeight)
                        {
                            // Only the first page's objects are measured, but the result is
                            // applied to every page. Each visible title, page header, group
                            // header, page footer and group footer band counts once; a visible
                            // DataBand counts once per data row. Example: a 37.8 title, an 18.9
                            // data band and 5 rows give 10 + 5 × 5 = 35, so the page height
                            // becomes 55.
                            foreach (object objs in report.Pages[0].AllObjects)
                            {
                                ////报表标题高度
                                if (objs is ReportTitleBand)
                                {
                                    ReportTitleBand bt = objs as ReportTitleBand;
                                    if (bt.Visible)
                                    {
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78;
                                    }
                                }

                                ////页眉高度
                                if (objs is PageHeaderBand)
                                {
                                    PageHeaderBand bt = objs as PageHeaderBand;
                                    if (bt.Visible)
                                    {
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78;
                                    }
                                }

                                ////组头 Band 高度
                                if (objs is GroupHeaderBand)
                                {
                                    GroupHeaderBand bt = objs as GroupHeaderBand;
                                    if (bt.Visible)
                                    {
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78;
                                    }
                                }

                                ////页脚Band 高度
                                if (objs is PageFooterBand)
                                {
                                    PageFooterBand bt = objs as PageFooterBand;
                                    if (bt.Visible)
                                    {
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78;
                                    }
                                }
                                ////组尾Band 高度
                                if (objs is GroupFooterBand)
                                {
                                    GroupFooterBand bt = objs as GroupFooterBand;
                                    if (bt.Visible)
                                    {
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78;
                                    }
                                }
                                ////数据Band 高度
                                if (objs is DataBand)
                                {
                                    DataBand bt = objs as DataBand;
                                    if (bt.Visible)
                                    {
                                        // Because the height is multiplied by the row count, an
                                        // empty table adds nothing for the data band.
                                        AllObjects_Height = AllObjects_Height + bt.Height / 3.78 * DataRowsCounter;
                                    }
                                }
                            }

                            ////设置模板预览页面高度
                            foreach (Object objs in report.Pages)
                            {
                                // Every ReportPage gets the same height, the measured total plus
                                // 20. The same value is then used as the print sheet height.
                                if (objs is ReportPage)
                                {
                                    ReportPage tempReportPage = objs as ReportPage;
                                    //设置页面高度
                                    tempReportPage.PaperHeight = (float)AllObjects_Height + 20;
                                }
                            }


                            ////设置模板打印页面高度
                            report.PrintSettings.PrintOnSheetHeight = (float)AllObjects_Height + 20;
                        }
                        #endregion

                        //绑定数据 打印
                        report.RegisterData(tempBindingTable, "TB");
                        // The template reads its data from the source named "TB", so the table is
                        // registered under that name and the source is switched on explicitly.
                        report.GetDataSource("TB").Enabled = true;

                        FastReport.EnvironmentSettings es = new EnvironmentSettings();
                        es.ReportSettings.ShowProgress = false;

                        //指定打印机时直接打印，否则按打印数量判断是否显示预览
                        if (!string.IsNullOrEmpty(printername))
                        {
                            // With a printer named, the print dialog is suppressed and the report
                            // is printed prlt times. A count of zero or less prints nothing but
                            // still returns the row count.
                            report.PrintSettings.Printer = printername;
                            report.PrintSettings.ShowDialog = false;

                            for (int i = 0; i < prlt; i++)
                            {
                                report.Print();//打印
                            }
                        }
                        else if (prlt > 0)
                        {
                            // With no printer, a positive count opens the preview once rather than
                            // printing prlt copies; zero or less shows nothing.
                            report.Show();
                        }

                        // This is the row count of the table passed in, not the number of copies
                        // printed.
                        return tempBindingTable.Rows.Count;
                    }
                    else
                    {
                        throw new Exception("模板文件【" + tplfna + "】未能找到，请检查服务端报表目录是否存在！");
                    }
                }
                else
                {
                    throw new Exception("模板未设置，请检查模板管理！");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 普通模板打印
        /// </summary>
        /// <param name="tpltp"></param>
        /// <param name="tplco"></param>
        /// <param name="prlt"></param>
        /// <param name="printername"></param>
        /// <param name="sqlstm"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int PrintPointOther(string tpltp, string tplco, int prlt, string printername
            , string sqlstm, Dictionary<string, string> param)
        {
            // Resolves the template record, chooses the statement text, fetches the rows and hands
            // them to PrintTable. For split invoices the result is the number of print jobs;
            // otherwise it is the row count.
            try
            {
                DataTable sourceTable = objTplinBLL.GetTemplateData(tpltp, tplco);

                string tplfna = string.Empty;

                if (sourceTable.Rows.Count > 0)
                {
                    // Only the first matching template record is used. With no record, tplfna
                    // stays empty and the "template not set" exception below is raised.
                    tplfna = sourceTable.Rows[0]["tplfna"].ToReplaceString();

                    //如果sqlstm参数未设置，则从模板配置取得sql语句
                    if (sqlstm == "")
                    {
                        // Reached only when the caller passed exactly ""; a null sqlstm is not
                        // replaced and later fails the IsNullOrEmpty check.
                        sqlstm = sourceTable.Rows[0]["sqlstm"].ToReplaceSpecial();
                    }
                }

                //绑定模板及数据，并调用打印机打印
                if (!string.IsNullOrEmpty(tplfna) && !string.IsNullOrEmpty(sqlstm))
                {
                    DataTable tempTable = new DataTable();

                    bool isStore = false;

                    // Strips the parameter list from the statement text and reports whether the
                    // rest is a stored procedure name (isStore true) or plain SQL.
                    sqlstm = SQLCommandText(sqlstm, out isStore);

                    tempTable = objTplinBLL.GetTemplatePrintData(isStore, sqlstm, param);

                    #region 按十条数据分页打印-发票

                    // Splitting happens only when the type is "2", the code contains "Z-INV" and
                    // Variable.InvoiceiFrame is positive. Every other case prints the whole table
                    // once without resizing the page.
                    if (tpltp == "2" && tplco.Contains("Z-INV"))
                    {
                        if (Variable.InvoiceiFrame > 0)
                        {
                            //拆分次数 
                            int DataRowsCounter = 0;

                            string DataTableKNOWN = "序号";

                            // Groups rows by the integer column 序号. The column must exist and hold
                            // int values, or Field<int> throws and the error surfaces through the
                            // catch below. Example: 序号 values 1, 1, 2 give two jobs of 2 and 1
                            // rows and a return value of 2.
                            var datagroups = from p in tempTable.AsEnumerable()
                                             group p by new { k1 = p.Field<int>(DataTableKNOWN) } into g
                                             select g;


                            foreach (var datagroup in datagroups)
                            {
                                // CopyToDataTable keeps the source columns, so each group table
                                // has the schema the template expects.
                                DataTable printTable = datagroup.CopyToDataTable();

                                // Page height is recomputed from each group's own row count, so a
                                // 3-row group gets a shorter page than a 10-row one.
                                PrintTable(tplfna, prlt, printername, printTable, true);

                                DataRowsCounter++; //记录打印 次数
                            }
                            // An empty table yields no groups, so nothing prints and 0 is returned
                            // instead of an error.
                            return DataRowsCounter;
                        }
                        else
                        {
                            return PrintTable(tplfna, prlt, printername, tempTable, false);
                        }
                    }

                    #endregion
                    else
                    {
                        return PrintTable(tplfna, prlt, printername, tempTable, false);
                    }
                }
                else
                {
                    throw new Exception("模板未设置，请检查模板管理！");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 菜鸟打印 传入数据源
        /// </summary>
        /// <param name="appkey">appkey</param>
        /// <param name="sellerid">sellerid</param>
        /// <param name="printername">打印机</param>
        /// <param name="tempTable">打印数据</param>
        /// <returns></returns>
        public int CNPrintTable(string appkey, string sellerid, string printername, DataTable tempTable)
        {
            // A null table fails at the Rows access and, like an empty table, ends in the catch as
            // a plain Exception carrying only the message.
            try
            {
                if (tempTable.Rows.Count > 0)
                {
                    // A fresh CaiNiaoPrintExt is built per call and is given AppKey and SellerID
                    // before Print is called.
                    CaiNiaoPrintExt caiNiao = new CaiNiaoPrintExt();

                    //获取参数
                    caiNiao.AppKey = appkey;
                    caiNiao.SellerID = sellerid;
                    caiNiao.Print(tempTable, printername);
                    // The row count is returned only after Print returns without throwing.
                    return tempTable.Rows.Count;
                }
                else
                {
                    throw new Exception("打印数据为空，无法打印。");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 菜鸟打印 指定模板编码
        /// </summary>
        /// <param name="appkey"></param>
        /// <param name="sellerid"></param>
        /// <param name="printername"></param>
        /// <param name="sqlstm"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int CNPrintOther(string appkey, string sellerid, string printername, string sqlstm, Dictionary<string, string> param)
        {
            // Works like CNPrintTable, except the rows come from running the statement text with
            // param after SQLCommandText splits off its parameter list.
            try
            {
                bool isStore = false;

                sqlstm = SQLCommandText(sqlstm, out isStore);

                DataTable sourceTable = objTplinBLL.GetTemplatePrintData(isStore, sqlstm, param);

                if (sourceTable.Rows.Count > 0)
                {
                    CaiNiaoPrintExt caiNiao = new CaiNiaoPrintExt();

                    //获取参数
                    caiNiao.AppKey = appkey;
                    caiNiao.SellerID = sellerid;
                    caiNiao.Print(sourceTable, printername);
                    return sourceTable.Rows.Count;
                }
                else
                {
                    throw new Exception("打印数据为空，无法打印。");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 菜鸟打印 标准模板打印
        /// </summary>
        /// <param name="appkey"></param>
        /// <param name="sellerid"></param>
        /// <param name="printername"></param>
        /// <param name="tpltp"></param>
        /// <param name="tplco"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int CNPrint(string appkey, string sellerid, string printername, string tpltp, string tplco, Dictionary<string, string> param)
        {
            // sqlstm starts empty, so the template record's statement is always the one used. A
            // missing record throws before any query runs.
            try
            {
                string sqlstm = string.Empty;

                //绑定模板并打印
                DataTable dtSource = objTplinBLL.GetTemplateData(tpltp, tplco);

                if (dtSource.Rows.Count > 0)
                {
                    //如果sqlstm参数未设置，则从模板配置取得sql语句
                    if (sqlstm == "")
                    {
                        sqlstm = dtSource.Rows[0]["sqlstm"].ToReplaceSpecial();
                    }
                }
                else
                {
                    throw new Exception("未找到模板相关信息，无法打印。");
                }

                // Statement parsing, the data fetch and the empty-data check all happen in
                // CNPrintOther.
                return CNPrintOther(appkey, sellerid, printername, sqlstm, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 菜鸟完整面单打印
        /// </summary>
        /// <param name="printername">打印机</param>
        /// <param name="tpltp">模板类型</param>
        /// <param name="prlt">打印数量</param>
        /// <param name="tplco">模板编码</param>
        /// <param name="websocketurl">打印服务地址</param>
        /// <param name="sqlstm">打印sql</param>
        /// <param name="param">参数</param>
        /// <returns></returns>
        public int CNWebPrint(string printername, string tpltp, int prlt, string tplco, string websocketurl, string sqlstm, Dictionary<string, string> param)
        {
            // Needs two more values from the template record than the other CN methods. The tplfna
            // column is passed as the template XML and the curl column as a further argument to
            // CNWebPrintExt.Print.
            try
            {
                DataTable dtSource = objTplinBLL.GetTemplateData(tpltp, tplco);

                //取得XML模板
                string tempXml = string.Empty;
                string tempPd = string.Empty;

                if (dtSource.Rows.Count > 0)
                {
                    DataRow tempDr = dtSource.Rows[0];

                    //如果sqlstm参数未设置，则从模板配置取得sql语句
                    if (string.IsNullOrEmpty(sqlstm))
                    {
                        // A null or empty caller statement is replaced here, whereas
                        // PrintPointOther replaces only "".
                        sqlstm = tempDr["sqlstm"].ToReplaceSpecial();
                    }

                    tempXml = tempDr["tplfna"].ToReplaceSpecial();
                    tempPd = tempDr["curl"].ToReplaceSpecial();
                }

                // With no template record tempXml stays empty, so this check also covers a missing
                // record.
                if (string.IsNullOrEmpty(tempXml))
                {
                    throw new Exception("菜鸟模板URL地址为空，无法打印。");
                }

                if (string.IsNullOrEmpty(sqlstm))
                {
                    // Used when neither the caller nor the template supplies a statement.
                    // SQLCommandText turns it into the procedure name sp_GetExpressBillData with
                    // isStore true; the '/'-separated tail lists the parameters.
                    sqlstm = "sp_GetExpressBillData|@param#备货计划单号/@biids#订单号/@usid#用户编码/@usna#用户名称/@source#来源";
                }

                DataTable sourceTable = new DataTable();

                bool isStore = false;

                sqlstm = SQLCommandText(sqlstm, out isStore);

                sourceTable = objTplinBLL.GetTemplatePrintData(isStore, sqlstm, param);


                if (sourceTable.Rows.Count > 0)
                {
                    // An empty or whitespace-only address is replaced with a local default; a null
                    // websocketurl throws at Trim and ends in the catch.
                    if (string.IsNullOrEmpty(websocketurl.Trim()))
                    {
                        websocketurl = "ws://127.0.0.1:13528";
                    }

                    CNWebPrintExt caiNiaoWebPrint = new CNWebPrintExt(websocketurl);

                    caiNiaoWebPrint.Print(sourceTable, printername, tempXml, tempPd);

                    // Returns the number of rows sent to the web printer.
                    return sourceTable.Rows.Count;
                }
                else
                {
                    throw new Exception("打印数据为空，无法打印。");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Public Function

        /// <summary>
        /// 打印 模板
        /// </summary>
        /// <param name="tpltp">模板类型</param>
        /// <param name="tplco">模板编码</param>
        /// <param name="prlt">打印数量</param>
        /// <param name="printername">打印机名称</param>
        /// <param name="param">键值对</param>
        /// <returns>打印数量</returns>
        public int Print(string tpltp, string tplco, int prlt, string printername, Dictionary<string, string> param)
        {

            // Passing "" makes PrintPointOther take the statement from the template record.
            return PrintPointOther(tpltp, tplco, prlt, printername, "", param);

        }

        /// <summary>
        /// 模板设计
        /// </summary>
        /// <param name="tpltp">模板类型</param>
        /// <param name="tplco">模板编码</param>
        /// <param name="filename">模板文件名</param>
        /// <param name="sqlstm">SQL参数</param>
        /// <param name="dParam">获取SQL查询数据</param>
        public void Design(bool isdefault, string tpltp, string tplco, string filename, string sqlstm, Dictionary<string, string> dParam,string tplna)
        {
            //编辑模板界面，模拟sql语句及构建的空值参数。
            if (dParam.Count == 0)
            {
                // Placeholder parameters must be built from the raw text before SQLCommandText
                // strips the parameter list from sqlstm. Each gets the value "0" so the query can
                // return data for the designer preview.
                dParam = GetNullParam(sqlstm);
            }

            bool isStore = false;

            sqlstm = SQLCommandText(sqlstm, out isStore);

            //获取得到绑定的模拟数据
            DataTable templatePrintDT = objTplinBLL.GetTemplatePrintData(isStore, sqlstm, dParam);

            // The designer is shown modally and disposed when it closes. tplna and tplco are set
            // before ShowDialog because saving writes them to the design log.
            using (frmFrxDesigner frxDesigner = new frmFrxDesigner(filename, templatePrintDT, isdefault))
            {
                //态定义报表设计参数
                frxDesigner.tplna = tplna;
                frxDesigner.tplco = tplco;

                //打开报表设计界面
                frxDesigner.ShowDialog();
            }
        }

        /// <summary>
        /// 处理模板SQL特殊字符
        /// </summary>
        /// <param name="sqlstm"></param>
        /// <returns></returns>
        public string SQLCommandText(string sqlstm, out bool isStore)
        {
            // Chooses the kind of statement by its separator. "||" after the first character marks
            // plain SQL: the text before it is returned with isStore false. Otherwise the text
            // before the first "|", or the whole text if there is none, is a procedure name with
            // isStore true. Example: "sp_X|@a#A" gives "sp_X" and true. Text that starts with "||"
            // takes the second branch and returns "".
            if (sqlstm.IndexOf("||") > 0)
            {
                isStore = false;
                return sqlstm.Substring(0, sqlstm.IndexOf("||"));
            }
            else
            {
                isStore = true;
                // Input with no "|" is returned whole as a procedure name.
                int sep = sqlstm.IndexOf("|");
                return sep >= 0 ? sqlstm.Substring(0, sep) : sqlstm;
            }
        }

        /// <summary>
        /// 生成用于编辑模板占位参数
        /// </summary>
        /// <param name="sqlstm"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetNullParam(string sqlstm)
        {
            // Maps every parameter listed after "||", or else after the first "|", to "0". Each
            // '/'-separated entry is named by the text before '#'; if '#' is absent or first, the
            // entry minus its first character is used. Example: "sp_X|@a#A/@b#B" gives @a and @b.
            // A repeated name makes Add throw, and an empty entry throws in Substring(1).
            Dictionary<string, string> d = new Dictionary<string, string>();

            if (sqlstm.IndexOf("||") > 0)
            {
                string procedurestr = sqlstm.Substring(sqlstm.IndexOf("||") + 2);
                string[] parameters = procedurestr.Split('/');

                for (int i = 0; i < parameters.Length; i++)
                {
                    int parser = parameters[i].IndexOf('#');

                    string parameter = "";
                    if (parser > 0)
                    {
                        parameter = parameters[i].Substring(0, parser);
                    }
                    else
                    {
                        parameter = parameters[i].Substring(1);
                    }


                    d.Add(parameter, "0");
                }

            }
            else
            {
                // With no "|" at all, IndexOf returns -1, so the whole text is parsed as the
                // parameter list.
                string param = sqlstm.Substring(sqlstm.IndexOf("|") + 1);
                string[] parameters = param.Split('/');

                for (int i = 0; i < parameters.Length; i++)
                {

                    int parser = parameters[i].IndexOf('#');

                    string parameter = "";
                    if (parser > 0)
                    {
                        parameter = parameters[i].Substring(0, parser);
                    }
                    else
                    {
                        parameter = parameters[i].Substring(1);
                    }


                    d.Add(parameter, "0");

                }

            }

            return d;
        }
        #endregion




    }
}
