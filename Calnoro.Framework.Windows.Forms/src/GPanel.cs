/*
 * A transparent, double-buffered panel that paints its own background image at high smoothing
 * quality through RenderExt.RendererBackground, then runs the base Panel painting. When
 * IsRoundStyle is true, each size change passes the client rectangle and 6 to RenderExt.Create.
 * Any exception in painting or resizing is caught and ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 一个被Draw出来的panel
    /// </summary>
    [ToolboxBitmap(typeof(Panel))]
    [ToolboxItem(true)]
    public class GPanel : Panel
    {
        public GPanel()
        {
            //防止使用GDI进行绘制
            this.SuspendLayout();
            // SupportsTransparentBackColor must be on before BackColor is set to Color.Transparent
            // below, or WinForms throws on that assignment.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);

            this.BackColor = Color.Transparent;
            UpdateStyles();
        }
        private bool _isRoundStyle;

        /// <summary>
        /// 是否需要以圆角显示
        /// </summary>
        [DefaultValue(false),
        Category("Custom"), Description("是否以圆角显示")]
        public bool IsRoundStyle
        {
            get
            {
                return _isRoundStyle;
            }
            set
            {
                // Only stores the flag; the shape is applied on the next size change, not here.
                _isRoundStyle = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                #region 填充背景图片

                if (this.BackgroundImage != null)
                {
                    var g = e.Graphics;

                    g.SmoothingMode = SmoothingMode.HighQuality;//使绘图质量最高，即消除锯齿
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    RenderExt.RendererBackground(g, this.ClientRectangle, 0, this.BackgroundImage);
                }
                #endregion

                // Runs after the image is drawn, so Paint event handlers draw on top of it.
                base.OnPaint(e);

            }
            catch
            {

            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                base.OnSizeChanged(e);
                if (IsRoundStyle)
                {
                    //设置窗体为圆角
                    RenderExt.Create(this, this.ClientRectangle, 6);
                }
            }
            catch
            {

            }
        }
    }
}
