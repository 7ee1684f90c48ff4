using System;
using System.Runtime.InteropServices;

namespace Util
{
    /// <summary>
    /// Calls into the Windows CE core library for the task bar, and holds the debug flag that
    /// every Log call checks. Off Windows CE the library is missing; the failure is caught and
    /// the call does nothing.
    /// </summary>
    public static class CoreDLL
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        [DllImport("coredll.dll", EntryPoint = "FindWindowW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);

        private static volatile bool m_debugEnabled = false;
        private static volatile bool m_lastTaskBarShown = false;

        public static bool Get_DEBUG_ENABLED()
        {
            return m_debugEnabled;
        }

        public static void Set_DEBUG_ENABLED(bool enabled)
        {
            m_debugEnabled = enabled;
        }

        public static void ShowTaskBar()
        {
            SetTaskBar(SW_SHOW);
            m_lastTaskBarShown = true;
        }

        public static void HideTaskBar()
        {
            SetTaskBar(SW_HIDE);
            m_lastTaskBarShown = false;
        }

        /// <summary>
        /// True when the last of ShowTaskBar and HideTaskBar showed the task bar.
        /// </summary>
        public static bool GetLastWindowsTaskBarSetting()
        {
            return m_lastTaskBarShown;
        }

        private static void SetTaskBar(int command)
        {
            try
            {
                IntPtr hwnd = FindWindow("HHTaskBar", null);
                if (hwnd != IntPtr.Zero)
                {
                    ShowWindow(hwnd, command);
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
