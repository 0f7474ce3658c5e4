namespace Calnoro.WMS.CS.UI.In
{
    partial class frmCancelList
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
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnClose = new Calnoro.Framework.Windows.Forms.GButton();
            this.gPanel2 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvCancel = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtsoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtprfl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpriv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtprsm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gPanel1.SuspendLayout();
            this.gPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.btnClose);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanel1.Location = new System.Drawing.Point(2, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(669, 50);
            this.gPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Back;
            this.btnClose.Location = new System.Drawing.Point(573, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gPanel2
            // 
            this.gPanel2.BackColor = System.Drawing.Color.Transparent;
            this.gPanel2.Controls.Add(this.dgvCancel);
            this.gPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel2.Location = new System.Drawing.Point(2, 73);
            this.gPanel2.Name = "gPanel2";
            this.gPanel2.Size = new System.Drawing.Size(669, 310);
            this.gPanel2.TabIndex = 1;
            // 
            // dgvCancel
            // 
            this.dgvCancel.AllowUserToAddRows = false;
            this.dgvCancel.AllowUserToOrderColumns = true;
            this.dgvCancel.AllowUserToResizeRows = false;
            this.dgvCancel.BackgroundColor = System.Drawing.Color.White;
            this.dgvCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCancel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtsoid,
            this.dgvtxtbiid,
            this.dgvtxtprfl,
            this.dgvtxtpriv,
            this.dgvtxtprsm});
            this.dgvCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCancel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvCancel.IsShowSelectedColumn = false;
            this.dgvCancel.Location = new System.Drawing.Point(0, 0);
            this.dgvCancel.MultiSelect = false;
            this.dgvCancel.Name = "dgvCancel";
            this.dgvCancel.NPaging = null;
            this.dgvCancel.Paging = null;
            this.dgvCancel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCancel.RowTemplate.Height = 23;
            this.dgvCancel.SelectedCount = 0;
            this.dgvCancel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCancel.Size = new System.Drawing.Size(669, 310);
            this.dgvCancel.TabIndex = 0;
            // 
            // dgvtxtsoid
            // 
            this.dgvtxtsoid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoid.DataPropertyName = "soid";
            this.dgvtxtsoid.HeaderText = "序号";
            this.dgvtxtsoid.Name = "dgvtxtsoid";
            this.dgvtxtsoid.Width = 70;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "订单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            // 
            // dgvtxtprfl
            // 
            this.dgvtxtprfl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtprfl.DataPropertyName = "prfl";
            this.dgvtxtprfl.HeaderText = "热敏打印次数";
            this.dgvtxtprfl.Name = "dgvtxtprfl";
            this.dgvtxtprfl.Width = 120;
            // 
            // dgvtxtpriv
            // 
            this.dgvtxtpriv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtpriv.DataPropertyName = "priv";
            this.dgvtxtpriv.HeaderText = "发货单打印次数";
            this.dgvtxtpriv.Name = "dgvtxtpriv";
            this.dgvtxtpriv.Width = 120;
            // 
            // dgvtxtprsm
            // 
            this.dgvtxtprsm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtprsm.DataPropertyName = "prsm";
            this.dgvtxtprsm.HeaderText = "汇总单打印次数";
            this.dgvtxtprsm.Name = "dgvtxtprsm";
            this.dgvtxtprsm.Width = 120;
            // 
            // frmCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 385);
            this.Controls.Add(this.gPanel2);
            this.Controls.Add(this.gPanel1);
            this.Name = "frmCancelList";
            this.Text = "取消订单";
            this.Load += new System.EventHandler(this.frmCancelList_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        private Calnoro.Framework.Windows.Forms.GButton btnClose;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel2;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpriv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprsm;

    }
}
