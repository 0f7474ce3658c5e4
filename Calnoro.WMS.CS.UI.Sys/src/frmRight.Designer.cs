namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmRight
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvUserRight = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtgrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtgrna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnDelete = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnAddNew = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlUserInfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtUserName = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblUserName = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtUserCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblUserCode = new Calnoro.Framework.Windows.Forms.GLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserRight)).BeginInit();
            this.pnlFunctions.SuspendLayout();
            this.pnlUserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUserRight
            // 
            this.dgvUserRight.AllowUserToAddRows = false;
            this.dgvUserRight.AllowUserToDeleteRows = false;
            this.dgvUserRight.AllowUserToOrderColumns = true;
            this.dgvUserRight.AllowUserToResizeRows = false;
            this.dgvUserRight.BackgroundColor = System.Drawing.Color.White;
            this.dgvUserRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUserRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtgrid,
            this.dgvtxtgrna});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserRight.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUserRight.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvUserRight.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvUserRight.IsShowSelectedColumn = true;
            this.dgvUserRight.Location = new System.Drawing.Point(1, 93);
            this.dgvUserRight.MultiSelect = false;
            this.dgvUserRight.Name = "dgvUserRight";
            this.dgvUserRight.NPaging = null;
            this.dgvUserRight.Paging = null;
            this.dgvUserRight.RowHeadersVisible = false;
            this.dgvUserRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvUserRight.RowTemplate.Height = 23;
            this.dgvUserRight.SelectedCount = 0;
            this.dgvUserRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserRight.Size = new System.Drawing.Size(450, 416);
            this.dgvUserRight.TabIndex = 8;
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
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnDelete);
            this.pnlFunctions.Controls.Add(this.btnAddNew);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunctions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlFunctions.Location = new System.Drawing.Point(1, 23);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(450, 35);
            this.pnlFunctions.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Delete;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnDelete.Location = new System.Drawing.Point(88, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除岗位";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.AddNew;
            this.btnAddNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnAddNew.Location = new System.Drawing.Point(7, 6);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 7;
            this.btnAddNew.Text = "添加岗位";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // pnlUserInfo
            // 
            this.pnlUserInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserInfo.Controls.Add(this.txtUserName);
            this.pnlUserInfo.Controls.Add(this.lblUserName);
            this.pnlUserInfo.Controls.Add(this.txtUserCode);
            this.pnlUserInfo.Controls.Add(this.lblUserCode);
            this.pnlUserInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlUserInfo.Location = new System.Drawing.Point(1, 58);
            this.pnlUserInfo.Name = "pnlUserInfo";
            this.pnlUserInfo.Size = new System.Drawing.Size(450, 35);
            this.pnlUserInfo.TabIndex = 6;
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Enabled = false;
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtUserName.Location = new System.Drawing.Point(306, 7);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(123, 23);
            this.txtUserName.TabIndex = 7;
            this.txtUserName.WaterText = "";
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(220, 9);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(85, 16);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "用户姓名：";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserCode
            // 
            this.txtUserCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserCode.Enabled = false;
            this.txtUserCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtUserCode.Location = new System.Drawing.Point(82, 7);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(121, 23);
            this.txtUserCode.TabIndex = 5;
            this.txtUserCode.WaterText = "";
            // 
            // lblUserCode
            // 
            this.lblUserCode.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCode.Location = new System.Drawing.Point(6, 9);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(73, 16);
            this.lblUserCode.TabIndex = 4;
            this.lblUserCode.Text = "用户编码：";
            this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 510);
            this.Controls.Add(this.dgvUserRight);
            this.Controls.Add(this.pnlUserInfo);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRight";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "岗位权限";
            this.Load += new System.EventHandler(this.frmRight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserRight)).EndInit();
            this.pnlFunctions.ResumeLayout(false);
            this.pnlUserInfo.ResumeLayout(false);
            this.pnlUserInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GDataGridView dgvUserRight;
        private Framework.Windows.Forms.GPanel pnlFunctions;
        private Framework.Windows.Forms.GButton btnDelete;
        private Framework.Windows.Forms.GButton btnAddNew;
        private Framework.Windows.Forms.GPanel pnlUserInfo;
        private Framework.Windows.Forms.GTextBox txtUserName;
        private Framework.Windows.Forms.GLabel lblUserName;
        private Framework.Windows.Forms.GTextBox txtUserCode;
        private Framework.Windows.Forms.GLabel lblUserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgrna;
    }
}
