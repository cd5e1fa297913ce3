using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace zendeRia
{
    partial class Form1
    {
        // InitializeComponent sets these fields by name.
#pragma warning disable CS0649
        private TextBox
            A1, A2, A3, A4, A5, A6, A7, A8, A9,
            B1, B2, B3, B4, B5, B6, B7, B8, B9,
            C1, C2, C3, C4, C5, C6, C7, C8, C9,
            D1, D2, D3, D4, D5, D6, D7, D8, D9,
            E1, E2, E3, E4, E5, E6, E7, E8, E9,
            F1, F2, F3, F4, F5, F6, F7, F8, F9,
            G1, G2, G3, G4, G5, G6, G7, G8, G9,
            H1, H2, H3, H4, H5, H6, H7, H8, H9,
            I1, I2, I3, I4, I5, I6, I7, I8, I9;
#pragma warning restore CS0649

        private void InitializeComponent()
        {
            SuspendLayout();
            var font = new Font(FontFamily.GenericSansSerif, 18F);
            // Rows A..I run top to bottom and columns 1..9 left to right; each cell is the field of its name.
            for (int i = 0; i < 81; i++)
            {
                var cell = new TextBox
                {
                    Name = $"{(char)('A' + i / 9)}{i % 9 + 1}",
                    Font = font,
                    Location = new Point(8 + i % 9 * 44, 8 + i / 9 * 44),
                    MaxLength = 1,
                    Size = new Size(40, 40),
                    TextAlign = HorizontalAlignment.Center,
                };
                typeof(Form1).GetField(cell.Name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, cell);
                Controls.Add(cell);
            }
            ClientSize = new Size(9 * 44 + 12, 9 * 44 + 12);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Form1";
            Text = "zendeRia";
            ResumeLayout(false);
        }
    }
}
