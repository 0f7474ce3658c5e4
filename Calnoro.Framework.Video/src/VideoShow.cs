/*
 * A UserControl hosting one VideoSourcePlayer that fills it, at a default size of 320 by 240.
 * Callers reach the player through objVideoShow to set its video source.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Video
{
    /// <summary>
    /// 视频预览控件
    /// </summary>
    public class VideoShow : UserControl
    {
        /// <summary>
        /// 预览播放器
        /// </summary>
        public VideoSourcePlayer objVideoShow = new VideoSourcePlayer { Dock = DockStyle.Fill, Name = "objVideoShow" };

        public VideoShow()
        {
            Name = "VideoShow";
            Size = new Size(320, 240);
            Controls.Add(objVideoShow);
        }
    }
}
