/*
 * Plays a wav from the application directory on a thread-pool thread, so Play returns at once. For
 * each repetition, a timer stops the player once the file's computed length plus half a second has
 * passed. Any failure, such as a missing file, is swallowed inside the worker.
 */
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
            // Backslashes are turned into the platform separator so the same relative path also
            // resolves on Unix-style file systems.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wavRelativePath.Replace('\\', Path.DirectorySeparatorChar));
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    using (SoundPlayer player = new SoundPlayer(path))
                    {
                        // A times value of zero or less plays nothing.
                        for (int i = 0; i < times; i++)
                        {
                            // Mono 无声卡时 PlaySync 永不返回（占住线程池线程），放完一遍的时长后停下
                            using (new Timer(delegate { player.Stop(); }, null, Length(path) + 500, Timeout.Infinite))
                            {
                                player.PlaySync();
                            }
                        }
                    }
                }
                catch { }
            });
        }

        /// <summary>
        /// wav 的时长（毫秒）：数据字节数 / 文件头里的每秒字节数
        /// </summary>
        private static int Length(string path)
        {
            byte[] head = new byte[44];
            using (FileStream file = File.OpenRead(path))
            {
                file.Read(head, 0, head.Length);
                // This assumes a 44-byte header with the byte rate at offset 28. For example, a
                // 88244-byte file at 44100 bytes/s gives 88200 × 1000 / 44100 = 2000 ms, so the
                // timer fires at 2500.
                return (int)((file.Length - head.Length) * 1000 / BitConverter.ToInt32(head, 28));
            }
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
