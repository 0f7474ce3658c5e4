/*
 * Base class for the pick dialogs. Subclasses call BindGrid after InitializeComponent. The grid
 * receives SourceDt only when the form loads, so callers set SourceDt before showing the form. A
 * double-click on a data row runs the subclass's pick callback, then sets DialogResult to Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 数据查看/选择窗体基类：加载时绑定SourceDt，可双击选中一行返回Yes
    /// </summary>
    public class frmSourceView : FormBase
    {
        #region 属性
        /// <summary>
        /// 网格数据
        /// </summary>
        public DataTable SourceDt { get; set; }
        #endregion

        #region 构造函数
        public frmSourceView()
        {
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
        #endregion

        #region 网格绑定
        /// <summary>
        /// 窗体加载时绑定网格；给出pick时双击行取值并返回Yes
        /// </summary>
        protected void BindGrid(GDataGridView dgv, Action<DataGridViewRow> pick = null)
        {
            // Binding waits for Load, so a SourceDt assigned after construction still appears. A
            // null SourceDt leaves the grid empty.
            this.Load += delegate
            {
                dgv.SetColor();
                dgv.DataSource = SourceDt;
            };
            // With no callback the grid is view-only, and no double-click handler is attached.
            if (pick == null)
            {
                return;
            }
            dgv.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e)
            {
                // Double-clicks on a column header report RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                pick(dgv.Rows[e.RowIndex]);
                // The callback runs first, so the result properties are filled before the caller
                // sees Yes.
                this.DialogResult = DialogResult.Yes;
            };
        }
        #endregion
    }
}
