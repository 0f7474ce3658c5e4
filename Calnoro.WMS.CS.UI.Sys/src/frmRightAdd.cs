/*
 * Lists the posts the current user can still be given and saves the chosen ones for that user. The
 * user code passed in by frmRight is the key for both the RightBLL query that fills the grid on
 * load and the insert on save. A successful save sets DialogResult to Yes, which closes the dialog
 * and tells frmRight to reload; any other exit leaves frmRight's grid unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;
namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// 用户权限新增
    /// </summary>
    public partial class frmRightAdd : FormBase
    {
        RightBLL objRightBLL = new RightBLL();
        /// <summary>
        /// Stays empty unless the one-argument constructor is used; the query and the insert both
        /// read it.
        /// </summary>
        private string _usercode =  string.Empty;

        public frmRightAdd()
        {
            //解决闪烁问题
            this.SuspendLayout();
            // Double buffering with all painting done in WM_PAINT by the control itself keeps the
            // grid from flickering while it redraws.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            InitializeComponent();
            this.ResumeLayout(false);
            // Applies the style bits set above to the window, since SetStyle alone does not push
            // them to it.
            this.UpdateStyles();
        }

        /// <summary>
        /// 显示用户可添加的权限
        /// </summary>
        /// <param name="usercode">用户编码</param>
        public frmRightAdd(string usercode)
            : this()
        {
            _usercode = usercode;
        }
        /// <summary>
        /// 权限新增窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRightAdd_Load(object sender, EventArgs e)
        {
            try
            {
                //表格设置
                dgvUserNoRight.SetColor();
                dgvUserNoRight.SetNotSortable();//禁止排序
                dgvUserNoRight.SetColumnsReadOnly(new string[] { "dgvchkSelected" });
                //绑定数据
                BindingDataGridView();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 绑定Datagridview
        /// </summary>
        private void BindingDataGridView()
        {
            try
            {
                // The table must carry grid and grna columns to match the designer columns'
                // DataPropertyName values.
                DataTable dt =  objRightBLL.GetUserNotRightDt(_usercode);
                dgvUserNoRight.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Passes the error on to the Load handler's catch, which shows it.
                throw ex;
            }
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog leaves DialogResult as Cancel, so frmRight does
            // not reload.
            this.Close();
        }
        /// <summary>
        /// 添加新权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> grids = new List<string>();
            // Reads the post code from each selected row; this call and the checks below sit
            // outside the try block.
            grids = DataGridViewDefault.GetSelectCellRowsValue(dgvUserNoRight, "dgvtxtgrid");
            if (grids.Count == 0)
            {
                MessageBoxExt.Information("请选择添加的岗位。");
                return;
            }

            if (MessageBoxExt.QuestionYesNo("确定添加选择的岗位？") ==
                System.Windows.Forms.DialogResult.No)
            {
                return;//不添加可用权限
            }

            try
            {
                // A result above zero is treated as success.
                int iReturn = objRightBLL.AddUserRight(_usercode, grids);
                if (iReturn > 0)
                {
                    MessageBoxExt.Information("岗位添加成功，请刷新权限或重新登录。");
                    // Setting DialogResult on a modal form closes it and hands Yes back to
                    // frmRight's ShowDialog call.
                    this.DialogResult = DialogResult.Yes;//返回主窗口成功标志
                }
                else
                {
                    // The dialog stays open here, so the user can try again or go back.
                    MessageBoxExt.Information("岗位添加失败，请与管理员联系。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

    }
}
