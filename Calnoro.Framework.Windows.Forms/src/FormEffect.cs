using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 窗体特效
    /// </summary>
    public static class FormEffect
    {
        /// <summary>
        /// 窗体左右震动 times 次，每次偏移 range 像素，间隔 rate 毫秒，结束后回到原位
        /// </summary>
        public static void Vibration(Form form, int times, int range, int rate)
        {
            Point location = form.Location;
            for (int i = 0; i < times; i++)
            {
                form.Location = new Point(location.X + (i % 2 == 0 ? range : -range), location.Y);
                form.Update();
                Thread.Sleep(rate);
            }
            form.Location = location;
        }
    }
}
