namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmPivotInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvdetails = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvdetails
            // 
            this.dgvdetails.AllowUserToAddRows = false;
            this.dgvdetails.AllowUserToDeleteRows = false;
            this.dgvdetails.AllowUserToOrderColumns = true;
            this.dgvdetails.AllowUserToResizeRows = false;
            this.dgvdetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvdetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvdetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxttyco});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvdetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdetails.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvdetails.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvdetails.IsShowSelectedColumn = false;
            this.dgvdetails.Location = new System.Drawing.Point(1, 23);
            this.dgvdetails.MultiSelect = false;
            this.dgvdetails.Name = "dgvdetails";
            this.dgvdetails.NPaging = null;
            this.dgvdetails.Paging = null;
            this.dgvdetails.ReadOnly = true;
            this.dgvdetails.RowHeadersVisible = false;
            this.dgvdetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvdetails.RowTemplate.Height = 23;
            this.dgvdetails.SelectedCount = 0;
            this.dgvdetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvdetails.Size = new System.Drawing.Size(958, 583);
            this.dgvdetails.TabIndex = 0;
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttyco.DataPropertyName = "tyco";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvtxttyco.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            this.dgvtxttyco.ReadOnly = true;
            this.dgvtxttyco.Width = 150;
            // 
            // frmPivotInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 607);
            this.Controls.Add(this.dgvdetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPivotInfo";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPivotInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvdetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttyco;
    }
}
