/*
 * Windows Forms screen that lists stock plans in a paged master grid and shows the lines of the
 * selected plan in a detail grid. On load it sets up images, filter combo boxes, the
 * confirmation-method button and both grids, then runs the first query. Searches and page changes
 * go through OnMasterBusinessData. That method passes every filter to GetStockPlanDt, rebinds the
 * master grid, enables or disables actions from the chosen user and state, reselects a given plan
 * number, and then calls OnDetailBusinessData. Entering a master row reloads only the detail grid.
 * The active confirmation method lives in _curConfirmation, is saved to app settings, and is
 * mirrored on btnConfirm's text, Tag and context menu.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 备货管理
    /// </summary>
    public partial class frmStockPlan : FormBase
    {
        #region — 变量—

        private LpinBLL objLpinBLL = new LpinBLL();
        private SycoBLL objSycoBLL = new SycoBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        /// <summary>
        /// objLtdeBLL feeds both grids: GetStockPlanDt fills the master grid and GetPlanDetailDt
        /// fills the detail grid.
        /// </summary>
        private LtdeBLL objLtdeBLL = new LtdeBLL();
        private WahoBLL objWahoBLL = new WahoBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        private PrctBLL objPrctBLL = new PrctBLL();
        private UserBLL objUserBLL = new UserBLL();
        private StrfBLL objStrfBLL = new StrfBLL();
        private OwinBLL objOwinBLL = new OwinBLL();

        /// <summary>
        /// 记录当前的确认方式
        /// </summary>
        private string _curConfirmation = "0";

        /// <summary>
        /// 提示异常信息
        /// </summary> 
        private string _threadErrMessage = string.Empty;
        private string entryway = string.Empty;
        /// <summary>
        /// Plan number of the master row last entered, set in dgvMaster_RowEnter. It keeps its old
        /// value when the entered row index is negative, so the detail load then uses the previous
        /// plan.
        /// </summary>
        private string pBiid = string.Empty;
        //缓存已经完成的订单
        private List<string> _finishOrder = new List<string>();
        // 通用显示tplc数据
        // Dictionary key 值 ,value为库位
        private Dictionary<string, string> tplcDict = new Dictionary<string, string>();
        /// <summary>
        /// 用户检查，支持交接自己操作
        /// </summary>
        private Dictionary<string, string> userCheck = new Dictionary<string, string>();
        #endregion

        #region —初始化定义—

        /// <summary>
        /// 初始化
        /// </summary>
        public frmStockPlan()
        {
            // Layout is suspended around InitializeComponent so the designer's controls are not
            // laid out one by one while they are added.
            SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);//解决闪烁问题
            InitializeComponent();
            ResumeLayout(false);
            // UpdateStyles applies the double-buffering flags passed to SetStyle above, now that
            // the controls exist.
            UpdateStyles();
            //解决跨线程导致的异常。
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// 初始化加载
        /// </summary>
        private void frmStockPlan_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                // Combo boxes must be filled before InitializeLocalData toggles cbousin and before
                // the first query reads their selected values.
                InitializeComboBox();
                InitializeLocalData();
                // Must follow InitializeLocalData, because it builds the button label and menu
                // from the _curConfirmation value just read from config.
                InitializeButtonDown();
                // Runs last because it triggers the first query, which reads every filter control
                // set up above.
                InitializeDataGridView();
                this.ActiveControl = this.btnSearch;
                this.btnSearch.Focus();
            }
            catch (Exception ex)
            {
                // A failure in any step skips the remaining steps, so the grids may stay empty
                // until the user searches.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 初始化页面上的局部数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // With the setting "0" the user filter is locked to the current user preselected
                // in InitializeComboBox, so only the operator's own plans can be queried.
                if (Variable.StockplanOptCrossUser.Equals("0"))
                {
                    cbousin.Enabled = false;
                }
                else
                {
                    cbousin.Enabled = true;
                }

                string curConfirmation = AppConfig.GetAppSettingsConfig("ConfirmationMethod", false);
                // The config value replaces the default "0" only when it is non-empty.
                if (!string.IsNullOrEmpty(curConfirmation))
                {
                    _curConfirmation = curConfirmation;
                }
                // This Tag is overwritten in InitializeButtonDown whenever a confirmation-method
                // row matches _curConfirmation.
                btnConfirm.Tag = AppConfig.GetAppSettingsConfig("ConfirmationMethod", false).ToTrimString();
                // Both express-number fetch buttons are usable only when the system setting
                // ExpressNoInterface equals "1".
                btnWlbGet.Enabled = objSycoBLL.GetSysSetValue("ExpressNoInterface") == "1" ? true : false;
                this.btnZyGet.Enabled = btnWlbGet.Enabled;

            }
            catch (Exception upex)
            {
                // The caller receives a new exception carrying the inner exception's message when
                // there is one, otherwise the outer message; the load handler then shows only that
                // text.
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        /// <summary>
        /// 初始化页面上的文本
        /// </summary>
        private void InitializeConstantText()
        {

        }

        /// <summary>
        /// 初始化页面上的图片
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // The retract image marks a panel that is currently shown; the click handlers
                // switch to the expand image when they hide a panel.
                this.pichide.Image = ResourceExt.GetImage("gbutton.retract.png");
                this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                this.picprintopt.Image = ResourceExt.GetImage("gbutton.expand.png");
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        /// <summary>
        /// 初始化下拉框中的信息
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //初始化状态
                this.cboState.DataSource = BuiltInDataTable.GetBillType();
                this.cboState.DisplayMember = "name";
                this.cboState.ValueMember = "id";
                // Index 0 makes the first built-in state the initial filter for the first query.
                this.cboState.SelectedIndex = 0;

                //初始化来源
                this.cboSource.DataSource = BuiltInDataTable.GetSourceData();
                this.cboSource.DisplayMember = "name";
                this.cboSource.ValueMember = "id";
                this.cboSource.SelectedIndex = 0;
                //初始化快递单位
                this.dgvcbolpcocode.DataSource = Variable.ExpressInfoNameTable;
                this.dgvcbolpcocode.DisplayMember = "lpna";
                this.dgvcbolpcocode.ValueMember = "lpco";
                // Each control binds to its own copy of the express table, so selecting a carrier
                // in one does not move the current position of another bound to the same table.
                this.dgvcbohlpco.DataSource = Variable.ExpressInfoNameTable.Copy();
                this.dgvcbohlpco.DisplayMember = "lpna";
                this.dgvcbohlpco.ValueMember = "lpco";
                //初始化快递名称
                this.cboLpco.DataSource = Variable.ExpressInfoNameTable.Copy();
                this.cboLpco.DisplayMember = "lpna";
                this.cboLpco.ValueMember = "lpco";
                this.cboLpco.SelectedValue = string.Empty;

                //初始化业务类型
                this.cboInty.DataSource = BuiltInDataTable.GetInty();
                this.cboInty.DisplayMember = "name";
                this.cboInty.ValueMember = "id";
                this.cboInty.SelectedIndex = 0;

                //初始化单据状态
                this.cboBiidType.DataSource = BuiltInDataTable.GetBiidType();
                this.cboBiidType.DisplayMember = "name";
                this.cboBiidType.ValueMember = "id";
                this.cboBiidType.SelectedIndex = 0;

                //获取本机打印机信息
                this.cboPrinter.DataSource = HardwareInfo.GetLocalPrinter();

                // Users are fetched by this form's Name, and the logged-in user's usid is
                // preselected, so the first query shows the operator's own plans.
                this.cbousin.DataSource = objUserBLL.GetUserInfoByFun(Name);
                this.cbousin.DisplayMember = "usna";
                this.cbousin.ValueMember = "usid";
                this.cbousin.SelectedValue = Variable.UserInfo["usid"].ToReplaceString();
                //仓库信息
                DataTable tmpStrfDt = objStrfBLL.GetAllStoreData();
                DataRow dr;
                if (tmpStrfDt != null)
                {
                    // A blank row is inserted at the top so an empty SelectedValue can select it
                    // and mean no store filter. AcceptChanges keeps it from remaining a pending
                    // added row.
                    dr = tmpStrfDt.NewRow();
                    dr["dpid"] = string.Empty;
                    dr["dpmc"] = string.Empty;
                    dr["pdpmc"] = string.Empty;
                    tmpStrfDt.Rows.InsertAt(dr, 0);
                    tmpStrfDt.AcceptChanges();
                }
                this.cbodpid.DataSource = tmpStrfDt;
                this.cbodpid.DisplayMember = "dpmc";
                this.cbodpid.ValueMember = "dpid";
                this.cbodpid.SelectedValue = string.Empty;
                //货主
                DataTable owinDt = objOwinBLL.GetOwin();
                if (owinDt != null)
                {
                    dr = owinDt.NewRow();
                    // The blank owner row needs a value in id as well, here -1; its empty owco is
                    // what SelectedValue = string.Empty selects.
                    dr["id"] = -1;
                    dr["owco"] = string.Empty;
                    dr["owna"] = string.Empty;
                    owinDt.Rows.InsertAt(dr, 0);
                    owinDt.AcceptChanges();
                }
                this.cboowco.DataSource = owinDt;
                this.cboowco.DisplayMember = "owna";
                this.cboowco.ValueMember = "owco";
                this.cboowco.SelectedValue = string.Empty;
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        private void InitializeButtonDown()
        {
            try
            {
                // The menu is rebuilt from scratch, because containerItem_Click calls this again
                // after the method changes.
                btnConfirm.ContextMenuStrip = null;
               
                GContextMenuStrip contextMenuStrip = new GContextMenuStrip();

                DataTable dt = BuiltInDataTable.GetConfirmationMethod();

                // The row matching _curConfirmation goes onto the button and every other row
                // becomes a menu item. With values "0", "1", "2" and current "1", the button shows
                // row "1" and the menu lists "0" and "2". If no row matches, all rows go to the
                // menu and the button keeps its earlier text and Tag.
                foreach (DataRow row in dt.Rows)
                {
                    if (row["Value"].ToTrimString() == this._curConfirmation)
                    {
                        btnConfirm.Text = row["Name"].ToTrimString();
                        btnConfirm.Tag = row["Value"].ToTrimString();
                    }
                    else
                    {
                        ToolStripMenuItem containerItem = new ToolStripMenuItem(row["Name"].ToTrimString());
                        containerItem.Tag = row["Value"].ToTrimString();
                        containerItem.Click += new EventHandler(this.containerItem_Click);
                        contextMenuStrip.Items.Add(containerItem);
                    }
                }
                btnConfirm.ContextMenuStrip = contextMenuStrip;
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        /// <summary>
        ///  初始化表格信息
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                this.dgvMaster.SetColor();
                this.dgvDetail.SetColor();
                this.dgvMaster.SetNotSortable();
                //如果是拣选任务排序就可以修改单据
                if (Variable.StockPlanSort)
                {
                    btnPrintExpress.Enabled = false;
                }
                else
                {
                    this.dgvDetail.SetNotSortable();
                    btnPrintExpress.Enabled = true;
                }
                this.dgvMaster.SetColumnsReadOnly("dgvbtntaskcode");
                this.dgvDetail.SetColumnsReadOnly("dgvcbolpcocode", "dgvbtnInputButton", "dgvbtnReInputButton");
                // An empty plan number means the detail grid follows whatever master row is
                // current after binding.
                this.OnMasterBusinessData("");
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        #endregion

        #region —事件—

        /// <summary>
        /// 更多查询条件的显示与隐藏
        /// </summary>
        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlMoreConditions.Visible)
                {
                    this.picmore.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlMoreConditions.Visible = false;
                }
                else
                {
                    this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlMoreConditions.Visible = true;
                }
            }
            catch (Exception upex)
            {
                MessageBoxExt.Error(upex);
            }
        }

        /// <summary>
        /// 隐藏控制带<查询条件>控件的事件
        /// </summary>
        private void pichide_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pnlMasterBody.Visible)
                {
                    this.pichide.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlMasterBody.Visible = false;
                }
                else
                {
                    this.pichide.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlMasterBody.Visible = true;
                }
            }
            catch (Exception upex)
            {
                MessageBoxExt.Error(upex);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnSearch.Enabled = false;
                // The displayed state text 已完成打印 (printing finished) disables confirmation here.
                // OnMasterBusinessData sets the button again from the state value "51" when the
                // user has permission.
                if (this.cboState.Text == "已完成打印")
                {
                    this.btnConfirm.Enabled = false;
                }
                else
                {
                    this.btnConfirm.Enabled = true;
                }
                // No plan number is passed, so no row is reselected and the detail grid follows
                // the current master row.
                this.OnMasterBusinessData("");
            }
            catch (Exception ex)
            {
                // The helpers have already unwrapped one level, so this usually shows the
                // business-layer message.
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
                // Re-enabled in finally so a failed query does not leave the search button locked.
                this.btnSearch.Enabled = true;
            }
        }

        #region 界面事件处理

        /// <summary>
        /// 查询条件
        /// </summary>
        private void txtdefault_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the keyword box runs the same search; btnSearch_Click does not read its
                // event args, so null is passed. Any exception is swallowed here.
                if (e.KeyCode == Keys.Return) this.btnSearch_Click(this.btnSearch, null);
            }
            catch { }
        }

        #endregion

        #endregion

        #region —方法—

        /// <summary>
        /// 执行数据查询
        /// </summary>
        private void OnMasterBusinessData(string planno)
        {
            try
            {
                // The two check boxes become "1"/"0" flags passed to GetStockPlanDt next to the
                // store and owner filters.
                string ctnr = "0";
                if (chkinpdid.Checked) { ctnr = "1"; }
                string ctow = "0";
                if (chkinowco.Checked) { ctow = "1"; }

                // The detail grid is cleared first, because OnDetailBusinessData reloads it only
                // when the new master result has a selected row.
                this.dgvDetail.DataSource = null;
                // Arguments are positional and must stay in GetStockPlanDt's order. The page size
                // and page number come from pagMaster, and the org id comes from the logged-in
                // user.
                DataTable dt = objLtdeBLL.GetStockPlanDt(
                    this.txtPlanCode.Text.ToReplaceString(),
                    this.txtdefault.Text.ToReplaceString(),
                    this.cboState.SelectedValue.ToTrimString(),
                    this.cboInty.SelectedValue.ToTrimString(),
                    this.cboLpco.SelectedValue.ToTrimString(),
                    this.txtExpressNo.Text.ToReplaceString(),
                    this.txtReceiver.Text.ToReplaceString(),
                    this.cboSource.SelectedValue.ToTrimString(),
                    this.cboBiidType.SelectedValue.ToTrimString(),
                    Variable.UserInfo["Orgid"].ToTrimString(),
                    pagMaster.PageSize,
                    pagMaster.CurrentPage,
                    Convert.ToString(this.cbousin.SelectedValue),
                    Convert.ToString(this.cbodpid.SelectedValue),
                    ctnr, Convert.ToString(this.cboowco.SelectedValue),
                    ctow, this.txtsoco.Text.ToReplaceString(),
                    Convert.ToString(this.txtwhid.Text));
                this.dgvMaster.DataSource = dt;
                // The pager and the grid share the same result table; the pager drives later page
                // changes through pagMaster_CurrentPageChange.
                pagMaster.ShowDataSource = dt;
                this.dgvMaster.Paging = pagMaster;
                bool isuser = false;
                // A selected user listed as a key in userCheck is treated like the operator for
                // the permission check below.
                if (userCheck.Count > 0 && userCheck.ContainsKey(Convert.ToString(this.cbousin.SelectedValue)))
                {
                    isuser = true;
                }
                //权限控制
                if (Convert.ToString(this.cbousin.SelectedValue).Equals(Variable.UserInfo["usid"].ToTrimString(), StringComparison.OrdinalIgnoreCase)
                    || Convert.ToString(this.cboState.SelectedValue).Equals("51", StringComparison.OrdinalIgnoreCase)
                    || isuser)
                {
                    SetFunction(true);
                    // Plans from source TRANPLAN have all four print actions disabled.
                    if (this.cboSource.SelectedValue.ToTrimString() == "TRANPLAN")
                    {
                        btnPrintExpress.Enabled = false;
                        this.btnPrintRM.Enabled = false;
                        this.btnPrintSingle.Enabled = false;
                        this.btnPlanPrint.Enabled = false;
                    }
                    else
                    {
                        // btnPrintExpress is only re-enabled when StockPlanSort is off, matching
                        // InitializeDataGridView.
                        if (!Variable.StockPlanSort)
                        {
                            btnPrintExpress.Enabled = true;
                        }
                        this.btnPrintRM.Enabled = true;
                        this.btnPrintSingle.Enabled = true;
                        this.btnPlanPrint.Enabled = true;

                    }
                    // State "51" disables confirmation even for a permitted user.
                    if (Convert.ToString(this.cboState.SelectedValue).Equals("51", StringComparison.OrdinalIgnoreCase))  //已完成打印
                    {
                        btnConfirm.Enabled = false;
                    }
                    else
                    {
                        btnConfirm.Enabled = true;
                    }
                }
                else
                {
                    SetFunction(false);
                }
                if (dgvMaster.CurrentRow != null && (dgvMaster.Rows.Count > 0))
                {
                    // When planno is found in the new page, that row is selected, scrolled into
                    // view and made current, so a reload keeps the user on the same plan.
                    int index = dgvMaster.GetCellValueInRowIndex("dgvtxtbiid", planno);
                    if (index >= 0)
                    {
                        dgvMaster.Rows[index].Selected = true;
                        dgvMaster.FixedPosition(index);
                        dgvMaster.CurrentCell = dgvMaster.Rows[index].Cells["dgvtxtbiid"];
                    }
                }
                // Details load for planno, or for the current master row when planno is empty or
                // not on the page.
                this.OnDetailBusinessData(planno);
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        /// <summary>
        /// 重新拉主表数据
        /// </summary>
        private void OnReLoadMasterBusinessData(string planNo)
        {
            try
            {
                // Delegates to the master query with a plan number, so the reloaded grid reselects
                // that plan.
                this.OnMasterBusinessData(planNo);
            }

            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        #region 对于加载详情数据的描述

        /// <summary>
        /// 查询从表数据
        /// </summary>
        private void OnDetailBusinessData(string planno)
        {
            try
            {
                // Without rows or a selection nothing is loaded, and the detail grid stays as the
                // master query left it.
                if (this.dgvMaster.Rows.Count > 0 && this.dgvMaster.SelectedRows.Count > 0)
                {
                    // A plan number that is not in the master grid is dropped. For example, after
                    // a reload where P001 is not on the current page, the current row's biid is
                    // used instead.
                    if (!string.IsNullOrEmpty(planno) && !dgvMaster.MatchingCellValue("dgvtxtbiid", planno)) planno = string.Empty;
                    if (string.IsNullOrEmpty(planno))
                    {
                        DataRow dr = ((DataRowView)this.dgvMaster.CurrentRow.DataBoundItem).Row;
                        planno = dr["biid"].ToTrimString();
                    }
                    // Up to 10000 lines are fetched as page 1 in a single call, limited by the
                    // txtFrom/txtTo range.
                    DataTable dt = objLtdeBLL.GetPlanDetailDt(planno, txtFrom.Text.ToTrimString(), txtTo.Text.ToTrimString(), 10000, 1);
                    this.dgvDetail.DataSource = dt;
                    pagDetail.ShowDataSource = dt;
                    this.dgvDetail.NPaging = pagDetail;
                    // The keyword, express number and receiver filters also locate one detail
                    // line. If one matches, only that row is scrolled to and checked; otherwise
                    // every row is checked.
                    int index = GetLocationIndex(this.txtdefault.Text, this.txtExpressNo.Text, this.txtReceiver.Text, dt);
                    if (index > -1)
                    {
                        this.dgvDetail.FixedPosition(index);
                        this.dgvDetail.SelectRowChecked(true, index);
                    }
                    else
                    {
                        this.dgvDetail.OnClickCheckAll(true);
                    }
                }
            }
            catch (Exception upex)
            {
                throw new Exception(upex.InnerException == null ? upex.Message : upex.InnerException.Message);
            }
        }

        #endregion

        #endregion

        #region 辅助完成自身功能

        #region 快捷键处理
        public override void ExecuteShortcutKeysEvent()
        {
            // Only runs the base shortcut handling; this form adds none of its own.
            base.ExecuteShortcutKeysEvent();
        }
        #endregion
        #region 确认方式菜单

        private void nopaperItem_Click(object sender, EventArgs e)
        {

        }

        private void containerItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each menu item's Tag holds a confirmation-method value set in
                // InitializeButtonDown.
                ToolStripMenuItem item = sender as ToolStripMenuItem;

                // The new method is run first. If Sure throws, the setting is not saved and the
                // menu stays unchanged.
                this._curConfirmation = item.Tag.ToTrimString();
                //调整成快捷按钮
                this.Sure(_curConfirmation);

                // Saving the method to app settings makes InitializeLocalData pick it up the next
                // time the form opens.
                AppConfig.UpdateAppSettingsConfig("ConfirmationMethod", _curConfirmation, false);
                //重新配置按钮的快捷方式

                btnConfirm.Tag = _curConfirmation;

                // Rebuilding moves the chosen method onto the button and returns the previous one
                // to the menu.
                InitializeButtonDown();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }
        #endregion

        #region 确认方式
        private void btnConfirm_OnButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected master row. With none, SelectedRows[0] throws, and the error is
                // shown instead of confirming.
                string biid = dgvMaster.SelectedRows[0].Cells["dgvtxtbiid"].Value.ToTrimString();
                string printflag = objObmaBLL.IsPrinterSummary(biid);
                // An empty print flag means the summary sheet has not been printed. The message is
                // informational only, and confirmation still proceeds.
                if (string.IsNullOrEmpty(printflag))
                {
                    MessageBoxExt.Information("该备货计划尚未打印汇总单，是否有纸确认");
                }
                // The button's Tag holds the current method value, kept in step by
                // InitializeButtonDown and containerItem_Click.
                this._curConfirmation = btnConfirm.Tag.ToTrimString();
                this.Sure(_curConfirmation);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }
        #endregion

        #region 分页
        private void pagMaster_CurrentPageChange(object sender, EventArgs e)
        {
            try
            {
                // A page change passes no plan number, so the detail grid follows the first
                // current row of the new page.
                this.OnMasterBusinessData("");
            }
            catch (Exception dex)
            {
                MessageBoxExt.Error(dex.Message);
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 根据相应的关键字进行定位
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="exprssNo"></param>
        /// <param name="receiver"></param>
        /// <param name="dtDetail"></param>
        public int GetLocationIndex(string orderCode, string exprssNo, string receiver, DataTable dtDetail)
        {
            int rIndex;
            try
            {
                // Stays -1 when all three search texts are blank or no row matches; the first
                // matching row wins. A row field that is blank never matches, so an empty receiver
                // cannot match a row with no receiver.
                rIndex = -1;
                if (!string.IsNullOrEmpty(orderCode.ToReplaceString()) || !string.IsNullOrEmpty(exprssNo.ToReplaceString()) || !string.IsNullOrEmpty(receiver.ToReplaceString()))
                {
                    int index = 0;
                    // The index counts rows in dtDetail's own order, and OnDetailBusinessData uses
                    // it directly as a detail grid row index.
                    foreach (DataRow row in dtDetail.Rows)
                    {
                        //这里定位主要是找快递单号, 或者订单编码，或者收件人，用选中的值去找
                        if ((row["oubi"].ToTrimString() != "" && row["oubi"].ToTrimString() == orderCode.ToReplaceString()) ||
                            (row["loco"].ToTrimString() != "" && row["loco"].ToTrimString() == exprssNo.ToReplaceString()) ||
                            (row["rena"].ToTrimString() != "" && row["rena"].ToTrimString() == receiver.ToReplaceString()))
                        {
                            rIndex = index; break;
                        }
                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rIndex;

        }
        #endregion

        #endregion

        #region 分配任务栏
        private void dgvMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative RowIndex is the header row, so header clicks are ignored.
                if (dgvMaster.CurrentRow != null && (dgvMaster.SelectedRows.Count > -1) && (e.RowIndex >= 0))
                {
                    if (dgvMaster.Columns[e.ColumnIndex].Name == "dgvbtntaskcode")
                    {
                        // A task bar can only be chosen when the plan is not yet printed and no
                        // task bar value is set.
                        if (dgvMaster.Rows[e.RowIndex].Cells["dgvtxtflag"].Value.ToTrimString() != "已完成打印")
                        {
                            if (dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldValue"].Value.ToTrimString() == "")
                            {
                                // The dialog is disposed after use. Only a Yes result writes the
                                // chosen Waid and Whna into the row's value and name cells.
                                using (frmChoiceWaidData frmChoice = new frmChoiceWaidData())
                                {
                                    frmChoice.Biid = dgvMaster.Rows[e.RowIndex].Cells["dgvtxtbiid"].Value.ToTrimString();
                                    if (frmChoice.ShowDialog() == DialogResult.Yes)
                                    {
                                        dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldValue"].Value = frmChoice.Waid.ToTrimString();
                                        dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldName"].Value = frmChoice.Whna.ToTrimString();
                                    }
                                }
                            }
                            else
                            {
                                MessageBoxExt.Information("任务栏已存在，不允许填写任务栏");
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("已完成打印，不允许填写任务栏");
                        }
                    }
                }
            }
            catch (Exception ces)
            {
                MessageBoxExt.Error(ces);
            }
        }
        #endregion

        private void dgvMaster_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Printed plans get a green state cell, and plans pending confirmation or waiting
                // for the delivery note get an orange one. Other states keep the grid's default
                // color.
                foreach (DataGridViewRow row in dgvMaster.Rows)
                {
                    //高亮显示状态
                    if (row.Cells["dgvtxtflag"].Value.ToTrimString() == "已完成打印")
                    {
                        row.Cells["dgvtxtflag"].Style.BackColor = System.Drawing.Color.FromArgb(153, 255, 102);
                    }
                    else if (row.Cells["dgvtxtflag"].Value.ToTrimString() == "待确认" || row.Cells["dgvtxtflag"].Value.ToTrimString() == "待打发货单")
                    {
                        row.Cells["dgvtxtflag"].Style.BackColor = System.Drawing.Color.FromArgb(255, 204, 102);
                    }
                }
            }
            catch (Exception ces)
            {
                MessageBoxExt.Error(ces);
            }
        }

        private void dgvMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (dgvMaster.CurrentRow == null)
                {
                    return;
                }
               
                // e.RowIndex is used because during RowEnter the grid's CurrentRow still refers to
                // the row being left.
                int ri1 = e.RowIndex;
                if (ri1 >= 0)
                {
                    pBiid = dgvMaster.Rows[ri1].Cells["dgvtxtbiid"].Value.ToTrimString();
                }
                // Details reload on every row entry, using pBiid.
                this.OnDetailBusinessData(pBiid);
            }
            catch (Exception ces)
            {
                MessageBoxExt.Error(ces);
            }
        }
    }
}
