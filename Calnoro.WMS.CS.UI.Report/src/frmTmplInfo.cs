/*
 * Lists report templates in a paged grid filtered by template type, status and template-code text,
 * and lets the user edit, copy, enable or hide, pin to top, or open a template in the report
 * designer. Load binds the two filter combo boxes and the grid's type column, then
 * InitializeDataGridView styles the grid and calls OnMasterBusinessData, which queries objTmplBLL
 * with the filter values plus the pager's page size and page and binds the result to both grid and
 * pager. Filter changes, paging, searches and successful edits, copies, state changes and pinning
 * all end in that same query. The helper methods rethrow failures as new exceptions carrying only
 * a message, and most event handlers catch them and show a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.Report
{
    /// <summary>
    /// 模板文件维护
    /// </summary>
    public partial class frmTmplInfo : FormBase
    {
        /// <summary>
        /// Builds the designer controls and wires their event handlers, including Load and the
        /// combo SelectedIndexChanged handlers, so none of those handlers fires before this call.
        /// </summary>
        public frmTmplInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the combo boxes are bound before InitializeDataGridView because the first
        /// query in OnMasterBusinessData reads cboType and cboStat SelectedValue. Exceptions
        /// rethrown by the helpers end here and are shown as an error box.
        /// </summary>
        private void frmTmplInfo_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                //按钮初始化
                InitializeButtonDown();
                //下拉框初始化
                InitializeComboBox();
                //数据表格初始化
                InitializeDataGridView();
                //置焦点
                this.ActiveControl = cboType;
                cboType.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 窗体常量文本初始化
        /// </summary>
        private void InitializeConstantText()
        {
        }

        /// <summary>
        /// 控件图片初始化
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // The retract icon goes with the more-conditions panel being visible, which is its
                // state after InitializeComponent; picmore_Click swaps between this image and the
                // expand image.
                picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
            }
            catch (Exception ex)
            {
                // Rethrows as a plain exception holding the inner message when there is one, else
                // the outer message, so the Load handler's error box shows that text.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Binding cboType can raise SelectedIndexChanged, and its handler reloads the grid
                // before cboStat below is bound; that query then runs with whatever
                // cboStat.SelectedValue holds at that moment.
                DataTable dataSource = BuiltInDataTable.GetReportTemplateType();
                // DisplayMember and ValueMember are set before DataSource so the first bind
                // already uses the typeName and typeValue columns.
                cboType.DisplayMember = "typeName";
                cboType.ValueMember = "typeValue";
                cboType.DataSource = dataSource;
                cboType.SelectedIndex = 0;

                //状态
                DataTable dataStat = BuiltInDataTable.GetStatType();
                cboStat.DisplayMember = "name";
                cboStat.ValueMember = "value";
                cboStat.DataSource = dataStat;
                // Index 1 selects the second row of the status table as the default filter, so the
                // table must have at least two rows or this assignment throws.
                cboStat.SelectedIndex = 1;
                //模板类型
                dgvcbotpltp.DataSource = BuiltInDataTable.GetReportTemplateType();
                dgvcbotpltp.DisplayMember = "typeName";
                dgvcbotpltp.ValueMember = "typeValue";
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 按钮初始化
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
                // Styling, sort mode and read-only settings are applied here and again inside
                // OnMasterBusinessData; this method is the full reload used after filter changes
                // and dialog results, while paging calls OnMasterBusinessData alone.
                this.dgvMaster.SetColor();
                //设置表格列样式
                dgvMaster.SetNotSortable();
                //设置表格中的只读列
                dgvMaster.SetColumnsReadOnly(null);

                //加载主档表数据
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the query runs and re-enabled in finally, even when
                // the query fails.
                this.btnSearch.Enabled = false;
                // The search keeps the pager's current page, unlike the combo handlers, which
                // reset it to 1 first.
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    MessageBoxExt.Error(ex.InnerException.Message);
                else
                    MessageBoxExt.Error(ex.Message);
            }
            finally
            {
                this.btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// 单据行数据业务逻辑
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                dgvMaster.SetNotSortable();

                //设置表格中为只读的列
                dgvMaster.SetColumnsReadOnly(new string[] { "dgvbtnDesign" });

                // Filters go to the BLL as trimmed strings: the selected type and status values
                // and the template code from txttplco, plus the pager's page size (80 from the
                // designer) and current page; for example, page 3 asks for page 3 at 80 rows per
                // page.
                DataTable dataSource = objTmplBLL.GetTemplateDataByPaging(
                    ConvertExt.ToTrimString(cboType.SelectedValue),
                    ConvertExt.ToTrimString(cboStat.SelectedValue),
                    txttplco.Text.Trim(),
                    pagMaster.PageSize,
                    pagMaster.CurrentPage
                    );
                // The same table is handed to both the grid and the pager, and the pager is
                // attached to the grid again after binding.
                dgvMaster.DataSource = dataSource;
                pagMaster.ShowDataSource = dataSource;
                dgvMaster.Paging = pagMaster;
            }
            catch (Exception ex)
            {
                // Same message-only rethrow as the other helpers; callers such as the pager and
                // combo handlers display it.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// F功能键
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            switch (this.CurrentKeyValue)
            {
                case (int)Keys.F9: break;
                case (int)Keys.F10: break;
                case (int)Keys.F11: break;
            }
        }
        #region 主档按钮事件
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode "A" opens frmTmplEdit for a new template of the selected type; btnAddNew
                // starts hidden (Visible = false in the designer). Only an OK result reloads the
                // grid, and the reload keeps the pager's current page.
                using (frmTmplEdit frm = new frmTmplEdit("A", ConvertExt.ToTrimString(cboType.SelectedValue)) { Text = btnAddNew.Text })
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InitializeDataGridView();
                    }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks are needed: an empty grid or no current row leaves nothing to cast.
                // DataBoundItem is a DataRowView because the grid is bound to the DataTable
                // returned by the BLL.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.CurrentRow != null)
                {
                    DataRow dr = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
                    // Mode "M" passes the selected row to the dialog; on OK the grid reloads at
                    // its current page.
                    using (frmTmplEdit frm = new frmTmplEdit("M", ConvertExt.ToTrimString(cboType.SelectedValue), dr) { Text = btnModify.Text })
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            InitializeDataGridView();
                        }
                }
                else
                {
                    MessageBoxExt.Information("请选择要修改的模板行！");
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 文档类型事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing type clears the code filter and returns to page 1 before reloading, so
                // the new type is listed from its first page with no code filter applied.
                txttplco.Text = string.Empty;
                pagMaster.CurrentPage = 1;
                InitializeDataGridView();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 状态事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Status changes follow the same reset-then-reload order as cboType.
                txttplco.Text = string.Empty;
                pagMaster.CurrentPage = 1;
                InitializeDataGridView();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Uses the same guard as btnModify_Click, then passes the selected row to the dialog
            // with mode "C".
            if (dgvMaster.Rows.Count > 0 && dgvMaster.CurrentRow != null)
            {
                DataRow dr = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
                using (frmTmplEdit frm = new frmTmplEdit("C", ConvertExt.ToTrimString(cboType.SelectedValue), dr) { Text = btnCopy.Text })
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InitializeDataGridView();
                    }
            }
            else
            {
                MessageBoxExt.Information("请选择要复制的模板行！");
            }
        }

        /// <summary>
        /// 设计模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a column-header click, which is ignored; only clicks in the
                // design button column, matched by name without regard to case, go on.
                if (e.RowIndex > -1)
                {
                    if (dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtndesign")
                    {
                        // The wait cursor is reset in finally, so it clears on cancel and on error
                        // too.
                        this.Cursor = Cursors.WaitCursor;
                        DataRow dr = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        // frmParam receives the row's SQL statement and, through Otty and Tplco,
                        // the selected type and template code; the designer opens only if that
                        // dialog returns OK, using the parameters it collected.
                        using (Calnoro.WMS.CS.UI.Utils.frmParam frm = new Utils.frmParam(ConvertExt.ToReplaceString(dr["sqlstm"])))
                        {
                            frm.Otty = ConvertExt.ToTrimString(cboType.SelectedValue);
                            frm.Tplco = ConvertExt.ToTrimString(dr["tplco"]);
                            string tplna = ConvertExt.ToTrimString(dr["tplna"]);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                param = frm.Params;
                                TemplateReport tmplreport = new TemplateReport();
                                // Arguments come from the current row: type, code and file name
                                // via ToReplaceString, the SQL via ToReplaceSpecial, then the
                                // parameter values and the template name read before the dialog
                                // opened.
                                tmplreport.Design(true,
                                    ConvertExt.ToReplaceString(dr["tpltp"]),
                                    ConvertExt.ToReplaceString(dr["tplco"]),
                                    ConvertExt.ToReplaceString(dr["tplfna"]),
                                    ConvertExt.ToReplaceSpecial(dr["sqlstm"]),
                                    param,
                                    tplna);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 置顶显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetTop_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lststr = new List<string>();
                // Collects ids from the dgvtxtid column of the rows the grid reports as selected;
                // an empty list stops here before any confirmation is asked.
                lststr = DataGridViewDefault.GetSelectCellRowsValue(dgvMaster, "dgvtxtid");
                if (lststr.Count == 0)
                {
                    MessageBoxExt.Information("请选择要设置的模板项。");
                    return;
                }

                // Answering No leaves the data unchanged; on Yes the ids are joined by
                // ConvertExt.ToStringByList and sent with the selected type, then the grid
                // reloads.
                if (MessageBoxExt.QuestionYesNo("确定将所选的模板项置顶显示？") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                objTmplBLL.SetTemplateFileSort(ConvertExt.ToTrimString(cboType.SelectedValue), ConvertExt.ToStringByList(lststr));
                MessageBoxExt.Success("设置启用模板成功。");
                InitializeDataGridView();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            OnChangeState(1);
        }

        /// <summary>
        /// 不启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            OnChangeState(0);
        }

        /// <summary>
        /// stat is 1 from btnEnable_Click and 0 from btnDisable_Click; any value other than 0 is
        /// labelled as enable in the confirmation text, while the number itself goes to the BLL
        /// unchanged.
        /// </summary>
        private void OnChangeState(int stat)
        {
            try
            {
                List<string> lststr = new List<string>();
                lststr = DataGridViewDefault.GetSelectCellRowsValue(dgvMaster, "dgvtxtid");
                if (lststr.Count == 0)
                {
                    MessageBoxExt.Information("请选择要设置的模板项。");
                    return;
                }

                string name = string.Empty;
                if (stat == 0)
                {
                    name = "隐藏";
                }
                else
                {
                    name = "启用";
                }
                if (MessageBoxExt.QuestionYesNo("确定" + name + "所选的模板项？") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // The inner handler shows the whole exception object for BLL failures, while the
                // outer one shows only the message for failures during selection or confirmation.
                try
                {
                    int mutResult = objTmplBLL.SetTemplateFileStat(stat, ConvertExt.ToStringByList(lststr));
                    // A positive return from SetTemplateFileStat counts as success and reloads the
                    // grid; zero or a negative value shows a notice and leaves the grid as it was.
                    if (mutResult > 0)
                    {
                        MessageBoxExt.Success("设置启用模板成功。");
                        InitializeDataGridView();
                    }
                    else
                    {
                        MessageBoxExt.Information("设置不启用模板失败，请与管理员联系。");
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// Reruns only the query, not the styling, using the page the pager now holds; the filters,
        /// including any txttplco text typed since the last search, are read afresh.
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
        /// 更多条件伸缩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the top-docked panel lets the fill-docked grid panel take its height; the
                // icon switches to expand while the panel is hidden and back to retract when it is
                // shown.
                if (pnlMoreConditions.Visible)
                {
                    picmore.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlMoreConditions.Visible = false;
                }
                else
                {
                    picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlMoreConditions.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
