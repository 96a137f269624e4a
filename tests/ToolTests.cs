/*
 * Tests frmMain's tool commands: series fill, inserting and deleting text in cells, trimming
 * spaces and sorting. Each test builds a TestUi, loads rows, selects cells, queues the answers for
 * the dialog the command will open, then calls the menu handler. The queued answer runs later,
 * while the handler waits on its modal dialog, so helpers hand back a one-element array that is
 * filled only once the handler returns. Checks then compare the document text, the messages shown
 * and whether every queued answer was used.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class ToolTests
    {
        /// <summary>A frmMain whose series-fill settings start fresh (frmMain's constructor adds the default groups).</summary>
        private static TestUi FreshFill()
        {
            // The reset must come before the TestUi is built, so the constructor's default groups
            // go into these fresh settings and not into ones left by an earlier test.
            clsCmn.gFill = new clsFill();
            return new TestUi();
        }

        /// <summary>Answers frmFill with one number series in the first part of the first cell; returns where the dialog's preview is put.</summary>
        private static string[] AnswerFill(TestUi ui, string sKind, string sStart, string sAdd, string sZero, string sCount, bool bDown, string sZeroD = "")
        {
            // An array, not a local string, because the lambda runs only when the dialog opens
            // during the handler call; the caller reads the slot after that call.
            string[] asPreview = new string[1];
            ui.Answer<frmFill>(f =>
            {
                TestUi.Ctl<RadioButton>(f, "rb" + sKind + "11").Checked = true;
                TestUi.Ctl<TextBox>(f, "txtStart11").Text = sStart;
                TestUi.Ctl<TextBox>(f, "txtAdd11").Text = sAdd;
                // An empty sZero clears the zero-pad check box, yet the width box still gets "1"
                // so it is never left blank.
                TestUi.Ctl<CheckBox>(f, "cbZero11").Checked = sZero != "";
                TestUi.Ctl<TextBox>(f, "txtZero11").Text = sZero == "" ? "1" : sZero;
                TestUi.Ctl<CheckBox>(f, "cbZeroD11").Checked = sZeroD != "";
                TestUi.Ctl<TextBox>(f, "txtZeroD11").Text = sZeroD == "" ? "1" : sZeroD;
                TestUi.Ctl<TextBox>(f, "txtCount").Text = sCount;
                TestUi.Ctl<RadioButton>(f, bDown ? "rbDown" : "rbRight").Checked = true;
                // Runs the preview timer's handler at once, so txtPre1 holds the first value
                // before OK is pressed and the dialog closes.
                TestUi.Click(f, "tmrPreview_Tick");
                asPreview[0] = TestUi.Ctl<TextBox>(f, "txtPre1").Text;
                TestUi.Click(f, "btnOK_Click");
            });
            return asPreview;
        }

        /// <summary>Answers frmInsertString or frmDeleteString; returns where the dialog's preview is put.</summary>
        private static string[] AnswerString<T>(TestUi ui, string sWhere, string sPosition, string sBox, string sValue) where T : Form
        {
            string[] asPreview = new string[1];
            ui.Answer<T>(f =>
            {
                TestUi.Ctl<RadioButton>(f, sWhere).Checked = true;
                TestUi.Ctl<TextBox>(f, "txtPosition").Text = sPosition;
                TestUi.Ctl<TextBox>(f, sBox).Text = sValue;
                // The preview is read after the boxes are filled and before OK, and the tests
                // require it to equal the text written to the cells.
                asPreview[0] = TestUi.Ctl<TextBox>(f, "txtPreview").Text;
                TestUi.Click(f, "btnOK_Click");
            });
            return asPreview;
        }

        /// <summary>
        /// bAll picks rbAll (the whole sheet) over rbSelect (the selected rows only).
        /// </summary>
        private static void AnswerSort(TestUi ui, bool bAscending, bool bLength, bool bAll) => ui.Answer<frmSort>(f =>
        {
            TestUi.Ctl<RadioButton>(f, bAscending ? "rbAscending" : "rbDescending").Checked = true;
            TestUi.Ctl<CheckBox>(f, "cbLength").Checked = bLength;
            TestUi.Ctl<RadioButton>(f, bAll ? "rbAll" : "rbSelect").Checked = true;
            TestUi.Click(f, "btnOK_Click");
        });

        [Fact]
        public void Fill_WritesASeriesDownFromTheSelectedCell()
        {
            using (TestUi ui = FreshFill())
            {
                ui.Load("a,x", "b,x", "c,x", "d,x");
                ui.Select(0, 1);
                // Start 1, step 2, count 3, downward from row 1: rows 1, 2 and 3 get 1, 3 and 5,
                // while row 0 and column 1 stay as they were.
                AnswerFill(ui, "Int", "1", "2", "", "3", true);
                ui.Call("miFill_Click");
                Assert.True(ui.AllAnswered);
                Assert.Empty(ui.Messages);
                Assert.Equal("a,x|1,x|3,x|5,x", TestUi.Csv);
                // Checks the grid shows the new value as well, not just glstCSV.
                Assert.Equal("5", ui.Grid[0, 3].Value);
            }
        }

        /// <summary>
        /// The width counts the minus sign: -7, -4, -1, 2 at width 3 become -07, -04, -01 and 002.
        /// For Dbl it applies to the integer part, so -1.5 becomes -01.5. With one decimal place,
        /// 9.99 rounds to 10.0 and pads to 010.0. Hex E, F, 10, 11 at width 2 give 0E and 0F. With
        /// no width, -2 stays -2.
        /// </summary>
        [Theory]
        [InlineData("Int", "-7", "3", "3", "-07|-04|-01|002")]
        [InlineData("Hex", "-A", "3", "4", "-00A|-007|-004|-001")]
        [InlineData("Hex", "-2", "1", "", "-2|-1|0|1")]
        [InlineData("Hex", "E", "1", "2", "0E|0F|10|11")]
        [InlineData("Dbl", "-1.5", "0.5", "3", "-01.5|-01.0|-00.5|000.0")]
        [InlineData("Dbl", "9.99", "1", "3", "010.0|011.0|012.0|013.0", "1")]
        [InlineData("Dbl", "-0.5", "0.5", "3", "-00.5|000.0|000.5|001.0")]
        public void Fill_PadsWithZerosToTheWidth_KeepingTheMinusSign(string sKind, string sStart, string sAdd, string sZero, string sExpected, string sZeroD = "")
        {
            using (TestUi ui = FreshFill())
            {
                ui.Load("a", "b", "c", "d");
                string[] asPreview = AnswerFill(ui, sKind, sStart, sAdd, sZero, "4", true, sZeroD);
                ui.Call("miFill_Click");
                Assert.True(ui.AllAnswered);
                Assert.Empty(ui.Messages);
                Assert.Equal(sExpected, TestUi.Csv);
                // The preview shows only the first value of the series.
                Assert.Equal(sExpected.Split('|')[0], asPreview[0]);
            }
        }

        [Fact]
        public void Fill_ToTheRight_StopsAtTheRowsEnd_AndSaysWhere()
        {
            using (TestUi ui = FreshFill())
            {
                ui.Load("a,b,c", "d,e,f");
                ui.Select(1, 1);
                // Five values to the right from column 1 of a three-column row: only columns 1 and
                // 2 can take one.
                AnswerFill(ui, "Int", "1", "1", "", "5", false);
                ui.Call("miFill_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal("a,b,c|d,1,2", TestUi.Csv);
                // The single message names row 2, column 4, counted from 1: the first position
                // past the row's end. The fill is cut off there.
                Assert.Equal(new[] { "【2行】【4列】 行数または列数を超過したため処理を打ち切りました。" }, ui.Messages);
            }
        }

        /// <summary>
        /// rbReset puts the text at the head and rbBackCell at the tail, both ignoring the
        /// position. rbSelect inserts after that many characters, so 2 gives abXcd and 9, past the
        /// end, appends. The unselected third cell keeps its text.
        /// </summary>
        [Theory]
        [InlineData("rbReset", "0", "Xabcd")]
        [InlineData("rbBackCell", "0", "abcdX")]
        [InlineData("rbSelect", "2", "abXcd")]
        [InlineData("rbSelect", "9", "abcdX")]
        public void InsertString_AtHeadTailOrPosition_OfEverySelectedCell(string sWhere, string sPosition, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("abcd,abcd,keep");
                ui.Select(0, 0, 1, 0);
                string[] asPreview = AnswerString<frmInsertString>(ui, sWhere, sPosition, "txtInsert", "X");
                ui.Call("miInsertString_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sExpected + "," + sExpected + ",keep", TestUi.Csv);
                Assert.Equal(sExpected, asPreview[0]);
            }
        }

        /// <summary>
        /// Positions count from 1: rbSelect at 2 with count 2 takes b and c, leaving adef. A count
        /// running past the end is cut at the end (5 and 9 give abcd), a start past the end changes
        /// nothing, and count 6 from the head empties the cell.
        /// </summary>
        [Theory]
        [InlineData("rbReset", "1", "2", "cdef")]
        [InlineData("rbBackCell", "1", "2", "abcd")]
        [InlineData("rbSelect", "2", "2", "adef")]
        [InlineData("rbSelect", "1", "2", "cdef")]
        [InlineData("rbSelect", "5", "9", "abcd")]
        [InlineData("rbSelect", "7", "1", "abcdef")]
        [InlineData("rbReset", "1", "6", "")]
        public void DeleteString_FromHeadTailOrPosition_OfEverySelectedCell(string sWhere, string sPosition, string sCount, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("abcdef,abcdef,keep");
                ui.Select(0, 0, 1, 0);
                string[] asPreview = AnswerString<frmDeleteString>(ui, sWhere, sPosition, "txtDelete", sCount);
                ui.Call("miDeleteString_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sExpected + "," + sExpected + ",keep", TestUi.Csv);
                Assert.Equal(sExpected, asPreview[0]);
            }
        }

        /// <summary>
        /// Row 0 has no column 1, so only cd is changed: it becomes cdX, or c. Row a is not
        /// lengthened.
        /// </summary>
        [Theory]
        [InlineData(true, "a|b,cdX")]
        [InlineData(false, "a|b,c")]
        public void InsertOrDeleteString_RangeStartingPastARowsEnd_ChangesTheCellsThatExist(bool bInsert, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a", "b,cd");
                ui.Select(1, 0, 1, 1);
                if (bInsert)
                {
                    AnswerString<frmInsertString>(ui, "rbBackCell", "0", "txtInsert", "X");
                }
                else
                {
                    AnswerString<frmDeleteString>(ui, "rbBackCell", "1", "txtDelete", "1");
                }
                ui.Call(bInsert ? "miInsertString_Click" : "miDeleteString_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sExpected, TestUi.Csv);
            }
        }

        /// <summary>
        /// No Select call: the cell that Load makes current, the first one, is the only one
        /// changed, and the second cell keeps its spaces.
        /// </summary>
        [Theory]
        [InlineData("rbHead", "a b  ")]
        [InlineData("rbTail", "  a b")]
        [InlineData("rbBoth", "a b")]
        public void DeleteSpace_AtHeadTailOrBoth(string sWhich, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("  a b  ,  keep  ");
                ui.Answer<frmDeleteSpace>(f =>
                {
                    TestUi.Ctl<RadioButton>(f, sWhich).Checked = true;
                    TestUi.Click(f, "btnOK_Click");
                });
                ui.Call("miDeleteSpace_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sExpected + ",  keep  ", TestUi.Csv);
            }
        }

        /// <summary>
        /// Column 0 is current after Load, and rows move whole with their second field. Plain order
        /// compares text (10, 100, 9), while cbLength orders by length first (9, 10, 100).
        /// Descending reverses each.
        /// </summary>
        [Theory]
        [InlineData(true, false, "10,a|100,c|9,b")]
        [InlineData(true, true, "9,b|10,a|100,c")]
        [InlineData(false, false, "9,b|100,c|10,a")]
        [InlineData(false, true, "100,c|10,a|9,b")]
        public void Sort_WholeSheetByTheCurrentColumn(bool bAscending, bool bLength, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("10,a", "9,b", "100,c");
                AnswerSort(ui, bAscending, bLength, true);
                ui.Call("miSort_Click");
                Assert.True(ui.AllAnswered);
                Assert.Empty(ui.Messages);
                Assert.Equal(sExpected, TestUi.Csv);
            }
        }

        [Fact]
        public void Sort_SelectedRowsOnly_LeavesTheOtherRows()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("3,x", "2,y", "1,z", "0,w");
                // Rows 1 and 2 are sorted between themselves (2 and 1 become 1 and 2), and rows 0
                // and 3 keep their places.
                ui.Select(0, 1, 0, 2);
                AnswerSort(ui, true, false, false);
                ui.Call("miSort_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal("3,x|1,z|2,y|0,w", TestUi.Csv);
            }
        }

        /// <summary>
        /// sSelect holds column and row pairs. The cases are two columns, rows that are not
        /// adjacent, and a cell past a short row's end, alone or in a range. Each shows one message
        /// and leaves the document as loaded.
        /// </summary>
        [Theory]
        [InlineData("b,1|a,2", "0 0 1 0", "複数列の並び替えは実行できません。")]
        [InlineData("c|b|a", "0 0 0 2", "連続したセルを選択してください。")]
        [InlineData("b,1|a", "1 0", "データがないセルの並び替えは実行できません。")]
        [InlineData("b,1|a", "1 0 1 1", "データがないセルの並び替えは実行できません。")]
        public void Sort_RefusesSelectionsItCannotSort(string sCsv, string sSelect, string sMessage)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load(sCsv.Split('|'));
                ui.Select(sSelect.Split(' ').Select(int.Parse).ToArray());
                ui.Call("miSort_Click");
                Assert.Equal(new[] { sMessage }, ui.Messages);
                Assert.Equal(sCsv, TestUi.Csv);
            }
        }
    }
}
