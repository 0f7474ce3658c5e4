/*
 * A TextBox that, while its text is empty and a watermark is set, draws that watermark in the
 * system grey-text colour across the client area after the box's own paint; changing the watermark
 * triggers a repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GTextBox：内容为空时显示水印文字
    /// </summary>
    public class GTextBox : TextBox
    {
        private string _waterText = string.Empty;

        public GTextBox()
        {
            // 设计器会把背景设为透明（如 frmSystemUseInfo）
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 水印文字
        /// </summary>
        [Category("Custom"), Description("内容为空时显示的水印文字"), DefaultValue("")]
        public string WaterText
        {
            get { return this._waterText; }
            set
            {
                this._waterText = value;
                // Invalidate queues a repaint so a new watermark shows at once, not only at the
                // next unrelated paint.
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base paint runs first; drawing the watermark before it would be painted over.
            base.WndProc(ref m);
            // 0x000F is WM_PAINT: the watermark is drawn over the empty box once it has painted itself.
            if (m.Msg == 0x000F && this.Text.Length == 0 && !string.IsNullOrEmpty(this._waterText))
            {
                // The using block releases the drawing surface after each paint.
                using (Graphics g = this.CreateGraphics())
                {
                    TextRenderer.DrawText(g, this._waterText, this.Font, this.ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left);
                }
            }
        }
    }
}
