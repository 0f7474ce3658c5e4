/*
 * Draws a flat, non-editable combo box and paints a resource image over its drop-down arrow. The
 * constructor sets double-buffered painting styles and then the flat drop-down-list look.
 * OnCreateControl sizes the drop-down list and loads the arrow image that WndProc needs on every
 * paint. After the native paint finishes, WndProc fills the 20-pixel strip from ImageRectangle
 * with white, draws the image there and, in flat style, adds a border. ChangeIndex steps the
 * selection forward and wraps around.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 复合材料下拉框
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    [ToolboxItem(true)]
    public class GComboBox : ComboBox
    {
        private Image _cbonormalImage;//;字段，存储原图片


        /// <summary>
        /// Right-hand strip covering the arrow, 20 pixels wide and full height; for a 120 by 24
        /// control it is (100, 0, 20, 24).
        /// </summary>
        internal Rectangle ImageRectangle
        {
            get { return new Rectangle(this.Width - 20, 0, 20, this.Height); }
        }



        public GComboBox()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);

            this.UpdateStyles();//强制应用样式更改 

            InitializeComboBox();
        }

        private void InitializeComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;
            this.ForeColor = Color.FromArgb(50, 50, 52);
        }

        protected override void WndProc(ref   Message m)
        {
            // Any exception from painting or message handling is swallowed, so a failed custom
            // draw leaves the native look.
            try
            {
                switch (m.Msg)
                {
                    // 0xf is the Win32 WM_PAINT message; the base handler paints first so the
                    // arrow image and border land on top of the native drawing.
                    case 0xf:
                        {
                            base.WndProc(ref m);
                            using (Graphics og = Graphics.FromHwnd(this.Handle))
                            {
                                OverrideDropDown(og);
                            }
                            if (this.FlatStyle == FlatStyle.Flat)//解决动态修改FlatStyle引发的问题
                            {
                                using (Graphics g = Graphics.FromHwnd(this.Handle))
                                {
                                    ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);    
                                }
                            }
                            break;
                        }

                    default:
                        {
                            base.WndProc(ref m);
                            break;
                        }
                }
            }
            catch { }
        }

        protected override void OnCreateControl()
        {
            try
            {
                base.OnCreateControl();
                //下拉列表项默认高度23/像素
                if (!this.DesignMode && Items.Count > 0)
                {
                    // Only at run time and only when items already exist; for example,
                    // MaxDropDownItems 8 gives a drop-down 184 pixels tall.
                    this.DropDownHeight = MaxDropDownItems * 23;
                }

                // The image is loaded once here; before this, DrawImage in OverrideDropDown gets a
                // null image and its exception is swallowed.
                _cbonormalImage = ResourceExt.GetImage("combobox.cbonormal.png");
            }
            catch { }
        }

        private void OverrideDropDown(Graphics g)
        {
            try
            {
                if (!this.DesignMode)
                {
                    g.FillRectangle(Brushes.White, this.ImageRectangle);//填充背景色
                    g.DrawImage(_cbonormalImage, this.ImageRectangle, 0, 0, this.ImageRectangle.Width, this.ImageRectangle.Height, GraphicsUnit.Pixel);

                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Drops the reference to the arrow image before the base control is disposed.
            this._cbonormalImage = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// 循环切换索引
        /// </summary>
        public void ChangeIndex()
        {
            if (this.Items.Count > 0)
            {
                // SelectedIndex is -1 when nothing is selected, so the first call then selects
                // item 0; with 3 items, index 2 wraps to 0.
                int index = this.SelectedIndex;
                int count = this.Items.Count;
                index++;
                if (index >= count)
                    this.SelectedIndex = 0;
                else
                    this.SelectedIndex = index;
            }
        }

    }


}
