/*
 * Checks through EditControl that OnlyDigitsTextBox rejects a typed letter by bringing back its
 * last digit-only text and caret, even when that text is empty.
 */
using System.Windows.Forms;
using Xunit;

namespace OnlyDigits
{
    public class OnlyDigitsTextBoxTests
    {
        private class CountingBox : OnlyDigitsTextBox
        {
            public int Handed;

            protected override void DefWndProc(ref Message m)
            {
                // Counts only 0x2111 messages that reach DefWndProc, and still passes every
                // message on.
                Handed += m.Msg == 0x2111 ? 1 : 0;
                base.DefWndProc(ref m);
            }
        }

        [Fact]
        public void ALetterBringsBackTheLastDigitsAndCaret()
        {
            CountingBox box = new CountingBox();
            EditControl.Attach(box);
            box.SelectedText = "1";
            box.SelectedText = "2";
            box.SelectedText = "a";
            Assert.Equal("12", box.Text);
            Assert.Equal(2, box.SelectionStart);
            // Four messages: one for each of the three insertions, and one more when the text goes
            // back from "12a" to "12".
            Assert.Equal(4, box.Handed);
        }

        [Fact]
        public void ALetterInAnEmptiedFieldLeavesItEmpty()
        {
            OnlyDigitsTextBox box = new OnlyDigitsTextBox();
            EditControl.Attach(box);
            box.SelectedText = "1";
            // After this clear, the empty text is the last digit-only state, so the letter falls
            // back to it and not to "1".
            box.Text = "";
            box.SelectedText = "a";
            Assert.Equal("", box.Text);
        }
    }
}
