/*
 * Exercises clsCmn's CSV saving and loading, its key and value settings file, its number-shape
 * checks, and the warnings frmNew and frmFill give for bad counts. File tests work in a folder
 * that each test instance creates and Dispose removes. They go through clsCmn.glstCSV, the static
 * list that SaveCsvFile writes out and LoadCsvFile fills. Dialog tests queue an answer for the
 * modal form through TestUi before calling the menu handler that opens it. They then check the
 * warnings recorded, the document and the window title.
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
    public class CmnTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh folder under the
        /// temp directory. The Guid in "N" form keeps runs apart, and Dispose deletes the folder
        /// with everything in it.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "telmeRexCmn" + Guid.NewGuid().ToString("N"));

        public CmnTests() => Directory.CreateDirectory(mDir);

        public void Dispose() => Directory.Delete(mDir, true);

        /// <summary>
        /// Maps a test's encoding name to an Encoding. The two UTF-8 names differ only in whether a
        /// BOM preamble is emitted, and both UTF-16 entries ask for one. Any other name goes to
        /// Encoding.GetEncoding.
        /// </summary>
        internal static Encoding Enc(string sName)
        {
            switch (sName)
            {
                case "utf-8-bom": return new UTF8Encoding(true);
                case "utf-8": return new UTF8Encoding(false);
                case "utf-16le": return new UnicodeEncoding(false, true);
                case "utf-16be": return new UnicodeEncoding(true, true);
                default: return Encoding.GetEncoding(sName);
            }
        }

        /// <summary>
        /// Turns the bytes into hex with no dashes, so whole files compare as one readable string:
        /// { 0xEF, 0xBB } gives "EFBB".
        /// </summary>
        private static string Hex(byte[] ab) => BitConverter.ToString(ab).Replace("-", "");

        /// <summary>
        /// The BOM column is the hex that must come before the text in the file, since GetBytes
        /// never emits a preamble. The third column says whether each field is written in quotes.
        /// </summary>
        [Theory]
        [InlineData("utf-8-bom", false, "EFBBBF")]
        [InlineData("utf-8", true, "")]
        [InlineData("utf-16le", true, "FFFE")]
        [InlineData("utf-16be", false, "FEFF")]
        [InlineData("shift_jis", true, "")]
        public void SaveThenLoad_GivesTheSameRows_WithTheEncodingsBom(string sEnc, bool bDQ, string sBom)
        {
            // The rows have three, one and two fields and include an empty field, a space and
            // half-width kana. Ragged rows and non-ASCII text must come back unchanged.
            List<string[]> lstRows = new List<string[]> { new[] { "名前", "a b", "" }, new[] { "りんご" }, new[] { "", "ｶﾅ" } };
            string sPath = Path.Combine(mDir, "t.csv");
            clsCmn.glstCSV = lstRows;
            Assert.True(clsCmn.SaveCsvFile(sPath, Enc(sEnc), bDQ));

            // This is the expected file body: each field is wrapped in quotes when bDQ is set and
            // fields are joined by commas. Every row, the last one too, ends with CRLF.
            string sText = string.Concat(lstRows.Select(r =>
                string.Join(",", r.Select(s => bDQ ? "\"" + s + "\"" : s)) + "\r\n"));
            Assert.Equal(sBom + Hex(Enc(sEnc).GetBytes(sText)), Hex(File.ReadAllBytes(sPath)));

            // The static list is replaced before loading, so the final comparison only passes if
            // LoadCsvFile fills glstCSV itself.
            clsCmn.glstCSV = new List<string[]>();
            Assert.True(clsCmn.LoadCsvFile(sPath, Enc(sEnc), bDQ));
            Assert.Equal(lstRows, clsCmn.glstCSV);
        }

        [Fact]
        public void QuotedField_WithCommaDoubledQuoteAndLineBreak_SurvivesTheRoundTrip()
        {
            // One field holds a comma, two quotes and a CRLF, and the second row has one empty
            // field. The expected text shows the quotes doubled inside a quoted field.
            List<string[]> lstRows = new List<string[]> { new[] { "a,\"b\"\r\nc", "d" }, new[] { "" } };
            string sPath = Path.Combine(mDir, "q.csv");
            clsCmn.glstCSV = lstRows;
            Assert.True(clsCmn.SaveCsvFile(sPath, new UTF8Encoding(false), true));
            Assert.Equal("\"a,\"\"b\"\"\r\nc\",\"d\"\r\n\"\"\r\n", File.ReadAllText(sPath));

            clsCmn.glstCSV = new List<string[]>();
            Assert.True(clsCmn.LoadCsvFile(sPath, new UTF8Encoding(false), true));
            Assert.Equal(lstRows, clsCmn.glstCSV);
        }

        [Fact]
        public void EmptyFile_LoadsAsOneRowWithOneEmptyField()
        {
            string sPath = Path.Combine(mDir, "e.csv");
            // A zero-byte file still loads as one row with one empty field, not as an empty list.
            File.WriteAllBytes(sPath, new byte[0]);
            Assert.True(clsCmn.LoadCsvFile(sPath, new UTF8Encoding(false), false));
            Assert.Equal(new List<string[]> { new[] { "" } }, clsCmn.glstCSV);
        }

        [Fact]
        public void Settings_MissingFileOrKeyGiveNull_SetAddsThenReplacesAKey()
        {
            string sFile = Path.Combine(mDir, "set.csv");
            // With no file yet, a lookup gives null.
            Assert.Null(clsCmn.GetItemFromCSV(sFile, "A"));

            // AB is set first, so the later lookups of A must match the whole key and not a
            // prefix. Setting A twice replaces its line, which leaves two lines in the file, and
            // the comma in "3,4" comes back as part of the value.
            Assert.True(clsCmn.SetItemToCSV(sFile, "AB", "1"));
            Assert.True(clsCmn.SetItemToCSV(sFile, "A", "2"));
            Assert.True(clsCmn.SetItemToCSV(sFile, "A", "3,4"));
            Assert.Equal("3,4", clsCmn.GetItemFromCSV(sFile, "A"));
            Assert.Equal("1", clsCmn.GetItemFromCSV(sFile, "AB"));
            Assert.Null(clsCmn.GetItemFromCSV(sFile, "B"));
            Assert.Equal(2, File.ReadAllLines(sFile).Length);
        }

        [Fact]
        public void Settings_SetReturnsFalse_WhenItCannotWrite()
        {
            // The test folder itself is passed as the file path, so the write cannot happen and
            // the call returns false.
            Assert.False(clsCmn.SetItemToCSV(mDir, "A", "1"));
        }

        /// <summary>
        /// bNG is the expected result, because these checks answer true when the string is not
        /// acceptable. Num rejects 2147483648, one past Int32.MaxValue, and Hex accepts mixed case.
        /// A minus sign passes only with bMinus, and Dbl takes a whole number but rejects a second
        /// decimal point.
        /// </summary>
        [Theory]
        [InlineData("Num", "12", false, false)]
        [InlineData("Num", "-12", false, true)]
        [InlineData("Num", "-12", true, false)]
        [InlineData("Num", "1A", false, true)]
        [InlineData("Num", "", false, true)]
        [InlineData("Num", "2147483648", false, true)]
        [InlineData("Hex", "-1aF", true, false)]
        [InlineData("Hex", "-1A", false, true)]
        [InlineData("Hex", "1G", false, true)]
        [InlineData("Dbl", "-1.5", true, false)]
        [InlineData("Dbl", "-1.5", false, true)]
        [InlineData("Dbl", "3", false, false)]
        [InlineData("Dbl", "1.2.3", false, true)]
        public void NumberChecks_RefuseWrongShapes_HexAndMinusOnlyWhenAllowed(string sCheck, string s, bool bMinus, bool bNG)
        {
            bool bResult = sCheck == "Dbl" ? clsCmn.subIsStringDblNG(s, bMinus)
                : clsCmn.subIsStringNumNG(s, bMinus, sCheck == "Hex");
            Assert.Equal(bNG, bResult);
        }

        /// <summary>Answers dialog T: fills it, presses OK, notes whether it stayed open, then cancels.</summary>
        private static bool[] OkThenCancel<T>(TestUi ui, Action<T> fill) where T : Form
        {
            // An array is used rather than a bool so that the handler, which runs later on the UI
            // thread, can set a value the test reads after Call returns.
            bool[] abOpen = { false };
            // Run after the answering tick returns, so the warning it raises is seen and closed.
            ui.Answer<T>(f => f.BeginInvoke((Action)(() =>
            {
                fill(f);
                TestUi.Click(f, "btnOK_Click");
                // If the form is still visible with DialogResult None, OK was refused. Cancel then
                // closes the modal form so the menu handler can return.
                abOpen[0] = f.Visible && f.DialogResult == DialogResult.None;
                TestUi.Click(f, "btnCancel_Click");
            })));
            return abOpen;
        }

        /// <summary>
        /// Row count "x" is not a whole number and "0" is below one. Each must raise only its own
        /// warning and leave the document and the clean title as loaded.
        /// </summary>
        [Theory]
        [InlineData("x", "整数を入力してください。")]
        [InlineData("0", "１以上を入力してください。")]
        public void New_RefusesARowCountThatIsNotAPositiveWholeNumber(string sRow, string sMsg)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b");
                bool[] abOpen = OkThenCancel<frmNew>(ui, f =>
                {
                    TestUi.Ctl<TextBox>(f, "txtRow").Text = sRow;
                    TestUi.Ctl<TextBox>(f, "txtCol").Text = "2";
                });
                ui.Call("miNew_Click");

                Assert.True(ui.AllAnswered);
                Assert.True(abOpen[0]);
                Assert.Equal(new[] { sMsg }, ui.Messages);
                Assert.Equal("a,b", TestUi.Csv);
                Assert.Equal("data.csv - CSV Edtor", ui.Main.Text);
            }
        }

        /// <summary>
        /// "-1" gets the whole-number warning, not the at-least-one warning, so a minus sign counts
        /// as not an integer here.
        /// </summary>
        [Theory]
        [InlineData("abc", "整数を入力してください。")]
        [InlineData("-1", "整数を入力してください。")]
        [InlineData("0", "１以上を入力してください。")]
        public void Fill_RefusesACountThatIsNotAPositiveWholeNumber(string sCount, string sMsg)
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b");
                bool[] abOpen = OkThenCancel<frmFill>(ui, f =>
                {
                    // The other controls get the same fixed choices in every run, so only txtCount
                    // differs between the cases.
                    TestUi.Ctl<CheckBox>(f, "cbEnabled1").Checked = true;
                    TestUi.Ctl<CheckBox>(f, "cbEnabled2").Checked = false;
                    TestUi.Ctl<RadioButton>(f, "rbTxt11").Checked = true;
                    TestUi.Ctl<TextBox>(f, "txtCount").Text = sCount;
                });
                ui.Call("miFill_Click");

                Assert.True(ui.AllAnswered);
                Assert.True(abOpen[0]);
                Assert.Equal(new[] { sMsg }, ui.Messages);
                Assert.Equal("a,b", TestUi.Csv);
            }
        }
    }
}
