namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmBatchRecheck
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
            System.Windows.Forms.DataGridViewCellStyle cancelCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle orderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnRecheck = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlInfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtInco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel2 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtSupplies = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlcancelorder = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvCancel = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtrowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcboflag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblspliteLine = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblcancelordertitle = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlorder = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvOrder = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtboxcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblordertitle = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlInfo.SuspendLayout();
            this.pnlcancelorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).BeginInit();
            this.pnlorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(3, 20);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(186, 20);
            this.lblbiid.TabIndex = 0;
            this.lblbiid.Text = "备货 /出库计划/快递单号：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(195, 19);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(291, 23);
            this.txtbiid.TabIndex = 1;
            this.txtbiid.WaterText = "";
            this.txtbiid.TextChanged += new System.EventHandler(this.txtbiid_TextChanged);
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // btnRecheck
            // 
            this.btnRecheck.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Check;
            this.btnRecheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnRecheck.Location = new System.Drawing.Point(505, 18);
            this.btnRecheck.Name = "btnRecheck";
            this.btnRecheck.Size = new System.Drawing.Size(75, 23);
            this.btnRecheck.TabIndex = 2;
            this.btnRecheck.Text = "批量复核";
            this.btnRecheck.UseVisualStyleBackColor = true;
            this.btnRecheck.Click += new System.EventHandler(this.btnRecheck_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.Controls.Add(this.lblCode);
            this.pnlInfo.Controls.Add(this.txtInco);
            this.pnlInfo.Controls.Add(this.gLabel2);
            this.pnlInfo.Controls.Add(this.txtSupplies);
            this.pnlInfo.Controls.Add(this.gLabel1);
            this.pnlInfo.Controls.Add(this.txtbiid);
            this.pnlInfo.Controls.Add(this.lblbiid);
            this.pnlInfo.Controls.Add(this.btnRecheck);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(944, 117);
            this.pnlInfo.TabIndex = 4;
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(505, 82);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(44, 23);
            this.lblCode.TabIndex = 37;
            this.lblCode.Text = "04";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.Visible = false;
            // 
            // txtInco
            // 
            this.txtInco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtInco.Location = new System.Drawing.Point(195, 82);
            this.txtInco.Name = "txtInco";
            this.txtInco.Size = new System.Drawing.Size(291, 23);
            this.txtInco.TabIndex = 6;
            this.txtInco.WaterText = "";
            this.txtInco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInco_KeyDown);
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel2.Location = new System.Drawing.Point(3, 83);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(186, 20);
            this.gLabel2.TabIndex = 5;
            this.gLabel2.Text = "验证商品编码：";
            this.gLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplies
            // 
            this.txtSupplies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupplies.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSupplies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtSupplies.Location = new System.Drawing.Point(195, 50);
            this.txtSupplies.Name = "txtSupplies";
            this.txtSupplies.Size = new System.Drawing.Size(291, 23);
            this.txtSupplies.TabIndex = 4;
            this.txtSupplies.WaterText = "";
            this.txtSupplies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplies_KeyDown);
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel1.Location = new System.Drawing.Point(3, 51);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(186, 20);
            this.gLabel1.TabIndex = 3;
            this.gLabel1.Text = "包装：";
            this.gLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlcancelorder
            // 
            this.pnlcancelorder.BackColor = System.Drawing.Color.Transparent;
            this.pnlcancelorder.Controls.Add(this.dgvCancel);
            this.pnlcancelorder.Controls.Add(this.lblspliteLine);
            this.pnlcancelorder.Controls.Add(this.lblcancelordertitle);
            this.pnlcancelorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlcancelorder.Location = new System.Drawing.Point(0, 117);
            this.pnlcancelorder.Name = "pnlcancelorder";
            this.pnlcancelorder.Size = new System.Drawing.Size(385, 544);
            this.pnlcancelorder.TabIndex = 30;
            // 
            // dgvCancel
            // 
            this.dgvCancel.AllowUserToAddRows = false;
            this.dgvCancel.AllowUserToOrderColumns = true;
            this.dgvCancel.AllowUserToResizeRows = false;
            this.dgvCancel.BackgroundColor = System.Drawing.Color.White;
            this.dgvCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCancel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtrowid,
            this.dgvtxtcbiid,
            this.dgvtxtcloco,
            this.dgvcboflag});
            cancelCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cancelCellStyle.BackColor = System.Drawing.SystemColors.Window;
            cancelCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cancelCellStyle.ForeColor = System.Drawing.Color.Red;
            cancelCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cancelCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cancelCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCancel.DefaultCellStyle = cancelCellStyle;
            this.dgvCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCancel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvCancel.IsShowSelectedColumn = false;
            this.dgvCancel.Location = new System.Drawing.Point(0, 23);
            this.dgvCancel.MultiSelect = false;
            this.dgvCancel.Name = "dgvCancel";
            this.dgvCancel.NPaging = null;
            this.dgvCancel.Paging = null;
            this.dgvCancel.RowHeadersVisible = false;
            this.dgvCancel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCancel.RowTemplate.Height = 23;
            this.dgvCancel.SelectedCount = 0;
            this.dgvCancel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCancel.Size = new System.Drawing.Size(383, 521);
            this.dgvCancel.TabIndex = 31;
            // 
            // dgvtxtrowid
            // 
            this.dgvtxtrowid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrowid.DataPropertyName = "rowid";
            this.dgvtxtrowid.HeaderText = "序号";
            this.dgvtxtrowid.Name = "dgvtxtrowid";
            this.dgvtxtrowid.Width = 65;
            // 
            // dgvtxtcbiid
            // 
            this.dgvtxtcbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcbiid.DataPropertyName = "biid";
            this.dgvtxtcbiid.HeaderText = "订单编号";
            this.dgvtxtcbiid.Name = "dgvtxtcbiid";
            this.dgvtxtcbiid.Width = 150;
            // 
            // dgvtxtcloco
            // 
            this.dgvtxtcloco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcloco.DataPropertyName = "loco";
            this.dgvtxtcloco.HeaderText = "快递单号";
            this.dgvtxtcloco.Name = "dgvtxtcloco";
            // 
            // dgvcboflag
            // 
            this.dgvcboflag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcboflag.DataPropertyName = "flag";
            this.dgvcboflag.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcboflag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcboflag.HeaderText = "类型";
            this.dgvcboflag.Name = "dgvcboflag";
            this.dgvcboflag.Width = 70;
            // 
            // lblspliteLine
            // 
            this.lblspliteLine.BackColor = System.Drawing.Color.Transparent;
            this.lblspliteLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblspliteLine.Location = new System.Drawing.Point(383, 23);
            this.lblspliteLine.Name = "lblspliteLine";
            this.lblspliteLine.Size = new System.Drawing.Size(2, 521);
            this.lblspliteLine.TabIndex = 32;
            // 
            // lblcancelordertitle
            // 
            this.lblcancelordertitle.BackColor = System.Drawing.Color.Transparent;
            this.lblcancelordertitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcancelordertitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcancelordertitle.Location = new System.Drawing.Point(0, 0);
            this.lblcancelordertitle.Name = "lblcancelordertitle";
            this.lblcancelordertitle.Size = new System.Drawing.Size(385, 23);
            this.lblcancelordertitle.TabIndex = 30;
            this.lblcancelordertitle.Text = "已取消/冻结/已拒回订单列表";
            this.lblcancelordertitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlorder
            // 
            this.pnlorder.BackColor = System.Drawing.Color.Transparent;
            this.pnlorder.Controls.Add(this.dgvOrder);
            this.pnlorder.Controls.Add(this.lblordertitle);
            this.pnlorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlorder.Location = new System.Drawing.Point(385, 117);
            this.pnlorder.Name = "pnlorder";
            this.pnlorder.Size = new System.Drawing.Size(559, 544);
            this.pnlorder.TabIndex = 31;
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToOrderColumns = true;
            this.dgvOrder.AllowUserToResizeRows = false;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtid,
            this.dgvtxtbiid,
            this.dgvtxtloco,
            this.dgvtxtboxcode,
            this.dgvtxtcuna,
            this.dgvtxtrena,
            this.dgvtxtrsad});
            orderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            orderCellStyle.BackColor = System.Drawing.SystemColors.Window;
            orderCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            orderCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            orderCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            orderCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            orderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrder.DefaultCellStyle = orderCellStyle;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvOrder.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvOrder.IsShowSelectedColumn = false;
            this.dgvOrder.Location = new System.Drawing.Point(0, 23);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.NPaging = null;
            this.dgvOrder.Paging = null;
            this.dgvOrder.RowHeadersVisible = false;
            this.dgvOrder.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectedCount = 0;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(559, 521);
            this.dgvOrder.TabIndex = 33;
            // 
            // dgvtxtid
            // 
            this.dgvtxtid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtid.DataPropertyName = "id";
            this.dgvtxtid.HeaderText = "序号";
            this.dgvtxtid.Name = "dgvtxtid";
            this.dgvtxtid.Width = 65;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "订单编号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 150;
            // 
            // dgvtxtloco
            // 
            this.dgvtxtloco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtloco.DataPropertyName = "loco";
            this.dgvtxtloco.HeaderText = "快递单号";
            this.dgvtxtloco.Name = "dgvtxtloco";
            this.dgvtxtloco.Width = 160;
            // 
            // dgvtxtboxcode
            // 
            this.dgvtxtboxcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtboxcode.DataPropertyName = "boxcode";
            this.dgvtxtboxcode.HeaderText = "推荐包装";
            this.dgvtxtboxcode.Name = "dgvtxtboxcode";
            this.dgvtxtboxcode.Width = 150;
            // 
            // dgvtxtcuna
            // 
            this.dgvtxtcuna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcuna.DataPropertyName = "cuna";
            this.dgvtxtcuna.HeaderText = "客户名称";
            this.dgvtxtcuna.Name = "dgvtxtcuna";
            this.dgvtxtcuna.Width = 160;
            // 
            // dgvtxtrena
            // 
            this.dgvtxtrena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrena.DataPropertyName = "rena";
            this.dgvtxtrena.HeaderText = "收货人";
            this.dgvtxtrena.Name = "dgvtxtrena";
            this.dgvtxtrena.Width = 120;
            // 
            // dgvtxtrsad
            // 
            this.dgvtxtrsad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrsad.DataPropertyName = "rsad";
            this.dgvtxtrsad.HeaderText = "收货人地址";
            this.dgvtxtrsad.Name = "dgvtxtrsad";
            this.dgvtxtrsad.Width = 300;
            // 
            // lblordertitle
            // 
            this.lblordertitle.BackColor = System.Drawing.Color.Transparent;
            this.lblordertitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblordertitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblordertitle.Location = new System.Drawing.Point(0, 0);
            this.lblordertitle.Name = "lblordertitle";
            this.lblordertitle.Size = new System.Drawing.Size(559, 23);
            this.lblordertitle.TabIndex = 32;
            this.lblordertitle.Text = "订单列表";
            this.lblordertitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmBatchRecheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 661);
            this.Controls.Add(this.pnlorder);
            this.Controls.Add(this.pnlcancelorder);
            this.Controls.Add(this.pnlInfo);
            this.IsControlsBox = false;
            this.Name = "frmBatchRecheck";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "批量出库复核";
            this.Load += new System.EventHandler(this.frmBatchRecheck_Load);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlcancelorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).EndInit();
            this.pnlorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.ResumeLayout(false);

        }

        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GButton btnRecheck;
        private Calnoro.Framework.Windows.Forms.GPanel pnlInfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlcancelorder;
        private Calnoro.Framework.Windows.Forms.GLabel lblcancelordertitle;
        private Calnoro.Framework.Windows.Forms.GPanel pnlorder;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvCancel;
        private Calnoro.Framework.Windows.Forms.GLabel lblspliteLine;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvOrder;
        private Calnoro.Framework.Windows.Forms.GLabel lblordertitle;
        private Calnoro.Framework.Windows.Forms.GTextBox txtInco;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel2;
        private Calnoro.Framework.Windows.Forms.GTextBox txtSupplies;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel1;
        private Calnoro.Framework.Windows.Forms.GLabel lblCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcloco;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcboflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtboxcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrsad;
    }
}
