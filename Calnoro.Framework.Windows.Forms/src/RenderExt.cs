/*
 * Static helpers for custom WinForms painting: shaping and dragging windows through Win32 calls,
 * slicing images so that corners keep their pixel size while edges and centre stretch, laying out
 * text and images inside a rectangle, wrapping lines, and adjusting colours. The slicing helpers
 * share one pattern, where a source image is cut by fixed margins and each piece goes to
 * Graphics.DrawImage with a destination computed from the target bounds. DrawTextAndImage computes
 * rectangles for the image and the text, then passes them to DrawImage, which picks one frame from
 * a horizontal strip, and to DrawText, which places measured text by ContentAlignment.
 * DrawTextWrap relies on GetStringRows to split text by measured width and line breaks. The class
 * holds no fields, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Globalization;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 绘画拓展
    /// </summary>
    public class RenderExt
    {
        #region Win32和windows窗体扩展

        /// <summary>
        /// 设置窗体(form)为圆角矩形（带抗锯齿）[Method 2]
        /// </summary>
        /// <param name="form">
        /// 要设置为圆角矩形的窗体
        /// </param>
        /// <param name="rgnRadius">
        /// 圆角的弧度半径
        /// </param>
        public static void SetFormRoundRectRgn(Form form, int rgnRadius)
        {
            int hRgn = 0;
            // Both ellipse dimensions of the corner arcs equal rgnRadius, and the region reaches
            // one pixel past the form's Width and Height; the handle is created, passed to
            // SetWindowRgn with redraw on, then passed to DeleteObject, in that order.
            hRgn = Win32.CreateRoundRectRgn(0, 0, form.Width + 1, form.Height + 1, rgnRadius, rgnRadius);
            Win32.SetWindowRgn(form.Handle, hRgn, true);
            Win32.DeleteObject(hRgn);
        }

        /// <summary>
        /// 拖动窗体的方法
        /// </summary>
        /// <param name="form">窗体对象</param>
        public static void MoveWindow(Form form)
        {
            // Win32.ReleaseCapture is called first, then the form's handle receives a message
            // whose code and two arguments are passed as literals.
            Win32.ReleaseCapture();
            Win32.SendMessage(form.Handle, 0xA1, 2, 0);
        }

        /// <summary>
        /// 获取低位，low word
        /// </summary>
        public static int LOWORD(int value) { return value & 0xFFFF; }
        /// <summary>
        /// 获取高位，high word
        /// </summary>
        public static int HIWORD(int value) { return value >> 16; }
        #endregion

        #region 图像平铺扩展
        /// <summary>
        /// 描绘窗体边缘背景色
        /// </summary>
        /// <param name="destForm">目标窗体</param>
        /// <param name="g">画图板GDI+对象</param>
        /// <param name="fringeImg">替换图片资源</param>
        /// <param name="radius">边间距</param>
        public static void DrawFormFringe(Form destForm, Graphics g, Image fringeImg, int radius)
        {
            // A null image draws nothing. The target spreads radius pixels beyond the client area
            // on every side and the whole image is the source: a 300x200 client area with radius 4
            // gives (-4, -4, 308, 208).
            if (fringeImg != null)
                RenderExt.DrawImageWithNine(g, fringeImg, new Rectangle(-radius, -radius, destForm.ClientSize.Width + 2 * radius, destForm.ClientSize.Height + 2 * radius), new Rectangle(0, 0, fringeImg.Width, fringeImg.Height));
        }


        /// <summary>
        /// 为九宫格引擎提供支持
        /// </summary>
        /// <param name="g">画图板</param>
        /// <param name="img">图像内容</param>
        /// <param name="targetRect">requested Rectangle</param>
        /// <param name="srcRect">default or custom Rectangle</param>
        public static void DrawImageWithNine(Graphics g, Image img, Rectangle targetRect, Rectangle srcRect)
        {// 不作优化
            // Any exception from the draws below is caught and ignored, so pieces already drawn
            // stay on the canvas and the remaining ones are skipped without notice.
            try
            {
                // The stretchable middle is a 10x10 square centred on the image's own centre, not
                // on srcRect: for a 40x30 image it is (15, 10, 10, 10), so its Right is 25 and its
                // Bottom is 20. Everything to the left of, above, right of and below it forms the
                // eight border pieces.
                int rectSpacing = 5; //图像边间距
                //九宫格中的目标区域
                Rectangle dsetRectAreas = new Rectangle(img.Width / 2 - rectSpacing, img.Height / 2 - rectSpacing,
                        rectSpacing * 2,
                        rectSpacing * 2);
                int x = 0;
                int y = 0;
                int width = 0;
                int height = 0;
                int destX = 0;
                int destY = 0;
                int destWidth = 0;
                int destHeight = 0;
                int targetWidth = targetRect.Width;
                int targetHeight = targetRect.Height;

                // Top-left corner: its size runs from srcRect's top-left to the square, and it is
                // drawn unscaled at the target's top-left; with the 40x30 example and srcRect (0,
                // 0, 40, 30) that is a 15x10 piece.
                x = targetRect.Left;
                y = targetRect.Top;
                width = dsetRectAreas.Left - srcRect.Left;
                height = dsetRectAreas.Top - srcRect.Top;
                destX = srcRect.Left;
                destY = srcRect.Top;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, width, height, GraphicsUnit.Pixel);

                // Top edge: width still holds the left corner width at this point, so the edge
                // fills what is left of the target between both corners; with the example and a
                // 100-wide target that is 100 - 15 - 15 = 70 pixels, stretched from the square's
                // 10-pixel-wide source column.
                x = targetRect.Left + (dsetRectAreas.Left - srcRect.Left);
                width = (targetWidth - width) - (srcRect.Right - dsetRectAreas.Right);
                destX = dsetRectAreas.Left;
                destWidth = dsetRectAreas.Right - dsetRectAreas.Left;
                destHeight = dsetRectAreas.Top - srcRect.Top;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, destWidth, destHeight, GraphicsUnit.Pixel);

                // The top-right corner keeps its source size (15x10 in the example) and is
                // anchored at the target's right edge.
                x = targetRect.Right - (srcRect.Right - dsetRectAreas.Right);
                width = srcRect.Right - dsetRectAreas.Right;
                destX = dsetRectAreas.Right;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, width, height, GraphicsUnit.Pixel);

                // Middle row: y starts below the top corners, and height is whatever the target
                // leaves between the top and bottom borders; the source rows are the square's
                // 10-pixel height, so the left, centre and right pieces all stretch vertically.
                x = targetRect.Left;
                y = targetRect.Top + dsetRectAreas.Top - srcRect.Top;
                width = dsetRectAreas.Left - srcRect.Left;
                height = targetRect.Bottom - y - (srcRect.Bottom - dsetRectAreas.Bottom);
                destX = srcRect.Left;
                destY = dsetRectAreas.Top;
                destWidth = dsetRectAreas.Left - srcRect.Left;
                destHeight = dsetRectAreas.Bottom - dsetRectAreas.Top;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, destWidth, destHeight, GraphicsUnit.Pixel);

                x = targetRect.Left + (dsetRectAreas.Left - srcRect.Left);
                // width here still holds the left column width set above, which gives the same
                // centre width as the top edge.
                width = (targetWidth - width) - (srcRect.Right - dsetRectAreas.Right);
                destX = dsetRectAreas.Left;
                destWidth = dsetRectAreas.Right - dsetRectAreas.Left;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, destWidth, destHeight, GraphicsUnit.Pixel);

                x = targetRect.Right - (srcRect.Right - dsetRectAreas.Right);
                width = srcRect.Right - dsetRectAreas.Right;
                destX = dsetRectAreas.Right;
                // The right column stretches only vertically; height and destY carry over from the
                // middle-row left piece.
                destWidth = srcRect.Right - dsetRectAreas.Right;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, destWidth, destHeight, GraphicsUnit.Pixel);


                // Bottom row: y sits one bottom-border height above the target's bottom, and the
                // corners again keep their source size.
                x = targetRect.Left;
                y = targetRect.Bottom - (srcRect.Bottom - dsetRectAreas.Bottom);
                width = dsetRectAreas.Left - srcRect.Left;
                height = srcRect.Bottom - dsetRectAreas.Bottom;
                destX = srcRect.Left;
                destY = dsetRectAreas.Bottom;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, width, height, GraphicsUnit.Pixel);

                x = targetRect.Left + (dsetRectAreas.Left - srcRect.Left);
                // width still holds the bottom-left width, so this bottom edge lines up with the
                // top edge and the centre.
                width = (targetWidth - width) - (srcRect.Right - dsetRectAreas.Right);
                destX = dsetRectAreas.Left;
                destWidth = dsetRectAreas.Right - dsetRectAreas.Left;
                destHeight = srcRect.Bottom - dsetRectAreas.Bottom;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, destWidth, destHeight, GraphicsUnit.Pixel);

                x = targetRect.Right - (srcRect.Right - dsetRectAreas.Right);
                width = srcRect.Right - dsetRectAreas.Right;
                destX = dsetRectAreas.Right;
                g.DrawImage(img, new Rectangle(x, y, width, height), destX, destY, width, height, GraphicsUnit.Pixel);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 创建一个圆角的irregular窗体
        /// </summary>
        /// <param name="control"></param>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        public static void Create(System.Windows.Forms.Control control, System.Drawing.Rectangle rect, int radius)
        {
            // The path is built with the one-pixel correction and turned into a region, then
            // widened by a one-pixel white pen and unioned back in, so the outline pixels on the
            // path lie inside the region too. Only the path is disposed here; the region is handed
            // to control.Region.
            using (GraphicsPath path = RenderExt.GraphicsPathCreate(rect, radius, true))
            {
                Region region = new Region(path);
                path.Widen(System.Drawing.Pens.White);
                region.Union(path);
                control.Region = region;
            }
        }

        /// <summary>
        /// 创建圆角或圆
        /// </summary>
        /// <param name="gpRectangle"></param>
        /// <param name="iRadius"></param>
        /// <returns></returns>
        public static System.Drawing.Drawing2D.GraphicsPath GraphicsPathCreate(Rectangle gpRectangle, int iRadius, bool bCorrection)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // With correction on, the right and bottom arcs move one pixel inward, so the shape
            // stays inside a rectangle whose Right and Bottom lie one past its last pixel.
            int iCorrection = bCorrection == true ? 1 : 0;

            // iRadius is used as both the width and the height of each arc's bounding box, so the
            // corner curve spans iRadius pixels. Example: rect (0, 0, 100, 50) with iRadius 10 and
            // correction on puts the four boxes at (0, 0), (89, 0), (89, 39) and (0, 39), traced
            // clockwise from the top-left; CloseFigure joins the last arc to the first.
            path.AddArc(gpRectangle.X, gpRectangle.Y, iRadius, iRadius, 180, 90);
            path.AddArc(gpRectangle.Right - iRadius - iCorrection, gpRectangle.Y, iRadius, iRadius, 270, 90);
            path.AddArc(gpRectangle.Right - iRadius - iCorrection, gpRectangle.Bottom - iRadius - iCorrection, iRadius, iRadius, 0, 90);
            path.AddArc(gpRectangle.X, gpRectangle.Bottom - iRadius - iCorrection, iRadius, iRadius, 90, 90);
            path.CloseFigure();

            return path;
        }

        #region Render 按截面方式创建新图像

        #region 滚动条箭头
        internal static void RenderArrowInternalImage(Graphics g, Rectangle dropDownRect, ArrowDirection direction)
        {
            // Left, Up and Right each pick their own embedded image, while Down and any other
            // value fall through to the down image. Each is drawn through RendererBackground with
            // method true, so the arrow is sliced into nine pieces with a 5-pixel cut.
            switch (direction)
            {
                case ArrowDirection.Left:
                    RendererBackground(g, dropDownRect, ResourceExt.GetImage("scroll.left.png"), true);
                    break;
                case ArrowDirection.Up:
                    RendererBackground(g, dropDownRect, ResourceExt.GetImage("scroll.up.png"), true);
                    break;
                case ArrowDirection.Right:
                    RendererBackground(g, dropDownRect, ResourceExt.GetImage("scroll.right.png"), true); ;
                    break;
                default:
                    RendererBackground(g, dropDownRect, ResourceExt.GetImage("scroll.down.png"), true);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 按规定的自适应截面方式创建新图像
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="rect">新图像的区域</param>
        /// <param name="backgroundImage">要裁剪的图像</param>
        /// <param name="method">true-方式1，false -方式2</param>
        public static void RendererBackground(Graphics g, Rectangle rect, Image backgroundImage, bool method)
        {
            if (backgroundImage != null)
            {
                // With method false the image is cut into three vertical strips: fixed 5-pixel
                // left and right columns and a centre stretched to rect.Width - 10, each spanning
                // the full image height scaled to rect.Height. For a 100-wide rect the centre
                // covers x from rect.X + 5 to rect.X + 95.
                if (!method)
                {
                    g.DrawImage(backgroundImage, new Rectangle(rect.X, rect.Y, 5, rect.Height), 0, 0, 5, backgroundImage.Height, GraphicsUnit.Pixel);
                    g.DrawImage(backgroundImage, new Rectangle(rect.X + 5, rect.Y, rect.Width - 10, rect.Height), 5, 0, backgroundImage.Width - 10, backgroundImage.Height, GraphicsUnit.Pixel);
                    g.DrawImage(backgroundImage, new Rectangle(rect.X + rect.Width - 5, rect.Y, 5, rect.Height), backgroundImage.Width - 5, 0, 5, backgroundImage.Height, GraphicsUnit.Pixel);

                    return;
                }

                // With method true the call goes to the nine-piece overload with a fixed cut of 5;
                // a null image skips both paths.
                RendererBackground(g, rect, 5, backgroundImage);
            }
        }

        /// <summary>
        /// 按规定的自适应截面方式创建新图像
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="cut"></param>
        /// <param name="backgroundImage"></param>
        public static void RendererBackground(Graphics g, Rectangle rect, int cut, Image backgroundImage)
        {
            // Corners keep their cut x cut size, the top and bottom edges stretch only
            // horizontally, the left and right edges only vertically, and the centre both ways;
            // the centre is drawn last. Example: a 30x20 image with cut 5 and rect (0, 0, 100, 40)
            // maps the source centre (5, 5, 20, 10) onto (5, 5, 90, 30). There is no null check
            // here, and a rect smaller than 2 x cut in a direction gives the middle pieces zero or
            // negative sizes.
            g.DrawImage(backgroundImage, new Rectangle(rect.X, rect.Y, cut, cut), 0, 0, cut, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + cut, rect.Y, rect.Width - cut * 2, cut), cut, 0, backgroundImage.Width - cut * 2, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + rect.Width - cut, rect.Y, cut, cut), backgroundImage.Width - cut, 0, cut, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X, rect.Y + cut, cut, rect.Height - cut * 2), 0, cut, cut, backgroundImage.Height - cut * 2, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X, rect.Y + rect.Height - cut, cut, cut), 0, backgroundImage.Height - cut, cut, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + rect.Width - cut, rect.Y + cut, cut, rect.Height - cut * 2), backgroundImage.Width - cut, cut, cut, backgroundImage.Height - cut * 2, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + rect.Width - cut, rect.Y + rect.Height - cut, cut, cut), backgroundImage.Width - cut, backgroundImage.Height - cut, cut, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + cut, rect.Y + rect.Height - cut, rect.Width - cut * 2, cut), cut, backgroundImage.Height - cut, backgroundImage.Width - cut * 2, cut, GraphicsUnit.Pixel);
            g.DrawImage(backgroundImage, new Rectangle(rect.X + cut, rect.Y + cut, rect.Width - cut * 2, rect.Height - cut * 2), cut, cut, backgroundImage.Width - cut * 2, backgroundImage.Height - cut * 2, GraphicsUnit.Pixel);
        }
        #endregion

        #region Render按指定颜色绘制渐变背景
        /// <summary>
        /// 按指定颜色绘制渐变背景
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="bounds">绘制区域</param>
        /// <param name="baseColor">填充背景色</param>
        public static void DrawBackground(Graphics g, Rectangle bounds, Color baseColor)
        {
            // A zero width or height skips the fill; otherwise the whole bounds are filled with
            // one solid colour and the brush is disposed.
            if ((bounds.Width != 0 && bounds.Height != 0))
            {
                using (Brush brushe = new SolidBrush(baseColor))
                {
                    g.FillRectangle(brushe, bounds);
                }

            }

        }

        #region 绘制图像或文字
        public static void DrawTextAndImage(Graphics g, string text, Image img, Rectangle bounds, Rectangle imgbounds,
            Font font, Color foreColor, TextImageRelation textImageAlign, ContentAlignment textAlignment, int indent, int imageIndex, int imageStatus)
        {
            // imgbounds supplies the image's X and size; only its Y is replaced later, so that the
            // image and the text share one top edge.
            Rectangle imgRect = imgbounds;
            Rectangle textRect = new Rectangle(0, 0, 0, 0);
            StringFormat textFormat = StringTextFormat.FormatForAlignment(StringAlignment.Near);

            SizeF textSize = g.MeasureString(text, font);
            // Text starts indent pixels inside bounds and is lowered by half of what remains after
            // the measured text height and 6 more pixels: a bounds height of 30 and a text height
            // of 14 give (30 - 14 - 6) / 2 = 5.
            textRect = new Rectangle(bounds.X + indent, bounds.Y, bounds.Width - indent, bounds.Height);
            textRect.Y += (bounds.Height - (int)textSize.Height - 6) / 2;
            imgRect.Y = textRect.Y;
            // All-zero margins make DrawImage stretch or scale the chosen frame with no fixed
            // border strips; the text is then drawn with xwith 0, so TopLeft text starts at
            // textRect.X.
            DrawImage(g, imgRect, Rectangle.FromLTRB(0, 0, 0, 0), img, imageIndex, imageStatus);
            DrawText(g, text, textRect, font, foreColor, textAlignment, 0);
        }

        /// <summary>
        /// 绘制图像和文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text"></param>
        /// <param name="img"></param>
        /// <param name="bounds"></param>
        /// <param name="font"></param>
        /// <param name="foreColor"></param>
        /// <param name="textImageAlign"></param>
        /// <param name="textAlignment"></param>
        public static void DrawTextAndImage(Graphics g, string text, Image img, Rectangle bounds, Font font, Color foreColor,
            TextImageRelation textImageAlign, ContentAlignment textAlignment, int indent, int imageIndex, int imageStatus)
        {
            Rectangle imgRect = new Rectangle(0, 0, 0, 0);
            Rectangle textRect = new Rectangle(0, 0, 0, 0);
            StringFormat textFormat = StringTextFormat.FormatForAlignment(StringAlignment.Near);

            SizeF textSize = g.MeasureString(text, font);
            TextImageRelation relation = textImageAlign;
            // Each case sets imgRect, which stays an empty rectangle when img is null, and sets
            // textRect from the measured text size.
            switch (relation)
            {
                case TextImageRelation.ImageAboveText:
                    if (img != null)
                    {
                        // Image above text: the image Y is derived from bounds.Height alone,
                        // leaving room for the image plus one text line at the bottom of that
                        // height; a bounds height of 60, an image of 24 and text of 14 give Y 22,
                        // and the text row then runs from 46 to 60. The image is centred
                        // horizontally.
                        imgRect = new Rectangle(bounds.X, (int)(bounds.Height - img.Height - textSize.Height), img.Width,
                            img.Height);
                        imgRect.X = bounds.X + (bounds.Width - img.Width) / 2;
                    }
                    // The text goes directly under the image; with no image it starts at Y 0.
                    textRect = new Rectangle(bounds.X, imgRect.Y + (img != null ? img.Height : 0), bounds.Width, (int)(textSize.Height));
                    break;
                case TextImageRelation.ImageBeforeText:
                    if (img != null)
                    {
                        // The image sits indent pixels in and is centred vertically; indent then
                        // grows by the image width so the text starts right after it, and this
                        // larger indent is also what reaches DrawText below.
                        imgRect = new Rectangle(bounds.X + indent, bounds.Y, img.Width, img.Height);
                        imgRect.Y += (bounds.Height - img.Height) / 2;
                        indent += imgRect.Width;
                    }
                    textRect = new Rectangle(bounds.X + indent, bounds.Y, bounds.Width - indent, bounds.Height);
                    break;
                case TextImageRelation.Overlay:
                    if (img != null)
                    {
                        imgRect = new Rectangle(bounds.X, bounds.Y, img.Width, img.Height);
                        imgRect.X = bounds.X + (bounds.Width - img.Width) / 2;
                        imgRect.Y = bounds.Y + (bounds.Height - img.Height) / 2;
                    }

                    // Overlay centres the image and the text independently within bounds, so both
                    // share one centre point.
                    textRect = new Rectangle(bounds.X, bounds.Y, (int)textSize.Width, (int)textSize.Height);
                    textRect.X = bounds.X + (bounds.Width - (int)textSize.Width) / 2;
                    textRect.Y = bounds.Y + (bounds.Height - (int)textSize.Height) / 2;
                    break;
                case TextImageRelation.TextAboveImage:
                    // Text above image: the text X is centred using the measured width while the
                    // text rectangle keeps the full bounds width, and the image is centred below
                    // the first text line.
                    textRect = new Rectangle(bounds.X + (int)(bounds.Width - textSize.Width) / 2, bounds.Y, bounds.Width,
                        (int)(textSize.Height));
                    if (img != null)
                    {
                        imgRect = new Rectangle(bounds.X, bounds.Y + (int)textSize.Height, img.Width, img.Height);
                        imgRect.X = bounds.X + (bounds.Width - img.Width) / 2;
                    }
                    break;
                case TextImageRelation.TextBeforeImage:
                    if (img != null)
                    {
                        // Text before image: the image goes after indent plus the measured text
                        // width and is centred vertically; the text rectangle uses the same
                        // 6-pixel vertical offset as the other overload.
                        imgRect = new Rectangle(bounds.X + indent + (int)textSize.Width, bounds.Y, img.Width, img.Height);
                        imgRect.Y += (bounds.Height - img.Height) / 2;

                    }
                    textRect = new Rectangle(bounds.X + indent, bounds.Y, bounds.Width - indent, bounds.Height);
                    textRect.Y += (bounds.Height - (int)textSize.Height - 6) / 2;
                    break;
            }

            // DrawImage reads Rectangle.FromLTRB(1, 1, 1, 1) only through Left, Top, Right and
            // Bottom, which gives a one-pixel border on each side that is kept along the stretched
            // direction; a null img draws nothing.
            DrawImage(g, imgRect, Rectangle.FromLTRB(1, 1, 1, 1), img, imageIndex, imageStatus);
            // With no image and no indent the text starts at textRect.X; otherwise indent is
            // passed as xwith, which DrawText applies only for TopLeft alignment.
            if (img == null && indent == 0)
            {
                DrawText(g, text, textRect, font, foreColor, textAlignment, 0);
            }
            else
            {
                DrawText(g, text, textRect, font, foreColor, textAlignment, indent);
            }
        }

        /// <summary>
        /// RenderImages
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="lr"></param>
        /// <param name="img"></param>
        /// <param name="index"></param>
        /// <param name="Totalindex"></param>
        public static void DrawImage(Graphics g, Rectangle r, Rectangle lr, Image img, int index, int Totalindex)
        {
            if (img != null)
            {
                Rectangle srcRect; Rectangle dstRect;
                // img is treated as Totalindex equal frames side by side, and index counts from 1:
                // for a 120-wide strip with Totalindex 4 and index 3, each frame is 30 wide and
                // srcWidth, the frame's left x, is 60. A Totalindex of 0 throws
                // DivideByZeroException. dstWidth and dstHeight hold r's left and top.
                int srcWidth = (index - 1) * img.Width / Totalindex;
                int srcHeight = 0;
                int dstWidth = r.Left;
                int dstHeight = r.Top;
                // The branch is chosen by comparing r with one frame. If r is only taller it gets
                // three vertical slices, if only wider three horizontal slices, if no larger
                // either way the frame is scaled straight into r, and if larger both ways nine
                // pieces. lr.Left, Top, Right and Bottom give the border sizes kept unstretched
                // along the stretched direction.
                if (r.Height > img.Height && r.Width <= img.Width / Totalindex)
                {
                    srcRect = new Rectangle(srcWidth, srcHeight, img.Width / Totalindex, lr.Top);
                    dstRect = new Rectangle(dstWidth, dstHeight, r.Width, lr.Top);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth, srcHeight + lr.Top, img.Width / Totalindex, img.Height - lr.Top - lr.Bottom);
                    dstRect = new Rectangle(dstWidth, dstHeight + lr.Top, r.Width, r.Height - lr.Top - lr.Bottom);
                    // When the top and bottom borders are both zero, one pixel row less is read
                    // from the middle of the frame.
                    if ((lr.Top + lr.Bottom) == 0) { srcRect.Height = srcRect.Height - 1; }
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth, srcHeight + img.Height - lr.Bottom, img.Width / Totalindex, lr.Bottom);
                    dstRect = new Rectangle(dstWidth, dstHeight + r.Height - lr.Bottom, r.Width, lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);
                }
                else if (r.Height <= img.Height && r.Width > img.Width / Totalindex)
                {
                    // Horizontal slices: the left and right borders keep the lr.Left and lr.Right
                    // widths while the middle column stretches to r.Width minus both borders; all
                    // three use the full frame height scaled to r.Height.
                    srcRect = new Rectangle(srcWidth, srcHeight, lr.Left, img.Height);
                    dstRect = new Rectangle(dstWidth, dstHeight, lr.Left, r.Height);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + lr.Left, srcHeight, img.Width / Totalindex - lr.Left - lr.Right, img.Height);
                    dstRect = new Rectangle(dstWidth + lr.Left, dstHeight, r.Width - lr.Left - lr.Right, r.Height);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + img.Width / Totalindex - lr.Right, srcHeight, lr.Right, img.Height);
                    dstRect = new Rectangle(dstWidth + r.Width - lr.Right, dstHeight, lr.Right, r.Height);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);
                }
                else if (r.Height <= img.Height && r.Width <= img.Width / Totalindex)
                {
                    // The whole frame, minus its last pixel row, is scaled into r.
                    srcRect = new Rectangle((index - 1) * img.Width / Totalindex, 0, img.Width / Totalindex, img.Height - 1);
                    g.DrawImage(img, new Rectangle(dstWidth, dstHeight, r.Width, r.Height), srcRect, GraphicsUnit.Pixel);
                }
                else if (r.Height > img.Height && r.Width > img.Width / Totalindex)
                {
                    // The nine pieces go in this order: top-left, bottom-left, left edge, top
                    // edge, top-right, right edge, bottom-right, bottom edge, centre. Example: r
                    // of 100x40 with a 30x20 frame and every lr border 3 stretches the source
                    // centre (srcWidth + 3, 3, 24, 14) to (r.Left + 3, r.Top + 3, 94, 34).
                    srcRect = new Rectangle(srcWidth, srcHeight, lr.Left, lr.Top);
                    dstRect = new Rectangle(dstWidth, dstHeight, lr.Left, lr.Top);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth, srcHeight + img.Height - lr.Bottom, lr.Left, lr.Bottom);
                    dstRect = new Rectangle(dstWidth, dstHeight + r.Height - lr.Bottom, lr.Left, lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth, srcHeight + lr.Top, lr.Left, img.Height - lr.Top - lr.Bottom);
                    dstRect = new Rectangle(dstWidth, dstHeight + lr.Top, lr.Left, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + lr.Left, srcHeight, img.Width / Totalindex - lr.Left - lr.Right, lr.Top);
                    dstRect = new Rectangle(dstWidth + lr.Left, dstHeight, r.Width - lr.Left - lr.Right, lr.Top);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + img.Width / Totalindex - lr.Right, srcHeight, lr.Right, lr.Top);
                    dstRect = new Rectangle(dstWidth + r.Width - lr.Right, dstHeight, lr.Right, lr.Top);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + img.Width / Totalindex - lr.Right, srcHeight + lr.Top, lr.Right, img.Height - lr.Top - lr.Bottom);
                    dstRect = new Rectangle(dstWidth + r.Width - lr.Right, dstHeight + lr.Top, lr.Right, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + img.Width / Totalindex - lr.Right, srcHeight + img.Height - lr.Bottom, lr.Right, lr.Bottom);
                    dstRect = new Rectangle(dstWidth + r.Width - lr.Right, dstHeight + r.Height - lr.Bottom, lr.Right, lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + lr.Left, srcHeight + img.Height - lr.Bottom, img.Width / Totalindex - lr.Left - lr.Right, lr.Bottom);
                    dstRect = new Rectangle(dstWidth + lr.Left, dstHeight + r.Height - lr.Bottom, r.Width - lr.Left - lr.Right, lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);

                    srcRect = new Rectangle(srcWidth + lr.Left, srcHeight + lr.Top, img.Width / Totalindex - lr.Left - lr.Right, img.Height - lr.Top - lr.Bottom);
                    dstRect = new Rectangle(dstWidth + lr.Left, dstHeight + lr.Top, r.Width - lr.Left - lr.Right, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);
                }
            }


        }
        #endregion

        #region DrawText绘制文本
        /// <summary>
        /// 绘制文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text"></param>
        /// <param name="bounds"></param>
        /// <param name="font"></param>
        /// <param name="foreColor"></param>
        /// <param name="textAlign"></param>
        /// <param name="xwith">X方向的文本起点</param>
        public static void DrawText(Graphics g, string text, Rectangle bounds, Font font, Color foreColor, ContentAlignment textAlign, int xwith)
        {
            // Measured sizes are truncated and one pixel is added in each direction, so 40.3x14.6
            // becomes 41x15. These sizes, not those of bounds, set TextRect's width and height, so
            // the text is positioned inside bounds by ContentAlignment rather than stretched to
            // fill it.
            SizeF textSize = g.MeasureString(text, font);
            int totalWidth = (int)(textSize.Width) + 1;
            int totalHeight = (int)(textSize.Height) + 1;
            bool b = (text.Length != 0);
            Rectangle TextRect = Rectangle.Empty;
            // Empty text draws nothing.
            if (b)
            {
                // Each of the nine alignments places the measured box against bounds: with bounds
                // (0, 0, 100, 30) and a 41x15 box, MiddleCenter gives X (100 - 41) / 2 = 29 and Y
                // (30 - 15) / 2 = 7, and BottomRight gives X 59, Y 15. Text wider than bounds gets
                // a negative offset and extends past the left edge.
                switch (textAlign)
                {
                    case ContentAlignment.BottomCenter:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + (bounds.Width - totalWidth) / 2;
                        TextRect.Y = bounds.Y + bounds.Height - totalHeight;
                        break;
                    case ContentAlignment.BottomLeft:
                        // BottomLeft is placed at the bottom of bounds.
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.Y = bounds.Y + bounds.Height - totalHeight;
                        break;
                    case ContentAlignment.BottomRight:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + (bounds.Width - totalWidth);
                        TextRect.Y = bounds.Y + bounds.Height - totalHeight;
                        break;
                    case ContentAlignment.MiddleCenter:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + (bounds.Width - totalWidth) / 2;
                        TextRect.Y = TextRect.Y + (bounds.Height - totalHeight) / 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.Y = TextRect.Y + (bounds.Height - totalHeight) / 2;
                        break;
                    case ContentAlignment.MiddleRight:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + bounds.Width - totalWidth;
                        TextRect.Y = TextRect.Y + (bounds.Height - totalHeight) / 2;
                        break;
                    case ContentAlignment.TopCenter:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + (bounds.Width - totalWidth) / 2;
                        break;
                    case ContentAlignment.TopLeft:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        // TopLeft is the only alignment that shifts by xwith.
                        TextRect.X = bounds.X + xwith;
                        break;
                    case ContentAlignment.TopRight:
                        TextRect = new Rectangle(bounds.X, bounds.Y, totalWidth, totalHeight);
                        TextRect.X = bounds.X + bounds.Width - totalWidth;
                        break;
                }

                // TextRenderer draws into the computed box, centred vertically inside it; the
                // horizontal placement comes only from where the box was put.
                TextFormatFlags textFormatFlags = TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, text, font, TextRect, foreColor, textFormatFlags);
            }
        }

        public static void DrawTextWrap(Graphics g, string text, Rectangle bounds, Font font, Color foreColor, ContentAlignment textAlign, int xwith)
        {
            // Rows come from GetStringRows, split at bounds.Width and at line breaks, and each row
            // is drawn left-aligned.
            List<string> rows = GetStringRows(g, font, text, bounds.Width);
            // Line height is the height of a fixed sample string rounded up, and maxLines is the
            // number of whole lines that fit: a bounds height of 50 and a line height of 17 give
            // 2, so with 5 rows only the first 2 are drawn, starting at yy = bounds.Y + (50 - 34)
            // / 2 = bounds.Y + 8. Empty text gives no rows, so nothing is drawn.
            int lineWidth = (int)Math.Ceiling(g.MeasureString("显示", font).Height);
            var maxLines = bounds.Height / lineWidth;
            var lines = maxLines < rows.Count ? maxLines : rows.Count; ;
            // The block is centred using only the lines that fit, and only those rows are drawn.
            var yy = bounds.Y + (bounds.Height - lineWidth * lines) / 2;

            for (int i = 0; i < lines; i++)
            {
                // Each row gets its own slot, one line high and the full width, and is centred
                // vertically within it.
                Rectangle TextRect = new Rectangle(bounds.Left, yy + lineWidth * i, bounds.Width, lineWidth);
                TextFormatFlags textFormatFlags = TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, rows[i], font, TextRect, foreColor, textFormatFlags);
            }
        }

        /// <summary>
        /// 把文本根据指定宽度，进行分割，以给定的字体大小，算出文本组合成行数
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        private static List<string> GetStringRows(Graphics g, Font font, string text, int width)
        {
            // Rows are cut by walking the text one character at a time, with start marking the
            // first character of the current row. Empty text returns an empty list.
            int start = 0;
            int lastFeedIndex = 0;
            int textLength = text.Length;
            List<string> rows = new List<string>();

            for (int i = 0; i < textLength; i++)
            {
                lastFeedIndex = i;
                // The last character always closes a row holding everything from start onward,
                // with no width check for that row.
                if (i == textLength - 1)
                {
                    rows.Add(text.Substring(start));
                }
                else if (lastFeedIndex + 1 < text.Length && text.Substring(lastFeedIndex, 2) == Environment.NewLine)
                {
                    // A match with Environment.NewLine ends the row before it, i skips the break's
                    // second character, and the next row starts after the break; a break at the
                    // very end adds no empty row, so "ab" followed by a break yields just "ab".
                    rows.Add(text.Substring(start, lastFeedIndex - start));
                    lastFeedIndex = i + 2;
                    i = i + 1;
                    start = lastFeedIndex;
                }
                else
                {
                    // If the row up to and including character i measures wider than width, the
                    // row ends before i and i begins the next row. With each character measuring
                    // 10 pixels and a width of 50, "abcdefgh" splits into "abcde" and "fgh". A
                    // single character wider than width at the start of a row first adds an empty
                    // row.
                    if (g.MeasureString(text.Substring(start, lastFeedIndex - start + 1), font).Width > width)
                    {
                        rows.Add(text.Substring(start, lastFeedIndex - start));
                        start = lastFeedIndex;
                    }
                }
            }
            return rows;
        }
        #endregion

        #region 颜色控制方法
        /// <summary>
        /// 原色偏移
        /// </summary>
        /// <param name="colorBase"></param>
        /// <param name="a"></param>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            // Each channel of colorBase is shifted by its offset and clamped to 0..255. Example: a
            // base of (A 255, R 200, G 100, B 10) with offsets (0, 80, -20, -30) gives (255, 255,
            // 80, 0).
            int a1 = colorBase.A;
            int r1 = colorBase.R;
            int g1 = colorBase.G;
            int b1 = colorBase.B;
            if (a + a1 > 255)
            {
                a = 255;
            }
            else
            {
                a = Math.Max(0, (a + a1));
            }
            if (r + r1 > 255)
            {
                r = 255;
            }
            else
            {
                r = Math.Max(0, (r + r1));
            }
            if (g + g1 > 255)
            {
                g = 255;
            }
            else
            {
                g = Math.Max(0, (g + g1));
            }
            if (b + b1 > 255)
            {
                b = 255;
            }
            else
            {
                b = Math.Max(0, (b + b1));
            }


            return Color.FromArgb(a, r, g, b);
        }
        /// <summary>
        /// 十六进制颜色代码转换成Color
        /// </summary>
        /// <param name="strHxColor"></param>
        /// <returns></returns>
        public static Color colorHx16toRGB(string strHxColor)
        {
            try
            {
                // An empty string gives opaque black. Otherwise the first character is skipped and
                // characters 1-2, 3-4 and 5-6 are read as hex red, green and blue, so "#FF8000"
                // gives (255, 128, 0) with alpha 255.
                if (strHxColor.Length == 0)
                    return Color.FromArgb(0, 0, 0);
                else
                    return Color.FromArgb(int.Parse(strHxColor.Substring(1, 2), NumberStyles.AllowHexSpecifier), int.Parse(strHxColor.Substring(3, 2), NumberStyles.AllowHexSpecifier), int.Parse(strHxColor.Substring(5, 2), NumberStyles.AllowHexSpecifier));
            }
            catch
            {
                // Any failure, such as a string shorter than seven characters, non-hex digits or a
                // null string, also returns opaque black.
                return Color.FromArgb(0, 0, 0);
            }
        }
        #endregion

        #endregion
    }
}
