/*
 * Shows an order's recheck progress and lets the user complete the recheck. The caller sets
 * OrderNo before showing the form. Load binds the grid to JITBoxBLL.GetJITRechekInfo for that
 * order. btnFinish asks for confirmation, calls FinishRechek and then sets DialogResult to Yes.
 * When the form is shown modally, that closes it and lets the caller tell a completed recheck
 * apart from a plain close.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 查看订单复核情况并完成复核
    /// </summary>
    public partial class frmJITSelect : FormBase
    {
        JITBoxBLL objJITBoxBLL = new JITBoxBLL();

        #region [公共属性]

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string Buty { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmJITSelect()
        {
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        #region [ Form event functions ]

        /// <summary>
        /// 窗体加载：绑定订单复核信息
        /// </summary>
        private void frmJITSelect_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "订单【" + this.OrderNo + "】";
                this.dgvInfo.SetColor();
                this.dgvInfo.SetNotSortable();
                // With generated columns off, only the designer columns show. They are bound to
                // qty, oqty and wqty for the total, rechecked and waiting quantities.
                this.dgvInfo.AutoGenerateColumns = false;
                this.dgvInfo.DataSource = this.objJITBoxBLL.GetJITRechekInfo(this.OrderNo);
            }
            catch (Exception ex)
            {
                // A failed load leaves the grid empty, but the Finish button stays usable.
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region [ Event handle ]

        /// <summary>
        /// 完成复核：成功后返回Yes
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the order untouched.
                if (MessageBoxExt.QuestionYesNo("确定完成订单【" + this.OrderNo + "】的复核？") != DialogResult.Yes)
                {
                    return;
                }
                this.objJITBoxBLL.FinishRechek(this.OrderNo);
                // This is reached only when FinishRechek returns normally. If it throws, the catch
                // shows the error and DialogResult is left unchanged, so the form stays open.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
