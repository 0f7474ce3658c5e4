using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择货主
    /// </summary>
    public partial class frSuppliermowco : FormBase
    {
        #region 属性
        /// <summary>
        /// 货主数据
        /// </summary>
        public DataTable SourceDt { get; set; }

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
        private void frSuppliermowco_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion

        #region 网格双击事件
        /// <summary>
        /// 双击返回选中的货主
        /// </summary>
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvdetail.Rows[e.RowIndex];
            this.SupplierOwcoId = ConvertExt.ToTrimString(row.Cells["dgvtxtowco"].Value);
            this.SupplierOwna = ConvertExt.ToTrimString(row.Cells["dgvtxtowna"].Value);
            this.DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
