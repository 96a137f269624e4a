/*
 * Exercises the main form's search features: finding cells with next and back navigation, limiting
 * a search to a selection, searching by text length, and replacing, with its count message, cell
 * marking and undo. Most tests start from Sheet, answer the frmFind, frmFindLength or frmReplace
 * dialog by setting its controls and clicking OK, then call the menu handler. They then read which
 * cells have clsCmn.gclrFind or clsCmn.gclrReplace as background, where the current cell is, and
 * which messages appeared. Cells and Current both give positions as column, row.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Message expected when a search has no hit, or when navigation runs past the last or the
        /// first hit.
        /// </summary>
        private const string NotFound = "検索対象が見つかりません。";

        private static TestUi Sheet()
        {
            TestUi ui = new TestUi();
            // Row 0 holds apple and Apple, row 1 holds pineapple and あいう: lengths of 5, 5, 9 and 3
            // characters, so the case, whole-cell and length options each pick a different subset.
            ui.Load("apple,Apple", "pineapple,あいう");
            return ui;
        }

        /// <summary>
        /// Each Answer helper sets the dialog's controls by name and ends by invoking btnOK_Click,
        /// so the menu handler receives the values as confirmed input.
        /// </summary>
        private static void AnswerFind(TestUi ui, string sWord, bool bPM, bool bUpper) => ui.Answer<frmFind>(f =>
        {
            TestUi.Ctl<TextBox>(f, "txtSearch").Text = sWord;
            TestUi.Ctl<CheckBox>(f, "cbPM").Checked = bPM;
            TestUi.Ctl<CheckBox>(f, "cbUpper").Checked = bUpper;
            TestUi.Click(f, "btnOK_Click");
        });

        private static void AnswerReplace(TestUi ui, string sWord, string sNew, bool bPM, bool bUpper) => ui.Answer<frmReplace>(f =>
        {
            TestUi.Ctl<TextBox>(f, "txtSearch").Text = sWord;
            TestUi.Ctl<TextBox>(f, "txtReplace").Text = sNew;
            TestUi.Ctl<CheckBox>(f, "cbPM").Checked = bPM;
            TestUi.Ctl<CheckBox>(f, "cbUpper").Checked = bUpper;
            TestUi.Click(f, "btnOK_Click");
        });

        private static void AnswerLength(TestUi ui, string sUnit, string sCondition, string sLength) => ui.Answer<frmFindLength>(f =>
        {
            TestUi.Ctl<RadioButton>(f, sUnit).Checked = true;
            TestUi.Ctl<RadioButton>(f, sCondition).Checked = true;
            TestUi.Ctl<TextBox>(f, "txtLength").Text = sLength;
            TestUi.Click(f, "btnOK_Click");
        });

        /// <summary>The cells drawn in the given colour, "col,row" in reading order.</summary>
        private static string Cells(TestUi ui, Color clr) => string.Join(" ",
            from r in Enumerable.Range(0, ui.Grid.RowCount)
            from c in Enumerable.Range(0, ui.Grid.ColumnCount)
            where ui.Grid[c, r].Style.BackColor == clr
            select c + "," + r);

        /// <summary>
        /// Formats the current cell as column, row, like Cells, so positions from both can be
        /// compared as plain strings.
        /// </summary>
        private static string Current(TestUi ui) => ui.Grid.CurrentCell.ColumnIndex + "," + ui.Grid.CurrentCell.RowIndex;

        [Fact]
        public void Find_HighlightsHits_NextAndBackMoveInReadingOrder_EraseClears()
        {
            using (TestUi ui = Sheet())
            {
                AnswerFind(ui, "apple", false, false);
                ui.Call("miFind_Click");
                Assert.True(ui.AllAnswered);
                // In row order, apple, Apple and pineapple all match case-insensitively as
                // substrings, and the current cell moves to the first hit.
                Assert.Equal("0,0 1,0 0,1", Cells(ui, clsCmn.gclrFind));
                Assert.Equal("0,0", Current(ui));

                ui.Call("miNext_Click");
                Assert.Equal("1,0", Current(ui));
                ui.Call("miNext_Click");
                Assert.Equal("0,1", Current(ui));
                Assert.Empty(ui.Messages);
                // Next from the last hit does not wrap around: the current cell stays at 0,1 and
                // the not-found message is shown.
                ui.Call("miNext_Click");
                Assert.Equal("0,1", Current(ui));
                Assert.Equal(new[] { NotFound }, ui.Messages);

                ui.Call("miBack_Click");
                Assert.Equal("1,0", Current(ui));
                ui.Call("miBack_Click");
                // From 1,0, one Back reaches 0,0, and the next Back finds nothing earlier, adding
                // a second not-found message.
                ui.Call("miBack_Click");
                Assert.Equal("0,0", Current(ui));
                Assert.Equal(new[] { NotFound, NotFound }, ui.Messages);

                ui.Call("miErase_Click");
                Assert.Equal("", Cells(ui, clsCmn.gclrFind));
                // After the highlights are erased, Next neither moves the current cell nor shows a
                // message, as the count staying at 2 shows.
                ui.Call("miNext_Click");
                Assert.Equal("0,0", Current(ui));
                Assert.Equal(2, ui.Messages.Count);
            }
        }

        /// <summary>
        /// With the third argument true, apple matches only apple and pineapple, so case is
        /// respected; with the second argument true, pineapple drops out because the text must fill
        /// the whole cell.
        /// </summary>
        [Theory]
        [InlineData("apple", false, true, "0,0 0,1")]
        [InlineData("apple", true, false, "0,0 1,0")]
        [InlineData("Apple", true, true, "1,0")]
        [InlineData("grape", false, false, "")]
        public void Find_CaseAndWholeCellOptions_DecideTheHits(string sWord, bool bPM, bool bUpper, string sHits)
        {
            using (TestUi ui = Sheet())
            {
                AnswerFind(ui, sWord, bPM, bUpper);
                ui.Call("miFind_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sHits, Cells(ui, clsCmn.gclrFind));
                Assert.Equal(sHits == "" ? new[] { NotFound } : new string[0], ui.Messages);
            }
        }

        [Fact]
        public void Find_InASelection_SearchesOnlyTheSelectedCells()
        {
            using (TestUi ui = Sheet())
            {
                // Column 1 of rows 0 and 1 is selected, holding Apple and あいう; only Apple is
                // marked, so the hits outside the selection are ignored.
                ui.Select(1, 0, 1, 1);
                AnswerFind(ui, "apple", false, false);
                ui.Call("miFind_Click");
                Assert.Equal("1,0", Cells(ui, clsCmn.gclrFind));
            }
        }

        /// <summary>
        /// Worked lengths: あいう is 3 characters, 9 bytes in UTF-8 and 6 in Shift_JIS, while
        /// pineapple is 9 in every case; rbLess with 3 hits the 3-character cell, so that bound is
        /// inclusive, and no cell reaches 10.
        /// </summary>
        [Theory]
        [InlineData("utf-8", "rbChar", "rbEqual", "3", "1,1")]
        [InlineData("utf-8", "rbByte", "rbEqual", "9", "0,1 1,1")]
        [InlineData("shift_jis", "rbByte", "rbEqual", "6", "1,1")]
        [InlineData("utf-8", "rbChar", "rbMore", "6", "0,1")]
        [InlineData("utf-8", "rbChar", "rbLess", "3", "1,1")]
        [InlineData("utf-8", "rbChar", "rbMore", "10", "")]
        public void FindLength_CountsCharactersOrBytesInTheDocumentsEncoding(
            string sEnc, string sUnit, string sCondition, string sLength, string sHits)
        {
            using (TestUi ui = Sheet())
            {
                // clsCmn.gEnc is set directly because byte lengths are counted in the document's
                // encoding.
                clsCmn.gEnc = Encoding.GetEncoding(sEnc);
                AnswerLength(ui, sUnit, sCondition, sLength);
                ui.Call("miLength_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sHits, Cells(ui, clsCmn.gclrFind));
                Assert.Equal(sHits == "" ? new[] { NotFound } : new string[0], ui.Messages);
            }
        }

        [Fact]
        public void FindLength_InASelectionReachingPastARowsEnd_SkipsTheMissingCells()
        {
            using (TestUi ui = new TestUi())
            {
                // Row 1 has one field while the grid has two columns; the selection includes
                // column 1 of row 1, which has no data, and the search must skip it without error.
                // rbMore with 1 hits the one- and two-character cells, so that bound is inclusive
                // too.
                ui.Load("ab,c", "d");
                ui.Select(0, 0, 1, 0, 0, 1, 1, 1);
                AnswerLength(ui, "rbChar", "rbMore", "1");
                ui.Call("miLength_Click");
                Assert.True(ui.AllAnswered);
                Assert.Empty(ui.Messages);
                Assert.Equal("0,0 1,0 0,1", Cells(ui, clsCmn.gclrFind));
            }
        }

        [Fact]
        public void Replace_ReportsTheCount_MarksTheCells_AndCanBeUndone()
        {
            using (TestUi ui = Sheet())
            {
                AnswerReplace(ui, "apple", "pear", false, false);
                ui.Call("miReplace_Click");
                Assert.True(ui.AllAnswered);
                // The count is per changed cell: three cells contain apple when case is ignored.
                Assert.Equal(new[] { "3件を置換しました。" }, ui.Messages);
                Assert.Equal("pear,pear|pinepear,あいう", TestUi.Csv);
                // The grid cell is checked as well as Csv, so the displayed value must be updated
                // too.
                Assert.Equal("pinepear", ui.Grid[0, 1].Value);
                Assert.Equal("0,0 1,0 0,1", Cells(ui, clsCmn.gclrReplace));

                // One undo reverts the whole replace and restores all three cells, including the
                // capital A in Apple.
                ui.Call("mmiUndo_Click");
                Assert.Equal("apple,Apple|pineapple,あいう", TestUi.Csv);
                Assert.Equal("Apple", ui.Grid[1, 0].Value);
            }
        }

        /// <summary>
        /// In every row the search text's dot, parentheses, quantifiers, brackets, bar, anchors and
        /// backslash match only themselves, and $1, $0 and $$ in the replacement are inserted as
        /// written. Apple-apple has two occurrences replaced yet reports a count of one, because
        /// the count is per cell.
        /// </summary>
        [Theory]
        [InlineData("APPLE", "pear", false, false, "Apple-apple", "pear-pear")]
        [InlineData("apple", "pear", false, true, "Apple-apple", "Apple-pear")]
        [InlineData("apple", "pear", true, false, "APPLE", "pear")]
        [InlineData("apple", "pear", true, false, "apple pie", "apple pie")]
        [InlineData("a.c", "X", false, false, "a.c abc", "X abc")]
        [InlineData("(x)*+?", "Y", false, false, "A(X)*+?b x", "AYb x")]
        [InlineData("[a]|^b\\$", "Z", false, false, "c[A]|^B\\$d", "cZd")]
        [InlineData("o{2}", "Z", false, false, "o{2}oo", "Zoo")]
        [InlineData("(e)", "$1$0$$", false, false, "Pi(E)", "Pi$1$0$$")]
        public void Replace_TakesSearchAndReplacementTextLiterally(
            string sWord, string sNew, bool bPM, bool bUpper, string sCell, string sExpected)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load(sCell);
                AnswerReplace(ui, sWord, sNew, bPM, bUpper);
                ui.Call("miReplace_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal(sExpected, TestUi.Csv);
                // A cell left unchanged must produce the no-replacement message instead of a
                // count.
                Assert.Equal(new[] { sExpected == sCell ? "置換対象が見つかりません。" : "1件を置換しました。" }, ui.Messages);
            }
        }

        [Fact]
        public void Replace_WithSeveralCellsSelected_ChangesOnlyThose()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("apple,apple,apple");
                // Columns 1 and 2 of row 0 are selected, so the first apple is kept and the count
                // is 2.
                ui.Select(1, 0, 2, 0);
                AnswerReplace(ui, "apple", "pear", false, false);
                ui.Call("miReplace_Click");
                Assert.Equal("apple,pear,pear", TestUi.Csv);
                Assert.Equal(new[] { "2件を置換しました。" }, ui.Messages);
            }
        }
    }
}
