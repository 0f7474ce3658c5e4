namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmJITBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Releases the scale port so no further readings reach the closed form.
                this.WeightserialPort.DataReceived -= WeightserialPort_DataReceived;
                this.WeightserialPort.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnrepacket = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSelect = new Calnoro.Framework.Windows.Forms.GButton();
            this.chkBoco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.cboType = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.btnPacket = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblExpressCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlSplite = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblToReviewDetail = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvWaitReCheck = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.txtReBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblrebaco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.rbtJiaojie = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtInvoice = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtBox = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.btnUnPrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlrightinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrecheckinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chkAotuPack = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblcustName = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkDelete = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtcuna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblpackcode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtPackCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkLock = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblweight = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWeight = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtBoxNum = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chktnco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txttnco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlrecheckitem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblrecheck = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlExpressNo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.rbtzmd = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rdtJdWlb = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtZyGet = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtManual = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtInterface = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtSystem = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel2 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptExpressNo = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlprintinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.rbtboxDetail = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblconnected = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblcheckexp = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnviewpack = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnConnect = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnViewRecheck = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnview = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblbxinfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvbxin = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.ddgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxtfqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlBottom = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlRecheck = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlpack = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvPackingDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.Packid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblpackdetail = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chksimple = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoqqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).BeginInit();
            this.pnlrightinfo.SuspendLayout();
            this.pnlrecheckinfo.SuspendLayout();
            this.pnlrecheckitem.SuspendLayout();
            this.pnlExpressNo.SuspendLayout();
            this.gPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptExpressNo)).BeginInit();
            this.pnlprintinfo.SuspendLayout();
            this.pnlhideinfo.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlfunc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlRecheck.SuspendLayout();
            this.pnlpack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // btnrepacket
            // 
            this.btnrepacket.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Refresh;
            this.btnrepacket.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnrepacket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnrepacket.Location = new System.Drawing.Point(122, 3);
            this.btnrepacket.Name = "btnrepacket";
            this.btnrepacket.Size = new System.Drawing.Size(113, 35);
            this.btnrepacket.TabIndex = 18;
            this.btnrepacket.Text = "重新装箱";
            this.btnrepacket.UseVisualStyleBackColor = true;
            this.btnrepacket.Click += new System.EventHandler(this.btnrepacket_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSelect.Location = new System.Drawing.Point(3, 44);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(113, 35);
            this.btnSelect.TabIndex = 19;
            this.btnSelect.Text = "查看";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkBoco
            // 
            this.chkBoco.BackColor = System.Drawing.Color.Transparent;
            this.chkBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBoco.Location = new System.Drawing.Point(1, 75);
            this.chkBoco.Name = "chkBoco";
            this.chkBoco.Size = new System.Drawing.Size(128, 20);
            this.chkBoco.TabIndex = 9;
            this.chkBoco.Text = "箱 码：";
            this.chkBoco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBoco.UseVisualStyleBackColor = true;
            this.chkBoco.CheckedChanged += new System.EventHandler(this.chkBoco_CheckedChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(1, 23);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(128, 25);
            this.cboType.TabIndex = 6;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(131, 171);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(95, 23);
            this.txtQty.TabIndex = 13;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // chkQty
            // 
            this.chkQty.BackColor = System.Drawing.Color.Transparent;
            this.chkQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkQty.Location = new System.Drawing.Point(1, 172);
            this.chkQty.Name = "chkQty";
            this.chkQty.Size = new System.Drawing.Size(128, 20);
            this.chkQty.TabIndex = 12;
            this.chkQty.Text = "数量：";
            this.chkQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQty.UseVisualStyleBackColor = true;
            this.chkQty.CheckedChanged += new System.EventHandler(this.chkQty_CheckedChanged);
            // 
            // btnPacket
            // 
            this.btnPacket.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnPacket.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPacket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPacket.Location = new System.Drawing.Point(3, 3);
            this.btnPacket.Name = "btnPacket";
            this.btnPacket.Size = new System.Drawing.Size(113, 35);
            this.btnPacket.TabIndex = 17;
            this.btnPacket.Text = "&S装箱";
            this.btnPacket.UseVisualStyleBackColor = true;
            this.btnPacket.Click += new System.EventHandler(this.btnPacket_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrderNo.Location = new System.Drawing.Point(131, 24);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(177, 23);
            this.txtOrderNo.TabIndex = 7;
            this.txtOrderNo.WaterText = "";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(131, 124);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(177, 23);
            this.txtProductCode.TabIndex = 11;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoco.Enabled = false;
            this.txtBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtBoco.Location = new System.Drawing.Point(131, 74);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new System.Drawing.Size(177, 23);
            this.txtBoco.TabIndex = 10;
            this.txtBoco.WaterText = "";
            this.txtBoco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoco_KeyDown);
            // 
            // lblExpressCode
            // 
            this.lblExpressCode.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressCode.Location = new System.Drawing.Point(3, 8);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new System.Drawing.Size(211, 20);
            this.lblExpressCode.TabIndex = 38;
            this.lblExpressCode.Text = "expresscode";
            this.lblExpressCode.Visible = false;
            // 
            // pnlSplite
            // 
            this.pnlSplite.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSplite.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplite.Location = new System.Drawing.Point(631, 0);
            this.pnlSplite.Name = "pnlSplite";
            this.pnlSplite.Size = new System.Drawing.Size(2, 686);
            this.pnlSplite.TabIndex = 0;
            // 
            // lblToReviewDetail
            // 
            this.lblToReviewDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblToReviewDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblToReviewDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblToReviewDetail.Location = new System.Drawing.Point(0, 110);
            this.lblToReviewDetail.Name = "lblToReviewDetail";
            this.lblToReviewDetail.Size = new System.Drawing.Size(631, 23);
            this.lblToReviewDetail.TabIndex = 2;
            this.lblToReviewDetail.Text = "复核商品明细";
            this.lblToReviewDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvWaitReCheck
            // 
            this.dgvWaitReCheck.AllowUserToAddRows = false;
            this.dgvWaitReCheck.AllowUserToDeleteRows = false;
            this.dgvWaitReCheck.AllowUserToOrderColumns = true;
            this.dgvWaitReCheck.AllowUserToResizeRows = false;
            this.dgvWaitReCheck.BackgroundColor = System.Drawing.Color.White;
            this.dgvWaitReCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWaitReCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaitReCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtinba,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtfqty,
            this.dgvtxtoqqty,
            this.dgvtxtrema});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWaitReCheck.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWaitReCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWaitReCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWaitReCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvWaitReCheck.IsShowSelectedColumn = false;
            this.dgvWaitReCheck.Location = new System.Drawing.Point(0, 133);
            this.dgvWaitReCheck.MultiSelect = false;
            this.dgvWaitReCheck.Name = "dgvWaitReCheck";
            this.dgvWaitReCheck.NPaging = null;
            this.dgvWaitReCheck.Paging = null;
            this.dgvWaitReCheck.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitReCheck.RowTemplate.Height = 23;
            this.dgvWaitReCheck.SelectedCount = 0;
            this.dgvWaitReCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitReCheck.Size = new System.Drawing.Size(631, 345);
            this.dgvWaitReCheck.TabIndex = 3;
            this.dgvWaitReCheck.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvWaitReCheck_DataBindingComplete);
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReBoco.Location = new System.Drawing.Point(137, 28);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new System.Drawing.Size(155, 23);
            this.txtReBoco.TabIndex = 4;
            this.txtReBoco.WaterText = "";
            // 
            // lblrebaco
            // 
            this.lblrebaco.BackColor = System.Drawing.Color.Transparent;
            this.lblrebaco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblrebaco.Location = new System.Drawing.Point(137, 5);
            this.lblrebaco.Name = "lblrebaco";
            this.lblrebaco.Size = new System.Drawing.Size(155, 20);
            this.lblrebaco.TabIndex = 44;
            this.lblrebaco.Text = "箱码：";
            this.lblrebaco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtJiaojie
            // 
            this.rbtJiaojie.BackColor = System.Drawing.Color.Transparent;
            this.rbtJiaojie.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtJiaojie.Location = new System.Drawing.Point(3, 73);
            this.rbtJiaojie.Name = "rbtJiaojie";
            this.rbtJiaojie.Size = new System.Drawing.Size(128, 21);
            this.rbtJiaojie.TabIndex = 3;
            this.rbtJiaojie.Text = "交接单";
            this.rbtJiaojie.UseVisualStyleBackColor = true;
            this.rbtJiaojie.Visible = false;
            this.rbtJiaojie.CheckedChanged += new System.EventHandler(this.rbtJiaojie_CheckedChanged);
            // 
            // rbtInvoice
            // 
            this.rbtInvoice.BackColor = System.Drawing.Color.Transparent;
            this.rbtInvoice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtInvoice.Location = new System.Drawing.Point(3, 51);
            this.rbtInvoice.Name = "rbtInvoice";
            this.rbtInvoice.Size = new System.Drawing.Size(128, 21);
            this.rbtInvoice.TabIndex = 2;
            this.rbtInvoice.Text = "交接发货单";
            this.rbtInvoice.UseVisualStyleBackColor = true;
            this.rbtInvoice.CheckedChanged += new System.EventHandler(this.rbtInvoice_CheckedChanged);
            // 
            // rbtBox
            // 
            this.rbtBox.BackColor = System.Drawing.Color.Transparent;
            this.rbtBox.Checked = true;
            this.rbtBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtBox.Location = new System.Drawing.Point(3, 5);
            this.rbtBox.Name = "rbtBox";
            this.rbtBox.Size = new System.Drawing.Size(128, 21);
            this.rbtBox.TabIndex = 1;
            this.rbtBox.TabStop = true;
            this.rbtBox.Text = "箱抬头";
            this.rbtBox.UseVisualStyleBackColor = true;
            this.rbtBox.CheckedChanged += new System.EventHandler(this.rbtBox_CheckedChanged);
            // 
            // btnUnPrint
            // 
            this.btnUnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnUnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnUnPrint.Location = new System.Drawing.Point(137, 57);
            this.btnUnPrint.Name = "btnUnPrint";
            this.btnUnPrint.Size = new System.Drawing.Size(92, 25);
            this.btnUnPrint.TabIndex = 5;
            this.btnUnPrint.Text = "补打";
            this.btnUnPrint.UseVisualStyleBackColor = true;
            this.btnUnPrint.Click += new System.EventHandler(this.btnUnPrint_Click);
            // 
            // pnlrightinfo
            // 
            this.pnlrightinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrightinfo.Controls.Add(this.pnlrecheckinfo);
            this.pnlrightinfo.Controls.Add(this.pnlrecheckitem);
            this.pnlrightinfo.Controls.Add(this.pnlExpressNo);
            this.pnlrightinfo.Controls.Add(this.gPanel1);
            this.pnlrightinfo.Controls.Add(this.pnlprintinfo);
            this.pnlrightinfo.Controls.Add(this.pnlhideinfo);
            this.pnlrightinfo.Controls.Add(this.pnloptprint);
            this.pnlrightinfo.Controls.Add(this.pnlfunc);
            this.pnlrightinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrightinfo.Location = new System.Drawing.Point(633, 0);
            this.pnlrightinfo.Name = "pnlrightinfo";
            this.pnlrightinfo.Size = new System.Drawing.Size(311, 686);
            this.pnlrightinfo.TabIndex = 51;
            // 
            // pnlrecheckinfo
            // 
            this.pnlrecheckinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheckinfo.Controls.Add(this.chkAotuPack);
            this.pnlrecheckinfo.Controls.Add(this.cboType);
            this.pnlrecheckinfo.Controls.Add(this.lblcustName);
            this.pnlrecheckinfo.Controls.Add(this.chkDelete);
            this.pnlrecheckinfo.Controls.Add(this.txtcuna);
            this.pnlrecheckinfo.Controls.Add(this.lblpackcode);
            this.pnlrecheckinfo.Controls.Add(this.cbobxfl);
            this.pnlrecheckinfo.Controls.Add(this.txtPackCode);
            this.pnlrecheckinfo.Controls.Add(this.chkLock);
            this.pnlrecheckinfo.Controls.Add(this.lblweight);
            this.pnlrecheckinfo.Controls.Add(this.txtWeight);
            this.pnlrecheckinfo.Controls.Add(this.txtOrderNo);
            this.pnlrecheckinfo.Controls.Add(this.txtBoxNum);
            this.pnlrecheckinfo.Controls.Add(this.gLabel1);
            this.pnlrecheckinfo.Controls.Add(this.txtBoco);
            this.pnlrecheckinfo.Controls.Add(this.chktnco);
            this.pnlrecheckinfo.Controls.Add(this.chkBoco);
            this.pnlrecheckinfo.Controls.Add(this.txtQty);
            this.pnlrecheckinfo.Controls.Add(this.txttnco);
            this.pnlrecheckinfo.Controls.Add(this.txtProductCode);
            this.pnlrecheckinfo.Controls.Add(this.chkQty);
            this.pnlrecheckinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrecheckinfo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrecheckinfo.Location = new System.Drawing.Point(0, 231);
            this.pnlrecheckinfo.Name = "pnlrecheckinfo";
            this.pnlrecheckinfo.Size = new System.Drawing.Size(311, 273);
            this.pnlrecheckinfo.TabIndex = 70;
            // 
            // chkAotuPack
            // 
            this.chkAotuPack.BackColor = System.Drawing.Color.Transparent;
            this.chkAotuPack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.chkAotuPack.Location = new System.Drawing.Point(131, 3);
            this.chkAotuPack.Name = "chkAotuPack";
            this.chkAotuPack.Size = new System.Drawing.Size(134, 20);
            this.chkAotuPack.TabIndex = 62;
            this.chkAotuPack.Text = "扫描箱码自动装箱";
            this.chkAotuPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAotuPack.UseVisualStyleBackColor = true;
            this.chkAotuPack.CheckedChanged += new System.EventHandler(this.chkAotuPack_CheckedChanged);
            // 
            // lblcustName
            // 
            this.lblcustName.BackColor = System.Drawing.Color.Transparent;
            this.lblcustName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcustName.Location = new System.Drawing.Point(1, 247);
            this.lblcustName.Name = "lblcustName";
            this.lblcustName.Size = new System.Drawing.Size(128, 20);
            this.lblcustName.TabIndex = 60;
            this.lblcustName.Text = "客户名称：";
            this.lblcustName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDelete
            // 
            this.chkDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDelete.Location = new System.Drawing.Point(131, 149);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(99, 20);
            this.chkDelete.TabIndex = 61;
            this.chkDelete.Text = "删除复核明细";
            this.chkDelete.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // txtcuna
            // 
            this.txtcuna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcuna.Enabled = false;
            this.txtcuna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcuna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtcuna.Location = new System.Drawing.Point(131, 246);
            this.txtcuna.Name = "txtcuna";
            this.txtcuna.Size = new System.Drawing.Size(177, 23);
            this.txtcuna.TabIndex = 59;
            this.txtcuna.WaterText = "";
            // 
            // lblpackcode
            // 
            this.lblpackcode.BackColor = System.Drawing.Color.Transparent;
            this.lblpackcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpackcode.Location = new System.Drawing.Point(1, 197);
            this.lblpackcode.Name = "lblpackcode";
            this.lblpackcode.Size = new System.Drawing.Size(128, 20);
            this.lblpackcode.TabIndex = 49;
            this.lblpackcode.Text = "推荐包装：";
            this.lblpackcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(1, 123);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(128, 25);
            this.cbobxfl.TabIndex = 4;
            this.cbobxfl.TabStop = false;
            // 
            // txtPackCode
            // 
            this.txtPackCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackCode.Enabled = false;
            this.txtPackCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPackCode.Location = new System.Drawing.Point(131, 196);
            this.txtPackCode.Name = "txtPackCode";
            this.txtPackCode.Size = new System.Drawing.Size(177, 23);
            this.txtPackCode.TabIndex = 15;
            this.txtPackCode.WaterText = "";
            // 
            // chkLock
            // 
            this.chkLock.BackColor = System.Drawing.Color.Transparent;
            this.chkLock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkLock.Location = new System.Drawing.Point(227, 172);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(81, 21);
            this.chkLock.TabIndex = 14;
            this.chkLock.Text = "锁定";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // lblweight
            // 
            this.lblweight.BackColor = System.Drawing.Color.Transparent;
            this.lblweight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblweight.Location = new System.Drawing.Point(1, 222);
            this.lblweight.Name = "lblweight";
            this.lblweight.Size = new System.Drawing.Size(128, 20);
            this.lblweight.TabIndex = 46;
            this.lblweight.Text = "重量：";
            this.lblweight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWeight.Location = new System.Drawing.Point(131, 221);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(177, 23);
            this.txtWeight.TabIndex = 16;
            this.txtWeight.WaterText = "";
            // 
            // txtBoxNum
            // 
            this.txtBoxNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxNum.Enabled = false;
            this.txtBoxNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtBoxNum.Location = new System.Drawing.Point(131, 99);
            this.txtBoxNum.Name = "txtBoxNum";
            this.txtBoxNum.Size = new System.Drawing.Size(177, 23);
            this.txtBoxNum.TabIndex = 54;
            this.txtBoxNum.WaterText = "";
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel1.Location = new System.Drawing.Point(1, 100);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(128, 20);
            this.gLabel1.TabIndex = 55;
            this.gLabel1.Text = "当前箱号：";
            this.gLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chktnco
            // 
            this.chktnco.BackColor = System.Drawing.Color.Transparent;
            this.chktnco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chktnco.Location = new System.Drawing.Point(1, 50);
            this.chktnco.Name = "chktnco";
            this.chktnco.Size = new System.Drawing.Size(128, 20);
            this.chktnco.TabIndex = 53;
            this.chktnco.Text = "周转箱码：";
            this.chktnco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chktnco.UseVisualStyleBackColor = true;
            this.chktnco.CheckedChanged += new System.EventHandler(this.chktnco_CheckedChanged);
            // 
            // txttnco
            // 
            this.txttnco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttnco.Enabled = false;
            this.txttnco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttnco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txttnco.Location = new System.Drawing.Point(131, 49);
            this.txttnco.Name = "txttnco";
            this.txttnco.Size = new System.Drawing.Size(177, 23);
            this.txttnco.TabIndex = 8;
            this.txttnco.WaterText = "";
            this.txttnco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttnco_KeyDown);
            // 
            // pnlrecheckitem
            // 
            this.pnlrecheckitem.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheckitem.Controls.Add(this.lblrecheck);
            this.pnlrecheckitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlrecheckitem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrecheckitem.Location = new System.Drawing.Point(0, 215);
            this.pnlrecheckitem.Name = "pnlrecheckitem";
            this.pnlrecheckitem.Size = new System.Drawing.Size(311, 16);
            this.pnlrecheckitem.TabIndex = 71;
            // 
            // lblrecheck
            // 
            this.lblrecheck.BackColor = System.Drawing.Color.Transparent;
            this.lblrecheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblrecheck.Location = new System.Drawing.Point(0, 0);
            this.lblrecheck.Name = "lblrecheck";
            this.lblrecheck.Size = new System.Drawing.Size(138, 16);
            this.lblrecheck.TabIndex = 0;
            this.lblrecheck.Text = "复核选项";
            // 
            // pnlExpressNo
            // 
            this.pnlExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.pnlExpressNo.Controls.Add(this.rbtzmd);
            this.pnlExpressNo.Controls.Add(this.rdtJdWlb);
            this.pnlExpressNo.Controls.Add(this.rbtZyGet);
            this.pnlExpressNo.Controls.Add(this.rbtManual);
            this.pnlExpressNo.Controls.Add(this.rbtInterface);
            this.pnlExpressNo.Controls.Add(this.rbtSystem);
            this.pnlExpressNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpressNo.Location = new System.Drawing.Point(0, 131);
            this.pnlExpressNo.Name = "pnlExpressNo";
            this.pnlExpressNo.Size = new System.Drawing.Size(311, 84);
            this.pnlExpressNo.TabIndex = 47;
            // 
            // rbtzmd
            // 
            this.rbtzmd.BackColor = System.Drawing.Color.Transparent;
            this.rbtzmd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtzmd.Location = new System.Drawing.Point(151, 60);
            this.rbtzmd.Name = "rbtzmd";
            this.rbtzmd.Size = new System.Drawing.Size(126, 20);
            this.rbtzmd.TabIndex = 67;
            this.rbtzmd.Text = "子母单获取";
            this.rbtzmd.UseVisualStyleBackColor = true;
            // 
            // rdtJdWlb
            // 
            this.rdtJdWlb.BackColor = System.Drawing.Color.Transparent;
            this.rdtJdWlb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdtJdWlb.Location = new System.Drawing.Point(9, 60);
            this.rdtJdWlb.Name = "rdtJdWlb";
            this.rdtJdWlb.Size = new System.Drawing.Size(126, 20);
            this.rdtJdWlb.TabIndex = 66;
            this.rdtJdWlb.Text = "京东物流宝获取";
            this.rdtJdWlb.UseVisualStyleBackColor = true;
            this.rdtJdWlb.CheckedChanged += new System.EventHandler(this.rdtJdWlb_CheckedChanged);
            // 
            // rbtZyGet
            // 
            this.rbtZyGet.BackColor = System.Drawing.Color.Transparent;
            this.rbtZyGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtZyGet.Location = new System.Drawing.Point(151, 35);
            this.rbtZyGet.Name = "rbtZyGet";
            this.rbtZyGet.Size = new System.Drawing.Size(111, 20);
            this.rbtZyGet.TabIndex = 65;
            this.rbtZyGet.Text = "自营获取";
            this.rbtZyGet.UseVisualStyleBackColor = true;
            this.rbtZyGet.CheckedChanged += new System.EventHandler(this.rbtZyGet_CheckedChanged);
            // 
            // rbtManual
            // 
            this.rbtManual.BackColor = System.Drawing.Color.Transparent;
            this.rbtManual.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtManual.Location = new System.Drawing.Point(151, 10);
            this.rbtManual.Name = "rbtManual";
            this.rbtManual.Size = new System.Drawing.Size(111, 20);
            this.rbtManual.TabIndex = 63;
            this.rbtManual.Text = "手动填写";
            this.rbtManual.UseVisualStyleBackColor = true;
            this.rbtManual.CheckedChanged += new System.EventHandler(this.rbtManual_CheckedChanged);
            // 
            // rbtInterface
            // 
            this.rbtInterface.BackColor = System.Drawing.Color.Transparent;
            this.rbtInterface.Checked = true;
            this.rbtInterface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtInterface.Location = new System.Drawing.Point(9, 35);
            this.rbtInterface.Name = "rbtInterface";
            this.rbtInterface.Size = new System.Drawing.Size(126, 20);
            this.rbtInterface.TabIndex = 64;
            this.rbtInterface.TabStop = true;
            this.rbtInterface.Text = "物流宝获取";
            this.rbtInterface.UseVisualStyleBackColor = true;
            this.rbtInterface.CheckedChanged += new System.EventHandler(this.rbtInterface_CheckedChanged);
            // 
            // rbtSystem
            // 
            this.rbtSystem.BackColor = System.Drawing.Color.Transparent;
            this.rbtSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtSystem.Location = new System.Drawing.Point(9, 10);
            this.rbtSystem.Name = "rbtSystem";
            this.rbtSystem.Size = new System.Drawing.Size(126, 20);
            this.rbtSystem.TabIndex = 62;
            this.rbtSystem.Text = "系统获取";
            this.rbtSystem.UseVisualStyleBackColor = true;
            this.rbtSystem.CheckedChanged += new System.EventHandler(this.rbtSystem_CheckedChanged);
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.gLabel2);
            this.gPanel1.Controls.Add(this.picoptExpressNo);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gPanel1.Location = new System.Drawing.Point(0, 115);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(311, 16);
            this.gPanel1.TabIndex = 73;
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.gLabel2.Location = new System.Drawing.Point(16, 0);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(138, 16);
            this.gLabel2.TabIndex = 0;
            this.gLabel2.Text = "快递单号获取选项";
            // 
            // picoptExpressNo
            // 
            this.picoptExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.picoptExpressNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptExpressNo.Location = new System.Drawing.Point(0, 0);
            this.picoptExpressNo.Name = "picoptExpressNo";
            this.picoptExpressNo.Size = new System.Drawing.Size(16, 16);
            this.picoptExpressNo.TabIndex = 3;
            this.picoptExpressNo.TabStop = false;
            this.picoptExpressNo.Click += new System.EventHandler(this.picoptExpressNo_Click);
            // 
            // pnlprintinfo
            // 
            this.pnlprintinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlprintinfo.Controls.Add(this.rbtboxDetail);
            this.pnlprintinfo.Controls.Add(this.btnUnPrint);
            this.pnlprintinfo.Controls.Add(this.rbtBox);
            this.pnlprintinfo.Controls.Add(this.txtReBoco);
            this.pnlprintinfo.Controls.Add(this.rbtJiaojie);
            this.pnlprintinfo.Controls.Add(this.lblrebaco);
            this.pnlprintinfo.Controls.Add(this.rbtInvoice);
            this.pnlprintinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprintinfo.Location = new System.Drawing.Point(0, 16);
            this.pnlprintinfo.Name = "pnlprintinfo";
            this.pnlprintinfo.Size = new System.Drawing.Size(311, 99);
            this.pnlprintinfo.TabIndex = 68;
            this.pnlprintinfo.Visible = false;
            // 
            // rbtboxDetail
            // 
            this.rbtboxDetail.BackColor = System.Drawing.Color.Transparent;
            this.rbtboxDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtboxDetail.Location = new System.Drawing.Point(3, 28);
            this.rbtboxDetail.Name = "rbtboxDetail";
            this.rbtboxDetail.Size = new System.Drawing.Size(128, 21);
            this.rbtboxDetail.TabIndex = 45;
            this.rbtboxDetail.Text = "箱明细";
            this.rbtboxDetail.UseVisualStyleBackColor = true;
            this.rbtboxDetail.CheckedChanged += new System.EventHandler(this.rbtboxDetail_CheckedChanged);
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.lblconnected);
            this.pnlhideinfo.Controls.Add(this.lblExpressCode);
            this.pnlhideinfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 504);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(311, 20);
            this.pnlhideinfo.TabIndex = 72;
            // 
            // lblconnected
            // 
            this.lblconnected.BackColor = System.Drawing.Color.Transparent;
            this.lblconnected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblconnected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblconnected.ForeColor = System.Drawing.Color.Green;
            this.lblconnected.Location = new System.Drawing.Point(0, 0);
            this.lblconnected.Name = "lblconnected";
            this.lblconnected.Size = new System.Drawing.Size(311, 20);
            this.lblconnected.TabIndex = 18;
            this.lblconnected.Text = "称重设备已连接";
            this.lblconnected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnloptprint
            // 
            this.pnloptprint.BackColor = System.Drawing.Color.Transparent;
            this.pnloptprint.Controls.Add(this.lblcheckexp);
            this.pnloptprint.Controls.Add(this.picoptprint);
            this.pnloptprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnloptprint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnloptprint.Location = new System.Drawing.Point(0, 0);
            this.pnloptprint.Name = "pnloptprint";
            this.pnloptprint.Size = new System.Drawing.Size(311, 16);
            this.pnloptprint.TabIndex = 69;
            // 
            // lblcheckexp
            // 
            this.lblcheckexp.BackColor = System.Drawing.Color.Transparent;
            this.lblcheckexp.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblcheckexp.Location = new System.Drawing.Point(16, 0);
            this.lblcheckexp.Name = "lblcheckexp";
            this.lblcheckexp.Size = new System.Drawing.Size(138, 16);
            this.lblcheckexp.TabIndex = 0;
            this.lblcheckexp.Text = "补打选项";
            // 
            // picoptprint
            // 
            this.picoptprint.BackColor = System.Drawing.Color.Transparent;
            this.picoptprint.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptprint.Location = new System.Drawing.Point(0, 0);
            this.picoptprint.Name = "picoptprint";
            this.picoptprint.Size = new System.Drawing.Size(16, 16);
            this.picoptprint.TabIndex = 3;
            this.picoptprint.TabStop = false;
            this.picoptprint.Click += new System.EventHandler(this.picoptprint_Click);
            // 
            // pnlfunc
            // 
            this.pnlfunc.BackColor = System.Drawing.Color.Transparent;
            this.pnlfunc.Controls.Add(this.btnPacket);
            this.pnlfunc.Controls.Add(this.btnrepacket);
            this.pnlfunc.Controls.Add(this.btnSelect);
            this.pnlfunc.Controls.Add(this.btnviewpack);
            this.pnlfunc.Controls.Add(this.btnConnect);
            this.pnlfunc.Controls.Add(this.btnViewRecheck);
            this.pnlfunc.Controls.Add(this.btnview);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 524);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(311, 162);
            this.pnlfunc.TabIndex = 71;
            // 
            // btnviewpack
            // 
            this.btnviewpack.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnviewpack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnviewpack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnviewpack.Location = new System.Drawing.Point(122, 44);
            this.btnviewpack.Name = "btnviewpack";
            this.btnviewpack.Size = new System.Drawing.Size(113, 35);
            this.btnviewpack.TabIndex = 21;
            this.btnviewpack.Text = "查看装箱明细";
            this.btnviewpack.UseVisualStyleBackColor = true;
            this.btnviewpack.Click += new System.EventHandler(this.btnviewpack_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Connect;
            this.btnConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnConnect.Location = new System.Drawing.Point(3, 85);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(113, 35);
            this.btnConnect.TabIndex = 20;
            this.btnConnect.Text = "连接称重设备";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnViewRecheck
            // 
            this.btnViewRecheck.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.View;
            this.btnViewRecheck.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewRecheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnViewRecheck.Location = new System.Drawing.Point(122, 85);
            this.btnViewRecheck.Name = "btnViewRecheck";
            this.btnViewRecheck.Size = new System.Drawing.Size(113, 35);
            this.btnViewRecheck.TabIndex = 22;
            this.btnViewRecheck.Text = "查看复核明细";
            this.btnViewRecheck.UseVisualStyleBackColor = true;
            this.btnViewRecheck.Click += new System.EventHandler(this.btnViewRecheck_Click);
            // 
            // btnview
            // 
            this.btnview.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.View;
            this.btnview.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnview.Location = new System.Drawing.Point(1, 124);
            this.btnview.Margin = new System.Windows.Forms.Padding(1);
            this.btnview.Name = "btnview";
            this.btnview.Size = new System.Drawing.Size(113, 35);
            this.btnview.TabIndex = 25;
            this.btnview.Text = "拣货库位";
            this.btnview.UseVisualStyleBackColor = true;
            this.btnview.Click += new System.EventHandler(this.btnview_Click);
            // 
            // lblbxinfo
            // 
            this.lblbxinfo.BackColor = System.Drawing.Color.Transparent;
            this.lblbxinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblbxinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbxinfo.Location = new System.Drawing.Point(0, 0);
            this.lblbxinfo.Name = "lblbxinfo";
            this.lblbxinfo.Size = new System.Drawing.Size(365, 20);
            this.lblbxinfo.TabIndex = 52;
            this.lblbxinfo.Text = "当前复核装箱商品";
            this.lblbxinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvbxin
            // 
            this.dgvbxin.AllowUserToAddRows = false;
            this.dgvbxin.AllowUserToOrderColumns = true;
            this.dgvbxin.AllowUserToResizeRows = false;
            this.dgvbxin.BackgroundColor = System.Drawing.Color.White;
            this.dgvbxin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvbxin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvbxin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ddgvtxtinco,
            this.ddgvtxtinna,
            this.ddgvtxtinba,
            this.ddgvtxttyco,
            this.ddgvtxtfqty,
            this.ddgvtxtcolo,
            this.ddgvtxtinse,
            this.dgvtxtrrema});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvbxin.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvbxin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbxin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvbxin.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvbxin.IsShowSelectedColumn = false;
            this.dgvbxin.Location = new System.Drawing.Point(0, 20);
            this.dgvbxin.MultiSelect = false;
            this.dgvbxin.Name = "dgvbxin";
            this.dgvbxin.NPaging = null;
            this.dgvbxin.Paging = null;
            this.dgvbxin.RowHeadersVisible = false;
            this.dgvbxin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvbxin.RowTemplate.Height = 23;
            this.dgvbxin.SelectedCount = 0;
            this.dgvbxin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbxin.Size = new System.Drawing.Size(365, 188);
            this.dgvbxin.TabIndex = 53;
            // 
            // ddgvtxtinco
            // 
            this.ddgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtinco.DataPropertyName = "inco";
            this.ddgvtxtinco.HeaderText = "商品编码";
            this.ddgvtxtinco.Name = "ddgvtxtinco";
            this.ddgvtxtinco.Width = 150;
            // 
            // ddgvtxtinna
            // 
            this.ddgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtinna.DataPropertyName = "inna";
            this.ddgvtxtinna.HeaderText = "商品名称";
            this.ddgvtxtinna.Name = "ddgvtxtinna";
            this.ddgvtxtinna.Width = 150;
            // 
            // ddgvtxtinba
            // 
            this.ddgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtinba.DataPropertyName = "inba";
            this.ddgvtxtinba.HeaderText = "商品条码";
            this.ddgvtxtinba.Name = "ddgvtxtinba";
            this.ddgvtxtinba.Width = 150;
            // 
            // ddgvtxttyco
            // 
            this.ddgvtxttyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxttyco.DataPropertyName = "tyco";
            this.ddgvtxttyco.HeaderText = "货号";
            this.ddgvtxttyco.Name = "ddgvtxttyco";
            // 
            // ddgvtxtfqty
            // 
            this.ddgvtxtfqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtfqty.DataPropertyName = "qty";
            this.ddgvtxtfqty.HeaderText = "已复核数量";
            this.ddgvtxtfqty.Name = "ddgvtxtfqty";
            // 
            // ddgvtxtcolo
            // 
            this.ddgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ddgvtxtcolo.DataPropertyName = "colo";
            this.ddgvtxtcolo.HeaderText = "颜色";
            this.ddgvtxtcolo.MinimumWidth = 100;
            this.ddgvtxtcolo.Name = "ddgvtxtcolo";
            // 
            // ddgvtxtinse
            // 
            this.ddgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ddgvtxtinse.DataPropertyName = "inse";
            this.ddgvtxtinse.HeaderText = "尺码";
            this.ddgvtxtinse.MinimumWidth = 100;
            this.ddgvtxtinse.Name = "ddgvtxtinse";
            // 
            // dgvtxtrrema
            // 
            this.dgvtxtrrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrrema.DataPropertyName = "rema";
            this.dgvtxtrrema.HeaderText = "商品备注";
            this.dgvtxtrrema.MinimumWidth = 100;
            this.dgvtxtrrema.Name = "dgvtxtrrema";
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.四;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(631, 110);
            this.proInfo.TabIndex = 54;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.pnlRecheck);
            this.pnlBottom.Controls.Add(this.pnlpack);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 478);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(631, 208);
            this.pnlBottom.TabIndex = 55;
            // 
            // pnlRecheck
            // 
            this.pnlRecheck.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecheck.Controls.Add(this.dgvbxin);
            this.pnlRecheck.Controls.Add(this.lblbxinfo);
            this.pnlRecheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecheck.Location = new System.Drawing.Point(0, 0);
            this.pnlRecheck.Name = "pnlRecheck";
            this.pnlRecheck.Size = new System.Drawing.Size(365, 208);
            this.pnlRecheck.TabIndex = 54;
            // 
            // pnlpack
            // 
            this.pnlpack.BackColor = System.Drawing.Color.Transparent;
            this.pnlpack.Controls.Add(this.dgvPackingDetail);
            this.pnlpack.Controls.Add(this.lblpackdetail);
            this.pnlpack.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlpack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlpack.Location = new System.Drawing.Point(365, 0);
            this.pnlpack.Name = "pnlpack";
            this.pnlpack.Size = new System.Drawing.Size(266, 208);
            this.pnlpack.TabIndex = 55;
            // 
            // dgvPackingDetail
            // 
            this.dgvPackingDetail.AllowUserToAddRows = false;
            this.dgvPackingDetail.AllowUserToDeleteRows = false;
            this.dgvPackingDetail.AllowUserToOrderColumns = true;
            this.dgvPackingDetail.AllowUserToResizeRows = false;
            this.dgvPackingDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvPackingDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPackingDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPackingDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Packid,
            this.inpr,
            this.PackQty,
            this.PackNa});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPackingDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPackingDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackingDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvPackingDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvPackingDetail.IsShowSelectedColumn = false;
            this.dgvPackingDetail.Location = new System.Drawing.Point(0, 20);
            this.dgvPackingDetail.MultiSelect = false;
            this.dgvPackingDetail.Name = "dgvPackingDetail";
            this.dgvPackingDetail.NPaging = null;
            this.dgvPackingDetail.Paging = null;
            this.dgvPackingDetail.RowHeadersVisible = false;
            this.dgvPackingDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPackingDetail.RowTemplate.Height = 23;
            this.dgvPackingDetail.SelectedCount = 0;
            this.dgvPackingDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackingDetail.Size = new System.Drawing.Size(266, 188);
            this.dgvPackingDetail.TabIndex = 9;
            // 
            // Packid
            // 
            this.Packid.DataPropertyName = "inco";
            this.Packid.HeaderText = "编码";
            this.Packid.Name = "Packid";
            // 
            // inpr
            // 
            this.inpr.DataPropertyName = "inpr";
            this.inpr.HeaderText = "类型";
            this.inpr.Name = "inpr";
            this.inpr.Width = 60;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "qty";
            this.PackQty.HeaderText = "数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.Width = 60;
            // 
            // PackNa
            // 
            this.PackNa.DataPropertyName = "inna";
            this.PackNa.HeaderText = "名称";
            this.PackNa.Name = "PackNa";
            // 
            // lblpackdetail
            // 
            this.lblpackdetail.BackColor = System.Drawing.Color.Transparent;
            this.lblpackdetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblpackdetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpackdetail.Location = new System.Drawing.Point(0, 0);
            this.lblpackdetail.Name = "lblpackdetail";
            this.lblpackdetail.Size = new System.Drawing.Size(266, 20);
            this.lblpackdetail.TabIndex = 10;
            this.lblpackdetail.Text = "包装耗材明细";
            this.lblpackdetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chksimple
            // 
            this.chksimple.BackColor = System.Drawing.Color.Transparent;
            this.chksimple.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.chksimple.Location = new System.Drawing.Point(85, 112);
            this.chksimple.Name = "chksimple";
            this.chksimple.Size = new System.Drawing.Size(78, 20);
            this.chksimple.TabIndex = 63;
            this.chksimple.Text = "简约模式";
            this.chksimple.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chksimple.UseVisualStyleBackColor = true;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.FillWeight = 41.23711F;
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.MinimumWidth = 100;
            this.dgvtxtinco.Name = "dgvtxtinco";
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.FillWeight = 41.23711F;
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.MinimumWidth = 100;
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.Width = 250;
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "inba";
            this.dgvtxtinba.HeaderText = "商品条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 150;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.FillWeight = 41.23711F;
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.MinimumWidth = 100;
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.FillWeight = 41.23711F;
            this.dgvtxtqty.HeaderText = "复核总数量";
            this.dgvtxtqty.MinimumWidth = 100;
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtfqty
            // 
            this.dgvtxtfqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtfqty.DataPropertyName = "oqty";
            this.dgvtxtfqty.FillWeight = 41.23711F;
            this.dgvtxtfqty.HeaderText = "已复核数量";
            this.dgvtxtfqty.MinimumWidth = 100;
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            // 
            // dgvtxtoqqty
            // 
            this.dgvtxtoqqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtoqqty.DataPropertyName = "wqty";
            this.dgvtxtoqqty.FillWeight = 511.3402F;
            this.dgvtxtoqqty.HeaderText = "待复核数量";
            this.dgvtxtoqqty.MinimumWidth = 100;
            this.dgvtxtoqqty.Name = "dgvtxtoqqty";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "商品备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // frmJITBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 686);
            this.Controls.Add(this.chksimple);
            this.Controls.Add(this.dgvWaitReCheck);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblToReviewDetail);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlSplite);
            this.Controls.Add(this.pnlrightinfo);
            this.IsControlsBox = false;
            this.Name = "frmJITBox";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "装箱复核";
            this.Load += new System.EventHandler(this.frmJITBox_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJITBox_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).EndInit();
            this.pnlrightinfo.ResumeLayout(false);
            this.pnlrecheckinfo.ResumeLayout(false);
            this.pnlrecheckinfo.PerformLayout();
            this.pnlrecheckitem.ResumeLayout(false);
            this.pnlExpressNo.ResumeLayout(false);
            this.gPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptExpressNo)).EndInit();
            this.pnlprintinfo.ResumeLayout(false);
            this.pnlprintinfo.PerformLayout();
            this.pnlhideinfo.ResumeLayout(false);
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlfunc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlRecheck.ResumeLayout(false);
            this.pnlpack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlSplite;
        private Calnoro.Framework.Windows.Forms.GLabel lblToReviewDetail;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvWaitReCheck;
        private Calnoro.Framework.Windows.Forms.GComboBox cboType;
        private Calnoro.Framework.Windows.Forms.GTextBox txtQty;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkQty;
        private Calnoro.Framework.Windows.Forms.GButton btnPacket;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressCode;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnSelect;
        private Calnoro.Framework.Windows.Forms.GTextBox txtReBoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblrebaco;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtJiaojie;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtInvoice;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtBox;
        private Calnoro.Framework.Windows.Forms.GButton btnUnPrint;
        private Calnoro.Framework.Windows.Forms.GButton btnrepacket;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrightinfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlExpressNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblweight;
        private Calnoro.Framework.Windows.Forms.GTextBox txtWeight;
        private Calnoro.Framework.Windows.Forms.GLabel lblpackcode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPackCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblconnected;
        private Calnoro.Framework.Windows.Forms.GButton btnConnect;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkLock;
        private Calnoro.Framework.Windows.Forms.GTextBox txttnco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chktnco;
        private Calnoro.Framework.Windows.Forms.GLabel lblbxinfo;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvbxin;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBoxNum;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel1;
        private Calnoro.Framework.Windows.Forms.GButton btnviewpack;
        private Calnoro.Framework.Windows.Forms.GLabel lblcustName;
        private Calnoro.Framework.Windows.Forms.GTextBox txtcuna;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtboxDetail;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDelete;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GPanel pnlhideinfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlprintinfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnloptprint;
        private Calnoro.Framework.Windows.Forms.GLabel lblcheckexp;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptprint;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrecheckinfo;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrecheckitem;
        private Calnoro.Framework.Windows.Forms.GLabel lblrecheck;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkAotuPack;
        private Calnoro.Framework.Windows.Forms.GPanel pnlBottom;
        private Calnoro.Framework.Windows.Forms.GPanel pnlRecheck;
        private Calnoro.Framework.Windows.Forms.GPanel pnlpack;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvPackingDetail;
        private Calnoro.Framework.Windows.Forms.GLabel lblpackdetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Packid;
        private System.Windows.Forms.DataGridViewTextBoxColumn inpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackNa;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel2;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptExpressNo;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtZyGet;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtManual;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtInterface;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtSystem;
        private Calnoro.Framework.Windows.Forms.GButton btnViewRecheck;
        private Calnoro.Framework.Windows.Forms.GCheckBox chksimple;
        private Calnoro.Framework.Windows.Forms.GRadioButton rdtJdWlb;
        private Calnoro.Framework.Windows.Forms.GButton btnview;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtzmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxttyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtfqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoqqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
    }
}
