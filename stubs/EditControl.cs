// Stand-in for Windows' edit control, which Mono's TextBox lacks: it hands the box 0x2111 on each
// change of its text and answers its User32 calls (through stubs/User32.c) from the box's layout.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OnlyDigits
{
    // A Control only to reach the protected ReflectMessage.
    internal class EditControl : Control
    {
        private delegate bool CaretPosHandler(out Point point);
        private delegate IntPtr SendMessageHandler(IntPtr hWnd, int msg, IntPtr wParam,
                                                   IntPtr lParam);

        // Kept here, so that the collector leaves the handlers that native code holds.
        private static readonly CaretPosHandler caretPos = CaretPos;
        private static readonly SendMessageHandler sendMessage = SendMessage;
        private static TextBox notified;

        [DllImport("User32.dll")]
        private static extern void SetHandlers(CaretPosHandler onCaretPos,
                                               SendMessageHandler onSendMessage);

        public static void Attach(TextBox box)
        {
            SetHandlers(caretPos, sendMessage);
            box.TextChanged += delegate
            {
                notified = box;
                // wParam has EN_CHANGE (0x0300) in its high word, as WinForms reflects it.
                Message m = Message.Create(box.Handle, 0x2111, (IntPtr)0x03000000, box.Handle);
                ReflectMessage(box.Handle, ref m);
            };
        }

        private static bool CaretPos(out Point point)
        {
            point = notified.GetPositionFromCharIndex(notified.SelectionStart);
            return true;
        }

        // Answers EM_CHARFROMPOS: the index, 0 to TextLength, whose x lies nearest the point's.
        private static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            TextBox box = (TextBox)FromHandle(hWnd);
            int x = (short)(long)lParam, nearest = 0;
            for (int i = 1; i <= box.TextLength; i++)
            {
                if (Math.Abs(box.GetPositionFromCharIndex(i).X - x)
                    < Math.Abs(box.GetPositionFromCharIndex(nearest).X - x))
                {
                    nearest = i;
                }
            }
            return (IntPtr)nearest;
        }
    }
}
