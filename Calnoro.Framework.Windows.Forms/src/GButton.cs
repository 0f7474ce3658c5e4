/*
 * A Button subclass that paints itself from skin images: a background chosen by the enabled state
 * and the mouse state, a focus overlay, and an icon plus text drawn through RenderExt. The mouse
 * overrides keep _ControlState in step with pointer events, and DrawImageStyle reads that state on
 * every paint. The icon is looked up from ButtonImageType once and cached in buttonImage until
 * that property changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GButton
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    [ToolboxItem(true)]
    public class GButton : System.Windows.Forms.Button
    {

        private Image hoverImage;
        private Image downImage;
        private Image disableImage;
        private Image focusImage;
        /// <summary>
        /// Cached icon; null means it is looked up again on the next paint.
        /// </summary>
        private Image buttonImage;
        private Image normalImage;

        /// <summary>
        /// Holds the last state set by the mouse overrides; DrawImageStyle maps Hover and Down to
        /// their images and every other value to normalImage.
        /// </summary>
        private ControlState _ControlState;
        private ImageType _ButtonImageType;
        private Color _FontColor = Color.FromArgb(50, 50, 52);
        public GButton()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.Selectable |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.DoubleBuffer |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);
            this.UpdateStyles();

            // The skin images are loaded only outside design mode; when the chosen state image is
            // null, the background draw is skipped.
            if (this.DesignMode == false)
            {
                this.hoverImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.btnhover.png");
                this.downImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.btndown.png");
                this.disableImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.btndisable.png");
                this.focusImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.btnfocus.png");
                this.normalImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("gbutton.btnnormal.png");
            }
        }

        [Category("Custom"), DefaultValue(typeof(ControlState), "1"), Description("获取或设置按钮图片类型"), Browsable(true)]
        public ImageType ButtonImageType
        {
            get { return this._ButtonImageType; }
            set
            {
                if (this._ButtonImageType != value)
                {
                    this._ButtonImageType = value;
                    // Clearing the cache makes the next paint fetch the icon for the new type, and
                    // Invalidate requests that paint.
                    this.buttonImage = null;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取或设置按钮字体颜色
        /// </summary>
        [Category("Custom")]
        [Description("用于显示控件中文本的颜色")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Drawing.Color FontColor
        {
            get { return _FontColor; }
            set
            {
                if (_FontColor != value)
                {
                    _FontColor = value;
                    // The text is drawn in ForeColor, so the colour set here is handed to it.
                    this.ForeColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 创建主控件的区域
        /// </summary>
        protected virtual void CreateRegion()
        {
            // Called on creation and again on every resize, so the region is rebuilt from the
            // ClientRectangle after each size change; OnResize does it before raising the base
            // Resize event.
            RenderExt.Create(this, this.ClientRectangle, 4);

        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CreateRegion();
        }

        protected override void OnResize(EventArgs e)
        {
            CreateRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                // The skin is drawn after the base paint, so it lands on top of whatever Button
                // itself drew.
                base.OnPaint(pevent);
                this.DrawImageStyle(pevent.Graphics, this.ClientRectangle, _ControlState);
            }
            catch { }
        }

        private void DrawImageStyle(Graphics g, Rectangle rect, ControlState controlState)
        {
            try
            {
                Image image = null;
                // A disabled button shows disableImage whatever the mouse state is.
                if (this.Enabled)
                {
                    switch (controlState)
                    {
                        case ControlState.Hover:
                            image = hoverImage;
                            break;
                        case ControlState.Down:
                            image = downImage;
                            break;
                        default:
                            image = normalImage;
                            break;
                    }
                }
                else
                {
                    image = disableImage;
                }

                g.SmoothingMode = SmoothingMode.HighQuality;
                // 背景
                if (image != null)
                {
                    RenderExt.RendererBackground(g, rect, image, true);
                }

                // The focus image is drawn on top of the background only while the state is
                // Normal, so hovering over or pressing a focused or default button shows just the
                // hover or down image.
                if (this.IsDefault || this.Focused)
                {
                    if (controlState == ControlState.Normal)
                    {
                        image = focusImage;
                        RenderExt.RendererBackground(g, rect, image, true);
                    }
                }

                // The resource gbutton.<lowercased ImageType>.png is looked up only while
                // buttonImage is null. After that the cached image is reused until
                // ButtonImageType changes.
                if (buttonImage == null)
                {
                    buttonImage = ResourceExt.GetImage("gbutton." + ButtonImageType.ToString().ToLower() + ".png");
                }
                // For the custom type the control's own Image replaces the cached value on every
                // paint, so a change to Image shows on the next repaint.
                if (ButtonImageType == ImageType.custom) buttonImage = this.Image;
                Color foreColor = this.ForeColor;
                // Only the "advanced" skin overrides the colour, with a fixed blue; every other
                // skin name keeps ForeColor, which FontColor also sets.
                switch (ResourceExt.UseSkin.ToLower())
                {
                    case "advanced":
                        foreColor = Color.FromArgb(90, 182, 223);
                        break;
                    case "gray":
                        foreColor = this.ForeColor;
                        break;
                    default:
                        foreColor = this.ForeColor;
                        break;
                }
                // Icon before text, centred as a pair in the whole client area.
                RenderExt.DrawTextAndImage(g, this.Text, buttonImage, this.ClientRectangle, this.Font, foreColor, TextImageRelation.ImageBeforeText, ContentAlignment.MiddleCenter, 2, 1, 1);

            }
            catch { }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button enters Down; a right or middle press leaves the state as it
            // was.
            if (e.Button == MouseButtons.Left)
            {
                this._ControlState = ControlState.Down;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this._ControlState = ControlState.Hover;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this._ControlState = ControlState.Normal;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {

            base.OnMouseUp(e);
            // A release outside the client area leaves _ControlState at Down; only a release
            // inside turns Down back into Hover.
            if (this.ClientRectangle.Contains(e.Location))
            {
                if (this._ControlState == ControlState.Down)
                {
                    this._ControlState = ControlState.Hover;
                }
            }
        }
    }
}
