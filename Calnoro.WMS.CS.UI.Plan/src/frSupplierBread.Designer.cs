namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frSupplierBread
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvdetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbrde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvdetail
            // 
            this.dgvdetail.AllowUserToAddRows = false;
            this.dgvdetail.AllowUserToDeleteRows = false;
            this.dgvdetail.AllowUserToResizeRows = false;
            this.dgvdetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvdetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbran,
            this.dgvtxtbrde});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvdetail.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvdetail.IsShowSelectedColumn = false;
            this.dgvdetail.Location = new System.Drawing.Point(1, 23);
            this.dgvdetail.MultiSelect = false;
            this.dgvdetail.Name = "dgvdetail";
            this.dgvdetail.NPaging = null;
            this.dgvdetail.Paging = null;
            this.dgvdetail.ReadOnly = true;
            this.dgvdetail.RowHeadersVisible = false;
            this.dgvdetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvdetail.RowTemplate.Height = 23;
            this.dgvdetail.SelectedCount = 0;
            this.dgvdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvdetail.Size = new System.Drawing.Size(498, 426);
            this.dgvdetail.TabIndex = 0;
            // 
            // dgvtxtbran
            // 
            this.dgvtxtbran.DataPropertyName = "bran";
            this.dgvtxtbran.HeaderText = "品牌编码";
            this.dgvtxtbran.Name = "dgvtxtbran";
            this.dgvtxtbran.ReadOnly = true;
            this.dgvtxtbran.Width = 150;
            // 
            // dgvtxtbrde
            // 
            this.dgvtxtbrde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtbrde.DataPropertyName = "brde";
            this.dgvtxtbrde.HeaderText = "品牌名称";
            this.dgvtxtbrde.Name = "dgvtxtbrde";
            this.dgvtxtbrde.ReadOnly = true;
            // 
            // frSupplierBread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.dgvdetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frSupplierBread";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择结算品牌";
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvdetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbran;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbrde;
    }
}
