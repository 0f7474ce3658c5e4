/*
 * Picker dialog that lists the task slots available to the plan in Biid. When a row is
 * double-clicked, it claims the chosen slot for that plan, leaves the slot's code and name in Waid
 * and Whna, and closes with DialogResult.Yes. Biid must be set before the form loads, because the
 * list is fetched in the Load handler.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 选择任务栏
    /// </summary>
    public partial class frmChoiceWaidData : FormBase
    {
        #region 声明变量

        private WahoBLL objWahoBLL = new WahoBLL();
        private LtdeBLL objLtdeBLL = new LtdeBLL();

        /// <summary>
        /// 备货计划单号
        /// </summary>
        public string Biid { get; set; }

        /// <summary>
        /// 选中的任务栏编码
        /// </summary>
        public string Waid { get; set; }

        /// <summary>
        /// 选中的任务栏名称
        /// </summary>
        public string Whna { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 选择任务栏
        /// </summary>
        public frmChoiceWaidData()
        {
            // Double buffering is turned on before the controls are created, and UpdateStyles
            // applies those style bits to the window.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();//初始化组件
            ResumeLayout(false);
            this.UpdateStyles();
        }

        #endregion

        #region < 窗体区 >

        private void frmChoiceWaidData_Load(object sender, EventArgs e)
        {
            try
            {
                dgvWaid.SetColor();
                dgvWaid.SetColumnsReadOnly();
                //该计划可用的任务栏
                dgvWaid.DataSource = objWahoBLL.GetTaskWaid(Biid);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region < 控件区 >

        private void dgvWaid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row give RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    // Cells are found by column name, and each column is bound to the waid or whna
                    // field, so renaming either column breaks this read.
                    Waid = ConvertExt.ToTrimString(dgvWaid.Rows[e.RowIndex].Cells["dgvtxtwaid"].Value);
                    Whna = ConvertExt.ToTrimString(dgvWaid.Rows[e.RowIndex].Cells["dgvtxtwhna"].Value);
                    //计划占用该任务栏
                    objLtdeBLL.UpdateStockPlanTaskWaid(Biid, Waid);
                    // Reached only if the claim succeeded. If UpdateStockPlanTaskWaid throws, the
                    // error is shown and the dialog stays open with Waid and Whna already
                    // overwritten.
                    DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
