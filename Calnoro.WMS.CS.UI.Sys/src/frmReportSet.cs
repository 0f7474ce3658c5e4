/*
 * Lets a user view, per report-template type, one page of logistics providers with their assigned
 * print template and copy count, and change, edit or restore those templates. Selecting a type in
 * cboType rebinds the grid's template combo column from dtTemplate and reloads the page through
 * OnMasterBusinessData, which queries the business layer and then overlays values kept in
 * Variable.LocalTemplate. Changing a row's template updates the business layer, the shared
 * Variable.LocalTemplate table and the template.xml file beside the executable. Grid buttons open
 * permission-checked dialogs for designing a .frx template, restoring it or setting copy counts,
 * and btnGetCN pulls online template lists into the template table as type "9".
 */
using System;
using System.Windows.Forms;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System.Collections.Generic;
using Calnoro.Framework.CaiNiao;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmReportSet: FormBase
    {
        #region 变量声明
        /// <summary>
        /// Business object for the provider/template rows: the paged grid query and saving a
        /// provider's chosen template.
        /// </summary>
        LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// Business object for template definitions: reading them all, reading one by type and
        /// code, and adding or updating online templates.
        /// </summary>
        TplinBLL objTplinBLL = new TplinBLL();
        /// <summary>
        /// All template definitions plus one appended blank row, built by GetTemplateAllData; it is
        /// the source for the grid's template combo column.
        /// </summary>
        DataTable dtTemplate = new DataTable();
        /// <summary>
        /// Supplies the service rows (url, secret, sessionKey) that GetOnlineTemplate loops over.
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();
        /// <summary>
        /// Local template settings file: passed to SyncTemplate and rewritten by
        /// dgvcbotplco_SelectionChangeCommitted after each template change.
        /// </summary>
        string xmlfna = Application.StartupPath + "\\template.xml";
        /// <summary>
        /// Current page of provider rows; bound to both the grid and the pager, so edits to it made
        /// by LocalTemplate show without rebinding.
        /// </summary>
        DataTable expressTable = new DataTable();
        /// <summary>
        /// Type code of the selected cboType entry, set in DynBindingComboBox and read by the
        /// template lookups in the cell-click handler and by the filter in GetOnlineTemplate.
        /// </summary>
        string templateType = string.Empty;
        #endregion

        #region 构造函数
        public frmReportSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: InitializeComboBox fills dtTemplate before cboType is bound, because
        /// binding cboType can raise cboType_SelectedIndexChanged, which filters dtTemplate and
        /// queries the grid.
        /// </summary>
        private void frmReportSet_Load(object sender, EventArgs e)
        {
            try
            {
                // Any initializer failure ends the remaining steps and is shown as one error box.
                InitializeControlImage();
                InitializeConstantText();
                InitializeButtonDown();
                InitializeComboBox();
                InitializeDataGridView();
                ActiveControl = cboType;
                cboType.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 初始化函数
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
            try
            {
                // Starts with the retract image because pnlMoreConditions is visible when the form
                // opens; picmore_Click swaps the image each time the panel is toggled.
                picmore.Image = ResourceExt.GetImage("gbutton.retract.png");
            }
            catch (Exception ex)
            {
                // Rethrows with only the inner message when there is one, so the Load handler
                // shows the root message rather than the wrapper's.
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
        /// 初始化ComboBox数据
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // Must run first: the type binding below leads to DynBindingComboBox, which builds
                // its view from dtTemplate.
                GetTemplateAllData();
                // The type list supplies typeName for display and typeValue as the code used in
                // every filter and query on this form.
                DataTable tableType = BuiltInDataTable.GetReportTemplateType();
                cboType.DisplayMember = "typeName";
                cboType.ValueMember = "typeValue";
                cboType.DataSource = tableType;
                // Selects the first type; that type's template list and provider page are what the
                // form shows first.
                cboType.SelectedIndex =0;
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
        /// 初始化按钮状态
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvMaster.SetColor();
                dgvMaster.SetNotSortable();
                // Passes the template combo column and the modify-button column by name to the
                // grid's read-only setup.
                dgvMaster.SetColumnsReadOnly(new string[] { "dgvcbotplco", "dgvbtnModify" });
                //每次初始化的时候重新获取同步数据
                OnMasterBusinessData();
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

        #region 事件函数
        #region 菜单&按钮事件
        private void btnMore_Click(object sender, EventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the query runs to block repeat clicks; the finally block
                // re-enables it even when the query fails.
                btnSearch.Enabled = false;
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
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
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// 获取查询条件数据
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                // Filters by the selected type code and the trimmed provider code and name, and
                // asks for the pager's current page at its page size, which is 80 from the
                // designer.
                expressTable = objLpinBLL.GetExpressTemplateDataByPaging(ConvertExt.ToTrimString(cboType.SelectedValue), txtExpressCode.Text.Trim(), txtExpressName.Text.Trim(), pagMaster.PageSize, pagMaster.CurrentPage);
                //取临时模板
                LocalTemplate();
                dgvMaster.DataSource = expressTable;
                // The pager and grid share expressTable; reassigning Paging re-links the grid to
                // the pager after the new source is set.
                pagMaster.ShowDataSource = expressTable;
                dgvMaster.Paging = pagMaster;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    // Wraps only the message, so callers such as btnSearch_Click show one plain
                    // error text.
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs the base shortcut handling; each listed key value only breaks, so no key adds
        /// behavior on this form.
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();
            switch (CurrentKeyValue)
            {
                case 120:
                    break;
                case 121:
                    break;
                case 122:
                    break;
            }
        }

        /// <summary>
        /// 同步模板设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSynch_Click(object sender, EventArgs e)
        {
            try
            {
                // Sync uses the shared sync settings and the template.xml path, then reapplies
                // Variable.LocalTemplate onto the rows already bound to the grid.
                LpinBLL bll = new LpinBLL();
                bll.SyncTemplate(Variable.SyncTemplate, xmlfna);
                LocalTemplate();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
        }

        private void btnGetCN_Click(object sender, EventArgs e)
        {
            try
            {
                // Standard templates are fetched before custom ones; if the first call throws, the
                // second is skipped and the error is shown instead of the success message.
                this.GetOnlineTemplate("std");
                this.GetOnlineTemplate("my");
                // Shown once both calls return, including when either found no rows and already
                // showed its own notice.
                MessageBoxExt.Success("模板已获取");
            }
            catch (Exception ex)
            {
                string strmsg = string.Empty;
                if (ex.InnerException != null)
                {
                    strmsg = ex.InnerException.Message;
                }
                else
                {
                    strmsg = ex.Message;
                }
                MessageBoxExt.Error(strmsg);
            }
        }
        #region DataGridView事件
        /// <summary>
        /// Moving to another page reruns the whole query with the pager's new CurrentPage.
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
        #endregion

        private void GetTemplateAllData()
        {
            // Replaces the table with a fresh read, so any earlier filtered views over the old
            // table no longer see the new data.
            dtTemplate = objTplinBLL.GetTemplateAllData();
            // The appended row has empty tpltp and tplco, giving the combo column a blank choice;
            // every filter keeps it through its tpltp='' clause, and a provider with no template
            // then still matches a list entry.
            DataRow row = dtTemplate.NewRow();
            row["tpltp"] = "";
            row["tplco"] = "";
            dtTemplate.Rows.Add(row);
        }

        private void DynBindingComboBox()
        {
            if (dtTemplate != null)
            {
                // Also updates the shared templateType, so this must run before the grid buttons
                // use it for template lookups.
                templateType = ConvertExt.ToReplaceString(cboType.SelectedValue);
                DataView dtView = null;
                // Type "1" also lists type "9" templates, which is the type GetOnlineTemplate
                // stores online templates under; for example type "1" filters tpltp='1' or
                // tpltp='9' or tpltp='', while type "3" filters tpltp='3' or tpltp=''.
                if (templateType == "1")
                {
                    dtView = new DataView(dtTemplate, "tpltp='1' or tpltp='9' or tpltp=''", null, DataViewRowState.CurrentRows);
                }
                else
                {
                    dtView = new DataView(dtTemplate, "tpltp='" + templateType + "' or tpltp=''", null, DataViewRowState.CurrentRows);
                }
                // Shows tplna and stores tplco, and the column is bound to the row's addr field,
                // so a cell holds the template code.
                this.dgvcbotplco.DisplayMember = "tplna";
                this.dgvcbotplco.ValueMember = "tplco";
                this.dgvcbotplco.DataSource = dtView;
            }
            // The online-template button is shown only for types "9" and "1", the two types whose
            // lists include type "9" templates.
            if (templateType == "9" || templateType == "1")
                btnGetCN.Visible = true;
            else
                btnGetCN.Visible = false;
        }

        private void LocalTemplate()
        {
            // Takes the local settings for the selected type only; each is matched to a provider
            // on the current page by lpco.
            DataRow[] rows = Variable.LocalTemplate.Select("tpltp='" + ConvertExt.ToTrimString(cboType.SelectedValue) + "'");
            for (int i = 0; i < rows.Length; i++)
            {
                // Only the first grid row with the same lpco is updated; a local entry whose
                // provider is not on this page is ignored.
                DataRow[] expressDr = expressTable.Select("lpco='" + ConvertExt.ToTrimString(rows[i]["lpco"]) + "'");
                if (expressDr.Length > 0)
                {
                    expressDr[0]["addr"] = rows[i]["addr"];
                    expressDr[0]["prlt"] = rows[i]["prlt"];
                }
            }
            // Marks the overlaid values as unchanged, so the table does not report them as pending
            // edits.
            expressTable.AcceptChanges();
        }
        #endregion

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the template column and sets templateType before the query, so the new
                // rows meet the matching template list.
                DynBindingComboBox();
                // Clears the code and name filters so the new type is listed unfiltered; the
                // pager's current page is used as it stands.
                txtExpressCode.Text = string.Empty;
                txtExpressName.Text = string.Empty;
                OnMasterBusinessData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        private void GetOnlineTemplate(string temptype)
        {
            try
            {
                // Each returned service row is queried separately, and found rows from all of them
                // are added to one count.
                DataTable serbaseTable = objSyscBLL.GetServiceBaseBy();
                DataTable resultTable = null;
                int rows = 0;
                for (int i = 0; i < serbaseTable.Rows.Count; i++)
                {
                    DataRow servicerow = serbaseTable.Rows[i];
                    // The same fixed app key literal is sent for every service row; only url,
                    // secret and sessionKey come from the row.
                    string appKey = "YOUR_APP_KEY";
                    string url = ConvertExt.ToTrimString(servicerow["url"]);
                    string appSecret = ConvertExt.ToTrimString(servicerow["secret"]);
                    string sessionKey = ConvertExt.ToTrimString(servicerow["sessionKey"]);
                    CNTemplate template = new CNTemplate();
                    // The temptype string picks which list to request; an unknown value requests
                    // nothing and leaves resultTable as it was.
                    switch (temptype)
                    {
                        case "std":
                            resultTable = template.Stdtemplates(url, appKey, appSecret, sessionKey);
                            break;
                        case "isv":
                            resultTable = template.IsvStdtemplates(url, appKey, appSecret, sessionKey);
                            break;
                        case "my":
                            resultTable = template.MyStdtemplates(url, appKey, appSecret, sessionKey);
                            break;
                        default:
                            break;
                    }
                    if (resultTable != null && resultTable.Rows.Count > 0)
                    {
                        rows += resultTable.Rows.Count;
                        foreach (DataRow dr in resultTable.Rows)
                        {
                            string strtplco = ConvertExt.ToTrimString(dr["tplco"]);
                            string strtplna = ConvertExt.ToTrimString(dr["tplna"]);
                            string strtplfna = ConvertExt.ToTrimString(dr["tplfna"]);
                            string strcurl = ConvertExt.ToTrimString(dr["curl"]);

                            // Looks up the code in the local table, which is reloaded after each
                            // service's rows, so a later service sees templates an earlier one
                            // added.
                            DataRow[] rolrows = dtTemplate.Select("tplco='" + strtplco + "'", null, DataViewRowState.CurrentRows);
                            if (rolrows.Length == 0)
                            {
                                // A code not yet known is added as type "9" with an empty fourth
                                // value and the download URL.
                                objTplinBLL.AddTemplate("9", strtplco, strtplna, strtplfna, "", strcurl);
                            }
                            else
                            {
                                // Existing codes are refreshed only when already stored as type
                                // "9"; a code held under another type is left unchanged.
                                if (ConvertExt.ToTrimString(rolrows[0]["tpltp"]) == "9")
                                    objTplinBLL.UpdateTemplate("9", strtplco, strtplna, strtplfna, "", strcurl);
                            }
                        }
                        // Reloads the table with its blank row and rebinds the combo column with
                        // the same filter rule as DynBindingComboBox, so new templates are
                        // selectable at once.
                        GetTemplateAllData();
                        string filter = templateType == "1" ? "tpltp='1' or tpltp='9' or tpltp=''" : "tpltp='" + templateType + "' or tpltp=''";
                        DataView dtView = new DataView(dtTemplate, filter, null, DataViewRowState.CurrentRows);
                        this.dgvcbotplco.DisplayMember = "tplna";
                        this.dgvcbotplco.ValueMember = "tplco";
                        this.dgvcbotplco.DataSource = dtView;
                    }

                }
                // No rows across all services gives a notice naming the requested list instead of
                // an error, so btnGetCN_Click still goes on.
                if (rows == 0)
                {
                    switch (temptype)
                    {
                        case "std": Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("未获取到标准模板信息。"); break;
                        case "isv": Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("未获取到模板信息。"); break;
                        case "my": Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("未获取到自定义模板信息。"); break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows only the message, which btnGetCN_Click then shows.
                throw new Exception(ex.Message);
            }
        }

        private void dgvMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have RowIndex -1 and are ignored; the column is matched by its
                // lowercased name.
                if (e.RowIndex > -1 && dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnmodify")
                {

                    // The template code comes from the row's combo cell, which is bound to addr.
                    string tplco = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvcbotplco"].Value);
                    if (string.IsNullOrEmpty(tplco))
                    {
                        //没有配置物流商模板
                        Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("物流商没有配置模板。");
                    }
                    else
                    {
                        // Editing needs the permission dialog to return OK and report IsByPass;
                        // closing it any other way blocks the edit.
                        bool ispass = false;
                        using (frmUserAuth frmUserAuth = new frmUserAuth())
                        {
                            frmUserAuth.Usid = "TCAC"; //特殊权限
                            frmUserAuth.CheckType = "G";
                            if (frmUserAuth.ShowDialog() == DialogResult.OK)
                            {
                                if (frmUserAuth.IsByPass)
                                {
                                    ispass = true;
                                }
                            }

                        }

                        if (!ispass)
                        {
                            Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("验证不通过，不允许操作！");
                            return;
                        }

                        // Looks the template up by the form's current templateType and the row's
                        // code; only a file name containing ".frx" can be designed.
                        DataTable tplindt = objTplinBLL.GetTemplateData(templateType, tplco);
                        if (tplindt.Rows.Count > 0)
                        {
                            string tplfna = ConvertExt.ToTrimString(tplindt.Rows[0]["tplfna"]);
                            if (!string.IsNullOrEmpty(tplfna) && tplfna.Contains(".frx"))
                            {
                                string fieldStm = ConvertExt.ToTrimString(tplindt.Rows[0]["sqlstm"]);
                                string tplna = ConvertExt.ToTrimString(tplindt.Rows[0]["tplna"]);
                                Dictionary<string, string> dics = new Dictionary<string, string>();
                                // The parameter dialog is built from the template's sqlstm text,
                                // and its Params are passed to the designer only when the user
                                // confirms.
                                using (Calnoro.WMS.CS.UI.Utils.frmParam parm = new Calnoro.WMS.CS.UI.Utils.frmParam(fieldStm))
                                {
                                    parm.Otty = ConvertExt.ToTrimString(cboType.SelectedValue);
                                    parm.Tplco = tplco;
                                    if (parm.ShowDialog() == DialogResult.OK)
                                    {
                                        dics = parm.Params;
                                        Calnoro.WMS.CS.UI.Utils.InvokeReport.Design(false, ConvertExt.ToTrimString(cboType.SelectedValue), tplco, tplfna, fieldStm, dics, tplna);
                                    }
                                }
                            }
                            else
                            {
                                Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("非.frx模板格式不允许编辑。");
                            }
                        }
                        else
                        {
                            Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("非.frx模板格式不允许编辑。");
                        }
                    }

                }
                else if (e.RowIndex > -1 && dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnprintcopy")
                {
                    //打印份数
                    string tplco = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvcbotplco"].Value);
                    // Lowercased so it can be compared against the fixed list of codes whose copy
                    // counts may be changed.
                    string lpco = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtlpco"].Value).ToLower();
                    this.Cursor = Cursors.WaitCursor;
                    if (lpco == "jittip" || lpco == "jitdetail" || lpco == "jitoutordertip" || lpco == "jitoutorderdetail"
                        || lpco == "poin" || lpco == "tranout" || lpco == "tranin" || lpco == "purchasreturntip" || lpco == "purchasreturn" || lpco == "salereturn"
                        || lpco == "stockopt" || lpco == "stockoutorderinvoice" || lpco == "stockoutinvoice"
                        || lpco == "poinnosource" || lpco == "poinnosourcebox")
                    {
                        // An empty template code or one containing ".repx" blocks the change.
                        if (tplco == "" || tplco.Contains(".repx"))
                        {
                            MessageBoxExt.Error("物流商没有配置模板，不能修改份数。");
                            return;
                        }
                        using (Calnoro.WMS.CS.UI.Sys.frmReportCopies frmReportCopies = new Calnoro.WMS.CS.UI.Sys.frmReportCopies())
                        {
                            frmReportCopies.PrintCode = lpco;
                            frmReportCopies.PrintType = ConvertExt.ToInt32(cboType.SelectedValue, 0);
                            // Passes the current copy count, with 1 as the fallback given to
                            // ToInt32, so an empty cell opens the dialog at "1".
                            frmReportCopies.PrintCopies = ConvertExt.ToReplaceString(ConvertExt.ToInt32(dgvMaster.Rows[e.RowIndex].Cells["dgvtxtprlt"].Value, 1));
                            if (frmReportCopies.ShowDialog() == DialogResult.OK)
                            {
                                // Writes the confirmed count into the grid cell and ends editing
                                // so the bound row takes the value.
                                dgvMaster.Rows[e.RowIndex].Cells["dgvtxtprlt"].Value = frmReportCopies.PrintCopies;
                                dgvMaster.EndEdit();
                            }
                        }
                    }
                    else
                    {
                        MessageBoxExt.Information("非特定装箱模板，不能修改份数。");
                    }
                }
                else if (e.RowIndex > -1 && dgvMaster.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnmodfile")
                {
                    //恢复模版
                    string tplco = ConvertExt.ToTrimString(dgvMaster.Rows[e.RowIndex].Cells["dgvcbotplco"].Value).ToLower();
                    // Restoring needs a template row for the current type, then a passed
                    // permission check, then a .frx file name, in that order.
                    DataTable tplindt = objTplinBLL.GetTemplateData(templateType, tplco);
                    if (tplindt.Rows.Count > 0)
                    {
                        bool ispass = false;
                        using (frmUserAuth frmUserAuth = new frmUserAuth())
                        {
                            frmUserAuth.Usid = "TCAC";//特殊权限
                            frmUserAuth.CheckType = "G";
                            if (frmUserAuth.ShowDialog() == DialogResult.OK)
                            {
                                if (frmUserAuth.IsByPass)
                                {
                                    ispass = true;
                                }
                            }
                        }

                        if (!ispass)
                        {
                            Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("验证不通过，不允许操作！");
                            return;
                        }

                        string tplfna = ConvertExt.ToTrimString(tplindt.Rows[0]["tplfna"]);
                        if (!string.IsNullOrEmpty(tplfna) && tplfna.Contains(".frx"))
                        {
                            using (Calnoro.WMS.CS.UI.Sys.frmReportBackup frmReportBackup = new Calnoro.WMS.CS.UI.Sys.frmReportBackup())
                            {
                                // The backup dialog is given the template's file name; what is
                                // restored is handled in that dialog.
                                frmReportBackup.sourceFilename = tplfna;
                                frmReportBackup.ShowDialog();
                            }
                        }
                        else
                        {
                            Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("非.frx模板格式不可还原。");
                        }
                    }
                    else
                    {
                        Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("物流商没有配模板。");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void dgvMaster_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the template combo column gets the commit handler; other editing controls
                // are left alone.
                if (dgvMaster.CurrentCell.RowIndex > -1 && dgvMaster.CurrentCell.ColumnIndex == dgvMaster.Columns["dgvcbotplco"].Index)
                {
                    DataGridViewComboBoxEditingControl cb = e.Control as DataGridViewComboBoxEditingControl;
                    if (cb != null)
                    {
                        // Removing before adding keeps exactly one subscription, because the grid
                        // reuses its editing control and this event fires each time editing
                        // starts.
                        cb.SelectionChangeCommitted -= dgvcbotplco_SelectionChangeCommitted;
                        cb.SelectionChangeCommitted += dgvcbotplco_SelectionChangeCommitted;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DataGridView combox选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvcbotplco_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The new code is uppercased and compared with the uppercased stored addr, so
                // "abc" to "ABC" counts as no change and nothing happens.
                string newtplco = ((ComboBox)sender).SelectedValue.ToString().ToUpper();
                // The stored value is read from the bound data row rather than the cell, since the
                // cell may already show the new choice.
                DataRow dr = (this.dgvMaster.CurrentRow.DataBoundItem as DataRowView).Row;
                string oldtplco = oldtplco = ConvertExt.ToTrimString(dr["addr"]);
                if (newtplco != oldtplco.ToUpper())
                {
                    using (Calnoro.WMS.CS.UI.Sys.frmReportSetEdit frmReportSetEdit = new frmReportSetEdit())
                    {
                        // Cancel puts the old code back into the combo and stops; OK saves the
                        // provider's new template for the selected type; any other result skips
                        // that save but still updates the local settings below.
                        DialogResult dialogResult = frmReportSetEdit.ShowDialog();
                        if (dialogResult == DialogResult.Cancel)
                        {
                            ((ComboBox)sender).SelectedValue = oldtplco;
                            return;
                        }
                        else if (dialogResult == DialogResult.OK)
                        {
                            objLpinBLL.OnUpdateTemplate(ConvertExt.ToTrimString(this.dgvMaster.CurrentRow.Cells["dgvtxtlpco"].Value), newtplco, ConvertExt.ToInt32(cboType.SelectedValue, 0));
                        }

                        // Keeps Variable.LocalTemplate in step: updates the entry for this type
                        // and provider, or adds one with a copy count of "1" if there is none.
                        DataRow[] rows = Variable.LocalTemplate.Select("tpltp='" + ConvertExt.ToTrimString(cboType.SelectedValue) + "' AND lpco='" + ConvertExt.ToTrimString(dr["lpco"]) + "' ");
                        if (rows.Length > 0)
                        {
                            rows[0]["addr"] = newtplco;
                        }
                        else
                        {
                            DataRow row = Variable.LocalTemplate.NewRow();
                            row["lpco"] = dr["lpco"];
                            row["tpltp"] = ConvertExt.ToTrimString(cboType.SelectedValue);
                            row["prlt"] = "1";
                            row["addr"] = newtplco;
                            Variable.LocalTemplate.Rows.Add(row);
                        }

                        // Writes the code to the bound row so a later LocalTemplate overlay and
                        // the grid agree.
                        dr["addr"] = newtplco;
                        dr.EndEdit();
                        this.dgvMaster.EndEdit();
                        // Accepts the shared table's changes before writing it out; the schema is
                        // included so the file can be read back with its column types.
                        Variable.LocalTemplate.AcceptChanges();
                        //写入本地
                        Variable.LocalTemplate.WriteXml(xmlfna, XmlWriteMode.WriteSchema);

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void picmore_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the extra filter panel; the image shows expand when the panel is hidden
                // and retract when it is shown.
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
