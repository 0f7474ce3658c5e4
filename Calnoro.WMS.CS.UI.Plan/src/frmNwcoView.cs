/*
 * A pick dialog over the caller's SourceDt; double-clicking a data row stores that row's
 * dgvtxtnwco cell, passed through ConvertExt.ToTrimString, in Nwco and returns Yes.
 */
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择组合商品
    /// </summary>
    public partial class frmNwcoView : frmSourceView
    {
        #region 属性
        /// <summary>
        /// 组合商品编码
        /// </summary>
        public string Nwco { get; set; }
        #endregion

        #region 构造函数
        public frmNwcoView()
        {
            InitializeComponent();
            //双击返回选中行
            BindGrid(dgvdetail, row =>
            {
                this.Nwco = ConvertExt.ToTrimString(row.Cells["dgvtxtnwco"].Value);
            });
        }
        #endregion
    }
}
