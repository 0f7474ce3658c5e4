/*
 * Modal dialog that checks an authorization code and password and reports the outcome through
 * IsByPass and DialogResult. A caller may set Usid and CheckType before showing it. Load copies
 * Usid into the code box and enables that box only when no code was supplied. Pressing Enter in
 * the password box and clicking the OK button both run DoChecking, which picks a UserBLL check by
 * CheckType. A failed check shows a message and leaves the dialog open, and exceptions are shown
 * through MessageBoxExt.Error.
 */
using System;
using System.Windows.Forms;

using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmUserAuth : FormBase
    {
        //用户授权编码
        public String Usid
        {
            get;
            set;
        }

        //验证是否通过
        public Boolean IsByPass
        {
            // Reset to false on every load and set true only after a passing check, so Cancel or
            // closing the dialog leaves it false.
            get;
            set;
        }

        //刷入类型-U刷新表用户编码，G刷写表管控编码
        public string CheckType
        {
            get;
            set;
        }

        private UserBLL objUserBLL = new UserBLL();

        public frmUserAuth()
        {
            InitializeComponent();
        }

        private void frmUserAuth_Load(object sender, EventArgs e)
        {
            this.IsByPass = false;
            this.txtusid.Text = this.Usid;
            // Only null is defaulted; any value other than "G", including an empty string, still
            // takes the user-authorization branch.
            if (this.CheckType == null)
                this.CheckType = "U";

            if (string.IsNullOrEmpty(this.Usid))
            {
                // The designer leaves this box disabled, so when a code is preset the user can
                // only type the password.
                this.txtusid.Enabled = true;
                this.txtusid.Focus();
                return;
            }

            this.txtpwd.Focus();
        }

        /// <summary>
        /// 密码回车处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtpwd_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Boolean boolRs = DoChecking();
                    if (boolRs)
                    {
                        this.IsByPass = true;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBoxExt.Information("密码错误，验证不通过！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        //验证执行
        internal Boolean DoChecking()
        {
            Boolean boolRs = false;
            // Usid is overwritten from the box, so after OK the caller reads the code that was
            // actually checked.
            this.Usid = this.txtusid.Text;

            if (Convert.ToString(this.CheckType).Equals("G"))
            {
                boolRs = objUserBLL.GetUniversalAuthentication(this.Usid, this.txtpwd.Text);
            }
            else
            {
                // The password is hashed together with the lower-cased code; for example, code
                // "ABC" and password "1" hash the string "abc@#@1". In the "G" branch the password
                // is passed as typed.
                boolRs = objUserBLL.GetUserAuthorization(this.Usid, MD5Util.MDString((Usid.ToLower() + "@#@" + this.txtpwd.Text)));
            }

            return boolRs;
        }

        //确认按钮处理
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean boolRs = DoChecking();
                if (boolRs)
                {
                    this.IsByPass = true;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxExt.Information("密码错误，验证不通过！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        //返回按钮处理
        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtusid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This emptiness check runs only on Enter here; the OK button calls DoChecking
                    // without it.
                    if (string.IsNullOrEmpty(this.txtusid.Text))
                    {
                        MessageBoxExt.Information("授权码不允许为空！");
                        this.txtusid.Focus();
                        return;
                    }
                    this.txtpwd.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
