/*
 * Lets warehouse staff look up outbound orders and change their courier company, tracking number
 * and write-back status in bulk. A search by order number, tracking number or stock-up plan fills
 * the shared `_tempOrderTable`, which is bound to `dgvDetail`, and every row starts ticked.
 * Finishing an edit of a tracking-number cell saves that one row at once and writes a log entry.
 * The update button writes the chosen courier code to every ticked row, and the status button
 * sends the ticked rows with the current user's usid. The print handler groups orders by courier
 * code and prints each group with its own template. The Load handler must run first, because it
 * creates `_tempOrderTable`, which the search, key and reset handlers all use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.In;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 批量修改快递公司
    /// </summary>
    public class frmBatchUpdateExpress : FormBase
    {

        #region 局部变量...

        /// <summary>
        /// Supplies the courier list for `cboExpress`, and in `btnUpdate_Click` the courier name
        /// that goes with the chosen code.
        /// </summary>
        private LpinBLL objLpinBLL = new LpinBLL();

        /// <summary>
        /// 订单记录BLL
        /// </summary>
        private ObmaBLL objObmaBLL = new ObmaBLL();

        /// <summary>
        /// 订单明细BLL
        /// </summary>
        private ErbiBLL objErbiBLL = new ErbiBLL();

        /// <summary>
        /// 明细表格数据
        /// </summary>
        private DataTable _tempOrderTable;

        #endregion

        #region 初始方法

        /// <summary>
        /// 新实例化本窗口
        /// </summary>
        public frmBatchUpdateExpress()
        {
            // Layout is suspended while the designer code adds its many controls, so the form lays
            // out in one pass once layout resumes.
            this.SuspendLayout();
            // Double buffering with user painting keeps the large grid form from flickering. The
            // styles are set before InitializeComponent, and UpdateStyles applies them after
            // layout resumes.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.UserPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// `_tempOrderTable` is created only in `InitializeDataGridView`. The search, key and reset
        /// handlers therefore rely on this handler having reached that step without an exception.
        /// </summary>
        private void frmBatchUpdateExpress_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitializeControlImage();         //加载控件图片
                this.InitializeConstantText();         //加载控件文本
                this.InitializeComboBox();              //初始下拉框
                this.InitializeLocalData();             //本地缓存数据
                this.InitializeButtonDown();            //初始控件
                this.InitializeDataGridView();          //业务数据

                // The cursor starts in the order-number box so the first scan goes there.
                this.ActiveControl = txtOrderNo;
                this.txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is reported here, and the form still opens with
                // whatever steps had completed before it.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 初始化本地数据。
        /// </summary>
        private void InitializeLocalData()
        {
        }

        /// <summary>
        /// 加载控件文本。
        /// </summary>
        private void InitializeConstantText()
        {

        }

        /// <summary>
        /// 加载控件图片。
        /// </summary>
        private void InitializeControlImage()
        {
        }

        /// <summary>
        /// 加载下拉框数据。
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {

                // The list is loaded with the argument "1". A blank row is inserted at index 0 so
                // the list can start with nothing chosen. btnUpdate_Click rejects that blank
                // value, and btnReset_Click selects index 0 to return to it.
                DataTable dtLpin = objLpinBLL.GetExpressData("1");  //启用、物流公司
                // The new row takes the schema of the loaded table. Only the name and code are
                // set; any other columns keep their defaults.
                DataRow dr = dtLpin.NewRow();
                dr["lpna"] = "";
                dr["lpco"] = "";
                dtLpin.Rows.InsertAt(dr, 0);

                // With `ValueMember` set to lpco, `SelectedValue` returns the code of the chosen
                // row. `btnUpdate_Click` reads that code and upper-cases it.
                this.cboExpress.DataSource = dtLpin;
                this.cboExpress.DisplayMember = "lpna";
                this.cboExpress.ValueMember = "lpco";

            }
            catch (Exception ex)
            {
                // Only the innermost message is passed on to the Load handler, which shows it. If
                // this throws, the steps after it in Load do not run.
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
        /// 加载控件状态。
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 加载数据表格。
        /// </summary>
        private void InitializeDataGridView()
        {
            // The table is created once here. Later searches and resets clear and refill this same
            // instance, so its column set never changes after Load.
            try
            {
                // The table built here must have every column that CopyTableData writes, from biid
                // through numb. A missing column would make each load throw.
                _tempOrderTable = BuiltInDataTable.GenerateOrderData();


                dgvDetail.SetColor();
                dgvDetail.SetNotSortable();
                // The tracking-number and tick-box columns are passed together here. CellEndEdit
                // depends on the tracking-number cell being edited.
                dgvDetail.SetColumnsReadOnly("dgvtxtloco", "dgvchkSelected");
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

        #endregion

        #region 控件事件

        /// <summary>
        /// 订单号键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key starts a lookup; every other key is left to the text box as
                // normal.
                if (e.KeyCode == Keys.Return)
                {
                    string strBimsoid = ConvertExt.ToReplaceString(txtOrderNo.Text);
                    // The order-number field is not used by itself as the search.
                    // OnDetailBusinessData reads all three search boxes, so the text in the other
                    // two also narrows the result.
                    if (strBimsoid == "")
                    {
                        MessageBoxExt.Information("请输入或扫描订单号");
                        // The return leaves the empty box as it is and focus stays in it.
                        return;
                    }

                    // The duplicate check uses only the rows now in the grid. Since each search
                    // replaces the grid, this only catches a re-scan of an order that is already
                    // listed.
                    if (DataGridViewDefault.MatchingCellValue(dgvDetail, "dgvtxtoubi", strBimsoid))
                    {
                        // The scanned text stays in the box and no search runs, so the grid keeps
                        // its current rows.
                        MessageBoxExt.Information("订单号【" + strBimsoid + "】已存在列表中！");
                    }
                    else
                    {
                        // If the search throws, the clearing and focusing below are skipped, and
                        // the catch below shows the message with the scanned text still in the
                        // box.
                        OnDetailBusinessData();
                        // The box is cleared only after the search, because OnDetailBusinessData
                        // reads the text from it.
                        txtOrderNo.Text = "";
                        txtOrderNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        /// <summary>
        /// 备货单键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // As in the order-number box, nothing happens until Enter is pressed.
                if (e.KeyCode == Keys.Return)
                {
                    string strbiid = ConvertExt.ToReplaceString(txtbiid.Text);
                    // There is no duplicate check here, unlike the order and tracking-number
                    // fields.
                    if (strbiid == "")
                    {
                        MessageBoxExt.Information("请输入或扫描计划单号");
                    }
                    else
                    {
                        // The stock-up plan is one of three values the search reads. Any text left
                        // in the order or tracking boxes narrows the result as well.
                        OnDetailBusinessData();
                        // The box is cleared only after the search, for the same reason as in the
                        // order-number handler: the search reads its text.
                        txtbiid.Text = string.Empty;
                        txtbiid.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 输入快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExpressNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strlpin = ConvertExt.ToReplaceString(txtExpressNo.Text);
                    if (strlpin == "")
                    {
                        MessageBoxExt.Information("请输入或扫描快递单号");
                    }
                    else
                    {
                        // The check compares the text with the tracking numbers of the rows now
                        // listed, not with stored data.
                        if (DataGridViewDefault.MatchingCellValue(dgvDetail, "dgvtxtloco", strlpin))
                        {
                            MessageBoxExt.Information("快递单号【" + strlpin + "】已存在列表中！");
                        }
                        else
                        {
                            OnDetailBusinessData();
                            txtExpressNo.Text = string.Empty;
                            // Focus returns to this box so the next tracking number can be scanned
                            // straight away.
                            txtExpressNo.Focus();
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
        /// 修改表格指定内容。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // `CurrentRow` is null when the grid has no rows, and then the handler does
                // nothing.
                if (dgvDetail.CurrentRow != null)
                {
                    if (dgvDetail.SelectedRows.Count > -1)
                    {
                        // Only an edit that ends in the tracking-number column is saved. Edits to
                        // other cells stay in the grid and are never sent anywhere.
                        if (dgvDetail.Rows[e.RowIndex].Cells["dgvtxtloco"].ColumnIndex == dgvDetail.CurrentCell.ColumnIndex)
                        {
                            // A save happens only when the trimmed new number differs from the
                            // hidden oldloco column. A null cell skips the save, so a number
                            // cannot be cleared by editing it to nothing.
                            if (dgvDetail.Rows[e.RowIndex].Cells["dgvtxtloco"].Value != null && ConvertExt.ToTrimString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtloco"].Value) != ConvertExt.ToTrimString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoldloco"].Value))
                            {
                                // The single changed row is packed into a one-table DataSet and
                                // gzipped before it is sent. It carries the order number, the new
                                // tracking number, the courier code and the package number, in
                                // that order.
                                DataTable objDA = BuiltInDataTable.GetExpressTable();
                                // `Rows.Add` with an object array fills columns by position. These
                                // four values must therefore follow the column order of
                                // `GetExpressTable`, and more values than columns makes `Add`
                                // throw.
                                object[] objRow ={ ConvertExt.ToReplaceString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value), ConvertExt.ToReplaceString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtloco"].Value), ConvertExt.ToReplaceString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtlpco"].Value), ConvertExt.ToReplaceString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtnumb"].Value) };
                                objDA.Rows.Add(objRow);
                                DataSet ds = new DataSet();
                                ds.Tables.Add(objDA);
                                // The whole DataSet, holding one table with one row, becomes a
                                // single gzip byte array. That array is the only data passed to
                                // the save call below.
                                byte[] zipBytes = DataCompress.DataSetToGZipBytes(ds);
                                // If this call throws, the log and the `oldloco` update below are
                                // skipped. `oldloco` then still differs from the cell, so the next
                                // finished edit of that cell tries the save again.
                                objObmaBLL.FillUpExpressNo("", "update", zipBytes, false);

                                // The log receives the order number with the previous tracking
                                // number. This must run before oldloco is overwritten below, or
                                // the old value would be lost.
                                LogBLL.GetInstance().WriteUpdExpressNoLog(ConvertExt.ToReplaceString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoubi"].Value), ConvertExt.ToTrimString(dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoldloco"].Value));

                                // oldloco is moved up to the saved value. This stops the same edit
                                // from being saved and logged again, and makes the next edit of
                                // this row compare against what was just stored.
                                dgvDetail.Rows[e.RowIndex].Cells["dgvtxtoldloco"].Value = dgvDetail.Rows[e.RowIndex].Cells["dgvtxtloco"].Value;

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The grid keeps the edited number on screen even when the save failed, because
                // only `oldloco` records what was stored.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 绑定数据更新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvDetail.IsCurrentCellDirty)
            {
                // A checkbox or cell change is committed at once rather than when focus leaves.
                // The update, status and print handlers then see the current tick state when they
                // read row.Cells[0].
                dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset only clears the search boxes, the courier choice and the rows. Nothing is
            // written to the server.
            txtbiid.Text = string.Empty; 
            txtOrderNo.Text = string.Empty;
            txtExpressNo.Text = string.Empty;
            // Index 0 is the blank entry that InitializeComboBox inserted.
            cboExpress.SelectedIndex = 0;

            // Clearing the shared table empties the grid. It keeps the columns that later searches
            // fill again.
            _tempOrderTable.Rows.Clear();
            // The grid is bound again to the same table instance, now empty.
            dgvDetail.DataSource = _tempOrderTable;
        }

        /// <summary>
        /// 修改快递公司
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            try
            {
                // These three locals are overwritten for each ticked row, so each call below gets
                // that row's own order number and current courier code.
                string strNowLocoNo = "";
                string strBimsoid = "";
                string strLocoNa = "";

                // The selected code is upper-cased before use. A chosen code "ab" is sent as "AB"
                // and also written into the grid as "AB".
                string guidePintLpco = ConvertExt.ToTrimString(cboExpress.SelectedValue).ToUpper();
                if (string.IsNullOrEmpty(guidePintLpco))
                {
                    MessageBoxExt.Information("请选择快递公司。");
                }
                else
                {
                    // Answering No leaves every row and the server data unchanged.
                    if (MessageBoxExt.QuestionYesNo("是否要修改快递公司?") == DialogResult.Yes)
                    {
                        // `bl` stays false until the loop reaches the first ticked row.
                        bool bl = false;

                        // The loop runs over every row in the grid, not only the highlighted one.
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            // Column 0 holds the tick box. Only ticked rows are changed, whichever
                            // row is highlighted.
                            if (ConvertExt.ToBoolean(row.Cells[0].Value) == true)
                            {
                                bl = true;
                                strBimsoid = ConvertExt.ToTrimString(row.Cells["dgvtxtoubi"].Value);
                                strNowLocoNo = ConvertExt.ToTrimString(row.Cells["dgvtxtlpco"].Value);

                                // The name depends only on the chosen code, so every ticked row
                                // gets the same value.
                                strLocoNa = objLpinBLL.GetExpressName(guidePintLpco);

                                // The row's current courier code is passed as well as the new one.
                                // The grid cell is changed only after this call returns, so if the
                                // call throws, that row and any later rows keep their old codes.
                                objObmaBLL.UpdExpress(strBimsoid, strNowLocoNo, guidePintLpco, strLocoNa, true);


                                // Writing the cell also changes lpco in the bound
                                // `_tempOrderTable`. A status update or print that follows
                                // therefore sees the new code without a fresh search.
                                row.Cells["dgvtxtlpco"].Value = guidePintLpco;
                            }
                        }

                        // This commits any edit still open in the grid.
                        dgvDetail.EndEdit();

                        // bl stays false only if no row was ticked. In that case nothing was
                        // written and the confirmation prompt was answered for no effect.
                        if (bl == false)
                        {
                            MessageBoxExt.Information("请选择要修改的数据！");
                            return;
                        }
                        else
                        {
                            // This message appears only when the loop finished without an
                            // exception. A failure part-way goes to the catch below instead.
                            MessageBoxExt.Information("修改数据完成！");
                            return;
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
        /// 更新回写状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No sends nothing.
                if (MessageBoxExt.QuestionYesNo("请确认已修改快递公司和物流单数据,确定要更新回写状态吗?") == DialogResult.Yes)
                {
                    // Only ticked rows are sent, with their current grid values. The prompt asks
                    // staff to finish courier and tracking edits before this step.
                    DataTable objDT = GetCheckedOrderData();
                    // `GetCheckedOrderData` returns an empty table, not null, when no row is
                    // ticked.
                    if (objDT.Rows.Count == 0)
                    {
                        MessageBoxExt.Information("请选择要更新的数据！");
                        return;
                    }
                    // The rows are passed together with the usid of the current user.
                    objErbiBLL.UpdStatus(objDT,ConvertExt.ToTrimString((Variable.UserInfo)["usid"]));
                    // Success is shown only when `UpdStatus` returns without throwing; a failure
                    // goes to the catch below.
                    MessageBoxExt.Success("更新成功。");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印快递单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The ticked rows are used here only to check that something was chosen. The
                // printing below reads the grid again through the `DataGridViewDefault` helpers.
                DataTable objTemp = GetCheckedOrderData();
                if (objTemp == null || objTemp.Rows.Count == 0)
                {
                    MessageBoxExt.Information("请选择明细打印。");
                    return;
                }

                // `chkDefPrinter` is hidden in the designer and starts checked, so this passes
                // true unless code elsewhere changes it.
                Configure.OnCheckDefaultPrinter(chkDefPrinter.Checked);

                // The wait cursor is set after the early return above, and the finally block
                // restores the default cursor on every path.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string strPrints = string.Empty;

                // If any selected row has an empty courier code, the whole print is stopped.
                if (DataGridViewDefault.MatchingSelectRowCellValue(dgvDetail, "dgvtxtlpco", "") == true)
                {
                    MessageBoxExt.Information("所选打印明细中有数据没有承运商。");
                }
                else
                {
                    // The stock-up plan of the first selected row is used for every group printed.
                    // Rows from other plans in the same selection are printed under this plan.
                    string strWareID = ConvertExt.ToTrimString(dgvDetail.SelectedRows[0].Cells["dgvtxtbiid"].Value);
                    // `MultiSelect` is off in the designer, so at most one row is highlighted.
                    // With no row highlighted, the `SelectedRows[0]` read above throws and the
                    // outer catch reports it.
                    Dictionary<string, string> objDic = DataGridViewDefault.GetSelectRowsValue(dgvDetail, "dgvtxtoubi", "dgvtxtlpco");
                    if (objDic.Count > 0)
                    {
                        // `intPrint` sums the sheet counts returned by each successful print call.
                        int intPrint = 0;
                        // Each dictionary key is a carrier code (strLpco), and each key is
                        // printed as one batch with its own template.
                        foreach (string strLpco in objDic.Keys)
                        {

                            // This value holds the order numbers that `GetSelectRowsValue` joined
                            // for this carrier.
                            string strBigCodes = ConvertExt.ToTrimString(objDic[strLpco]);
                            // The trailing character of the joined value is dropped before it is
                            // passed as @biids. A value of length 1 is kept as it is.
                            if (strBigCodes.Length > 1)
                            {
                                // For example, a value "abc" of length 3 becomes "ab" before it is
                                // passed as `@biids`.
                                strBigCodes = strBigCodes.Substring(0, strBigCodes.Length - 1);
                            }

                            // The printer is looked up per carrier code, so each carrier group can
                            // go to a different printer.
                            string strPrinterName = Configure.GetPrintername(strLpco, "0");
                            // `copies` starts at 1 and is passed by ref, so `GetTemplateCode` can
                            // change it for this carrier.
                            int copies = 1;
                            string strTemplatName = Configure.GetTemplateCode(Variable.LocalTemplate, strLpco, "0", ref copies);
                            // If no template is found for a key, the code falls through to the
                            // "template not found" message. When printing succeeds or throws,
                            // continue skips that message.
                            if (!string.IsNullOrEmpty(strTemplatName))
                            {
                                try
                                {
                                    // A new parameter set is built for each carrier. `@param` is
                                    // the same plan number in every group, and only `@biids`
                                    // changes.
                                    Dictionary<string, string> objParam = new Dictionary<string, string>();
                                    objParam.Add("@param", strWareID);
                                    objParam.Add("@biids", strBigCodes);
                                    // The returned count is added to the running total below.
                                    int intTemp = InvokeReport.Print("0", strTemplatName, copies, strPrinterName, objParam);

                                    intPrint += intTemp;
                                    continue;
                                }
                                catch (Exception ex)
                                {
                                    // The inner message is preferred when present, the same rule
                                    // the other catch blocks in this form use.
                                    string strError = string.Empty;
                                    if (ex.InnerException != null)
                                        strError = ex.InnerException.Message;
                                    else
                                        strError = ex.Message;

                                    // One failed carrier group does not stop the loop; the next
                                    // key is printed after this message.
                                    MessageBoxExt.Information(strLpco + "打印失败：" + strError);
                                    continue;
                                }
                            }

                            MessageBoxExt.Information(strLpco + "打印失败：" + "未找到模板！");
                        }

                        // strPrints is never filled in this method, so the first message is never
                        // shown.
                        if (strPrints != "")
                        {
                            // `objDic.Count` counts every carrier group in the dictionary,
                            // including groups that failed. Three groups with one failure still
                            // report 3 batches.
                            MessageBoxExt.Information("共打印" + objDic.Count + "个批次，" + Environment.NewLine + "共【" + intPrint + "】张快递单," + Environment.NewLine + strPrints + "未打印。");
                        }
                        else
                        {
                            MessageBoxExt.Information("共打印" + objDic.Count + "个批次，共【" + intPrint + "】张快递单。");
                        }
                    }
                    else
                    {
                        // This is reached when the helper returned no carrier groups for the
                        // selection.
                        MessageBoxExt.Information("没有符合条件的单据。");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // The wait cursor is reset here, so it is cleared on the early returns too.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        #region private 方法

        /// <summary>
        /// 获取明细。
        /// </summary>
        private void OnDetailBusinessData()
        {
            try
            {
                // All three boxes are read on every search, whichever handler started it. An empty
                // box is passed as its cleaned empty text.
                string strOrderID = ConvertExt.ToReplaceString(txtOrderNo.Text);
                string strloco = ConvertExt.ToReplaceString(txtExpressNo.Text);
                string strbiid = ConvertExt.ToReplaceString(txtbiid.Text);

                // The three values are handed to the BLL together, and the returned table is only
                // read from, never bound directly.
                DataTable dtSearch = objObmaBLL.GetBatchUpdateExpressData(strOrderID, strloco,strbiid);

                // The result replaces the grid contents; it is not added to them. _tempOrderTable
                // keeps its columns and is filled again, and every new row starts ticked.
                _tempOrderTable.Clear();
                // `CopyTableData` fills the table passed as its first argument and returns that
                // same table. The field therefore keeps pointing at the one instance created in
                // `InitializeDataGridView`.
                _tempOrderTable = CopyTableData(_tempOrderTable, dtSearch);
                // Setting `DataSource` again rebinds the grid so it shows the refilled rows.
                dgvDetail.DataSource = _tempOrderTable;
                // Every loaded row is ticked, so pressing update or print right after a search
                // acts on all results.
                dgvDetail.OnClickCheckAll(true);
            }
            catch (Exception ex)
            {
                // Only the message of the inner or outer exception is passed on, and the stack
                // trace is lost. The key handlers and search handler that call this show that
                // message.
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
        /// 获取订单表格选中的数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetCheckedOrderData()
        {
            DataTable dt = null;
            try
            {
                // A new table is built on each call. Changes the callers make to it never reach
                // the grid or `_tempOrderTable`.
                dt = new DataTable();
                // `Columns.Add` with only a name creates a string column, so every value below is
                // stored as trimmed text.
                dt.Columns.Add("oubi");
                dt.Columns.Add("lpco");
                dt.Columns.Add("loco");
                dt.Columns.Add("oldloco");
                dt.Columns.Add("biid");

                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // The same tick test as `btnUpdate_Click`, so both handlers act on the same
                    // set of rows.
                    if (ConvertExt.ToBoolean(row.Cells[0].Value) == true)
                    {
                        DataRow vRow = dt.NewRow();

                        vRow["oubi"] = ConvertExt.ToTrimString(row.Cells["dgvtxtoubi"].Value);
                        vRow["lpco"] = ConvertExt.ToTrimString(row.Cells["dgvtxtlpco"].Value);
                        vRow["loco"] = ConvertExt.ToTrimString(row.Cells["dgvtxtloco"].Value);
                        // The hidden baseline `oldloco` is sent next to the current loco. For a
                        // row whose tracking-number save succeeded, the two are equal.
                        vRow["oldloco"] = ConvertExt.ToTrimString(row.Cells["dgvtxtoldloco"].Value);

                        vRow["biid"] = ConvertExt.ToTrimString(row.Cells["dgvtxtbiid"].Value);

                        // Rows are added in grid order, so the table follows the order shown on
                        // screen.
                        dt.Rows.Add(vRow);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;

            }
            // On a normal return the table exists even when it is empty, so callers only need to
            // check its row count.
            return dt;
        }

        /// <summary>
        /// 拷贝表数据控制。
        /// </summary>
        /// <param name="dtSource">源数据表</param>
        /// <param name="dtCopy">要拷贝的数据表</param>
        private DataTable CopyTableData(DataTable dtSource, DataTable dtCopy)
        {
            try
            {
                // soid is a display number starting at 1 for each load. It is not taken from the
                // source data.
                int intRowNum = 1;   //序号
                // An empty search result adds no rows and leaves the target table empty.
                foreach (DataRow dr in dtCopy.Rows)
                {
                    DataRow drRow = dtSource.NewRow();
                    // Each source column is read by name. If the search result lacks any of these
                    // columns, the indexer throws and the exception is rethrown to
                    // `OnDetailBusinessData`.
                    drRow["biid"] = ConvertExt.ToTrimString(dr["biid"]);        // 备货计划
                    // For a result of three rows, soid is filled with "1", "2" and "3" in the
                    // order the rows were returned.
                    drRow["soid"] = intRowNum.ToString();                       // 序号
                    drRow["oubi"] = ConvertExt.ToTrimString(dr["oubi"]);        // 订单号
                    drRow["lpco"] = ConvertExt.ToTrimString(dr["lpco"]);        // 快递公司
                    drRow["sPropertity"] = ConvertExt.ToTrimString(dr["sPropertity"]);//快递类型
                    // Both loco and the `oldloco` line below read the same source column, so the
                    // two start out equal for every row.
                    drRow["loco"] = ConvertExt.ToTrimString(dr["loco"]);        // 快递单号
                    // oldloco starts as a copy of loco. dgvDetail_CellEndEdit uses it to detect
                    // edits and to log the previous number.
                    drRow["oldloco"] = ConvertExt.ToTrimString(dr["loco"]);     // 原快递单号
                    drRow["cuna"] = ConvertExt.ToTrimString(dr["cuna"]);        // 客户名称
                    drRow["rena"] = ConvertExt.ToTrimString(dr["rena"]);        // 收货人
                    drRow["reca"] = ConvertExt.ToTrimString(dr["reca"]);        // 收货手机
                    drRow["rsad"] = ConvertExt.ToTrimString(dr["rsad"]);        // 收货地址
                    drRow["soco"] = ConvertExt.ToTrimString(dr["soco"]);        // 来源单号
                    drRow["rnty"] = ConvertExt.ToTrimString(dr["rnty"]);        // 区域类型
                    drRow["paty"] = ConvertExt.ToTrimString(dr["paty"]);        // 支付类型
                    drRow["fpay"] = ConvertExt.ToTrimString(dr["fpay"]);        // 运费到付
                    // numb is the fourth value that `dgvDetail_CellEndEdit` sends with a
                    // tracking-number save.
                    drRow["numb"] = ConvertExt.ToTrimString(dr["numb"]);        // 包裹号

                    dtSource.Rows.Add(drRow);
                    // The counter moves up only after a row has been added, so soid has no gaps.
                    intRowNum++;
                }

                // AcceptChanges marks the loaded rows as unchanged, so later grid edits are the
                // only pending changes in the table.
                dtSource.AcceptChanges();
                // The caller receives the same instance it passed in, now holding the new rows.
                return dtSource;
            }
            catch (Exception ex)
            {
                throw ex;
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

                // The emptiness test uses the raw box text. A box holding only spaces counts as a
                // filled condition and is cleaned later by ToReplaceString.
                if (string.IsNullOrEmpty(txtbiid.Text) && string.IsNullOrEmpty(txtExpressNo.Text) && string.IsNullOrEmpty(txtOrderNo.Text))
                {
                    // The return leaves the grid as it was, with no search run.
                    MessageBoxExt.Information("请先输入查询条件");
                    return;
                }

                // Any message from a failed search is shown by the catch below.
                OnDetailBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only when it has been set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also disposes the controls in the form's `Controls` collection,
            // including the grid and its paging bar.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnReset = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtExpressNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbllpid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkDefPrinter = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbloubi = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnUpdate = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnUpdateStatus = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnPrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.cboExpress = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbllpco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtsoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoubi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsPropertity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtnumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtoldloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtreca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfpay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagdetail = new Calnoro.Framework.Windows.Forms.GNPaging();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnledit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnledititem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbledititem = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblline = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnledit.SuspendLayout();
            this.pnledititem.SuspendLayout();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.lblbiid);
            this.pnlMoreConditions.Controls.Add(this.btnReset);
            this.pnlMoreConditions.Controls.Add(this.txtbiid);
            this.pnlMoreConditions.Controls.Add(this.txtExpressNo);
            this.pnlMoreConditions.Controls.Add(this.lbllpid);
            this.pnlMoreConditions.Controls.Add(this.pnlmorefilter);
            this.pnlMoreConditions.Controls.Add(this.chkDefPrinter);
            this.pnlMoreConditions.Controls.Add(this.txtOrderNo);
            this.pnlMoreConditions.Controls.Add(this.lbloubi);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMoreConditions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 0);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(589, 76);
            this.pnlMoreConditions.TabIndex = 1;
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(259, 19);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(97, 20);
            this.lblbiid.TabIndex = 24;
            this.lblbiid.Text = "备   货   单：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReset
            // 
            this.btnReset.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Reset;
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReset.Location = new System.Drawing.Point(506, 18);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 23);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "重置数据";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(360, 18);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(126, 23);
            this.txtbiid.TabIndex = 23;
            this.txtbiid.WaterText = "";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressNo.Location = new System.Drawing.Point(104, 46);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(152, 23);
            this.txtExpressNo.TabIndex = 21;
            this.txtExpressNo.WaterText = "";
            this.txtExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpressNo_KeyDown);
            // 
            // lbllpid
            // 
            this.lbllpid.BackColor = System.Drawing.Color.Transparent;
            this.lbllpid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllpid.Location = new System.Drawing.Point(4, 47);
            this.lbllpid.Name = "lbllpid";
            this.lbllpid.Size = new System.Drawing.Size(97, 20);
            this.lbllpid.TabIndex = 20;
            this.lbllpid.Text = "快递单号：";
            this.lbllpid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlmorefilter
            // 
            this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlmorefilter.Controls.Add(this.lblmorefilter);
            this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmorefilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmorefilter.Location = new System.Drawing.Point(0, 0);
            this.pnlmorefilter.Name = "pnlmorefilter";
            this.pnlmorefilter.Size = new System.Drawing.Size(589, 16);
            this.pnlmorefilter.TabIndex = 46;
            // 
            // lblmorefilter
            // 
            this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmorefilter.Location = new System.Drawing.Point(0, 0);
            this.lblmorefilter.Name = "lblmorefilter";
            this.lblmorefilter.Size = new System.Drawing.Size(138, 16);
            this.lblmorefilter.TabIndex = 0;
            this.lblmorefilter.Text = "更多条件";
            // 
            // chkDefPrinter
            // 
            this.chkDefPrinter.BackColor = System.Drawing.Color.Transparent;
            this.chkDefPrinter.Checked = true;
            this.chkDefPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefPrinter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDefPrinter.Location = new System.Drawing.Point(360, 47);
            this.chkDefPrinter.Name = "chkDefPrinter";
            this.chkDefPrinter.Size = new System.Drawing.Size(126, 20);
            this.chkDefPrinter.TabIndex = 15;
            this.chkDefPrinter.Tag = "提示";
            this.chkDefPrinter.Text = "默认打印机";
            this.chkDefPrinter.UseVisualStyleBackColor = true;
            this.chkDefPrinter.Visible = false;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrderNo.Location = new System.Drawing.Point(104, 18);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(153, 23);
            this.txtOrderNo.TabIndex = 13;
            this.txtOrderNo.WaterText = "";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // lbloubi
            // 
            this.lbloubi.BackColor = System.Drawing.Color.Transparent;
            this.lbloubi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloubi.Location = new System.Drawing.Point(4, 19);
            this.lbloubi.Name = "lbloubi";
            this.lbloubi.Size = new System.Drawing.Size(97, 20);
            this.lbloubi.TabIndex = 12;
            this.lbloubi.Text = "订 单 号：";
            this.lbloubi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Edit;
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnUpdate.Location = new System.Drawing.Point(78, 3);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(72, 23);
            this.btnUpdate.TabIndex = 17;
            this.btnUpdate.Text = "修改快递";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnUpdateStatus
            // 
            this.btnUpdateStatus.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Edit;
            this.btnUpdateStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnUpdateStatus.Location = new System.Drawing.Point(152, 3);
            this.btnUpdateStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnUpdateStatus.Name = "btnUpdateStatus";
            this.btnUpdateStatus.Size = new System.Drawing.Size(80, 23);
            this.btnUpdateStatus.TabIndex = 18;
            this.btnUpdateStatus.Text = "修改待回传";
            this.btnUpdateStatus.UseVisualStyleBackColor = true;
            this.btnUpdateStatus.Click += new System.EventHandler(this.btnUpdateStatus_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrint.Location = new System.Drawing.Point(234, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "打印快递单";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboExpress
            // 
            this.cboExpress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboExpress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboExpress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboExpress.FormattingEnabled = true;
            this.cboExpress.Location = new System.Drawing.Point(104, 17);
            this.cboExpress.Name = "cboExpress";
            this.cboExpress.Size = new System.Drawing.Size(152, 25);
            this.cboExpress.TabIndex = 14;
            // 
            // lbllpco
            // 
            this.lbllpco.BackColor = System.Drawing.Color.Transparent;
            this.lbllpco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllpco.Location = new System.Drawing.Point(4, 19);
            this.lbllpco.Name = "lbllpco";
            this.lbllpco.Size = new System.Drawing.Size(97, 20);
            this.lbllpco.TabIndex = 16;
            this.lbllpco.Text = "快递公司：";
            this.lbllpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CausesValidation = false;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtsoid,
            this.dgvtxtoubi,
            this.dgvtxtlpco,
            this.dgvtxtsPropertity,
            this.dgvtxtloco,
            this.dgvtxtnumb,
            this.dgvtxtbiid,
            this.dgvtxtoldloco,
            this.dgvtxtcuna,
            this.dgvtxtrena,
            this.dgvtxtreca,
            this.dgvtxtsoco,
            this.dgvtxtrsad,
            this.dgvtxtrnty,
            this.dgvtxtpaty,
            this.dgvtxtfpay});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = true;
            this.dgvDetail.Location = new System.Drawing.Point(0, 104);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = this.pagdetail;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.ShowCellErrors = false;
            this.dgvDetail.Size = new System.Drawing.Size(944, 433);
            this.dgvDetail.TabIndex = 19;
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDetail_CurrentCellDirtyStateChanged);
            // 
            // dgvtxtsoid
            // 
            this.dgvtxtsoid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoid.DataPropertyName = "soid";
            this.dgvtxtsoid.HeaderText = "序号";
            this.dgvtxtsoid.Name = "dgvtxtsoid";
            this.dgvtxtsoid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtsoid.Width = 60;
            // 
            // dgvtxtoubi
            // 
            this.dgvtxtoubi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtoubi.DataPropertyName = "oubi";
            this.dgvtxtoubi.HeaderText = "订单编号";
            this.dgvtxtoubi.Name = "dgvtxtoubi";
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "快递公司";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.Width = 85;
            // 
            // dgvtxtsPropertity
            // 
            this.dgvtxtsPropertity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsPropertity.DataPropertyName = "sPropertity";
            this.dgvtxtsPropertity.HeaderText = "快递类型";
            this.dgvtxtsPropertity.Name = "dgvtxtsPropertity";
            this.dgvtxtsPropertity.Width = 80;
            // 
            // dgvtxtloco
            // 
            this.dgvtxtloco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtloco.DataPropertyName = "loco";
            this.dgvtxtloco.HeaderText = "快递单号";
            this.dgvtxtloco.Name = "dgvtxtloco";
            // 
            // dgvtxtnumb
            // 
            this.dgvtxtnumb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtnumb.DataPropertyName = "numb";
            this.dgvtxtnumb.HeaderText = "包裹号";
            this.dgvtxtnumb.Name = "dgvtxtnumb";
            this.dgvtxtnumb.Width = 70;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "备货计划";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            // 
            // dgvtxtoldloco
            // 
            this.dgvtxtoldloco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtoldloco.DataPropertyName = "oldloco";
            this.dgvtxtoldloco.HeaderText = "oldlpco";
            this.dgvtxtoldloco.Name = "dgvtxtoldloco";
            this.dgvtxtoldloco.Visible = false;
            // 
            // dgvtxtcuna
            // 
            this.dgvtxtcuna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcuna.DataPropertyName = "cuna";
            this.dgvtxtcuna.HeaderText = "客户名称";
            this.dgvtxtcuna.Name = "dgvtxtcuna";
            // 
            // dgvtxtrena
            // 
            this.dgvtxtrena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrena.DataPropertyName = "rena";
            this.dgvtxtrena.HeaderText = "收货人";
            this.dgvtxtrena.Name = "dgvtxtrena";
            this.dgvtxtrena.Width = 90;
            // 
            // dgvtxtreca
            // 
            this.dgvtxtreca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtreca.DataPropertyName = "reca";
            this.dgvtxtreca.HeaderText = "收货手机";
            this.dgvtxtreca.Name = "dgvtxtreca";
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtsoco.DataPropertyName = "soco";
            this.dgvtxtsoco.HeaderText = "来源单号";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            // 
            // dgvtxtrsad
            // 
            this.dgvtxtrsad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrsad.DataPropertyName = "rsad";
            this.dgvtxtrsad.HeaderText = "收货地址";
            this.dgvtxtrsad.MinimumWidth = 80;
            this.dgvtxtrsad.Name = "dgvtxtrsad";
            // 
            // dgvtxtrnty
            // 
            this.dgvtxtrnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrnty.DataPropertyName = "rnty";
            this.dgvtxtrnty.HeaderText = "区域类型";
            this.dgvtxtrnty.Name = "dgvtxtrnty";
            this.dgvtxtrnty.Visible = false;
            this.dgvtxtrnty.Width = 110;
            // 
            // dgvtxtpaty
            // 
            this.dgvtxtpaty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtpaty.DataPropertyName = "paty";
            this.dgvtxtpaty.HeaderText = "支付类型";
            this.dgvtxtpaty.Name = "dgvtxtpaty";
            this.dgvtxtpaty.Visible = false;
            // 
            // dgvtxtfpay
            // 
            this.dgvtxtfpay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfpay.DataPropertyName = "fpay";
            this.dgvtxtfpay.HeaderText = "运费到付";
            this.dgvtxtfpay.Name = "dgvtxtfpay";
            this.dgvtxtfpay.Visible = false;
            // 
            // pagdetail
            // 
            this.pagdetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagdetail.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagdetail.Location = new System.Drawing.Point(0, 537);
            this.pagdetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.pagdetail.Name = "pagdetail";
            this.pagdetail.SelectedRows = 0;
            this.pagdetail.Size = new System.Drawing.Size(944, 24);
            this.pagdetail.TabIndex = 20;
            this.pagdetail.TotalRows = 0;
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(944, 28);
            this.pnlMasterCaption.TabIndex = 39;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Controls.Add(this.btnUpdate);
            this.pnlMasterFunctions.Controls.Add(this.btnUpdateStatus);
            this.pnlMasterFunctions.Controls.Add(this.btnPrint);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterFunctions.Margin = new System.Windows.Forms.Padding(1);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(664, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(1, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnledit
            // 
            this.pnledit.BackColor = System.Drawing.Color.Transparent;
            this.pnledit.Controls.Add(this.pnledititem);
            this.pnledit.Controls.Add(this.lblline);
            this.pnledit.Controls.Add(this.lbllpco);
            this.pnledit.Controls.Add(this.cboExpress);
            this.pnledit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnledit.Location = new System.Drawing.Point(589, 0);
            this.pnledit.Name = "pnledit";
            this.pnledit.Size = new System.Drawing.Size(355, 76);
            this.pnledit.TabIndex = 40;
            // 
            // pnledititem
            // 
            this.pnledititem.BackColor = System.Drawing.Color.Transparent;
            this.pnledititem.Controls.Add(this.lbledititem);
            this.pnledititem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnledititem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnledititem.Location = new System.Drawing.Point(2, 0);
            this.pnledititem.Name = "pnledititem";
            this.pnledititem.Size = new System.Drawing.Size(353, 16);
            this.pnledititem.TabIndex = 45;
            // 
            // lbledititem
            // 
            this.lbledititem.BackColor = System.Drawing.Color.Transparent;
            this.lbledititem.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbledititem.Location = new System.Drawing.Point(0, 0);
            this.lbledititem.Name = "lbledititem";
            this.lbledititem.Size = new System.Drawing.Size(138, 16);
            this.lbledititem.TabIndex = 0;
            this.lbledititem.Text = "修改选项";
            // 
            // lblline
            // 
            this.lblline.BackColor = System.Drawing.Color.Transparent;
            this.lblline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblline.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblline.Location = new System.Drawing.Point(0, 0);
            this.lblline.Name = "lblline";
            this.lblline.Size = new System.Drawing.Size(2, 76);
            this.lblline.TabIndex = 46;
            this.lblline.Text = "gLabel1";
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.pnledit);
            this.gPanel1.Controls.Add(this.pnlMoreConditions);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanel1.Location = new System.Drawing.Point(0, 28);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(944, 76);
            this.gPanel1.TabIndex = 47;
            // 
            // frmBatchUpdateExpress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 561);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.gPanel1);
            this.Controls.Add(this.pnlMasterCaption);
            this.Controls.Add(this.pagdetail);
            this.IsControlsBox = false;
            this.Name = "frmBatchUpdateExpress";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "批量修改快递单";
            this.Load += new System.EventHandler(this.frmBatchUpdateExpress_Load);
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnledit.ResumeLayout(false);
            this.pnledititem.ResumeLayout(false);
            this.gPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GButton btnUpdateStatus;
        private Calnoro.Framework.Windows.Forms.GTextBox txtExpressNo;
        private Calnoro.Framework.Windows.Forms.GLabel lbllpid;
        private Calnoro.Framework.Windows.Forms.GButton btnUpdate;
        private Calnoro.Framework.Windows.Forms.GButton btnReset;
        /// <summary>
        /// `DropDownList` style lets the user pick only from the loaded list, which includes the
        /// blank first entry.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GComboBox cboExpress;
        private Calnoro.Framework.Windows.Forms.GLabel lbllpco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        /// <summary>
        /// Hidden in the designer, so the print handler runs only if the button is made visible.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GButton btnPrint;
        private Calnoro.Framework.Windows.Forms.GLabel lbloubi;
        /// <summary>
        /// Bound to `_tempOrderTable` through the three columns' `DataPropertyName`, and linked to
        /// `pagdetail` through `NPaging`.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvDetail;
        /// <summary>
        /// Hidden and checked from the start. Its state is the value passed to
        /// `Configure.OnCheckDefaultPrinter` when printing.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GCheckBox chkDefPrinter;
        private Calnoro.Framework.Windows.Forms.GNPaging pagdetail;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GPanel pnledit;
        private Calnoro.Framework.Windows.Forms.GPanel pnledititem;
        private Calnoro.Framework.Windows.Forms.GLabel lbledititem;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmorefilter;
        private Calnoro.Framework.Windows.Forms.GLabel lblmorefilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoubi;
        /// <summary>
        /// Holds the courier code. `btnUpdate_Click` overwrites it, and the print handler groups by
        /// it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsPropertity;
        /// <summary>
        /// The editable tracking-number column. Finishing an edit here is the only grid edit that
        /// is saved.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtnumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        /// <summary>
        /// Hidden baseline for the tracking number. `dgvDetail_CellEndEdit` compares against it,
        /// logs it and then moves it up to the saved value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtoldloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtreca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrnty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfpay;
        /// <summary>
        /// Docked at the top, this panel holds the search conditions on the left and the courier
        /// edit panel filling the rest.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        private Calnoro.Framework.Windows.Forms.GLabel lblline;

        #endregion

    }
}
