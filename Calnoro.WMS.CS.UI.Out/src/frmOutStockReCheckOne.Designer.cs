namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmOutStockReCheckOne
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlsplite = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtPlanNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblplanno = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtinco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblInfoUnFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblInfoCencel = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvReChecked = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtroubi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcborinpr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtrtyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrfsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWaitReCheck = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtoubi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcboinpr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cotl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtwinma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlrightinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnUnPrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblprotinpr = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblptinpr = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtinpr = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkinpr = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPack = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.cbobiid = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.chkPack = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.dgvCancel = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.soid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvctyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInfoFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).BeginInit();
            this.pnlrightinfo.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlhideinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlsplite
            // 
            this.pnlsplite.BackColor = System.Drawing.SystemColors.Window;
            this.pnlsplite.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlsplite.Location = new System.Drawing.Point(676, 0);
            this.pnlsplite.Name = "pnlsplite";
            this.pnlsplite.Size = new System.Drawing.Size(3, 661);
            this.pnlsplite.TabIndex = 9;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanNo.Enabled = false;
            this.txtPlanNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPlanNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanNo.Location = new System.Drawing.Point(117, 53);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(175, 23);
            this.txtPlanNo.TabIndex = 51;
            this.txtPlanNo.WaterText = "";
            // 
            // lblplanno
            // 
            this.lblplanno.BackColor = System.Drawing.Color.Transparent;
            this.lblplanno.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblplanno.Location = new System.Drawing.Point(3, 54);
            this.lblplanno.Name = "lblplanno";
            this.lblplanno.Size = new System.Drawing.Size(110, 20);
            this.lblplanno.TabIndex = 50;
            this.lblplanno.Text = "备货计划单号：";
            this.lblplanno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(117, 24);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(175, 23);
            this.txtbiid.TabIndex = 46;
            this.txtbiid.WaterText = "F10切换";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // txtinco
            // 
            this.txtinco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtinco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinco.Location = new System.Drawing.Point(117, 82);
            this.txtinco.Name = "txtinco";
            this.txtinco.Size = new System.Drawing.Size(175, 23);
            this.txtinco.TabIndex = 48;
            this.txtinco.WaterText = "F9切换码制";
            this.txtinco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
            // 
            // lblInfoUnFinish
            // 
            this.lblInfoUnFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoUnFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoUnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoUnFinish.Location = new System.Drawing.Point(0, 110);
            this.lblInfoUnFinish.Name = "lblInfoUnFinish";
            this.lblInfoUnFinish.Size = new System.Drawing.Size(676, 23);
            this.lblInfoUnFinish.TabIndex = 29;
            this.lblInfoUnFinish.Text = "待复核订单";
            this.lblInfoUnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoCencel
            // 
            this.lblInfoCencel.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoCencel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoCencel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoCencel.Location = new System.Drawing.Point(0, 349);
            this.lblInfoCencel.Name = "lblInfoCencel";
            this.lblInfoCencel.Size = new System.Drawing.Size(676, 20);
            this.lblInfoCencel.TabIndex = 32;
            this.lblInfoCencel.Text = "已取消/已冻结/已跳过/已拒回订单";
            this.lblInfoCencel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.dgvtxtrlpco,
            this.dgvtxtrowco,
            this.dgvtxtrinco,
            this.dgvtxtrinna,
            this.dgvtxtrinba,
            this.dgvcborinpr,
            this.dgvtxtrtyco,
            this.dgvtxtrcolo,
            this.dgvtxtrinse,
            this.dgvtxtrfsid,
            this.dgvtxtinma});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReChecked.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReChecked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvReChecked.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvReChecked.IsShowSelectedColumn = false;
            this.dgvReChecked.Location = new System.Drawing.Point(0, 528);
            this.dgvReChecked.MultiSelect = false;
            this.dgvReChecked.Name = "dgvReChecked";
            this.dgvReChecked.NPaging = null;
            this.dgvReChecked.Paging = null;
            this.dgvReChecked.RowHeadersVisible = false;
            this.dgvReChecked.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReChecked.RowTemplate.Height = 23;
            this.dgvReChecked.SelectedCount = 0;
            this.dgvReChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReChecked.Size = new System.Drawing.Size(676, 133);
            this.dgvReChecked.TabIndex = 34;
            this.dgvReChecked.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReChecked_DataBindingComplete);
            // 
            // dgvtxtroubi
            // 
            this.dgvtxtroubi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtroubi.DataPropertyName = "oubi";
            this.dgvtxtroubi.HeaderText = "订单号";
            this.dgvtxtroubi.Name = "dgvtxtroubi";
            this.dgvtxtroubi.Width = 120;
            // 
            // dgvtxtrlpco
            // 
            this.dgvtxtrlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrlpco.DataPropertyName = "lpco";
            this.dgvtxtrlpco.HeaderText = "承运商";
            this.dgvtxtrlpco.Name = "dgvtxtrlpco";
            this.dgvtxtrlpco.Width = 80;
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
            this.dgvtxtrinna.MinimumWidth = 100;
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
            // dgvcborinpr
            // 
            this.dgvcborinpr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcborinpr.DataPropertyName = "inpr";
            this.dgvcborinpr.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcborinpr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcborinpr.HeaderText = "商品类型";
            this.dgvcborinpr.Name = "dgvcborinpr";
            this.dgvcborinpr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcborinpr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // dgvtxtinma
            // 
            this.dgvtxtinma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinma.DataPropertyName = "inma";
            this.dgvtxtinma.HeaderText = "商品备注";
            this.dgvtxtinma.Name = "dgvtxtinma";
            this.dgvtxtinma.Width = 120;
            // 
            // dgvWaitReCheck
            // 
            this.dgvWaitReCheck.AllowUserToAddRows = false;
            this.dgvWaitReCheck.AllowUserToDeleteRows = false;
            this.dgvWaitReCheck.AllowUserToOrderColumns = true;
            this.dgvWaitReCheck.AllowUserToResizeRows = false;
            this.dgvWaitReCheck.BackgroundColor = System.Drawing.Color.White;
            this.dgvWaitReCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWaitReCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWaitReCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaitReCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtoubi,
            this.dgvtxtlpco,
            this.dgvtxtowco,
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtinba,
            this.dgvtxttyco,
            this.dgvcboinpr,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtfsid,
            this.cotl,
            this.dgvtxtwinma,
            this.dgvtxtpare,
            this.rema,
            this.dgvtxtrema1,
            this.dgvtxtrema2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWaitReCheck.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWaitReCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvWaitReCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWaitReCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvWaitReCheck.IsShowSelectedColumn = false;
            this.dgvWaitReCheck.Location = new System.Drawing.Point(0, 133);
            this.dgvWaitReCheck.MultiSelect = false;
            this.dgvWaitReCheck.Name = "dgvWaitReCheck";
            this.dgvWaitReCheck.NPaging = null;
            this.dgvWaitReCheck.Paging = null;
            this.dgvWaitReCheck.RowHeadersVisible = false;
            this.dgvWaitReCheck.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitReCheck.RowTemplate.Height = 23;
            this.dgvWaitReCheck.SelectedCount = 0;
            this.dgvWaitReCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitReCheck.Size = new System.Drawing.Size(676, 216);
            this.dgvWaitReCheck.TabIndex = 35;
            this.dgvWaitReCheck.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvWaitReCheck_DataBindingComplete);
            // 
            // dgvtxtoubi
            // 
            this.dgvtxtoubi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtoubi.DataPropertyName = "oubi";
            this.dgvtxtoubi.HeaderText = "订单号";
            this.dgvtxtoubi.Name = "dgvtxtoubi";
            this.dgvtxtoubi.Width = 120;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "承运商";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.Width = 90;
            // 
            // dgvtxtowco
            // 
            this.dgvtxtowco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtowco.DataPropertyName = "owco";
            this.dgvtxtowco.HeaderText = "货主编码";
            this.dgvtxtowco.Name = "dgvtxtowco";
            this.dgvtxtowco.Visible = false;
            this.dgvtxtowco.Width = 90;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Width = 130;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.MinimumWidth = 100;
            this.dgvtxtinna.Name = "dgvtxtinna";
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "inba";
            this.dgvtxtinba.HeaderText = "商品条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 130;
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttyco.DataPropertyName = "tyco";
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            // 
            // dgvcboinpr
            // 
            this.dgvcboinpr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcboinpr.DataPropertyName = "inpr";
            this.dgvcboinpr.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcboinpr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcboinpr.HeaderText = "商品类型";
            this.dgvcboinpr.Name = "dgvcboinpr";
            this.dgvcboinpr.Width = 90;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "规格";
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtfsid
            // 
            this.dgvtxtfsid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfsid.DataPropertyName = "fsid";
            this.dgvtxtfsid.HeaderText = "店铺编码";
            this.dgvtxtfsid.Name = "dgvtxtfsid";
            this.dgvtxtfsid.Visible = false;
            // 
            // cotl
            // 
            this.cotl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cotl.DataPropertyName = "cotl";
            this.cotl.HeaderText = "管控编码";
            this.cotl.Name = "cotl";
            this.cotl.Visible = false;
            // 
            // dgvtxtwinma
            // 
            this.dgvtxtwinma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwinma.DataPropertyName = "inma";
            this.dgvtxtwinma.HeaderText = "商品备注";
            this.dgvtxtwinma.Name = "dgvtxtwinma";
            // 
            // dgvtxtpare
            // 
            this.dgvtxtpare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtpare.DataPropertyName = "pare";
            this.dgvtxtpare.HeaderText = "打包要求";
            this.dgvtxtpare.Name = "dgvtxtpare";
            this.dgvtxtpare.Width = 120;
            // 
            // rema
            // 
            this.rema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rema.DataPropertyName = "rema";
            this.rema.HeaderText = "备注";
            this.rema.Name = "rema";
            this.rema.Visible = false;
            // 
            // dgvtxtrema1
            // 
            this.dgvtxtrema1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrema1.DataPropertyName = "rema1";
            this.dgvtxtrema1.HeaderText = "买家备注";
            this.dgvtxtrema1.Name = "dgvtxtrema1";
            this.dgvtxtrema1.Visible = false;
            // 
            // dgvtxtrema2
            // 
            this.dgvtxtrema2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrema2.DataPropertyName = "rema2";
            this.dgvtxtrema2.HeaderText = "卖家备注";
            this.dgvtxtrema2.Name = "dgvtxtrema2";
            this.dgvtxtrema2.Visible = false;
            // 
            // pnlrightinfo
            // 
            this.pnlrightinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrightinfo.Controls.Add(this.pnlvideo);
            this.pnlrightinfo.Controls.Add(this.pnlfunc);
            this.pnlrightinfo.Controls.Add(this.pnlhideinfo);
            this.pnlrightinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrightinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrightinfo.Location = new System.Drawing.Point(679, 0);
            this.pnlrightinfo.Name = "pnlrightinfo";
            this.pnlrightinfo.Size = new System.Drawing.Size(295, 661);
            this.pnlrightinfo.TabIndex = 61;
            // 
            // pnlfunc
            // 
            this.pnlfunc.BackColor = System.Drawing.Color.Transparent;
            this.pnlfunc.Controls.Add(this.btnUnPrint);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 587);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 74);
            this.pnlfunc.TabIndex = 72;
            // 
            // btnUnPrint
            // 
            this.btnUnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnUnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnUnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnUnPrint.Name = "btnUnPrint";
            this.btnUnPrint.Size = new System.Drawing.Size(113, 35);
            this.btnUnPrint.TabIndex = 5;
            this.btnUnPrint.TabStop = false;
            this.btnUnPrint.Text = "补打";
            this.btnUnPrint.UseVisualStyleBackColor = true;
            this.btnUnPrint.Click += new System.EventHandler(this.btnUnPrint_Click);
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.lblprotinpr);
            this.pnlhideinfo.Controls.Add(this.lblptinpr);
            this.pnlhideinfo.Controls.Add(this.txtinpr);
            this.pnlhideinfo.Controls.Add(this.chkinpr);
            this.pnlhideinfo.Controls.Add(this.gLabel1);
            this.pnlhideinfo.Controls.Add(this.txtPack);
            this.pnlhideinfo.Controls.Add(this.cbobxfl);
            this.pnlhideinfo.Controls.Add(this.cbobiid);
            this.pnlhideinfo.Controls.Add(this.chkPack);
            this.pnlhideinfo.Controls.Add(this.txtbiid);
            this.pnlhideinfo.Controls.Add(this.txtinco);
            this.pnlhideinfo.Controls.Add(this.txtPlanNo);
            this.pnlhideinfo.Controls.Add(this.lblplanno);
            this.pnlhideinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlhideinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 0);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(295, 267);
            this.pnlhideinfo.TabIndex = 64;
            // 
            // lblprotinpr
            // 
            this.lblprotinpr.BackColor = System.Drawing.Color.Transparent;
            this.lblprotinpr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblprotinpr.Location = new System.Drawing.Point(3, 148);
            this.lblprotinpr.Name = "lblprotinpr";
            this.lblprotinpr.Size = new System.Drawing.Size(110, 20);
            this.lblprotinpr.TabIndex = 70;
            this.lblprotinpr.Text = "需扫赠品：";
            this.lblprotinpr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblptinpr
            // 
            this.lblptinpr.BackColor = System.Drawing.Color.Transparent;
            this.lblptinpr.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblptinpr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblptinpr.Location = new System.Drawing.Point(117, 137);
            this.lblptinpr.Name = "lblptinpr";
            this.lblptinpr.Size = new System.Drawing.Size(175, 43);
            this.lblptinpr.TabIndex = 69;
            this.lblptinpr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtinpr
            // 
            this.txtinpr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinpr.Enabled = false;
            this.txtinpr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinpr.Location = new System.Drawing.Point(117, 111);
            this.txtinpr.Name = "txtinpr";
            this.txtinpr.Size = new System.Drawing.Size(175, 23);
            this.txtinpr.TabIndex = 68;
            this.txtinpr.WaterText = "";
            this.txtinpr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinpr_KeyDown);
            // 
            // chkinpr
            // 
            this.chkinpr.BackColor = System.Drawing.Color.Transparent;
            this.chkinpr.Location = new System.Drawing.Point(3, 110);
            this.chkinpr.Name = "chkinpr";
            this.chkinpr.Size = new System.Drawing.Size(110, 24);
            this.chkinpr.TabIndex = 67;
            this.chkinpr.Text = "赠品验证：";
            this.chkinpr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkinpr.UseVisualStyleBackColor = true;
            this.chkinpr.Click += new System.EventHandler(this.chkinpr_Click);
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gLabel1.Location = new System.Drawing.Point(117, 212);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(175, 23);
            this.gLabel1.TabIndex = 54;
            this.gLabel1.Text = "(人工判断，跟系统配置无关)";
            // 
            // txtPack
            // 
            this.txtPack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPack.Location = new System.Drawing.Point(117, 183);
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(175, 23);
            this.txtPack.TabIndex = 53;
            this.txtPack.WaterText = "";
            this.txtPack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPack_KeyDown);
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(3, 81);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(110, 25);
            this.cbobxfl.TabIndex = 66;
            this.cbobxfl.TabStop = false;
            // 
            // cbobiid
            // 
            this.cbobiid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobiid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobiid.FormattingEnabled = true;
            this.cbobiid.Location = new System.Drawing.Point(3, 23);
            this.cbobiid.Name = "cbobiid";
            this.cbobiid.Size = new System.Drawing.Size(110, 25);
            this.cbobiid.TabIndex = 65;
            this.cbobiid.TabStop = false;
            // 
            // chkPack
            // 
            this.chkPack.BackColor = System.Drawing.Color.Transparent;
            this.chkPack.Location = new System.Drawing.Point(3, 182);
            this.chkPack.Name = "chkPack";
            this.chkPack.Size = new System.Drawing.Size(110, 24);
            this.chkPack.TabIndex = 52;
            this.chkPack.Text = "包装：";
            this.chkPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPack.UseVisualStyleBackColor = true;
            this.chkPack.CheckedChanged += new System.EventHandler(this.chkPack_CheckedChanged);
            // 
            // dgvCancel
            // 
            this.dgvCancel.AllowUserToAddRows = false;
            this.dgvCancel.AllowUserToDeleteRows = false;
            this.dgvCancel.AllowUserToOrderColumns = true;
            this.dgvCancel.AllowUserToResizeRows = false;
            this.dgvCancel.BackgroundColor = System.Drawing.Color.White;
            this.dgvCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCancel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCancel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.soid,
            this.dataGridViewTextBoxColumn1,
            this.flag,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.Column1,
            this.dgvctyco});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCancel.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvCancel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvCancel.IsShowSelectedColumn = false;
            this.dgvCancel.Location = new System.Drawing.Point(0, 369);
            this.dgvCancel.MultiSelect = false;
            this.dgvCancel.Name = "dgvCancel";
            this.dgvCancel.NPaging = null;
            this.dgvCancel.Paging = null;
            this.dgvCancel.RowHeadersVisible = false;
            this.dgvCancel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCancel.RowTemplate.Height = 23;
            this.dgvCancel.SelectedCount = 0;
            this.dgvCancel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCancel.Size = new System.Drawing.Size(676, 139);
            this.dgvCancel.TabIndex = 63;
            // 
            // soid
            // 
            this.soid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.soid.DataPropertyName = "soid";
            this.soid.HeaderText = "序号";
            this.soid.Name = "soid";
            this.soid.Width = 60;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "oubi";
            this.dataGridViewTextBoxColumn1.HeaderText = "订单号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // flag
            // 
            this.flag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.flag.DataPropertyName = "flag";
            this.flag.HeaderText = "状态";
            this.flag.Name = "flag";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "inco";
            this.dataGridViewTextBoxColumn4.HeaderText = "商品编码";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "inna";
            this.dataGridViewTextBoxColumn5.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "inba";
            this.Column1.HeaderText = "商品条码";
            this.Column1.Name = "Column1";
            this.Column1.Width = 150;
            // 
            // dgvctyco
            // 
            this.dgvctyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvctyco.DataPropertyName = "tyco";
            this.dgvctyco.HeaderText = "货号";
            this.dgvctyco.Name = "dgvctyco";
            // 
            // lblInfoFinish
            // 
            this.lblInfoFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoFinish.Location = new System.Drawing.Point(0, 508);
            this.lblInfoFinish.Name = "lblInfoFinish";
            this.lblInfoFinish.Size = new System.Drawing.Size(676, 20);
            this.lblInfoFinish.TabIndex = 62;
            this.lblInfoFinish.Text = "已复核订单";
            this.lblInfoFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.R3_C3;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(676, 110);
            this.proInfo.TabIndex = 64;
            // 
            // pnlvideo
            // 
            this.pnlvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlvideo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlvideo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlvideo.Location = new System.Drawing.Point(0, 459);
            this.pnlvideo.Name = "pnlvideo";
            this.pnlvideo.Size = new System.Drawing.Size(295, 128);
            this.pnlvideo.TabIndex = 73;
            this.pnlvideo.Visible = false;
            // 
            // frmOutStockReCheckOne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(974, 661);
            this.Controls.Add(this.dgvReChecked);
            this.Controls.Add(this.lblInfoFinish);
            this.Controls.Add(this.dgvCancel);
            this.Controls.Add(this.lblInfoCencel);
            this.Controls.Add(this.dgvWaitReCheck);
            this.Controls.Add(this.lblInfoUnFinish);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlsplite);
            this.Controls.Add(this.pnlrightinfo);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.Name = "frmOutStockReCheckOne";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "出库复核(一单一货)";
            this.Load += new System.EventHandler(this.frmOutStockReCheckOne_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutStockReCheckOne_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).EndInit();
            this.pnlrightinfo.ResumeLayout(false);
            this.pnlfunc.ResumeLayout(false);
            this.pnlhideinfo.ResumeLayout(false);
            this.pnlhideinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlsplite;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoUnFinish;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoCencel;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPlanNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblplanno;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinco;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvReChecked;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvWaitReCheck;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrightinfo;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvCancel;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoFinish;
        private Calnoro.Framework.Windows.Forms.GPanel pnlhideinfo;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPack;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkPack;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel1;
        private Calnoro.Framework.Windows.Forms.GButton btnUnPrint;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn soid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvctyco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinpr;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkinpr;
        private Calnoro.Framework.Windows.Forms.GLabel lblptinpr;
        private Calnoro.Framework.Windows.Forms.GLabel lblprotinpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtroubi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinba;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcborinpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrtyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrfsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoubi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttyco;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcboinpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cotl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtwinma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpare;
        private System.Windows.Forms.DataGridViewTextBoxColumn rema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema2;
        private Calnoro.Framework.Windows.Forms.GPanel pnlvideo;
    }
}
