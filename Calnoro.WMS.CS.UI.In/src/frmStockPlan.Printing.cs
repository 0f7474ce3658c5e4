/*
 * Prints the documents of a stock-preparation plan on the frmStockPlan form: a summary sheet,
 * per-order invoices, and a full run of express labels, invoices and summary. The button handlers
 * read the plan number from the selected master row and order ids, carrier, invoice type and store
 * name from the detail rows. They check tasks, express numbers, templates and printers, and ask
 * before reprinting. Single jobs go through Print, which picks a printer and template, writes
 * print records and hands off to one of three print back ends, while the full run fills the shared
 * tplcDict and starts background delegates that read the grids through ReadOnUiThread and report
 * errors through ShowErrorOnUiThread.
 */
using System;
using System.Collections.Generic;   //用于声明 List
using System.Data;
using System.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.In;          //引用业务逻辑
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.Framework.CaiNiao;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 备货计划
    /// </summary>
    public partial class frmStockPlan : FormBase
    {
        #region 打印

        /// <summary>
        /// 打印汇总单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintSummy_Click(object sender, EventArgs e)
        {
            // Any exception below, such as when no master row is selected or the detail grid is
            // empty, is shown in an error box instead of leaving the click handler.
            try
            {
                // RowCount only shows that the grid has rows; the plan number still comes from the
                // first selected row.
                if (dgvMaster.RowCount > 0)
                {
                    // printtype 0 lets Print use the printer chosen in cboPrinter when
                    // chkAppointPrinter is checked.
                    printtype = 0;
                    String _planNo = ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value);
                    //判断是否走调拨订单
                    String _tempcotype = "Summary";
                    // Template choice: a TRANPLAN source prints with Summarytransfer; otherwise
                    // the first detail row's invoice type decides, where the offline-order value
                    // switches to Summaryoffline and every other value keeps Summary.
                    if (Convert.ToString(cboSource.SelectedValue).Equals("TRANPLAN", StringComparison.OrdinalIgnoreCase))
                    {
                        _tempcotype = "Summarytransfer";
                    }
                    else
                    {
                        // The first detail row is read without a selection check, so an empty
                        // detail grid throws and lands in the catch below.
                        String _goType = ConvertExt.ToTrimString(dgvDetail.Rows[0].Cells["dgvtxtInvoiveType"].Value);
                        String _softName = String.Empty;

                        if (_goType.Equals("线下订单", StringComparison.OrdinalIgnoreCase))
                        {
                            _tempcotype = "Summaryoffline";
                        }
                    }
                    //打印
                    Int32 result = Print("2", _planNo, "", "", _tempcotype, "");
                    // Category "2" with a Summary-family name skips Print's printer check and
                    // records the print against the plan number; a result of 0 means nothing
                    // printed, and Print has already shown the reason.
                    if (result > 0)
                    {
                        MessageBoxExt.Information("打印汇总单成功。");
                    }
                    // The master grid is reloaded for this plan whether or not printing succeeded,
                    // so the print counts and status shown are refreshed.
                    OnReLoadMasterBusinessData(_planNo);
                }
                else
                {
                    MessageBoxExt.Information("不存在备货计划单！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印发货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintSingle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    printtype = 0;
                    String _planNo = ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value);
                    //校验是否能使用打印任务栏
                    GetPlanTask();

                    // _matches becomes true when NotMatchingSelectRowCellValueUnity returns true
                    // for the store column, which selects the per-row path below; _softName
                    // receives the store name the helper returns by ref.
                    Boolean _matches = false;

                    // Only the first detail row's invoice type is read, and it sets the invoice
                    // template for the whole job: online and special orders map to Invoice, every
                    // other value to Invoiceoffline.
                    String _goType = ConvertExt.ToTrimString(dgvDetail.Rows[0].Cells["dgvtxtInvoiveType"].Value);
                    String _softName = String.Empty;

                    if (_goType == "线上订单" || _goType == "特殊订单")
                    {
                        _goType = "Invoice";
                    }
                    else
                    {
                        _goType = "Invoiceoffline";
                    }
                    if (DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvtxtfsid", "dgvtxtfsid", ref _softName))
                    {
                        _matches = true;
                    }

                    // With store invoices enabled and the per-row path not chosen, an empty store
                    // name means the selection mixes in non-store documents, so the user must
                    // split the plan before printing.
                    if (Variable.UseStoreInvoice)
                    {
                        if (!_matches)
                        {
                            //单据均匹配此店铺的打印机
                            if (_softName == "")
                            {
                                MessageBoxExt.Information("该备货单【" + _planNo + "】存在非店铺的单据，请先进行剥离，然后打印剥离后的备货单。");
                                return;
                            }
                        }
                    }

                    //选择单据
                    List<string> _objOrderIds = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");
                    if (_objOrderIds.Count == 0)
                    {
                        MessageBoxExt.Information("请选择单据。");
                        return;
                    }
                    // ConvertExt.ToStringByList joins the selected order ids into one string that
                    // serves both the reprint lookup and the orderno passed to Print; _sourceids
                    // is built the same way from the dgvtxtsoid column.
                    String _obmaIds = ConvertExt.ToStringByList(_objOrderIds);
                    String _sourceids = ConvertExt.ToStringByList(DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtsoid"));
                    // GetLastPrintTimeUser returns text describing the last invoice print for
                    // these orders, or empty when there is none; non-empty text goes into the
                    // reprint question, and any answer but Yes cancels.
                    String lastTimeAndUser = objPrctBLL.GetLastPrintTimeUser("发货单", "0", _obmaIds);
                    if (!string.IsNullOrEmpty(lastTimeAndUser))
                    {
                        if (MessageBoxExt.QuestionYesNo("该备货计划单【" + _planNo + "】" + lastTimeAndUser + "，是否进行再次打印？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    int printqty = 0;
                    if (Variable.UseStoreInvoice)
                    {
                        if (_matches)
                        {
                            // This loop goes through the selected detail rows only.
                            // printqty keeps only the last row's result, so the success message
                            // depends on the final row.
                            foreach (DataGridViewRow row in dgvDetail.Rows)
                            {
                                if (!ConvertExt.ToBoolean(row.Cells["dgvchkSelected"].Value))
                                {
                                    continue;
                                }
                                String _bagid = ConvertExt.ToTrimString(row.Cells["dgvtxtoubi"].Value);
                                String _soid = ConvertExt.ToTrimString(row.Cells["dgvtxtsoid"].Value);
                                String _obtyna = ConvertExt.ToTrimString(row.Cells["dgvtxtfsid"].Value);
                                // Rows with a store name print through that store's template as
                                // category 3, and rows without one fall back to category 2 with
                                // the invoice template chosen above. Example: a row with an empty
                                // dgvtxtfsid calls Print("2", plan, its order id, its source id,
                                // "Invoice" or "Invoiceoffline", "31").
                                String _rtype = "3";
                                if (string.IsNullOrEmpty(_obtyna))
                                {
                                    _rtype = "2";
                                    _obtyna = _goType;
                                }
                                printqty = Print(_rtype, _planNo, _bagid, _soid, _obtyna, "31");
                            }
                        }
                        else
                        {
                            // All selected orders go in one Print call: through the invoice
                            // template as category 2 when there is no store name, or through the
                            // store template as category 3 when there is one.
                            if (_softName == "")
                            {
                                printqty = Print("2", _planNo, _obmaIds, _sourceids, _goType, "31");
                            }
                            else
                            {
                                printqty = Print("3", _planNo, _obmaIds, _sourceids, _softName, "31");
                            }
                        }
                    }
                    else
                    {
                        // With store invoices off, the store column is ignored and every selected
                        // order uses the invoice template.
                        printqty = Print("2", _planNo, _obmaIds, _sourceids, _goType, "31");
                    }
                    if (printqty > 0)
                    {
                        MessageBoxExt.Success("打印订单成功。");
                    }
                    OnReLoadMasterBusinessData(_planNo);
                }
                else
                {
                    MessageBoxExt.Information("请选择打印的单据。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印备货计划单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlanPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaster.Rows.Count > 0)
                {
                    // printsumqty is cleared before the background jobs start; BatchThreadPrintRM
                    // increments it when it finishes.
                    printsumqty = 0;

                    printtype = 0;
                    string oubi = string.Empty, planno = string.Empty;
                    planno = ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value);
                    Int32 datanumber = 1;
                    //校验是否能使用打印任务栏
                    GetPlanTask();
                    // When MatchingSelectRowCellValue returns true for an empty carrier value,
                    // oubi names the order reported without a carrier, and the run stops before
                    // anything prints.
                    if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref oubi))
                    {
                        MessageBoxExt.Information("单据" + oubi + "的承运商不存在！");
                        return;
                    }
                    //判断当前单据快递号是否为空
                    if (!CheckExpressNull(false))
                    {
                        return;
                    }
                    //选择单据
                    List<string> _objOrderIds = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");
                    String _obmaIds = ConvertExt.ToStringByList(_objOrderIds);
                    //校验是否进行再次打印
                    String labelLastTimeAndUser = objPrctBLL.GetLastPrintTimeUser("热敏单", "1", _obmaIds);
                    String invoiceLastTimeAndUser = objPrctBLL.GetLastPrintTimeUser("发货单", "0", _obmaIds);
                    if (!string.IsNullOrEmpty(invoiceLastTimeAndUser) || !string.IsNullOrEmpty(labelLastTimeAndUser))
                    {
                        if (MessageBoxExt.QuestionYesNo("该备货计划单【" + planno + "】" + labelLastTimeAndUser + invoiceLastTimeAndUser + "，是否进行再次打印？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // The reprint lookup above runs before this empty-selection check, so with
                    // nothing selected it is given an empty id string first.
                    if (_objOrderIds.Count < 1)
                    {
                        MessageBoxExt.Information("请选择单据。");
                        return;
                    }
                    //校验模板信息是否设置
                    string _lpcocode, _tempcotype, _strtempco, _printername, _tempcotype2, _invoicePrintername, _goType, _softName, _sfName, _sftempco, _storePrintername;
                    // Every detail row, checked or not, is validated so that each carrier, invoice
                    // type and, when store invoices are on, store name has a template and a
                    // printer. tplcDict caches the template code per key, so each distinct key is
                    // looked up once, and the first missing template or printer aborts before any
                    // printing starts.
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        _lpcocode = ConvertExt.ToTrimString(row.Cells["dgvcbolpcocode"].Value);
                        _goType = ConvertExt.ToTrimString(row.Cells["dgvtxtInvoiveType"].Value);
                        _softName = String.Empty;

                        // In this handler only online orders map to Invoice; every other type,
                        // special orders included, maps to Invoiceoffline.
                        if (_goType == "线上订单")
                        {
                            _goType = "Invoice";
                        }
                        else
                        {
                            _goType = "Invoiceoffline";
                        }
                        _sfName = ConvertExt.ToTrimString(row.Cells["dgvtxtfsid"].Value);
                        // 检查物流
                        if (!tplcDict.ContainsKey(_lpcocode))
                        {
                            // Category "1" holds the express-label templates, looked up by the
                            // row's carrier code.
                            _strtempco = Configure.GetTemplateCode(Variable.LocalTemplate, _lpcocode, "1", ref datanumber);
                            if (string.IsNullOrEmpty(_strtempco))
                            {
                                MessageBoxExt.Error("未设置" + _lpcocode + "快递公司的模板！");
                                return;
                            }
                            _printername = Configure.GetPrintername(_lpcocode, "1");
                            if (string.IsNullOrEmpty(_printername))
                            {
                                MessageBoxExt.Information("没有配置对应的打印机。");
                                return;
                            }
                            tplcDict.Add(_lpcocode, _strtempco);
                        }
                        //检查发货单
                        if (!tplcDict.ContainsKey(_goType))
                        {
                            // Category "2" holds invoice and summary templates, here keyed by
                            // Invoice or Invoiceoffline.
                            _tempcotype2 = Configure.GetTemplateCode(Variable.LocalTemplate, _goType, "2", ref datanumber);
                            if (string.IsNullOrEmpty(_tempcotype2))
                            {
                                MessageBoxExt.Error("未设置" + _goType + "发货单的模板！");
                                return;
                            }
                            _invoicePrintername = string.Empty;
                            _invoicePrintername = Configure.GetPrintername(_goType, "2");
                            if (string.IsNullOrEmpty(_invoicePrintername))
                            {
                                MessageBoxExt.Error("未设置发货单模板打印机");
                                return;
                            }
                            tplcDict.Add(_goType, _tempcotype2);
                        }
                        //检查店铺模板
                        if (Variable.UseStoreInvoice && !tplcDict.ContainsKey(_sfName))
                        {
                            // Category "3" holds the per-store templates, looked up by the row's
                            // store name only when store invoices are enabled.
                            _sftempco = Configure.GetTemplateCode(Variable.LocalTemplate, _sfName, "3", ref datanumber);
                            if (string.IsNullOrEmpty(_sftempco))
                            {
                                MessageBoxExt.Error("未设置" + _sfName + "店铺的模板！");
                                return;
                            }
                            _storePrintername = Configure.GetPrintername(_sfName, "3");
                            if (string.IsNullOrEmpty(_storePrintername))
                            {
                                MessageBoxExt.Error("未设置" + _sfName + "店铺模板打印机！");
                                return;
                            }
                            tplcDict.Add(_sfName, _sftempco);
                        }
                    }

                    //今日单据汇总单
                    _tempcotype = Configure.GetTemplateCode(Variable.LocalTemplate, "Summary", "2", ref datanumber);
                    // A summary template and printer are required for every full run, independent
                    // of the rows.
                    if (string.IsNullOrEmpty(_tempcotype))
                    {
                        MessageBoxExt.Error("未设置汇总单的模板！");
                        return;
                    }
                    string objPrinter = Configure.GetPrintername("Summary", "2");
                    if (string.IsNullOrEmpty(objPrinter))
                    {
                        MessageBoxExt.Error("未设置汇总单模板打印机");
                        return;
                    }
                    // Summary is added with Add and no ContainsKey check, so the key must not
                    // already be in tplcDict when this runs, or Dictionary.Add throws.
                    tplcDict.Add("Summary", _tempcotype);
                    //线程打印
                    AsyncLocalInitializationDataHandler slowLoader2 = new AsyncLocalInitializationDataHandler(BatchThreadPrintRM);
                    // BeginInvoke runs each delegate on a thread-pool thread and returns at once,
                    // so the label, invoice and summary jobs run side by side and this handler
                    // ends before any of them finish; each job reports back through its own
                    // callback.
                    slowLoader2.BeginInvoke(new AsyncCallback(LocalCallbackRM), null);
                    //线程打印
                    AsyncLocalInitializationDataHandler slowLoader = new AsyncLocalInitializationDataHandler(BatchThreadPrintInv);
                    slowLoader.BeginInvoke(new AsyncCallback(LocalCallbackInv), null);
                    //线程打印
                    AsyncLocalInitializationDataHandler slowLoader1 = new AsyncLocalInitializationDataHandler(BatchThreadPrintSummy);
                    slowLoader1.BeginInvoke(new AsyncCallback(LocalCallbackSum), null);
                }
                else
                {
                    MessageBoxExt.Information("不存在备货计划单！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 获取当前任务是否有可用任务号，如果没有则无法进行打印
        /// </summary>
        private void GetPlanTask()
        {
            // Every failure, including the two thrown here, is rethrown as a new Exception
            // carrying only the message, so callers see the text but not the original type or
            // stack.
            try
            {
                if (this.dgvMaster.SelectedRows.Count > 0)
                {
                    string planno = ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value);
                    // A plan whose dgvtxtFieldValue cell is already filled counts as having a
                    // task; only an empty cell triggers GetTask, and an empty task id blocks
                    // printing.
                    string ftask = ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtFieldValue"].Value);
                    if (string.IsNullOrEmpty(ftask))
                    {
                        string taskid = objWahoBLL.GetTask(planno);
                        if (taskid == "")
                        {
                            throw new Exception("没有获取到可用任务栏！");
                        }
                    }
                }
                else
                {
                    throw new Exception("请选择打印的单据！");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 检查物流号是否为空
        /// </summary>
        /// <returns></returns>
        private Boolean CheckExpressNull(Boolean isCheckoffline)
        {
            try
            {
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // A row fails only when it is checked, its express-number cell is blank after
                    // trimming, and its status is not the cancelled value; unchecked or cancelled
                    // rows never block.
                    if (ConvertExt.ToBoolean(row.Cells["dgvchkSelected"].Value) && row.Cells["dgvtxtloco"].Value.ToString().Trim() == "" && row.Cells["dgvtxtstat"].Value.ToString().Trim() != "取消")
                    {
                        string oubi = ConvertExt.ToTrimString(row.Cells["dgvtxtoubi"].Value);
                        // With isCheckoffline true, an order that IsOffLineOrder reports as
                        // offline is skipped; any other blank order shows a message and returns
                        // false at the first hit.
                        if (isCheckoffline)
                        {
                            if (objObmaBLL.IsOffLineOrder(oubi))
                            {
                                continue;
                            }
                            else
                            {
                                MessageBoxExt.Information("请先填充订单【" + oubi + "】的快递单号。");
                                return false;
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("请先填充订单【" + oubi + "】的快递单号。");
                            return false;
                        }
                    }
                }
                // true means every checked, non-cancelled row passed.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 打印快递单
        /// </summary>
        private void PrintRM_MoreExpressCode(String planno)
        {
            try
            {
                // tb only serves to create rows holding a printer name in the path column; those
                // rows are kept in hashTable, not added to the table.
                DataTable tb = new DataTable();
                tb.Columns.Add("path");
                // First pass: one printer per upper-cased carrier code, taken from cboPrinter when
                // appointed printing applies or from configuration otherwise; a carrier with no
                // printer aborts before anything prints.
                Dictionary<string, DataRow> hashTable = new Dictionary<string, DataRow>();
                DataTable dt1 = this.GetStockPlanDetailData(false);
                foreach (DataRow row in dt1.Rows)
                {
                    string lpco = ConvertExt.ToTrimString(row["lpcocode"]).ToUpper();
                    if (!hashTable.ContainsKey(lpco))
                    {
                        string objPrinter = string.Empty;
                        if (chkAppointPrinter.Checked && printtype == 0)
                        {
                            objPrinter = ConvertExt.ToTrimString(cboPrinter.Text);
                        }
                        else
                        {
                            objPrinter = Configure.GetPrintername(lpco, "1");
                        }
                        if (string.IsNullOrEmpty(objPrinter))
                        {
                            MessageBoxExt.Information("没有配置对应的打印机。");
                            return;
                        }
                        DataRow dr1 = tb.NewRow();
                        dr1[0] = objPrinter;
                        hashTable.Add(lpco, dr1);
                    }
                }
                // Second pass prints one label per detail row with its carrier's cached printer,
                // writing the print count, print times and print date before the job is sent. A
                // carrier without a template shows an error and stops, leaving earlier rows
                // already printed.
                foreach (DataRow row in dt1.Rows)
                {
                    string oubi = ConvertExt.ToTrimString(row["oubi"]);
                    string lpco = ConvertExt.ToTrimString(row["lpcocode"]).ToUpper();
                    string _lpcode = ConvertExt.ToTrimString(row["lpcocode"]).ToUpper();
                    int datanumber = 1;
                    string objPrinter = ConvertExt.ToTrimString(hashTable[lpco][0]);
                    string _strtempco = Configure.GetTemplateCode(Variable.LocalTemplate, _lpcode, "1", ref datanumber);
                    if (!string.IsNullOrEmpty(_strtempco))
                    {
                        objObmaBLL.PrintRecord(oubi, 1);
                        objLtdeBLL.UpdPrintTimes(oubi);
                        objObmaBLL.UpdPrintDate(oubi);

                        Dictionary<String, String> _objParam = new Dictionary<string, string>();
                        _objParam.Add("@param", planno);
                        _objParam.Add("@biids", oubi);
                        _objParam.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        _objParam.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        _objParam.Add("@source", "");
                        // When CaiNiao is enabled and IsCaiNiaoByPakcNum yields "2", the order
                        // goes through InvokeReport; otherwise templates whose code starts with
                        // CN- or UCN- go to CNWebPrinter, and all others go to NPrint with the
                        // lookup's datanumber.
                        if (Variable.UseCaiNiao == "1" && ConvertExt.ToReplaceString(objBilpBLL.IsCaiNiaoByPakcNum(oubi, "1")) == "2")
                        {
                            InvokeReport.Print("APP_KEY_PLACEHOLDER", "APP_SECRET_PLACEHOLDER", objPrinter, "1", _strtempco, _objParam);
                        }
                        else
                        {
                            if (_strtempco.Length > 3 && (_strtempco.Substring(0, 3).ToUpper() == "CN-" || _strtempco.Substring(0, 4).ToUpper() == "UCN-"))
                            {
                                CNWebPrinter.CreateInstance().Print(objPrinter, "9", 1, _strtempco, "", _objParam);
                            }
                            else
                            {
                                NPrint.CreateInstance().Print(objPrinter, "1", datanumber, _strtempco, "", _objParam);
                            }
                        }
                    }
                    else
                    {
                        MessageBoxExt.Error("存在未设置模板的快递公司！");
                        return;
                    }
                }

                // The plan status is set with code 21 only after every row has printed; a caught
                // error skips both this and the success message.
                objLtdeBLL.UpdPlanStat("21", planno, "0");//打印
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Success("打印完成");

            }
            catch (Exception ex)
            {
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Error("打印错误：" + ex.Message);
            }
            // Reached after success or a caught exception, but the early returns for a missing
            // printer or template leave the method before this reload.
            OnReLoadMasterBusinessData(planno);
        }

        /// <summary>
        /// 打印快递单
        /// </summary>
        /// <param name="tplcotype">快递单模板对应ID</param>
        /// <param name="planno">备货计划单</param>
        /// <param name="orderno">订单id</param>
        /// <param name="expresscode">物流公司</param>
        /// <param name="printstat">打印状态</param>
        /// <returns></returns>
        private int Print(String tplcotype, String planno, String orderno, String orderId, String expresscode, String printstat)
        {
            // Returns the count reported by the print back end, or 0 when no template is found or
            // a step fails; every failure is shown to the user here rather than thrown.
            int outnum = 0;
            try
            {
                String objPrinter = String.Empty;
                // The appointed printer from cboPrinter overrides configuration only when
                // chkAppointPrinter is checked and printtype is 0; otherwise the printer is looked
                // up by template name and category.
                if (chkAppointPrinter.Checked && printtype == 0)
                {
                    objPrinter = ConvertExt.ToTrimString(cboPrinter.Text);
                }
                else
                {
                    objPrinter = Configure.GetPrintername(expresscode, tplcotype);
                }

                // A printer is required except for Summary-family sheets printed as category "2".
                // Example: Summaryoffline with tplcotype "2" passes without a printer, but Summary
                // with "1" or Invoice with "2" throws into the outer catch.
                if ((!expresscode.Equals("Summary", StringComparison.OrdinalIgnoreCase)
                    && !expresscode.Equals("Summarytransfer", StringComparison.OrdinalIgnoreCase)
                    && !expresscode.Equals("Summaryoffline", StringComparison.OrdinalIgnoreCase)
                    && !expresscode.Equals("OrderSummary", StringComparison.OrdinalIgnoreCase))
                    || !tplcotype.Equals("2"))
                {
                    if (String.IsNullOrEmpty(objPrinter))
                    {
                        throw new Exception("【" + expresscode + "】没有配置对应的打印机。");
                    }
                }

                Int32 datanumber = 1;
                // datanumber starts at 1 and the lookup may change it by ref; only the NPrint path
                // passes it on.
                String _strtempco = Configure.GetTemplateCode(Variable.LocalTemplate, expresscode, tplcotype, ref datanumber);

                if (!string.IsNullOrEmpty(_strtempco))
                {

                    try
                    {
                        // Print records depend on category: "0" and "1" count an express print for
                        // the order; "2" counts an invoice print for Invoice or Invoiceoffline, or
                        // a summary print against the plan number; "3" counts an invoice print for
                        // a store template. Any other expresscode under "2" records nothing.
                        switch (tplcotype)
                        {
                            case "0":
                            case "1"://快递（子单）
                                //获取快递打印次数
                                objObmaBLL.PrintRecord(orderno, 1);
                                objLtdeBLL.UpdPrintTimes(orderno);                        
                                break;
                            case "2"://发货单（母单）
                                if (expresscode.Trim() == "Invoice" || expresscode.Trim() == "Invoiceoffline")
                                {
                                    objObmaBLL.PrintRecord(orderno, 0);
                                    objLtdeBLL.UpdInvoicePrintTimes(orderno);                                
                                }
                                else if (expresscode.Trim() == "Summary" || expresscode.Trim() == "Summarytransfer" || expresscode.Trim() == "Summaryoffline" || expresscode.Trim() == "OrderSummary")
                                {
                                    objObmaBLL.PrintRecord(planno, 2);
                                
                                }
                                break;
                            case "3"://集体模板
                                objObmaBLL.PrintRecord(orderno, 0);
                                objLtdeBLL.UpdInvoicePrintTimes(orderno);
                                break;
                        }
                        // Summary prints pass an empty orderno, so the print date is updated only
                        // when orders are named.
                        if (!string.IsNullOrEmpty(orderno))
                        {
                            objObmaBLL.UpdPrintDate(orderno);
                        }
                        Dictionary<String, String> _objParam = new Dictionary<string, string>();
                        _objParam.Add("@param", planno);
                        // The report receives orderId in @biids when one is given and falls back
                        // to orderno otherwise.
                        if (string.IsNullOrEmpty(orderId.Trim()))
                        {
                            _objParam.Add("@biids", orderno);
                        }
                        else
                        {
                            _objParam.Add("@biids", orderId);
                        }
                        _objParam.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        _objParam.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        _objParam.Add("@source", "");
                        // Only the first id of a comma-separated orderno is checked for CaiNiao,
                        // and that route applies only to category "1".
                        String[] _arrayBatnum = orderno.Split(',');
                        if (Variable.UseCaiNiao == "1" && tplcotype == "1" && ConvertExt.ToReplaceString(objBilpBLL.IsCaiNiaoByPakcNum(_arrayBatnum[0], "1")) == "2")
                        {
                            outnum = Utils.InvokeReport.Print("APP_KEY_PLACEHOLDER", "APP_SECRET_PLACEHOLDER", objPrinter, tplcotype, _strtempco, _objParam);
                        }
                        else
                        {
                            // Template codes are matched by prefix, ignoring case: CN- or UCN-
                            // select CNWebPrinter with category "9" and a data number of 1;
                            // anything else goes to NPrint with the original category and
                            // datanumber.
                            if (_strtempco.Length > 3 && (_strtempco.Substring(0, 3).ToUpper() == "CN-" || _strtempco.Substring(0, 4).ToUpper() == "UCN-"))
                            {
                                outnum = CNWebPrinter.CreateInstance().Print(objPrinter, "9", 1, _strtempco, "", _objParam);
                            }
                            else
                            {
                                outnum = NPrint.CreateInstance().Print(objPrinter, tplcotype, datanumber, _strtempco, "", _objParam);
                            }
                        }
                        // The plan status is set to the caller's printstat only when the back end
                        // reports at least one printed item.
                        if (outnum > 0)
                        {
                            objLtdeBLL.UpdPlanStat(printstat, planno, "0");//打印
                        }
                    }
                    catch (Exception ex)
                    {
                        // When the exception wraps another, the inner message is shown; the
                        // message names the template key that failed.
                        string msg = string.Empty;
                        if (ex.InnerException != null)
                        {
                            msg = ex.InnerException.Message;
                        }
                        else
                        {
                            msg = ex.Message;
                        }
                        MessageBoxExt.Error("【" + expresscode + "】打印失败：" + msg);
                        // outnum is still 0 here unless the failure came after the print call, as
                        // in UpdPlanStat.
                        return outnum;
                    }
                }
                else
                {
                    MessageBoxExt.Error("【" + expresscode + "】打印失败：未找到模板！");
                    return outnum;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error("【" + expresscode + "】打印失败：" + ex.Message);
            }
            return outnum;
        }
        #endregion

        #region 函数

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReSet_Click(object sender, EventArgs e)
        {
            ///备货计划单状态下拉
            cboState.SelectedIndex = 0;
            //订单状态下拉
            cboLpco.SelectedIndex = 0;
            //发运方式下拉
            cboInty.SelectedIndex = 0;
            //来源下拉
            cboSource.SelectedIndex = 0;
            //输入类型下拉
            cboBiidType.SelectedIndex = 0;
            //快递单号
            txtExpressNo.Text = string.Empty;
            //备货计划单号
            txtPlanCode.Text = string.Empty;
            //收件人
            txtReceiver.Text = string.Empty;
            //接收仓库
            txtTo.Text = string.Empty;
            //发送仓库
            txtFrom.Text = string.Empty;
            //条码信息  值
            txtdefault.Text = string.Empty;
            //批次
            txtwhid.Text = string.Empty;
            //指定备货人员
            if (cbousin.DataSource != null)
            {
                // Only a data-bound preparer list is reset, and it returns to the logged-in user's
                // id rather than to the first entry.
                cbousin.SelectedValue = ConvertExt.ToTrimString(Utils.Variable.UserInfo["usid"]);
            }
            //指定物流公司
            cbodpid.SelectedValue = string.Empty;
            //指定物流公司
            chkinpdid.Checked = false;
            //排除物流公司
            cboowco.SelectedValue = string.Empty;
            //指定物流公司
            chkinowco.Checked = false;
            //SO号  文本框
            txtsoco.Text = string.Empty;
        }

        /// <summary>
        /// 打印线程，通过线程实行多线程池分配多个线程进行打印，避免堵死
        /// </summary>
        public void BatchThreadPrintRM()
        {
            // Exceptions from the reads or the printing are shown on the UI thread, and
            // printsumqty is then left unincremented.
            try
            {
                // This runs on a worker thread, so it reads the grids on the UI thread, and it
                // needs a selected master row.
                string planno = ReadOnUiThread(() => ConvertExt.ToTrimString(dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value));
                string oubi = string.Empty, lpcocode = string.Empty, objPrinter = string.Empty;
                //选择单据
                List<string> _objOrderIds = ReadOnUiThread(() => DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi"));
                String _obmaIds = ConvertExt.ToStringByList(_objOrderIds);
                // When NotMatchingSelectRowCellValueUnity on the carrier column returns true, each
                // row of GetStockPlanDetailData is printed on its own; otherwise the whole
                // selection goes to PlanPrint as one category "1" job using the first selected
                // row's carrier.
                if (ReadOnUiThread(() => DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvcbolpcocode", "dgvtxtoubi", ref oubi)))
                {
                    //批量打印
                    DataTable dt = ReadOnUiThread(() => this.GetStockPlanDetailData(false));
                    foreach (DataRow row in dt.Rows)
                    {
                        string _bagnum = ConvertExt.ToTrimString(row["oubi"]);
                        string lpco = ConvertExt.ToTrimString(row["lpcocode"]).ToUpper();
                        string lpcocode1 = ConvertExt.ToTrimString(row["lpcocode"]).ToUpper();
                        //取对应打印机
                        objPrinter = Configure.GetPrintername(lpcocode1, "1");
                        int datanumber = 1;
                        String _strtempco = Configure.GetTemplateCode(Variable.LocalTemplate, lpcocode1, "1", ref datanumber);

                        Dictionary<String, String> _objParam = new Dictionary<string, string>();
                        _objParam.Add("@param", planno);
                        _objParam.Add("@biids", _bagnum);
                        _objParam.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        _objParam.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        _objParam.Add("@source", "");
                        // Routing follows Print's category "1" rules, but here the print records
                        // are written after the job is sent.
                        if (Variable.UseCaiNiao == "1" && ConvertExt.ToReplaceString(objBilpBLL.IsCaiNiaoByPakcNum(_bagnum, "1")) == "2")
                        {
                            InvokeReport.Print("APP_KEY_PLACEHOLDER", "APP_SECRET_PLACEHOLDER", objPrinter, "1", _strtempco, _objParam);
                        }
                        else
                        {
                            if (_strtempco.Length > 3 && (_strtempco.Substring(0, 3).ToUpper() == "CN-" || _strtempco.Substring(0, 4).ToUpper() == "UCN-"))
                            {
                                CNWebPrinter.CreateInstance().Print(objPrinter, "9", 1, _strtempco, "", _objParam);
                            }
                            else
                            {
                                NPrint.CreateInstance().Print(objPrinter, "1", datanumber, _strtempco, "", _objParam);
                            }
                        }

                        objObmaBLL.PrintRecord(_bagnum, 1);
                        objLtdeBLL.UpdPrintTimes(_bagnum);
                        //修改打印时间
                        objObmaBLL.UpdPrintDate(_bagnum);
                    }
                }
                else
                {
                    //云栈打印
                    lpcocode = ReadOnUiThread(() => DataGridViewDefault.GetSelectCellFirstRowValue(dgvDetail, "dgvcbolpcocode"));
                    PlanPrint("1", planno, _obmaIds, lpcocode);
                }
                // Interlocked keeps the increment atomic while the other background jobs started
                // alongside this one are running.
                System.Threading.Interlocked.Increment(ref printsumqty);
            }
            catch (Exception ex)
            {
                ShowErrorOnUiThread(ex);
            }
        }

        /// <summary>
        /// 打印线程经此在界面线程上读取控件
        /// </summary>
        private T ReadOnUiThread<T>(Func<T> read)
        {
            // Control.Invoke blocks the worker until the UI thread has run read, then returns its
            // result as object, which is cast back to T.
            return (T)this.Invoke(read);
        }

        /// <summary>
        /// 打印线程的错误提示经此在界面线程上弹出
        /// </summary>
        // MessageBoxExt takes the calling class's name for its per-form show time, so the box is
        // raised from this form's own method rather than from a lambda.
        private void ShowErrorOnUiThread(Exception ex)
        {
            // Called from a worker, the method re-enters itself on the UI thread through Invoke
            // and returns, so the error box is raised only on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Exception>(ShowErrorOnUiThread), ex);
                return;
            }
            MessageBoxExt.Error(ex);
        }

        /// <summary>
        /// The string overload follows the same pattern for plain messages.
        /// </summary>
        private void ShowErrorOnUiThread(string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(ShowErrorOnUiThread), message);
                return;
            }
            MessageBoxExt.Error(message);
        }
        #endregion
    }

}
