/*
 * Shows a small borderless, always-on-top loading window that paints an optional background image,
 * then an animated loading image with a message beside it. The first OnPaint calls AnimateImage,
 * which registers OnFrameChanged with ImageAnimator. Each frame change invalidates the form, and
 * the next OnPaint advances the frame with UpdateFrames and redraws. Dispose unregisters the same
 * handler, and the currentlyAnimating flag keeps registration and removal paired.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Calnoro.Framework.Windows.Forms
{
    public class AjaxFormProgress : Form
    {
        /// <summary>
        /// Guards against registering OnFrameChanged more than once, since OnPaint calls
        /// AnimateImage on every paint.
        /// </summary>
        private bool currentlyAnimating = false;
        private Bitmap animatedImage = ResourceExt.GetBitmap("form.loading.gif");
        private string _MessageText = "正在加载数据,请耐心等待......";

        public AjaxFormProgress()
        {
            this.SuspendLayout();
            // UserPaint with double buffering lets OnPaint draw the whole form itself, frame after
            // frame, into a buffer before it reaches the screen.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.ResumeLayout(false);
            this.KeyPreview = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(250, 60);
            this.Font = new Font("微软雅黑", 10F, FontStyle.Regular);
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.White;
            // This is a static setting: once any instance is constructed, cross-thread call checks
            // are off for every control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public void AnimateImage()
        {
            try
            {
                // animatedImage is null after Dispose, or if GetBitmap returned null; in that case
                // nothing is registered.
                if (!currentlyAnimating && animatedImage != null)
                {
                    //开始动画
                    ImageAnimator.Animate(animatedImage, new EventHandler(this.OnFrameChanged));
                    currentlyAnimating = true;
                }
            }
            catch { }
        }
        private void OnFrameChanged(object o, EventArgs e)
        {
            this.Invalidate();
        }

        protected override void OnCreateControl()
        {
            try
            {
                // 调用基类方法
                base.OnCreateControl();
                RenderExt.SetFormRoundRectRgn(this, 6);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // StopAnimate needs the same image and an equal handler; delegates built from the
                // same method on the same instance compare equal, so this new EventHandler matches
                // the one passed to Animate.
                if (currentlyAnimating && animatedImage != null)
                {
                    ImageAnimator.StopAnimate(animatedImage, new EventHandler(this.OnFrameChanged));
                    currentlyAnimating = false;
                }
                animatedImage = null;
                this.BackgroundImage = null;
                base.Dispose(disposing);
            }
            catch { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                //调用基类方法
                base.OnPaint(e);

                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                //绘制背景图片
                if (this.BackgroundImage != null)
                {
                    // Stretch and Zoom both draw the whole image scaled into the client area.
                    // Tile, Center and None copy a client-sized piece from the image's top-left
                    // corner at one-to-one scale, so a 400x200 image on this 250x60 form shows
                    // only its top-left 250x60 pixels.
                    switch (this.BackgroundImageLayout)
                    {
                        case ImageLayout.Stretch:
                        case ImageLayout.Zoom:
                            g.DrawImage(this.BackgroundImage, this.ClientRectangle,
                                   new Rectangle(0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height),
                                   System.Drawing.GraphicsUnit.Pixel);
                            break;
                        case ImageLayout.Tile:
                        case ImageLayout.Center:
                        case ImageLayout.None:
                            g.DrawImage(this.BackgroundImage, this.ClientRectangle,
                                   this.ClientRectangle, System.Drawing.GraphicsUnit.Pixel);
                            break;
                    }
                }

                //绘制动画图标
                if (this.animatedImage != null)
                {
                    //绘制动画图片
                    this.AnimateImage();
                    // Without arguments this moves every image registered with ImageAnimator to
                    // its current frame, so the drawing below uses the frame that triggered this
                    // repaint.
                    ImageAnimator.UpdateFrames();
                    //设置提示文本
                    if (!string.IsNullOrEmpty(_MessageText))
                    {
                        // The message is drawn only while animatedImage is set, with the image
                        // placed before the text and the pair aligned middle-left in the client
                        // area.
                        RenderExt.DrawTextAndImage(g, _MessageText, this.animatedImage, this.ClientRectangle, this.Font, this.ForeColor, TextImageRelation.ImageBeforeText, ContentAlignment.MiddleLeft, 6, 1, 1);
                    }
                }
            }
            catch { }
        }
    }
}
