namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmRightAdd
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRightAdd));
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.dgvUserNoRight = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtgrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtgrna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserNoRight)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFunctions.Controls.Add(this.btnCencel);
            this.pnlFunctions.Controls.Add(this.btnSave);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 474);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(450, 35);
            this.pnlFunctions.TabIndex = 0;
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Reset;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCencel.Location = new System.Drawing.Point(87, 6);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 3;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.OK;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvUserNoRight
            // 
            this.dgvUserNoRight.AllowUserToAddRows = false;
            this.dgvUserNoRight.AllowUserToDeleteRows = false;
            this.dgvUserNoRight.AllowUserToOrderColumns = true;
            this.dgvUserNoRight.AllowUserToResizeRows = false;
            this.dgvUserNoRight.BackgroundColor = System.Drawing.Color.White;
            this.dgvUserNoRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUserNoRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserNoRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtgrid,
            this.dgvtxtgrna});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserNoRight.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserNoRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUserNoRight.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvUserNoRight.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvUserNoRight.IsShowSelectedColumn = true;
            this.dgvUserNoRight.Location = new System.Drawing.Point(1, 23);
            this.dgvUserNoRight.MultiSelect = false;
            this.dgvUserNoRight.Name = "dgvUserNoRight";
            this.dgvUserNoRight.NPaging = null;
            this.dgvUserNoRight.Paging = null;
            this.dgvUserNoRight.RowHeadersVisible = false;
            this.dgvUserNoRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvUserNoRight.RowTemplate.Height = 23;
            this.dgvUserNoRight.SelectedCount = 0;
            this.dgvUserNoRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserNoRight.Size = new System.Drawing.Size(450, 451);
            this.dgvUserNoRight.TabIndex = 3;
            // 
            // dgvtxtgrid
            // 
            this.dgvtxtgrid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtgrid.DataPropertyName = "grid";
            this.dgvtxtgrid.HeaderText = "岗位编码";
            this.dgvtxtgrid.MinimumWidth = 100;
            this.dgvtxtgrid.Name = "dgvtxtgrid";
            // 
            // dgvtxtgrna
            // 
            this.dgvtxtgrna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtgrna.DataPropertyName = "grna";
            this.dgvtxtgrna.HeaderText = "岗位名称";
            this.dgvtxtgrna.MinimumWidth = 100;
            this.dgvtxtgrna.Name = "dgvtxtgrna";
            // 
            // frmRightAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 510);
            this.Controls.Add(this.dgvUserNoRight);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRightAdd";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加岗位";
            this.Load += new System.EventHandler(this.frmRightAdd_Load);
            this.pnlFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserNoRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Framework.Windows.Forms.GPanel pnlFunctions;
        private Framework.Windows.Forms.GButton btnCencel;
        private Framework.Windows.Forms.GButton btnSave;
        private Framework.Windows.Forms.GDataGridView dgvUserNoRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgrna;
    }
}
