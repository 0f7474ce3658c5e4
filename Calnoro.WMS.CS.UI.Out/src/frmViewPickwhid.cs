/*
 * Read-only list of an order's picking locations. The caller sets Moid and Biid, and Load binds
 * the rows returned by PickBLL.Showpickpath to the grid. Nothing is selected or returned.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 拣货库位查看
    /// </summary>
    public partial class frmViewPickwhid : FormBase
    {
        PickBLL objPickBLL = new PickBLL();

        #region [公共属性]

        /// <summary>
        /// 模块(OUTORDER/JITORDER)
        /// </summary>
        public string Moid { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string Biid { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmViewPickwhid()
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
        /// 窗体加载：绑定订单的拣货路径
        /// </summary>
        private void frmViewPickwhid_Load(object sender, EventArgs e)
        {
            try
            {
                // If Biid is null, the string concatenation leaves the brackets empty; it does not
                // throw.
                this.Text = "拣货库位【" + this.Biid + "】";
                this.dgvInfo.SetColor();
                this.dgvInfo.SetNotSortable();
                // This must be set before DataSource so that only the designer columns (whid
                // through qty) are shown.
                this.dgvInfo.AutoGenerateColumns = false;
                // An empty stat asks for every picking line of the order.
                this.dgvInfo.DataSource = this.objPickBLL.Showpickpath(this.Moid, this.Biid, string.Empty);
            }
            catch (Exception ex)
            {
                // If the query fails, the grid stays empty and the form stays open.
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
