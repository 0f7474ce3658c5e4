namespace Calnoro.WMS.CS.UI.In
{
    partial class frmGoodsSource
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
            this.dgvSource = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtthty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSource
            // 
            this.dgvSource.AllowUserToAddRows = false;
            this.dgvSource.AllowUserToDeleteRows = false;
            this.dgvSource.AllowUserToResizeRows = false;
            this.dgvSource.BackgroundColor = System.Drawing.Color.White;
            this.dgvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtthty,
            this.dgvtxtowco});
            this.dgvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSource.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvSource.IsShowSelectedColumn = false;
            this.dgvSource.Location = new System.Drawing.Point(2, 23);
            this.dgvSource.MultiSelect = false;
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.NPaging = null;
            this.dgvSource.Paging = null;
            this.dgvSource.RowHeadersVisible = false;
            this.dgvSource.RowTemplate.Height = 23;
            this.dgvSource.SelectedCount = 0;
            this.dgvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSource.Size = new System.Drawing.Size(496, 335);
            this.dgvSource.TabIndex = 0;
            this.dgvSource.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSource_CellDoubleClick);
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            // 
            // dgvtxtthty
            // 
            this.dgvtxtthty.DataPropertyName = "thty";
            this.dgvtxtthty.HeaderText = "分类类型";
            this.dgvtxtthty.Name = "dgvtxtthty";
            this.dgvtxtthty.Width = 100;
            // 
            // dgvtxtowco
            // 
            this.dgvtxtowco.DataPropertyName = "owco";
            this.dgvtxtowco.HeaderText = "货主";
            this.dgvtxtowco.Name = "dgvtxtowco";
            this.dgvtxtowco.Width = 120;
            // 
            // frmGoodsSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Controls.Add(this.dgvSource);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsSource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择单号";
            this.Load += new System.EventHandler(this.frmGoodsSource_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtthty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowco;

    }
}
