/*
 * Prompts for a positive sub-order count. Enter validates the text, stores the number in ZmdCount
 * and closes the dialog with Yes rather than OK, so callers must test for Yes. Closing the form
 * any other way leaves ZmdCount at its previous value.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 输入子母单的子单数量
    /// </summary>
    public partial class frmZMDCount : FormBase
    {
        /// <summary>
        /// 子单数量；未输入时为0
        /// </summary>
        public int ZmdCount { get; set; }

        /// <summary>
        /// 输入子单数量
        /// </summary>
        public frmZMDCount()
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
        private void frmZMDCount_Load(object sender, EventArgs e)
        {
            // Setting ActiveControl and also calling Focus puts the caret in the count box as the
            // form opens.
            ActiveControl = this.txtCount;
            this.txtCount.Focus();
        }

        /// <summary>
        /// 子单数量按键回车
        /// </summary>
        private void txtCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int count;
                    // TryParse rejects empty text, text that is not a number, and numbers outside
                    // the int range, and the next check rejects zero and negatives. For example,
                    // "3" gives 3 and is accepted, while "0", "-2" and "abc" all show the prompt.
                    if (!int.TryParse(this.txtCount.Text.Trim(), out count) || count <= 0)
                    {
                        MessageBoxExt.Information("请输入有效的子单数量。");
                        // Selecting all the text lets the next keystroke replace the bad entry.
                        this.txtCount.SelectAll();
                        return;
                    }
                    this.ZmdCount = count;
                    this.DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
