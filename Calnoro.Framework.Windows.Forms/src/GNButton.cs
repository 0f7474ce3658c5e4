/*
 * A PictureBox-based button that implements IButtonControl and paints a skin image chosen by the
 * current mouse state, with its text and optional image drawn on top. The mouse, focus and key
 * handlers set controlState and invalidate, and OnPaint reads that state to pick the hover or down
 * image; no skin is drawn in the Normal state or while disabled. Keyboard input arrives through
 * PreProcessMessage, where Space press and release stand in for a mouse press and click, and Enter
 * clicks at once. Clicks, whether from the mouse or PerformClick, pass DialogResult to the
 * containing form before Click handlers run. Most other properties forward to PictureBox and are
 * hidden from the designer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace Calnoro.Framework.Windows.Forms
{
    #region OnSkinable按钮
    /// <summary> 
    /// 可变换皮肤的按钮 
    /// </summary> 
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Button))]
    public class GNButton : PictureBox, IButtonControl
    {
        #region Fields
        private DialogResult _DialogResult;
        /// <summary>
        /// Stored by NotifyDefault.
        /// </summary>
        private bool _isDefault;
        /// <summary>
        /// Set on a Space key-down; cleared by an Escape or Tab key-up and by focus loss.
        /// </summary>
        private bool _holdingSpace;

        /// <summary>
        /// Written by the mouse, focus and key handlers and read only by OnPaint to choose the skin
        /// image.
        /// </summary>
        internal ControlState controlState;                          // 当前的控制状态

        private Color _FontColor = Color.FromArgb(50, 50, 52);

        /// <summary>
        /// Normal state has no image, so only these two skins are ever drawn behind the content.
        /// </summary>
        internal Image hoverImage;   // 鼠标在空间上时候的图片
        internal Image downImage;    // 鼠标按下去时候的图片

        private Font _defaultFont = new Font("微软雅黑", 9);

        TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;      //文本 和 图片的相对位置
        #endregion

        #region Constructors

        public GNButton()
        {
            BackColor = Color.Transparent;
            Size = new Size(75, 23);
            BorderStyle = BorderStyle.None;

            Font = _defaultFont;

            // Skin images come from ResourceExt by resource name.
            if (DesignMode == false)
            {
                this.hoverImage = ResourceExt.GetImage("nbutton.btnhover.png");
                this.downImage = ResourceExt.GetImage("nbutton.btndown.png");
            }
        }

        #endregion

        #region Public Properties

        public DialogResult DialogResult
        {
            get { return _DialogResult; }
            set
            {
                // Values outside the enum are ignored and the previous value is kept, e.g.
                // (DialogResult)99 leaves it unchanged.
                if (Enum.IsDefined(typeof(DialogResult), value))
                {
                    _DialogResult = value;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 通知控件是否作为一个窗体的默认按钮.
        /// </summary>
        /// <param name="value">如果按钮是窗体的默认按钮，值为 true 其他为 false</param>
        public void NotifyDefault(bool value)
        {
            // The flag is only stored here; painting and key handling do not read it.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }

        /// <summary>
        /// Like Button, a click hands the button's DialogResult to its form before the Click
        /// handlers run.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
            {
                // For a form shown with ShowDialog, any value other than None closes it once the
                // click is handled.
                form.DialogResult = this.DialogResult;
            }
            base.OnClick(e);
        }

        /// <summary>
        /// 通知控件模拟了一个鼠标单击
        /// </summary>
        public void PerformClick()
        {
            // Goes through OnClick, so a simulated click also sets the form's DialogResult.
            this.OnClick(EventArgs.Empty);
        }

        #endregion

        #region Overrides
        /// <summary>
        /// 与控制相关的文本
        /// </summary>
        [Category("Custom"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("与控制相关的文本")]
        public override String Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        [Category("Custom"), Description("用于显示控件中文本的字体"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            controlState = ControlState.Hover;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            controlState = ControlState.Normal;
            this.Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button changes the visual state; other buttons just repaint.
            if (e != null && (e.Button == MouseButtons.Left))
            {
                controlState = ControlState.Down;
            }
            this.Invalidate();
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e != null && (e.Button == MouseButtons.Left))
            {
                // Releasing outside the bounds, e.g. at (80, 10) on a 75x23 button, returns to
                // Normal rather than Hover.
                if (this.ClientRectangle.Contains(e.Location))
                    controlState = ControlState.Hover;
                else
                    controlState = ControlState.Normal;
            }
            this.Invalidate();
            base.OnMouseUp(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus also cancels a held Space, so its later key-up does not click.
            controlState = ControlState.Normal;
            Invalidate();
            _holdingSpace = false;
            base.OnLostFocus(e);
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Any exception while painting is swallowed, leaving whatever was drawn so far.
            try
            {
                Graphics g = pe.Graphics;

                Image _Image = null;

                // A disabled button keeps _Image null and gets no skin whatever its state.
                if (Enabled)
                {
                    switch (controlState)
                    {
                        case ControlState.Hover:
                            _Image = hoverImage;
                            break;
                        case ControlState.Down:
                            _Image = downImage;
                            break;
                        default:
                            break;
                    }
                }

                g.SmoothingMode = SmoothingMode.HighQuality;
                // 绘制皮肤
                if (_Image != null)
                {
                    // The skin fills the whole client area before the content is drawn over it.
                    RenderExt.RendererBackground(g, this.ClientRectangle, _Image, true);
                }

                // 绘制按钮文字和图片
                RenderExt.DrawTextAndImage(g, base.Text, this.Image, this.ClientRectangle, this.Font, FontColor, TextImageRelation, ContentAlignment.MiddleCenter, 2, 1, 1);
            }
            catch
            {
            }
        }
        public override bool PreProcessMessage(ref Message msg)
        {
            // Key-up message: every key-up is reported as handled here, whether or not Space is
            // held.
            if (msg.Msg == 0x101)
            {
                if (_holdingSpace)
                {
                    // Releasing Space after pressing it on this button repaints and then clicks.
                    if ((int)msg.WParam == 0x20)
                    {
                        OnMouseUp(null);
                        PerformClick();
                    }
                    else if ((int)msg.WParam == 0x1b || (int)msg.WParam == 9)
                    {
                        _holdingSpace = false;
                        OnMouseUp(null);
                    }
                }
                return true;
            }
            else if (msg.Msg == 0x100)
            {
                if ((int)msg.WParam == 0x20)
                {
                    // Space only starts the hold; the click waits for the matching key-up.
                    _holdingSpace = true;
                    OnMouseDown(null);
                }
                else if ((int)msg.WParam == 13)
                {
                    // Enter clicks on key-down with no pressed visual.
                    PerformClick();
                }
                // Space and Enter are reported as handled; any other key-down (Tab, for one) goes
                // on to the base preprocessing.
                return (int)msg.WParam == 0x20 || (int)msg.WParam == 13 || base.PreProcessMessage(ref msg);
            }
            return base.PreProcessMessage(ref msg);
        }

        protected override void Dispose(bool disposing)
        {
            // The references are only cleared here; the images and font are not disposed by this
            // method.
            _defaultFont = null;
            hoverImage = null;
            downImage = null;

            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            // Runs after the base has created the control, so the client rectangle passed on is
            // the size at creation; this class does not call it again on resize.
            base.OnCreateControl();
            RenderExt.Create(this, ClientRectangle, 4);
        }

        #endregion

        #region Public Properties

        [Category("Custom"), Description("用于显示控件中文本的颜色"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color FontColor
        {
            get
            {
                return _FontColor;
            }
            set
            {
                // Repaints only when the colour actually changes.
                if (_FontColor != value)
                {
                    _FontColor = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 文本和图片的相对位置
        /// </summary>
        [Browsable(true), Category("Custom"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("与控制相关的文本")]
        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set
            {
                // Unlike FontColor, setting this does not invalidate, so the new layout shows at
                // the next repaint.
                _TextImageRelation = value;
            }
        }

        /// <summary>
        /// Plain forwarders to PictureBox, re-declared with descriptions for the property grid.
        /// </summary>
        [Description("图片大小模式")]
        public PictureBoxSizeMode SizeMode
        {
            get { return base.SizeMode; }
            set { base.SizeMode = value; }
        }
        [Description("按钮边框样式")]
        public BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }

        /// <summary>
        /// These PictureBox properties are hidden from the property grid and never written by the
        /// designer, since the button paints its own skin.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string ImageLocation
        {
            get { return base.ImageLocation; }
            set { base.ImageLocation = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Image ErrorImage
        {
            get { return base.ErrorImage; }
            set { base.ErrorImage = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Image InitialImage
        {
            get { return base.InitialImage; }
            set { base.InitialImage = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WaitOnLoad
        {
            get { return base.WaitOnLoad; }
            set { base.WaitOnLoad = value; }
        }

        #endregion
    }
    #endregion
}
