/*
 * A loading-handover screen. The operator picks a load type in cbobifl and can pick an express
 * company in cbolpco, then scans a number into txtloco. On each Enter the number is checked
 * against an order through objLomaBLL. The order either opens a new transfer document or joins the
 * one already shown. txtTransferNo holds the current transfer number, and the placeholder "自动生成"
 * means none exists yet. The info board shows loaded and waiting counts, and Approve posts the
 * transfer and resets the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// Working state lives in the controls themselves (txtTransferNo, txtplpco, the proInfo
    /// counters) plus _preLpco. Every business call goes through objLomaBLL.
    /// </summary>
    public class frmLoadingTransfer : FormBase
    {
        #region 设计器
        private IContainer components;
        private GLabel lbllpco;
        private GComboBox cbolpco;
        private GLabel lblTranfserNo;
        private GLabel lblbiid;
        private GTextBox txtTransferNo;
        private GTextBox txtloco;
        private GTextBox txtbiid;
        private GButton btnApprove;
        private GPanel pnlloaded;
        private GPanel pnlright;
        private GPanel pnlfill;
        private GFlowLayoutPanel pnlfunc;
        private GInfoBoard proInfo;
        private GPanel pnlloaditem;
        private GLabel lblrecheck;
        private GLabel lblplpco;
        private GTextBox txtplpco;
        private GCheckBox chklpco;
        private GComboBox cbobifl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a right-docked options panel (fields plus the approve button) and a fill panel
        /// holding the counter board. It also wires the Load, scan-Enter, company, checkbox,
        /// load-type and approve handlers. txtTransferNo starts as the "自动生成" placeholder that
        /// later code compares against.
        /// </summary>
        private void InitializeComponent()
        {
            lbllpco = new GLabel();
            cbolpco = new GComboBox();
            lblTranfserNo = new GLabel();
            lblbiid = new GLabel();
            txtTransferNo = new GTextBox();
            txtloco = new GTextBox();
            txtbiid = new GTextBox();
            btnApprove = new GButton();
            pnlloaded = new GPanel();
            chklpco = new GCheckBox();
            lblplpco = new GLabel();
            txtplpco = new GTextBox();
            pnlright = new GPanel();
            pnlfunc = new GFlowLayoutPanel();
            pnlloaditem = new GPanel();
            lblrecheck = new GLabel();
            pnlfill = new GPanel();
            proInfo = new GInfoBoard();
            cbobifl = new GComboBox();
            pnlloaded.SuspendLayout();
            pnlright.SuspendLayout();
            pnlfunc.SuspendLayout();
            pnlloaditem.SuspendLayout();
            pnlfill.SuspendLayout();
            SuspendLayout();
            // 
            // lbllpco
            // 
            lbllpco.BackColor = Color.Transparent;
            lbllpco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbllpco.Location = new Point(7, 34);
            lbllpco.Margin = new Padding(4, 0, 4, 0);
            lbllpco.Name = "lbllpco";
            lbllpco.Size = new Size(110, 20);
            lbllpco.TabIndex = 2;
            lbllpco.Text = "快递公司：";
            lbllpco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbolpco
            // 
            cbolpco.DropDownStyle = ComboBoxStyle.DropDownList;
            cbolpco.FlatStyle = FlatStyle.Flat;
            cbolpco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbolpco.ForeColor = Color.FromArgb(50, 50, 52);
            cbolpco.FormattingEnabled = true;
            cbolpco.Location = new Point(119, 32);
            cbolpco.Margin = new Padding(4);
            cbolpco.Name = "cbolpco";
            cbolpco.Size = new Size(170, 25);
            cbolpco.TabIndex = 3;
            cbolpco.SelectedIndexChanged += new EventHandler(cbolpco_SelectedIndexChanged);
            // 
            // lblTranfserNo
            // 
            lblTranfserNo.BackColor = Color.Transparent;
            lblTranfserNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblTranfserNo.Location = new Point(7, 62);
            lblTranfserNo.Margin = new Padding(4, 0, 4, 0);
            lblTranfserNo.Name = "lblTranfserNo";
            lblTranfserNo.Size = new Size(110, 20);
            lblTranfserNo.TabIndex = 4;
            lblTranfserNo.Text = "装车单号：";
            lblTranfserNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblbiid
            // 
            lblbiid.BackColor = Color.Transparent;
            lblbiid.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblbiid.Location = new Point(7, 116);
            lblbiid.Margin = new Padding(4, 0, 4, 0);
            lblbiid.Name = "lblbiid";
            lblbiid.Size = new Size(110, 20);
            lblbiid.TabIndex = 6;
            lblbiid.Text = "订单号：";
            lblbiid.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTransferNo
            // 
            txtTransferNo.BorderStyle = BorderStyle.FixedSingle;
            txtTransferNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtTransferNo.ForeColor = Color.FromArgb(50, 50, 52);
            txtTransferNo.Location = new Point(119, 61);
            txtTransferNo.Margin = new Padding(4);
            txtTransferNo.Name = "txtTransferNo";
            txtTransferNo.ReadOnly = true;
            txtTransferNo.Size = new Size(170, 23);
            txtTransferNo.TabIndex = 7;
            txtTransferNo.Text = "自动生成";
            txtTransferNo.WaterText = "";
            // 
            // txtloco
            // 
            txtloco.BorderStyle = BorderStyle.FixedSingle;
            txtloco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtloco.ForeColor = Color.FromArgb(50, 50, 52);
            txtloco.Location = new Point(119, 88);
            txtloco.Margin = new Padding(4);
            txtloco.Name = "txtloco";
            txtloco.Size = new Size(170, 23);
            txtloco.TabIndex = 8;
            txtloco.WaterText = "";
            txtloco.KeyDown += new KeyEventHandler(txtloco_KeyDown);
            // 
            // txtbiid
            // 
            txtbiid.BorderStyle = BorderStyle.FixedSingle;
            txtbiid.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtbiid.ForeColor = Color.FromArgb(50, 50, 52);
            txtbiid.Location = new Point(119, 115);
            txtbiid.Margin = new Padding(4);
            txtbiid.Name = "txtbiid";
            txtbiid.ReadOnly = true;
            txtbiid.Size = new Size(170, 23);
            txtbiid.TabIndex = 9;
            txtbiid.WaterText = "";
            // 
            // btnApprove
            // 
            btnApprove.ButtonImageType = ImageType.Approve;
            btnApprove.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnApprove.ForeColor = Color.FromArgb(50, 50, 52);
            btnApprove.Location = new Point(3, 3);
            btnApprove.Name = "btnApprove";
            btnApprove.Size = new Size(113, 35);
            btnApprove.TabIndex = 10;
            btnApprove.Text = "审  核";
            btnApprove.UseVisualStyleBackColor = true;
            btnApprove.Click += new EventHandler(btnApprove_Click);
            // 
            // pnlloaded
            // 
            pnlloaded.BackColor = Color.Transparent;
            pnlloaded.Controls.Add(cbobifl);
            pnlloaded.Controls.Add(chklpco);
            pnlloaded.Controls.Add(lblplpco);
            pnlloaded.Controls.Add(txtplpco);
            pnlloaded.Controls.Add(txtTransferNo);
            pnlloaded.Controls.Add(cbolpco);
            pnlloaded.Controls.Add(lblTranfserNo);
            pnlloaded.Controls.Add(lblbiid);
            pnlloaded.Controls.Add(lbllpco);
            pnlloaded.Controls.Add(txtbiid);
            pnlloaded.Controls.Add(txtloco);
            pnlloaded.Dock = DockStyle.Top;
            pnlloaded.Location = new Point(0, 16);
            pnlloaded.Name = "pnlloaded";
            pnlloaded.Size = new Size(295, 169);
            pnlloaded.TabIndex = 12;
            // 
            // chklpco
            // 
            chklpco.BackColor = Color.Transparent;
            chklpco.CheckAlign = ContentAlignment.MiddleRight;
            chklpco.Checked = true;
            chklpco.CheckState = CheckState.Checked;
            chklpco.Location = new Point(5, 4);
            chklpco.Name = "chklpco";
            chklpco.Size = new Size(133, 24);
            chklpco.TabIndex = 53;
            chklpco.Text = "指定快递公司：";
            chklpco.TextAlign = ContentAlignment.MiddleRight;
            chklpco.UseVisualStyleBackColor = true;
            chklpco.Click += new EventHandler(chklpco_Click);
            // 
            // lblplpco
            // 
            lblplpco.BackColor = Color.Transparent;
            lblplpco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblplpco.Location = new Point(7, 143);
            lblplpco.Margin = new Padding(4, 0, 4, 0);
            lblplpco.Name = "lblplpco";
            lblplpco.Size = new Size(110, 20);
            lblplpco.TabIndex = 10;
            lblplpco.Text = "扫描单快递公司：";
            lblplpco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtplpco
            // 
            txtplpco.BorderStyle = BorderStyle.FixedSingle;
            txtplpco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtplpco.ForeColor = Color.FromArgb(50, 50, 52);
            txtplpco.Location = new Point(119, 142);
            txtplpco.Margin = new Padding(4);
            txtplpco.Name = "txtplpco";
            txtplpco.ReadOnly = true;
            txtplpco.Size = new Size(170, 23);
            txtplpco.TabIndex = 11;
            txtplpco.WaterText = "";
            // 
            // pnlright
            // 
            pnlright.BackColor = Color.Transparent;
            pnlright.Controls.Add(pnlfunc);
            pnlright.Controls.Add(pnlloaded);
            pnlright.Controls.Add(pnlloaditem);
            pnlright.Dock = DockStyle.Right;
            pnlright.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            pnlright.Location = new Point(679, 0);
            pnlright.Name = "pnlright";
            pnlright.Size = new Size(295, 661);
            pnlright.TabIndex = 14;
            // 
            // pnlfunc
            // 
            pnlfunc.BackColor = Color.Transparent;
            pnlfunc.Controls.Add(btnApprove);
            pnlfunc.Dock = DockStyle.Top;
            pnlfunc.Location = new Point(0, 185);
            pnlfunc.Name = "pnlfunc";
            pnlfunc.Size = new Size(295, 100);
            pnlfunc.TabIndex = 14;
            // 
            // pnlloaditem
            // 
            pnlloaditem.BackColor = Color.Transparent;
            pnlloaditem.Controls.Add(lblrecheck);
            pnlloaditem.Dock = DockStyle.Top;
            pnlloaditem.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            pnlloaditem.Location = new Point(0, 0);
            pnlloaditem.Name = "pnlloaditem";
            pnlloaditem.Size = new Size(295, 16);
            pnlloaditem.TabIndex = 66;
            // 
            // lblrecheck
            // 
            lblrecheck.BackColor = Color.Transparent;
            lblrecheck.Dock = DockStyle.Left;
            lblrecheck.Location = new Point(0, 0);
            lblrecheck.Name = "lblrecheck";
            lblrecheck.Size = new Size(138, 16);
            lblrecheck.TabIndex = 0;
            lblrecheck.Text = "装车选项";
            // 
            // pnlfill
            // 
            pnlfill.BackColor = Color.Transparent;
            pnlfill.Controls.Add(proInfo);
            pnlfill.Dock = DockStyle.Fill;
            pnlfill.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            pnlfill.Location = new Point(0, 0);
            pnlfill.Name = "pnlfill";
            pnlfill.Size = new Size(679, 661);
            pnlfill.TabIndex = 15;
            // 
            // proInfo
            // 
            proInfo.Dock = DockStyle.Top;
            proInfo.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            proInfo.Itemrank = Itemrank.OneRow;
            proInfo.Location = new Point(0, 0);
            proInfo.Margin = new Padding(7, 7, 7, 7);
            proInfo.Name = "proInfo";
            proInfo.Size = new Size(679, 110);
            proInfo.TabIndex = 5;
            // 
            // cbobifl
            // 
            cbobifl.DropDownStyle = ComboBoxStyle.DropDownList;
            cbobifl.FlatStyle = FlatStyle.Flat;
            cbobifl.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbobifl.ForeColor = Color.FromArgb(50, 50, 52);
            cbobifl.FormattingEnabled = true;
            cbobifl.Location = new Point(3, 87);
            cbobifl.Margin = new Padding(4);
            cbobifl.Name = "cbobifl";
            cbobifl.Size = new Size(114, 25);
            cbobifl.TabIndex = 67;
            cbobifl.SelectionChangeCommitted += new EventHandler(cbobifl_SelectionChangeCommitted);
            // 
            // frmLoadingTransfer
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(974, 661);
            Controls.Add(pnlfill);
            Controls.Add(pnlright);
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            IsControlsBox = false;
            Margin = new Padding(4);
            Name = "frmLoadingTransfer";
            Padding = new Padding(0);
            Text = "装车交接";
            Load += new EventHandler(frmLoadingTransfer_Load);
            pnlloaded.ResumeLayout(false);
            pnlloaded.PerformLayout();
            pnlright.ResumeLayout(false);
            pnlfunc.ResumeLayout(false);
            pnlloaditem.ResumeLayout(false);
            pnlfill.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// The one business object used for order verification, transfer lookup and creation, count
        /// queries and approval.
        /// </summary>
        private LomaBLL objLomaBLL = new LomaBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private string _whid = string.Empty;
        /// <summary>
        /// Express company of the last order scanned while the company checkbox is off. A change in
        /// this value makes the scan handler switch to that company's open transfer. Clearing it
        /// forces the next scan to look one up again.
        /// </summary>
        private string _preLpco = string.Empty;
        #region 构造函数
        public frmLoadingTransfer()
        {
            // Double-buffered user painting is switched on before the controls are built.
            // UpdateStyles then applies the new styles.
            SuspendLayout();
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmLoadingTransfer_Load(object sender, EventArgs e)
        {
            // The order matters: InitializeConstantText must register the two counter keys before
            // InitializeComboBox. InitializeComboBox can call GetTransferedQty, which indexes
            // proInfo.InfoItem by those keys. Exceptions re-raised by the helpers surface here as
            // a message box.
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();
                ActiveControl = txtloco;
                txtloco.Focus();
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
                // Restores the persisted checkbox state and enables the company combo only when it
                // is checked. InitializeComboBox sets this state again, forcing it off for load
                // types other than "02".
                bool IsCheckLpco = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("LoadingCheckLpco", false));
                chklpco.Checked = IsCheckLpco;
                cbolpco.Enabled = IsCheckLpco;
            }
            catch (Exception ex)
            {
                // Re-raised as a plain Exception carrying the inner message when there is one,
                // otherwise the outer message. Load then shows that text.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 初始化文本常量
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // Registers the two counters. Every later lookup uses these exact key strings, so
                // renaming one here breaks the others.
                proInfo.KeyValueRelation = KeyValueRelation.KeyOnleft;
                proInfo.Itemrank = Itemrank.OneRow;
                proInfo.InfoItem.Add("已装车订单数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("待装车订单数", new InfoBoard("0", new Font("微软雅黑", 36f), Color.FromArgb(204, 0, 0)));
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
        /// 初始化控件图片
        /// </summary>
        private void InitializeControlImage()
        {
        }
        /// <summary>
        /// 初始化下拉列表框
        /// </summary>
        private void InitializeComboBox()
        {
            string LperationType;
            try
            {
                // Reads the persisted load type. A missing or empty setting falls back to "02".
                LperationType = Convert.ToString(AppConfig.GetAppSettingsConfig("LoadingdefaultBifl", false));
                if (string.IsNullOrEmpty(LperationType))
                {
                    LperationType = "02";
                }
                // Only type "02" allows filtering by express company. Any other type disables and
                // unchecks the checkbox and the company combo.
                if (LperationType.Equals("02", StringComparison.OrdinalIgnoreCase))
                {
                    chklpco.Enabled = true;
                    chklpco.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("LoadingCheckLpco", false));
                    cbolpco.Enabled = chklpco.Checked;
                }
                else
                {
                    chklpco.Enabled = false;
                    chklpco.Checked = false;
                    cbolpco.Enabled = false;
                }
                cbolpco.DataSource = Variable.ExpressInfoNameTable;
                cbolpco.DisplayMember = "lpna";
                cbolpco.ValueMember = "lpco";
                // After binding, an empty SelectedValue leaves no company chosen, so the operator
                // must pick one.
                cbolpco.SelectedValue = string.Empty;
                cbobifl.DataSource = BuiltInDataTable.GetLoadType();
                cbobifl.DisplayMember = "name";
                cbobifl.ValueMember = "id";
                cbobifl.SelectedValue = LperationType;
                // For type "03" the open transfer is looked up without a company (empty string).
                // If one is found, its number and loaded count are shown; otherwise the transfer
                // box is cleared so the first scan creates a new one.
                if (Convert.ToString(cbobifl.SelectedValue).Equals("03", StringComparison.OrdinalIgnoreCase))
                {
                    string biid = objLomaBLL.GetTranferBiid(string.Empty);
                    if (!string.IsNullOrEmpty(biid))
                    {
                        GetTransferedQty(biid);
                        txtTransferNo.Text = biid;
                    }
                    else
                    {
                        txtTransferNo.Text = string.Empty;
                    }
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
        /// 初始化按钮设置
        /// </summary>
        private void InitializeButtonDown()
        {

        }
        /// <summary>
        /// 初始化GridView设置
        /// </summary>
        private void InitializeDataGridView()
        {
        }
        private void OnMasterBusinessData()
        {
        }
        private void OnDetailBusinessData()
        {
        }
        /// <summary>
        /// 执行快捷键
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            // Key codes match Keys values (119 F8 through 122 F11). Only 120 (F9) acts: it
            // advances the company combo when that is enabled and returns focus to the scan box.
            switch (CurrentKeyValue)
            {
                case 119: break;
                case 120:
                    {
                        if (cbolpco.Enabled)
                        {
                            cbolpco.ChangeIndex();
                            txtloco.Focus();
                        }
                    }
                    break;
                case 121: break;
                case 122: break;
                default: break;
            }
        }
        /// <summary>
        /// 扫描单号回车
        /// </summary>
        private void txtloco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter triggers processing. Each check that fails shows a message and
                // returns, leaving the scanned text in place.
                if (e.KeyCode == Keys.Return)
                {
                    string SKUQty = ConvertExt.ToTrimString(txtloco.Text);
                    string biid = string.Empty;
                    string LPCO = ConvertExt.ToTrimString(cbolpco.SelectedValue);
                    if (string.IsNullOrEmpty(SKUQty))
                    {
                        MessageBoxExt.Information("请输入或扫描" + Convert.ToString(cbobifl.Text));
                        return;
                    }
                    // Under type "02" with the checkbox on, a company must be chosen before the
                    // scan is verified.
                    if (Convert.ToString(cbobifl.SelectedValue).Equals("02", StringComparison.OrdinalIgnoreCase) && chklpco.Checked && string.IsNullOrEmpty(LPCO))
                    {
                        MessageBoxExt.Information("请选择快递公司编码。");
                        return;
                    }
                    // The result gives the order number in column 0 and the order's express
                    // company in column 1. An empty table means no matching order for this load
                    // type.
                    DataTable dt = objLomaBLL.VerificationExpressAndOrderBill(ConvertExt.ToTrimString(txtloco.Text), Convert.ToString(cbobifl.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        txtbiid.Text = ConvertExt.ToTrimString(dt.Rows[0][0]);
                        txtplpco.Text = ConvertExt.ToTrimString(dt.Rows[0][1]);
                        biid = txtbiid.Text;
                    }
                    else
                    {
                        MessageBoxExt.Error(Convert.ToString(cbobifl.Text) + "对应的订单不存在！");
                        return;
                    }
                    // With a company enforced, an order whose company differs from the selection
                    // (case-insensitive) is rejected before it touches any transfer.
                    if (Convert.ToString(cbobifl.SelectedValue).Equals("02", StringComparison.OrdinalIgnoreCase)
                        && chklpco.Checked && !LPCO.Equals(txtplpco.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBoxExt.Error("订单的快递公司与所选快递公司不一致！");
                        return;
                    }
                    // With the checkbox off, the transfer follows the scanned order's company.
                    // Example: the first scan of company A sees _preLpco empty, so it loads A's
                    // open transfer. Further A orders skip this block. A later B order looks up
                    // B's open transfer, or clears the box so a new one is created. The waiting
                    // count is refreshed either way.
                    if (Convert.ToString(cbobifl.SelectedValue).Equals("02", StringComparison.OrdinalIgnoreCase) 
                        && !chklpco.Checked && !_preLpco.Equals(txtplpco.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        _preLpco = txtplpco.Text;
                        string tr_biid = objLomaBLL.GetTranferBiid(txtplpco.Text);
                        if (!string.IsNullOrEmpty(tr_biid))
                        {
                            GetTransferedQty(tr_biid);
                            txtTransferNo.Text = tr_biid;
                        }
                        else
                        {
                            txtTransferNo.Text = string.Empty;
                        }
                        GetWaitTransferQty(tr_biid);
                    }
                    string TransferNo = ConvertExt.ToTrimString(txtTransferNo.Text);
                    // Reads the displayed loaded count, treating anything unparsable as 0. At
                    // 10000 or more no order is added until the transfer is approved.
                    int FulInfo = ConvertExt.ToInt32(proInfo.InfoItem["已装车订单数"].Value, 0);
                    if (FulInfo >= 10000)
                    {
                        MessageBoxExt.Error("添加失败,单据已到达最大允许交接数量,请先审核!");
                        return;
                    }
                    // The bill type sent on creation is "OUTORDER" unless the load type is "03",
                    // which uses "TRANPLAN".
                    string BillType = "OUTORDER";
                    if (Convert.ToString(cbobifl.SelectedValue).Equals("03", StringComparison.OrdinalIgnoreCase))
                    {
                        BillType = "TRANPLAN";
                    }
                    // With no transfer yet, the order creates one. The returned number becomes
                    // current, both counters are refreshed, the scan box is cleared for the next
                    // scan, and the method returns.
                    if (string.IsNullOrEmpty(TransferNo) || TransferNo == "自动生成")
                    {
                        string newTransferNo = objLomaBLL.AddBiidTransfer(biid, txtplpco.Text, BillType);
                        txtTransferNo.Text = newTransferNo;
                        GetTransferQty(newTransferNo);
                        txtloco.Text = string.Empty;
                        txtloco.Focus();
                        ReadPlay();
                        return;
                    }
                    else
                    {
                        // Otherwise the order is added to the existing transfer and both counters
                        // are refreshed from it.
                        ReadPlay();
                        objLomaBLL.AddTruckOrderOptDetail(TransferNo, biid, Convert.ToString(cbobifl.SelectedValue));
                        txtloco.Focus();
                        txtloco.Text = string.Empty;
                        GetTransferQty(TransferNo);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the scan box is cleared and refocused, so the operator can rescan
                // at once.
                MessageBoxExt.Error(ex);
                txtloco.Focus();
                txtloco.Text = string.Empty;
            }
        }
        /// <summary>
        /// 播放语音
        /// </summary>
        private void ReadPlay()
        {
            try
            {
                // Speaks the scanned order's express company when voice is on. The code is mapped
                // to its display name through ExpressInfoNameTable, with single quotes doubled for
                // the filter expression. An empty name falls back to the code.
                if (Variable.IsOpenVoice)
                {
                    string playLpco = ConvertExt.ToTrimString(txtplpco.Text);
                    DataRow[] rows = Variable.ExpressInfoNameTable.Select("lpco='" + playLpco.Replace("'", "''") + "'", null, DataViewRowState.CurrentRows);
                    if (rows.Length > 0)
                    {
                        playLpco = Convert.ToString(rows[0]["lpna"]);
                    }
                    if (string.IsNullOrEmpty(playLpco))
                    {
                        playLpco = ConvertExt.ToTrimString(txtplpco.Text);
                    }
                    System.Speech.Synthesis.SpeechSynthesizer MSspeech = new System.Speech.Synthesis.SpeechSynthesizer();
                    // SpeechSynthesizer.Rate runs from -10 to 10, so Voice values 0 to 20 map onto
                    // it. For example, Voice 10 gives rate 0, normal speed.
                    MSspeech.Rate = Variable.Voice - 10;
                    // Speech runs asynchronously, and any exception is swallowed, so a speech
                    // failure never interrupts scanning.
                    MSspeech.SpeakAsync(playLpco);
                }
            }
            catch
            {
            }
        }

        private void cbolpco_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the company combo is enabled, that is, in checked mode. Any
                // selection change first resets the transfer to the placeholder and both counters
                // to 0.
                if (cbolpco.Enabled)
                {
                    txtTransferNo.Text = "自动生成";
                    proInfo.InfoItem["已装车订单数"].Value = "0";
                    proInfo.InfoItem["待装车订单数"].Value = "0";
                    proInfo.Invalidate();
                    // Index 0 and an empty value stop after the reset, so no transfer is loaded.
                    if (cbolpco.SelectedIndex == 0)
                    {
                        return;
                    }
                    string LPCO = ConvertExt.ToTrimString(cbolpco.SelectedValue);
                    if (string.IsNullOrEmpty(LPCO))
                    {
                        return;
                    }
                    // Loads the chosen company's open transfer if one exists. The waiting count is
                    // fetched even when none is found, in which case an empty transfer number is
                    // passed.
                    string biid = objLomaBLL.GetTranferBiid(LPCO);
                    if (!string.IsNullOrEmpty(biid))
                    {
                        GetTransferedQty(biid);
                        txtTransferNo.Text = biid;
                    }
                    GetWaitTransferQty(biid);
                    txtloco.Focus();
                    txtloco.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// Refreshes both counters for one transfer, waiting first, then loaded.
        /// </summary>
        public void GetTransferQty(string TranNo)
        {
            GetWaitTransferQty(TranNo);
            GetTransferedQty(TranNo);
        }
        /// <summary>
        /// The company for the waiting query is the combo selection in checked mode, otherwise the
        /// last scanned order's company from txtplpco. A result with no rows leaves the counter
        /// unchanged.
        /// </summary>
        private void GetWaitTransferQty(string biid)
        {
            try
            {
                string LPCO = txtplpco.Text;
                if (chklpco.Checked)
                {
                    LPCO = ConvertExt.ToTrimString(cbolpco.SelectedValue);
                }
                DataTable dt = objLomaBLL.GetWaitOrder(LPCO, biid);
                if (dt.Rows.Count > 0)
                {
                    proInfo.InfoItem["待装车订单数"].Value = ConvertExt.ToTrimString(dt.Rows[0][0]);
                    proInfo.Invalidate();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// Reads the loaded count from the first cell of the result. With no rows the previous
        /// value stays on the board.
        /// </summary>
        private void GetTransferedQty(string TranNo)
        {
            try
            {
                DataTable dt = objLomaBLL.GetFulfilOrder(TranNo);
                if (dt.Rows.Count > 0)
                {
                    proInfo.InfoItem["已装车订单数"].Value = ConvertExt.ToTrimString(dt.Rows[0][0]);
                    proInfo.Invalidate();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// An empty or placeholder transfer number cannot be approved. Focus then returns to the
        /// scan box with its text selected.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                string TranferNo = ConvertExt.ToTrimString(txtTransferNo.Text);
                if (string.IsNullOrEmpty(TranferNo) || TranferNo == "自动生成")
                {
                    txtloco.SelectAll();
                    txtloco.Focus();
                    MessageBoxExt.Error("装车交接单号为空，不许审核!");
                    return;
                }
                // After a successful approval the form is reset, so the next scan starts a new
                // transfer.
                objLomaBLL.TruckOrderOptApprove(TranferNo);
                MessageBoxExt.Success("装车交接 【" + txtTransferNo.Text + "】审核成功。");
                ClearBiidInfor();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Resets the scan box, transfer number, order number and both counters. txtplpco and
        /// _preLpco are left as they are.
        /// </summary>
        public void ClearBiidInfor()
        {
            txtloco.Text = string.Empty;
            txtloco.Focus();
            txtTransferNo.Text = "自动生成";
            txtbiid.Text = string.Empty;
            proInfo.InfoItem["已装车订单数"].Value = "0";
            proInfo.InfoItem["待装车订单数"].Value = "0";
            proInfo.Invalidate();
        }

        /// <summary>
        /// Toggling the checkbox clears the remembered company, the scanned company and the combo
        /// selection, then resets the transfer. The new state is persisted as LoadingCheckLpco for
        /// the next load.
        /// </summary>
        private void chklpco_Click(object sender, EventArgs e)
        {
            try
            {
                cbolpco.Enabled = chklpco.Checked;
                txtloco.Focus();
                _preLpco = string.Empty;
                txtplpco.Text = string.Empty;
                cbolpco.SelectedValue = string.Empty;
                ClearBiidInfor();
                AppConfig.UpdateAppSettingsConfig("LoadingCheckLpco", ConvertExt.ToTrimString(chklpco.Checked), false);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Fires only on a user-committed change. It applies the same "02"/"03" rules as
        /// InitializeComboBox after resetting the transfer. It then persists the type as
        /// LoadingdefaultBifl, and any exception here is swallowed silently.
        /// </summary>
        private void cbobifl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                string LperationType = ConvertExt.ToTrimString(cbobifl.SelectedValue);
                if (LperationType.Equals("02", StringComparison.OrdinalIgnoreCase))
                {
                    chklpco.Enabled = true;
                    chklpco.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("LoadingCheckLpco", false));
                    cbolpco.Enabled = chklpco.Checked;
                }
                else
                {
                    chklpco.Enabled = false;
                    chklpco.Checked = false;
                    cbolpco.Enabled = false;
                }
                ClearBiidInfor();
                if (Convert.ToString(cbobifl.SelectedValue).Equals("03", StringComparison.OrdinalIgnoreCase))
                {
                    string biid = objLomaBLL.GetTranferBiid(string.Empty);
                    if (!string.IsNullOrEmpty(biid))
                    {
                        GetTransferedQty(biid);
                        txtTransferNo.Text = biid;
                    }
                    else
                    {
                        txtTransferNo.Text = string.Empty;
                    }
                }
                AppConfig.UpdateAppSettingsConfig("LoadingdefaultBifl", ConvertExt.ToTrimString(cbobifl.SelectedValue), false);
                txtloco.Focus();
            }
            catch
            {
            }
        }

        #endregion
    }
}
