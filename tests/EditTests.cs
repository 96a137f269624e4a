using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace telmeRex.Tests
{
    public class EditTests
    {
        private class Log { public void WriteLine(string s) { System.IO.File.AppendAllText("/tmp/edit-probe/out.txt", s + "\n"); } }
        private readonly Log o = new Log();

        [Fact]
        public void Probe()
        {
            using (TestUi ui = new TestUi())
            {
                ui.Load("a,b,c", "d,e,f", "g,h,i");
                ui.Select(0, 0, 0, 1);
                ui.Call("miCopy_Click");
                IDataObject ido = Clipboard.GetDataObject();
                o.WriteLine("text: [" + ido.GetData(DataFormats.Text).ToString().Replace("\r","\\r").Replace("\n","\\n") + "]");
                o.WriteLine("html: [" + ido.GetData(DataFormats.Html) + "]");
                string sHtml = "Version:1.0\r\n<html><body><!--StartFragment--><TABLE><TR><TD>x</TD><TD>y</TD></TR></TABLE><!--EndFragment--></body></html>";
                DataObject d = new DataObject();
                d.SetData("HTML Format", new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(sHtml)));
                d.SetData(DataFormats.Text, "x\ty");
                Clipboard.SetDataObject(d);
                ido = Clipboard.GetDataObject();
                object h = ido.GetData("Html Format");
                o.WriteLine("html2 type " + h?.GetType() + " present " + ido.GetDataPresent(DataFormats.Html));
                ui.Select(0, 1, 1, 1, 2, 1, 0, 2, 1, 2, 2, 2);
                ui.Call("miPaste_Click");
                o.WriteLine("after paste: " + TestUi.Csv + " msgs " + string.Join("/", ui.Messages) + " title " + ui.Main.Text);
                ui.Select(2, 1);
                ui.Grid.BeginEdit(true);
                ui.Grid.EditingControl.Text = "X";
                ui.Grid.NotifyCurrentCellDirty(true);
                o.WriteLine("dirty " + ui.Grid.IsCurrentCellDirty);
                bool b = ui.Grid.EndEdit();
                o.WriteLine("endedit " + b + " csv " + TestUi.Csv + " gridval " + ui.Grid[2,1].Value + " title " + ui.Main.Text + " menu " + ui.Get<MenuStrip>("menuStrip1").Enabled);
                ui.Select(2, 2);
                ui.Grid.BeginEdit(true);
                ((TextBox)ui.Grid.EditingControl).Text = "Y";
                o.WriteLine("dirty " + ui.Grid.IsCurrentCellDirty);
                ui.Grid.CurrentCell = ui.Grid[0, 0];
                o.WriteLine("moved csv " + TestUi.Csv + " gridval " + ui.Grid[2,2].Value + " title " + ui.Main.Text);
            }
        }
    }
}
