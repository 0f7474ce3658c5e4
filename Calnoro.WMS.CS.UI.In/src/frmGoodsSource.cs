/*
 * Picker dialog that lists the classification bills returned by ThmaBLL.GetThmaOptData. When a row
 * is double-clicked, it stores that row's bill number in Biid and closes with DialogResult.Yes so
 * the caller can read it.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Stock;

namespace Calnoro.WMS.CS.UI.In
{
    /// <summary>
    /// 选择分类单号
    /// </summary>
    public partial class frmGoodsSource : FormBase
    {
        #region 声明变量

        private ThmaBLL objThmaBLL = new ThmaBLL();

        /// <summary>
        /// 选中的单号
        /// </summary>
        public string Biid { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 选择分类单号
        /// </summary>
        public frmGoodsSource()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();//初始化组件
            ResumeLayout(false);
            this.UpdateStyles();
        }

        #endregion

        #region < 窗体区 >

        private void frmGoodsSource_Load(object sender, EventArgs e)
        {
            try
            {
                dgvSource.SetColor();
                dgvSource.SetColumnsReadOnly();
                //可选的分类单据
                dgvSource.DataSource = objThmaBLL.GetThmaOptData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region < 控件区 >

        private void dgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which leaves Biid unchanged.
            if (e.RowIndex >= 0)
            {
                // Read by name from dgvtxtbiid, the column bound to the biid field, and passed
                // through ConvertExt.ToTrimString before the caller sees it.
                Biid = ConvertExt.ToTrimString(dgvSource.Rows[e.RowIndex].Cells["dgvtxtbiid"].Value);
                DialogResult = DialogResult.Yes;
            }
        }

        #endregion
    }
}
