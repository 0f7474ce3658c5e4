/*
 * Runs an outbound-plan screen. A master grid lists plans matching the filter controls, and a
 * detail grid lists the orders of the selected plan; the detail actions assign tracking numbers,
 * print documents and confirm the plan. OnMasterBusinessData queries the current filters and page,
 * reselects a requested plan and then calls OnDetailBusinessData, which loads that plan's orders
 * and ticks either one located row or all rows. Most actions end by calling one of these two
 * again, so the grids show the server state after each change. Printing goes through Print, which
 * resolves the printer and template, records print counts and sends the job to one of two print
 * engines. Automatic tracking-number retrieval splits the ticked orders over worker threads, then
 * pumps the message loop until the shared finishnum counter reaches the thread count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.Framework.CaiNiao;
using Calnoro.Framework.Video;
using System.Threading;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 来 源：出库计划
    /// </summary>
    public partial class frmStockPlanOther : FormBase
    {
        /// <summary>
        /// Only builds the controls here; no data is loaded until the Load event runs.
        /// </summary>
        public frmStockPlanOther()
        {
            InitializeComponent();
        }

        #region 窗体变量
        /// <summary>
        /// Business objects are created once per form and reused by every handler; the worker
        /// threads started by AutoGetExpr also call through objObmaBLL.
        /// </summary>
        private LpinBLL objLpinBLL = new LpinBLL();
        private SycoBLL objSycoBLL = new SycoBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private WahoBLL objWahoBLL = new WahoBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        private FsmaBLL objFsmaBLL = new FsmaBLL();
        private LtdeBLL objLtdeBLL = new LtdeBLL();
        private PrctBLL objPrctBLL = new PrctBLL();
        /// <summary>
        /// Counts the worker threads that have finished in the current AutoGetExpr run. It is reset
        /// to 0 before they start and raised with Interlocked.Increment in each worker's finally
        /// block. The UI wait loop ends when it equals the thread count.
        /// </summary>
        private int finishnum;
        #endregion

        #region 窗体方法
        /// <summary>
        /// The order matters: the combo boxes get their data sources before InitializeDataGridView
        /// runs the first master query, which reads cboState, cboInty and cboLpco SelectedValue. An
        /// exception from any step is shown in a box and the form stays open.
        /// </summary>
        private void frmStockPlanOther_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();

                InitializeConstantText();

                InitializeComboBox();

                InitializeLocalData();

                InitializeButtonDown();

                InitializeDataGridView();

                // The form starts with keyboard focus on the search button.
                this.ActiveControl = this.btnSearch;
                this.btnSearch.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void InitializeConstantText()
        {
        }

        /// <summary>
        /// 初始化窗体中的操作按钮等控件需要的图片
        /// 并从资源库中获取
        /// </summary>
        private void InitializeControlImage()
        {
            // Like the other initialisers, the catch rethrows a new exception carrying only the
            // inner exception's message when there is one, so the Load handler's box shows the
            // underlying message.
            try
            {
                // The master and condition panels start visible and get the retract image; the
                // print options panel starts hidden in the designer and gets the expand image.
                pichide.Image = ResourceExt.GetImage("gbutton.retract.png");
                picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                picprintopt.Image = ResourceExt.GetImage("gbutton.expand.png");
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        private void InitializeLocalData()
        {
            try
            {
                // Both interface-based retrieval buttons follow the system setting
                // "ExpressNoInterface" and are enabled only when it reads exactly "1".
                btnWlbGet.Enabled = (objSycoBLL.GetSysSetValue("ExpressNoInterface") == "1" ? true : false);
                btnZyGet.Enabled = btnWlbGet.Enabled;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化窗体中的下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Each filter combo starts at index 0. Setting SelectedIndex to 0 on an empty list
                // throws, and the catch turns that into a Load error.
                cboState.DataSource = BuiltInDataTable.GetBillType();
                cboState.DisplayMember = "name";
                cboState.ValueMember = "id";
                cboState.SelectedIndex = 0;

                // The detail carrier column shows lpna and stores lpco, so its cell values are
                // carrier codes that the edit handler compares and sends to UpdExpress.
                dgvcbolpcocode.DataSource = Variable.ExpressInfoNameTable;
                dgvcbolpcocode.DisplayMember = "lpna";
                dgvcbolpcocode.ValueMember = "lpco";

                // cboLpco is bound to a Copy of the express table, so it has its own rows and its
                // selection is not tied to another control bound to the shared table.
                cboLpco.DataSource = Variable.ExpressInfoNameTable.Copy();
                cboLpco.DisplayMember = "lpna";
                cboLpco.ValueMember = "lpco";
                cboLpco.SelectedIndex = 0;

                cboInty.DataSource = BuiltInDataTable.GetInty();
                cboInty.DisplayMember = "name";
                cboInty.ValueMember = "id";
                cboInty.SelectedIndex = 0;

                // Print uses the printer name from this list only when chkAppointPrinter is
                // ticked.
                cboPrinter.DataSource = HardwareInfo.GetLocalPrinter();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化窗体中的操作按钮等控件需要的快捷键
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化窗体中的数据表格样式
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // Styling and read-only settings are applied before the first query. For the
                // detail grid, the names passed are the carrier combo and the two fill-button
                // columns, which the combo-edit and button-click handlers below work with.
                dgvMaster.SetColor();
                dgvDetail.SetColor();

                dgvMaster.SetNotSortable();
                dgvDetail.SetNotSortable();

                dgvMaster.SetColumnsReadOnly(null);
                dgvDetail.SetColumnsReadOnly("dgvcbolpcocode", "dgvbtnInputButton", "dgvbtnReInputButton");
                //主表初始化数据
                OnMasterBusinessData("");

            }
            catch (Exception ex)
            {
                // Errors are rethrown for the caller to report.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        #region 页面切换
        /// <summary>
        /// Toggles the master grid panel and swaps the arrow image together with the visibility.
        /// </summary>
        private void pichide_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlMasterBody.Visible)
                {
                    pichide.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlMasterBody.Visible = false;
                }
                else
                {
                    pichide.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlMasterBody.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Toggles the extra filter panel in the same way as the master grid toggle.
        /// </summary>
        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlMoreConditions.Visible)
                {
                    picmore.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlMoreConditions.Visible = false;
                }
                else
                {
                    picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlMoreConditions.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 根据条件查询出计划
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is re-enabled in finally, even when the query throws.
                btnSearch.Enabled = false;
                // Confirm is turned off when filtering by the status '已完成打印'. The test compares
                // the combo's displayed text, not its value.
                if (cboState.Text == "已完成打印")
                {
                    btnSure.Enabled = false;
                }
                else
                {
                    btnSure.Enabled = true;
                }

                // An empty plan number asks for no reselection, so the detail grid follows
                // whichever master row ends up selected.
                OnMasterBusinessData("");
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred, which is the message the
                // initialisers' rethrow pattern puts there.
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the order-number box runs the same search as the button. Other exceptions are
        /// dropped here; btnSearch_Click already catches and reports its own.
        /// </summary>
        private void txtdefault_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    btnSearch_Click(this.btnSearch, null);
                }
            }
            catch { }
        }

        /// <summary>
        /// 处理业务逻辑：Master
        /// 绑定主表数据信息：编号、名称等数据
        /// </summary>
        private void OnMasterBusinessData(string planno)
        {
            try
            {
                // The detail grid is unbound before the master rebinds, so detail rows from the
                // previous plan are not left on screen.
                dgvDetail.DataSource = null;
                // All filters are read straight from the controls: text boxes through
                // ToReplaceString, combo values through ToTrimString, plus the user's Orgid and
                // the pager's PageSize and CurrentPage. Paging therefore changes only the last two
                // arguments.
                DataTable dtInPlan = objFsmaBLL.GetOutStockPlanData(txtPlanCode.Text.ToReplaceString(), txtdefault.Text.ToReplaceString(), cboState.SelectedValue.ToTrimString(), cboInty.SelectedValue.ToTrimString(),
                    cboLpco.SelectedValue.ToTrimString(), txtExpressNo.Text.ToReplaceString(), txtReceiver.Text.ToReplaceString(), Variable.UserInfo["Orgid"].ToTrimString(),
                    pagMaster.PageSize, pagMaster.CurrentPage);
                dgvMaster.DataSource = dtInPlan;

                // The pager is handed the same table and reattached to the grid after every
                // rebind.
                pagMaster.ShowDataSource = dtInPlan;
                dgvMaster.Paging = pagMaster;

                // A current row is needed before looking up planno. A negative index from
                // GetCellValueInRowIndex means no row holds that plan, and the grid keeps its own
                // selection.
                if (dgvMaster.CurrentRow != null && dgvMaster.Rows.Count > 0)
                {
                    //重载主表中的条目
                    int iIndex = DataGridViewDefault.GetCellValueInRowIndex(dgvMaster, "dgvtxtbiid", planno);
                    if (iIndex >= 0)
                    {
                        dgvMaster.Rows[iIndex].Selected = true;
                        DataGridViewDefault.FixedPosition(dgvMaster, iIndex);
                        // Setting CurrentCell to a different row moves the current row, which
                        // raises dgvMaster_RowEnter for the reselected plan.
                        dgvMaster.CurrentCell = dgvMaster.Rows[iIndex].Cells["dgvtxtbiid"];
                    }
                }
                //处理明细数据
                OnDetailBusinessData(planno);
            }
            catch (Exception ex)
            {
                // Rethrown for the calling handler to report; pagMaster_CurrentPageChange has no
                // catch of its own.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }


        /// <summary>
        /// Called after an action changes a plan. It reruns the master query with the current
        /// filters and page and tries to reselect planNo, so the plan's status colour and detail
        /// refresh together.
        /// </summary>
        private void OnReMasterBusinessData(string planNo)
        {
            OnMasterBusinessData(planNo);
        }

        /// <summary>
        /// 处理业务逻辑：Detail
        /// 处理明细信息
        /// </summary>
        private void OnDetailBusinessData(string planno)
        {
            try
            {
                // Nothing happens when the master grid is empty or has no selected row; the detail
                // grid is left as it is.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.SelectedRows.Count > 0)
                {
                    // A plan number not found in the current master rows is dropped, and the
                    // selected row's biid is used instead. Example: after a search that filters
                    // out plan P1, OnDetailBusinessData("P1") loads the detail of SelectedRows[0].
                    if (!string.IsNullOrEmpty(planno) && !DataGridViewDefault.MatchingCellValue(dgvMaster, "dgvtxtbiid", planno))
                    {
                        planno = string.Empty;
                    }

                    if (string.IsNullOrEmpty(planno))
                    {
                        // biid is read from the bound DataRow, not from the cell, so the master
                        // DataSource must be a DataTable whose rows bind as DataRowView.
                        DataRow dtCurrentRow = ((DataRowView)dgvMaster.SelectedRows[0].DataBoundItem).Row;
                        planno = dtCurrentRow["biid"].ToTrimString();
                    }

                    //根据选中的出库计划单查询明细
                    DataTable dtInBatch = objFsmaBLL.GetOutPlanDetailData(planno, txtFrom.Text.ToTrimString(), txtTo.Text.ToTrimString(), 10000, 1);
                    // Detail is fetched as page 1 with a page size of 10000, limited to the
                    // sequence range typed in txtFrom and txtTo.
                    dgvDetail.DataSource = dtInBatch;

                    pagDetail.ShowDataSource = dtInBatch;
                    dgvDetail.NPaging = pagDetail;


                    //重载从表中的条目
                    int iIndex = GetLocationIndex(txtdefault.Text, txtExpressNo.Text, txtReceiver.Text, dtInBatch);
                    // When the order number, tracking number or receiver typed in the filters
                    // matches a detail row, that row is scrolled into view and checked through
                    // SelectRowChecked; otherwise OnClickCheckAll ticks every row.
                    if (iIndex > -1)
                    {
                        dgvDetail.FixedPosition(iIndex);
                        dgvDetail.SelectRowChecked(true, iIndex);
                    }
                    else
                    {
                        dgvDetail.OnClickCheckAll(true);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 快捷键事件
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The base class handles the key first; the F9, F10 and F11 cases then do nothing
            // more.
            base.ExecuteShortcutKeysEvent();
            switch (CurrentKeyValue)
            {
                case (int)Keys.F9:
                    break;

                case (int)Keys.F10:
                    break;

                case (int)Keys.F11:
                    break;
            }
        }

        #region 主表事件
        private void pagMaster_CurrentPageChange(object sender, EventArgs e)
        {
            // Changing page reruns the master query with the current filters and no plan to
            // reselect.
            OnMasterBusinessData("");
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnReSet_Click(object sender, EventArgs e)
        {
            // Only the filters are reset, back to the state InitializeComboBox left them in; the
            // grids keep their data until the next search.
            cboState.SelectedIndex = 0;
            cboLpco.SelectedIndex = 0;
            cboInty.SelectedIndex = 0;
            txtExpressNo.Text = string.Empty;
            txtPlanCode.Text = string.Empty;
            txtReceiver.Text = string.Empty;
            txtTo.Text = string.Empty;
            txtFrom.Text = string.Empty;
            txtdefault.Text = string.Empty;
        }
        #endregion

        #region 明细事件

        /// <summary>
        /// 清空快递单
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnExprClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Order numbers are gathered through GetSelectCellRowsValue, which is given the
                // print-state column and the cancelled text '已取消' as extra arguments.
                List<string> oubilist = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi", "dgvtxtprfl", "已取消");
                if (oubilist.Count == 0)
                {
                    MessageBoxExt.Information("请勾选要清空的物流单。");
                    return;
                }
                //清空物流单
                if (MessageBoxExt.QuestionYesNo("您确实要清空勾选的物流单吗？") == DialogResult.Yes)
                {
                    // After clearing, only the detail grid is reloaded for the selected plan; the
                    // master grid and its status column are not queried again.
                    objBilpBLL.ClearExpressNo(oubilist);
                    string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    OnDetailBusinessData(planno);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 快递单号验证
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnExprCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids must hold rows before the dialog opens.
                if (dgvDetail == null || dgvDetail.Rows.Count == 0 || dgvMaster == null || dgvMaster.Rows.Count == 0)
                {
                    MessageBoxExt.Warning("出库明细不存在数据！");
                    return;
                }

                using (frmVerifyExpressNo frmVerifyExpress = new frmVerifyExpressNo())
                {
                    // The dialog must return Yes. The check then compares only the tracking
                    // numbers in the first and last detail rows, in current grid order, with the
                    // start and end numbers typed in the dialog; tick state is not used. Example:
                    // rows holding 1001, 1002 and 1003 pass when the dialog gives 1001 and 1003.
                    if (frmVerifyExpress.ShowDialog() == DialogResult.Yes)
                    {
                        //取第一个快递单号
                        string fristexpress = dgvDetail.Rows[0].Cells["dgvtxtloco"].Value.ToTrimString();
                        //取最后一个快递单号
                        string endexpress = dgvDetail.Rows[dgvDetail.Rows.Count - 1].Cells["dgvtxtloco"].Value.ToTrimString();

                        // Both ends must match exactly after trimming; any other result reports a
                        // mismatch.
                        if (fristexpress == frmVerifyExpress.StartExpressNo && endexpress == frmVerifyExpress.EndExpressNo)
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
        /// 自动填充
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnExprFill_Click(object sender, EventArgs e)
        {
            try
            {
                // A selected master row is needed because its biid is the plan sent to
                // AutoSetLoco.
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    string billno = string.Empty;
                    //判断明细的承运商为空，不执行任何操作
                    if (DataGridViewDefault.MatchingCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref billno))
                    {
                        // billno is filled through ref by MatchingCellValue, so the message names
                        // the first order it found with an empty carrier.
                        MessageBoxExt.Information("单据【" + billno + "】没有承运商。");
                        return;
                    }

                    //判断明细是否已经存在快递单号，如果已经存在快递单号，不执行任何操作
                    string sOrder = string.Empty;//已经存在快递单号的明细

                    foreach (DataGridViewRow dgvRow in dgvDetail.Rows)
                    {
                        string strBiid = dgvRow.Cells["dgvtxtoubi"].Value.ToTrimString();
                        // Cell 0 is read as the tick flag. A row qualifies when it is ticked, not
                        // '已取消', and has an empty tracking number; its order number is appended
                        // with a trailing comma.
                        if (dgvRow.Cells[0].Value.ToBoolean() && dgvRow.Cells["dgvtxtprfl"].Value.ToTrimString() != "已取消" &&
                            string.IsNullOrEmpty(dgvRow.Cells["dgvtxtloco"].Value.ToTrimString()))
                        {

                            sOrder += strBiid + ",";
                        }

                    }

                    // Stops when no ticked row qualifies, whether nothing was ticked or every
                    // ticked order already has a number.
                    if (string.IsNullOrEmpty(sOrder))
                    {
                        MessageBoxExt.Information("未选择明细或者所选择的明细中不存在空快递单号的订单。");
                        return;
                    }

                    // The trailing comma is cut before the call. Example: qualifying orders A and
                    // C give sOrder "A,C,", and AutoSetLoco receives "A,C".
                    objWahoBLL.AutoSetLoco(planno, sOrder.Substring(0, sOrder.Length - 1));

                    //重排索引引
                    OnReMasterBusinessData(planno);
                }
                else
                {
                    MessageBoxExt.Information("没有可用的出库计划单号");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        /// <summary>
        /// 直营获取
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnZyGet_Click(object sender, EventArgs e)
        {
            try
            {
                // All four retrieval buttons are disabled for the run and re-enabled in finally
                // whatever the outcome. Only this handler also shows the wait cursor.
                this.Cursor = Cursors.WaitCursor;
                btnWlbGet.Enabled = false;
                btnZyGet.Enabled = false;
                btnjdwlb.Enabled = false;
                btnXGBGet.Enabled = false;

                // "zy" becomes the entryway code that each worker thread passes to
                // UpdAutoGetExpressNO.
                AutoGetExpr("zy");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                btnWlbGet.Enabled = true;
                btnXGBGet.Enabled = true;
                btnZyGet.Enabled = true;
                btnjdwlb.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 物流宝获取
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnWlbGet_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnZyGet_Click with the code "WLB", without the wait cursor.
                btnWlbGet.Enabled = false;
                btnZyGet.Enabled = false;
                btnXGBGet.Enabled = false;
                btnjdwlb.Enabled = false;
                AutoGetExpr("WLB");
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

        /// <summary>
        /// 打印快递单
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnPrintExpress_Click(object sender, EventArgs e)
        {
            try
            {
                // Only ticked, non-cancelled rows are copied, so an empty result stops before any
                // print-history lookup.
                DataTable DtExpressNo = GetStockPlanDetailData(false);
                if (DtExpressNo == null || DtExpressNo.Rows.Count == 0)
                {
                    MessageBoxExt.Information("请选择明细打印。");
                    return;
                }

                string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                // The joined order numbers are used only for the last-print lookup; the print jobs
                // use the grouped lists below.
                List<string> lsOrder = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");//由选择的明细订单号组成的字符串

                string sOrders = ConvertExt.ToStringByList(lsOrder);
                // A non-empty lastTime means these orders already have an express-sheet print
                // record. The text goes into the question, and any answer other than Yes stops the
                // whole print.
                string lastTime = objPrctBLL.GetLastPrintTimeUser("快递单", "1", sOrders);

                if (!string.IsNullOrEmpty(lastTime))
                {
                    if (MessageBoxExt.QuestionYesNo("该出库计划单【" + planno + "】" + lastTime + "，是否进行再次打印？") != DialogResult.Yes)
                    {
                        return;
                    }
                }

                string batchOrders = string.Empty;
                Dictionary<string, string> dicOrders = null;
                // Each key of the returned dictionary is sent to Print as the express code with
                // its order-number list. dicOrders is filled through ref with order ids under the
                // same keys. batchOrders comes back with text that the summary message reports as
                // not printed.
                Dictionary<string, string> dicOrders1 = objObmaBLL.GroupOrderByExpressAndType(DtExpressNo, true, "0", ref batchOrders, ref dicOrders);//获取按物流公司分组的订单号集合
                if (dicOrders1.Count > 0)
                {
                    int iPrint = 0;
                    foreach (string Key in dicOrders1.Keys)
                    {
                        string sOrderNo = dicOrders1[Key].ToTrimString();
                        // dicOrders must hold every key of dicOrders1; otherwise the indexer
                        // throws and the catch shows the error.
                        string sOrderId = dicOrders[Key].ToTrimString();
                        // Removes the trailing separator; the Length > 1 test leaves a
                        // single-character value alone. Example: "A001,A002," becomes "A001,A002".
                        if (sOrderNo.Length > 1)
                        {
                            sOrderNo = sOrderNo.Substring(0, sOrderNo.Length - 1);
                        }

                        //按设置的份数打印
                        int iBatchPrint = 0;
                        // Print runs once per copy, with txtPrintTime parsed by ConvertExt.ToInt32
                        // and 1 as the fallback argument; the designer starts it at "1" with at
                        // most two characters. iBatchPrint keeps only the last call's result.
                        for (int i = 0; i < ConvertExt.ToInt32(txtPrintTime.Text, 1); i++)
                        {
                            iBatchPrint = Print("0", planno, sOrderNo, sOrderId, Key, "21");
                        }
                        // The batch total is the last result times the copy count. Example: 3
                        // copies and a result of 2 add 6 to iPrint.
                        iPrint += iBatchPrint * ConvertExt.ToInt32(txtPrintTime.Text, 1);
                    }

                    // If orders were left out, the message lists them. Otherwise totals appear
                    // only when at least one sheet printed. The master is queried again in both
                    // cases.
                    if (batchOrders != "")
                    {
                        MessageBoxExt.Information("共打印【" + dicOrders1.Count + "】个批次，" + Environment.NewLine + "共【" + iPrint + "】张快递单,"
                                                  + Environment.NewLine + batchOrders + "未打印。");
                    }
                    else if (iPrint > 0)
                    {
                        MessageBoxExt.Information("共打印【" + dicOrders1.Count + "】个批次，共【" + iPrint + "】张快递单。");
                    }

                    OnReMasterBusinessData(planno);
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
        /// 打印热敏单
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnPrintRM_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: a selected row with no carrier stops the print, then
                // CheckExpressNull(false) stops on any ticked row without a tracking number,
                // offline orders included. Both happen before the history lookup.
                if (dgvMaster.RowCount > 0)
                {
                    // The carrier of the first selected detail row picks the printer and template
                    // when one job covers all selected orders.
                    string lpcocode = DataGridViewDefault.GetSelectCellFirstRowValue(dgvDetail, "dgvcbolpcocode"); //选择的明细中的第一个承运商

                    string expccode = string.Empty;
                    bool isSingleExpress = false;

                    if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref expccode))
                    {
                        MessageBoxExt.Information("单据" + expccode + "的承运商不存在！");
                        return;
                    }
                    if (!CheckExpressNull(false))
                    {
                        return;
                    }

                    string NotMatchingMore = string.Empty;

                    // When NotMatchingSelectRowCellValueUnity returns true for the carrier column,
                    // each order is printed separately by PrintRM_MoreExpressCode; otherwise one
                    // job covers every selected order using lpcocode.
                    if (DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvcbolpcocode", "dgvtxtoubi", ref NotMatchingMore))
                    {
                        isSingleExpress = true;
                    }

                    List<string> lsOrder = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");//由选择的明细订单号组成的字符串
                    string sOrders = ConvertExt.ToStringByList(lsOrder);

                    // This local hides the pBiid field that dgvMaster_RowEnter keeps.
                    string pBiid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();

                    string lastTime = objPrctBLL.GetLastPrintTimeUser("热敏单", "1", sOrders);

                    if (!string.IsNullOrEmpty(lastTime))
                    {
                        if (MessageBoxExt.QuestionYesNo("该出库计划单【" + pBiid + "】" + lastTime + "，是否进行再次打印？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    if (isSingleExpress)//合并打印
                    {
                        PrintRM_MoreExpressCode(pBiid);//快递单拆分情况下热敏单
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(sOrders))
                        {
                            // The sequence column values go to the template as @biids, and
                            // printstat "21" is written to the plan when the job prints.
                            int iPrint = Print("1", pBiid, sOrders, DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtsoid").ToStringByList(), lpcocode, "21");

                            if (iPrint > 0)
                            {
                                MessageBoxExt.Success("打印完成");
                                OnReMasterBusinessData(pBiid);
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("请选择明细打印。");
                        }
                    }
                }
                else
                {
                    MessageBoxExt.Information("不存在出库计划单！");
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
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnPrintSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // A selected master row is needed because its biid is the plan that every job is
                // printed under.
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                    bool SingleStore = false;

                    // CheckExpressNull(true) lets a ticked order without a tracking number through
                    // when IsOffLineOrder reports it offline; any other missing number stops the
                    // print.
                    if (!CheckExpressNull(true))
                    {
                        return;
                    }

                    string NotMatchingStore = string.Empty;

                    if (Variable.UseStoreInvoice)
                    {
                        // With store invoices on, the result for the store-code column sets
                        // SingleStore and may return a store code in NotMatchingStore. Both decide
                        // which template path is used below.
                        SingleStore = DataGridViewDefault.NotMatchingSelectRowCellValueUnity(dgvDetail, "dgvtxtfsid", "dgvtxtfsid", ref NotMatchingStore);
                    }
                    List<string> lsOrder = DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtoubi");//由选择的明细订单号组成的列表
                    if (lsOrder.Count == 0)
                    {
                        MessageBoxExt.Information("请选择单据。");
                        return;
                    }

                    string sOrders = ConvertExt.ToStringByList(lsOrder);
                    string sOrderIds = ConvertExt.ToStringByList(DataGridViewDefault.GetSelectCellRowsValue(dgvDetail, "dgvtxtsoid"));
                    // The history lookup uses flag "0" for this type, where the express and
                    // thermal sheets use "1".
                    string lastTime = objPrctBLL.GetLastPrintTimeUser("发货单", "0", sOrders);

                    if (!string.IsNullOrEmpty(lastTime))
                    {
                        if (MessageBoxExt.QuestionYesNo("该备货计划单【" + planno + "】" + lastTime + "，是否进行再次打印？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    if (Variable.UseStoreInvoice)
                    {
                        if (SingleStore)
                        {
                            // Walks the ticked, non-cancelled detail rows and sends one job per
                            // order. A row with no store code falls back to the generic invoice (type "2").
                            foreach (DataGridViewRow dr in dgvDetail.Rows)
                            {
                                if (!dr.Cells[0].Value.ToBoolean() || dr.Cells["dgvtxtprfl"].Value.ToTrimString() == "已取消")
                                {
                                    continue;
                                }
                                string chkBatch = dr.Cells["dgvtxtoubi"].Value.ToTrimString();
                                string sbatOrder = dr.Cells["dgvtxtsoid"].Value.ToTrimString();
                                string Fsinoid = dr.Cells["dgvtxtfsid"].Value.ToTrimString();
                                string print3 = "3";

                                if (String.IsNullOrEmpty(Fsinoid))
                                {
                                    print3 = "2";
                                    Fsinoid = "Invoice";
                                }

                                Print(print3, planno, chkBatch, sbatOrder, Fsinoid, "31");
                            }

                        }
                        else
                        {
                            // For a single job, an empty NotMatchingStore selects the generic
                            // "Invoice" template as type "2"; any other value is used as the store
                            // key for type "3". Every invoice path passes printstat "31".
                            if (NotMatchingStore == "")
                            {
                                Print("2", planno, sOrders, sOrderIds, "Invoice", "31");
                            }
                            else
                            {
                                Print("3", planno, sOrders, sOrderIds, NotMatchingStore, "31");
                            }
                        }
                    }
                    else
                    {
                        // Only this path shows a success box; the store-invoice paths rely on the
                        // error boxes that Print shows.
                        int iPrint = Print("2", planno, sOrders, sOrderIds, "Invoice", "31");
                        if (iPrint > 0)
                        {
                            MessageBoxExt.Success("打印订单成功。");
                        }
                    }

                    // The refresh runs for every invoice path, whether or not anything printed.
                    OnReMasterBusinessData(planno);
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
        /// 确认
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSure_Click(object sender, EventArgs e)
        {

            try
            {
                // Every detail row is checked here, ticked or not. A non-cancelled row without a
                // tracking number blocks confirmation unless IsOffLineOrder says the order is
                // offline. The first blocking order is named and nothing is confirmed.
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();

                    if (dgvDetail != null && dgvDetail.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dr in dgvDetail.Rows)
                        {
                            if (dr.Cells["dgvtxtloco"].Value.ToTrimString() == "" && dr.Cells["dgvtxtprfl"].Value.ToTrimString() != "已取消")
                            {
                                string strBiid = dr.Cells["dgvtxtoubi"].Value.ToTrimString();
                                if (!objObmaBLL.IsOffLineOrder(strBiid))
                                {
                                    MessageBoxExt.Information("请先填充订单【" + dr.Cells["dgvtxtoubi"].Value.ToTrimString() + "】的快递单号。");
                                    return;
                                }
                            }
                        }
                    }
                    // SureStat receives the plan with "0", "OUTSTOCK" and "0". The master is then
                    // queried again with the plan reselected, so its new status and colour appear.
                    objLtdeBLL.SureStat(planno, "0", "OUTSTOCK", "0");
                    OnReMasterBusinessData(planno);
                }
                else
                {
                    MessageBoxExt.Information("没有出库计划单号,请选择出库计划单。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 获取符合条件的单据
        /// 如果有的话返回第一条匹配明细的索引，如果没有返回-1
        /// </summary>
        /// <param name="orderCode">订单号</param>
        /// <param name="exprssNo">快递单号</param>
        /// <param name="receiver">收件人</param>
        /// <param name="dtDetail">明细表</param>
        /// <returns></returns>
        public int GetLocationIndex(string orderCode, string exprssNo, string receiver, DataTable dtDetail)
        {
            // Returns -1 at once when all three search texts are blank after ToReplaceString.
            // Otherwise the first row where any field equals its search text wins. Blank cells
            // never match, so a blank receiver filter cannot match a blank receiver cell. Example:
            // orderCode "A2" with rows A1, A2 returns 1.
            try
            {
                int index = -1;
                if (!string.IsNullOrEmpty(orderCode.ToReplaceString()) ||
                   !string.IsNullOrEmpty(exprssNo.ToReplaceString()) ||
                   !string.IsNullOrEmpty(receiver.ToReplaceString()))
                {
                    int i = 0;
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        if ((!string.IsNullOrEmpty(dr["oubi"].ToTrimString()) && dr["oubi"].ToTrimString() == orderCode.ToReplaceString()) ||
                            (!string.IsNullOrEmpty(dr["loco"].ToTrimString()) && dr["loco"].ToTrimString() == exprssNo.ToReplaceString()) ||
                            (!string.IsNullOrEmpty(dr["rena"].ToTrimString()) && dr["rena"].ToTrimString() == receiver.ToReplaceString()))
                        {
                            index = i;
                            break;
                        }
                        i++;
                    }
                }

                return index;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 自定义方法

        /// <summary>
        /// 筛选被勾选的出库计划单
        /// </summary>
        /// <param name="isSelectAll">是否选中全部-ture是</param>
        /// <returns>被勾选的出库计划单数据</returns>
        private DataTable GetStockPlanDetailData(bool isSelectAll)
        {
            // Builds rows in the BuiltInDataTable stock-plan detail structure from grid cells.
            // isSelectAll true copies every row, cancelled ones included; false copies only rows
            // with cell 0 ticked that are not '已取消'. Every caller in this form passes false.
            DataTable dtStockPlanDetail = BuiltInDataTable.GetStockPlanDetailStruct();
            foreach (DataGridViewRow dr in dgvDetail.Rows)
            {
                if (isSelectAll || (dr.Cells[0].Value.ToBoolean() && dr.Cells["dgvtxtprfl"].Value.ToTrimString() != "已取消"))
                {
                    DataRow dataRow = dtStockPlanDetail.NewRow();
                    // Cell values are copied as they are, with no trimming or conversion, into the
                    // matching structure columns.
                    dataRow["Checked"] = dr.Cells["dgvchkSelected"].Value;
                    dataRow["oubi"] = dr.Cells["dgvtxtoubi"].Value;
                    dataRow["soid"] = dr.Cells["dgvtxtsoid"].Value;
                    dataRow["lpcocode"] = dr.Cells["dgvcbolpcocode"].Value;
                    dataRow["loco"] = dr.Cells["dgvtxtloco"].Value;
                    dataRow["sPropertity"] = dr.Cells["dgvtxtsPropertity"].Value;
                    dataRow["prfl"] = dr.Cells["dgvtxtprfl"].Value;
                    dataRow["rnty"] = dr.Cells["dgvtxtrnty"].Value;
                    dataRow["paty"] = dr.Cells["dgvtxtpaty"].Value;
                    dataRow["fpay"] = dr.Cells["dgvtxtfpay"].Value;
                    dtStockPlanDetail.Rows.Add(dataRow);
                }
            }
            return dtStockPlanDetail;
        }

        /// <summary>
        /// 打印单号拆分情况下的热敏单
        /// </summary>
        /// <param name="pBiid">出库单号</param>
        private void PrintRM_MoreExpressCode(string pBiid)
        {
            // Makes two passes over the selected orders. The first resolves one printer per
            // upper-cased carrier code and stops before printing anything if any carrier has none.
            // The second sends one thermal job per order. dtFrom only provides DataRows to hold
            // the printer names kept in dicPrintName.
            try
            {
                int PrintNum = 0;
                DataTable dtFrom = new DataTable();
                dtFrom.Columns.Add("path");

                Dictionary<string, DataRow> dicPrintName = new Dictionary<string, DataRow>();

                DataTable dtExpress = GetStockPlanDetailData(false);  //选择的明细订单号组成的列表

                foreach (DataRow dr in dtExpress.Rows)
                {
                    string sLpco = dr["lpcocode"].ToTrimString().ToUpper();
                    if (!dicPrintName.ContainsKey(sLpco))
                    {
                        // The printer comes from Configure for template type "1";
                        // chkAppointPrinter and cboPrinter are not consulted on this path.
                        string pPrinterName = Configure.GetPrintername(sLpco, "1");
                        if (string.IsNullOrEmpty(pPrinterName))
                        {
                            MessageBoxExt.Information("没有配置对应的打印机。");
                            return;
                        }
                        DataRow dtNew = dtFrom.NewRow();
                        dtNew[0] = pPrinterName;
                        dicPrintName.Add(sLpco, dtNew);
                    }
                }

                foreach (DataRow dr in dtExpress.Rows)
                {
                    string sOrder = dr["oubi"].ToTrimString();
                    string sLpco = dr["lpcocode"].ToTrimString().ToUpper();
                    string pLpCode = dr["lpcocode"].ToTrimString().ToUpper();

                    PrintNum = 0;
                    int copies = 1;
                    // The upper-cased carrier code always has an entry here, because the first
                    // pass added one for each row or returned.
                    string pPrinterName = dicPrintName[sLpco][0].ToTrimString();

                    // copies is set through ref by GetTemplateCode and is used only by the NPrint
                    // engine. Templates starting with "CN-" or "UCN-" print one copy through
                    // CNWebPrinter with type "9".
                    string pTemplatePath = Configure.GetTemplateCode(Variable.LocalTemplate, pLpCode, "1", ref copies);
                    if (!string.IsNullOrEmpty(pTemplatePath))
                    {
                        Dictionary<string, string> dicParams = new Dictionary<string, string>();
                        dicParams.Add("@param", pBiid);
                        dicParams.Add("@biids", sOrder);
                        dicParams.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                        dicParams.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                        dicParams.Add("@source", "OUTSTOCK");

                        //如果是菜鸟电子面单
                        if (pTemplatePath.Length > 3)
                        {
                            // Length > 3 guarantees at least four characters, so both Substring(0,
                            // 3) and Substring(0, 4) stay in range. "CN-" is tested first.
                            if (pTemplatePath.Substring(0, 3).ToUpper() == "CN-" || pTemplatePath.Substring(0, 4).ToUpper() == "UCN-")
                            {
                                PrintNum = CNWebPrinter.CreateInstance().Print(pPrinterName, "9", 1, pTemplatePath, "", dicParams);
                            }
                            else
                            {
                                PrintNum = Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(pPrinterName, "1", copies, pTemplatePath, "", dicParams);
                            }
                        }
                        else
                        {
                            PrintNum = Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(pPrinterName, "1", copies, pTemplatePath, "", dicParams);
                        }

                    }
                    // A job counts as printed when the engine returns more than zero; the order's
                    // print record, print count and print date are then updated. A zero result,
                    // including an empty template path, shows a message and returns, so later
                    // orders are not printed and the plan status is not updated.
                    if (PrintNum > 0)
                    {
                        objObmaBLL.PrintRecord(sOrder, 1);
                        objFsmaBLL.UpdPrintTimes(sOrder);
                        objObmaBLL.UpdPrintDate(sOrder);
                    }
                    else//没有配置模板
                    {
                        MessageBoxExt.Information("没有符合条件的单据。");
                        return;
                    }
                }

                //更新状态
                objFsmaBLL.UpdPlanStat("21", pBiid, "0");
                // Reached only when every order printed; the plan status was set to "21" just
                // before.
                MessageBoxExt.Success("打印完成");
            }
            catch (Exception ex)
            {
                // Errors are shown here instead of rethrown.
                MessageBoxExt.Error("打印错误：" + ex.Message);
            }

            // Runs after success or a caught exception; the early returns inside the try skip this
            // refresh.
            OnReMasterBusinessData(pBiid);
        }

        /// <summary>
        /// 验证快递号是否完全
        /// </summary>
        /// <param name="isCheckoffline">是否验证离线托管单-true是</param>
        /// <returns></returns>
        private bool CheckExpressNull(bool isCheckoffline)
        {
            try
            {
                // Stops at the first ticked, non-cancelled row with an empty tracking number and
                // names its order. With isCheckoffline true, orders that IsOffLineOrder reports as
                // offline are skipped instead.
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    if (dr.Cells["dgvchkSelected"].Value.ToBoolean() && dr.Cells["dgvtxtloco"].Value.ToString().Trim() == "" && dr.Cells["dgvtxtprfl"].Value.ToString().Trim() != "已取消")
                    {
                        string strBiid = dr.Cells["dgvtxtoubi"].Value.ToTrimString();
                        if (isCheckoffline)
                        {
                            if (objObmaBLL.IsOffLineOrder(strBiid))
                            {
                                continue;
                            }
                            else
                            {
                                MessageBoxExt.Information("请先填充订单【" + strBiid + "】的快递单号。");
                                return false;
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("请先填充订单【" + strBiid + "】的快递单号。");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 打印单据
        /// </summary>
        /// <param name="tplcotype">模板类型</param>
        /// <param name="planno">出库计划单号</param>
        /// <param name="orderno">批次号</param>
        /// <param name="orderId">订单Ids</param>
        /// <param name="expresscode">选取的批次下第一个的快递公司</param>
        /// <param name="printstat">计划单的打印状态</param>
        /// <returns></returns>
        private int Print(string tplcotype, string planno, string orderno, string orderId, string expresscode, string printstat)
        {
            // Returns the engine's print count, or 0 on any failure. Every error is shown in a box
            // here instead of being thrown, so callers see only the returned count.
            int print = 0;
            try
            {
                //获取打印机名称
                string printername = string.Empty;
                // A ticked chkAppointPrinter replaces the configured printer for every document
                // type with the text in cboPrinter.
                if (chkAppointPrinter.Checked)
                {
                    printername = cboPrinter.Text.ToTrimString();
                }
                else
                {
                    printername = Configure.GetPrintername(expresscode, tplcotype);
                }

                // The missing-printer check is skipped only for the summary sheet (type "2" with
                // "Summary"). Elsewhere an empty name throws into the outer catch, which shows it
                // and returns 0.
                if (!(expresscode == "Summary" && tplcotype == "2"))
                {
                    if (string.IsNullOrEmpty(printername))
                    {
                        throw new Exception("【" + expresscode + "】没有配置对应的打印机。");
                    }
                }

                //获取模板名称
                int copies = 1;
                // An empty template path skips all recording and printing and reports a missing
                // template.
                string filepath = Configure.GetTemplateCode(Variable.LocalTemplate, expresscode, tplcotype, ref copies);

                if (!string.IsNullOrEmpty(filepath))
                {
                    try
                    {
                        // Print records are written before the job is sent, whatever the engine
                        // returns later. Types "0" and "1" record kind 1 and raise print times.
                        // Type "2" records kind 0 plus invoice print times for "Invoice", or kind
                        // 2 against the plan for "Summary". Type "3" records kind 0 plus invoice
                        // print times.
                        switch (tplcotype)
                        {
                            case "0":  //快递单
                            case "1":  //热敏单
                                objObmaBLL.PrintRecord(orderno, 1);
                                objFsmaBLL.UpdPrintTimes(orderno);
                                break;
                            case "2":  //发货单
                                if (expresscode.Trim() == "Invoice")
                                {
                                    objObmaBLL.PrintRecord(orderno, 0);
                                    objFsmaBLL.UpdInvoicePrintTimes(orderno);
                                }
                                else if (expresscode.Trim() == "Summary")
                                {
                                    objObmaBLL.PrintRecord(planno, 2);
                                }
                                break;
                            case "3":  //店铺发货单
                                objObmaBLL.PrintRecord(orderno, 0);
                                objFsmaBLL.UpdInvoicePrintTimes(orderno);
                                break;
                        }

                        // Skipped for the summary sheet, which passes an empty order list.
                        if (!string.IsNullOrEmpty(orderno))
                        {
                            objObmaBLL.UpdPrintDate(orderno);
                        }

                        Dictionary<string, string> dicParams = new Dictionary<string, string>();
                        // Template parameters are the plan number, orderId as @biids, the user's
                        // usid and usna, and the fixed source "OUTSTOCK".
                        dicParams.Add("@param", planno);
                        dicParams.Add("@biids", orderId);
                        dicParams.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                        dicParams.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                        dicParams.Add("@source", "OUTSTOCK");

                        //如果是菜鸟电子面单
                        if (filepath.Length > 3)
                        {
                            // Length > 3 keeps both substrings in range. Templates starting with
                            // "CN-" or "UCN-" go to CNWebPrinter as type "9" with one copy; all
                            // others go to NPrint with tplcotype and the configured copies.
                            if (filepath.Substring(0, 3).ToUpper() == "CN-" || filepath.Substring(0, 4).ToUpper() == "UCN-")
                            {
                                print = CNWebPrinter.CreateInstance().Print(printername, "9", 1, filepath, "", dicParams);
                            }
                            else
                            {
                                print = Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(printername, tplcotype, copies, filepath, "", dicParams);
                            }
                        }
                        else
                        {
                            print = Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(printername, tplcotype, copies, filepath, "", dicParams);
                        }

                        // The plan status is set to printstat only after a positive count. Callers
                        // pass "21" for express and thermal sheets, "31" for invoices and "" for
                        // the summary.
                        if (print > 0)
                        {
                            //更新已打印状态
                            objFsmaBLL.UpdPlanStat(printstat, planno, "0");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An engine or update failure is reported with the express code; print
                        // keeps its last value and is returned.
                        string sMessage = string.Empty;
                        if (ex.InnerException != null)
                        {
                            sMessage = ex.InnerException.Message;
                        }
                        else
                        {
                            sMessage = ex.Message;
                        }

                        MessageBoxExt.Error("【" + expresscode + "】打印失败：" + sMessage);
                    }
                }
                else
                {
                    MessageBoxExt.Error("【" + expresscode + "】打印失败：未找到模板！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error("【" + expresscode + "】打印失败：" + ex.Message);
            }

            return print;
        }

        /// <summary>
        /// 自动获取快递单
        /// </summary>
        /// <param name="exprtype">接口类型</param>
        private void AutoGetExpr(string exprtype)
        {
            try
            {
                // Both grids must hold rows. A selected detail row without a carrier then stops
                // the run before any thread starts.
                if (dgvDetail == null || dgvDetail.Rows.Count == 0 || dgvMaster == null || dgvMaster.Rows.Count == 0)
                {
                    MessageBoxExt.Warning("备货明细不存在数据！");
                    return;
                }

                string strPlanCode = string.Empty;
                //判断明细的承运商为空，不执行任何操作
                if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvcbolpcocode", "", "dgvtxtoubi", ref strPlanCode))
                {
                    MessageBoxExt.Information("单据【" + strPlanCode + "】没有承运商。");
                    return;
                }
                // entryway is a field so the worker threads can read the interface code; it is set
                // before they start.
                entryway = exprtype;
                // One order dictionary per thread, sized by Variable.GetExpressNumberThreadCount
                // with 5 as the fallback argument.
                Dictionary<string, string>[] DicOrders = new Dictionary<string, string>[ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5)];
                for (int i = 0; i < DicOrders.Length; i++)
                {
                    DicOrders[i] = new Dictionary<string, string>();
                }

                int j = 0;
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    // Qualifying rows (ticked, not cancelled, no tracking number) are dealt
                    // round-robin across the dictionaries, and j wraps to 0 past the last one.
                    // Example: 7 orders and 5 threads give dictionaries of 2, 2, 1, 1, 1.
                    if (dr.Cells[0].Value.ToBoolean() && dr.Cells["dgvtxtprfl"].Value.ToTrimString() != "已取消" && string.IsNullOrEmpty(dr.Cells["dgvtxtloco"].Value.ToTrimString()))
                    {
                        if (j == DicOrders.Length)
                        {
                            j = 0;
                        }
                        string sOrder = dr.Cells["dgvtxtoubi"].Value.ToTrimString();
                        string sLpco = dr.Cells["dgvcbolpcocode"].Value.ToTrimString();
                        // A duplicate order number already in the target dictionary is skipped
                        // without advancing j.
                        if (!DicOrders[j].ContainsKey(sOrder))
                        {
                            DicOrders[j].Add(sOrder, sLpco);
                            j++;
                        }
                    }
                }
                // Reset before any thread starts, because each thread adds one in its finally
                // block.
                finishnum = 0;

                Thread Thread;
                //根据设置的获取线程数创建线程，每条线程负责获取该线程中的快递单
                for (int i = 0; i < ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5); i++)
                {
                    // A thread is started for every dictionary, including empty ones, so each adds
                    // one to finishnum. Threads are STA and background; the short sleep staggers
                    // their starts, and DoEvents keeps the UI responsive.
                    Thread = new Thread(new ParameterizedThreadStart(DoGettingTrackingno));
                    Thread.SetApartmentState(ApartmentState.STA);
                    Thread.IsBackground = true;
                    Thread.Start(DicOrders[i]);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }

                // Waits on the UI thread by pumping messages until every worker has counted itself
                // done. The thread count is read again on each check, so it must not change during
                // a run.
                while (finishnum < ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5))
                {
                    Application.DoEvents();
                }

                // _threadErrMessage holds the last error any worker wrote. It is cleared only
                // after the detail reload below.
                if (!string.IsNullOrEmpty(_threadErrMessage))
                {
                    MessageBoxExt.Error(_threadErrMessage);
                }
                else
                {
                    MessageBoxExt.Success("已完成自动获取快递单号。");
                }

                // Only the detail grid is reloaded for the selected plan; the master is not
                // queried again.
                string plan = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                OnDetailBusinessData(plan);
                _threadErrMessage = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread. For each order in its dictionary it calls UpdAutoGetExpressNO
        /// with the carrier code and the shared entryway and collects an error message through ref.
        /// A non-empty message is copied to _threadErrMessage, replacing any earlier one, and the
        /// loop continues with the next order.
        /// </summary>
        private void DoGettingTrackingno(object arg)
        {
            try
            {
                string threadErrMessage = string.Empty;
                Dictionary<string, string> ordersDic = (Dictionary<string, string>)arg;
                if (ordersDic.Count > 0)
                {
                    foreach (string key in ordersDic.Keys)
                    {
                        Application.DoEvents();
                        objObmaBLL.UpdAutoGetExpressNO(key, ordersDic[key], entryway, ref threadErrMessage);
                        if (!string.IsNullOrEmpty(threadErrMessage))
                        {
                            _threadErrMessage = threadErrMessage;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _threadErrMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
            finally
            {
                // Runs on success and failure alike, so the wait loop in AutoGetExpr also ends
                // when a worker throws.
                Interlocked.Increment(ref finishnum);
            }
        }

        #endregion

        #endregion

        #region DataGridView-Event
        /// <summary>
        /// Written by the worker threads and read by AutoGetExpr once they have all finished.
        /// </summary>
        private string _threadErrMessage = string.Empty;
        private string entryway = string.Empty; //区分快递单号的获取接口
        /// <summary>
        /// Plan number of the master row last entered. It is kept between RowEnter events, so a
        /// negative row index reloads the previous plan.
        /// </summary>
        private string pBiid = string.Empty;

        /// <summary>
        /// 绑定完成后按状态设置行颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMaster_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Colours rows by status text: light green for '已完成打印', orange for '待确认' and '待打发货单';
            // other rows are unchanged. Errors are ignored.
            try
            {
                foreach (DataGridViewRow dgvRow in dgvMaster.Rows)
                {
                    if (dgvRow.Cells["dgvtxtflag"].Value.ToTrimString() == "已完成打印")
                    {
                        dgvRow.DefaultCellStyle.BackColor = Color.FromArgb(153, 255, 102);
                    }
                    else if (dgvRow.Cells["dgvtxtflag"].Value.ToTrimString() == "待确认" || dgvRow.Cells["dgvtxtflag"].Value.ToTrimString() == "待打发货单")
                    {
                        dgvRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 204, 102);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 处理主表的业务逻辑
        /// 跳行或者鼠标移动行的时候处理动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowEnter fires before the entered row becomes current, so e.RowIndex, not
                // CurrentRow, gives the plan being entered.
                if (dgvMaster.CurrentRow == null)
                {
                    return;
                }
                int rowstep = e.RowIndex;//行号
                if (rowstep >= 0)
                {
                    pBiid = dgvMaster.Rows[rowstep].Cells["dgvtxtbiid"].Value.ToTrimString();
                }
                // OnDetailBusinessData checks this plan against the master rows and falls back to
                // SelectedRows[0] only when the plan is empty or not found.
                OnDetailBusinessData(pBiid);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 处理从表的业务逻辑
        /// 单击填充按钮列，录入快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (row index -1) and cancelled rows are ignored.
                if (dgvDetail.CurrentRow != null && dgvDetail.SelectedRows.Count > -1 && e.RowIndex >= 0)
                {
                    //判断订单已取消的不能执行操作
                    if (dgvDetail.Rows[e.RowIndex].Cells["dgvtxtprfl"].Value.ToTrimString() == "已取消")
                    {
                        return;
                    }

                    string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();

                    //判断是否点击了填充按钮列
                    if ((dgvDetail.Columns["dgvbtnInputButton"] != null && e.ColumnIndex == dgvDetail.Columns["dgvbtnInputButton"].Index) ||
                        (dgvDetail.Columns["dgvbtnReInputButton"] != null && e.ColumnIndex == dgvDetail.Columns["dgvbtnReInputButton"].Index))
                    {
                        // Only clicks on either button column continue, and the row must be ticked
                        // in dgvchkSelected and have a carrier.
                        try
                        {
                            if (!dgvDetail.Rows[e.RowIndex].Cells["dgvchkSelected"].Value.ToBoolean())
                            {
                                MessageBoxExt.Information("该记录没有选中，无法填充。");
                                return;
                            }

                            string strBiid = dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value.ToTrimString();
                            string lpcode = dgvDetail.Rows[e.RowIndex].Cells["dgvcbolpcocode"].Value.ToTrimString();
                            string sPropertity = dgvDetail.Rows[e.RowIndex].Cells["dgvtxtsPropertity"].Value.ToTrimString();
                            if (string.IsNullOrEmpty(lpcode))
                            {
                                MessageBoxExt.Information("单据【" + dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value.ToTrimString() + "】没有承运商。");
                                return;
                            }

                            //获取出库计划单
                            DataTable dtExpors = GetStockPlanDetailData(false);

                            #region
                            using (frmInputExpress frmExpress = new frmInputExpress())
                            {
                                // On OK, GetFillUpDt receives the ticked, non-cancelled detail
                                // rows together with this row's order number, carrier, express
                                // type and the number typed in the dialog. It returns a table of
                                // order biid and loco pairs to save.
                                if (frmExpress.ShowDialog() == DialogResult.OK)
                                {
                                    //定义容器dt2用来放传入的表的要的字段
                                    DataTable ExpressNoTable = objObmaBLL.GetFillUpDt(dtExpors, strBiid, lpcode, sPropertity, frmExpress.ExpressNo);

                                    // optType is "add" when the master status reads '未完成打印',
                                    // otherwise "update".
                                    string optType = dgvMaster.SelectedRows[0].Cells["dgvtxtflag"].Value.ToTrimString() == "未完成打印" ? "add" : "update";

                                    string Errmes = string.Empty;

                                    //判断是否有快递单号重复
                                    bool ExprResult = objObmaBLL.CheckExpressNoIsExsits(ExpressNoTable, ref Errmes);
                                    // If CheckExpressNoIsExsits finds a duplicate, its message is
                                    // shown and nothing is saved.
                                    if (ExprResult)
                                    {
                                        MessageBoxExt.Information(Errmes);
                                        return;
                                    }
                                    else
                                    {
                                        objObmaBLL.FillUpExpressNo(biid, optType, ExpressNoTable, true);
                                    }

                                    //更新成功后刷新明细中的快递单号
                                    if (ExpressNoTable != null)
                                    {
                                        // After saving, the new numbers are written into matching
                                        // grid rows by order number without rebinding, so ticks
                                        // and scroll position stay as they are.
                                        foreach (DataRow dtRow in ExpressNoTable.Rows)
                                        {
                                            foreach (DataGridViewRow dgv in dgvDetail.Rows)
                                            {
                                                if (dtRow["biid"].ToTrimString() == dgv.Cells["dgvtxtoubi"].Value.ToTrimString())
                                                {
                                                    dgv.Cells["dgvtxtloco"].Value = dtRow["loco"].ToTrimString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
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
        /// 绑定完成后按状态设置行颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Cancelled rows turn green and read-only. Rows whose express type reads '运费到付' turn
            // blue-violet; that test runs second, so a row matching both ends up blue-violet.
            try
            {
                //处理已取消和运费到付的行
                foreach (DataGridViewRow dgvRow in dgvDetail.Rows)
                {
                    if (dgvRow.Cells["dgvtxtprfl"].Value.ToTrimString() == "已取消")
                    {
                        dgvRow.DefaultCellStyle.BackColor = Color.Green;
                        dgvRow.ReadOnly = true;
                    }
                    if (dgvRow.Cells["dgvtxtsPropertity"].Value.ToTrimString() == "运费到付")
                    {
                        dgvRow.DefaultCellStyle.BackColor = Color.BlueViolet;
                    }
                }
                // When a master row is selected and its status cell is not null, the fill button
                // column is shown and the refill column hidden.
                if (dgvMaster.CurrentRow != null && dgvMaster.SelectedRows.Count > 0 && dgvMaster.SelectedRows[0].Cells["dgvtxtflag"].Value != null)
                {
                    dgvDetail.Columns["dgvbtnInputButton"].Visible = true;
                    dgvDetail.Columns["dgvbtnReInputButton"].Visible = false;
                }

                // Every rebind of the detail grid ticks all rows.
                dgvDetail.OnClickCheckAll(true);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 单元格修改后立即提交，以便及时识别承运商的变化
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits only while the cell is dirty, so a combo change is pushed to the cell as
            // soon as it is made.
            if (dgvDetail.IsCurrentCellDirty)
            {
                dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //判断单元格类型
                if (dgvDetail.CurrentCell.RowIndex > -1 && dgvDetail.CurrentCell.ColumnIndex == dgvDetail.Columns["dgvcbolpcocode"].Index)
                {
                    DataGridViewComboBoxEditingControl dgvControl = e.Control as DataGridViewComboBoxEditingControl;

                    if (dgvControl != null)
                    {
                        dgvControl.SelectionChangeCommitted -= cboExpress_SelectionChangeCommitted;
                        dgvControl.SelectionChangeCommitted += cboExpress_SelectionChangeCommitted;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 修改单个订单的承运商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboExpress_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Codes are compared upper-cased, so a change of case alone is ignored. On No the
                // combo goes back to the old value and nothing is saved. On Yes, UpdExpress gets
                // the order, the old and new codes, and the new carrier name from GetExpressName.
                string strNew = ((ComboBox)sender).SelectedValue.ToString().ToUpper();
                string strOld = dgvDetail.CurrentCell.Value.ToTrimString();
                if (strNew == strOld.ToUpper())
                    return;
                if (MessageBoxExt.QuestionYesNo("是否要修改承运商？") == DialogResult.No)
                {
                    ((ComboBox)sender).SelectedValue = strOld;
                    return;
                }

                string biid = dgvDetail.CurrentRow.Cells["dgvtxtoubi"].Value.ToTrimString();

                objObmaBLL.UpdExpress(biid, strOld, strNew, objLpinBLL.GetExpressName(strNew), true);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Toggles the print options panel, swapping the arrow image together with its visibility.
        /// </summary>
        private void picprintopt_Click(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Prints the summary for the selected plan as type "2" with code "Summary". It passes no
        /// orders and an empty printstat, so Print skips the printer check and the order-date
        /// update.
        /// </summary>
        private void btnPrintSummy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaster.RowCount > 0)
                {
                    string planno = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString(); //选择的备货计划单号

                    int iPrint = Print("2", planno, "", "", "Summary", "");
                    if (iPrint > 0)
                    {
                        MessageBoxExt.Information("打印汇总单成功。");
                    }

                    OnReMasterBusinessData(planno);
                }
                else
                {
                    MessageBoxExt.Information("不存在出库计划单！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Runs only while btnWlbGet is enabled, passing the code "XGB". The finally re-enables all
        /// four retrieval buttons in either case.
        /// </summary>
        private void btnXGBGet_Click(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Checks its own Enabled state and passes "JD_WLB"; otherwise it follows the same disable,
        /// run, re-enable pattern as the other retrieval buttons.
        /// </summary>
        private void btnjdwlb_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnjdwlb.Enabled)
                {

                    btnWlbGet.Enabled = false;
                    btnZyGet.Enabled = false;
                    btnXGBGet.Enabled = false;
                    btnjdwlb.Enabled = false;
                    AutoGetExpr("JD_WLB");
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

    }
}
