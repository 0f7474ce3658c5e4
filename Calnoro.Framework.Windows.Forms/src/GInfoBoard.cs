using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 信息看板：按 Itemrank 排列 InfoItem 中的各块，按 KeyValueRelation 在值旁显示标题（键）
    /// </summary>
    public class GInfoBoard : Control
    {
        private Dictionary<string, InfoBoard> _infoItem = new Dictionary<string, InfoBoard>();
        private Itemrank _itemrank;
        private KeyValueRelation _keyValueRelation;

        public GInfoBoard()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        #region 属性
        /// <summary>
        /// 显示的信息块，键为标题
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, InfoBoard> InfoItem
        {
            get { return this._infoItem; }
        }

        /// <summary>
        /// 每行显示的块数
        /// </summary>
        [Category("Custom"), Description("每行显示的块数")]
        public Itemrank Itemrank
        {
            get { return this._itemrank; }
            set
            {
                this._itemrank = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 标题相对于值的位置
        /// </summary>
        [Category("Custom"), Description("标题相对于值的位置")]
        public KeyValueRelation KeyValueRelation
        {
            get { return this._keyValueRelation; }
            set
            {
                this._keyValueRelation = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int count = this._infoItem.Count;
            int columns = (int)this._itemrank;
            int rows = columns > 0 ? (count + columns - 1) / columns : 1;
            // In one row every block keeps its ItemWidth, shrunk together when they do not fit.
            int totalWidth = 0;
            foreach (InfoBoard item in this._infoItem.Values)
            {
                totalWidth += item.ItemWidth;
            }
            float scale = totalWidth > this.Width ? (float)this.Width / totalWidth : 1f;
            int i = 0;
            float x = 0;
            foreach (KeyValuePair<string, InfoBoard> pair in this._infoItem)
            {
                Rectangle cell;
                if (columns > 0)
                {
                    int width = this.Width / columns, height = this.Height / rows;
                    cell = new Rectangle(i % columns * width, i / columns * height, width, height);
                }
                else
                {
                    cell = new Rectangle((int)x, 0, (int)(pair.Value.ItemWidth * scale), this.Height);
                    x += pair.Value.ItemWidth * scale;
                }
                this.DrawItem(e.Graphics, pair.Key, pair.Value, cell);
                i++;
            }
        }

        /// <summary>
        /// 绘制一块：标题用控件的字体和前景色，值用信息块自己的字体和颜色
        /// </summary>
        private void DrawItem(Graphics g, string key, InfoBoard item, Rectangle cell)
        {
            Rectangle valueRect = cell;
            if (item.IsDispKey && this._keyValueRelation != KeyValueRelation.None)
            {
                Size keySize = TextRenderer.MeasureText(key, this.Font);
                Rectangle keyRect;
                switch (this._keyValueRelation)
                {
                    case KeyValueRelation.Longways:
                        keyRect = new Rectangle(cell.X, cell.Y, cell.Width, keySize.Height);
                        valueRect = Rectangle.FromLTRB(cell.X, keyRect.Bottom, cell.Right, cell.Bottom);
                        break;
                    case KeyValueRelation.TitleBeneathRelation:
                        keyRect = new Rectangle(cell.X, cell.Bottom - keySize.Height, cell.Width, keySize.Height);
                        valueRect = Rectangle.FromLTRB(cell.X, cell.Y, cell.Right, keyRect.Y);
                        break;
                    default:
                        keyRect = new Rectangle(cell.X, cell.Y, Math.Min(keySize.Width, cell.Width), cell.Height);
                        valueRect = Rectangle.FromLTRB(keyRect.Right, cell.Y, cell.Right, cell.Bottom);
                        break;
                }
                TextRenderer.DrawText(g, key, this.Font, keyRect, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            TextFormatFlags flags = item.WordWrap ? TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.VerticalCenter : TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(g, item.Value, item.Font, valueRect, item.ForeColor, flags);
        }
        #endregion
    }
}
