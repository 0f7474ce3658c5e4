/*
 * Item picker for a code that matches several products. The caller fills ViewTable, shows the form
 * modally, and reads SelectDataRow when the result is OK. Double-clicking a data row or pressing
 * Enter on the grid both go through SelectData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 一码多商品：选择商品
    /// </summary>
    public partial class frmSelectISBNInfo : FormBase
    {
        #region [公共属性]

        /// <summary>
        /// 待选数据
        /// </summary>
        public DataTable ViewTable { get; set; }

        /// <summary>
        /// 选中的数据行，未选择时为null
        /// </summary>
        public DataRow SelectDataRow { get; set; }

        #endregion

        /// <summary>
        /// 初始化。
        /// </summary>
        public frmSelectISBNInfo()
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
        /// 窗体加载
        /// </summary>
        private void frmSelectISBNInfo_Load(object sender, EventArgs e)
        {
            try
            {
                this.dgvInfo.SetColor();
                this.dgvInfo.SetNotSortable();
                // Column generation is turned off before binding, so only the designer columns
                // (inco, inna, colo, inse) appear, whatever other columns ViewTable has.
                this.dgvInfo.AutoGenerateColumns = false;
                this.dgvInfo.DataSource = this.ViewTable;
                this.ActiveControl = this.dgvInfo;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #endregion

        #region [ Event handle ]

        /// <summary>
        /// 选择数据
        /// </summary>
        private void SelectData()
        {
            // CurrentRow is null when ViewTable has no rows, so the user gets a prompt instead of
            // an error.
            if (this.dgvInfo.CurrentRow == null)
            {
                MessageBoxExt.Information("请选择数据。");
                return;
            }
            // Rows bound from a DataTable are DataRowView items, so this returns the original
            // DataRow from ViewTable. The caller can then read columns that the grid does not
            // show.
            this.SelectDataRow = ((DataRowView)this.dgvInfo.CurrentRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
        }

        private void dgvInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does not
            // select anything.
            if (e.RowIndex > -1)
            {
                this.SelectData();
            }
        }

        private void dgvInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter picks the current row instead of moving to the next one.
                e.Handled = true;
                this.SelectData();
            }
        }

        #endregion
    }
}
