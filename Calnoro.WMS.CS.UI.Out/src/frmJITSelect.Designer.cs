namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmJITSelect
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
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnFinish = new Calnoro.Framework.Windows.Forms.GButton();
            this.dgvInfo = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnFinish);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 348);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(718, 40);
            this.pnlFunctions.TabIndex = 1;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Approve;
            this.btnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFinish.Location = new System.Drawing.Point(610, 6);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 28);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "完成复核";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtoqty,
            this.dgvtxtwqty});
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvInfo.IsShowSelectedColumn = false;
            this.dgvInfo.Location = new System.Drawing.Point(1, 23);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.NPaging = null;
            this.dgvInfo.Paging = null;
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectedCount = 0;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(718, 325);
            this.dgvInfo.TabIndex = 0;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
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
            this.dgvtxtcolo.Width = 80;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.Width = 80;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "复核总数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.Width = 80;
            // 
            // dgvtxtoqty
            // 
            this.dgvtxtoqty.DataPropertyName = "oqty";
            this.dgvtxtoqty.HeaderText = "已复核数量";
            this.dgvtxtoqty.Name = "dgvtxtoqty";
            this.dgvtxtoqty.Width = 80;
            // 
            // dgvtxtwqty
            // 
            this.dgvtxtwqty.DataPropertyName = "wqty";
            this.dgvtxtwqty.HeaderText = "待复核数量";
            this.dgvtxtwqty.Name = "dgvtxtwqty";
            this.dgvtxtwqty.Width = 80;
            // 
            // frmJITSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(720, 389);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJITSelect";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowInTaskbar = false;
            this.Text = "查看";
            this.Load += new System.EventHandler(this.frmJITSelect_Load);
            this.pnlFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnFinish;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwqty;
    }
}
