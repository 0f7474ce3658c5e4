namespace Calnoro.WMS.CS.UI.In
{
    partial class frmBatchStockPlan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pagMaster = new Calnoro.Framework.Windows.Forms.GPaging();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboLpco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnledit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtdpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtdpArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtBillAcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtFieldValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbtpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtntaskcode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvtxttale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtivno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboconfirm = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblsure = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblPrintSet = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboPrinter = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.chkSummy = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.chkPrintSingle = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.chkPrintRM = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picmore = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlSelectContent = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblrmks = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblwhid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtwhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboDpArea = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblDpArea = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboDpid = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblDpid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlmoreSelect = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picselect = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnWlbGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnZyGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnXGBGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnjdwlb = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlSingleCondition.SuspendLayout();
            this.pnledit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).BeginInit();
            this.pnlSelectContent.SuspendLayout();
            this.pnlmoreSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picselect)).BeginInit();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagMaster
            // 
            this.pagMaster.CurrentPage = 1;
            this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagMaster.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagMaster.Location = new System.Drawing.Point(0, 546);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 10;
            this.pagMaster.SelectedRows = 0;
            this.pagMaster.Size = new System.Drawing.Size(944, 26);
            this.pagMaster.TabIndex = 3;
            this.pagMaster.TotalPages = 1;
            this.pagMaster.TotalRows = 0;
            this.pagMaster.CurrentPageChange += new System.EventHandler(this.pagMaster_CurrentPageChange);
            // 
            // pnlSingleCondition
            // 
            this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlSingleCondition.Controls.Add(this.cboLpco);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSingleCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(198, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // cboLpco
            // 
            this.cboLpco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLpco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLpco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboLpco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboLpco.FormattingEnabled = true;
            this.cboLpco.Location = new System.Drawing.Point(0, 1);
            this.cboLpco.Name = "cboLpco";
            this.cboLpco.Size = new System.Drawing.Size(195, 25);
            this.cboLpco.TabIndex = 6;
            // 
            // pnledit
            // 
            this.pnledit.BackColor = System.Drawing.Color.Transparent;
            this.pnledit.Controls.Add(this.dgvMaster);
            this.pnledit.Controls.Add(this.pnlMoreConditions);
            this.pnledit.Controls.Add(this.pnlmorefilter);
            this.pnledit.Controls.Add(this.pagMaster);
            this.pnledit.Controls.Add(this.pnlSelectContent);
            this.pnledit.Controls.Add(this.pnlmoreSelect);
            this.pnledit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnledit.Location = new System.Drawing.Point(0, 28);
            this.pnledit.Name = "pnledit";
            this.pnledit.Size = new System.Drawing.Size(944, 572);
            this.pnledit.TabIndex = 45;
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.AllowUserToOrderColumns = true;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaster.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtdpid,
            this.dgvtxtdpArea,
            this.dgvtxtsoty,
            this.dgvtxtlpco,
            this.dgvtxtBillAcount,
            this.dgvtxtinty,
            this.gpno,
            this.dgvtxtlina,
            this.dgvtxtFieldValue,
            this.dgvtxtcrna,
            this.dgvtxtcrdt,
            this.dgvtxtbtpr,
            this.dgvtxtflag,
            this.dgvtxtFieldName,
            this.dgvbtntaskcode,
            this.dgvtxttale,
            this.dgvtxtivno});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaster.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvMaster.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dgvMaster.IsShowSelectedColumn = true;
            this.dgvMaster.Location = new System.Drawing.Point(0, 147);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.NPaging = null;
            this.dgvMaster.Paging = this.pagMaster;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMaster.RowTemplate.Height = 23;
            this.dgvMaster.SelectedCount = 0;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(944, 399);
            this.dgvMaster.TabIndex = 6;
            this.dgvMaster.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMaster_DataBindingComplete);
            this.dgvMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellContentClick);
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.FillWeight = 32.55399F;
            this.dgvtxtbiid.HeaderText = "备货计划单";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 130;
            // 
            // dgvtxtdpid
            // 
            this.dgvtxtdpid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtdpid.DataPropertyName = "dpid";
            this.dgvtxtdpid.HeaderText = "店铺编码";
            this.dgvtxtdpid.Name = "dgvtxtdpid";
            this.dgvtxtdpid.Width = 80;
            // 
            // dgvtxtdpArea
            // 
            this.dgvtxtdpArea.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtdpArea.DataPropertyName = "pdpmc";
            this.dgvtxtdpArea.HeaderText = "店铺大区";
            this.dgvtxtdpArea.Name = "dgvtxtdpArea";
            this.dgvtxtdpArea.Width = 80;
            // 
            // dgvtxtsoty
            // 
            this.dgvtxtsoty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoty.DataPropertyName = "soty";
            this.dgvtxtsoty.HeaderText = "来源类型";
            this.dgvtxtsoty.Name = "dgvtxtsoty";
            this.dgvtxtsoty.ReadOnly = true;
            this.dgvtxtsoty.Visible = false;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "承运商";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.ReadOnly = true;
            this.dgvtxtlpco.Width = 75;
            // 
            // dgvtxtBillAcount
            // 
            this.dgvtxtBillAcount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtBillAcount.DataPropertyName = "BillAcount";
            this.dgvtxtBillAcount.HeaderText = "单据数量";
            this.dgvtxtBillAcount.Name = "dgvtxtBillAcount";
            this.dgvtxtBillAcount.ReadOnly = true;
            this.dgvtxtBillAcount.Width = 80;
            // 
            // dgvtxtinty
            // 
            this.dgvtxtinty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinty.DataPropertyName = "inty";
            this.dgvtxtinty.HeaderText = "是否单品";
            this.dgvtxtinty.Name = "dgvtxtinty";
            this.dgvtxtinty.Width = 80;
            // 
            // gpno
            // 
            this.gpno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gpno.DataPropertyName = "gpno";
            this.gpno.HeaderText = "库位组";
            this.gpno.Name = "gpno";
            this.gpno.Width = 90;
            // 
            // dgvtxtlina
            // 
            this.dgvtxtlina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlina.DataPropertyName = "lina";
            this.dgvtxtlina.FillWeight = 26.58576F;
            this.dgvtxtlina.HeaderText = "发货地区";
            this.dgvtxtlina.Name = "dgvtxtlina";
            this.dgvtxtlina.ReadOnly = true;
            // 
            // dgvtxtFieldValue
            // 
            this.dgvtxtFieldValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtFieldValue.DataPropertyName = "FieldValue";
            this.dgvtxtFieldValue.FillWeight = 21.70266F;
            this.dgvtxtFieldValue.HeaderText = "任务栏";
            this.dgvtxtFieldValue.Name = "dgvtxtFieldValue";
            this.dgvtxtFieldValue.ReadOnly = true;
            this.dgvtxtFieldValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtFieldValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvtxtcrna
            // 
            this.dgvtxtcrna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcrna.DataPropertyName = "crna";
            this.dgvtxtcrna.FillWeight = 26.58576F;
            this.dgvtxtcrna.HeaderText = "创建人";
            this.dgvtxtcrna.Name = "dgvtxtcrna";
            this.dgvtxtcrna.ReadOnly = true;
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            this.dgvtxtcrdt.FillWeight = 29.84116F;
            this.dgvtxtcrdt.HeaderText = "创建时间";
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.ReadOnly = true;
            this.dgvtxtcrdt.Width = 120;
            // 
            // dgvtxtbtpr
            // 
            this.dgvtxtbtpr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbtpr.DataPropertyName = "btpr";
            this.dgvtxtbtpr.HeaderText = "批量打印次数";
            this.dgvtxtbtpr.Name = "dgvtxtbtpr";
            this.dgvtxtbtpr.Width = 110;
            // 
            // dgvtxtflag
            // 
            this.dgvtxtflag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtflag.DataPropertyName = "flag";
            this.dgvtxtflag.HeaderText = "状态";
            this.dgvtxtflag.Name = "dgvtxtflag";
            this.dgvtxtflag.ReadOnly = true;
            this.dgvtxtflag.Width = 80;
            // 
            // dgvtxtFieldName
            // 
            this.dgvtxtFieldName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtxtFieldName.DataPropertyName = "FieldName";
            this.dgvtxtFieldName.HeaderText = "任务栏名称";
            this.dgvtxtFieldName.Name = "dgvtxtFieldName";
            this.dgvtxtFieldName.Width = 93;
            // 
            // dgvbtntaskcode
            // 
            this.dgvbtntaskcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtntaskcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtntaskcode.HeaderText = "操作";
            this.dgvbtntaskcode.Name = "dgvbtntaskcode";
            this.dgvbtntaskcode.Text = "填充任务栏";
            this.dgvbtntaskcode.UseColumnTextForButtonValue = true;
            this.dgvbtntaskcode.Width = 80;
            // 
            // dgvtxttale
            // 
            this.dgvtxttale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttale.DataPropertyName = "tale";
            this.dgvtxttale.FillWeight = 21.70266F;
            this.dgvtxttale.HeaderText = "紧急";
            this.dgvtxttale.Name = "dgvtxttale";
            this.dgvtxttale.Width = 60;
            // 
            // dgvtxtivno
            // 
            this.dgvtxtivno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtivno.DataPropertyName = "invo";
            this.dgvtxtivno.HeaderText = "发票";
            this.dgvtxtivno.Name = "dgvtxtivno";
            this.dgvtxtivno.Width = 80;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.cboconfirm);
            this.pnlMoreConditions.Controls.Add(this.lblsure);
            this.pnlMoreConditions.Controls.Add(this.lblPrintSet);
            this.pnlMoreConditions.Controls.Add(this.cboPrinter);
            this.pnlMoreConditions.Controls.Add(this.chkSummy);
            this.pnlMoreConditions.Controls.Add(this.chkPrintSingle);
            this.pnlMoreConditions.Controls.Add(this.chkPrintRM);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 88);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(944, 59);
            this.pnlMoreConditions.TabIndex = 43;
            // 
            // cboconfirm
            // 
            this.cboconfirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboconfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboconfirm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboconfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboconfirm.FormattingEnabled = true;
            this.cboconfirm.Location = new System.Drawing.Point(377, 30);
            this.cboconfirm.Name = "cboconfirm";
            this.cboconfirm.Size = new System.Drawing.Size(323, 25);
            this.cboconfirm.TabIndex = 40;
            this.cboconfirm.SelectionChangeCommitted += new System.EventHandler(this.cboconfirm_SelectionChangeCommitted);
            // 
            // lblsure
            // 
            this.lblsure.BackColor = System.Drawing.Color.Transparent;
            this.lblsure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsure.Location = new System.Drawing.Point(250, 32);
            this.lblsure.Name = "lblsure";
            this.lblsure.Size = new System.Drawing.Size(126, 20);
            this.lblsure.TabIndex = 39;
            this.lblsure.Text = "确认方式:";
            this.lblsure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrintSet
            // 
            this.lblPrintSet.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintSet.Location = new System.Drawing.Point(250, 5);
            this.lblPrintSet.Name = "lblPrintSet";
            this.lblPrintSet.Size = new System.Drawing.Size(126, 20);
            this.lblPrintSet.TabIndex = 38;
            this.lblPrintSet.Text = "选择默认热敏打印机:";
            this.lblPrintSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPrinter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPrinter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboPrinter.FormattingEnabled = true;
            this.cboPrinter.Location = new System.Drawing.Point(377, 3);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(323, 25);
            this.cboPrinter.TabIndex = 37;
            this.cboPrinter.SelectionChangeCommitted += new System.EventHandler(this.cboPrinter_SelectionChangeCommitted);
            // 
            // chkSummy
            // 
            this.chkSummy.BackColor = System.Drawing.Color.Transparent;
            this.chkSummy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSummy.Location = new System.Drawing.Point(4, 32);
            this.chkSummy.Name = "chkSummy";
            this.chkSummy.Size = new System.Drawing.Size(117, 20);
            this.chkSummy.TabIndex = 36;
            this.chkSummy.Text = "打印汇总单";
            this.chkSummy.UseVisualStyleBackColor = true;
            this.chkSummy.CheckedChanged += new System.EventHandler(this.chkSummy_CheckedChanged);
            // 
            // chkPrintSingle
            // 
            this.chkPrintSingle.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintSingle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintSingle.Location = new System.Drawing.Point(127, 5);
            this.chkPrintSingle.Name = "chkPrintSingle";
            this.chkPrintSingle.Size = new System.Drawing.Size(117, 20);
            this.chkPrintSingle.TabIndex = 35;
            this.chkPrintSingle.Text = "打印发货单";
            this.chkPrintSingle.UseVisualStyleBackColor = true;
            this.chkPrintSingle.CheckedChanged += new System.EventHandler(this.chkPrintSingle_CheckedChanged);
            // 
            // chkPrintRM
            // 
            this.chkPrintRM.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintRM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintRM.Location = new System.Drawing.Point(4, 5);
            this.chkPrintRM.Name = "chkPrintRM";
            this.chkPrintRM.Size = new System.Drawing.Size(117, 20);
            this.chkPrintRM.TabIndex = 34;
            this.chkPrintRM.Text = "打印热敏单";
            this.chkPrintRM.UseVisualStyleBackColor = true;
            this.chkPrintRM.CheckedChanged += new System.EventHandler(this.chkPrintRM_CheckedChanged);
            // 
            // pnlmorefilter
            // 
            this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlmorefilter.Controls.Add(this.lblmorefilter);
            this.pnlmorefilter.Controls.Add(this.picmore);
            this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmorefilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmorefilter.Location = new System.Drawing.Point(0, 72);
            this.pnlmorefilter.Name = "pnlmorefilter";
            this.pnlmorefilter.Size = new System.Drawing.Size(944, 16);
            this.pnlmorefilter.TabIndex = 44;
            // 
            // lblmorefilter
            // 
            this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmorefilter.Location = new System.Drawing.Point(16, 0);
            this.lblmorefilter.Name = "lblmorefilter";
            this.lblmorefilter.Size = new System.Drawing.Size(138, 16);
            this.lblmorefilter.TabIndex = 0;
            this.lblmorefilter.Text = "打印选项";
            // 
            // picmore
            // 
            this.picmore.BackColor = System.Drawing.Color.Transparent;
            this.picmore.Dock = System.Windows.Forms.DockStyle.Left;
            this.picmore.Location = new System.Drawing.Point(0, 0);
            this.picmore.Name = "picmore";
            this.picmore.Size = new System.Drawing.Size(16, 16);
            this.picmore.TabIndex = 2;
            this.picmore.TabStop = false;
            this.picmore.Click += new System.EventHandler(this.picmore_Click);
            // 
            // pnlSelectContent
            // 
            this.pnlSelectContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlSelectContent.Controls.Add(this.lblrmks);
            this.pnlSelectContent.Controls.Add(this.lblwhid);
            this.pnlSelectContent.Controls.Add(this.txtwhid);
            this.pnlSelectContent.Controls.Add(this.cboDpArea);
            this.pnlSelectContent.Controls.Add(this.lblDpArea);
            this.pnlSelectContent.Controls.Add(this.cboDpid);
            this.pnlSelectContent.Controls.Add(this.lblDpid);
            this.pnlSelectContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectContent.Location = new System.Drawing.Point(0, 16);
            this.pnlSelectContent.Name = "pnlSelectContent";
            this.pnlSelectContent.Size = new System.Drawing.Size(944, 56);
            this.pnlSelectContent.TabIndex = 46;
            // 
            // lblrmks
            // 
            this.lblrmks.BackColor = System.Drawing.Color.Transparent;
            this.lblrmks.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblrmks.Location = new System.Drawing.Point(514, 30);
            this.lblrmks.Name = "lblrmks";
            this.lblrmks.Size = new System.Drawing.Size(171, 20);
            this.lblrmks.TabIndex = 60;
            this.lblrmks.Text = "格式：KQ-01,KQ-02,KQ-03,";
            this.lblrmks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblwhid
            // 
            this.lblwhid.BackColor = System.Drawing.Color.Transparent;
            this.lblwhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwhid.Location = new System.Drawing.Point(7, 30);
            this.lblwhid.Name = "lblwhid";
            this.lblwhid.Size = new System.Drawing.Size(69, 20);
            this.lblwhid.TabIndex = 59;
            this.lblwhid.Text = "库区：";
            this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtwhid
            // 
            this.txtwhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtwhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtwhid.Location = new System.Drawing.Point(82, 29);
            this.txtwhid.Name = "txtwhid";
            this.txtwhid.Size = new System.Drawing.Size(430, 23);
            this.txtwhid.TabIndex = 58;
            this.txtwhid.WaterText = "";
            // 
            // cboDpArea
            // 
            this.cboDpArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDpArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDpArea.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboDpArea.FormattingEnabled = true;
            this.cboDpArea.Location = new System.Drawing.Point(360, 7);
            this.cboDpArea.Name = "cboDpArea";
            this.cboDpArea.Size = new System.Drawing.Size(152, 20);
            this.cboDpArea.TabIndex = 43;
            // 
            // lblDpArea
            // 
            this.lblDpArea.BackColor = System.Drawing.Color.Transparent;
            this.lblDpArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDpArea.Location = new System.Drawing.Point(252, 7);
            this.lblDpArea.Name = "lblDpArea";
            this.lblDpArea.Size = new System.Drawing.Size(102, 20);
            this.lblDpArea.TabIndex = 42;
            this.lblDpArea.Text = "店铺大区：";
            this.lblDpArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDpid
            // 
            this.cboDpid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDpid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDpid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboDpid.FormattingEnabled = true;
            this.cboDpid.Location = new System.Drawing.Point(82, 7);
            this.cboDpid.Name = "cboDpid";
            this.cboDpid.Size = new System.Drawing.Size(141, 20);
            this.cboDpid.TabIndex = 41;
            // 
            // lblDpid
            // 
            this.lblDpid.BackColor = System.Drawing.Color.Transparent;
            this.lblDpid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDpid.Location = new System.Drawing.Point(2, 7);
            this.lblDpid.Name = "lblDpid";
            this.lblDpid.Size = new System.Drawing.Size(74, 20);
            this.lblDpid.TabIndex = 40;
            this.lblDpid.Text = "店铺编码：";
            this.lblDpid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlmoreSelect
            // 
            this.pnlmoreSelect.BackColor = System.Drawing.Color.Transparent;
            this.pnlmoreSelect.Controls.Add(this.gLabel1);
            this.pnlmoreSelect.Controls.Add(this.picselect);
            this.pnlmoreSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmoreSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmoreSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlmoreSelect.Name = "pnlmoreSelect";
            this.pnlmoreSelect.Size = new System.Drawing.Size(944, 16);
            this.pnlmoreSelect.TabIndex = 45;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gLabel1.Location = new System.Drawing.Point(16, 0);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(138, 16);
            this.gLabel1.TabIndex = 0;
            this.gLabel1.Text = "更多条件";
            // 
            // picselect
            // 
            this.picselect.BackColor = System.Drawing.Color.Transparent;
            this.picselect.Dock = System.Windows.Forms.DockStyle.Left;
            this.picselect.Location = new System.Drawing.Point(0, 0);
            this.picselect.Name = "picselect";
            this.picselect.Size = new System.Drawing.Size(16, 16);
            this.picselect.TabIndex = 2;
            this.picselect.TabStop = false;
            this.picselect.Click += new System.EventHandler(this.picselect_Click);
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnPrint);
            this.pnlMasterFunctions.Controls.Add(this.btnWlbGet);
            this.pnlMasterFunctions.Controls.Add(this.btnZyGet);
            this.pnlMasterFunctions.Controls.Add(this.btnXGBGet);
            this.pnlMasterFunctions.Controls.Add(this.btnjdwlb);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(198, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(612, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(1, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrint.Location = new System.Drawing.Point(78, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(3);
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnWlbGet
            // 
            this.btnWlbGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Buy;
            this.btnWlbGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWlbGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnWlbGet.Location = new System.Drawing.Point(160, 3);
            this.btnWlbGet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnWlbGet.Name = "btnWlbGet";
            this.btnWlbGet.Size = new System.Drawing.Size(90, 23);
            this.btnWlbGet.TabIndex = 47;
            this.btnWlbGet.Text = "物流宝获取";
            this.btnWlbGet.UseVisualStyleBackColor = true;
            this.btnWlbGet.Click += new System.EventHandler(this.btnWlbGet_Click);
            // 
            // btnZyGet
            // 
            this.btnZyGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Station;
            this.btnZyGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZyGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnZyGet.Location = new System.Drawing.Point(252, 3);
            this.btnZyGet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnZyGet.Name = "btnZyGet";
            this.btnZyGet.Size = new System.Drawing.Size(90, 23);
            this.btnZyGet.TabIndex = 46;
            this.btnZyGet.Text = "直营获取";
            this.btnZyGet.UseVisualStyleBackColor = true;
            this.btnZyGet.Click += new System.EventHandler(this.btnZyGet_Click);
            // 
            // btnXGBGet
            // 
            this.btnXGBGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Car;
            this.btnXGBGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXGBGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnXGBGet.Location = new System.Drawing.Point(344, 3);
            this.btnXGBGet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnXGBGet.Name = "btnXGBGet";
            this.btnXGBGet.Size = new System.Drawing.Size(90, 23);
            this.btnXGBGet.TabIndex = 48;
            this.btnXGBGet.Text = "小跟班获取";
            this.btnXGBGet.UseVisualStyleBackColor = true;
            this.btnXGBGet.Click += new System.EventHandler(this.btnXGBGet_Click);
            // 
            // btnjdwlb
            // 
            this.btnjdwlb.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Buy;
            this.btnjdwlb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnjdwlb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnjdwlb.Location = new System.Drawing.Point(436, 3);
            this.btnjdwlb.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnjdwlb.Name = "btnjdwlb";
            this.btnjdwlb.Size = new System.Drawing.Size(111, 23);
            this.btnjdwlb.TabIndex = 49;
            this.btnjdwlb.Text = "京东物流宝获取";
            this.btnjdwlb.UseVisualStyleBackColor = true;
            this.btnjdwlb.Click += new System.EventHandler(this.btnjdwlb_Click);
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(944, 28);
            this.pnlMasterCaption.TabIndex = 44;
            // 
            // frmBatchStockPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.pnledit);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmBatchStockPlan";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "批量打印";
            this.Load += new System.EventHandler(this.frmBatchStockPlan_Load);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnledit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).EndInit();
            this.pnlSelectContent.ResumeLayout(false);
            this.pnlSelectContent.PerformLayout();
            this.pnlmoreSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picselect)).EndInit();
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlMasterCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Framework.Windows.Forms.GPanel pnledit;
        private Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Framework.Windows.Forms.GButton btnPrint;
        private Framework.Windows.Forms.GButton btnSearch;
        private Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Framework.Windows.Forms.GComboBox cboLpco;
        private Framework.Windows.Forms.GCheckBox chkSummy;
        private Framework.Windows.Forms.GCheckBox chkPrintSingle;
        private Framework.Windows.Forms.GCheckBox chkPrintRM;
        private Framework.Windows.Forms.GLabel lblPrintSet;
        private Framework.Windows.Forms.GComboBox cboPrinter;
        private Framework.Windows.Forms.GComboBox cboconfirm;
        private Framework.Windows.Forms.GLabel lblsure;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private Framework.Windows.Forms.GPaging pagMaster;
        private Framework.Windows.Forms.GDataGridView dgvMaster;
        private Framework.Windows.Forms.GPanel pnlmorefilter;
        private Framework.Windows.Forms.GLabel lblmorefilter;
        private Framework.Windows.Forms.GPictureBox picmore;
        private Framework.Windows.Forms.GButton btnWlbGet;
        private Framework.Windows.Forms.GButton btnZyGet;
        private Framework.Windows.Forms.GButton btnXGBGet;
        private Framework.Windows.Forms.GPanel pnlmoreSelect;
        private Framework.Windows.Forms.GLabel gLabel1;
        private Framework.Windows.Forms.GPictureBox picselect;
        private Framework.Windows.Forms.GPanel pnlSelectContent;
        private Framework.Windows.Forms.GComboBox cboDpArea;
        private Framework.Windows.Forms.GLabel lblDpArea;
        private Framework.Windows.Forms.GComboBox cboDpid;
        private Framework.Windows.Forms.GLabel lblDpid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdpid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdpArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtBillAcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlina;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtFieldValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbtpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtFieldName;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtntaskcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtivno;
        private Framework.Windows.Forms.GButton btnjdwlb;
        private Framework.Windows.Forms.GLabel lblrmks;
        private Framework.Windows.Forms.GLabel lblwhid;
        private Framework.Windows.Forms.GTextBox txtwhid;


    }
}
