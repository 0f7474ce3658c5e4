/*
 * A small modal dialog for choosing one entry from a drop-down. On load, the drop-down is bound to
 * the table returned by BuiltInDataTable.GetExpressType, showing its name column and keeping its
 * id column as the value. Confirming stores the trimmed id of the selected row in Type and closes
 * with DialogResult.Yes. Cancelling closes with DialogResult.No and leaves Type unchanged.
 */
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.In
{
	/// <summary>
	/// 获取快递单窗体
	/// </summary>
    public partial class frmGetExpressType : FormBase
    {
        #region 变量

        private string _type = string.Empty;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion

        #region 窗体加载
        public frmGetExpressType()
        {
            SuspendLayout();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }

        private void frmGetExpressType_Load(object sender, EventArgs e)
        {
            BindingComboBox();
        }
        #endregion

        #region 按钮事件
        private void btnCencle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // SelectedValue holds the id column of the chosen row, because BindingComboBox sets
            // ValueMember to id.
            _type = cboType.SelectedValue.ToString().Trim();
            DialogResult = DialogResult.Yes;
        }
        #endregion

        #region 绑定下拉框

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindingComboBox()
        {
            // The members are set before DataSource, so the id and name columns are picked up as
            // soon as the table is attached.
            cboType.ValueMember = "id";
            cboType.DisplayMember = "name";
            cboType.DataSource = (DataTable)BuiltInDataTable.GetExpressType();
        }
        #endregion
    }
}
