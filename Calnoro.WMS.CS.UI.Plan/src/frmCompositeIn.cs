/*
 * Runs a plan-based composite goods receiving screen. The operator picks a warehouse, then enters
 * or picks a plan number. The plan stored procedure turns that into an operation number, which
 * txtOperationNo keeps for the rest of the session. Later scans need that number: each scan or
 * quantity Enter goes through ReCheck, which adds or deletes one detail line and then reloads the
 * grid and the scanned count. Approving the operation clears the session. A separate print panel
 * prints labels for one composite item code using a configured template and printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Return;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.In;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 计划单入库（调拨入库）
    /// </summary>
    public partial class frmCompositeIn : FormBase
    {
        #region 变量
        /// <summary>
        /// 库位BLL对象
        /// </summary>
        private WahoBLL objWahoBLL = new WahoBLL();

        /// <summary>
        /// 配置档BLL
        /// </summary>
        private SyscBLL objSyscBLL = new SyscBLL();

        /// <summary>
        /// 商品档BLL
        /// </summary>
        private InveBLL objInveBLL = new InveBLL();

        /// <summary>
        /// 订单档BLL
        /// </summary>
        private BxinBLL objBxinBLL = new BxinBLL();

        /// <summary>
        /// 托盘档BLL
        /// </summary>
        private LpinBLL objLpinBLL = new LpinBLL();

        /// <summary>
        /// 盘点单BLL
        /// </summary>
        private PvmaBLL objPvmaBLL = new PvmaBLL();

        /// <summary>
        /// 入库单BLL
        /// </summary>
        private PsmaBLL objPsmaBLL = new PsmaBLL();

        /// <summary>
        /// 整箱ID码BLL
        /// </summary>
        private ConsBLL objConsBLL = new ConsBLL();

        /// <summary>
        /// 存储过程BLL
        /// </summary>
        private ProcedureBLL objProcedureBLL = new ProcedureBLL();

        /// <summary>
        /// 操作类型
        /// </summary>
        private string _bxfl = "04";

        /// <summary>
        /// 操作单号
        /// </summary>
        private string _operationNo = string.Empty;

        /// <summary>
        /// 进出类型
        /// </summary>
        private string _moid = "POIN";

        private string _owco = string.Empty;

        /// <summary>
        /// 入库类型
        /// </summary>
        private string _cotl = string.Empty;

        /// <summary>
        /// 是否一物一码商品
        /// </summary>
        private string _onlyBaco = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCompositeIn()
        {
            this.SuspendLayout();
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together make the form
            // paint through an off-screen buffer in one pass; UpdateStyles applies the new flags
            // to the window once layout has resumed.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void frmCompositeIn_Load(object sender, EventArgs e)
        {
            // The initializers run in a fixed order. Each one rethrows, so the first failure skips
            // the rest and shows one error box. For example, a failure in InitializeConstantText
            // leaves the warehouse list unloaded, and plan entry then refuses for lack of a
            // warehouse. InitializeConstantText must run before any handler reads proInfo.InfoItem
            // by key.
            try
            {
                //初始化状态图片
                InitializeControlImage();
                // 初始化文本框
                InitializeConstantText();
                // 初始化内部数据
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open, possibly partly initialized.
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // In one-by-one scanning mode, the quantity box and its lock are disabled, so each
                // scan posts the current quantity. chkDel_CheckedChanged keeps them off when
                // it is unchecked.
                if (Variable.LimitScanOneByOne)
                {
                    txtQty.Enabled = false;
                    chkLockQty.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // When an inner exception exists, only its message is carried into the new
                // Exception, so the load handler's error box shows the underlying cause. The
                // original exception type and stack trace are not kept.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 初始化初始文本框
        /// <summary>
        /// 初始化文本框
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                //信息面板初始化
                proInfo.KeyValueRelation = KeyValueRelation.Longways;
                proInfo.Itemrank = Itemrank.One;
                // These three keys are the lookup strings used by every handler that updates the
                // board. Renaming one here means changing each indexer that reads it, or those
                // handlers fail at run time.
                proInfo.InfoItem.Add("计划总数", new InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("已扫描数", new InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(0, 0, 192)));
                proInfo.InfoItem.Add("已审核数", new InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(0, 255, 192)));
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
        #endregion

        #region 初始化控件状态图片
        /// <summary>
        /// 初始化状态图片
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // picoptprint_Click swaps between this image and the retract image each time it
                // toggles the print panel.
                picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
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
        #endregion

        #region 初始化库存类型下拉框
        /// <summary>
        /// 初始化comboBox
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //库位
                DataTable dt = objWahoBLL.GetMoveWhidByUser(ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them straight away. SelectedValue then yields the whid column, which the plan
                // and scan handlers read as the warehouse.
                cboWhco.DisplayMember = "whna";
                cboWhco.ValueMember = "whid";
                cboWhco.DataSource = dt;
                // A null or empty table leaves nothing selected. SelectedValue stays empty, and
                // plan entry and scanning both refuse with a warehouse error.
                if (dt != null && dt.Rows.Count > 0)
                {
                    cboWhco.SelectedIndex = 0;
                }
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
        #endregion

        #region 初始化按钮状态
        /// <summary>
        /// 初始化功能按钮 按下状态
        /// </summary>
        private void InitializeButtonDown()
        {
        }
        #endregion

        #region 初始化DataGridView
        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvScanDetail.SetColor();
                dgvScanDetail.SetNotSortable();
                dgvScanDetail.SetColumnsReadOnly(null);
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
        #endregion

        #region 关联单号
        /// <summary>
        /// 关联调拨单号
        /// </summary>
        private void btnSoco_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPlanView frmPointNoView = new frmPlanView())
                {
                    // The picker lists plans for this form's movement type only. On Yes, the
                    // chosen plan number goes through the same Enter path as typed input, so
                    // validation and bill creation are not repeated here.
                    frmPointNoView.Moid = this._moid;
                    frmPointNoView.SourceDt = objProcedureBLL.GetPlanListByMoid(_moid, string.Empty);
                    if (frmPointNoView.ShowDialog() == DialogResult.Yes)
                    {
                        //填写调拨单号
                        txtPlanNo.Text = frmPointNoView.PlanNo;
                        // txtPlanNo_KeyDown catches its own errors, so this catch only sees
                        // failures from loading the plan list or showing the dialog.
                        txtPlanNo_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                txtPlanNo.Focus();
            }
        }

        #endregion

        #region 入库单号
        /// <summary>
        /// 入库单号回车后事件
        /// </summary>
        private void txtPlanNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string ponoValue = ConvertExt.ToReplaceSpecial(txtPlanNo.Text);
                    // The plan number is checked first, then the warehouse. Either failure returns
                    // focus to the plan box before the stored procedure is called.
                    if (string.IsNullOrEmpty(ponoValue))
                    {
                        MessageBoxExt.Error("请输入计划单号！");
                        txtPlanNo.Focus();
                        return;
                    }
                    string whid = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                    if (string.IsNullOrEmpty(whid))
                    {
                        MessageBoxExt.Error("入库仓库不能为空，请重新选择！");
                        txtPlanNo.Focus();
                        return;
                    }

                    //验证调拨单号
                    DataTable dtPointInfo = objProcedureBLL.AddPlanBill(this._moid, ponoValue, string.Empty, whid);
                    if (dtPointInfo != null && dtPointInfo.Rows.Count > 0)
                    {
                        //显示入库单号
                        txtOperationNo.Text = ConvertExt.ToTrimString(dtPointInfo.Rows[0][0]);
                        //显示计划总数
                        proInfo.InfoItem["计划总数"].Value = ConvertExt.ToTrimString(dtPointInfo.Rows[0][8]);
                        // Each change to an InfoItem value is followed by Invalidate so the board
                        // repaints with the new figures.
                        proInfo.Invalidate();

                        //刷新单据明细！
                        this.RefreshScanDetail();

                        //获取已审核数量
                        this.GetApproveDetail();
                    }
                    else
                    {
                        // With no result row, the board and grid are reset so figures from an
                        // earlier plan are not left showing.
                        txtOperationNo.Text = string.Empty;
                        dgvScanDetail.DataSource = null;
                        proInfo.InfoItem["已扫描数"].Value = "0";
                        proInfo.InfoItem["计划总数"].Value = "0";
                        proInfo.InfoItem["已审核数"].Value = "0";
                        proInfo.Invalidate();
                    }

                    // Focus moves to the location box whether or not the plan produced an
                    // operation number.
                    txtWhid.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // The operation number is cleared on error, so btnApprove_Click returns early
                // instead of approving an earlier plan's operation.
                txtOperationNo.Text = string.Empty;
                txtPlanNo.Focus();
                txtPlanNo.SelectAll();
            }
        }

        #endregion

        #region 刷新扫描明细
        /// <summary>
        /// 刷新扫描明细
        /// </summary>
        private void RefreshScanDetail()
        {
            try
            {
                // The grid is rebound to the detail rows of the current operation number. The 已扫描数
                // figure comes from DataGridViewDefault.SummaryColumn over the qty column of those
                // rows.
                dgvScanDetail.DataSource = objPsmaBLL.GetPoinDetail(ConvertExt.ToTrimString(txtOperationNo.Text));

                //显示扫描数
                proInfo.InfoItem["已扫描数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvScanDetail, "qty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed here, so ReCheck still clears the barcode box and
                // keeps going after a failed refresh.
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 获取已审核数量
        /// <summary>
        /// 已审核查询
        /// </summary>
        private void GetApproveDetail()
        {
            try
            {
                //调拨审核已入库数量
                DataTable dtCheck = objPvmaBLL.GetApprovePoinDetail(ConvertExt.ToTrimString(txtPlanNo.Text));

                // Only the first row's qty is used. If there are no rows or the qty is blank, 已审核数
                // keeps whatever value it already held.
                if (dtCheck != null && dtCheck.Rows.Count > 0)
                {
                    //已审核量
                    string strCheckQty = ConvertExt.ToTrimString(dtCheck.Rows[0]["qty"]);
                    if (!string.IsNullOrEmpty(strCheckQty))
                    {
                        proInfo.InfoItem["已审核数"].Value = strCheckQty;
                        proInfo.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 条码及数量回车事件
        /// <summary>
        /// 条码回车事件
        /// </summary>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string barCodeValue = ConvertExt.ToReplaceSpecial(txtProductCode.Text);
                    // The default quantity of 1 is replaced only in the barcode-managed branch
                    // below. Even then it reaches txtQty only when the quantity is unlocked and
                    // delete mode is off.
                    int qty = 1;
                    if (string.IsNullOrEmpty(barCodeValue))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        txtProductCode.Focus();
                        return;
                    }

                    //检查仓库
                    string whid = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                    if (string.IsNullOrEmpty(whid))
                    {
                        MessageBoxExt.Error("仓库不能为空，请重新选择！");
                        return;
                    }

                    //检查库位
                    string whco = ConvertExt.ToReplaceSpecial(txtWhid.Text);
                    if (string.IsNullOrEmpty(whco))
                    {
                        MessageBoxExt.Error("库位不能为空，请重新填充！");
                        txtWhid.Focus();
                        return;
                    }
                    // Cleared before each scan so a previous scan's value is never passed on.
                    // GetSKUByIDCode refills it by ref, and ReCheck passes it to both the add and
                    // the delete call.
                    _onlyBaco = string.Empty;
                    //如果是入库且是一物一码管理增加下面的判断
                    if (_bxfl == "04" && Variable.BarCodeManage>0)
                    {
                        //原始的商品编码转为最新的商品编码

                        DataTable dtSKU = objSyscBLL.GetSKUByIDCode(barCodeValue,_cotl,ref _onlyBaco,_moid); 
                        // Only the first row is read. A null or empty result throws here and ends
                        // in this handler's catch. The quantity conversion is given 1 as its
                        // default argument.
                        string skuID = ConvertExt.ToTrimString(dtSKU.Rows[0]["code"].ToString());
                        qty = ConvertExt.ToInt32(dtSKU.Rows[0]["qty"].ToString(), 1);
                        if (!string.IsNullOrEmpty(skuID))
                        {
                            // The scanned ID code is replaced by the SKU code in the box. Both the
                            // delete-mode match below and ReCheck read this box, so they work on
                            // the SKU code rather than the raw scan.
                            txtProductCode.Text = skuID;
                        }
                    }
                    if (chkDel.Checked)
                    {
                        if (dgvScanDetail == null || dgvScanDetail.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("没有扫描任何商品，无法删除明细！");
                            txtProductCode.Focus();
                            txtProductCode.SelectAll();
                            return;
                        }
                        else
                        {
                            // The scan must match column 0 (商品编码) of some grid row, ignoring case.
                            // For example, "ab12" matches a row showing "AB12". The comparison
                            // uses the box text, which may already have been replaced with the SKU
                            // code.
                            bool hasStock = false;
                            foreach (DataGridViewRow dgvr in dgvScanDetail.Rows)
                            {
                                if (ConvertExt.ToTrimString(dgvr.Cells[0].Value).ToUpper() == this.txtProductCode.Text.ToUpper())
                                {
                                    hasStock = true;
                                    break;
                                }
                            }

                            if (!hasStock)
                            {
                                MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                                txtProductCode.SelectAll();
                                txtProductCode.Focus();
                                return;
                            }
                        }
                    }
                    // With the quantity unlocked, the operator confirms the amount in txtQty and
                    // ReCheck runs from that box's Enter key. With it locked, or in delete mode,
                    // the current txtQty value is posted straight away. The scan-derived qty is
                    // written into txtQty only in the unlocked branch.
                    if (!chkLockQty.Checked && !chkDel.Checked)
                    {
                        this.txtQty.Text = ConvertExt.ToTrimString(qty);//填入数量
                        this.txtQty.SelectAll();
                        this.txtQty.Focus();//跳转至数量框
                    }
                    else//锁定数量的情况下则直接相加
                    {
                        this.ReCheck();
                    }
                }
                catch (Exception ex)
                {
                    // This catch also receives exceptions that ReCheck rethrows when it is called
                    // from the locked or delete branch.
                    MessageBoxExt.Error(ex);
                    this.txtProductCode.Focus();
                }
            }
        }
        #endregion

        #region 复核
        /// <summary>
        /// 复核
        /// </summary>
        private void ReCheck()
        {
            try
            {
                //操作类型
                string bxfl = _bxfl;
                //条码
                string barCode = ConvertExt.ToReplaceString(txtProductCode.Text);
                //判断是否为入库操作
                if (string.IsNullOrEmpty(bxfl))
                {
                    // With _bxfl fixed at "04", this barcode-type lookup is reached only if that
                    // field is emptied.
                    bxfl = objBxinBLL.GetBacoType(barCode);
                }
                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    txtProductCode.SelectAll();
                    txtProductCode.Focus();
                    return;
                }

                //验证数量
                int Qty = 0;
                // Non-integer and zero quantities are rejected. Negative values such as "-2"
                // parse, pass both checks and go to AddPoinDetail unchanged. Delete mode also goes
                // through these checks, so a blank quantity box blocks a delete even though the
                // delete call does not use the quantity.
                if (!int.TryParse(txtQty.Text, out Qty))
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }
                if (Qty == 0)
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }
                //删除操作
                if (chkDel.Checked)
                {
                    // The delete call receives the operation number, the barcode and _onlyBaco,
                    // but no quantity or location.
                    objProcedureBLL.DelPlanBoxDetail("NoPoin", this.txtOperationNo.Text, "", barCode, this._onlyBaco);
                }
                else
                {
                    // The location is taken straight from txtWhid. It has been turned into a
                    // location code only if Enter was pressed in that box; otherwise the typed
                    // text is sent as it stands.
                    objPsmaBLL.AddPoinDetail(this._moid, this.txtOperationNo.Text, bxfl, barCode, Qty, ConvertExt.ToTrimString(txtWhid.Text), this._onlyBaco);
                }

                // Only the barcode box is cleared, and txtQty keeps its value. With the quantity
                // locked, every following scan posts that same amount.
                this.RefreshScanDetail();
                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();
            }
            catch (Exception ex)
            {
                // Rethrown to the caller. Both callers, txtProductCode_KeyDown and txtQty_KeyDown,
                // catch it and show the error box.
                throw ex;
            }

        }
        #endregion

        #region 数量回车事件
        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only an empty string is rejected here; whitespace-only text goes on to the
                // lookup.
                if (string.IsNullOrEmpty(txtWhid.Text))
                {
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }
                // The location can be entered either as its id or as its code. Column 0 of the
                // first match replaces the box text, so later scans post the value it returns.
                DataTable dtWhid = objWahoBLL.GetWhidByWhidOrWhidcode(ConvertExt.ToTrimString(txtWhid.Text));
                if (dtWhid != null && dtWhid.Rows.Count > 0)
                {
                    //取出库位编码
                    txtWhid.Text = ConvertExt.ToTrimString(dtWhid.Rows[0][0]);
                }
                else
                {
                    MessageBoxExt.Error("请输入正确的库位！");
                    return;
                }
                this.txtProductCode.SelectAll();
                this.txtProductCode.Focus();//跳转至条码框
            }
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    //复核
                    this.ReCheck();
                }
                catch (Exception ex)
                {
                    // After a failed ReCheck, focus goes back to the barcode box with its text
                    // selected, ready for a rescan.
                    MessageBoxExt.Error(ex);
                    this.txtProductCode.SelectAll();
                    this.txtProductCode.Focus();//跳转至条码框
                }
            }
        }
        #endregion

        #region 仓库
        /// <summary>
        /// 仓库下拉框响应事件
        /// </summary>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse does not touch the plan or the operation number; it only
            // routes focus to the location box when that is empty, otherwise to the barcode box.
            if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtWhid.Text)))
            {
                txtWhid.Focus();
                return;
            }
            this.txtProductCode.Focus();
        }

        #endregion

        #region 审核按钮
        /// <summary>
        /// 审核按钮
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // With no operation number, the click does nothing and shows no message.
                if (string.IsNullOrEmpty(txtOperationNo.Text))
                {
                    return;
                }
                // After approval, the location, operation number, grid and counters are reset, and
                // the quantity goes back to "1". The plan number is kept and selected so the next
                // plan can be typed over it. The lock and delete checkboxes keep their state.
                objPsmaBLL.PoinApprove(_moid, txtOperationNo.Text);
                MessageBoxExt.Success("审核成功！");

                txtWhid.Text = string.Empty;
                txtOperationNo.Text = string.Empty;

                txtPlanNo.SelectAll();
                txtPlanNo.Focus();

                dgvScanDetail.DataSource = null;
                proInfo.InfoItem["已扫描数"].Value = "0";
                proInfo.InfoItem["计划总数"].Value = "0";
                proInfo.InfoItem["已审核数"].Value = "0";
                proInfo.Invalidate();
                this.txtQty.Text = "1";//初始化输入数量
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 打印货位
        /// <summary>
        /// 打印货号
        /// </summary>
        private void PrintBiid(string biid)
        {
            try
            {
                //打印份数
                int printnum = ConvertExt.ToInt32(txtPrintNum.Text, 1);
                // The same configuration key and the value "2" select the template, the copy count
                // and the printer. The print count from txtPrintNum is sent only as the @qty
                // report parameter and is not the number of copies. For example, txtPrintNum "3"
                // with a configured copies of 1 gives one job whose @qty is "3".
                string configValue = "PoinCompositeln";
                //查询模板存放路径
                int copies = 0;
                string templateName = Configure.GetTemplateCode(Variable.LocalTemplate, configValue, "2", ref copies);

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                string printerName = Configure.GetPrintername(configValue, "2");
                // When the configured print count is not positive, nothing is printed, no
                // message is shown, and focus still moves on.
                if (copies > 0)
                {
                    dicParam.Clear();
                    //拼接打印参数
                    dicParam.Add("@nwco", biid);
                    dicParam.Add("@qty", ConvertExt.ToTrimString(printnum));
                    //调用本地打印
                    InvokeReport.Print("2", templateName, copies, printerName, dicParam);
                }
                this.txtPrintNwco.SelectAll();
                this.txtPrintNwco.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 查询采购单详情
        private void btncheckDetail_Click(object sender, EventArgs e)
        {
            try
            {
                string ponoValue = ConvertExt.ToReplaceSpecial(txtPlanNo.Text);
                string polno = ConvertExt.ToTrimString(txtOperationNo.Text);
                if (string.IsNullOrEmpty(ponoValue))
                {
                    MessageBoxExt.Error("请输入计划单号！");
                    txtPlanNo.Focus();
                    return;
                }

                // The detail query uses the raw plan box text, while the dialog is given the
                // cleaned plan number.
                DataTable dt = objPvmaBLL.GetPlanCompositelnQty(txtPlanNo.Text);
                using (frmOrderInfor objfrmSoinImmd = new frmOrderInfor())
                {
                    objfrmSoinImmd.PlanNo = ponoValue;
                    objfrmSoinImmd.SourceDt = dt;
                    objfrmSoinImmd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 删除明细
        private void chkDel_CheckedChanged(object sender, EventArgs e)
        {
            // In delete mode, the quantity input is disabled because a delete does not use it.
            // Unchecking turns both controls back on unless the one-by-one setting disables
            // them.
            if (chkDel.Checked)
            {
                txtQty.Enabled = false;
                chkLockQty.Enabled = false;
            }
            else
            {
                txtQty.Enabled = !Variable.LimitScanOneByOne;
                chkLockQty.Enabled = !Variable.LimitScanOneByOne;
            }
        }
        #endregion

        #region 打印操作
        /// <summary>
        /// 打印操作展开隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Visible decides which way the toggle goes, and the image is swapped each time to
                // match the new state.
                if (this.pnlprint.Visible)
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    //隐藏
                    this.pnlprint.Visible = false;
                }
                else
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    //显示
                    this.pnlprint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 入库单打印
        /// </summary>
        private void btnPrintNwco_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the Enter path in the code box, this button prints at once whatever the
                // print-count lock is set to.
                if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtPrintNwco.Text)))
                {
                    MessageBoxExt.Error("请输入或扫描组合商品编码！");
                    this.txtPrintNwco.Focus();
                    return;
                }
                this.PrintBiid(ConvertExt.ToTrimString(txtPrintNwco.Text));
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 选择打印组合商品
        /// </summary>
        private void btnSelectNwco_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmNwcoView frm = new frmNwcoView())
                {
                    frm.SourceDt = objConsBLL.GetNwcoList();
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        txtPrintNwco.Text = frm.Nwco;
                    }
                }
                // Focus goes to the print count box when the lock is checked, whether or not a
                // composite item was picked. The dialog result has no effect on this step.
                if (chkLockPrintQty.Checked)
                {
                    txtPrintNum.SelectAll();
                    txtPrintNum.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                txtPlanNo.Focus();
            }
        }

        /// <summary>
        /// 打印操作活动下拉框
        /// </summary>
        private void txtPrintNwco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtPrintNwco.Text)))
                    {
                        MessageBoxExt.Error("请输入或扫描组合商品编码！");
                        this.txtPrintNwco.Focus();
                        return;
                    }
                    // With the print count locked, Enter in the code box only moves to the count
                    // box, and printing waits for Enter there. With it unlocked, printing starts
                    // at once using the current count.
                    if (chkLockPrintQty.Checked)
                    {
                        txtPrintNum.SelectAll();
                        txtPrintNum.Focus();
                        return;
                    }
                    this.PrintBiid(ConvertExt.ToTrimString(txtPrintNwco.Text));
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtPlanNo.Focus();
                }
            }
        }
        private void txtPrintNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Enter in the count box prints with the current code; the code must not be
                    // blank.
                    if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtPrintNwco.Text)))
                    {
                        MessageBoxExt.Error("请输入或扫描组合商品编码！");
                        this.txtPrintNwco.Focus();
                        return;
                    }
                    this.PrintBiid(ConvertExt.ToTrimString(txtPrintNwco.Text));
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtPlanNo.Focus();
                }
            }
        }
        #endregion
    }
}
