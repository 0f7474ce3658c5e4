/*
 * Defines a LinkLabel subclass whose constructor turns on user painting, double buffering and
 * support for a transparent background, then gives the label a transparent background and a hand
 * cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 超级连接的绘制
    /// </summary>
    public class GLinkLabel:LinkLabel
    {
        public GLinkLabel()
        {
            this.SuspendLayout();

            this.SetStyle(
                ControlStyles.UserPaint | //控件自己完成绘制，而不是通过windows消息，自绘
                ControlStyles.ResizeRedraw | //当控件的大小改变的时候，重绘整个控件
                ControlStyles.Selectable | //控件可以获得焦点
                ControlStyles.SupportsTransparentBackColor | //支持透明背景色
                ControlStyles.AllPaintingInWmPaint | //禁止擦除背景
                ControlStyles.DoubleBuffer |
                ControlStyles.OptimizedDoubleBuffer  //双缓冲
                , true);

            this.SetStyle(ControlStyles.Opaque, false); //设置控件的背景不透明
            this.ResumeLayout(false);
            this.UpdateStyles();
            // InitializeLabel runs after SetStyle because WinForms accepts a transparent BackColor
            // only once SupportsTransparentBackColor is on.
            InitializeLabel();
        }

        private void InitializeLabel()
        {
            this.BackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
        }

    }
}
