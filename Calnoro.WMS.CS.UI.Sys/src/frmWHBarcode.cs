/*
 * Lets the user look up barcode records from WahoBLL and print chosen copies of them through a
 * report template. On load, the source-type combo is filled from a built-in table, and the
 * template combo is filled from TplinBLL, with the result kept in templTable. Query calls
 * OnMasterBusinessData, which loads rows, adds a 份数 copy count defaulting to 1, binds the grid and
 * pager, and copies the schema into printTable. Print looks up the template file for the chosen
 * template code, imports each checked row into printTable once per copy with a running 序号, and
 * sends it to InvokeReport.Print. Query must run first, because Print stops with a warning while
 * the grid is empty.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmWHBarcode : FormBase
    {
        public frmWHBarcode()
            : base()
        {
            this.SuspendLayout();
            // Painting styles are set before the controls are built, and UpdateStyles applies them
            // once layout resumes.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
            // An empty handler stops the grid from showing its default error dialog when a cell
            // value cannot be formatted or parsed, such as non-numeric text in the 份数 column.
            dgvinve.DataError += (sender, e) => { ; }; //结尾有分号
        }

        /// <summary>
        /// 声明获取库位记录集实体
        /// </summary>
        Calnoro.WMS.CS.BLL.Sys.WahoBLL objWahoBLL = new Calnoro.WMS.CS.BLL.Sys.WahoBLL();
        Calnoro.WMS.CS.BLL.Sys.TplinBLL objTmplBLL = new Calnoro.WMS.CS.BLL.Sys.TplinBLL();
        Calnoro.WMS.CS.BLL.Sys.OwinBLL objOwinBLL = new Calnoro.WMS.CS.BLL.Sys.OwinBLL();

        Calnoro.WMS.CS.BLL.Sys.TplinBLL objTplinBLL = new Calnoro.WMS.CS.BLL.Sys.TplinBLL();
        Calnoro.WMS.CS.BLL.Sys.LpinBLL objLpinBLL = new Calnoro.WMS.CS.BLL.Sys.LpinBLL();
        /// <summary>
        /// 打印记录集
        /// </summary>
        System.Data.DataTable printTable = new System.Data.DataTable();
        /// <summary>
        /// 打印模板
        /// </summary>
        System.Data.DataTable templTable = new System.Data.DataTable();
        #region 初始化事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void frmWHBarcode_Load(object sender, EventArgs e)
        {
            // The helpers rethrow failures as plain exceptions carrying only a message, so one
            // dialog here reports any step of the load.
            try
            {
                this.InitializeControlImage(); //初始化控件文本和图片
                this.InitializeConstantText(); //初始化常量
                this.InitializeComboBox(); //初始化下拉框            
                this.InitializeLocalData(); //初始化数据
                this.InitializeButtonDown(); //初始化按钮状态
                this.InitializeDataGridView();
                //仓库编码文本框获取焦点
                this.ActiveControl = txtwhco;
                this.txtwhco.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void InitializeLocalData()
        {


        }
        /// <summary>
        /// 初始化常量
        /// </summary>
        private void InitializeConstantText()
        {

        }
        /// <summary>
        /// 初始化控件图片
        /// </summary>
        private void InitializeControlImage()
        {

        }
        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // datasource        
                cbobuty.DataSource = BuiltInDataTable.GetWHBarcodeSource();
                //作为数据源的表的列名
                cbobuty.DisplayMember = "name";
                //表示提交数据到后台的数据源
                cbobuty.ValueMember = "value";
                // Starts the source-type filter on the whco entry.
                this.cbobuty.SelectedValue = "whco";

                //datasource   
                templTable = objTmplBLL.GetTemplateDataByPaging("5", "1", "", 2000, 1);
                cbotpco.DataSource = templTable;
                //作为数据源的表的列名
                cbotpco.DisplayMember = "tplna";
                //表示提交数据到后台的数据源
                cbotpco.ValueMember = "tplco";

                // Picks the first template when any exist; with none the combo stays empty and
                // printing warns that no template is configured.
                if (templTable != null && templTable.Rows.Count > 0)
                {
                    this.cbotpco.SelectedValue = ConvertExt.ToTrimString(templTable.Rows[0]["tplco"]);
                }

            }
            catch (Exception ex)
            {
                // Only the innermost available message is kept for the dialog the caller shows.
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                else { throw new Exception(ex.Message); }
            }
        }
        /// <summary>
        /// 初始化按钮状态
        /// </summary>
        private void InitializeButtonDown()
        {

        }
        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvinve.SetColor();
                dgvinve.SetNotSortable();

                dgvinve.SetColumnsReadOnly(new string[] { "dgvtxtprintnum", "dgvchkSelected" });

                this.lblwhco.Visible = true;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                else { throw new Exception(ex.Message); }
            }
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 载入独立业务数据
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // Unbinds the old table before the new query result is attached.
                dgvinve.DataSource = null;
                System.Data.DataTable dtource = objWahoBLL.GetWHBarcodeDataForPrint(ConvertExt.ToTrimString(cbobuty.SelectedValue), this.txtwhco.Text, this.txtwhid.Text, "", "", "", "");
                // Columns are made writable because 份数 is filled here and 序号 is written onto these
                // rows during printing.
                for (int i = 0; i < dtource.Columns.Count; i++)
                {
                    dtource.Columns[i].ReadOnly = false;
                }

                //增加列 份数
                bool ifAddNum = false;
                // 份数 is added only when the query did not return it, and only then is every row
                // set to one copy; returned values are kept as they are.
                if (!dtource.Columns.Contains("份数"))
                {
                    ifAddNum = true;
                    dtource.Columns.Add("份数");
                }
                if (ifAddNum)
                {
                    for (int i = 0; i < dtource.Rows.Count; i++)
                    {
                        dtource.Rows[i]["份数"] = "1";
                    }
                }

                dgvinve.DataSource = dtource;
                // The pager shows the same table as the grid.
                pagdetail.ShowDataSource = dtource;
                // Clone copies columns but no rows, giving printTable a matching schema for
                // ImportRow.
                this.printTable = dtource.Clone();

                // A fresh query starts with every row checked, so Print outputs all of them unless
                // the user unchecks some.
                dgvinve.OnClickCheckAll(true); //全选
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) { throw new Exception(ex.InnerException.Message); }
                else { throw new Exception(ex.Message); }
            }
        }

        #endregion
        #region 按钮点击事件

        ///查询按钮
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvinve.Rows.Count == 0)
                {
                    MessageBoxExt.Warning("没有库位明细，不能打印");
                    return;
                }
                // Removes rows from the previous print while the schema from the last query stays.
                this.printTable.Clear();//清空上次打印数据

                //取打印模板
                string printername = Configure.GetPrintername("WHBarcode", "5");
                string tplfna = string.Empty;
                if (templTable != null && templTable.Rows.Count > 0)
                {
                    // Single quotes are doubled so the selected code cannot break the
                    // DataTable.Select filter expression.
                    DataRow[] drsTmpl = this.templTable.Select("tplco='" + ConvertExt.ToTrimString(this.cbotpco.SelectedValue).Replace("'", "''") + "'");
                    if (drsTmpl.Length > 0)
                    {
                        tplfna = ConvertExt.ToReplaceString(drsTmpl[0]["tplfna"]);
                    }
                    else
                    {
                        MessageBoxExt.Warning("库位条码没有配置打印模板，请在模板管理中设置。");
                        return;
                    }
                }
                else
                {
                    MessageBoxExt.Warning("库位条码没有配置打印模板，请在模板管理中设置。");
                    return;
                }

                // Counts every printed copy across all rows. For example, checked rows with 份数 2
                // and 3 give 序号 1 and 2 to the first row and 3, 4 and 5 to the second, for five
                // rows in all.
                int index = 0;//打印序号
                for (int i = 0; i < dgvinve.Rows.Count; i++)
                {
                    if (dgvinve.Rows[i].Cells["dgvchkSelected"].Value != null && ConvertExt.ToBoolean(dgvinve.Rows[i].Cells["dgvchkSelected"].Value))
                    {
                        DataRow dr = (dgvinve.Rows[i].DataBoundItem as DataRowView).Row;

                        // 1 is passed as the fallback count; a count of zero or less runs no
                        // iterations, so that row is skipped.
                        int num = ConvertExt.ToInt32(dr["份数"], 1);
                        for (int j = 0; j < num; j++)
                        {
                            index++;
                            // 序号 is set on the bound source row before each import, so each
                            // imported copy keeps its own number, while the grid row ends with the
                            // last one.
                            dr["序号"] = index;
                            printTable.ImportRow(dr);
                        }
                    }
                }
                // index stays zero when no row is checked or every checked row has no copies.
                if (index > 0)
                {
                    // Marks the imported rows as unchanged before the table is handed to the
                    // report.
                    printTable.AcceptChanges();
                    //打印
                    InvokeReport.Print(tplfna, 1, printername, printTable);
                }
                else
                {
                    MessageBoxExt.Warning("未选中打印商品明细，不能打印");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Changing the source type does nothing on its own; the new filter applies at the next
        /// Query.
        /// </summary>
        private void cbobuty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
