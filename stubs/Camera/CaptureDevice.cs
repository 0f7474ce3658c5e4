// Stand-in of the camera behind Calnoro.Framework.Video: one capture device that, once started,
// delivers blank frames of the chosen resolution at a fixed rate.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace Camera
{
    public class CaptureDevice
    {
        private static readonly CaptureDevice[] devices = { new CaptureDevice("Stand-in camera") };
        private Timer timer;

        private CaptureDevice(string name)
        {
            Name = name;
        }

        /// <summary>The devices attached to this machine.</summary>
        public static IList<CaptureDevice> Find()
        {
            return devices;
        }

        public string Name { get; }
        public IList<Size> Resolutions { get; } = new[] { new Size(640, 480), new Size(1280, 720), new Size(1920, 1080) };
        public Size Resolution { get; set; } = new Size(640, 480);
        public int FrameRate => 10;
        public bool IsRunning => timer != null;

        /// <summary>Raised on a worker thread for each frame; the frame is disposed after the handlers return.</summary>
        public event EventHandler<FrameEventArgs> NewFrame;

        public void Start()
        {
            if (timer == null) timer = new Timer(_ => OnFrame(), null, 0, Timeout.Infinite);
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }

        private void OnFrame()
        {
            using (Bitmap frame = new Bitmap(Resolution.Width, Resolution.Height))
            {
                using (Graphics g = Graphics.FromImage(frame)) g.Clear(Color.Black);
                NewFrame?.Invoke(this, new FrameEventArgs(frame));
            }
            // the next frame is due only once this one has been handled
            try { timer?.Change(1000 / FrameRate, Timeout.Infinite); } catch (ObjectDisposedException) { }
        }
    }

    public class FrameEventArgs : EventArgs
    {
        public FrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}
