/*
 * Drives the main form's grid editing through TestUi. Each test loads rows, selects cells as
 * (column, row) pairs and calls a menu or key handler by name. It then checks the document through
 * TestUi.Csv, whose expected strings join rows with | and fields with commas, along with the grid,
 * the window title and any warnings. Commands that open a count dialog get their answer queued
 * with AnswerOK before the call, and paste tests fill the system clipboard first. The cases cover
 * undo and redo with saved-state tracking, cut, copy and paste, row and cell insertion and
 * deletion, and the 50000-row and 500-field limits.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class EditTests
    {
        /// <summary>
        /// These are the expected window titles after loading: a leading "* " marks unsaved
        /// changes.
        /// </summary>
        private const string Dirty = "* data.csv - CSV Edtor";
        private const string Clean = "data.csv - CSV Edtor";

        /// <summary>
        /// Sends a Delete key press straight to the grid's KeyDown handler, with no sender.
        /// </summary>
        private static void PressDelete(TestUi ui) => ui.Call("dgv1_KeyDown", null, new KeyEventArgs(Keys.Delete));

        private static bool UndoEnabled(TestUi ui) => ui.Get<ToolStripMenuItem>("mmiUndo").Enabled;

        /// <summary>Puts a block ("x,y|z,w") on the clipboard as a spreadsheet copies it: CF_HTML bytes.</summary>
        private static void PutSpreadsheetCopy(string sBlock)
        {
            // Builds one table row per |-separated row and one cell per comma: "x,y|z" becomes
            // <TR><TD>x</TD><TD>y</TD></TR><TR><TD>z</TD></TR>.
            string sRows = string.Concat(sBlock.Split('|').Select(r =>
                "<TR>" + string.Concat(r.Split(',').Select(c => "<TD>" + c + "</TD>")) + "</TR>"));
            string sHtml = "Version:1.0\r\n<html><body><!--StartFragment--><TABLE>" + sRows
                + "</TABLE><!--EndFragment--></body></html>";
            DataObject d = new DataObject();
            // The HTML is stored only in the HTML format, as a stream of UTF-8 bytes, so the paste
            // has no plain-text form to use instead.
            d.SetData(DataFormats.Html, new MemoryStream(Encoding.UTF8.GetBytes(sHtml)));
            Clipboard.SetDataObject(d);
        }

        [Fact]
        public void UndoRedo_StepThroughAnEdit_AndTitleMarksOnlyTheUnsavedState()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                ui.Select(0, 0);
                PressDelete(ui);
                Assert.Equal(Dirty, ui.Main.Text);

                // One undo returns to the loaded text, so the title loses its star and Undo turns
                // off because there is no earlier step.
                ui.Call("mmiUndo_Click");
                Assert.Equal("a,b|c,d", TestUi.Csv);
                Assert.Equal("a", ui.Grid[0, 0].Value);
                Assert.Equal(Clean, ui.Main.Text);
                Assert.False(UndoEnabled(ui));

                // Redo replays the deletion, and since it was the latest step, Redo turns off
                // again.
                ui.Call("mmiRedo_Click");
                Assert.Equal(",b|c,d", TestUi.Csv);
                Assert.Equal("", ui.Grid[0, 0].Value);
                Assert.Equal(Dirty, ui.Main.Text);
                Assert.False(ui.Get<ToolStripMenuItem>("mmiRedo").Enabled);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void CutThenCopy_PastedThroughTheClipboard_MoveAndDuplicateCells()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d", "e,f");
                // Cut empties both cells of row 0 but keeps the row, now with two empty fields.
                ui.Select(0, 0, 1, 0);
                ui.Call("miCut_Click");
                Assert.Equal(",|c,d|e,f", TestUi.Csv);
                ui.Select(0, 2);
                // Pasting at the single cell (0,2) writes the two cut cells across row 2.
                ui.Call("miPaste_Click");
                Assert.Empty(ui.Messages);
                Assert.Equal(",|c,d|a,b", TestUi.Csv);

                ui.Select(0, 1, 1, 1);
                ui.Call("miCopy_Click");
                ui.Select(0, 0);
                // The block copied from row 1 is pasted from (0,0) at its full width, and copying
                // leaves row 1 as it was.
                ui.Call("miPaste_Click");
                Assert.Equal("c,d|c,d|a,b", TestUi.Csv);
                Assert.Equal("c", ui.Grid[0, 0].Value);
                Assert.Equal(Dirty, ui.Main.Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void EditCell_CommittedText_GoesIntoTheDocumentAndUndo()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                ui.Select(1, 0);
                // Setting EditingControl.Text and then ending the edit commits X into field 1 of
                // row 0, and that step becomes undoable.
                Assert.True(ui.Grid.BeginEdit(true));
                ui.Grid.EditingControl.Text = "X";
                ui.Grid.NotifyCurrentCellDirty(true); // what a keystroke in the editor does
                ui.Grid.EndEdit();

                Assert.Equal("a,X|c,d", TestUi.Csv);
                Assert.Equal(Dirty, ui.Main.Text);
                Assert.True(UndoEnabled(ui));
            }
        }

        [Fact]
        public void EditCell_MenusAreOffWhileEditing_AndOnAgainWhenEscCancels()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b");
                ui.Select(1, 0);
                // The menu and tool strips are off while a cell is being edited. Cancelling turns
                // both back on and commits nothing, so the title stays clean.
                Assert.True(ui.Grid.BeginEdit(true));
                Assert.False(ui.Get<MenuStrip>("menuStrip1").Enabled);
                ui.Grid.EditingControl.Text = "X";
                ui.Grid.CancelEdit(); // what Esc does

                Assert.True(ui.Get<MenuStrip>("menuStrip1").Enabled);
                Assert.True(ui.Get<ToolStrip>("toolStrip1").Enabled);
                Assert.Equal("a,b", TestUi.Csv);
                Assert.Equal(Clean, ui.Main.Text);
            }
        }

        [Fact]
        public void DeleteKey_EmptiesEverySelectedCell()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                // These pairs pick only (0,0) and (1,1), the diagonal, so b and c stay.
                ui.Select(0, 0, 1, 1);
                PressDelete(ui);

                Assert.Equal(",b|c,", TestUi.Csv);
                Assert.Equal("", ui.Grid[1, 1].Value);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void InsertRows_AddsOneEmptyRowAboveForEachSelectedRow()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d", "e,f");
                // Cells in rows 1 and 2 are selected, and both new rows go above row 1, the top of
                // the selection. The old row 1 moves to index 3.
                ui.Select(0, 1, 1, 2);
                ui.Call("miIstRow_Click");

                Assert.Equal("a,b|,|,|c,d|e,f", TestUi.Csv);
                Assert.Equal(5, ui.Grid.RowCount);
                Assert.Equal("", ui.Grid[0, 1].Value);
                Assert.Equal("c", ui.Grid[0, 3].Value);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void InsertNRows_AsksRowsAndFields_ThenInsertsAboveTheSelection()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                ui.Select(1, 1);
                // frmRowAdd is answered with 2 rows of 3 fields. The rows go above row 1, and the
                // grid widens to 3 columns to fit them.
                ui.AnswerOK<frmRowAdd>("txtRow", "2", "txtCol", "3");
                ui.Call("miMltIstRow_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("a,b|,,|,,|c,d", TestUi.Csv);
                Assert.Equal(4, ui.Grid.RowCount);
                Assert.Equal(3, ui.Grid.ColumnCount);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void AppendRows_AsksRowsAndFields_ThenAddsThemAtTheEnd()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                ui.Select(0, 0);
                // Two rows of one field each go after the last row, and the current cell moves to
                // row 2, the first row added.
                ui.AnswerOK<frmRowAdd>("txtRow", "2", "txtCol", "1");
                ui.Call("miAddRow_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("a,b|c,d||", TestUi.Csv);
                Assert.Equal(4, ui.Grid.RowCount);
                Assert.Equal(2, ui.Grid.CurrentCell.RowIndex);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void DeleteRows_RemovesTheSelectedRows()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d", "e,f", "g,h");
                // The two selected cells are in rows 1 and 2 but in different columns, and both
                // whole rows are removed.
                ui.Select(1, 1, 0, 2);
                ui.Call("miDelRow_Click");

                Assert.Equal("a,b|g,h", TestUi.Csv);
                Assert.Equal(2, ui.Grid.RowCount);
                Assert.Equal("g", ui.Grid[0, 1].Value);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void InsertCells_ShiftsTheRowRight_AndWidensTheGrid()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f");
                // Inserting a cell at (1,0) shifts b and c right in row 0 only. The grid gains a
                // fourth column that is editable in row 0 but read-only in row 1, which still has
                // three fields.
                ui.Select(1, 0);
                ui.Call("miIstCol_Click");

                Assert.Equal("a,,b,c|d,e,f", TestUi.Csv);
                Assert.Equal(4, ui.Grid.ColumnCount);
                Assert.Equal("c", ui.Grid[3, 0].Value);
                Assert.False(ui.Grid[3, 0].ReadOnly);
                Assert.True(ui.Grid[3, 1].ReadOnly);
                // Starting an edit on the moved cell shows it accepts input, and the edit is
                // cancelled so the document stays as it is.
                ui.Grid.CurrentCell = ui.Grid[3, 0];
                Assert.True(ui.Grid.BeginEdit(true));
                ui.Grid.CancelEdit();
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void AppendCells_AsksCount_ThenExtendsOnlyTheSelectedRows()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c,d");
                ui.Select(0, 1);
                // Two fields are added to row 1 only, the selected row. Row 0 keeps two fields, so
                // its cells in the new columns are read-only.
                ui.AnswerOK<frmColAdd>("txtCol", "2");
                ui.Call("miAddCol_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("a,b|c,d,,", TestUi.Csv);
                Assert.Equal(4, ui.Grid.ColumnCount);
                Assert.True(ui.Grid[2, 0].ReadOnly);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void DeleteCells_ShiftsTheRowLeft_AndGreysTheFreedCell()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f");
                ui.Select(1, 0);
                // Deleting (1,0) pulls c left in row 0. The grid keeps three columns, and the now
                // unused cell (2,0) becomes read-only.
                ui.Call("miDelCol_Click");

                Assert.Equal("a,c|d,e,f", TestUi.Csv);
                Assert.Equal("c", ui.Grid[1, 0].Value);
                Assert.True(ui.Grid[2, 0].ReadOnly);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        /// <summary>
        /// Each edit inserts an empty row above "a". With 5 edits, five undos reach the loaded text
        /// and a clean title. With 6 edits only five steps are kept, so undo stops one edit short
        /// at "|a" and the title stays dirty. Redoing five times returns to iEdits + 1 rows.
        /// </summary>
        [Theory]
        [InlineData(5, "a", Clean)]
        [InlineData(6, "|a", Dirty)]
        public void Undo_GoesBackAtMostFiveSteps_AndRedoReturns(int iEdits, string sOldest, string sTitle)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a");
                for (int i = 0; i < iEdits; i++)
                {
                    ui.Select(0, 0);
                    ui.Call("miIstRow_Click");
                }
                int iUndo = 0;
                // The cap of 10 ends the loop even if Undo never turns off.
                while (UndoEnabled(ui) && iUndo < 10)
                {
                    ui.Call("mmiUndo_Click");
                    iUndo++;
                }
                Assert.Equal(5, iUndo);
                Assert.Equal(sOldest, TestUi.Csv);
                Assert.Equal(sTitle, ui.Main.Text);

                for (int i = 0; i < 5; i++)
                {
                    ui.Call("mmiRedo_Click");
                }
                Assert.Equal(iEdits + 1, clsCmn.glstCSV.Count);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        [Fact]
        public void Redo_ToTheSavedSlotAfterANewEditReplacedIt_StillMarksUnsaved()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b");
                ui.Select(0, 0);
                PressDelete(ui);
                ui.Call("miSave_Click");
                Assert.Equal(Clean, ui.Main.Text);

                // Undo returns to "a,b", and deleting b then replaces the saved step with a
                // different one.
                ui.Call("mmiUndo_Click");
                ui.Select(1, 0);
                PressDelete(ui); // a new edit: the saved ",b" leaves the history
                ui.Call("mmiUndo_Click");
                // Redo lands on the history position where the save happened, but that position
                // now holds "a," rather than the saved ",b", so the title must still show unsaved
                // changes.
                ui.Call("mmiRedo_Click");

                Assert.Equal("a,", TestUi.Csv);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }

        /// <summary>
        /// The grid is 4 by 3. A two-cell block fills a four-cell selection twice, and it tiles
        /// down or across as well. Three selected cells are not a whole multiple of two, so the
        /// block is pasted once at the first cell. A one-cell block goes into every selected cell,
        /// even when the selection is not a rectangle. A cell holding "&lt;span&gt;x" arrives as
        /// that literal text.
        /// </summary>
        [Theory]
        [InlineData("x,y", "x,y,x,y|e,f,g,h|i,j,k,l", 0, 0, 1, 0, 2, 0, 3, 0)]
        [InlineData("x,y", "x,y,c,d|x,y,g,h|x,y,k,l", 0, 0, 1, 0, 0, 1, 1, 1, 0, 2, 1, 2)]
        [InlineData("w,x|y,z", "w,x,w,x|y,z,y,z|i,j,k,l", 0, 0, 1, 0, 2, 0, 3, 0, 0, 1, 1, 1, 2, 1, 3, 1)]
        [InlineData("x,y", "x,y,c,d|e,f,g,h|i,j,k,l", 0, 0, 1, 0, 2, 0)]
        [InlineData("x", "x,x,x,d|x,x,g,h|i,j,k,l", 0, 0, 1, 0, 2, 0, 0, 1, 1, 1)]
        [InlineData("x", "a,x,x,d|e,f,x,x|i,j,k,l", 1, 0, 2, 0, 2, 1, 3, 1)]
        [InlineData("<span>x", "<span>x,b,c,d|e,f,g,h|i,j,k,l", 0, 0)]
        public void Paste_Block_TilesOnlyWholeMultiplesIntoARectangularSelection(string sBlock, string sExpected, params int[] aiSel)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c,d", "e,f,g,h", "i,j,k,l");
                PutSpreadsheetCopy(sBlock);
                ui.Select(aiSel);
                ui.Call("miPaste_Click");

                Assert.Empty(ui.Messages);
                Assert.Equal(sExpected, TestUi.Csv);
            }
        }

        /// <summary>
        /// Each clipboard line goes to one row, starting at the selected column. In the first case
        /// y is dropped because row 1, "c", has no field 1. In the second case the two lines repeat
        /// down the four selected rows and fill every selected field of their row, while row 0
        /// keeps its single field.
        /// </summary>
        [Theory]
        [InlineData("a,b|c|e,f", "x|y|z", "a,x|c|e,z", 1, 0)]
        [InlineData("a|c,d|e,f|g,h", "x|y", "x|y,y|x,x|y,y", 0, 0, 1, 0, 0, 1, 1, 1, 0, 2, 1, 2, 0, 3, 1, 3)]
        public void Paste_TextLines_GoOneToARow_AndARowTooShortDropsItsLine(string sCsv, string sText, string sExpected, params int[] aiSel)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load(sCsv.Split('|'));
                Clipboard.SetText(sText.Replace("|", System.Environment.NewLine));
                ui.Select(aiSel);
                ui.Call("miPaste_Click");

                Assert.Empty(ui.Messages);
                Assert.Equal(sExpected, TestUi.Csv);
            }
        }

        /// <summary>
        /// Row 0 is a to f, and row 1, "g", must not change. Selecting columns 1 and 2 opens both
        /// empty cells before b. Selecting 1 and 3 opens one before b and one before d, so each run
        /// of adjacent cells opens that many cells at its start. Deleting removes exactly the
        /// selected original fields, whatever order they were selected in.
        /// </summary>
        [Theory]
        [InlineData("miIstCol_Click", "a,,,b,c,d,e,f", 1, 2)]
        [InlineData("miIstCol_Click", "a,,b,c,,d,e,f", 1, 3)]
        [InlineData("miIstCol_Click", "a,,,b,c,d,,,e,f", 1, 2, 4, 5)]
        [InlineData("miDelCol_Click", "a,d,e,f", 2, 1)]
        [InlineData("miDelCol_Click", "b,e,f", 0, 2, 3)]
        public void InsertOrDeleteCells_SeveralInARow_KeepEachOffset(string sHandler, string sExpected, params int[] aiCol)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c,d,e,f", "g");
                ui.Select(aiCol.SelectMany(c => new[] { c, 0 }).ToArray());
                ui.Call(sHandler);

                Assert.Equal(sExpected + "|g", TestUi.Csv);
                // The grid's row 0 must show the same fields as the document's row 0.
                Assert.Equal(sExpected, string.Join(",", Enumerable.Range(0, sExpected.Split(',').Length).Select(c => ui.Grid[c, 0].Value)));
            }
        }

        [Theory]
        [InlineData("miIstRow_Click", "最大行数【50000】を超過するため追加できません。")]
        [InlineData("miMltIstRow_Click", "行はこれ以上追加できません。")]
        [InlineData("miAddRow_Click", "行はこれ以上追加できません。")]
        public void AddingRows_At50000Rows_IsRefusedWithAWarning(string sHandler, string sMessage)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a");
                // The limit is read off the document; the grid keeps showing the first row only.
                clsCmn.glstCSV.AddRange(Enumerable.Range(1, 49999).Select(i => new[] { "" }));
                ui.Select(0, 0);
                // The document holds exactly 50000 rows, the limit, so every row-adding command
                // must refuse. The single-row insert names the limit, while the other two give a
                // shorter warning.
                ui.Call(sHandler);

                Assert.Equal(new[] { sMessage }, ui.Messages);
                Assert.Equal(50000, clsCmn.glstCSV.Count);
            }
        }

        [Theory]
        [InlineData("miIstCol_Click")]
        [InlineData("miAddCol_Click")]
        public void AddingCells_Past500Fields_IsRefusedWithAWarning(string sHandler)
        {
            using (TestUi ui = new TestUi())
            {
                // The row has 499 fields and two cells are selected. Inserting two cells or
                // appending two fields would make 501, above the 500 limit, so the warning shows
                // and the row and the clean title stay as loaded.
                ui.Load(string.Join(",", Enumerable.Repeat("v", 499)));
                ui.Select(0, 0, 1, 0);
                if (sHandler == "miAddCol_Click")
                {
                    ui.AnswerOK<frmColAdd>("txtCol", "2");
                }
                ui.Call(sHandler);

                Assert.True(ui.AllAnswered);
                Assert.Equal(new[] { "最大列数【500】を超過するため追加できません。" }, ui.Messages);
                Assert.Equal(499, clsCmn.glstCSV[0].Length);
                Assert.Equal(Clean, ui.Main.Text);
            }
        }

        [Theory]
        [InlineData("miDelRow_Click")]
        [InlineData("miDelCol_Click")]
        public void DeletingEverything_LeavesOneEmptyRow(string sHandler)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b", "c");
                // These three pairs cover every cell of "a,b" and "c", so nothing would remain.
                // The result is one row with one empty field and a 1 by 1 grid.
                ui.Select(0, 0, 1, 0, 0, 1);
                ui.Call(sHandler);

                Assert.Equal("", TestUi.Csv);
                Assert.Equal(1, ui.Grid.RowCount);
                Assert.Equal(1, ui.Grid.ColumnCount);
                Assert.Equal(Dirty, ui.Main.Text);
            }
        }
    }
}
