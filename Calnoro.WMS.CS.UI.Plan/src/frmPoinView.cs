/*
 * Shows inbound plan records in a dialog so the user can pick one. On load it styles the grid,
 * restores a saved supplier filter and runs the first query. The search button, or Enter in any of
 * the four filter boxes, re-runs the query through OnPlanBusinessData, which binds the returned
 * table to the grid. Double-clicking a row stores that row's plan code in Biid and ends the dialog
 * with Yes, so the caller reads Biid afterwards. Reset clears the filters and unbinds the grid
 * without querying.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 入库计划来源查询
    /// </summary>
    public partial class frmPoinView : FormBase
    {
        #region 字段
        /// <summary>
        /// 入库计划业务类
        /// </summary>
        private PsmaBLL objPsmaBLL = new PsmaBLL();
        #endregion

        #region 属性
        /// <summary>
        /// 获取单据编码
        /// </summary>
        public string Biid { set; get; }
        #endregion

        #region 构造函数
        public frmPoinView()
        {
            SuspendLayout();
            //调整双缓冲,禁止拖动闪烁
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            // Applies the flags set by SetStyle to the control's window now that the controls
            // exist.
            UpdateStyles();
        }
        #endregion

        #region 窗体加载
        private void frmPoinView_Load(object sender, EventArgs e)
        {
            // If grid setup throws, the saved filter and the first query are both skipped and the
            // form opens with an empty grid, because this catch absorbs the exception.
            try
            {
                //初始化网格
                InitializeDataGridView();

                #region "记录用户查询供应商单位编码"
                // The saved supplier code is applied only while the text box reports Visible as
                // true.
                if (this.txtsuid.Visible)
                {
                    //记录或者存储供应商编码
                    string strSelectSuid = AppConfig.GetAppSettingsConfig("SelectSuid", false);
                    // A missing or empty setting leaves the supplier box as the designer left it.
                    if (!string.IsNullOrEmpty(strSelectSuid))
                    {
                        this.txtsuid.Text = strSelectSuid;
                    }
                }
                #endregion

                //加载计划业务数据
                OnPlanBusinessData();
            }
            catch
            {
                /*Nothing*/
            }
        }
        #endregion

        #region 加载入库计划业务数据
        private void OnPlanBusinessData()
        {
            try
            {
                // The four box texts are passed untrimmed, empty ones included. Binding maps the
                // columns by DataPropertyName, for example "biid" into the plan code column.
                DataTable objDataTable = objPsmaBLL.GetPoinPlanData(txtpbid.Text, this.txtsoco.Text, this.txtsuid.Text, this.txtinco.Text);
                this.dgvdetail.DataSource = objDataTable;
            }
            catch (Exception objException)
            {
                // When the query fails, the grid keeps the rows it showed before.
                MessageBoxExt.Error(objException.Message);
            }
        }
        #endregion

        #region 初始化网格
        /// <summary>
        /// 初始化网格
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvdetail.SetColor();
                dgvdetail.SetNotSortable();
                dgvdetail.SetColumnsReadOnly(null);
            }
            catch (Exception objException)
            {
                // Rethrows with the inner exception's message when there is one, otherwise with
                // the outer message. The Load handler's empty catch absorbs either.
                if (objException.InnerException != null)
                {
                    throw new Exception(objException.InnerException.Message);
                }
                throw new Exception(objException.Message);
            }
        }
        #endregion

        #region 网格点击事件
        private void dgvdetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // These checks stop a double-click on an empty grid from reading a row that does
                // not exist.
                if (dgvdetail != null && dgvdetail.Rows.Count > 0 && dgvdetail.SelectedRows.Count > 0)
                {
                    // Reads the current row, not e.RowIndex, and finds the cell by column Name
                    // rather than by DataPropertyName.
                    this.Biid = ConvertExt.ToTrimString(this.dgvdetail.CurrentRow.Cells["dgvtxtbiid"].Value);
                    // Setting a DialogResult other than None closes a form shown with ShowDialog.
                    this.DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception objException)
            {
                MessageBoxExt.Error(objException);
            }
        }
        #endregion

        #region 检索计划来源
        /// <summary>
        /// 检索计划来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            //加载计划业务数据
            OnPlanBusinessData();
        }
        #endregion

        #region 键盘操作
        private void txtpbid_KeyDown(object sender, KeyEventArgs e)
        {
            //回车操作
            if (e.KeyCode == Keys.Return)
            {
                //加载计划业务数据
                OnPlanBusinessData();
            }
        }

        private void txtsoco_KeyDown(object sender, KeyEventArgs e)
        {
            //回车操作
            if (e.KeyCode == Keys.Return)
            {
                //加载计划业务数据
                OnPlanBusinessData();
            }
        }

        private void txtsuid_KeyDown(object sender, KeyEventArgs e)
        {
            //回车操作
            if (e.KeyCode == Keys.Return)
            {
                //加载计划业务数据
                OnPlanBusinessData();
            }
        }

        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            //回车操作
            if (e.KeyCode == Keys.Return)
            {
                //加载计划业务数据
                OnPlanBusinessData();
            }
        }
        #endregion

        #region 命令重置
        /// <summary>
        /// 命令重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnreset_Click(object sender, EventArgs e)
        {
            // The grid stays empty until the next search or Enter press.
            try
            {
                this.txtinco.Text = string.Empty;
                this.txtpbid.Text = string.Empty;
                this.txtsoco.Text = string.Empty;
                this.txtsuid.Text = string.Empty;
                this.dgvdetail.DataSource = null;
            }
            catch
            {
                /*Nothing*/
            }
        }
        #endregion
    }
}
