namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmGoodsDetailedSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Framework.Windows.Forms.GDataGridView dgvGoodsdetail;
        private Framework.Windows.Forms.GLabel gLabel1;
        private Framework.Windows.Forms.GButton btnSave;
        private Calnoro.Framework.Windows.Forms.GPanel panbtton;
        private Calnoro.Framework.Windows.Forms.GButton btnDown;
        private Calnoro.Framework.Windows.Forms.GButton btnUpper;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkStat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCova;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcona;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvorde;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvstats;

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
            this.dgvGoodsdetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.chkStat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCova = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvorde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvstats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gLabel1 = new Framework.Windows.Forms.GLabel();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.panbtton = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnDown = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnUpper = new Calnoro.Framework.Windows.Forms.GButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsdetail)).BeginInit();
            this.panbtton.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvGoodsdetail
            // 
            this.dgvGoodsdetail.AllowUserToAddRows = false;
            this.dgvGoodsdetail.AllowUserToDeleteRows = false;
            this.dgvGoodsdetail.AllowUserToOrderColumns = true;
            this.dgvGoodsdetail.AllowUserToResizeRows = false;
            this.dgvGoodsdetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoodsdetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGoodsdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkStat,
            this.dgvId,
            this.dgvCova,
            this.dgvcona,
            this.dgvrema,
            this.dgvorde,
            this.dgvstats});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodsdetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoodsdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsdetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvGoodsdetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvGoodsdetail.IsShowSelectedColumn = false;
            this.dgvGoodsdetail.Location = new System.Drawing.Point(0, 34);
            this.dgvGoodsdetail.MultiSelect = false;
            this.dgvGoodsdetail.Name = "dgvGoodsdetail";
            this.dgvGoodsdetail.NPaging = null;
            this.dgvGoodsdetail.Paging = null;
            this.dgvGoodsdetail.RowHeadersVisible = false;
            this.dgvGoodsdetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGoodsdetail.RowTemplate.Height = 23;
            this.dgvGoodsdetail.SelectedCount = 0;
            this.dgvGoodsdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsdetail.Size = new System.Drawing.Size(745, 481);
            this.dgvGoodsdetail.TabIndex = 1;
            // 
            // chkStat
            // 
            this.chkStat.DataPropertyName = "stat";
            this.chkStat.FalseValue = "0";
            this.chkStat.Frozen = true;
            this.chkStat.HeaderText = "";
            this.chkStat.Name = "chkStat";
            this.chkStat.TrueValue = "1";
            this.chkStat.Width = 50;
            // 
            // dgvId
            // 
            this.dgvId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvId.DataPropertyName = "id";
            this.dgvId.HeaderText = "序号";
            this.dgvId.Name = "dgvId";
            this.dgvId.Visible = false;
            // 
            // dgvCova
            // 
            this.dgvCova.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvCova.DataPropertyName = "cova";
            this.dgvCova.HeaderText = "商品属性";
            this.dgvCova.Name = "dgvCova";
            this.dgvCova.Visible = false;
            // 
            // dgvcona
            // 
            this.dgvcona.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcona.DataPropertyName = "cona";
            this.dgvcona.Frozen = true;
            this.dgvcona.HeaderText = "商品明细";
            this.dgvcona.Name = "dgvcona";
            this.dgvcona.ReadOnly = true;
            this.dgvcona.Width = 250;
            // 
            // dgvrema
            // 
            this.dgvrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvrema.DataPropertyName = "rema";
            this.dgvrema.Frozen = true;
            this.dgvrema.HeaderText = "备注";
            this.dgvrema.Name = "dgvrema";
            this.dgvrema.ReadOnly = true;
            this.dgvrema.Width = 244;
            // 
            // dgvorde
            // 
            this.dgvorde.DataPropertyName = "orde";
            this.dgvorde.Frozen = true;
            this.dgvorde.HeaderText = "编号";
            this.dgvorde.Name = "dgvorde";
            this.dgvorde.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvstats
            // 
            this.dgvstats.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvstats.DataPropertyName = "state";
            this.dgvstats.HeaderText = "状态";
            this.dgvstats.Name = "dgvstats";
            this.dgvstats.ReadOnly = true;
            // 
            // gLabel1
            // 
            this.gLabel1.AutoSize = true;
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Location = new System.Drawing.Point(10, -14);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(0, 12);
            this.gLabel1.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Ok;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(181, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panbtton
            // 
            this.panbtton.BackColor = System.Drawing.Color.Transparent;
            this.panbtton.Controls.Add(this.btnDown);
            this.panbtton.Controls.Add(this.btnUpper);
            this.panbtton.Controls.Add(this.btnSave);
            this.panbtton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panbtton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panbtton.Location = new System.Drawing.Point(0, 0);
            this.panbtton.Name = "panbtton";
            this.panbtton.Size = new System.Drawing.Size(745, 34);
            this.panbtton.TabIndex = 5;
            // 
            // btnDown
            // 
            this.btnDown.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Back;
            this.btnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnDown.Location = new System.Drawing.Point(92, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(83, 28);
            this.btnDown.TabIndex = 6;
            this.btnDown.Text = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUpper
            // 
            this.btnUpper.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Back;
            this.btnUpper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnUpper.Location = new System.Drawing.Point(3, 3);
            this.btnUpper.Name = "btnUpper";
            this.btnUpper.Size = new System.Drawing.Size(83, 28);
            this.btnUpper.TabIndex = 5;
            this.btnUpper.Text = "上移";
            this.btnUpper.UseVisualStyleBackColor = true;
            this.btnUpper.Click += new System.EventHandler(this.btnUpper_Click);
            // 
            // frmGoodsDetailedSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 515);
            this.Controls.Add(this.dgvGoodsdetail);
            this.Controls.Add(this.panbtton);
            this.Controls.Add(this.gLabel1);
            this.IsControlsBox = false;
            this.Name = "frmGoodsDetailedSet";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "商品明细设置";
            this.Load += new System.EventHandler(this.frmGoodsDetailedSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsdetail)).EndInit();
            this.panbtton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
