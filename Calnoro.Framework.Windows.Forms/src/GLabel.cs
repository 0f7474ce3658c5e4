using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GLabel
    /// </summary>
    public class GLabel : Label
    {
    }
}
