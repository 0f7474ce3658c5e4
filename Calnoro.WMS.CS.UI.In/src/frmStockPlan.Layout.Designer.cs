#pragma warning disable 1591, 612, 618

namespace Calnoro.WMS.CS.UI.In {
	public partial class frmStockPlan : global::Calnoro.Framework.Windows.Forms.FormBase {
		
		
		private void InitializeComponent ()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle ();
			this.pnlMasterCaption = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.pnlMasterFunctions = new global::Calnoro.Framework.Windows.Forms.GFlowLayoutPanel ();
			this.btnSearch = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPrintExpress = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPrintRM = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPrintSummy = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPrintSingle = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPrintOrderSummy = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnPlanPrint = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnConfirm = new global::Calnoro.Framework.Windows.Forms.GLButton ();
			this.pnlSingleCondition = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.txtdefault = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.pnlMoreConditions = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.lblrmks = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.lblwhid = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtwhid = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.lblsoco = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtsoco = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.chkinowco = new global::Calnoro.Framework.Windows.Forms.GCheckBox ();
			this.lblowco = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cboowco = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.chkinpdid = new global::Calnoro.Framework.Windows.Forms.GCheckBox ();
			this.lbldpid = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cbodpid = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.lblpusid = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cbousin = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.lblBiidType = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cboBiidType = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.btnReSet = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.lblto = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtTo = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.txtFrom = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.lblid = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.lblReceiver = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtReceiver = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.lblSource = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cboSource = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.lblExpressNo = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtLpco = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.txtExpressNo = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.cboLpco = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.txtInty = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cboInty = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.txtPlanCode = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.lblPlanCode = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.lblState = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.cboState = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.pnlMasterBody = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.dgvMaster = new global::Calnoro.Framework.Windows.Forms.GDataGridView ();
			this.pagMaster = new global::Calnoro.Framework.Windows.Forms.GPaging ();
			this.pnlDetailCaption = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.pnlDetailFunctions = new global::Calnoro.Framework.Windows.Forms.GFlowLayoutPanel ();
			this.btnjdwlb = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnXGBGet = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnWlbGet = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnZyGet = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnAutoFill = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnCheck = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.btnClearExpress = new global::Calnoro.Framework.Windows.Forms.GButton ();
			this.pnlDetailBody = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.dgvDetail = new global::Calnoro.Framework.Windows.Forms.GDataGridView ();
			this.dgvtxtsoid = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtoubi = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtstat = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvcbolpcocode = new System.Windows.Forms.DataGridViewComboBoxColumn ();
			this.dgvtxtsPropertity = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.skun = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtInvoiveType = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtoldloco = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvbtnInputButton = new System.Windows.Forms.DataGridViewButtonColumn ();
			this.dgvbtnReInputButton = new System.Windows.Forms.DataGridViewButtonColumn ();
			this.dgvtxtfsid = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtfsna = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtdtale = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvrem1 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtrem2 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtprex = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtpriv = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtsprsm = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtowna = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtvoco = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtreca = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtrsad = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxttanu = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtBiidPrice = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtchdt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtinvo = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtprfl = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtrnty = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtpaty = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtfpay = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.pagDetail = new global::Calnoro.Framework.Windows.Forms.GNPaging ();
			this.pnlprintinfo = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.lblprintopt = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.picprintopt = new global::Calnoro.Framework.Windows.Forms.GPictureBox ();
			this.txtPrintTime = new global::Calnoro.Framework.Windows.Forms.GTextBox ();
			this.cboPrinter = new global::Calnoro.Framework.Windows.Forms.GComboBox ();
			this.lblPrintTime = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.chkAppointPrinter = new global::Calnoro.Framework.Windows.Forms.GCheckBox ();
			this.pnlmorefilter = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.lblmorefilter = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.picmore = new global::Calnoro.Framework.Windows.Forms.GPictureBox ();
			this.pnlhideshow = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.lblhideshow = new global::Calnoro.Framework.Windows.Forms.GLabel ();
			this.pichide = new global::Calnoro.Framework.Windows.Forms.GPictureBox ();
			this.pnlprintopt = new global::Calnoro.Framework.Windows.Forms.GPanel ();
			this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtsoty = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtflag = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvcbohlpco = new System.Windows.Forms.DataGridViewComboBoxColumn ();
			this.dgvtxtaico = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtprsm = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtBillAcount = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtinty = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtivno = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.gpno = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtlina = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtFieldValue = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvbtntaskcode = new System.Windows.Forms.DataGridViewButtonColumn ();
			this.dgvtxtFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtcrna = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxttale = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.dgvtxtbtpr = new System.Windows.Forms.DataGridViewTextBoxColumn ();
			this.pnlMasterCaption.SuspendLayout ();
			this.pnlMasterFunctions.SuspendLayout ();
			this.pnlSingleCondition.SuspendLayout ();
			this.pnlMoreConditions.SuspendLayout ();
			this.pnlMasterBody.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit ();
			this.pnlDetailCaption.SuspendLayout ();
			this.pnlDetailFunctions.SuspendLayout ();
			this.pnlDetailBody.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit ();
			this.pnlprintinfo.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.picprintopt)).BeginInit ();
			this.pnlmorefilter.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.picmore)).BeginInit ();
			this.pnlhideshow.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.pichide)).BeginInit ();
			this.pnlprintopt.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// pnlMasterCaption
			// 
			this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
			this.pnlMasterCaption.Controls.Add (this.pnlMasterFunctions);
			this.pnlMasterCaption.Controls.Add (this.pnlSingleCondition);
			this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMasterCaption.Location = new System.Drawing.Point (0, 0);
			this.pnlMasterCaption.Name = "pnlMasterCaption";
			this.pnlMasterCaption.Size = new System.Drawing.Size (975, 28);
			this.pnlMasterCaption.TabIndex = 38;
			// 
			// pnlMasterFunctions
			// 
			this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
			this.pnlMasterFunctions.Controls.Add (this.btnSearch);
			this.pnlMasterFunctions.Controls.Add (this.btnPrintExpress);
			this.pnlMasterFunctions.Controls.Add (this.btnPrintRM);
			this.pnlMasterFunctions.Controls.Add (this.btnPrintSummy);
			this.pnlMasterFunctions.Controls.Add (this.btnPrintSingle);
			this.pnlMasterFunctions.Controls.Add (this.btnPrintOrderSummy);
			this.pnlMasterFunctions.Controls.Add (this.btnPlanPrint);
			this.pnlMasterFunctions.Controls.Add (this.btnConfirm);
			this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlMasterFunctions.Location = new System.Drawing.Point (190, 0);
			this.pnlMasterFunctions.Margin = new System.Windows.Forms.Padding (6, 3, 6, 3);
			this.pnlMasterFunctions.Name = "pnlMasterFunctions";
			this.pnlMasterFunctions.Size = new System.Drawing.Size (754, 28);
			this.pnlMasterFunctions.TabIndex = 36;
			// 
			// btnSearch
			// 
			this.btnSearch.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Search;
			this.btnSearch.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnSearch.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnSearch.Location = new System.Drawing.Point (5, 3);
			this.btnSearch.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Padding = new System.Windows.Forms.Padding (3);
			this.btnSearch.Size = new System.Drawing.Size (75, 23);
			this.btnSearch.TabIndex = 22;
			this.btnSearch.Text = "查询";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler (this.btnSearch_Click);
			// 
			// btnPrintExpress
			// 
			this.btnPrintExpress.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.KDBill;
			this.btnPrintExpress.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPrintExpress.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPrintExpress.Location = new System.Drawing.Point (90, 3);
			this.btnPrintExpress.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPrintExpress.Name = "btnPrintExpress";
			this.btnPrintExpress.Padding = new System.Windows.Forms.Padding (3);
			this.btnPrintExpress.Size = new System.Drawing.Size (80, 23);
			this.btnPrintExpress.TabIndex = 33;
			this.btnPrintExpress.Text = "打印快递单";
			this.btnPrintExpress.UseVisualStyleBackColor = true;
			this.btnPrintExpress.Click += new System.EventHandler (this.btnPrintExpress_Click);
			// 
			// btnPrintRM
			// 
			this.btnPrintRM.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.KDBillMin;
			this.btnPrintRM.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPrintRM.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPrintRM.Location = new System.Drawing.Point (180, 3);
			this.btnPrintRM.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPrintRM.Name = "btnPrintRM";
			this.btnPrintRM.Padding = new System.Windows.Forms.Padding (3);
			this.btnPrintRM.Size = new System.Drawing.Size (80, 23);
			this.btnPrintRM.TabIndex = 24;
			this.btnPrintRM.Text = "打印热敏单";
			this.btnPrintRM.UseVisualStyleBackColor = true;
			this.btnPrintRM.Click += new System.EventHandler (this.btnPrintRM_Click);
			// 
			// btnPrintSummy
			// 
			this.btnPrintSummy.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Printer;
			this.btnPrintSummy.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPrintSummy.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPrintSummy.Location = new System.Drawing.Point (270, 3);
			this.btnPrintSummy.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPrintSummy.Name = "btnPrintSummy";
			this.btnPrintSummy.Padding = new System.Windows.Forms.Padding (3);
			this.btnPrintSummy.Size = new System.Drawing.Size (80, 23);
			this.btnPrintSummy.TabIndex = 34;
			this.btnPrintSummy.Text = "打印汇总单";
			this.btnPrintSummy.UseVisualStyleBackColor = true;
			this.btnPrintSummy.Click += new System.EventHandler (this.btnPrintSummy_Click);
			// 
			// btnPrintSingle
			// 
			this.btnPrintSingle.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.SaleOrder;
			this.btnPrintSingle.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPrintSingle.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPrintSingle.Location = new System.Drawing.Point (360, 3);
			this.btnPrintSingle.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPrintSingle.Name = "btnPrintSingle";
			this.btnPrintSingle.Padding = new System.Windows.Forms.Padding (3);
			this.btnPrintSingle.Size = new System.Drawing.Size (80, 23);
			this.btnPrintSingle.TabIndex = 35;
			this.btnPrintSingle.Text = "打印发货单";
			this.btnPrintSingle.UseVisualStyleBackColor = true;
			this.btnPrintSingle.Click += new System.EventHandler (this.btnPrintSingle_Click);
			// 
			// btnPrintOrderSummy
			// 
			this.btnPrintOrderSummy.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Printer;
			this.btnPrintOrderSummy.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPrintOrderSummy.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPrintOrderSummy.Location = new System.Drawing.Point (450, 3);
			this.btnPrintOrderSummy.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPrintOrderSummy.Name = "btnPrintOrderSummy";
			this.btnPrintOrderSummy.Padding = new System.Windows.Forms.Padding (3);
			this.btnPrintOrderSummy.Size = new System.Drawing.Size (108, 23);
			this.btnPrintOrderSummy.TabIndex = 39;
			this.btnPrintOrderSummy.Text = "打印订单汇总";
			this.btnPrintOrderSummy.UseVisualStyleBackColor = true;
			this.btnPrintOrderSummy.Click += new System.EventHandler (this.btnPrintOrderSummy_Click);
			// 
			// btnPlanPrint
			// 
			this.btnPlanPrint.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Printer;
			this.btnPlanPrint.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnPlanPrint.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnPlanPrint.Location = new System.Drawing.Point (568, 3);
			this.btnPlanPrint.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnPlanPrint.Name = "btnPlanPrint";
			this.btnPlanPrint.Padding = new System.Windows.Forms.Padding (3);
			this.btnPlanPrint.Size = new System.Drawing.Size (80, 23);
			this.btnPlanPrint.TabIndex = 38;
			this.btnPlanPrint.Text = "一键打印";
			this.btnPlanPrint.UseVisualStyleBackColor = true;
			this.btnPlanPrint.Visible = false;
			this.btnPlanPrint.Click += new System.EventHandler (this.btnPlanPrint_Click);
			// 
			// btnConfirm
			// 
			this.btnConfirm.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.OrderConfirm;
			this.btnConfirm.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnConfirm.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnConfirm.Location = new System.Drawing.Point (658, 3);
			this.btnConfirm.Margin = new System.Windows.Forms.Padding (5, 3, 5, 1);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Padding = new System.Windows.Forms.Padding (3);
			this.btnConfirm.Size = new System.Drawing.Size (90, 23);
			this.btnConfirm.TabIndex = 37;
			this.btnConfirm.Text = "有纸确认";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.OnButtonClick += new System.EventHandler (this.btnConfirm_OnButtonClick);
			// 
			// pnlSingleCondition
			// 
			this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
			this.pnlSingleCondition.Controls.Add (this.txtdefault);
			this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSingleCondition.Location = new System.Drawing.Point (0, 0);
			this.pnlSingleCondition.Name = "pnlSingleCondition";
			this.pnlSingleCondition.Size = new System.Drawing.Size (190, 28);
			this.pnlSingleCondition.TabIndex = 37;
			// 
			// txtdefault
			// 
			this.txtdefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtdefault.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtdefault.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtdefault.Location = new System.Drawing.Point (1, 3);
			this.txtdefault.Name = "txtdefault";
			this.txtdefault.Size = new System.Drawing.Size (188, 23);
			this.txtdefault.TabIndex = 4;
			this.txtdefault.WaterText = "订单号";
			this.txtdefault.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtdefault_KeyDown);
			// 
			// pnlMoreConditions
			// 
			this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
			this.pnlMoreConditions.Controls.Add (this.lblrmks);
			this.pnlMoreConditions.Controls.Add (this.lblwhid);
			this.pnlMoreConditions.Controls.Add (this.txtwhid);
			this.pnlMoreConditions.Controls.Add (this.lblsoco);
			this.pnlMoreConditions.Controls.Add (this.txtsoco);
			this.pnlMoreConditions.Controls.Add (this.chkinowco);
			this.pnlMoreConditions.Controls.Add (this.lblowco);
			this.pnlMoreConditions.Controls.Add (this.cboowco);
			this.pnlMoreConditions.Controls.Add (this.chkinpdid);
			this.pnlMoreConditions.Controls.Add (this.lbldpid);
			this.pnlMoreConditions.Controls.Add (this.cbodpid);
			this.pnlMoreConditions.Controls.Add (this.lblpusid);
			this.pnlMoreConditions.Controls.Add (this.cbousin);
			this.pnlMoreConditions.Controls.Add (this.lblBiidType);
			this.pnlMoreConditions.Controls.Add (this.cboBiidType);
			this.pnlMoreConditions.Controls.Add (this.btnReSet);
			this.pnlMoreConditions.Controls.Add (this.lblto);
			this.pnlMoreConditions.Controls.Add (this.txtTo);
			this.pnlMoreConditions.Controls.Add (this.txtFrom);
			this.pnlMoreConditions.Controls.Add (this.lblid);
			this.pnlMoreConditions.Controls.Add (this.lblReceiver);
			this.pnlMoreConditions.Controls.Add (this.txtReceiver);
			this.pnlMoreConditions.Controls.Add (this.lblSource);
			this.pnlMoreConditions.Controls.Add (this.cboSource);
			this.pnlMoreConditions.Controls.Add (this.lblExpressNo);
			this.pnlMoreConditions.Controls.Add (this.txtLpco);
			this.pnlMoreConditions.Controls.Add (this.txtExpressNo);
			this.pnlMoreConditions.Controls.Add (this.cboLpco);
			this.pnlMoreConditions.Controls.Add (this.txtInty);
			this.pnlMoreConditions.Controls.Add (this.cboInty);
			this.pnlMoreConditions.Controls.Add (this.txtPlanCode);
			this.pnlMoreConditions.Controls.Add (this.lblPlanCode);
			this.pnlMoreConditions.Controls.Add (this.lblState);
			this.pnlMoreConditions.Controls.Add (this.cboState);
			this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMoreConditions.Location = new System.Drawing.Point (0, 88);
			this.pnlMoreConditions.Name = "pnlMoreConditions";
			this.pnlMoreConditions.Size = new System.Drawing.Size (975, 109);
			this.pnlMoreConditions.TabIndex = 0;
			// 
			// lblrmks
			// 
			this.lblrmks.BackColor = System.Drawing.Color.Transparent;
			this.lblrmks.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblrmks.Location = new System.Drawing.Point (369, 83);
			this.lblrmks.Name = "lblrmks";
			this.lblrmks.Size = new System.Drawing.Size (171, 20);
			this.lblrmks.TabIndex = 57;
			this.lblrmks.Text = "格式：KQ-01,KQ-02,KQ-03,";
			this.lblrmks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblwhid
			// 
			this.lblwhid.BackColor = System.Drawing.Color.Transparent;
			this.lblwhid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblwhid.Location = new System.Drawing.Point (4, 83);
			this.lblwhid.Name = "lblwhid";
			this.lblwhid.Size = new System.Drawing.Size (69, 20);
			this.lblwhid.TabIndex = 56;
			this.lblwhid.Text = "库区：";
			this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtwhid
			// 
			this.txtwhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtwhid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtwhid.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtwhid.Location = new System.Drawing.Point (75, 82);
			this.txtwhid.Name = "txtwhid";
			this.txtwhid.Size = new System.Drawing.Size (293, 23);
			this.txtwhid.TabIndex = 55;
			this.txtwhid.WaterText = "";
			// 
			// lblsoco
			// 
			this.lblsoco.BackColor = System.Drawing.Color.Transparent;
			this.lblsoco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblsoco.Location = new System.Drawing.Point (742, 57);
			this.lblsoco.Name = "lblsoco";
			this.lblsoco.Size = new System.Drawing.Size (69, 20);
			this.lblsoco.TabIndex = 54;
			this.lblsoco.Text = "来源单号：";
			this.lblsoco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtsoco
			// 
			this.txtsoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtsoco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtsoco.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtsoco.Location = new System.Drawing.Point (813, 56);
			this.txtsoco.Name = "txtsoco";
			this.txtsoco.Size = new System.Drawing.Size (102, 23);
			this.txtsoco.TabIndex = 53;
			this.txtsoco.WaterText = "";
			// 
			// chkinowco
			// 
			this.chkinowco.BackColor = System.Drawing.Color.Transparent;
			this.chkinowco.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkinowco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkinowco.Location = new System.Drawing.Point (368, 57);
			this.chkinowco.Name = "chkinowco";
			this.chkinowco.Size = new System.Drawing.Size (181, 20);
			this.chkinowco.TabIndex = 52;
			this.chkinowco.Text = "仅含货主";
			this.chkinowco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkinowco.UseVisualStyleBackColor = true;
			// 
			// lblowco
			// 
			this.lblowco.BackColor = System.Drawing.Color.Transparent;
			this.lblowco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblowco.Location = new System.Drawing.Point (555, 57);
			this.lblowco.Name = "lblowco";
			this.lblowco.Size = new System.Drawing.Size (69, 20);
			this.lblowco.TabIndex = 51;
			this.lblowco.Text = "货主：";
			this.lblowco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboowco
			// 
			this.cboowco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboowco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboowco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboowco.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboowco.FormattingEnabled = true;
			this.cboowco.Location = new System.Drawing.Point (626, 55);
			this.cboowco.Name = "cboowco";
			this.cboowco.Size = new System.Drawing.Size (114, 25);
			this.cboowco.TabIndex = 50;
			// 
			// chkinpdid
			// 
			this.chkinpdid.BackColor = System.Drawing.Color.Transparent;
			this.chkinpdid.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkinpdid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkinpdid.Location = new System.Drawing.Point (4, 57);
			this.chkinpdid.Name = "chkinpdid";
			this.chkinpdid.Size = new System.Drawing.Size (181, 20);
			this.chkinpdid.TabIndex = 49;
			this.chkinpdid.Text = "仅含店铺";
			this.chkinpdid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkinpdid.UseVisualStyleBackColor = true;
			// 
			// lbldpid
			// 
			this.lbldpid.BackColor = System.Drawing.Color.Transparent;
			this.lbldpid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbldpid.Location = new System.Drawing.Point (191, 57);
			this.lbldpid.Name = "lbldpid";
			this.lbldpid.Size = new System.Drawing.Size (69, 20);
			this.lbldpid.TabIndex = 48;
			this.lbldpid.Text = "店铺：";
			this.lbldpid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbodpid
			// 
			this.cbodpid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbodpid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbodpid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cbodpid.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cbodpid.FormattingEnabled = true;
			this.cbodpid.Location = new System.Drawing.Point (262, 55);
			this.cbodpid.Name = "cbodpid";
			this.cbodpid.Size = new System.Drawing.Size (106, 25);
			this.cbodpid.TabIndex = 47;
			// 
			// lblpusid
			// 
			this.lblpusid.BackColor = System.Drawing.Color.Transparent;
			this.lblpusid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblpusid.Location = new System.Drawing.Point (742, 31);
			this.lblpusid.Name = "lblpusid";
			this.lblpusid.Size = new System.Drawing.Size (69, 20);
			this.lblpusid.TabIndex = 46;
			this.lblpusid.Text = "用户：";
			this.lblpusid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbousin
			// 
			this.cbousin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbousin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbousin.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cbousin.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cbousin.FormattingEnabled = true;
			this.cbousin.Location = new System.Drawing.Point (813, 29);
			this.cbousin.Name = "cbousin";
			this.cbousin.Size = new System.Drawing.Size (102, 25);
			this.cbousin.TabIndex = 45;
			this.cbousin.SelectionChangeCommitted += new System.EventHandler (this.cbousin_SelectionChangeCommitted);
			// 
			// lblBiidType
			// 
			this.lblBiidType.BackColor = System.Drawing.Color.Transparent;
			this.lblBiidType.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblBiidType.Location = new System.Drawing.Point (742, 5);
			this.lblBiidType.Name = "lblBiidType";
			this.lblBiidType.Size = new System.Drawing.Size (69, 20);
			this.lblBiidType.TabIndex = 44;
			this.lblBiidType.Text = "单据类型：";
			this.lblBiidType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboBiidType
			// 
			this.cboBiidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBiidType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboBiidType.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboBiidType.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboBiidType.FormattingEnabled = true;
			this.cboBiidType.Location = new System.Drawing.Point (813, 3);
			this.cboBiidType.Name = "cboBiidType";
			this.cboBiidType.Size = new System.Drawing.Size (102, 25);
			this.cboBiidType.TabIndex = 43;
			// 
			// btnReSet
			// 
			this.btnReSet.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Reset;
			this.btnReSet.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnReSet.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnReSet.Location = new System.Drawing.Point (918, 4);
			this.btnReSet.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnReSet.Name = "btnReSet";
			this.btnReSet.Padding = new System.Windows.Forms.Padding (3);
			this.btnReSet.Size = new System.Drawing.Size (56, 52);
			this.btnReSet.TabIndex = 42;
			this.btnReSet.Text = "重置";
			this.btnReSet.UseVisualStyleBackColor = true;
			this.btnReSet.Click += new System.EventHandler (this.btnReSet_Click);
			// 
			// lblto
			// 
			this.lblto.BackColor = System.Drawing.Color.Transparent;
			this.lblto.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblto.Location = new System.Drawing.Point (674, 5);
			this.lblto.Name = "lblto";
			this.lblto.Size = new System.Drawing.Size (22, 20);
			this.lblto.TabIndex = 41;
			this.lblto.Text = "到";
			this.lblto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtTo
			// 
			this.txtTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTo.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtTo.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtTo.Location = new System.Drawing.Point (700, 4);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size (40, 23);
			this.txtTo.TabIndex = 39;
			this.txtTo.WaterText = "";
			this.txtTo.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtTo_KeyDown);
			// 
			// txtFrom
			// 
			this.txtFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFrom.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFrom.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtFrom.Location = new System.Drawing.Point (626, 4);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size (48, 23);
			this.txtFrom.TabIndex = 38;
			this.txtFrom.WaterText = "";
			this.txtFrom.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtFrom_KeyDown);
			// 
			// lblid
			// 
			this.lblid.BackColor = System.Drawing.Color.Transparent;
			this.lblid.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblid.Location = new System.Drawing.Point (555, 5);
			this.lblid.Name = "lblid";
			this.lblid.Size = new System.Drawing.Size (69, 20);
			this.lblid.TabIndex = 40;
			this.lblid.Text = "序号 从：";
			this.lblid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReceiver
			// 
			this.lblReceiver.BackColor = System.Drawing.Color.Transparent;
			this.lblReceiver.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblReceiver.Location = new System.Drawing.Point (369, 5);
			this.lblReceiver.Name = "lblReceiver";
			this.lblReceiver.Size = new System.Drawing.Size (69, 20);
			this.lblReceiver.TabIndex = 36;
			this.lblReceiver.Text = "收 件 人：";
			this.lblReceiver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtReceiver
			// 
			this.txtReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReceiver.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtReceiver.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtReceiver.Location = new System.Drawing.Point (443, 5);
			this.txtReceiver.Name = "txtReceiver";
			this.txtReceiver.Size = new System.Drawing.Size (110, 23);
			this.txtReceiver.TabIndex = 34;
			this.txtReceiver.WaterText = "";
			this.txtReceiver.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtReceiver_KeyDown);
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.Transparent;
			this.lblSource.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblSource.Location = new System.Drawing.Point (555, 31);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size (69, 20);
			this.lblSource.TabIndex = 37;
			this.lblSource.Text = "来    源：";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboSource
			// 
			this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboSource.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboSource.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboSource.FormattingEnabled = true;
			this.cboSource.Location = new System.Drawing.Point (626, 29);
			this.cboSource.Name = "cboSource";
			this.cboSource.Size = new System.Drawing.Size (114, 25);
			this.cboSource.TabIndex = 35;
			// 
			// lblExpressNo
			// 
			this.lblExpressNo.BackColor = System.Drawing.Color.Transparent;
			this.lblExpressNo.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblExpressNo.Location = new System.Drawing.Point (369, 31);
			this.lblExpressNo.Name = "lblExpressNo";
			this.lblExpressNo.Size = new System.Drawing.Size (69, 20);
			this.lblExpressNo.TabIndex = 32;
			this.lblExpressNo.Text = "快递单号：";
			this.lblExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLpco
			// 
			this.txtLpco.BackColor = System.Drawing.Color.Transparent;
			this.txtLpco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtLpco.Location = new System.Drawing.Point (191, 5);
			this.txtLpco.Name = "txtLpco";
			this.txtLpco.Size = new System.Drawing.Size (69, 20);
			this.txtLpco.TabIndex = 33;
			this.txtLpco.Text = "快递公司：";
			this.txtLpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtExpressNo
			// 
			this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtExpressNo.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtExpressNo.Location = new System.Drawing.Point (443, 30);
			this.txtExpressNo.Name = "txtExpressNo";
			this.txtExpressNo.Size = new System.Drawing.Size (110, 23);
			this.txtExpressNo.TabIndex = 31;
			this.txtExpressNo.WaterText = "";
			this.txtExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtExpressNo_KeyDown);
			// 
			// cboLpco
			// 
			this.cboLpco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboLpco.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboLpco.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboLpco.FormattingEnabled = true;
			this.cboLpco.Location = new System.Drawing.Point (262, 3);
			this.cboLpco.Name = "cboLpco";
			this.cboLpco.Size = new System.Drawing.Size (106, 25);
			this.cboLpco.TabIndex = 30;
			// 
			// txtInty
			// 
			this.txtInty.BackColor = System.Drawing.Color.Transparent;
			this.txtInty.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtInty.Location = new System.Drawing.Point (191, 31);
			this.txtInty.Name = "txtInty";
			this.txtInty.Size = new System.Drawing.Size (69, 20);
			this.txtInty.TabIndex = 29;
			this.txtInty.Text = "是否单品：";
			this.txtInty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboInty
			// 
			this.cboInty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboInty.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboInty.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboInty.FormattingEnabled = true;
			this.cboInty.Location = new System.Drawing.Point (262, 29);
			this.cboInty.Name = "cboInty";
			this.cboInty.Size = new System.Drawing.Size (106, 25);
			this.cboInty.TabIndex = 28;
			// 
			// txtPlanCode
			// 
			this.txtPlanCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPlanCode.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtPlanCode.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtPlanCode.Location = new System.Drawing.Point (75, 4);
			this.txtPlanCode.Name = "txtPlanCode";
			this.txtPlanCode.Size = new System.Drawing.Size (114, 23);
			this.txtPlanCode.TabIndex = 7;
			this.txtPlanCode.WaterText = "";
			this.txtPlanCode.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txtPlanCode_KeyDown);
			// 
			// lblPlanCode
			// 
			this.lblPlanCode.BackColor = System.Drawing.Color.Transparent;
			this.lblPlanCode.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblPlanCode.Location = new System.Drawing.Point (4, 5);
			this.lblPlanCode.Name = "lblPlanCode";
			this.lblPlanCode.Size = new System.Drawing.Size (69, 20);
			this.lblPlanCode.TabIndex = 6;
			this.lblPlanCode.Text = "计划单号：";
			this.lblPlanCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblState
			// 
			this.lblState.BackColor = System.Drawing.Color.Transparent;
			this.lblState.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblState.Location = new System.Drawing.Point (4, 31);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size (69, 20);
			this.lblState.TabIndex = 9;
			this.lblState.Text = "状    态：";
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboState
			// 
			this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboState.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboState.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboState.FormattingEnabled = true;
			this.cboState.Location = new System.Drawing.Point (75, 29);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size (114, 25);
			this.cboState.TabIndex = 8;
			// 
			// pnlMasterBody
			// 
			this.pnlMasterBody.BackColor = System.Drawing.SystemColors.Window;
			this.pnlMasterBody.Controls.Add (this.dgvMaster);
			this.pnlMasterBody.Controls.Add (this.pagMaster);
			this.pnlMasterBody.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMasterBody.Location = new System.Drawing.Point (0, 213);
			this.pnlMasterBody.Name = "pnlMasterBody";
			this.pnlMasterBody.Size = new System.Drawing.Size (975, 282);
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
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font ("微软雅黑", 9F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvMaster.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvtxtbiid,
				this.dgvtxtsoty,
				this.dgvtxtflag,
				this.dgvcbohlpco,
				this.dgvtxtaico,
				this.dgvtxtprsm,
				this.dgvtxtBillAcount,
				this.dgvtxtinty,
				this.dgvtxtivno,
				this.gpno,
				this.dgvtxtlina,
				this.dgvtxtFieldValue,
				this.dgvbtntaskcode,
				this.dgvtxtFieldName,
				this.dgvtxtcrna,
				this.dgvtxtcrdt,
				this.dgvtxttale,
				this.dgvtxtbtpr});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb (((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(241)))));
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvMaster.Font = new System.Drawing.Font ("微软雅黑", 9F);
			this.dgvMaster.GridColor = System.Drawing.SystemColors.ControlLight;
			this.dgvMaster.IsShowSelectedColumn = false;
			this.dgvMaster.Location = new System.Drawing.Point (0, 0);
			this.dgvMaster.MultiSelect = false;
			this.dgvMaster.Name = "dgvMaster";
			this.dgvMaster.NPaging = null;
			this.dgvMaster.Paging = this.pagMaster;
			this.dgvMaster.RowHeadersVisible = false;
			this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvMaster.RowTemplate.Height = 23;
			this.dgvMaster.SelectedCount = 0;
			this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvMaster.Size = new System.Drawing.Size (975, 256);
			this.dgvMaster.TabIndex = 6;
			this.dgvMaster.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler (this.dgvMaster_RowEnter);
			this.dgvMaster.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler (this.dgvMaster_DataBindingComplete);
			this.dgvMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler (this.dgvMaster_CellContentClick);
			// 
			// pagMaster
			// 
			this.pagMaster.CurrentPage = 1;
			this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pagMaster.Font = new System.Drawing.Font ("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pagMaster.Location = new System.Drawing.Point (0, 256);
			this.pagMaster.Margin = new System.Windows.Forms.Padding (3, 4, 3, 4);
			this.pagMaster.Name = "pagMaster";
			this.pagMaster.PageSize = 10;
			this.pagMaster.SelectedRows = 0;
			this.pagMaster.Size = new System.Drawing.Size (975, 26);
			this.pagMaster.TabIndex = 3;
			this.pagMaster.TotalPages = 1;
			this.pagMaster.TotalRows = ((long)(0));
			this.pagMaster.CurrentPageChange += new System.EventHandler (this.pagMaster_CurrentPageChange);
			// 
			// pnlDetailCaption
			// 
			this.pnlDetailCaption.BackColor = System.Drawing.Color.Transparent;
			this.pnlDetailCaption.Controls.Add (this.pnlDetailFunctions);
			this.pnlDetailCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetailCaption.Location = new System.Drawing.Point (0, 495);
			this.pnlDetailCaption.Name = "pnlDetailCaption";
			this.pnlDetailCaption.Size = new System.Drawing.Size (975, 28);
			this.pnlDetailCaption.TabIndex = 41;
			// 
			// pnlDetailFunctions
			// 
			this.pnlDetailFunctions.BackColor = System.Drawing.Color.Transparent;
			this.pnlDetailFunctions.Controls.Add (this.btnjdwlb);
			this.pnlDetailFunctions.Controls.Add (this.btnXGBGet);
			this.pnlDetailFunctions.Controls.Add (this.btnWlbGet);
			this.pnlDetailFunctions.Controls.Add (this.btnZyGet);
			this.pnlDetailFunctions.Controls.Add (this.btnAutoFill);
			this.pnlDetailFunctions.Controls.Add (this.btnCheck);
			this.pnlDetailFunctions.Controls.Add (this.btnClearExpress);
			this.pnlDetailFunctions.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDetailFunctions.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.pnlDetailFunctions.Location = new System.Drawing.Point (0, 0);
			this.pnlDetailFunctions.Name = "pnlDetailFunctions";
			this.pnlDetailFunctions.Size = new System.Drawing.Size (674, 28);
			this.pnlDetailFunctions.TabIndex = 36;
			// 
			// btnjdwlb
			// 
			this.btnjdwlb.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Get;
			this.btnjdwlb.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnjdwlb.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnjdwlb.Location = new System.Drawing.Point (562, 3);
			this.btnjdwlb.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnjdwlb.Name = "btnjdwlb";
			this.btnjdwlb.Size = new System.Drawing.Size (111, 23);
			this.btnjdwlb.TabIndex = 47;
			this.btnjdwlb.Text = "京东物流宝获取";
			this.btnjdwlb.UseVisualStyleBackColor = true;
			this.btnjdwlb.Click += new System.EventHandler (this.btnjdwlb_Click);
			// 
			// btnXGBGet
			// 
			this.btnXGBGet.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Arrow;
			this.btnXGBGet.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnXGBGet.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnXGBGet.Location = new System.Drawing.Point (470, 3);
			this.btnXGBGet.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnXGBGet.Name = "btnXGBGet";
			this.btnXGBGet.Size = new System.Drawing.Size (90, 23);
			this.btnXGBGet.TabIndex = 46;
			this.btnXGBGet.Text = "小跟班获取";
			this.btnXGBGet.UseVisualStyleBackColor = true;
			this.btnXGBGet.Click += new System.EventHandler (this.btnXGBGet_Click);
			// 
			// btnWlbGet
			// 
			this.btnWlbGet.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Get;
			this.btnWlbGet.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnWlbGet.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnWlbGet.Location = new System.Drawing.Point (378, 3);
			this.btnWlbGet.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnWlbGet.Name = "btnWlbGet";
			this.btnWlbGet.Size = new System.Drawing.Size (90, 23);
			this.btnWlbGet.TabIndex = 45;
			this.btnWlbGet.Text = "物流宝获取";
			this.btnWlbGet.UseVisualStyleBackColor = true;
			this.btnWlbGet.Click += new System.EventHandler (this.btnWlbGet_Click);
			// 
			// btnZyGet
			// 
			this.btnZyGet.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Operate;
			this.btnZyGet.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnZyGet.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnZyGet.Location = new System.Drawing.Point (286, 3);
			this.btnZyGet.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnZyGet.Name = "btnZyGet";
			this.btnZyGet.Size = new System.Drawing.Size (90, 23);
			this.btnZyGet.TabIndex = 41;
			this.btnZyGet.Text = "直营获取";
			this.btnZyGet.UseVisualStyleBackColor = true;
			this.btnZyGet.Click += new System.EventHandler (this.btnZyGet_Click);
			// 
			// btnAutoFill
			// 
			this.btnAutoFill.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Refresh;
			this.btnAutoFill.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnAutoFill.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnAutoFill.Location = new System.Drawing.Point (194, 3);
			this.btnAutoFill.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnAutoFill.Name = "btnAutoFill";
			this.btnAutoFill.Size = new System.Drawing.Size (90, 23);
			this.btnAutoFill.TabIndex = 43;
			this.btnAutoFill.Text = "自动填充";
			this.btnAutoFill.UseVisualStyleBackColor = true;
			this.btnAutoFill.Click += new System.EventHandler (this.btnAutoFill_Click);
			// 
			// btnCheck
			// 
			this.btnCheck.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.Earse;
			this.btnCheck.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnCheck.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnCheck.Location = new System.Drawing.Point (102, 3);
			this.btnCheck.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size (90, 23);
			this.btnCheck.TabIndex = 44;
			this.btnCheck.Text = "快递单号校验";
			this.btnCheck.UseVisualStyleBackColor = true;
			this.btnCheck.Click += new System.EventHandler (this.btnCheck_Click);
			// 
			// btnClearExpress
			// 
			this.btnClearExpress.ButtonImageType = global::Calnoro.Framework.Windows.Forms.ImageType.DB;
			this.btnClearExpress.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnClearExpress.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.btnClearExpress.Location = new System.Drawing.Point (10, 3);
			this.btnClearExpress.Margin = new System.Windows.Forms.Padding (1, 3, 1, 1);
			this.btnClearExpress.Name = "btnClearExpress";
			this.btnClearExpress.Size = new System.Drawing.Size (90, 23);
			this.btnClearExpress.TabIndex = 42;
			this.btnClearExpress.Text = "清空快递单";
			this.btnClearExpress.UseVisualStyleBackColor = true;
			this.btnClearExpress.Click += new System.EventHandler (this.btnClearExpress_Click);
			// 
			// pnlDetailBody
			// 
			this.pnlDetailBody.BackColor = System.Drawing.SystemColors.Window;
			this.pnlDetailBody.Controls.Add (this.dgvDetail);
			this.pnlDetailBody.Controls.Add (this.pagDetail);
			this.pnlDetailBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetailBody.Location = new System.Drawing.Point (0, 523);
			this.pnlDetailBody.Name = "pnlDetailBody";
			this.pnlDetailBody.Size = new System.Drawing.Size (975, 99);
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
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font ("微软雅黑", 9F);
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDetail.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvtxtsoid,
				this.dgvtxtoubi,
				this.dgvtxtstat,
				this.dgvcbolpcocode,
				this.dgvtxtsPropertity,
				this.skun,
				this.dgvtxtInvoiveType,
				this.dgvtxtloco,
				this.dgvtxtoldloco,
				this.dgvbtnInputButton,
				this.dgvbtnReInputButton,
				this.dgvtxtfsid,
				this.dgvtxtfsna,
				this.dgvtxtdtale,
				this.dgvrem1,
				this.dgvtxtrem2,
				this.dgvtxtprex,
				this.dgvtxtpriv,
				this.dgvtxtsprsm,
				this.dgvtxtrena,
				this.dgvtxtowna,
				this.dgvtxtvoco,
				this.dgvtxtreca,
				this.dgvtxtrsad,
				this.dgvtxttanu,
				this.dgvtxtTotalPrice,
				this.dgvtxtBiidPrice,
				this.dgvtxtchdt,
				this.dgvtxtinvo,
				this.dgvtxtprfl,
				this.dgvtxtrnty,
				this.dgvtxtpaty,
				this.dgvtxtrema,
				this.dgvtxtfpay});
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb (((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(241)))));
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDetail.Font = new System.Drawing.Font ("微软雅黑", 9F);
			this.dgvDetail.GridColor = System.Drawing.Color.FromArgb (((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			this.dgvDetail.IsShowSelectedColumn = true;
			this.dgvDetail.Location = new System.Drawing.Point (0, 0);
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
			this.dgvDetail.Size = new System.Drawing.Size (975, 75);
			this.dgvDetail.TabIndex = 44;
			this.dgvDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler (this.dgvDetail_EditingControlShowing);
			this.dgvDetail.CurrentCellDirtyStateChanged += new System.EventHandler (this.dgvDetail_CurrentCellDirtyStateChanged);
			this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler (this.dgvDetail_DataBindingComplete);
			this.dgvDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler (this.dgvDetail_CellContentClick);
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
			// dgvtxtstat
			// 
			this.dgvtxtstat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtstat.DataPropertyName = "stat";
			this.dgvtxtstat.HeaderText = "状态";
			this.dgvtxtstat.Name = "dgvtxtstat";
			this.dgvtxtstat.Width = 75;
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
			// skun
			// 
			this.skun.DataPropertyName = "skun";
			this.skun.HeaderText = "SKU种类数";
			this.skun.Name = "skun";
			// 
			// dgvtxtInvoiveType
			// 
			this.dgvtxtInvoiveType.DataPropertyName = "InvoiveType";
			this.dgvtxtInvoiveType.HeaderText = "订单类型";
			this.dgvtxtInvoiveType.Name = "dgvtxtInvoiveType";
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
			// dgvrem1
			// 
			this.dgvrem1.DataPropertyName = "rem1";
			this.dgvrem1.HeaderText = "买家备注";
			this.dgvrem1.Name = "dgvrem1";
			// 
			// dgvtxtrem2
			// 
			this.dgvtxtrem2.DataPropertyName = "rem2";
			this.dgvtxtrem2.HeaderText = "卖家备注";
			this.dgvtxtrem2.Name = "dgvtxtrem2";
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
			// dgvtxtsprsm
			// 
			this.dgvtxtsprsm.DataPropertyName = "prsm";
			this.dgvtxtsprsm.HeaderText = "汇总单打印次数";
			this.dgvtxtsprsm.Name = "dgvtxtsprsm";
			this.dgvtxtsprsm.Width = 130;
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
			this.dgvtxtTotalPrice.HeaderText = "货付金额";
			this.dgvtxtTotalPrice.Name = "dgvtxtTotalPrice";
			// 
			// dgvtxtBiidPrice
			// 
			this.dgvtxtBiidPrice.DataPropertyName = "BiidPrice";
			this.dgvtxtBiidPrice.HeaderText = "订单金额";
			this.dgvtxtBiidPrice.Name = "dgvtxtBiidPrice";
			// 
			// dgvtxtchdt
			// 
			this.dgvtxtchdt.DataPropertyName = "chdt";
			this.dgvtxtchdt.HeaderText = "审核时间";
			this.dgvtxtchdt.Name = "dgvtxtchdt";
			this.dgvtxtchdt.Width = 130;
			// 
			// dgvtxtinvo
			// 
			this.dgvtxtinvo.DataPropertyName = "invo";
			this.dgvtxtinvo.HeaderText = "是否打印发票";
			this.dgvtxtinvo.Name = "dgvtxtinvo";
			this.dgvtxtinvo.Width = 120;
			// 
			// dgvtxtprfl
			// 
			this.dgvtxtprfl.DataPropertyName = "prfl";
			this.dgvtxtprfl.HeaderText = "是否打印";
			this.dgvtxtprfl.Name = "dgvtxtprfl";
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
			this.pagDetail.Font = new System.Drawing.Font ("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pagDetail.Location = new System.Drawing.Point (0, 75);
			this.pagDetail.Margin = new System.Windows.Forms.Padding (3, 4, 3, 2);
			this.pagDetail.Name = "pagDetail";
			this.pagDetail.SelectedRows = 0;
			this.pagDetail.Size = new System.Drawing.Size (975, 24);
			this.pagDetail.TabIndex = 43;
			this.pagDetail.TotalRows = ((long)(0));
			// 
			// pnlprintinfo
			// 
			this.pnlprintinfo.BackColor = System.Drawing.Color.Transparent;
			this.pnlprintinfo.Controls.Add (this.lblprintopt);
			this.pnlprintinfo.Controls.Add (this.picprintopt);
			this.pnlprintinfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlprintinfo.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pnlprintinfo.Location = new System.Drawing.Point (0, 28);
			this.pnlprintinfo.Name = "pnlprintinfo";
			this.pnlprintinfo.Size = new System.Drawing.Size (975, 16);
			this.pnlprintinfo.TabIndex = 47;
			// 
			// lblprintopt
			// 
			this.lblprintopt.BackColor = System.Drawing.Color.Transparent;
			this.lblprintopt.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblprintopt.Location = new System.Drawing.Point (16, 0);
			this.lblprintopt.Name = "lblprintopt";
			this.lblprintopt.Size = new System.Drawing.Size (138, 16);
			this.lblprintopt.TabIndex = 0;
			this.lblprintopt.Text = "打印选项";
			// 
			// picprintopt
			// 
			this.picprintopt.BackColor = System.Drawing.Color.Transparent;
			this.picprintopt.Dock = System.Windows.Forms.DockStyle.Left;
			this.picprintopt.Location = new System.Drawing.Point (0, 0);
			this.picprintopt.Name = "picprintopt";
			this.picprintopt.Size = new System.Drawing.Size (16, 16);
			this.picprintopt.TabIndex = 3;
			this.picprintopt.TabStop = false;
			this.picprintopt.Click += new System.EventHandler (this.picprintopt_Click);
			// 
			// txtPrintTime
			// 
			this.txtPrintTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrintTime.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtPrintTime.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.txtPrintTime.Location = new System.Drawing.Point (262, 2);
			this.txtPrintTime.MaxLength = 2;
			this.txtPrintTime.Name = "txtPrintTime";
			this.txtPrintTime.Size = new System.Drawing.Size (114, 23);
			this.txtPrintTime.TabIndex = 45;
			this.txtPrintTime.Text = "1";
			this.txtPrintTime.WaterText = "";
			// 
			// cboPrinter
			// 
			this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboPrinter.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cboPrinter.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
			this.cboPrinter.FormattingEnabled = true;
			this.cboPrinter.Location = new System.Drawing.Point (644, 1);
			this.cboPrinter.Name = "cboPrinter";
			this.cboPrinter.Size = new System.Drawing.Size (300, 25);
			this.cboPrinter.TabIndex = 44;
			// 
			// lblPrintTime
			// 
			this.lblPrintTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPrintTime.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblPrintTime.Location = new System.Drawing.Point (152, 3);
			this.lblPrintTime.Name = "lblPrintTime";
			this.lblPrintTime.Size = new System.Drawing.Size (108, 20);
			this.lblPrintTime.TabIndex = 46;
			this.lblPrintTime.Text = "打印快递单次数：";
			this.lblPrintTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkAppointPrinter
			// 
			this.chkAppointPrinter.BackColor = System.Drawing.Color.Transparent;
			this.chkAppointPrinter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAppointPrinter.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkAppointPrinter.Location = new System.Drawing.Point (461, 3);
			this.chkAppointPrinter.Name = "chkAppointPrinter";
			this.chkAppointPrinter.Size = new System.Drawing.Size (181, 20);
			this.chkAppointPrinter.TabIndex = 43;
			this.chkAppointPrinter.Text = "指定默认打印机";
			this.chkAppointPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAppointPrinter.UseVisualStyleBackColor = true;
			// 
			// pnlmorefilter
			// 
			this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
			this.pnlmorefilter.Controls.Add (this.lblmorefilter);
			this.pnlmorefilter.Controls.Add (this.picmore);
			this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlmorefilter.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pnlmorefilter.Location = new System.Drawing.Point (0, 72);
			this.pnlmorefilter.Name = "pnlmorefilter";
			this.pnlmorefilter.Size = new System.Drawing.Size (975, 16);
			this.pnlmorefilter.TabIndex = 43;
			// 
			// lblmorefilter
			// 
			this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
			this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblmorefilter.Location = new System.Drawing.Point (16, 0);
			this.lblmorefilter.Name = "lblmorefilter";
			this.lblmorefilter.Size = new System.Drawing.Size (138, 16);
			this.lblmorefilter.TabIndex = 0;
			this.lblmorefilter.Text = "更多条件";
			// 
			// picmore
			// 
			this.picmore.BackColor = System.Drawing.Color.Transparent;
			this.picmore.Dock = System.Windows.Forms.DockStyle.Left;
			this.picmore.Location = new System.Drawing.Point (0, 0);
			this.picmore.Name = "picmore";
			this.picmore.Size = new System.Drawing.Size (16, 16);
			this.picmore.TabIndex = 2;
			this.picmore.TabStop = false;
			this.picmore.Click += new System.EventHandler (this.picmore_Click);
			// 
			// pnlhideshow
			// 
			this.pnlhideshow.BackColor = System.Drawing.Color.Transparent;
			this.pnlhideshow.Controls.Add (this.lblhideshow);
			this.pnlhideshow.Controls.Add (this.pichide);
			this.pnlhideshow.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlhideshow.Font = new System.Drawing.Font ("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pnlhideshow.Location = new System.Drawing.Point (0, 197);
			this.pnlhideshow.Name = "pnlhideshow";
			this.pnlhideshow.Size = new System.Drawing.Size (975, 16);
			this.pnlhideshow.TabIndex = 45;
			// 
			// lblhideshow
			// 
			this.lblhideshow.BackColor = System.Drawing.Color.Transparent;
			this.lblhideshow.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblhideshow.Location = new System.Drawing.Point (16, 0);
			this.lblhideshow.Name = "lblhideshow";
			this.lblhideshow.Size = new System.Drawing.Size (138, 16);
			this.lblhideshow.TabIndex = 0;
			this.lblhideshow.Text = "备货计划";
			this.lblhideshow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pichide
			// 
			this.pichide.BackColor = System.Drawing.Color.Transparent;
			this.pichide.Dock = System.Windows.Forms.DockStyle.Left;
			this.pichide.Location = new System.Drawing.Point (0, 0);
			this.pichide.Name = "pichide";
			this.pichide.Size = new System.Drawing.Size (16, 16);
			this.pichide.TabIndex = 1;
			this.pichide.TabStop = false;
			this.pichide.Click += new System.EventHandler (this.pichide_Click);
			// 
			// pnlprintopt
			// 
			this.pnlprintopt.BackColor = System.Drawing.Color.Transparent;
			this.pnlprintopt.Controls.Add (this.txtPrintTime);
			this.pnlprintopt.Controls.Add (this.lblPrintTime);
			this.pnlprintopt.Controls.Add (this.cboPrinter);
			this.pnlprintopt.Controls.Add (this.chkAppointPrinter);
			this.pnlprintopt.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlprintopt.Location = new System.Drawing.Point (0, 44);
			this.pnlprintopt.Name = "pnlprintopt";
			this.pnlprintopt.Size = new System.Drawing.Size (975, 28);
			this.pnlprintopt.TabIndex = 48;
			this.pnlprintopt.Visible = false;
			// 
			// dgvtxtbiid
			// 
			this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtbiid.DataPropertyName = "biid";
			this.dgvtxtbiid.HeaderText = "备货计划单";
			this.dgvtxtbiid.Name = "dgvtxtbiid";
			this.dgvtxtbiid.ReadOnly = true;
			this.dgvtxtbiid.Width = 112;
			// 
			// dgvtxtsoty
			// 
			this.dgvtxtsoty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtsoty.DataPropertyName = "soty";
			this.dgvtxtsoty.HeaderText = "来源类型";
			this.dgvtxtsoty.Name = "dgvtxtsoty";
			this.dgvtxtsoty.ReadOnly = true;
			this.dgvtxtsoty.Visible = false;
			this.dgvtxtsoty.Width = 90;
			// 
			// dgvtxtflag
			// 
			this.dgvtxtflag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtflag.DataPropertyName = "flag";
			this.dgvtxtflag.HeaderText = "状态";
			this.dgvtxtflag.Name = "dgvtxtflag";
			this.dgvtxtflag.ReadOnly = true;
			this.dgvtxtflag.Width = 75;
			// 
			// dgvcbohlpco
			// 
			this.dgvcbohlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvcbohlpco.DataPropertyName = "lpco";
			this.dgvcbohlpco.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcbohlpco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dgvcbohlpco.HeaderText = "承运商";
			this.dgvcbohlpco.Name = "dgvcbohlpco";
			this.dgvcbohlpco.ReadOnly = true;
			this.dgvcbohlpco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcbohlpco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcbohlpco.Width = 85;
			// 
			// dgvtxtaico
			// 
			this.dgvtxtaico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtaico.DataPropertyName = "aico";
			this.dgvtxtaico.HeaderText = "备货任务";
			this.dgvtxtaico.Name = "dgvtxtaico";
			this.dgvtxtaico.Width = 115;
			// 
			// dgvtxtprsm
			// 
			this.dgvtxtprsm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtprsm.DataPropertyName = "prsm";
			this.dgvtxtprsm.HeaderText = "汇总单打印次数";
			this.dgvtxtprsm.Name = "dgvtxtprsm";
			this.dgvtxtprsm.Width = 120;
			// 
			// dgvtxtBillAcount
			// 
			this.dgvtxtBillAcount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtBillAcount.DataPropertyName = "BillAcount";
			this.dgvtxtBillAcount.HeaderText = "单据数量";
			this.dgvtxtBillAcount.Name = "dgvtxtBillAcount";
			this.dgvtxtBillAcount.ReadOnly = true;
			this.dgvtxtBillAcount.Width = 90;
			// 
			// dgvtxtinty
			// 
			this.dgvtxtinty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtinty.DataPropertyName = "inty";
			this.dgvtxtinty.HeaderText = "是否单品";
			this.dgvtxtinty.Name = "dgvtxtinty";
			this.dgvtxtinty.Width = 90;
			// 
			// dgvtxtivno
			// 
			this.dgvtxtivno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtivno.DataPropertyName = "invo";
			this.dgvtxtivno.HeaderText = "发票";
			this.dgvtxtivno.Name = "dgvtxtivno";
			this.dgvtxtivno.Width = 75;
			// 
			// gpno
			// 
			this.gpno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gpno.DataPropertyName = "gpno";
			this.gpno.HeaderText = "库位组";
			this.gpno.Name = "gpno";
			// 
			// dgvtxtlina
			// 
			this.dgvtxtlina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvtxtlina.DataPropertyName = "lina";
			this.dgvtxtlina.HeaderText = "发货地区";
			this.dgvtxtlina.MinimumWidth = 100;
			this.dgvtxtlina.Name = "dgvtxtlina";
			this.dgvtxtlina.ReadOnly = true;
			// 
			// dgvtxtFieldValue
			// 
			this.dgvtxtFieldValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtFieldValue.DataPropertyName = "FieldValue";
			this.dgvtxtFieldValue.HeaderText = "任务栏";
			this.dgvtxtFieldValue.Name = "dgvtxtFieldValue";
			this.dgvtxtFieldValue.ReadOnly = true;
			this.dgvtxtFieldValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvtxtFieldValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvbtntaskcode
			// 
			this.dgvbtntaskcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvbtntaskcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dgvbtntaskcode.HeaderText = "操作";
			this.dgvbtntaskcode.Name = "dgvbtntaskcode";
			this.dgvbtntaskcode.Text = "填充任务栏";
			this.dgvbtntaskcode.UseColumnTextForButtonValue = true;
			this.dgvbtntaskcode.Width = 80;
			// 
			// dgvtxtFieldName
			// 
			this.dgvtxtFieldName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtFieldName.DataPropertyName = "FieldName";
			this.dgvtxtFieldName.HeaderText = "任务栏名称";
			this.dgvtxtFieldName.Name = "dgvtxtFieldName";
			this.dgvtxtFieldName.Width = 110;
			// 
			// dgvtxtcrna
			// 
			this.dgvtxtcrna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtcrna.DataPropertyName = "crna";
			this.dgvtxtcrna.HeaderText = "创建人";
			this.dgvtxtcrna.Name = "dgvtxtcrna";
			this.dgvtxtcrna.ReadOnly = true;
			this.dgvtxtcrna.Width = 85;
			// 
			// dgvtxtcrdt
			// 
			this.dgvtxtcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtcrdt.DataPropertyName = "crdt";
			dataGridViewCellStyle8.Format = "yyyy-MM-dd HH:mm:ss";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvtxtcrdt.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvtxtcrdt.HeaderText = "创建时间";
			this.dgvtxtcrdt.Name = "dgvtxtcrdt";
			this.dgvtxtcrdt.ReadOnly = true;
			this.dgvtxtcrdt.Width = 130;
			// 
			// dgvtxttale
			// 
			this.dgvtxttale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxttale.DataPropertyName = "tale";
			this.dgvtxttale.HeaderText = "紧急";
			this.dgvtxttale.Name = "dgvtxttale";
			this.dgvtxttale.Width = 65;
			// 
			// dgvtxtbtpr
			// 
			this.dgvtxtbtpr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dgvtxtbtpr.DataPropertyName = "btpr";
			this.dgvtxtbtpr.HeaderText = "批量打印次数";
			this.dgvtxtbtpr.Name = "dgvtxtbtpr";
			this.dgvtxtbtpr.Width = 120;
			// 
			// frmStockPlan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (975, 622);
			this.Controls.Add (this.pnlDetailBody);
			this.Controls.Add (this.pnlDetailCaption);
			this.Controls.Add (this.pnlMasterBody);
			this.Controls.Add (this.pnlhideshow);
			this.Controls.Add (this.pnlMoreConditions);
			this.Controls.Add (this.pnlmorefilter);
			this.Controls.Add (this.pnlprintopt);
			this.Controls.Add (this.pnlprintinfo);
			this.Controls.Add (this.pnlMasterCaption);
			this.IsControlsBox = false;
			this.Name = "frmStockPlan";
			this.Padding = new System.Windows.Forms.Padding (0);
			this.Text = "备货计划";
			this.Load += new System.EventHandler (this.frmStockPlan_Load);
			this.pnlMasterCaption.ResumeLayout (false);
			this.pnlMasterFunctions.ResumeLayout (false);
			this.pnlSingleCondition.ResumeLayout (false);
			this.pnlSingleCondition.PerformLayout ();
			this.pnlMoreConditions.ResumeLayout (false);
			this.pnlMoreConditions.PerformLayout ();
			this.pnlMasterBody.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit ();
			this.pnlDetailCaption.ResumeLayout (false);
			this.pnlDetailFunctions.ResumeLayout (false);
			this.pnlDetailBody.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit ();
			this.pnlprintinfo.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.picprintopt)).EndInit ();
			this.pnlmorefilter.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.picmore)).EndInit ();
			this.pnlhideshow.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.pichide)).EndInit ();
			this.pnlprintopt.ResumeLayout (false);
			this.pnlprintopt.PerformLayout ();
			this.ResumeLayout (false);
		}
	}
}
