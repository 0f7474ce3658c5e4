/*
 * Paints the background of menu bars with the skin image form.cpbg.png, and leaves every other
 * tool strip to the base renderer.
 */
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 菜单栏与右键菜单的绘制器
    /// </summary>
    public class GProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// 菜单栏以标题栏皮肤为底色
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // The image is loaded through the current skin on every paint, so a missing resource
            // throws FileNotFoundException here.
            if (e.ToolStrip is MenuStrip) e.Graphics.DrawImage(ResourceExt.GetImage("form.cpbg.png"), e.AffectedBounds);
            else base.OnRenderToolStripBackground(e);
        }
    }
}
