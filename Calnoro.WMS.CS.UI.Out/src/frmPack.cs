/*
 * Splits one scanned parcel into further parcels, each with its own waybill. Scanning the original
 * waybill looks up the order, package number, carrier code and print flags. It then either reuses
 * a stored new waybill or fetches one through GetNewExpressNo. Each product scan, with an optional
 * quantity, moves items into the new parcel through AddPackDetail, and LoadData refreshes both
 * grids and the two counters. Finish, or the command barcode, checks the print setup, saves with
 * PackAction and prints with PrintUnpacket. The per-order fields set by the waybill scan are read
 * by every later step, so an order must be loaded first, which ValidationOrder enforces.
 */
namespace Calnoro.WMS.CS.UI.Out {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Calnoro.Framework.CaiNiao;
    using Calnoro.Framework.Utils;
    using Calnoro.Framework.Windows.Forms;
    using Calnoro.WMS.CS.BLL.In;
    using Calnoro.WMS.CS.BLL.Out;
    using Calnoro.WMS.CS.BLL.Stock;
    using Calnoro.WMS.CS.BLL.Sys;
    using Calnoro.WMS.CS.UI.Utils;

    public class frmPack : FormBase {
        private SycoBLL objSycoBLL = new SycoBLL();
        private OltmBLL objOltmBLL = new OltmBLL();
        private LpinBLL objLpinBLL = new LpinBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        private BxinBLL objBxinBLL = new BxinBLL();
        private SyscBLL objSyscBLL = new SyscBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        /// <summary>
        /// printName and templateCode are filled by CheckingPrintConfig and read by PrintUnpacket.
        /// Every path that prints calls CheckingPrintConfig first in the same action.
        /// </summary>
        private string printName = string.Empty;
        private string templateCode = string.Empty;
        private string _moid = "";
        /// <summary>
        /// Holds the most recent waybill result. The platform path replaces it as a whole, and the
        /// other paths reset its fields and set only expressNo.
        /// </summary>
        private ExprBLL.ExprInfo exprInfo = new ExprBLL.ExprInfo();
        /// <summary>
        /// Comes from the "cotl" column of the order lookup. It is passed to GetSKUByIDCode when a
        /// barcode is resolved.
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// Cleared before each lookup and filled by reference in GetSKUByIDCode.
        /// </summary>
        private string _onlyBaco = string.Empty;
        /// <summary>
        /// These six routing values are cleared on every waybill scan and copied from the platform
        /// result. PackAction receives them when the split is saved.
        /// </summary>
        private string shortaddress = string.Empty;
        private string packagecentercode = string.Empty;
        private string packagecentername = string.Empty;
        private string printconfig = string.Empty;
        private string destcode = string.Empty;
        private string excode = string.Empty;
        /// <summary>
        /// Loaded from the order's packPrint column. It decides which number is printed, or whether
        /// anything is printed, after a split is saved.
        /// </summary>
        private int _packPrint = 0;
        /// <summary>
        /// Loaded from the order, then overwritten by GetNewExpressNo whenever that method picks a
        /// source. It is sent as text with each detail and with PackAction.
        /// </summary>
        private int _getType = 0;
        private System.ComponentModel.IContainer components = null;
        private GButton btnFinish;
        private GLabel lblpacknum;
        private GTextBox txtNewExpressNo;
        private GRadioButton rbtManual;
        private GRadioButton rbtInterface;
        private GRadioButton rbtSystem;
        private GCheckBox chkQty;
        private GTextBox txtOrderNo;
        private GTextBox txtQty;
        private GLabel lblOrderNo;
        private GTextBox txtExpressNo;
        private GTextBox txtProductCode;
        private GLabel lblExpress;
        private GTextBox txtExpress;
        private GLabel lblInfoUnFinish;
        private GDataGridView dgvWaitUnpack;
        private DataGridViewTextBoxColumn dgvtxtinco;
        private DataGridViewTextBoxColumn dgvtxtinna;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        private DataGridViewTextBoxColumn dgvtxtinse;
        private DataGridViewTextBoxColumn dgvtxtqty;
        private GLabel lblInfoFinish;
        private GDataGridView dgvUnpacked;
        private GLabel lblExpressNo;
        private GLabel lblExpressCode;
        private Label lblnewExpressNo;
        private GPanel pnlright;
        private GLabel lblmode;
        private GPanel pnlmid;
        private DataGridViewTextBoxColumn dgvtxtrinco;
        private DataGridViewTextBoxColumn dgvtxtrinna;
        private DataGridViewTextBoxColumn dgvtxtrcolo;
        private DataGridViewTextBoxColumn dgvtxtrinse;
        private DataGridViewTextBoxColumn dgvtxtfqty;
        private GRadioButton rbtZyGet;
        private GButton btnRecheck;
        private GPanel pnlexp;
        private GPanel pnkcheckexp;
        private GLabel lblcheckexp;
        private GPictureBox picoptexp;
        private GFlowLayoutPanel pnlfunc;
        private GPanel pnlunpack;
        private GComboBox cbobxfl;
        private GPanel pnlunpackitem;
        private GLabel lbloptuppack;
        private GPanel pnlhideinfo;
        private GInfoBoard proInfo;
        private GRadioButton rbtJdWlb;

        /// <summary>
        /// Layout is suspended and double-buffering styles are set before the controls are built.
        /// UpdateStyles then applies those styles.
        /// </summary>
        public frmPack() {
            base.SuspendLayout();
            base.SetStyle((ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint) | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            base.ResumeLayout(false);
            base.UpdateStyles();
        }

        /// <summary>
        /// A thermal printer and a template must both be configured for the carrier code in
        /// lblExpressCode. Either one missing shows a message and returns false, and exceptions
        /// also return false instead of propagating.
        /// </summary>
        private bool CheckingPrintConfig() {
            try {
                string expreCode = this.lblExpressCode.Text.Trim();
                // The carrier code comes from the hidden lblExpressCode, which only a successful
                // waybill lookup fills.
                this.printName = Configure.GetPrintername(expreCode, "1");
                if (string.IsNullOrEmpty(this.printName)) {
                    MessageBoxExt.Information("没有配置" + expreCode + "热敏的打印机，不能进行拆包操作。");
                    return false;
                }
                int PrintCount = 1;
                // templateCode is kept so that PrintUnpacket can choose a printer from its prefix.
                this.templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, expreCode, "1", ref PrintCount);
                if (string.IsNullOrEmpty(this.templateCode)) {
                    MessageBoxExt.Information("获取" + expreCode + "打印模板异常，不能进行拆包操作。");
                    return false;
                }
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unchecking locks the quantity at 1, so each product scan moves one item. Checking clears
        /// the box and focuses it. txtProductCode_KeyDown then waits for Enter in txtQty before
        /// anything is added.
        /// </summary>
        private void chkQty_CheckedChanged(object sender, EventArgs e) {
            if (!this.chkQty.Checked) {
                this.txtQty.Text = "1";
                this.txtQty.Enabled = false;
            }
            else {
                this.txtQty.Text = string.Empty;
                this.txtQty.Enabled = true;
                this.txtQty.Focus();
            }
        }

        private void AddPackDetail() {
            try {
                // When reached from txtQty_KeyDown, this text has already been checked to be an
                // integer of at least 1. On the scan path it holds whatever the box shows.
                int qty = this.txtQty.Text.Trim().ToInt32(0);
                // This comparison is on trimmed text. It blocks a move only when the quantity
                // exactly equals the remaining unsplit count. For example, with 3 left and qty 3
                // the move is refused, but qty 2 is allowed. The check is skipped if the count
                // board is out of date.
                if (this.proInfo.InfoItem["未拆包数量"].Value.ToTrimString() == qty.ToTrimString()) {
                    MessageBoxExt.Information("包裹必须保留最少一个商品!");
                    return;
                }
                // An empty combo selection falls back to detecting the barcode type from the
                // scanned code. When no type is found, nothing is added.
                string bxfl = this.cbobxfl.SelectedValue.ToTrimString();
                if (string.IsNullOrEmpty(bxfl)) {
                    if (string.IsNullOrEmpty(bxfl)) {
                        bxfl = this.objBxinBLL.GetBacoType(this.txtProductCode.Text.ToReplaceString());
                    }
                    if (string.IsNullOrEmpty(bxfl)) {
                        MessageBoxExt.Information("条码类型错误, 找不到对应的商品！");
                        return;
                    }
                }
                // The detail is tied to the order, the new and original waybills, the package
                // number and the source type, together with the product code, the barcode type and
                // the quantity.
                this.objOltmBLL.AddPackDetail(this.txtOrderNo.Text.ToTrimString(), this.txtNewExpressNo.Text.ToTrimString(), this.txtExpressNo.Text.ToTrimString(), this.txtProductCode.Text.ToReplaceString(), bxfl, this.lblpacknum.Text.ToTrimString(), qty.ToTrimString(), this._getType.ToTrimString());
                // Reloading refreshes the unsplit counter that the check above reads on the next
                // move.
                this.LoadData();
            }
            catch (Exception exception) {
                // The original exception is rewrapped with a prefix. Only its message survives,
                // and the caller's handler shows it.
                throw new Exception("执行添加拆包明细异常：" + exception.Message);
            }
        }

        /// <summary>
        /// Saves the current split and resets the form so that the next original waybill can be
        /// scanned.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e) {
            try {
                if (!this.ValidationOrder()) {
                    return;
                }
                // If nothing has been moved into the new parcel, nothing is saved or printed, yet
                // the success message still appears and the form is reset.
                if (this.dgvUnpacked.Rows.Count > 0) {
                    // The printer and template are checked before PackAction. That way a split is
                    // never saved when no label can be printed for it.
                    if (!this.CheckingPrintConfig()) {
                        return;
                    }
                    // The routing values passed here are those stored from the most recent
                    // platform fetch. They are empty for system or manual numbers.
                    this.objOltmBLL.PackAction(this.txtOrderNo.Text.ToTrimString(), this.txtNewExpressNo.Text.ToTrimString(), this.lblpacknum.Text.ToTrimString(), this.excode.ToTrimString(), this.shortaddress.ToTrimString(), this.packagecentercode.ToTrimString(), this.packagecentername.ToTrimString(), this.printconfig.ToTrimString(), this.destcode.ToTrimString(), this._getType.ToTrimString());
                    // A _packPrint value of 0, read from the scanned order, is the only case where
                    // Finish prints a label.
                    if (this._packPrint == 0) {
                        this.PrintUnpacket(this.txtNewExpressNo.Text.Trim());
                    }
                }
                // initialContorlText also clears txtExpressNo and both grids, so the message text
                // is built before the reset.
                MessageBoxExt.Success(this.txtExpressNo.Text.Trim() + "已经拆包成功");
                this.txtExpressNo.Text = string.Empty;
                this.initialContorlText();
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
            }
        }

        /// <summary>
        /// Undoes the split for the order and the current new waybill after a Yes confirmation. No
        /// print check is needed because nothing is printed.
        /// </summary>
        private void btnRecheck_Click(object sender, EventArgs e) {
            if (MessageBoxExt.QuestionYesNo("确定重新拆包？") == DialogResult.Yes) {
                try {
                    string expreNo = this.txtNewExpressNo.Text.ToTrimString();
                    this.objOltmBLL.RePack(this.txtOrderNo.Text.ToTrimString(), expreNo);
                    // After a re-split, a waybill number that is still registered is cleared, so
                    // the next scan of the original waybill fetches a new one. Otherwise the same
                    // number is kept and scanning of products continues.
                    if (this.objBilpBLL.ExpressNoIsExists(expreNo)) {
                        this.txtNewExpressNo.Text = string.Empty;
                        this.txtExpressNo.Focus();
                        this.txtExpressNo.SelectAll();
                    }
                    else {
                        this.txtProductCode.Text = string.Empty;
                        this.txtProductCode.Focus();
                    }
                    MessageBoxExt.Success("执行重新拆包操作成功。");
                    // The grids reload with the same order and with the new waybill box as it now
                    // stands, which may have been cleared above.
                    this.LoadData();
                }
                catch (Exception exception) {
                    MessageBoxExt.Error(exception);
                }
            }
        }

        /// <summary>
        /// The order of setup matters. InitializeConstantText creates the two counter entries that
        /// LoadData, AddPackDetail and initialContorlText look up by title. Any step that throws
        /// stops the remaining steps, and its message is shown.
        /// </summary>
        private void frmPack_Load(object sender, EventArgs e) {
            try {
                this.InitializeControlImage();
                this.InitializeConstantText();
                this.InitializeLocalData();
                this.InitializeButtonDown();
                this.InitializeDataGridView();
                this.InitializeComboBox();
                // Focus starts on the original waybill box, because every other action needs an
                // order loaded from it.
                base.ActiveControl = this.txtExpressNo;
                this.txtExpressNo.Focus();
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
            }
        }

        /// <summary>
        /// Every exprInfo field is cleared first. This stops the system and manual paths, which
        /// fill only expressNo, from leaving behind stale routing data from an earlier platform
        /// call.
        /// </summary>
        private void GetNewExpressNo() {
            try {
                this.exprInfo.expressNo = string.Empty;
                this.exprInfo.code = string.Empty;
                this.exprInfo.Destcode = string.Empty;
                this.exprInfo.PackageCenterCode = string.Empty;
                this.exprInfo.PackageCenterName = string.Empty;
                this.exprInfo.PrintConfig = string.Empty;
                this.exprInfo.shortAddress = string.Empty;
                this.exprInfo.message = string.Empty;
                this.exprInfo.error = string.Empty;
                // _getType records the source of the number and is saved with each detail and with
                // the split: 1 system, 2 WLB, 3 ZY, 5 JD_WLB. Manual entry leaves whatever value
                // was loaded from the order.
                if (this.rbtSystem.Checked) {
                    this._getType = 1;
                    // The system source asks LpinBLL for a number for the carrier code and sets no
                    // routing values.
                    this.exprInfo.expressNo = this.objLpinBLL.GetExpessNo(this.lblExpressCode.Text.Trim());
                }
                else if (this.rbtInterface.Checked || this.rbtZyGet.Checked || this.rbtJdWlb.Checked) {
                    // The source radio buttons share pnlexp, so only one is checked. The type
                    // string and the _getType value are set together, with WLB and 2 as the base
                    // case.
                    string type = "WLB";
                    this._getType = 2;
                    if (this.rbtZyGet.Checked) {
                        type = "ZY";
                        this._getType = 3;
                    }
                    if (this.rbtJdWlb.Checked) {
                        type = "JD_WLB";
                        this._getType = 5;
                    }
                    // The platform call replaces exprInfo as a whole. Its message or error text is
                    // then turned into an exception, so no partial result is used.
                    this.exprInfo = ExprBLL.GetNewExpressNo(this.txtOrderNo.Text.Trim().ToTrimString(), this.lblExpressCode.Text.Trim().ToTrimString(), type);
                    if (!string.IsNullOrEmpty(this.exprInfo.message)) {
                        throw new Exception(this.exprInfo.message.ToTrimString());
                    }
                    if (!string.IsNullOrEmpty(this.exprInfo.error)) {
                        throw new Exception(this.exprInfo.error.ToTrimString());
                    }
                    // The routing fields are copied only on the platform path. For other sources
                    // they keep the empty values that the Enter handler reset them to.
                    this.shortaddress = this.exprInfo.shortAddress;
                    this.packagecentercode = this.exprInfo.PackageCenterCode;
                    this.packagecentername = this.exprInfo.PackageCenterName;
                    this.printconfig = this.exprInfo.PrintConfig;
                    this.destcode = this.exprInfo.Destcode;
                    this.excode = this.exprInfo.code;
                }
                else if (this.rbtManual.Checked) {
                    // The manual dialog supplies only the number. The routing values stay as the
                    // waybill scan cleared them.
                    Calnoro.WMS.CS.UI.Utils.frmInputExpress form = new Calnoro.WMS.CS.UI.Utils.frmInputExpress();
                    // If the manual dialog is cancelled, expressNo stays empty, and the check
                    // below reports failure.
                    if (form.ShowDialog() == DialogResult.OK) {
                        this.exprInfo.expressNo = form.ExpressNo;
                    }
                }
                else {
                    throw new Exception("请选择快递单获取方式。");
                }
                // Each source can end here without a number, for example an empty system result or
                // a cancelled manual dialog.
                if (string.IsNullOrEmpty(this.exprInfo.expressNo)) {
                    throw new Exception("获取快递单号失败，不能进行拆包操作。");
                }
                // A number that is already registered is rejected, whichever source produced it,
                // so two parcels can never share one waybill.
                if (this.objBilpBLL.ExpressNoIsExists(this.exprInfo.expressNo.ToTrimString())) {
                    throw new Exception("快递单已存在，请重新执行拆包操作获取快递单号。");
                }
            }
            catch (Exception exception) {
                // The exception is rethrown with its message only, which drops the stack and any
                // inner exception.
                throw new Exception(exception.Message);
            }
        }

        private void InitializeButtonDown() {
        }

        /// <summary>
        /// Binds the barcode-type list from Variable.BxflTable, showing tmmc and storing tmlx. F9
        /// in ExecuteShortcutKeysEvent steps through this list.
        /// </summary>
        private void InitializeComboBox() {
            try {
                this.cbobxfl.DisplayMember = "tmmc";
                this.cbobxfl.ValueMember = "tmlx";
                this.cbobxfl.DataSource = Variable.BxflTable;
                // "04" is the default barcode type. It is also the value that switches on the
                // barcode-management lookup in txtProductCode_KeyDown.
                this.cbobxfl.SelectedValue = "04";
            }
            catch (Exception exception) {
                // The same wrapping is used by all the Initialize methods. The inner message is
                // preferred, and frmPack_Load's handler shows one plain message.
                if (exception.InnerException != null) {
                    throw new Exception(exception.InnerException.Message);
                }
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// The two titles added here are the keys used everywhere else. Renaming one here without
        /// renaming the others makes those lookups fail.
        /// </summary>
        private void InitializeConstantText() {
            try {
                this.proInfo.KeyValueRelation = KeyValueRelation.TitleBeneathRelation;
                this.proInfo.Itemrank = Itemrank.One;
                this.proInfo.InfoItem.Add("已拆包数量", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(0x66, 0x99, 0)));
                this.proInfo.InfoItem.Add("未拆包数量", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(0xcc, 0, 0)));
            }
            catch (Exception exception) {
                if (exception.InnerException != null) {
                    throw new Exception(exception.InnerException.Message);
                }
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// The collapsed icon matches pnlexp, which starts hidden. picoptexp_Click swaps the icon
        /// each time it shows or hides the panel.
        /// </summary>
        private void InitializeControlImage() {
            try {
                this.picoptexp.Image = ResourceExt.GetImage("gbutton.expand.png");
            }
            catch (Exception exception) {
                if (exception.InnerException != null) {
                    throw new Exception(exception.InnerException.Message);
                }
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Both grids get the shared colour scheme and have sorting turned off.
        /// </summary>
        private void InitializeDataGridView() {
            try {
                this.dgvWaitUnpack.SetColor();
                this.dgvUnpacked.SetColor();
                this.dgvWaitUnpack.SetNotSortable();
                this.dgvUnpacked.SetNotSortable();
                this.dgvWaitUnpack.SetColumnsReadOnly((string[])null);
                this.dgvUnpacked.SetColumnsReadOnly((string[])null);
            }
            catch (Exception exception) {
                if (exception.InnerException != null) {
                    throw new Exception(exception.InnerException.Message);
                }
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Reads runtime settings that enable or lock controls before any scan.
        /// </summary>
        private void InitializeLocalData() {
            try {
                // Strict one-by-one scanning locks the quantity fields. The F11 toggle checks
                // chkQty.Enabled and so stops working as well.
                if (Variable.LimitScanOneByOne) {
                    this.chkQty.Enabled = false;
                    this.txtQty.Enabled = false;
                }
                // The platform sources are enabled only when the "ExpressNoInterface" setting is
                // "1". JD_WLB is enabled either way.
                if (this.objSycoBLL.GetSysSetValue("ExpressNoInterface") == "1") {
                    this.rbtInterface.Enabled = true;
                    this.rbtZyGet.Enabled = true;
                    this.rbtJdWlb.Enabled = true;
                }
                else {
                    this.rbtInterface.Enabled = false;
                    this.rbtZyGet.Enabled = false;
                    this.rbtJdWlb.Enabled = true;
                }
            }
            catch (Exception exception) {
                if (exception.InnerException != null) {
                    throw new Exception(exception.InnerException.Message);
                }
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Returns the screen to its pre-scan state. It does not reset chkQty, _getType,
        /// _packPrint, exprInfo or the routing values. The next waybill scan clears the routing
        /// values and reloads _getType and _packPrint from the order.
        /// </summary>
        private void initialContorlText() {
            this.txtExpress.Text = string.Empty;
            this.txtExpressNo.Text = string.Empty;
            this.txtProductCode.Text = string.Empty;
            this.txtOrderNo.Text = string.Empty;
            this.txtNewExpressNo.Text = string.Empty;
            this.txtExpress.Text = string.Empty;
            // The counters go back to 0, and Invalidate makes the board redraw with the new
            // values.
            this.proInfo.InfoItem["已拆包数量"].Value = "0";
            this.proInfo.InfoItem["未拆包数量"].Value = "0";
            this.proInfo.Invalidate();
            // Quantity returns to 1, which matches the locked state used when chkQty is unchecked.
            this.txtQty.Text = "1";
            this.dgvWaitUnpack.DataSource = null;
            this.dgvUnpacked.DataSource = null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. lblExpressCode and lblpacknum are hidden labels in pnlhideinfo that
        /// hold the carrier code and package number for the other methods. txtOrderNo, txtExpress
        /// and txtNewExpressNo are disabled, so only code fills them. rbtSystem starts checked, and
        /// pnlexp starts hidden. The event handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.lblnewExpressNo = new Label();
            this.lblExpressCode = new GLabel();
            this.lblExpressNo = new GLabel();
            this.btnFinish = new GButton();
            this.lblpacknum = new GLabel();
            this.txtNewExpressNo = new GTextBox();
            this.rbtManual = new GRadioButton();
            this.rbtInterface = new GRadioButton();
            this.rbtSystem = new GRadioButton();
            this.chkQty = new GCheckBox();
            this.txtOrderNo = new GTextBox();
            this.txtQty = new GTextBox();
            this.lblOrderNo = new GLabel();
            this.txtExpressNo = new GTextBox();
            this.txtProductCode = new GTextBox();
            this.lblExpress = new GLabel();
            this.txtExpress = new GTextBox();
            this.lblInfoUnFinish = new GLabel();
            this.dgvWaitUnpack = new GDataGridView();
            this.dgvtxtinco = new DataGridViewTextBoxColumn();
            this.dgvtxtinna = new DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new DataGridViewTextBoxColumn();
            this.dgvtxtinse = new DataGridViewTextBoxColumn();
            this.dgvtxtqty = new DataGridViewTextBoxColumn();
            this.lblInfoFinish = new GLabel();
            this.dgvUnpacked = new GDataGridView();
            this.dgvtxtrinco = new DataGridViewTextBoxColumn();
            this.dgvtxtrinna = new DataGridViewTextBoxColumn();
            this.dgvtxtrcolo = new DataGridViewTextBoxColumn();
            this.dgvtxtrinse = new DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new DataGridViewTextBoxColumn();
            this.pnlright = new GPanel();
            this.pnlhideinfo = new GPanel();
            this.pnlunpack = new GPanel();
            this.cbobxfl = new GComboBox();
            this.pnlfunc = new GFlowLayoutPanel();
            this.btnRecheck = new GButton();
            this.pnlunpackitem = new GPanel();
            this.lbloptuppack = new GLabel();
            this.pnlexp = new GPanel();
            this.rbtZyGet = new GRadioButton();
            this.lblmode = new GLabel();
            this.pnkcheckexp = new GPanel();
            this.lblcheckexp = new GLabel();
            this.picoptexp = new GPictureBox();
            this.pnlmid = new GPanel();
            this.proInfo = new GInfoBoard();
            this.rbtJdWlb = new GRadioButton();
            ((ISupportInitialize) this.dgvWaitUnpack).BeginInit();
            ((ISupportInitialize) this.dgvUnpacked).BeginInit();
            this.pnlright.SuspendLayout();
            this.pnlhideinfo.SuspendLayout();
            this.pnlunpack.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlunpackitem.SuspendLayout();
            this.pnlexp.SuspendLayout();
            this.pnkcheckexp.SuspendLayout();
            ((ISupportInitialize) this.picoptexp).BeginInit();
            base.SuspendLayout();
            this.lblnewExpressNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblnewExpressNo.Location = new Point(8, 0x39);
            this.lblnewExpressNo.Name = "lblnewExpressNo";
            this.lblnewExpressNo.Size = new Size(0x6a, 20);
            this.lblnewExpressNo.TabIndex = 0x36;
            this.lblnewExpressNo.Text = "新的快递单号：";
            this.lblnewExpressNo.TextAlign = ContentAlignment.MiddleRight;
            this.lblExpressCode.BackColor = Color.Transparent;
            this.lblExpressCode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblExpressCode.Location = new Point(0x35, 10);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new Size(0xd8, 0x17);
            this.lblExpressCode.TabIndex = 0x35;
            this.lblExpressCode.Text = "ex";
            this.lblExpressCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExpressCode.Visible = false;
            this.lblExpressNo.BackColor = Color.Transparent;
            this.lblExpressNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblExpressNo.Location = new Point(8, 5);
            this.lblExpressNo.Name = "lblExpressNo";
            this.lblExpressNo.Size = new Size(0x6a, 20);
            this.lblExpressNo.TabIndex = 0x34;
            this.lblExpressNo.Text = "快递单号：";
            this.lblExpressNo.TextAlign = ContentAlignment.MiddleRight;
            this.btnFinish.ButtonImageType = ImageType.Clear;
            this.btnFinish.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnFinish.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.btnFinish.Location = new Point(3, 3);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(0x71, 0x23);
            this.btnFinish.TabIndex = 0x16;
            this.btnFinish.Text = "完      成";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            this.lblpacknum.BackColor = Color.Transparent;
            this.lblpacknum.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblpacknum.Location = new Point(0x35, 0x25);
            this.lblpacknum.Name = "lblpacknum";
            this.lblpacknum.Size = new Size(0xd8, 0x17);
            this.lblpacknum.TabIndex = 0x33;
            this.lblpacknum.Text = "0";
            this.lblpacknum.TextAlign = ContentAlignment.MiddleLeft;
            this.lblpacknum.Visible = false;
            this.txtNewExpressNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtNewExpressNo.Enabled = false;
            this.txtNewExpressNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtNewExpressNo.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtNewExpressNo.Location = new Point(0x76, 0x38);
            this.txtNewExpressNo.Name = "txtNewExpressNo";
            this.txtNewExpressNo.Size = new Size(0xae, 0x17);
            this.txtNewExpressNo.TabIndex = 13;
            this.txtNewExpressNo.WaterText = "";
            this.rbtManual.BackColor = Color.Transparent;
            this.rbtManual.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.rbtManual.Location = new Point(130, 0x1d);
            this.rbtManual.Name = "rbtManual";
            this.rbtManual.Size = new Size(0x7e, 20);
            this.rbtManual.TabIndex = 5;
            this.rbtManual.Text = "手动填写";
            this.rbtManual.UseVisualStyleBackColor = true;
            this.rbtInterface.BackColor = Color.Transparent;
            this.rbtInterface.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.rbtInterface.Location = new Point(4, 0x35);
            this.rbtInterface.Name = "rbtInterface";
            this.rbtInterface.Size = new Size(0x7e, 20);
            this.rbtInterface.TabIndex = 6;
            this.rbtInterface.Text = "物流宝获取";
            this.rbtInterface.UseVisualStyleBackColor = true;
            this.rbtSystem.BackColor = Color.Transparent;
            this.rbtSystem.Checked = true;
            this.rbtSystem.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.rbtSystem.Location = new Point(4, 0x1d);
            this.rbtSystem.Name = "rbtSystem";
            this.rbtSystem.Size = new Size(0x7e, 20);
            this.rbtSystem.TabIndex = 4;
            this.rbtSystem.TabStop = true;
            this.rbtSystem.Text = "系统获取";
            this.rbtSystem.UseVisualStyleBackColor = true;
            this.chkQty.BackColor = Color.Transparent;
            this.chkQty.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.chkQty.Location = new Point(8, 0x87);
            this.chkQty.Name = "chkQty";
            this.chkQty.Size = new Size(0x6a, 20);
            this.chkQty.TabIndex = 15;
            this.chkQty.Text = "数    量：";
            this.chkQty.TextAlign = ContentAlignment.MiddleRight;
            this.chkQty.UseVisualStyleBackColor = true;
            this.chkQty.CheckedChanged += new EventHandler(this.chkQty_CheckedChanged);
            this.txtOrderNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrderNo.Enabled = false;
            this.txtOrderNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtOrderNo.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtOrderNo.Location = new Point(0x76, 30);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new Size(0xae, 0x17);
            this.txtOrderNo.TabIndex = 10;
            this.txtOrderNo.WaterText = "";
            this.txtQty.BorderStyle = BorderStyle.FixedSingle;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtQty.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtQty.Location = new Point(0x76, 0x86);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(0xae, 0x17);
            this.txtQty.TabIndex = 0x10;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            this.lblOrderNo.BackColor = Color.Transparent;
            this.lblOrderNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblOrderNo.Location = new Point(8, 0x1f);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(0x6a, 20);
            this.lblOrderNo.TabIndex = 0x1b;
            this.lblOrderNo.Text = "订 单 号：";
            this.lblOrderNo.TextAlign = ContentAlignment.MiddleRight;
            this.txtExpressNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtExpressNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtExpressNo.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtExpressNo.Location = new Point(0x76, 4);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new Size(0xae, 0x17);
            this.txtExpressNo.TabIndex = 12;
            this.txtExpressNo.WaterText = "";
            this.txtExpressNo.KeyDown += new KeyEventHandler(this.txtExpressNo_KeyDown);
            this.txtProductCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtProductCode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtProductCode.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtProductCode.Location = new Point(0x76, 0x6c);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new Size(0xae, 0x17);
            this.txtProductCode.TabIndex = 14;
            this.txtProductCode.WaterText = "按F9码制切换";
            this.txtProductCode.KeyDown += new KeyEventHandler(this.txtProductCode_KeyDown);
            this.lblExpress.BackColor = Color.Transparent;
            this.lblExpress.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblExpress.Location = new Point(8, 0x53);
            this.lblExpress.Name = "lblExpress";
            this.lblExpress.Size = new Size(0x6a, 20);
            this.lblExpress.TabIndex = 0x20;
            this.lblExpress.Text = "快递公司：";
            this.lblExpress.TextAlign = ContentAlignment.MiddleRight;
            this.txtExpress.BorderStyle = BorderStyle.FixedSingle;
            this.txtExpress.Enabled = false;
            this.txtExpress.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtExpress.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.txtExpress.Location = new Point(0x76, 0x52);
            this.txtExpress.Name = "txtExpress";
            this.txtExpress.Size = new Size(0xae, 0x17);
            this.txtExpress.TabIndex = 0x12;
            this.txtExpress.WaterText = "";
            this.lblInfoUnFinish.BackColor = Color.Transparent;
            this.lblInfoUnFinish.Dock = DockStyle.Top;
            this.lblInfoUnFinish.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblInfoUnFinish.Location = new Point(0, 110);
            this.lblInfoUnFinish.Name = "lblInfoUnFinish";
            this.lblInfoUnFinish.Size = new Size(0x2a5, 0x17);
            this.lblInfoUnFinish.TabIndex = 0x1d;
            this.lblInfoUnFinish.Text = "待拆包商品";
            this.lblInfoUnFinish.TextAlign = ContentAlignment.MiddleLeft;
            this.dgvWaitUnpack.AllowUserToAddRows = false;
            this.dgvWaitUnpack.AllowUserToDeleteRows = false;
            this.dgvWaitUnpack.AllowUserToOrderColumns = true;
            this.dgvWaitUnpack.AllowUserToResizeRows = false;
            this.dgvWaitUnpack.BackgroundColor = Color.White;
            this.dgvWaitUnpack.BorderStyle = BorderStyle.None;
            this.dgvWaitUnpack.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaitUnpack.Columns.AddRange(new DataGridViewColumn[] { this.dgvtxtinco, this.dgvtxtinna, this.dgvtxtcolo, this.dgvtxtinse, this.dgvtxtqty });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = Color.FromArgb(50, 50, 0x34);
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgvWaitUnpack.DefaultCellStyle = style;
            this.dgvWaitUnpack.Dock = DockStyle.Top;
            this.dgvWaitUnpack.Font = new Font("微软雅黑", 9f);
            this.dgvWaitUnpack.GridColor = Color.FromArgb(0xd3, 0xd3, 0xd3);
            this.dgvWaitUnpack.IsShowSelectedColumn = false;
            this.dgvWaitUnpack.Location = new Point(0, 0x85);
            this.dgvWaitUnpack.MultiSelect = false;
            this.dgvWaitUnpack.Name = "dgvWaitUnpack";
            this.dgvWaitUnpack.NPaging = null;
            this.dgvWaitUnpack.Paging = null;
            this.dgvWaitUnpack.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitUnpack.RowTemplate.Height = 0x17;
            this.dgvWaitUnpack.SelectedCount = 0;
            this.dgvWaitUnpack.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitUnpack.Size = new Size(0x2a5, 260);
            this.dgvWaitUnpack.TabIndex = 0x1f;
            this.dgvtxtinco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtcolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtinse.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.Width = 150;
            this.lblInfoFinish.BackColor = Color.Transparent;
            this.lblInfoFinish.Dock = DockStyle.Top;
            this.lblInfoFinish.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblInfoFinish.Location = new Point(0, 0x189);
            this.lblInfoFinish.Name = "lblInfoFinish";
            this.lblInfoFinish.Size = new Size(0x2a5, 0x17);
            this.lblInfoFinish.TabIndex = 0x20;
            this.lblInfoFinish.Text = "已拆包商品";
            this.lblInfoFinish.TextAlign = ContentAlignment.MiddleLeft;
            this.dgvUnpacked.AllowUserToAddRows = false;
            this.dgvUnpacked.AllowUserToDeleteRows = false;
            this.dgvUnpacked.AllowUserToOrderColumns = true;
            this.dgvUnpacked.AllowUserToResizeRows = false;
            this.dgvUnpacked.BackgroundColor = Color.White;
            this.dgvUnpacked.BorderStyle = BorderStyle.None;
            this.dgvUnpacked.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnpacked.Columns.AddRange(new DataGridViewColumn[] { this.dgvtxtrinco, this.dgvtxtrinna, this.dgvtxtrcolo, this.dgvtxtrinse, this.dgvtxtfqty });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.FromArgb(50, 50, 0x34);
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvUnpacked.DefaultCellStyle = style2;
            this.dgvUnpacked.Dock = DockStyle.Fill;
            this.dgvUnpacked.Font = new Font("微软雅黑", 9f);
            this.dgvUnpacked.GridColor = Color.FromArgb(0xd3, 0xd3, 0xd3);
            this.dgvUnpacked.IsShowSelectedColumn = false;
            this.dgvUnpacked.Location = new Point(0, 0x1a0);
            this.dgvUnpacked.MultiSelect = false;
            this.dgvUnpacked.Name = "dgvUnpacked";
            this.dgvUnpacked.NPaging = null;
            this.dgvUnpacked.Paging = null;
            this.dgvUnpacked.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvUnpacked.RowTemplate.Height = 0x17;
            this.dgvUnpacked.SelectedCount = 0;
            this.dgvUnpacked.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnpacked.Size = new Size(0x2a5, 0xf5);
            this.dgvUnpacked.TabIndex = 0x22;
            this.dgvtxtrinco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinco.DataPropertyName = "inco";
            this.dgvtxtrinco.HeaderText = "商品编码";
            this.dgvtxtrinco.Name = "dgvtxtrinco";
            this.dgvtxtrinna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinna.DataPropertyName = "inna";
            this.dgvtxtrinna.HeaderText = "商品名称";
            this.dgvtxtrinna.Name = "dgvtxtrinna";
            this.dgvtxtrcolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrcolo.DataPropertyName = "colo";
            this.dgvtxtrcolo.HeaderText = "颜色";
            this.dgvtxtrcolo.Name = "dgvtxtrcolo";
            this.dgvtxtrinse.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinse.DataPropertyName = "inse";
            this.dgvtxtrinse.HeaderText = "尺码";
            this.dgvtxtrinse.Name = "dgvtxtrinse";
            this.dgvtxtfqty.DataPropertyName = "qty";
            this.dgvtxtfqty.HeaderText = "数量";
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            this.dgvtxtfqty.Width = 150;
            this.pnlright.BackColor = Color.Transparent;
            this.pnlright.Controls.Add(this.pnlhideinfo);
            this.pnlright.Controls.Add(this.pnlunpack);
            this.pnlright.Controls.Add(this.pnlfunc);
            this.pnlright.Controls.Add(this.pnlunpackitem);
            this.pnlright.Controls.Add(this.pnlexp);
            this.pnlright.Controls.Add(this.pnkcheckexp);
            this.pnlright.Dock = DockStyle.Right;
            this.pnlright.Location = new Point(0x2a7, 0);
            this.pnlright.Name = "pnlright";
            this.pnlright.Size = new Size(0x127, 0x295);
            this.pnlright.TabIndex = 0x23;
            this.pnlhideinfo.BackColor = Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.lblExpressCode);
            this.pnlhideinfo.Controls.Add(this.lblpacknum);
            this.pnlhideinfo.Dock = DockStyle.Top;
            this.pnlhideinfo.Location = new Point(0, 0x146);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new Size(0x127, 0x5d);
            this.pnlhideinfo.TabIndex = 0x48;
            this.pnlunpack.BackColor = Color.Transparent;
            this.pnlunpack.Controls.Add(this.cbobxfl);
            this.pnlunpack.Controls.Add(this.txtProductCode);
            this.pnlunpack.Controls.Add(this.txtQty);
            this.pnlunpack.Controls.Add(this.chkQty);
            this.pnlunpack.Controls.Add(this.txtExpressNo);
            this.pnlunpack.Controls.Add(this.lblnewExpressNo);
            this.pnlunpack.Controls.Add(this.txtOrderNo);
            this.pnlunpack.Controls.Add(this.lblOrderNo);
            this.pnlunpack.Controls.Add(this.txtExpress);
            this.pnlunpack.Controls.Add(this.txtNewExpressNo);
            this.pnlunpack.Controls.Add(this.lblExpressNo);
            this.pnlunpack.Controls.Add(this.lblExpress);
            this.pnlunpack.Dock = DockStyle.Top;
            this.pnlunpack.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pnlunpack.Location = new Point(0, 0x84);
            this.pnlunpack.Name = "pnlunpack";
            this.pnlunpack.Size = new Size(0x127, 0xc2);
            this.pnlunpack.TabIndex = 70;
            this.cbobxfl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = FlatStyle.Flat;
            this.cbobxfl.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cbobxfl.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new Point(8, 0x6b);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new Size(0x6a, 0x19);
            this.cbobxfl.TabIndex = 4;
            this.cbobxfl.TabStop = false;
            this.pnlfunc.Controls.Add(this.btnFinish);
            this.pnlfunc.Controls.Add(this.btnRecheck);
            this.pnlfunc.Dock = DockStyle.Bottom;
            this.pnlfunc.Location = new Point(0, 0x24b);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new Size(0x127, 0x4a);
            this.pnlfunc.TabIndex = 0x47;
            this.btnRecheck.ButtonImageType = ImageType.Refresh;
            this.btnRecheck.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnRecheck.ForeColor = Color.FromArgb(50, 50, 0x34);
            this.btnRecheck.Location = new Point(0x7a, 3);
            this.btnRecheck.Name = "btnRecheck";
            this.btnRecheck.Size = new Size(0x71, 0x23);
            this.btnRecheck.TabIndex = 0x3b;
            this.btnRecheck.Text = "重  新  拆  包";
            this.btnRecheck.UseVisualStyleBackColor = true;
            this.btnRecheck.Click += new EventHandler(this.btnRecheck_Click);
            this.pnlunpackitem.BackColor = Color.Transparent;
            this.pnlunpackitem.Controls.Add(this.lbloptuppack);
            this.pnlunpackitem.Dock = DockStyle.Top;
            this.pnlunpackitem.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pnlunpackitem.Location = new Point(0, 0x74);
            this.pnlunpackitem.Name = "pnlunpackitem";
            this.pnlunpackitem.Size = new Size(0x127, 0x10);
            this.pnlunpackitem.TabIndex = 0x47;
            this.lbloptuppack.BackColor = Color.Transparent;
            this.lbloptuppack.Dock = DockStyle.Left;
            this.lbloptuppack.Location = new Point(0, 0);
            this.lbloptuppack.Name = "lbloptuppack";
            this.lbloptuppack.Size = new Size(0x8a, 0x10);
            this.lbloptuppack.TabIndex = 0;
            this.lbloptuppack.Text = "拆包选项";
            this.pnlexp.BackColor = Color.Transparent;
            this.pnlexp.Controls.Add(this.rbtJdWlb);
            this.pnlexp.Controls.Add(this.rbtZyGet);
            this.pnlexp.Controls.Add(this.rbtSystem);
            this.pnlexp.Controls.Add(this.lblmode);
            this.pnlexp.Controls.Add(this.rbtInterface);
            this.pnlexp.Controls.Add(this.rbtManual);
            this.pnlexp.Dock = DockStyle.Top;
            this.pnlexp.Location = new Point(0, 0x10);
            this.pnlexp.Name = "pnlexp";
            this.pnlexp.Size = new Size(0x127, 100);
            this.pnlexp.TabIndex = 0x44;
            this.pnlexp.Visible = false;
            this.rbtZyGet.BackColor = Color.Transparent;
            this.rbtZyGet.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.rbtZyGet.Location = new Point(130, 0x35);
            this.rbtZyGet.Name = "rbtZyGet";
            this.rbtZyGet.Size = new Size(0x7e, 20);
            this.rbtZyGet.TabIndex = 0x3f;
            this.rbtZyGet.TabStop = true;
            this.rbtZyGet.Text = "自营获取";
            this.rbtZyGet.UseVisualStyleBackColor = true;
            this.lblmode.BackColor = Color.Transparent;
            this.lblmode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblmode.Location = new Point(3, 4);
            this.lblmode.Name = "lblmode";
            this.lblmode.Size = new Size(0x121, 20);
            this.lblmode.TabIndex = 0;
            this.lblmode.Text = "选择拆包时快递单号获取方式";
            this.lblmode.TextAlign = ContentAlignment.MiddleLeft;
            this.pnkcheckexp.BackColor = Color.Transparent;
            this.pnkcheckexp.Controls.Add(this.lblcheckexp);
            this.pnkcheckexp.Controls.Add(this.picoptexp);
            this.pnkcheckexp.Dock = DockStyle.Top;
            this.pnkcheckexp.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pnkcheckexp.Location = new Point(0, 0);
            this.pnkcheckexp.Name = "pnkcheckexp";
            this.pnkcheckexp.Size = new Size(0x127, 0x10);
            this.pnkcheckexp.TabIndex = 0x45;
            this.lblcheckexp.BackColor = Color.Transparent;
            this.lblcheckexp.Dock = DockStyle.Left;
            this.lblcheckexp.Location = new Point(0x10, 0);
            this.lblcheckexp.Name = "lblcheckexp";
            this.lblcheckexp.Size = new Size(0x8a, 0x10);
            this.lblcheckexp.TabIndex = 0;
            this.lblcheckexp.Text = "快递单选项";
            this.picoptexp.BackColor = Color.Transparent;
            this.picoptexp.Dock = DockStyle.Left;
            this.picoptexp.Location = new Point(0, 0);
            this.picoptexp.Name = "picoptexp";
            this.picoptexp.Size = new Size(0x10, 0x10);
            this.picoptexp.TabIndex = 3;
            this.picoptexp.TabStop = false;
            this.picoptexp.Click += new EventHandler(this.picoptexp_Click);
            this.pnlmid.BackColor = SystemColors.Window;
            this.pnlmid.Dock = DockStyle.Right;
            this.pnlmid.Location = new Point(0x2a5, 0);
            this.pnlmid.Name = "pnlmid";
            this.pnlmid.Size = new Size(2, 0x295);
            this.pnlmid.TabIndex = 0x24;
            this.proInfo.Dock = DockStyle.Top;
            this.proInfo.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.proInfo.Itemrank = Itemrank.One;
            this.proInfo.Location = new Point(0, 0);
            this.proInfo.Margin = new Padding(7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new Size(0x2a5, 110);
            this.proInfo.TabIndex = 0x25;
            this.rbtJdWlb.BackColor = Color.Transparent;
            this.rbtJdWlb.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.rbtJdWlb.Location = new Point(4, 0x4d);
            this.rbtJdWlb.Name = "rbtJdWlb";
            this.rbtJdWlb.Size = new Size(0x7e, 20);
            this.rbtJdWlb.TabIndex = 0x40;
            this.rbtJdWlb.Text = "京东物流宝获取";
            this.rbtJdWlb.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3ce, 0x295);
            base.Controls.Add(this.dgvUnpacked);
            base.Controls.Add(this.lblInfoFinish);
            base.Controls.Add(this.dgvWaitUnpack);
            base.Controls.Add(this.lblInfoUnFinish);
            base.Controls.Add(this.proInfo);
            base.Controls.Add(this.pnlmid);
            base.Controls.Add(this.pnlright);
            base.IsControlsBox = false;
            base.Name = "frmPack";
            base.Padding = new Padding(0);
            this.Text = "折包";
            base.Load += new EventHandler(this.frmPack_Load);
            ((ISupportInitialize) this.dgvWaitUnpack).EndInit();
            ((ISupportInitialize) this.dgvUnpacked).EndInit();
            this.pnlright.ResumeLayout(false);
            this.pnlhideinfo.ResumeLayout(false);
            this.pnlunpack.ResumeLayout(false);
            this.pnlunpack.PerformLayout();
            this.pnlfunc.ResumeLayout(false);
            this.pnlunpackitem.ResumeLayout(false);
            this.pnlexp.ResumeLayout(false);
            this.pnkcheckexp.ResumeLayout(false);
            ((ISupportInitialize) this.picoptexp).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the already split items for the new waybill and the items still waiting, then sums
        /// each qty column into the counters.
        /// </summary>
        private void LoadData() {
            try {
                // Both keys come from the disabled boxes, so an order must already be loaded. With
                // nothing loaded, both queries get empty keys.
                string orderno = this.txtOrderNo.Text.ToReplaceString();
                string expressno = this.txtNewExpressNo.Text.ToReplaceString();
                DataTable dtpacked = this.objOltmBLL.GetPackData(orderno, expressno);
                this.dgvUnpacked.DataSource = dtpacked;
                // The counters are sums of the qty columns, not row counts. AddPackDetail relies
                // on the unsplit count to keep at least one item in the parcel.
                this.proInfo.InfoItem["已拆包数量"].Value = DataGridViewDefault.SummaryColumn(this.dgvUnpacked, "dgvtxtfqty").ToTrimString();
                // The items waiting to be split depend on the package number as well as the order
                // and the new waybill.
                DataTable dtnolyet = this.objOltmBLL.GetWaitPackData(orderno, expressno, this.lblpacknum.Text.Trim());
                this.dgvWaitUnpack.DataSource = dtnolyet;
                this.proInfo.InfoItem["未拆包数量"].Value = DataGridViewDefault.SummaryColumn(this.dgvWaitUnpack, "dgvtxtqty").ToTrimString();
                this.proInfo.Invalidate();
            }
            catch (Exception exception) {
                // Only the message is kept. The calling handler shows it.
                throw new Exception(exception.Message);
            }
        }

        private void OnDetailBusinessData() {
        }

        private void OnMasterBusinessData() {
        }

        /// <summary>
        /// Prints the label for one waybill of the loaded order and returns the printer's result,
        /// which the callers do not read. printName and templateCode must already be set by
        /// CheckingPrintConfig.
        /// </summary>
        private int PrintUnpacket(string expressno) {
            int ret = 0;
            try {
                Dictionary<string, string> pargram = new Dictionary<string, string>();
                pargram.Add("@biid", this.txtOrderNo.Text.ToReplaceString());
                pargram.Add("@lpid", expressno.ToReplaceString());
                // The package number is always sent as "0" here. lblpacknum is not used for
                // printing.
                pargram.Add("@numb", "0");
                // User id and name come from Variable.UserInfo cast to a dictionary. A failed cast
                // or a missing key throws and is reported by the catch below.
                pargram.Add("@usid", ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString());
                pargram.Add("@usna", ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString());
                pargram.Add("@source", "");
                // The data source is written as a procedure name, then "|", then "/"-separated
                // entries of the form "@name#caption" for each parameter in pargram.
                string parSql = "sp_GetExpressBillData_Pack|@biid#订单号/@numb#包裹号/@usid#用户编码/@usna#用户名称/@lpid#快递单号/@source#来源";
                // Labels for parcels that are to go through the CaiNiao platform are printed by
                // InvokeReport. This applies only when the global UseCaiNiao switch is "1" and the
                // order and waybill lookup returns "2". All other labels fall through to the
                // template-based printers.
                if ((Variable.UseCaiNiao == "1") && (this.objBilpBLL.IsCaiNiaoByExpressNo(this.txtOrderNo.Text, expressno).ToReplaceString() == "2")) {
                    ret = InvokeReport.Print("23012571", "628189716", this.printName, parSql, pargram);
                }
                else {
                    // Templates that start with "CN-" or "UCN-" go to the CaiNiao web printer, and
                    // all others go to NPrint. The Length > 3 guard is what allows Substring(0, 4)
                    // to run. For a template code of exactly "CN-X", the first test matches and
                    // the second is short-circuited.
                    if ((this.templateCode.Length > 3) && ((this.templateCode.Substring(0, 3).ToUpper() == "CN-") || (this.templateCode.Substring(0, 4).ToUpper() == "UCN-"))) {
                        // Both printers get the same printer name, template, data source and
                        // parameters, with a copy count of 1. Only the mode argument differs.
                        ret = CNWebPrinter.CreateInstance().Print(this.printName, "9", 1, this.templateCode, parSql, pargram);
                    }
                    else {
                        ret = NPrint.CreateInstance().Print(this.printName, "1", 1, this.templateCode, parSql, pargram);
                    }
                }
                // The print is recorded against the order only when the printer reports a positive
                // result. A failed print, or an exception, leaves no print record.
                if (ret > 0) {
                    // One print is recorded against the order.
                    this.objObmaBLL.PrintRecord(this.txtOrderNo.Text.ToReplaceString(), 1);
                    MessageBoxExt.Success("打印完成。");
                }
            }
            catch (Exception exception) {
                // If PrintRecord or the success message throws after a positive result, this
                // handler reports an error, but the positive ret is still returned.
                string errmsg = string.Empty;
                if (exception.InnerException != null) {
                    errmsg = exception.InnerException.Message;
                }
                else {
                    errmsg = exception.Message;
                }
                // The error message starts with the carrier code, so the operator can see which
                // carrier's setup failed.
                MessageBoxExt.Error(this.lblExpressCode.Text.Trim() + "打印失败：" + errmsg);
            }
            return ret;
        }

        /// <summary>
        /// Enter on the original waybill loads its order and gets the new parcel's waybill, then
        /// moves focus to product scanning.
        /// </summary>
        private void txtExpressNo_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    // Every bit of order and routing state is cleared before the lookup. This
                    // prevents a failed scan from leaving data from the previous order for Finish
                    // to use.
                    this._cotl = string.Empty;
                    this.dgvUnpacked.DataSource = null;
                    this.dgvWaitUnpack.DataSource = null;
                    this.shortaddress = string.Empty;
                    this.packagecentercode = string.Empty;
                    this.packagecentername = string.Empty;
                    this.printconfig = string.Empty;
                    this.destcode = string.Empty;
                    this.excode = string.Empty;
                    string expressno = this.txtExpressNo.Text.ToReplaceString();
                    if (string.IsNullOrEmpty(expressno)) {
                        MessageBoxExt.Information("请输入或扫描快递单号。");
                    }
                    else {
                        // The lookup uses the original waybill, and only the first returned row is
                        // read.
                        DataTable dt = this.objOltmBLL.GetPackDetailData(expressno);
                        if (dt.Rows.Count > 0) {
                            DataRow dr = dt.Rows[0];
                            string experessNo = dr["loco"].ToTrimString();
                            this.txtOrderNo.Text = dr["biid"].ToTrimString();
                            this.lblExpressCode.Text = dr["lpco"].ToTrimString();
                            this.txtExpress.Text = dr["lpna"].ToTrimString();
                            this.lblpacknum.Text = dr["packNum"].ToTrimString();
                            // The source type and the print flag are read as integers, defaulting
                            // to 0.
                            this._getType = dr["getType"].ToInt32(0);
                            this._packPrint = dr["packPrint"].ToInt32(0);
                            this._cotl = dr["cotl"].ToTrimString();
                            // An empty "loco" means this order has no new waybill yet, so one is
                            // fetched now. Otherwise the stored number is reused, which lets an
                            // interrupted split be resumed.
                            if (string.IsNullOrEmpty(experessNo)) {
                                this.GetNewExpressNo();
                                // The fetched number is shown in the disabled box. LoadData and
                                // every later save read it from there.
                                this.txtNewExpressNo.Text = this.exprInfo.expressNo;
                            }
                            else {
                                // Setting exprInfo keeps it in step with the box when a stored
                                // number is reused.
                                this.exprInfo.expressNo = experessNo;
                                this.txtNewExpressNo.Text = experessNo;
                            }
                            this.LoadData();
                            this.txtProductCode.Focus();
                        }
                        else {
                            MessageBoxExt.Information("未找到快递单信息。");
                            // An unknown waybill clears any order shown before, so Finish cannot
                            // act on it.
                            this.initialContorlText();
                        }
                    }
                }
            }
            catch (Exception exception) {
                // Any error during lookup, including a failed waybill fetch, resets the whole form
                // so that no half-loaded order remains.
                MessageBoxExt.Error(exception);
                this.initialContorlText();
            }
        }

        /// <summary>
        /// Shows or hides the waybill-source options. While they are hidden, the last selected
        /// source stays in effect, which is the system source by default.
        /// </summary>
        private void picoptexp_Click(object sender, EventArgs e) {
            try {
                if (this.pnlexp.Visible) {
                    this.picoptexp.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlexp.Visible = false;
                }
                else {
                    this.picoptexp.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlexp.Visible = true;
                }
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
            }
        }

        public override void ExecuteShortcutKeysEvent() {
            // The base handler runs first and sets CurrentKeyValue, which the switch reads.
            base.ExecuteShortcutKeysEvent();
            switch (base.CurrentKeyValue) {
                // Key code 120 (F9) cycles through the barcode type. Key code 122 (F11) toggles
                // quantity entry.
                case 120:
                    // Both shortcuts check Enabled, so the locks applied in InitializeLocalData
                    // also apply to the keys.
                    if (this.cbobxfl.Enabled) {
                        this.cbobxfl.ChangeIndex();
                        this.txtProductCode.Focus();
                    }
                    break;

                case 122:
                    if (this.chkQty.Enabled) {
                        this.chkQty.Checked = !this.chkQty.Checked;
                        this.txtQty.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// An order counts as loaded only if txtOrderNo is non-empty. That box is filled only by a
        /// successful waybill lookup.
        /// </summary>
        private bool ValidationOrder() {
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim())) {
                MessageBoxExt.Information("请输入或扫描快递单号，执行验证。");
                this.txtExpressNo.Focus();
                // The box is cleared so the next scan starts from empty text.
                this.txtExpressNo.Text = string.Empty;
                return false;
            }
            return true;
        }

        private void txtProductCode_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    // The scanned text is trimmed before it is compared with the command barcode.
                    string barco = this.txtProductCode.Text.ToTrimString();
                    // The fixed barcode "123456" acts as a finish command rather than a product.
                    // It saves the current split, prints, and fetches a further new waybill, so
                    // one order can be split several times in a row.
                    if (barco == "123456") {
                        // A split with no moved items is refused, so an empty parcel is never
                        // saved.
                        if (this.dgvUnpacked.Rows.Count == 0) {
                            MessageBoxExt.Information("没有已拆包的商品明细，无法拆包!");
                        }
                        else {
                            if (!this.CheckingPrintConfig()) {
                                return;
                            }
                            // A new waybill is requested before PackAction runs. PackAction itself
                            // is passed the number already in txtNewExpressNo, and the freshly
                            // fetched number is only written to the box afterwards for the next
                            // split. The routing values and source of the current number are kept for PackAction.
                            string curExcode = this.excode, curShortaddress = this.shortaddress, curPackagecentercode = this.packagecentercode, curPackagecentername = this.packagecentername, curPrintconfig = this.printconfig, curDestcode = this.destcode;
                            int curGetType = this._getType;
                            // If the fetch throws, the catch below reports it and PackAction is
                            // not reached, so nothing is saved.
                            this.GetNewExpressNo();
                            this.objOltmBLL.PackAction(this.txtOrderNo.Text.ToTrimString(), this.txtNewExpressNo.Text.ToTrimString(), this.lblpacknum.Text.ToTrimString(), curExcode, curShortaddress, curPackagecentercode, curPackagecentername, curPrintconfig, curDestcode, curGetType.ToTrimString());
                            MessageBoxExt.Success("拆包成功。");
                            // When _packPrint is 0, the label for the parcel just saved is
                            // printed. Otherwise the newly fetched number is printed.
                            if (this._packPrint == 0) {
                                this.PrintUnpacket(this.txtNewExpressNo.Text.ToTrimString());
                            }
                            else {
                                this.PrintUnpacket(this.exprInfo.expressNo.ToTrimString());
                            }
                            // Only after printing does the box switch to the new number. LoadData
                            // then shows the grids for that number.
                            this.txtNewExpressNo.Text = this.exprInfo.expressNo.ToTrimString();
                            this.LoadData();
                            this.txtProductCode.Focus();
                        }
                    }
                    else {
                        // Products can only be scanned once a waybill lookup has filled the order
                        // number.
                        if (!this.ValidationOrder()) {
                            return;
                        }
                        this._onlyBaco = string.Empty;
                        // Code type "04" with barcode management switched on is resolved through
                        // GetSKUByIDCode. That call can replace the scanned text with the product
                        // code and preset the quantity; a missing quantity defaults to 1.
                        if ((this.cbobxfl.SelectedValue.ToTrimString() == "04") && (Variable.BarCodeManage > 0)) {
                            // An empty result table makes the row access below throw, and the
                            // catch reports that error.
                            DataTable dtproduct = this.objSyscBLL.GetSKUByIDCode(barco, this._cotl, ref this._onlyBaco, this._moid);
                            string code = dtproduct.Rows[0]["code"].ToString().ToTrimString();
                            int qty = dtproduct.Rows[0]["qty"].ToString().ToInt32(1);
                            if (!string.IsNullOrEmpty(code)) {
                                this.txtProductCode.Text = code;
                            }
                            // With the quantity box unlocked, the user can still change this
                            // preset before pressing Enter in txtQty.
                            this.txtQty.Text = qty.ToTrimString();
                        }
                        // With the quantity box enabled, the item is added only when Enter is
                        // pressed in txtQty. Otherwise each scan adds the item straight away with
                        // the current quantity.
                        if (this.chkQty.Checked) {
                            this.txtQty.Focus();
                        }
                        else {
                            this.AddPackDetail();
                            this.txtProductCode.Text = string.Empty;
                            this.txtProductCode.Focus();
                        }
                    }
                }
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
            }
        }

        /// <summary>
        /// Enter here is the add step when chkQty is checked. A product code must already be
        /// scanned, and the quantity is checked before AddPackDetail runs.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (!this.ValidationOrder()) {
                        return;
                    }
                    // An empty product box sends focus back to scanning instead of adding
                    // anything.
                    if (string.IsNullOrEmpty(this.txtProductCode.Text.ToTrimString())) {
                        MessageBoxExt.Information("没有扫描商品。");
                        this.txtProductCode.Text = string.Empty;
                        this.txtProductCode.Focus();
                    }
                    else {
                        int qty = 0;
                        // The quantity must parse as an integer of at least 1. Text that does not
                        // parse, as well as values of 0 or below, is cleared and focus returns to
                        // the box.
                        if (!int.TryParse(this.txtQty.Text.Trim(), out qty)) {
                            MessageBoxExt.Information("请输入有效的数量！");
                            this.txtQty.Text = string.Empty;
                            this.txtQty.Focus();
                        }
                        else if (qty < 1) {
                            MessageBoxExt.Information("请输入有效的数量！");
                            this.txtQty.Text = string.Empty;
                            this.txtQty.Focus();
                        }
                        else {
                            this.AddPackDetail();
                        }
                    }
                }
            }
            catch (Exception exception) {
                MessageBoxExt.Error(exception);
            }
        }
    }
}
