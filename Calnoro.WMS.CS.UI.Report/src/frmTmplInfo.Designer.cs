namespace Calnoro.WMS.CS.UI.Report
{
    partial class frmTmplInfo:Calnoro.Framework.Windows.Forms.FormBase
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pagMaster = new Calnoro.Framework.Windows.Forms.GPaging();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboType = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlmaster = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttplco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttplna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbotpltp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxttplfna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsqlstm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtnDesign = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblqtmpna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txttplco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboStat = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblstat = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnModify = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCopy = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnEnable = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnDisable = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSetTop = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnAddNew = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picmore = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlSingleCondition.SuspendLayout();
            this.pnlmaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).BeginInit();
            this.SuspendLayout();
            // 
            // pagMaster
            // 
            this.pagMaster.CurrentPage = 1;
            this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagMaster.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagMaster.Location = new System.Drawing.Point(0, 495);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 80;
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
            this.pnlSingleCondition.Controls.Add(this.cboType);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSingleCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(185, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(2, 1);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(182, 25);
            this.cboType.TabIndex = 29;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // pnlmaster
            // 
            this.pnlmaster.BackColor = System.Drawing.Color.Transparent;
            this.pnlmaster.Controls.Add(this.dgvMaster);
            this.pnlmaster.Controls.Add(this.pagMaster);
            this.pnlmaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmaster.Location = new System.Drawing.Point(0, 79);
            this.pnlmaster.Name = "pnlmaster";
            this.pnlmaster.Size = new System.Drawing.Size(944, 521);
            this.pnlmaster.TabIndex = 45;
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
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtid,
            this.dgvtxtrowid,
            this.dgvtxttplco,
            this.dgvtxttplna,
            this.dgvcbotpltp,
            this.dgvtxttplfna,
            this.dgvtxtsqlstm,
            this.dgvbtnDesign});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaster.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvMaster.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvMaster.IsShowSelectedColumn = true;
            this.dgvMaster.Location = new System.Drawing.Point(0, 0);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.NPaging = null;
            this.dgvMaster.Paging = this.pagMaster;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMaster.RowTemplate.Height = 23;
            this.dgvMaster.SelectedCount = 0;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(944, 495);
            this.dgvMaster.TabIndex = 7;
            this.dgvMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellClick);
            // 
            // dgvtxtid
            // 
            this.dgvtxtid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtid.DataPropertyName = "id";
            this.dgvtxtid.HeaderText = "ID";
            this.dgvtxtid.Name = "dgvtxtid";
            this.dgvtxtid.Visible = false;
            // 
            // dgvtxtrowid
            // 
            this.dgvtxtrowid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrowid.DataPropertyName = "__rowid";
            this.dgvtxtrowid.HeaderText = "序号";
            this.dgvtxtrowid.MinimumWidth = 65;
            this.dgvtxtrowid.Name = "dgvtxtrowid";
            this.dgvtxtrowid.Width = 65;
            // 
            // dgvtxttplco
            // 
            this.dgvtxttplco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttplco.DataPropertyName = "tplco";
            this.dgvtxttplco.HeaderText = "模板编码";
            this.dgvtxttplco.Name = "dgvtxttplco";
            this.dgvtxttplco.Width = 150;
            // 
            // dgvtxttplna
            // 
            this.dgvtxttplna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxttplna.DataPropertyName = "tplna";
            this.dgvtxttplna.HeaderText = "模板名称";
            this.dgvtxttplna.Name = "dgvtxttplna";
            // 
            // dgvcbotpltp
            // 
            this.dgvcbotpltp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcbotpltp.DataPropertyName = "tpltp";
            this.dgvcbotpltp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcbotpltp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcbotpltp.HeaderText = "模板类型";
            this.dgvcbotpltp.Name = "dgvcbotpltp";
            this.dgvcbotpltp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcbotpltp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcbotpltp.Width = 130;
            // 
            // dgvtxttplfna
            // 
            this.dgvtxttplfna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttplfna.DataPropertyName = "tplfna";
            this.dgvtxttplfna.HeaderText = "模板文件";
            this.dgvtxttplfna.Name = "dgvtxttplfna";
            this.dgvtxttplfna.Width = 200;
            // 
            // dgvtxtsqlstm
            // 
            this.dgvtxtsqlstm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsqlstm.DataPropertyName = "sqlstm";
            this.dgvtxtsqlstm.HeaderText = "SQL语句";
            this.dgvtxtsqlstm.Name = "dgvtxtsqlstm";
            this.dgvtxtsqlstm.Visible = false;
            // 
            // dgvbtnDesign
            // 
            this.dgvbtnDesign.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnDesign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnDesign.HeaderText = "操作";
            this.dgvbtnDesign.Name = "dgvbtnDesign";
            this.dgvbtnDesign.Text = "设计模板";
            this.dgvbtnDesign.UseColumnTextForButtonValue = true;
            this.dgvbtnDesign.Visible = false;
            this.dgvbtnDesign.Width = 80;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.lblqtmpna);
            this.pnlMoreConditions.Controls.Add(this.txttplco);
            this.pnlMoreConditions.Controls.Add(this.cboStat);
            this.pnlMoreConditions.Controls.Add(this.lblstat);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 44);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(944, 35);
            this.pnlMoreConditions.TabIndex = 43;
            // 
            // lblqtmpna
            // 
            this.lblqtmpna.BackColor = System.Drawing.Color.Transparent;
            this.lblqtmpna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblqtmpna.Location = new System.Drawing.Point(268, 8);
            this.lblqtmpna.Name = "lblqtmpna";
            this.lblqtmpna.Size = new System.Drawing.Size(85, 18);
            this.lblqtmpna.TabIndex = 32;
            this.lblqtmpna.Text = "模板编码：";
            this.lblqtmpna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttplco
            // 
            this.txttplco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttplco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttplco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txttplco.Location = new System.Drawing.Point(357, 6);
            this.txttplco.Name = "txttplco";
            this.txttplco.Size = new System.Drawing.Size(199, 23);
            this.txttplco.TabIndex = 33;
            this.txttplco.WaterText = "";
            // 
            // cboStat
            // 
            this.cboStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboStat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboStat.FormattingEnabled = true;
            this.cboStat.Location = new System.Drawing.Point(89, 5);
            this.cboStat.Name = "cboStat";
            this.cboStat.Size = new System.Drawing.Size(175, 25);
            this.cboStat.TabIndex = 31;
            this.cboStat.SelectedIndexChanged += new System.EventHandler(this.cboStat_SelectedIndexChanged);
            // 
            // lblstat
            // 
            this.lblstat.BackColor = System.Drawing.Color.Transparent;
            this.lblstat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblstat.Location = new System.Drawing.Point(4, 8);
            this.lblstat.Name = "lblstat";
            this.lblstat.Size = new System.Drawing.Size(85, 18);
            this.lblstat.TabIndex = 30;
            this.lblstat.Text = "状态：";
            this.lblstat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnModify);
            this.pnlMasterFunctions.Controls.Add(this.btnCopy);
            this.pnlMasterFunctions.Controls.Add(this.btnEnable);
            this.pnlMasterFunctions.Controls.Add(this.btnDisable);
            this.pnlMasterFunctions.Controls.Add(this.btnSetTop);
            this.pnlMasterFunctions.Controls.Add(this.btnAddNew);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(185, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(575, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.搜索;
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
            // btnModify
            // 
            this.btnModify.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.修改;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnModify.Location = new System.Drawing.Point(78, 3);
            this.btnModify.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnModify.Name = "btnModify";
            this.btnModify.Padding = new System.Windows.Forms.Padding(3);
            this.btnModify.Size = new System.Drawing.Size(80, 23);
            this.btnModify.TabIndex = 33;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.复制;
            this.btnCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCopy.Location = new System.Drawing.Point(160, 3);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new System.Windows.Forms.Padding(3);
            this.btnCopy.Size = new System.Drawing.Size(80, 23);
            this.btnCopy.TabIndex = 34;
            this.btnCopy.Text = "复制";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.复选;
            this.btnEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnEnable.Location = new System.Drawing.Point(242, 3);
            this.btnEnable.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(80, 23);
            this.btnEnable.TabIndex = 37;
            this.btnEnable.Text = "启用";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.删除;
            this.btnDisable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnDisable.Location = new System.Drawing.Point(324, 3);
            this.btnDisable.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(80, 23);
            this.btnDisable.TabIndex = 38;
            this.btnDisable.Text = "隐藏";
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnSetTop
            // 
            this.btnSetTop.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.确定;
            this.btnSetTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSetTop.Location = new System.Drawing.Point(406, 3);
            this.btnSetTop.Margin = new System.Windows.Forms.Padding(1, 3, 5, 1);
            this.btnSetTop.Name = "btnSetTop";
            this.btnSetTop.Size = new System.Drawing.Size(80, 23);
            this.btnSetTop.TabIndex = 35;
            this.btnSetTop.Text = "置顶显示";
            this.btnSetTop.UseVisualStyleBackColor = true;
            this.btnSetTop.Click += new System.EventHandler(this.btnSetTop_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.新增;
            this.btnAddNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnAddNew.Location = new System.Drawing.Point(492, 3);
            this.btnAddNew.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Padding = new System.Windows.Forms.Padding(3);
            this.btnAddNew.Size = new System.Drawing.Size(80, 23);
            this.btnAddNew.TabIndex = 24;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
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
            // pnlmorefilter
            // 
            this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlmorefilter.Controls.Add(this.lblmorefilter);
            this.pnlmorefilter.Controls.Add(this.picmore);
            this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmorefilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmorefilter.Location = new System.Drawing.Point(0, 28);
            this.pnlmorefilter.Name = "pnlmorefilter";
            this.pnlmorefilter.Size = new System.Drawing.Size(944, 16);
            this.pnlmorefilter.TabIndex = 46;
            // 
            // lblmorefilter
            // 
            this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmorefilter.Location = new System.Drawing.Point(16, 0);
            this.lblmorefilter.Name = "lblmorefilter";
            this.lblmorefilter.Size = new System.Drawing.Size(138, 16);
            this.lblmorefilter.TabIndex = 0;
            this.lblmorefilter.Text = "更多条件";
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
            // frmTmplInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.pnlmaster);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlmorefilter);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmTmplInfo";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "模板设计";
            this.Load += new System.EventHandler(this.frmTmplInfo_Load);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlmaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.WMS.CS.BLL.Sys.TplinBLL objTmplBLL=new BLL.Sys.TplinBLL();//模板文件业务逻辑组件
        private Calnoro.Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Calnoro.Framework.Windows.Forms.GPaging pagMaster;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmaster;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GButton btnSetTop;
        private Calnoro.Framework.Windows.Forms.GButton btnDisable;
        private Calnoro.Framework.Windows.Forms.GButton btnEnable;
        private Calnoro.Framework.Windows.Forms.GButton btnCopy;
        private Calnoro.Framework.Windows.Forms.GButton btnModify;
        private Calnoro.Framework.Windows.Forms.GButton btnAddNew;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvMaster;
        private Calnoro.Framework.Windows.Forms.GComboBox cboType;
        private Calnoro.Framework.Windows.Forms.GComboBox cboStat;
        private Calnoro.Framework.Windows.Forms.GLabel lblstat;
        private Calnoro.Framework.Windows.Forms.GLabel lblqtmpna;
        private Calnoro.Framework.Windows.Forms.GTextBox txttplco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttplco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttplna;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbotpltp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttplfna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsqlstm;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnDesign;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmorefilter;
        private Calnoro.Framework.Windows.Forms.GLabel lblmorefilter;
        private Calnoro.Framework.Windows.Forms.GPictureBox picmore;
    }
}
