/*
 * Runs a form holding one OnlyDigitsTextBox, attached to EditControl before it is shown so that
 * each change of its text reaches it as message 0x2111.
 */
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
            // The stand-in for Windows' edit control (see README.md).
            EditControl.Attach(box);
            form.Controls.Add(box);
            Application.Run(form);
        }
    }
}
