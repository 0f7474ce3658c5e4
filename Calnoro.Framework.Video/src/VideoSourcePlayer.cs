/*
 * Paints the latest camera frame stretched over the control. Source_NewFrame copies each frame,
 * swaps it in under locker and asks the UI thread to repaint through BeginInvoke. OnPaint draws
 * the stored copy under the same lock, so a bitmap is never disposed while it is being drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Camera;

namespace Calnoro.Framework.Video
{
    /// <summary>
    /// 视频源播放器：显示摄像头的最新一帧
    /// </summary>
    public class VideoSourcePlayer : Control
    {
        private CaptureDevice source;
        private Bitmap frame;
        private readonly object locker = new object();

        public VideoSourcePlayer()
        {
            // Double buffering avoids flicker on each repaint, and ResizeRedraw repaints the whole
            // control whenever its size changes.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
        }

        /// <summary>
        /// 视频源（摄像头）
        /// </summary>
        public CaptureDevice VideoSource
        {
            get { return source; }
            set
            {
                // Unhooking the old source first keeps the control subscribed to at most one
                // device. Setting the same device again still leaves a single subscription.
                if (source != null) source.NewFrame -= Source_NewFrame;
                source = value;
                if (source != null) source.NewFrame += Source_NewFrame;
            }
        }

        private void Source_NewFrame(object sender, FrameEventArgs e)
        {
            // BeginInvoke needs a window handle. The catch below covers a handle destroyed between
            // this check and the call.
            if (!IsHandleCreated) return;
            Bitmap copy = (Bitmap)e.Frame.Clone();
            lock (locker)
            {
                frame?.Dispose();
                frame = copy;
            }
            try
            {
                BeginInvoke((Action)Invalidate);
            }
            catch (InvalidOperationException)
            {
                // 控件已关闭
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lock (locker)
            {
                if (frame != null) e.Graphics.DrawImage(frame, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the source unhooks the handler, so the device no longer refers to a
            // disposed control.
            VideoSource = null;
            base.Dispose(disposing);
        }
    }
}
