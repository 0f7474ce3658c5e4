using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择组合商品
    /// </summary>
    public partial class frmNwcoView : FormBase
    {
        #region 属性
        /// <summary>
        /// 组合商品数据
        /// </summary>
        public DataTable SourceDt { get; set; }

        /// <summary>
        /// 组合商品编码
        /// </summary>
        public string Nwco { get; set; }
        #endregion

        #region 构造函数
        public frmNwcoView()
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
        private void frmNwcoView_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion

        #region 网格双击事件
        /// <summary>
        /// 双击返回选中的组合商品编码
        /// </summary>
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvdetail.Rows[e.RowIndex];
            this.Nwco = ConvertExt.ToTrimString(row.Cells["dgvtxtnwco"].Value);
            this.DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
