/*
 * Drives the main editor form through TestUi to check file handling from end to end: opening a
 * path given at start, creating a new sheet, opening through the dialog, by drop or from history,
 * saving, the prompt to save before changes are lost, and the stored history. Each test writes its
 * input into the TestUi directory and prepares the dialog or message answers before the call that
 * shows them. It then calls handlers by name and checks clsCmn, the grid, the window title, the
 * encoding label and the history lists. TestUi.Csv joins rows with | and fields with commas, so
 * "a,b\r\nc,d\r\n" reads back as "a,b|c,d".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Shared Shift_JIS encoding, code page 932 in the assertions, used both to write input
        /// files and to read back what the editor saved.
        /// </summary>
        private static readonly Encoding mSjis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Writes the text into the per-test directory with the given encoding and returns the full
        /// path, so any preamble the encoding emits becomes part of the file the editor has to
        /// detect.
        /// </summary>
        private static string subWrite(TestUi ui, string sName, string sText, Encoding enc)
        {
            string sPath = Path.Combine(ui.Dir, sName);
            File.WriteAllText(sPath, sText, enc);
            return sPath;
        }

        /// <summary>Opens a file as frmMain_Load does with a path argument: auto-detected, not quoted.</summary>
        private static void subOpenArgument(TestUi ui, string sPath)
        {
            // The form's members are named as strings here, so the compiler does not catch a
            // rename of msPath, mEnc, mbDQ or subFileOpen; these tests fail at run time instead.
            ui.Set("msPath", sPath);
            ui.Set("mEnc", null);
            ui.Set("mbDQ", false);
            ui.Call("subFileOpen");
        }

        [Fact]
        public void Start_BuildsMenusToolbarAndOpensTheArgument()
        {
            using (TestUi ui = new TestUi())
            {
                MenuStrip ms = ui.Get<MenuStrip>("menuStrip1");
                Assert.Equal(new[] { "ファイル(&F)", "編集(&E)", "検索(&S)", "ツール(&T)", "表示(&V)", "Version" },
                    ms.Items.Cast<ToolStripItem>().Select(x => x.Text));
                ToolStrip ts = ui.Get<ToolStrip>("toolStrip1");
                // Only toolbar items that carry an image are counted, so items without an image do
                // not change the expected 13.
                Assert.Equal(13, ts.Items.Cast<ToolStripItem>().Count(x => x.Image != null));
                Assert.NotNull(ui.Main.Icon);

                // UTF-8 is written without a preamble, so the encoding label checked below must
                // come from detection on the bytes alone.
                subOpenArgument(ui, subWrite(ui, "arg.csv", "a,b\r\nc,d\r\n", new UTF8Encoding(false)));

                Assert.Equal("a,b|c,d", TestUi.Csv);
                Assert.Equal("arg.csv - CSV Edtor", ui.Main.Text);
                Assert.Equal(new UTF8Encoding(false).EncodingName, ui.Get<Label>("lblENC").Text);
            }
        }

        [Fact]
        public void New_AsksRowsAndFields_ThenDrawsAnEmptyUntitledSheet()
        {
            using (TestUi ui = new TestUi())
            {
                // frmNew is answered with 3 rows and 4 fields, so the new sheet is three rows of
                // four empty fields, which Csv shows as three commas per row.
                ui.AnswerOK<frmNew>("txtRow", "3", "txtCol", "4");
                ui.Call("miNew_Click");

                Assert.True(ui.AllAnswered);
                Assert.Empty(ui.Messages);
                Assert.Equal(3, ui.Grid.RowCount);
                Assert.Equal(4, ui.Grid.ColumnCount);
                Assert.Equal("無題 - CSV Edtor", ui.Main.Text);
                Assert.Equal(",,,|,,,|,,,", TestUi.Csv);
            }
        }

        [Theory]
        [InlineData("sjis", 932, false)]
        [InlineData("utf8bom", 65001, true)]
        [InlineData("utf8", 65001, false)]
        [InlineData("utf16", 1200, true)]
        public void Open_AutoDetect_ReadsTheTextAndShowsTheEncoding(string sEnc, int iCodePage, bool bBom)
        {
            // The two UTF-8 rows differ only in whether a preamble is written; Encoding.Unicode
            // writes one, which is why the utf16 row expects bBom to be true.
            Encoding enc = sEnc == "sjis" ? mSjis : sEnc == "utf16" ? Encoding.Unicode : new UTF8Encoding(bBom);
            using (TestUi ui = new TestUi())
            {
                string sPath = subWrite(ui, "in.csv", "名前,値\r\nりんご,100\r\n", enc);
                // The middle argument picks the encoding option: 0 goes with detection in these
                // tests, 1 yields code page 932 in the quoted test, and 5 yields UTF-8 with the
                // BOM label in the save-as test.
                ui.AnswerFile(sPath, 0, false);
                ui.Call("miOpen_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("名前,値|りんご,100", TestUi.Csv);
                Assert.Equal(iCodePage, clsCmn.gEnc.CodePage);
                Assert.Equal(bBom, clsCmn.gEnc.GetPreamble().Length > 0);
                Assert.StartsWith(clsCmn.gEnc.EncodingName, ui.Get<Label>("lblENC").Text);
                // Only UTF-8 with a preamble must show the BOM suffix; UTF-16 also has a preamble,
                // yet its label must not end with the suffix.
                Assert.Equal(iCodePage == 65001 && bBom, ui.Get<Label>("lblENC").Text.EndsWith(" BOM付き"));
            }
        }

        [Theory]
        [InlineData(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 0x0D, 0x49, 0x48, 0x44, 0x52 })]
        [InlineData(new byte[0])]
        public void Open_AutoDetect_RefusesBinaryAndEmptyFiles(byte[] abData)
        {
            using (TestUi ui = new TestUi())
            {
                // A document is loaded first so the test can show that a refused open leaves the
                // current text and title unchanged.
                ui.Load("keep");
                string sPath = Path.Combine(ui.Dir, "x.png");
                // The theory supplies a non-text byte sequence and an empty array, and both must
                // be rejected with the same single message.
                File.WriteAllBytes(sPath, abData);
                subOpenArgument(ui, sPath);

                Assert.Equal(new[] { "テキストファイルを選択してください。" }, ui.Messages);
                Assert.Equal("keep", TestUi.Csv);
                // After Load the title names data.csv, so this title shows that the earlier
                // document is still the current one.
                Assert.Equal("data.csv - CSV Edtor", ui.Main.Text);
            }
        }

        [Fact]
        public void Open_WithChosenEncodingAndQuotes()
        {
            using (TestUi ui = new TestUi())
            {
                // The quoted fields hold a comma and a doubled quote; with quoting on, "a,b" stays
                // one field and the doubled quote becomes a single quote character.
                string sPath = subWrite(ui, "in.csv", "\"名前\",\"a,b\"\r\n\"り\"\"ん\",\"1\"\r\n", mSjis);
                ui.AnswerFile(sPath, 1, true);
                ui.Call("miOpen_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("名前,a,b|り\"ん,1", TestUi.Csv);
                // Csv joins fields with commas, so the comma kept inside a,b makes the text alone
                // ambiguous; the column count confirms the row split into exactly two fields.
                Assert.Equal(2, ui.Grid.ColumnCount);
                Assert.Equal(932, clsCmn.gEnc.CodePage);
                Assert.EndsWith(" ダブルクォーテーションで囲む", ui.Get<Label>("lblENC").Text);
            }
        }

        [Fact]
        public void DragAndDrop_OpensTheDroppedFile()
        {
            using (TestUi ui = new TestUi())
            {
                string sPath = subWrite(ui, "drop.csv", "x,y\r\n", new UTF8Encoding(true));
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { sPath });
                // The same args object goes to DragEnter and then to DragDrop; DragEnter must set
                // Effect to Copy for file-drop data before DragDrop opens the file.
                DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                ui.Call("dgv1_DragEnter", null, e);
                Assert.Equal(DragDropEffects.Copy, e.Effect);
                ui.Call("dgv1_DragDrop", null, e);

                Assert.Equal("x,y", TestUi.Csv);
                Assert.Equal("drop.csv - CSV Edtor", ui.Main.Text);
            }
        }

        [Fact]
        public void OpenFromHistory_MenuAndToolbar_ReopenWithTheStoredEncoding()
        {
            using (TestUi ui = new TestUi())
            {
                string sA = subWrite(ui, "a.csv", "\"あ\",\"1\"\r\n", mSjis);
                string sB = subWrite(ui, "b.csv", "b\r\n", new UTF8Encoding(false));
                ui.AnswerFile(sA, 1, true);
                ui.Call("miOpen_Click");
                // Opening b.csv after a.csv puts a.csv second in both history lists, which is why
                // index 1 is read below.
                subOpenArgument(ui, sB);
                Assert.Equal("b", TestUi.Csv);

                ToolStripMenuItem miTool = ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPathT")[1];
                Assert.Equal(sA, miTool.Text);
                // Reopening from the toolbar list must bring back the Shift_JIS choice and quoting
                // stored for a.csv, not the unquoted UTF-8 state of the last open.
                ui.Call("lstOpenHistPath_Click", miTool, EventArgs.Empty);
                Assert.Equal("あ,1", TestUi.Csv);
                Assert.Equal(932, clsCmn.gEnc.CodePage);
                Assert.True(clsCmn.gbDQ);

                // Reopening a.csv moved it back to the top, so index 1 of the menu list now holds
                // b.csv.
                ui.Call("lstOpenHistPath_Click", ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPath")[1], EventArgs.Empty);
                Assert.Equal("b", TestUi.Csv);
                Assert.Equal("b.csv - CSV Edtor", ui.Main.Text);
            }
        }

        [Fact]
        public void Save_WritesTheEditToTheOpenFileInItsEncoding()
        {
            using (TestUi ui = new TestUi())
            {
                string sPath = subWrite(ui, "s.csv", "あ,い\r\n", mSjis);
                subOpenArgument(ui, sPath);
                // Selects the cell holding い; Delete clears it and marks the document as changed,
                // which the leading asterisk in the title shows.
                ui.Select(1, 0);
                ui.Call("dgv1_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal("* s.csv - CSV Edtor", ui.Main.Text);

                ui.Call("miSave_Click");

                // The file must be rewritten in Shift_JIS, the encoding detected at open, with the
                // cleared field left empty and the line break kept after the row.
                Assert.Equal("あ,\r\n", File.ReadAllText(sPath, mSjis));
                Assert.Equal("s.csv - CSV Edtor", ui.Main.Text);
            }
        }

        [Fact]
        public void SaveAs_WritesTheChosenEncodingQuotesAndExtension()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b\"c");
                string sPath = Path.Combine(ui.Dir, "out");
                // The path has no extension, and the saved file must gain .csv; option 5 with
                // quoting must give a UTF-8 file with three bytes before the text.
                ui.AnswerFile(sPath, 5, true);
                ui.Call("miSaveAs_Click");

                Assert.True(ui.AllAnswered);
                byte[] ab = File.ReadAllBytes(sPath + ".csv");
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, ab.Take(3));
                // With quoting, every field is wrapped in quotes and an embedded quote is doubled,
                // so b"c is written as "b""c".
                Assert.Equal("\"a\",\"b\"\"c\"\r\n", Encoding.UTF8.GetString(ab, 3, ab.Length - 3));
                Assert.Equal("out.csv - CSV Edtor", ui.Main.Text);
                Assert.Equal(sPath + ".csv", ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPath")[0].Text);
                Assert.EndsWith(" BOM付き ダブルクォーテーションで囲む", ui.Get<Label>("lblENC").Text);
            }
        }

        [Fact]
        public void Save_WithoutQuotes_RefusesFieldsHoldingACommaAndStaysDirty()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b");
                // The field is changed directly in clsCmn.glstCSV, bypassing the grid, and
                // subUndoAdd then marks the document as changed, as the asterisk in the title
                // confirms.
                clsCmn.glstCSV[0][0] = "x,y";
                ui.Call("subUndoAdd");
                ui.Call("miSave_Click");

                Assert.StartsWith("半角カンマ記号を含むデータは保存できません。", ui.Messages.Single());
                // Load does not create data.csv on disk, so its absence shows that the refused
                // save wrote no file.
                Assert.False(File.Exists(clsCmn.gsCsvPath));
                Assert.Equal("* data.csv - CSV Edtor", ui.Main.Text);
            }
        }

        [Fact]
        public void SavePrompt_OnCloseNewAndOpen_FollowsTheAnswer()
        {
            using (TestUi ui = new TestUi())
            {
                string sPath = subWrite(ui, "p.csv", "a\r\n", new UTF8Encoding(false));
                subOpenArgument(ui, sPath);
                ui.Select(0, 0);
                ui.Call("dgv1_KeyDown", null, new KeyEventArgs(Keys.Delete));

                // Cancel keeps the window open and the document as it is.
                ui.AnswerMessage("Cancel");
                FormClosingEventArgs eClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                ui.Call("frmMain_FormClosing", null, eClose);
                Assert.True(eClose.Cancel);
                // Cancel on the prompt from New must also abort, so the edited document, a single
                // cleared field, stays and Csv is empty.
                ui.AnswerMessage("Cancel");
                ui.Call("miNew_Click");
                Assert.Equal("", TestUi.Csv);

                // No goes on to open another file without saving.
                string sOther = subWrite(ui, "o.csv", "o\r\n", new UTF8Encoding(false));
                ui.AnswerMessage("No");
                ui.AnswerFile(sOther, 0, false);
                ui.Call("miOpen_Click");
                Assert.True(ui.AllAnswered);
                Assert.Equal("o", TestUi.Csv);
                // Answering No leaves p.csv unchanged, so the cleared field was dropped, not
                // saved.
                Assert.Equal("a\r\n", File.ReadAllText(sPath));

                // Yes saves before closing.
                ui.Select(0, 0);
                ui.Call("dgv1_KeyDown", null, new KeyEventArgs(Keys.Delete));
                ui.AnswerMessage("Yes");
                eClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                ui.Call("frmMain_FormClosing", null, eClose);
                Assert.False(eClose.Cancel);
                // Yes saves o.csv in place before closing; with its only field cleared, just the
                // line break remains.
                Assert.Equal("\r\n", File.ReadAllText(sOther));
                // Distinct folds the prompts shown by close, New and Open into one text, so every
                // one of them must use the same wording.
                Assert.Equal(new[] { "変更内容を保存しますか？" }, ui.Messages.Distinct());
            }
        }

        [Fact]
        public void Exit_SavesTheHistory_WhichTheNextStartReads()
        {
            string sDir;
            string sPath;
            using (TestUi ui = new TestUi())
            {
                sPath = subWrite(ui, "h.csv", "\"x\"\r\n", mSjis);
                ui.AnswerFile(sPath, 1, true);
                ui.Call("miOpen_Click");
                // Exit writes the history into the test directory; sDir is kept so the second
                // TestUi starts in the same directory and reads that history back.
                ui.Call("miExit_Click");
                sDir = ui.Dir;
            }
            using (TestUi ui = new TestUi(sDir))
            {
                Assert.Equal(sPath, ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPath")[0].Text);
                Assert.Equal(sPath, ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPathT")[0].Text);
                // Besides the path, the entry keeps code page 932 and the quoting flag taken from
                // the open dialog answer.
                Assert.Equal(932, ui.Get<int[]>("miHistEnc")[0]);
                Assert.True(ui.Get<bool[]>("mbHistDQ")[0]);
            }
        }

        [Fact]
        public void HistoryUpdate_MovesAReopenedFileToTheTopAndDropsTheOldest()
        {
            using (TestUi ui = new TestUi())
            {
                for (int i = 0; i < 10; i++)
                {
                    // Ten distinct paths fill the history; each new one goes to the top, which
                    // gives f9 down to f0.
                    ui.Call("subFileHistUpdate", "f" + i, Encoding.Unicode, false);
                }
                // Re-adding f3 moves it to the top with its new encoding and flags rather than
                // adding a second entry; adding new then pushes out f0, the oldest, leaving
                // new,f3,f9…f4,f2,f1.
                ui.Call("subFileHistUpdate", "f3", new UTF8Encoding(true), true);
                ui.Call("subFileHistUpdate", "new", mSjis, false);

                List<ToolStripMenuItem> lst = ui.Get<List<ToolStripMenuItem>>("mlstOpenHistPath");
                Assert.Equal("new,f3,f9,f8,f7,f6,f5,f4,f2,f1", string.Join(",", lst.Select(x => x.Text)));
                // The parallel arrays keep the same order: new is 932 with no BOM, f3 is UTF-8
                // with BOM and quoting, and f9 is UTF-16, whose preamble makes its BOM flag true.
                Assert.Equal(new[] { 932, 65001, 1200 }, ui.Get<int[]>("miHistEnc").Take(3));
                Assert.Equal(new[] { false, true, true }, ui.Get<bool[]>("mbHistBom").Take(3));
                Assert.Equal(new[] { false, true, false }, ui.Get<bool[]>("mbHistDQ").Take(3));
            }
        }
    }
}
