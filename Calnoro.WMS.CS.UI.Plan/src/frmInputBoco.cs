/*
 * Dialog for keying in a box code by hand. The entered text is cleaned with
 * ConvertExt.ToReplaceSpecial, then checked through ProcedureBLL.CheckHandBoxCode using the
 * caller-set Moid and OperationNo. On success the result is stored in Boco and DialogResult is set
 * to Yes. Callers must set Moid and OperationNo before showing the dialog. Pressing Enter in the
 * text box runs the same check as the confirm button.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 手工输入箱码
    /// </summary>
    public partial class frmInputBoco : FormBase
    {
        #region 字段
        /// <summary>
        /// 存储过程业务类
        /// </summary>
        private ProcedureBLL objProcedureBLL = new ProcedureBLL();
        #endregion

        #region 属性
        /// <summary>
        /// 作业单号
        /// </summary>
        public string OperationNo { get; set; }

        /// <summary>
        /// 模块编码
        /// </summary>
        public string Moid { get; set; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string Boco { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Layout is suspended around InitializeComponent, and UpdateStyles is called so the
        /// double-buffer flags take effect before the first paint.
        /// </summary>
        public frmInputBoco()
        {
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        #endregion

        #region 窗体加载
        private void frmInputBoco_Load(object sender, EventArgs e)
        {
            // Setting ActiveControl as well as calling Focus puts the cursor in the box-code field
            // when the dialog opens.
            this.ActiveControl = txtBoco;
            txtBoco.Focus();
        }
        #endregion

        #region 确定返回
        /// <summary>
        /// 确定：校验箱码
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                string boco = ConvertExt.ToReplaceSpecial(txtBoco.Text);
                if (string.IsNullOrEmpty(boco))
                {
                    MessageBoxExt.Information("请输入箱码！");
                    txtBoco.Focus();
                    return;
                }
                //获得下架箱码
                this.Boco = objProcedureBLL.CheckHandBoxCode(Moid, OperationNo, boco);
                // An empty result means the code was rejected. The text is selected so the next
                // entry overwrites it, and DialogResult is left unset so the dialog does not
                // close.
                if (string.IsNullOrEmpty(this.Boco))
                {
                    MessageBoxExt.Error("箱码【" + boco + "】不可用，请重新输入！");
                    txtBoco.SelectAll();
                    txtBoco.Focus();
                    return;
                }
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtBoco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSure_Click(sender, e);
            }
        }
        #endregion
    }
}
