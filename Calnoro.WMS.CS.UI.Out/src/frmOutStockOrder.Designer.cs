using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmOutStockOrder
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblInfoFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlsplite = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblinco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtinco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblOrderNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlrightinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvReChecked = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtroubi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrtyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrfsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.lblLpco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboLpco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlhideinfo.SuspendLayout();
            this.pnlrightinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfoFinish
            // 
            this.lblInfoFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoFinish.Location = new System.Drawing.Point(0, 110);
            this.lblInfoFinish.Name = "lblInfoFinish";
            this.lblInfoFinish.Size = new System.Drawing.Size(699, 20);
            this.lblInfoFinish.TabIndex = 71;
            this.lblInfoFinish.Text = "已复核订单";
            this.lblInfoFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlsplite
            // 
            this.pnlsplite.BackColor = System.Drawing.SystemColors.Window;
            this.pnlsplite.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlsplite.Location = new System.Drawing.Point(696, 130);
            this.pnlsplite.Name = "pnlsplite";
            this.pnlsplite.Size = new System.Drawing.Size(3, 492);
            this.pnlsplite.TabIndex = 65;
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.lblLpco);
            this.pnlhideinfo.Controls.Add(this.cboLpco);
            this.pnlhideinfo.Controls.Add(this.lblwhco);
            this.pnlhideinfo.Controls.Add(this.cboWhco);
            this.pnlhideinfo.Controls.Add(this.lblinco);
            this.pnlhideinfo.Controls.Add(this.txtinco);
            this.pnlhideinfo.Controls.Add(this.txtOrderNo);
            this.pnlhideinfo.Controls.Add(this.lblOrderNo);
            this.pnlhideinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 0);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(295, 145);
            this.pnlhideinfo.TabIndex = 64;
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Location = new System.Drawing.Point(9, 45);
            this.lblwhco.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(100, 18);
            this.lblwhco.TabIndex = 53;
            this.lblwhco.Text = "货主:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.Enabled = false;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(115, 43);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(176, 25);
            this.cboWhco.TabIndex = 54;
            // 
            // lblinco
            // 
            this.lblinco.BackColor = System.Drawing.Color.Transparent;
            this.lblinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblinco.Location = new System.Drawing.Point(8, 78);
            this.lblinco.Name = "lblinco";
            this.lblinco.Size = new System.Drawing.Size(106, 20);
            this.lblinco.TabIndex = 52;
            this.lblinco.Text = "商品编码：";
            this.lblinco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtinco
            // 
            this.txtinco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtinco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtinco.Location = new System.Drawing.Point(116, 75);
            this.txtinco.Name = "txtinco";
            this.txtinco.Size = new System.Drawing.Size(175, 23);
            this.txtinco.TabIndex = 48;
            this.txtinco.WaterText = "";
            this.txtinco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Enabled = false;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtOrderNo.Location = new System.Drawing.Point(116, 106);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(175, 23);
            this.txtOrderNo.TabIndex = 51;
            this.txtOrderNo.WaterText = "";
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNo.Location = new System.Drawing.Point(8, 108);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(106, 20);
            this.lblOrderNo.TabIndex = 50;
            this.lblOrderNo.Text = "订单号：";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlrightinfo
            // 
            this.pnlrightinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrightinfo.Controls.Add(this.pnlhideinfo);
            this.pnlrightinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrightinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrightinfo.Location = new System.Drawing.Point(699, 0);
            this.pnlrightinfo.Name = "pnlrightinfo";
            this.pnlrightinfo.Size = new System.Drawing.Size(295, 622);
            this.pnlrightinfo.TabIndex = 70;
            // 
            // dgvReChecked
            // 
            this.dgvReChecked.AllowUserToAddRows = false;
            this.dgvReChecked.AllowUserToDeleteRows = false;
            this.dgvReChecked.AllowUserToOrderColumns = true;
            this.dgvReChecked.AllowUserToResizeRows = false;
            this.dgvReChecked.BackgroundColor = System.Drawing.Color.White;
            this.dgvReChecked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReChecked.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReChecked.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReChecked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtroubi,
            this.dgvtxtrowco,
            this.dgvtxtrinco,
            this.dgvtxtrinna,
            this.dgvtxtrinba,
            this.dgvtxtrtyco,
            this.dgvtxtrcolo,
            this.dgvtxtrinse,
            this.dgvtxtrfsid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReChecked.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReChecked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvReChecked.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvReChecked.IsShowSelectedColumn = false;
            this.dgvReChecked.Location = new System.Drawing.Point(0, 130);
            this.dgvReChecked.MultiSelect = false;
            this.dgvReChecked.Name = "dgvReChecked";
            this.dgvReChecked.NPaging = null;
            this.dgvReChecked.Paging = null;
            this.dgvReChecked.RowHeadersVisible = false;
            this.dgvReChecked.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReChecked.RowTemplate.Height = 23;
            this.dgvReChecked.SelectedCount = 0;
            this.dgvReChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReChecked.Size = new System.Drawing.Size(696, 492);
            this.dgvReChecked.TabIndex = 68;
            // 
            // dgvtxtroubi
            // 
            this.dgvtxtroubi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtroubi.DataPropertyName = "biid";
            this.dgvtxtroubi.HeaderText = "订单号";
            this.dgvtxtroubi.Name = "dgvtxtroubi";
            this.dgvtxtroubi.Width = 120;
            // 
            // dgvtxtrowco
            // 
            this.dgvtxtrowco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrowco.DataPropertyName = "owco";
            this.dgvtxtrowco.HeaderText = "货主编码";
            this.dgvtxtrowco.Name = "dgvtxtrowco";
            this.dgvtxtrowco.Visible = false;
            this.dgvtxtrowco.Width = 110;
            // 
            // dgvtxtrinco
            // 
            this.dgvtxtrinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrinco.DataPropertyName = "inco";
            this.dgvtxtrinco.HeaderText = "商品编码";
            this.dgvtxtrinco.Name = "dgvtxtrinco";
            this.dgvtxtrinco.Width = 150;
            // 
            // dgvtxtrinna
            // 
            this.dgvtxtrinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinna.DataPropertyName = "inna";
            this.dgvtxtrinna.HeaderText = "商品名称";
            this.dgvtxtrinna.Name = "dgvtxtrinna";
            // 
            // dgvtxtrinba
            // 
            this.dgvtxtrinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrinba.DataPropertyName = "inba";
            this.dgvtxtrinba.HeaderText = "商品条码";
            this.dgvtxtrinba.Name = "dgvtxtrinba";
            this.dgvtxtrinba.Width = 150;
            // 
            // dgvtxtrtyco
            // 
            this.dgvtxtrtyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrtyco.DataPropertyName = "tyco";
            this.dgvtxtrtyco.HeaderText = "货号";
            this.dgvtxtrtyco.Name = "dgvtxtrtyco";
            // 
            // dgvtxtrcolo
            // 
            this.dgvtxtrcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrcolo.DataPropertyName = "colo";
            this.dgvtxtrcolo.HeaderText = "颜色";
            this.dgvtxtrcolo.Name = "dgvtxtrcolo";
            this.dgvtxtrcolo.Width = 80;
            // 
            // dgvtxtrinse
            // 
            this.dgvtxtrinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrinse.DataPropertyName = "inse";
            this.dgvtxtrinse.HeaderText = "规格";
            this.dgvtxtrinse.Name = "dgvtxtrinse";
            this.dgvtxtrinse.Width = 130;
            // 
            // dgvtxtrfsid
            // 
            this.dgvtxtrfsid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrfsid.DataPropertyName = "fsid";
            this.dgvtxtrfsid.HeaderText = "店铺编码";
            this.dgvtxtrfsid.Name = "dgvtxtrfsid";
            this.dgvtxtrfsid.Visible = false;
            this.dgvtxtrfsid.Width = 150;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Itemrank.One;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(699, 110);
            this.proInfo.TabIndex = 72;
            // 
            // lblLpco
            // 
            this.lblLpco.BackColor = System.Drawing.Color.Transparent;
            this.lblLpco.Location = new System.Drawing.Point(9, 13);
            this.lblLpco.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblLpco.Name = "lblLpco";
            this.lblLpco.Size = new System.Drawing.Size(100, 18);
            this.lblLpco.TabIndex = 55;
            this.lblLpco.Text = "快递公司:";
            this.lblLpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLpco
            // 
            this.cboLpco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLpco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cboLpco.FormattingEnabled = true;
            this.cboLpco.Location = new System.Drawing.Point(115, 11);
            this.cboLpco.Name = "cboLpco";
            this.cboLpco.Size = new System.Drawing.Size(176, 25);
            this.cboLpco.TabIndex = 56;
            this.cboLpco.SelectionChangeCommitted += new System.EventHandler(this.cboLpco_SelectionChangeCommitted);
            // 
            // frmOutStockOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 622);
            this.Controls.Add(this.dgvReChecked);
            this.Controls.Add(this.pnlsplite);
            this.Controls.Add(this.lblInfoFinish);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlrightinfo);
            this.IsControlsBox = false;
            this.Name = "frmOutStockOrder";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "以货找单";
            this.Load += new System.EventHandler(this.frmOutStockOrder_Load);
            this.pnlhideinfo.ResumeLayout(false);
            this.pnlhideinfo.PerformLayout();
            this.pnlrightinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GLabel lblInfoFinish;
        private Calnoro.Framework.Windows.Forms.GPanel pnlsplite;
        private Calnoro.Framework.Windows.Forms.GPanel pnlhideinfo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblOrderNo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrightinfo;
        private Calnoro.Framework.Windows.Forms.GLabel lblinco;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvReChecked;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GComboBox cboWhco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtroubi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrtyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrfsid;
        private Calnoro.Framework.Windows.Forms.GLabel lblLpco;
        private Calnoro.Framework.Windows.Forms.GComboBox cboLpco;
    }
}
