using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 下拉按钮：点击按钮主体触发 OnButtonClick，点击右侧箭头弹出 ContextMenuStrip
    /// </summary>
    [ToolboxItem(true)]
    public class GLButton : GButton
    {
        /// <summary>
        /// 点击按钮主体（非下拉箭头）
        /// </summary>
        public event EventHandler OnButtonClick;

        /// <summary>
        /// 下拉箭头所在区域
        /// </summary>
        private Rectangle DropDownRectangle
        {
            get { return new Rectangle(this.Width - 16, 0, 16, this.Height); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.ContextMenuStrip != null && this.DropDownRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                this.ContextMenuStrip.Show(this, 0, this.Height);
            }
            else if (this.OnButtonClick != null)
            {
                this.OnButtonClick(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (this.ContextMenuStrip != null)
            {
                RenderExt.RenderArrowInternalImage(pevent.Graphics, this.DropDownRectangle, ArrowDirection.Down);
            }
        }
    }
}
