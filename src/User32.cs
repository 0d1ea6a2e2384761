/*
 * Declares native user32 calls, one reading the caret position and one sending a window message.
 */
using System.Runtime.InteropServices;

namespace OnlyDigits
{
    internal class User32
    {
        [DllImport("User32.dll")]
        public static extern bool GetCaretPos(out POINT lpPoint);

        [DllImport("User32.dll")]
        public static extern System.IntPtr SendMessage(System.IntPtr hWnd, int Msg,
                                                       System.IntPtr wParam, System.IntPtr lParam);

        /// <summary>
        /// The private constructor stops instances, so callers use the static methods.
        /// </summary>
        private User32()
        {
        }
    }
}
