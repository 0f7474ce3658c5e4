using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择供应商
    /// </summary>
    public partial class frmSupplierSuin : FormBase
    {
        #region 属性
        /// <summary>
        /// 供应商数据
        /// </summary>
        public DataTable SourceDt { get; set; }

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
        private void frmSupplierSuin_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion

        #region 网格双击事件
        /// <summary>
        /// 双击返回选中的供应商
        /// </summary>
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvdetail.Rows[e.RowIndex];
            this.SupplierSuin = ConvertExt.ToTrimString(row.Cells["dgvtxtsuid"].Value);
            this.SupplierSuinNa = ConvertExt.ToTrimString(row.Cells["dgvtxtsuna"].Value);
            this.DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
