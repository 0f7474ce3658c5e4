// Stand-in of the camera's recorder: writes frames as a Motion-JPEG AVI file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Camera
{
    public class AviWriter : IDisposable
    {
        private readonly BinaryWriter w;
        private readonly List<int[]> index = new List<int[]>();
        private readonly long framesAt, lengthAt, moviAt;

        public AviWriter(string path, Size size, int frameRate)
        {
            w = new BinaryWriter(File.Create(path));
            Tag("RIFF"); w.Write(0); Tag("AVI ");
            Tag("LIST"); w.Write(192); Tag("hdrl");
            Tag("avih"); w.Write(56);
            w.Write(1000000 / frameRate); w.Write(0); w.Write(0); w.Write(0x10);
            framesAt = w.BaseStream.Position; w.Write(0);
            w.Write(0); w.Write(1); w.Write(0); w.Write(size.Width); w.Write(size.Height); w.Write(new byte[16]);
            Tag("LIST"); w.Write(116); Tag("strl");
            Tag("strh"); w.Write(56);
            Tag("vids"); Tag("MJPG"); w.Write(0); w.Write(0); w.Write(0); w.Write(1); w.Write(frameRate); w.Write(0);
            lengthAt = w.BaseStream.Position; w.Write(0);
            w.Write(0); w.Write(-1); w.Write(0); w.Write((short)0); w.Write((short)0); w.Write((short)size.Width); w.Write((short)size.Height);
            Tag("strf"); w.Write(40);
            w.Write(40); w.Write(size.Width); w.Write(size.Height); w.Write((short)1); w.Write((short)24); Tag("MJPG");
            w.Write(size.Width * size.Height * 3); w.Write(new byte[16]);
            Tag("LIST"); moviAt = w.BaseStream.Position; w.Write(0); Tag("movi");
        }

        private void Tag(string fourcc)
        {
            w.Write(Encoding.ASCII.GetBytes(fourcc));
        }

        public void WriteFrame(Bitmap frame)
        {
            byte[] jpeg;
            using (MemoryStream ms = new MemoryStream())
            {
                frame.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }
            index.Add(new[] { (int)(w.BaseStream.Position - moviAt - 4), jpeg.Length });
            Tag("00dc"); w.Write(jpeg.Length); w.Write(jpeg);
            if (jpeg.Length % 2 == 1) w.Write((byte)0);
        }

        /// <summary>Writes the index and the frame counts and closes the file.</summary>
        public void Dispose()
        {
            long moviEnd = w.BaseStream.Position;
            Tag("idx1"); w.Write(index.Count * 16);
            foreach (int[] e in index)
            {
                Tag("00dc"); w.Write(0x10); w.Write(e[0]); w.Write(e[1]);
            }
            Patch(4, (int)w.BaseStream.Length - 8);
            Patch(framesAt, index.Count);
            Patch(lengthAt, index.Count);
            Patch(moviAt, (int)(moviEnd - moviAt - 4));
            w.Close();
        }

        private void Patch(long at, int value)
        {
            w.BaseStream.Position = at;
            w.Write(value);
        }
    }
}
