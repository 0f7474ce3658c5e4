/*
 * Shows users in a paged grid filtered by user code, user name and department, and opens a rights
 * dialog for the user in a clicked row. On load the department combo is filled with a leading
 * blank row, the grid is configured and the first query runs. The search button, a page change on
 * the pager and a department change each rerun that query through OnMasterBusinessData. It reads
 * the filter boxes, the selected department and the pager's page size and current page, then binds
 * the result to both grid and pager.
 */
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using System;
using System.Data;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// 用户明细
    /// </summary>
    public partial class frmUserInfo : FormBase
    {
        public frmUserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 部门数据
        /// </summary>
        private DeptBLL obDepartmentBLL = new DeptBLL();

        /// <summary>
        /// 用户表的数据
        /// </summary>
        private UserBLL objUserBLL = new UserBLL();

        /// <summary>
        /// The combo is filled before the grid is initialised, because InitializeDataGridView runs
        /// the first query, which reads cboDept.SelectedValue. Any failure during setup is shown in
        /// a message box.
        /// </summary>
        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeButtonDown();
                InitializeComboBox();
                InitializeDataGridView();
                ActiveControl = txtUserCode;
                txtUserCode.Focus();
            }
            catch (Exception myException)
            {
                MessageBoxExt.Error(myException);
            }
        }

        /// <summary>
        /// 初始化文本说明
        /// </summary>
        private void InitializeConstantText()
        {

        }

        /// <summary>
        /// 初始化控件图标
        /// </summary>
        private void InitializeControlImage()
        {

        }

        /// <summary>
        /// 初始化ComboBox
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                DataTable objDeptData = obDepartmentBLL.GetDepartment();
                // A blank row is inserted at index 0, so the combo starts with no department
                // chosen; its dpid "" becomes an empty department argument to GetUserByPaging.
                DataRow emptyRow = objDeptData.NewRow();
                emptyRow["dpna"] = "";
                emptyRow["dpid"] = "";
                objDeptData.Rows.InsertAt(emptyRow, 0);                
                cboDept.DataSource = objDeptData;
                cboDept.DisplayMember = "dpna";
                cboDept.ValueMember = "dpid";
            }
            catch (Exception ex)
            {
                // The rethrow keeps only a message: the inner exception's when there is one, else
                // the outer one. The original type and stack trace are lost, and the event
                // handlers display just that text.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化按钮下面
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvMaster.SetColor();
                dgvMaster.SetNotSortable();
                dgvMaster.SetColumnsReadOnly();
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the query runs, and the finally block re-enables
                // it whether the query succeeds or throws.
                btnSearch.Enabled = false;
                OnMasterBusinessData();
            }
            catch (Exception myException)
            {
                // OnMasterBusinessData has already flattened the error into a new Exception with
                // no inner exception, so in practice the else branch shows the message.
                if (myException.InnerException != null)
                {
                    MessageBoxExt.Error(myException.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(myException.Message);
                }
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// 用户数据
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // Text filters are trimmed, so " A01 " is sent as "A01". The department goes
                // through ToTrimString on SelectedValue. The page size and current page come from
                // the pager, which the designer sets to 10 and 1.
                DataTable objData = objUserBLL.GetUserByPaging(txtUserCode.Text.Trim(),
                    txtUserName.Text.Trim(), ConvertExt.ToTrimString(cboDept.SelectedValue), pagMaster.PageSize, pagMaster.CurrentPage);
                // The same table is given to both grid and pager, and the pager is linked to the
                // grid again after each bind.
                dgvMaster.DataSource = objData;
                pagMaster.ShowDataSource = objData;
                dgvMaster.Paging = pagMaster;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 用户分页
        /// </summary>
        private void pagMaster_CurrentPageChange(object sender, EventArgs e)
        {
            try
            {
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 执行主窗体的快捷键事件
        /// 已重写
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            switch (CurrentKeyValue)
            {
                case (int)Keys.F9:

                    break;
                case (int)Keys.F10:

                    break;
                case (int)Keys.F11:

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 事件|点击某行
        /// </summary>
        private void dgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the column header row, so header clicks are ignored.
                if (e.RowIndex > -1)
                {
                    // Names are compared case-insensitively, so only clicks in the button column
                    // open the dialog. Clicks on other cells do nothing.
                    if (dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == dgvbtnModify.Name.ToLower())
                    {
                        // Cells are looked up by column Name ("dgvtxtusid"), not by the bound
                        // field name, so renaming those columns in the designer breaks this
                        // lookup.
                        string usid = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtusid"].Value);
                        string usna = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtusna"].Value);

                        // ShowDialog blocks until the dialog closes, and the using block then
                        // disposes it.
                        using (frmRight objfrm = new frmRight(usid, usna))
                        {
                            objfrm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// A department change requeries right away with the current text filters and the pager's
        /// current page.
        /// </summary>
        private void cboDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }
    }
}
