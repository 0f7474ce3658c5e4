/*
 * Holds the display settings for one information item: its text, font, colour, whether its key is
 * shown, word wrapping and item width. It has no behaviour; each constructor sets a different
 * subset of these settings. Settings a constructor leaves out keep their field defaults, so
 * WordWrap stays false and ItemWidth stays 170 unless given.
 */
using System.Drawing;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 分组信息
    /// </summary>
    public class InfoBoard
    {
        #region 属性

        private string _value = string.Empty;
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Defaults to black when no colour is given through the property.
        /// </summary>
        private Color _foreColor = Color.Black;
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        /// <summary>
        /// Default 16 point font with GDI character set 134; every constructor replaces it with the
        /// font passed in.
        /// </summary>
        private System.Drawing.Font _font = new System.Drawing.Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        public System.Drawing.Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// Defaults to true; the four-argument constructor without a flag also sets it to true
        /// explicitly.
        /// </summary>
        private bool _isdispkey = true;
        public bool IsDispKey
        {
            get { return _isdispkey; }
            set { _isdispkey = value; }
        }

        private bool wordWrap;
        public bool WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; }
        }

        /// <summary>
        /// Width defaults to 170 unless the six-argument constructor supplies one.
        /// </summary>
        private int itemWidth = 170;
        public int ItemWidth
        {
            get { return itemWidth; }
            set { itemWidth = value; }
        }


        #endregion 

        /// <summary>
        /// Leaves WordWrap false and ItemWidth at 170.
        /// </summary>
        public InfoBoard(string text, System.Drawing.Font font, Color fontcolor, bool isdisp)
        {
            this.Value = text;
            this.Font = font;
            this.ForeColor = fontcolor;
            this.IsDispKey = isdisp;
        }

        public InfoBoard(string text, System.Drawing.Font font, Color fontcolor, bool isdisp, bool wordwrap)
        {
            this.Value = text;
            this.Font = font;
            this.ForeColor = fontcolor;
            this.IsDispKey = isdisp;
            this.WordWrap = wordwrap;
        }

        public InfoBoard(string text, System.Drawing.Font font, Color fontcolor, bool isdisp, bool wordwrap, int itemwidth)
        {
            this.Value = text;
            this.Font = font;
            this.ForeColor = fontcolor;
            this.IsDispKey = isdisp;
            this.WordWrap = wordwrap;
            this.ItemWidth = itemwidth;
        }

        /// <summary>
        /// Shorter form that always shows the key, with no wrapping and the default width.
        /// </summary>
        public InfoBoard(string text, System.Drawing.Font font, Color fontcolor)
        {
            this.Value = text;
            this.Font = font;
            this.ForeColor = fontcolor;
            this.IsDispKey = true;
        }
    }
}
