/*
 * Asks where a template change should apply, but performs nothing itself. Each button only sets
 * DialogResult, which closes the modal form, so whoever calls ShowDialog must act on the returned
 * value.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// 模板修改确认：OK 更新服务器（所有客户端），No 仅本机，Cancel 取消修改
    /// </summary>
    public partial class frmReportSetEdit : FormBase
    {
        #region 构造函数
        /// <summary>
        /// Same double-buffered setup as the other dialogs: styles are set, then layout is resumed.
        /// </summary>
        public frmReportSetEdit()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion

        #region 按钮事件
        private void btnServer_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            // No is the local-only answer here, not a refusal, so callers must treat it
            // differently from Cancel.
            this.DialogResult = DialogResult.No;
        }

        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
