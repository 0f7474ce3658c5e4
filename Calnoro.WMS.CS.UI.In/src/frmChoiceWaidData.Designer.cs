namespace Calnoro.WMS.CS.UI.In
{
    partial class frmChoiceWaidData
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
            this.dgvWaid = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtwaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaid)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvWaid
            // 
            this.dgvWaid.AllowUserToAddRows = false;
            this.dgvWaid.AllowUserToDeleteRows = false;
            this.dgvWaid.AllowUserToResizeRows = false;
            this.dgvWaid.BackgroundColor = System.Drawing.Color.White;
            this.dgvWaid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtwaid,
            this.dgvtxtwhna});
            this.dgvWaid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWaid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWaid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvWaid.IsShowSelectedColumn = false;
            this.dgvWaid.Location = new System.Drawing.Point(2, 23);
            this.dgvWaid.MultiSelect = false;
            this.dgvWaid.Name = "dgvWaid";
            this.dgvWaid.NPaging = null;
            this.dgvWaid.Paging = null;
            this.dgvWaid.RowHeadersVisible = false;
            this.dgvWaid.RowTemplate.Height = 23;
            this.dgvWaid.SelectedCount = 0;
            this.dgvWaid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaid.Size = new System.Drawing.Size(396, 335);
            this.dgvWaid.TabIndex = 0;
            this.dgvWaid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWaid_CellDoubleClick);
            // 
            // dgvtxtwaid
            // 
            this.dgvtxtwaid.DataPropertyName = "waid";
            this.dgvtxtwaid.HeaderText = "任务栏";
            this.dgvtxtwaid.Name = "dgvtxtwaid";
            this.dgvtxtwaid.Width = 120;
            // 
            // dgvtxtwhna
            // 
            this.dgvtxtwhna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtwhna.DataPropertyName = "whna";
            this.dgvtxtwhna.HeaderText = "任务栏名称";
            this.dgvtxtwhna.Name = "dgvtxtwhna";
            // 
            // frmChoiceWaidData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.dgvWaid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChoiceWaidData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择任务栏";
            this.Load += new System.EventHandler(this.frmChoiceWaidData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvWaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhna;

    }
}
