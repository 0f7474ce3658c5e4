/*
 * Parameterless constructor turns on double-buffered user painting, then builds the designer
 * controls while layout is suspended; the three-argument constructor chains here.
 */
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Report
{
    public partial class frmFrxDesigner : Calnoro.Framework.Windows.Forms.FormBase
    {
        public frmFrxDesigner()
        {
            SuspendLayout();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            InitializeComponent();
            ResumeLayout(false);
            base.UpdateStyles();
        }
    }
}
