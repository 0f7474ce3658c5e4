/*
 * Lets the user pick one owner from a paged, read-only grid. Load styles the grid, binds the first
 * page and fills the owner-type combo box. Search and page changes call OnMasterBusinessData again
 * with the current filter values. Double-clicking a row, or pressing Tab in the grid, copies the
 * row's code and name into OwcoCode and OwcoName and sets DialogResult to Yes, so callers read
 * both properties after the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 选择货主
    /// </summary>
    public partial class frmOwcoInfo : FormBase
    {
        /// <summary>
        /// One business-logic instance, reused for every query this form makes.
        /// </summary>
        OwinBLL objOwinBLL = new OwinBLL();

        #region [公共属性]

        /// <summary>
        /// 货主代码
        /// </summary>
        public String OwcoCode { get; set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public String OwcoName { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmOwcoInfo()
        {
            this.InitializeComponent();
        }

        #region [ Form event functions ]

        /// <summary>
        /// 加载主窗体。
        /// </summary>
        private void frmOwcoInfo_Load(object sender, EventArgs e)
        {
            // The helpers below rethrow failures as plain exceptions, which are shown here, so the
            // form still opens. The first query runs inside InitializeDataGridView, before
            // InitializeComboBox binds cboowty, so that query reads SelectedValue from an unbound
            // combo box.
            try
            {
                //初始化控制按钮和图片。
                this.InitializeControlImage();

                //初始化文本
                this.InitializeConstantText();

                //初始化序列按钮事件
                this.InitializeButtonDown();

                //初始化状态列表。
                this.InitializeDataGridView();

                //初始化下拉列表后台数据绑定.
                this.InitializeComboBox();

                // Starts focus on the owner-code box, the only filter visible without expanding
                // the extra conditions.
                this.ActiveControl = txtowco;
                txtowco.Focus();
            }
            catch (Exception Error)
            {
                MessageBoxExt.Error(Error);
            }
        }

        #endregion

        #region [ Initialize Form ]

        #region [ Initialize constant text ]
        /// <summary>
        /// 初始化语言。
        /// </summary>
        private void InitializeConstantText()
        {
        }
        #endregion

        #region [ Initialize Control image ]
        /// <summary>
        /// 初始化控件图片。
        /// </summary>
        private void InitializeControlImage()
        {
        }
        #endregion

        #region [ Initialize Combox ]

        /// <summary>
        /// 初始化货主类型后台数据绑定.
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //货主类型
                cboowty.DataSource = BuiltInDataTable.GetOwinType();
                // The table from GetOwinType must have "name" and "value" columns; SelectedValue
                // later feeds the query's type filter.
                cboowty.DisplayMember = "name";
                cboowty.ValueMember = "value";
                // Selects the first type row; if the table has no rows this throws
                // ArgumentOutOfRangeException, which is rewrapped below.
                cboowty.SelectedIndex = 0;
            }
            catch (Exception error)
            {
                // Keeps only one message, from the inner exception if there is one; the original
                // type and stack trace are lost.
                if (error.InnerException != null)
                {
                    throw new Exception(error.InnerException.Message);
                }
                throw new Exception(error.Message);
            }
        }
        #endregion

        #region [ Initialize Button ]

        /// <summary>
        /// 初始化按钮序列事件。
        /// </summary>
        private void InitializeButtonDown()
        {
        }
        #endregion

        #region [ Initialize DataGridView column dynamically]

        /// <summary>
        /// 初始化状态列表。
        /// </summary>
        private void InitializeDataGridView()
        {
            // Styles the grid and makes every column unsortable and read-only before the first
            // page is bound.
            try
            {
                //初始化控件。
                this.dgvMaster.SetColor();

                //初始化所有列不允许排序。
                this.dgvMaster.SetNotSortable();

                //初始化列读写属性。
                this.dgvMaster.SetColumnsReadOnly(null);

                //初始化数据。
                this.OnMasterBusinessData();
            }
            catch (Exception error)
            {
                if (error.InnerException != null)
                {
                    throw new Exception(error.InnerException.Message);
                }
                throw new Exception(error.Message);
            }
        }
        #endregion

        #endregion

        #region [ Searching ]

        /// <summary>
        /// 设置是否显示更多查询条件
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            // Toggles the extra filter panel, with the arrow showing its state: down means hidden,
            // up means shown. Hiding the panel does not clear its filters, because
            // OnMasterBusinessData reads them either way.
            try
            {
                // 如果已出现查询条件面板
                if (this.pnlMoreConditions.Visible == true)
                {
                    this.btnMore.ButtonImageType = ImageType.DownArrow;
                    this.pnlMoreConditions.Visible = false;
                }
                else
                {
                    this.btnMore.ButtonImageType = ImageType.UpArrow;
                    this.pnlMoreConditions.Visible = true;
                }
            }
            catch (Exception error)
            {
                MessageBoxExt.Error(error);
            }
        }

        /// <summary>
        /// 按各种条件查询货主的信息.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled so a second click cannot start another query while one runs; the
                // finally block turns it back on even if the query fails.
                this.btnSearch.Enabled = false;

                //搜索表格数据
                this.OnMasterBusinessData();
            }
            catch (Exception error)
            {
                if (error.InnerException != null)
                {
                    MessageBoxExt.Error(error.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(error.Message);
                }
            }
            finally
            {
                this.btnSearch.Enabled = true;
            }
        }

        /// <summary>
        ///  绑定货主数据到表格.
        /// </summary>
        ///<remarks>
        ///1.可用于刷新货主信息.
        ///2.按查询条件重新搜索货主信息.
        ///</remarks>
        private void OnMasterBusinessData()
        {
            // Sends the trimmed code, name and control-code text, the combo value, the page size
            // (10 in the designer) and the current page to the business layer. Searching does not
            // reset CurrentPage, so a new search started while on page 3 asks for page 3 of the
            // new results.
            try
            {
                //将查询结果绑定到表格.
                DataTable objDT = this.objOwinBLL.GetOwinInfoByPaging(this.txtowco.Text.Trim(),
                                                                         this.txtowna.Text.Trim(),
                                                                         this.txtcotl.Text.Trim(),
                                                                         this.cboowty.SelectedValue.ToReplaceString(),
                                                                         this.pagMaster.PageSize,
                                                                         this.pagMaster.CurrentPage);
                //绑定表格.
                this.dgvMaster.DataSource = objDT;

                //初始化表格绑定分页控件.
                this.pagMaster.ShowDataSource = objDT;
                // The grid is bound again and paging is reattached after every query, so refreshes
                // and page changes both go through this method.
                this.dgvMaster.Paging = this.pagMaster;
            }
            catch (Exception error)
            {
                if (error.InnerException != null)
                {
                    throw new Exception(error.InnerException.Message);
                }
                throw new Exception(error.Message);
            }
        }
        #endregion

        #region [ Shortcut event]

        /// <summary>
        /// 定义快捷键事件。
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The base handler runs first, then this switch on CurrentKeyValue. 120, 121 and 122
            // are the key codes of F9, F10 and F11, and each case only breaks.
            base.ExecuteShortcutKeysEvent();
            switch (this.CurrentKeyValue)
            {
                //Add[F9]
                case 120:
                    break;
                //Update[F10]
                case 121:
                    break;
                //Save[F11]
                case 122:
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region [ Event handle ]

        /// <summary>
        /// 绑定货主数据到表格
        /// </summary>
        private void pagMaster_CurrentPageChange(object sender, EventArgs e)
        {
            try
            {
                // Loads the page just selected with the current filters; errors are shown here
                // rather than rethrown.
                this.OnMasterBusinessData();
            }
            catch (Exception error)
            {
                MessageBoxExt.Error(error.Message);
            }
        }

        /// <summary>
        /// 选择数据
        /// </summary>
        private void SelectData()
        {
            // Ignores which cell was clicked and uses the grid's selection. Because MultiSelect is
            // false, SelectedRows holds at most one row.
            try
            {
                //数据验证.
                if (this.dgvMaster.SelectedRows.Count > 0)
                {
                    // Cells are looked up by column name, so renaming a column in the designer
                    // breaks this lookup.
                    this.OwcoCode = this.dgvMaster.SelectedRows[0].Cells["dgvtxtowco"].Value.ToTrimString();
                    this.OwcoName = this.dgvMaster.SelectedRows[0].Cells["dgvtxtowna"].Value.ToTrimString();

                    // Sets Yes rather than OK, so callers must compare the result with
                    // DialogResult.Yes.
                    this.DialogResult = DialogResult.Yes;
                }
                else
                {
                    // Nothing is selected, for example when the grid is empty; the dialog stays
                    // open.
                    MessageBoxExt.Information("请选择货主。");
                }
            }
            catch (Exception error)
            {
                MessageBoxExt.Error(error);
            }

        }

        /// <summary>
        /// Double-clicking a header cell also lands here, and then the row that is already selected
        /// is picked.
        /// </summary>
        private void dgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectData();
        }

        private void dgvMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab confirms the selected row, like a double-click.
            if (e.KeyChar == (char)Keys.Tab)
            {
                SelectData();
            }
        }

        #endregion

    }
}
