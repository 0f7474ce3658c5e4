/*
 * Owner picker dialog. A row callback given to BindGrid copies the chosen row's owner code and
 * name into public properties for the caller to read.
 */
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择货主
    /// </summary>
    public partial class frSuppliermowco : frmSourceView
    {
        #region 属性
        /// <summary>
        /// 货主编码
        /// </summary>
        public string SupplierOwcoId { get; set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string SupplierOwna { get; set; }
        #endregion

        #region 构造函数
        public frSuppliermowco()
        {
            InitializeComponent();
            //双击返回选中行
            BindGrid(dgvdetail, row =>
            {
                // The keys are the column Names set in the designer (dgvtxtowco, dgvtxtowna), not
                // their DataPropertyNames owco and owna.
                this.SupplierOwcoId = ConvertExt.ToTrimString(row.Cells["dgvtxtowco"].Value);
                this.SupplierOwna = ConvertExt.ToTrimString(row.Cells["dgvtxtowna"].Value);
            });
        }
        #endregion
    }
}
