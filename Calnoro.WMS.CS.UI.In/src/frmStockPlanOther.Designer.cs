using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.In
{
    partial class frmStockPlanOther
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrintExpress = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrintRM = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrintSummy = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrintSingle = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtdefault = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnReSet = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblto = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtTo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtFrom = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblReceiver = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtReceiver = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblSource = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboSource = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblExpressNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtLpco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtExpressNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboLpco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtInty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboInty = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtPlanCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblPlanCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblState = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboState = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlMasterBody = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtBillAcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagMaster = new Calnoro.Framework.Windows.Forms.GPaging();
            this.pnlDetailCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlDetailFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnWlbGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnZyGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnExprFill = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnExprCheck = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnExprClear = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlDetailBody = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtsoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoubi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbolpcocode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtxtsPropertity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoldloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtnInputButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvbtnReInputButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvtxtfsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfsna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtdtale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtprex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpriv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtvoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtreca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttanu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtchdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtprfl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinvo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfpay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagDetail = new Calnoro.Framework.Windows.Forms.GNPaging();
            this.pnlprintopt = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtPrintTime = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboPrinter = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblPrintTime = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkAppointPrinter = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picmore = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlhideshow = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblhideshow = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pichide = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlprintinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblprintopt = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picprintopt = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.btnjdwlb = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnXGBGet = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlSingleCondition.SuspendLayout();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlMasterBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.pnlDetailCaption.SuspendLayout();
            this.pnlDetailFunctions.SuspendLayout();
            this.pnlDetailBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.pnlprintopt.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).BeginInit();
            this.pnlhideshow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pichide)).BeginInit();
            this.pnlprintinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picprintopt)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(944, 28);
            this.pnlMasterCaption.TabIndex = 38;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnPrintExpress);
            this.pnlMasterFunctions.Controls.Add(this.btnPrintRM);
            this.pnlMasterFunctions.Controls.Add(this.btnPrintSummy);
            this.pnlMasterFunctions.Controls.Add(this.btnPrintSingle);
            this.pnlMasterFunctions.Controls.Add(this.btnSure);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMasterFunctions.Location = new System.Drawing.Point(195, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(585, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage5_16;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(5, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrintExpress
            // 
            this.btnPrintExpress.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage20_16;
            this.btnPrintExpress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintExpress.Location = new System.Drawing.Point(90, 3);
            this.btnPrintExpress.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnPrintExpress.Name = "btnPrintExpress";
            this.btnPrintExpress.Padding = new System.Windows.Forms.Padding(3);
            this.btnPrintExpress.Size = new System.Drawing.Size(80, 23);
            this.btnPrintExpress.TabIndex = 33;
            this.btnPrintExpress.Text = "打印快递单";
            this.btnPrintExpress.UseVisualStyleBackColor = true;
            this.btnPrintExpress.Click += new System.EventHandler(this.btnPrintExpress_Click);
            // 
            // btnPrintRM
            // 
            this.btnPrintRM.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage21_16;
            this.btnPrintRM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintRM.Location = new System.Drawing.Point(180, 3);
            this.btnPrintRM.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnPrintRM.Name = "btnPrintRM";
            this.btnPrintRM.Padding = new System.Windows.Forms.Padding(3);
            this.btnPrintRM.Size = new System.Drawing.Size(80, 23);
            this.btnPrintRM.TabIndex = 24;
            this.btnPrintRM.Text = "打印热敏单";
            this.btnPrintRM.UseVisualStyleBackColor = true;
            this.btnPrintRM.Click += new System.EventHandler(this.btnPrintRM_Click);
            // 
            // btnPrintSummy
            // 
            this.btnPrintSummy.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage4_16;
            this.btnPrintSummy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrintSummy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintSummy.Location = new System.Drawing.Point(270, 3);
            this.btnPrintSummy.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnPrintSummy.Name = "btnPrintSummy";
            this.btnPrintSummy.Padding = new System.Windows.Forms.Padding(3);
            this.btnPrintSummy.Size = new System.Drawing.Size(80, 23);
            this.btnPrintSummy.TabIndex = 38;
            this.btnPrintSummy.Text = "打印汇总单";
            this.btnPrintSummy.UseVisualStyleBackColor = true;
            this.btnPrintSummy.Click += new System.EventHandler(this.btnPrintSummy_Click);
            // 
            // btnPrintSingle
            // 
            this.btnPrintSingle.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage22_16;
            this.btnPrintSingle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrintSingle.Location = new System.Drawing.Point(360, 3);
            this.btnPrintSingle.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnPrintSingle.Name = "btnPrintSingle";
            this.btnPrintSingle.Size = new System.Drawing.Size(80, 23);
            this.btnPrintSingle.TabIndex = 35;
            this.btnPrintSingle.Text = "打印发货单";
            this.btnPrintSingle.UseVisualStyleBackColor = true;
            this.btnPrintSingle.Click += new System.EventHandler(this.btnPrintSingle_Click);
            // 
            // btnSure
            // 
            this.btnSure.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage8_16;
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSure.Location = new System.Drawing.Point(450, 3);
            this.btnSure.Margin = new System.Windows.Forms.Padding(5, 3, 5, 1);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(80, 23);
            this.btnSure.TabIndex = 37;
            this.btnSure.Text = "确认";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // pnlSingleCondition
            // 
            this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlSingleCondition.Controls.Add(this.txtdefault);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSingleCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(195, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // txtdefault
            // 
            this.txtdefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtdefault.Location = new System.Drawing.Point(0, 4);
            this.txtdefault.Name = "txtdefault";
            this.txtdefault.Size = new System.Drawing.Size(187, 21);
            this.txtdefault.TabIndex = 4;
            this.txtdefault.WaterText = "订单号";
            this.txtdefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdefault_KeyDown);
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.btnReSet);
            this.pnlMoreConditions.Controls.Add(this.lblto);
            this.pnlMoreConditions.Controls.Add(this.txtTo);
            this.pnlMoreConditions.Controls.Add(this.txtFrom);
            this.pnlMoreConditions.Controls.Add(this.lblid);
            this.pnlMoreConditions.Controls.Add(this.lblReceiver);
            this.pnlMoreConditions.Controls.Add(this.txtReceiver);
            this.pnlMoreConditions.Controls.Add(this.lblSource);
            this.pnlMoreConditions.Controls.Add(this.cboSource);
            this.pnlMoreConditions.Controls.Add(this.lblExpressNo);
            this.pnlMoreConditions.Controls.Add(this.txtLpco);
            this.pnlMoreConditions.Controls.Add(this.txtExpressNo);
            this.pnlMoreConditions.Controls.Add(this.cboLpco);
            this.pnlMoreConditions.Controls.Add(this.txtInty);
            this.pnlMoreConditions.Controls.Add(this.cboInty);
            this.pnlMoreConditions.Controls.Add(this.txtPlanCode);
            this.pnlMoreConditions.Controls.Add(this.lblPlanCode);
            this.pnlMoreConditions.Controls.Add(this.lblState);
            this.pnlMoreConditions.Controls.Add(this.cboState);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 86);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(944, 59);
            this.pnlMoreConditions.TabIndex = 0;
            // 
            // btnReSet
            // 
            this.btnReSet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage13_16;
            this.btnReSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReSet.Location = new System.Drawing.Point(579, 31);
            this.btnReSet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnReSet.Name = "btnReSet";
            this.btnReSet.Padding = new System.Windows.Forms.Padding(3);
            this.btnReSet.Size = new System.Drawing.Size(75, 23);
            this.btnReSet.TabIndex = 63;
            this.btnReSet.Text = "重置";
            this.btnReSet.UseVisualStyleBackColor = true;
            this.btnReSet.Click += new System.EventHandler(this.btnReSet_Click);
            // 
            // lblto
            // 
            this.lblto.BackColor = System.Drawing.Color.Transparent;
            this.lblto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblto.Location = new System.Drawing.Point(691, 6);
            this.lblto.Name = "lblto";
            this.lblto.Size = new System.Drawing.Size(22, 20);
            this.lblto.TabIndex = 62;
            this.lblto.Text = "到";
            this.lblto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTo
            // 
            this.txtTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtTo.Location = new System.Drawing.Point(715, 5);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(40, 23);
            this.txtTo.TabIndex = 60;
            this.txtTo.WaterText = "";
            // 
            // txtFrom
            // 
            this.txtFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtFrom.Location = new System.Drawing.Point(642, 5);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(48, 23);
            this.txtFrom.TabIndex = 59;
            this.txtFrom.WaterText = "";
            // 
            // lblid
            // 
            this.lblid.BackColor = System.Drawing.Color.Transparent;
            this.lblid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblid.Location = new System.Drawing.Point(571, 6);
            this.lblid.Name = "lblid";
            this.lblid.Size = new System.Drawing.Size(69, 20);
            this.lblid.TabIndex = 61;
            this.lblid.Text = "序号 从：";
            this.lblid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiver
            // 
            this.lblReceiver.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceiver.Location = new System.Drawing.Point(378, 6);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(69, 20);
            this.lblReceiver.TabIndex = 57;
            this.lblReceiver.Text = "收 件 人：";
            this.lblReceiver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiver
            // 
            this.txtReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReceiver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReceiver.Location = new System.Drawing.Point(452, 5);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.Size = new System.Drawing.Size(114, 23);
            this.txtReceiver.TabIndex = 55;
            this.txtReceiver.WaterText = "";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.Transparent;
            this.lblSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSource.Location = new System.Drawing.Point(756, 8);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(69, 20);
            this.lblSource.TabIndex = 58;
            this.lblSource.Text = "来    源：";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSource.Visible = false;
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Location = new System.Drawing.Point(827, 6);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(114, 25);
            this.cboSource.TabIndex = 56;
            this.cboSource.Visible = false;
            // 
            // lblExpressNo
            // 
            this.lblExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressNo.Location = new System.Drawing.Point(378, 32);
            this.lblExpressNo.Name = "lblExpressNo";
            this.lblExpressNo.Size = new System.Drawing.Size(69, 20);
            this.lblExpressNo.TabIndex = 53;
            this.lblExpressNo.Text = "快递单号：";
            this.lblExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLpco
            // 
            this.txtLpco.BackColor = System.Drawing.Color.Transparent;
            this.txtLpco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLpco.Location = new System.Drawing.Point(189, 6);
            this.txtLpco.Name = "txtLpco";
            this.txtLpco.Size = new System.Drawing.Size(69, 20);
            this.txtLpco.TabIndex = 54;
            this.txtLpco.Text = "快递公司：";
            this.txtLpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressNo.Location = new System.Drawing.Point(452, 31);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(114, 23);
            this.txtExpressNo.TabIndex = 52;
            this.txtExpressNo.WaterText = "";
            // 
            // cboLpco
            // 
            this.cboLpco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLpco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboLpco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboLpco.FormattingEnabled = true;
            this.cboLpco.Location = new System.Drawing.Point(260, 4);
            this.cboLpco.Name = "cboLpco";
            this.cboLpco.Size = new System.Drawing.Size(114, 25);
            this.cboLpco.TabIndex = 51;
            // 
            // txtInty
            // 
            this.txtInty.BackColor = System.Drawing.Color.Transparent;
            this.txtInty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInty.Location = new System.Drawing.Point(189, 32);
            this.txtInty.Name = "txtInty";
            this.txtInty.Size = new System.Drawing.Size(69, 20);
            this.txtInty.TabIndex = 50;
            this.txtInty.Text = "是否单品：";
            this.txtInty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboInty
            // 
            this.cboInty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboInty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboInty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboInty.FormattingEnabled = true;
            this.cboInty.Location = new System.Drawing.Point(260, 30);
            this.cboInty.Name = "cboInty";
            this.cboInty.Size = new System.Drawing.Size(114, 25);
            this.cboInty.TabIndex = 49;
            // 
            // txtPlanCode
            // 
            this.txtPlanCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPlanCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanCode.Location = new System.Drawing.Point(73, 5);
            this.txtPlanCode.Name = "txtPlanCode";
            this.txtPlanCode.Size = new System.Drawing.Size(114, 23);
            this.txtPlanCode.TabIndex = 44;
            this.txtPlanCode.WaterText = "";
            // 
            // lblPlanCode
            // 
            this.lblPlanCode.BackColor = System.Drawing.Color.Transparent;
            this.lblPlanCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPlanCode.Location = new System.Drawing.Point(2, 6);
            this.lblPlanCode.Name = "lblPlanCode";
            this.lblPlanCode.Size = new System.Drawing.Size(69, 20);
            this.lblPlanCode.TabIndex = 43;
            this.lblPlanCode.Text = "计划单号：";
            this.lblPlanCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblState.Location = new System.Drawing.Point(2, 32);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(69, 20);
            this.lblState.TabIndex = 46;
            this.lblState.Text = "状    态：";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(73, 30);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(114, 25);
            this.cboState.TabIndex = 45;
            // 
            // pnlMasterBody
            // 
            this.pnlMasterBody.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMasterBody.Controls.Add(this.dgvMaster);
            this.pnlMasterBody.Controls.Add(this.pagMaster);
            this.pnlMasterBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterBody.Location = new System.Drawing.Point(0, 161);
            this.pnlMasterBody.Name = "pnlMasterBody";
            this.pnlMasterBody.Size = new System.Drawing.Size(944, 280);
            this.pnlMasterBody.TabIndex = 40;
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.AllowUserToOrderColumns = true;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaster.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtsoty,
            this.dgvtxtBillAcount,
            this.dgvtxtlpco,
            this.dgvtxtinty,
            this.dgvtxtcrna,
            this.dgvtxtcrdt,
            this.dgvtxtflag});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaster.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvMaster.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dgvMaster.IsShowSelectedColumn = false;
            this.dgvMaster.Location = new System.Drawing.Point(0, 0);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.NPaging = null;
            this.dgvMaster.Paging = this.pagMaster;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMaster.RowTemplate.Height = 23;
            this.dgvMaster.SelectedCount = 0;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(944, 254);
            this.dgvMaster.TabIndex = 6;
            this.dgvMaster.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_RowEnter);
            this.dgvMaster.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMaster_DataBindingComplete);
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.FillWeight = 60F;
            this.dgvtxtbiid.HeaderText = "出库计划单";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            // 
            // dgvtxtsoty
            // 
            this.dgvtxtsoty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoty.DataPropertyName = "soty";
            this.dgvtxtsoty.HeaderText = "来源类型";
            this.dgvtxtsoty.Name = "dgvtxtsoty";
            this.dgvtxtsoty.ReadOnly = true;
            this.dgvtxtsoty.Visible = false;
            // 
            // dgvtxtBillAcount
            // 
            this.dgvtxtBillAcount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtBillAcount.DataPropertyName = "BillAcount";
            this.dgvtxtBillAcount.FillWeight = 49F;
            this.dgvtxtBillAcount.HeaderText = "单据数量";
            this.dgvtxtBillAcount.Name = "dgvtxtBillAcount";
            this.dgvtxtBillAcount.ReadOnly = true;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "承运商";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            // 
            // dgvtxtinty
            // 
            this.dgvtxtinty.DataPropertyName = "inty";
            this.dgvtxtinty.HeaderText = "是否单品";
            this.dgvtxtinty.Name = "dgvtxtinty";
            // 
            // dgvtxtcrna
            // 
            this.dgvtxtcrna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtcrna.DataPropertyName = "cuna";
            this.dgvtxtcrna.FillWeight = 49F;
            this.dgvtxtcrna.HeaderText = "创建人";
            this.dgvtxtcrna.Name = "dgvtxtcrna";
            this.dgvtxtcrna.ReadOnly = true;
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            this.dgvtxtcrdt.FillWeight = 55F;
            this.dgvtxtcrdt.HeaderText = "创建时间";
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.ReadOnly = true;
            // 
            // dgvtxtflag
            // 
            this.dgvtxtflag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtflag.DataPropertyName = "flag";
            this.dgvtxtflag.FillWeight = 49F;
            this.dgvtxtflag.HeaderText = "状态";
            this.dgvtxtflag.Name = "dgvtxtflag";
            this.dgvtxtflag.ReadOnly = true;
            // 
            // pagMaster
            // 
            this.pagMaster.CurrentPage = 1;
            this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagMaster.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagMaster.Location = new System.Drawing.Point(0, 254);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 10;
            this.pagMaster.SelectedRows = 0;
            this.pagMaster.Size = new System.Drawing.Size(944, 26);
            this.pagMaster.TabIndex = 3;
            this.pagMaster.TotalPages = 1;
            this.pagMaster.TotalRows = 0;
            this.pagMaster.CurrentPageChange += new System.EventHandler(this.pagMaster_CurrentPageChange);
            // 
            // pnlDetailCaption
            // 
            this.pnlDetailCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailCaption.Controls.Add(this.pnlDetailFunctions);
            this.pnlDetailCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetailCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDetailCaption.Location = new System.Drawing.Point(0, 441);
            this.pnlDetailCaption.Name = "pnlDetailCaption";
            this.pnlDetailCaption.Size = new System.Drawing.Size(944, 28);
            this.pnlDetailCaption.TabIndex = 41;
            // 
            // pnlDetailFunctions
            // 
            this.pnlDetailFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailFunctions.Controls.Add(this.btnjdwlb);
            this.pnlDetailFunctions.Controls.Add(this.btnXGBGet);
            this.pnlDetailFunctions.Controls.Add(this.btnWlbGet);
            this.pnlDetailFunctions.Controls.Add(this.btnZyGet);
            this.pnlDetailFunctions.Controls.Add(this.btnExprFill);
            this.pnlDetailFunctions.Controls.Add(this.btnExprCheck);
            this.pnlDetailFunctions.Controls.Add(this.btnExprClear);
            this.pnlDetailFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDetailFunctions.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlDetailFunctions.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailFunctions.Name = "pnlDetailFunctions";
            this.pnlDetailFunctions.Size = new System.Drawing.Size(681, 28);
            this.pnlDetailFunctions.TabIndex = 36;
            // 
            // btnWlbGet
            // 
            this.btnWlbGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage18_16;
            this.btnWlbGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnWlbGet.Location = new System.Drawing.Point(378, 3);
            this.btnWlbGet.Margin = new System.Windows.Forms.Padding(1, 3, 8, 1);
            this.btnWlbGet.Name = "btnWlbGet";
            this.btnWlbGet.Size = new System.Drawing.Size(90, 23);
            this.btnWlbGet.TabIndex = 45;
            this.btnWlbGet.Text = "物流宝获取";
            this.btnWlbGet.UseVisualStyleBackColor = true;
            this.btnWlbGet.Click += new System.EventHandler(this.btnWlbGet_Click);
            // 
            // btnZyGet
            // 
            this.btnZyGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage18_16;
            this.btnZyGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnZyGet.Location = new System.Drawing.Point(286, 3);
            this.btnZyGet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnZyGet.Name = "btnZyGet";
            this.btnZyGet.Size = new System.Drawing.Size(90, 23);
            this.btnZyGet.TabIndex = 41;
            this.btnZyGet.Text = "直营获取";
            this.btnZyGet.UseVisualStyleBackColor = true;
            this.btnZyGet.Click += new System.EventHandler(this.btnZyGet_Click);
            // 
            // btnExprFill
            // 
            this.btnExprFill.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage19_16;
            this.btnExprFill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnExprFill.Location = new System.Drawing.Point(194, 3);
            this.btnExprFill.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnExprFill.Name = "btnExprFill";
            this.btnExprFill.Size = new System.Drawing.Size(90, 23);
            this.btnExprFill.TabIndex = 43;
            this.btnExprFill.Text = "自动填充";
            this.btnExprFill.UseVisualStyleBackColor = true;
            this.btnExprFill.Click += new System.EventHandler(this.btnExprFill_Click);
            // 
            // btnExprCheck
            // 
            this.btnExprCheck.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage8_16;
            this.btnExprCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnExprCheck.Location = new System.Drawing.Point(102, 3);
            this.btnExprCheck.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnExprCheck.Name = "btnExprCheck";
            this.btnExprCheck.Size = new System.Drawing.Size(90, 23);
            this.btnExprCheck.TabIndex = 44;
            this.btnExprCheck.Text = "快递单号校验";
            this.btnExprCheck.UseVisualStyleBackColor = true;
            this.btnExprCheck.Click += new System.EventHandler(this.btnExprCheck_Click);
            // 
            // btnExprClear
            // 
            this.btnExprClear.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage3_16;
            this.btnExprClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnExprClear.Location = new System.Drawing.Point(10, 3);
            this.btnExprClear.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnExprClear.Name = "btnExprClear";
            this.btnExprClear.Size = new System.Drawing.Size(90, 23);
            this.btnExprClear.TabIndex = 42;
            this.btnExprClear.Text = "清空快递单";
            this.btnExprClear.UseVisualStyleBackColor = true;
            this.btnExprClear.Click += new System.EventHandler(this.btnExprClear_Click);
            // 
            // pnlDetailBody
            // 
            this.pnlDetailBody.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDetailBody.Controls.Add(this.dgvDetail);
            this.pnlDetailBody.Controls.Add(this.pagDetail);
            this.pnlDetailBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailBody.Location = new System.Drawing.Point(0, 469);
            this.pnlDetailBody.Name = "pnlDetailBody";
            this.pnlDetailBody.Size = new System.Drawing.Size(944, 131);
            this.pnlDetailBody.TabIndex = 42;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CausesValidation = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtsoid,
            this.dgvtxtoubi,
            this.dgvcbolpcocode,
            this.dgvtxtsPropertity,
            this.dgvtxtloco,
            this.dgvtxtoldloco,
            this.dgvbtnInputButton,
            this.dgvbtnReInputButton,
            this.dgvtxtfsid,
            this.dgvtxtfsna,
            this.dgvtxtdtale,
            this.dgvtxtrema1,
            this.dgvtxtrema2,
            this.dgvtxtprex,
            this.dgvtxtpriv,
            this.dgvtxtrena,
            this.dgvtxtowna,
            this.dgvtxtvoco,
            this.dgvtxtreca,
            this.dgvtxtrsad,
            this.dgvtxttanu,
            this.dgvtxtTotalPrice,
            this.dgvtxtchdt,
            this.dgvtxtprfl,
            this.dgvtxtinvo,
            this.dgvtxtrnty,
            this.dgvtxtpaty,
            this.dgvtxtrema,
            this.dgvtxtfpay});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = true;
            this.dgvDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = this.pagDetail;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetail.ShowCellErrors = false;
            this.dgvDetail.Size = new System.Drawing.Size(944, 107);
            this.dgvDetail.TabIndex = 44;
            this.dgvDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetail_EditingControlShowing);
            this.dgvDetail.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDetail_CurrentCellDirtyStateChanged);
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            this.dgvDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            // 
            // dgvtxtsoid
            // 
            this.dgvtxtsoid.DataPropertyName = "soid";
            this.dgvtxtsoid.HeaderText = "序号";
            this.dgvtxtsoid.Name = "dgvtxtsoid";
            this.dgvtxtsoid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtsoid.Width = 60;
            // 
            // dgvtxtoubi
            // 
            this.dgvtxtoubi.DataPropertyName = "oubi";
            this.dgvtxtoubi.HeaderText = "订单编号";
            this.dgvtxtoubi.Name = "dgvtxtoubi";
            this.dgvtxtoubi.Width = 130;
            // 
            // dgvcbolpcocode
            // 
            this.dgvcbolpcocode.DataPropertyName = "lpcocode";
            this.dgvcbolpcocode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcbolpcocode.HeaderText = "快递公司";
            this.dgvcbolpcocode.Name = "dgvcbolpcocode";
            this.dgvcbolpcocode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcbolpcocode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcbolpcocode.Width = 85;
            // 
            // dgvtxtsPropertity
            // 
            this.dgvtxtsPropertity.DataPropertyName = "sPropertity";
            this.dgvtxtsPropertity.HeaderText = "快递类型";
            this.dgvtxtsPropertity.Name = "dgvtxtsPropertity";
            // 
            // dgvtxtloco
            // 
            this.dgvtxtloco.DataPropertyName = "loco";
            this.dgvtxtloco.HeaderText = "快递单号";
            this.dgvtxtloco.Name = "dgvtxtloco";
            this.dgvtxtloco.Width = 130;
            // 
            // dgvtxtoldloco
            // 
            this.dgvtxtoldloco.DataPropertyName = "oldloco";
            this.dgvtxtoldloco.HeaderText = "oldlpco";
            this.dgvtxtoldloco.Name = "dgvtxtoldloco";
            this.dgvtxtoldloco.Visible = false;
            // 
            // dgvbtnInputButton
            // 
            this.dgvbtnInputButton.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnInputButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnInputButton.HeaderText = "填充操作";
            this.dgvbtnInputButton.Name = "dgvbtnInputButton";
            this.dgvbtnInputButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbtnInputButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvbtnInputButton.Text = "在此处开始填充";
            this.dgvbtnInputButton.UseColumnTextForButtonValue = true;
            // 
            // dgvbtnReInputButton
            // 
            this.dgvbtnReInputButton.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnReInputButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnReInputButton.HeaderText = "重填操作";
            this.dgvbtnReInputButton.Name = "dgvbtnReInputButton";
            this.dgvbtnReInputButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbtnReInputButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvbtnReInputButton.Text = "重填操作";
            this.dgvbtnReInputButton.UseColumnTextForButtonValue = true;
            this.dgvbtnReInputButton.Visible = false;
            this.dgvbtnReInputButton.Width = 80;
            // 
            // dgvtxtfsid
            // 
            this.dgvtxtfsid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfsid.DataPropertyName = "fsid";
            this.dgvtxtfsid.HeaderText = "店铺编码";
            this.dgvtxtfsid.Name = "dgvtxtfsid";
            // 
            // dgvtxtfsna
            // 
            this.dgvtxtfsna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfsna.DataPropertyName = "fsna";
            this.dgvtxtfsna.HeaderText = "店铺";
            this.dgvtxtfsna.Name = "dgvtxtfsna";
            this.dgvtxtfsna.Width = 150;
            // 
            // dgvtxtdtale
            // 
            this.dgvtxtdtale.DataPropertyName = "dtale";
            this.dgvtxtdtale.HeaderText = "紧急";
            this.dgvtxtdtale.Name = "dgvtxtdtale";
            this.dgvtxtdtale.Width = 60;
            // 
            // dgvtxtrema1
            // 
            this.dgvtxtrema1.DataPropertyName = "rem1";
            this.dgvtxtrema1.HeaderText = "买家备注";
            this.dgvtxtrema1.Name = "dgvtxtrema1";
            // 
            // dgvtxtrema2
            // 
            this.dgvtxtrema2.DataPropertyName = "rem2";
            this.dgvtxtrema2.HeaderText = "卖家备注";
            this.dgvtxtrema2.Name = "dgvtxtrema2";
            // 
            // dgvtxtprex
            // 
            this.dgvtxtprex.DataPropertyName = "prex";
            this.dgvtxtprex.HeaderText = "快递打印次数";
            this.dgvtxtprex.Name = "dgvtxtprex";
            this.dgvtxtprex.Width = 120;
            // 
            // dgvtxtpriv
            // 
            this.dgvtxtpriv.DataPropertyName = "priv";
            this.dgvtxtpriv.HeaderText = "发货打印次数";
            this.dgvtxtpriv.Name = "dgvtxtpriv";
            this.dgvtxtpriv.Width = 120;
            // 
            // dgvtxtrena
            // 
            this.dgvtxtrena.DataPropertyName = "rena";
            this.dgvtxtrena.HeaderText = "收货人";
            this.dgvtxtrena.Name = "dgvtxtrena";
            // 
            // dgvtxtowna
            // 
            this.dgvtxtowna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtowna.DataPropertyName = "owna";
            this.dgvtxtowna.HeaderText = "货主";
            this.dgvtxtowna.Name = "dgvtxtowna";
            // 
            // dgvtxtvoco
            // 
            this.dgvtxtvoco.DataPropertyName = "voco";
            this.dgvtxtvoco.HeaderText = "发票号";
            this.dgvtxtvoco.Name = "dgvtxtvoco";
            // 
            // dgvtxtreca
            // 
            this.dgvtxtreca.DataPropertyName = "reca";
            this.dgvtxtreca.HeaderText = "收货手机";
            this.dgvtxtreca.Name = "dgvtxtreca";
            this.dgvtxtreca.Visible = false;
            // 
            // dgvtxtrsad
            // 
            this.dgvtxtrsad.DataPropertyName = "rsad";
            this.dgvtxtrsad.HeaderText = "收货地址";
            this.dgvtxtrsad.Name = "dgvtxtrsad";
            this.dgvtxtrsad.Width = 120;
            // 
            // dgvtxttanu
            // 
            this.dgvtxttanu.DataPropertyName = "tanu";
            this.dgvtxttanu.HeaderText = "订单商品数量";
            this.dgvtxttanu.Name = "dgvtxttanu";
            this.dgvtxttanu.Width = 120;
            // 
            // dgvtxtTotalPrice
            // 
            this.dgvtxtTotalPrice.DataPropertyName = "TotalPrice";
            this.dgvtxtTotalPrice.HeaderText = "商品总价格";
            this.dgvtxtTotalPrice.Name = "dgvtxtTotalPrice";
            // 
            // dgvtxtchdt
            // 
            this.dgvtxtchdt.DataPropertyName = "chdt";
            this.dgvtxtchdt.HeaderText = "审核时间";
            this.dgvtxtchdt.Name = "dgvtxtchdt";
            this.dgvtxtchdt.Width = 130;
            // 
            // dgvtxtprfl
            // 
            this.dgvtxtprfl.DataPropertyName = "prfl";
            this.dgvtxtprfl.HeaderText = "是否打印";
            this.dgvtxtprfl.Name = "dgvtxtprfl";
            // 
            // dgvtxtinvo
            // 
            this.dgvtxtinvo.DataPropertyName = "invo";
            this.dgvtxtinvo.HeaderText = "是否打印发票";
            this.dgvtxtinvo.Name = "dgvtxtinvo";
            this.dgvtxtinvo.Width = 120;
            // 
            // dgvtxtrnty
            // 
            this.dgvtxtrnty.DataPropertyName = "rnty";
            this.dgvtxtrnty.HeaderText = "订单地区类型";
            this.dgvtxtrnty.Name = "dgvtxtrnty";
            this.dgvtxtrnty.Visible = false;
            this.dgvtxtrnty.Width = 120;
            // 
            // dgvtxtpaty
            // 
            this.dgvtxtpaty.DataPropertyName = "paty";
            this.dgvtxtpaty.HeaderText = "付款类型";
            this.dgvtxtpaty.Name = "dgvtxtpaty";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.Name = "dgvtxtrema";
            this.dgvtxtrema.Visible = false;
            // 
            // dgvtxtfpay
            // 
            this.dgvtxtfpay.DataPropertyName = "fpay";
            this.dgvtxtfpay.HeaderText = "fpay";
            this.dgvtxtfpay.Name = "dgvtxtfpay";
            this.dgvtxtfpay.Visible = false;
            // 
            // pagDetail
            // 
            this.pagDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagDetail.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagDetail.Location = new System.Drawing.Point(0, 107);
            this.pagDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.pagDetail.Name = "pagDetail";
            this.pagDetail.SelectedRows = 0;
            this.pagDetail.Size = new System.Drawing.Size(944, 24);
            this.pagDetail.TabIndex = 43;
            this.pagDetail.TotalRows = 0;
            // 
            // pnlprintopt
            // 
            this.pnlprintopt.BackColor = System.Drawing.Color.Transparent;
            this.pnlprintopt.Controls.Add(this.txtPrintTime);
            this.pnlprintopt.Controls.Add(this.cboPrinter);
            this.pnlprintopt.Controls.Add(this.lblPrintTime);
            this.pnlprintopt.Controls.Add(this.chkAppointPrinter);
            this.pnlprintopt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprintopt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlprintopt.Location = new System.Drawing.Point(0, 44);
            this.pnlprintopt.Name = "pnlprintopt";
            this.pnlprintopt.Size = new System.Drawing.Size(944, 26);
            this.pnlprintopt.TabIndex = 48;
            this.pnlprintopt.Visible = false;
            // 
            // txtPrintTime
            // 
            this.txtPrintTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrintTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPrintTime.Location = new System.Drawing.Point(260, 1);
            this.txtPrintTime.MaxLength = 2;
            this.txtPrintTime.Name = "txtPrintTime";
            this.txtPrintTime.Size = new System.Drawing.Size(114, 23);
            this.txtPrintTime.TabIndex = 45;
            this.txtPrintTime.Text = "1";
            this.txtPrintTime.WaterText = "";
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPrinter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPrinter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboPrinter.FormattingEnabled = true;
            this.cboPrinter.Location = new System.Drawing.Point(642, 0);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(300, 25);
            this.cboPrinter.TabIndex = 44;
            // 
            // lblPrintTime
            // 
            this.lblPrintTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintTime.Location = new System.Drawing.Point(148, 2);
            this.lblPrintTime.Name = "lblPrintTime";
            this.lblPrintTime.Size = new System.Drawing.Size(110, 20);
            this.lblPrintTime.TabIndex = 46;
            this.lblPrintTime.Text = "打印快递单份数：";
            this.lblPrintTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAppointPrinter
            // 
            this.chkAppointPrinter.BackColor = System.Drawing.Color.Transparent;
            this.chkAppointPrinter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAppointPrinter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAppointPrinter.Location = new System.Drawing.Point(528, 2);
            this.chkAppointPrinter.Name = "chkAppointPrinter";
            this.chkAppointPrinter.Size = new System.Drawing.Size(112, 20);
            this.chkAppointPrinter.TabIndex = 43;
            this.chkAppointPrinter.Text = "指定默认打印机";
            this.chkAppointPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAppointPrinter.UseVisualStyleBackColor = true;
            // 
            // pnlmorefilter
            // 
            this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlmorefilter.Controls.Add(this.lblmorefilter);
            this.pnlmorefilter.Controls.Add(this.picmore);
            this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmorefilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmorefilter.Location = new System.Drawing.Point(0, 70);
            this.pnlmorefilter.Name = "pnlmorefilter";
            this.pnlmorefilter.Size = new System.Drawing.Size(944, 16);
            this.pnlmorefilter.TabIndex = 7;
            // 
            // lblmorefilter
            // 
            this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmorefilter.Location = new System.Drawing.Point(16, 0);
            this.lblmorefilter.Name = "lblmorefilter";
            this.lblmorefilter.Size = new System.Drawing.Size(138, 16);
            this.lblmorefilter.TabIndex = 4;
            this.lblmorefilter.Text = "更多条件";
            // 
            // picmore
            // 
            this.picmore.BackColor = System.Drawing.Color.Transparent;
            this.picmore.Dock = System.Windows.Forms.DockStyle.Left;
            this.picmore.Location = new System.Drawing.Point(0, 0);
            this.picmore.Name = "picmore";
            this.picmore.Size = new System.Drawing.Size(16, 16);
            this.picmore.TabIndex = 3;
            this.picmore.TabStop = false;
            this.picmore.Click += new System.EventHandler(this.picmore_Click);
            // 
            // pnlhideshow
            // 
            this.pnlhideshow.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideshow.Controls.Add(this.lblhideshow);
            this.pnlhideshow.Controls.Add(this.pichide);
            this.pnlhideshow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlhideshow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlhideshow.Location = new System.Drawing.Point(0, 145);
            this.pnlhideshow.Name = "pnlhideshow";
            this.pnlhideshow.Size = new System.Drawing.Size(944, 16);
            this.pnlhideshow.TabIndex = 7;
            // 
            // lblhideshow
            // 
            this.lblhideshow.BackColor = System.Drawing.Color.Transparent;
            this.lblhideshow.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblhideshow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblhideshow.Location = new System.Drawing.Point(16, 0);
            this.lblhideshow.Name = "lblhideshow";
            this.lblhideshow.Size = new System.Drawing.Size(138, 16);
            this.lblhideshow.TabIndex = 3;
            this.lblhideshow.Text = "备货计划";
            this.lblhideshow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pichide
            // 
            this.pichide.BackColor = System.Drawing.Color.Transparent;
            this.pichide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pichide.Location = new System.Drawing.Point(0, 0);
            this.pichide.Name = "pichide";
            this.pichide.Size = new System.Drawing.Size(16, 16);
            this.pichide.TabIndex = 2;
            this.pichide.TabStop = false;
            this.pichide.Click += new System.EventHandler(this.pichide_Click);
            // 
            // pnlprintinfo
            // 
            this.pnlprintinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlprintinfo.Controls.Add(this.lblprintopt);
            this.pnlprintinfo.Controls.Add(this.picprintopt);
            this.pnlprintinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprintinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlprintinfo.Location = new System.Drawing.Point(0, 28);
            this.pnlprintinfo.Name = "pnlprintinfo";
            this.pnlprintinfo.Size = new System.Drawing.Size(944, 16);
            this.pnlprintinfo.TabIndex = 49;
            // 
            // lblprintopt
            // 
            this.lblprintopt.BackColor = System.Drawing.Color.Transparent;
            this.lblprintopt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblprintopt.Location = new System.Drawing.Point(16, 0);
            this.lblprintopt.Name = "lblprintopt";
            this.lblprintopt.Size = new System.Drawing.Size(138, 16);
            this.lblprintopt.TabIndex = 0;
            this.lblprintopt.Text = "打印选项";
            // 
            // picprintopt
            // 
            this.picprintopt.BackColor = System.Drawing.Color.Transparent;
            this.picprintopt.Dock = System.Windows.Forms.DockStyle.Left;
            this.picprintopt.Location = new System.Drawing.Point(0, 0);
            this.picprintopt.Name = "picprintopt";
            this.picprintopt.Size = new System.Drawing.Size(16, 16);
            this.picprintopt.TabIndex = 3;
            this.picprintopt.TabStop = false;
            this.picprintopt.Click += new System.EventHandler(this.picprintopt_Click);
            // 
            // btnjdwlb
            // 
            this.btnjdwlb.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage2_16;
            this.btnjdwlb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnjdwlb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnjdwlb.Location = new System.Drawing.Point(569, 3);
            this.btnjdwlb.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnjdwlb.Name = "btnjdwlb";
            this.btnjdwlb.Size = new System.Drawing.Size(111, 23);
            this.btnjdwlb.TabIndex = 49;
            this.btnjdwlb.Text = "京东物流宝获取";
            this.btnjdwlb.UseVisualStyleBackColor = true;
            this.btnjdwlb.Click += new System.EventHandler(this.btnjdwlb_Click);
            // 
            // btnXGBGet
            // 
            this.btnXGBGet.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.PngImage12_16;
            this.btnXGBGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXGBGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnXGBGet.Location = new System.Drawing.Point(477, 3);
            this.btnXGBGet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnXGBGet.Name = "btnXGBGet";
            this.btnXGBGet.Size = new System.Drawing.Size(90, 23);
            this.btnXGBGet.TabIndex = 48;
            this.btnXGBGet.Text = "小跟班获取";
            this.btnXGBGet.UseVisualStyleBackColor = true;
            this.btnXGBGet.Click += new System.EventHandler(this.btnXGBGet_Click);
            // 
            // frmStockPlanOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.pnlDetailBody);
            this.Controls.Add(this.pnlDetailCaption);
            this.Controls.Add(this.pnlMasterBody);
            this.Controls.Add(this.pnlhideshow);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlmorefilter);
            this.Controls.Add(this.pnlprintopt);
            this.Controls.Add(this.pnlprintinfo);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmStockPlanOther";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "出库计划";
            this.Load += new System.EventHandler(this.frmStockPlanOther_Load);
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlSingleCondition.PerformLayout();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlMasterBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.pnlDetailCaption.ResumeLayout(false);
            this.pnlDetailFunctions.ResumeLayout(false);
            this.pnlDetailBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.pnlprintopt.ResumeLayout(false);
            this.pnlprintopt.PerformLayout();
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picmore)).EndInit();
            this.pnlhideshow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pichide)).EndInit();
            this.pnlprintinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picprintopt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GPanel pnlMasterCaption;
        private GFlowLayoutPanel pnlMasterFunctions;
        private GButton btnPrintSingle;
        private GButton btnPrintExpress;
        private GButton btnPrintRM;
        private GButton btnSearch;
        private GPanel pnlMoreConditions;
        private GPanel pnlMasterBody;
        private GPaging pagMaster;
        private GPanel pnlDetailCaption;
        private GFlowLayoutPanel pnlDetailFunctions;
        private GButton btnWlbGet;
        private GButton btnZyGet;
        private GButton btnExprFill;
        private GButton btnExprCheck;
        private GButton btnExprClear;
        private GPanel pnlDetailBody;
        private GNPaging pagDetail;
        private GPanel pnlSingleCondition;
        private GTextBox txtdefault;
        private GPanel pnlprintopt;
        private GTextBox txtPrintTime;
        private GComboBox cboPrinter;
        private GLabel lblPrintTime;
        private GCheckBox chkAppointPrinter;
        private GButton btnReSet;
        private GLabel lblto;
        private GTextBox txtTo;
        private GTextBox txtFrom;
        private GLabel lblid;
        private GLabel lblReceiver;
        private GTextBox txtReceiver;
        private GLabel lblSource;
        private GComboBox cboSource;
        private GLabel lblExpressNo;
        private GLabel txtLpco;
        private GTextBox txtExpressNo;
        private GComboBox cboLpco;
        private GLabel txtInty;
        private GComboBox cboInty;
        private GTextBox txtPlanCode;
        private GLabel lblPlanCode;
        private GLabel lblState;
        private GComboBox cboState;
        private GDataGridView dgvMaster;
        private GDataGridView dgvDetail;
        private GButton btnSure;
        private GPanel pnlmorefilter;
        private GPanel pnlhideshow;
        private GPictureBox picmore;
        private GPictureBox pichide;
        private GLabel lblmorefilter;
        private GLabel lblhideshow;
        private GPanel pnlprintinfo;
        private GLabel lblprintopt;
        private GPictureBox picprintopt;
        private GButton btnPrintSummy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtBillAcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoubi;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbolpcocode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsPropertity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoldloco;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnInputButton;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnReInputButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdtale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpriv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtvoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtreca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttanu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtchdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinvo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrnty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfpay;
        private GButton btnjdwlb;
        private GButton btnXGBGet;
    }
}
