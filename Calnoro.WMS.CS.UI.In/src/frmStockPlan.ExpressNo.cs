/*
 * Fills, clears, checks and fetches courier tracking numbers for the rows of a stock plan, and
 * prints courier and thermal labels for them. Each handler reads the plan number from the selected
 * dgvMaster row and the ticked rows of dgvDetail. It passes that data to business objects such as
 * objObmaBLL, objLtdeBLL and objWahoBLL, then reloads the master or detail grid so the stored
 * values show. Rows whose status is 取消 (cancelled) are left out by the selection filters and
 * become read-only after binding. Automatic fetching splits the ticked rows that have no number
 * into buckets and runs one worker thread per bucket. It then pumps the UI loop until a shared
 * counter shows that every worker has ended.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.Framework.CaiNiao;
using System.Net.Security;
using System.Threading;
using System.Runtime.InteropServices;

namespace Calnoro.WMS.CS.UI.In
{
    public partial class frmStockPlan : FormBase
    {
        #region 按钮
        /// <summary>
        /// 填充物流单
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks on a data row are handled; a click on a header gives a RowIndex of
                // -1 and is ignored.
                if (dgvDetail.CurrentRow != null && dgvDetail.SelectedRows.Count > -1 && e.RowIndex >= 0)
                {
                    // Clicks on cancelled rows do nothing. The plan number is read from the master
                    // selection because the save call needs it.
                    if (dgvDetail.Rows[e.RowIndex].Cells["dgvtxtstat"].Value.ToTrimString() == "取消") { return; }
                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString(); //备货计划单号
                    //输入物流单
                    if ((dgvDetail.Columns["dgvbtnInputButton"] != null && e.ColumnIndex == dgvDetail.Columns["dgvbtnInputButton"].Index) ||
                        (dgvDetail.Columns["dgvbtnReInputButton"] != null && e.ColumnIndex == dgvDetail.Columns["dgvbtnReInputButton"].Index))
                    {
                        try
                        {
                            // The clicked row must be ticked in dgvchkSelected before a number can
                            // be entered for it.
                            if (!dgvDetail.Rows[e.RowIndex].Cells["dgvchkSelected"].Value.ToBoolean())
                            {
                                MessageBoxExt.Information("该记录没有选中，无法填充。"); return;
                            }
                            string oubi = dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value.ToTrimString();
                            string lpcocode = dgvDetail.Rows[e.RowIndex].Cells["dgvcbolpcocode"].Value.ToTrimString();
                            string sPropertity = dgvDetail.Rows[e.RowIndex].Cells["dgvtxtsPropertity"].Value.ToTrimString();

                            // A carrier code is required. The check runs before the input dialog
                            // opens, so the user is never asked for a number that would be
                            // rejected.
                            if (string.IsNullOrEmpty(lpcocode))
                            {
                                MessageBoxExt.Information("单据【" + dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value.ToTrimString() + "】没有承运商。"); return; 
                            }
                            // This is a snapshot of the ticked, non-cancelled rows, taken before
                            // the dialog opens. GetFillUpDt combines it with the clicked row's
                            // order, carrier, freight property and the typed number.
                            DataTable dtPlanDetail = GetStockPlanDetailData(false);
                            Calnoro.WMS.CS.UI.Utils.frmInputExpress frmInput = new Calnoro.WMS.CS.UI.Utils.frmInputExpress();
                            if (frmInput.ShowDialog() == DialogResult.OK)
                            {
                                DataTable dt = objObmaBLL.GetFillUpDt(dtPlanDetail, oubi, lpcocode, sPropertity, frmInput.ExpressNo);
                                // The save mode is "add" while the master flag reads 未完成打印 and
                                // "update" for any other flag.
                                string type = dgvMaster.SelectedRows[0].Cells["dgvtxtflag"].Value.ToTrimString() == "未完成打印" ? "add" : "update";
                                string errmsg = string.Empty;
                                // Nothing is saved when the duplicate check returns true. The
                                // message it filled through errmsg is shown instead.
                                bool ishave = objObmaBLL.CheckExpressNoIsExsits(dt, ref errmsg);
                                if (ishave)
                                {
                                    MessageBoxExt.Information(errmsg); return;
                                }
                                objObmaBLL.FillUpExpressNo(biid, type, dt, true);
                                // The grid is updated in place rather than reloaded. Each returned
                                // row's biid is matched against the order column and its loco is
                                // copied over; for example, a row with biid O1 and loco 123 puts
                                // 123 in the grid row whose order is O1.
                                foreach (DataRow dr in dt.Rows)
                                {
                                    foreach (DataGridViewRow dv in dgvDetail.Rows)
                                    {
                                        if (dr["biid"].ToTrimString() == dv.Cells["dgvtxtoubi"].Value.ToTrimString())
                                        {
                                            dv.Cells["dgvtxtloco"].Value = dr["loco"].ToTrimString();
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBoxExt.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 获取备货计划明细結構
        /// </summary>
        /// <param name="isSelectAll">是否全部</param>
        /// <returns></returns>
        private DataTable GetStockPlanDetailData(bool isSelectAll)
        {
            // With isSelectAll true, every grid row is copied, cancelled ones included. With
            // false, only rows ticked in the first column that are not 取消 are copied. When nothing
            // matches, the structure is returned empty, not null.
            DataTable dt = BuiltInDataTable.GetStockPlanDetailStruct();
            foreach (DataGridViewRow dv in dgvDetail.Rows)
            {
                if (!isSelectAll && !dv.Cells[0].Value.ToBoolean()) { continue; }
                if (isSelectAll || (dv.Cells[0].Value.ToBoolean() && dv.Cells["dgvtxtstat"].Value.ToTrimString() != "取消"))
                {
                    DataRow drNew = dt.NewRow();
                    // The Checked value comes from dgvchkSelected, while the filter above reads
                    // the first cell of the row.
                    drNew["Checked"] = dv.Cells["dgvchkSelected"].Value;
                    drNew["soid"] = dv.Cells["dgvtxtsoid"].Value;
                    drNew["oubi"] = dv.Cells["dgvtxtoubi"].Value;
                    drNew["lpcocode"] = dv.Cells["dgvcbolpcocode"].Value;
                    drNew["loco"] = dv.Cells["dgvtxtloco"].Value;
                    drNew["sPropertity"] = dv.Cells["dgvtxtsPropertity"].Value;
                    drNew["prfl"] = dv.Cells["dgvtxtprfl"].Value;
                    drNew["stat"] = dv.Cells["dgvtxtstat"].Value;
                    drNew["rnty"] = dv.Cells["dgvtxtrnty"].Value;
                    drNew["paty"] = dv.Cells["dgvtxtpaty"].Value;
                    drNew["fpay"] = dv.Cells["dgvtxtfpay"].Value;
                    dt.Rows.Add(drNew);
                }
            }
            return dt;
        }

        /// <summary>
        /// 數據綁定完成后操作
        /// </summary>
        /// <param name="sender">對象</param>
        /// <param name="e">事件</param>
        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Every row is ticked after each binding, so handlers that work on ticked rows
                // start with the whole plan selected.
                dgvDetail.OnClickCheckAll(true);
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    // A cancelled row gets a green status cell and becomes read-only, so its
                    // carrier and number cannot be edited.
                    if (dr.Cells["dgvtxtstat"].Value.ToTrimString() == "取消")
                    {
                        dr.Cells["dgvtxtstat"].Style.BackColor = Color.Green;
                        dr.ReadOnly = true;
                    }
                    // Freight-collect rows (运费到付) are highlighted in blue-violet.
                    if (dr.Cells["dgvtxtsPropertity"].Value.ToTrimString() == "运费到付")
                    {
                        dr.Cells["dgvtxtsPropertity"].Style.BackColor = Color.BlueViolet;  
                    }
                }
                // When a master row with a non-null flag is selected, the input button column is
                // shown and the re-input column is hidden.
                if (dgvMaster.CurrentRow != null && dgvMaster.SelectedRows.Count > 0 && dgvMaster.SelectedRows[0].Cells["dgvtxtflag"].Value != null)
                {
                   
                    dgvDetail.Columns["dgvbtnInputButton"].Visible = true;
                    dgvDetail.Columns["dgvbtnReInputButton"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 开启ComboBox的输入功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The edit is committed as soon as the cell becomes dirty. A combo or checkbox change
            // then reaches the cell value at once, instead of waiting until focus leaves the cell.
            if (dgvDetail.IsCurrentCellDirty)
            {
                dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 监视ComboBox，回车和esc有效。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the carrier combo column gets the change handler.
                if (dgvDetail.CurrentCell.RowIndex > -1 && dgvDetail.CurrentCell.ColumnIndex == dgvDetail.Columns["dgvcbolpcocode"].Index)
                {
                    DataGridViewComboBoxEditingControl cbo = e.Control as DataGridViewComboBoxEditingControl;
                    if (cbo != null)
                    {
                        // The grid reuses its editing control across cells, so the handler is
                        // removed before it is added. This keeps one subscription per control
                        // however often editing starts.
                        cbo.SelectionChangeCommitted -= new EventHandler(cboExpress_SelectionChangeCommitted);
                        cbo.SelectionChangeCommitted += new EventHandler(cboExpress_SelectionChangeCommitted);
                    }   
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 承运商修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboExpress_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Both values are upper-cased before comparing. For example, "sf" against a stored
                // "SF" counts as unchanged and returns without a prompt.
                string newSelectValue = ((ComboBox)sender).SelectedValue.ToString().ToUpper();
                string oldValue = Calnoro.Framework.Utils.ConvertExt.ToTrimString(dgvDetail.CurrentCell.Value);
                if (newSelectValue == oldValue.ToUpper()) return;
                // Answering No puts the combo back to the old value. Answering Yes saves the
                // change with the upper-cased new code and the carrier name looked up by
                // objLpinBLL.
                if (MessageBoxExt.QuestionYesNo("是否要修改承运商？") == DialogResult.No)
                {
                    ((System.Windows.Forms.ComboBox)sender).SelectedValue = oldValue;
                }
                else
                {
                    string oubi = Calnoro.Framework.Utils.ConvertExt.ToTrimString(dgvDetail.CurrentRow.Cells["dgvtxtoubi"].Value);
                    objObmaBLL.UpdExpress(oubi, oldValue, newSelectValue, objLpinBLL.GetExpressName(newSelectValue), true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="stype">类型</param>
        private void Sure(string stype)
        {
            try
            {
                // isOffLine starts as true. When the detail grid is empty, the print check below
                // is therefore skipped and confirmation goes ahead.
                bool isOffLine = true;
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    if ((dgvDetail != null && dgvDetail.Rows.Count > 0))
                    {
                        // Only the first detail row's order decides whether the whole plan is
                        // treated as offline.
                        string obmaOubi = dgvDetail.Rows[0].Cells["dgvtxtoubi"].Value.ToTrimString();
                        isOffLine = objObmaBLL.IsOffLineOrder(obmaOubi);
                    }
                    string errorMsg = string.Empty;
                    if (!isOffLine)
                    {
                        // For an online plan, GetBiidPrint can return false with a message. The
                        // user may still choose to continue, and any answer other than Yes aborts.
                        bool isCanceled = objLtdeBLL.GetBiidPrint(biid, ref errorMsg);
                        if (!isCanceled && MessageBoxExt.QuestionYesNo(errorMsg + "是否继续确认？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // The status is confirmed with stype passed through ToReplaceSpecial. The
                    // master grid is then reloaded for the same plan.
                    objLtdeBLL.SureStat(biid, stype.ToReplaceSpecial(), string.Empty, "0");
                    OnReLoadMasterBusinessData(biid);
                }
                else
                {
                    MessageBoxExt.Information("没有备货计划单号,请选择备货计划单。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 清空快递单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearExpress_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the order numbers of the ticked rows. The status column and 取消 are
                // passed as well, matching how cancelled rows are treated elsewhere here.
                List<string> list = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi", "dgvtxtstat", "取消");
                if (list.Count == 0)
                { MessageBoxExt.Information("请勾选要清空的物流单。"); return; }
                if (MessageBoxExt.QuestionYesNo("您确实要清空勾选的物流单吗？") == DialogResult.Yes)
                {
                    // After clearing, the detail grid is reloaded from the plan, so the emptied
                    // numbers show.
                    objBilpBLL.ClearExpressNo(list);
                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    OnDetailBusinessData(biid);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 物流单号验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids must hold rows, because the check reads the first and last detail
                // rows.
                if(dgvDetail == null || dgvDetail.Rows.Count == 0 || dgvMaster == null || dgvMaster.Rows.Count == 0)
                { 
                    MessageBoxExt.Warning("备货明细不存在数据！"); return ; 
                }

                using(Calnoro.WMS.CS.UI.Utils.frmVerifyExpressNo frmVerifyExpressNo = new WMS.CS.UI.Utils.frmVerifyExpressNo())
                {
                    if (frmVerifyExpressNo.ShowDialog() == DialogResult.Yes)
                    {
                        // Compares the first and last rows of the whole grid, ticked or not, with
                        // the range typed in the dialog, as exact trimmed strings. For example,
                        // first 1001 and last 1050 pass only against 1001 and 1050.
                        string firstRowExpressNo = dgvDetail.Rows[0].Cells["dgvtxtloco"].Value.ToTrimString();
                        string lastRowExpressNo = dgvDetail.Rows[dgvDetail.Rows.Count - 1].Cells["dgvtxtloco"].Value.ToTrimString();
                        if (firstRowExpressNo == frmVerifyExpressNo.StartExpressNo && lastRowExpressNo == frmVerifyExpressNo.EndExpressNo)
                        {
                            MessageBoxExt.Information("验证通过。");
                        }
                        else
                        {
                            MessageBoxExt.Information("验证失败，快递单号不匹配。");
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 自动填充快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoFill_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    string outOubi = string.Empty;
                    string noOubi = string.Empty;

                    // A missing carrier, found by MatchingCellValue on the carrier column, stops
                    // the run before anything is sent.
                    if (DataGridViewDefault.MatchingCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref outOubi))
                    {
                        MessageBoxExt.Information("单据【" + outOubi + "】没有承运商。"); return;
                    }

                    foreach (DataGridViewRow dv in dgvDetail.Rows)
                    {
                        string oubi = dv.Cells["dgvtxtoubi"].Value.ToTrimString();
                        // Collects each ticked, non-cancelled row with an empty number, each order
                        // followed by a comma.
                        if (dv.Cells[0].Value.ToBoolean() && dv.Cells["dgvtxtstat"].Value.ToTrimString() != "取消" &&
                            string.IsNullOrEmpty(dv.Cells["dgvtxtloco"].Value.ToTrimString()))
                        {
                            noOubi = noOubi + oubi + ",";
                        }
                    }
                    if (string.IsNullOrEmpty(noOubi))
                    {
                        MessageBoxExt.Information("未选择明细或者所选择的明细中不存在空快递单号的订单。");
                        return;
                    }
                    // The trailing comma is dropped, so "O1,O2," becomes "O1,O2". The emptiness
                    // check above guarantees at least one character.
                    objWahoBLL.AutoSetLoco(biid, noOubi.Substring(0, noOubi.Length - 1));
                    OnDetailBusinessData(biid);
                }
                else
                {
                    MessageBoxExt.Information("没有可用的备货计划单号");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 展翼触发获取快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZyGet_Click(object sender, EventArgs e)
        {
            try
            {
                // All four fetch buttons are disabled while AutoGetExpr runs. That method pumps
                // messages with DoEvents, so other clicks can be processed meanwhile. The finally
                // block re-enables all four whatever the outcome.
                if (btnZyGet.Enabled)
                {
                    this.btnWlbGet.Enabled = false;
                    this.btnZyGet.Enabled = false;
                    this.btnXGBGet.Enabled = false;
                    this.btnjdwlb.Enabled = false;

                    AutoGetExpr("zy");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                this.btnWlbGet.Enabled = true;
                this.btnZyGet.Enabled = true;
                this.btnXGBGet.Enabled = true;
                this.btnjdwlb.Enabled = true;
            }
        }

        /// <summary>
        /// 网络版触发获取快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWlbGet_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the zy fetch, with the source tag WLB.
                if (btnWlbGet.Enabled)
                {
                    this.btnWlbGet.Enabled = false;
                    this.btnZyGet.Enabled = false;
                    this.btnXGBGet.Enabled = false;
                    this.btnjdwlb.Enabled = false;

                    AutoGetExpr("WLB");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                this.btnWlbGet.Enabled = true;
                this.btnZyGet.Enabled = true;
                this.btnXGBGet.Enabled = true;
                this.btnjdwlb.Enabled = true;
            }
        }

      
        /// <summary>
        /// 京东快递单方式触发获取快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnjdwlb_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the zy fetch, with the source tag JD_WLB.
                if (btnjdwlb.Enabled)
                {
                    this.btnWlbGet.Enabled = false;
                    this.btnZyGet.Enabled = false;
                    this.btnXGBGet.Enabled = false;
                    this.btnjdwlb.Enabled = false;

                    AutoGetExpr("JD_WLB");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                this.btnWlbGet.Enabled = true;
                this.btnZyGet.Enabled = true;
                this.btnXGBGet.Enabled = true;
                this.btnjdwlb.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches tracking numbers for ticked, non-cancelled rows that have none, tagging each
        /// request with exprtype ("zy", "WLB" or "JD_WLB" from the buttons). It blocks the calling
        /// handler until all workers finish, while keeping the UI pumped.
        /// </summary>
        private void AutoGetExpr(string exprtype)
        {
            try
            {
                #region 自动获取快递单号

                if (dgvDetail == null || dgvDetail.Rows.Count == 0 || dgvMaster == null || dgvMaster.Rows.Count == 0)
                {
                    MessageBoxExt.Warning("备货明细不存在数据！");
                    return;
                }
                string message = string.Empty;

                // A selected row without a carrier stops the run before any thread starts, and the
                // order number the helper returns is shown.
                if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref message))
                {
                    MessageBoxExt.Information("单据【" + message + "】没有承运商。"); return;
                }

                // The source tag is stored in a field before the threads start, because each
                // worker reads entryway rather than taking it as an argument.
                entryway = exprtype;
                Cursor = Cursors.WaitCursor;
                // One bucket per worker. The count comes from Variable.GetExpressNumberThreadCount
                // through ConvertExt.ToInt32 with 5 as its second argument.
                Dictionary<string, string>[] orderArray = new Dictionary<string, string>[Calnoro.Framework.Utils.ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5)];
                for (int i = 0; i < orderArray.Length; i++)
                {
                    orderArray[i] = new Dictionary<string, string>();
                }
                int k = 0;
                // Eligible orders are dealt round-robin. With 5 buckets and 7 orders, they land in
                // buckets 0,1,2,3,4,0,1. k advances only when an order is added, so an order
                // already in the current bucket does not use up a turn.
                foreach (DataGridViewRow dgvkr in dgvDetail.Rows)
                {
                    if (dgvkr.Cells[0].Value.ToBoolean() &&
                            dgvkr.Cells["dgvtxtstat"].Value.ToTrimString() != "取消" &&
                        string.IsNullOrEmpty(dgvkr.Cells["dgvtxtloco"].Value.ToTrimString()))
                    {
                        if (k == orderArray.Length) k = 0;
                        string oubi = dgvkr.Cells["dgvtxtoubi"].Value.ToTrimString();
                        string lpcocode = dgvkr.Cells["dgvcbolpcocode"].Value.ToTrimString();
                        if (!orderArray[k].ContainsKey(oubi))
                        {
                            orderArray[k].Add(oubi, lpcocode);
                            k++;
                        }
                    }
                }
                // The completion counter and the shared claim set are reset before any worker
                // starts. Each worker increments the counter once.
                finishnum = 0;
                _finishOrder.Clear();
                // One thread is started per bucket, including empty buckets, so the counter can
                // reach the target. The threads are STA and background, and starts are spaced by
                // 50 ms with a message pump between them.
                for (int i = 0; i < Calnoro.Framework.Utils.ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5); i++)
                {
                    Thread _getexpressno = new Thread(new ParameterizedThreadStart(DoGettingTrackingno));
                    _getexpressno.SetApartmentState(ApartmentState.STA);
                    _getexpressno.IsBackground = true;
                    _getexpressno.Start(orderArray[i]);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                // Waits by pumping messages until every worker has incremented finishnum.
                while (finishnum < Calnoro.Framework.Utils.ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5))
                {
                    Application.DoEvents();
                }
                // Only the last error text written by any worker is shown. When no worker wrote
                // one, success is reported.
                if (!string.IsNullOrEmpty(_threadErrMessage))
                {
                    MessageBoxExt.Error(_threadErrMessage);
                }
                else
                {
                    MessageBoxExt.Success("已完成自动获取快递单号。");
                }
                #endregion

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // The finally block reloads the detail grid so numbers written by the workers
                // appear, restores the cursor and clears the shared error for the next run.
                string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString(); //备货计划单号
                OnDetailBusinessData(biid); //刷新备货计划详细信息
                Cursor = Cursors.Default;
                _threadErrMessage = string.Empty;
            }
        }

        /// <summary>
        /// 线程获取快递单号
        /// </summary>
        private void DoGettingTrackingno(object arg)
        {
            try
            {
                //循环
                string message = string.Empty;
                // The argument is one bucket built by AutoGetExpr, mapping each order number to
                // its carrier code.
                Dictionary<string, string> dic = (Dictionary<string, string>)arg;
                if (dic.Count > 0)
                {
                    foreach (string k in dic.Keys)
                    {
                        Application.DoEvents();
                        // _finishOrder is shared by all workers, so an order is claimed before its
                        // number is requested. The check and the Add are made under one lock, so
                        // two workers cannot both claim the same order.
                        bool claimed = false;
                        lock (_finishOrder)
                        {
                            if (!_finishOrder.Contains(k))
                            {
                                _finishOrder.Add(k);
                                claimed = true;
                            }
                        }
                        if (claimed)
                        {
                            // Requests and stores the number for one order with its carrier and
                            // the entryway tag. Any message returned overwrites the shared error
                            // field, so later errors replace earlier ones.
                            objObmaBLL.UpdAutoGetExpressNO(k, dic[k], entryway, ref message);
                            if (!string.IsNullOrEmpty(message))
                            {
                                _threadErrMessage = message;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the rest of this bucket and its text becomes the shared error.
                _threadErrMessage = ex.Message;
            }
            finally
            {
                // The counter is incremented in finally so the UI wait loop still finishes when a
                // bucket throws. The increment is atomic.
                Interlocked.Increment(ref finishnum);
            }
        }
        #endregion

        #region 打印

        /// <summary>
        /// 快递单打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintExpress_Click(object sender, EventArgs e)
        {
            try
            {
                // Only ticked, non-cancelled rows are printed; with none, the user is prompted and
                // nothing prints.
                DataTable dtDetail = GetStockPlanDetailData(false);
                if (dtDetail == null || dtDetail.Rows.Count == 0)
                {
                    MessageBoxExt.Information("请选择明细打印。"); return;
                }
                printtype = 0;
                string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                GetPlanTask();
                List<string> list = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");
                string oubi = list.ToStringByList();
                // Looks up the last 快递单 print time and user for the selected orders. A non-empty
                // result asks for confirmation before reprinting.
                string lastTimeAndUser = objPrctBLL.GetLastPrintTimeUser("快递单", "1", oubi);
                if (!string.IsNullOrEmpty(lastTimeAndUser) && MessageBoxExt.QuestionYesNo("该备货计划单【" + biid + "】" + lastTimeAndUser + "，是否进行再次打印？") != DialogResult.Yes)
                {
                    return;  
                }
                string errmsg = string.Empty;
                Dictionary<string, string> dicTrundle = null;
                // Groups the rows into print batches by key. dicTrundle is filled alongside with
                // the carrier for each key, and errmsg collects what could not be grouped.
                Dictionary<string, string> dicPrintExpress = objObmaBLL.GroupOrderByExpressAndType(dtDetail, true, "0", ref errmsg, ref dicTrundle);
                if (dicPrintExpress.Count > 0)
                {
                    int printnum = 0;
                    foreach (string key in dicPrintExpress.Keys)
                    {
                        string oubiNo = dicPrintExpress[key].ToTrimString();
                        string carrier = dicTrundle[key].ToTrimString();
                        // Drops the final character of the joined order list when it is longer
                        // than one character.
                        if (oubiNo.Length > 1)
                        {
                            oubiNo = oubiNo.Substring(0, oubiNo.Length - 1);
                        }
                        int num = 0;
                        // Prints the number of copies typed in txtPrintTime, with 1 as the
                        // conversion fallback. printnum adds the last call's count times the
                        // copies; for example, 3 copies and a return of 4 add 12.
                        for (int i = 0; i < Calnoro.Framework.Utils.ConvertExt.ToInt32(txtPrintTime.Text, 1); i++)
                        {
                            num = Print("0", biid, oubiNo, carrier, key, "21");
                        }
                        printnum += num * Calnoro.Framework.Utils.ConvertExt.ToInt32(txtPrintTime.Text, 1);
                    }
                    // The batch count reported is the number of keys in the grouping, and orders
                    // left in errmsg are listed as not printed.
                    if (errmsg != "")
                    {
                        MessageBoxExt.Information("共打印【" + dicPrintExpress.Count + "】个批次，" + Environment.NewLine + "共【" + printnum + "】张快递单," + Environment.NewLine + errmsg + "未打印。");
                    }
                    else if (printnum > 0)
                    {
                        MessageBoxExt.Information("共打印【" + dicPrintExpress.Count + "】个批次，共【" + printnum + "】张快递单。");
                    }
                    OnReLoadMasterBusinessData(biid);
                }
                else
                {
                    MessageBoxExt.Information("没有符合条件的单据。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 热敏打印（单单打印）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintRM_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires at least one master row.
                if (dgvMaster.RowCount > 0)
                {
                    printtype = 0;
                    string errmsg = string.Empty;
                    // The carrier of the first selected row is used for the single-carrier print
                    // path.
                    string lpcocode = DataGridViewDefault.GetSelectCellFirstRowValue(dgvDetail, "dgvcbolpcocode");
                    string message = string.Empty;
                    bool isMoreExpress = false;
                    GetPlanTask();
                    if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref message))
                    {
                        MessageBoxExt.Information("单据" + message + "的承运商不存在！");
                        return;
                    }
                    // Printing stops when CheckExpressNull(false) returns false.
                    if (!CheckExpressNull(false)) 
                    { return; }

                    string samelpcocode = string.Empty;
                    // When the helper reports that the selected rows do not share one carrier,
                    // printing goes through PrintRM_MoreExpressCode instead of a single call.
                    if (DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvcbolpcocode", "dgvtxtoubi", ref samelpcocode))
                    {
                        isMoreExpress = true;
                    }
                    List<string> oubilist = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");
                    string oubi = oubilist.ToStringByList();
                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    // Same reprint confirmation as the courier print, looked up under 热敏单.
                    string lastTimeAndUser = objPrctBLL.GetLastPrintTimeUser("热敏单", "1", oubi);
                    if (!string.IsNullOrEmpty(lastTimeAndUser) && MessageBoxExt.QuestionYesNo("该备货计划单【" + biid + "】" + lastTimeAndUser + "，是否进行再次打印？") != DialogResult.Yes)
                    {
                        return;
                    }
                    if (isMoreExpress) 
                    {
                        PrintRM_MoreExpressCode(biid);
                    }
                    else if (!string.IsNullOrEmpty(oubi))
                    {
                        // Makes one call for all selected orders, passing their soid list and the
                        // first row's carrier. The success message and master reload follow only
                        // when a positive count comes back.
                        int num = Print("1", biid, oubi, DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtsoid").ToStringByList(), lpcocode, "21");

                        if (num > 0)
                        {
                            MessageBoxExt.Success("打印完成");
                            OnReLoadMasterBusinessData(biid);
                        }
                    }
                    else
                    {
                        MessageBoxExt.Information("请选择明细打印。");
                    }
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
