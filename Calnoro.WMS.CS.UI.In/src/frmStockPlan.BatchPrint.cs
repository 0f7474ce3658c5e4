/*
 * Runs the batch print jobs for the selected stock plan, plus the form's event handlers.
 * BatchThreadPrintInv and BatchThreadPrintSummy read the grids only through ReadOnUiThread and
 * report errors through ShowErrorOnUiThread. Each job increments the shared counter printsumqty
 * unless an exception reaches its catch. The three LocalCallback methods move to the UI thread and
 * end the async call. When the counter reaches 3, they reload the master grid with printtype set
 * to 1. PlanPrint chooses a printer, a template and a print route for one template key, then
 * records the print according to the template type.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Video;
using Calnoro.Framework.CaiNiao;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 生成补货作业单
    /// </summary>
    public partial class frmStockPlan : FormBase
    {
        #region 窗口

        #region 窗体加载

        /// <summary>
        /// 批量打印发货单
        /// </summary>
        public void BatchThreadPrintInv()
        {
            try
            {
                // The plan number comes from the first selected master row, so a master row must
                // be selected; otherwise the catch below shows the error.
                string pakcno = ReadOnUiThread(() => dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString());
                // Only the first detail row's invoice type is read, and it applies to the whole
                // batch. It becomes one of two template keys, Invoice or Invoiceoffline, which
                // PlanPrint uses to look up the printer and template.
                string _inttype = ReadOnUiThread(() => dgvDetail.Rows[0].Cells["dgvtxtInvoiveType"].Value.ToTrimString());
                if (_inttype == "线上订单")
                {
                    _inttype = "Invoice";
                }
                else
                {
                    _inttype = "Invoiceoffline";
                }
                string _fsid = string.Empty;
                bool bl = false;
                // _list holds the order numbers of the selected detail rows. _value joins them
                // into the single orderno string passed to PlanPrint, which splits it on commas.
                List<string> _list = ReadOnUiThread(() => DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi"));
                string _value = _list.ToStringByList();

                if (Variable.UseStoreInvoice)
                {
                    // The ref argument fills _fsid. When bl is true, the rows are printed one at a
                    // time with each row's own fsid. When bl is false, the whole batch shares
                    // _fsid.
                    bl = ReadOnUiThread(() => DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvtxtfsid", "dgvtxtfsid", ref _fsid));
                }
                if (Variable.UseStoreInvoice)
                {
                    if (bl)
                    {
                        // This walks every detail row and prints only the selected ones. The rows
                        // and their cells are read on the UI thread.
                        foreach (System.Windows.Forms.DataGridViewRow row in ReadOnUiThread(() => dgvDetail.Rows.Cast<DataGridViewRow>().ToList()))
                        {
                            string _ouno = ReadOnUiThread(() => row.Cells["dgvtxtoubi"].Value.ToTrimString());
                            if (!_list.Contains(_ouno))
                            {
                                continue;
                            }
                            string _newfsid = ReadOnUiThread(() => row.Cells["dgvtxtfsid"].Value.ToTrimString());
                            // A row with an fsid prints as template type 3 keyed by that fsid. A
                            // row with an empty fsid falls back to type 2 keyed by the invoice
                            // key. For example, an empty fsid on an online batch gives
                            // PlanPrint("2", plan, order, "Invoice").
                            string printType = "3";
                            if (string.IsNullOrEmpty(_newfsid))
                            {
                                printType = "2";
                                _newfsid = _inttype;
                            }
                            PlanPrint(printType, pakcno, _ouno, _newfsid);
                        }
                    }
                    else
                    {
                        // The same choice for the whole batch: an empty shared fsid prints as type
                        // 2 with the invoice key, otherwise as type 3 with that fsid.
                        if (_fsid == "")
                        {
                            PlanPrint("2", pakcno, _value, _inttype);
                        }
                        else
                        {
                            PlanPrint("3", pakcno, _value, _fsid);
                        }
                    }
                }
                else
                {
                    // With store invoices off, all selected orders print in one call using the
                    // invoice key.
                    PlanPrint("2", pakcno, _value, _inttype);
                }
                // The increment is atomic because the print jobs and their callbacks run on
                // different threads, and each callback compares the total with 3. PlanPrint
                // handles its own errors, so this line is still reached when a single print inside
                // it failed.
                System.Threading.Interlocked.Increment(ref printsumqty);
            }
            catch (Exception ex)
            {
                // An error here skips the increment, so the count of 3 that triggers the reload is
                // not reached in this run.
                ShowErrorOnUiThread(ex);
            }
        }

        /// <summary>
        /// 批量打印备货汇总单
        /// </summary>
        public void BatchThreadPrintSummy()
        {
            try
            {
                string pakcno = ReadOnUiThread(() => dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString());
                string printername = string.Empty;
                // The printer is keyed by Summary with type 2, matching the type passed to NPrint
                // below. One copy is printed.
                printername = Configure.GetPrintername("Summary", "2");
                string tplCode = tplcDict["Summary"].ToTrimString();
                Dictionary<string, string> extParam = new Dictionary<string, string>();
                extParam.Add("@param", pakcno);
                // @biids and @source are left empty, so only the plan number in @param identifies
                // what the summary covers.
                extParam.Add("@biids", "");
                extParam.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                extParam.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                extParam.Add("@source", "");
                NPrint.CreateInstance().Print(printername, "2", 1, tplCode, "", extParam);

                // The plan state is updated only after the print call returns. If the update
                // throws, the job is not counted.
                objLtdeBLL.UpdPlanStat("51", pakcno, "0");
                System.Threading.Interlocked.Increment(ref printsumqty);
            }
            catch (Exception ex)
            {
                ShowErrorOnUiThread(ex);
            }
        }

        /// <summary>
        /// 计划单打印
        /// </summary>
        /// <param name="tplcotype">模版类型</param>
        /// <param name="planno">计划单号</param>
        /// <param name="orderno">计划单单据编号</param>
        /// <param name="expresscode">快递代码</param>
        private void PlanPrint(string tplcotype, string planno, string orderno, string expresscode)
        {
            try
            {
                string printername = string.Empty;
                // The printer is looked up by both the template key and the template type. The
                // template code is looked up by the key alone.
                printername = Configure.GetPrintername(expresscode, tplcotype);
                int num = 1;
                string tplCode = tplcDict[expresscode].ToTrimString();
                // An empty template code skips printing and every record update without any
                // message.
                if (!String.IsNullOrEmpty(tplCode))
                {
                    try
                    {
                        Dictionary<string, string> extParam = new Dictionary<string, string>();
                        extParam.Add("@param", planno);
                        extParam.Add("@biids", orderno);
                        extParam.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                        extParam.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                        extParam.Add("@source", "");

                        // Only the first order number decides the CaiNiao route. For example,
                        // "A1,A2" checks only A1.
                        string[] trades = orderno.Split(',');
                        // The CaiNiao report path is used only when the setting is "1", the
                        // template type is "1" and the check on the first order returns "2". Every
                        // other case goes through the prefix test below.
                        if (Variable.UseCaiNiao == "1" && tplcotype == "1" && objBilpBLL.IsCaiNiaoByPakcNum(trades[0], "1").ToReplaceString() == "2")
                        {
                            InvokeReport.Print("YOUR_APP_KEY", "YOUR_APP_SECRET", printername, tplcotype, tplCode, extParam);
                        }
                        else
                        {
                            bool cnPrinted = false;
                            // A length over 3 guarantees at least four characters, so both
                            // Substring calls are in range. For example, "CN-X" matches the first
                            // test. Matching codes go to CNWebPrinter with type 9; all others go
                            // to NPrint with the given type and num copies.
                            if (tplCode.Length > 3)
                            {
                                if (tplCode.Substring(0, 3).ToUpper() == "CN-" || tplCode.Substring(0, 4).ToUpper() == "UCN-")
                                {
                                    CNWebPrinter.CreateInstance().Print(printername, "9", 1, tplCode, "", extParam);
                                    cnPrinted = true;
                                }
                            }
                            if (!cnPrinted)
                            {
                                NPrint.CreateInstance().Print(printername, tplcotype, num, tplCode, "", extParam);
                            }
                        }
                        // Types 0 and 1 call PrintRecord with flag 1 and UpdPrintTimes. Type 2
                        // calls PrintRecord with flag 0 and UpdInvoicePrintTimes, but only for the
                        // two invoice keys. Type 3 always does the same as type 2. Any other type
                        // records nothing here.
                        switch (tplcotype)
                        {
                            case "0":
                            case "1":
                                objObmaBLL.PrintRecord(orderno, 1);
                                objLtdeBLL.UpdPrintTimes(orderno);
                                break;
                            case "2":
                                if (expresscode.Trim() == "Invoice" || expresscode.Trim() == "Invoiceoffline")
                                {
                                    objObmaBLL.PrintRecord(orderno, 0);
                                    objLtdeBLL.UpdInvoicePrintTimes(orderno);
                                }
                                break;
                            case "3":
                                objObmaBLL.PrintRecord(orderno, 0);
                                objLtdeBLL.UpdInvoicePrintTimes(orderno);
                                break;
                        }

                        // The print date is updated for every template type once the print call
                        // and the record updates have returned.
                        objObmaBLL.UpdPrintDate(orderno);
                    }
                    catch (Exception _ex)
                    {
                        // The inner exception's message is shown when there is one. The template
                        // key prefixes the message so the user can tell which print failed, and
                        // the error is not rethrown.
                        string message = string.Empty;
                        if (_ex.InnerException != null)
                        {
                            message = _ex.InnerException.Message;
                        }
                        else
                        {
                            message = _ex.Message;
                        }
                        ShowErrorOnUiThread("【" + expresscode + "】打印失败：" + message);
                    }
                }
            }
            catch (Exception _es)
            {
                // This catches failures before printing starts, such as the printer or template
                // lookup.
                ShowErrorOnUiThread("【" + expresscode + "】打印失败：" + _es.Message);
            }
        }

        /// <summary>
        /// The print jobs must be started through this delegate type. Each callback casts
        /// AsyncDelegate back to it to call EndInvoke.
        /// </summary>
        public delegate void AsyncLocalInitializationDataHandler();
        private void LocalCallbackRM(IAsyncResult result)
        {
            // Async-delegate callback. It starts on the job's pool thread and passes itself to
            // the UI thread, which owns the grids. EndInvoke completes the call. A count of 3
            // means the invoice, summary and RM jobs have all counted themselves, so the grid
            // reloads in list mode.
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncCallback(LocalCallbackRM), result);
                return;
            }
            AsyncLocalInitializationDataHandler handler = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            handler.EndInvoke(result);
            if (printsumqty == 3)
            {
                printtype = 1;
                OnMasterBusinessData("");
            }
        }

        /// <summary>
        /// This is the same completion step as LocalCallbackRM. Because every callback runs on the
        /// UI thread, their reads of printsumqty do not overlap.
        /// </summary>
        private void LocalCallbackInv(IAsyncResult result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncCallback(LocalCallbackInv), result);
                return;
            }
            AsyncLocalInitializationDataHandler handler = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            handler.EndInvoke(result);
            if (printsumqty == 3)
            {
                printtype = 1;
                OnMasterBusinessData("");
            }
        }

        /// <summary>
        /// The completion step for the summary job.
        /// </summary>
        private void LocalCallbackSum(IAsyncResult result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncCallback(LocalCallbackSum), result);
                return;
            }
            AsyncLocalInitializationDataHandler handler = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            handler.EndInvoke(result);
            if (printsumqty == 3)
            {
                printtype = 1;
                OnMasterBusinessData("");
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Pressing Enter in any search box runs the same search as the button. The handler
        /// receives null as its EventArgs.
        /// </summary>
        private void txtPlanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void txtOrderCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void txtReceiver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void txtExpressNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void txtFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void txtTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }

        private void btnXGBGet_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard on btnWlbGet stops a second run while one is in progress. The finally
                // block re-enables all four get buttons, even when AutoGetExpr throws.
                if (btnWlbGet.Enabled)
                {
                    btnWlbGet.Enabled = false;
                    btnZyGet.Enabled = false;
                    btnXGBGet.Enabled = false;
                    btnjdwlb.Enabled = false;
                    AutoGetExpr("XGB");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                btnWlbGet.Enabled = true;
                btnZyGet.Enabled = true;
                btnXGBGet.Enabled = true;
                btnjdwlb.Enabled = true;
            }
        }

        private void picprintopt_Click(object sender, EventArgs e)
        {
            try
            {
                // The panel's current visibility selects both the new state and the matching
                // expand or retract icon.
                if (pnlprintopt.Visible)
                {
                    picprintopt.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlprintopt.Visible = false;
                }
                else
                {
                    picprintopt.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlprintopt.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void cbousin_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A setting of "2" makes choosing another user need authorization; the user ids
                // are compared case-insensitively. A user is cached in userCheck only after OK
                // with IsByPass, so later choices of that user skip the dialog.
                string _user = Convert.ToString(cbousin.SelectedValue);
                if (Variable.StockplanOptCrossUser.Equals("2") &&
                !_user.Equals(Variable.UserInfo["usid"].ToTrimString(), StringComparison.OrdinalIgnoreCase))
                {
                    if (!userCheck.ContainsKey(_user))
                    {
                        using (frmUserAuth login = new frmUserAuth())
                        {
                            login.Usid = _user;
                            if (login.ShowDialog() == DialogResult.OK)
                            {
                                if (login.IsByPass)
                                {
                                    userCheck.Add(_user, "1");
                                }
                            }
                        }
                    }
                }
                // The master grid reloads whatever the authorization outcome was.
                OnMasterBusinessData("");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// All action buttons are switched together, so a caller can lock the whole toolbar during
        /// a long operation and unlock it afterwards.
        /// </summary>
        private void SetFunction(bool enabled)
        {
            btnConfirm.Enabled = enabled;
            btnPlanPrint.Enabled = enabled;
            btnPrintSingle.Enabled = enabled;
            btnPrintSummy.Enabled = enabled;
            btnPrintRM.Enabled = enabled;
            btnPrintExpress.Enabled = enabled;
            btnXGBGet.Enabled = enabled;
            btnWlbGet.Enabled = enabled;
            btnZyGet.Enabled = enabled;
            btnjdwlb.Enabled = enabled;
            btnAutoFill.Enabled = enabled;
            btnCheck.Enabled = enabled;
            btnClearExpress.Enabled = enabled;
        }
        #endregion

        private void btnPrintOrderSummy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaster.RowCount > 0)
                {
                    // printtype is reset to 0 before printing. The batch callbacks set it to 1
                    // only when they reload.
                    printtype = 0;
                    string pakcno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    string tplccode = "OrderSummary";
                    // The success message appears only when Print reports at least one printed
                    // copy. The plan is reloaded either way.
                    int printNumber = Print("2", pakcno, "", "", tplccode, "");
                    if (printNumber > 0)
                    {
                        MessageBoxExt.Information("打印订单汇总成功。");
                    }
                    OnReLoadMasterBusinessData(pakcno);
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
        #endregion
    }
}
