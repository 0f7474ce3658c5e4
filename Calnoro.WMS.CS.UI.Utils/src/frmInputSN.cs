/*
 * Prompts for an SN code that may be required or optional, depending on Type. Type must be set
 * before the form is shown, because Load reads it. There, "1" shows the required tip and any other
 * value clears it. Enter commits: the text is stored in SNo and DialogResult.Yes is set. The form
 * has no buttons or control box, so this key is the only way the code closes it.
 */
using Calnoro.Framework.Windows.Forms;
using System;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 输入SN码
    /// </summary>
    public partial class frmInputSN : Calnoro.Framework.Windows.Forms.FormBase
    {
        /// <summary>
        /// SN码
        /// </summary>
        public string SNo { get { return _sNo; } set { _sNo = value; } }
        /// <summary>
        /// 是否必须输入SN码  1等于必输入
        /// </summary>
        public string Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Holds the untrimmed text from the box, not a trimmed copy.
        /// </summary>
        private string _sNo = string.Empty;
        private string _type = string.Empty;

        public frmInputSN()
        {
            this.SuspendLayout();

            //无闪烁
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputSN_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the exact string "1" makes entry required; null, empty or any other value
                // makes it optional.
                if (_type == "1")
                {
                    lblTip.Text = "（必填）";
                }
                else
                {
                    lblTip.Text = string.Empty;
                }                
                this.ActiveControl = txtSN;
                txtSN.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 录入SN码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSN_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Because the text is not trimmed, an entry of only spaces passes this check.
                    if (_type == "1" && string.IsNullOrEmpty(txtSN.Text))
                    {
                        MessageBoxExt.Information("请输入SN码。");
                        return;
                    }
                    // In optional mode an empty box is accepted, and SNo becomes the empty string.
                    _sNo = txtSN.Text;
                    // On a form shown modally, setting DialogResult closes it, so no explicit
                    // Close call is needed.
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
