using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TPForms
{
    /// <summary>
    /// Implements full screen form functions
    /// </summary>
    public static class FullScreen
    {
        /// <summary>
        /// Imported from the Windows CE core library and called only on the non-Pocket PC branch.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        extern static IntPtr MoveWindow(IntPtr hwnd, int x, int y,
              int w, int h, int repaint);


        /// <summary>
        /// Start full screen.
        /// </summary>
        /// <param name="form">Reference to the window</param>
        public static void StartFullScreen(Form form)
        {
            try
            {
                if (PlatformDetection.IsPocketPC == false)
                {
                    // The window is restored to Normal first so MoveWindow can size it to the
                    // primary screen; the final 1 asks for a repaint.
                    form.WindowState = FormWindowState.Normal;
                    // Reading Handle creates the native window if it does not exist yet.
                    IntPtr hwnd = form.Handle;
                    MoveWindow(hwnd, 0, 0,
                                Screen.PrimaryScreen.Bounds.Width,
                                Screen.PrimaryScreen.Bounds.Height, 1);
                }
                else
                {
                    // On Pocket PC the menu, control box, border and title are removed so the
                    // maximized form covers the screen.
                    form.Menu = null;
                    form.ControlBox = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.WindowState = FormWindowState.Maximized;
                    form.Text = string.Empty;
                }
            }
            catch
            {
                // Error not handled:
                // ignore it
            }
        }

        /// <summary>
        /// Stop full screen.
        /// </summary>
        /// <param name="form">Reference to the window</param>
        public static void StopFullScreen(Form form)
        {
            try
            {
                // Only the non-Pocket PC state is reset. The Pocket PC changes made by
                // StartFullScreen stay in place, and any error leaves the form partly changed.
                if (PlatformDetection.IsPocketPC == false)
                {
                    form.WindowState = FormWindowState.Normal;
                }
            }
            catch
            {
                // Error not handled:
                // ignore it
            }
        }

    }
}
