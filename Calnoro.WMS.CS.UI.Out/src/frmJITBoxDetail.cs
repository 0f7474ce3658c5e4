/*
 * Shows the box codes already packed for an order from a table the caller supplies in Dtdetail,
 * with OrderNo in the title. Each row's 查看 button opens a separate box-contents window for that
 * box code. Callers set OrderNo and Dtdetail before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 查看装箱明细
    /// </summary>
    public partial class frmJITBoxDetail : FormBase
    {
        #region [公共属性]

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 订单已装箱的箱码
        /// </summary>
        public DataTable Dtdetail { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string Buty { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmJITBoxDetail()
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
        /// 窗体加载：绑定订单的箱码
        /// </summary>
        private void frmJITBoxDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The title becomes the caption followed by the order number in brackets, so
                // OrderNo A1 gives 装箱明细【A1】; a null OrderNo leaves the brackets empty.
                this.Text = "装箱明细【" + this.OrderNo + "】";
                this.dgvBoco.SetColor();
                this.dgvBoco.SetNotSortable();
                // Set before DataSource so only the designer columns appear, each filled through
                // its DataPropertyName; extra columns in Dtdetail are not displayed.
                this.dgvBoco.AutoGenerateColumns = false;
                this.dgvBoco.DataSource = this.Dtdetail;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region [ Event handle ]

        /// <summary>
        /// 查看箱内商品
        /// </summary>
        private void dgvBoco_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only on the button column of a data row; clicks elsewhere, or on the header
                // where RowIndex is -1, do nothing.
                if (e.RowIndex > -1 && this.dgvBoco.Columns[e.ColumnIndex].Name == "dgvbtncheck")
                {
                    frmJITBoxOthorSelect frm = new frmJITBoxOthorSelect();
                    frm.BocoNo = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["dgvtxtboco"].Value);
                    // Shown non-modally, so several box windows can be open at once while this
                    // form stays usable.
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion
    }
}
