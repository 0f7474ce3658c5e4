/*
 * Drives a transfer-in packing screen: the operator loads a plan by number, sets a warehouse and
 * location, scans product codes into a scan list, packs that list into a box, and finally approves
 * the operation. Loading the plan through the business layer yields an operation number, held in
 * the read-only operation box, and every later scan, pack, delete and approve call is keyed by
 * that number together with the fixed bill type "TRANIN". The owner and code system from the plan
 * row are kept in fields, and the code system is reused by the SKU lookup during scanning. After
 * each change the two grids are reloaded from the business layer, and their summed quantities are
 * written to the info board. Packing returns a box code that is printed through a configured
 * template, and boxes whose packing bill carries flag "11" can be reprinted from a collapsible
 * panel.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 调拨入库
    /// </summary>
    public class frmTranIn : FormBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmTranIn"/> class.
        /// 构造函数
        /// </summary>
        public frmTranIn()
        {
            // Layout is suspended while the double-buffered user-paint style is set and the
            // controls are built, then resumed and the style applied.
            SuspendLayout();
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }

        //引用层
        WahoBLL objWahoBLL = new WahoBLL(); //仓库
        SyscBLL objSyscBLL = new SyscBLL();//商号类
        InveBLL objInveBLL = new InveBLL(); //操作
        BxinBLL objBxinBLL = new BxinBLL(); //装箱入库
        LpinBLL objLpinBLL = new LpinBLL(); //周转入出
        PamaBLL objPamaBLL = new PamaBLL(); //包装箱条码
        PvmaBLL objPvmaBLL = new PvmaBLL(); //包装箱装入单
        /// <summary>
        /// Carries the plan, scan, pack, delete, approve and plan-list calls; every one of them is
        /// given _moid as its first argument.
        /// </summary>
        ProcedureBLL objProcedureBLL = new ProcedureBLL();

        string _operationNo = string.Empty;
        /// <summary>
        /// 单据类型
        /// </summary>
        string _moid = "TRANIN";//转入单号
        /// <summary>
        /// Filled from column 3 of the plan row each time a plan loads; it stays empty until then.
        /// </summary>
        string _owco = string.Empty;//货主
        /// <summary>
        /// Filled from column 5 of the plan row and passed to the SKU lookup, so barcodes are
        /// resolved under the loaded plan's code system; it is empty before any plan is loaded.
        /// </summary>
        string _cotl = string.Empty;//码制
        /// <summary>
        /// Unique barcode written by the SKU lookup's out parameter and then passed to the add and
        /// delete calls in ReCheck; it stays empty whenever the lookup is skipped.
        /// </summary>
        string _onlyBaco = string.Empty;

        #region 页面Form加载事件

        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void frmTranPlan_Load(object sender, EventArgs e)
        {
            // A helper that throws ends the load at that step, so the helpers after it are not run
            // and the form opens only partly set up, with one error shown.
            try
            {
                //1.初始化页面
                InitializeControlImage();       //初始化按钮图片
                InitializeConstantText();       //初始化常量
                InitializeLocalData();          //初始化本地数据
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Applies the local settings: the one-by-one scan flag from Variable and the mixed-box
        /// choice saved in the app config.
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // One-by-one scanning fixes the quantity at the box's current value, by default 1,
                // with lock on and no way to change it.
                if (Variable.LimitScanOneByOne)
                {
                    this.txtQty.Enabled = false;
                    this.chkLockQty.Enabled = false;
                }
                //读取混箱配置
                string config_mixed = AppConfig.GetAppSettingsConfig("Mixinbox");
                // Mixed-box mode is stored in the app config: read here at load, and written back
                // whenever the checkbox changes.
                if (config_mixed == "1")
                {
                    // Setting Checked raises chkMixedBox_CheckedChanged, which writes the same "1"
                    // back to the config.
                    this.chkMixedBox.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the innermost message, so the load handler shows one plain
                // error and the original stack trace is dropped.
                if (ex.InnerException != null)
                {
                    //抛出异常
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    //抛出异常
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化常量
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                proInfo.KeyValueRelation = KeyValueRelation.Horz;
                proInfo.Itemrank = Itemrank.Third;
                // The three board keys added here are the exact keys that the plan loader, both
                // refresh methods and approval later index by, so a key renamed here must be
                // renamed in all of those places too.
                proInfo.InfoItem.Add("计划总数", new InfoBoard("0", new Font("微软雅黑", 36, FontStyle.Regular), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("已装箱数", new InfoBoard("0", new Font("微软雅黑", 36, FontStyle.Regular), Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("已扫描数", new InfoBoard("0", new Font("微软雅黑", 36, FontStyle.Regular), Color.FromArgb(0, 0, 192)));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    //抛出异常
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    //抛出异常
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化按钮图片
        /// </summary>
        private void InitializeControlImage()
        {
            // The expand image is also the one that picoptprint_Click shows whenever it hides the
            // reprint panel.
            try
            {
                //补打操作收缩
                this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    //抛出异常
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    //抛出异常
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //单据类型
                this.cboSocoType.DataSource = BuiltInDataTable.GetTranInSocoType();
                this.cboSocoType.DisplayMember = "name";
                this.cboSocoType.ValueMember = "id";
                // Index 0 becomes the default bill subtype, whose value is sent both with the
                // plan-list query and with AddPlanBill.
                this.cboSocoType.SelectedIndex = 0;

                //1.绑定数据源
                DataTable dt = objWahoBLL.GetMoveWhidByUser(ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                // A blank first row lets the combo show "no warehouse"; ReCheck and the plan
                // loader test for its empty value.
                DataRow dr = dt.NewRow();
                dr["whid"] = "";
                dr["whna"] = "";
                dt.Rows.InsertAt(dr, 0);
                //2.设置显示字段
                this.cboWhco.DisplayMember = "whna";
                //3.设置值字段
                this.cboWhco.ValueMember = "whid";
                // DataSource is assigned after the display and value members, so the combo binds
                // to the right columns at once; this assignment and the index set after it can
                // raise cboWhco_SelectedIndexChanged, which moves focus.
                this.cboWhco.DataSource = dt;
                this.cboWhco.SelectedIndex = 0;

                this.cbobxfl.DisplayMember = "tmmc";
                this.cbobxfl.ValueMember = "tmlx";
                // The code-type list comes from the shared Variable.BxflTable: "tmmc" is shown,
                // and "tmlx" is the value that the scan handler tests and that ReCheck sends as
                // the barcode type.
                this.cbobxfl.DataSource = Variable.BxflTable;
                // Default code type "04" is the one that turns on barcode-to-SKU lookup during
                // scanning.
                this.cbobxfl.SelectedValue = "04";
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    //抛出异常
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    //抛出异常
                    throw new Exception(ex.Message);
                }
            }
        }

        private void InitializeButtonDown()
        {

        }

        private void InitializeDataGridView()
        {
            try
            {
                this.dgvBoco.SetColor();
                this.dgvScanDetail.SetColor();
                // The mixed-box check in the scan handler reads row 0 of the scan grid, so the row
                // order shown in that grid matters to it.
                this.dgvBoco.SetNotSortable();
                this.dgvScanDetail.SetNotSortable();
                this.dgvBoco.SetColumnsReadOnly(null);
                this.dgvScanDetail.SetColumnsReadOnly(null);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    //抛出异常
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    //抛出异常
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 快捷方式
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            switch (base.CurrentKeyValue)
            {
                case (int)Keys.F9:
                    // F9 moves to the next code type only while the combo is enabled, then returns
                    // focus to scanning.
                    if (this.cbobxfl.Enabled == true)
                    {
                        this.cbobxfl.ChangeIndex();
                        this.txtProductCode.Focus();
                    }
                    break;
            }
        }
        #endregion






        #region 计划单事件
        /// <summary>
        /// 查询可以出货的单据
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void btnSoco_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPlanView frmview = new frmPlanView())
                {
                    frmview.Moid = _moid;
                    frmview.SourceDt = objProcedureBLL.GetPlanListByMoid(_moid, ConvertExt.ToTrimString(this.cboSocoType.SelectedValue));
                    // Only a Yes result copies the chosen plan number and replays the load;
                    // closing the picker any other way leaves the form unchanged.
                    if (frmview.ShowDialog() == DialogResult.Yes)
                    {
                        // Passing a made-up Return key reuses the whole load path of
                        // txtPlanNo_KeyDown, including its own error handling and focus moves.
                        this.txtPlanNo.Text = frmview.PlanNo;
                        //执行回车事件
                        txtPlanNo_KeyDown(sender, new KeyEventArgs(Keys.Return));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                this.txtPlanNo.Focus();
            }
        }

        /// <summary>
        /// 根据计划单号获取相关信息
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void txtPlanNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string planno = ConvertExt.ToReplaceSpecial(this.txtPlanNo.Text);
                    if (string.IsNullOrEmpty(planno))
                    {
                        MessageBoxExt.Error("请输入计划单号！");
                        this.txtPlanNo.Focus();
                        return;
                    }

                    // Returns the operation row for the plan: column 0 is the operation number, 2
                    // the warehouse, 3 the owner, 5 the code system, 8 the planned total; an empty
                    // result clears the previous operation number.
                    DataTable dt = objProcedureBLL.AddPlanBill(_moid, planno, ConvertExt.ToTrimString(this.cboSocoType.SelectedValue), string.Empty);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The operation number must be in its box before the two refresh calls
                        // below, because both of them query by that text.
                        this.txtOperationNo.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                        this.cboWhco.SelectedValue = ConvertExt.ToTrimString(dt.Rows[0][2]);
                        // A plan without a warehouse leaves the combo on its blank first row and
                        // lets the operator choose; a plan that names one fixes it.
                        if (string.IsNullOrEmpty(ConvertExt.ToTrimString(this.cboWhco.SelectedValue)))
                        {
                            this.cboWhco.SelectedIndex = 0;
                            this.cboWhco.Enabled = true;
                        }
                        else
                        {
                            this.cboWhco.Enabled = false;
                        }
                        _owco = ConvertExt.ToTrimString(dt.Rows[0][3]);
                        _cotl = ConvertExt.ToTrimString(dt.Rows[0][5]);
                        // Invalidate follows the value change so the board redraws with the new
                        // planned total.
                        this.proInfo.InfoItem["计划总数"].Value = ConvertExt.ToTrimString(dt.Rows[0][8]);
                        this.proInfo.Invalidate();

                        //刷新显示扫描明细
                        RefreshScanDetail();
                        //刷新已装箱箱码
                        RefreshBoxedBoco();
                    }
                    else
                    {
                        // An empty result clears only the operation number; the grids, the board
                        // and the warehouse combo keep whatever an earlier plan left in them.
                        this.txtOperationNo.Text = string.Empty;
                    }
                    // Focus moves to the location box, the next field in the scanning sequence,
                    // whether or not the plan was found.
                    this.txtWhid.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);             
                // The operation number is cleared on failure so later scans and approval cannot
                // post to an operation from an earlier plan.
                this.txtOperationNo.Text = string.Empty;
                this.txtPlanNo.Focus();
                this.txtPlanNo.SelectAll();
            }
        }

        /// <summary>
        /// Reloads the boxed list for the current operation and puts its summed quantity on the
        /// board; errors are shown here and not rethrown, so callers carry on after a failed
        /// refresh.
        /// </summary>
        private void RefreshBoxedBoco()
        {
            try
            {
                //刷新此计划单下已装箱的明细
                dgvBoco.DataSource = objPamaBLL.GetBoxedBocoTranIn(this.txtOperationNo.Text);
                // "bqty" is the grid column's name, and that column is bound to the data field
                // "qty", so the sum is of the per-box total quantities.
                proInfo.InfoItem["已装箱数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvBoco, "bqty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Reloads the scan list for the current operation and shows its summed "qty" column as the
        /// scanned count; errors are reported here and swallowed, so a failed refresh does not undo
        /// the post before it.
        /// </summary>
        private void RefreshScanDetail()
        {
            try
            {
                //刷新此计划单下已扫描的明细
                this.dgvScanDetail.DataSource = objPamaBLL.GetTranInScanDetail(this.txtOperationNo.Text);
                proInfo.InfoItem["已扫描数"].Value = ConvertExt.ToTrimString(DataGridViewDefault.SummaryColumn(dgvScanDetail, "qty"));
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 仓库改变时
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a warehouse moves focus to the location box until a location has been
            // entered, then to the product box.
            if (string.IsNullOrEmpty(ConvertExt.ToTrimString(this.txtWhid.Text)))
            {
                this.txtWhid.Focus();
                return;
            }
            this.txtProductCode.Focus();
        }
        #endregion

        #region 扫描商品条码

        /// <summary>
        /// 验证商品条码事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string procode = ConvertExt.ToReplaceSpecial(this.txtProductCode.Text);
                    // Scanning this exact code packs the current scan list as if the pack button
                    // were pressed, so it is checked before the empty-input test and never reaches
                    // SKU lookup or the mixed-box rule.
                    if (procode == "123456")
                    {            
                        btnBoco_Click(null, null);
                        return;
                    }
                    if (string.IsNullOrEmpty(procode))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        this.txtProductCode.Focus();
                        return;
                    }

                    // Cleared on every scan so a unique barcode captured by an earlier scan is
                    // never sent with a later one; the SKU lookup refills it through its out
                    // parameter.
                    _onlyBaco = string.Empty;
                    // Default quantity offered when the quantity is unlocked; it is replaced by
                    // the SKU row's qty whenever the lookup runs.
                    int _icsa = 1;
                    // Barcode-to-SKU translation runs only when the code type combo is "04" and
                    // barcode management is on; any other type sends the scanned text on unchanged
                    // with a default quantity of 1.
                    if (ConvertExt.ToTrimString(this.cbobxfl.SelectedValue) == "04" && Variable.BarCodeManage > 0)
                    {
                        // Sends the plan's code system and whether unique-code printing is on; the
                        // out parameter sets _onlyBaco for the ReCheck call that follows in this
                        // same scan.
                        DataTable dt = objSyscBLL.GetSKUByIDCode(procode, _cotl, Variable.PrintCodeUnique == 1, _moid, out _onlyBaco);//获取SKUInfo
                        // A null table ends the scan silently, with no message and no change to
                        // the quantity box.
                        if (dt == null)
                        {
                            return;
                        }
                        // Only the first returned row is used; an empty "code" keeps the scanned
                        // text, while the row's "qty" becomes the default quantity, falling back
                        // to 1 when it will not convert.
                        string skuCode = ConvertExt.ToTrimString(dt.Rows[0]["code"].ToString());
                        // For example, a row whose qty is "6" puts 6 in the quantity box when the
                        // quantity is unlocked; with the lock on, this value is not used at all.
                        _icsa = ConvertExt.ToInt32(dt.Rows[0]["qty"].ToString(), 1);
                        if (!string.IsNullOrEmpty(skuCode))
                        {
                            // The text box is overwritten as well, because the delete check, the
                            // mixed-box check and ReCheck all read the box rather than procode.
                            this.txtProductCode.Text = skuCode;
                            procode = skuCode;
                        }
                    }

                    // In delete mode the product must already appear in the first column of the
                    // scan grid, compared without case, before anything is sent for deletion.
                    if (this.chkDel.Checked)
                    {
                        if (this.dgvScanDetail == null || this.dgvScanDetail.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("没有扫描任何商品，无法删除明细！");
                            this.txtProductCode.Focus();
                            this.txtProductCode.SelectAll();
                            return;
                        }
                        bool isExist = false;
                        foreach (DataGridViewRow item in this.dgvScanDetail.Rows)
                        {
                            // Matching is on column 0 (inco): the grid value is trimmed and
                            // upper-cased, while the box text is upper-cased but not trimmed.
                            if (ConvertExt.ToTrimString(item.Cells[0].Value).ToUpper() == this.txtProductCode.Text.ToUpper())
                            {
                                isExist = true;
                                break;
                            }
                        }
                        if (!isExist)
                        {
                            MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                            this.txtProductCode.SelectAll();
                            this.txtProductCode.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // With mixing off, every new scan must match the product in the first scan
                        // row, so one box holds a single product; an empty grid lets the first
                        // product through.
                        if (this.dgvScanDetail != null && this.dgvScanDetail.Rows.Count > 0 &&
                            !this.chkMixedBox.Checked &&//不允许混出
                            ConvertExt.ToTrimString(this.dgvScanDetail.Rows[0].Cells[0].Value).ToUpper() != this.txtProductCode.Text.ToUpper())
                        {
                            MessageBoxExt.Error("不允许混箱，请重新扫描！");
                            this.txtProductCode.SelectAll();
                            this.txtProductCode.Focus();
                            return;
                        }
                    }

                    // With the quantity unlocked, the operator is moved to the quantity box to
                    // confirm or edit the default first; with it locked, the entry is posted right
                    // away with whatever quantity the box already holds.
                    if (!this.chkLockQty.Checked)
                    {
                        this.txtQty.Text = ConvertExt.ToTrimString(_icsa);
                        this.txtQty.SelectAll();
                        this.txtQty.Focus();
                    }
                    else
                    {
                        // ReCheck rethrows its errors, so they land in this method's catch and are
                        // shown there.
                        ReCheck();
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    this.txtProductCode.Focus();
                }
            }
        }   
        #endregion

        #region 扫描数量事件
        /// <summary>
        /// 确认方法
        /// </summary>
        private void ReCheck()
        {
            // Shared commit step for one scan, reached from the product box when the quantity is
            // locked and from the quantity box on Enter. It reads the code type, the product and
            // the quantity from the controls, posts an add or a delete, then refreshes the grids
            // and resets the product box.
            try
            {
                string bxfl = ConvertExt.ToTrimString(this.cbobxfl.SelectedValue);
                string procode = ConvertExt.ToReplaceString(this.txtProductCode.Text);
                // When no code type is selected, the type is taken from the barcode itself; if
                // that also fails, nothing is posted.
                if (string.IsNullOrEmpty(bxfl))
                {
                    bxfl = objBxinBLL.GetBacoType(procode);
                }

                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    return;
                }

                int tmpQty = 0;
                // The quantity must be a nonzero integer; negative values pass this check and are
                // sent as they are.
                if (!int.TryParse(this.txtQty.Text, out tmpQty))
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }
                if (tmpQty == 0)
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }

                // Delete mode ignores the typed quantity and passes only the product code and
                // unique barcode, so how many are removed is decided by the business layer.
                if (this.chkDel.Checked)
                {
                    objProcedureBLL.DelPlanBoxDetail(_moid, this.txtOperationNo.Text, string.Empty, procode, _onlyBaco);
                }
                else
                {
                    // The location is sent as it stands in its box, either as typed or as the id
                    // set by txtWhid_KeyDown; an empty box is sent as empty text.
                    objProcedureBLL.AddPlanBoxDetail(_moid, this.txtOperationNo.Text, string.Empty, procode, tmpQty, ConvertExt.ToTrimString(this.txtWhid.Text), bxfl, _onlyBaco);
                    // Type "02" is treated as a box code: adding it packs a box at once, so the
                    // boxed grid is refreshed too.
                    if (bxfl == "02")
                    {
                        MessageBoxExt.Success("箱码 【" + procode + "】装箱成功。");
                        //刷新已装箱箱码
                        RefreshBoxedBoco();
                    }
                }
                //刷新显示扫描明细
                RefreshScanDetail();

                //第一次扫描成功后，不允许修改仓库
                if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(this.cboWhco.SelectedValue)))
                {
                    // Reached only after a successful post, since any exception from the business
                    // calls jumps past it; a blank warehouse selection keeps the combo open.
                    this.cboWhco.Enabled = false;
                }
                // Clearing the product box ends the scan, while the quantity box keeps its value
                // for the next locked scan.
                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 审核

        /// <summary>
        /// Approves the loaded operation with the remark text, then clears the remark, both grids,
        /// the two counts and the operation number; the planned total and the warehouse combo are
        /// left as they are.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent without an operation number, so approval needs a plan to be
                // loaded first.
                if (string.IsNullOrEmpty(this.txtOperationNo.Text))
                {
                    return;
                }
                //执行审核方法
                objProcedureBLL.ApproveBill(_moid, this.txtOperationNo.Text,richRema.Text);
                MessageBoxExt.Success("审核成功！");
                richRema.Text = string.Empty;
                //审核成功之后清空已扫描的数据
                this.dgvBoco.DataSource = null;
                this.proInfo.InfoItem["已装箱数"].Value = "0";
                this.dgvScanDetail.DataSource = null;
                this.proInfo.InfoItem["已扫描数"].Value = "0";
                this.proInfo.Invalidate();
                this.txtOperationNo.Text = string.Empty;
                this.txtPlanNo.SelectAll();
                this.txtPlanNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only empty text is refused here; whitespace is passed on and trimmed before the
                // lookup.
                if (string.IsNullOrEmpty(this.txtWhid.Text))
                {
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }
                // The location can be typed as an id or a code; it is replaced by the id from the
                // first row so the id is what is saved with each scan line.
                DataTable dt = objWahoBLL.GetWhidByWhidOrWhidcode(ConvertExt.ToTrimString(this.txtWhid.Text));
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.txtWhid.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                }
                else
                {
                    // On an unknown location the typed text stays in the box and focus does not
                    // move on.
                    MessageBoxExt.Error("请输入正确的库位！");
                    return;
                }
                this.txtProductCode.SelectAll();
                this.txtProductCode.Focus();
            }
        }

        /// <summary>
        /// Enter in the quantity box commits the scan through ReCheck; on error the product text is
        /// selected so it can be scanned again.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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

        #region 装箱
        /// <summary>
        /// 装箱
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件监听</param>
        private void btnBoco_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses the grid as it was last refreshed, not a fresh query; the scan
                // handler also reaches this method with a null sender.
                if (this.dgvScanDetail == null || this.dgvScanDetail.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有扫描任何商品，无法装箱！");
                    this.txtProductCode.Focus();
                    return;
                }
                // The business layer packs everything scanned under this operation and returns the
                // new box code, which is then printed.
                string boco = objProcedureBLL.AddTranInBox(_moid, this.txtOperationNo.Text);
                MessageBoxExt.Success("箱码 【" + boco + "】装箱成功。");
                //装箱成功之后清空已扫描的数据
                this.dgvScanDetail.DataSource = null;
                // Only the scan side is reset here; the boxed grid is reloaded from the business
                // layer so the new box shows in it.
                this.proInfo.InfoItem["已扫描数"].Value = "0";
                this.proInfo.Invalidate();
                //刷新已装箱箱码
                RefreshBoxedBoco();
                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();
                // The label is printed last, after the grids are refreshed; PrintBox reports its
                // own errors, so a print failure does not undo the packing.
                PrintBox(boco);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Prints one box label through the configured template; it is called after packing and by
        /// the reprint button.
        /// </summary>
        private void PrintBox(string boco)
        {
            try
            {
                // The template, its copy count and the printer are all looked up under this table
                // name and print type "2".
                string table_name = "TranIn";
                int copies = 0;
                // Template lookup for the "TranIn" table with print type "2"; a print count of 0
                // means none is set up, and nothing is printed or reported.
                string reportname = Configure.GetTemplateCode(Variable.LocalTemplate, table_name, "2", ref copies);
                Dictionary<string, string> dwparam = new Dictionary<string, string>();
                string printname = Configure.GetPrintername(table_name,"2");
                if (copies > 0)
                {
                    dwparam.Clear();
                    // The report receives the bill type, the box code and an empty "@dety" value.
                    dwparam.Add("@moid", _moid);
                    dwparam.Add("@boco", boco);
                    dwparam.Add("@dety", string.Empty);        
                    InvokeReport.Print("2", reportname, copies,printname,dwparam);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so btnRePrint_Click goes on to report
                // completion even when printing failed.
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 补打
        /// <summary>
        /// Reprints a box entered by its code; it does not depend on a loaded plan or on the
        /// operation number.
        /// </summary>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                string boco = ConvertExt.ToTrimString(this.txtReBoco.Text);
                // An empty box code returns without any message.
                if (string.IsNullOrEmpty(boco))
                {
                    return;
                }
                // The packing-bill row for the box supplies the flag tested below; only row 0 is
                // read.
                DataTable dt = objPvmaBLL.GetPvmaInfo(boco);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Reprinting is allowed only when the box's packing bill has flag "11"; other
                    // flags are refused as not yet approved.
                    if (ConvertExt.ToTrimString(dt.Rows[0]["flag"]) != "11")
                    {
                        MessageBoxExt.Error("箱码所在的装箱单未审核。");
                        this.txtReBoco.Focus();
                        return;
                    }                    
                    PrintBox(boco);
                    MessageBoxExt.Success("补打完成。");
                    this.txtReBoco.Text = string.Empty;
                }
                else
                {
                    MessageBoxExt.Error("箱码不存在。");
                    this.txtReBoco.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Column 0 is the delete button and column 1 the box-code link; both read the box code
        /// from cell 1 of the clicked row.
        /// </summary>
        private void dgvBoco_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) or on an empty grid are ignored.
            if (this.dgvBoco == null || this.dgvBoco.Rows.Count == 0 || e.RowIndex <= -1)
            {
                return;
            }
            try
            {
                //先判断是删除还是点击超链接的查看详情
                if (e.ColumnIndex == 0)//删除
                {
                    string boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells[1].Value);
                    // Nothing is deleted unless the operator answers Yes; after a delete only the
                    // boxed grid and its count are reloaded, and the scan grid is left as it was.
                    if (MessageBoxExt.QuestionYesNo("确定删除箱码【" + boco + "】？") == DialogResult.Yes)
                    {
                        objProcedureBLL.DelPlanBox(_moid, this.txtOperationNo.Text, boco);
                        RefreshBoxedBoco();
                    }
                }
                else if (e.ColumnIndex == 1)//查看详情
                {
                    string boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells[1].Value);
                    // Details are fetched by box code alone and shown in a modal view that is
                    // disposed when it closes.
                    DataTable dt = objPvmaBLL.GetBocoDetail(boco);
                    using (frmBocoDetailView frmBoco = new frmBocoDetailView())
                    {
                        frmBoco.SourceDt = dt;
                        frmBoco.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Saves the checkbox as "1" or "0" under "Mixinbox" on every change, including the change
        /// made when the load restores the saved choice.
        /// </summary>
        private void chkMixedBox_CheckedChanged(object sender, EventArgs e)
        {
            string config_mixed = "0";
            if (this.chkMixedBox.Checked == true)
            {
                config_mixed = "1";
            }
            AppConfig.UpdateAppSettingsConfig("Mixinbox", config_mixed);
        }

        /// <summary>
        /// Toggles the reprint panel: the retract image is shown while the panel is visible and the
        /// expand image while it is hidden.
        /// </summary>
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pnlprint.Visible)
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlprint.Visible = false;
                }
                else
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlprint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the business objects held in fields
            // are not disposed by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pnlRight = new GPanel();
            this.pnlrechecked = new GPanel();
            this.gLabel1 = new GLabel();
            this.txtOperationNo = new GTextBox();
            this.gLabel11 = new GLabel();
            this.gLabel16 = new GLabel();
            this.chkMixedBox = new GCheckBox();
            this.cboSocoType = new GComboBox();
            this.txtWhid = new GTextBox();
            this.cbobxfl = new GComboBox();
            this.btnSoco = new GButton();
            this.gLabel12 = new GLabel();
            this.txtPlanNo = new GTextBox();
            this.txtProductCode = new GTextBox();
            this.chkDel = new GCheckBox();
            this.txtQty = new GTextBox();
            this.gLabel14 = new GLabel();
            this.chkLockQty = new GCheckBox();
            this.gLabel15 = new GLabel();
            this.cboWhco = new GComboBox();
            this.pnlfunc = new GFlowLayoutPanel();
            this.btnApprove = new GButton();
            this.btnBoco = new GButton();
            this.pnlprint = new GPanel();
            this.btnRePrint = new GButton();
            this.gLabel17 = new GLabel();
            this.txtReBoco = new GTextBox();
            this.pnloptprint = new GPanel();
            this.gLabel10 = new GLabel();
            this.picoptprint = new GPictureBox();
            this.pnlLeft = new GPanel();
            this.tabControl1 = new GTabControl();
            this.tabPage2 = new TabPage();
            this.dgvBoco = new GDataGridView();
            this.del = new DataGridViewButtonColumn();
            this.boco = new DataGridViewLinkColumn();
            this.crdt = new DataGridViewTextBoxColumn();
            this.chdt = new DataGridViewTextBoxColumn();
            this.inqt = new DataGridViewTextBoxColumn();
            this.bqty = new DataGridViewTextBoxColumn();
            this.tabPage1 = new TabPage();
            this.dgvScanDetail = new GDataGridView();
            this.inco = new DataGridViewTextBoxColumn();
            this.tyco = new DataGridViewTextBoxColumn();
            this.inna = new DataGridViewTextBoxColumn();
            this.inse = new DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.whid = new DataGridViewTextBoxColumn();
            this.proInfo = new GInfoBoard();
            this.pnlSplit = new GPanel();
            this.richRema = new RichTextBox();
            this.pnlRight.SuspendLayout();
            this.pnlrechecked.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = Color.Transparent;
            this.pnlRight.Controls.Add(this.pnlrechecked);
            this.pnlRight.Controls.Add(this.pnlfunc);
            this.pnlRight.Controls.Add(this.pnlprint);
            this.pnlRight.Controls.Add(this.pnloptprint);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pnlRight.Location = new Point(663, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(295, 641);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = Color.Transparent;
            this.pnlrechecked.Controls.Add(this.richRema);
            this.pnlrechecked.Controls.Add(this.gLabel1);
            this.pnlrechecked.Controls.Add(this.txtOperationNo);
            this.pnlrechecked.Controls.Add(this.gLabel11);
            this.pnlrechecked.Controls.Add(this.gLabel16);
            this.pnlrechecked.Controls.Add(this.chkMixedBox);
            this.pnlrechecked.Controls.Add(this.cboSocoType);
            this.pnlrechecked.Controls.Add(this.txtWhid);
            this.pnlrechecked.Controls.Add(this.cbobxfl);
            this.pnlrechecked.Controls.Add(this.btnSoco);
            this.pnlrechecked.Controls.Add(this.gLabel12);
            this.pnlrechecked.Controls.Add(this.txtPlanNo);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.chkDel);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.gLabel14);
            this.pnlrechecked.Controls.Add(this.chkLockQty);
            this.pnlrechecked.Controls.Add(this.gLabel15);
            this.pnlrechecked.Controls.Add(this.cboWhco);
            this.pnlrechecked.Dock = DockStyle.Fill;
            this.pnlrechecked.Location = new Point(0, 88);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new Size(295, 500);
            this.pnlrechecked.TabIndex = 78;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = Color.Transparent;
            this.gLabel1.Font = new Font("微软雅黑", 14F);
            this.gLabel1.Location = new Point(26, 255);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new Size(75, 23);
            this.gLabel1.TabIndex = 74;
            this.gLabel1.Text = "备 注：";
            this.gLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtOperationNo.Enabled = false;
            this.txtOperationNo.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOperationNo.Location = new Point(113, 80);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new Size(177, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // gLabel11
            // 
            this.gLabel11.BackColor = Color.Transparent;
            this.gLabel11.Location = new Point(2, 81);
            this.gLabel11.Name = "gLabel11";
            this.gLabel11.Size = new Size(109, 20);
            this.gLabel11.TabIndex = 4;
            this.gLabel11.Text = "操作单号：";
            this.gLabel11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gLabel16
            // 
            this.gLabel16.BackColor = Color.Transparent;
            this.gLabel16.Dock = DockStyle.Top;
            this.gLabel16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel16.Location = new Point(0, 0);
            this.gLabel16.Name = "gLabel16";
            this.gLabel16.Size = new Size(295, 17);
            this.gLabel16.TabIndex = 16;
            this.gLabel16.Text = "装箱业务";
            this.gLabel16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkMixedBox
            // 
            this.chkMixedBox.BackColor = Color.Transparent;
            this.chkMixedBox.Location = new Point(45, 21);
            this.chkMixedBox.Name = "chkMixedBox";
            this.chkMixedBox.Size = new Size(115, 20);
            this.chkMixedBox.TabIndex = 72;
            this.chkMixedBox.Text = "允许混箱";
            this.chkMixedBox.UseVisualStyleBackColor = true;
            this.chkMixedBox.CheckedChanged += new EventHandler(this.chkMixedBox_CheckedChanged);
            // 
            // cboSocoType
            // 
            this.cboSocoType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSocoType.FlatStyle = FlatStyle.Flat;
            this.cboSocoType.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboSocoType.FormattingEnabled = true;
            this.cboSocoType.Location = new Point(2, 46);
            this.cboSocoType.Name = "cboSocoType";
            this.cboSocoType.Size = new Size(106, 25);
            this.cboSocoType.TabIndex = 66;
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = BorderStyle.FixedSingle;
            this.txtWhid.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWhid.Location = new Point(113, 134);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new Size(177, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = FlatStyle.Flat;
            this.cbobxfl.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new Point(2, 177);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new Size(106, 25);
            this.cbobxfl.TabIndex = 68;
            this.cbobxfl.TabStop = false;
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = ImageType.Search;
            this.btnSoco.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSoco.Location = new Point(235, 47);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new Size(57, 23);
            this.btnSoco.TabIndex = 1;
            this.btnSoco.Tag = "";
            this.btnSoco.Text = "来源";
            this.btnSoco.UseVisualStyleBackColor = true;
            this.btnSoco.Click += new EventHandler(this.btnSoco_Click);
            // 
            // gLabel12
            // 
            this.gLabel12.BackColor = Color.Transparent;
            this.gLabel12.Location = new Point(2, 135);
            this.gLabel12.Name = "gLabel12";
            this.gLabel12.Size = new Size(109, 20);
            this.gLabel12.TabIndex = 6;
            this.gLabel12.Text = "库      位：";
            this.gLabel12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlanNo.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanNo.Location = new Point(113, 47);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new Size(121, 23);
            this.txtPlanNo.TabIndex = 0;
            this.txtPlanNo.WaterText = "";
            this.txtPlanNo.KeyDown += new KeyEventHandler(this.txtPlanNo_KeyDown);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtProductCode.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new Point(113, 178);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new Size(177, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "F9切换码制";
            this.txtProductCode.KeyDown += new KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // chkDel
            // 
            this.chkDel.BackColor = Color.Transparent;
            this.chkDel.Location = new Point(213, 158);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new Size(78, 20);
            this.chkDel.TabIndex = 59;
            this.chkDel.Text = "删除明细";
            this.chkDel.UseVisualStyleBackColor = true;
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = BorderStyle.FixedSingle;
            this.txtQty.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new Point(113, 208);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(89, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            // 
            // gLabel14
            // 
            this.gLabel14.BackColor = Color.Transparent;
            this.gLabel14.Location = new Point(2, 210);
            this.gLabel14.Name = "gLabel14";
            this.gLabel14.Size = new Size(109, 20);
            this.gLabel14.TabIndex = 10;
            this.gLabel14.Text = "数      量：";
            this.gLabel14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkLockQty
            // 
            this.chkLockQty.BackColor = Color.Transparent;
            this.chkLockQty.Checked = true;
            this.chkLockQty.CheckState = CheckState.Checked;
            this.chkLockQty.Location = new Point(210, 209);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new Size(55, 20);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // gLabel15
            // 
            this.gLabel15.BackColor = Color.Transparent;
            this.gLabel15.Location = new Point(2, 108);
            this.gLabel15.Name = "gLabel15";
            this.gLabel15.Size = new Size(109, 20);
            this.gLabel15.TabIndex = 12;
            this.gLabel15.Text = "仓      库：";
            this.gLabel15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = FlatStyle.Flat;
            this.cboWhco.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new Point(113, 106);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new Size(177, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btnBoco);
            this.pnlfunc.Dock = DockStyle.Bottom;
            this.pnlfunc.Location = new Point(0, 588);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new Size(295, 53);
            this.pnlfunc.TabIndex = 77;
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = ImageType.Approve;
            this.btnApprove.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnApprove.Location = new Point(3, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new Size(113, 37);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审      核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new EventHandler(this.btnApprove_Click);
            // 
            // btnBoco
            // 
            this.btnBoco.ButtonImageType = ImageType.Add;
            this.btnBoco.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnBoco.Location = new Point(122, 3);
            this.btnBoco.Name = "btnBoco";
            this.btnBoco.Size = new Size(113, 37);
            this.btnBoco.TabIndex = 67;
            this.btnBoco.Text = "装      箱";
            this.btnBoco.UseVisualStyleBackColor = true;
            this.btnBoco.Click += new EventHandler(this.btnBoco_Click);
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = Color.Transparent;
            this.pnlprint.Controls.Add(this.btnRePrint);
            this.pnlprint.Controls.Add(this.gLabel17);
            this.pnlprint.Controls.Add(this.txtReBoco);
            this.pnlprint.Dock = DockStyle.Top;
            this.pnlprint.Location = new Point(0, 16);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new Size(295, 72);
            this.pnlprint.TabIndex = 75;
            // 
            // btnRePrint
            // 
            this.btnRePrint.ButtonImageType = ImageType.Print;
            this.btnRePrint.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnRePrint.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnRePrint.Location = new Point(213, 35);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new Size(76, 28);
            this.btnRePrint.TabIndex = 24;
            this.btnRePrint.Text = "补      打";
            this.btnRePrint.UseVisualStyleBackColor = true;
            this.btnRePrint.Click += new EventHandler(this.btnRePrint_Click);
            // 
            // gLabel17
            // 
            this.gLabel17.BackColor = Color.Transparent;
            this.gLabel17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel17.Location = new Point(6, 6);
            this.gLabel17.Name = "gLabel17";
            this.gLabel17.Size = new Size(106, 20);
            this.gLabel17.TabIndex = 23;
            this.gLabel17.Text = "箱     码:";
            this.gLabel17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = BorderStyle.FixedSingle;
            this.txtReBoco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReBoco.Location = new Point(114, 5);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new Size(177, 23);
            this.txtReBoco.TabIndex = 22;
            this.txtReBoco.WaterText = "";
            // 
            // pnloptprint
            // 
            this.pnloptprint.BackColor = Color.Transparent;
            this.pnloptprint.Controls.Add(this.gLabel10);
            this.pnloptprint.Controls.Add(this.picoptprint);
            this.pnloptprint.Dock = DockStyle.Top;
            this.pnloptprint.Location = new Point(0, 0);
            this.pnloptprint.Name = "pnloptprint";
            this.pnloptprint.Size = new Size(295, 16);
            this.pnloptprint.TabIndex = 76;
            // 
            // gLabel10
            // 
            this.gLabel10.BackColor = Color.Transparent;
            this.gLabel10.Dock = DockStyle.Left;
            this.gLabel10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel10.Location = new Point(16, 0);
            this.gLabel10.Name = "gLabel10";
            this.gLabel10.Size = new Size(116, 16);
            this.gLabel10.TabIndex = 21;
            this.gLabel10.Text = "补打操作";
            this.gLabel10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picoptprint
            // 
            this.picoptprint.BackColor = Color.Transparent;
            this.picoptprint.Dock = DockStyle.Left;
            this.picoptprint.Location = new Point(0, 0);
            this.picoptprint.Name = "picoptprint";
            this.picoptprint.Size = new Size(16, 16);
            this.picoptprint.TabIndex = 25;
            this.picoptprint.TabStop = false;
            this.picoptprint.Click += new EventHandler(this.picoptprint_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.Transparent;
            this.pnlLeft.Controls.Add(this.tabControl1);
            this.pnlLeft.Controls.Add(this.proInfo);
            this.pnlLeft.Controls.Add(this.pnlSplit);
            this.pnlLeft.Dock = DockStyle.Fill;
            this.pnlLeft.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(663, 641);
            this.pnlLeft.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 122);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(657, 519);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvBoco);
            this.tabPage2.Location = new Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(649, 489);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "已装箱明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvBoco
            // 
            this.dgvBoco.AllowUserToAddRows = false;
            this.dgvBoco.AllowUserToDeleteRows = false;
            this.dgvBoco.AllowUserToOrderColumns = true;
            this.dgvBoco.AllowUserToResizeRows = false;
            this.dgvBoco.BackgroundColor = Color.White;
            this.dgvBoco.BorderStyle = BorderStyle.None;
            this.dgvBoco.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoco.Columns.AddRange(new DataGridViewColumn[] {
            this.del,
            this.boco,
            this.crdt,
            this.chdt,
            this.inqt,
            this.bqty});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvBoco.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBoco.Dock = DockStyle.Fill;
            this.dgvBoco.Font = new Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvBoco.IsShowSelectedColumn = false;
            this.dgvBoco.Location = new Point(3, 3);
            this.dgvBoco.MultiSelect = false;
            this.dgvBoco.Name = "dgvBoco";
            this.dgvBoco.NPaging = null;
            this.dgvBoco.Paging = null;
            this.dgvBoco.ReadOnly = true;
            this.dgvBoco.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBoco.RowTemplate.Height = 23;
            this.dgvBoco.SelectedCount = 0;
            this.dgvBoco.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvBoco.Size = new Size(643, 483);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellContentClick += new DataGridViewCellEventHandler(this.dgvBoco_CellContentClick);
            // 
            // del
            // 
            this.del.DataPropertyName = "del";
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Width = 80;
            // 
            // boco
            // 
            this.boco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.boco.DataPropertyName = "boco";
            this.boco.HeaderText = "箱码";
            this.boco.Name = "boco";
            this.boco.ReadOnly = true;
            this.boco.Resizable = DataGridViewTriState.True;
            this.boco.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // crdt
            // 
            this.crdt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.crdt.DataPropertyName = "crdt";
            this.crdt.HeaderText = "开始装箱时间";
            this.crdt.Name = "crdt";
            this.crdt.ReadOnly = true;
            // 
            // chdt
            // 
            this.chdt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.chdt.DataPropertyName = "chdt";
            this.chdt.HeaderText = "结束装箱时间";
            this.chdt.Name = "chdt";
            this.chdt.ReadOnly = true;
            // 
            // inqt
            // 
            this.inqt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.inqt.DataPropertyName = "inqt";
            this.inqt.HeaderText = "SKU个数";
            this.inqt.Name = "inqt";
            this.inqt.ReadOnly = true;
            // 
            // bqty
            // 
            this.bqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.bqty.DataPropertyName = "qty";
            this.bqty.HeaderText = "总数量";
            this.bqty.Name = "bqty";
            this.bqty.ReadOnly = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvScanDetail);
            this.tabPage1.Location = new Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(649, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "已扫描商品明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvScanDetail
            // 
            this.dgvScanDetail.AllowUserToAddRows = false;
            this.dgvScanDetail.AllowUserToDeleteRows = false;
            this.dgvScanDetail.AllowUserToOrderColumns = true;
            this.dgvScanDetail.AllowUserToResizeRows = false;
            this.dgvScanDetail.BackgroundColor = Color.White;
            this.dgvScanDetail.BorderStyle = BorderStyle.None;
            this.dgvScanDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.inco,
            this.tyco,
            this.inna,
            this.inse,
            this.dgvtxtcolo,
            this.qty,
            this.whid});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvScanDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScanDetail.Dock = DockStyle.Fill;
            this.dgvScanDetail.Font = new Font("微软雅黑", 9F);
            this.dgvScanDetail.GridColor = Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvScanDetail.IsShowSelectedColumn = false;
            this.dgvScanDetail.Location = new Point(3, 3);
            this.dgvScanDetail.MultiSelect = false;
            this.dgvScanDetail.Name = "dgvScanDetail";
            this.dgvScanDetail.NPaging = null;
            this.dgvScanDetail.Paging = null;
            this.dgvScanDetail.ReadOnly = true;
            this.dgvScanDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvScanDetail.RowTemplate.Height = 23;
            this.dgvScanDetail.SelectedCount = 0;
            this.dgvScanDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvScanDetail.Size = new Size(643, 483);
            this.dgvScanDetail.TabIndex = 6;
            // 
            // inco
            // 
            this.inco.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.inco.DataPropertyName = "inco";
            this.inco.Frozen = true;
            this.inco.HeaderText = "商品编码";
            this.inco.Name = "inco";
            this.inco.ReadOnly = true;
            this.inco.Width = 150;
            // 
            // tyco
            // 
            this.tyco.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.tyco.DataPropertyName = "tyco";
            this.tyco.Frozen = true;
            this.tyco.HeaderText = "货号";
            this.tyco.Name = "tyco";
            this.tyco.ReadOnly = true;
            this.tyco.Width = 150;
            // 
            // inna
            // 
            this.inna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.inna.DataPropertyName = "inna";
            this.inna.HeaderText = "商品名称";
            this.inna.MinimumWidth = 100;
            this.inna.Name = "inna";
            this.inna.ReadOnly = true;
            // 
            // inse
            // 
            this.inse.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.inse.DataPropertyName = "inse";
            this.inse.HeaderText = "尺码";
            this.inse.Name = "inse";
            this.inse.ReadOnly = true;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // whid
            // 
            this.whid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.whid.DataPropertyName = "whid";
            this.whid.HeaderText = "库位";
            this.whid.Name = "whid";
            this.whid.ReadOnly = true;
            // 
            // proInfo
            // 
            this.proInfo.Dock = DockStyle.Top;
            this.proInfo.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Itemrank.Third;
            this.proInfo.Location = new Point(0, 0);
            this.proInfo.Margin = new Padding(3, 4, 3, 4);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new Size(657, 122);
            this.proInfo.TabIndex = 13;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = Color.Transparent;
            this.pnlSplit.Dock = DockStyle.Right;
            this.pnlSplit.Location = new Point(657, 0);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new Size(6, 641);
            this.pnlSplit.TabIndex = 4;
            // 
            // richRema
            // 
            this.richRema.Location = new Point(32, 281);
            this.richRema.Name = "richRema";
            this.richRema.Size = new Size(257, 130);
            this.richRema.TabIndex = 75;
            this.richRema.Text = "";
            // 
            // frmTranIn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(958, 641);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmTranIn";
            this.Padding = new Padding(0);
            this.Text = "调拨入库";
            this.Load += new EventHandler(this.frmTranPlan_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlrechecked.ResumeLayout(false);
            this.pnlrechecked.PerformLayout();
            this.pnlfunc.ResumeLayout(false);
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Enter in this box runs the plan load, and btnSoco_Click fills it from the picker.
        /// </summary>
        private GTextBox txtPlanNo;
        private GButton btnSoco;
        private GPanel pnlLeft;
        private GPanel pnlSplit;
        private GPanel pnlRight;
        private GLabel gLabel14;
        private GTextBox txtQty;
        private GTextBox txtProductCode;
        private GLabel gLabel12;
        private GTextBox txtWhid;
        private GLabel gLabel11;
        /// <summary>
        /// Disabled in the designer, so only the plan load and approval write it; its text keys
        /// every business call on the plan.
        /// </summary>
        private GTextBox txtOperationNo;
        /// <summary>
        /// Checked by default in the designer, so a scan commits at once with the quantity already
        /// in the box.
        /// </summary>
        private GCheckBox chkLockQty;
        private GComboBox cboWhco;
        private GLabel gLabel15;
        private GLabel gLabel16;
        /// <summary>
        /// Delete mode, read both by the scan handler and by ReCheck to choose between delete and
        /// add.
        /// </summary>
        private GCheckBox chkDel;
        private GButton btnApprove;
        private GComboBox cboSocoType;
        private GTabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Column 0 is inco, the product code that the delete and mixed-box checks compare against.
        /// </summary>
        private GDataGridView dgvScanDetail;
        private TabPage tabPage2;
        /// <summary>
        /// Bound to the boxed list; its click handler reads the box code from cell 1.
        /// </summary>
        private GDataGridView dgvBoco;
        private GButton btnBoco;
        private DataGridViewButtonColumn del;
        private DataGridViewLinkColumn boco;
        private DataGridViewTextBoxColumn crdt;
        private DataGridViewTextBoxColumn chdt;
        private DataGridViewTextBoxColumn inqt;
        /// <summary>
        /// Grid column named bqty but bound to the data field "qty"; RefreshBoxedBoco sums it by
        /// the name bqty.
        /// </summary>
        private DataGridViewTextBoxColumn bqty;
        private GCheckBox chkMixedBox;
        private GInfoBoard proInfo;
        private GPanel pnlprint;
        private GButton btnRePrint;
        private GLabel gLabel17;
        private GTextBox txtReBoco;
        private GPanel pnloptprint;
        private GLabel gLabel10;
        private GPictureBox picoptprint;
        private GFlowLayoutPanel pnlfunc;
        /// <summary>
        /// Not a tab stop, so it changes only by mouse or by F9 while it is enabled.
        /// </summary>
        private GComboBox cbobxfl;
        private GPanel pnlrechecked;
        private DataGridViewTextBoxColumn inco;
        private DataGridViewTextBoxColumn tyco;
        private DataGridViewTextBoxColumn inna;
        private DataGridViewTextBoxColumn inse;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn whid;
        private GLabel gLabel1;
        /// <summary>
        /// Remark sent with approval and cleared after a successful approval.
        /// </summary>
        private RichTextBox richRema;
    }
}
