/*
 * Drives a packing-by-plan screen. The user loads a plan or a supplier-only bill, picks a
 * warehouse and location, scans products into an open box, seals the box and finally approves the
 * whole operation, with box label printing and reprinting on the side. All server work goes
 * through the BLL objects created as fields. The form keeps the current state in a few controls
 * and fields: txtOperationNo holds the operation number, txtBoco the open box (empty means no box
 * is open), and _owco, _cotl and _onlyBaco carry values between calls. A plan must be loaded
 * first, because box creation, scanning, sealing and approval all pass txtOperationNo to the
 * server; the first scan with no open box creates one, sealing clears txtBoco so the next scan
 * opens a fresh box, and approval is refused while a box is open. After each change the grids and
 * the three proInfo counters are reloaded from the server rather than updated locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 入库计划
    /// </summary>
    public partial class frmPoin : Calnoro.Framework.Windows.Forms.FormBase
    {
        #region 属性

        /// <summary>
        /// 仓库业务
        /// </summary>
        WahoBLL objWahoBLL = new WahoBLL();

        /// <summary>
        /// 系统配置 
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();

        /// <summary>
        /// 商品
        /// </summary>
        InveBLL objInveBLL = new InveBLL();

        /// <summary>
        /// 装箱单头表
        /// </summary>
        BxinBLL objBxinBLL = new BxinBLL();

        /// <summary>
        /// 包装箱
        /// </summary>
        LpinBLL objLpinBLL = new LpinBLL();

        /// <summary>
        /// 收货单业务
        /// </summary>
        PvmaBLL objPvmaBLL = new PvmaBLL();

        /// <summary>
        /// 计划单
        /// </summary>
        PsmaBLL objPsmaBLL = new PsmaBLL();

        /// <summary>
        /// 存储过程
        /// </summary>
        ProcedureBLL objProcedureBLL = new ProcedureBLL();
        #endregion

        #region 变量

        /// <summary>
        /// 条码类型
        /// </summary>
        string _bxfl = string.Empty;

        /// <summary>
        /// 操作单号
        /// </summary>
        string _operationNo = string.Empty;

        /// <summary>
        /// 单据类型
        /// </summary>
        string _moid = "POIN";

        /// <summary>
        /// 货主
        /// </summary>
        string _owco = string.Empty;

        /// <summary>
        /// 温度类型
        /// </summary>
        string _cotl = string.Empty;
        /// <summary>
        /// 包装箱内身份码
        /// </summary>
        string _onlyBaco = string.Empty;
        /// <summary>
        /// 商品编码
        /// </summary>
        string _inco = string.Empty;

        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public frmPoin()
        {
            // Layout is suspended around InitializeComponent, and the double-buffering style flags
            // are set before it. UpdateStyles afterwards applies those flags to the already
            // created window handle.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void frmTranPlan_Load(object sender, EventArgs e)
        {
            // The steps run in this order inside one try. An exception in any step skips the steps
            // after it and is shown in an error box, and the form still opens.
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                // Runs last. Binding the warehouse list can raise cboWhco_SelectedIndexChanged,
                // which only moves focus.
                InitializeComboBox();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // Both options are stored in the application settings as "1" or "0". Any value
                // other than "1" leaves the designer default, which is unchecked.
                string strMixinbox = AppConfig.GetAppSettingsConfig("Mixinbox", false);
                string strBoco = AppConfig.GetAppSettingsConfig("Inputbox", false);
                if (strMixinbox == "1")
                {
                    // Setting Checked raises chkMixedBox_CheckedChanged, which writes the same "1"
                    // back to the settings; the same happens for chkBoco below.
                    chkMixedBox.Checked = true;
                }
                if (strBoco == "1")
                {
                    chkBoco.Checked = true;
                }

                // When one-by-one scanning is enforced, both controls are disabled while the lock
                // stays checked. Every scan therefore calls ReCheck at once with the quantity
                // already in txtQty, which is "1" by designer default.
                if (Variable.LimitScanOneByOne)
                {
                    txtQty.Enabled = false;
                    chkLockQty.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows a new Exception carrying only the inner exception's message when there
                // is one, otherwise the outer message, so frmTranPlan_Load shows a single plain
                // message. The other Initialize methods use the same pattern.
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化常用的文本值
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                proInfo.KeyValueRelation = KeyValueRelation.Horizontal;
                proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Rank3;
                // The three keys added here are the exact names that later handlers use to index
                // proInfo.InfoItem when updating the counters, so renaming one here means renaming
                // every lookup. All three start at "0".
                proInfo.InfoItem.Add("计划总数", new Calnoro.Framework.Windows.Forms.InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("已装箱数", new Calnoro.Framework.Windows.Forms.InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("已扫描数", new Calnoro.Framework.Windows.Forms.InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(0, 0, 192)));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化界面图片控件
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // Starts with the expand image; picoptprint_Click swaps between this image and the
                // retract image each time pnlprint is shown or hidden.
                picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Only the warehouses returned for the logged-in user's id are offered. The
                // selected whid is the warehouse value that plan loading, box creation and
                // supplier-bill creation send to the server.
                DataTable dt = objWahoBLL.GetMoveWhidByUser(ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                cboWhco.DisplayMember = "whna";
                cboWhco.ValueMember = "whid";
                cboWhco.DataSource = dt;

                cbobxfl.DisplayMember = "tmmc";
                cbobxfl.ValueMember = "tmlx";
                cbobxfl.DataSource = BuiltInDataTable.GetTmszDetail();
                // Barcode type defaults to "04", the only value for which txtProductCode_KeyDown
                // consults the barcode management lookup. The list itself comes from a built-in
                // table.
                cbobxfl.SelectedValue = "04";

                // With a null or empty table no index is set, so SelectedValue stays empty and the
                // later warehouse checks refuse to proceed.
                if (dt != null && dt.Rows.Count > 0)
                {
                    cboWhco.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化按钮快捷键提示
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化图文列表
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // After styling, both grids are made non-sortable and read-only. This keeps the
                // server's row order, which matters because the mixing check in
                // txtProductCode_KeyDown compares only row 0 of the scan grid.
                dgvBoco.SetColor();
                dgvScanDetail.SetColor();
                dgvBoco.SetNotSortable();
                dgvScanDetail.SetNotSortable();

                dgvBoco.SetColumnsReadOnly(null);
                dgvScanDetail.SetColumnsReadOnly(null);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 重写实现快捷键命令
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The base handler runs first. Value 119 seals the box as the seal button does, and
            // value 120 calls cbobxfl.ChangeIndex and then returns focus to the scan box; each
            // branch acts only while its control is enabled.
            base.ExecuteShortcutKeysEvent();
            switch (CurrentKeyValue)
            {
                case 119:
                    if (btnBoco.Enabled)
                    {
                        btnBoco_Click(btnBoco, null);
                    }
                    break;
                case 120:
                    if (cbobxfl.Enabled)
                    {
                        cbobxfl.ChangeIndex();
                        txtProductCode.Focus();
                    }
                    break;
            }
        }
        #endregion

        #region 扫描验证

        /// <summary>
        /// 选择单据
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnSoco_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker's Biid is copied into txtPlanNo and the Enter handler is called
                // directly with a synthetic Enter key, so a picked plan takes exactly the same
                // loading path as a typed one. Any other dialog result changes nothing.
                using (frmPoinView objQuery = new frmPoinView())
                {
                    if (objQuery.ShowDialog() == DialogResult.Yes)
                    {
                        txtPlanNo.Text = objQuery.Biid;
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



        /// <summary>
        /// 包装箱状态改变
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void chkBoco_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the manual box code option so that InitializeLocalData restores it on the
            // next start.
            string strCheckBox = "0";
            if (chkBoco.Checked)
            {
                strCheckBox = "1";
            }
            AppConfig.UpdateAppSettingsConfig("Inputbox", strCheckBox, false);
        }

        /// <summary>
        /// 计划单回车事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void txtPlanNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The cleaned text, not the raw box text, is what gets checked for empty and
                    // sent to the server.
                    string receiptNo = ConvertExt.ToReplaceSpecial(txtPlanNo.Text);

                    if (string.IsNullOrEmpty(receiptNo))
                    {
                        MessageBoxExt.Error("请输入计划单号！");
                        txtPlanNo.Focus();
                        return;
                    }

                    string whco = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                    if (string.IsNullOrEmpty(whco))
                    {
                        MessageBoxExt.Error("入库仓库不能为空，请重新选择！");
                        txtPlanNo.Focus();
                        return;
                    }

                    // The returned row is read by column position: 0 is the operation number, 3
                    // the value kept in _owco, 5 the value kept in _cotl, 6 the currently open box
                    // (possibly empty) and 8 the planned total. Changing the order of the
                    // procedure's result columns breaks these reads.
                    DataTable dt = objProcedureBLL.AddPlanBill(_moid, receiptNo, string.Empty, whco);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        txtOperationNo.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                        txtBoco.Text = ConvertExt.ToTrimString(dt.Rows[0][6]);
                        _owco = ConvertExt.ToTrimString(dt.Rows[0][3]);
                    _cotl = ConvertExt.ToTrimString(dt.Rows[0][5]);
                        proInfo.InfoItem["计划总数"].Value = ConvertExt.ToTrimString(dt.Rows[0][8]);
                        proInfo.Invalidate();

                        // Scan details are only fetched for an open box. Otherwise the scan grid
                        // and scanned count are cleared.
                        if (!string.IsNullOrEmpty(txtBoco.Text.Trim()))
                        {
                            RefreshScanDetail();
                        }
                        else
                        {
                            this.dgvScanDetail.DataSource = null;
                            proInfo.InfoItem["已扫描数"].Value = "0";
                            proInfo.Invalidate();
                        }

                        // The boxed grid is refreshed in both branches, so reloading a plan shows
                        // its sealed boxes even when no box is open.
                        RefreshBoxedBoco();
                    }
                    else
                    {
                        // An empty result clears only the operation number. The grids, counters,
                        // box code and _owco/_cotl from a previous plan are left as they were.
                        txtOperationNo.Text = string.Empty;
                    }
                    // Focus moves to the location box in both cases, because the first scan needs
                    // a location before it can create a box.
                    txtWhid.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the server call, clears the operation number, so
                // approval then does nothing. The plan text is reselected for re-entry.
                MessageBoxExt.Error(ex);
                txtOperationNo.Text = string.Empty;
                txtPlanNo.Focus();
                txtPlanNo.SelectAll();
            }
        }

        /// <summary>
        /// 刷新装箱明细
        /// </summary>
        private void RefreshBoxedBoco()
        {
            try
            {
                // 刷新已装箱明细
                this.dgvBoco.DataSource = objPvmaBLL.GetBoxedBoco(_moid, txtOperationNo.Text);
                // Sums the grid column named dgvtxtqty, which is bound to the qty field, over the
                // freshly bound rows.
                proInfo.InfoItem["已装箱数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvBoco, "dgvtxtqty")); ;
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so callers such as btnBoco_Click carry
                // on after a failed refresh.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 刷新扫描明细
        /// </summary>
        private void RefreshScanDetail()
        {
            try
            {
                // 刷新已扫描明细
                this.dgvScanDetail.DataSource = objPvmaBLL.GetBocoDetail(txtBoco.Text);
                // Reads lines by the current box code and sums the scan grid's qty column.
                // txtPlanNo_KeyDown calls this only when that code is non-empty.
                proInfo.InfoItem["已扫描数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvScanDetail, "qty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 仓库改变事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse only moves focus: to the location box while it is empty,
            // otherwise to the scan box. An operation that is already loaded is not reloaded for
            // the new warehouse.
            if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtWhid.Text)))
            {
                txtWhid.Focus();
                return;
            }
            txtProductCode.Focus();
        }

        /// <summary>
        /// 扫描商品
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string productCode = ConvertExt.ToReplaceSpecial(txtProductCode.Text);
                    // Scanning this exact text seals the current box as if btnBoco were clicked.
                    // It is checked before the empty test and before any box is created.
                    if (productCode == "123456")
                    {
                        btnBoco_Click(null, null);
                        return;
                    }

                    // Default quantity suggestion. Only the barcode lookup below can change it,
                    // and it is used only when the quantity is not locked.
                    int condition = 1;

                    if (string.IsNullOrEmpty(productCode))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        txtProductCode.Focus();
                        return;
                    }

                    #region 当前包装箱

                    // When no box is open, one is created before the product is validated. A scan
                    // that the checks below reject therefore still leaves the new box open in
                    // txtBoco.
                    if (string.IsNullOrEmpty(txtBoco.Text))
                    {
                        // The literal "NEW" is sent unless manual entry supplies a code from the
                        // dialog. Cancelling the dialog aborts the scan before any box is created.
                        string boco = "NEW";
                        if (chkBoco.Checked)
                        {
                            using (frmInputBoco objInputBoco = new frmInputBoco())
                            {
                                objInputBoco.OperationNo = txtOperationNo.Text;
                                objInputBoco.Moid = _moid;
                                if (objInputBoco.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    boco = objInputBoco.Boco;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        string whco = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                        if (string.IsNullOrEmpty(whco))
                        {
                            MessageBoxExt.Error("仓库不能为空，请重新选择！");
                            return;
                        }

                        // The location is only checked for being non-empty here. The lookup that
                        // normalises it runs in txtWhid_KeyDown, so text typed without pressing
                        // Enter is sent as it is.
                        string whid = ConvertExt.ToReplaceSpecial(txtWhid.Text);
                        if (string.IsNullOrEmpty(whid))
                        {
                            MessageBoxExt.Error("库位不能为空，请重新填充！");
                            txtWhid.Focus();
                            return;
                        }
                        // CreateBox returns the box code, which stays the open box for every
                        // following scan until the box is sealed or a plan load overwrites
                        // txtBoco.
                        txtBoco.Text = objProcedureBLL.CreateBox(_moid, txtOperationNo.Text, boco, whid, whco, _owco);
                    }

                    #endregion 当前包装箱

                // _onlyBaco is reset for every scan so an identity code from an earlier scan is
                // not sent with this one. Only the lookup below can fill it.
                _onlyBaco = string.Empty;
                _bxfl = ConvertExt.ToTrimString(cbobxfl.SelectedValue);
                if (_bxfl == "04")
                {
                    if (Variable.BarCodeManage > 0)
                    {// 根据商品条码管理方案
                        // Maps the scanned code to a product code and a per-scan quantity, and may
                        // return an identity code through the ref argument. Row 0 is read
                        // unconditionally, so an empty table throws and is reported by the catch.
                        // Example: a row with code P1 and qty 6 sets txtProductCode to P1 and
                        // condition to 6.
                        DataTable dtnwin = objSyscBLL.GetSKUByIDCode(productCode, _cotl, ref _onlyBaco, _moid);
                        string sku = ConvertExt.ToTrimString(dtnwin.Rows[0]["code"].ToString());
                        condition = ConvertExt.ToInt32(dtnwin.Rows[0]["qty"].ToString(), 1);
                        if (!string.IsNullOrEmpty(sku)) { txtProductCode.Text = sku; }
                    }
                }

                    #region 根据是否允许混箱验证扫描商品

                    // Delete mode accepts only a product already in the open box. Column 0 of the
                    // scan grid is compared case-insensitively with the scanned code, which is
                    // first converted through GetProductByNwba when the type is "05".
                    if (chkDel.Checked)
                    {// 扫描删除
                        string delProductCode = (txtProductCode.Text).ToUpper();
                        if (_bxfl == "05")
                        {
                            delProductCode = objInveBLL.GetProductByNwba(ConvertExt.ToTrimString(txtProductCode.Text));
                            _inco = delProductCode;
                        }

                        bool productCodeExists = false;
                        foreach (DataGridViewRow row in dgvScanDetail.Rows)
                        {
                            if (ConvertExt.ToTrimString(row.Cells[0].Value).ToUpper() == delProductCode.ToUpper())
                            {
                                productCodeExists = true;
                                break;
                            }
                        }
                        if (!productCodeExists)
                        {
                            MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                            txtProductCode.SelectAll();
                            txtProductCode.Focus();
                            return;
                        }
                    }
                    else if (dgvScanDetail != null && dgvScanDetail.Rows.Count > 0
                        && !chkMixedBox.Checked && ConvertExt.ToTrimString(dgvScanDetail.Rows[0].Cells[0].Value).ToUpper() != (_bxfl == "05" ? objInveBLL.GetProductByNwba(ConvertExt.ToTrimString(txtProductCode.Text)) : txtProductCode.Text).ToUpper())
                    {// 混箱扫描
                            // Mixing is refused when the box already has lines and the option is
                            // off. Only row 0's product code is compared with the scan, ignoring
                            // case, and the scan is converted first for type "05".
                            MessageBoxExt.Error("不允许混箱，请重新扫描！");
                            txtProductCode.SelectAll();
                            txtProductCode.Focus();
                            return;
                    }

                    #endregion 根据是否允许混箱验证扫描商品

                    // Unlocked, the suggested quantity goes into txtQty and Enter there runs
                    // ReCheck through txtQty_KeyDown. Locked, ReCheck runs at once with whatever
                    // txtQty holds. Example: with condition 6, unlocked shows 6 for confirmation,
                    // while locked with txtQty at 1 sends 1.
                    if (!chkLockQty.Checked)
                    {
                        txtQty.Text = ConvertExt.ToTrimString(condition);
                        txtQty.SelectAll();
                        txtQty.Focus();
                    }
                    else
                    {
                        // 商品效验
                        ReCheck();
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtProductCode.Focus();
                }
            }
        }


        /// <summary>
        /// 扫描商品复核
        /// </summary>
        private void ReCheck()
        {
            try
            {
                // The barcode type is read again from the list instead of from _bxfl. Only when it
                // is empty does GetBacoType infer it from the product code, and a result that is
                // still empty stops with an error.
                string bxfl = ConvertExt.ToTrimString(cbobxfl.SelectedValue);
                // Cleaned with ToReplaceString rather than ToReplaceSpecial. The text may already
                // have been replaced by the barcode lookup's product code.
                string productCode = ConvertExt.ToReplaceString(txtProductCode.Text);

                if (string.IsNullOrEmpty(bxfl))
                {
                    bxfl = objBxinBLL.GetBacoType(productCode);
                }
                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    txtProductCode.SelectAll();
                    txtProductCode.Focus();
                    return;
                }

                int strQty = 0;

                // Only whole numbers that fit in an int pass, and zero is rejected next. A delete
                // still needs a valid quantity even though DelPlanBoxDetail is not given it.
                if (!int.TryParse(txtQty.Text, out strQty))
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }

                if (strQty == 0)
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }

                string Boco = ConvertExt.ToReplaceSpecial(txtBoco.Text);

                // Delete mode removes the product line, with the identity code if any, from the
                // open box. Otherwise the quantity, location and barcode type are added to it.
                // Either way the scan grid and scanned counter are then reloaded from the server.
                if (chkDel.Checked)
                {
                    objProcedureBLL.DelPlanBoxDetail(_moid, txtOperationNo.Text, Boco, productCode, _onlyBaco);
                }
                else
                {
                    objProcedureBLL.AddPlanBoxDetail(_moid, txtOperationNo.Text, Boco, productCode, strQty, ConvertExt.ToTrimString(txtWhid.Text), bxfl, _onlyBaco);
                }
                RefreshScanDetail();
                txtProductCode.Text = string.Empty;
                txtProductCode.Focus();
            }
            catch (Exception ex)
            {
                // Errors go back to the caller, which shows them and resets focus. txtProductCode
                // is cleared only on success, so a failed scan stays in the box for correction.
                throw ex;
            }
        }

        /// <summary>
        /// 重新装箱
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnReBoco_Click(object sender, EventArgs e)
        {
            // Does nothing without an open box. After confirmation RePacketBox is called, and the
            // scan grid and counter are reset locally without a reload. txtBoco keeps the code, so
            // later scans go into the same box.
            if (!string.IsNullOrEmpty(txtBoco.Text))
            {
                if (MessageBoxExt.QuestionYesNo("是否重新装箱吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        objProcedureBLL.RePacketBox(txtBoco.Text);
                        this.dgvScanDetail.DataSource = null;
                        proInfo.InfoItem["已扫描数"].Value = "0";
                        proInfo.Invalidate();
                        txtProductCode.Text = string.Empty;
                        txtProductCode.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxExt.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 装箱
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnBoco_Click(object sender, EventArgs e)
        {
            try
            {
                // Sealing requires at least one scanned line in the grid.
                if (this.dgvScanDetail == null || dgvScanDetail.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有扫描任何商品，无法装箱！");
                    txtProductCode.Text = string.Empty;
                    txtProductCode.Focus();
                    return;
                }

                string Boco = ConvertExt.ToReplaceSpecial(txtBoco.Text);

                // If AddPlanBox throws, nothing below runs: the box stays open and nothing is
                // printed.
                objProcedureBLL.AddPlanBox(_moid, txtOperationNo.Text, Boco);

                MessageBoxExt.Success("箱码 【" + Boco + "】装箱成功。");

                // Clearing txtBoco is what makes the next product scan create a new box.
                txtBoco.Text = string.Empty;
                this.dgvScanDetail.DataSource = null;
                proInfo.InfoItem["已扫描数"].Value = "0";
                proInfo.Invalidate();

                RefreshBoxedBoco();

                txtProductCode.Text = string.Empty;
                txtProductCode.Focus();

                // Printing comes last, after the form is already reset. PrintBox shows its own
                // errors, so a print failure does not undo the seal or the refreshed grids.
                PrintBox(Boco);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印包装箱
        /// </summary>
        /// <param name="boco">包装箱</param>
        private void PrintBox(string boco)
        {
            try
            {
                // Template and printer are looked up under "Poin" and type "2", while the report
                // parameter carries _moid. The lookup fills copies through ref, and 0 copies means
                // nothing is printed.
                string moid = "Poin";

                int copies = 0;
                string templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, moid, "2", ref copies);

                Dictionary<string, string> param = new Dictionary<string, string>();
                string printername = Configure.GetPrintername(moid, "2");

                if (copies > 0)
                {
                    param.Clear();
                    param.Add("@moid", _moid);
                    param.Add("@boco", boco);
                    param.Add("@dety", string.Empty);

                    // The report receives the bill type, the box code and an empty @dety value.
                    InvokeReport.Print("2", templateCode, copies, printername, param);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 补打
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                string boco = ConvertExt.ToTrimString(txtReBoco.Text);

                // An empty box code returns silently, with no message.
                if (string.IsNullOrEmpty(boco))
                {
                    return;
                }

                DataTable dt = objPvmaBLL.GetPvmaInfo(boco);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Reprinting goes ahead only when the bill holding the box has flag "11"; any
                    // other flag is reported as not yet approved.
                    if (ConvertExt.ToTrimString(dt.Rows[0]["flag"]) != "11")
                    {
                        MessageBoxExt.Error("箱码所在的装箱单未审核。");
                        txtReBoco.Focus();
                        return;
                    }

                    // PrintBox reports its own failures and returns normally, so the success
                    // message and the clearing of txtReBoco follow either way.
                    PrintBox(boco);

                    MessageBoxExt.Success("补打完成。");

                    txtReBoco.Text = string.Empty;
                }
                else
                {
                    MessageBoxExt.Error("箱码不存在。");
                    txtReBoco.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 点击已装箱明细（删除箱码或查看箱明细）
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void dgvBoco_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, with RowIndex -1, are ignored. ColumnIndex is the position in the
            // column collection, so reordering columns on screen keeps 0 as the delete button and
            // 1 as the box code link.
            if (this.dgvBoco != null && this.dgvBoco.Rows.Count > 0 && e.RowIndex > -1)
            {
                try
                {
                    if (e.ColumnIndex == 0)
                    {
                        string strBoco = ConvertExt.ToTrimString(dgvBoco.Rows[e.RowIndex].Cells[1].Value);
                        if (MessageBoxExt.QuestionYesNo("是否删除箱码【" + strBoco + "】？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The box is deleted under the operation currently in txtOperationNo.
                            // Only the boxed grid and counter are refreshed afterwards; the scan
                            // grid is untouched.
                            objProcedureBLL.DelPlanBox(_moid, txtOperationNo.Text, strBoco);
                            RefreshBoxedBoco();
                        }
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        string strBoco = ConvertExt.ToTrimString(dgvBoco.Rows[e.RowIndex].Cells[1].Value);
                        // Fetches the box's lines by its code with the same query
                        // RefreshScanDetail uses and hands them to the dialog.
                        DataTable dt = objPvmaBLL.GetBocoDetail(strBoco);

                        using (frmBocoDetailView objView = new frmBocoDetailView())
                        {
                            objView.SourceDt = dt;
                            objView.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded operation the click is ignored silently.
                if (string.IsNullOrEmpty(txtOperationNo.Text))
                {
                    return;
                }

                // Approval is refused while txtBoco still holds an open box code.
                if (!string.IsNullOrEmpty(txtBoco.Text))
                {
                    MessageBoxExt.Error("存在未装箱的箱码，不能审核！");
                    return;
                }

                // Line breaks are stripped before cleaning. The remark is written only when
                // non-empty and before ApproveBill, so a failed remark update stops the approval.
                string rema = ConvertExt.ToReplaceString(txtrema.Text.Replace("\r", "").Replace("\n", ""));
                if (!string.IsNullOrEmpty(rema))
                {
                    objPsmaBLL.OnUpdatePsmaRema(txtOperationNo.Text, rema);//增加备注
                }

                objProcedureBLL.ApproveBill(_moid, txtOperationNo.Text, "");

                MessageBoxExt.Success("审核成功！");

                // After success the boxed grid, boxed counter, operation number and remark are
                // cleared. The plan number stays, selected so it can be overwritten, and the
                // planned total counter is left as it was.
                this.dgvBoco.DataSource = null;
                proInfo.InfoItem["已装箱数"].Value = "0";
                proInfo.Invalidate();
                txtOperationNo.Text = string.Empty;
                txtPlanNo.SelectAll();
                txtPlanNo.Focus();
                txtrema.Text = string.Empty;

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 库位回车事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Looks the text up and replaces it with column 0 of the first row returned. With
                // no match, the text and focus stay so the entry can be corrected.
                if (string.IsNullOrEmpty(txtWhid.Text))
                {
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }
                DataTable dt = objWahoBLL.GetWhidByWhidOrWhidcode(ConvertExt.ToTrimString(txtWhid.Text));
                if (dt != null && dt.Rows.Count > 0)
                {
                    txtWhid.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                }
                else
                {
                    MessageBoxExt.Error("请输入正确的库位！"); return;
                }
                txtProductCode.SelectAll();
                txtProductCode.Focus();
            }
        }

        /// <summary>
        /// 数量回车事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here confirms the quantity for the product already in txtProductCode.
            // ReCheck's errors are caught here, and focus goes back to the scan box.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // 商品效验
                    ReCheck();
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtProductCode.SelectAll();
                    txtProductCode.Focus();
                }
            }
        }

        /// <summary>
        /// 允许混箱状态改变
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void chkMixedBox_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the mixing option, which InitializeLocalData reads back on the next start.
            string strMixinbox = "0";
            if (chkMixedBox.Checked)
            {
                strMixinbox = "1";
            }
            AppConfig.UpdateAppSettingsConfig("Mixinbox", strMixinbox, false);
        }
 

        /// <summary>
        /// 无来源收货
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnNoSoure_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates an operation without a plan from the supplier picked in the dialog.
                // Nothing happens unless the dialog returns Yes with a non-empty supplier value.
                using (frmSupplier objQuery = new frmSupplier())
                {
                    if (objQuery.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        string strsupplierSuin = objQuery.SupplierSuin;
                        string strsupplierOwco = objQuery.strSupplierOwcoId;
                        string strsupplierTime = objQuery.strSupplierTime;
                        string strsupplierBrand = objQuery.strSupplierBrand;
                        if (!string.IsNullOrEmpty(strsupplierSuin))
                        {
                            string whco = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                            if (string.IsNullOrEmpty(whco))
                            {
                                MessageBoxExt.Error("入库仓库不能为空，请重新选择！");
                                txtPlanNo.Focus();
                                return;
                            }
                            txtPlanNo.Enabled = false;//防止用户主动填了入库单号  不会执行回车事件
                            // Reads the same result columns as txtPlanNo_KeyDown, plus column 10
                            // for the supplier text. Unlike that handler, it refreshes neither
                            // grid and updates only the planned total counter.
                            DataTable dt = objProcedureBLL.AddPlanBillNoSup(_moid, "", string.Empty, whco, strsupplierSuin, strsupplierOwco, strsupplierTime, strsupplierBrand);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                txtOperationNo.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                                txtBoco.Text = ConvertExt.ToTrimString(dt.Rows[0][6]);
                                _owco = ConvertExt.ToTrimString(dt.Rows[0][3]);
                                _cotl = ConvertExt.ToTrimString(dt.Rows[0][5]);

                                proInfo.InfoItem["计划总数"].Value = ConvertExt.ToTrimString(dt.Rows[0][8]);

                                txtsupplier.Text = ConvertExt.ToTrimString(dt.Rows[0][10]);
                                proInfo.Invalidate();
                            }
                            txtWhid.Focus();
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

        #region 功能

        /// <summary>
        /// 展开或收起补打面板
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the retract image while the panel is open and the expand image while it is
                // closed, flipping both on each click.
                if (this.pnlprint.Visible)
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlprint.Visible = false;
                }
                else
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlprint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 查看计划单号明细
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btncheckDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // The cleaned number is checked and passed to the dialog, while the query receives
                // the raw text box value.
                string planNo = ConvertExt.ToReplaceSpecial(txtPlanNo.Text);
                if (string.IsNullOrEmpty(planNo))
                {
                    MessageBoxExt.Error("请输入计划单号！");
                    txtPlanNo.Focus();
                    return;
                }

                DataTable dt = objPvmaBLL.GetPlanAndPackQty(txtPlanNo.Text);

                using (frmOrderInfor objOrderInfor = new frmOrderInfor())
                {
                    objOrderInfor.PlanNo = planNo;
                    objOrderInfor.SourceDt = dt;
                    objOrderInfor.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        private void tcldetail_Resize(object sender, EventArgs e)
        {
            // Forces both grids to repaint when the tab control changes size.
            dgvBoco.Invalidate();
            dgvScanDetail.Invalidate();
        }
    }
}
