namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmPoin
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRight = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrechecked = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtrema = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblrema = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtWhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel16 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnNoSoure = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel4 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkBoco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel12 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtsupplier = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkMixedBox = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel11 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel3 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtOperationNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnSoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel14 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblplid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkDel = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtPlanNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkLockQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnRePrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel17 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtReBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel10 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnApprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnReBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btncheckDetail = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlLeft = new Calnoro.Framework.Windows.Forms.GPanel();
            this.tcldetail = new Calnoro.Framework.Windows.Forms.GTabControl();
            this.tpgplan = new System.Windows.Forms.TabPage();
            this.dgvScanDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.inco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpgbox = new System.Windows.Forms.TabPage();
            this.dgvBoco = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvdel = new System.Windows.Forms.DataGridViewButtonColumn();
            this.baco = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvchdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvinqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlSplit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.bqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boco = new System.Windows.Forms.DataGridViewLinkColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlRight.SuspendLayout();
            this.pnlrechecked.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlfunc.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.tcldetail.SuspendLayout();
            this.tpgplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).BeginInit();
            this.tpgbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.pnlrechecked);
            this.pnlRight.Controls.Add(this.pnlprint);
            this.pnlRight.Controls.Add(this.pnloptprint);
            this.pnlRight.Controls.Add(this.pnlfunc);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(663, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(295, 641);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = System.Drawing.Color.Transparent;
            this.pnlrechecked.Controls.Add(this.cbobxfl);
            this.pnlrechecked.Controls.Add(this.txtrema);
            this.pnlrechecked.Controls.Add(this.lblrema);
            this.pnlrechecked.Controls.Add(this.txtBoco);
            this.pnlrechecked.Controls.Add(this.txtWhid);
            this.pnlrechecked.Controls.Add(this.gLabel16);
            this.pnlrechecked.Controls.Add(this.btnNoSoure);
            this.pnlrechecked.Controls.Add(this.gLabel4);
            this.pnlrechecked.Controls.Add(this.chkBoco);
            this.pnlrechecked.Controls.Add(this.gLabel12);
            this.pnlrechecked.Controls.Add(this.cboWhco);
            this.pnlrechecked.Controls.Add(this.txtsupplier);
            this.pnlrechecked.Controls.Add(this.chkMixedBox);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.lblwhco);
            this.pnlrechecked.Controls.Add(this.gLabel11);
            this.pnlrechecked.Controls.Add(this.gLabel3);
            this.pnlrechecked.Controls.Add(this.txtOperationNo);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.btnSoco);
            this.pnlrechecked.Controls.Add(this.gLabel14);
            this.pnlrechecked.Controls.Add(this.lblplid);
            this.pnlrechecked.Controls.Add(this.chkDel);
            this.pnlrechecked.Controls.Add(this.txtPlanNo);
            this.pnlrechecked.Controls.Add(this.chkLockQty);
            this.pnlrechecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrechecked.Location = new System.Drawing.Point(0, 88);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new System.Drawing.Size(295, 461);
            this.pnlrechecked.TabIndex = 82;
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(6, 229);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(106, 25);
            this.cbobxfl.TabIndex = 70;
            this.cbobxfl.TabStop = false;
            // 
            // txtrema
            // 
            this.txtrema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrema.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtrema.Location = new System.Drawing.Point(115, 320);
            this.txtrema.Multiline = true;
            this.txtrema.Name = "txtrema";
            this.txtrema.Size = new System.Drawing.Size(176, 63);
            this.txtrema.TabIndex = 69;
            this.txtrema.WaterText = "";
            // 
            // lblrema
            // 
            this.lblrema.BackColor = System.Drawing.Color.Transparent;
            this.lblrema.Location = new System.Drawing.Point(6, 318);
            this.lblrema.Name = "lblrema";
            this.lblrema.Size = new System.Drawing.Size(103, 20);
            this.lblrema.TabIndex = 67;
            this.lblrema.Text = "备      注：";
            this.lblrema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoco.Enabled = false;
            this.txtBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtBoco.Location = new System.Drawing.Point(115, 157);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new System.Drawing.Size(176, 23);
            this.txtBoco.TabIndex = 17;
            this.txtBoco.WaterText = "";
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWhid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtWhid.Location = new System.Drawing.Point(115, 183);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new System.Drawing.Size(176, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // gLabel16
            // 
            this.gLabel16.BackColor = System.Drawing.Color.Transparent;
            this.gLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.gLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel16.Location = new System.Drawing.Point(0, 0);
            this.gLabel16.Name = "gLabel16";
            this.gLabel16.Size = new System.Drawing.Size(295, 17);
            this.gLabel16.TabIndex = 16;
            this.gLabel16.Text = "装箱业务";
            this.gLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNoSoure
            // 
            this.btnNoSoure.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnNoSoure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNoSoure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnNoSoure.Location = new System.Drawing.Point(115, 74);
            this.btnNoSoure.Name = "btnNoSoure";
            this.btnNoSoure.Size = new System.Drawing.Size(77, 23);
            this.btnNoSoure.TabIndex = 63;
            this.btnNoSoure.Text = "无来源";
            this.btnNoSoure.UseVisualStyleBackColor = true;
            this.btnNoSoure.Visible = false;
            this.btnNoSoure.Click += new System.EventHandler(this.btnNoSoure_Click);
            // 
            // gLabel4
            // 
            this.gLabel4.BackColor = System.Drawing.Color.Transparent;
            this.gLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel4.Location = new System.Drawing.Point(3, 290);
            this.gLabel4.Name = "gLabel4";
            this.gLabel4.Size = new System.Drawing.Size(110, 20);
            this.gLabel4.TabIndex = 65;
            this.gLabel4.Text = "供  应 商:";
            this.gLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBoco
            // 
            this.chkBoco.BackColor = System.Drawing.Color.Transparent;
            this.chkBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBoco.Location = new System.Drawing.Point(38, 20);
            this.chkBoco.Name = "chkBoco";
            this.chkBoco.Size = new System.Drawing.Size(108, 18);
            this.chkBoco.TabIndex = 60;
            this.chkBoco.Text = "手输箱码";
            this.chkBoco.UseVisualStyleBackColor = true;
            this.chkBoco.CheckedChanged += new System.EventHandler(this.chkBoco_CheckedChanged);
            // 
            // gLabel12
            // 
            this.gLabel12.BackColor = System.Drawing.Color.Transparent;
            this.gLabel12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel12.Location = new System.Drawing.Point(3, 184);
            this.gLabel12.Name = "gLabel12";
            this.gLabel12.Size = new System.Drawing.Size(110, 20);
            this.gLabel12.TabIndex = 6;
            this.gLabel12.Text = "库      位:";
            this.gLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(115, 44);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(176, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new System.EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // txtsupplier
            // 
            this.txtsupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsupplier.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsupplier.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtsupplier.Location = new System.Drawing.Point(115, 289);
            this.txtsupplier.Name = "txtsupplier";
            this.txtsupplier.Size = new System.Drawing.Size(176, 23);
            this.txtsupplier.TabIndex = 64;
            this.txtsupplier.WaterText = "";
            // 
            // chkMixedBox
            // 
            this.chkMixedBox.BackColor = System.Drawing.Color.Transparent;
            this.chkMixedBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMixedBox.Location = new System.Drawing.Point(152, 20);
            this.chkMixedBox.Name = "chkMixedBox";
            this.chkMixedBox.Size = new System.Drawing.Size(131, 18);
            this.chkMixedBox.TabIndex = 13;
            this.chkMixedBox.Text = "允许混箱";
            this.chkMixedBox.UseVisualStyleBackColor = true;
            this.chkMixedBox.CheckedChanged += new System.EventHandler(this.chkMixedBox_CheckedChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtProductCode.Location = new System.Drawing.Point(115, 230);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(176, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwhco.Location = new System.Drawing.Point(3, 46);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(110, 20);
            this.lblwhco.TabIndex = 12;
            this.lblwhco.Text = "仓      库:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel11
            // 
            this.gLabel11.BackColor = System.Drawing.Color.Transparent;
            this.gLabel11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel11.Location = new System.Drawing.Point(3, 129);
            this.gLabel11.Name = "gLabel11";
            this.gLabel11.Size = new System.Drawing.Size(110, 20);
            this.gLabel11.TabIndex = 4;
            this.gLabel11.Text = "操作单号:";
            this.gLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel3
            // 
            this.gLabel3.BackColor = System.Drawing.Color.Transparent;
            this.gLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel3.Location = new System.Drawing.Point(3, 158);
            this.gLabel3.Name = "gLabel3";
            this.gLabel3.Size = new System.Drawing.Size(110, 20);
            this.gLabel3.TabIndex = 61;
            this.gLabel3.Text = "箱      码:";
            this.gLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationNo.Enabled = false;
            this.txtOperationNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperationNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtOperationNo.Location = new System.Drawing.Point(115, 128);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new System.Drawing.Size(176, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtQty.Location = new System.Drawing.Point(115, 260);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(92, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSoco.Location = new System.Drawing.Point(213, 75);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new System.Drawing.Size(78, 23);
            this.btnSoco.TabIndex = 1;
            this.btnSoco.Tag = "";
            this.btnSoco.Text = "来源";
            this.btnSoco.UseVisualStyleBackColor = true;
            this.btnSoco.Click += new System.EventHandler(this.btnSoco_Click);
            // 
            // gLabel14
            // 
            this.gLabel14.BackColor = System.Drawing.Color.Transparent;
            this.gLabel14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel14.Location = new System.Drawing.Point(3, 261);
            this.gLabel14.Name = "gLabel14";
            this.gLabel14.Size = new System.Drawing.Size(110, 20);
            this.gLabel14.TabIndex = 10;
            this.gLabel14.Text = "数      量:";
            this.gLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblplid
            // 
            this.lblplid.BackColor = System.Drawing.Color.Transparent;
            this.lblplid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblplid.Location = new System.Drawing.Point(3, 103);
            this.lblplid.Name = "lblplid";
            this.lblplid.Size = new System.Drawing.Size(110, 20);
            this.lblplid.TabIndex = 2;
            this.lblplid.Text = "计划单号:";
            this.lblplid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDel
            // 
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDel.Location = new System.Drawing.Point(213, 208);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new System.Drawing.Size(76, 20);
            this.chkDel.TabIndex = 59;
            this.chkDel.Text = "删除明细";
            this.chkDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkDel.UseVisualStyleBackColor = true;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPlanNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtPlanNo.Location = new System.Drawing.Point(115, 102);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(176, 23);
            this.txtPlanNo.TabIndex = 0;
            this.txtPlanNo.WaterText = "";
            this.txtPlanNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlanNo_KeyDown);
            // 
            // chkLockQty
            // 
            this.chkLockQty.BackColor = System.Drawing.Color.Transparent;
            this.chkLockQty.Checked = true;
            this.chkLockQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkLockQty.Location = new System.Drawing.Point(208, 261);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new System.Drawing.Size(48, 20);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Transparent;
            this.pnlprint.Controls.Add(this.btnRePrint);
            this.pnlprint.Controls.Add(this.gLabel17);
            this.pnlprint.Controls.Add(this.txtReBoco);
            this.pnlprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprint.Location = new System.Drawing.Point(0, 16);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(295, 72);
            this.pnlprint.TabIndex = 83;
            // 
            // btnRePrint
            // 
            this.btnRePrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnRePrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRePrint.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnRePrint.Location = new System.Drawing.Point(213, 35);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(76, 28);
            this.btnRePrint.TabIndex = 24;
            this.btnRePrint.Text = "补      打";
            this.btnRePrint.UseVisualStyleBackColor = true;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // gLabel17
            // 
            this.gLabel17.BackColor = System.Drawing.Color.Transparent;
            this.gLabel17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel17.Location = new System.Drawing.Point(6, 6);
            this.gLabel17.Name = "gLabel17";
            this.gLabel17.Size = new System.Drawing.Size(103, 20);
            this.gLabel17.TabIndex = 23;
            this.gLabel17.Text = "箱     码:";
            this.gLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtReBoco.Location = new System.Drawing.Point(115, 5);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new System.Drawing.Size(176, 23);
            this.txtReBoco.TabIndex = 22;
            this.txtReBoco.WaterText = "";
            // 
            // pnloptprint
            // 
            this.pnloptprint.BackColor = System.Drawing.Color.Transparent;
            this.pnloptprint.Controls.Add(this.gLabel10);
            this.pnloptprint.Controls.Add(this.picoptprint);
            this.pnloptprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnloptprint.Location = new System.Drawing.Point(0, 0);
            this.pnloptprint.Name = "pnloptprint";
            this.pnloptprint.Size = new System.Drawing.Size(295, 16);
            this.pnloptprint.TabIndex = 84;
            // 
            // gLabel10
            // 
            this.gLabel10.BackColor = System.Drawing.Color.Transparent;
            this.gLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.gLabel10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel10.Location = new System.Drawing.Point(16, 0);
            this.gLabel10.Name = "gLabel10";
            this.gLabel10.Size = new System.Drawing.Size(116, 16);
            this.gLabel10.TabIndex = 21;
            this.gLabel10.Text = "补打操作";
            this.gLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnBoco);
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btnReBoco);
            this.pnlfunc.Controls.Add(this.btncheckDetail);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 549);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 92);
            this.pnlfunc.TabIndex = 81;
            // 
            // btnBoco
            // 
            this.btnBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnBoco.Location = new System.Drawing.Point(3, 3);
            this.btnBoco.Name = "btnBoco";
            this.btnBoco.Size = new System.Drawing.Size(119, 37);
            this.btnBoco.TabIndex = 19;
            this.btnBoco.Text = "&S装箱";
            this.btnBoco.UseVisualStyleBackColor = true;
            this.btnBoco.Click += new System.EventHandler(this.btnBoco_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Approve;
            this.btnApprove.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnApprove.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnApprove.Location = new System.Drawing.Point(128, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(125, 37);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnReBoco
            // 
            this.btnReBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Refresh;
            this.btnReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnReBoco.Location = new System.Drawing.Point(3, 46);
            this.btnReBoco.Name = "btnReBoco";
            this.btnReBoco.Size = new System.Drawing.Size(119, 37);
            this.btnReBoco.TabIndex = 20;
            this.btnReBoco.Text = "重新装箱";
            this.btnReBoco.UseVisualStyleBackColor = true;
            this.btnReBoco.Click += new System.EventHandler(this.btnReBoco_Click);
            // 
            // btncheckDetail
            // 
            this.btncheckDetail.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Query;
            this.btncheckDetail.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btncheckDetail.Location = new System.Drawing.Point(128, 46);
            this.btncheckDetail.Name = "btncheckDetail";
            this.btncheckDetail.Size = new System.Drawing.Size(125, 37);
            this.btncheckDetail.TabIndex = 64;
            this.btncheckDetail.Text = "查看计划单号明细";
            this.btncheckDetail.UseVisualStyleBackColor = true;
            this.btncheckDetail.Click += new System.EventHandler(this.btncheckDetail_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.tcldetail);
            this.pnlLeft.Controls.Add(this.proInfo);
            this.pnlLeft.Controls.Add(this.pnlSplit);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(663, 641);
            this.pnlLeft.TabIndex = 3;
            // 
            // tcldetail
            // 
            this.tcldetail.Controls.Add(this.tpgplan);
            this.tcldetail.Controls.Add(this.tpgbox);
            this.tcldetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcldetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcldetail.Location = new System.Drawing.Point(0, 122);
            this.tcldetail.Name = "tcldetail";
            this.tcldetail.SelectedIndex = 0;
            this.tcldetail.Size = new System.Drawing.Size(657, 519);
            this.tcldetail.TabIndex = 8;
            this.tcldetail.Resize += new System.EventHandler(this.tcldetail_Resize);
            // 
            // tpgplan
            // 
            this.tpgplan.Controls.Add(this.dgvScanDetail);
            this.tpgplan.Location = new System.Drawing.Point(4, 26);
            this.tpgplan.Name = "tpgplan";
            this.tpgplan.Padding = new System.Windows.Forms.Padding(3);
            this.tpgplan.Size = new System.Drawing.Size(649, 489);
            this.tpgplan.TabIndex = 0;
            this.tpgplan.Text = "已扫描商品明细";
            this.tpgplan.UseVisualStyleBackColor = true;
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
            this.colo,
            this.inse,
            this.qty,
            this.whid});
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
            this.dgvScanDetail.Size = new System.Drawing.Size(643, 483);
            this.dgvScanDetail.TabIndex = 6;
            // 
            // inco
            // 
            this.inco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.inco.DataPropertyName = "inco";
            this.inco.HeaderText = "商品编码";
            this.inco.Name = "inco";
            this.inco.ReadOnly = true;
            this.inco.Width = 150;
            // 
            // tyco
            // 
            this.tyco.DataPropertyName = "tyco";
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
            // colo
            // 
            this.colo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colo.DataPropertyName = "colo";
            this.colo.HeaderText = "颜色";
            this.colo.Name = "colo";
            this.colo.ReadOnly = true;
            // 
            // inse
            // 
            this.inse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.inse.DataPropertyName = "inse";
            this.inse.HeaderText = "尺码";
            this.inse.Name = "inse";
            this.inse.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // whid
            // 
            this.whid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.whid.DataPropertyName = "whid";
            this.whid.HeaderText = "库位";
            this.whid.Name = "whid";
            this.whid.ReadOnly = true;
            // 
            // tpgbox
            // 
            this.tpgbox.Controls.Add(this.dgvBoco);
            this.tpgbox.Location = new System.Drawing.Point(4, 26);
            this.tpgbox.Name = "tpgbox";
            this.tpgbox.Padding = new System.Windows.Forms.Padding(3);
            this.tpgbox.Size = new System.Drawing.Size(649, 489);
            this.tpgbox.TabIndex = 1;
            this.tpgbox.Text = "已装箱明细";
            this.tpgbox.UseVisualStyleBackColor = true;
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
            this.dgvdel,
            this.baco,
            this.dgvcrdt,
            this.dgvchdt,
            this.dgvinqt,
            this.dgvtxtqty});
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
            this.dgvBoco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoco.Size = new System.Drawing.Size(643, 483);
            this.dgvBoco.TabIndex = 1;
            this.dgvBoco.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoco_CellContentClick);
            // 
            // dgvdel
            // 
            this.dgvdel.DataPropertyName = "del";
            this.dgvdel.HeaderText = "";
            this.dgvdel.Name = "dgvdel";
            this.dgvdel.ReadOnly = true;
            this.dgvdel.Width = 80;
            // 
            // baco
            // 
            this.baco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.baco.DataPropertyName = "boco";
            this.baco.HeaderText = "箱码";
            this.baco.Name = "baco";
            this.baco.ReadOnly = true;
            this.baco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.baco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcrdt
            // 
            this.dgvcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcrdt.DataPropertyName = "crdt";
            this.dgvcrdt.HeaderText = "开始装箱时间";
            this.dgvcrdt.Name = "dgvcrdt";
            this.dgvcrdt.ReadOnly = true;
            // 
            // dgvchdt
            // 
            this.dgvchdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvchdt.DataPropertyName = "chdt";
            this.dgvchdt.HeaderText = "结束装箱时间";
            this.dgvchdt.Name = "dgvchdt";
            this.dgvchdt.ReadOnly = true;
            // 
            // dgvinqt
            // 
            this.dgvinqt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvinqt.DataPropertyName = "inqt";
            this.dgvinqt.HeaderText = "SKU个数";
            this.dgvinqt.Name = "dgvinqt";
            this.dgvinqt.ReadOnly = true;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "总数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.ReadOnly = true;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Rank3;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(657, 122);
            this.proInfo.TabIndex = 9;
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
            // bqty
            // 
            this.bqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bqty.DataPropertyName = "qty";
            this.bqty.HeaderText = "总数量";
            this.bqty.Name = "bqty";
            this.bqty.ReadOnly = true;
            // 
            // inqt
            // 
            this.inqt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inqt.DataPropertyName = "inqt";
            this.inqt.HeaderText = "SKU个数";
            this.inqt.Name = "inqt";
            this.inqt.ReadOnly = true;
            // 
            // chdt
            // 
            this.chdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chdt.DataPropertyName = "chdt";
            this.chdt.HeaderText = "结束装箱时间";
            this.chdt.Name = "chdt";
            this.chdt.ReadOnly = true;
            // 
            // crdt
            // 
            this.crdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.crdt.DataPropertyName = "crdt";
            this.crdt.HeaderText = "开始装箱时间";
            this.crdt.Name = "crdt";
            this.crdt.ReadOnly = true;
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
            // del
            // 
            this.del.DataPropertyName = "del";
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Width = 80;
            // 
            // frmPoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmPoin";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "入库计划";
            this.Load += new System.EventHandler(this.frmTranPlan_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlrechecked.ResumeLayout(false);
            this.pnlrechecked.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlfunc.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.tcldetail.ResumeLayout(false);
            this.tpgplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).EndInit();
            this.tpgbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GTextBox txtPlanNo;
        private Calnoro.Framework.Windows.Forms.GButton btnSoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblplid;
        private Calnoro.Framework.Windows.Forms.GPanel pnlLeft;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSplit;
        private Calnoro.Framework.Windows.Forms.GPanel pnlRight;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel14;
        private Calnoro.Framework.Windows.Forms.GTextBox txtQty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel12;
        private Calnoro.Framework.Windows.Forms.GTextBox txtWhid;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel11;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOperationNo;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkLockQty;
        private Calnoro.Framework.Windows.Forms.GComboBox cboWhco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkMixedBox;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel16;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnReBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnBoco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDel;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkBoco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel3;
        private Calnoro.Framework.Windows.Forms.GButton btnApprove;
        private Calnoro.Framework.Windows.Forms.GButton btnNoSoure;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel4;
        private Calnoro.Framework.Windows.Forms.GTextBox txtsupplier;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrechecked;
        private Calnoro.Framework.Windows.Forms.GPanel pnlprint;
        private Calnoro.Framework.Windows.Forms.GButton btnRePrint;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel17;
        private Calnoro.Framework.Windows.Forms.GTextBox txtReBoco;
        private Calnoro.Framework.Windows.Forms.GPanel pnloptprint;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel10;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptprint;
        private Calnoro.Framework.Windows.Forms.GLabel lblrema;
        private Calnoro.Framework.Windows.Forms.GButton btncheckDetail;
        private Calnoro.Framework.Windows.Forms.GTabControl tcldetail;
        private System.Windows.Forms.TabPage tpgbox;
        private System.Windows.Forms.TabPage tpgplan;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvScanDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn bqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn inqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn chdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn crdt;
        private System.Windows.Forms.DataGridViewLinkColumn boco;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvBoco;
        private System.Windows.Forms.DataGridViewButtonColumn dgvdel;
        private System.Windows.Forms.DataGridViewLinkColumn baco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvchdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvinqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtrema;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn inco;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn inna;
        private System.Windows.Forms.DataGridViewTextBoxColumn colo;
        private System.Windows.Forms.DataGridViewTextBoxColumn inse;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn whid;
    }
}
