using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 箱码明细
    /// </summary>
    public partial class frmBocoDetailView : FormBase
    {
        #region 属性
        /// <summary>
        /// 箱内商品明细
        /// </summary>
        public DataTable SourceDt { get; set; }
        #endregion

        #region 构造函数
        public frmBocoDetailView()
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
        private void frmBocoDetailView_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion
    }
}
