/*
 * Tests frmMain's view features: freezing rows and columns, the grid font dialog, the version
 * menu, the selection count in the status bar and the encoding label. Each test builds a TestUi,
 * sets the document or the shared clsCmn settings, and calls the private handler directly. It then
 * reads the grid, the labels or the settings file that TestUi points into its own temporary
 * folder.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class ViewTests
    {
        [Fact]
        public void Frozen_FreezesRowAboveAndColumnLeftOfTheCell_ThenClearUnfreezes()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f", "g,h,i");
                ui.Select(2, 2);
                ui.Call("miFrozen_Click");

                // With the current cell at (2,2), the row above and the column to its left are
                // frozen and drawn with a divider 2 wide. The current cell's own row and column
                // are not frozen.
                Assert.True(ui.Grid.Rows[1].Frozen);
                Assert.True(ui.Grid.Columns[1].Frozen);
                Assert.False(ui.Grid.Rows[2].Frozen);
                Assert.False(ui.Grid.Columns[2].Frozen);
                Assert.Equal(2, ui.Grid.Rows[1].DividerHeight);
                Assert.Equal(2, ui.Grid.Columns[1].DividerWidth);

                ui.Call("miFrozenClear_Click");
                Assert.False(ui.Grid.Rows[1].Frozen, "row 2 is still frozen after miFrozenClear_Click");
                Assert.False(ui.Grid.Columns[1].Frozen, "column 2 is still frozen after miFrozenClear_Click");
                // Clearing resets both the frozen flags and the divider widths to 0.
                Assert.Equal(0, ui.Grid.Rows[1].DividerHeight);
                Assert.Equal(0, ui.Grid.Columns[1].DividerWidth);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void Frozen_OpeningASmallerFile_DropsTheFreezeQuietly()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f", "g,h,i");
                ui.Select(2, 2);
                ui.Call("miFrozen_Click");
                string sPath = System.IO.Path.Combine(ui.Dir, "small.csv");
                System.IO.File.WriteAllText(sPath, "x\r\n");
                // msPath must be set before subFileOpen, which opens the file named there.
                ui.Set("msPath", sPath);
                ui.Call("subFileOpen");

                Assert.Equal("x", TestUi.Csv);
                Assert.Empty(ui.Messages);
                // After the one-cell file is opened, the frozen row and column it cannot hold are
                // reset to -1, -1 with no message shown.
                Assert.Equal(new[] { -1, -1 }, ui.Get<int[]>("miRowColFrozen"));
            }
        }

        [Fact]
        public void Frozen_OnSeveralCells_WarnsAndFreezesNothing()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f", "g,h,i");
                // Two selected cells give the warning and leave row 0 and column 0 unfrozen.
                ui.Select(1, 1, 2, 2);
                ui.Call("miFrozen_Click");

                Assert.Equal(new[] { "複数セルは指定できません。" }, ui.Messages);
                Assert.False(ui.Grid.Rows[0].Frozen);
                Assert.False(ui.Grid.Columns[0].Frozen);
            }
        }

        [Fact]
        public void Font_RedrawsTheGridInTheChosenFontAndColour_AndStoresThemForTheNextStart()
        {
            // clsCmn's font and colour are shared by every test, so they are saved here and
            // restored in finally, even when an assertion fails.
            Font fntOld = clsCmn.gfntDgv;
            Color clrOld = clsCmn.gclrDgvFont;
            try
            {
                using (TestUi ui = new TestUi())
                {
                    // The small font is set before Load, so the first row's height is measured in
                    // 9 points and the 20-point font must make it taller.
                    clsCmn.gfntDgv = new Font(FontFamily.GenericSansSerif, 9);
                    ui.Load("a,b", "c,d");
                    int iHeight = ui.Grid.Rows[0].Height;
                    Font fnt = new Font(FontFamily.GenericSansSerif, 20);
                    Color clr = Color.FromArgb(255, 10, 20, 30);
                    ui.Answer<frmFont>(f =>
                    {
                        // Sets the dialog's chosen font and colour fields directly, with no font
                        // picker shown, then presses OK.
                        TestUi.Field(typeof(frmFont), "mFont").SetValue(f, fnt);
                        TestUi.Field(typeof(frmFont), "mColor").SetValue(f, clr);
                        TestUi.Click(f, "btnOK_Click");
                    });
                    ui.Call("miFont_Click");

                    Assert.True(ui.AllAnswered);
                    Assert.Equal(fnt, ui.Grid.Font);
                    Assert.Equal(clr, ui.Grid[0, 0].InheritedStyle.ForeColor);
                    Assert.True(ui.Grid.Rows[0].Height > iHeight);
                    // Changing the font leaves the document text as it was.
                    Assert.Equal("a,b|c,d", TestUi.Csv);
                    // frmMain_Load reads them back: new Font(name, float.Parse(size)), colour "A.R.G.B".
                    Assert.Equal(fnt.Name, clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFont"));
                    Assert.Equal(20f, float.Parse(clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFontSize")));
                    Assert.Equal("255.10.20.30", clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFontColor"));
                }
            }
            finally
            {
                clsCmn.gfntDgv = fntOld;
                clsCmn.gclrDgvFont = clrOld;
            }
        }

        [Fact]
        public void Version_MenuShowsTheAssemblyVersion()
        {
            using (TestUi ui = new TestUi())
            {
                // The Version item sits on the main menu strip itself, and its first drop-down
                // item shows the assembly's version.
                ToolStripMenuItem mmi = ui.Get<ToolStripMenuItem>("mmiVersion");
                Assert.Contains(mmi, ui.Get<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>());
                Assert.Equal("Version", mmi.Text);
                Assert.Equal(typeof(frmMain).Assembly.GetName().Version.ToString(), mmi.DropDownItems[0].Text);
            }
        }

        [Fact]
        public void StatusBar_CountsSelectedFieldsAndData_AndOneCellsLengthInTheDocumentsEncoding()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,,x", "あい");
                // Set after Load, which sets UTF-8. In Shift_JIS each of the two kana takes 2
                // bytes, which gives the 4 Byte below.
                clsCmn.gEnc = Encoding.GetEncoding("Shift_JIS");
                Label lbl = ui.Get<Label>("lblNumSelectCells");

                // Cell (1,1) lies past the end of the short row: it is no field and is not counted.
                // Under Mono, setting Selected from code raises no SelectionChanged: raise it as a click does.
                ui.Select(0, 0, 1, 0, 0, 1, 1, 1);
                ui.Call("dgv1_SelectionChanged");
                // Of the four selected cells, (1,1) is no field, so 3 fields remain. Of those, the
                // empty second field holds no data, leaving 2.
                Assert.Equal("選択セル数：3　　データ数：2", lbl.Text);

                ui.Select(0, 1);
                ui.Call("dgv1_SelectionChanged");
                // The length part appears only when a single cell is selected.
                Assert.Equal("選択セル数：1　　データ数：1　　文字列長：2文字  4 Byte", lbl.Text);
            }
        }

        [Theory]
        [InlineData("utf-8-bom", false, " BOM付き")]
        [InlineData("utf-8", true, " ダブルクォーテーションで囲む")]
        [InlineData("utf-16le", false, "")]
        public void EncodingLabel_NamesTheEncoding_WithBomAndQuoteNotes(string sEnc, bool bDQ, string sNote)
        {
            using (TestUi ui = new TestUi())
            {
                clsCmn.gEnc = CmnTests.Enc(sEnc);
                clsCmn.gbDQ = bDQ;
                ui.Call("subEncNameView");

                Label lbl = ui.Get<Label>("lblENC");
                // The label is the encoding's name plus a BOM note and a quote note, each only
                // when it applies.
                Assert.Equal(clsCmn.gEnc.EncodingName + sNote, lbl.Text);
                // gbDQ is shared by all tests, so it is set back before the next test reads it.
                clsCmn.gbDQ = false;
            }
        }
    }
}
