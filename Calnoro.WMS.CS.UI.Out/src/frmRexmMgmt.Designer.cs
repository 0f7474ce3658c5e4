namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmRexmMgmt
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrintinv = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtdefault = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picmore = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblState = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboState = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlexinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblexinfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlDetailBody = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.pagDetail = new Calnoro.Framework.Windows.Forms.GNPaging();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbosoty = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtprnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlSingleCondition.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).BeginInit();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlexinfo.SuspendLayout();
            this.pnlDetailBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(959, 28);
            this.pnlMasterCaption.TabIndex = 39;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnPrintinv);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(190, 0);
            this.pnlMasterFunctions.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(664, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.GPicture41X18;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(5, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrintinv
            // 
            this.btnPrintinv.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.GPicture86X18;
            this.btnPrintinv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrintinv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintinv.Location = new System.Drawing.Point(90, 3);
            this.btnPrintinv.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnPrintinv.Name = "btnPrintinv";
            this.btnPrintinv.Padding = new System.Windows.Forms.Padding(3);
            this.btnPrintinv.Size = new System.Drawing.Size(80, 23);
            this.btnPrintinv.TabIndex = 35;
            this.btnPrintinv.Text = "打印发货单";
            this.btnPrintinv.UseVisualStyleBackColor = true;
            this.btnPrintinv.Click += new System.EventHandler(this.btnPrintinv_Click);
            // 
            // pnlSingleCondition
            // 
            this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlSingleCondition.Controls.Add(this.txtdefault);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSingleCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(190, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // txtdefault
            // 
            this.txtdefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtdefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtdefault.Location = new System.Drawing.Point(1, 3);
            this.txtdefault.Name = "txtdefault";
            this.txtdefault.Size = new System.Drawing.Size(188, 23);
            this.txtdefault.TabIndex = 4;
            this.txtdefault.WaterText = "订单号";
            this.txtdefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdefault_KeyDown);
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
            this.pnlmorefilter.Size = new System.Drawing.Size(959, 16);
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
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.lblState);
            this.pnlMoreConditions.Controls.Add(this.cboState);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 44);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(959, 32);
            this.pnlMoreConditions.TabIndex = 45;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblState.Location = new System.Drawing.Point(4, 6);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(69, 20);
            this.lblState.TabIndex = 9;
            this.lblState.Text = "状    态：";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(75, 4);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(114, 25);
            this.cboState.TabIndex = 8;
            // 
            // pnlexinfo
            // 
            this.pnlexinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlexinfo.Controls.Add(this.lblexinfo);
            this.pnlexinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlexinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlexinfo.Location = new System.Drawing.Point(0, 76);
            this.pnlexinfo.Name = "pnlexinfo";
            this.pnlexinfo.Size = new System.Drawing.Size(959, 16);
            this.pnlexinfo.TabIndex = 46;
            // 
            // lblexinfo
            // 
            this.lblexinfo.BackColor = System.Drawing.Color.Transparent;
            this.lblexinfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblexinfo.Location = new System.Drawing.Point(0, 0);
            this.lblexinfo.Name = "lblexinfo";
            this.lblexinfo.Size = new System.Drawing.Size(138, 16);
            this.lblexinfo.TabIndex = 0;
            this.lblexinfo.Text = "异常订单";
            this.lblexinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDetailBody
            // 
            this.pnlDetailBody.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDetailBody.Controls.Add(this.dgvDetail);
            this.pnlDetailBody.Controls.Add(this.pagDetail);
            this.pnlDetailBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailBody.Location = new System.Drawing.Point(0, 92);
            this.pnlDetailBody.Name = "pnlDetailBody";
            this.pnlDetailBody.Size = new System.Drawing.Size(959, 508);
            this.pnlDetailBody.TabIndex = 47;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtsoco,
            this.dgvcbosoty,
            this.dgvtxtprnt,
            this.dgvtxtfsid,
            this.dgvtxtrema,
            this.dgvtxtcrdt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = true;
            this.dgvDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = this.pagDetail;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetail.ShowCellErrors = false;
            this.dgvDetail.Size = new System.Drawing.Size(959, 484);
            this.dgvDetail.TabIndex = 44;
            // 
            // pagDetail
            // 
            this.pagDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagDetail.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagDetail.Location = new System.Drawing.Point(0, 484);
            this.pagDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.pagDetail.Name = "pagDetail";
            this.pagDetail.SelectedRows = 0;
            this.pagDetail.Size = new System.Drawing.Size(959, 24);
            this.pagDetail.TabIndex = 43;
            this.pagDetail.TotalRows = 0;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "订单编号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 130;
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoco.DataPropertyName = "epbiid";
            this.dgvtxtsoco.HeaderText = "备货计划";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            this.dgvtxtsoco.Width = 150;
            // 
            // dgvcbosoty
            // 
            this.dgvcbosoty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcbosoty.DataPropertyName = "soty";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.dgvcbosoty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcbosoty.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcbosoty.DisplayStyleForCurrentCellOnly = true;
            this.dgvcbosoty.HeaderText = "单据类型";
            this.dgvcbosoty.Name = "dgvcbosoty";
            this.dgvcbosoty.ReadOnly = true;
            this.dgvcbosoty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcbosoty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcbosoty.Width = 120;
            // 
            // dgvtxtprnt
            // 
            this.dgvtxtprnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtprnt.DataPropertyName = "prnt";
            this.dgvtxtprnt.HeaderText = "状态";
            this.dgvtxtprnt.Name = "dgvtxtprnt";
            // 
            // dgvtxtfsid
            // 
            this.dgvtxtfsid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfsid.DataPropertyName = "fsid";
            this.dgvtxtfsid.HeaderText = "店铺";
            this.dgvtxtfsid.Name = "dgvtxtfsid";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewCellStyle5.NullValue = "yyyy-MM-dd HH:mm:ss";
            this.dgvtxtcrdt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvtxtcrdt.HeaderText = "异常日期";
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.Width = 140;
            // 
            // frmRexmMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 600);
            this.Controls.Add(this.pnlDetailBody);
            this.Controls.Add(this.pnlexinfo);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlmorefilter);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmRexmMgmt";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "复核异常";
            this.Load += new System.EventHandler(this.frmRexmMgmt_Load);
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlSingleCondition.PerformLayout();
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).EndInit();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlexinfo.ResumeLayout(false);
            this.pnlDetailBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GButton btnPrintinv;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Calnoro.Framework.Windows.Forms.GTextBox txtdefault;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmorefilter;
        private Calnoro.Framework.Windows.Forms.GLabel lblmorefilter;
        private Calnoro.Framework.Windows.Forms.GPictureBox picmore;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GLabel lblState;
        private Calnoro.Framework.Windows.Forms.GComboBox cboState;
        private Calnoro.Framework.Windows.Forms.GPanel pnlexinfo;
        private Calnoro.Framework.Windows.Forms.GLabel lblexinfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlDetailBody;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvDetail;
        private Calnoro.Framework.Windows.Forms.GNPaging pagDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbosoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
    }
}
