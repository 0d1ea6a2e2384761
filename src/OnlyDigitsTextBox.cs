using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace OnlyDigits
{
    public class OnlyDigitsTextBox : TextBox
    {
        /// <summary>
        /// Matches the empty string or digits only.
        /// </summary>
        private const string PATTERN = @"^\d*$";
        private string bufferText = "";
        private int bufferIndex = 0;

        protected override void WndProc(ref Message m)
        {
            POINT point;
            // Only this message runs the digit check. All messages then go to the base handler.
            if (m.Msg == 0x2111) //WinForms' internal message value. It is not documented anywhere.
            {
                if (Text.Length > 0)
                {
                    if (Regex.IsMatch(Text, PATTERN))
                    {
                        bufferText = Text;
                        // Converts the caret's point to a character index, the answer's low word,
                        // so it can be restored later.
                        User32.GetCaretPos(out point);
                        bufferIndex = (int)User32.SendMessage(Handle, WinUser.EM_CHARFROMPOS,
                                                              System.IntPtr.Zero,
                                                              Common.MakeLParam(point.x, point.y));
                        bufferIndex &= 0xFFFF;
                    }
                    else
                    {
                        // Sets Text before SelectionStart, because assigning Text moves the caret.
                        // Assigning Text runs this check again, so the caret to restore is kept.
                        int index = bufferIndex;
                        Text = bufferText;
                        bufferIndex = index;
                        SelectionStart = index;
                    }
                }
                else
                {
                    // Clears the saved state, so a later invalid change restores an empty field
                    // with the caret at 0.
                    bufferText = "";
                    bufferIndex = 0;
                }
            }
            base.WndProc(ref m);
        }
    }
}
