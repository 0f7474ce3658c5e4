/*
 * Restores a report template from its backup history. The caller sets sourceFilename before
 * showing the form. On load, the grid lists the backups that TplinBLL returns for that file under
 * the History folder. Restore asks for confirmation, copies the selected backup through TplinBLL,
 * and closes with OK.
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
    /// 模板恢复：从服务器备份历史中还原模板文件
    /// </summary>
    public partial class frmReportBackup : FormBase
    {
        #region 变量声明
        /// <summary>
        /// A single instance serves both the load query and the restore copy.
        /// </summary>
        TplinBLL objTplinBLL = new TplinBLL();

        /// <summary>
        /// 需要还原的模板文件名
        /// </summary>
        public string sourceFilename = string.Empty;
        #endregion

        #region 构造函数
        public frmReportBackup()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmReportBackup_Load(object sender, EventArgs e)
        {
            // If the history lookup throws, an error box is shown and the grid stays unbound.
            try
            {
                dgvBackup.SetColor();
                dgvBackup.SetNotSortable();
                txtFilename.Text = sourceFilename;
                //备份历史文件
                dgvBackup.DataSource = objTplinBLL.GetReductionTemplateFile(@"\Report\Backup\History", sourceFilename);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 按钮事件
        private void btnReduction_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the history list is empty, so there is nothing to
                // restore.
                if (dgvBackup.CurrentRow == null)
                {
                    MessageBoxExt.Information("请选择还原的备份文件。");
                    return;
                }
                // The Name cell holds the backup file name, which is passed as the second argument
                // of CopyReductionTemplateFile.
                string selectFile = ConvertExt.ToTrimString(dgvBackup.CurrentRow.Cells["dgvtxtName"].Value);
                if (MessageBoxExt.QuestionYesNo("确定用【" + selectFile + "】还原模板【" + sourceFilename + "】？") == DialogResult.No)
                {
                    return;
                }
                // If the copy throws, the catch shows the error and DialogResult is never set to
                // OK, so OK means the restore finished.
                objTplinBLL.CopyReductionTemplateFile(sourceFilename, selectFile);
                MessageBoxExt.Success("模板还原成功");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
