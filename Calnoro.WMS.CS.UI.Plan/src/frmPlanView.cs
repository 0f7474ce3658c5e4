/*
 * A pick dialog for source plans. Double-clicking a row of the caller-supplied SourceDt copies the
 * plan number into PlanNo and closes the form with Yes.
 */
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 选择来源计划
    /// </summary>
    public partial class frmPlanView : frmSourceView
    {
        #region 属性
        /// <summary>
        /// 模块编码
        /// </summary>
        public string Moid { get; set; }

        /// <summary>
        /// 计划单号
        /// </summary>
        public string PlanNo { get; set; }
        #endregion

        #region 构造函数
        public frmPlanView()
        {
            InitializeComponent();
            //双击返回选中行
            BindGrid(dgvdetail, row =>
            {
                // The cell is found by the column name dgvtxtbiid, which the designer binds to the
                // biid field.
                this.PlanNo = ConvertExt.ToTrimString(row.Cells["dgvtxtbiid"].Value);
            });
        }
        #endregion
    }
}
