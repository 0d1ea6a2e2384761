using System;
using System.Windows.Forms;

namespace OnlyDigits
{
    internal class Program
    {
        [STAThread]
        private static void Main()
        {
            Form form = new Form();
            OnlyDigitsTextBox box = new OnlyDigitsTextBox();
            // Mono's TextBox sends no 0x2111 and Linux has no User32.dll: the stand-in does.
            EditControl.Attach(box);
            form.Controls.Add(box);
            Application.Run(form);
        }
    }
}
