using System.Drawing;
using System.IO;
using System.Reflection;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 皮肤资源：按当前皮肤从程序集的嵌入资源中读取图片，资源名为 [皮肤].[名称]，如 default.form.bg.png
    /// </summary>
    public static class ResourceExt
    {
        private static string _useSkin = "default";

        /// <summary>
        /// 当前使用的皮肤：default、advanced、gray
        /// </summary>
        public static string UseSkin
        {
            get { return _useSkin; }
            set { _useSkin = value; }
        }

        #region 读取资源
        /// <summary>
        /// 读取本程序集中当前皮肤的图片
        /// </summary>
        public static Image GetImage(string name)
        {
            return GetImage(typeof(ResourceExt).Assembly, name);
        }

        /// <summary>
        /// 读取指定程序集中当前皮肤的图片
        /// </summary>
        public static Image GetImage(Assembly asm, string name)
        {
            return Image.FromStream(GetStream(asm, name));
        }

        /// <summary>
        /// 读取本程序集中当前皮肤的图标
        /// </summary>
        public static Icon GetIcon(string name)
        {
            return new Icon(GetStream(typeof(ResourceExt).Assembly, name));
        }

        /// <summary>
        /// 读取本程序集中当前皮肤的位图（如动画 gif）
        /// </summary>
        public static Bitmap GetBitmap(string name)
        {
            return new Bitmap(GetStream(typeof(ResourceExt).Assembly, name));
        }

        /// <summary>
        /// The stream stays open: GDI+ reads an image from its stream for as long as the image lives.
        /// </summary>
        private static Stream GetStream(Assembly asm, string name)
        {
            string resourceName = UseSkin.ToLower() + "." + name;
            Stream stream = asm.GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new FileNotFoundException("资源【" + resourceName + "】不存在", resourceName);
            }
            return stream;
        }
        #endregion

        #region 图标切片
        /// <summary>
        /// 从横向排列、每块宽 size.Width 的图标条中取第 index 块（从1开始）
        /// </summary>
        public static Image GetIconPicture(int index, Size size, Image sprite)
        {
            return GetIconPicture(index, sprite.Width / size.Width, size, sprite);
        }

        /// <summary>
        /// 把图标条横向等分为 count 块，取第 index 块（从1开始）并缩放为 size
        /// </summary>
        public static Image GetIconPicture(int index, int count, Size size, Image sprite)
        {
            int width = sprite.Width / count;
            Bitmap picture = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.DrawImage(sprite, new Rectangle(Point.Empty, size), new Rectangle((index - 1) * width, 0, width, sprite.Height), GraphicsUnit.Pixel);
            }
            return picture;
        }
        #endregion
    }
}
