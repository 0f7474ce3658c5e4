namespace Calnoro.WMS.CS.UI.In
{
    partial class frmOtherOrderHandle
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
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnCreateTask = new Calnoro.Framework.Windows.Forms.GButton();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpadt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlSingleCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrderNo.Location = new System.Drawing.Point(3, 5);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(165, 23);
            this.txtOrderNo.TabIndex = 4;
            this.txtOrderNo.WaterText = "异常订单号";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // btnCreateTask
            // 
            this.btnCreateTask.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.No;
            this.btnCreateTask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCreateTask.Location = new System.Drawing.Point(80, 3);
            this.btnCreateTask.Name = "btnCreateTask";
            this.btnCreateTask.Size = new System.Drawing.Size(80, 27);
            this.btnCreateTask.TabIndex = 5;
            this.btnCreateTask.Text = "生成任务单";
            this.btnCreateTask.UseVisualStyleBackColor = true;
            this.btnCreateTask.Click += new System.EventHandler(this.btnCreateTask_Click);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtlpco,
            this.dgvtxtcuna,
            this.dgvtxtrena,
            this.dgvtxtloco,
            this.dgvtxtpadt,
            this.dgvtxtsoco,
            this.dgvtxtrema});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = false;
            this.dgvDetail.Location = new System.Drawing.Point(0, 31);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = null;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(944, 530);
            this.dgvDetail.TabIndex = 9;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "出库订单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.ReadOnly = true;
            this.dgvtxtbiid.Width = 150;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "承运商";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.ReadOnly = true;
            // 
            // dgvtxtcuna
            // 
            this.dgvtxtcuna.DataPropertyName = "cuna";
            this.dgvtxtcuna.HeaderText = "客户名称";
            this.dgvtxtcuna.Name = "dgvtxtcuna";
            this.dgvtxtcuna.ReadOnly = true;
            // 
            // dgvtxtrena
            // 
            this.dgvtxtrena.DataPropertyName = "rena";
            this.dgvtxtrena.HeaderText = "收件人";
            this.dgvtxtrena.Name = "dgvtxtrena";
            this.dgvtxtrena.ReadOnly = true;
            // 
            // dgvtxtloco
            // 
            this.dgvtxtloco.DataPropertyName = "loco";
            this.dgvtxtloco.HeaderText = "快递单号";
            this.dgvtxtloco.Name = "dgvtxtloco";
            this.dgvtxtloco.ReadOnly = true;
            this.dgvtxtloco.Width = 130;
            // 
            // dgvtxtpadt
            // 
            this.dgvtxtpadt.DataPropertyName = "padt";
            this.dgvtxtpadt.HeaderText = "付款时间";
            this.dgvtxtpadt.Name = "dgvtxtpadt";
            this.dgvtxtpadt.ReadOnly = true;
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.DataPropertyName = "soco";
            this.dgvtxtsoco.HeaderText = "来源单号";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            this.dgvtxtsoco.ReadOnly = true;
            this.dgvtxtsoco.Width = 120;
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            this.dgvtxtrema.ReadOnly = true;
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(944, 31);
            this.pnlMasterCaption.TabIndex = 39;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnCreateTask);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMasterFunctions.Location = new System.Drawing.Point(171, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(664, 31);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Magnifier;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(1, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 27);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlSingleCondition
            // 
            this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlSingleCondition.Controls.Add(this.txtOrderNo);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSingleCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(171, 31);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // frmOtherOrderHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 561);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmOtherOrderHandle";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "异常订单处理";
            this.Load += new System.EventHandler(this.frmOtherOrderHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlSingleCondition.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GButton btnCreateTask;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpadt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GPanel pnlSingleCondition;
    }
}
