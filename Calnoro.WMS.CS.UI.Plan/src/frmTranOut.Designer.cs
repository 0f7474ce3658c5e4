namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmTranOut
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRight = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrechecked = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.gLabel2 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel16 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel12 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel3 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkBoco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel14 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkMixedBox = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel15 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel11 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkLockQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtOperationNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkDel = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.btnSoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblincokeyremark = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPlanNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnApprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnReBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnRePrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel17 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtReBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel10 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlLeft = new Calnoro.Framework.Windows.Forms.GPanel();
            this.tabControl1 = new Calnoro.Framework.Windows.Forms.GTabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvBoco = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.boco = new System.Windows.Forms.DataGridViewLinkColumn();
            this.crdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvScanDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.inco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlSplit = new Calnoro.Framework.Windows.Forms.GPanel();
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
            this.pnlRight.BackColor = System.Drawing.SystemColors.Window;
            this.pnlRight.Controls.Add(this.pnlrechecked);
            this.pnlRight.Controls.Add(this.pnlfunc);
            this.pnlRight.Controls.Add(this.pnlprint);
            this.pnlRight.Controls.Add(this.pnloptprint);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlRight.Location = new System.Drawing.Point(663, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(295, 641);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = System.Drawing.Color.Transparent;
            this.pnlrechecked.Controls.Add(this.cboWhco);
            this.pnlrechecked.Controls.Add(this.gLabel2);
            this.pnlrechecked.Controls.Add(this.gLabel16);
            this.pnlrechecked.Controls.Add(this.txtWhid);
            this.pnlrechecked.Controls.Add(this.gLabel12);
            this.pnlrechecked.Controls.Add(this.gLabel3);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.chkBoco);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.txtBoco);
            this.pnlrechecked.Controls.Add(this.gLabel14);
            this.pnlrechecked.Controls.Add(this.chkMixedBox);
            this.pnlrechecked.Controls.Add(this.gLabel15);
            this.pnlrechecked.Controls.Add(this.gLabel11);
            this.pnlrechecked.Controls.Add(this.chkLockQty);
            this.pnlrechecked.Controls.Add(this.txtOperationNo);
            this.pnlrechecked.Controls.Add(this.chkDel);
            this.pnlrechecked.Controls.Add(this.btnSoco);
            this.pnlrechecked.Controls.Add(this.lblincokeyremark);
            this.pnlrechecked.Controls.Add(this.gLabel1);
            this.pnlrechecked.Controls.Add(this.txtPlanNo);
            this.pnlrechecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrechecked.Location = new System.Drawing.Point(0, 88);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new System.Drawing.Size(295, 462);
            this.pnlrechecked.TabIndex = 78;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(111, 125);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(177, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new System.EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gLabel2.Location = new System.Drawing.Point(1, 201);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(109, 20);
            this.gLabel2.TabIndex = 77;
            this.gLabel2.Text = "商品编码：";
            this.gLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel16
            // 
            this.gLabel16.BackColor = System.Drawing.SystemColors.Window;
            this.gLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.gLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel16.Location = new System.Drawing.Point(0, 0);
            this.gLabel16.Name = "gLabel16";
            this.gLabel16.Size = new System.Drawing.Size(295, 16);
            this.gLabel16.TabIndex = 16;
            this.gLabel16.Text = "装箱业务";
            this.gLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWhid.Location = new System.Drawing.Point(111, 155);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new System.Drawing.Size(177, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // gLabel12
            // 
            this.gLabel12.BackColor = System.Drawing.Color.Transparent;
            this.gLabel12.Location = new System.Drawing.Point(1, 157);
            this.gLabel12.Name = "gLabel12";
            this.gLabel12.Size = new System.Drawing.Size(109, 20);
            this.gLabel12.TabIndex = 6;
            this.gLabel12.Text = "库      位：";
            this.gLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel3
            // 
            this.gLabel3.BackColor = System.Drawing.Color.Transparent;
            this.gLabel3.Location = new System.Drawing.Point(1, 100);
            this.gLabel3.Name = "gLabel3";
            this.gLabel3.Size = new System.Drawing.Size(109, 20);
            this.gLabel3.TabIndex = 61;
            this.gLabel3.Text = "箱      码：";
            this.gLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(111, 200);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(177, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // chkBoco
            // 
            this.chkBoco.BackColor = System.Drawing.Color.Transparent;
            this.chkBoco.Location = new System.Drawing.Point(45, 23);
            this.chkBoco.Name = "chkBoco";
            this.chkBoco.Size = new System.Drawing.Size(104, 20);
            this.chkBoco.TabIndex = 60;
            this.chkBoco.Text = "手输箱码";
            this.chkBoco.UseVisualStyleBackColor = true;
            this.chkBoco.CheckedChanged += new System.EventHandler(this.chkBoco_CheckedChanged);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(111, 229);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(89, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoco.Enabled = false;
            this.txtBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtBoco.Location = new System.Drawing.Point(111, 98);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new System.Drawing.Size(177, 23);
            this.txtBoco.TabIndex = 17;
            this.txtBoco.WaterText = "";
            // 
            // gLabel14
            // 
            this.gLabel14.BackColor = System.Drawing.Color.Transparent;
            this.gLabel14.Location = new System.Drawing.Point(35, 232);
            this.gLabel14.Name = "gLabel14";
            this.gLabel14.Size = new System.Drawing.Size(75, 20);
            this.gLabel14.TabIndex = 10;
            this.gLabel14.Text = "数      量：";
            this.gLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMixedBox
            // 
            this.chkMixedBox.BackColor = System.Drawing.Color.Transparent;
            this.chkMixedBox.Location = new System.Drawing.Point(173, 25);
            this.chkMixedBox.Name = "chkMixedBox";
            this.chkMixedBox.Size = new System.Drawing.Size(114, 18);
            this.chkMixedBox.TabIndex = 13;
            this.chkMixedBox.Text = "允许混箱";
            this.chkMixedBox.UseVisualStyleBackColor = true;
            this.chkMixedBox.CheckedChanged += new System.EventHandler(this.chkMixedBox_CheckedChanged);
            // 
            // gLabel15
            // 
            this.gLabel15.BackColor = System.Drawing.Color.Transparent;
            this.gLabel15.Location = new System.Drawing.Point(1, 128);
            this.gLabel15.Name = "gLabel15";
            this.gLabel15.Size = new System.Drawing.Size(109, 20);
            this.gLabel15.TabIndex = 12;
            this.gLabel15.Text = "仓      库：";
            this.gLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel11
            // 
            this.gLabel11.BackColor = System.Drawing.Color.Transparent;
            this.gLabel11.Location = new System.Drawing.Point(1, 75);
            this.gLabel11.Name = "gLabel11";
            this.gLabel11.Size = new System.Drawing.Size(109, 20);
            this.gLabel11.TabIndex = 4;
            this.gLabel11.Text = "操作单号：";
            this.gLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLockQty
            // 
            this.chkLockQty.BackColor = System.Drawing.Color.Transparent;
            this.chkLockQty.Checked = true;
            this.chkLockQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockQty.Location = new System.Drawing.Point(213, 232);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new System.Drawing.Size(48, 18);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationNo.Enabled = false;
            this.txtOperationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOperationNo.Location = new System.Drawing.Point(111, 73);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new System.Drawing.Size(177, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // chkDel
            // 
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Location = new System.Drawing.Point(208, 181);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new System.Drawing.Size(76, 18);
            this.chkDel.TabIndex = 59;
            this.chkDel.Text = "删除明细";
            this.chkDel.UseVisualStyleBackColor = true;
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSoco.Location = new System.Drawing.Point(234, 48);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new System.Drawing.Size(54, 23);
            this.btnSoco.TabIndex = 1;
            this.btnSoco.Tag = "";
            this.btnSoco.Text = "来源";
            this.btnSoco.UseVisualStyleBackColor = true;
            this.btnSoco.Click += new System.EventHandler(this.btnSoco_Click);
            // 
            // lblincokeyremark
            // 
            this.lblincokeyremark.BackColor = System.Drawing.Color.Transparent;
            this.lblincokeyremark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblincokeyremark.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblincokeyremark.Location = new System.Drawing.Point(100, 256);
            this.lblincokeyremark.Name = "lblincokeyremark";
            this.lblincokeyremark.Size = new System.Drawing.Size(145, 20);
            this.lblincokeyremark.TabIndex = 58;
            this.lblincokeyremark.Text = "按F9进行码制切换";
            this.lblincokeyremark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblincokeyremark.Visible = false;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Location = new System.Drawing.Point(1, 49);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(109, 20);
            this.gLabel1.TabIndex = 2;
            this.gLabel1.Text = "计划单号：";
            this.gLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanNo.Location = new System.Drawing.Point(111, 48);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(122, 23);
            this.txtPlanNo.TabIndex = 0;
            this.txtPlanNo.WaterText = "";
            this.txtPlanNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlanNo_KeyDown);
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnBoco);
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btnReBoco);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 550);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 91);
            this.pnlfunc.TabIndex = 76;
            // 
            // btnBoco
            // 
            this.btnBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnBoco.Location = new System.Drawing.Point(3, 3);
            this.btnBoco.Name = "btnBoco";
            this.btnBoco.Size = new System.Drawing.Size(113, 35);
            this.btnBoco.TabIndex = 19;
            this.btnBoco.Text = "装      箱";
            this.btnBoco.UseVisualStyleBackColor = true;
            this.btnBoco.Click += new System.EventHandler(this.btnBoco_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Approve;
            this.btnApprove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnApprove.Location = new System.Drawing.Point(122, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(113, 35);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审      核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnReBoco
            // 
            this.btnReBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Refresh;
            this.btnReBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReBoco.Location = new System.Drawing.Point(3, 44);
            this.btnReBoco.Name = "btnReBoco";
            this.btnReBoco.Size = new System.Drawing.Size(113, 35);
            this.btnReBoco.TabIndex = 20;
            this.btnReBoco.Text = "重新装箱";
            this.btnReBoco.UseVisualStyleBackColor = true;
            this.btnReBoco.Click += new System.EventHandler(this.btnReBoco_Click);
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
            this.pnlprint.TabIndex = 74;
            // 
            // btnRePrint
            // 
            this.btnRePrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnRePrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRePrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnRePrint.Location = new System.Drawing.Point(213, 32);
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
            this.gLabel17.Location = new System.Drawing.Point(6, 4);
            this.gLabel17.Name = "gLabel17";
            this.gLabel17.Size = new System.Drawing.Size(106, 20);
            this.gLabel17.TabIndex = 23;
            this.gLabel17.Text = "箱     码:";
            this.gLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReBoco.Location = new System.Drawing.Point(114, 3);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new System.Drawing.Size(177, 23);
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
            this.pnloptprint.TabIndex = 75;
            // 
            // gLabel10
            // 
            this.gLabel10.BackColor = System.Drawing.SystemColors.Window;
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
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.tabControl1);
            this.pnlLeft.Controls.Add(this.proInfo);
            this.pnlLeft.Controls.Add(this.pnlSplit);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(663, 641);
            this.pnlLeft.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 122);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(657, 519);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvBoco);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(649, 489);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBoco.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBoco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoco.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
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
            this.dgvBoco.Size = new System.Drawing.Size(643, 483);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoco_CellContentClick);
            // 
            // del
            // 
            this.del.DataPropertyName = "del";
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Visible = false;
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
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvScanDetail);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(649, 489);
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
            this.whid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScanDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScanDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvScanDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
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
            this.inna.Name = "inna";
            this.inna.ReadOnly = true;
            // 
            // inse
            // 
            this.inse.DataPropertyName = "inse";
            this.inse.HeaderText = "尺码";
            this.inse.Name = "inse";
            this.inse.ReadOnly = true;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // whid
            // 
            this.whid.DataPropertyName = "whid";
            this.whid.HeaderText = "库位";
            this.whid.Name = "whid";
            this.whid.ReadOnly = true;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Fourth;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(657, 122);
            this.proInfo.TabIndex = 14;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.Transparent;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlSplit.Location = new System.Drawing.Point(657, 0);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(6, 641);
            this.pnlSplit.TabIndex = 4;
            // 
            // frmTranOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmTranOut";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "调拨出库";
            this.Load += new System.EventHandler(this.frmTranPlan_Load);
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

        private Calnoro.Framework.Windows.Forms.GTextBox txtPlanNo;
        private Calnoro.Framework.Windows.Forms.GButton btnSoco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel1;
        private Calnoro.Framework.Windows.Forms.GPanel pnlLeft;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSplit;
        private Calnoro.Framework.Windows.Forms.GPanel pnlRight;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvScanDetail;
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
        private Calnoro.Framework.Windows.Forms.GLabel gLabel15;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel16;
        private Calnoro.Framework.Windows.Forms.GTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvBoco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnReBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnBoco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDel;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkBoco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel3;
        private Calnoro.Framework.Windows.Forms.GButton btnApprove;
        private Calnoro.Framework.Windows.Forms.GPanel pnlprint;
        private Calnoro.Framework.Windows.Forms.GButton btnRePrint;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel17;
        private Calnoro.Framework.Windows.Forms.GTextBox txtReBoco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel10;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptprint;
        private Calnoro.Framework.Windows.Forms.GPanel pnloptprint;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GLabel lblincokeyremark;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel2;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrechecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn inco;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn inna;
        private System.Windows.Forms.DataGridViewTextBoxColumn inse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn whid;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.DataGridViewLinkColumn boco;
        private System.Windows.Forms.DataGridViewTextBoxColumn crdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn chdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn inqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn bqty;
    }
}
