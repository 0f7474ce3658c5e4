using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 图片按钮：正常、经过、按下三种状态各用一张图片
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Button))]
    public class GIButton : GNButton
    {
        #region Public Properties
        /// <summary>
        /// 正常状态的图片
        /// </summary>
        [Category("Custom"), Description("正常状态的图片")]
        public Image NormalImage { get; set; }

        /// <summary>
        /// 鼠标经过时的图片
        /// </summary>
        [Category("Custom"), Description("鼠标经过时的图片")]
        public Image HoverImage
        {
            get { return this.hoverImage; }
            set { this.hoverImage = value; }
        }

        /// <summary>
        /// 鼠标按下时的图片
        /// </summary>
        [Category("Custom"), Description("鼠标按下时的图片")]
        public Image DownImage
        {
            get { return this.downImage; }
            set { this.downImage = value; }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            // GNButton draws no skin in the normal state, so the normal image is laid under it here;
            // a disabled button shows the normal image too.
            if (this.NormalImage != null && (!this.Enabled || this.controlState == ControlState.Normal))
            {
                RenderExt.RendererBackground(pe.Graphics, this.ClientRectangle, this.NormalImage, true);
            }
            base.OnPaint(pe);
        }
    }
}
