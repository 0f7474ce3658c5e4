using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 分页控件 GNPaging（与 GPaging 相同，用于明细表格）
    /// </summary>
    [ToolboxBitmap(typeof(UserControl))]
    [ToolboxItem(true)]
    public class GNPaging : GPaging
    {
    }
}
