using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AutoZipper
{
    /// <summary>
    /// Flashes a window's taskbar button through user32 until the window comes to the foreground.
    /// </summary>
    public static class FlashWin
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        /// <summary>
        /// FLASHW_TRAY (2) with FLASHW_TIMERNOFG (12): the taskbar button flashes until the window
        /// comes to the foreground.
        /// </summary>
        private const uint FLASHW_TRAY_TIMERNOFG = 2 | 12;

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        public static void FlashWindowEx(Form form)
        {
            // Only Windows has user32.dll.
            if (!Program.IsWinVistaOrHigher())
            {
                return;
            }

            FLASHWINFO fi = new FLASHWINFO();
            fi.cbSize = (uint)Marshal.SizeOf(fi);
            fi.hwnd = form.Handle;
            fi.dwFlags = FLASHW_TRAY_TIMERNOFG;
            fi.uCount = uint.MaxValue;
            fi.dwTimeout = 0;
            FlashWindowEx(ref fi);
        }
    }
}
