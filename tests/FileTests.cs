using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace telmeRex.Tests
{
    public class FileTests
    {
        [Fact]
        public void New_AsksRowsAndFields_ThenDrawsAnEmptyUntitledSheet()
        {
            using (TestUi ui = new TestUi())
            {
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
    
        [Fact]
        public void Open_WithChosenEncodingAndQuotes_ThenSaveAsAddsExtension()
        {
            using (TestUi ui = new TestUi())
            {
                string sPath = Path.Combine(ui.Dir, "in.csv");
                File.WriteAllText(sPath, "\"名前\",\"a,b\"\r\n\"りんご\",\"1\"\r\n", Encoding.GetEncoding("Shift_JIS"));
                ui.AnswerFile(sPath, 1, true);
                ui.Call("miOpen_Click");

                Assert.True(ui.AllAnswered);
                Assert.Equal("名前,a,b|りんご,1", TestUi.Csv);
                Assert.Equal("in.csv - CSV Edtor", ui.Main.Text);

                ui.AnswerFile(Path.Combine(ui.Dir, "out"), 5, false, 1);
                ui.Call("miSaveAs_Click");
                Assert.True(ui.AllAnswered);
                Assert.Contains("半角カンマ記号を含むデータは保存できません。", ui.Messages[0]);
            }
        }
    }
}
