/*
 * Checks that clicking Button1 lists each distinct character of RichTextBox1's text in
 * RichTextBox2, in first-appearance order, with its count. Cases are a word with repeats, empty
 * input, and 300 distinct characters.
 */
using System.Collections.Generic;
using Xunit;

namespace cypherfrequency
{
    public class Form1Tests
    {
        [Theory]
        [InlineData("attack", "value a its count: 2\r\nvalue t its count: 2\r\nvalue c its count: 1\r\nvalue k its count: 1\r\n")]
        [InlineData("", "")]
        [MemberData(nameof(MoreThan257DistinctCharacters))]
        public void CalculateListsEachCharacterWithItsCount(string text, string expected)
        {
            using (Form1 form = new Form1())
            {
                // Shown first, because PerformClick raises Click only when the button can be
                // selected.
                form.Show();
                form.RichTextBox1.Text = text;
                form.Button1.PerformClick();
                Assert.Equal(expected, form.RichTextBox2.Text);
            }
        }

        public static IEnumerable<object[]> MoreThan257DistinctCharacters()
        {
            string text = "";
            string expected = "";
            // Yields 300 distinct characters, each used once, so every expected count is 1.
            for (char c = '\u0100'; c < '\u0100' + 300; c++)
            {
                text += c;
                expected += "value " + c + " its count: 1\r\n";
            }
            yield return new object[] { text, expected };
        }
    }
}
