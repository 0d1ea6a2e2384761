using Xunit;

namespace OnlyDigits
{
    public class OnlyDigitsTextBoxTests
    {
        [Fact]
        public void ALetterBringsBackTheLastDigitsAndCaret()
        {
            OnlyDigitsTextBox box = new OnlyDigitsTextBox();
            EditControl.Attach(box);
            box.SelectedText = "1";
            box.SelectedText = "2";
            box.SelectedText = "a";
            Assert.Equal("12", box.Text);
            Assert.Equal(2, box.SelectionStart);
        }

        [Fact]
        public void ALetterInAnEmptiedFieldLeavesItEmpty()
        {
            OnlyDigitsTextBox box = new OnlyDigitsTextBox();
            EditControl.Attach(box);
            box.SelectedText = "1";
            box.Text = "";
            box.SelectedText = "a";
            Assert.Equal("", box.Text);
        }
    }
}
