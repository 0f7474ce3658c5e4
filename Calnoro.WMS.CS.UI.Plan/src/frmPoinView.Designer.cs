namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmPoinView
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
            this.lblpbid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtpbid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnsearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtsoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblsoco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvdetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.txtsuid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblsuid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlext = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtinco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblinco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnreset = new Calnoro.Framework.Windows.Forms.GButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetail)).BeginInit();
            this.pnlext.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblpbid
            // 
            this.lblpbid.BackColor = System.Drawing.Color.Transparent;
            this.lblpbid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpbid.Location = new System.Drawing.Point(4, 4);
            this.lblpbid.Name = "lblpbid";
            this.lblpbid.Size = new System.Drawing.Size(74, 20);
            this.lblpbid.TabIndex = 1;
            this.lblpbid.Text = "计划单号：";
            this.lblpbid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpbid
            // 
            this.txtpbid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpbid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpbid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtpbid.Location = new System.Drawing.Point(81, 3);
            this.txtpbid.Name = "txtpbid";
            this.txtpbid.Size = new System.Drawing.Size(151, 23);
            this.txtpbid.TabIndex = 1;
            this.txtpbid.WaterText = "";
            this.txtpbid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpbid_KeyDown);
            // 
            // btnsearch
            // 
            this.btnsearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnsearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnsearch.Location = new System.Drawing.Point(501, 3);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(75, 23);
            this.btnsearch.TabIndex = 5;
            this.btnsearch.Text = "查询";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // txtsoco
            // 
            this.txtsoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtsoco.Location = new System.Drawing.Point(344, 3);
            this.txtsoco.Name = "txtsoco";
            this.txtsoco.Size = new System.Drawing.Size(151, 23);
            this.txtsoco.TabIndex = 2;
            this.txtsoco.WaterText = "";
            this.txtsoco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoco_KeyDown);
            // 
            // lblsoco
            // 
            this.lblsoco.BackColor = System.Drawing.Color.Transparent;
            this.lblsoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsoco.Location = new System.Drawing.Point(235, 4);
            this.lblsoco.Name = "lblsoco";
            this.lblsoco.Size = new System.Drawing.Size(111, 20);
            this.lblsoco.TabIndex = 4;
            this.lblsoco.Text = "来源单号：";
            this.lblsoco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvdetail
            // 
            this.dgvdetail.AllowUserToAddRows = false;
            this.dgvdetail.AllowUserToDeleteRows = false;
            this.dgvdetail.AllowUserToOrderColumns = true;
            this.dgvdetail.AllowUserToResizeRows = false;
            this.dgvdetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvdetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtwhna,
            this.dgvtxtowna,
            this.dgvtxtsuna,
            this.dgvtxtsuid,
            this.dgvtxtsoco,
            this.dgvtxtrema});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvdetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvdetail.IsShowSelectedColumn = false;
            this.dgvdetail.Location = new System.Drawing.Point(1, 93);
            this.dgvdetail.MultiSelect = false;
            this.dgvdetail.Name = "dgvdetail";
            this.dgvdetail.NPaging = null;
            this.dgvdetail.Paging = null;
            this.dgvdetail.RowHeadersVisible = false;
            this.dgvdetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvdetail.RowTemplate.Height = 23;
            this.dgvdetail.SelectedCount = 0;
            this.dgvdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvdetail.Size = new System.Drawing.Size(1238, 513);
            this.dgvdetail.TabIndex = 0;
            this.dgvdetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvdetail_CellDoubleClick);
            // 
            // txtsuid
            // 
            this.txtsuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsuid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsuid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtsuid.Location = new System.Drawing.Point(344, 33);
            this.txtsuid.Name = "txtsuid";
            this.txtsuid.Size = new System.Drawing.Size(151, 23);
            this.txtsuid.TabIndex = 4;
            this.txtsuid.WaterText = "";
            this.txtsuid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsuid_KeyDown);
            // 
            // lblsuid
            // 
            this.lblsuid.BackColor = System.Drawing.Color.Transparent;
            this.lblsuid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsuid.Location = new System.Drawing.Point(235, 34);
            this.lblsuid.Name = "lblsuid";
            this.lblsuid.Size = new System.Drawing.Size(111, 20);
            this.lblsuid.TabIndex = 8;
            this.lblsuid.Text = "供应商编码/名称：";
            this.lblsuid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlext
            // 
            this.pnlext.BackColor = System.Drawing.Color.Transparent;
            this.pnlext.Controls.Add(this.btnreset);
            this.pnlext.Controls.Add(this.txtinco);
            this.pnlext.Controls.Add(this.lblinco);
            this.pnlext.Controls.Add(this.btnsearch);
            this.pnlext.Controls.Add(this.txtsuid);
            this.pnlext.Controls.Add(this.lblsuid);
            this.pnlext.Controls.Add(this.txtsoco);
            this.pnlext.Controls.Add(this.lblsoco);
            this.pnlext.Controls.Add(this.txtpbid);
            this.pnlext.Controls.Add(this.lblpbid);
            this.pnlext.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlext.Location = new System.Drawing.Point(1, 23);
            this.pnlext.Name = "pnlext";
            this.pnlext.Size = new System.Drawing.Size(1238, 70);
            this.pnlext.TabIndex = 11;
            // 
            // txtinco
            // 
            this.txtinco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtinco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinco.Location = new System.Drawing.Point(81, 33);
            this.txtinco.Name = "txtinco";
            this.txtinco.Size = new System.Drawing.Size(151, 23);
            this.txtinco.TabIndex = 3;
            this.txtinco.WaterText = "";
            this.txtinco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
            // 
            // lblinco
            // 
            this.lblinco.BackColor = System.Drawing.Color.Transparent;
            this.lblinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblinco.Location = new System.Drawing.Point(4, 34);
            this.lblinco.Name = "lblinco";
            this.lblinco.Size = new System.Drawing.Size(74, 20);
            this.lblinco.TabIndex = 10;
            this.lblinco.Text = "商品编码：";
            this.lblinco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "计划单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 150;
            // 
            // dgvtxtwhna
            // 
            this.dgvtxtwhna.DataPropertyName = "whna";
            this.dgvtxtwhna.HeaderText = "仓库";
            this.dgvtxtwhna.Name = "dgvtxtwhna";
            this.dgvtxtwhna.Width = 150;
            // 
            // dgvtxtowna
            // 
            this.dgvtxtowna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtowna.DataPropertyName = "owna";
            this.dgvtxtowna.HeaderText = "货主";
            this.dgvtxtowna.Name = "dgvtxtowna";
            // 
            // dgvtxtsuna
            // 
            this.dgvtxtsuna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtsuna.DataPropertyName = "suna";
            this.dgvtxtsuna.HeaderText = "供应商名称";
            this.dgvtxtsuna.Name = "dgvtxtsuna";
            // 
            // dgvtxtsuid
            // 
            this.dgvtxtsuid.DataPropertyName = "suid";
            this.dgvtxtsuid.HeaderText = "供应商编码";
            this.dgvtxtsuid.Name = "dgvtxtsuid";
            this.dgvtxtsuid.Visible = false;
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtsoco.DataPropertyName = "soco";
            this.dgvtxtsoco.HeaderText = "来源单号";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // btnreset
            // 
            this.btnreset.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Reset;
            this.btnreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnreset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnreset.Location = new System.Drawing.Point(501, 33);
            this.btnreset.Name = "btnreset";
            this.btnreset.Size = new System.Drawing.Size(75, 23);
            this.btnreset.TabIndex = 11;
            this.btnreset.Text = "重置";
            this.btnreset.UseVisualStyleBackColor = true;
            this.btnreset.Click += new System.EventHandler(this.btnreset_Click);
            // 
            // frmPoinView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 607);
            this.Controls.Add(this.dgvdetail);
            this.Controls.Add(this.pnlext);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPoinView";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入库计划来源";
            this.Load += new System.EventHandler(this.frmPoinView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdetail)).EndInit();
            this.pnlext.ResumeLayout(false);
            this.pnlext.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GLabel lblpbid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtpbid;
        private Calnoro.Framework.Windows.Forms.GButton btnsearch;
        private Calnoro.Framework.Windows.Forms.GTextBox txtsoco;
        private Calnoro.Framework.Windows.Forms.GLabel lblsoco;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvdetail;
        private Calnoro.Framework.Windows.Forms.GTextBox txtsuid;
        private Calnoro.Framework.Windows.Forms.GLabel lblsuid;
        private Calnoro.Framework.Windows.Forms.GPanel pnlext;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinco;
        private Calnoro.Framework.Windows.Forms.GLabel lblinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private Calnoro.Framework.Windows.Forms.GButton btnreset;
    }
}
