using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GRadioButton
    /// </summary>
    public class GRadioButton : RadioButton
    {
    }
}
