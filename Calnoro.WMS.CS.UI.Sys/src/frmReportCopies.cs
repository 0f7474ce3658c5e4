/*
 * Dialog for changing how many copies print for one template, keyed by PrintCode and PrintType.
 * The caller sets PrintCode, PrintType and PrintCopies before showing it. Load copies them into
 * the text boxes. Confirming validates the count, saves it through LpinBLL, and updates the
 * matching rows of the shared Variable.LocalTemplate table. That table is then rewritten to
 * template.xml. The new count goes back into PrintCopies for the caller to read after an OK
 * result.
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
    /// 打印份数
    /// </summary>
    public partial class frmReportCopies : FormBase
    {
        #region 变量声明
        LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// Local template cache under the startup directory, rewritten whole on every confirm.
        /// </summary>
        string xmlfna = Application.StartupPath + "\\template.xml";

        /// <summary>
        /// 业务单据编码
        /// </summary>
        public string PrintCode { get; set; }

        /// <summary>
        /// 模板类型
        /// </summary>
        public int PrintType { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public string PrintCopies { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Layout is suspended while controls are built, and UpdateStyles applies the double-buffer
        /// styles set before InitializeComponent.
        /// </summary>
        public frmReportCopies()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmReportCopies_Load(object sender, EventArgs e)
        {
            txtPrintCode.Text = PrintCode;
            txtPrintCopies.Text = PrintCopies;
            this.ActiveControl = txtPrintCopies;
            // Selecting the text lets typed digits replace the old count.
            txtPrintCopies.SelectAll();
        }
        #endregion

        #region 按钮事件
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Text is trimmed before conversion, and a result of zero or below, such as from
                // "0" or "-2", is refused next.
                int prlt = ConvertExt.ToInt32(txtPrintCopies.Text.Trim(), 0);
                if (prlt <= 0)
                {
                    MessageBoxExt.Information("请输入大于0的打印份数！");
                    txtPrintCopies.Focus();
                    return;
                }
                // The server is updated before the local table, so if this throws, the cache and
                // file are left untouched and the dialog stays open.
                objLpinBLL.OnUpdatePrintCopies(PrintCode, prlt, PrintType);
                //本地模板同步份数
                DataRow[] rows = Variable.LocalTemplate.Select("tpltp='" + PrintType + "' AND lpco='" + PrintCode + "'");
                // Zero matching rows is allowed, and the table is still written out.
                foreach (DataRow row in rows)
                {
                    row["prlt"] = prlt;
                }
                // Commits the edited rows so the shared table carries no pending changes.
                Variable.LocalTemplate.AcceptChanges();
                // WriteSchema stores column types with the data, so reading the file back restores
                // the same structure.
                Variable.LocalTemplate.WriteXml(xmlfna, XmlWriteMode.WriteSchema);
                PrintCopies = ConvertExt.ToReplaceString(prlt);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // No DialogResult is set on failure, so the form remains open for another try.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Closes without any server or file change, and PrintCopies keeps its original value.
        /// </summary>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtPrintCopies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs exactly the same validation and save path as the confirm button.
                btnSure_Click(sender, e);
            }
        }
        #endregion
    }
}
