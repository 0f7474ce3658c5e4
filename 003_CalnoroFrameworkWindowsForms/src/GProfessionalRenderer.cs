using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 菜单栏与右键菜单的绘制器
    /// </summary>
    public class GProfessionalRenderer : ToolStripProfessionalRenderer
    {
    }
}
