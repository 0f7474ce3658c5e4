/*
 * A supplier pick dialog built on frmSourceView. Double-clicking a row of SourceDt copies the
 * supplier code and name into SupplierSuin and SupplierSuinNa, then returns Yes.
 */
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择供应商
    /// </summary>
    public partial class frmSupplierSuin : frmSourceView
    {
        #region 属性
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierSuin { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierSuinNa { get; set; }
        #endregion

        #region 构造函数
        public frmSupplierSuin()
        {
            InitializeComponent();
            //双击返回选中行
            BindGrid(dgvdetail, row =>
            {
                // Both values come from the same clicked row. The designer binds these two columns
                // to the suid and suna fields.
                this.SupplierSuin = ConvertExt.ToTrimString(row.Cells["dgvtxtsuid"].Value);
                this.SupplierSuinNa = ConvertExt.ToTrimString(row.Cells["dgvtxtsuna"].Value);
            });
        }
        #endregion
    }
}
