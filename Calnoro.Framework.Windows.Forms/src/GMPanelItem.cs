using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 侧边菜单 GMPanel 的菜单项：分组标题或属于某个分组的菜单
    /// </summary>
    public class GMPanelItem : GTPanelItem
    {
        #region 属性
        /// <summary>
        /// 是否为分组标题
        /// </summary>
        [Category("Custom"), Description("是否为分组标题")]
        public bool IsGrouping { get; set; }

        /// <summary>
        /// 所属分组
        /// </summary>
        [Category("Custom"), Description("所属分组")]
        public string OwnsGrouping { get; set; }

        /// <summary>
        /// 要打开的窗体所在的命名空间
        /// </summary>
        [Category("Custom"), Description("要打开的窗体所在的命名空间")]
        public string InNamespace { get; set; }

        /// <summary>
        /// 菜单图标
        /// </summary>
        [Category("Custom"), Description("菜单图标")]
        public Image Image { get; set; }

        /// <summary>
        /// 图标显示大小
        /// </summary>
        [Category("Custom"), Description("图标显示大小")]
        public Size ImageSize { get; set; }

        /// <summary>
        /// 菜单项大小
        /// </summary>
        [Category("Custom"), Description("菜单项大小")]
        public Size Size { get; set; }

        /// <summary>
        /// 菜单项所在区域
        /// </summary>
        internal new Rectangle Bounds
        {
            get { return new Rectangle(this.Location, this.Size); }
        }
        #endregion

        /// <summary>
        /// 分组标题缩进 4 像素，菜单缩进 20 像素；经过和选中的菜单绘制底色
        /// </summary>
        protected override void OnPaint(Graphics g, Rectangle rect)
        {
            try
            {
                Rectangle bounds = this.Bounds;
                if (!rect.IntersectsWith(bounds))
                {
                    return;
                }
                if (this.IsGrouping || this.ControlState != ControlState.Normal)
                {
                    Color back = this.IsGrouping ? Color.FromArgb(225, 228, 232) : this.ControlState == ControlState.Down ? Color.FromArgb(198, 226, 255) : Color.FromArgb(229, 241, 251);
                    using (SolidBrush brush = new SolidBrush(back))
                    {
                        g.FillRectangle(brush, bounds);
                    }
                }
                int indent = this.IsGrouping ? 4 : 20;
                Rectangle imageBounds = new Rectangle(bounds.X + indent, bounds.Y, this.ImageSize.Width, this.ImageSize.Height);
                if (this.Image != null)
                {
                    indent += this.ImageSize.Width + 4;
                }
                RenderExt.DrawTextAndImage(g, this.Text, this.Image, bounds, imageBounds, this.Font, this.ForeColor, this.TextImageRelation, ContentAlignment.MiddleLeft, indent, 1, 1);
            }
            catch { }
        }
    }
}
