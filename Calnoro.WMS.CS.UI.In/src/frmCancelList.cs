/*
 * Shows a caller-supplied DataTable of orders in a read-only grid and closes with DialogResult.Yes
 * when the close button is pressed. The caller must set SourceDt before the form loads, because
 * the Load handler binds whatever table is held at that moment and the setter never rebinds. The
 * grid columns pick their values from the fields soid, biid, prfl, priv and prsm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 订单取消列表
    /// </summary>
    public partial class frmCancelList : FormBase
    {
        #region 声明变量

        /// <summary>
        /// 获取或设置源数据表，用于数据绑定
        /// </summary>
        public DataTable SourceDt
        {
            get { return _sourceDt; }
            set { _sourceDt = value; }
        }
        /// <summary>
        /// 获取或设置源数据表，用于数据绑定
        /// </summary>
        private DataTable _sourceDt = null;
        #endregion

        #region 构造函数

        /// <summary>
        /// 订单取消列表
        /// </summary>
        public frmCancelList()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();//初始化组件
            ResumeLayout(false);
            this.UpdateStyles();
        }

        #endregion

        #region < 窗体区 >

        private void frmCancelList_Load(object sender, EventArgs e)
        {
            dgvCancel.SetColor();
            dgvCancel.SetColumnsReadOnly();
            // Binding comes after colouring and locking the columns.
            dgvCancel.DataSource = _sourceDt;
        }

        #endregion

        #region < 控件区 >

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // When the form is shown with ShowDialog, setting DialogResult closes it, and the
                // caller receives Yes rather than OK.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
