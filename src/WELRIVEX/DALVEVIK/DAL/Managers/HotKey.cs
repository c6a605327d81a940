/*
 * Declares the user32 calls that register and release a system-wide hot key for a window, plus the
 * modifier flags they accept.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELRIVEX.DALVEVIK.DAL.Managers
{
    class HotKey
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, Int32 id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, Int32 id);

        /// <summary>
        /// Each modifier is one bit, so Alt | Ctrl is 3.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

    }
}
