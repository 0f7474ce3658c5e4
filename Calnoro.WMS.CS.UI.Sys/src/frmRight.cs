/*
 * Shows the posts assigned to one user and lets the user add or remove them. The user code given
 * to the constructor is the key for every step: BindingDataGridView loads the assigned posts
 * through RightBLL into the grid, the add button hands the code to the modal frmRightAdd and
 * reloads the grid only when that dialog reports Yes, and the delete button sends the selected
 * post codes to RightBLL and reloads when the call reports rows affected.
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
    /// 用户权限
    /// </summary>
    public partial class frmRight : FormBase
    {
        /// <summary>
        /// One RightBLL instance serves both the grid query and the delete call for the life of the
        /// form.
        /// </summary>
        RightBLL objRightBLL = new RightBLL();

        public frmRight()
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
        /// 显示登陆用户权限
        /// </summary>
        /// <param name="usercode">用户编码</param>
        /// <param name="username">用户名</param>
        public frmRight(string usercode, string username)
            : this()
        {
            // Both text boxes are disabled in the designer, so these values are fixed for the
            // form's life and are what the query, add and delete steps read back.
            txtUserCode.Text = usercode;
            txtUserName.Text = username;
        }
        /// <summary>
        /// 权限窗口加载。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRight_Load(object sender, EventArgs e)
        {
            try
            {
                //表格设置
                dgvUserRight.SetColor();
                dgvUserRight.SetNotSortable();//禁止排序
                dgvUserRight.SetColumnsReadOnly(new string[] { "dgvchkSelected" });
                //绑定数据
                BindingDataGridView();
            }
            catch (Exception ex)
            {
                // BindingDataGridView catches and shows its own errors, so this catch only sees
                // failures from the grid setup calls.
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
                // The returned table must carry grid and grna columns, because the two designer
                // columns bind to those names through DataPropertyName.
                DataTable dt = objRightBLL.GetUserRightDt(txtUserCode.Text.Trim());
                dgvUserRight.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 添加新权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog once ShowDialog returns, whatever the
                // result.
                using (frmRightAdd frmright = new frmRightAdd(txtUserCode.Text.Trim()))
                {
                    // frmRightAdd sets Yes only after a save that affected rows; closing it with
                    // its return button gives Cancel, so the grid is not reloaded.
                    if (frmright.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        BindingDataGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 删除已有权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> grids = new List<string>();
                // Reads the dgvtxtgrid cell, the post code, from each selected row; an empty list
                // means nothing is selected and the method stops before asking.
                grids = DataGridViewDefault.GetSelectCellRowsValue(dgvUserRight, "dgvtxtgrid");
                if (grids.Count == 0)
                {
                    MessageBoxExt.Information("请选择删除的岗位。");
                    return;
                }

                // Only an explicit No aborts; the dialog offers only Yes and No.
                if (MessageBoxExt.QuestionYesNo("确实删除选择的岗位？") ==
                    System.Windows.Forms.DialogResult.No)
                {
                    return;//不删除已有权限
                }

                // A result above zero counts as success and reloads the grid; zero or less leaves
                // the grid as it was and shows the failure message.
                int iReturn = objRightBLL.DelUserRight(txtUserCode.Text, grids);
                if (iReturn > 0)
                {
                    MessageBoxExt.Information("岗位删除成功，请刷新权限或重新登录。");
                    BindingDataGridView();
                }
                else
                {
                    MessageBoxExt.Information("岗位删除失败，请与管理员联系。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

      
    }
}
