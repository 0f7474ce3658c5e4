/*
 * Drives a blind-receipt inbound screen. The user chooses a source (supplier, owner, brand, time)
 * and a warehouse, and an operation number is created. Scanned products are then added to or
 * removed from that operation per storage location, packed into boxes, and finally approved and
 * printed. Nearly every action reads the number in txtOperationNo, so it must exist first; it can
 * be created by the create button, by Enter in the location box, or by Enter in the remark box. A
 * scan flows txtProductCode_KeyDown, then optionally txtQty_KeyDown, then ReCheck, then the
 * business layer; after that PoinNoSourceDetail reloads the scan grid and the scanned counter.
 * Boxing clears the scan grid and reloads the boxed grid, and approval prints the bill and resets
 * the screen for the next operation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    public partial class frmPoinNoSource : Calnoro.Framework.Windows.Forms.FormBase
    {
        /// <summary>
        /// Sets double-buffering and user-paint styles while layout is suspended around
        /// InitializeComponent, then applies them with UpdateStyles; all data loading waits for the
        /// Load event.
        /// </summary>
        public frmPoinNoSource()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            InitializeComponent();

            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// The business-layer objects are created once per form instance and shared by every
        /// handler below; none of these fields is reassigned after construction.
        /// </summary>
        BLL.Sys.WahoBLL objWahoBLL = new BLL.Sys.WahoBLL();
        BLL.Sys.SyscBLL objSyscBLL = new BLL.Sys.SyscBLL();
        BLL.Out.BxinBLL objBxinBLL = new BLL.Out.BxinBLL();
        BLL.In.PsmaBLL objPsmaBLL = new BLL.In.PsmaBLL();
        BLL.Sys.OwinBLL objOwinBLL = new BLL.Sys.OwinBLL();
        BLL.Stock.PvmaBLL objPvmaBLL = new BLL.Stock.PvmaBLL();
        BLL.Sys.ProcedureBLL objProcedureBLL = new BLL.Sys.ProcedureBLL();
        /// <summary>
        /// ReCheck copies this into a local variable; this field is never reassigned, so the SKU
        /// lookup branch in txtProductCode_KeyDown depends only on Variable.BarCodeManage.
        /// </summary>
        private string _bxfl = "04";//装箱方式:04是POIN
        private string _operationNo = string.Empty;
        /// <summary>
        /// Passed as the module key to bill creation, SKU lookup, detail add, approval, boxing and
        /// both print templates; the two delete calls pass their own literal, and the pivot viewer
        /// gets another one.
        /// </summary>
        private string _moid = "POIN";
        private string _owco = string.Empty;  //货主代码
        /// <summary>
        /// Filled by CreateNoSoureBiid from the chosen owner and passed to GetSKUByIDCode on each
        /// scan; it stays empty until an operation number has been created successfully on this
        /// form.
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// Cleared before each scan and possibly filled by reference by GetSKUByIDCode; ReCheck
        /// passes it on to the add or delete call, so it carries the value from the most recent
        /// product scan.
        /// </summary>
        private string _onlyBaco = string.Empty;
        /// <summary>
        /// These source fields are loaded from app settings on load, overwritten by the supplier
        /// dialog, and the id fields are what AddBillPoinNoSource receives. strtime has no setting,
        /// so it starts empty.
        /// </summary>
        string strSupplierNa = string.Empty;
        string strSupplierId = string.Empty;
        string strowco = string.Empty;
        string strowcoNa = string.Empty;
        string strtime = string.Empty;
        string strbrand = string.Empty;
        string strbrandNa = string.Empty;
        /// <summary>
        /// Only the remark Enter handler assigns this, and nothing clears it, so operations created
        /// from the button or the location box send whatever remark was last stored, which is empty
        /// at first.
        /// </summary>
        string strRemark = string.Empty;//备注信息
        #region 页面Load事件、初始化方法
        /// <summary>
        /// 页面Load事件
        /// </summary>
        private void frmTranPlan_Load(object sender, EventArgs e)
        {
            try
            {
                // The info board items are added before anything writes their values; the later
                // handlers index them by key and would fail if they did not exist.
                InitializeControlImage();    //初始化控件显示的图片
                InitializeConstantText();    //初始化界面中文本信息
                InitializeLocalData(); //初始化本地化Datatable
                InitializeButtonDown();      //初始化底部按钮
                InitializeDataGridView();    //初始化DataGridView
                InitializeComboBox();        //初始化ComboBox
                // Focus is set after InitializeComboBox because selecting the first warehouse can
                // fire cboWhco_SelectedIndexChanged, which moves focus on its own.
                this.ActiveControl = this.txtWhid;
                txtWhid.Focus();
            }
            catch (Exception ex)
            {
                // The Initialize helpers rethrow as a plain Exception that carries only a message,
                // so this box shows that text.
                MessageBoxExt.Error(ex);
            }

        }
        private void InitializeLocalData()
        {
            try
            {
                //供应商、品牌取上次保留数据
                strSupplierNa = AppConfig.GetAppSettingsConfig("PoinSupplierNa");
                strSupplierId = AppConfig.GetAppSettingsConfig("PoinSupplierId");
                strowco = AppConfig.GetAppSettingsConfig("PoinOwco");
                strowcoNa = AppConfig.GetAppSettingsConfig("PoinOwcoNa");
                strbrand = AppConfig.GetAppSettingsConfig("PoinBrand");
                strbrandNa = AppConfig.GetAppSettingsConfig("PoinBrandNa");
                // Only the display names go into the read-only boxes; the supplier, owner and
                // brand ids stay in fields until an operation is created.
                this.txtsupplier.Text = strSupplierNa;
                this.txtBrand.Text = strbrandNa;
                this.txtowcoNa.Text = strowcoNa;
                this.txttime.Text = strtime;
                // The time box shows the current time on load, replacing the empty strtime just
                // assigned. strtime itself stays empty, so CreateNoSoureBiid stamps its own time
                // unless the supplier dialog supplied one.
                txttime.Text = Calnoro.Framework.Utils.ConvertExt.ToTrimString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                // When scanning must be one by one, quantity entry and the lock toggle are
                // disabled. chkLockQty keeps its designer default of checked, so every scan goes
                // straight to ReCheck with txtQty, which starts at 1.
                if (Calnoro.WMS.CS.UI.Utils.Variable.LimitScanOneByOne)
                {
                    this.txtQty.Enabled = false;
                    this.chkLockQty.Enabled = false;
                }


                //损坏品入库配置是否可以放混箱
                string allowMixinbox = AppConfig.GetAppSettingsConfig("PoinNoSourceMixinbox");
                // Only the exact string 1 turns mixing on; any other or missing value leaves the
                // designer default of unchecked. Setting Checked here fires
                // chkMixedBox_CheckedChanged, which writes the same value back.
                if (allowMixinbox == "1")
                {
                    chkMixedBox.Checked = true;
                }
            }

            catch (Exception ex)
            {
                // Each Initialize helper rewraps a failure into a new Exception with the inner
                // exception's message when there is one, otherwise with its own message;
                // frmTranPlan_Load's catch then displays it.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 初始化界面中的文字定义信息
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // Registers the boxed and scanned counters under the two keys that
                // PoinNoSourceDetail, RefreshBoxedBoco, btnApprove_Click and btnBoco_Click index
                // into later; these key strings must match exactly in all those places.
                proInfo.KeyValueRelation = KeyValueRelation.对称关系;
                proInfo.Itemrank = Itemrank.一行两列;
                proInfo.InfoItem.Add("已装箱数", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36f), System.Drawing.Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("已扫描数", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36f), System.Drawing.Color.FromArgb(0, 0, 192)));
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
        /// 初始化控件显示的图片
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // Starts with the expand image; picoptprint_Click swaps between the expand and
                // retract images each time it flips pnlprint's visibility.
                picoptprint.Image = Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.expand.png");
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
        /// 初始化ComboBox
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //库房
                System.Data.DataTable dtWhid = objWahoBLL.GetMoveWhidByUser(Calnoro.Framework.Utils.ConvertExt.ToTrimString(Calnoro.WMS.CS.UI.Utils.Variable.UserInfo["usid"]));
                // Lists the warehouses available to the user from the usid entry of UserInfo. whna
                // is displayed and whid is the value, and cboWhco.SelectedValue is what later
                // handlers read as the warehouse.
                this.cboWhco.DisplayMember = "whna";
                this.cboWhco.ValueMember = "whid";
                this.cboWhco.DataSource = dtWhid;
                // An empty or null table leaves nothing selected, so SelectedValue trims to empty
                // and the scan, create and remark handlers all stop with a warehouse error.
                if (dtWhid != null && dtWhid.Rows.Count > 0)
                {
                    this.cboWhco.SelectedIndex = 0;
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

        /// <summary>
        /// 初始化底部按钮
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // Only the scan grid is configured here: colors, no column sorting, and read-only
                // columns. dgvBoco keeps its designer settings.
                dgvScanDetail.SetColor();
                dgvScanDetail.SetNotSortable();
                dgvScanDetail.SetColumnsReadOnly();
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

        #region 界面元素值修改事件
        /// <summary>
        /// 刷新已扫描商品明细
        /// </summary>
        public void PoinNoSourceDetail()
        {
            try
            {
                // Reloads the scan grid from the server for the current operation number and sums
                // its qty column into the scanned counter; for example, rows of 3 and 2 show 5. It
                // runs after every add or delete, so row 0 is current for the mix-box check.
                dgvScanDetail.DataSource = objPsmaBLL.GetPoinDetail(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtOperationNo.Text));
                proInfo.InfoItem["已扫描数"].Value = Calnoro.Framework.Utils.ConvertExt.ToTrimString(Calnoro.WMS.CS.UI.Utils.DataGridViewDefault.SummaryColumn(this.dgvScanDetail, "qty"));
                proInfo.Invalidate();
            }

            catch (Exception exp)
            {
                // Errors are shown but not rethrown, so ReCheck still goes on to clear the product
                // box afterwards.
                MessageBoxExt.Error(exp);
            }
        }
        #endregion

        #region 界面元素触发事件
        /// <summary>
        /// cboWhco值更改事件
        /// </summary>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focuses whichever scan input comes next: the location box while it is blank,
            // otherwise the product box.
            if (string.IsNullOrEmpty(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtWhid.Text)))
            {
                this.txtWhid.Focus();
            }
            else
            {
                this.txtProductCode.Focus();
            }
        }
        /// <summary>
        /// 明细编码框摁下事件
        /// </summary>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. The handler validates the scan, resolves a barcode to a SKU
            // code, applies the delete or mixing checks, and then either asks for a quantity or
            // commits at once through ReCheck.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // This cleaned value drives the checks here, but ReCheck rereads
                    // txtProductCode.Text itself using ToReplaceString.
                    string procode = Calnoro.Framework.Utils.ConvertExt.ToReplaceSpecial(this.txtProductCode.Text);
                    // The default quantity of 1 is kept unless the SKU lookup returns a qty.
                    int scanQty = 1;
                    // Scanning this exact literal runs the box handler with null arguments and
                    // skips every check below, including the warehouse and location checks.
                    if (procode=="123456")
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
                    // Warehouse and location are checked before any server lookup. Here the
                    // location text is only tested for being non-empty; txtWhid_KeyDown is the
                    // step that resolves it against the server.
                    string whco = Calnoro.Framework.Utils.ConvertExt.ToTrimString(cboWhco.SelectedValue);
                    if (string.IsNullOrEmpty(whco))
                    {
                        MessageBoxExt.Error("仓库不能为空，请重新选择！");
                        return;
                    }
                    string whid = Calnoro.Framework.Utils.ConvertExt.ToReplaceSpecial(this.txtWhid.Text);
                    if (string.IsNullOrEmpty(whid))
                    {
                        MessageBoxExt.Error("库位不能为空，请重新填充！");
                        this.txtWhid.Focus();
                        return;
                    }

                    // Cleared here so a value from the previous scan does not carry over when the
                    // lookup branch below is skipped.
                    _onlyBaco = string.Empty;
                    if (_bxfl == "04")
                    {
                        // With barcode management on, the scan is resolved through GetSKUByIDCode
                        // using _cotl. The first row's code replaces the box text, and its qty
                        // becomes the suggested quantity, with 1 as the fallback. For example, a
                        // row with code X and qty 6 puts X in the box and 6 in txtQty when the
                        // lock is off.
                        if (Variable.BarCodeManage > 0)
                        {
                            DataTable dtsku = objSyscBLL.GetSKUByIDCode(procode, _cotl, ref _onlyBaco,_moid);
                            string skucode = ConvertExt.ToTrimString(dtsku.Rows[0]["code"].ToString());
                            scanQty = ConvertExt.ToInt32(dtsku.Rows[0]["qty"].ToString(), 1);
                            if (!string.IsNullOrEmpty(skucode))
                            {
                                txtProductCode.Text = skucode;
                            }
                        }
                    }

                    // In delete mode the scan must match, ignoring case, the first column of some
                    // grid row. The match uses txtProductCode.Text, which may already hold the
                    // replaced SKU code, not procode.
                    if (chkDel.Checked)
                    {
                        if (dgvScanDetail == null || dgvScanDetail.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("没有扫描任何商品，无法删除明细！");
                            this.txtProductCode.Focus();
                            this.txtProductCode.SelectAll();
                            return;
                        }
                        else
                        {
                            bool flag = false;

                            foreach (DataGridViewRow dr in dgvScanDetail.Rows)
                            {
                                if (dr.Cells[0].Value.ToString().ToUpper() == this.txtProductCode.Text.ToUpper())
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag == false)
                            {
                                MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                                this.txtProductCode.SelectAll();
                                this.txtProductCode.Focus();
                                return;
                            }
                        }
                    }
                    else if (dgvScanDetail != null && dgvScanDetail.Rows.Count > 0 && !chkMixedBox.Checked && Calnoro.Framework.Utils.ConvertExt.ToTrimString(dgvScanDetail.Rows[0].Cells[0].Value).ToUpper() != this.txtProductCode.Text.ToUpper())
                    {
                        // Without chkMixedBox, every scan must equal row 0's code, ignoring case.
                        // A grid holding only one product therefore passes, and any other code is
                        // rejected. Delete mode skips this check.
                        MessageBoxExt.Error("不允许混箱，请重新扫描！");
                        this.txtProductCode.SelectAll();
                        this.txtProductCode.Focus();
                        return;
                    }
                    

                    // With the lock off, the suggested quantity is prefilled and focus moves to
                    // txtQty, whose Enter handler calls ReCheck. With the lock on, the current
                    // txtQty value is committed immediately.
                    if (chkLockQty.Checked == false)
                    {
                        this.txtQty.Text = ConvertExt.ToTrimString(scanQty);
                        this.txtQty.SelectAll();
                        this.txtQty.Focus();
                    }
                    else
                    {
                        ReCheck();
                    }
                }

                catch (Exception exp)
                {
                    // Failures from ReCheck also end up here, because ReCheck rethrows.
                    MessageBoxExt.Error(exp);
                    this.txtProductCode.Focus();
                }

            }
        }

        /// <summary>
        /// 验证商品信息
        /// </summary>
        private void ReCheck()
        {
            try
            {
                // This local shadows the field, so a type found by GetBacoType is used for this
                // call only and is never stored.
                string _bxfl;

                _bxfl = this._bxfl;

                string procode = Calnoro.Framework.Utils.ConvertExt.ToReplaceString(this.txtProductCode.Text);
                if (string.IsNullOrEmpty(_bxfl))
                {
                    _bxfl = objBxinBLL.GetBacoType(procode);
                }

                // An empty type blocks the commit with a barcode-type error and reselects the
                // product box.
                if (string.IsNullOrEmpty(_bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    this.txtProductCode.SelectAll();
                    this.txtProductCode.Focus();
                    return;
                }

                int qty = 0;
                // The quantity must parse as an int and must not be zero. Negative values pass
                // both checks and go to AddPoinDetail unchanged.
                if (!int.TryParse(this.txtQty.Text, out qty))
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }
                if (qty == 0)
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();
                    return;
                }



                // Delete mode removes by product code and _onlyBaco under the NoPoin key and
                // ignores the quantity. Otherwise the quantity is added for the location currently
                // in txtWhid under _moid and the barcode type.
                if (chkDel.Checked == true)
                {
                    objProcedureBLL.DelPlanBoxDetail("NoPoin", this.txtOperationNo.Text, "", procode, _onlyBaco);
                }
                else
                {
                    objPsmaBLL.AddPoinDetail(_moid, this.txtOperationNo.Text, _bxfl, procode, qty, Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtWhid.Text), _onlyBaco);
                }

                // The grid is reloaded before the product box is cleared, so the next scan's mix
                // check and the counter see the new state.
                PoinNoSourceDetail();
                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 收货审核事件
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an operation number the handler returns without showing any message.
                if (string.IsNullOrEmpty(this.txtOperationNo.Text))
                {
                    return;
                }
                // Approval runs first; if it throws, the catch shows the error and nothing is
                // printed or reset. After success the bill prints to the configured printer (empty
                // type), and the screen resets: location, number, both grids, both counters,
                // quantity back to 1, and time to now.
                objPsmaBLL.PoinApprove(_moid, this.txtOperationNo.Text);
                MessageBoxExt.Success("审核成功！");

                PrintBiid(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtOperationNo.Text), "");

                this.txtWhid.Text = string.Empty;
                this.txtOperationNo.Text = string.Empty;
                this.txtWhid.Focus();

                this.dgvScanDetail.DataSource = null;
                this.dgvBoco.DataSource = null;
                proInfo.InfoItem["已扫描数"].Value = "0";
                proInfo.InfoItem["已装箱数"].Value = "0";
                proInfo.Invalidate();
                this.txtQty.Text = "1";
                // The time box is refreshed, but strtime keeps its earlier value, so the next
                // operation created on this form sends that earlier time.
                this.txttime.Text = ConvertExt.ToTrimString(DateTime.Now);
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }

        /// <summary>
        /// 库位框摁下事件
        /// </summary>
        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty text stops with an error. Otherwise the server lookup accepts a location
                // id or code, and the first column of the first row replaces the text, so later
                // scans send the resolved value.
                if (string.IsNullOrEmpty(this.txtWhid.Text))
                {
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }
                System.Data.DataTable dtWhid = objWahoBLL.GetWhidByWhidOrWhidcode(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtWhid.Text));
                if (dtWhid != null && dtWhid.Rows.Count > 0)
                {
                    this.txtWhid.Text = Calnoro.Framework.Utils.ConvertExt.ToTrimString(dtWhid.Rows[0][0]);
                }
                else
                {
                    MessageBoxExt.Error("请输入正确的库位！");
                    return;
                }
                //第一次生成单号
                //是否已经生成了操作单号
                if (string.IsNullOrEmpty(txtOperationNo.Text))
                {
                    // The create button's checks of the source and warehouse apply here too.
                    btnCreatBiid_Click(null, null);
                }
                // Focus ends on the product box even when creation was refused or failed,
                // overriding the focus that CreateNoSoureBiid set on txtWhid.
                this.txtProductCode.SelectAll();
                this.txtProductCode.Focus(); 
            }
        }
        /// <summary>
        /// 数量文本框摁下事件
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Commits the scan with the typed quantity. On an error, focus returns to the
                    // product box rather than the quantity.
                    ReCheck();
                }

                catch (Exception exp)
                {
                    MessageBoxExt.Error(exp);
                    this.txtProductCode.SelectAll();
                    this.txtProductCode.Focus();
                }

            }

        }
        /// <summary>
        /// 来源按钮
        /// </summary>
        private void btnNoSoure_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog after its values are copied.
                using (var frm = new frmSupplier())
                {
                    // Only a Yes result copies the dialog's supplier, owner, time and brand into
                    // the fields and boxes; any other result keeps the previous source.
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        strSupplierNa = frm.SupplierSuinNa;
                        strSupplierId = frm.SupplierSuin;
                        strowco = frm.strSupplierOwcoId;
                        strowcoNa = frm.strSupplierOwcoNa;
                        strtime = frm.strSupplierTime;
                        strbrand = frm.strSupplierBrand;
                        strbrandNa = frm.strSupplierBrandNa;
                        this.txtsupplier.Text = strSupplierNa;
                        this.txtBrand.Text = strbrandNa;
                        this.txtowcoNa.Text = strowcoNa;
                        this.txttime.Text = strtime;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        private void btnCreatBiid_Click(object sender, EventArgs e)
        {
            // The guards allow one operation per screen until approval clears the number, and they
            // require all four source boxes to be filled and a warehouse to be selected; only then
            // is the bill created.
            if (!string.IsNullOrEmpty(this.txtOperationNo.Text))
            {
                MessageBoxExt.Error("已经生成操作单号，请勿重复操作！");
                return;
            }

            if (string.IsNullOrEmpty(this.txtsupplier.Text)
                || string.IsNullOrEmpty(this.txttime.Text)
                || string.IsNullOrEmpty(this.txtBrand.Text)
                || string.IsNullOrEmpty(this.txtowcoNa.Text))
            {
                MessageBoxExt.Error("请选择入库来源！");
                return;
            }
            string whco = Calnoro.Framework.Utils.ConvertExt.ToTrimString(cboWhco.SelectedValue);
            if (string.IsNullOrEmpty(whco))
            {
                MessageBoxExt.Error("入库仓库不能为空，请重新选择！");
                this.txtWhid.Focus();
                return;
            }
            CreateNoSoureBiid();
        }
        public void CreateNoSoureBiid()
        {
            try
            {

                // If no time came from the source dialog, the current time is stamped into both
                // the box and strtime, and later operations on this form reuse it.
                if (string.IsNullOrEmpty(strtime))
                {
                    this.txttime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    strtime = this.txttime.Text;
                }
                // Ids rather than display names are sent: strSupplierId, strowco and strbrand,
                // together with the selected warehouse value and the stored remark.
                string _biid = objPsmaBLL.AddBillPoinNoSource(_moid, "03", Calnoro.Framework.Utils.ConvertExt.ToTrimString(cboWhco.SelectedValue), strSupplierId, strowco, strtime, strbrand,Calnoro.Framework.Utils.ConvertExt.ToTrimString(strRemark));
                // An empty result means creation failed. The number box stays empty, so the create
                // guards still allow another attempt.
                if (string.IsNullOrEmpty(_biid))
                {
                    MessageBoxExt.Error("生成操作单号出错！");
                    this.txtWhid.Focus();
                    return;
                }
                else
                {
                    this.txtOperationNo.Text = _biid;
                    // The number box is locked against manual edits, and the scan grid is cleared
                    // for the new operation.
                    this.txtOperationNo.Enabled = false;
                    this.dgvScanDetail.DataSource = null;
                    this.txtWhid.Focus();
                }
                // Runs only after a number was created; _cotl is then used by the SKU lookups of
                // the following scans.
                _cotl = objOwinBLL.GetCotlInfoByOwco(strowco);
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
                this.txtWhid.Focus();
            }
        }
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box does nothing. An unknown number, or a flag other than 11, shows an
                // error and keeps the text so it can be corrected.
                string _biid = ConvertExt.ToTrimString(this.txtNoSourceBiid.Text);
                if (string.IsNullOrEmpty(_biid))
                {
                    return;
                }
                DataTable _reprintDt = objPsmaBLL.GetNoSoueseBiidInfo(_biid);
                if (_reprintDt != null && _reprintDt.Rows.Count > 0)
                {
                    string flag = ConvertExt.ToTrimString(_reprintDt.Rows[0]["flag"]);
                    if (flag != "11")
                    {
                        MessageBoxExt.Error("操作单号未审核。");
                        this.txtNoSourceBiid.Focus();
                        return;
                    }
                    // Goes through PrintBiid with an empty type, so the reprint uses the
                    // configured printer, not preview.
                    PrintBiid(_biid, "");
                    MessageBoxExt.Success("补打完成。");
                    this.txtNoSourceBiid.Text = string.Empty;
                }
                else
                {
                    MessageBoxExt.Error("操作单号不存在。");
                    this.txtNoSourceBiid.Focus(); return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印入库单
        /// </summary>
        /// <param name="biid">操作单号</param>
        private void PrintBiid(string biid, string type)
        {
            try
            {

                // Looks up the local template for this code, and count is filled by reference.
                // Printing happens only when count is positive and is skipped without any message
                // otherwise. The preview type sends an empty printer name; any other type uses the
                // configured printer.
                string templatecode = "PoinNoSource";
                int count = 0;
                string stemplefile = Configure.GetTemplateCode(Variable.LocalTemplate, templatecode, "2", ref count);
                Dictionary<string, string> _parms = new Dictionary<string, string>();
                string _printername = Configure.GetPrintername(templatecode, "2");
                if (count > 0)
                {
                    _parms.Clear();
                    _parms.Add("@moid", _moid);
                    _parms.Add("@biid", biid);
                    if (type == "预览")
                    {
                        InvokeReport.Print("2", stemplefile, count, "", _parms);
                    }
                    else
                    {
                        InvokeReport.Print("2", stemplefile, count, _printername, _parms);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 刷新装箱明细
        /// </summary>
        private void RefreshBoxedBoco()
        {
            try
            {
                // Reloads the boxed rows for the current operation and sums the bqty column into
                // the boxed counter; for example, boxes of 10 and 4 show 14.
                dgvBoco.DataSource = objPsmaBLL.GetBoxedBocoPoin(this.txtOperationNo.Text);
                proInfo.InfoItem["已装箱数"].Value = Calnoro.Framework.Utils.ConvertExt.ToTrimString(Calnoro.WMS.CS.UI.Utils.DataGridViewDefault.SummaryColumn(this.dgvBoco, "bqty"));
                proInfo.Invalidate();
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        /// <summary>
        /// 打印箱码
        /// </summary>
        /// <param name="boco"></param>
        private void PrintBox(string boco)
        {
            try
            {
                // Same lookup as PrintBiid but with the box template. It always uses the
                // configured printer and passes the box code plus an empty dety parameter.
                string templatecode = "PoinNoSourceBox";
                int count = 0;
                string stemplefile = Configure.GetTemplateCode(Variable.LocalTemplate, templatecode, "2", ref count);
                Dictionary<string, string> _parms = new Dictionary<string, string>();
                string _printername = Configure.GetPrintername(templatecode, "2");
                if (count > 0)
                {
                    _parms.Clear();
                    _parms.Add("@moid", _moid);
                    _parms.Add("@boco", boco);
                    _parms.Add("@dety", string.Empty);
                    InvokeReport.Print("2", stemplefile, count, _printername, _parms);
                }
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        /// <summary>
        /// 预览入库单
        /// </summary>
        /// <param name="biid">操作单号</param>
        private void PrintPreviewBiid(string biid)
        {
            try
            {
                // Same template lookup as PrintBiid; it always passes an empty printer name.
                string templatecode = "PoinNoSource";
                int count = 0;
                string stemplefile = Configure.GetTemplateCode(Variable.LocalTemplate, templatecode, "2", ref count);
                Dictionary<string, string> _parms = new Dictionary<string, string>();
                string _printername = Configure.GetPrintername(templatecode, "2");
                if (count > 0)
                {
                    _parms.Clear();
                    _parms.Add("@moid", _moid);
                    _parms.Add("@biid", biid);
                    InvokeReport.Print("2", stemplefile, count, "", _parms);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 删除箱码
        /// </summary>
        private void dgvBoco_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header and is ignored. Column 0 is the delete button and
                // column 1 is the box-code link, and both read the code from cell 1.
                if (dgvBoco != null && dgvBoco.Rows.Count > 0 && e.RowIndex > -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        string boco = Calnoro.Framework.Utils.ConvertExt.ToTrimString(dgvBoco.Rows[e.RowIndex].Cells[1].Value);
                        if (Calnoro.Framework.Windows.Forms.MessageBoxExt.QuestionYesNo("确定删除箱码【" + boco + "】？").Equals(DialogResult.Yes))
                        {
                            // Deletion runs only after a Yes confirmation and then reloads the
                            // boxed grid. The scan grid and its counter are not touched.
                            objProcedureBLL.DelPlanBox("NoPoin", this.txtOperationNo.Text, boco);
                            RefreshBoxedBoco();
                        }
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        // The link opens the box's contents in a modal viewer and changes nothing
                        // on this form.
                        string boco = Calnoro.Framework.Utils.ConvertExt.ToTrimString(dgvBoco.Rows[e.RowIndex].Cells[1].Value);

                        DataTable bsorDataTable = objPvmaBLL.GetBocoDetail(boco);
                        using (var frm = new frmBocoDetailView())
                        {
                            frm.SourceDt = bsorDataTable;
                            frm.ShowDialog();
                        }
                    }
                }
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }

        /// <summary>
        /// 补打箱码签按钮
        /// </summary>
        private void btnRePrintBoco_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnRePrint_Click for a box: the box must be found by GetPvmaInfo and its
                // flag must equal 11 before PrintBox runs.
                string _boco = ConvertExt.ToTrimString(this.txtReBoco.Text);
                if (string.IsNullOrEmpty(_boco))
                {
                    return;
                }

                DataTable _reprintDt = objPvmaBLL.GetPvmaInfo(_boco);
                if (_reprintDt != null && _reprintDt.Rows.Count > 0)
                {
                    string flag = ConvertExt.ToTrimString(_reprintDt.Rows[0]["flag"]);
                    if (flag != "11")
                    {
                        MessageBoxExt.Error("箱码所在的装箱单未审核。");
                        this.txtReBoco.Focus();
                        return;
                    }
                    PrintBox(_boco);
                    MessageBoxExt.Success("补打完成。");
                    this.txtReBoco.Text = string.Empty;
                }
                else
                {
                    MessageBoxExt.Error("箱码不存在。");
                    this.txtReBoco.Focus(); return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void chkMixedBox_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the checkbox as 1 or 0 on every change, including the change made when
            // InitializeLocalData applies the stored setting, so the choice carries over to the
            // next session.
            string allowMixinbox = "0";
            if (chkMixedBox.Checked == true)
            {
                allowMixinbox = "1";
            }
            Calnoro.Framework.Utils.AppConfig.UpdateAppSettingsConfig("PoinNoSourceMixinbox", allowMixinbox);
        }
        private void btnBoco_Click(object sender, EventArgs e)
        {
            try
            {
                //判断如果没有扫描SKU
                if (dgvScanDetail == null || dgvScanDetail.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有扫描任何商品，无法装箱！");
                    this.txtProductCode.Focus();
                    return;
                }
                // Needs at least one row in the local scan grid. The server call returns the new
                // box code, and then the scan grid and counter are cleared, the boxed grid is
                // reloaded, and the label is printed last. PrintBox catches its own errors, so a
                // print failure leaves the box already created.
                string _boco = objProcedureBLL.AddTranInBox(_moid, this.txtOperationNo.Text);
                MessageBoxExt.Success("箱码 【" + _boco + "】装箱成功。");
                this.dgvScanDetail.DataSource = null;
                proInfo.InfoItem["已扫描数"].Value = "0";
                proInfo.Invalidate();
                RefreshBoxedBoco();

                this.txtProductCode.Text = string.Empty;
                this.txtProductCode.Focus();
                PrintBox(_boco);
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the reprint panel: the image shows expand while the panel is hidden and
                // retract while it is shown.
                if (pnlprint.Visible)
                {
                    picoptprint.Image = Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.expand.png");
                    pnlprint.Visible = false;
                }
                else
                {
                    picoptprint.Image = Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.retract.png");
                    pnlprint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs an operation number. Preview goes through PrintBiid with the preview type,
                // so nothing is sent to the configured printer.
                if (string.IsNullOrEmpty(txtOperationNo.Text))
                {
                    MessageBoxExt.Error("操作单号不存在！");
                    return;
                }
                PrintBiid(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtOperationNo.Text), "预览");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        private void btnpivot_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtOperationNo.Text))
                {
                    MessageBoxExt.Error("操作单号不存在！");
                    return;
                }
                // Opens the pivot view for the current operation with a module literal of its own
                // rather than _moid.
                using (var frm = new frmPivotInfo())
                {
                    frm.Biid = txtOperationNo.Text;
                    frm.Moid = "POINNO";
                    frm.ShowDialog();
                }
            }

            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter here is a second way to create the operation, this time carrying the
                // remark. It requires a non-empty remark, no existing number, supplier, time and
                // owner names, and a warehouse; unlike btnCreatBiid_Click it does not require a
                // brand.
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.txtRemark.Text)))
                    {
                        MessageBoxExt.Error("备注信息为空，请重新输入");
                        this.txtRemark.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(this.txtOperationNo.Text))
                    {
                        MessageBoxExt.Error("已经生成操作单号，请勿重复操作！");
                        return;
                    }

                    if (string.IsNullOrEmpty(this.txtsupplier.Text)
                        || string.IsNullOrEmpty(this.txttime.Text)
                        || string.IsNullOrEmpty(this.txtowcoNa.Text))
                    {
                        MessageBoxExt.Error("请先选择入库来源！");
                        return;
                    }
                    if (string.IsNullOrEmpty(Calnoro.Framework.Utils.ConvertExt.ToTrimString(this.cboWhco.SelectedValue)))
                    {
                        MessageBoxExt.Error("入库仓库不能为空，请重新选择！");
                        return;
                    }
                    // Stored before creation because CreateNoSoureBiid reads the remark from
                    // strRemark, not from the box.
                    strRemark = this.txtRemark.Text;

                    CreateNoSoureBiid();

                    this.txtWhid.Focus();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown here, whereas the other handlers pass the whole
                // exception.
                MessageBoxExt.Error(ex.Message);
            }
        }
        #endregion
    }
}
