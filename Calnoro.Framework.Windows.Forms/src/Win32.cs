/*
 * Declares native gdi32 and user32 functions for making a rounded-rectangle region and applying it
 * to a window, deleting GDI objects, releasing mouse capture, sending window messages, and reading
 * or writing window long values. Region handles travel as int, so CreateRoundRectRgn's result can
 * go straight to SetWindowRgn or DeleteObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// Windows API（user32 / gdi32）
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// 窗口消息
        /// </summary>
        public enum Messages
        {
            WM_NCHITTEST = 0x84,
        }

        [DllImport("gdi32.dll")]
        public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int cx, int cy);

        /// <summary>
        /// Passing true for bRedraw makes the window repaint once its region changes.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);

        [DllImport("gdi32.dll")]
        public static extern int DeleteObject(int hObject);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
    }
}
