/*
 * Describes one tab-like item that is painted onto a Graphics surface and hit-tested through
 * rectangles derived from its Location and ItemSize. Paint forwards to OnPaint, which measures the
 * text, grows ItemSize to fit it, then draws a background image and text with a close glyph.
 * ControlState chooses the background image and whether the text is bold. Location is internal, so
 * it is set from within this assembly. The static helpers build, stroke and fill a path whose top
 * corners are rounded and whose bottom corners are square.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// Drawing state of an item: OnPaint maps Hover to the hover image in regular style, Down to
    /// the selected image in bold, and Normal or any other value to the normal image in regular
    /// style.
    /// </summary>
    public enum ControlState
    {
        /// <summary>
        /// 显示正常
        /// </summary>
        Normal,
        /// <summary>
        /// 鼠标停靠
        /// </summary>
        Hover,
        /// <summary>
        /// 选择项
        /// </summary>
        Down,
    }

    public class GTPanelItem
    {
        public GTPanelItem()
        {
        }

        [Category("Custom"), DefaultValue((string)null), Localizable(true), Description("获取或设置项目的名称"), Browsable(true)]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }


        private string _name = string.Empty;

        private string _text = string.Empty;

        [Description("获取或设置显示文本"), Browsable(true), Category("Custom")]
        public virtual string Text
        {
            get
            {
                // A null stored through the setter is read back as an empty string; OnPaint passes
                // the raw field to the renderer instead.
                if (this._text != null)
                {
                    return this._text;
                }
                return "";
            }
            set
            {
                if (this._text != value)
                {
                    this._text = value;
                }
            }
        }


        /// <summary>
        /// Starts as Normal, the enum's zero value, which matches DefaultValue(0).
        /// </summary>
        private ControlState _ControlState;

        [Category("Custom"), Description("获取或设置项目状态"), Browsable(false), DefaultValue(0)]
        public ControlState ControlState
        {
            get
            {
                return this._ControlState;
            }
            set
            {
                if (this._ControlState != value)
                {
                    this._ControlState = value;
                }
            }
        }

        private Font _font = SystemFonts.DefaultFont;

        [Description("获取或设置项目显示字体"), Browsable(false), Category("Custom")]
        public System.Drawing.Font Font
        {
            get
            {
                return this._font;
            }
            // The item keeps its own clone of the assigned font and disposes the one it held
            // before, so a caller may dispose its font after assigning it; assigning null stores
            // null.
            set
            {
                if (this._font != null)
                {
                    this._font.Dispose();
                }
                if (value != null)
                {
                    this._font = (Font)value.Clone();
                }
                else
                {
                    this._font = null;
                }
            }
        }

        private Color _foreColor = Color.FromArgb(50, 50, 52);

        [Category("Custom"), Description("获取或设置项目显示文本前景色"), Browsable(true)]
        public Color ForeColor
        {
            get
            {
                return this._foreColor;
            }
            set
            {
                this._foreColor = value;
            }
        }

        private Color _selectedForeColor = Color.White;

        [Description("获取或设置项目显示文本前景色"), Browsable(true), Category("Custom")]
        public Color SelectedForeColor
        {
            get
            {
                return this._selectedForeColor;
            }
            set
            {
                this._selectedForeColor = value;
            }
        }

        /// <summary>
        /// The chosen relation is passed unchanged to RenderExt.DrawTextAndImage on every paint.
        /// </summary>
        private TextImageRelation textImageRelation = TextImageRelation.Overlay;

        [Category("Custom"), Localizable(true), DefaultValue(TextImageRelation.ImageAboveText), Description("项显示文本与图片关系")]
        public TextImageRelation TextImageRelation
        {
            get
            {
                return this.textImageRelation;
            }
            set
            {
                if (value != this.TextImageRelation)
                {
                    this.textImageRelation = value;
                }
            }
        }


        /// <summary>
        /// Loaded on the first paint of this item and reused for every later paint.
        /// </summary>
        private Image tabhoverImage;
        private Image tabselectedImage;
        private Image tabnormalImage;
        private Image closeImage;


        private Point _Location = new Point(0, 0);

        /// <summary>
        /// Starts empty, so Bounds falls back to a 10 by 10 square until both dimensions are
        /// non-zero.
        /// </summary>
        private Size _ItemSize = new Size(0, 0);


        [DefaultValue(typeof(Size), "60,23"), Category("Custom"), Description("设置或获取Tab大小")]
        public Size ItemSize
        {
            get
            {
                return this._ItemSize;
            }
            set
            {
                // Only a strictly wider size is stored; an equal or narrower width, along with any
                // height that comes with it, is ignored, so the width can only grow.
                if (value.Width > _ItemSize.Width)
                    this._ItemSize = value;               
            }
        }

        internal Point Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }

        internal int Height
        {
            get
            {
                return this.ItemSize.Height;
            }
        }

        internal int Left
        {
            get
            {
                return this.Location.X;
            }
        }

        internal int Top
        {
            get
            {
                return this.Location.Y;
            }
        }

        internal int Width
        {
            get
            {
                return this.ItemSize.Width;
            }
        }

        internal Rectangle ColseBounds
        {
            get
            {
                Point p = this.Location;
                // A 16-pixel-wide strip at the item's right edge, full item height; e.g. Location
                // (100,0) and ItemSize 60x23 give X 144, width 16, height 23.
                return new Rectangle(p.X + ItemSize.Width - 16, this.Location.Y, 16, this.ItemSize.Height);
            }
        }
        internal Rectangle Bounds
        {
            get
            {

                Rectangle rect = new Rectangle(this.Location, new Size(10, 10));
                // A zero width or height means the item has not been sized yet, so the 10 by 10
                // placeholder at Location is kept.
                if (this.ItemSize.Width != 0 && this.ItemSize.Height != 0)
                {
                    rect = new Rectangle(this.Location, this.ItemSize);
                }

                return rect;
            }
        }
        /// <summary>
        /// Forwards to the overridable OnPaint so subclasses can change the drawing without
        /// changing callers.
        /// </summary>
        public void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle rect)
        {
            OnPaint(g, rect);
        }
        protected virtual void OnPaint(System.Drawing.Graphics g, System.Drawing.Rectangle rect)
        {
            try
            {
                // The width is the truncated measured text width plus 17 pixels, leaving room for
                // the 16-pixel close strip; e.g. a 43.6-pixel string gives 60. Because the setter
                // only accepts wider sizes, a shorter text later keeps the earlier width, and the
                // height stays whatever ItemSize already held.
                System.Drawing.SizeF strSize = g.MeasureString(this.Text, this.Font);
                int width = (int)strSize.Width + 17;
                this.ItemSize = new Size(width, this.Height);

                // The three tab images are loaded together, keyed off the hover image being null.
                if (tabhoverImage == null)
                {
                    tabhoverImage = ResourceExt.GetImage("tabs.hover.png");
                    tabselectedImage = ResourceExt.GetImage("tabs.selected.png");
                    tabnormalImage = ResourceExt.GetImage("tabs.normal.png");

                }
                if (closeImage == null)
                {
                    closeImage = ResourceExt.GetImage("tabs.close.png");
                }
                Image image = null;
                // Read after ItemSize was updated above, so it reflects the newly measured width.
                Rectangle textRect = this.Bounds;
                Color clientForeColor = this.ForeColor;
                // Only an item overlapping the area being repainted draws anything; the others
                // still get their new size and loaded images.
                if (rect.IntersectsWith(this.Bounds))
                {
                    // Each paint swaps the font for a new one of the same name and size in the
                    // state's style and disposes the font it replaces.
                    Font previousFont = this._font;
                    switch (this.ControlState)
                    {
                        case ControlState.Hover:
                            this._font = new Font(this._font.Name, this._font.Size, FontStyle.Regular);
                            image = tabhoverImage;
                            break;

                        case ControlState.Down:
                            this._font = new Font(this._font.Name, this._font.Size, FontStyle.Bold);
                            image = tabselectedImage;
                            break;

                        default:
                            this._font = new Font(this._font.Name, this._font.Size, FontStyle.Regular);
                            image = tabnormalImage;
                            break;
                    }
                    previousFont.Dispose();
                    if (image != null)
                        RenderExt.RendererBackground(g, textRect, image, true);

                    // The close image goes in a 16-pixel-high box at the top of ColseBounds, and
                    // the text colour is ForeColor in every state.
                    RenderExt.DrawTextAndImage(g, this._text, this.closeImage, textRect, new Rectangle(this.ColseBounds.X, this.ColseBounds.Y, this.ColseBounds.Width, 16), this._font, clientForeColor, this.TextImageRelation, ContentAlignment.TopLeft, 0, 1, 1);
                }
            }
            catch { }

        }
        /// <summary>
        /// The temporary path is disposed as soon as it has been stroked; FillRoundRectangle does
        /// the same after filling.
        /// </summary>
        public static void DrawRoundRectangle(Graphics g, Pen pen, Rectangle rect, int cornerRadius)
        {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.DrawPath(pen, path);
            }
        }
        public static void FillRoundRectangle(Graphics g, Brush brush, Rectangle rect, int cornerRadius)
        {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.FillPath(brush, path);
            }
        }
        /// <summary>
        /// Builds a top-left arc, a top-right arc and a straight bottom edge, and CloseFigure joins
        /// them back up the sides, so only the top corners are rounded. cornerRadius is the arc's
        /// bounding width and height, so it acts as a diameter. The right and bottom edges are
        /// pulled in by one pixel, and the caller must dispose the returned path.
        /// </summary>
        internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            int ss = 1;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, cornerRadius, cornerRadius, 180, 90);
            path.AddArc(rect.Right - cornerRadius - ss, rect.Y, cornerRadius, cornerRadius, 270, 90);

            path.AddLine(rect.Right - ss, rect.Bottom - ss, rect.X, rect.Bottom - ss);
            path.CloseFigure();

            return path;
        }
    }
}
