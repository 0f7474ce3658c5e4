using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GCheckBox
    /// </summary>
    public class GCheckBox : CheckBox
    {
    }
}
