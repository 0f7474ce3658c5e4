#pragma warning disable 1591

namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmWHBarcode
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvinve = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.pagdetail = new Calnoro.Framework.Windows.Forms.GNPaging();
            this.pnlquery = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlauto = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.lbltpco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbotpco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtwhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtwhco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cbobuty = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblwhid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbuty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnltool = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnQuery = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.dgvtxtprintnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvinve)).BeginInit();
            this.pnlquery.SuspendLayout();
            this.pnlauto.SuspendLayout();
            this.pnltool.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvinve
            // 
            this.dgvinve.AllowUserToAddRows = false;
            this.dgvinve.AllowUserToOrderColumns = true;
            this.dgvinve.AllowUserToResizeRows = false;
            this.dgvinve.BackgroundColor = System.Drawing.Color.White;
            this.dgvinve.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvinve.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvinve.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtprintnum,
            this.dgvtxtwhco,
            this.dgvtxtwhid,
            this.dgvtxtwhna});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvinve.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvinve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvinve.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvinve.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvinve.IsShowSelectedColumn = true;
            this.dgvinve.Location = new System.Drawing.Point(0, 129);
            this.dgvinve.MultiSelect = false;
            this.dgvinve.Name = "dgvinve";
            this.dgvinve.NPaging = this.pagdetail;
            this.dgvinve.Paging = null;
            this.dgvinve.RowHeadersVisible = false;
            this.dgvinve.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvinve.RowTemplate.Height = 23;
            this.dgvinve.SelectedCount = 0;
            this.dgvinve.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvinve.ShowCellErrors = false;
            this.dgvinve.Size = new System.Drawing.Size(939, 350);
            this.dgvinve.TabIndex = 2;
            // 
            // pagdetail
            // 
            this.pagdetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagdetail.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagdetail.Location = new System.Drawing.Point(0, 479);
            this.pagdetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.pagdetail.Name = "pagdetail";
            this.pagdetail.SelectedRows = 0;
            this.pagdetail.Size = new System.Drawing.Size(939, 24);
            this.pagdetail.TabIndex = 10;
            this.pagdetail.TotalRows = 0;
            // 
            // pnlquery
            // 
            this.pnlquery.BackColor = System.Drawing.Color.Transparent;
            this.pnlquery.Controls.Add(this.pnlauto);
            this.pnlquery.Controls.Add(this.txtwhid);
            this.pnlquery.Controls.Add(this.txtwhco);
            this.pnlquery.Controls.Add(this.cbobuty);
            this.pnlquery.Controls.Add(this.lblwhid);
            this.pnlquery.Controls.Add(this.lblwhco);
            this.pnlquery.Controls.Add(this.lblbuty);
            this.pnlquery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlquery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlquery.Location = new System.Drawing.Point(0, 30);
            this.pnlquery.Name = "pnlquery";
            this.pnlquery.Size = new System.Drawing.Size(939, 99);
            this.pnlquery.TabIndex = 9;
            // 
            // pnlauto
            // 
            this.pnlauto.Controls.Add(this.lbltpco);
            this.pnlauto.Controls.Add(this.cbotpco);
            this.pnlauto.Location = new System.Drawing.Point(375, 3);
            this.pnlauto.Name = "pnlauto";
            this.pnlauto.Size = new System.Drawing.Size(356, 93);
            this.pnlauto.TabIndex = 16;
            // 
            // lbltpco
            // 
            this.lbltpco.BackColor = System.Drawing.Color.Transparent;
            this.lbltpco.Location = new System.Drawing.Point(3, 5);
            this.lbltpco.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbltpco.Name = "lbltpco";
            this.lbltpco.Size = new System.Drawing.Size(100, 18);
            this.lbltpco.TabIndex = 12;
            this.lbltpco.Text = "模板类型:";
            this.lbltpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbotpco
            // 
            this.cbotpco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbotpco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbotpco.FormattingEnabled = true;
            this.cbotpco.Location = new System.Drawing.Point(109, 3);
            this.cbotpco.Name = "cbotpco";
            this.cbotpco.Size = new System.Drawing.Size(239, 25);
            this.cbotpco.TabIndex = 13;
            // 
            // txtwhid
            // 
            this.txtwhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtwhid.Location = new System.Drawing.Point(111, 68);
            this.txtwhid.Name = "txtwhid";
            this.txtwhid.Size = new System.Drawing.Size(239, 23);
            this.txtwhid.TabIndex = 8;
            this.txtwhid.WaterText = "";
            // 
            // txtwhco
            // 
            this.txtwhco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwhco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtwhco.Location = new System.Drawing.Point(111, 37);
            this.txtwhco.Name = "txtwhco";
            this.txtwhco.Size = new System.Drawing.Size(239, 23);
            this.txtwhco.TabIndex = 7;
            this.txtwhco.WaterText = "";
            // 
            // cbobuty
            // 
            this.cbobuty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobuty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobuty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobuty.FormattingEnabled = true;
            this.cbobuty.Location = new System.Drawing.Point(111, 3);
            this.cbobuty.Name = "cbobuty";
            this.cbobuty.Size = new System.Drawing.Size(239, 25);
            this.cbobuty.TabIndex = 4;
            this.cbobuty.SelectedIndexChanged += new System.EventHandler(this.cbobuty_SelectedIndexChanged);
            // 
            // lblwhid
            // 
            this.lblwhid.BackColor = System.Drawing.Color.Transparent;
            this.lblwhid.Location = new System.Drawing.Point(4, 70);
            this.lblwhid.Name = "lblwhid";
            this.lblwhid.Size = new System.Drawing.Size(100, 18);
            this.lblwhid.TabIndex = 3;
            this.lblwhid.Text = "库位编码:";
            this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Location = new System.Drawing.Point(4, 39);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(100, 18);
            this.lblwhco.TabIndex = 2;
            this.lblwhco.Text = "仓库编码:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblbuty
            // 
            this.lblbuty.BackColor = System.Drawing.Color.Transparent;
            this.lblbuty.Location = new System.Drawing.Point(4, 6);
            this.lblbuty.Name = "lblbuty";
            this.lblbuty.Size = new System.Drawing.Size(100, 18);
            this.lblbuty.TabIndex = 1;
            this.lblbuty.Text = "来源类型:";
            this.lblbuty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnltool
            // 
            this.pnltool.BackColor = System.Drawing.Color.Transparent;
            this.pnltool.Controls.Add(this.pnlfunc);
            this.pnltool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltool.Location = new System.Drawing.Point(0, 0);
            this.pnltool.Name = "pnltool";
            this.pnltool.Size = new System.Drawing.Size(939, 30);
            this.pnltool.TabIndex = 0;
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnQuery);
            this.pnlfunc.Controls.Add(this.btnPrint);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlfunc.Location = new System.Drawing.Point(0, 0);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(350, 30);
            this.pnlfunc.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.FTJob;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnQuery.Location = new System.Drawing.Point(3, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.FTPrint;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrint.Location = new System.Drawing.Point(84, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvtxtprintnum
            // 
            this.dgvtxtprintnum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtprintnum.DataPropertyName = "份数";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvtxtprintnum.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvtxtprintnum.HeaderText = "份数";
            this.dgvtxtprintnum.MaxInputLength = 4;
            this.dgvtxtprintnum.Name = "dgvtxtprintnum";
            this.dgvtxtprintnum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvtxtprintnum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtprintnum.Width = 50;
            // 
            // dgvtxtwhco
            // 
            this.dgvtxtwhco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwhco.DataPropertyName = "仓库";
            this.dgvtxtwhco.HeaderText = "仓库";
            this.dgvtxtwhco.Name = "dgvtxtwhco";
            this.dgvtxtwhco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtwhco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtwhco.Width = 150;
            // 
            // dgvtxtwhid
            // 
            this.dgvtxtwhid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwhid.DataPropertyName = "库位";
            this.dgvtxtwhid.HeaderText = "库位";
            this.dgvtxtwhid.Name = "dgvtxtwhid";
            this.dgvtxtwhid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtwhid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtwhid.Width = 200;
            // 
            // dgvtxtwhna
            // 
            this.dgvtxtwhna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwhna.DataPropertyName = "名称";
            this.dgvtxtwhna.HeaderText = "名称";
            this.dgvtxtwhna.Name = "dgvtxtwhna";
            this.dgvtxtwhna.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtwhna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtwhna.Width = 300;
            // 
            // frmWHBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 503);
            this.Controls.Add(this.dgvinve);
            this.Controls.Add(this.pnlquery);
            this.Controls.Add(this.pnltool);
            this.Controls.Add(this.pagdetail);
            this.IsControlsBox = false;
            this.Name = "frmWHBarcode";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "库位条码打印";
            this.Load += new System.EventHandler(this.frmWHBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvinve)).EndInit();
            this.pnlquery.ResumeLayout(false);
            this.pnlquery.PerformLayout();
            this.pnlauto.ResumeLayout(false);
            this.pnltool.ResumeLayout(false);
            this.pnlfunc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvinve;
        private Calnoro.Framework.Windows.Forms.GPanel pnlquery;
        private Calnoro.Framework.Windows.Forms.GTextBox txtwhid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtwhco;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobuty;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhid;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GLabel lblbuty;
        private Calnoro.Framework.Windows.Forms.GPanel pnltool;
        private Calnoro.Framework.Windows.Forms.GButton btnQuery;
        private Calnoro.Framework.Windows.Forms.GButton btnPrint;
        private Calnoro.Framework.Windows.Forms.GComboBox cbotpco;
        private Calnoro.Framework.Windows.Forms.GLabel lbltpco;
        private Calnoro.Framework.Windows.Forms.GNPaging pagdetail;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlauto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprintnum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhna;



    }
}
