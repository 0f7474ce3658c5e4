namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmReportBackup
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblFilename = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtFilename = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnReduction = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.dgvBackup = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtLastWriteTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop.SuspendLayout();
            this.pnlFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTop.Controls.Add(this.lblFilename);
            this.pnlTop.Controls.Add(this.txtFilename);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 23);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(450, 35);
            this.pnlTop.TabIndex = 0;
            // 
            // lblFilename
            // 
            this.lblFilename.BackColor = System.Drawing.Color.Transparent;
            this.lblFilename.Location = new System.Drawing.Point(6, 8);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(70, 20);
            this.lblFilename.TabIndex = 0;
            this.lblFilename.Text = "模板文件:";
            this.lblFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilename
            // 
            this.txtFilename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilename.Enabled = false;
            this.txtFilename.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtFilename.Location = new System.Drawing.Point(80, 6);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(250, 23);
            this.txtFilename.TabIndex = 1;
            this.txtFilename.WaterText = "";
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFunctions.Controls.Add(this.btnCencel);
            this.pnlFunctions.Controls.Add(this.btnReduction);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 374);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(450, 35);
            this.pnlFunctions.TabIndex = 2;
            // 
            // btnReduction
            // 
            this.btnReduction.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.OK;
            this.btnReduction.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnReduction.Location = new System.Drawing.Point(6, 6);
            this.btnReduction.Name = "btnReduction";
            this.btnReduction.Size = new System.Drawing.Size(75, 23);
            this.btnReduction.TabIndex = 0;
            this.btnReduction.Text = "还原";
            this.btnReduction.UseVisualStyleBackColor = true;
            this.btnReduction.Click += new System.EventHandler(this.btnReduction_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Return;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(87, 6);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 1;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // dgvBackup
            // 
            this.dgvBackup.AllowUserToAddRows = false;
            this.dgvBackup.AllowUserToDeleteRows = false;
            this.dgvBackup.AllowUserToResizeRows = false;
            this.dgvBackup.AutoGenerateColumns = false;
            this.dgvBackup.BackgroundColor = System.Drawing.Color.White;
            this.dgvBackup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBackup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBackup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtName,
            this.dgvtxtLastWriteTime});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBackup.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBackup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBackup.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvBackup.Location = new System.Drawing.Point(1, 58);
            this.dgvBackup.MultiSelect = false;
            this.dgvBackup.Name = "dgvBackup";
            this.dgvBackup.ReadOnly = true;
            this.dgvBackup.RowHeadersVisible = false;
            this.dgvBackup.RowTemplate.Height = 23;
            this.dgvBackup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBackup.Size = new System.Drawing.Size(450, 316);
            this.dgvBackup.TabIndex = 1;
            // 
            // dgvtxtName
            // 
            this.dgvtxtName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtName.DataPropertyName = "Name";
            this.dgvtxtName.HeaderText = "备份文件";
            this.dgvtxtName.MinimumWidth = 100;
            this.dgvtxtName.Name = "dgvtxtName";
            // 
            // dgvtxtLastWriteTime
            // 
            this.dgvtxtLastWriteTime.DataPropertyName = "LastWriteTime";
            this.dgvtxtLastWriteTime.HeaderText = "备份时间";
            this.dgvtxtLastWriteTime.Name = "dgvtxtLastWriteTime";
            this.dgvtxtLastWriteTime.Width = 150;
            // 
            // frmReportBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 410);
            this.Controls.Add(this.dgvBackup);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportBackup";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "恢复模版";
            this.Load += new System.EventHandler(this.frmReportBackup_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackup)).EndInit();
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GPanel pnlTop;
        private Calnoro.Framework.Windows.Forms.GLabel lblFilename;
        private Calnoro.Framework.Windows.Forms.GTextBox txtFilename;
        private Calnoro.Framework.Windows.Forms.GPanel pnlFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnReduction;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtLastWriteTime;
    }
}
