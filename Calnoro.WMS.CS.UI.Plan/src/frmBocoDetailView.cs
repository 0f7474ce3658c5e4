/*
 * Read-only detail grid for box codes; BindGrid gets only the grid, with no row callback.
 */
namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 箱码明细
    /// </summary>
    public partial class frmBocoDetailView : frmSourceView
    {
        #region 构造函数
        public frmBocoDetailView()
        {
            InitializeComponent();
            BindGrid(dgvdetail);
        }
        #endregion
    }
}
