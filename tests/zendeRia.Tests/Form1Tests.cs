/*
 * Writes nine digit rows to a temp file, opens Form1 on it, and checks that nonzero digits become
 * disabled clue cells while zeros stay empty and editable.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace zendeRia.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ShowsThePuzzleFileWithItsCluesLocked()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Row four's fifth digit is 7, giving clue D5; the last row is all zeros, so I9 stays
            // empty.
            File.WriteAllLines(path, new[]
            {
                "100000000", "000000000", "000000000", "000070000", "000000000",
                "000000000", "000000000", "000000000", "000000000",
            });
            using (var form = new Form1(path))
            {
                var clue = form.Controls.Find("D5", true)[0];
                Assert.Equal("7", clue.Text);
                Assert.Equal(Color.BlanchedAlmond, clue.BackColor);
                Assert.False(clue.Enabled);
                var empty = form.Controls.Find("I9", true)[0];
                Assert.Equal("", empty.Text);
                Assert.Equal(Color.Navy, empty.ForeColor);
                Assert.True(empty.Enabled);
            }
            File.Delete(path);
        }
    }
}
