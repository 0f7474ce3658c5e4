namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// frmPrintSet
    /// </summary>
    partial class frmPrintSet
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
            this.pnlMasterBody = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtrowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtusna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtprinter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtnSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvbtnReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtExpressName = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblExpressCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblExpressName = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtExpressCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picmore = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlSingleCondition.SuspendLayout();
            this.pnlMasterBody.SuspendLayout();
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
            this.pagMaster.Location = new System.Drawing.Point(0, 496);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 40;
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
            this.pnlSingleCondition.Size = new System.Drawing.Size(228, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(3, 2);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(224, 25);
            this.cboType.TabIndex = 26;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // pnlMasterBody
            // 
            this.pnlMasterBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterBody.Controls.Add(this.dgvMaster);
            this.pnlMasterBody.Controls.Add(this.pagMaster);
            this.pnlMasterBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMasterBody.Location = new System.Drawing.Point(0, 78);
            this.pnlMasterBody.Name = "pnlMasterBody";
            this.pnlMasterBody.Size = new System.Drawing.Size(944, 522);
            this.pnlMasterBody.TabIndex = 45;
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
            this.dgvtxtrowid,
            this.dgvtxtlpco,
            this.dgvtxtusna,
            this.dgvtxtprinter,
            this.dgvbtnSelect,
            this.dgvbtnReset});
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
            this.dgvMaster.IsShowSelectedColumn = false;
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
            this.dgvMaster.Size = new System.Drawing.Size(944, 496);
            this.dgvMaster.TabIndex = 10;
            this.dgvMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellClick);
            // 
            // dgvtxtrowid
            // 
            this.dgvtxtrowid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrowid.DataPropertyName = "__rowid";
            this.dgvtxtrowid.HeaderText = "序号";
            this.dgvtxtrowid.Name = "dgvtxtrowid";
            this.dgvtxtrowid.Width = 70;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "物流商编码";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.Width = 120;
            // 
            // dgvtxtusna
            // 
            this.dgvtxtusna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtusna.DataPropertyName = "lpna";
            this.dgvtxtusna.HeaderText = "物流商名称";
            this.dgvtxtusna.Name = "dgvtxtusna";
            this.dgvtxtusna.Width = 200;
            // 
            // dgvtxtprinter
            // 
            this.dgvtxtprinter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtprinter.HeaderText = "打印机名称";
            this.dgvtxtprinter.Name = "dgvtxtprinter";
            // 
            // dgvbtnSelect
            // 
            this.dgvbtnSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnSelect.HeaderText = "操作";
            this.dgvbtnSelect.Name = "dgvbtnSelect";
            this.dgvbtnSelect.Text = "选择打印机";
            this.dgvbtnSelect.UseColumnTextForButtonValue = true;
            this.dgvbtnSelect.Width = 85;
            // 
            // dgvbtnReset
            // 
            this.dgvbtnReset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnReset.HeaderText = "操作";
            this.dgvbtnReset.Name = "dgvbtnReset";
            this.dgvbtnReset.Text = "重置打印机";
            this.dgvbtnReset.UseColumnTextForButtonValue = true;
            this.dgvbtnReset.Width = 85;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.txtExpressName);
            this.pnlMoreConditions.Controls.Add(this.lblExpressCode);
            this.pnlMoreConditions.Controls.Add(this.lblExpressName);
            this.pnlMoreConditions.Controls.Add(this.txtExpressCode);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 44);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(944, 34);
            this.pnlMoreConditions.TabIndex = 43;
            // 
            // txtExpressName
            // 
            this.txtExpressName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressName.Location = new System.Drawing.Point(319, 6);
            this.txtExpressName.Name = "txtExpressName";
            this.txtExpressName.Size = new System.Drawing.Size(150, 23);
            this.txtExpressName.TabIndex = 33;
            this.txtExpressName.WaterText = "";
            // 
            // lblExpressCode
            // 
            this.lblExpressCode.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressCode.Location = new System.Drawing.Point(4, 7);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new System.Drawing.Size(85, 20);
            this.lblExpressCode.TabIndex = 30;
            this.lblExpressCode.Text = "物流商编码：";
            this.lblExpressCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExpressName
            // 
            this.lblExpressName.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressName.Location = new System.Drawing.Point(230, 7);
            this.lblExpressName.Name = "lblExpressName";
            this.lblExpressName.Size = new System.Drawing.Size(85, 20);
            this.lblExpressName.TabIndex = 32;
            this.lblExpressName.Text = "物流商名称：";
            this.lblExpressName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpressCode
            // 
            this.txtExpressCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressCode.Location = new System.Drawing.Point(92, 6);
            this.txtExpressCode.Name = "txtExpressCode";
            this.txtExpressCode.Size = new System.Drawing.Size(136, 23);
            this.txtExpressCode.TabIndex = 31;
            this.txtExpressCode.WaterText = "";
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(228, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(155, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.DropDown;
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
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.pnlmorefilter.TabIndex = 45;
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
            // frmPrintSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.pnlMasterBody);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlmorefilter);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmPrintSet";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "打印机设置";
            this.Load += new System.EventHandler(this.frmPrintSet_Load);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlMasterBody.ResumeLayout(false);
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
        private new Calnoro.Framework.Windows.Forms.GPaging pagMaster;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterBody;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GComboBox cboType;
        private Calnoro.Framework.Windows.Forms.GTextBox txtExpressName;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressName;
        private Calnoro.Framework.Windows.Forms.GTextBox txtExpressCode;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtusna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprinter;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnSelect;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnReset;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmorefilter;
        private Calnoro.Framework.Windows.Forms.GLabel lblmorefilter;
        private Calnoro.Framework.Windows.Forms.GPictureBox picmore;
    }
}
