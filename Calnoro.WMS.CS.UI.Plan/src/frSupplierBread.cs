/*
 * Brand picker dialog. A row callback given to BindGrid copies the chosen row's brand code and
 * name cells into the two public properties, where the caller can read them.
 */
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择结算品牌
    /// </summary>
    public partial class frSupplierBread : frmSourceView
    {
        #region 属性
        /// <summary>
        /// 品牌编码
        /// </summary>
        public string SupplierBrand { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string SupplierBrandNa { get; set; }
        #endregion

        #region 构造函数
        public frSupplierBread()
        {
            InitializeComponent();
            //双击返回选中行
            BindGrid(dgvdetail, row =>
            {
                // Cells are looked up by column Name, so renaming a grid column breaks this lookup
                // at run time.
                this.SupplierBrand = ConvertExt.ToTrimString(row.Cells["dgvtxtbran"].Value);
                this.SupplierBrandNa = ConvertExt.ToTrimString(row.Cells["dgvtxtbrde"].Value);
            });
        }
        #endregion
    }
}
