/*
 * Shows the rows returned by RexmBLL.GetRexmInfo for the "OUTORDER" kind, filtered by the
 * order-number box and the state dropdown, and reprints the invoice for the rows the user selects.
 * Loading runs the initializers in a fixed order that ends with a first query; the search button
 * and Enter in the text box run the same query again. The print handler reads plan and order
 * numbers from the selected rows, requires a single plan, and then prints either per store or as
 * one shared invoice. It then calls Releasewaid for those orders and reloads the grid. Print
 * resolves the printer and the template, picks one of two print engines, and reports failures in
 * message boxes instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Out;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 复核异常.
    /// </summary>
    public partial class frmRexmMgmt : Calnoro.Framework.Windows.Forms.FormBase
    {
        /// <summary>
        /// 订单异常业务词典.
        /// </summary>
        private RexmBLL objRexmBLL = new RexmBLL();

        /// <summary>
        /// 构造函数.
        /// </summary>
        public frmRexmMgmt()
        {
            // Creates the controls and wires their events, including Load, so it must run before
            // any control field is used.
            InitializeComponent();
        }

        /// <summary>
        /// 订单管理页面加载
        /// </summary>
        /// <param name="sender">代码产生事件对象</param>
        /// <param name="e">按钮事件</param>
        private void frmRexmMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: InitializeComboBox must run before InitializeDataGridView,
                // because the first query inside it reads cboState.SelectedValue and binds rows to
                // the dgvcbosoty lookup.
                InitializeControlImage();
                InitializeConstantText();
                InitializeComboBox();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();//初始化数据表格  

                ActiveControl = btnSearch;
                btnSearch.Focus();
            }
            catch (Exception ext)
            {
                // The initializers rethrow every error as a plain Exception, so any load failure
                // ends here as a message box and the form still opens.
                MessageBoxExt.Error(ext);
            }
        }

        #region 初始化

        /// <summary>
        /// 本地参数赋值. 
        /// </summary>
        private void InitializeLocalData()
        {

        }

        /// <summary>
        /// 页面固定文本初始化.
        /// </summary>
        private void InitializeConstantText()
        {
        }

        /// <summary>
        /// 初始化控件图像.
        /// </summary>
        private void InitializeControlImage()
        {

            try
            {
                // The retract image matches pnlMoreConditions being visible when the form opens;
                // picmore_Click swaps images as it toggles the panel.
                this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
            }
            catch (Exception e)
            {
                // Only the innermost message is kept; the original exception type and stack trace
                // are dropped before the load handler shows it.
                if (e.InnerException != null)
                {
                    throw new Exception(e.InnerException.Message);
                }

                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 初始化下拉框值. 
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Each state item binds "name" as its text and "id" as its value; the string
                // passed to the query is the selected id.
                this.cboState.DataSource = BuiltInDataTable.GetExInfoType();
                this.cboState.DisplayMember = "name";
                this.cboState.ValueMember = "id";
                // Selects the item whose id is "0" as the default filter for the first query.
                this.cboState.SelectedValue = "0";

                // Each type cell shows the "name" of the GetSourceData row whose "id" equals the
                // bound soty value.
                this.dgvcbosoty.DataSource = BuiltInDataTable.GetSourceData();
                this.dgvcbosoty.DisplayMember = "name";
                this.dgvcbosoty.ValueMember = "id";
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    throw new Exception(e.InnerException.Message);
                }

                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// 初始化控按钮禁用启用.
        /// </summary>
        private void InitializeButtonDown()
        {

        }

        /// <summary>
        /// 初始化数据表格.
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                this.dgvDetail.SetColor();
                this.dgvDetail.SetNotSortable();

                // Runs the first query at load, with an empty order-number box and the default
                // state.
                OnMasterBusinessData();
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    throw new Exception(e.InnerException.Message);
                }

                throw new Exception(e.Message);
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 更多搜索条件事件.
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">按钮事件</param>
        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the panel shows the expand image and showing it shows the retract image,
                // so the icon always names the next action.
                if (this.pnlMoreConditions.Visible)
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
            catch (Exception ext)
            {
                MessageBoxExt.Error(ext);
            }
        }
        #endregion

        #region Master Business Data Functions

        /// <summary>
        /// 订单管理查询函数.
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // Unbinds the grid before the new table is assigned, so the old rows are cleared
                // before the query runs.
                this.dgvDetail.DataSource = null;


                // The text box value is passed untrimmed; the state is converted with
                // Convert.ToString, so a null selection becomes an empty string.
                DataTable dtaDetail = objRexmBLL.GetRexmInfo("OUTORDER", this.txtdefault.Text, Convert.ToString(this.cboState.SelectedValue));/*设置搜索条件*/

                this.dgvDetail.DataSource = dtaDetail;
                // The pager gets the same table, and NPaging is reassigned so the grid and pager
                // stay linked after every reload.
                this.pagDetail.ShowDataSource = dtaDetail;
                this.dgvDetail.NPaging = this.pagDetail;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                OnMasterBusinessData();
            }
            catch (Exception ext)
            {
                MessageBoxExt.Error(ext);
            }
        }
        /// <summary>
        /// 重打发货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintinv_Click(object sender, EventArgs e)
        {
            try
            {
                // This only checks that the grid has rows; the selection itself is checked below
                // through the returned lists.
                if (this.dgvDetail.RowCount > 0)
                {
                    List<String> socoList = DataGridViewDefault.GetSelectCellRowsValue(this.dgvDetail, "dgvtxtsoco"); //选择行的所有计划管理单号
                    String biid = string.Empty;
                    bool brfo = false;
                    // A true result is treated as the selected rows belonging to more than one
                    // plan, and printing stops.
                    if (DataGridViewDefault.NotMatchingSelectRowCellValueUnity(this.dgvDetail, "dgvtxtsoco", "dgvtxtbiid", ref biid))
                    {
                        brfo = true;   //计划不满足一个订单
                    }
                    if (brfo)
                    {
                        MessageBoxExt.Information("选择的数据中存在多个任务计划！");
                        return;
                    }

                    if (socoList.Count == 0)
                    {
                        MessageBoxExt.Information("请选择打印的单据。");
                        return;
                    }
                    // Only the first plan number is used, since the check above has already
                    // stopped selections that span several plans.
                    string _soco = ConvertExt.ToTrimString(socoList[0]);
                    bool _StoreFlag = false;
                    // "Invoice" is the print-configuration key for the shared invoice, and it also
                    // stands in for the store key when a row has no store.
                    string _soty = "Invoice";
                    string _fsid = string.Empty;
                    if (Variable.UseStoreInvoice)       // 开启单店单据
                    {
                        // True means the selected rows hold different store values and are printed
                        // row by row; false leaves the shared store value in _fsid, which may be
                        // empty.
                        _StoreFlag = DataGridViewDefault.NotMatchingSelectRowCellValueUnity(this.dgvDetail, "dgvtxtfsid", "dgvtxtfsid", ref _fsid);
                    }
                    List<String> iOut = DataGridViewDefault.GetSelectCellRowsValue(this.dgvDetail, "dgvtxtbiid");//选择行的订单集合
                    var _outs = ConvertExt.ToStringByList(iOut);                //转成字符串
                    if (iOut.Count == 0)
                    {
                        MessageBoxExt.Information("请选择单据。");
                        return; 
                    }
                    if (Variable.UseStoreInvoice)
                    {
                        if (_StoreFlag)
                        {
                            foreach (DataGridViewRow roo in this.dgvDetail.Rows)
                            {
                                if (roo.Cells[0].Value != null && ConvertExt.ToBoolean(roo.Cells[0].Value))
                                {
                                    var _srco = ConvertExt.ToTrimString(roo.Cells["dgvtxtbiid" ].Value);

                                    var _rowfsid = ConvertExt.ToTrimString(roo.Cells["dgvtxtfsid"].Value);

                                    // Type "3" looks up configuration by store id. With an empty
                                    // store, a row falls back to type "2" and "Invoice"; for
                                    // example, a row with no store calls Print("2", plan, order,
                                    // "Invoice").
                                    string _tpty = "3";
                                    if (string.IsNullOrEmpty(_rowfsid))
                                    {
                                        _tpty = "2";
                                        _rowfsid = _soty;
                                    }
                                    Print(_tpty, _soco, _srco, _rowfsid);
                                }
                            }
                        }
                        else
                        {
                            // With one shared store, every selected order goes out in a single
                            // call through the joined _outs string, under the common invoice or
                            // under that store's id.
                            if (_fsid == "")
                            {
                                Print("2", _soco, _outs, _soty);
                            }
                            else
                            {
                                Print("3", _soco, _outs, _fsid);
                            }
                        }
                    }
                    else
                    {
                       // A success message is shown only on this path, and only when the engine
                       // returns a positive result.
                       int _i = Print("2", _soco, _outs, _soty);
                        if (_i>0)
                        {
                            MessageBoxExt.Success("打印订单成功。");
                        }
                    }
                    // Runs after printing whatever the outcome, because Print reports its own
                    // errors and returns 0 instead of throwing; the grid then reloads to show the
                    // new state.
                    objRexmBLL.Releasewaid("OUTORDER", _soco, _outs);    // 订单打印释放，覆核异常解除打印订单锁定
                    OnMasterBusinessData();
                }
                else
                {
                    MessageBoxExt.Information("请选择打印的单据。");
                }
            }
            catch (Exception ext)
            {
                MessageBoxExt.Error(ext);
            }
        }
        /// <summary>
        /// Returns the print engine's result, or 0 when the printer, the template or the print call
        /// fails; each failure is shown to the user here.
        /// </summary>
        int Print(string tpty, string epid, string oubi, string exco)
        {
            int iRsno_BestPrinter = 0;
            try
            {
                string printer = string.Empty;
                printer = Configure.GetPrintername(exco, tpty);
                bool isSummary = exco.Equals("Summary", StringComparison.OrdinalIgnoreCase) || exco.Equals("Summarytransfer", StringComparison.OrdinalIgnoreCase) || exco.Equals("Summaryoffline", StringComparison.OrdinalIgnoreCase);
                // A printer is required unless exco is one of the three summary keys (compared
                // case-insensitively) and tpty is "2". For example, "summary" with "2" goes on
                // without a printer, while "Invoice" with no printer throws and is reported below.
                if (!isSummary || !tpty.Equals("2"))
                {
                    if (string.IsNullOrEmpty(printer))
                    {
                        throw new Exception("【" + exco + "】没有配置对应的打印机。");
                    }
                }

                int Count = 1;
                // Count starts at 1 and is passed by ref, so the template lookup can change the
                // copy count used by NPrint.
                var templet = Configure.GetTemplateCode(Variable.LocalTemplate, exco, tpty, ref Count);
                if (!string.IsNullOrEmpty(templet))
                {
                    try
                    {
                        Dictionary<string, string> _parameter;
                        _parameter = new Dictionary<string, string>();
                        _parameter.Add("@param", epid);
                        _parameter.Add("@biids", oubi);
                        _parameter.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        _parameter.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        _parameter.Add("@source", "");//订单来源

                        // A template starting with "CN-" or "UCN-" (any case) goes to the
                        // CNWebPrinter engine; the Length > 3 test keeps Substring(0, 4) in range.
                        // For example, "cn-x1" passes the first test and "UCN-x1" passes the
                        // second.
                        if (templet.Length > 3 && ((templet.Substring(0, 3).ToUpper() == "CN-") || (templet.Substring(0, 4).ToUpper() == "UCN-")))
                        {
                            // This engine always gets the fixed type "9" and one copy, not tpty
                            // and Count.
                            iRsno_BestPrinter = Calnoro.Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(printer, "9",  1, templet, "", _parameter);
                        }
                        else
                        {
                            iRsno_BestPrinter = NPrint.CreateInstance().Print(printer, tpty, Count, templet, "", _parameter);
                        }
                    }
                    catch (Exception ext)
                    {
                        // Prefers the inner exception's message and names exco, so the user can
                        // see which print configuration failed.
                        String es = String.Empty;
                        if (ext.InnerException != null)
                        {
                            es = ext.InnerException.Message;
                        }
                        else
                        {
                            es = ext.Message;
                        }
                        MessageBoxExt.Error("【" + exco + "】打印失败：" + es);

                    }

                }
                else
                {
                    // An empty template code means nothing is printed, and the result stays 0.
                    MessageBoxExt.Error("【" + exco + "】打印失败：" + "未找到模板！");
                }

            }
            catch (Exception ext)
            {
                MessageBoxExt.Error("【" + exco + "】打印失败：" + ext.Message);
            }
            return iRsno_BestPrinter;
        }
        #endregion

        /// <summary>
        /// btnSearch_Click is called directly with null EventArgs; it does not read its arguments
        /// and shows its own errors.
        /// </summary>
        private void txtdefault_KeyDown(object sender, KeyEventArgs e)
        {
            // The empty catch swallows anything thrown from the key handling itself, so a
            // keystroke never raises an error.
            try
            {
                 if (e.KeyCode == Keys.Return)
                 {
                     // Enter in the order-number box runs a search. Any error from the search is
                     // shown by the search handler itself.
                     btnSearch_Click(this.btnSearch,null);
                 }
            }
            catch
            {
            }
        }


    }
}
