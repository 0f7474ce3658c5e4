/*
 * Opens one camera at a chosen resolution, shows it in videoSourcePlayer and records its frames to
 * AVI files. CheckDevices fills the list that the index-based methods read, so indices from
 * GetDevices and GetCapabilityInfo hold only until the next CheckDevices. Startup, Recording, Stop
 * and Close share device and writer, and locker guards the writer against the frame handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Camera;

namespace Calnoro.Framework.Video
{
    /// <summary>
    /// 摄像头录像工具：检测设备、读取分辨率、打开摄像头、按订单录制视频文件
    /// </summary>
    public class VideoUtil
    {
        #region 字段

        private IList<CaptureDevice> devices = new List<CaptureDevice>();
        private CaptureDevice device;
        private AviWriter writer;
        private readonly object locker = new object();

        /// <summary>
        /// 视频源播放器（持有当前打开的摄像头）
        /// </summary>
        public VideoSourcePlayer videoSourcePlayer { get; } = new VideoSourcePlayer();

        /// <summary>
        /// 视频预览控件
        /// </summary>
        public VideoShow ShowForm { get; } = new VideoShow();

        #endregion

        #region 设备

        /// <summary>
        /// 重新检测摄像头，有设备时返回 true
        /// </summary>
        public bool CheckDevices()
        {
            // Replaces the list, so indices obtained earlier may now point at different cameras.
            devices = CaptureDevice.Find();
            return devices.Count > 0;
        }

        /// <summary>
        /// 摄像头列表（下标-名称）
        /// </summary>
        public Dictionary<int, string> GetDevices()
        {
            return Enumerable.Range(0, devices.Count).ToDictionary(i => i, i => devices[i].Name);
        }

        /// <summary>
        /// 摄像头支持的分辨率（下标-分辨率）
        /// </summary>
        public Dictionary<int, string> GetCapabilityInfo(int deviceIndex)
        {
            IList<System.Drawing.Size> sizes = devices[deviceIndex].Resolutions;
            return Enumerable.Range(0, sizes.Count).ToDictionary(i => i, i => sizes[i].Width + " x " + sizes[i].Height);
        }

        /// <summary>
        /// 按下标打开摄像头及分辨率
        /// </summary>
        public void Startup(int deviceIndex, int resolutionIndex)
        {
            // Closing first ends any recording and releases the previous camera before another is
            // opened.
            Close();
            device = devices[deviceIndex];
            // The resolution is set before Start, so the camera starts at that size.
            device.Resolution = device.Resolutions[resolutionIndex];
            device.NewFrame += Device_NewFrame;
            device.Start();
            videoSourcePlayer.VideoSource = device;
        }

        /// <summary>
        /// 关闭摄像头（结束录制）
        /// </summary>
        public void Close()
        {
            // Stopping the writer first means frames that arrive while the camera shuts down find
            // no writer and are dropped.
            Stop();
            if (device != null)
            {
                device.NewFrame -= Device_NewFrame;
                device.Stop();
                device = null;
            }
            videoSourcePlayer.VideoSource = null;
            ShowForm.objVideoShow.VideoSource = null;
        }

        #endregion

        #region 录制

        /// <summary>
        /// 开始录制到指定文件（目录不存在时创建）；摄像头未打开时不录制
        /// </summary>
        public void Recording(string aviPath)
        {
            // Without an open camera, the call returns silently and no file is created.
            if (device == null) return;
            string file = LocalPath(aviPath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            lock (locker)
            {
                // Calling Recording while a file is open closes that file and starts the new one.
                // The frame size and rate come from the open camera.
                writer?.Dispose();
                writer = new AviWriter(file, device.Resolution, device.FrameRate);
            }
        }

        /// <summary>
        /// 停止录制，摄像头保持打开
        /// </summary>
        public void Stop()
        {
            lock (locker)
            {
                writer?.Dispose();
                writer = null;
            }
        }

        private void Device_NewFrame(object sender, FrameEventArgs e)
        {
            lock (locker)
            {
                // With no writer open, frames are ignored. The lock keeps a frame from reaching a
                // writer that Stop or Recording is disposing.
                writer?.WriteFrame(e.Frame);
            }
        }

        /// <summary>
        /// 调用方以 \ 拼接路径，转为本机的目录分隔符
        /// </summary>
        internal static string LocalPath(string path)
        {
            // On a system whose separator is '/', "video\A1\1.avi" becomes "video/A1/1.avi". On
            // Windows the path is unchanged.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        #endregion
    }
}
