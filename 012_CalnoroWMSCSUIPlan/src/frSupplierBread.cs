using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择结算品牌
    /// </summary>
    public partial class frSupplierBread : FormBase
    {
        #region 属性
        /// <summary>
        /// 结算品牌数据
        /// </summary>
        public DataTable SourceDt { get; set; }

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
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion

        #region 窗体加载
        private void frSupplierBread_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion

        #region 网格双击事件
        /// <summary>
        /// 双击返回选中的结算品牌
        /// </summary>
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvdetail.Rows[e.RowIndex];
            this.SupplierBrand = ConvertExt.ToTrimString(row.Cells["dgvtxtbran"].Value);
            this.SupplierBrandNa = ConvertExt.ToTrimString(row.Cells["dgvtxtbrde"].Value);
            this.DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
