namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmJITBoxOthorSelect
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
            this.dgvbxin = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvbxin
            // 
            this.dgvbxin.AllowUserToAddRows = false;
            this.dgvbxin.AllowUserToDeleteRows = false;
            this.dgvbxin.AllowUserToResizeRows = false;
            this.dgvbxin.BackgroundColor = System.Drawing.Color.White;
            this.dgvbxin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvbxin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvbxin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtqty});
            this.dgvbxin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbxin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvbxin.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvbxin.IsShowSelectedColumn = false;
            this.dgvbxin.Location = new System.Drawing.Point(1, 23);
            this.dgvbxin.MultiSelect = false;
            this.dgvbxin.Name = "dgvbxin";
            this.dgvbxin.NPaging = null;
            this.dgvbxin.Paging = null;
            this.dgvbxin.ReadOnly = true;
            this.dgvbxin.RowHeadersVisible = false;
            this.dgvbxin.RowTemplate.Height = 23;
            this.dgvbxin.SelectedCount = 0;
            this.dgvbxin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbxin.Size = new System.Drawing.Size(678, 336);
            this.dgvbxin.TabIndex = 0;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Width = 150;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "装箱数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.Width = 80;
            // 
            // frmJITBoxOthorSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(680, 360);
            this.Controls.Add(this.dgvbxin);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJITBoxOthorSelect";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.Text = "箱码明细";
            this.Load += new System.EventHandler(this.frmJITBoxOthorSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvbxin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
    }
}
