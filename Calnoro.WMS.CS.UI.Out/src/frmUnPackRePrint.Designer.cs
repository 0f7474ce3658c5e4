namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmUnPackRePrint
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnldetialInfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblbilldetail = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtnumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReport = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtExpressCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblexpresstype = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPackNum = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblPackNum = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtOrder = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblOrder = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtDeliveryArea = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtPhone = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtReciAddr = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtReciver = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtCustomer = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblDeliveryArea = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblPhone = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblReciAddr = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblReciver = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblCustomer = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtExpressNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblExpressNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlbillInfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblExpressCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbillInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnldetialInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.pnlbillInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnldetialInfo
            // 
            this.pnldetialInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnldetialInfo.Controls.Add(this.lblbilldetail);
            this.pnldetialInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnldetialInfo.Location = new System.Drawing.Point(0, 222);
            this.pnldetialInfo.Name = "pnldetialInfo";
            this.pnldetialInfo.Size = new System.Drawing.Size(918, 23);
            this.pnldetialInfo.TabIndex = 0;
            // 
            // lblbilldetail
            // 
            this.lblbilldetail.BackColor = System.Drawing.Color.Transparent;
            this.lblbilldetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblbilldetail.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbilldetail.Location = new System.Drawing.Point(0, 0);
            this.lblbilldetail.Name = "lblbilldetail";
            this.lblbilldetail.Size = new System.Drawing.Size(918, 23);
            this.lblbilldetail.TabIndex = 0;
            this.lblbilldetail.Text = "单据明细";
            this.lblbilldetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtqty,
            this.dgvtxtnumb});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = false;
            this.dgvDetail.Location = new System.Drawing.Point(0, 245);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = null;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(918, 271);
            this.dgvDetail.TabIndex = 10;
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
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtnumb
            // 
            this.dgvtxtnumb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtnumb.DataPropertyName = "numb";
            this.dgvtxtnumb.HeaderText = "包裹号";
            this.dgvtxtnumb.Name = "dgvtxtnumb";
            // 
            // btnReport
            // 
            this.btnReport.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.FormReport;
            this.btnReport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReport.Location = new System.Drawing.Point(671, 31);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(136, 65);
            this.btnReport.TabIndex = 9;
            this.btnReport.Text = "补打";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // txtExpressCode
            // 
            this.txtExpressCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressCode.Location = new System.Drawing.Point(458, 32);
            this.txtExpressCode.Name = "txtExpressCode";
            this.txtExpressCode.ReadOnly = true;
            this.txtExpressCode.Size = new System.Drawing.Size(207, 23);
            this.txtExpressCode.TabIndex = 5;
            this.txtExpressCode.WaterText = "";
            // 
            // lblexpresstype
            // 
            this.lblexpresstype.BackColor = System.Drawing.Color.Transparent;
            this.lblexpresstype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblexpresstype.Location = new System.Drawing.Point(344, 33);
            this.lblexpresstype.Name = "lblexpresstype";
            this.lblexpresstype.Size = new System.Drawing.Size(108, 20);
            this.lblexpresstype.TabIndex = 20;
            this.lblexpresstype.Text = "快递公司：";
            this.lblexpresstype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackNum
            // 
            this.txtPackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPackNum.Location = new System.Drawing.Point(458, 66);
            this.txtPackNum.Name = "txtPackNum";
            this.txtPackNum.ReadOnly = true;
            this.txtPackNum.Size = new System.Drawing.Size(207, 23);
            this.txtPackNum.TabIndex = 6;
            this.txtPackNum.WaterText = "";
            // 
            // lblPackNum
            // 
            this.lblPackNum.BackColor = System.Drawing.Color.Transparent;
            this.lblPackNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPackNum.Location = new System.Drawing.Point(344, 67);
            this.lblPackNum.Name = "lblPackNum";
            this.lblPackNum.Size = new System.Drawing.Size(108, 20);
            this.lblPackNum.TabIndex = 18;
            this.lblPackNum.Text = "包裹号：";
            this.lblPackNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrder
            // 
            this.txtOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrder.Location = new System.Drawing.Point(97, 66);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(243, 23);
            this.txtOrder.TabIndex = 1;
            this.txtOrder.WaterText = "";
            // 
            // lblOrder
            // 
            this.lblOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblOrder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrder.Location = new System.Drawing.Point(3, 67);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(91, 20);
            this.lblOrder.TabIndex = 16;
            this.lblOrder.Text = "订单号：";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeliveryArea
            // 
            this.txtDeliveryArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeliveryArea.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtDeliveryArea.Location = new System.Drawing.Point(458, 101);
            this.txtDeliveryArea.Name = "txtDeliveryArea";
            this.txtDeliveryArea.ReadOnly = true;
            this.txtDeliveryArea.Size = new System.Drawing.Size(207, 23);
            this.txtDeliveryArea.TabIndex = 7;
            this.txtDeliveryArea.WaterText = "";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPhone.Location = new System.Drawing.Point(458, 138);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(207, 23);
            this.txtPhone.TabIndex = 8;
            this.txtPhone.Visible = false;
            this.txtPhone.WaterText = "";
            // 
            // txtReciAddr
            // 
            this.txtReciAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReciAddr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReciAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReciAddr.Location = new System.Drawing.Point(97, 171);
            this.txtReciAddr.Multiline = true;
            this.txtReciAddr.Name = "txtReciAddr";
            this.txtReciAddr.ReadOnly = true;
            this.txtReciAddr.Size = new System.Drawing.Size(568, 45);
            this.txtReciAddr.TabIndex = 4;
            this.txtReciAddr.WaterText = "";
            // 
            // txtReciver
            // 
            this.txtReciver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReciver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReciver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReciver.Location = new System.Drawing.Point(97, 138);
            this.txtReciver.Name = "txtReciver";
            this.txtReciver.ReadOnly = true;
            this.txtReciver.Size = new System.Drawing.Size(243, 23);
            this.txtReciver.TabIndex = 3;
            this.txtReciver.WaterText = "";
            // 
            // txtCustomer
            // 
            this.txtCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtCustomer.Location = new System.Drawing.Point(97, 101);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(243, 23);
            this.txtCustomer.TabIndex = 2;
            this.txtCustomer.WaterText = "";
            // 
            // lblDeliveryArea
            // 
            this.lblDeliveryArea.BackColor = System.Drawing.Color.Transparent;
            this.lblDeliveryArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDeliveryArea.Location = new System.Drawing.Point(344, 102);
            this.lblDeliveryArea.Name = "lblDeliveryArea";
            this.lblDeliveryArea.Size = new System.Drawing.Size(108, 20);
            this.lblDeliveryArea.TabIndex = 6;
            this.lblDeliveryArea.Text = "发货地所属区域：";
            this.lblDeliveryArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone
            // 
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.Location = new System.Drawing.Point(344, 139);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(108, 20);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "电话：";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhone.Visible = false;
            // 
            // lblReciAddr
            // 
            this.lblReciAddr.BackColor = System.Drawing.Color.Transparent;
            this.lblReciAddr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReciAddr.Location = new System.Drawing.Point(3, 171);
            this.lblReciAddr.Name = "lblReciAddr";
            this.lblReciAddr.Size = new System.Drawing.Size(91, 20);
            this.lblReciAddr.TabIndex = 3;
            this.lblReciAddr.Text = "收货人地址：";
            this.lblReciAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReciver
            // 
            this.lblReciver.BackColor = System.Drawing.Color.Transparent;
            this.lblReciver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReciver.Location = new System.Drawing.Point(3, 139);
            this.lblReciver.Name = "lblReciver";
            this.lblReciver.Size = new System.Drawing.Size(91, 20);
            this.lblReciver.TabIndex = 2;
            this.lblReciver.Text = "收货人：";
            this.lblReciver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustomer
            // 
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomer.Location = new System.Drawing.Point(3, 102);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(91, 20);
            this.lblCustomer.TabIndex = 1;
            this.lblCustomer.Text = "客户：";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressNo.Location = new System.Drawing.Point(97, 32);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(243, 23);
            this.txtExpressNo.TabIndex = 0;
            this.txtExpressNo.WaterText = "";
            this.txtExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpressNo_KeyDown);
            // 
            // lblExpressNo
            // 
            this.lblExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressNo.Location = new System.Drawing.Point(3, 33);
            this.lblExpressNo.Name = "lblExpressNo";
            this.lblExpressNo.Size = new System.Drawing.Size(91, 20);
            this.lblExpressNo.TabIndex = 0;
            this.lblExpressNo.Text = "快递(订)单号：";
            this.lblExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlbillInfo
            // 
            this.pnlbillInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlbillInfo.Controls.Add(this.lblExpressCode);
            this.pnlbillInfo.Controls.Add(this.lblbillInfo);
            this.pnlbillInfo.Controls.Add(this.btnReport);
            this.pnlbillInfo.Controls.Add(this.txtExpressCode);
            this.pnlbillInfo.Controls.Add(this.lblExpressNo);
            this.pnlbillInfo.Controls.Add(this.lblexpresstype);
            this.pnlbillInfo.Controls.Add(this.txtExpressNo);
            this.pnlbillInfo.Controls.Add(this.txtPackNum);
            this.pnlbillInfo.Controls.Add(this.lblCustomer);
            this.pnlbillInfo.Controls.Add(this.lblPackNum);
            this.pnlbillInfo.Controls.Add(this.lblReciver);
            this.pnlbillInfo.Controls.Add(this.txtOrder);
            this.pnlbillInfo.Controls.Add(this.lblReciAddr);
            this.pnlbillInfo.Controls.Add(this.lblOrder);
            this.pnlbillInfo.Controls.Add(this.lblPhone);
            this.pnlbillInfo.Controls.Add(this.lblDeliveryArea);
            this.pnlbillInfo.Controls.Add(this.txtCustomer);
            this.pnlbillInfo.Controls.Add(this.txtDeliveryArea);
            this.pnlbillInfo.Controls.Add(this.txtReciver);
            this.pnlbillInfo.Controls.Add(this.txtPhone);
            this.pnlbillInfo.Controls.Add(this.txtReciAddr);
            this.pnlbillInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlbillInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlbillInfo.Name = "pnlbillInfo";
            this.pnlbillInfo.Size = new System.Drawing.Size(918, 222);
            this.pnlbillInfo.TabIndex = 1;
            // 
            // lblExpressCode
            // 
            this.lblExpressCode.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressCode.Location = new System.Drawing.Point(671, 140);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new System.Drawing.Size(176, 18);
            this.lblExpressCode.TabIndex = 26;
            this.lblExpressCode.Text = "expressCode";
            this.lblExpressCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpressCode.Visible = false;
            // 
            // lblbillInfo
            // 
            this.lblbillInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblbillInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblbillInfo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbillInfo.Location = new System.Drawing.Point(0, 0);
            this.lblbillInfo.Name = "lblbillInfo";
            this.lblbillInfo.Size = new System.Drawing.Size(918, 23);
            this.lblbillInfo.TabIndex = 23;
            this.lblbillInfo.Text = "单据信息";
            this.lblbillInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmUnPackRePrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(918, 516);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.pnldetialInfo);
            this.Controls.Add(this.pnlbillInfo);
            this.IsControlsBox = false;
            this.Name = "frmUnPackRePrint";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "拆包补打";
            this.Load += new System.EventHandler(this.frmPackWeight_Load);
            this.pnldetialInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.pnlbillInfo.ResumeLayout(false);
            this.pnlbillInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GPanel pnldetialInfo;
        private Framework.Windows.Forms.GDataGridView dgvDetail;
        private Framework.Windows.Forms.GTextBox txtDeliveryArea;
        private Framework.Windows.Forms.GTextBox txtPhone;
        private Framework.Windows.Forms.GTextBox txtReciAddr;
        private Framework.Windows.Forms.GTextBox txtReciver;
        private Framework.Windows.Forms.GTextBox txtCustomer;
        private Framework.Windows.Forms.GLabel lblDeliveryArea;
        private Framework.Windows.Forms.GLabel lblPhone;
        private Framework.Windows.Forms.GLabel lblReciAddr;
        private Framework.Windows.Forms.GLabel lblReciver;
        private Framework.Windows.Forms.GLabel lblCustomer;
        private Framework.Windows.Forms.GTextBox txtExpressNo;
        private Framework.Windows.Forms.GLabel lblExpressNo;
        private Framework.Windows.Forms.GTextBox txtPackNum;
        private Framework.Windows.Forms.GLabel lblPackNum;
        private Framework.Windows.Forms.GTextBox txtOrder;
        private Framework.Windows.Forms.GLabel lblOrder;
        private Framework.Windows.Forms.GTextBox txtExpressCode;
        private Framework.Windows.Forms.GLabel lblexpresstype;
        private Framework.Windows.Forms.GButton btnReport;
        private Framework.Windows.Forms.GPanel pnlbillInfo;
        private Framework.Windows.Forms.GLabel lblbillInfo;
        private Framework.Windows.Forms.GLabel lblbilldetail;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtnumb;
    }
}
