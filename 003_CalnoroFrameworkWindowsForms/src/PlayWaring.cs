using System;
using System.IO;
using System.Media;
using System.Threading;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 提示音
    /// </summary>
    public static class PlayWaring
    {
        /// <summary>
        /// 在后台播放程序目录下的 wav 文件 times 次；播放失败（无文件、无声卡）时不影响调用者
        /// </summary>
        public static void Play(string wavRelativePath, int times)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wavRelativePath.Replace('\\', Path.DirectorySeparatorChar));
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    using (SoundPlayer player = new SoundPlayer(path))
                    {
                        for (int i = 0; i < times; i++)
                        {
                            player.PlaySync();
                        }
                    }
                }
                catch { }
            });
        }

        /// <summary>
        /// 播放成功提示音
        /// </summary>
        public static void SendSuccessSound()
        {
            Play("Sound\\success.wav", 1);
        }
    }
}
