/*
 * Runs a transfer-out packing screen: the operator loads a plan, scans goods into a box, closes
 * the box and approves the operation, and each step is a business-layer call keyed by the module
 * id. Entering or picking a plan number calls AddPlanBill, whose first row fills the operation
 * number, any open box code, the warehouse and the plan counters. Each product scan goes through
 * txtProductCode_KeyDown, which opens a box if none is open and applies the mixing and deletion
 * rules, and then through ReCheck, which posts the detail line. btnBoco_Click closes and prints
 * the open box, and btnApprove_Click approves only when no box is left open. The text in txtBoco
 * and txtOperationNo and the four proInfo counters are the state every handler reads or resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 计划装箱。
    /// </summary>
    public partial class frmTranOut : FormBase
    {
        /// <summary>
        /// Business-layer objects, created once per form and used by the handlers below; each call
        /// passes the module id and the current operation number rather than keeping state in these
        /// objects.
        /// </summary>
        private WahoBLL objWahoBLL = new WahoBLL();
        private SyscBLL objSyscBLL = new SyscBLL();
        private InveBLL objInveBLL = new InveBLL();
        private BxinBLL objBxinBLL = new BxinBLL();
        private LpinBLL objLpinBLL = new LpinBLL();
        private PvmaBLL objPvmaBLL = new PvmaBLL();
        private ProcedureBLL objProcedureBLL = new ProcedureBLL();

        /// <summary>
        /// Barcode type passed to AddPlanBoxDetail. Its value "04" is also the condition for
        /// resolving scanned codes through GetSKUByIDCode in txtProductCode_KeyDown.
        /// </summary>
        private string _bxfl = "04";
        private string _operationNo = string.Empty;
        /// <summary>
        /// Module id sent with every plan, box, detail, approval and report call, so all records
        /// this form writes are grouped under it.
        /// </summary>
        private string _moid = "TRANOUT";
        private string _owco = string.Empty;
        /// <summary>
        /// _owco and _cotl are copied from the plan row in txtPlanNo_KeyDown. _owco goes to
        /// CreateBox and _cotl to GetSKUByIDCode, so both stay empty until a plan is loaded.
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// Filled by reference from GetSKUByIDCode during a scan and then passed to
        /// AddPlanBoxDetail or DelPlanBoxDetail. It is cleared at the start of every scan so that a
        /// value from an earlier scan is never posted with a later one.
        /// </summary>
        private string _onlyBaco = string.Empty;

        #region 构造方法
        public frmTranOut()
        {
            this.SuspendLayout();
            // Double buffering with user painting is switched on before the controls are built,
            // and UpdateStyles applies it once layout resumes, which reduces flicker on the large
            // counter board and the grids.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion 构造方法

        #region 事件
        private void frmTranPlan_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters: InitializeConstantText must create the four proInfo counters
                // before any handler reads them by key. InitializeComboBox sets SelectedIndex,
                // which raises cboWhco_SelectedIndexChanged and only moves focus. Any failure in
                // these steps is shown in a message box and the form stays open in a partly
                // initialized state.
                this.InitializeControlImage();
                this.InitializeConstantText();
                this.InitializeLocalData();
                this.InitializeButtonDown();
                this.InitializeDataGridView();
                this.InitializeComboBox();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 初始化本地变量
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // When scanning one item at a time is enforced, the quantity box and the lock are
                // disabled. The designer leaves the lock checked and the quantity at "1", so every
                // scan then posts a quantity of 1.
                if (Variable.LimitScanOneByOne)
                {
                    this.txtQty.Enabled = false;
                    this.chkLockQty.Enabled = false;
                }
                // These two settings are written back by chkMixedBox_CheckedChanged and
                // chkBoco_CheckedChanged, which keeps both checkboxes the same across sessions.
                // Setting Checked here raises those handlers, and they write the same "1" back.
                string _mixedBox = AppConfig.GetAppSettingsConfig("Mixinbox", false);
                string _inputBoco = AppConfig.GetAppSettingsConfig("Inputbox", false);
                if (_mixedBox == "1")
                {
                    chkMixedBox.Checked = true;
                }

                if (_inputBoco == "1")
                {
                    chkBoco.Checked = true;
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
        /// 初始化静态文本
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // Creates the four counters that other methods look up by their exact Chinese
                // keys: plan total, approved count, boxed count and scanned count. Renaming a key
                // here breaks those lookups.
                proInfo.KeyValueRelation = KeyValueRelation.Horizontal;
                proInfo.Itemrank = Itemrank.Fourth;
                proInfo.InfoItem.Add("计划总数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("已审核数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(0, 0, 192)));
                proInfo.InfoItem.Add("已装箱数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("已扫描数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(0, 0, 192)));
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
        /// 初始化按钮下的图标
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // The print panel starts out visible. Only the toggle icon is set here, and
                // picoptprint_Click swaps the icon and the visibility together.
                this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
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
        /// 初始下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Loads only the warehouses the current user may use, looked up by the user id
                // taken from Variable.UserInfo.
                DataTable objWahoDt = objWahoBLL.GetMoveWhidByUser(ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                // A blank row is inserted at index 0 so that SelectedIndex 0 means no warehouse.
                // txtPlanNo_KeyDown falls back to it when the plan has no warehouse, and box
                // creation refuses to run while it is selected.
                DataRow _whidRow = objWahoDt.NewRow();
                _whidRow["whid"] = "";
                _whidRow["whna"] = "";
                objWahoDt.Rows.InsertAt(_whidRow, 0);
                this.cboWhco.DisplayMember = "whna";
                this.cboWhco.ValueMember = "whid";
                // DisplayMember and ValueMember are set before DataSource, so the binding picks up
                // the name and id columns directly and SelectedValue returns whid.
                this.cboWhco.DataSource = objWahoDt;
                this.cboWhco.SelectedIndex = 0;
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
        /// 初始化按钮
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化数据表
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                this.dgvBoco.SetColor();
                this.dgvScanDetail.SetColor();

                this.dgvBoco.SetNotSortable();
                this.dgvScanDetail.SetNotSortable();

                this.dgvBoco.SetColumnsReadOnly();
                this.dgvScanDetail.SetColumnsReadOnly();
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
        /// 通过来源单据带出计划单号。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSoco_Click(object sender, EventArgs e)
        {
            try
            {
                // The plan picker is filled with the plans for this module. Only a Yes result
                // copies the chosen plan number into txtPlanNo; any other result leaves the screen
                // as it was.
                using (frmPlanView dialog = new frmPlanView())
                {
                    dialog.Moid = _moid;
                    dialog.SourceDt = objProcedureBLL.GetPlanListByMoid(_moid, string.Empty);
                    if (dialog.ShowDialog() == DialogResult.Yes)
                    {
                        txtPlanNo.Text = dialog.PlanNo;
                        // Calls the Enter handler directly, so a picked plan goes through the same
                        // loading steps as one typed by hand.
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

        private void chkBoco_CheckedChanged(object sender, EventArgs e)
        {
            string _inputBoco = "0";
            if (chkBoco.Checked)
            {
                _inputBoco = "1";
            }

            // Saves the manual box-code choice to the app settings key that InitializeLocalData
            // reads when the form next loads.
            AppConfig.UpdateAppSettingsConfig("Inputbox", _inputBoco, false);
        }

        /// <summary>
        /// 回车带出原单信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPlanNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Special characters are stripped before the blank check, so input that is
                    // blank after stripping is rejected as no plan number.
                    string _planNo = ConvertExt.ToReplaceSpecial(txtPlanNo.Text);
                    if (string.IsNullOrEmpty(_planNo))
                    {
                        MessageBoxExt.Error("请输入计划单号！");
                        txtPlanNo.Focus();
                        return;
                    }

                    // Registers or looks up the plan under this module. The code reads its first
                    // row by position: 0 is the operation number, 6 an already open box, 2 the
                    // warehouse, 3 and 5 the values kept in _owco and _cotl, 8 the plan total and
                    // 9 the approved count.
                    DataTable objDt = objProcedureBLL.AddPlanBill(_moid, _planNo, string.Empty, string.Empty);
                    if (objDt != null && objDt.Rows.Count > 0)
                    {
                        txtOperationNo.Text = ConvertExt.ToTrimString(objDt.Rows[0][0]);  //操作单号
                        txtBoco.Text = ConvertExt.ToTrimString(objDt.Rows[0][6]);
                        //仓库
                        cboWhco.SelectedValue = ConvertExt.ToTrimString(objDt.Rows[0][2]);
                        // If the returned warehouse is blank or is not in the combo list,
                        // SelectedValue comes back empty. The blank row is then selected and the
                        // combo left editable; otherwise the plan's warehouse is locked in.
                        if (string.IsNullOrEmpty(ConvertExt.ToTrimString(cboWhco.SelectedValue)))
                        {
                            cboWhco.SelectedIndex = 0;
                            cboWhco.Enabled = true;
                        }
                        else
                        {
                            cboWhco.Enabled = false;
                        }
                        _owco = ConvertExt.ToTrimString(objDt.Rows[0][3]);
                        _cotl = ConvertExt.ToTrimString(objDt.Rows[0][5]);

                        proInfo.InfoItem["计划总数"].Value = ConvertExt.ToTrimString(objDt.Rows[0][8]);
                        proInfo.InfoItem["已审核数"].Value = ConvertExt.ToTrimString(objDt.Rows[0][9]);
                        proInfo.Invalidate();
                        // A box left open from earlier is resumed by reloading its contents.
                        // Without one, the scan grid and the scanned counter are cleared so
                        // nothing from a previous plan remains.
                        if (!string.IsNullOrEmpty(txtBoco.Text.Trim()))
                        {
                            this.RefreshScanDetail();
                        }
                        else
                        {
                            this.dgvScanDetail.DataSource = null;
                            proInfo.InfoItem["已扫描数"].Value = "0";
                            proInfo.Invalidate();
                        }

                        // The closed boxes for this operation number are always reloaded, which
                        // also sets the boxed counter.
                        this.RefreshBoxedBoco();
                    }
                    else
                    {
                        // With no plan row, the operation number is cleared. Approval needs an
                        // operation number, so btnApprove_Click then does nothing.
                        txtOperationNo.Text = string.Empty;
                    }

                    // Focus moves to the location box whether or not the plan loaded, because a
                    // location is needed before the first scan can open a box.
                    txtWhid.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // On failure the operation number is cleared and the plan number selected so the
                // operator can type it again.
                txtOperationNo.Text = string.Empty;
                txtPlanNo.Focus(); txtPlanNo.SelectAll();
            }
        }

        /// <summary>
        /// 刷新已装箱明细
        /// </summary>
        private void RefreshBoxedBoco()
        {
            try
            {
                // The boxed counter is the sum of the bqty column, which is bound to qty, so it
                // counts items across the boxes and not the number of boxes. For example, two
                // boxes with 5 and 7 items show 12.
                dgvBoco.DataSource = objPvmaBLL.GetBoxedBoco(_moid, txtOperationNo.Text);
                proInfo.InfoItem["已装箱数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvBoco, "bqty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 刷新箱内明细
        /// </summary>
        private void RefreshScanDetail()
        {
            try
            {
                // Loads the lines of the box shown in txtBoco, and the scanned counter becomes the
                // sum of their qty column. Errors are shown here and not passed on, so callers
                // carry on after a failed refresh.
                dgvScanDetail.DataSource = objPvmaBLL.GetBocoDetail(this.txtBoco.Text);
                proInfo.InfoItem["已扫描数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvScanDetail, "qty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Only moves focus: to the location box while it is empty, otherwise on to the product
        /// code.
        /// </summary>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtWhid.Text)))
            {
                this.txtWhid.Focus();
                return;
            }
            this.txtProductCode.Focus();
        }

        /// <summary>
        /// 装箱核对。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string _barCode = ConvertExt.ToReplaceSpecial(txtProductCode.Text); //计划单条码

                    int _qty = 1;
                    // This exact scanned text closes the current box through the same path as the
                    // pack button, instead of being treated as a product.
                    if (_barCode == "123456")
                    {
                        btnBoco_Click(null, null);
                        return;
                    }
                    else if (string.IsNullOrEmpty(_barCode))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        txtProductCode.Focus(); txtProductCode.SelectAll();
                        return;
                    }
                    #region 箱码检查
                    // Without an open box, one is created before the scan is checked further. The
                    // code sent to CreateBox is "NEW" unless the operator chooses to type one;
                    // cancelling that dialog abandons the whole scan.
                    if (string.IsNullOrEmpty(this.txtBoco.Text))
                    {
                        string _inputBoco = "NEW";
                        if (chkBoco.Checked) //手工输入箱码
                        {
                            using (frmInputBoco dialog = new frmInputBoco())
                            {
                                dialog.OperationNo = this.txtOperationNo.Text;
                                dialog.Moid = _moid;
                                if (dialog.ShowDialog() == DialogResult.Yes)
                                {
                                    _inputBoco = dialog.Boco;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        #region 自动生成箱码
                        // Box creation needs a warehouse selected from the combo and a location in
                        // txtWhid, and the location is stripped of special characters first.
                        // Either one blank stops the scan before a box exists.
                        string _whco = ConvertExt.ToTrimString(cboWhco.SelectedValue);
                        if (string.IsNullOrEmpty(_whco))
                        {
                            MessageBoxExt.Error("仓库不能为空，请重新选择！");
                            return;
                        }
                        string _whid = ConvertExt.ToReplaceSpecial(txtWhid.Text);
                        if (string.IsNullOrEmpty(_whid))
                        {
                            MessageBoxExt.Error("库位不能为空，请重新填充！");
                            this.txtWhid.Focus();
                            return;
                        }

                        // The returned box code is kept in txtBoco. It stays there even if a later
                        // check below rejects this scan, so the next scan adds to the same box.
                        this.txtBoco.Text = objProcedureBLL.CreateBox(_moid, txtOperationNo.Text, _inputBoco, _whid, _whco, _owco);
                        #endregion
                    }
                    #endregion

                    #region 验证装箱数量
                    this._onlyBaco = string.Empty;
                    // Only under the "04" barcode type with barcode management turned on is the
                    // scanned code resolved to a SKU. The first row gives the SKU code, which
                    // replaces the scanned text, and a quantity, which defaults to 1 when missing
                    // or not a number. If the table has no rows, reading Rows[0] throws and the
                    // catch below reports the error.
                    if (this._bxfl=="04" && Variable.BarCodeManage>0)
                    {
                         DataTable _skuDt = objSyscBLL.GetSKUByIDCode(_barCode, this._cotl, ref this._onlyBaco, this._moid);
                         string _skuBar = ConvertExt.ToTrimString(_skuDt.Rows[0]["code"].ToString());
                         _qty = ConvertExt.ToInt32(_skuDt.Rows[0]["qty"].ToString(), 1);
                         if (!string.IsNullOrEmpty(_skuBar))
                         {
                             this.txtProductCode.Text= _skuBar;
                         }
                    }
                    // In delete mode the product must already be in the open box. The grid's first
                    // column (product code) is compared with the scanned text, ignoring case, so
                    // "a001" matches a listed "A001".
                    if (chkDel.Checked)
                    {
                        if (this.dgvScanDetail == null || this.dgvScanDetail.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("没有扫描任何商品，无法删除明细！");
                            this.txtProductCode.Focus(); this.txtProductCode.SelectAll();
                            return;
                        }
                        bool _hasRow = false;
                        foreach (DataGridViewRow row in this.dgvScanDetail.Rows)
                        {
                            if (ConvertExt.ToTrimString(row.Cells[0].Value).ToUpper() == this.txtProductCode.Text.ToUpper())
                            {
                                _hasRow = true;
                                break;
                            }
                        }
                        if (!_hasRow)
                        {
                            MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                            this.txtProductCode.Focus(); this.txtProductCode.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        // With mixing off, only the first grid row is compared, ignoring case. For
                        // example, a box holding "A001" accepts "a001" and rejects "B002"; an
                        // empty box accepts anything.
                        if (this.dgvScanDetail != null
                            && this.dgvScanDetail.Rows.Count > 0
                            && !chkMixedBox.Checked
                            && ConvertExt.ToTrimString(this.dgvScanDetail.Rows[0].Cells[0].Value).ToUpper() != this.txtProductCode.Text.ToUpper())
                        {
                            MessageBoxExt.Error("不允许混箱，请重新扫描！");
                            this.txtProductCode.Focus(); this.txtProductCode.SelectAll();
                            return;
                        }
                    }

                    // Without the lock, the resolved quantity (1 unless the SKU lookup gave one)
                    // is put in the quantity box and posting waits for Enter there. With the lock,
                    // ReCheck posts at once using whatever quantity the box already holds, so the
                    // resolved quantity is not used.
                    if (!chkLockQty.Checked)
                    {
                        txtQty.Text = ConvertExt.ToTrimString(_qty);
                        txtQty.Focus(); txtQty.SelectAll();
                    }
                    else
                    {
                        ReCheck();
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtProductCode.Focus();
                }
            }

        }

        /// <summary>
        /// Posts one scanned line to the open box, either adding it or deleting it, and is reached
        /// from a locked-quantity scan or from Enter in the quantity box. Exceptions go back to the
        /// caller, which shows them.
        /// </summary>
        private void ReCheck()
        {
            try
            {
                string _bxfl = this._bxfl;

                //条码类型来源注册所有条码。
                string _barcode = ConvertExt.ToReplaceString(txtProductCode.Text);
                // The barcode type is looked up from the barcode only when the field is empty, and
                // an empty result stops posting with an error.
                if (string.IsNullOrEmpty(_bxfl))
                {
                    _bxfl = objBxinBLL.GetBacoType(_barcode);
                }

                if (string.IsNullOrEmpty(_bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    return;
                }

              

                // The quantity must be a whole number other than zero. "abc" and "0" are both
                // rejected and the box cleared; negative values pass this check.
                int _qty = 0;
                if (!int.TryParse(this.txtQty.Text, out _qty))
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }

                if (_qty == 0)
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }

                string _boco = ConvertExt.ToReplaceSpecial(txtBoco.Text);
                string _inwh = ConvertExt.ToReplaceSpecial(txtWhid.Text);

                // Delete mode removes the product's line from the open box and ignores the
                // quantity. Otherwise the line is added with the quantity, the location text, the
                // barcode type and the SKU value kept by the scan.
                if (chkDel.Checked)  //删除明细
                {
                    objProcedureBLL.DelPlanBoxDetail(_moid, txtOperationNo.Text, _boco, _barcode,this._onlyBaco);
                }
                else
                {
                    objProcedureBLL.AddPlanBoxDetail(_moid, txtOperationNo.Text, _boco, _barcode, _qty,
                        ConvertExt.ToTrimString(this.txtWhid.Text), _bxfl,this._onlyBaco);
                }

                // After posting, the grid and the scanned counter are reloaded from the stored
                // box, and once a warehouse is chosen the combo is locked so the box cannot switch
                // warehouse partway.
                this.RefreshScanDetail();

                if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(cboWhco.SelectedValue)))
                {
                    cboWhco.Enabled = false;
                }
                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 重新装箱
        private void btnReBoco_Click(object sender, EventArgs e)
        {
            // Does nothing while no box is open. After confirmation RePacketBox receives the box
            // code, and the screen is reset to an empty box while txtBoco keeps the same code, so
            // the next scans fill the same box again.
            if (!string.IsNullOrEmpty(txtBoco.Text))
            {
                 if (MessageBoxExt.QuestionYesNo("确定重新装箱吗？") == DialogResult.Yes)
                    {
                        try
                        {
                            objProcedureBLL.RePacketBox(txtBoco.Text);
                            this.dgvScanDetail.DataSource = null;
                            proInfo.InfoItem["已扫描数"].Value = "0";
                            proInfo.Invalidate();
                            txtProductCode.Text = string.Empty;
                            this.txtProductCode.Focus();
                        }
                        catch (Exception ex)
                        {
                            MessageBoxExt.Error(ex);
                        }
                    }
            
            }
        }
        #endregion 重新装箱

        #region 装箱
        /// <summary>
        /// Closing needs at least one scanned line in the grid. AddPlanBox closes the box under the
        /// module and operation number, and then the screen is reset to no open box.
        /// </summary>
        private void btnBoco_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvScanDetail == null || this.dgvScanDetail.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有扫描任何商品，无法装箱！");
                    this.txtProductCode.Focus();
                    return;
                }

                string _boco = ConvertExt.ToReplaceSpecial(txtBoco.Text);

                 objProcedureBLL.AddPlanBox(_moid, txtOperationNo.Text, _boco);

                MessageBoxExt.Success("箱码 【" + _boco + "】装箱成功。");
                // Clearing txtBoco makes the next product scan open a new box, and refreshing the
                // boxed list moves the closed box into it.
                this.txtBoco.Text = string.Empty;
                this.dgvScanDetail.DataSource = null;
                proInfo.InfoItem["已扫描数"].Value = "0";
                proInfo.Invalidate();
                this.RefreshBoxedBoco();
                this.txtProductCode.Text = string.Empty;

                this.txtProductCode.Focus();
                // Printing happens last; a print failure is reported inside PrintBox and does not
                // undo the closed box.
                PrintBox(_boco);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion 装箱

        #region 打印箱
        private void PrintBox(string boco)
        {
            try
            {
                string _whoutCode = "TranOut";
                int _rptCount = 0;
                string _whoutRptId = Configure.GetTemplateCode(Variable.LocalTemplate, _whoutCode, "2", ref _rptCount);
                Dictionary<string, string> _rptPara = new Dictionary<string, string>();
                string _printName = Configure.GetPrintername(_whoutCode, "2");
                if (_rptCount > 0) //找到对应报表
                {
                    _rptPara.Clear();
                    _rptPara.Add("@moid", _moid);
                    _rptPara.Add("@boco", boco);
                    _rptPara.Add("@dety", string.Empty);
                    InvokeReport.Print("2", _whoutRptId, _rptCount, _printName, _rptPara);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion 打印箱

        #region 补打
        /// <summary>
        /// Reprints a box label only when the box exists and the flag on its first row is "11";
        /// otherwise an error names which condition failed. An empty box code returns without any
        /// message.
        /// </summary>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                string _boco = ConvertExt.ToTrimString(txtReBoco.Text);
                if (string.IsNullOrEmpty(_boco))
                {
                    return;
                }
                DataTable _reprintDt = objPvmaBLL.GetPvmaInfo(_boco);
                if (_reprintDt != null && _reprintDt.Rows.Count > 0) //装箱单条码在箱内
                {
                    if (ConvertExt.ToTrimString(_reprintDt.Rows[0]["flag"]) != "11")
                    {
                        MessageBoxExt.Error("箱码所在的装箱单未审核。");
                        txtReBoco.Focus();
                        return;
                    }

                    PrintBox(_boco);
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
        #endregion 补打

        #region 数据表
        /// <summary>
        /// 删除或查看已装箱明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBoco_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored. Column 0 is the del column, whose
            // click deletes the box after confirmation, and column 1 is the box-code link, whose
            // click opens that box's lines in a read-only dialog.
            if (this.dgvBoco != null && this.dgvBoco.Rows.Count > 0 && e.RowIndex > -1)
            {
                try
                {
                    if (e.ColumnIndex == 0)
                    {
                        string _boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["boco"].Value);

                        if (MessageBoxExt.QuestionYesNo("确定删除箱码【" + _boco + "】？") == DialogResult.Yes)
                        {
                            // The box is deleted under the current operation number and the boxed
                            // list and counter are then reloaded.
                            objProcedureBLL.DelPlanBox(_moid, txtOperationNo.Text, _boco);
                            this.RefreshBoxedBoco();
                        }
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        string _boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["boco"].Value);
                        DataTable objDt = objPvmaBLL.GetBocoDetail(_boco);
                        using (var dialog = new frmBocoDetailView())
                        {
                            dialog.SourceDt = objDt;
                            dialog.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }
        #endregion 数据表

        #region 审核
        /// <summary>
        /// Approves the current operation, and needs an operation number and no open box. Without
        /// an operation number it returns silently; with an open box it shows an error.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtOperationNo.Text))
                {
                    return;
                }

                if (!string.IsNullOrEmpty(this.txtBoco.Text))
                {
                    MessageBoxExt.Error("存在未装箱的箱码，不能审核！");
                    return;
                }

                objProcedureBLL.ApproveBill(_moid, txtOperationNo.Text, string.Empty);

                MessageBoxExt.Success("审核成功！");

                this.dgvBoco.DataSource = null;
                proInfo.InfoItem["已装箱数"].Value = "0";
                // The approved counter is reloaded from the business layer for the plan number in
                // txtPlanNo, while the boxed list and counter are reset to empty.
                proInfo.InfoItem["已审核数"].Value = objProcedureBLL.GetPlanReviewedQty(_moid, ConvertExt.ToReplaceString(txtPlanNo.Text),string.Empty).ToString();
                //切换到下一单
                proInfo.Invalidate();
                // Clearing the operation number and selecting the plan number prepares the screen
                // for the next plan; approving again does nothing until a plan is loaded.
                txtOperationNo.Text = string.Empty;
                txtPlanNo.SelectAll();
                txtPlanNo.Focus();

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion 审核

        #region 检查校验
        /// <summary>
        /// On Enter the location text may be a location id or a location code. The first column of
        /// the first match replaces the text, so for example a scanned location code is shown as
        /// its location id. With no match the text is left as typed and focus stays here.
        /// </summary>
        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(this.txtWhid.Text))
                {
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }

                DataTable objDt = this.objWahoBLL.GetWhidByWhidOrWhidcode(ConvertExt.ToTrimString(this.txtWhid.Text));

                if (objDt != null && objDt.Rows.Count > 0)
                {
                    this.txtWhid.Text = ConvertExt.ToTrimString(objDt.Rows[0][0]);//取库位编号
                }
                else
                {
                    MessageBoxExt.Error("请输入正确的库位！");
                    return;
                }

                this.txtProductCode.SelectAll();
                this.txtProductCode.Focus();
            }
        }

        /// <summary>
        /// Enter in the quantity box posts the pending scan. On error the product code is selected
        /// again so the operator can rescan.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    ReCheck();
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    this.txtProductCode.SelectAll();
                    this.txtProductCode.Focus();
                }
            }
        }
        #endregion 检查校验

        private void chkMixedBox_CheckedChanged(object sender, EventArgs e)
        {
            string _mixedBox = "0";
            if (chkMixedBox.Checked)
            {
                _mixedBox = "1";
            }
            // Saves the mixing choice under the key that InitializeLocalData reads on the next
            // load.
            AppConfig.UpdateAppSettingsConfig("Mixinbox", _mixedBox, false);
        }

        /// <summary>
        /// Toggles the reprint panel and swaps the icon to match: "expand" while the panel is
        /// hidden, "retract" while it is shown.
        /// </summary>
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlprint.Visible)
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlprint.Visible = false;
                }
                else
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlprint.Visible = true;
                }
            }
            catch(Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion 事件
    }
}
