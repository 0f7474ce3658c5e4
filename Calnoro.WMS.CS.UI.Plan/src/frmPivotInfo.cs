/*
 * Shows a read-only grid of pivot detail rows for the given Moid and Biid, fetched through PsmaBLL
 * when the form loads. Load sets up the grid first and then binds the returned DataTable, so Moid
 * and Biid must be assigned before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;

namespace Calnoro.WMS.CS.UI.Plan
{
    public partial class frmPivotInfo : FormBase
    {
        public String Biid { get; set; }
        public String Moid { get; set; }
        PsmaBLL objPsmaBLL = new PsmaBLL();


        public frmPivotInfo()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmPivotInfo_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitializeDataGridView();
                this.OnPlanBusinessData();
            }
            catch
            {
                
            }
        }

        private void InitializeDataGridView()
        {
            try
            {
                // Columns are generated for every field in the bound table, in addition to the
                // designer's tyco column.
                this.dgvdetails.AutoGenerateColumns = true;
                this.dgvdetails.SetColor();
                this.dgvdetails.SetNotSortable();
                this.dgvdetails.SetColumnsReadOnly((string[])null);
            }
            catch (Exception ex)
            {
                // Only the inner exception's message is carried forward when one exists.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }

        }

        private void OnPlanBusinessData()
        {
            try
            {
                DataTable dt= objPsmaBLL.GetPivotDetailInfo(Moid, Biid);
                dgvdetails.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Data errors are reported here, so they never reach the Load handler.
                MessageBoxExt.Error(ex.Message);
            }
        }
    }
}
