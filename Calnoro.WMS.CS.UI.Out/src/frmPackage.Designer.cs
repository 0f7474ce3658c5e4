namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmPackage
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlright = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlpack = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtomfy = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblomfy = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtnumb = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblnumb = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtloco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblloco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkmulit = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblinco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtinco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnappr = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlpackitem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbloptpack = new Calnoro.Framework.Windows.Forms.GLabel();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.lblInfoUnFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblpackdetail = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvpackinfo = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.Packid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvinfo = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlright.SuspendLayout();
            this.pnlpack.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlpackitem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpackinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlright
            // 
            this.pnlright.BackColor = System.Drawing.Color.Transparent;
            this.pnlright.Controls.Add(this.pnlpack);
            this.pnlright.Controls.Add(this.pnlfunc);
            this.pnlright.Controls.Add(this.pnlpackitem);
            this.pnlright.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlright.Location = new System.Drawing.Point(702, 0);
            this.pnlright.Name = "pnlright";
            this.pnlright.Size = new System.Drawing.Size(295, 661);
            this.pnlright.TabIndex = 36;
            // 
            // pnlpack
            // 
            this.pnlpack.BackColor = System.Drawing.Color.Transparent;
            this.pnlpack.Controls.Add(this.txtomfy);
            this.pnlpack.Controls.Add(this.lblomfy);
            this.pnlpack.Controls.Add(this.txtnumb);
            this.pnlpack.Controls.Add(this.lblnumb);
            this.pnlpack.Controls.Add(this.txtloco);
            this.pnlpack.Controls.Add(this.lblloco);
            this.pnlpack.Controls.Add(this.chkmulit);
            this.pnlpack.Controls.Add(this.lblinco);
            this.pnlpack.Controls.Add(this.txtinco);
            this.pnlpack.Controls.Add(this.txtbiid);
            this.pnlpack.Controls.Add(this.lblbiid);
            this.pnlpack.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlpack.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlpack.Location = new System.Drawing.Point(0, 16);
            this.pnlpack.Name = "pnlpack";
            this.pnlpack.Size = new System.Drawing.Size(295, 178);
            this.pnlpack.TabIndex = 70;
            // 
            // txtomfy
            // 
            this.txtomfy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtomfy.Enabled = false;
            this.txtomfy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtomfy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtomfy.Location = new System.Drawing.Point(118, 109);
            this.txtomfy.Name = "txtomfy";
            this.txtomfy.Size = new System.Drawing.Size(174, 29);
            this.txtomfy.TabIndex = 62;
            this.txtomfy.WaterText = "";
            // 
            // lblomfy
            // 
            this.lblomfy.BackColor = System.Drawing.Color.Transparent;
            this.lblomfy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblomfy.Location = new System.Drawing.Point(9, 113);
            this.lblomfy.Name = "lblomfy";
            this.lblomfy.Size = new System.Drawing.Size(106, 20);
            this.lblomfy.TabIndex = 61;
            this.lblomfy.Text = "订单标识：";
            this.lblomfy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnumb
            // 
            this.txtnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnumb.Enabled = false;
            this.txtnumb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtnumb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtnumb.Location = new System.Drawing.Point(118, 82);
            this.txtnumb.Name = "txtnumb";
            this.txtnumb.Size = new System.Drawing.Size(174, 23);
            this.txtnumb.TabIndex = 60;
            this.txtnumb.WaterText = "";
            // 
            // lblnumb
            // 
            this.lblnumb.BackColor = System.Drawing.Color.Transparent;
            this.lblnumb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblnumb.Location = new System.Drawing.Point(9, 83);
            this.lblnumb.Name = "lblnumb";
            this.lblnumb.Size = new System.Drawing.Size(106, 20);
            this.lblnumb.TabIndex = 59;
            this.lblnumb.Text = "包裹号：";
            this.lblnumb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtloco
            // 
            this.txtloco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtloco.Enabled = false;
            this.txtloco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtloco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtloco.Location = new System.Drawing.Point(118, 56);
            this.txtloco.Name = "txtloco";
            this.txtloco.Size = new System.Drawing.Size(174, 23);
            this.txtloco.TabIndex = 58;
            this.txtloco.WaterText = "";
            // 
            // lblloco
            // 
            this.lblloco.BackColor = System.Drawing.Color.Transparent;
            this.lblloco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblloco.Location = new System.Drawing.Point(9, 57);
            this.lblloco.Name = "lblloco";
            this.lblloco.Size = new System.Drawing.Size(106, 20);
            this.lblloco.TabIndex = 57;
            this.lblloco.Text = "快递单号：";
            this.lblloco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkmulit
            // 
            this.chkmulit.BackColor = System.Drawing.Color.Transparent;
            this.chkmulit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkmulit.Location = new System.Drawing.Point(118, 147);
            this.chkmulit.Name = "chkmulit";
            this.chkmulit.Size = new System.Drawing.Size(84, 21);
            this.chkmulit.TabIndex = 56;
            this.chkmulit.Text = "耗材";
            this.chkmulit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkmulit.UseVisualStyleBackColor = true;
            this.chkmulit.CheckedChanged += new System.EventHandler(this.chkmulit_CheckedChanged);
            // 
            // lblinco
            // 
            this.lblinco.BackColor = System.Drawing.Color.Transparent;
            this.lblinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblinco.Location = new System.Drawing.Point(9, 31);
            this.lblinco.Name = "lblinco";
            this.lblinco.Size = new System.Drawing.Size(106, 20);
            this.lblinco.TabIndex = 55;
            this.lblinco.Text = "包装耗材：";
            this.lblinco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtinco
            // 
            this.txtinco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtinco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtinco.Location = new System.Drawing.Point(118, 30);
            this.txtinco.Name = "txtinco";
            this.txtinco.Size = new System.Drawing.Size(174, 23);
            this.txtinco.TabIndex = 14;
            this.txtinco.WaterText = "";
            this.txtinco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(118, 4);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(174, 23);
            this.txtbiid.TabIndex = 12;
            this.txtbiid.WaterText = "";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(9, 5);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(106, 20);
            this.lblbiid.TabIndex = 52;
            this.lblbiid.Text = "快递/订单号：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnappr);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 587);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 74);
            this.pnlfunc.TabIndex = 71;
            // 
            // btnappr
            // 
            this.btnappr.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Approve;
            this.btnappr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnappr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnappr.Location = new System.Drawing.Point(3, 3);
            this.btnappr.Name = "btnappr";
            this.btnappr.Size = new System.Drawing.Size(113, 35);
            this.btnappr.TabIndex = 22;
            this.btnappr.Text = "打包";
            this.btnappr.UseVisualStyleBackColor = true;
            this.btnappr.Click += new System.EventHandler(this.btnappr_Click);
            // 
            // pnlpackitem
            // 
            this.pnlpackitem.BackColor = System.Drawing.Color.Transparent;
            this.pnlpackitem.Controls.Add(this.lbloptpack);
            this.pnlpackitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlpackitem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlpackitem.Location = new System.Drawing.Point(0, 0);
            this.pnlpackitem.Name = "pnlpackitem";
            this.pnlpackitem.Size = new System.Drawing.Size(295, 16);
            this.pnlpackitem.TabIndex = 71;
            // 
            // lbloptpack
            // 
            this.lbloptpack.BackColor = System.Drawing.Color.Transparent;
            this.lbloptpack.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbloptpack.Location = new System.Drawing.Point(0, 0);
            this.lbloptpack.Name = "lbloptpack";
            this.lbloptpack.Size = new System.Drawing.Size(138, 16);
            this.lbloptpack.TabIndex = 0;
            this.lbloptpack.Text = "打包选项";
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Byflow;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(702, 154);
            this.proInfo.TabIndex = 37;
            // 
            // lblInfoUnFinish
            // 
            this.lblInfoUnFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoUnFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoUnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoUnFinish.Location = new System.Drawing.Point(0, 154);
            this.lblInfoUnFinish.Name = "lblInfoUnFinish";
            this.lblInfoUnFinish.Size = new System.Drawing.Size(702, 23);
            this.lblInfoUnFinish.TabIndex = 38;
            this.lblInfoUnFinish.Text = "订单详细";
            this.lblInfoUnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblpackdetail
            // 
            this.lblpackdetail.BackColor = System.Drawing.Color.Transparent;
            this.lblpackdetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblpackdetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpackdetail.Location = new System.Drawing.Point(0, 425);
            this.lblpackdetail.Name = "lblpackdetail";
            this.lblpackdetail.Size = new System.Drawing.Size(702, 23);
            this.lblpackdetail.TabIndex = 40;
            this.lblpackdetail.Text = "包装耗材明细";
            this.lblpackdetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvpackinfo
            // 
            this.dgvpackinfo.AllowUserToAddRows = false;
            this.dgvpackinfo.AllowUserToDeleteRows = false;
            this.dgvpackinfo.AllowUserToOrderColumns = true;
            this.dgvpackinfo.AllowUserToResizeRows = false;
            this.dgvpackinfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvpackinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvpackinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvpackinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Packid,
            this.PackNa,
            this.inpr,
            this.PackQty});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvpackinfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvpackinfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvpackinfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvpackinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvpackinfo.IsShowSelectedColumn = false;
            this.dgvpackinfo.Location = new System.Drawing.Point(0, 448);
            this.dgvpackinfo.MultiSelect = false;
            this.dgvpackinfo.Name = "dgvpackinfo";
            this.dgvpackinfo.NPaging = null;
            this.dgvpackinfo.Paging = null;
            this.dgvpackinfo.RowHeadersVisible = false;
            this.dgvpackinfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvpackinfo.RowTemplate.Height = 23;
            this.dgvpackinfo.SelectedCount = 0;
            this.dgvpackinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvpackinfo.Size = new System.Drawing.Size(702, 213);
            this.dgvpackinfo.TabIndex = 41;
            // 
            // Packid
            // 
            this.Packid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Packid.DataPropertyName = "inco";
            this.Packid.HeaderText = "编码";
            this.Packid.Name = "Packid";
            this.Packid.Width = 200;
            // 
            // PackNa
            // 
            this.PackNa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PackNa.DataPropertyName = "inna";
            this.PackNa.HeaderText = "名称";
            this.PackNa.Name = "PackNa";
            // 
            // inpr
            // 
            this.inpr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.inpr.DataPropertyName = "inpr";
            this.inpr.HeaderText = "类型";
            this.inpr.Name = "inpr";
            this.inpr.Width = 80;
            // 
            // PackQty
            // 
            this.PackQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PackQty.DataPropertyName = "qty";
            this.PackQty.HeaderText = "数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.Width = 80;
            // 
            // dgvinfo
            // 
            this.dgvinfo.AllowUserToAddRows = false;
            this.dgvinfo.AllowUserToDeleteRows = false;
            this.dgvinfo.AllowUserToOrderColumns = true;
            this.dgvinfo.AllowUserToResizeRows = false;
            this.dgvinfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvinfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtinba,
            this.dgvtxtpare,
            this.dgvtxttyco,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtrema});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvinfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvinfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvinfo.IsShowSelectedColumn = false;
            this.dgvinfo.Location = new System.Drawing.Point(0, 177);
            this.dgvinfo.MultiSelect = false;
            this.dgvinfo.Name = "dgvinfo";
            this.dgvinfo.NPaging = null;
            this.dgvinfo.Paging = null;
            this.dgvinfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvinfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvinfo.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvinfo.RowTemplate.Height = 32;
            this.dgvinfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvinfo.SelectedCount = 0;
            this.dgvinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvinfo.Size = new System.Drawing.Size(702, 248);
            this.dgvinfo.TabIndex = 42;
            this.dgvinfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvinfo_DataBindingComplete);
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Width = 120;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.MinimumWidth = 120;
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.Width = 120;
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "inba";
            this.dgvtxtinba.HeaderText = "商品条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 120;
            // 
            // dgvtxtpare
            // 
            this.dgvtxtpare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtpare.DataPropertyName = "pare";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtpare.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvtxtpare.HeaderText = "打包要求";
            this.dgvtxtpare.MinimumWidth = 120;
            this.dgvtxtpare.Name = "dgvtxtpare";
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttyco.DataPropertyName = "tyco";
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.Width = 95;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.Width = 94;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrema.DataPropertyName = "rema";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtxtrema.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvtxtrema.HeaderText = "商品备注";
            this.dgvtxtrema.MinimumWidth = 120;
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // frmPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 661);
            this.Controls.Add(this.dgvinfo);
            this.Controls.Add(this.lblpackdetail);
            this.Controls.Add(this.dgvpackinfo);
            this.Controls.Add(this.lblInfoUnFinish);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlright);
            this.IsControlsBox = false;
            this.Name = "frmPackage";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "打包装";
            this.Load += new System.EventHandler(this.frmPackage_Load);
            this.pnlright.ResumeLayout(false);
            this.pnlpack.ResumeLayout(false);
            this.pnlpack.PerformLayout();
            this.pnlfunc.ResumeLayout(false);
            this.pnlpackitem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvpackinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvinfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlright;
        private Calnoro.Framework.Windows.Forms.GPanel pnlpack;
        private Calnoro.Framework.Windows.Forms.GTextBox txtinco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GButton btnappr;
        private Calnoro.Framework.Windows.Forms.GPanel pnlpackitem;
        private Calnoro.Framework.Windows.Forms.GLabel lbloptpack;
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GLabel lblinco;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoUnFinish;
        private Calnoro.Framework.Windows.Forms.GLabel lblpackdetail;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvpackinfo;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkmulit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Packid;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn inpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtloco;
        private Calnoro.Framework.Windows.Forms.GLabel lblloco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtnumb;
        private Calnoro.Framework.Windows.Forms.GLabel lblnumb;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvinfo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtomfy;
        private Calnoro.Framework.Windows.Forms.GLabel lblomfy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpare;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
    }
}
