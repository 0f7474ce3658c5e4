/*
 * Lists stock-preparation batch plans in a paged grid, prints up to three kinds of slips for the
 * checked plans on background workers, and fetches express tracking numbers for the plans' orders
 * on a set of threads. Loading fills the filter lists, restores the saved print options from the
 * app settings, then queries the first page. Printing checks every needed template and printer on
 * the UI thread first, then starts one worker per checked print type; the workers share the plan
 * list, the detail table, the template maps and a per-plan count of finished types. Each worker's
 * callback moves to the UI thread, confirms plans that every checked type has finished, reloads
 * the grid once all are done and re-enables the print button after the last worker. Fetching deals
 * the orders round-robin across threads and waits, still pumping messages, until each thread
 * reports done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 库存备货批量打印
    /// </summary>
    public partial class frmBatchStockPlan : FormBase
    {

        #region 新增成员变量
        /// <summary>
        /// Business-layer objects the form calls for queries, print records, status updates and
        /// store data. Each is created with the form, and objObmaBLL and objLtdeBLL are also called
        /// from the print workers' pool threads.
        /// </summary>
        private LpinBLL objLpinBLL = new LpinBLL();
        private SycoBLL objSycoBLL = new SycoBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private LtdeBLL objLtdeBLL = new LtdeBLL();
        private WahoBLL objWahoBLL = new WahoBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        private StrfBLL objStrfBLL = new StrfBLL();
        /// <summary>
        /// 汇总单模板
        /// </summary>
        private string tplcoSummy = string.Empty;
        /// <summary>
        /// 汇总单打印机
        /// </summary>
        private string printer = string.Empty;
        /// <summary>
        /// 计划单集合
        /// </summary>
        private List<string> PlanNoList = new List<string>();
        /// <summary>
        /// 店铺
        /// </summary>
        private List<string> fsidList = new List<string>();
        /// <summary>
        /// 发货单/店铺模板集合
        /// </summary>
        private Dictionary<string, string> tplcDict = new Dictionary<string, string>();
        /// <summary>
        /// 快递公司信息
        /// </summary>
        private List<string> lpcoList = new List<string>();
        /// <summary>
        /// 所有快递公司模板集合
        /// </summary>
        private Dictionary<string, string> tplcDictRM = new Dictionary<string, string>();
        /// <summary>
        /// 批量打印数据
        /// </summary>
        private DataTable GetBatchDatile = new DataTable();
        /// <summary>
        /// 打印热敏记录
        /// </summary>
        private Dictionary<string, int> printTypeQty = new Dictionary<string, int>();

        /// <summary>
        /// 打印热敏单是否出错
        /// </summary>
        private bool printRMErrorstat = false;
        /// <summary>
        /// 打印发货单是否出错
        /// </summary>
        private bool printInvErrorstat = false;
        /// <summary>
        /// 打印汇总单是否出错
        /// </summary>
        private bool printSumErrorstat = false;
        /// <summary>
        /// 需要打印的单据类型数量
        /// </summary>
        private int checkqty = 0;
        /// <summary>
        /// 尚未回调的打印线程数量
        /// </summary>
        private int printWorkerNum = 0;
        /// <summary>
        /// 打印的计划单数量
        /// </summary>
        private int printOrderNo = 0;
        /// <summary>
        /// Holds the message of the last tracking-number thread that reported an error. Several
        /// threads may write it, so only one message survives; AutoGetExpr shows it after the
        /// threads finish and clears it in its finally.
        /// </summary>
        private string _threadErrMessage = string.Empty;     //执行线程中出错
        /// <summary>
        /// 获取方式
        /// </summary>
        private string entryway = string.Empty;
        /// <summary>
        /// 已完成订单
        /// </summary>
        private List<string> _finishOrder = new List<string>();
        /// <summary>
        /// 已完成
        /// </summary>
        private int finishnum;

        #endregion

        public frmBatchStockPlan()
        {
            InitializeComponent();
        }

        #region 窗体已加载事件
        /// <summary>
        /// 窗体已加载事件。
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件数据</param>
        private void frmBatchStockPlan_Load(object sender, EventArgs e)
        {
            // The steps run in this order because InitializeLocalData sets indices on lists that
            // InitializeComboBox has just filled, and the first query in InitializeDataGridView
            // reads the filter combo boxes, which by then sit on their first entries. A failure in
            // any step skips the steps after it and is shown by the catch below.
            try
            {
                //初始控件图片
                this.InitializeControlImage();
                //初始化显示的文本
                this.InitializeConstantText();
                //初始按钮图标
                this.InitializeButtonDown();
                //初始化下拉列表
                this.InitializeComboBox();
                //初始化本地信息
                InitializeLocalData();
                //初始化表格控件
                this.InitializeDataGridView();
                //初始化活动控件
                this.ActiveControl = cboLpco;
                cboLpco.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 初始化缓存应用参数 
        /// </summary>
        private void InitializeLocalData()
        {
            //打印热敏选项
            try
            {
                // The printer and confirmation settings store list indices, not names, so the
                // saved choice depends on the list order; a printer index beyond the list is skipped.
                int printer = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("PrinterName"));
                if (printer < this.cboPrinter.Items.Count)
                {
                    this.cboPrinter.SelectedIndex = printer;
                }
                // There is no range check here: a saved index beyond the confirmation list throws,
                // and the catch turns that into the message the Load handler shows.
                // SelectionChangeCommitted does not fire for these programmatic changes, so
                // restoring does not write the settings again.
                this.cboconfirm.SelectedIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("BatchConfiretype"));
                // The three boxes are saved as "1" or "0" by their CheckedChanged handlers and
                // read back here through ToBoolean. A box that turns checked here raises its
                // handler, which writes the same value back to the settings.
                this.chkPrintRM.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("GetSetPrintRM"));
                this.chkPrintSingle.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("GetSetPrintInv"));
                this.chkSummy.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("GetSetPrintSummy"));
            }
            catch (Exception ex)
            {
                // Only a message is rethrown: the inner exception's message when there is one,
                // otherwise this exception's own, so the caller gets plain text without the
                // original exception type or stack. The other initialisation and query methods
                // rethrow the same way.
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
        /// 初始化控件默认显示的文本  
        /// </summary>
        private void InitializeConstantText()
        {
        }
        /// <summary>
        /// 初始化控件的图片  
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // Both toggles start with the retract image because both panels start visible; the
                // click handlers swap the image each time they hide or show a panel.
                this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                this.picselect.Image = ResourceExt.GetImage("gbutton.retract.png");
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
        /// 初始化下拉列表
        /// </summary>
        private void InitializeComboBox()
        { 
            try
            {               
                // DataTable.Copy gives this combo box a table of its own instead of binding to the
                // one held in Variable. lpna is what the user sees and lpco is the value sent to
                // the plan query.
                this.cboLpco.DataSource = Calnoro.WMS.CS.UI.Utils.Variable.ExpressInfoNameTable.Copy();
                this.cboLpco.DisplayMember = "lpna";
                this.cboLpco.ValueMember = "lpco";
                this.cboLpco.SelectedIndex = 0;  
 
                // The confirmation list's Value is what the print callbacks pass to SureStat,
                // while only its index is saved in the settings.
                this.cboconfirm.DataSource = Calnoro.WMS.CS.UI.Utils.BuiltInDataTable.GetConfirmationMethod();              
                this.cboconfirm.DisplayMember = "Name";
                this.cboconfirm.ValueMember = "Value";
                this.cboconfirm.SelectedIndex = 0;

                // A row is put first in the store table, with its first three columns set to empty
                // strings, so index 0 selects that row rather than a real store.
                DataTable Dt = objStrfBLL.GetAllStoreData();
                DataRow row = Dt.NewRow();
                row[0] = string.Empty;
                row[1] = string.Empty;
                row[2] = string.Empty;
                Dt.Rows.InsertAt(row, 0);

                this.cboDpid.DataSource = Dt;

                this.cboDpid.DisplayMember = "dpid";
                this.cboDpid.ValueMember = "dpid";
                this.cboDpid.SelectedIndex = 0;

                // The area list holds the distinct pdpmc values of the same store table. A
                // distinct ToTable keeps rows in the order they first appear, so the inserted
                // row's value comes first and index 0 selects it. Example: pdpmc values [inserted,
                // East, East, West] give the entries [inserted, East, West].
                DataView dataView = new DataView(Dt);
                this.cboDpArea.DataSource = dataView.ToTable(true, new string[] { "pdpmc" });

                this.cboDpArea.DisplayMember = "pdpmc";
                this.cboDpArea.ValueMember = "pdpmc";
                this.cboDpArea.SelectedIndex = 0;
                // These are the printers installed on this machine. The saved PrinterName setting
                // is an index into this list, so adding or removing printers changes which printer
                // a saved index selects.
                List<string> printerlist = HardwareInfo.GetLocalPrinter();
                if (printerlist.Count > 0 && printerlist != null)
                {
                    this.cboPrinter.DataSource = printerlist;
                }
                else
                {
                    this.cboPrinter.DataSource = null;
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
        /// 初始化按钮的文本
        /// </summary>
        private void InitializeButtonDown()
        {
           
        }
        /// <summary>
        /// 初始化表格控件  
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                //给dgv设置样式
                dgvMaster.SetColor();

                //dgv的列的排序模式：NotSortable-不排序。
                dgvMaster.SetNotSortable();

                //dgv的设置除复选框列外是否是只读状态，如果全部不是只读状态传null
                dgvMaster.SetColumnsReadOnly(null);

                // First query, made with each filter combo box on its first entry and the
                // warehouse box empty.
                this.OnMasterBusinessData();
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

        #endregion       
        #region 界面事件
        /// <summary>
        /// Shows or hides the print-options panel. The image follows the panel's new state: expand
        /// while the panel is hidden, retract while it is shown. Hiding a top-docked panel lets the
        /// fill-docked grid below grow into the freed space.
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
        /// <summary>
        /// 点击页面查询方法
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件数据</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the query runs and is re-enabled by finally,
                // whether the query succeeds or throws.
                btnSearch.Enabled = false;
                this.OnMasterBusinessData();
            }
            catch (Exception ex)
            {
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
        /// 查询数据
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // The query gets the carrier, store and area from the combo boxes, the
                // organisation from the logged-in user, the pager's page size and current page,
                // and the warehouse text exactly as typed (the label next to it shows the
                // comma-separated form). The same method serves loading, searching, paging and the
                // reload after printing.
                DataTable Dt = objLtdeBLL.GetStockBatchPlanDt(ConvertExt.ToTrimString(this.cboLpco.SelectedValue),
                    ConvertExt.ToTrimString(this.cboDpid.SelectedValue),
                    ConvertExt.ToTrimString(this.cboDpArea.SelectedValue),
                    ConvertExt.ToTrimString(Variable.UserInfo["Orgid"]),
                  pagMaster.PageSize, pagMaster.CurrentPage, Convert.ToString(txtwhid.Text));
                this.dgvMaster.DataSource = Dt;
                this.pagMaster.ShowDataSource = Dt;
                this.dgvMaster.Paging = this.pagMaster;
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
        /// 执行指定的功能。键盘事件触发。
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            // Only F9, F10 and F11 are matched, and each case breaks at once, so on this form
            // these keys do nothing beyond what the base method does.
            switch (base.CurrentKeyValue)
            {
                case 0x78://F9
                    break;
                case 0x79://F10
                    break;
                case 0x7A://F11
                    break;
            }
        }

        #endregion
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件数据</param>
        private void pagMaster_CurrentPageChange(object sender, EventArgs e)
        {
            try
            {
                // The query reads pagMaster.CurrentPage, so the page loaded is the one the pager
                // holds when this event fires.
                this.OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }

        }

        /// <summary>
        /// Each print-option box saves its state as soon as it changes, as "1" or "0", and
        /// InitializeLocalData reads these values back through ToBoolean on the next load.
        /// </summary>
        private void chkPrintRM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintRM.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintRM", "1");
            }
            else
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintRM", "0");
            }
        }

        private void chkPrintSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintSingle.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintInv", "1");
            }
            else
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintInv", "0");
            }
        }

        private void chkSummy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummy.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintSummy", "1");
            }
            else
            {
                AppConfig.UpdateAppSettingsConfig("GetSetPrintSummy", "0");
            }
        }

        private void cboPrinter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                string printNames = string.Empty;
                // The list index is saved, not the printer name, so PrinterName restores the
                // printer by its position in the list. SelectionChangeCommitted fires only for
                // choices the user makes, so the restore in InitializeLocalData does not save the
                // value again.
                printNames = ConvertExt.ToTrimString(cboPrinter.SelectedIndex);
                AppConfig.UpdateAppSettingsConfig("PrinterName", printNames);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void cboconfirm_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The confirmation method is saved by index in the same way and read back as
                // BatchConfiretype.
                string printNames = ConvertExt.ToTrimString(cboconfirm.SelectedIndex);
                AppConfig.UpdateAppSettingsConfig("BatchConfiretype", printNames);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #region 打印功能

        /// <summary>
        /// Checks the whole run on the UI thread before any worker starts: options, selection, task
        /// bars, detail rows and every template and printer needed. Each early return re-enables
        /// the print button, so a failed check leaves no worker running and nothing printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // This check comes before the button is disabled, so its return has nothing to
                // re-enable.
                if (!this.chkPrintRM.Checked
                    && !this.chkPrintSingle.Checked
                    && !this.chkSummy.Checked)
                {
                    MessageBoxExt.Information("请选择打印选项！");
                    return;
                }
                //快递公司|目标库区|任务栏
                btnPrint.Enabled = false;

                // Shared run state is reset here. The workers read PlanNoList, GetBatchDatile, the
                // template maps and the counts, so none of it may change while an earlier run is
                // still printing; the button, disabled until the last callback, prevents that.
                PlanNoList = null;
                string biid = string.Empty;  //任务栏
                string soid = string.Empty;  //计划单号
                string lpco = string.Empty;  //快递公司
                string PrintRM = "0";           //打印热敏
                string PrintInv = "0";          //打印发货单
                string PrintSoure = "0";        //打印汇总
                printer = string.Empty;
                printRMErrorstat = false;
                printInvErrorstat = false;
                printSumErrorstat = false;
                // checkqty counts the checked types, and a plan counts as finished when its entry
                // in printTypeQty reaches this number. Example: with thermal and summary checked,
                // checkqty is 2, so a plan is confirmed only after both workers have passed it.
                checkqty = 0;
                lpcoList.Clear();
                printTypeQty.Clear();
                printOrderNo = 0;
                if (chkPrintRM.Checked)
                {
                    PrintRM = "1";
                    checkqty++;
                }
                if (chkPrintSingle.Checked)
                {
                    PrintInv = "1";
                    checkqty++;
                }
                if (chkSummy.Checked)
                {
                    PrintSoure = "1";
                    checkqty++;
                }
                // The plan numbers of the checked rows, taken from the dgvtxtbiid column. Their
                // joined form is what the detail query receives, and an empty join means no row
                // was checked.
                PlanNoList = DataGridViewDefault.GetSelectCellRowsValue(this.dgvMaster, "dgvtxtbiid");
                string planlistcode = ConvertExt.ToStringByList(PlanNoList);
                if (string.IsNullOrEmpty(planlistcode))
                {
                    MessageBoxExt.Information("请选择明细打印。");
                    btnPrint.Enabled = true;
                    return;
                }
                //判断是否已填写任务栏
                printOrderNo = ConvertExt.ToInt32(PlanNoList.Count);
                foreach (DataGridViewRow row in dgvMaster.Rows)
                {
                    // The rows are walked again to take those whose first cell converts to true,
                    // so that each one's task bar can be checked and its count seeded.
                    if (ConvertExt.ToBoolean(row.Cells[0].Value))
                    {
                        biid = string.Empty;
                        soid = string.Empty;
                        soid = ConvertExt.ToTrimString(row.Cells["dgvtxtbiid"].Value);
                        // biid receives the row's task-bar value (dgvtxtFieldValue), looked up by
                        // plan number. That value comes from the query or from the fill button.
                        // When it is empty, GetTask is called for the plan, and only an empty
                        // reply stops the run.
                        DataGridViewDefault.MatchingSelectRowCellValue(this.dgvMaster, "dgvtxtbiid", soid, "dgvtxtFieldValue", ref biid);
                        if (string.IsNullOrEmpty(biid))
                        {
                            string returnstr = objWahoBLL.GetTask(soid);
                            if (returnstr == "")
                            {
                                MessageBoxExt.Error("没有获取到可用任务栏！");
                                btnPrint.Enabled = true;
                                return;
                            }
                        }
                        // Each selected plan starts at zero and each worker adds one when it has
                        // passed the plan. Seeding the entries here makes the callbacks' loops
                        // cover every selected plan, even one no worker has reached yet.
                        printTypeQty.Add(soid, 0);
                    }
                }
                // One detail row per order line of the selected plans. The rows carry at least the
                // biid, oubi, soid, lpco, fsid and InvoiveType columns read below, and the three
                // "1"/"0" flags tell the query which types are wanted.
                GetBatchDatile = objLtdeBLL.GetBatchPalnDatile(planlistcode, PrintRM, PrintInv, PrintSoure);
                if (GetBatchDatile != null && GetBatchDatile.Rows.Count > 0)
                {
                    if (this.chkPrintRM.Checked)
                    {
                        foreach (DataRow item in GetBatchDatile.Rows)
                        {
                            #region 获取打印模板
                            lpco = ConvertExt.ToTrimString(item["lpco"]);
                            int copies = 1;
                            // lpcoList collects the distinct carriers found in this run's detail
                            // rows.
                            if (!lpcoList.Contains(lpco))
                            {
                                lpcoList.Add(lpco);
                            }
                            //快递信息
                            if (!tplcDictRM.ContainsKey(lpco))
                            {
                                // tplcDictRM is not cleared between runs, so a carrier whose
                                // template was found in an earlier run is reused without another
                                // lookup, and only a carrier new to this form is looked up. A
                                // missing template stops the run before any worker starts.
                                string templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, lpco, "1", ref copies);
                                if (string.IsNullOrEmpty(templateCode))
                                {
                                    MessageBoxExt.Error("未设置" + lpco + "快递公司的模板！");
                                    btnPrint.Enabled = true;
                                    return;
                                }
                                tplcDictRM.Add(lpco, templateCode);
                            }
                            #endregion
                        }
                    }
                    if (this.chkPrintSingle.Checked)
                    {
                        // Both collections are rebuilt on every run. With UseStoreInvoice they are
                        // keyed by store code (fsid) and looked up with "3"; otherwise they are
                        // keyed by invoice type and looked up with "2". The invoice worker later
                        // reads tplcDict by these same keys.
                        fsidList.Clear();
                        tplcDict.Clear();
                        string storePrintname = string.Empty;
                        foreach (DataRow item in GetBatchDatile.Rows)
                        {
                            #region 获取发货单/店铺打印模板
                            string lpcoInvoiveType = ConvertExt.ToTrimString(item["InvoiveType"]);
                            string lpcooubi = ConvertExt.ToTrimString(item["oubi"]);
                            string lpcoblfs = ConvertExt.ToTrimString(item["fsid"]);
                            //发货单模板设置
                            if (Variable.UseStoreInvoice)
                            {
                                if (!fsidList.Contains(lpcoblfs))
                                {
                                    fsidList.Add(lpcoblfs);
                                }
                                if (!tplcDict.ContainsKey(lpcoblfs))
                                {
                                    int copies = 1;
                                    string templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, lpcoblfs, "3", ref copies);
                                    if (string.IsNullOrEmpty(templateCode))
                                    {
                                        MessageBoxExt.Error("未设置" + lpcoblfs + "店铺的模板！");
                                        btnPrint.Enabled = true;
                                        return;
                                    }
                                    // Every store in a run must use the same printer: the first
                                    // store's printer is kept and each later store must match it.
                                    // Example: stores A and B with printers P1 and P2 stop at B
                                    // with the mismatch message. Each store is checked only once,
                                    // when it is first added to tplcDict.
                                    string printername = Configure.GetPrintername(lpcoblfs, "3");
                                    if (string.IsNullOrEmpty(printername))
                                    {
                                        MessageBoxExt.Error("未设置" + lpcoblfs + "店铺模板打印机！");
                                        btnPrint.Enabled = true;
                                        return;
                                    }
                                    if (string.IsNullOrEmpty(storePrintname))
                                    {
                                        storePrintname = printername;
                                    }
                                    else
                                    {
                                        if (storePrintname != printername)
                                        {
                                            MessageBoxExt.Error("设置店铺模板打印机不一致！");
                                            btnPrint.Enabled = true;
                                            return;
                                        }
                                    }

                                    tplcDict.Add(lpcoblfs, templateCode);
                                }
                            }
                            else
                            {
                                if (!fsidList.Contains(lpcoInvoiveType))
                                {
                                    fsidList.Add(lpcoInvoiveType);
                                }
                                if (!tplcDict.ContainsKey(lpcoInvoiveType))
                                {
                                    int copies = 1;
                                    string templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, lpcoInvoiveType, "2", ref copies);
                                    if (string.IsNullOrEmpty(templateCode))
                                    {
                                        MessageBoxExt.Error("未设置" + lpcoInvoiveType + "发货单的模板！");
                                        btnPrint.Enabled = true;
                                        return;
                                    }
                                    string inprinterName = string.Empty;
                                    // For invoice types this only checks that a printer is set.
                                    // The invoice worker looks the printer up again for each plan.
                                    inprinterName = Configure.GetPrintername(lpcoInvoiveType, "2");
                                    if (string.IsNullOrEmpty(inprinterName))
                                    {
                                        MessageBoxExt.Error("未设置发货单模板打印机");
                                        btnPrint.Enabled = true;
                                        return;
                                    }
                                    tplcDict.Add(lpcoInvoiveType, templateCode);
                                }
                            }
                            #endregion
                        }
                    }
                    if (this.chkSummy.Checked)
                    {
                        #region 获取汇总单/店铺打印模板
                        //汇总单模板设置
                        int copies = 0;
                        // The summary template and printer are fixed for the whole run and kept in
                        // tplcoSummy and printer, which the summary worker uses for every plan.
                        tplcoSummy = Configure.GetTemplateCode(Variable.LocalTemplate, "Summary", "2", ref copies);
                        if (string.IsNullOrEmpty(tplcoSummy))
                        {
                            MessageBoxExt.Error("未设置汇总单的模板！");
                            btnPrint.Enabled = true;
                            return;
                        }
                        printer = Configure.GetPrintername("Summary", "2");
                        if (string.IsNullOrEmpty(printer))
                        {
                            MessageBoxExt.Error("未设置汇总单模板打印机");
                            btnPrint.Enabled = true;
                            return;
                        }
                        #endregion

                    }
                }
                else
                {
                    // An empty detail table stops the run for every type, the summary included,
                    // even though the summary worker reads no detail rows.
                    MessageBoxExt.Error("选择的批次没有订单信息！");
                    btnPrint.Enabled = true;
                    return;
                }
                // One worker starts per checked type. The print button comes back only when the
                // last of them has called back, so a new run cannot reset what they still read.
                printWorkerNum = checkqty;
                if (this.chkPrintRM.Checked)
                {
                    // Each checked type runs on its own thread-pool worker through BeginInvoke.
                    // Its callback starts on that worker's thread after the worker returns, and
                    // passes itself to the UI thread.
                    AsyncLocalInitializationDataHandler batchThreadPrintRM = new AsyncLocalInitializationDataHandler(BatchThreadPrintRM);
                    batchThreadPrintRM.BeginInvoke(new AsyncCallback(LocalCallbackRM), null);

                }
                if (this.chkPrintSingle.Checked)
                {
                    AsyncLocalInitializationDataHandler batchThreadPrintInv = new AsyncLocalInitializationDataHandler(BatchThreadPrintInv);
                    batchThreadPrintInv.BeginInvoke(new AsyncCallback(LocalCallbackInv), null);
                }
                if (this.chkSummy.Checked)
                {
                    AsyncLocalInitializationDataHandler batchThreadPrintSummy = new AsyncLocalInitializationDataHandler(BatchThreadPrintSummy);
                    batchThreadPrintSummy.BeginInvoke(new AsyncCallback(LocalCallbackSum), null);
                }

            }
            catch (Exception ex)
            {
                // A failure while checking the run re-enables the button here. Once the workers
                // are running, only their callbacks re-enable it.
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
                btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// 批量打印热敏单
        /// </summary>
        public void BatchThreadPrintRM()
        {
            // Runs on a pool thread. For each plan it groups the plan's detail rows, then prints
            // one thermal job for the whole plan when all rows share a carrier, or one job per row
            // otherwise. The print is recorded before each job is sent.
            try
            {
                for (int i = 0; i < PlanNoList.Count; i++)
                {
                    if (printRMErrorstat)
                    {
                        break;
                    }
                    string biid = ConvertExt.ToTrimString(PlanNoList[i]);
                    // The plan number is put in quotes inside the filter, so only rows whose biid
                    // equals it are returned; CurrentRows leaves out deleted rows.
                    DataRow[] rows = GetBatchDatile.Select("biid='" + biid + "'", null, DataViewRowState.CurrentRows);
                    List<string> oubiList = new List<string>();
                    List<string> soidList = new List<string>();
                    bool lpcoflag = true;
                    string ntlpco = string.Empty;
                    for (int j = 0; j < rows.Length; j++)
                    {
                        string oubi = ConvertExt.ToTrimString(rows[j]["oubi"]);
                        string lpco = ConvertExt.ToTrimString(rows[j]["lpco"]);
                        string soid = ConvertExt.ToTrimString(rows[j]["soid"]);
                        // oubiList and soidList stay parallel: an order's first row supplies its
                        // soid, and later rows of the same order add nothing.
                        if (!oubiList.Contains(oubi))
                        {
                            oubiList.Add(oubi);
                            soidList.Add(soid);
                        }
                        // lpcoflag stays true only if every carrier after the first non-empty one
                        // equals it. Example: the carriers "", SF, SF keep it true, because the
                        // empty first value is replaced by SF; SF, SF, YT clear it.
                        if (!string.IsNullOrEmpty(ntlpco))
                        {
                            if (lpco != ntlpco)
                            {
                                lpcoflag = false;
                            }
                        }
                        else
                        {
                            ntlpco = lpco;
                        }

                    }
                    if (oubiList.Count > 0)
                    {
                        if (lpcoflag)
                        {
                            #region 一起打印
                            // The template gets these named values: @param is the plan number,
                            // @biids the joined soids (one soid when rows print separately, empty
                            // for summaries), @usid and @usna the current user, and @source is
                            // left empty.
                            Dictionary<string, string> photoData = new Dictionary<string, string>();
                            string oubilistcode = ConvertExt.ToStringByList(oubiList);
                            string soidlistcode = ConvertExt.ToStringByList(soidList);
                            photoData.Add("@param", biid);
                            photoData.Add("@biids", soidlistcode);
                            photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                            photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                            photoData.Add("@source", "");
                            // tplcDictRM has an entry for ntlpco because the UI-thread checks
                            // looked up a template for every carrier in the detail rows.
                            string tplstrt = ConvertExt.ToTrimString(tplcDictRM[ntlpco]);
                            // The print is recorded and the plan status set before the job is
                            // sent, so these updates stay in place even if the print call then
                            // throws.
                            objObmaBLL.PrintRecord(oubilistcode, 1);
                            objLtdeBLL.UpdPrintTimes(oubilistcode);
                            objObmaBLL.UpdPrintDate(oubilistcode);
                            objLtdeBLL.UpdPlanStat("21", biid, "0");
                            // The template code's prefix chooses the printer path: "CN-" or
                            // "UCN-", in any case, go to CNWebPrinter and anything else goes to
                            // NPrint. Length > 3 makes sure the four-character Substring has
                            // enough characters. Example: "ucn-x" fails the three-letter test but
                            // matches "UCN-" on four letters, while a code of three characters or
                            // fewer goes to NPrint.
                            if (tplstrt.Length > 3 && (tplstrt.Substring(0, 3).ToUpper() == "CN-" || tplstrt.Substring(0, 4).ToUpper() == "UCN-"))
                            {
                                // The printer name is read from the combo box on the UI thread,
                                // because the worker must not touch the control itself. The worker
                                // waits until the UI thread has run the read.
                                Calnoro.Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(ReadOnUiThread(() => Convert.ToString(this.cboPrinter.SelectedValue)), "9", 1, tplstrt, "", photoData);
                            }
                            else
                            {
                                NPrint.CreateInstance().Print(ReadOnUiThread(() => Convert.ToString(this.cboPrinter.SelectedValue)), "1", 1, tplstrt, "", photoData);
                            }

                            #endregion
                            //一起

                        }
                        else
                        {
                            #region 分开打印
                            // With mixed carriers, each detail row prints as its own job with the
                            // template of that row's carrier. The plan status is set once, after
                            // all the rows.
                            for (int j = 0; j < rows.Length; j++)
                            {
                                Dictionary<string, string> photoData = new Dictionary<string, string>();
                                string oubi = ConvertExt.ToTrimString(rows[j]["oubi"]);
                                string soid = ConvertExt.ToTrimString(rows[j]["soid"]);
                                photoData.Add("@param", biid);
                                photoData.Add("@biids", soid);
                                photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                                photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                                photoData.Add("@source", "");
                                string tplstrt = ConvertExt.ToTrimString(tplcDictRM[ConvertExt.ToTrimString(rows[j]["lpco"])]);
                                objObmaBLL.PrintRecord(oubi, 1);
                                objLtdeBLL.UpdPrintTimes(oubi);
                                objObmaBLL.UpdPrintDate(oubi);
                                if (tplstrt.Length > 3)
                                {
                                    if (tplstrt.Substring(0, 3).ToUpper() == "CN-" || tplstrt.Substring(0, 4).ToUpper() == "UCN-")
                                    {
                                        Calnoro.Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(ReadOnUiThread(() => Convert.ToString(this.cboPrinter.SelectedValue)), "9", 1, tplstrt, "", photoData);
                                        // continue skips the NPrint call below, so each row is
                                        // sent to only one printer path.
                                        continue;
                                    }
                                }
                                NPrint.CreateInstance().Print(ReadOnUiThread(() => Convert.ToString(this.cboPrinter.SelectedValue)), "1", 1, tplstrt, "", photoData);
                            }
                            objLtdeBLL.UpdPlanStat("21", biid, "0");
                            #endregion
                        }

                    }
                    // Marks that this worker has finished the plan; the callbacks read this count.
                    // The lock keeps the other workers' updates of the same plan from being lost.
                    lock (printTypeQty)
                    {
                        if (printTypeQty.ContainsKey(biid))
                        {
                            printTypeQty[biid] += 1;
                        }
                        else
                        {
                            printTypeQty.Add(biid, 1);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                printRMErrorstat = true;
                if (ex.InnerException != null)
                {
                    ShowErrorOnUiThread(ex.InnerException.Message);
                }
                else
                {
                    ShowErrorOnUiThread(ex.Message);
                }
            }
        }


        /// <summary>
        /// 批量打印发货单
        /// </summary>
        public void BatchThreadPrintInv()
        {
            // Runs on a pool thread and prints invoices plan by plan. The printer is looked up for
            // each plan or row, and the template comes from tplcDict, keyed by store or by invoice
            // type as btnPrint_Click built it.
            try
            {
                for (int i = 0; i < PlanNoList.Count; i++)
                {
                    if (printInvErrorstat)
                    {
                        break;
                    }
                    string biid = ConvertExt.ToTrimString(PlanNoList[i]);
                    DataRow[] rows = GetBatchDatile.Select("biid='" + biid + "'", null, DataViewRowState.CurrentRows);
                    List<string> oubiList = new List<string>();
                    List<string> soidList = new List<string>();
                    string invType = string.Empty;
                    string printername = string.Empty;
                    // The first row's invoice type stands for the whole plan. A plan with no
                    // detail rows makes rows[0] throw; the catch then shows the error and this
                    // worker counts no further plans.
                    invType = ConvertExt.ToTrimString(rows[0]["InvoiveType"]);
                    for (int j = 0; j < rows.Length; j++)
                    {
                        string oubi = ConvertExt.ToTrimString(rows[j]["oubi"]);
                        string soid = ConvertExt.ToTrimString(rows[j]["soid"]);
                        string lpco = ConvertExt.ToTrimString(rows[j]["lpco"]);
                        if (!oubiList.Contains(oubi))
                        {
                            oubiList.Add(oubi);
                            soidList.Add(soid);
                        }
                    }
                    if (oubiList.Count > 0)
                    {
                        //打印
                        if (Variable.UseStoreInvoice)
                        {
                            string blfsPrint = string.Empty;
                            // fsidList covers the whole run, not just this plan, so a count of one
                            // means every row of every selected plan has the same store code. In
                            // that case each plan prints as a single job.
                            if (fsidList.Count == 1)
                            {
                                #region 一起打印 
                                blfsPrint = ConvertExt.ToTrimString(fsidList[0]);
                                // When that single store code is empty, the plan's invoice type
                                // and its "2" printer are used instead. The template is still read
                                // from tplcDict under the empty store key, which btnPrint_Click
                                // filled.
                                printername = Configure.GetPrintername(blfsPrint, "3");
                                if (string.IsNullOrEmpty(blfsPrint))
                                {
                                    blfsPrint = invType;
                                    printername = Configure.GetPrintername(blfsPrint, "2");
                                }
                                Dictionary<string, string> photoData = new Dictionary<string, string>();
                                string oubilistcode = ConvertExt.ToStringByList(oubiList);
                                string soidlistcode = ConvertExt.ToStringByList(soidList);
                                photoData.Add("@param", biid);
                                photoData.Add("@biids", soidlistcode);
                                photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                                photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                                photoData.Add("@source", "");
                                objObmaBLL.PrintRecord(oubilistcode, 0);
                                objLtdeBLL.UpdInvoicePrintTimes(oubilistcode);
                                objObmaBLL.UpdPrintDate(oubilistcode);
                                objLtdeBLL.UpdPlanStat("31", biid, "0");
                                NPrint.CreateInstance().Print(printername, "3", 1, ConvertExt.ToTrimString(tplcDict[ConvertExt.ToTrimString(fsidList[0])]), "", photoData);
                                #endregion
                                //一起
                            }
                            else
                            {
                                #region 分开打印

                                // With several stores, each row prints separately. The printer is
                                // chosen by the row's store, or by the plan's invoice type when
                                // the row has no store.
                                for (int j = 0; j < rows.Length; j++)
                                {
                                    blfsPrint = ConvertExt.ToTrimString(rows[j]["fsid"]);
                                    if (string.IsNullOrEmpty(blfsPrint))
                                    {
                                        blfsPrint = invType;
                                        printername = Configure.GetPrintername(blfsPrint, "2");
                                    }
                                    else
                                    {
                                        printername = Configure.GetPrintername(blfsPrint, "3");
                                    }
                                    Dictionary<string, string> photoData = new Dictionary<string, string>();
                                    string oubi = ConvertExt.ToTrimString(rows[j]["oubi"]);
                                    string soid = ConvertExt.ToTrimString(rows[j]["soid"]);
                                    photoData.Add("@param", biid);
                                    photoData.Add("@biids", soid);
                                    photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                                    photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                                    photoData.Add("@source", "");
                                    objObmaBLL.PrintRecord(oubi, 0);
                                    objLtdeBLL.UpdInvoicePrintTimes(oubi);
                                    objObmaBLL.UpdPrintDate(oubi);
                                    NPrint.CreateInstance().Print(printername, "3", 1, ConvertExt.ToTrimString(tplcDict[ConvertExt.ToTrimString(rows[j]["fsid"])]), "", photoData);
                                }
                                objLtdeBLL.UpdPlanStat("31", biid, "0");
                                #endregion
                            }

                        }
                        else
                        {
                            // Without store invoices, each plan prints once, using the plan's
                            // invoice type to choose both the printer and the template.
                            printername = Configure.GetPrintername(invType, "2");
                            Dictionary<string, string> photoData = new Dictionary<string, string>();
                            string oubilistcode = ConvertExt.ToStringByList(oubiList);
                            string soidlistcode = ConvertExt.ToStringByList(soidList);
                            photoData.Add("@param", biid);
                            photoData.Add("@biids", soidlistcode);
                            photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                            photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                            photoData.Add("@source", "");
                            objObmaBLL.PrintRecord(oubilistcode, 0);
                            objLtdeBLL.UpdInvoicePrintTimes(oubilistcode);
                            objObmaBLL.UpdPrintDate(oubilistcode);
                            objLtdeBLL.UpdPlanStat("31", biid, "0");
                            NPrint.CreateInstance().Print(printername, "2", 1, ConvertExt.ToTrimString(tplcDict[ConvertExt.ToTrimString(invType)]), "", photoData);
                        }
                    }
                    lock (printTypeQty)
                    {
                        if (printTypeQty.ContainsKey(biid))
                        {
                            printTypeQty[biid] += 1;
                        }
                        else
                        {
                            printTypeQty.Add(biid, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                printInvErrorstat = true;
                if (ex.InnerException != null)
                {
                    ShowErrorOnUiThread(ex.InnerException.Message);
                }
                else
                {
                    ShowErrorOnUiThread(ex.Message);
                }
            }
        }
        /// <summary>
        /// 批量打印汇总单
        /// </summary>
        public void BatchThreadPrintSummy()
        {
            // Prints one summary per selected plan with the template and printer fixed in
            // btnPrint_Click. Only the plan number and the user are passed to the template, and
            // unlike the other two workers it writes no print records or plan status.
            try
            {
                for (int i = 0; i < PlanNoList.Count; i++)
                {
                    if (printSumErrorstat)
                    {
                        break;
                    }
                    #region 一起运单
                    string biid = ConvertExt.ToTrimString(PlanNoList[i]);
                    Dictionary<string, string> photoData = new Dictionary<string, string>();
                    photoData.Add("@param", biid);
                    photoData.Add("@biids", "");
                    photoData.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                    photoData.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                    photoData.Add("@source", "");

                    NPrint.CreateInstance().Print(printer, "2", 1, tplcoSummy, "", photoData);

                    #endregion
                    lock (printTypeQty)
                    {
                        if (printTypeQty.ContainsKey(biid))
                        {
                            printTypeQty[biid] += 1;
                        }
                        else
                        {
                            printTypeQty.Add(biid, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                printSumErrorstat = true;
                if (ex.InnerException != null)
                {
                    ShowErrorOnUiThread(ex.InnerException.Message);
                }
                else
                {
                    ShowErrorOnUiThread(ex.Message);
                }
            }
        }
        /// <summary>
        /// 打印线程经此在界面线程上读取控件
        /// </summary>
        private T ReadOnUiThread<T>(Func<T> read)
        {
            // Invoke runs read on the thread that owns the form and returns its result as an
            // object, which is cast to T here. The calling worker waits meanwhile, so this must
            // not be called while the UI thread is itself waiting on that worker.
            return (T)this.Invoke(read);
        }
        /// <summary>
        /// 打印线程的错误提示经此在界面线程上弹出
        /// </summary>
        // MessageBoxExt takes the calling class's name for its per-form show time, so the box is
        // raised from this form's own method rather than from a lambda.
        private void ShowErrorOnUiThread(string message)
        {
            // A call from a worker re-enters this method on the UI thread, where InvokeRequired is
            // false and the box is shown. The worker waits until the box is closed.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(ShowErrorOnUiThread), message);
                return;
            }
            MessageBoxExt.Error(message);
        }
        /// <summary>
        /// Runs once, when the thermal worker ends. After moving to the UI thread it completes the
        /// asynchronous call, then confirms, with the chosen method, each plan that every checked
        /// type has finished.
        /// </summary>
        private void LocalCallbackRM(IAsyncResult result)
        {
            try
            {
                // The callback starts on the worker's pool thread. Its work with the grid, the
                // combo box and the button is handed to the UI thread that owns them.
                if (this.InvokeRequired)
                {
                    this.Invoke(new AsyncCallback(LocalCallbackRM), result);
                    return;
                }
                //调用AsyncCallback检索异步操作的结果
                AsyncLocalInitializationDataHandler deleg = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
                deleg.EndInvoke(result);
                // The confirmation method is read when the callback runs, so a choice changed
                // while printing is still running takes effect.
                string confirmType = ConvertExt.ToTrimString(cboconfirm.SelectedValue);
                int Finishorder = 0;
                string checkstat = string.Empty;
                // The keys are copied first so the loop indexes a fixed list while it reads the
                // dictionary by key. The lock keeps the workers' updates out while it reads.
                lock (printTypeQty)
                {
                    List<string> fdList = new List<string>(printTypeQty.Keys);
                    //检查打印记录是否打印完成
                    for (int i = 0; i < printTypeQty.Count; i++)
                    {
                        string biid = ConvertExt.ToTrimString(fdList[i]);
                        int printqty = ConvertExt.ToInt32(printTypeQty[biid]);
                        // A plan is confirmed when its count equals checkqty. Example: three
                        // plans, thermal and invoice checked. If this callback runs while the
                        // invoice worker is on plan 2, plan 1 is at 2 and is confirmed, while
                        // plans 2 and 3 are at 1 and wait for the invoice callback.
                        if (checkqty == printqty)
                        {
                            objLtdeBLL.SureStat(biid, ConvertExt.ToReplaceSpecial(confirmType), string.Empty, "1");
                            Finishorder++;
                        }
                    }
                }
                // The grid is reloaded only when every selected plan is complete, which in a run
                // without worker errors happens in the last callback. If a worker fails on a plan,
                // that plan's count stays short of checkqty and the grid is not reloaded.
                if (Finishorder == printOrderNo)
                {
                    this.OnMasterBusinessData();
                }
                // The print button comes back only with the last callback, after every worker
                // has finished.
                if (--printWorkerNum == 0)
                {
                    // The three callbacks change printWorkerNum only on the UI thread, so the
                    // decrement needs no lock.
                    btnPrint.Enabled = true;
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Does the same for the invoice worker as LocalCallbackRM does for the thermal one;
        /// whichever callback finds every plan complete reloads the grid.
        /// </summary>
        private void LocalCallbackInv(IAsyncResult result)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new AsyncCallback(LocalCallbackInv), result);
                    return;
                }
                //调用AsyncCallback检索异步操作的结果
                AsyncLocalInitializationDataHandler deleg = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
                deleg.EndInvoke(result);
                string confirmType = ConvertExt.ToTrimString(cboconfirm.SelectedValue);
                int Finishorder = 0;
                string checkstat = string.Empty;
                lock (printTypeQty)
                {
                    List<string> fdList = new List<string>(printTypeQty.Keys);
                    //检查打印记录是否打印完成
                    for (int i = 0; i < printTypeQty.Count; i++)
                    {
                        string biid = ConvertExt.ToTrimString(fdList[i]);
                        int printqty = ConvertExt.ToInt32(printTypeQty[biid]);
                        if (checkqty == printqty)
                        {
                            objLtdeBLL.SureStat(biid, ConvertExt.ToReplaceSpecial(confirmType), string.Empty, "1");
                            Finishorder++;
                        }
                    }
                }
                if (Finishorder == printOrderNo)
                {
                    this.OnMasterBusinessData();
                }
                if (--printWorkerNum == 0)
                {
                    btnPrint.Enabled = true;
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Does the same for the summary worker.
        /// </summary>
        private void LocalCallbackSum(IAsyncResult result)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new AsyncCallback(LocalCallbackSum), result);
                    return;
                }
                //调用AsyncCallback检索异步操作的结果
                AsyncLocalInitializationDataHandler deleg = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
                deleg.EndInvoke(result);
                string confirmType = ConvertExt.ToTrimString(cboconfirm.SelectedValue);
                int Finishorder = 0;
                string checkstat = string.Empty;
                lock (printTypeQty)
                {
                    List<string> fdList = new List<string>(printTypeQty.Keys);
                    //检查打印记录是否打印完成
                    for (int i = 0; i < printTypeQty.Count; i++)
                    {
                        string biid = ConvertExt.ToTrimString(fdList[i]);
                        int printqty = ConvertExt.ToInt32(printTypeQty[biid]);
                        if (checkqty == printqty)
                        {
                            objLtdeBLL.SureStat(biid, ConvertExt.ToReplaceSpecial(confirmType), string.Empty, "1");
                            Finishorder++;
                        }
                    }
                }
                if (Finishorder == printOrderNo)
                {
                    this.OnMasterBusinessData();
                }
                if (--printWorkerNum == 0)
                {
                    btnPrint.Enabled = true;
                }
            }
            catch
            {
                return;
            }
        }

        #endregion

        /// <summary>
        /// Runs after each bind and colours rows by the status text in dgvtxtflag: green for
        /// completed printing, orange for awaiting confirmation or awaiting invoice printing. Rows
        /// with any other status keep the default style.
        /// </summary>
        private void dgvMaster_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvMaster.Rows)
                {
                    if (ConvertExt.ToTrimString(dr.Cells["dgvtxtflag"].Value) == "已完成打印")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(153, 255, 102);
                    }
                    else if (ConvertExt.ToTrimString(dr.Cells["dgvtxtflag"].Value) == "待确认" || ConvertExt.ToTrimString(dr.Cells["dgvtxtflag"].Value) == "待打发货单")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(255, 204, 102);
                    }
                }
                //设置默认选中行
                dgvMaster.SelectRowChecked(true, 0);
            }
            catch (Exception ex)
            {

                MessageBoxExt.Error(ex);
            }
        }

        #region 填充任务栏
        /// <summary>
        /// Handles only the fill-task-bar button column. A task bar can be chosen only for a plan
        /// that is not fully printed and has none yet. This handler itself only writes the chosen
        /// Waid and Whna into the row's cells, where btnPrint_Click reads the task-bar value before
        /// printing.
        /// </summary>
        private void dgvMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // e.RowIndex >= 0 leaves out clicks on the header row, which report -1.
                if (dgvMaster.CurrentRow != null && dgvMaster.SelectedRows.Count > -1 && e.RowIndex >= 0)
                {

                    //填充任务栏
                    if (dgvMaster.Columns[e.ColumnIndex].Name == "dgvbtntaskcode")
                    {
                        if (ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtflag"].Value) != "已完成打印")
                        {
                            if (ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldValue"].Value) == "")
                            {
                                using (frmChoiceWaidData frm = new frmChoiceWaidData())
                                {
                                    frm.Biid = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtbiid"].Value);
                                    // Only DialogResult.Yes from the chooser updates the row;
                                    // closing it any other way leaves the cells empty.
                                    if (frm.ShowDialog() == DialogResult.Yes)
                                    {
                                        dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldValue"].Value = ConvertExt.ToTrimString(frm.Waid);
                                        dgvMaster.Rows[e.RowIndex].Cells["dgvtxtFieldName"].Value = ConvertExt.ToTrimString(frm.Whna);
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
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region 获取物流单号
        /// <summary>
        /// The four fetch buttons differ only in the source code passed to AutoGetExpr ("WLB",
        /// "zy", "XGB", "JD_WLB"), which reaches UpdAutoGetExpressNO as entryway.
        /// </summary>
        private void btnWlbGet_Click(object sender, EventArgs e)
        {
            try
            {
                // AutoGetExpr processes messages while its threads run, so a click can arrive
                // during a fetch; this check turns it away while the buttons are disabled.
                // SetGetEnabled switches all four buttons together, so the XGB and JD handlers get
                // the same result by checking btnWlbGet.
                if (btnWlbGet.Enabled == false)
                {
                    return;
                }
                SetGetEnabled(false);
                AutoGetExpr("WLB");
                return;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // finally re-enables the buttons whether the fetch finished, returned early or
                // threw.
                SetGetEnabled(true);
            }
        }

        private void btnZyGet_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnZyGet.Enabled == false)
                {
                    return;
                }
                SetGetEnabled(false);
                AutoGetExpr("zy");
                return;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                SetGetEnabled(true);
            }
        }
        private void btnXGBGet_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnWlbGet.Enabled == false)
                {
                    return;
                }
                SetGetEnabled(false);
                AutoGetExpr("XGB");
                return;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                SetGetEnabled(true);
            }
        }

        /// <summary>
        /// 获取物流单号启用按钮
        /// </summary>
        /// <param name="flag">是否启用</param>
        private void SetGetEnabled(bool flag)
        {
            this.btnWlbGet.Enabled = flag;
            this.btnZyGet.Enabled = flag;
            this.btnXGBGet.Enabled = flag;
            this.btnjdwlb.Enabled = flag;
        }
        /// <summary>
        /// 批量获取物流单号
        /// </summary>
        private void AutoGetExpr(string exprtype)
        {
            // Fetches tracking numbers for the orders of the selected plans that have none. The
            // orders are split over a fixed number of threads, each thread calls
            // UpdAutoGetExpressNO once per order, and the UI thread keeps processing messages
            // until every thread has reported done.
            try
            {
                PlanNoList = DataGridViewDefault.GetSelectCellRowsValue(this.dgvMaster, "dgvtxtbiid");
                string planlistcode = ConvertExt.ToStringByList(PlanNoList);
                if (string.IsNullOrEmpty(planlistcode))
                {
                    MessageBoxExt.Information("请选择备货计划。"); 
                    SetGetEnabled(true);
                    return;
                }
                entryway = exprtype;
                this.Cursor = Cursors.WaitCursor;
                // One dictionary per thread, mapping order (oubi) to carrier (lpco). The same
                // converted count decides how many threads start and how many must report done.
                Dictionary<string, string>[] dictionary = new Dictionary<string, string>[ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5)];
                for (int index = 0; index < dictionary.Length; ++index)
                {
                    dictionary[index] = new Dictionary<string, string>();
                }
                int num2 = 0;
                DataTable dt = this.objLtdeBLL.GetNotExpressNoOrders(planlistcode);
                foreach (DataRow row in dt.Rows)
                {
                    // Orders are dealt round-robin, with num2 wrapping to 0 after the last
                    // dictionary. Example: 3 threads and orders A, B, C, D, E give {A, D}, {B, E},
                    // {C}. num2 moves on only when an order is added, so an order already in the
                    // current dictionary does not use up a turn.
                    if (num2 == dictionary.Length)
                    {
                        num2 = 0;
                    }
                    string oubi = ConvertExt.ToTrimString(row["oubi"]);
                    string lpco = ConvertExt.ToTrimString(row["lpco"]);
                    // An order without a carrier stops the whole fetch before any thread starts,
                    // and the message names that order.
                    if (string.IsNullOrEmpty(lpco))
                    {
                        MessageBoxExt.Information("订单【" + oubi + "】没有快递公司信息！"); 
                        SetGetEnabled(true);
                        return;
                    }
                    // Only the current dictionary is checked, so an order that appears twice can
                    // land in two dictionaries; _finishOrder then lets only one thread fetch it.
                    if (!dictionary[num2].ContainsKey(oubi))
                    {
                        dictionary[num2].Add(oubi, lpco);
                        num2++;
                    }
                }
                // The completion count and the taken-order list are reset before the threads
                // start, because the threads share both.
                this.finishnum = 0;
                _finishOrder.Clear();
                for (int i = 0; i < ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5); i++)
                {
                    // Every thread is started, even one with an empty dictionary, because the wait
                    // below needs each of them to increment finishnum. Each thread is a
                    // background, single-threaded-apartment thread.
                    Thread thread = new Thread(DoGettingTrackingno);
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start(dictionary[i]);
                    // Starts are spaced 50 ms apart, and pending UI messages are processed between
                    // them.
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                // The UI thread waits here but keeps processing messages, which is why the click
                // handlers check the buttons' state. The loop ends once every thread has
                // incremented finishnum in its finally, whether it succeeded or failed.
                while (this.finishnum < ConvertExt.ToInt32(Variable.GetExpressNumberThreadCount, 5))
                {
                    Application.DoEvents();
                }
                // An error on one order does not stop the threads. After all of them finish, the
                // last stored message is shown, and success is reported only if no message was
                // stored.
                if (!string.IsNullOrEmpty(_threadErrMessage))
                {
                    MessageBoxExt.Error(_threadErrMessage);
                }
                else
                {
                    MessageBoxExt.Success("已完成自动获取快递单号。"); 
                } 
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // Clearing the message in finally means each fetch starts without the previous
                // run's error.
                _threadErrMessage = string.Empty;
                this.Cursor = Cursors.Default;
                SetGetEnabled(true);

            }
        }
        /// <summary>
        /// 获取快递单
        /// </summary>
        /// <param name="arg">面单号与快递公司</param>
        private void DoGettingTrackingno(object arg)
        {
            // Runs on one fetch thread over its own order-to-carrier dictionary. For each order it
            // first claims the order in _finishOrder, then calls UpdAutoGetExpressNO with the
            // carrier and entryway. A non-empty jsonstr left by the call is stored as the run's
            // error message.
            try
            {
                string jsonstr = string.Empty;
                Dictionary<string, string> foundationData = (Dictionary<string, string>)arg;
                if (foundationData.Count > 0)
                {
                    foreach (string key in foundationData.Keys)
                    {
                        Application.DoEvents();
                        // _finishOrder is shared by all threads. An order already taken is skipped
                        // so it is fetched once per run. The check and the Add are made under one
                        // lock, so two threads cannot both take the same order.
                        lock (_finishOrder)
                        {
                            if (_finishOrder.Contains(key))
                            {
                                continue;
                            }
                            _finishOrder.Add(key);
                        }
                        objObmaBLL.UpdAutoGetExpressNO(key, foundationData[key], entryway, ref jsonstr);
                        if (!string.IsNullOrEmpty(jsonstr))
                        {
                            _threadErrMessage = jsonstr;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends this thread's remaining orders, and its message replaces any
                // stored error.
                _threadErrMessage = ex.Message;
            }
            finally
            {
                // Interlocked makes the increment atomic. Several threads can finish at the same
                // moment, and the UI thread's wait compares finishnum with the thread count.
                Interlocked.Increment(ref finishnum);
            }
        }

        #endregion

        #region 选择明细

        /// <summary>
        /// Shows or hides the condition panel (store, area, warehouse) the same way picmore_Click
        /// does for the print options. Hiding it keeps those filter values, and the next query
        /// still uses them.
        /// </summary>
        private void picselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlSelectContent.Visible)
                {
                    picselect.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlSelectContent.Visible = false;
                }
                else
                {
                    picselect.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlSelectContent.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region 京东物流宝
        private void btnjdwlb_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnWlbGet.Enabled == false)
                {
                    return;
                }
                SetGetEnabled(false);
                AutoGetExpr("JD_WLB");
                return;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                SetGetEnabled(true);
            }
        }
        #endregion

        /// <summary>
        /// Parameterless signature shared by the three print workers. Its BeginInvoke runs a worker
        /// on the thread pool, and the callbacks call EndInvoke on it to complete the call.
        /// </summary>
        public delegate void AsyncLocalInitializationDataHandler();

    }
}
