/*
 * Shows a small modal dialog for entering or scanning one express number. When the form loads,
 * focus goes to the text box. Pressing Enter there runs the same check as the OK button. OK
 * accepts only non-blank text: it stores the trimmed value and closes with DialogResult.OK. The
 * cancel button closes with DialogResult.Cancel. After OK, the caller reads ExpressNo.
 */
using Calnoro.Framework.Windows.Forms;
using System;

namespace Calnoro.WMS.CS.UI.Utils
{
    public partial class frmInputExpress : FormBase
    {
        /// <summary>
        /// 快递单
        /// </summary>
        public string ExpressNo { get { return _expressNo; } set { _expressNo = value; } }

        /// <summary>
        /// Changes only when an entry is confirmed, so after Cancel it still holds its initial
        /// empty string or whatever the caller assigned.
        /// </summary>
        private string _expressNo = "";

        public frmInputExpress()
        {
            // Layout stays suspended while the paint styles are set and the designer controls are
            // built, then resumes in one pass.
            this.SuspendLayout();

            //无闪烁
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
            // The docked panel fills the client area, so this color shows only in the form's
            // padding strip around it.
            this.BackColor = System.Drawing.Color.LightSalmon;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputExpress_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txtExpressNo;
            txtExpressNo.Focus();
            txtExpressNo.SelectAll();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Text of only spaces counts as empty, and the dialog stays open with focus back in
            // the box.
            if (txtExpressNo.Text.Trim().Length == 0)
            {
                MessageBoxExt.Information("请输入或扫描快递单！");
                txtExpressNo.Focus();
                return;
            }
            this._expressNo = txtExpressNo.Text.Trim();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCencel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void txtExpressNO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A scanner that ends its input with Enter confirms through the same validation path
            // as the OK button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSure_Click(sender, e);
            }
        }
    }
}
