/*
 * Lets the user choose, for each logistics provider row and the template type picked in cboType,
 * which local printer is used. The choices live in the shared Variable.LocalPrinter table and are
 * saved to printset.xml. A type change, the search button and a page change all go through
 * OnMasterBusinessData. That method fetches one page of providers from LpinBLL and fills a printer
 * column from the LocalPrinter rows of the same type and lpco. The select and reset buttons in the
 * grid change LocalPrinter, update the grid cell directly and rewrite the whole XML file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// 打印机设置 功能类
    /// </summary>

    public partial class frmPrintSet : FormBase
    {
        /// <summary>
        /// Path of the XML file that Variable.LocalPrinter is rewritten to after every select or
        /// reset; it sits in the application's startup folder.
        /// </summary>
        private string xmlfna = Application.StartupPath + "\\printset.xml";
        private LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// Holds the current page of providers plus the added printer column; it is replaced by a
        /// new table on every query and bound to both the grid and the pager.
        /// </summary>
        private DataTable expressDataTable = new DataTable();

        /// <summary>
        /// 打印机设置 构造函数
        /// </summary>
        /// <content>打印机设置 构造函数</content>
        public frmPrintSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo box step runs before the grid setup, so the first data load, raised through
        /// cboType_SelectedIndexChanged, happens before the grid colours and read-only settings are
        /// applied.
        /// </summary>
        private void frmPrintSet_Load(object sender, EventArgs e)
        {
            try
            {
                //图片初始化
                InitializeControlImage();
                //常量初始化
                this.InitializeConstantText();
                //按钮初始化
                this.InitializeButtonDown();
                //初始化下拉框
                InitializeComboBox();
                //初始化表格
                InitializeDataGridView();
                //设置Focus
                ActiveControl = cboType;
                cboType.Focus();
            }
            catch (Exception ex)
            {
                // Helper methods rethrow failures as plain exceptions, so any load step that fails
                // ends here and the rest of the steps are skipped.
                MessageBoxExt.Error(ex);
            }
        }

        #region 常量初始化和按钮初始化

        #region 常量初始化
        /// <summary>
        /// 常量初始化
        /// </summary>
        /// <content>常量初始化</content>
        private void InitializeConstantText()
        {
        }
        #endregion

        #region 按钮初始化

        /// <summary>
        /// 图片初始化
        /// </summary>
        /// <content>图片初始化</content>
        private void InitializeControlImage()
        {
            try
            {
                //查询条件打开 关闭按钮 
                this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
            }
            catch (Exception ex)
            {
                // Flattens the error into a new Exception carrying the inner message when there is
                // one, otherwise the outer message; callers only show the message, and the
                // original stack trace is not kept.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #endregion

        #region 区域页面控件初始化
        /// <summary>
        /// 初始化下拉框
        /// </summary>
        /// <content>初始化下拉框</content>
        private void InitializeComboBox()
        {
            try
            {
                // The returned table must have typeName and typeValue columns, which the next two
                // lines bind as the display text and value.
                DataTable dt = BuiltInDataTable.GetReportTemplateType(1);
                this.cboType.DisplayMember = "typeName";
                this.cboType.ValueMember = "typeValue";
                this.cboType.DataSource = dt;
                // Moving from no selection to the first item raises SelectedIndexChanged at least
                // once, which triggers a query; if the table has no rows this assignment throws
                // and the error reaches the Load handler.
                this.cboType.SelectedIndex = 0;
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
        /// 按钮初始化
        /// </summary>
        /// <content>按钮初始化</content>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <content>初始化表格</content>
        private void InitializeDataGridView()
        {
            try
            {
                dgvMaster.SetColor();//设置表格的默认颜色
                dgvMaster.SetNotSortable();//设置表格的不可排序
                dgvMaster.SetColumnsReadOnly(null);//所有列只读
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
        #endregion

        #region 控制操作


        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button stops a second query from starting while one is running;
                // the finally block re-enables it even when the query fails.
                this.btnSearch.Enabled = false;
                // The search reuses the pager's current page rather than returning to page 1.
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                // Only the inner message is shown when there is one, in the same way as the
                // rethrow pattern in the helpers.
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
            finally
            {
                this.btnSearch.Enabled = true;
            }

        }
        #region 加载方法

        /// <summary>
        /// 加载业务表格数据
        /// </summary>
        /// <content>加载业务表格数据</content>
        private void OnMasterBusinessData()
        {
            try
            {
                // Filters by the selected type value and the trimmed code and name text, which are
                // read even while the more-conditions panel is hidden; the page size, 40 from the
                // designer, and the current page come from the pager.
                this.expressDataTable = objLpinBLL.GetExpressTemplateDataByPaging(ConvertExt.ToTrimString(this.cboType.SelectedValue), this.txtExpressCode.Text.Trim(), txtExpressName.Text.Trim(), this.pagMaster.PageSize, this.pagMaster.CurrentPage);
                // The fetched table must not already have a printer column, or Add throws; the
                // grid's printer column is bound to it further down.
                this.expressDataTable.Columns.Add("printer");
                // Single quotes are doubled so the value stays one string literal in the DataTable
                // filter expression, for example O'Neil becomes 'O''Neil'.
                DataRow[] rowPrinter = Variable.LocalPrinter.Select("tpltp='" + ConvertExt.ToTrimString(this.cboType.SelectedValue).Replace("'", "''") + "'");
                for (int i = 0; i < rowPrinter.Length; i++)
                {
                    // Only the first provider row with a matching lpco gets the printer, and
                    // mappings for providers that are not on this page are skipped.
                    DataRow[] rowExpress = this.expressDataTable.Select("lpco='" + ConvertExt.ToTrimString(rowPrinter[i]["lpco"]).Replace("'", "''") + "'");
                    if (rowExpress.Length > 0)
                    {
                        rowExpress[0]["printer"] = rowPrinter[i]["printer"];
                    }
                }
                // Marks the filled-in printer values as unchanged, so the table shows no pending
                // edits.
                this.expressDataTable.AcceptChanges();
                // The designer leaves this column unbound, so the binding is set here once the
                // printer column exists.
                this.dgvtxtprinter.DataPropertyName = "printer";
                this.dgvMaster.DataSource = this.expressDataTable;
                this.pagMaster.ShowDataSource = this.expressDataTable;
                this.dgvMaster.Paging = this.pagMaster;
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


        #endregion
        #endregion

        #region 快捷键重写
        /// <summary>
        /// 快捷键重新，重新实现基类中的方法
        /// </summary>
        /// <content>快捷键重新，重新实现基类中的方法</content>
        public override void ExecuteShortcutKeysEvent()
        {
            //调用基类中的方法
            base.ExecuteShortcutKeysEvent();
            switch (base.CurrentKeyValue)
            {
                case 120://F9
                    break;
                case 121://F10
                    break;
                case 122://F11
                    break;
            }
        }


        #endregion

        #region 控件事件控制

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
        /// The code and name filters are cleared first so that the new type's first page is not
        /// narrowed by filters typed for the previous type.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtExpressCode.Text = string.Empty;
                this.txtExpressName.Text = string.Empty;
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }

        }

      

        private void dgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex above -1 skips header clicks; the column is matched by its lower-cased
                // designer name, so renaming either button column breaks this dispatch.
                if (e.RowIndex > -1 && this.dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnselect")
                {
                    PrintDialog dialog = new PrintDialog();
                    dialog.UseEXDialog = true;
                    if (DialogResult.OK == dialog.ShowDialog(this))
                    {
                        // The data row comes from the grid's bound DataRowView, so this depends on
                        // the grid being bound to expressDataTable.
                        DataRow row = ((DataRowView)this.dgvMaster.Rows[e.RowIndex].DataBoundItem).Row;
                        DataRow[] rowPrinter = Variable.LocalPrinter.Select("tpltp='" + ConvertExt.ToTrimString(this.cboType.SelectedValue).Replace("'", "''") + "' AND lpco='" + ConvertExt.ToTrimString(row["lpco"]).Replace("'", "''") + "' ");
                        // An existing mapping for this type and provider is overwritten; otherwise
                        // a new LocalPrinter row is added with lpco, tplco, tpltp and printer, and
                        // tplco is copied from the provider row's addr column.
                        if (rowPrinter.Length > 0)
                        {
                            rowPrinter[0]["printer"] = dialog.PrinterSettings.PrinterName;
                            Variable.LocalPrinter.AcceptChanges();
                        }
                        else
                        {
                            DataRow newrow = Variable.LocalPrinter.NewRow();
                            newrow["lpco"] = ConvertExt.ToTrimString(row["lpco"]);
                            newrow["tplco"] = ConvertExt.ToTrimString(row["addr"]);
                            newrow["tpltp"] = ConvertExt.ToTrimString(this.cboType.SelectedValue);
                            newrow["printer"] = dialog.PrinterSettings.PrinterName;
                            Variable.LocalPrinter.Rows.Add(newrow);
                        }
                        // Setting the cell updates the display and the bound printer column
                        // without another query.
                        this.dgvMaster.Rows[e.RowIndex].Cells["dgvtxtprinter"].Value = dialog.PrinterSettings.PrinterName;
                        this.dgvMaster.EndEdit();
                        Variable.LocalPrinter.AcceptChanges();
                        // The whole LocalPrinter table is written each time, with its inline
                        // schema included alongside the data.
                        Variable.LocalPrinter.WriteXml(xmlfna, XmlWriteMode.WriteSchema);
                    }
                }
                else if (e.RowIndex > -1 && this.dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnreset")
                {
                    if (MessageBoxExt.QuestionYesNo("你是否将打印机清空？") == DialogResult.Yes)
                    {
                        DataRow row = ((DataRowView)this.dgvMaster.Rows[e.RowIndex].DataBoundItem).Row;
                        DataRow[] rowPrinter = Variable.LocalPrinter.Select("tpltp='" + ConvertExt.ToTrimString(this.cboType.SelectedValue).Replace("'", "''") + "' AND lpco='" + ConvertExt.ToTrimString(row["lpco"]).Replace("'", "''") + "' ");
                        if (rowPrinter.Length > 0)
                        {
                            // Delete only marks the row; the AcceptChanges call below removes it
                            // from the table before the file is written, so a reset deletes the
                            // mapping from the saved file.
                            rowPrinter[0].Delete();
                        }
                        // The cell is cleared even when no mapping existed, so the grid always
                        // shows an empty printer after a confirmed reset.
                        this.dgvMaster.Rows[e.RowIndex].Cells["dgvtxtprinter"].Value = "";
                        this.dgvMaster.EndEdit();
                        Variable.LocalPrinter.AcceptChanges();
                        Variable.LocalPrinter.WriteXml(xmlfna, XmlWriteMode.WriteSchema);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
               // The default cursor is restored on every path out of the handler.
               this.Cursor = Cursors.Default;
            }

        }

        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                // The icon shows the next action, retract while the panel is open and expand while
                // it is closed, which matches the retract image set during load for the initially
                // visible panel.
                if (this.pnlMoreConditions.Visible)
                {
                    this.picmore.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlMoreConditions.Visible = false;
                }
                else
                {
                    this.picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlMoreConditions.Visible = true;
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
