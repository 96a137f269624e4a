using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace telmeRex.Tests
{
    /// <summary>
    /// Drives frmMain as a user would: builds it as frmMain_Load does (without the command line),
    /// calls its private handlers, and answers the dialogs it opens. A message box nobody expects is
    /// recorded and closed, so no test can hang.
    /// </summary>
    internal sealed class TestUi : IDisposable
    {
        public readonly frmMain Main;
        public readonly string Dir;
        /// <summary>Texts of every message box shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<KeyValuePair<string, Action<Form>>> mAnswers = new Queue<KeyValuePair<string, Action<Form>>>();
        private readonly Timer mTimer = new Timer { Interval = 20 };
        private readonly Dictionary<Form, DateTime> mSeen = new Dictionary<Form, DateTime>();
        private readonly HashSet<Form> mAnswered = new HashSet<Form>();

        /// <param name="sDir">settings folder of an earlier run, or null for a new one</param>
        public TestUi(string sDir = null)
        {
            Dir = sDir ?? Path.Combine(Path.GetTempPath(), "telmeRexTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            clsCmn.gsTempPath = Dir;
            clsCmn.gsLastCsvFile = Path.Combine(Dir, "LastCsvFile.csv");
            Main = new frmMain();
            foreach (string s in new[] { "subTsmiSetFile", "subTsmiSetEdit", "subTsmiSetFind", "subTsmiSetTool",
                "subTsmiSetView", "subTsmiSetVersion", "subSetToolbar" })
            {
                Call(s);
            }
            foreach (string s in new[] { "mmiUndo", "mtbUndo", "mmiRedo", "mtbRedo" })
            {
                Get<ToolStripItem>(s).Enabled = false;
            }
            // A window handle, as a started program has, without showing the form (Load is not run).
            Main.Handle.ToString();
            mTimer.Tick += subTick;
            mTimer.Start();
        }

        public DataGridView Grid => Get<DataGridView>("dgv1");

        /// <summary>Calls a private method; handlers get (null, EventArgs.Empty) when no arguments are given.</summary>
        public object Call(string sName, params object[] aArgs)
        {
            MethodInfo m = typeof(frmMain).GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (aArgs.Length == 0 && m.GetParameters().Length == 2)
            {
                aArgs = new object[] { null, EventArgs.Empty };
            }
            return m.Invoke(Main, aArgs);
        }

        public T Get<T>(string sName) => (T)Field(typeof(frmMain), sName).GetValue(Main);

        public void Set(string sName, object value) => Field(typeof(frmMain), sName).SetValue(Main, value);

        public static FieldInfo Field(Type t, string sName) =>
            t.GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

        /// <summary>The control or member of a dialog.</summary>
        public static T Ctl<T>(Form frm, string sName) => (T)Field(frm.GetType(), sName).GetValue(frm);

        /// <summary>Presses a dialog's button handler, as a click does.</summary>
        public static void Click(Form frm, string sHandler) =>
            frm.GetType().GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { null, EventArgs.Empty });

        /// <summary>Queues the answer to the next dialog of type T that frmMain opens.</summary>
        public void Answer<T>(Action<T> act) where T : Form =>
            mAnswers.Enqueue(new KeyValuePair<string, Action<Form>>(typeof(T).Name, f => act((T)f)));

        /// <summary>Queues the button that the next message box is answered with (Yes, No, Cancel).</summary>
        public void AnswerMessage(string sButton) =>
            mAnswers.Enqueue(new KeyValuePair<string, Action<Form>>("MessageBoxForm",
                f => f.Controls.OfType<Button>().First(x => x.Text == sButton).PerformClick()));

        /// <summary>Fills a dialog's text boxes (name, value pairs) and presses its OK button.</summary>
        public void AnswerOK<T>(params string[] asBoxValue) where T : Form => Answer<T>(f =>
        {
            for (int i = 0; i < asBoxValue.Length; i += 2)
            {
                Ctl<TextBox>(f, asBoxValue[i]).Text = asBoxValue[i + 1];
            }
            Click(f, "btnOK_Click");
        });

        /// <summary>
        /// Queues the answers to the open or save dialog: the file (and its type), then the
        /// encoding combo box and the quote check box that frmMain adds.
        /// </summary>
        public void AnswerFile(string sPath, int iEnc, bool bDQ, int iType = 1)
        {
            mAnswers.Enqueue(new KeyValuePair<string, Action<Form>>("DialogForm", f =>
            {
                List<ComboBox> lstCmb = All(f).OfType<ComboBox>().ToList();
                lstCmb.First(x => x.DropDownStyle == ComboBoxStyle.DropDownList && x.Items.Count > 1).SelectedIndex = iType - 1;
                lstCmb.First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = sPath;
                All(f).OfType<Button>().First(x => x.Text == "Open" || x.Text == "Save").PerformClick();
            }));
            mAnswers.Enqueue(new KeyValuePair<string, Action<Form>>("Form", f =>
            {
                All(f).OfType<ComboBox>().First().SelectedIndex = iEnc;
                All(f).OfType<CheckBox>().First().Checked = bDQ;
                All(f).OfType<Button>().First(x => x.Text == "OK").PerformClick();
            }));
        }

        private static IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public bool AllAnswered => mAnswers.Count == 0;

        /// <summary>Selects the given cells (column, row pairs), the first one current.</summary>
        public void Select(params int[] aiColRow)
        {
            Grid.CurrentCell = Grid[aiColRow[0], aiColRow[1]];
            Grid.ClearSelection();
            for (int i = 0; i < aiColRow.Length; i += 2)
            {
                Grid[aiColRow[i], aiColRow[i + 1]].Selected = true;
            }
        }

        /// <summary>Loads rows into the document the way the program does after opening a file.</summary>
        public void Load(params string[] asRow)
        {
            clsCmn.glstCSV = asRow.Select(s => s.Split(',')).ToList();
            clsCmn.gsCsvPath = Path.Combine(Dir, "data.csv");
            clsCmn.gEnc = new System.Text.UTF8Encoding(false);
            clsCmn.gbDQ = false;
            Main.Text = "data.csv - CSV Edtor";
            Call("subGridView", false);
            Get<List<List<string[]>>>("mlstUndo").Clear();
            Call("subUndoListSet");
            Set("miPtUndo", 0);
            Set("miPtSave", 0);
            Grid.CurrentCell = Grid[0, 0];
        }

        /// <summary>The document as text: rows joined by "|", fields by ",".</summary>
        public static string Csv => string.Join("|", clsCmn.glstCSV.Select(r => string.Join(",", r)));

        private void subTick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Main || f is frmWaiting || !f.Visible || mAnswered.Contains(f))
                {
                    continue;
                }
                string sType = f.GetType().Name;
                if (!mSeen.ContainsKey(f))
                {
                    mSeen[f] = DateTime.Now;
                    if (sType == "MessageBoxForm")
                    {
                        Messages.Add((string)Field(f.GetType(), "msgbox_text").GetValue(f));
                    }
                }
                if (mAnswers.Count > 0 && mAnswers.Peek().Key == sType)
                {
                    mAnswered.Add(f);
                    mAnswers.Dequeue().Value(f);
                }
                else if (sType == "MessageBoxForm" || DateTime.Now - mSeen[f] > TimeSpan.FromSeconds(2))
                {
                    // Nobody expected this dialog: close it rather than hang.
                    mAnswered.Add(f);
                    f.Close();
                }
            }
        }

        public void Dispose()
        {
            mTimer.Stop();
            mTimer.Dispose();
            Main.Dispose();
        }
    }
}
