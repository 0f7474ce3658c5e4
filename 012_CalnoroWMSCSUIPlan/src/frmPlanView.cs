using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择来源计划
    /// </summary>
    public partial class frmPlanView : FormBase
    {
        #region 属性
        /// <summary>
        /// 模块编码
        /// </summary>
        public string Moid { get; set; }

        /// <summary>
        /// 计划数据
        /// </summary>
        public DataTable SourceDt { get; set; }

        /// <summary>
        /// 计划单号
        /// </summary>
        public string PlanNo { get; set; }
        #endregion

        #region 构造函数
        public frmPlanView()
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
        private void frmPlanView_Load(object sender, EventArgs e)
        {
            dgvdetail.SetColor();
            dgvdetail.DataSource = SourceDt;
        }
        #endregion

        #region 网格双击事件
        /// <summary>
        /// 双击返回选中的计划单号
        /// </summary>
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvdetail.Rows[e.RowIndex];
            this.PlanNo = ConvertExt.ToTrimString(row.Cells["dgvtxtbiid"].Value);
            this.DialogResult = DialogResult.Yes;
        }
        #endregion
    }
}
