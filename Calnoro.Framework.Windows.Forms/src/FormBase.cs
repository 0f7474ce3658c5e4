/*
 * Provides a borderless base window that paints its own title bar, border, icon, caption and
 * system buttons, and answers hit-testing itself so that its edges and corners can resize it. The
 * constructor and InitializeComponent turn on owner drawing and double buffering, and reserve a
 * 23-pixel top strip for the title bar. OnLoad, OnSizeChanged and OnPaint all work through the
 * lazily created FormDefaultFunctionManager. UpdateSystemButtonRect lays out its three button
 * slots from the right edge, the mouse overrides feed it pointer events, and OnPaint asks it to
 * draw. The rounded region is reapplied from Radius on creation and on each size change.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 类名：FormBase
    /// 功能说明：自定义窗体基类；
    /// 备注：为了使项目统一窗体的显示效果，这只是一个窗体基类，使项目在开发的过程中统一使用项目配置好的 窗体样式；
    /// 例如 皮肤 和图片 方面的设置方法和样式，在这个统一的入口里统一设置就可以了；
    /// </summary>
    public class FormBase : Form
    {
        #region 公共成员变量
        /// <summary>
        /// 窗体圆角的半径
        /// </summary>
        private int _radius;
        /// <summary>
        /// 是否允许窗体改变大小
        /// </summary>
        private bool _canResize;
        /// <summary>
        /// 是否为标题栏
        /// </summary>
        private bool _isControlsBox = true;
        /// <summary>
        /// 用于绘制窗体标题的字体
        /// </summary>
        private Font _CaptionFont = new Font("微软雅黑",9,FontStyle.Regular) ;
        /// <summary>
        /// 用于绘制窗体标题的颜色
        /// </summary>
        private Color _CaptiontForeColor = Color.FromArgb(250,Color.Black);
        #endregion
        #region 私有成员变量
        /// <summary>
        /// 窗体的默认功能按钮管理实例
        /// </summary>
        private FormDefaultFunctionManager _FunctionButtonManager = null;
        /// <summary>
        /// 窗体的标题栏背景图片
        /// </summary>
        private System.Drawing.Image imgcaption = null;
        /// <summary>
        /// 窗体图片背景
        /// </summary>
        private Image backgroupImage = null;
        /// <summary>
        /// 窗体边框的图片
        /// </summary>
        private Image _formFringe = ResourceExt.GetImage("form.fringe.png");
        /// <summary>
        /// 窗体还原按钮：正常
        /// </summary>
        private Image restorenormal = null;
        /// <summary>
        /// 窗体还原按钮：经过
        /// </summary>
        private Image restorehover = null;
        /// <summary>
        /// 窗体还原按钮：按下
        /// </summary>
        private Image restoredown = null;
        /// <summary>
        /// 窗体最大化按钮：正常
        /// </summary>
        private Image maxnormal = null;
        /// <summary>
        /// 窗体最大化按钮：经过
        /// </summary>
        private Image maxhover = null;
        /// <summary>
        /// 窗体最大化按钮：按下
        /// </summary>
        private Image maxdown = null;
        #endregion
        /// <summary>
        /// 当前按键 值；
        /// </summary>
        public int CurrentKeyValue { get; set; }

        /// <summary>
        /// 窗体构造函数，双缓冲设置，UpdateStyles();
        /// </summary>
        public FormBase()
        {
            // InitializeComponent runs before the styles are set and makes the form borderless, so
            // the whole frame seen afterwards is what OnPaint and RenderExt draw.
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint draw the
            // whole surface into one off-screen buffer, so the title bar and border do not flicker
            // when repainted.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // ResizeRedraw repaints the whole form on every size change, which the border and
            // right-aligned buttons need because their positions depend on Width and Height.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            // KeyPreview sends key presses to OnKeyDown before the focused child control sees
            // them, which is what lets CurrentKeyValue and ExecuteShortcutKeysEvent work as
            // form-wide shortcuts.
            this.KeyPreview = true;
        }

        /// <summary>
        /// Sets the defaults that every derived form starts from; a derived form's own private
        /// InitializeComponent runs after this one. The top padding of 23 keeps docked children
        /// below the title bar strip that OnPaint fills.
        /// </summary>
        private void InitializeComponent() 
        { 
            this.SuspendLayout(); 
            this.FormBorderStyle = FormBorderStyle.None; 
            this.Name = "FormBase"; 
            this.StartPosition = FormStartPosition.CenterScreen; 
            this.ResumeLayout(false); 
            CheckForIllegalCrossThreadCalls = false;
            this.Padding = new Padding(2, 23, 2, 2);
            this.BackColor = Color.FromArgb(240, 240, 240);
        }

        #region 公共属性
        /// <summary>
        /// 是否为示标题栏
        /// </summary>
        [Description("是否为示标题栏"), Category("自定义"), DefaultValue(true), Browsable(true)]
        public bool IsControlsBox
        {
            get
            {
                return this._isControlsBox;
            }
            set
            {
                this._isControlsBox = value;
                // Hiding the title bar clears the padding so child controls can use the full
                // client area; showing it again leaves Padding as it is.
                if (!this._isControlsBox)
                {
                    this.Padding = new Padding(0, 0, 0, 0);
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 窗体圆角的半径
        /// </summary>
        [Description("窗体圆角的半径")]
        public int Radius
        {
            get
            {
                return this._radius;
            }
            set
            {
                // Only a changed value repaints. The window region is rebuilt from _radius in
                // OnCreateControl and OnSizeChanged, so a new radius reshapes the window at the
                // next size change.
                if (this._radius != value)
                {
                    this._radius = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// 是否允许窗体改变大小
        /// </summary>
        [Description("是否允许窗体改变大小")]
        public bool CanResize
        {
            get
            {
                return this._canResize;
            }
            set
            {
                // The flag is read only by WmNcHitTest on each hit-test, so a change needs no
                // repaint.
                if (this._canResize != value)
                {
                    this._canResize = value;
                }
            }
        }
        /// <summary>
        /// 用于绘制窗体标题的字体
        /// </summary>
        [Description("用于绘制窗体标题的字体")]
        public Font CaptionFont
        {
            get
            {
                return this._CaptionFont;
            }
            set
            {
                // The setter does not repaint, so the new font is used on the next paint, both for
                // drawing and for the TextRectangle height. Dispose disposes whichever font is
                // current at that time, so an assigned font becomes owned by the form.
                if (this._CaptionFont != value)
                {
                    this._CaptionFont = value;
                }
            }
        }
        /// <summary>
        ///用于绘制窗体标题的颜色
        /// </summary>
        [Description("用于绘制窗体标题的颜色")]
        public Color CaptionForeColor
        {
            get
            {
                return this._CaptiontForeColor;
            }
            set
            {
                // OnPaint overwrites this value from ResourceExt.UseSkin on every paint that draws
                // a caption, so a color assigned here lasts only until the next paint.
                if (this._CaptiontForeColor != value)
                {
                    this._CaptiontForeColor = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// 返回窗体关闭系统按钮所在的坐标矩形
        /// </summary>
        [Description("返回窗体关闭系统按钮所在的坐标矩形"), Browsable(false)]
        public Rectangle CloseBoxRectangle
        {
            get
            {
                // Slot 0 of FunctionButtons is the one that UpdateSystemButtonRect places at the
                // right edge, sized from its normal image.
                return this.FunctionButtonManager.FunctionButtons[0].LocationRectangle;
            }
        }
        /// <summary>
        /// 返回窗体最大化或者还原系统按钮所在的坐标矩形
        /// </summary>
        [Description("返回窗体最大化或者还原系统按钮所在的坐标矩形"), Browsable(false)]
        public Rectangle MaximiziBoxRectangle
        {
            get
            {
                // UpdateSystemButtonRect sets slot 1 to Rectangle.Empty when MaximizeBox is false,
                // and UpdateMaxButton switches its images between the maximize set and the restore
                // set.
                return this.FunctionButtonManager.FunctionButtons[1].LocationRectangle;
            }
        }
        /// <summary>
        /// 返回窗体最小化系统按钮所在的坐标矩形
        /// </summary>
        [Description("返回窗体最小化系统按钮所在的坐标矩形"), Browsable(false)]
        public Rectangle MinimiziBoxRectangle
        {
            get
            {
                // Slot 2 is Rectangle.Empty when MinimizeBox is false; otherwise it sits left of
                // slot 1, or left of the close button when there is no maximize button.
                return this.FunctionButtonManager.FunctionButtons[2].LocationRectangle;
            }
        }
        /// <summary>
        ///  窗体 icon 图标绑定矩形区域；
        /// </summary>
        internal Rectangle IconRectangle
        {
            get
            {
                // The icon square uses the small-icon width for both sides at offset 4,4, so a
                // 16-pixel small icon gives 4,4,16,16. Having no icon, or ShowIcon set to false,
                // yields Rectangle.Empty, whose Right of 0 lets TextRectangle start further left.
                if (this.ShowIcon && this.Icon != null)
                {
                    return new Rectangle(4, 4, SystemInformation.SmallIconSize.Width, SystemInformation.SmallIconSize.Width);
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }
        /// <summary>
        /// 返回窗体绘制title的文本矩形
        /// </summary>
        internal Rectangle TextRectangle
        {
            get
            {
                // With a 16-pixel icon the caption starts at X 20+2=22, and a 400-wide form gives
                // it 400-(8+16+2)=374 pixels. Without an icon it starts at X 2 and is Width-10
                // wide. The height is the caption font height.
                if (this.IsControlsBox && this.Text.Length != 0)
                {
                    Rectangle iconRectangle = IconRectangle;
                    return new Rectangle(iconRectangle.Right + 2, 4, this.Width - (8 + iconRectangle.Width + 2), CaptionFont.Height);
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }
        /// <summary>
        /// 窗体的默认功能按钮管理实例
        /// </summary>
        internal FormDefaultFunctionManager FunctionButtonManager
        {
            get
            {
                // Created on first use and bound to this form; Dispose disposes it only if it was
                // created.
                if(this._FunctionButtonManager == null)
                {
                    this._FunctionButtonManager = new FormDefaultFunctionManager(this);
                }
                return this._FunctionButtonManager;
            }
        }
        #endregion
        #region 公共属性（重写）
        /// <summary>
        /// Hidden from the property grid and never serialized, so designer code cannot replace the
        /// None border set in InitializeComponent; runtime assignments still pass straight to the
        /// base form.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new FormBorderStyle FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }
        /// <summary>
        /// 重写窗体的基类的属性 使双缓冲打开
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Read when the window handle is created. Outside design mode it adds one style
                // bit for each enabled maximize or minimize box, and always adds one
                // extended-style bit and one class-style bit. The designer gets the unchanged base
                // values.
                CreateParams createParams = base.CreateParams;
                if (!this.DesignMode)
                {
                    if (this.MaximizeBox)
                    {
                        createParams.Style |= 65536;
                    }
                    if (this.MinimizeBox)
                    {
                        createParams.Style |= 131072;
                    }
                    createParams.ExStyle |= 33554432;
                    createParams.ClassStyle |= 131072;
                }
                return createParams;
            }
        }
        #endregion
        #region 公共方法重写
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A window region is fixed in pixels and does not follow later size changes, which is
            // why OnSizeChanged repeats this call with the same _radius.
            RenderExt.SetFormRoundRectRgn(this, this._radius);
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Outside the designer, caps the form at the primary screen's working area and
                // loads the logo icon and the title bar image that OnPaint draws.
                if (!this.DesignMode)
                {
                    this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
                    this.Icon = ResourceExt.GetIcon("logo.ico");
                    this.imgcaption = ResourceExt.GetImage("form.cpbg.png");
                }
                if (this.FormBorderStyle == FormBorderStyle.None)
                {
                    // For a borderless form, reads the window style value at index -16 and writes
                    // it back with two extra bits OR-ed in. This changes the existing window
                    // directly, unlike CreateParams, which applies only when a handle is created.
                    int style = Win32.GetWindowLong(new HandleRef(this, this.Handle), -16);
                    Win32.SetWindowLong(new HandleRef(this, this.Handle), -16, style | 524288 | 131072);
                }
                // Load handlers run before the button layout, so changes they make to MaximizeBox,
                // MinimizeBox or the size are picked up by UpdateSystemButtonRect.
                base.OnLoad(e);
                this.UpdateSystemButtonRect();
                // Mono 在可见的父窗口里建子窗口时后建的压在先建的上面：按控件顺序重排一次层次（索引 0 在最上）
                foreach (Control child in this.Controls.Cast<Control>().Reverse().ToList()) child.BringToFront();
            }
            catch (Exception ex)
            {
                // Load failures are passed to Application.OnThreadException, which raises
                // Application.ThreadException or shows the default error dialog, instead of
                // escaping OnLoad.
                Application.OnThreadException(ex);
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The region, button positions and a synchronous Refresh are redone on every size
            // change, including each step of a drag-resize, because the close button is anchored
            // to Width.
            RenderExt.SetFormRoundRectRgn(this, this._radius);
            this.UpdateSystemButtonRect();
            this.Refresh();
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                switch (m.Msg)
                {
                    case (int)Calnoro.Framework.Windows.Forms.Win32.Messages.WM_NCHITTEST:
                        // This message is answered entirely by WmNcHitTest and never reaches
                        // base.WndProc, so the form alone decides which points resize it.
                        this.WmNcHitTest(ref m);
                        break;

                    default:
                        base.WndProc(ref m);
                        break;
                }
            }
            catch (Exception ex)
            {
                Application.OnThreadException(ex);
            }

        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The manager keeps its own IsControlsBox copy, so each mouse handler refreshes that
            // copy before passing the event on; a toggle of IsControlsBox takes effect with the
            // next mouse event.
            this.FunctionButtonManager.IsControlsBox = this.IsControlsBox;
            FunctionButtonManager.ProcessMouseOperate(e.Location, MouseOperate.Move);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only left-button presses and releases reach the manager, while moves and leaves are
            // passed on in any button state.
            if (e.Button == MouseButtons.Left)
            {
                this.FunctionButtonManager.IsControlsBox = this.IsControlsBox;
                FunctionButtonManager.ProcessMouseOperate(e.Location, MouseOperate.Down);
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                this.FunctionButtonManager.IsControlsBox = this.IsControlsBox;
                this.FunctionButtonManager.ProcessMouseOperate(e.Location, MouseOperate.Up);
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.FunctionButtonManager.IsControlsBox = this.IsControlsBox;
            this.FunctionButtonManager.ProcessMouseOperate(Point.Empty, MouseOperate.Leave);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // base.OnKeyDown runs first, so KeyDown handlers see the key before the hook does. The
            // key is stored before the hook so that an override can read it from CurrentKeyValue.
            this.CurrentKeyValue = e.KeyValue;
            this.ExecuteShortcutKeysEvent();
        }

        /// <summary>
        /// Empty by default; derived forms override it to act on CurrentKeyValue. It runs for every
        /// key press on the form because KeyPreview is on.
        /// </summary>
        public virtual void ExecuteShortcutKeysEvent() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                //绘制应用程序的图像 背景；
                if (this.BackgroundImage != null)
                {
                    // None, Tile and Center all copy the image pixel for pixel from its top-left
                    // corner, cropped to the client size, so no tiling or centering takes place.
                    // Stretch and Zoom scale the whole image to the client rectangle, and Zoom
                    // does not keep the aspect ratio.
                    switch (this.BackgroundImageLayout)
                    {
                        case System.Windows.Forms.ImageLayout.None:
                        case System.Windows.Forms.ImageLayout.Tile:
                        case System.Windows.Forms.ImageLayout.Center: g.DrawImage(this.BackgroundImage, this.ClientRectangle, this.ClientRectangle, GraphicsUnit.Pixel); break;
                        case System.Windows.Forms.ImageLayout.Stretch:
                        case System.Windows.Forms.ImageLayout.Zoom: g.DrawImage(this.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height), GraphicsUnit.Pixel); break;
                    }

                }
                // Everything below is drawn only while the title bar is shown, including the
                // border and the system buttons. The title image height is Padding.Size.Height,
                // which is top plus bottom, so the default padding gives 23+2=25.
                if (this.IsControlsBox)
                {
                    //绘制标题栏背景图 中心无图的背景
                    if (this.BackgroundImage == null)
                        g.DrawImage(this.imgcaption, new Rectangle(0, 0, this.Width, this.Padding.Size.Height));

                    //绘制系统标签菜单栏；
                    this.FunctionButtonManager.DrawSystemButtons(g);
                    //绘制窗体边框
                    RenderExt.DrawFormFringe(this, g, this._formFringe, this.Radius);

                   
                    //窗体icon图标的绘制
                    if (this.Icon != null && this.ShowIcon)
                        g.DrawIcon(this.Icon, this.IconRectangle);
                    //窗体标题绘制
                    if (this.Text.Length != 0)
                    {
                        // The caption color is chosen from the skin name on each paint: white for
                        // advanced, black otherwise. Because CaptionForeColor repaints only on a
                        // change, this adds one extra repaint after a skin switch or an outside
                        // assignment.
                        switch (ResourceExt.UseSkin.ToLower())
                        {
                            case "advanced": this.CaptionForeColor = Color.White; break;
                            case "gray": this.CaptionForeColor = Color.Black; break;
                            default: this.CaptionForeColor = Color.Black; break;
                        }
                        // EndEllipsis with SingleLine keeps a long title on one line inside
                        // TextRectangle and ends it with an ellipsis instead of wrapping it.
                        TextRenderer.DrawText(g, Text, this.CaptionFont, this.TextRectangle, this.CaptionForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    }
                }
            }
            catch { }
        }
        #endregion
        #region 资源回收
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Managed members are released only on an explicit Dispose. Images that were never
                // loaded are still null and are skipped.
                if (disposing)
                {
                    if (this._FunctionButtonManager != null)
                    {
                        this._FunctionButtonManager.Dispose();
                    }
                    if (this._CaptionFont != null)
                    {
                        this._CaptionFont.Dispose();
                    }
                    if (this.imgcaption != null)
                    {
                        this.imgcaption.Dispose();
                    }
                    if (this.BackgroundImage != null)
                    {
                        // Disposing the form disposes its current BackgroundImage as well, so an
                        // image shared with another form is disposed along with this one.
                        this.BackgroundImage.Dispose();
                    }
                    if (this.restorenormal != null)
                    {
                        this.restorenormal.Dispose();
                    }
                    if (this.restorehover != null)
                    {
                        this.restorehover.Dispose();
                    }
                    if (this.restoredown != null)
                    {
                        this.restoredown.Dispose();
                    }
                    if (this.maxnormal != null)
                    {
                        this.maxnormal.Dispose();
                    }
                    if (this.maxhover != null)
                    {
                        this.maxhover.Dispose();
                    }
                    if (this.maxdown != null)
                    {
                        this.maxdown.Dispose();
                    }
                }
                // base.Dispose runs last, so the window and the child controls are torn down after
                // the members above; any exception thrown during disposal is swallowed.
                base.Dispose(disposing);
            }
            catch { }
        }
        #endregion

        #region 鼠标动作处理

        /// <summary>
        /// 处理鼠标动作
        /// </summary>
        /// <param name="m"></param>
        private void WmNcHitTest(ref Message m)
        {
            try
            {
                // The screen point is packed into lParam with x in the low word and y in the high
                // word, both signed (a monitor left of or above the primary gives negative ones),
                // and it must be turned into client coordinates before it is compared with the
                // edges.
                int lParam = unchecked((int)m.LParam.ToInt64());
                Point pos = new Point((short)RenderExt.LOWORD(lParam), RenderExt.HIWORD(lParam));
                pos = this.PointToClient(pos);
                // Resize zones apply only when CanResize is set and the form is not maximized.
                // Corners use a 5-pixel square and are tested before the 3-pixel edge strips, so a
                // point near two edges gets the corner code.
                if (this.WindowState != FormWindowState.Maximized && this.CanResize)
                {
                    if (pos.X < 5 && pos.Y < 5)
                    {
                        m.Result = (IntPtr)13;
                        return;
                    }
                    // On a 400x300 form, the point (398, 2) has X > 395 and Y < 5 and takes this
                    // top-right corner code, while (200, 1) falls through to the top-edge test
                    // below.
                    if (pos.X > this.Width - 5 && pos.Y < 5)
                    {
                        m.Result = (IntPtr)14;
                        return;
                    }
                    if (pos.X < 5 && pos.Y > this.Height - 5)
                    {
                        m.Result = (IntPtr)16;
                        return;
                    }
                    if (pos.X > this.Width - 5 && pos.Y > this.Height - 5)
                    {
                        m.Result = (IntPtr)17;
                        return;
                    }
                    if (pos.Y < 3)
                    {
                        m.Result = (IntPtr)12;
                        return;
                    }
                    if (pos.Y > this.Height - 3)
                    {
                        m.Result = (IntPtr)15;
                        return;
                    }
                    if (pos.X < 3)
                    {
                        m.Result = (IntPtr)10;
                        return;
                    }
                    if (pos.X > this.Width - 3)
                    {
                        m.Result = (IntPtr)11;
                        return;
                    }
                }
                // Every other point gets result 1, and so does every point when resizing is off or
                // the form is maximized. If an exception is thrown, m.Result keeps whatever value
                // it had.
                m.Result = (IntPtr)1;
            }
            catch { }
            
        }
        #endregion
        #region 标题栏按钮设置默认形象与位置

        private void UpdateMaxButton()
        {
            try
            {
                // Slot 1 shows the restore images when the form is maximized and the maximize
                // images otherwise. Each set is loaded the first time it is needed and then kept,
                // so switching back and forth reuses the same images.
                bool isMax = this.WindowState == FormWindowState.Maximized;
                if (isMax)
                {
                    if (this.restorenormal == null)
                    {
                        this.restorenormal = ResourceExt.GetImage("form.restorenormal.png");
                        this.restorehover = ResourceExt.GetImage("form.restorehover.png");
                        this.restoredown = ResourceExt.GetImage("form.restoredown.png");
                    }
                    this.FunctionButtonManager.FunctionButtons[1].NormalImg = this.restorenormal;
                    this.FunctionButtonManager.FunctionButtons[1].HighLightImg = this.restorehover;
                    this.FunctionButtonManager.FunctionButtons[1].DownImg = this.restoredown;
                }
                else
                {
                    //加载最大化按钮的图片：正常，经过，按下； 
                    if (this.maxnormal == null)
                    {
                        this.maxnormal = ResourceExt.GetImage("form.maxnormal.png");
                        this.maxhover = ResourceExt.GetImage("form.maxhover.png");
                        this.maxdown = ResourceExt.GetImage("form.maxdown.png");
                        this.backgroupImage = ResourceExt.GetImage("form.bg.png");
                    }
                    this.FunctionButtonManager.FunctionButtons[1].NormalImg = this.maxnormal;
                    this.FunctionButtonManager.FunctionButtons[1].HighLightImg = this.maxhover;
                    this.FunctionButtonManager.FunctionButtons[1].DownImg = this.maxdown;
                }
                // Refresh repaints at once so that the new images appear.
                this.Refresh();
            }
            catch { }
        }
        /// <summary>
        /// 更新FormBase需要默认的系统按钮信息；
        /// 作用：当按形象图片更改的时候，会用到这个函数来重新计算按钮的绘制位置；
        /// </summary>
        protected void UpdateSystemButtonRect()
        {
            try
            {
                // Must run first, because the slot 1 width used below comes from the normal image
                // it has just assigned.
                this.UpdateMaxButton();
                bool maxbox = this.MaximizeBox;
                bool minbox = this.MinimizeBox;

                //重设定义 各个按钮的位置
                Rectangle xCloseRect = new Rectangle(
                    this.Width - this.FunctionButtonManager.FunctionButtons[0].NormalImg.Width,
                    -1,
                    this.FunctionButtonManager.FunctionButtons[0].NormalImg.Width,
                    this.FunctionButtonManager.FunctionButtons[0].NormalImg.Height);
                // Buttons are laid out right to left from the sizes of their normal images, each
                // at Y -1. For example, Width 400 with a 30-pixel close image puts close at X 370;
                // a 28-pixel maximize image then sits at 342, and a 28-pixel minimize image at
                // 314.
                this.FunctionButtonManager.FunctionButtons[0].LocationRectangle = xCloseRect;

                if (maxbox)
                {
                    //重设定义 最大化按钮的位置
                    this.FunctionButtonManager.FunctionButtons[1].LocationRectangle = new Rectangle(
                    xCloseRect.X - this.FunctionButtonManager.FunctionButtons[1].NormalImg.Width,
                    -1,
                    this.FunctionButtonManager.FunctionButtons[1].NormalImg.Width,
                    this.FunctionButtonManager.FunctionButtons[1].NormalImg.Height);
                }
                else
                {
                    // Without a maximize box this slot takes no space, and the minimize button
                    // moves next to close.
                    this.FunctionButtonManager.FunctionButtons[1].LocationRectangle = Rectangle.Empty;
                }
                if (!minbox)
                {
                    //重设定义 最小化按钮的位置
                    this.FunctionButtonManager.FunctionButtons[2].LocationRectangle = Rectangle.Empty;
                    // This return leaves the method before the Invalidate at the end, so that call
                    // is not reached when there is no minimize box.
                    return;
                }
                else
                {
                    if (maxbox)
                    {
                        this.FunctionButtonManager.FunctionButtons[2].LocationRectangle = new Rectangle(
                            this.FunctionButtonManager.FunctionButtons[1].LocationRectangle.X - this.FunctionButtonManager.FunctionButtons[2].NormalImg.Width,
                            -1,
                            this.FunctionButtonManager.FunctionButtons[2].NormalImg.Width,
                            this.FunctionButtonManager.FunctionButtons[2].NormalImg.Height);
                    }
                    else
                    {
                        this.FunctionButtonManager.FunctionButtons[2].LocationRectangle = new Rectangle(
                            xCloseRect.X - this.FunctionButtonManager.FunctionButtons[2].NormalImg.Width,
                            -1,
                            this.FunctionButtonManager.FunctionButtons[2].NormalImg.Width,
                            this.FunctionButtonManager.FunctionButtons[2].NormalImg.Height);
                    }
                }
            }
            catch { }
            // Sits after the try block, so a layout exception still queues a repaint.
            this.Invalidate();
        }
        #endregion
        /// <summary>
        /// 条件生成
        /// </summary>
        /// <param name="ctlTarget"></param>
        /// <param name="dictCondition"></param>
        public void BuildCondition(System.Windows.Forms.Control ctlTarget, ref Dictionary<string, string> dictCondition)
        {
            try
            {
                // Walks the control tree depth-first and keys each value by the control name minus
                // its first three characters, so txtUserName becomes UserName.
                foreach (Control ctlTemp in ctlTarget.Controls)
                {
                    // A control's children are collected before the control itself, and an
                    // existing key is never overwritten, so the value found first wins. Names
                    // shorter than 3 characters are skipped, and a name of exactly 3 gives an
                    // empty key.
                    if (ctlTemp.HasChildren)
                    {
                        this.BuildCondition(ctlTemp as Control, ref dictCondition);
                    }
                    if (ctlTemp.Name.Length < 3)
                        continue;
                    string columnName = ctlTemp.Name.Substring(3);
                    // Matching uses the exact runtime type name, so subclasses with other names
                    // are ignored. GComboBox is cast to ComboBox, and a failed cast ends up in the
                    // catch below.
                    switch (ctlTemp.GetType().Name)
                    {
                        
                        case "TextBox":
                        case "GTextBox":
                            {
                                if (string.IsNullOrEmpty(ctlTemp.Text))
                                    continue;
                                if (dictCondition.ContainsKey(columnName))
                                    continue;
                                dictCondition.Add(columnName, ctlTemp.Text);
                            }
                            break;
                        case "ComboBox":
                        case "GComboBox":
                            {
                                ComboBox cmb = (ComboBox)ctlTemp;
                                // Only SelectedValue counts, so a combo box with no selection or
                                // no data source adds nothing.
                                if (cmb.SelectedValue == null)
                                    continue;
                                if (dictCondition.ContainsKey(columnName))
                                    continue;
                                dictCondition.Add(columnName, cmb.SelectedValue.ToString());
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries the inner message if
                // there is one, and the message otherwise. Each recursive level does the same, so
                // the original exception type and stack trace are not kept.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                else
                    throw new Exception(ex.Message);
            }
        }
    }
}
