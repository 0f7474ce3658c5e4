using System;
using System.Drawing;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;

namespace Calnoro.Framework.Windows.Forms
{
    #region 选项卡类TabControl汇总

    /// <summary>
    /// 自定义新选项卡类TabControl
    /// </summary>
    public class GTabControl : TabControl
    {
        private Color _baseColor = Color.FromArgb(240, 240, 240);
        private Color _backColor = Color.FromArgb(234, 247, 254);
        private Color _borderColor = Color.FromArgb(23, 169, 254);

        public GTabControl() : base()
        {
            // UserPaint is what routes the tab strip through OnPaint here instead of the system
            // drawing it.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            UpdateStyles();
        }

        /// <summary>
        /// Paints the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                Graphics cgGraphic = e.Graphics;

                //等到高质量的GDI<+> Drwaing
                cgGraphic.SmoothingMode = Drawing2D.SmoothingMode.AntiAlias;
                cgGraphic.InterpolationMode = Drawing2D.InterpolationMode.HighQualityBilinear;
                cgGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // Background must come first: it fills the whole client area and would cover tabs
                // drawn before it.
                DrawDrawBackgroundAndHeader(cgGraphic);
                DrawTabPages(cgGraphic);
            }
            catch { }
        }

        /// <summary>
        /// Draw the different header (border) depending on the TabAlignment
        /// </summary>
        /// <param name="g">Drawing surface</param>
        private void DrawDrawBackgroundAndHeader(Graphics g)
        {
            // Size depends on Alignment of tabs.
            int startX = 0, startY = 0, width = 0, height = 0;

            switch (Alignment)
            {
                case TabAlignment.Top:
                    startX = 0;
                    startY = 0;
                    width = ClientRectangle.Width;
                    // The header strip is what lies outside DisplayRectangle, e.g. client height
                    // 200 and display height 170 give a height of 30.
                    height = ClientRectangle.Height - DisplayRectangle.Height;
                    break;
                case TabAlignment.Bottom:
                    startX = 0;
                    startY = DisplayRectangle.Height;
                    width = ClientRectangle.Width;
                    height = ClientRectangle.Height - DisplayRectangle.Height;
                    break;
                case TabAlignment.Left:
                    startX = 0;
                    startY = 0;
                    width = ClientRectangle.Width - DisplayRectangle.Width;
                    height = ClientRectangle.Height;
                    break;
                case TabAlignment.Right:
                    startX = DisplayRectangle.Width;
                    startY = 0;
                    width = ClientRectangle.Width - DisplayRectangle.Width;
                    height = ClientRectangle.Height;
                    break;
            }

            // Draw header background area
            Rectangle headerArea = new Rectangle(startX, startY, width, height);

            // Draw over status area
            Color cBackColor = SystemColors.Window;
            // The whole client area gets the system window color; tab pages paint their own
            // content over it.
            using (SolidBrush bkBrush = new SolidBrush(cBackColor))
            {
                g.FillRectangle(bkBrush, this.ClientRectangle);
                g.FillRectangle(bkBrush, headerArea);
            }
        }

        /// <summary>
        /// Draw the tabs and set them depending on the TabAlignment property
        /// </summary>
        /// <param name="g">Drawing surface</param>
        private void DrawTabPages(Graphics g)
        {
            Rectangle cTabRect;                                 // The area for the current tab
            // Converted to client coordinates because GetTabRect returns client-relative
            // rectangles; read once per paint, so hover only changes when the control repaints.
            Point cMousePosition = PointToClient(MousePosition); // Mouse position (for hot-tracking effects)

            bool bMouseIsInsideTabArea, bTabIsSelected,
                    bClipExists = false;

            bool cBooleanAlignment = Alignment == TabAlignment.Top || Alignment == TabAlignment.Bottom;

            // Loop through all tab pages
            for (int iLoop = 0; iLoop < TabCount; iLoop++)
            {
                TabPage cCurrentTabPage = TabPages[iLoop];
                cTabRect = GetTabRect(iLoop);

                // Hot track and selection considerations
                bMouseIsInsideTabArea = cTabRect.Contains(cMousePosition);
                bTabIsSelected = (SelectedIndex == iLoop);

                // The color for background fill
                Color cBackgroundColor = _baseColor;

                // Selection wins over hover: a selected tab under the mouse keeps the selected
                // color.
                if (bTabIsSelected)
                {
                    // With base (240,240,240), selected gives RGB (195,210,226); hover gives 275,
                    // 264, 249, clamped to (255,255,249).
                    cBackgroundColor = GetColor(_baseColor, 0, -45, -30, -14);
                }
                else if (bMouseIsInsideTabArea)
                {
                    cBackgroundColor = GetColor(_baseColor, 0, 35, 24, 9);
                }

                // Draw background
                using (SolidBrush cBackgroundBrush = new SolidBrush(cBackgroundColor))
                {
                    g.FillRectangle(cBackgroundBrush, cTabRect);
                }

                // Draw icon (if available)
                bool bImageIsDrawn = DrawTabImage(g, cCurrentTabPage, cTabRect);

                // Draw the header text
                DrawtabText(g, cCurrentTabPage, cTabRect, bImageIsDrawn, bTabIsSelected);
            }

            if (bClipExists)
            {
                g.ResetClip();
            }
        }

        /// <summary>
        /// Draw the text for the currently processed tab
        /// </summary>
        /// <param name="g">Drawing surface</param>
        /// <param name="page">Current tab page</param>
        /// <param name="tabRect">Dimension for this tab</param>
        /// <param name="hasImage">Flag determining if there is an icon that has to be drawn too</param>
        /// <param name="selected">Determines if this tab is currently selected/active</param>
        private void DrawtabText(Graphics g, TabPage page, Rectangle tabRect, bool hasImage, bool selected)
        {
            Rectangle sRect = tabRect;

            Font gFont = page.Font;
            if (selected)
            {
                // Selected tabs use a bold copy of the page font with the same name and size,
                // taken as points.
                gFont = new Font(page.Font.Name, page.Font.Size, FontStyle.Bold, GraphicsUnit.Point);
            }

            switch (Alignment)
            {
                case TabAlignment.Top:                          // Fall through to bottom case
                case TabAlignment.Bottom:
                    // Text is easy to centre using text utility class
                    if (hasImage)
                    {
                        // Leaves room for the square icon of side Height - 4 drawn at X + 2;
                        // e.g. X = 0, Height = 20 puts the icon at 2..18 and the text from 18, 20
                        // pixels narrower.
                        sRect.X = tabRect.X + tabRect.Height - 2; // Move text to the right
                        sRect.Width = tabRect.Width - tabRect.Height; // Adjust width for image
                    }
                    TextRenderer.DrawText(g, page.Text, gFont, sRect, page.ForeColor);
                    break;
                case TabAlignment.Left:
                    if (hasImage)
                    {
                        // The icon sits at the bottom end, so the text area loses about one tab
                        // width; e.g. 24 wide by 80 tall leaves 58.
                        sRect.Height = tabRect.Height - tabRect.Width + 2; // Adjust height for image
                    }
                    // The origin moves to the bottom-left corner and the axes turn 270 degrees, so
                    // text runs bottom to top inside the tab.
                    g.TranslateTransform(sRect.X, sRect.Bottom);
                    g.RotateTransform(270.0f);
                    {
                        // One line only; text too long for the tab is cut at a character rather
                        // than wrapped.
                        StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.Character;

                        // After the rotation the rectangle's width and height swap, and it starts
                        // at the new origin.
                        System.Drawing.RectangleF newRect = sRect;
                        newRect.X = 0;
                        newRect.Y = 0;
                        newRect.Width = sRect.Height;
                        newRect.Height = sRect.Width;
                        using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(page.ForeColor))
                        {
                            g.DrawString(page.Text, gFont, brush, newRect, format);
                        }
                    }
                    // TranslateTransform adds to the current transform, so it must be cleared
                    // before the next tab; this also drops any transform set on g before painting.
                    g.ResetTransform();
                    break;
                case TabAlignment.Right:
                    if (hasImage)
                    {
                        // The icon sits at the top end (Y + 2), so the text starts below it
                        // and loses one tab width of height.
                        sRect.Y = tabRect.Y + tabRect.Width - 2; // Move text down
                        sRect.Height = tabRect.Height - tabRect.Width; // Adjust height for image
                    }
                    // The origin moves to the top-right corner and the axes turn 90 degrees, so
                    // text runs top to bottom.
                    g.TranslateTransform(sRect.Right, sRect.Y);
                    g.RotateTransform(90.0f);
                    {
                        StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.Character;
                        System.Drawing.RectangleF newRect = sRect;
                        newRect.X = 0;
                        newRect.Y = 0;
                        newRect.Width = sRect.Height;
                        newRect.Height = sRect.Width;
                        using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(page.ForeColor))
                        {
                            g.DrawString(page.Text, gFont, brush, newRect, format);
                        }
                    }
                    g.ResetTransform();
                    break;

            }
            if (selected)
            {
                gFont.Dispose();
            }
        }

        /// <summary>
        /// Draw border around tab pages.
        /// </summary>
        /// <param name="g">Drawing surface</param>
        private void DrawBorder(Graphics g)
        {
            if (SelectedIndex != -1)
            {
                Rectangle cTabStrip = GetTabRect(SelectedIndex);
                Rectangle cClient = ClientRectangle;
                Point[] pBorderPoints = new Point[6];

                switch (Alignment)
                {
                    case TabAlignment.Top:
                        pBorderPoints[0] = new Point(cTabStrip.X, cTabStrip.Bottom);
                        pBorderPoints[1] = new Point(cClient.X, cTabStrip.Bottom);
                        pBorderPoints[2] = new Point(cClient.X, cClient.Bottom - 1);
                        pBorderPoints[3] = new Point(cClient.Right - 1, cClient.Bottom - 1);
                        pBorderPoints[4] = new Point(cClient.Right - 1, cTabStrip.Bottom);
                        pBorderPoints[5] = new Point(cTabStrip.Right, cTabStrip.Bottom);

                        break;
                    case TabAlignment.Bottom:
                        pBorderPoints[0] = new Point(cTabStrip.X, cTabStrip.Y);
                        pBorderPoints[1] = new Point(cClient.X, cTabStrip.Y);
                        pBorderPoints[2] = new Point(cClient.X, cClient.Y);
                        pBorderPoints[3] = new Point(cClient.Right - 1, cClient.Y);
                        pBorderPoints[4] = new Point(cClient.Right - 1, cTabStrip.Y);
                        pBorderPoints[5] = new Point(cTabStrip.Right, cTabStrip.Y);
                        break;
                    case TabAlignment.Left:
                        pBorderPoints[0] = new Point(cTabStrip.Right, cTabStrip.Y);
                        pBorderPoints[1] = new Point(cTabStrip.Right, cClient.Y);
                        pBorderPoints[2] = new Point(cClient.Right - 1, cClient.Y);
                        pBorderPoints[3] = new Point(cClient.Right - 1, cClient.Bottom - 1);
                        pBorderPoints[4] = new Point(cTabStrip.Right, cClient.Bottom - 1);
                        pBorderPoints[5] = new Point(cTabStrip.Right, cTabStrip.Bottom);

                        break;
                    case TabAlignment.Right:
                        pBorderPoints[0] = new Point(cTabStrip.X, cTabStrip.Y);
                        pBorderPoints[1] = new Point(cTabStrip.X, cClient.Y);
                        pBorderPoints[2] = new Point(cClient.X, cClient.Y);
                        pBorderPoints[3] = new Point(cClient.X, cClient.Bottom - 1);
                        pBorderPoints[4] = new Point(cTabStrip.X, cClient.Bottom - 1);
                        pBorderPoints[5] = new Point(cTabStrip.X, cTabStrip.Bottom);

                        break;
                }

                using (Pen borderPen = new Pen(_borderColor))
                {
                    g.DrawLines(borderPen, pBorderPoints);
                }
            }
        }

        /// <summary>
        /// Draw image into tabpage
        /// </summary>
        /// <param name="g">Drawing Surface</param>
        /// <param name="page">Current tab page</param>
        /// <param name="rect">The client rectangle for this tab</param>
        /// <returns>True if an image has been drawn, otherwise false</returns>
        private bool DrawTabImage(Graphics g, TabPage page, Rectangle rect)
        {
            bool bImageDrawn = false;                       // Returning value

            // Without an ImageList no icon is drawn and the text keeps the full tab rectangle.
            if (ImageList != null) // Anything availble?
            {
                Image iImage = null;                        // Image to draw
                // ImageIndex wins; ImageKey is only consulted when the index is -1.
                if (page.ImageIndex != -1)                  // Imageindex takes priority
                {
                    iImage = ImageList.Images[page.ImageIndex];
                }
                else if (page.ImageKey != null)             // Get image by key if entered
                {
                    iImage = ImageList.Images[page.ImageKey];
                }

                // A key that is not in the ImageList yields null, so that tab is drawn with text
                // only.
                if (iImage != null)
                {
                    bImageDrawn = true;

                    Rectangle cImage = Rectangle.Empty;
                    // The whole source image is scaled into the destination square, whatever its
                    // own size.
                    Rectangle srcImage = new Rectangle(Point.Empty, iImage.Size);

                    // Just draw the image, selects can be drawn more spectacularly if necessary
                    switch (Alignment)
                    {
                        case TabAlignment.Top:                  // Fall through to bottom case
                        case TabAlignment.Bottom:
                            cImage = new Rectangle(rect.X + 2, rect.Y + 2, rect.Height - 4, rect.Height - 4);
                            break;
                        case TabAlignment.Left:
                            cImage = new Rectangle(rect.X + 2, rect.Bottom - (rect.Width - 4) - 2, rect.Width - 4, rect.Width - 4);
                            break;
                        case TabAlignment.Right:
                            cImage = new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 4, rect.Width - 4);
                            break;
                    }

                    g.DrawImage(iImage, cImage, srcImage, GraphicsUnit.Pixel);
                }
            }

            return bImageDrawn;
        }

        /// <summary>
        /// 得到颜色. Takes one base color and calculates a different color based on parameters. Integer value between 0 (no effect) and 255 (white or black)
        /// </summary>
        /// <param name="colorBase"></param>
        /// <param name="a">Alpha</param>
        /// <param name="r">Modify red component</param>
        /// <param name="g">Modify green component</param>
        /// <param name="b">Modify blue component</param>
        /// <returns>The new color</returns>
        private Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            // Adds signed offsets to each channel of colorBase and clamps every result to 0..255,
            // e.g. 240 + 35 gives 255 and 10 - 45 gives 0.
            int iAlpha = colorBase.A;
            int iRed = colorBase.R;
            int iGreen = colorBase.G;
            int iBlue = colorBase.B;

            // Clamping is needed because Color.FromArgb throws for any component outside 0..255.
            if (a + iAlpha > 255)
            {
                a = 255;
            }
            else
            {
                a = Math.Max(a + iAlpha, 0);
            }

            if (r + iRed > 255)
            {
                r = 255;
            }
            else
            {
                r = Math.Max(r + iRed, 0);
            }

            if (g + iGreen > 255)
            {
                g = 255;
            }
            else
            {
                g = Math.Max(g + iGreen, 0);
            }

            if (b + iBlue > 255)
            {
                b = 255;
            }
            else
            {
                b = Math.Max(b + iBlue, 0);
            }

            return Color.FromArgb(a, r, g, b);
        }
    }
    #endregion
}
