namespace Calnoro.WMS.CS.UI.Stock
{
    partial class frmReturnSocoWeight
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
            this.lblweight = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWeight = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblsoco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblMessage = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtsoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel2 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtboco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.pnlgrwe = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtboco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtnumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtusid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlinfo.SuspendLayout();
            this.gPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.pnlgrwe.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblweight
            // 
            this.lblweight.BackColor = System.Drawing.Color.Transparent;
            this.lblweight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblweight.Location = new System.Drawing.Point(3, 6);
            this.lblweight.Name = "lblweight";
            this.lblweight.Size = new System.Drawing.Size(148, 21);
            this.lblweight.TabIndex = 2;
            this.lblweight.Text = "重量：";
            this.lblweight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeight.Font = new System.Drawing.Font("微软雅黑", 33.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWeight.Location = new System.Drawing.Point(161, 6);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(327, 67);
            this.txtWeight.TabIndex = 9;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWeight.WaterText = "";
            this.txtWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeight_KeyDown);
            // 
            // lblsoco
            // 
            this.lblsoco.BackColor = System.Drawing.Color.Transparent;
            this.lblsoco.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsoco.Location = new System.Drawing.Point(3, 45);
            this.lblsoco.Name = "lblsoco";
            this.lblsoco.Size = new System.Drawing.Size(148, 21);
            this.lblsoco.TabIndex = 4;
            this.lblsoco.Text = "退货计划：";
            this.lblsoco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(156, 92);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(529, 172);
            this.lblMessage.TabIndex = 8;
            // 
            // txtsoco
            // 
            this.txtsoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsoco.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtsoco.Location = new System.Drawing.Point(161, 43);
            this.txtsoco.Name = "txtsoco";
            this.txtsoco.Size = new System.Drawing.Size(327, 27);
            this.txtsoco.TabIndex = 2;
            this.txtsoco.WaterText = "";
            this.txtsoco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoco_KeyDown);
            // 
            // pnlinfo
            // 
            this.pnlinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlinfo.Controls.Add(this.gLabel2);
            this.pnlinfo.Controls.Add(this.txtboco);
            this.pnlinfo.Controls.Add(this.lblsoco);
            this.pnlinfo.Controls.Add(this.txtsoco);
            this.pnlinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlinfo.Location = new System.Drawing.Point(0, 0);
            this.pnlinfo.Name = "pnlinfo";
            this.pnlinfo.Size = new System.Drawing.Size(958, 137);
            this.pnlinfo.TabIndex = 13;
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel2.Location = new System.Drawing.Point(3, 87);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(148, 21);
            this.gLabel2.TabIndex = 10;
            this.gLabel2.Text = "箱号：";
            this.gLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtboco
            // 
            this.txtboco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtboco.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtboco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtboco.Location = new System.Drawing.Point(161, 87);
            this.txtboco.Name = "txtboco";
            this.txtboco.Size = new System.Drawing.Size(327, 27);
            this.txtboco.TabIndex = 9;
            this.txtboco.WaterText = "";
            this.txtboco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboco_KeyDown);
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.dgvDetail);
            this.gPanel1.Controls.Add(this.pnlgrwe);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(0, 137);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(958, 504);
            this.gPanel1.TabIndex = 14;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtsoco,
            this.dgvtxtboco,
            this.dgvtxtqty,
            this.dgvtxtnumb,
            this.dgvtxtusid});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = false;
            this.dgvDetail.Location = new System.Drawing.Point(0, 80);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = null;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(958, 424);
            this.dgvDetail.TabIndex = 25;
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDetail_CurrentCellDirtyStateChanged);
            // 
            // pnlgrwe
            // 
            this.pnlgrwe.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrwe.Controls.Add(this.txtWeight);
            this.pnlgrwe.Controls.Add(this.lblweight);
            this.pnlgrwe.Controls.Add(this.lblMessage);
            this.pnlgrwe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlgrwe.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlgrwe.Location = new System.Drawing.Point(0, 0);
            this.pnlgrwe.Name = "pnlgrwe";
            this.pnlgrwe.Size = new System.Drawing.Size(958, 80);
            this.pnlgrwe.TabIndex = 24;
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoco.DataPropertyName = "soco";
            this.dgvtxtsoco.HeaderText = "退货计划";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            this.dgvtxtsoco.Width = 150;
            // 
            // dgvtxtboco
            // 
            this.dgvtxtboco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtboco.DataPropertyName = "boco";
            this.dgvtxtboco.HeaderText = "箱号";
            this.dgvtxtboco.Name = "dgvtxtboco";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtqty.DataPropertyName = "weig";
            this.dgvtxtqty.HeaderText = "重量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtnumb
            // 
            this.dgvtxtnumb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtnumb.DataPropertyName = "data";
            this.dgvtxtnumb.HeaderText = "时间";
            this.dgvtxtnumb.Name = "dgvtxtnumb";
            // 
            // dgvtxtusid
            // 
            this.dgvtxtusid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtusid.DataPropertyName = "usid";
            this.dgvtxtusid.HeaderText = "用户";
            this.dgvtxtusid.Name = "dgvtxtusid";
            this.dgvtxtusid.Width = 467;
            // 
            // frmReturnSocoWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.ControlBox = false;
            this.Controls.Add(this.gPanel1);
            this.Controls.Add(this.pnlinfo);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReturnSocoWeight";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品称重";
            this.Load += new System.EventHandler(this.frmLocoWeight_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWeight_FormClosing);
            this.pnlinfo.ResumeLayout(false);
            this.pnlinfo.PerformLayout();
            this.gPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.pnlgrwe.ResumeLayout(false);
            this.pnlgrwe.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GLabel lblweight;
        private Framework.Windows.Forms.GTextBox txtWeight;
        private Framework.Windows.Forms.GLabel lblsoco;
        private Framework.Windows.Forms.GLabel lblMessage;
        private Framework.Windows.Forms.GTextBox txtsoco;
        private Framework.Windows.Forms.GPanel pnlinfo;
        private Framework.Windows.Forms.GPanel gPanel1;
        private Framework.Windows.Forms.GPanel pnlgrwe;
        private Framework.Windows.Forms.GLabel gLabel2;
        private Framework.Windows.Forms.GTextBox txtboco;
        private Framework.Windows.Forms.GDataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtboco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtnumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtusid;
    }
}
