namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmPoinNoSource
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRight = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlscan = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtRemark = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblRemark = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkMixedBox = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtOperationNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkDel = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lbloptbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnCreatBiid = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbltime = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblProductCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txttime = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblbran = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblqty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtBrand = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblowco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkLockQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtowcoNa = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtsupplier = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnNoSoure = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblsuin = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnApprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPreview = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnpivot = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblinopt = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnRePrintBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblprintboco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtReBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnRePrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblprintopt = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtNoSourceBiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlprinthead = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlLeft = new Calnoro.Framework.Windows.Forms.GPanel();
            this.tabcontrol = new Calnoro.Framework.Windows.Forms.GTabControl();
            this.tabscan = new System.Windows.Forms.TabPage();
            this.dgvScanDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.inco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabboco = new System.Windows.Forms.TabPage();
            this.dgvBoco = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.boco = new System.Windows.Forms.DataGridViewLinkColumn();
            this.crdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSplit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlRight.SuspendLayout();
            this.pnlscan.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.tabcontrol.SuspendLayout();
            this.tabscan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).BeginInit();
            this.tabboco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.pnlscan);
            this.pnlRight.Controls.Add(this.pnlfunc);
            this.pnlRight.Controls.Add(this.lblinopt);
            this.pnlRight.Controls.Add(this.pnlprint);
            this.pnlRight.Controls.Add(this.pnloptprint);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pnlRight.Location = new System.Drawing.Point(663, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(295, 641);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlscan
            // 
            this.pnlscan.BackColor = System.Drawing.Color.Transparent;
            this.pnlscan.Controls.Add(this.txtRemark);
            this.pnlscan.Controls.Add(this.lblRemark);
            this.pnlscan.Controls.Add(this.chkMixedBox);
            this.pnlscan.Controls.Add(this.cboWhco);
            this.pnlscan.Controls.Add(this.txtOperationNo);
            this.pnlscan.Controls.Add(this.chkDel);
            this.pnlscan.Controls.Add(this.lbloptbiid);
            this.pnlscan.Controls.Add(this.txtWhid);
            this.pnlscan.Controls.Add(this.lblwhid);
            this.pnlscan.Controls.Add(this.btnCreatBiid);
            this.pnlscan.Controls.Add(this.txtProductCode);
            this.pnlscan.Controls.Add(this.lbltime);
            this.pnlscan.Controls.Add(this.lblProductCode);
            this.pnlscan.Controls.Add(this.txttime);
            this.pnlscan.Controls.Add(this.txtQty);
            this.pnlscan.Controls.Add(this.lblbran);
            this.pnlscan.Controls.Add(this.lblqty);
            this.pnlscan.Controls.Add(this.txtBrand);
            this.pnlscan.Controls.Add(this.lblwhco);
            this.pnlscan.Controls.Add(this.lblowco);
            this.pnlscan.Controls.Add(this.chkLockQty);
            this.pnlscan.Controls.Add(this.txtowcoNa);
            this.pnlscan.Controls.Add(this.txtsupplier);
            this.pnlscan.Controls.Add(this.btnNoSoure);
            this.pnlscan.Controls.Add(this.lblsuin);
            this.pnlscan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlscan.Location = new System.Drawing.Point(0, 173);
            this.pnlscan.Name = "pnlscan";
            this.pnlscan.Size = new System.Drawing.Size(295, 381);
            this.pnlscan.TabIndex = 86;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtRemark.Location = new System.Drawing.Point(87, 352);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(196, 23);
            this.txtRemark.TabIndex = 87;
            this.txtRemark.WaterText = "";
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(6, 352);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(80, 20);
            this.lblRemark.TabIndex = 86;
            this.lblRemark.Text = "备      注:";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMixedBox
            // 
            this.chkMixedBox.BackColor = System.Drawing.Color.Transparent;
            this.chkMixedBox.Location = new System.Drawing.Point(29, 9);
            this.chkMixedBox.Name = "chkMixedBox";
            this.chkMixedBox.Size = new System.Drawing.Size(115, 20);
            this.chkMixedBox.TabIndex = 85;
            this.chkMixedBox.Text = "允许混箱";
            this.chkMixedBox.UseVisualStyleBackColor = true;
            this.chkMixedBox.CheckedChanged += new System.EventHandler(this.chkMixedBox_CheckedChanged);
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(87, 81);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(196, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new System.EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtOperationNo.Location = new System.Drawing.Point(87, 223);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new System.Drawing.Size(196, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // chkDel
            // 
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Location = new System.Drawing.Point(205, 277);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new System.Drawing.Size(78, 18);
            this.chkDel.TabIndex = 84;
            this.chkDel.Text = "删除明细";
            this.chkDel.UseVisualStyleBackColor = true;
            // 
            // lbloptbiid
            // 
            this.lbloptbiid.BackColor = System.Drawing.Color.Transparent;
            this.lbloptbiid.Location = new System.Drawing.Point(6, 224);
            this.lbloptbiid.Name = "lbloptbiid";
            this.lbloptbiid.Size = new System.Drawing.Size(80, 20);
            this.lbloptbiid.TabIndex = 4;
            this.lbloptbiid.Text = "操作单号:";
            this.lbloptbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtWhid.Location = new System.Drawing.Point(87, 251);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new System.Drawing.Size(196, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // lblwhid
            // 
            this.lblwhid.BackColor = System.Drawing.Color.Transparent;
            this.lblwhid.Location = new System.Drawing.Point(6, 252);
            this.lblwhid.Name = "lblwhid";
            this.lblwhid.Size = new System.Drawing.Size(80, 20);
            this.lblwhid.TabIndex = 6;
            this.lblwhid.Text = "库      位:";
            this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCreatBiid
            // 
            this.btnCreatBiid.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.New;
            this.btnCreatBiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCreatBiid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCreatBiid.Location = new System.Drawing.Point(186, 39);
            this.btnCreatBiid.Name = "btnCreatBiid";
            this.btnCreatBiid.Size = new System.Drawing.Size(97, 31);
            this.btnCreatBiid.TabIndex = 73;
            this.btnCreatBiid.Text = "生成单号";
            this.btnCreatBiid.UseVisualStyleBackColor = true;
            this.btnCreatBiid.Click += new System.EventHandler(this.btnCreatBiid_Click);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtProductCode.Location = new System.Drawing.Point(87, 298);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(196, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // lbltime
            // 
            this.lbltime.BackColor = System.Drawing.Color.Transparent;
            this.lbltime.Location = new System.Drawing.Point(6, 196);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(80, 20);
            this.lbltime.TabIndex = 72;
            this.lbltime.Text = "时      间:";
            this.lbltime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            this.lblProductCode.Location = new System.Drawing.Point(6, 299);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(80, 20);
            this.lblProductCode.TabIndex = 8;
            this.lblProductCode.Text = "商品编码:";
            this.lblProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttime
            // 
            this.txttime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttime.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txttime.Location = new System.Drawing.Point(87, 195);
            this.txttime.Name = "txttime";
            this.txttime.ReadOnly = true;
            this.txttime.Size = new System.Drawing.Size(196, 23);
            this.txttime.TabIndex = 71;
            this.txttime.WaterText = "";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtQty.Location = new System.Drawing.Point(87, 325);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(101, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // lblbran
            // 
            this.lblbran.BackColor = System.Drawing.Color.Transparent;
            this.lblbran.Location = new System.Drawing.Point(6, 168);
            this.lblbran.Name = "lblbran";
            this.lblbran.Size = new System.Drawing.Size(80, 20);
            this.lblbran.TabIndex = 70;
            this.lblbran.Text = "品      牌:";
            this.lblbran.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblqty
            // 
            this.lblqty.BackColor = System.Drawing.Color.Transparent;
            this.lblqty.Location = new System.Drawing.Point(6, 326);
            this.lblqty.Name = "lblqty";
            this.lblqty.Size = new System.Drawing.Size(80, 20);
            this.lblqty.TabIndex = 10;
            this.lblqty.Text = "数      量:";
            this.lblqty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBrand
            // 
            this.txtBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrand.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtBrand.Location = new System.Drawing.Point(87, 167);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(196, 23);
            this.txtBrand.TabIndex = 69;
            this.txtBrand.WaterText = "";
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Location = new System.Drawing.Point(6, 83);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(80, 20);
            this.lblwhco.TabIndex = 12;
            this.lblwhco.Text = "仓      库:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblowco
            // 
            this.lblowco.BackColor = System.Drawing.Color.Transparent;
            this.lblowco.Location = new System.Drawing.Point(6, 140);
            this.lblowco.Name = "lblowco";
            this.lblowco.Size = new System.Drawing.Size(80, 20);
            this.lblowco.TabIndex = 68;
            this.lblowco.Text = "货      主:";
            this.lblowco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLockQty
            // 
            this.chkLockQty.BackColor = System.Drawing.Color.Transparent;
            this.chkLockQty.Checked = true;
            this.chkLockQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockQty.Location = new System.Drawing.Point(213, 328);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new System.Drawing.Size(48, 20);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // txtowcoNa
            // 
            this.txtowcoNa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtowcoNa.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtowcoNa.Location = new System.Drawing.Point(87, 139);
            this.txtowcoNa.Name = "txtowcoNa";
            this.txtowcoNa.ReadOnly = true;
            this.txtowcoNa.Size = new System.Drawing.Size(196, 23);
            this.txtowcoNa.TabIndex = 67;
            this.txtowcoNa.WaterText = "";
            // 
            // txtsupplier
            // 
            this.txtsupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsupplier.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtsupplier.Location = new System.Drawing.Point(87, 111);
            this.txtsupplier.Name = "txtsupplier";
            this.txtsupplier.ReadOnly = true;
            this.txtsupplier.Size = new System.Drawing.Size(196, 23);
            this.txtsupplier.TabIndex = 64;
            this.txtsupplier.WaterText = "";
            // 
            // btnNoSoure
            // 
            this.btnNoSoure.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Select;
            this.btnNoSoure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnNoSoure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnNoSoure.Location = new System.Drawing.Point(87, 39);
            this.btnNoSoure.Name = "btnNoSoure";
            this.btnNoSoure.Size = new System.Drawing.Size(90, 31);
            this.btnNoSoure.TabIndex = 66;
            this.btnNoSoure.Text = "来源";
            this.btnNoSoure.UseVisualStyleBackColor = true;
            this.btnNoSoure.Click += new System.EventHandler(this.btnNoSoure_Click);
            // 
            // lblsuin
            // 
            this.lblsuin.BackColor = System.Drawing.Color.Transparent;
            this.lblsuin.Location = new System.Drawing.Point(6, 112);
            this.lblsuin.Name = "lblsuin";
            this.lblsuin.Size = new System.Drawing.Size(80, 20);
            this.lblsuin.TabIndex = 65;
            this.lblsuin.Text = "供  应 商:";
            this.lblsuin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnBoco);
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btnPreview);
            this.pnlfunc.Controls.Add(this.btnpivot);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 554);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 87);
            this.pnlfunc.TabIndex = 85;
            // 
            // btnBoco
            // 
            this.btnBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Box;
            this.btnBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnBoco.Location = new System.Drawing.Point(3, 3);
            this.btnBoco.Name = "btnBoco";
            this.btnBoco.Size = new System.Drawing.Size(119, 37);
            this.btnBoco.TabIndex = 63;
            this.btnBoco.Text = "装箱";
            this.btnBoco.UseVisualStyleBackColor = true;
            this.btnBoco.Click += new System.EventHandler(this.btnBoco_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Approve;
            this.btnApprove.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnApprove.Location = new System.Drawing.Point(128, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(119, 37);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Preview;
            this.btnPreview.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnPreview.Location = new System.Drawing.Point(3, 46);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(119, 37);
            this.btnPreview.TabIndex = 66;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnpivot
            // 
            this.btnpivot.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Table;
            this.btnpivot.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnpivot.Location = new System.Drawing.Point(128, 46);
            this.btnpivot.Name = "btnpivot";
            this.btnpivot.Size = new System.Drawing.Size(119, 37);
            this.btnpivot.TabIndex = 67;
            this.btnpivot.Text = "查看二维表";
            this.btnpivot.UseVisualStyleBackColor = true;
            this.btnpivot.Click += new System.EventHandler(this.btnpivot_Click);
            // 
            // lblinopt
            // 
            this.lblinopt.BackColor = System.Drawing.Color.Transparent;
            this.lblinopt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblinopt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblinopt.Location = new System.Drawing.Point(0, 154);
            this.lblinopt.Name = "lblinopt";
            this.lblinopt.Size = new System.Drawing.Size(295, 19);
            this.lblinopt.TabIndex = 16;
            this.lblinopt.Text = "入库操作";
            this.lblinopt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Transparent;
            this.pnlprint.Controls.Add(this.btnRePrintBoco);
            this.pnlprint.Controls.Add(this.lblprintboco);
            this.pnlprint.Controls.Add(this.txtReBoco);
            this.pnlprint.Controls.Add(this.btnRePrint);
            this.pnlprint.Controls.Add(this.lblprintopt);
            this.pnlprint.Controls.Add(this.txtNoSourceBiid);
            this.pnlprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprint.Location = new System.Drawing.Point(0, 16);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(295, 138);
            this.pnlprint.TabIndex = 82;
            // 
            // btnRePrintBoco
            // 
            this.btnRePrintBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnRePrintBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnRePrintBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnRePrintBoco.Location = new System.Drawing.Point(212, 102);
            this.btnRePrintBoco.Name = "btnRePrintBoco";
            this.btnRePrintBoco.Size = new System.Drawing.Size(76, 28);
            this.btnRePrintBoco.TabIndex = 27;
            this.btnRePrintBoco.Text = "补      打";
            this.btnRePrintBoco.UseVisualStyleBackColor = true;
            this.btnRePrintBoco.Click += new System.EventHandler(this.btnRePrintBoco_Click);
            // 
            // lblprintboco
            // 
            this.lblprintboco.BackColor = System.Drawing.Color.Transparent;
            this.lblprintboco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblprintboco.Location = new System.Drawing.Point(5, 73);
            this.lblprintboco.Name = "lblprintboco";
            this.lblprintboco.Size = new System.Drawing.Size(103, 20);
            this.lblprintboco.TabIndex = 26;
            this.lblprintboco.Text = "箱码:";
            this.lblprintboco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtReBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtReBoco.Location = new System.Drawing.Point(114, 72);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new System.Drawing.Size(176, 23);
            this.txtReBoco.TabIndex = 25;
            this.txtReBoco.WaterText = "";
            // 
            // btnRePrint
            // 
            this.btnRePrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnRePrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnRePrint.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnRePrint.Location = new System.Drawing.Point(213, 35);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(76, 28);
            this.btnRePrint.TabIndex = 24;
            this.btnRePrint.Text = "补      打";
            this.btnRePrint.UseVisualStyleBackColor = true;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // lblprintopt
            // 
            this.lblprintopt.BackColor = System.Drawing.Color.Transparent;
            this.lblprintopt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblprintopt.Location = new System.Drawing.Point(6, 6);
            this.lblprintopt.Name = "lblprintopt";
            this.lblprintopt.Size = new System.Drawing.Size(103, 20);
            this.lblprintopt.TabIndex = 23;
            this.lblprintopt.Text = "操作单号:";
            this.lblprintopt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoSourceBiid
            // 
            this.txtNoSourceBiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoSourceBiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtNoSourceBiid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtNoSourceBiid.Location = new System.Drawing.Point(115, 5);
            this.txtNoSourceBiid.Name = "txtNoSourceBiid";
            this.txtNoSourceBiid.Size = new System.Drawing.Size(176, 23);
            this.txtNoSourceBiid.TabIndex = 22;
            this.txtNoSourceBiid.WaterText = "";
            // 
            // pnloptprint
            // 
            this.pnloptprint.BackColor = System.Drawing.Color.Transparent;
            this.pnloptprint.Controls.Add(this.pnlprinthead);
            this.pnloptprint.Controls.Add(this.picoptprint);
            this.pnloptprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnloptprint.Location = new System.Drawing.Point(0, 0);
            this.pnloptprint.Name = "pnloptprint";
            this.pnloptprint.Size = new System.Drawing.Size(295, 16);
            this.pnloptprint.TabIndex = 83;
            // 
            // pnlprinthead
            // 
            this.pnlprinthead.BackColor = System.Drawing.Color.Transparent;
            this.pnlprinthead.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlprinthead.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pnlprinthead.Location = new System.Drawing.Point(16, 0);
            this.pnlprinthead.Name = "pnlprinthead";
            this.pnlprinthead.Size = new System.Drawing.Size(116, 16);
            this.pnlprinthead.TabIndex = 21;
            this.pnlprinthead.Text = "补打操作";
            this.pnlprinthead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picoptprint
            // 
            this.picoptprint.BackColor = System.Drawing.Color.Transparent;
            this.picoptprint.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptprint.Location = new System.Drawing.Point(0, 0);
            this.picoptprint.Name = "picoptprint";
            this.picoptprint.Size = new System.Drawing.Size(16, 16);
            this.picoptprint.TabIndex = 25;
            this.picoptprint.TabStop = false;
            this.picoptprint.Click += new System.EventHandler(this.picoptprint_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.tabcontrol);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 127);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(657, 514);
            this.pnlLeft.TabIndex = 3;
            // 
            // tabcontrol
            // 
            this.tabcontrol.Controls.Add(this.tabscan);
            this.tabcontrol.Controls.Add(this.tabboco);
            this.tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol.Location = new System.Drawing.Point(0, 0);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.SelectedIndex = 0;
            this.tabcontrol.Size = new System.Drawing.Size(657, 514);
            this.tabcontrol.TabIndex = 68;
            // 
            // tabscan
            // 
            this.tabscan.Controls.Add(this.dgvScanDetail);
            this.tabscan.Location = new System.Drawing.Point(4, 26);
            this.tabscan.Name = "tabscan";
            this.tabscan.Padding = new System.Windows.Forms.Padding(3);
            this.tabscan.Size = new System.Drawing.Size(649, 484);
            this.tabscan.TabIndex = 0;
            this.tabscan.Text = "已扫描商品明细";
            this.tabscan.UseVisualStyleBackColor = true;
            // 
            // dgvScanDetail
            // 
            this.dgvScanDetail.AllowUserToAddRows = false;
            this.dgvScanDetail.AllowUserToDeleteRows = false;
            this.dgvScanDetail.AllowUserToOrderColumns = true;
            this.dgvScanDetail.AllowUserToResizeRows = false;
            this.dgvScanDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvScanDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvScanDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.inco,
            this.tyco,
            this.inna,
            this.inse,
            this.dgvtxtcolo,
            this.qty,
            this.dgvtxtowco});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScanDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScanDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvScanDetail.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvScanDetail.IsShowSelectedColumn = false;
            this.dgvScanDetail.Location = new System.Drawing.Point(3, 3);
            this.dgvScanDetail.MultiSelect = false;
            this.dgvScanDetail.Name = "dgvScanDetail";
            this.dgvScanDetail.NPaging = null;
            this.dgvScanDetail.Paging = null;
            this.dgvScanDetail.ReadOnly = true;
            this.dgvScanDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvScanDetail.RowTemplate.Height = 23;
            this.dgvScanDetail.SelectedCount = 0;
            this.dgvScanDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScanDetail.Size = new System.Drawing.Size(643, 478);
            this.dgvScanDetail.TabIndex = 6;
            // 
            // inco
            // 
            this.inco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.inco.DataPropertyName = "inco";
            this.inco.Frozen = true;
            this.inco.HeaderText = "商品编码";
            this.inco.Name = "inco";
            this.inco.ReadOnly = true;
            this.inco.Width = 150;
            // 
            // tyco
            // 
            this.tyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tyco.DataPropertyName = "tyco";
            this.tyco.Frozen = true;
            this.tyco.HeaderText = "货号";
            this.tyco.Name = "tyco";
            this.tyco.ReadOnly = true;
            this.tyco.Width = 150;
            // 
            // inna
            // 
            this.inna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inna.DataPropertyName = "inna";
            this.inna.HeaderText = "商品名称";
            this.inna.MinimumWidth = 100;
            this.inna.Name = "inna";
            this.inna.ReadOnly = true;
            // 
            // inse
            // 
            this.inse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.inse.DataPropertyName = "inse";
            this.inse.HeaderText = "尺码";
            this.inse.Name = "inse";
            this.inse.ReadOnly = true;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // dgvtxtowco
            // 
            this.dgvtxtowco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtowco.DataPropertyName = "whid";
            this.dgvtxtowco.HeaderText = "库位";
            this.dgvtxtowco.Name = "dgvtxtowco";
            this.dgvtxtowco.ReadOnly = true;
            // 
            // tabboco
            // 
            this.tabboco.Controls.Add(this.dgvBoco);
            this.tabboco.Location = new System.Drawing.Point(4, 26);
            this.tabboco.Name = "tabboco";
            this.tabboco.Padding = new System.Windows.Forms.Padding(3);
            this.tabboco.Size = new System.Drawing.Size(649, 484);
            this.tabboco.TabIndex = 1;
            this.tabboco.Text = "已装箱明细";
            this.tabboco.UseVisualStyleBackColor = true;
            // 
            // dgvBoco
            // 
            this.dgvBoco.AllowUserToAddRows = false;
            this.dgvBoco.AllowUserToDeleteRows = false;
            this.dgvBoco.AllowUserToOrderColumns = true;
            this.dgvBoco.AllowUserToResizeRows = false;
            this.dgvBoco.BackgroundColor = System.Drawing.Color.White;
            this.dgvBoco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBoco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.boco,
            this.crdt,
            this.chdt,
            this.inqt,
            this.bqty});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBoco.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBoco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoco.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvBoco.IsShowSelectedColumn = false;
            this.dgvBoco.Location = new System.Drawing.Point(3, 3);
            this.dgvBoco.MultiSelect = false;
            this.dgvBoco.Name = "dgvBoco";
            this.dgvBoco.NPaging = null;
            this.dgvBoco.Paging = null;
            this.dgvBoco.ReadOnly = true;
            this.dgvBoco.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBoco.RowTemplate.Height = 23;
            this.dgvBoco.SelectedCount = 0;
            this.dgvBoco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBoco.Size = new System.Drawing.Size(643, 478);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoco_CellContentClick);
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
            this.boco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.boco.DataPropertyName = "boco";
            this.boco.HeaderText = "箱码";
            this.boco.Name = "boco";
            this.boco.ReadOnly = true;
            this.boco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.boco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // crdt
            // 
            this.crdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.crdt.DataPropertyName = "crdt";
            this.crdt.HeaderText = "开始装箱时间";
            this.crdt.Name = "crdt";
            this.crdt.ReadOnly = true;
            // 
            // chdt
            // 
            this.chdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chdt.DataPropertyName = "chdt";
            this.chdt.HeaderText = "结束装箱时间";
            this.chdt.Name = "chdt";
            this.chdt.ReadOnly = true;
            // 
            // inqt
            // 
            this.inqt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inqt.DataPropertyName = "inqt";
            this.inqt.HeaderText = "SKU个数";
            this.inqt.Name = "inqt";
            this.inqt.ReadOnly = true;
            // 
            // bqty
            // 
            this.bqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bqty.DataPropertyName = "qty";
            this.bqty.HeaderText = "总数量";
            this.bqty.Name = "bqty";
            this.bqty.ReadOnly = true;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.Transparent;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplit.Location = new System.Drawing.Point(657, 0);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(6, 641);
            this.pnlSplit.TabIndex = 4;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.一行两列;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(657, 127);
            this.proInfo.TabIndex = 8;
            // 
            // frmPoinNoSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlSplit);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmPoinNoSource";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "盲收入库";
            this.Load += new System.EventHandler(this.frmTranPlan_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlscan.ResumeLayout(false);
            this.pnlscan.PerformLayout();
            this.pnlfunc.ResumeLayout(false);
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.tabcontrol.ResumeLayout(false);
            this.tabscan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).EndInit();
            this.tabboco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.ResumeLayout(false);

        }

        private Calnoro.Framework.Windows.Forms.GPanel pnlLeft;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSplit;
        private Calnoro.Framework.Windows.Forms.GPanel pnlRight;
        private Calnoro.Framework.Windows.Forms.GLabel lblqty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtQty;
        private Calnoro.Framework.Windows.Forms.GLabel lblProductCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtWhid;
        private Calnoro.Framework.Windows.Forms.GLabel lbloptbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOperationNo;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkLockQty;
        private Calnoro.Framework.Windows.Forms.GComboBox cboWhco;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GLabel lblinopt;
        private Calnoro.Framework.Windows.Forms.GButton btnApprove;
        private Calnoro.Framework.Windows.Forms.GLabel lblsuin;
        private Calnoro.Framework.Windows.Forms.GTextBox txtsupplier;
        private Calnoro.Framework.Windows.Forms.GLabel lbltime;
        private Calnoro.Framework.Windows.Forms.GTextBox txttime;
        private Calnoro.Framework.Windows.Forms.GLabel lblbran;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBrand;
        private Calnoro.Framework.Windows.Forms.GLabel lblowco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtowcoNa;
        private Calnoro.Framework.Windows.Forms.GButton btnNoSoure;
        private Calnoro.Framework.Windows.Forms.GButton btnCreatBiid;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlprint;
        private Calnoro.Framework.Windows.Forms.GButton btnRePrint;
        private Calnoro.Framework.Windows.Forms.GLabel lblprintopt;
        private Calnoro.Framework.Windows.Forms.GTextBox txtNoSourceBiid;
        private Calnoro.Framework.Windows.Forms.GPanel pnloptprint;
        private Calnoro.Framework.Windows.Forms.GLabel pnlprinthead;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptprint;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDel;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GButton btnBoco;
        private Calnoro.Framework.Windows.Forms.GTabControl tabcontrol;
        private System.Windows.Forms.TabPage tabboco;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvBoco;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.DataGridViewLinkColumn boco;
        private System.Windows.Forms.DataGridViewTextBoxColumn crdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn chdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn inqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn bqty;
        private System.Windows.Forms.TabPage tabscan;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvScanDetail;
        private Calnoro.Framework.Windows.Forms.GPanel pnlscan;
        private Calnoro.Framework.Windows.Forms.GButton btnRePrintBoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblprintboco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtReBoco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkMixedBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn inco;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn inna;
        private System.Windows.Forms.DataGridViewTextBoxColumn inse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowco;
        private Calnoro.Framework.Windows.Forms.GButton btnPreview;
        private Calnoro.Framework.Windows.Forms.GButton btnpivot;
        private Calnoro.Framework.Windows.Forms.GLabel lblRemark;
        private Calnoro.Framework.Windows.Forms.GTextBox txtRemark;
    }
}
