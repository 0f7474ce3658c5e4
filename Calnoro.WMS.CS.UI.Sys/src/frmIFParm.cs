/*
 * Loads and saves the addresses of three interface endpoints, one panel each, plus a switch that
 * turns the first interface on or off. The load handler fills the boxes from values held in
 * Variable and from a setting read through SycoBLL. The save handler writes each value back to
 * both Variable and SycoBLL. Any exception in either handler is caught and shown in an error box.
 */
namespace Calnoro.WMS.CS.UI.Sys
{
    using System;
    using Calnoro.WMS.CS.BLL.Sys;
    using Calnoro.WMS.CS.UI.Utils;

    public partial class frmIFParm : Calnoro.Framework.Windows.Forms.FormBase
    {
        /// <summary>
        /// 业务类
        /// </summary>
        private SycoBLL objSycoBLL = new SycoBLL();

        /// <summary>
        /// 初始化新实例
        /// </summary>
        public frmIFParm()
        {
            // Layout is held while the paint styles are set and the controls are built, and
            // UpdateStyles then applies the double-buffered painting.
            this.SuspendLayout();
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmIFParm_Load(object sender, EventArgs e)
        {
            try
            {
                // Each block runs only when its panel is visible, so a hidden panel is neither
                // loaded here nor saved in btnSave_Click.
                if (pnlSyco.Visible)
                {
                    this.txtIServiceurl.Text = Variable.GetExpressInfoServiceAdress;
                    // The box is checked only when the stored value is exactly "1".
                    this.chkInterface.Checked = (objSycoBLL.GetSysSetValue("ExpressNoInterface") == "1" ? true : false);
                }
                if (pnlcbcv.Visible)
                {
                    this.txtcbcv.Text = Variable.CustomsBindingCardVerificationurl;
                }
                if (pnlcniv.Visible)
                {
                    this.txtcniv.Text = Variable.CheckAndInterceptVerificationurl;
                }
            }
            catch (Exception ex)
            {
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlSyco.Visible)
                {
                    // A blank or whitespace-only address ends the save before anything is written,
                    // so the other panels are not saved either.
                    if (this.txtIServiceurl.Text.Trim() == "")
                    {
                        Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("请输入接口服务器路径。");
                        return;
                    }
                    //保存接口配置
                    objSycoBLL.UpdSysSet("unpackingIP", this.txtIServiceurl.Text.Trim());
                    Variable.GetExpressInfoServiceAdress = this.txtIServiceurl.Text.Trim();
                    objSycoBLL.UpdSysSet("ExpressNoInterface", Framework.Utils.ConvertExt.ToInt32(this.chkInterface.Checked, 0).ToString());
                }

                if (pnlcbcv.Visible)
                {
                    // An empty address is accepted here and saved as it is.
                    Variable.CustomsBindingCardVerificationurl = this.txtcbcv.Text.Trim();
                    objSycoBLL.UpdSysSet("cscustomsbindingcardverificationurl", Variable.CustomsBindingCardVerificationurl);
                }
                if (pnlcniv.Visible)
                {
                    Variable.CheckAndInterceptVerificationurl = this.txtcniv.Text.Trim();
                    objSycoBLL.UpdSysSet("cscheckandinterceptverificationurl", Variable.CheckAndInterceptVerificationurl);
                }
                // If any store throws, this message is skipped, and writes already made are kept.
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Success("保存成功");
            }
            catch (Exception ex)
            {
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Error(ex);
            }
        }
    }
}
