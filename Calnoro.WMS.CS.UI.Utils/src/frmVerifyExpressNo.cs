/*
 * Collects a start and an end express number, as a pair, through a modal dialog. Focus starts in
 * the start box, and Enter there moves focus to the end box. Only the OK button commits. Each
 * value is trimmed and must be non-empty, and both are stored together before DialogResult.Yes is
 * set. Cancel sets DialogResult.No, so callers must test for Yes rather than OK.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using System;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Utils
{
    public partial class frmVerifyExpressNo : FormBase
    {
        /// <summary>
        /// 起始快递单
        /// </summary>
        public string StartExpressNo
        {
            get { return _startExpressNo; }
            set { _startExpressNo = value; }
        }

        /// <summary>
        /// 结束快递单
        /// </summary>
        public string EndExpressNo
        {
            get { return _endExpressNo; }
            set { _endExpressNo = value; }
        }

        /// <summary>
        /// Both fields change only when both inputs pass validation.
        /// </summary>
        private string _startExpressNo = string.Empty;
        private string _endExpressNo = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmVerifyExpressNo()
        {
            this.SuspendLayout();

            //无闪烁
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }


        private void frmGetExpressType_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txtStart;
            txtStart.Focus();
        }


        private void btnCencle_Click(object sender, EventArgs e)
        {
            // Closes the modal form with No instead of Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            string startExpressNo = ConvertExt.ToTrimString(txtStart.Text);
            if (string.IsNullOrEmpty(startExpressNo))
            {
                MessageBoxExt.Information("请输入起始快递单号。");
                txtStart.Focus();
                return;
            }

            string endExpressNo = ConvertExt.ToTrimString(txtEnd.Text);
            if (string.IsNullOrEmpty(endExpressNo))
            {
                MessageBoxExt.Information("请输入结束快递单号。");
                txtEnd.Focus();
                return;
            }

            // The pair is assigned only after both checks pass, so a failed check leaves the
            // earlier values unchanged.
            _startExpressNo = startExpressNo;
            _endExpressNo = endExpressNo;

            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void txtStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the end box. The end box has no key handler, so the
                // user must press OK to confirm.
                txtEnd.Focus();
            }
        }

    }
}
