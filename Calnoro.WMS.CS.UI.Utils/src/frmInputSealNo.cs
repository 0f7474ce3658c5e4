/*
 * Modal input box for a required code. The Designer wires Load to focus the text box and KeyDown
 * to accept the entry on Enter. Accepted text is kept in SNo, and the dialog closes with
 * DialogResult.Yes, which callers must check before reading SNo.
 */
using System;
using Calnoro.Framework.Windows.Forms;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 输入锁扣码
    /// </summary>
    public partial class frmInputSealNo : FormBase
    {
        /// <summary>
        /// Stays empty until Enter accepts a non-empty entry.
        /// </summary>
        public string SNo { get { return _sNo; } set { _sNo = value; } }
        private string _sNo = string.Empty;

        /// <summary>
        /// 输入锁扣码
        /// </summary>
        public frmInputSealNo()
        {
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            //刷新
            this.UpdateStyles();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmInputSN_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblTip.Text = "（必填）";
                ActiveControl = this.txtSN;
                this.txtSN.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 锁扣码按键回车
        /// </summary>
        private void txtSN_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only a null or empty string is rejected, so whitespace alone is accepted;
                    // the dialog stays open after the message.
                    if (string.IsNullOrEmpty(this.txtSN.Text))
                    {
                        MessageBoxExt.Information("请输入锁扣码。");
                        return;
                    }
                    this._sNo = this.txtSN.Text;
                    // Assigning DialogResult ends a form shown with ShowDialog; the value returned
                    // is Yes, not OK.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
