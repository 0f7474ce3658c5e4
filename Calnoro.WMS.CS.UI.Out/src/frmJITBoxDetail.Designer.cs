namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmJITBoxDetail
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
            this.dgvBoco = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtboco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtchdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtncheck = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBoco
            // 
            this.dgvBoco.AllowUserToAddRows = false;
            this.dgvBoco.AllowUserToDeleteRows = false;
            this.dgvBoco.AllowUserToResizeRows = false;
            this.dgvBoco.BackgroundColor = System.Drawing.Color.White;
            this.dgvBoco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBoco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtboco,
            this.dgvtxtcrdt,
            this.dgvtxtchdt,
            this.dgvtxtinqt,
            this.dgvtxtqty,
            this.dgvbtncheck});
            this.dgvBoco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoco.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvBoco.IsShowSelectedColumn = false;
            this.dgvBoco.Location = new System.Drawing.Point(1, 23);
            this.dgvBoco.MultiSelect = false;
            this.dgvBoco.Name = "dgvBoco";
            this.dgvBoco.NPaging = null;
            this.dgvBoco.Paging = null;
            this.dgvBoco.ReadOnly = true;
            this.dgvBoco.RowHeadersVisible = false;
            this.dgvBoco.RowTemplate.Height = 23;
            this.dgvBoco.SelectedCount = 0;
            this.dgvBoco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoco.Size = new System.Drawing.Size(718, 336);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoco_CellClick);
            // 
            // dgvtxtboco
            // 
            this.dgvtxtboco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtboco.DataPropertyName = "boco";
            this.dgvtxtboco.HeaderText = "箱码";
            this.dgvtxtboco.Name = "dgvtxtboco";
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            this.dgvtxtcrdt.HeaderText = "开始装箱时间";
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.Width = 140;
            // 
            // dgvtxtchdt
            // 
            this.dgvtxtchdt.DataPropertyName = "chdt";
            this.dgvtxtchdt.HeaderText = "结束装箱时间";
            this.dgvtxtchdt.Name = "dgvtxtchdt";
            this.dgvtxtchdt.Width = 140;
            // 
            // dgvtxtinqt
            // 
            this.dgvtxtinqt.DataPropertyName = "inqt";
            this.dgvtxtinqt.HeaderText = "SKU数量";
            this.dgvtxtinqt.Name = "dgvtxtinqt";
            this.dgvtxtinqt.Width = 80;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "总数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.Width = 80;
            // 
            // dgvbtncheck
            // 
            this.dgvbtncheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtncheck.HeaderText = "操作";
            this.dgvbtncheck.Name = "dgvbtncheck";
            this.dgvbtncheck.Text = "查看";
            this.dgvbtncheck.UseColumnTextForButtonValue = true;
            this.dgvbtncheck.Width = 70;
            // 
            // frmJITBoxDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(720, 360);
            this.Controls.Add(this.dgvBoco);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJITBoxDetail";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.Text = "装箱明细";
            this.Load += new System.EventHandler(this.frmJITBoxDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvBoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtboco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtchdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtncheck;
    }
}
