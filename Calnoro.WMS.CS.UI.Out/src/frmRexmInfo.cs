/*
 * Records an exception note against an order. The caller sets Biid before showing the form. Load
 * copies Biid into the text box, fills the two combo boxes and preselects the logged-in user. Save
 * requires a non-blank remark, passes everything to RexmBLL.AddNew, and closes the dialog with OK
 * only if that call returns without throwing.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 记录复核异常
    /// </summary>
    public partial class frmRexmInfo : FormBase
    {
        RexmBLL objRexmBLL = new RexmBLL();
        UserBLL objUserBLL = new UserBLL();

        #region [公共属性]

        /// <summary>
        /// 订单号
        /// </summary>
        public string Biid { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmRexmInfo()
        {
            // Layout stays suspended while the double-buffering styles are set and the controls
            // are built, so the layout pass runs once at ResumeLayout.
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ResumeLayout(false);
            // UpdateStyles applies the styles set above to the window now.
            this.UpdateStyles();
        }

        #region [ Form event functions ]

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmRexmInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // This text box is only for display; the save step sends this.Biid, not the text
                // box contents.
                this.txtbiid.Text = this.Biid;

                //单据类型
                this.cbosoty.DataSource = BuiltInDataTable.GetSourceData();
                // The value saved later is the "id" column of the selected row, not the displayed
                // "name".
                this.cbosoty.DisplayMember = "name";
                this.cbosoty.ValueMember = "id";

                //责任人：本逻辑仓库的用户，默认当前用户
                this.cboopna.DataSource = this.objUserBLL.GetUserInfoByOrid();
                this.cboopna.DisplayMember = "usna";
                this.cboopna.ValueMember = "usid";
                // This preselects the logged-in user's usid, so the user can save without touching
                // this box.
                this.cboopna.SelectedValue = Variable.UserInfo["usid"].ToReplaceString();

                // The cursor starts in the remark box because it is the only field checked before
                // saving.
                this.ActiveControl = this.txtrema;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region [ Event handle ]

        /// <summary>
        /// 保存异常记录
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A remark made only of spaces counts as empty.
                if (string.IsNullOrEmpty(this.txtrema.Text.Trim()))
                {
                    MessageBoxExt.Information("请输入异常说明。");
                    this.txtrema.Focus();
                    return;
                }
                // Arguments go in this order: order, txtlpid text, cbosoty value, cboopna value,
                // trimmed remark.
                this.objRexmBLL.AddNew(this.Biid,
                                       this.txtlpid.Text.ToReplaceString(),
                                       this.cbosoty.SelectedValue.ToTrimString(),
                                       this.cboopna.SelectedValue.ToTrimString(),
                                       this.txtrema.Text.Trim());
                MessageBoxExt.Success("异常记录成功。");
                // This line runs only after AddNew has succeeded, so an OK result tells the caller
                // that the record was written.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult stays unset, so the form stays open and the user can
                // retry.
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
