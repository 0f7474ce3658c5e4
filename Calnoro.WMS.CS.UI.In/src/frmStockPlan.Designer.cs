namespace Calnoro.WMS.CS.UI.In
{
    public partial class frmStockPlan : Framework.Windows.Forms.FormBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Framework.Windows.Forms.GButton btnPrintSingle;
        private Framework.Windows.Forms.GButton btnPrintSummy;
        private Framework.Windows.Forms.GButton btnPrintExpress;
        private Framework.Windows.Forms.GButton btnPrintRM;
        private Framework.Windows.Forms.GButton btnSearch;
        private Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Framework.Windows.Forms.GPanel pnlMasterBody;
        private Framework.Windows.Forms.GPaging pagMaster;
        private Framework.Windows.Forms.GPanel pnlDetailCaption;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlDetailFunctions;
        private Framework.Windows.Forms.GButton btnWlbGet;
        private Framework.Windows.Forms.GButton btnZyGet;
        private Framework.Windows.Forms.GButton btnAutoFill;
        private Framework.Windows.Forms.GButton btnCheck;
        private Framework.Windows.Forms.GButton btnClearExpress;
        private Framework.Windows.Forms.GPanel pnlDetailBody;
        private Framework.Windows.Forms.GNPaging pagDetail;
        private Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Framework.Windows.Forms.GTextBox txtdefault;
        private Framework.Windows.Forms.GLButton btnConfirm;
        private Framework.Windows.Forms.GTextBox txtPlanCode;
        private Framework.Windows.Forms.GLabel lblPlanCode;
        private Framework.Windows.Forms.GLabel lblState;
        private Framework.Windows.Forms.GComboBox cboState;
        private Framework.Windows.Forms.GLabel txtInty;
        private Framework.Windows.Forms.GComboBox cboInty;
        private Framework.Windows.Forms.GLabel lblExpressNo;
        private Framework.Windows.Forms.GLabel txtLpco;
        private Framework.Windows.Forms.GTextBox txtExpressNo;
        private Framework.Windows.Forms.GComboBox cboLpco;
        private Framework.Windows.Forms.GLabel lblReceiver;
        private Framework.Windows.Forms.GTextBox txtReceiver;
        private Framework.Windows.Forms.GLabel lblSource;
        private Framework.Windows.Forms.GComboBox cboSource;
        private Framework.Windows.Forms.GTextBox txtTo;
        private Framework.Windows.Forms.GTextBox txtFrom;
        private Framework.Windows.Forms.GLabel lblid;
        private Framework.Windows.Forms.GLabel lblto;
        private Framework.Windows.Forms.GButton btnReSet;
        private Framework.Windows.Forms.GDataGridView dgvMaster;
        private Framework.Windows.Forms.GDataGridView dgvDetail;
        private Framework.Windows.Forms.GComboBox cboPrinter;
        private Framework.Windows.Forms.GCheckBox chkAppointPrinter;
        private Framework.Windows.Forms.GTextBox txtPrintTime;
        private Framework.Windows.Forms.GLabel lblPrintTime;
        private Framework.Windows.Forms.GButton btnPlanPrint;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Framework.Windows.Forms.GPanel pnlmorefilter;
        private Framework.Windows.Forms.GLabel lblmorefilter;
        private Framework.Windows.Forms.GPanel pnlhideshow;
        private Framework.Windows.Forms.GLabel lblhideshow;
        private Framework.Windows.Forms.GPictureBox pichide;
        private Framework.Windows.Forms.GPictureBox picmore;
        private Framework.Windows.Forms.GPanel pnlprintinfo;
        private Framework.Windows.Forms.GLabel lblprintopt;
        private Framework.Windows.Forms.GButton btnXGBGet;
        private Framework.Windows.Forms.GPictureBox picprintopt;
        private Framework.Windows.Forms.GPanel pnlprintopt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoubi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtstat;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbolpcocode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsPropertity;
        private System.Windows.Forms.DataGridViewTextBoxColumn skun;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtInvoiveType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoldloco;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnInputButton;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnReInputButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfsna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdtale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvrem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpriv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsprsm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtvoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtreca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttanu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtBiidPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtchdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinvo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrnty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfpay;
        private Framework.Windows.Forms.GLabel lblBiidType;
        private Framework.Windows.Forms.GComboBox cboBiidType;
        private Framework.Windows.Forms.GLabel lblpusid;
        private Framework.Windows.Forms.GComboBox cbousin;
        private Framework.Windows.Forms.GCheckBox chkinpdid;
        private Framework.Windows.Forms.GLabel lbldpid;
        private Framework.Windows.Forms.GComboBox cbodpid;
        private Framework.Windows.Forms.GLabel lblsoco;
        private Framework.Windows.Forms.GTextBox txtsoco;
        private Framework.Windows.Forms.GCheckBox chkinowco;
        private Framework.Windows.Forms.GLabel lblowco;
        private Framework.Windows.Forms.GComboBox cboowco;
        private Framework.Windows.Forms.GButton btnjdwlb;
        private Framework.Windows.Forms.GLabel lblwhid;
        private Framework.Windows.Forms.GTextBox txtwhid;
        private Framework.Windows.Forms.GLabel lblrmks;
        private Framework.Windows.Forms.GButton btnPrintOrderSummy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtflag;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbohlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtaico;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtprsm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtBillAcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtivno;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlina;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtFieldValue;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtntaskcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtFieldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbtpr;
        private int finishnum;
        private int printsumqty;
        private int printtype;
    }
}
