/*
 * Shows the items packed in one box as a read-only grid. The caller sets BocoNo before showing the
 * form. On Load, the title is built from that code and the grid is bound to the rows that
 * PvmaBLL.GetBocoDetail returns for it.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Stock;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 查看箱码装箱明细
    /// </summary>
    public partial class frmJITBoxOthorSelect : FormBase
    {
        /// <summary>
        /// One business object per form instance. It is used only by the Load handler.
        /// </summary>
        PvmaBLL objPvmaBLL = new PvmaBLL();

        #region [公共属性]

        /// <summary>
        /// 箱码
        /// </summary>
        public string BocoNo { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmJITBoxOthorSelect()
        {
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // The double-buffering styles are set before InitializeComponent while layout is
            // suspended. UpdateStyles then applies them to the window.
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        #region [ Form event functions ]

        /// <summary>
        /// 窗体加载：绑定箱内商品
        /// </summary>
        private void frmJITBoxOthorSelect_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "箱码【" + this.BocoNo + "】";
                this.dgvbxin.SetColor();
                this.dgvbxin.SetNotSortable();
                // Turning off column generation before DataSource is set means only the designer
                // columns show. They bind by DataPropertyName to inco, inna, colo, inse and qty,
                // and any other result columns are ignored.
                this.dgvbxin.AutoGenerateColumns = false;
                this.dgvbxin.DataSource = this.objPvmaBLL.GetBocoDetail(this.BocoNo);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the form stays open with an empty grid.
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
