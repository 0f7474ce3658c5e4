using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GContextMenuStrip
    /// </summary>
    public class GContextMenuStrip : ContextMenuStrip
    {
        public GContextMenuStrip()
        {
            // Drawn like GMenuStrip.
            Renderer = new GProfessionalRenderer();
        }
    }
}
