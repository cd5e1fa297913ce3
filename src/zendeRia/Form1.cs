using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace zendeRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the puzzle file at path: nine lines of nine digits, 0 for an empty cell.
        /// </summary>
        public unsafe Form1(string path)
        {
            // The cell controls A1 to I9 that dispPlaceNum writes are touched only after this
            // call, so the puzzle is loaded after the form's components are initialized.
            InitializeComponent();
            // The file must have at least nine lines, each at least nine characters long. A
            // shorter file makes the indexing loop below throw IndexOutOfRangeException. Extra
            // lines, and characters past the ninth on a line, are never read.
            string[] lines = File.ReadAllLines(path);
            // Each puzzle row takes 36 slots, and only the first 9 hold cells, so the 81 cells sit
            // at offset row*36 + column. For example, row 2, column 4 (both counted from 0) is
            // 2*36+4 = 76. Slots 9 to 35 of each row are left at the array's default of 0.
            int[] ranNum = new int[9 * 36];
            // The loop visits all 324 slots, including the unused ones, so Module1.dispOp gets an
            // explicit 0 for every slot that has no cell.
            for (int i = 0; i < 9 * 36; i++)
            {
                if (i % 36 < 9)
                {
                    // Subtracting '0' turns a digit character into its value, so '7' gives 7 and
                    // '0' gives 0, which marks an empty cell. Any other character gives its code
                    // minus that of '0'. For example, a space gives -16, which counts as nonzero
                    // below.
                    ranNum[i] = lines[i / 36][i % 36] - '0';
                }
                // Every nonzero value, and so every cell the file fills, is flagged 1 and will be
                // locked as a given. This runs after ranNum[i] is set, so skipped slots are
                // flagged 0.
                Module1.dispOp[i] = (byte)(ranNum[i] != 0 ? 1 : 0);
            }
            // Pinning stops the garbage collector from moving the array while dispPlaceNum
            // dereferences the pointer. The pointer is valid only inside this block, so
            // dispPlaceNum must finish with it before returning and must not keep it.
            fixed (int* p = ranNum)
            {
                // dispPlaceNum reads offsets up to 296 from this pointer and from Module1.dispOp,
                // which both use the same row*36 + column layout.
                dispPlaceNum(p);
            }
        }

        //色付け　他の関数から呼び出されるようにクラス化
        private unsafe void dispPlaceNum(int* ranNum)
        {
            // Each of the 81 blocks below follows one rule: a nonzero value is shown, and locked
            // if its flag is set; a zero leaves the cell blank. A1 is offset 0, the first cell of
            // the first file line, read here with a plain dereference, which is the same as
            // ranNum[0].
            if (0 != *ranNum)
            {
                // ToString of a value such as 5 gives "5". A negative value from a non-digit
                // character, such as -16, would show as "-16".
                A1.Text = (*ranNum).ToString();
                // The flag is read separately from the value, so a nonzero value whose flag is 0
                // is displayed but left editable, with its colours unchanged.
                if (*Module1.dispOp != 0)
                {
                    // BlanchedAlmond marks a given. Disabling the control keeps the user from
                    // typing over it.
                    A1.BackColor = Color.BlanchedAlmond;
                    A1.Enabled = false;
                }
            }
            else
            {
                // A zero blanks the cell, and Navy makes any digit typed into it later stand apart
                // from the givens. BackColor and Enabled are not reset, so a cell locked earlier
                // stays locked after being blanked.
                A1.Text = "";
                A1.ForeColor = Color.Navy;
            }
            // A2 is the first file line, column 2, at offset 0*36+1 = 1.
            if (0 != ranNum[1])
            {
                A2.Text = ranNum[1].ToString();
                if (Module1.dispOp[1] != 0)
                {
                    A2.BackColor = Color.BlanchedAlmond;
                    A2.Enabled = false;
                }
            }
            else
            {
                A2.Text = "";
                A2.ForeColor = Color.Navy;
            }
            // A3 is at offset 2.
            if (0 != ranNum[2])
            {
                A3.Text = ranNum[2].ToString();
                if (Module1.dispOp[2] != 0)
                {
                    A3.BackColor = Color.BlanchedAlmond;
                    A3.Enabled = false;
                }
            }
            else
            {
                A3.Text = "";
                A3.ForeColor = Color.Navy;
            }
            // A4 is at offset 3.
            if (0 != ranNum[3])
            {
                A4.Text = ranNum[3].ToString();
                if (Module1.dispOp[3] != 0)
                {
                    A4.BackColor = Color.BlanchedAlmond;
                    A4.Enabled = false;
                }
            }
            else
            {
                A4.Text = "";
                A4.ForeColor = Color.Navy;
            }
            // A5 is at offset 4, the centre column of the first line.
            if (0 != ranNum[4])
            {
                A5.Text = ranNum[4].ToString();
                if (Module1.dispOp[4] != 0)
                {
                    A5.BackColor = Color.BlanchedAlmond;
                    A5.Enabled = false;
                }
            }
            else
            {
                A5.Text = "";
                A5.ForeColor = Color.Navy;
            }
            // A6 is at offset 5.
            if (0 != ranNum[5])
            {
                A6.Text = ranNum[5].ToString();
                if (Module1.dispOp[5] != 0)
                {
                    A6.BackColor = Color.BlanchedAlmond;
                    A6.Enabled = false;
                }
            }
            else
            {
                A6.Text = "";
                A6.ForeColor = Color.Navy;
            }
            // A7 is at offset 6.
            if (0 != ranNum[6])
            {
                A7.Text = ranNum[6].ToString();
                if (Module1.dispOp[6] != 0)
                {
                    A7.BackColor = Color.BlanchedAlmond;
                    A7.Enabled = false;
                }
            }
            else
            {
                A7.Text = "";
                A7.ForeColor = Color.Navy;
            }
            // A8 is at offset 7.
            if (0 != ranNum[7])
            {
                A8.Text = ranNum[7].ToString();
                if (Module1.dispOp[7] != 0)
                {
                    A8.BackColor = Color.BlanchedAlmond;
                    A8.Enabled = false;
                }
            }
            else
            {
                A8.Text = "";
                A8.ForeColor = Color.Navy;
            }
            // A9 is at offset 8, the last cell of the first line. Offsets 9 to 35 are never read
            // here, which matches the constructor leaving them 0.
            if (0 != ranNum[8])
            {
                A9.Text = ranNum[8].ToString();
                if (Module1.dispOp[8] != 0)
                {
                    A9.BackColor = Color.BlanchedAlmond;
                    A9.Enabled = false;
                }
            }
            else
            {
                A9.Text = "";
                A9.ForeColor = Color.Navy;
            }
            // B1 starts the second file line. The stride of 36 puts it at 1*36+0 = 36, not at 9,
            // so each row is entered at a multiple of 36.
            if (0 != ranNum[36])
            {
                B1.Text = ranNum[36].ToString();
                if (Module1.dispOp[36] != 0)
                {
                    B1.BackColor = Color.BlanchedAlmond;
                    B1.Enabled = false;
                }
            }
            else
            {
                B1.Text = "";
                B1.ForeColor = Color.Navy;
            }
            // B2 is at offset 36+1 = 37.
            if (0 != ranNum[37])
            {
                B2.Text = ranNum[37].ToString();
                if (Module1.dispOp[37] != 0)
                {
                    B2.BackColor = Color.BlanchedAlmond;
                    B2.Enabled = false;
                }
            }
            else
            {
                B2.Text = "";
                B2.ForeColor = Color.Navy;
            }
            // B3 is at offset 38.
            if (0 != ranNum[38])
            {
                B3.Text = ranNum[38].ToString();
                if (Module1.dispOp[38] != 0)
                {
                    B3.BackColor = Color.BlanchedAlmond;
                    B3.Enabled = false;
                }
            }
            else
            {
                B3.Text = "";
                B3.ForeColor = Color.Navy;
            }
            // B4 is at offset 39.
            if (0 != ranNum[39])
            {
                B4.Text = ranNum[39].ToString();
                if (Module1.dispOp[39] != 0)
                {
                    B4.BackColor = Color.BlanchedAlmond;
                    B4.Enabled = false;
                }
            }
            else
            {
                B4.Text = "";
                B4.ForeColor = Color.Navy;
            }
            // B5 is at offset 40. In the constructor that is i = 40, where i/36 = 1 and i%36 = 4.
            if (0 != ranNum[40])
            {
                B5.Text = ranNum[40].ToString();
                if (Module1.dispOp[40] != 0)
                {
                    B5.BackColor = Color.BlanchedAlmond;
                    B5.Enabled = false;
                }
            }
            else
            {
                B5.Text = "";
                B5.ForeColor = Color.Navy;
            }
            // B6 is at offset 41.
            if (0 != ranNum[41])
            {
                B6.Text = ranNum[41].ToString();
                if (Module1.dispOp[41] != 0)
                {
                    B6.BackColor = Color.BlanchedAlmond;
                    B6.Enabled = false;
                }
            }
            else
            {
                B6.Text = "";
                B6.ForeColor = Color.Navy;
            }
            // B7 is at offset 42.
            if (0 != ranNum[42])
            {
                B7.Text = ranNum[42].ToString();
                if (Module1.dispOp[42] != 0)
                {
                    B7.BackColor = Color.BlanchedAlmond;
                    B7.Enabled = false;
                }
            }
            else
            {
                B7.Text = "";
                B7.ForeColor = Color.Navy;
            }
            // B8 is at offset 43.
            if (0 != ranNum[43])
            {
                B8.Text = ranNum[43].ToString();
                if (Module1.dispOp[43] != 0)
                {
                    B8.BackColor = Color.BlanchedAlmond;
                    B8.Enabled = false;
                }
            }
            else
            {
                B8.Text = "";
                B8.ForeColor = Color.Navy;
            }
            // B9 is at offset 44, the last read slot of the second row block. Slots 45 to 71 are
            // skipped.
            if (0 != ranNum[44])
            {
                B9.Text = ranNum[44].ToString();
                if (Module1.dispOp[44] != 0)
                {
                    B9.BackColor = Color.BlanchedAlmond;
                    B9.Enabled = false;
                }
            }
            else
            {
                B9.Text = "";
                B9.ForeColor = Color.Navy;
            }
            // C1 starts the third file line, at offset 2*36 = 72.
            if (0 != ranNum[72])
            {
                C1.Text = ranNum[72].ToString();
                if (Module1.dispOp[72] != 0)
                {
                    C1.BackColor = Color.BlanchedAlmond;
                    C1.Enabled = false;
                }
            }
            else
            {
                C1.Text = "";
                C1.ForeColor = Color.Navy;
            }
            // C2 is at offset 73.
            if (0 != ranNum[73])
            {
                C2.Text = ranNum[73].ToString();
                if (Module1.dispOp[73] != 0)
                {
                    C2.BackColor = Color.BlanchedAlmond;
                    C2.Enabled = false;
                }
            }
            else
            {
                C2.Text = "";
                C2.ForeColor = Color.Navy;
            }
            // C3 is at offset 74.
            if (0 != ranNum[74])
            {
                C3.Text = ranNum[74].ToString();
                if (Module1.dispOp[74] != 0)
                {
                    C3.BackColor = Color.BlanchedAlmond;
                    C3.Enabled = false;
                }
            }
            else
            {
                C3.Text = "";
                C3.ForeColor = Color.Navy;
            }
            // C4 is at offset 75.
            if (0 != ranNum[75])
            {
                C4.Text = ranNum[75].ToString();
                if (Module1.dispOp[75] != 0)
                {
                    C4.BackColor = Color.BlanchedAlmond;
                    C4.Enabled = false;
                }
            }
            else
            {
                C4.Text = "";
                C4.ForeColor = Color.Navy;
            }
            // C5 is at offset 76, the worked example from the constructor: row 2, column 4,
            // counted from 0.
            if (0 != ranNum[76])
            {
                C5.Text = ranNum[76].ToString();
                if (Module1.dispOp[76] != 0)
                {
                    C5.BackColor = Color.BlanchedAlmond;
                    C5.Enabled = false;
                }
            }
            else
            {
                C5.Text = "";
                C5.ForeColor = Color.Navy;
            }
            // C6 is at offset 77.
            if (0 != ranNum[77])
            {
                C6.Text = ranNum[77].ToString();
                if (Module1.dispOp[77] != 0)
                {
                    C6.BackColor = Color.BlanchedAlmond;
                    C6.Enabled = false;
                }
            }
            else
            {
                C6.Text = "";
                C6.ForeColor = Color.Navy;
            }
            // C7 is at offset 78.
            if (0 != ranNum[78])
            {
                C7.Text = ranNum[78].ToString();
                if (Module1.dispOp[78] != 0)
                {
                    C7.BackColor = Color.BlanchedAlmond;
                    C7.Enabled = false;
                }
            }
            else
            {
                C7.Text = "";
                C7.ForeColor = Color.Navy;
            }
            // C8 is at offset 79.
            if (0 != ranNum[79])
            {
                C8.Text = ranNum[79].ToString();
                if (Module1.dispOp[79] != 0)
                {
                    C8.BackColor = Color.BlanchedAlmond;
                    C8.Enabled = false;
                }
            }
            else
            {
                C8.Text = "";
                C8.ForeColor = Color.Navy;
            }
            // C9 is at offset 80, which is 72+8.
            if (0 != ranNum[80])
            {
                C9.Text = ranNum[80].ToString();
                if (Module1.dispOp[80] != 0)
                {
                    C9.BackColor = Color.BlanchedAlmond;
                    C9.Enabled = false;
                }
            }
            else
            {
                C9.Text = "";
                C9.ForeColor = Color.Navy;
            }
            // D1 starts the fourth file line, at offset 3*36 = 108.
            if (0 != ranNum[108])
            {
                D1.Text = ranNum[108].ToString();
                if (Module1.dispOp[108] != 0)
                {
                    D1.BackColor = Color.BlanchedAlmond;
                    D1.Enabled = false;
                }
            }
            else
            {
                D1.Text = "";
                D1.ForeColor = Color.Navy;
            }
            // D2 is at offset 109.
            if (0 != ranNum[109])
            {
                D2.Text = ranNum[109].ToString();
                if (Module1.dispOp[109] != 0)
                {
                    D2.BackColor = Color.BlanchedAlmond;
                    D2.Enabled = false;
                }
            }
            else
            {
                D2.Text = "";
                D2.ForeColor = Color.Navy;
            }
            // D3 is at offset 110.
            if (0 != ranNum[110])
            {
                D3.Text = ranNum[110].ToString();
                if (Module1.dispOp[110] != 0)
                {
                    D3.BackColor = Color.BlanchedAlmond;
                    D3.Enabled = false;
                }
            }
            else
            {
                D3.Text = "";
                D3.ForeColor = Color.Navy;
            }
            // D4 is at offset 111.
            if (0 != ranNum[111])
            {
                D4.Text = ranNum[111].ToString();
                if (Module1.dispOp[111] != 0)
                {
                    D4.BackColor = Color.BlanchedAlmond;
                    D4.Enabled = false;
                }
            }
            else
            {
                D4.Text = "";
                D4.ForeColor = Color.Navy;
            }
            // D5 is at offset 112, the centre cell of the fourth line.
            if (0 != ranNum[112])
            {
                D5.Text = ranNum[112].ToString();
                if (Module1.dispOp[112] != 0)
                {
                    D5.BackColor = Color.BlanchedAlmond;
                    D5.Enabled = false;
                }
            }
            else
            {
                D5.Text = "";
                D5.ForeColor = Color.Navy;
            }
            // D6 is at offset 113.
            if (0 != ranNum[113])
            {
                D6.Text = ranNum[113].ToString();
                if (Module1.dispOp[113] != 0)
                {
                    D6.BackColor = Color.BlanchedAlmond;
                    D6.Enabled = false;
                }
            }
            else
            {
                D6.Text = "";
                D6.ForeColor = Color.Navy;
            }
            // D7 is at offset 114.
            if (0 != ranNum[114])
            {
                D7.Text = ranNum[114].ToString();
                if (Module1.dispOp[114] != 0)
                {
                    D7.BackColor = Color.BlanchedAlmond;
                    D7.Enabled = false;
                }
            }
            else
            {
                D7.Text = "";
                D7.ForeColor = Color.Navy;
            }
            // D8 is at offset 115.
            if (0 != ranNum[115])
            {
                D8.Text = ranNum[115].ToString();
                if (Module1.dispOp[115] != 0)
                {
                    D8.BackColor = Color.BlanchedAlmond;
                    D8.Enabled = false;
                }
            }
            else
            {
                D8.Text = "";
                D8.ForeColor = Color.Navy;
            }
            // D9 is at offset 116, which is 108+8.
            if (0 != ranNum[116])
            {
                D9.Text = ranNum[116].ToString();
                if (Module1.dispOp[116] != 0)
                {
                    D9.BackColor = Color.BlanchedAlmond;
                    D9.Enabled = false;
                }
            }
            else
            {
                D9.Text = "";
                D9.ForeColor = Color.Navy;
            }
            // E1 starts the fifth file line, at offset 4*36 = 144.
            if (0 != ranNum[144])
            {
                E1.Text = ranNum[144].ToString();
                if (Module1.dispOp[144] != 0)
                {
                    E1.BackColor = Color.BlanchedAlmond;
                    E1.Enabled = false;
                }
            }
            else
            {
                E1.Text = "";
                E1.ForeColor = Color.Navy;
            }
            // E2 is at offset 145.
            if (0 != ranNum[145])
            {
                E2.Text = ranNum[145].ToString();
                if (Module1.dispOp[145] != 0)
                {
                    E2.BackColor = Color.BlanchedAlmond;
                    E2.Enabled = false;
                }
            }
            else
            {
                E2.Text = "";
                E2.ForeColor = Color.Navy;
            }
            // E3 is at offset 146.
            if (0 != ranNum[146])
            {
                E3.Text = ranNum[146].ToString();
                if (Module1.dispOp[146] != 0)
                {
                    E3.BackColor = Color.BlanchedAlmond;
                    E3.Enabled = false;
                }
            }
            else
            {
                E3.Text = "";
                E3.ForeColor = Color.Navy;
            }
            // E4 is at offset 147.
            if (0 != ranNum[147])
            {
                E4.Text = ranNum[147].ToString();
                if (Module1.dispOp[147] != 0)
                {
                    E4.BackColor = Color.BlanchedAlmond;
                    E4.Enabled = false;
                }
            }
            else
            {
                E4.Text = "";
                E4.ForeColor = Color.Navy;
            }
            // E5 is at offset 148, which is 4*36+4, the middle cell of the whole grid.
            if (0 != ranNum[148])
            {
                E5.Text = ranNum[148].ToString();
                if (Module1.dispOp[148] != 0)
                {
                    E5.BackColor = Color.BlanchedAlmond;
                    E5.Enabled = false;
                }
            }
            else
            {
                E5.Text = "";
                E5.ForeColor = Color.Navy;
            }
            // E6 is at offset 149.
            if (0 != ranNum[149])
            {
                E6.Text = ranNum[149].ToString();
                if (Module1.dispOp[149] != 0)
                {
                    E6.BackColor = Color.BlanchedAlmond;
                    E6.Enabled = false;
                }
            }
            else
            {
                E6.Text = "";
                E6.ForeColor = Color.Navy;
            }
            // E7 is at offset 150.
            if (0 != ranNum[150])
            {
                E7.Text = ranNum[150].ToString();
                if (Module1.dispOp[150] != 0)
                {
                    E7.BackColor = Color.BlanchedAlmond;
                    E7.Enabled = false;
                }
            }
            else
            {
                E7.Text = "";
                E7.ForeColor = Color.Navy;
            }
            // E8 is at offset 151.
            if (0 != ranNum[151])
            {
                E8.Text = ranNum[151].ToString();
                if (Module1.dispOp[151] != 0)
                {
                    E8.BackColor = Color.BlanchedAlmond;
                    E8.Enabled = false;
                }
            }
            else
            {
                E8.Text = "";
                E8.ForeColor = Color.Navy;
            }
            // E9 is at offset 152, the last cell of the fifth line.
            if (0 != ranNum[152])
            {
                E9.Text = ranNum[152].ToString();
                if (Module1.dispOp[152] != 0)
                {
                    E9.BackColor = Color.BlanchedAlmond;
                    E9.Enabled = false;
                }
            }
            else
            {
                E9.Text = "";
                E9.ForeColor = Color.Navy;
            }
            // F1 starts the sixth file line, at offset 5*36 = 180.
            if (0 != ranNum[180])
            {
                F1.Text = ranNum[180].ToString();
                if (Module1.dispOp[180] != 0)
                {
                    F1.BackColor = Color.BlanchedAlmond;
                    F1.Enabled = false;
                }
            }
            else
            {
                F1.Text = "";
                F1.ForeColor = Color.Navy;
            }
            // F2 is at offset 181.
            if (0 != ranNum[181])
            {
                F2.Text = ranNum[181].ToString();
                if (Module1.dispOp[181] != 0)
                {
                    F2.BackColor = Color.BlanchedAlmond;
                    F2.Enabled = false;
                }
            }
            else
            {
                F2.Text = "";
                F2.ForeColor = Color.Navy;
            }
            // F3 is at offset 182.
            if (0 != ranNum[182])
            {
                F3.Text = ranNum[182].ToString();
                if (Module1.dispOp[182] != 0)
                {
                    F3.BackColor = Color.BlanchedAlmond;
                    F3.Enabled = false;
                }
            }
            else
            {
                F3.Text = "";
                F3.ForeColor = Color.Navy;
            }
            // F4 is at offset 183.
            if (0 != ranNum[183])
            {
                F4.Text = ranNum[183].ToString();
                if (Module1.dispOp[183] != 0)
                {
                    F4.BackColor = Color.BlanchedAlmond;
                    F4.Enabled = false;
                }
            }
            else
            {
                F4.Text = "";
                F4.ForeColor = Color.Navy;
            }
            // F5 is at offset 184.
            if (0 != ranNum[184])
            {
                F5.Text = ranNum[184].ToString();
                if (Module1.dispOp[184] != 0)
                {
                    F5.BackColor = Color.BlanchedAlmond;
                    F5.Enabled = false;
                }
            }
            else
            {
                F5.Text = "";
                F5.ForeColor = Color.Navy;
            }
            // F6 is at offset 185.
            if (0 != ranNum[185])
            {
                F6.Text = ranNum[185].ToString();
                if (Module1.dispOp[185] != 0)
                {
                    F6.BackColor = Color.BlanchedAlmond;
                    F6.Enabled = false;
                }
            }
            else
            {
                F6.Text = "";
                F6.ForeColor = Color.Navy;
            }
            // F7 is at offset 186.
            if (0 != ranNum[186])
            {
                F7.Text = ranNum[186].ToString();
                if (Module1.dispOp[186] != 0)
                {
                    F7.BackColor = Color.BlanchedAlmond;
                    F7.Enabled = false;
                }
            }
            else
            {
                F7.Text = "";
                F7.ForeColor = Color.Navy;
            }
            // F8 is at offset 187.
            if (0 != ranNum[187])
            {
                F8.Text = ranNum[187].ToString();
                if (Module1.dispOp[187] != 0)
                {
                    F8.BackColor = Color.BlanchedAlmond;
                    F8.Enabled = false;
                }
            }
            else
            {
                F8.Text = "";
                F8.ForeColor = Color.Navy;
            }
            // F9 is at offset 188, which is 180+8.
            if (0 != ranNum[188])
            {
                F9.Text = ranNum[188].ToString();
                if (Module1.dispOp[188] != 0)
                {
                    F9.BackColor = Color.BlanchedAlmond;
                    F9.Enabled = false;
                }
            }
            else
            {
                F9.Text = "";
                F9.ForeColor = Color.Navy;
            }
            // G1 starts the seventh file line, at offset 6*36 = 216.
            if (0 != ranNum[216])
            {
                G1.Text = ranNum[216].ToString();
                if (Module1.dispOp[216] != 0)
                {
                    G1.BackColor = Color.BlanchedAlmond;
                    G1.Enabled = false;
                }
            }
            else
            {
                G1.Text = "";
                G1.ForeColor = Color.Navy;
            }
            // G2 is at offset 217.
            if (0 != ranNum[217])
            {
                G2.Text = ranNum[217].ToString();
                if (Module1.dispOp[217] != 0)
                {
                    G2.BackColor = Color.BlanchedAlmond;
                    G2.Enabled = false;
                }
            }
            else
            {
                G2.Text = "";
                G2.ForeColor = Color.Navy;
            }
            // G3 is at offset 218.
            if (0 != ranNum[218])
            {
                G3.Text = ranNum[218].ToString();
                if (Module1.dispOp[218] != 0)
                {
                    G3.BackColor = Color.BlanchedAlmond;
                    G3.Enabled = false;
                }
            }
            else
            {
                G3.Text = "";
                G3.ForeColor = Color.Navy;
            }
            // G4 is at offset 219.
            if (0 != ranNum[219])
            {
                G4.Text = ranNum[219].ToString();
                if (Module1.dispOp[219] != 0)
                {
                    G4.BackColor = Color.BlanchedAlmond;
                    G4.Enabled = false;
                }
            }
            else
            {
                G4.Text = "";
                G4.ForeColor = Color.Navy;
            }
            // G5 is at offset 220.
            if (0 != ranNum[220])
            {
                G5.Text = ranNum[220].ToString();
                if (Module1.dispOp[220] != 0)
                {
                    G5.BackColor = Color.BlanchedAlmond;
                    G5.Enabled = false;
                }
            }
            else
            {
                G5.Text = "";
                G5.ForeColor = Color.Navy;
            }
            // G6 is at offset 221.
            if (0 != ranNum[221])
            {
                G6.Text = ranNum[221].ToString();
                if (Module1.dispOp[221] != 0)
                {
                    G6.BackColor = Color.BlanchedAlmond;
                    G6.Enabled = false;
                }
            }
            else
            {
                G6.Text = "";
                G6.ForeColor = Color.Navy;
            }
            // G7 is at offset 222.
            if (0 != ranNum[222])
            {
                G7.Text = ranNum[222].ToString();
                if (Module1.dispOp[222] != 0)
                {
                    G7.BackColor = Color.BlanchedAlmond;
                    G7.Enabled = false;
                }
            }
            else
            {
                G7.Text = "";
                G7.ForeColor = Color.Navy;
            }
            // G8 is at offset 223.
            if (0 != ranNum[223])
            {
                G8.Text = ranNum[223].ToString();
                if (Module1.dispOp[223] != 0)
                {
                    G8.BackColor = Color.BlanchedAlmond;
                    G8.Enabled = false;
                }
            }
            else
            {
                G8.Text = "";
                G8.ForeColor = Color.Navy;
            }
            // G9 is at offset 224, the last cell of the seventh line.
            if (0 != ranNum[224])
            {
                G9.Text = ranNum[224].ToString();
                if (Module1.dispOp[224] != 0)
                {
                    G9.BackColor = Color.BlanchedAlmond;
                    G9.Enabled = false;
                }
            }
            else
            {
                G9.Text = "";
                G9.ForeColor = Color.Navy;
            }
            // H1 starts the eighth file line, at offset 7*36 = 252.
            if (0 != ranNum[252])
            {
                H1.Text = ranNum[252].ToString();
                if (Module1.dispOp[252] != 0)
                {
                    H1.BackColor = Color.BlanchedAlmond;
                    H1.Enabled = false;
                }
            }
            else
            {
                H1.Text = "";
                H1.ForeColor = Color.Navy;
            }
            // H2 is at offset 253.
            if (0 != ranNum[253])
            {
                H2.Text = ranNum[253].ToString();
                if (Module1.dispOp[253] != 0)
                {
                    H2.BackColor = Color.BlanchedAlmond;
                    H2.Enabled = false;
                }
            }
            else
            {
                H2.Text = "";
                H2.ForeColor = Color.Navy;
            }
            // H3 is at offset 254.
            if (0 != ranNum[254])
            {
                H3.Text = ranNum[254].ToString();
                if (Module1.dispOp[254] != 0)
                {
                    H3.BackColor = Color.BlanchedAlmond;
                    H3.Enabled = false;
                }
            }
            else
            {
                H3.Text = "";
                H3.ForeColor = Color.Navy;
            }
            // H4 is at offset 255.
            if (0 != ranNum[255])
            {
                H4.Text = ranNum[255].ToString();
                if (Module1.dispOp[255] != 0)
                {
                    H4.BackColor = Color.BlanchedAlmond;
                    H4.Enabled = false;
                }
            }
            else
            {
                H4.Text = "";
                H4.ForeColor = Color.Navy;
            }
            // H5 is at offset 256.
            if (0 != ranNum[256])
            {
                H5.Text = ranNum[256].ToString();
                if (Module1.dispOp[256] != 0)
                {
                    H5.BackColor = Color.BlanchedAlmond;
                    H5.Enabled = false;
                }
            }
            else
            {
                H5.Text = "";
                H5.ForeColor = Color.Navy;
            }
            // H6 is at offset 257.
            if (0 != ranNum[257])
            {
                H6.Text = ranNum[257].ToString();
                if (Module1.dispOp[257] != 0)
                {
                    H6.BackColor = Color.BlanchedAlmond;
                    H6.Enabled = false;
                }
            }
            else
            {
                H6.Text = "";
                H6.ForeColor = Color.Navy;
            }
            // H7 is at offset 258.
            if (0 != ranNum[258])
            {
                H7.Text = ranNum[258].ToString();
                if (Module1.dispOp[258] != 0)
                {
                    H7.BackColor = Color.BlanchedAlmond;
                    H7.Enabled = false;
                }
            }
            else
            {
                H7.Text = "";
                H7.ForeColor = Color.Navy;
            }
            // H8 is at offset 259.
            if (0 != ranNum[259])
            {
                H8.Text = ranNum[259].ToString();
                if (Module1.dispOp[259] != 0)
                {
                    H8.BackColor = Color.BlanchedAlmond;
                    H8.Enabled = false;
                }
            }
            else
            {
                H8.Text = "";
                H8.ForeColor = Color.Navy;
            }
            // H9 is at offset 260, which is 252+8.
            if (0 != ranNum[260])
            {
                H9.Text = ranNum[260].ToString();
                if (Module1.dispOp[260] != 0)
                {
                    H9.BackColor = Color.BlanchedAlmond;
                    H9.Enabled = false;
                }
            }
            else
            {
                H9.Text = "";
                H9.ForeColor = Color.Navy;
            }
            // I1 starts the ninth and last file line, at offset 8*36 = 288.
            if (0 != ranNum[288])
            {
                I1.Text = ranNum[288].ToString();
                if (Module1.dispOp[288] != 0)
                {
                    I1.BackColor = Color.BlanchedAlmond;
                    I1.Enabled = false;
                }
            }
            else
            {
                I1.Text = "";
                I1.ForeColor = Color.Navy;
            }
            // I2 is at offset 289.
            if (0 != ranNum[289])
            {
                I2.Text = ranNum[289].ToString();
                if (Module1.dispOp[289] != 0)
                {
                    I2.BackColor = Color.BlanchedAlmond;
                    I2.Enabled = false;
                }
            }
            else
            {
                I2.Text = "";
                I2.ForeColor = Color.Navy;
            }
            // I3 is at offset 290.
            if (0 != ranNum[290])
            {
                I3.Text = ranNum[290].ToString();
                if (Module1.dispOp[290] != 0)
                {
                    I3.BackColor = Color.BlanchedAlmond;
                    I3.Enabled = false;
                }
            }
            else
            {
                I3.Text = "";
                I3.ForeColor = Color.Navy;
            }
            // I4 is at offset 291.
            if (0 != ranNum[291])
            {
                I4.Text = ranNum[291].ToString();
                if (Module1.dispOp[291] != 0)
                {
                    I4.BackColor = Color.BlanchedAlmond;
                    I4.Enabled = false;
                }
            }
            else
            {
                I4.Text = "";
                I4.ForeColor = Color.Navy;
            }
            // I5 is at offset 292.
            if (0 != ranNum[292])
            {
                I5.Text = ranNum[292].ToString();
                if (Module1.dispOp[292] != 0)
                {
                    I5.BackColor = Color.BlanchedAlmond;
                    I5.Enabled = false;
                }
            }
            else
            {
                I5.Text = "";
                I5.ForeColor = Color.Navy;
            }
            // I6 is at offset 293.
            if (0 != ranNum[293])
            {
                I6.Text = ranNum[293].ToString();
                if (Module1.dispOp[293] != 0)
                {
                    I6.BackColor = Color.BlanchedAlmond;
                    I6.Enabled = false;
                }
            }
            else
            {
                I6.Text = "";
                I6.ForeColor = Color.Navy;
            }
            // I7 is at offset 294.
            if (0 != ranNum[294])
            {
                I7.Text = ranNum[294].ToString();
                if (Module1.dispOp[294] != 0)
                {
                    I7.BackColor = Color.BlanchedAlmond;
                    I7.Enabled = false;
                }
            }
            else
            {
                I7.Text = "";
                I7.ForeColor = Color.Navy;
            }
            // I8 is at offset 295.
            if (0 != ranNum[295])
            {
                I8.Text = ranNum[295].ToString();
                if (Module1.dispOp[295] != 0)
                {
                    I8.BackColor = Color.BlanchedAlmond;
                    I8.Enabled = false;
                }
            }
            else
            {
                I8.Text = "";
                I8.ForeColor = Color.Navy;
            }
            // I9 is at offset 8*36+8 = 296, the highest offset read from either array. It is below
            // the 324 slots the constructor allocates and flags.
            if (0 != ranNum[296])
            {
                I9.Text = ranNum[296].ToString();
                if (Module1.dispOp[296] != 0)
                {
                    I9.BackColor = Color.BlanchedAlmond;
                    I9.Enabled = false;
                }
            }
            else
            {
                // Like every blank cell, I9 keeps whatever BackColor and Enabled state it already
                // had.
                I9.Text = "";
                I9.ForeColor = Color.Navy;
            }
        }
    }
}
