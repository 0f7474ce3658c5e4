/*
 * Lets the user look up one order by typing or scanning its number and pressing Enter or the
 * search button, then turn the listed rows into a task. The lookup first asks objObmaBLL to
 * validate the number, then loads its rows into dgvDetail. The create button reads the grid's
 * order-number column and hands it to objOtherOrderHandleBLL. The grid is the only state linking
 * the two steps, so a lookup must come before task creation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.In
{
    public partial class frmOtherOrderHandle : FormBase
    {
        /// <summary>
        /// Both business objects are created once per form instance and reused for every lookup and
        /// task request.
        /// </summary>
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private OtherOrderHandleBLL objOtherOrderHandleBLL = new OtherOrderHandleBLL();
        public frmOtherOrderHandle()
        {
            this.SuspendLayout();
            // The painting flags are set before the designer builds the controls, and UpdateStyles
            // below applies them once layout resumes.
            SetStyle(
                    ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint,
                    true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }

        private void frmOtherOrderHandle_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeComboBox();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                // Putting focus in the order box lets the next typed or scanned number go straight
                // there.
                this.ActiveControl = this.txtOrderNo;
                this.txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void InitializeLocalData()
        {
        }

        private void InitializeConstantText()
        {
        }

        private void InitializeControlImage()
        {
        }

        private void InitializeComboBox()
        {
        }

        private void InitializeButtonDown()
        {
        }

        private void InitializeDataGridView()
        {
            try
            {
                dgvDetail.SetColor();
                dgvDetail.SetNotSortable();
                dgvDetail.SetColumnsReadOnly(null);
            }
            catch (Exception ex)
            {
                // Only the message text of the inner or outer exception is carried into the new
                // exception, which the Load handler then shows.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }

        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same lookup as the search button.
                if (e.KeyCode == Keys.Return)
                    OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void OnMasterBusinessData()
        {
            try
            {
                // Trimming means a whitespace-only entry counts as empty.
                string mOrderNo = this.txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(mOrderNo))
                {
                    MessageBoxExt.Information("请输入或扫描订单号。");
                    return;
                }
                // When validation fails or no rows come back, the grid and the text box keep their
                // earlier contents.
                if (!this.objObmaBLL.ValidateOtherOrder(mOrderNo))
                {
                    MessageBoxExt.Information("订单【" + mOrderNo + "】未跳过或已补货或已取消！");
                    return;
                }
                DataTable mDt = this.objObmaBLL.GetOtherOrderDt(mOrderNo);
                if (mDt != null && mDt.Rows.Count > 0)
                {
                    // Assigning a new table replaces the old rows, so only the last looked-up
                    // order is shown and later sent for task creation.
                    this.dgvDetail.DataSource = mDt;

                    this.txtOrderNo.Text = "";
                    this.txtOrderNo.Focus();
                }
                else
                {
                    MessageBoxExt.Information("没有获取到订单【" + mOrderNo + "】的数据。");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnCreateTask_Click(object sender, EventArgs e)
        {
            try
            {
                // Because user-added rows are disabled, the count is zero until a lookup succeeds,
                // and zero again after a task is created.
                if (this.dgvDetail.Rows.Count > 0)
                {
                    string mValue = DataGridViewDefault.GetCellRowsValue(this.dgvDetail, "dgvtxtbiid");
                    // The last character of the collected column values is dropped before the
                    // string is sent.
                    mValue = mValue.Substring(0, mValue.Length - 1);
                    this.objOtherOrderHandleBLL.CreateOtherOrderTask(mValue);
                    MessageBoxExt.Success("生成任务成功。");
                    // Clearing the grid stops the same rows from being submitted twice.
                    this.dgvDetail.DataSource = null;
                }
                else
                {
                    MessageBoxExt.Information("没有得到生成任务的单据。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
