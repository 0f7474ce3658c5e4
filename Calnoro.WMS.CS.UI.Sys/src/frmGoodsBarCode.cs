/*
 * Looks up goods and prints barcode labels through a report template. On load, the combo boxes are
 * filled: source type defaults to "inve", templates come from templTable, and owners get an extra
 * blank row. The query button, or Enter in any filter box, calls OnMasterBusinessData. It rebinds
 * the grid to a fresh table with writable columns and a "份数" copies column, and clones that
 * table's schema into printTable. Printing walks the checked grid rows and imports each row into
 * printTable once per copy, stamping quantity, user and a running sequence. It then hands
 * printTable, the selected template file and the configured printer to InvokeReport.Print.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmGoodsBarCode : FormBase
    {
        #region 构造函数
        /// <summary>
        /// 商品条码
        /// </summary>
        public frmGoodsBarCode()
        {
            // Layout is suspended while the designer builds the controls, and the double-buffer
            // styles are applied by UpdateStyles once layout resumes.
            SuspendLayout();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

            InitializeComponent();

            ResumeLayout(false);
            UpdateStyles();

            // With no DataError handler, DataGridView shows its own error dialog when a cell value
            // cannot be converted. This empty handler silently ignores such errors, for example
            // text typed into the copies column.
            this.dgvinve.DataError += new DataGridViewDataErrorEventHandler((sender, e) => { });
        }
        #endregion

        #region 变量定义
        InveBLL objInveBLL = new InveBLL();     // 商品信息
        TplinBLL objTmplBLL = new TplinBLL();       // 模版信息
        OwinBLL objOwinBLL = new OwinBLL();     // 货主信息
        TplinBLL objTplinBLL = new TplinBLL();       // 模版信息
        LpinBLL objLpinBLL = new LpinBLL();     // 参数信息
        /// <summary>
        /// Holds only the schema cloned from the last query until Print fills it with the rows to
        /// send to the report.
        /// </summary>
        DataTable printTable = new DataTable();   // 打印列表
        /// <summary>
        /// Loaded once at startup; it feeds the template combo and the template-file lookup in
        /// btnPrint_Click.
        /// </summary>
        DataTable templTable = new DataTable();   // 模版列表
        SyscBLL objSyscBLL = new SyscBLL();
        #endregion

        #region 导航栏按钮事件 加载

        private void frmGoodsBarCode_Load(object sender, EventArgs e)
        {
            // Any initializer that fails rethrows a plain Exception carrying the message, and this
            // catch shows it, so later initializers in the sequence do not run.
            try
            {
                //初始化控件
                InitializeControlImage();
                InitializeConstantText();
                InitializeComboBox();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();

                this.ActiveControl = this.txtinco;
                this.txtinco.Focus();
            }
            catch (Exception ex)
            {
                Framework.Windows.Forms.MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 本窗体用的变量赋值
        /// </summary>
        private void InitializeLocalData()
        {
        }
        /// <summary>
        /// 各个窗体的字符常量值初始化
        /// </summary>
        private void InitializeConstantText()
        {

        }

        /// <summary>
        /// 画面图片初始化
        /// </summary>
        private void InitializeControlImage()
        {
        }

        /// <summary>
        /// 初始化组合框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // cbobuty_SelectedIndexChanged is already wired by the designer, so changing the
                // selection here also switches which filter fields are visible.
                cbobuty.DataSource = BuiltInDataTable.GetInveBarcodeSource();
                cbobuty.DisplayMember = "name";
                cbobuty.ValueMember = "value";
                cbobuty.SelectedValue = "inve";


                templTable = objTmplBLL.GetTemplateDataByPaging("4", "1", "", 2000, 1);

                cbotpco.DataSource = templTable;
                cbotpco.DisplayMember = "tplna";
                cbotpco.ValueMember = "tplco";

                // A blank owner row is appended so the user can pick "no owner", which passes an
                // empty owco to the query. AcceptChanges marks the added row as unchanged.
                DataTable owTable = objOwinBLL.GetOwin();
                DataRow dr = owTable.NewRow();
                dr["owco"] = string.Empty;
                dr["owna"] = string.Empty;
                owTable.Rows.Add(dr);
                owTable.AcceptChanges();

                cboWhco.DataSource = owTable;
                cboWhco.DisplayMember = "owna";
                cboWhco.ValueMember = "owco";
                cboWhco.SelectedValue = string.Empty;

                // The first template becomes the default, so printing works without the user
                // choosing one.
                if (templTable != null && templTable.Rows.Count > 0)
                {
                    cbotpco.SelectedValue = templTable.Rows[0]["tplco"].ToTrimString();
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown with only the inner exception's message when there is
                // one, so the Load handler's message box shows the underlying cause.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化按钮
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
                dgvinve.SetColor();//设置背景色
                dgvinve.SetNotSortable();//不可排序
                

                //货主
                lblwhco.Visible = true;
                // These lines fix the starting filter layout (owner shown, document number
                // hidden), matching the "inve" source type.
                cboWhco.Visible = true;

                //单号
                lblbiid.Visible = false;
                txtbiid.Visible = false;
                // "dgvchkSelected" is the check column that btnPrint_Click reads to decide which
                // rows print.
                this.dgvinve.SetColumnsReadOnly(new string[] { "dgvtxtprintnum", "dgvchkSelected" });
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 作业数据显示
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // The grid is unbound before the new query, so a failed query leaves it empty
                // rather than showing stale rows.
                dgvinve.DataSource = null;

                string owco = string.Empty;
                // The owner filter only applies while it is visible. For non-"inve" source types
                // the combo is hidden and its value is also reset.
                if (cboWhco.Visible)
                {
                    owco = cboWhco.SelectedValue.ToTrimString();
                }
                else
                {
                    owco = "";
                }

                DataTable table = objInveBLL.GetGoodsInfoDataForPrint(this.cbobuty.SelectedValue.ToTrimString(), this.txtinco.Text, this.txtinna.Text, this.txtbiid.Text, "", owco, "", "", "");

                // The print loop writes the user id into "打印用户", so that column gets a length
                // limit of 100.
                if (table.Columns.Contains("打印用户"))
                {
                    table.Columns["打印用户"].MaxLength = 100;
                }

                // All columns are made writable because the print loop writes "数量", "打印用户" and
                // "序号" into these bound rows.
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    table.Columns[i].ReadOnly = false;
                }

                bool binit = false;
                // A copies column returned by the query keeps its values. Only when the column is
                // added here does every row default to "1"; with three rows, each starts at one
                // copy.
                if (!(table.Columns.Contains("份数")))
                {
                    binit = true;
                    table.Columns.Add("份数");
                }
                if (binit)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        table.Rows[i]["份数"] = "1";
                    }
                }

                dgvinve.DataSource = table;
                pagdetail.ShowDataSource = table;

                // Clone copies columns but not rows, giving printTable the same schema as the
                // bound rows that ImportRow later copies in.
                printTable = table.Clone();
                // Every row starts checked, so printing right after a query includes all rows.
                this.dgvinve.OnClickCheckAll(true);//全选
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }


        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The "outorder" source needs a document number; the comparison ignores case.
                if (Convert.ToString(cbobuty.SelectedValue).Equals("outorder", StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.txtbiid.Text))
                    {
                        MessageBoxExt.Warning("请输入单号！");
                        return;
                    }
                }
                OnMasterBusinessData();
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
                    MessageBoxExt.Warning("没有商品明细，不能打印");
                    return;
                }
                
                // Rows from any earlier print are cleared so repeated prints do not pile up.
                printTable.Clear();

                string prName = Configure.GetPrintername("GoodsBarcode", "4");
                string reportPath = string.Empty;
                if (templTable != null && templTable.Rows.Count > 0)
                {
                    // The template is found by matching the combo's tplco value; its "tplfna"
                    // field gives the report file.
                    DataRow[] selectedRow = templTable.Select("tplco='" + cbotpco.SelectedValue.ToTrimString() + "'");
                    if (selectedRow.Length > 0)
                    {
                        reportPath = selectedRow[0]["tplfna"].ToReplaceString();
                    }
                    else
                    {
                        MessageBoxExt.Warning("商品条码没有配置打印模板，请在模板管理中设置。");
                        return;
                    }

                }
                else
                {
                    MessageBoxExt.Warning("商品条码没有配置打印模板，请在模板管理中设置。");
                    return;
                }
                //批量打印的序号
                int li_num = 0;

                for (int i = 0; i < this.dgvinve.Rows.Count; i++)
                {
                    // Only rows whose check cell is non-null and true are printed.
                    if (this.dgvinve.Rows[i].Cells["dgvchkSelected"].Value != null && this.dgvinve.Rows[i].Cells["dgvchkSelected"].Value.ToBoolean())
                    {
                        // This is the grid's own DataRow, so the values written below also appear
                        // in the grid.
                        DataRow dr = ((this.dgvinve.Rows[i].DataBoundItem) as DataRowView).Row;

                        // Each copy imports a separate snapshot of the row with its own sequence
                        // number. For example, row A with 份数 2 and row B with 1 give sequence
                        // numbers 1, 2 (A) and 3 (B). The "序号" column is not added by this form,
                        // so it must come from the query result.
                        int shownum = dr["份数"].ToInt32(1);
                        for (int pi = 0; pi < shownum; pi++)
                        {
                            li_num += 1;
                            dr["数量"] = this.txtqty.Text.ToInt32(1);

                            //打印操作用户
                            dr["打印用户"] = Convert.ToString(Variable.UserInfo["usid"]);

                            dr["序号"] = li_num;
                            this.printTable.ImportRow(dr);
                        }
                    }
                }
                // li_num counts imported rows, so zero means no rows were checked.
                if (li_num > 0)
                {
                    // ImportRow keeps each row's state, and AcceptChanges then marks all imported
                    // rows as unchanged before the report reads them.
                    this.printTable.AcceptChanges();
                    InvokeReport.Print(reportPath, 1, prName, this.printTable); 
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

        #region 界面控制

        private void cbobuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbobuty.SelectedValue.ToTrimString() == "inve")
            {
                lblwhco.Visible = true;
                cboWhco.Visible = true;

                lblbiid.Visible = false;
                txtbiid.Visible = false;
            }
            else
            {
                lblwhco.Visible = false;
                cboWhco.Visible = false;
                // Resetting the owner to blank keeps a hidden owner from affecting the
                // identification-code lookup in txtinco_KeyDown, which reads the combo without
                // checking whether it is visible.
                cboWhco.SelectedValue = string.Empty;

                lblbiid.Visible = true;
                txtbiid.Visible = true;
            }
        }
        #endregion

        #region 查询条件事件

        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // When barcode management is on (value above zero), the typed identification
                    // code is first resolved to a goods code and then the query runs. If the
                    // lookup returns no rows, Rows[0] throws, the catch shows the error, and no
                    // query runs.
                    if (Variable.BarCodeManage > 0)
                    {
                        //获取商品的编码
                        string onlyBaco = string.Empty;
                        //根据识别码获取商品编码
                        DataTable temptable = objSyscBLL.GetSKUByIDCode(this.txtinco.Text, Convert.ToString(cboWhco.SelectedValue), ref onlyBaco, string.Empty);

                        string tempStr = temptable.Rows[0]["code"].ToString().ToTrimString();
                        // A blank lookup result leaves the user's text unchanged.
                        if (!string.IsNullOrEmpty(tempStr))
                        {
                            this.txtinco.Text = tempStr;
                        }
                    }
                    OnMasterBusinessData();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void txtinna_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    OnMasterBusinessData();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Unlike btnQuery_Click, pressing Enter here does not check for an empty document
                // number before querying.
                if (e.KeyCode == Keys.Enter)
                {
                    OnMasterBusinessData();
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
