namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmCompositeIn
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlSplit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlRight = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrechecked = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel16 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel12 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblProductCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel11 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtOperationNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnSoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel14 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblplid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkDel = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtPlanNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkLockQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chkLockPrintQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.btnSelectNwco = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtPrintNum = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblPrintNum = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnPrintNwco = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel17 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPrintNwco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel10 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnApprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.btncheckDetail = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlLeft.SuspendLayout();
            this.tcldetail.SuspendLayout();
            this.tpgplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlrechecked.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlfunc.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlLeft.TabIndex = 4;
            // 
            // tcldetail
            // 
            this.tcldetail.Controls.Add(this.tpgplan);
            this.tcldetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcldetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcldetail.Location = new System.Drawing.Point(0, 122);
            this.tcldetail.Name = "tcldetail";
            this.tcldetail.SelectedIndex = 0;
            this.tcldetail.Size = new System.Drawing.Size(657, 519);
            this.tcldetail.TabIndex = 8;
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanDetail.DefaultCellStyle = dataGridViewCellStyle1;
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
            // colo
            // 
            this.colo.DataPropertyName = "colo";
            this.colo.HeaderText = "颜色";
            this.colo.Name = "colo";
            this.colo.ReadOnly = true;
            // 
            // inse
            // 
            this.inse.DataPropertyName = "inse";
            this.inse.HeaderText = "尺码";
            this.inse.Name = "inse";
            this.inse.ReadOnly = true;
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
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.One;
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
            this.pnlRight.TabIndex = 5;
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = System.Drawing.Color.Transparent;
            this.pnlrechecked.Controls.Add(this.gLabel16);
            this.pnlrechecked.Controls.Add(this.txtWhid);
            this.pnlrechecked.Controls.Add(this.gLabel12);
            this.pnlrechecked.Controls.Add(this.cboWhco);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.lblwhco);
            this.pnlrechecked.Controls.Add(this.lblProductCode);
            this.pnlrechecked.Controls.Add(this.gLabel11);
            this.pnlrechecked.Controls.Add(this.txtOperationNo);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.btnSoco);
            this.pnlrechecked.Controls.Add(this.gLabel14);
            this.pnlrechecked.Controls.Add(this.lblplid);
            this.pnlrechecked.Controls.Add(this.chkDel);
            this.pnlrechecked.Controls.Add(this.txtPlanNo);
            this.pnlrechecked.Controls.Add(this.chkLockQty);
            this.pnlrechecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrechecked.Location = new System.Drawing.Point(0, 116);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new System.Drawing.Size(295, 464);
            this.pnlrechecked.TabIndex = 82;
            // 
            // gLabel16
            // 
            this.gLabel16.BackColor = System.Drawing.Color.Transparent;
            this.gLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.gLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel16.Location = new System.Drawing.Point(0, 0);
            this.gLabel16.Name = "gLabel16";
            this.gLabel16.Size = new System.Drawing.Size(295, 17);
            this.gLabel16.TabIndex = 65;
            this.gLabel16.Text = "入库业务";
            this.gLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWhid.Location = new System.Drawing.Point(93, 116);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new System.Drawing.Size(198, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // gLabel12
            // 
            this.gLabel12.BackColor = System.Drawing.Color.Transparent;
            this.gLabel12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel12.Location = new System.Drawing.Point(3, 117);
            this.gLabel12.Name = "gLabel12";
            this.gLabel12.Size = new System.Drawing.Size(84, 20);
            this.gLabel12.TabIndex = 6;
            this.gLabel12.Text = "库      位:";
            this.gLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(93, 24);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(198, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new System.EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(93, 163);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(198, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwhco.Location = new System.Drawing.Point(3, 26);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(84, 20);
            this.lblwhco.TabIndex = 12;
            this.lblwhco.Text = "仓      库:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            this.lblProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductCode.Location = new System.Drawing.Point(3, 164);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(84, 20);
            this.lblProductCode.TabIndex = 8;
            this.lblProductCode.Text = "组合编码:";
            this.lblProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel11
            // 
            this.gLabel11.BackColor = System.Drawing.Color.Transparent;
            this.gLabel11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel11.Location = new System.Drawing.Point(3, 88);
            this.gLabel11.Name = "gLabel11";
            this.gLabel11.Size = new System.Drawing.Size(84, 20);
            this.gLabel11.TabIndex = 4;
            this.gLabel11.Text = "操作单号:";
            this.gLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationNo.Enabled = false;
            this.txtOperationNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOperationNo.Location = new System.Drawing.Point(93, 87);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new System.Drawing.Size(198, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(93, 192);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(92, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.搜索图片;
            this.btnSoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSoco.Location = new System.Drawing.Point(243, 57);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new System.Drawing.Size(49, 23);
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
            this.gLabel14.Location = new System.Drawing.Point(3, 194);
            this.gLabel14.Name = "gLabel14";
            this.gLabel14.Size = new System.Drawing.Size(84, 20);
            this.gLabel14.TabIndex = 10;
            this.gLabel14.Text = "数      量:";
            this.gLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblplid
            // 
            this.lblplid.BackColor = System.Drawing.Color.Transparent;
            this.lblplid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblplid.Location = new System.Drawing.Point(3, 58);
            this.lblplid.Name = "lblplid";
            this.lblplid.Size = new System.Drawing.Size(84, 20);
            this.lblplid.TabIndex = 2;
            this.lblplid.Text = "计划单号:";
            this.lblplid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDel
            // 
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDel.Location = new System.Drawing.Point(213, 141);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new System.Drawing.Size(76, 20);
            this.chkDel.TabIndex = 59;
            this.chkDel.Text = "删除明细";
            this.chkDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkDel.UseVisualStyleBackColor = true;
            this.chkDel.CheckedChanged += new System.EventHandler(this.chkDel_CheckedChanged);
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPlanNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanNo.Location = new System.Drawing.Point(93, 57);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(144, 23);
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
            this.chkLockQty.Location = new System.Drawing.Point(208, 194);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new System.Drawing.Size(48, 20);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Transparent;
            this.pnlprint.Controls.Add(this.chkLockPrintQty);
            this.pnlprint.Controls.Add(this.btnSelectNwco);
            this.pnlprint.Controls.Add(this.txtPrintNum);
            this.pnlprint.Controls.Add(this.lblPrintNum);
            this.pnlprint.Controls.Add(this.btnPrintNwco);
            this.pnlprint.Controls.Add(this.gLabel17);
            this.pnlprint.Controls.Add(this.txtPrintNwco);
            this.pnlprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprint.Location = new System.Drawing.Point(0, 16);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(295, 100);
            this.pnlprint.TabIndex = 85;
            // 
            // chkLockPrintQty
            // 
            this.chkLockPrintQty.BackColor = System.Drawing.Color.Transparent;
            this.chkLockPrintQty.Checked = true;
            this.chkLockPrintQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockPrintQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkLockPrintQty.Location = new System.Drawing.Point(212, 72);
            this.chkLockPrintQty.Name = "chkLockPrintQty";
            this.chkLockPrintQty.Size = new System.Drawing.Size(48, 20);
            this.chkLockPrintQty.TabIndex = 66;
            this.chkLockPrintQty.Text = "锁定";
            this.chkLockPrintQty.UseVisualStyleBackColor = true;
            // 
            // btnSelectNwco
            // 
            this.btnSelectNwco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.文档图片;
            this.btnSelectNwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectNwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSelectNwco.Location = new System.Drawing.Point(93, 8);
            this.btnSelectNwco.Name = "btnSelectNwco";
            this.btnSelectNwco.Size = new System.Drawing.Size(92, 28);
            this.btnSelectNwco.TabIndex = 68;
            this.btnSelectNwco.Text = "组合商品";
            this.btnSelectNwco.UseVisualStyleBackColor = true;
            this.btnSelectNwco.Click += new System.EventHandler(this.btnSelectNwco_Click);
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrintNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPrintNum.Location = new System.Drawing.Point(93, 71);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Size = new System.Drawing.Size(92, 23);
            this.txtPrintNum.TabIndex = 66;
            this.txtPrintNum.Text = "1";
            this.txtPrintNum.WaterText = "";
            this.txtPrintNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintNum_KeyDown);
            // 
            // lblPrintNum
            // 
            this.lblPrintNum.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintNum.Location = new System.Drawing.Point(3, 72);
            this.lblPrintNum.Name = "lblPrintNum";
            this.lblPrintNum.Size = new System.Drawing.Size(84, 20);
            this.lblPrintNum.TabIndex = 67;
            this.lblPrintNum.Text = "打印份数:";
            this.lblPrintNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrintNwco
            // 
            this.btnPrintNwco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.打印图片;
            this.btnPrintNwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrintNwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintNwco.Location = new System.Drawing.Point(207, 8);
            this.btnPrintNwco.Name = "btnPrintNwco";
            this.btnPrintNwco.Size = new System.Drawing.Size(84, 28);
            this.btnPrintNwco.TabIndex = 24;
            this.btnPrintNwco.Text = "打  印";
            this.btnPrintNwco.UseVisualStyleBackColor = true;
            this.btnPrintNwco.Click += new System.EventHandler(this.btnPrintNwco_Click);
            // 
            // gLabel17
            // 
            this.gLabel17.BackColor = System.Drawing.Color.Transparent;
            this.gLabel17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel17.Location = new System.Drawing.Point(5, 41);
            this.gLabel17.Name = "gLabel17";
            this.gLabel17.Size = new System.Drawing.Size(81, 20);
            this.gLabel17.TabIndex = 23;
            this.gLabel17.Text = "组合商品:";
            this.gLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintNwco
            // 
            this.txtPrintNwco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintNwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrintNwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPrintNwco.Location = new System.Drawing.Point(93, 40);
            this.txtPrintNwco.Name = "txtPrintNwco";
            this.txtPrintNwco.Size = new System.Drawing.Size(199, 23);
            this.txtPrintNwco.TabIndex = 22;
            this.txtPrintNwco.WaterText = "";
            this.txtPrintNwco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintNwco_KeyDown);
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
            this.pnloptprint.TabIndex = 86;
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
            this.gLabel10.Text = "打印操作";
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
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btncheckDetail);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 580);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 61);
            this.pnlfunc.TabIndex = 81;
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.审核;
            this.btnApprove.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnApprove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnApprove.Location = new System.Drawing.Point(3, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(125, 37);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btncheckDetail
            // 
            this.btncheckDetail.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.文档图片;
            this.btncheckDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btncheckDetail.Location = new System.Drawing.Point(134, 3);
            this.btncheckDetail.Name = "btncheckDetail";
            this.btncheckDetail.Size = new System.Drawing.Size(125, 37);
            this.btncheckDetail.TabIndex = 64;
            this.btncheckDetail.Text = "查看计划单号明细";
            this.btncheckDetail.UseVisualStyleBackColor = true;
            this.btncheckDetail.Click += new System.EventHandler(this.btncheckDetail_Click);
            // 
            // frmCompositeIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.ControlBox = false;
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmCompositeIn";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "组合商品入库";
            this.Load += new System.EventHandler(this.frmCompositeIn_Load);
            this.pnlLeft.ResumeLayout(false);
            this.tcldetail.ResumeLayout(false);
            this.tpgplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetail)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlrechecked.ResumeLayout(false);
            this.pnlrechecked.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlfunc.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Calnoro.Framework.Windows.Forms.GPanel pnlLeft;
        private Calnoro.Framework.Windows.Forms.GTabControl tcldetail;
        private System.Windows.Forms.TabPage tpgplan;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvScanDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn inco;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn inna;
        private System.Windows.Forms.DataGridViewTextBoxColumn colo;
        private System.Windows.Forms.DataGridViewTextBoxColumn inse;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn whid;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSplit;
        private Calnoro.Framework.Windows.Forms.GPanel pnlRight;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrechecked;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel11;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOperationNo;
        private Calnoro.Framework.Windows.Forms.GButton btnSoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblplid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPlanNo;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GButton btnApprove;
        private Calnoro.Framework.Windows.Forms.GButton btncheckDetail;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel16;
        private Calnoro.Framework.Windows.Forms.GTextBox txtWhid;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel12;
        private Calnoro.Framework.Windows.Forms.GComboBox cboWhco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblProductCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtQty;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel14;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDel;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkLockQty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPrintNum;
        private Calnoro.Framework.Windows.Forms.GLabel lblPrintNum;
        private Calnoro.Framework.Windows.Forms.GPanel pnlprint;
        private Calnoro.Framework.Windows.Forms.GButton btnSelectNwco;
        private Calnoro.Framework.Windows.Forms.GButton btnPrintNwco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel17;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPrintNwco;
        private Calnoro.Framework.Windows.Forms.GPanel pnloptprint;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel10;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptprint;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkLockPrintQty;
    }
}
