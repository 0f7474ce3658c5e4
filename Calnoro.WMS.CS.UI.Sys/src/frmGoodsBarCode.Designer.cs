namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmGoodsBarCode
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvinve = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtprintnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwhid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtarticle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtTyna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsfle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sapr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtvers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vohe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtvowi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtvole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtdosd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsfrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtgsco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtusid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagdetail = new Calnoro.Framework.Windows.Forms.GNPaging();
            this.pnlquery = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblqty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtqty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlauto = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.lbltpco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbotpco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtinna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtinco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cbobuty = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblinna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblinco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbuty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnltool = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnQuery = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrint = new Calnoro.Framework.Windows.Forms.GButton();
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
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtwhid,
            this.dgvtxtcona,
            this.dgvtxtarticle,
            this.dgvtxtbrand,
            this.dgvtxtinba,
            this.dgvtxtinun,
            this.dgvtxtTyna,
            this.dgvtxtsfle,
            this.sapr,
            this.dgvtxtvers,
            this.vohe,
            this.dgvtxtvowi,
            this.dgvtxtvole,
            this.owid,
            this.dgvtxtdosd,
            this.dgvtxtsfrq,
            this.dgvtxtgsco,
            this.dgvtxtrema,
            this.dgvtxttime,
            this.dgvtxtqty,
            this.dgvtxtusid});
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
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinco.DataPropertyName = "商品编码";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtinco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtinco.Width = 150;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinna.DataPropertyName = "商品名称";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtinna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtinna.Width = 200;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "颜色";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtcolo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtcolo.Width = 150;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "规格";
            this.dgvtxtinse.HeaderText = "规格";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtinse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtinse.Width = 150;
            // 
            // dgvtxtwhid
            // 
            this.dgvtxtwhid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwhid.DataPropertyName = "库位";
            this.dgvtxtwhid.HeaderText = "默认库位";
            this.dgvtxtwhid.Name = "dgvtxtwhid";
            this.dgvtxtwhid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtwhid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvtxtcona
            // 
            this.dgvtxtcona.DataPropertyName = "识别码";
            this.dgvtxtcona.HeaderText = "识别码";
            this.dgvtxtcona.Name = "dgvtxtcona";
            // 
            // dgvtxtarticle
            // 
            this.dgvtxtarticle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtarticle.DataPropertyName = "货号";
            this.dgvtxtarticle.HeaderText = "货号";
            this.dgvtxtarticle.Name = "dgvtxtarticle";
            // 
            // dgvtxtbrand
            // 
            this.dgvtxtbrand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbrand.DataPropertyName = "品牌";
            this.dgvtxtbrand.HeaderText = "品牌";
            this.dgvtxtbrand.Name = "dgvtxtbrand";
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "条码";
            this.dgvtxtinba.HeaderText = "条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 80;
            // 
            // dgvtxtinun
            // 
            this.dgvtxtinun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinun.DataPropertyName = "单位";
            this.dgvtxtinun.HeaderText = "单位";
            this.dgvtxtinun.Name = "dgvtxtinun";
            this.dgvtxtinun.Width = 80;
            // 
            // dgvtxtTyna
            // 
            this.dgvtxtTyna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtTyna.DataPropertyName = "商品类别";
            this.dgvtxtTyna.HeaderText = "商品类别";
            this.dgvtxtTyna.Name = "dgvtxtTyna";
            // 
            // dgvtxtsfle
            // 
            this.dgvtxtsfle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsfle.DataPropertyName = "等级";
            this.dgvtxtsfle.HeaderText = "等级";
            this.dgvtxtsfle.Name = "dgvtxtsfle";
            this.dgvtxtsfle.Width = 80;
            // 
            // sapr
            // 
            this.sapr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sapr.DataPropertyName = "吊牌价格";
            this.sapr.HeaderText = "吊牌价格";
            this.sapr.Name = "sapr";
            this.sapr.Width = 80;
            // 
            // dgvtxtvers
            // 
            this.dgvtxtvers.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtvers.DataPropertyName = "版本";
            this.dgvtxtvers.HeaderText = "版本";
            this.dgvtxtvers.Name = "dgvtxtvers";
            this.dgvtxtvers.Width = 70;
            // 
            // vohe
            // 
            this.vohe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vohe.DataPropertyName = "高";
            this.vohe.HeaderText = "高";
            this.vohe.Name = "vohe";
            this.vohe.Width = 70;
            // 
            // dgvtxtvowi
            // 
            this.dgvtxtvowi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtvowi.DataPropertyName = "宽";
            this.dgvtxtvowi.HeaderText = "宽";
            this.dgvtxtvowi.Name = "dgvtxtvowi";
            this.dgvtxtvowi.Width = 70;
            // 
            // dgvtxtvole
            // 
            this.dgvtxtvole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtvole.DataPropertyName = "长";
            this.dgvtxtvole.HeaderText = "长";
            this.dgvtxtvole.Name = "dgvtxtvole";
            this.dgvtxtvole.Width = 70;
            // 
            // owid
            // 
            this.owid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.owid.DataPropertyName = "默认货主";
            this.owid.HeaderText = "默认货主";
            this.owid.Name = "owid";
            // 
            // dgvtxtdosd
            // 
            this.dgvtxtdosd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtdosd.DataPropertyName = "执行标准";
            this.dgvtxtdosd.HeaderText = "执行标准";
            this.dgvtxtdosd.Name = "dgvtxtdosd";
            this.dgvtxtdosd.Width = 80;
            // 
            // dgvtxtsfrq
            // 
            this.dgvtxtsfrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsfrq.DataPropertyName = "安全要求";
            this.dgvtxtsfrq.HeaderText = "安全要求";
            this.dgvtxtsfrq.Name = "dgvtxtsfrq";
            this.dgvtxtsfrq.Width = 80;
            // 
            // dgvtxtgsco
            // 
            this.dgvtxtgsco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtgsco.DataPropertyName = "辅助国标码";
            this.dgvtxtgsco.HeaderText = "辅助国标码";
            this.dgvtxtgsco.Name = "dgvtxtgsco";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrema.DataPropertyName = "备注";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // dgvtxttime
            // 
            this.dgvtxttime.DataPropertyName = "时间";
            this.dgvtxttime.HeaderText = "时间";
            this.dgvtxttime.Name = "dgvtxttime";
            this.dgvtxttime.Visible = false;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "数量";
            this.dgvtxtqty.HeaderText = "数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtusid
            // 
            this.dgvtxtusid.DataPropertyName = "打印用户";
            this.dgvtxtusid.HeaderText = "打印用户";
            this.dgvtxtusid.Name = "dgvtxtusid";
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
            this.pnlquery.Controls.Add(this.lblqty);
            this.pnlquery.Controls.Add(this.txtqty);
            this.pnlquery.Controls.Add(this.pnlauto);
            this.pnlquery.Controls.Add(this.txtinna);
            this.pnlquery.Controls.Add(this.txtinco);
            this.pnlquery.Controls.Add(this.cbobuty);
            this.pnlquery.Controls.Add(this.lblinna);
            this.pnlquery.Controls.Add(this.lblinco);
            this.pnlquery.Controls.Add(this.lblbuty);
            this.pnlquery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlquery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlquery.Location = new System.Drawing.Point(0, 30);
            this.pnlquery.Name = "pnlquery";
            this.pnlquery.Size = new System.Drawing.Size(939, 99);
            this.pnlquery.TabIndex = 9;
            // 
            // lblqty
            // 
            this.lblqty.BackColor = System.Drawing.Color.Transparent;
            this.lblqty.Location = new System.Drawing.Point(713, 8);
            this.lblqty.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblqty.Name = "lblqty";
            this.lblqty.Size = new System.Drawing.Size(75, 18);
            this.lblqty.TabIndex = 17;
            this.lblqty.Text = "数量:";
            this.lblqty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtqty
            // 
            this.txtqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtqty.Location = new System.Drawing.Point(794, 7);
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new System.Drawing.Size(142, 23);
            this.txtqty.TabIndex = 18;
            this.txtqty.Text = "1";
            this.txtqty.WaterText = "";
            // 
            // pnlauto
            // 
            this.pnlauto.Controls.Add(this.lbltpco);
            this.pnlauto.Controls.Add(this.cbotpco);
            this.pnlauto.Controls.Add(this.lblbiid);
            this.pnlauto.Controls.Add(this.txtbiid);
            this.pnlauto.Controls.Add(this.lblwhco);
            this.pnlauto.Controls.Add(this.cboWhco);
            this.pnlauto.Location = new System.Drawing.Point(351, 3);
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
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Location = new System.Drawing.Point(3, 36);
            this.lblbiid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(100, 18);
            this.lblbiid.TabIndex = 5;
            this.lblbiid.Text = "单号:";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblbiid.Visible = false;
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(109, 34);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(239, 23);
            this.txtbiid.TabIndex = 9;
            this.txtbiid.Visible = false;
            this.txtbiid.WaterText = "";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // lblwhco
            // 
            this.lblwhco.BackColor = System.Drawing.Color.Transparent;
            this.lblwhco.Location = new System.Drawing.Point(3, 65);
            this.lblwhco.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblwhco.Name = "lblwhco";
            this.lblwhco.Size = new System.Drawing.Size(100, 18);
            this.lblwhco.TabIndex = 14;
            this.lblwhco.Text = "货主:";
            this.lblwhco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblwhco.Visible = false;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(109, 63);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(239, 25);
            this.cboWhco.TabIndex = 15;
            this.cboWhco.Visible = false;
            // 
            // txtinna
            // 
            this.txtinna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinna.Location = new System.Drawing.Point(111, 68);
            this.txtinna.Name = "txtinna";
            this.txtinna.Size = new System.Drawing.Size(239, 23);
            this.txtinna.TabIndex = 8;
            this.txtinna.WaterText = "";
            this.txtinna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinna_KeyDown);
            // 
            // txtinco
            // 
            this.txtinco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinco.Location = new System.Drawing.Point(111, 37);
            this.txtinco.Name = "txtinco";
            this.txtinco.Size = new System.Drawing.Size(239, 23);
            this.txtinco.TabIndex = 7;
            this.txtinco.WaterText = "";
            this.txtinco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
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
            // lblinna
            // 
            this.lblinna.BackColor = System.Drawing.Color.Transparent;
            this.lblinna.Location = new System.Drawing.Point(4, 70);
            this.lblinna.Name = "lblinna";
            this.lblinna.Size = new System.Drawing.Size(100, 18);
            this.lblinna.TabIndex = 3;
            this.lblinna.Text = "商品名称:";
            this.lblinna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblinco
            // 
            this.lblinco.BackColor = System.Drawing.Color.Transparent;
            this.lblinco.Location = new System.Drawing.Point(4, 39);
            this.lblinco.Name = "lblinco";
            this.lblinco.Size = new System.Drawing.Size(100, 18);
            this.lblinco.TabIndex = 2;
            this.lblinco.Text = "商品编码:";
            this.lblinco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnQuery.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Query;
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
            this.btnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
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
            // frmGoodsBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 503);
            this.Controls.Add(this.dgvinve);
            this.Controls.Add(this.pnlquery);
            this.Controls.Add(this.pnltool);
            this.Controls.Add(this.pagdetail);
            this.IsControlsBox = false;
            this.Name = "frmGoodsBarCode";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "商品条码打印";
            this.Load += new System.EventHandler(this.frmGoodsBarCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvinve)).EndInit();
            this.pnlquery.ResumeLayout(false);
            this.pnlquery.PerformLayout();
            this.pnlauto.ResumeLayout(false);
            this.pnlauto.PerformLayout();
            this.pnltool.ResumeLayout(false);
            this.pnlfunc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GDataGridView dgvinve;
        private Calnoro.Framework.Windows.Forms.GPanel pnlquery;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinna;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinco;
        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobuty;
        private Calnoro.Framework.Windows.Forms.GLabel lblinna;
        private Calnoro.Framework.Windows.Forms.GLabel lblinco;
        private Calnoro.Framework.Windows.Forms.GLabel lblbuty;
        private Calnoro.Framework.Windows.Forms.GPanel pnltool;
        private Calnoro.Framework.Windows.Forms.GButton btnQuery;
        private Calnoro.Framework.Windows.Forms.GButton btnPrint;
        private Calnoro.Framework.Windows.Forms.GComboBox cbotpco;
        private Calnoro.Framework.Windows.Forms.GLabel lbltpco;
        private Calnoro.Framework.Windows.Forms.GNPaging pagdetail;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GComboBox cboWhco;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhco;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlauto;
        private Calnoro.Framework.Windows.Forms.GLabel lblqty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprintnum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwhid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcona;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtarticle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinun;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtTyna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsfle;
        private System.Windows.Forms.DataGridViewTextBoxColumn sapr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtvers;
        private System.Windows.Forms.DataGridViewTextBoxColumn vohe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtvowi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtvole;
        private System.Windows.Forms.DataGridViewTextBoxColumn owid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdosd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsfrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgsco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtusid;
    }
}
