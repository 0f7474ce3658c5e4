/*
 * A PictureBox whose constructor turns on user painting with double buffering and, through
 * InitializeLabel, sets a transparent background so the parent shows around the picture.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义PictureBox控件
    /// </summary>
    [ToolboxItem(true)]
    [global::System.Drawing.ToolboxBitmap(typeof(PictureBox))]
    public class GPictureBox : PictureBox
    {
        public GPictureBox()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.Selectable |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.DoubleBuffer |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);
            this.UpdateStyles();
            InitializeLabel();
        }
        private void InitializeLabel()
        {
            // Relies on SupportsTransparentBackColor being on, which the constructor sets before
            // calling this method.
            this.BackColor = Color.Transparent;
        }
    }
}
