using Xunit;

namespace cypherfrequency
{
    public class Form1Tests
    {
        [Theory]
        [InlineData("attack", "value a its count: 2\r\nvalue t its count: 2\r\nvalue c its count: 1\r\nvalue k its count: 1\r\n")]
        [InlineData("", "")]
        public void CalculateListsEachCharacterWithItsCount(string text, string expected)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.RichTextBox1.Text = text;
                form.Button1.PerformClick();
                Assert.Equal(expected, form.RichTextBox2.Text);
            }
        }
    }
}
