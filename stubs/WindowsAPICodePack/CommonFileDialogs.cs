// Stand-in for the Windows API Code Pack's common file dialogs (CommonOpenFileDialog, CommonSaveFileDialog).
// The real package drives the Windows shell dialog through COM, which Mono lacks; this one shows
// Windows Forms' own OpenFileDialog / SaveFileDialog, then a small form for the controls the caller added.
// Written from this program's callers (frmMain.subCommonOpenFileDialog / subCommonSaveFileDialog) only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// ダイアログの結果
    /// </summary>
    public enum CommonFileDialogResult
    {
        Ok = 1,
        Cancel = 2,
    }

    /// <summary>
    /// ファイルの種類 (表示名と拡張子)
    /// </summary>
    public class CommonFileDialogFilter
    {
        /// <summary>表示名</summary>
        internal string DisplayName { get; private set; }
        /// <summary>パターン ("*.csv;*.txt"、"*" は "*.*")</summary>
        internal string Patterns { get; private set; }

        /// <param name="displayName">表示名</param>
        /// <param name="extensionList">拡張子 (カンマ/セミコロン区切り、"*" はすべて)</param>
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            List<string> lst = new List<string>();
            foreach (string s in (extensionList ?? "*").Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string sExt = s.Trim().TrimStart('*').TrimStart('.');
                lst.Add((sExt == string.Empty || sExt == "*") ? "*.*" : "*." + sExt);
            }
            this.DisplayName = displayName;
            this.Patterns = lst.Count == 0 ? "*.*" : string.Join(";", lst);
        }
    }

    /// <summary>
    /// 開く/保存ダイアログの共通部分
    /// </summary>
    public abstract class CommonFileDialog : IDisposable
    {
        public string Title { get; set; }
        public bool EnsureFileExists { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        /// <summary>ファイルの種類 (先頭が最初に選ばれる)</summary>
        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();
        /// <summary>ファイル選択後に表示するコントロール</summary>
        public Collection<CommonFileDialogControl> Controls { get; } = new Collection<CommonFileDialogControl>();
        /// <summary>選択されたファイル</summary>
        public string FileName { get; private set; }
        /// <summary>選択されたファイルの種類 (1 から)</summary>
        public int SelectedFileTypeIndex { get; private set; }

        /// <summary>
        /// Windows Forms のファイルダイアログを作る
        /// </summary>
        protected abstract FileDialog CreateFileDialog();

        /// <summary>
        /// ファイルダイアログ、続いて追加コントロールのフォームを表示する
        /// </summary>
        public CommonFileDialogResult ShowDialog()
        {
            // The Code Pack shows the Windows shell dialog through COM. This stub instead shows a
            // Windows Forms OpenFileDialog or SaveFileDialog built from the same settings.
            using (FileDialog fd = this.CreateFileDialog())
            {
                List<string> lstFilter = new List<string>();
                foreach (CommonFileDialogFilter f in this.Filters)
                {
                    lstFilter.Add(f.DisplayName + " (" + f.Patterns + ")|" + f.Patterns);
                }
                fd.Title = this.Title ?? string.Empty;
                fd.InitialDirectory = this.InitialDirectory ?? string.Empty;
                fd.FileName = this.DefaultFileName ?? string.Empty;
                fd.Filter = string.Join("|", lstFilter);
                fd.FilterIndex = 1;
                fd.CheckFileExists = this.EnsureFileExists;
                if (fd.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                // In the Code Pack, controls the caller added appear inside the file dialog
                // itself. Here they come in a second form after a file is chosen. Cancelling that
                // form returns Cancel without updating FileName, even though a file was picked.
                if (this.Controls.Count > 0 && !this.ShowControls())
                {
                    return CommonFileDialogResult.Cancel;
                }
                this.FileName = fd.FileName;
                this.SelectedFileTypeIndex = fd.FilterIndex;
                return CommonFileDialogResult.Ok;
            }
        }

        /// <summary>
        /// 追加コントロールを並べたフォームを表示し、OK なら選択を書き戻す
        /// </summary>
        /// <returns>OK の場合 true</returns>
        private bool ShowControls()
        {
            using (Form frm = new Form())
            {
                frm.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
                frm.BackColor = Color.White;
                frm.ForeColor = Color.FromArgb(64, 64, 64);
                frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowIcon = false;
                frm.ShowInTaskbar = false;
                frm.Text = this.Title ?? string.Empty;

                //上から順に並べる
                List<Action> lstApply = new List<Action>();
                int iWidth = 80 + 6 + 80;
                int y = 12;
                foreach (CommonFileDialogControl ctl in this.Controls)
                {
                    Control c = AddControl(frm, ctl, 12, y, lstApply);
                    y = c.Bottom + 8;
                    iWidth = Math.Max(iWidth, c.Width);
                }
                foreach (Control c in frm.Controls)
                {
                    if (c is GroupBox)
                    {
                        c.Width = iWidth;
                    }
                }

                //OK / キャンセル (frmFill と同じ見た目)
                Button btnCancel = AddButton(frm, "キャンセル", DialogResult.Cancel, 12 + iWidth - 80, y + 4);
                Button btnOK = AddButton(frm, "OK", DialogResult.OK, btnCancel.Left - 6 - 80, y + 4);
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                frm.ClientSize = new Size(iWidth + 24, btnOK.Bottom + 12);

                //呼び出し元のフォームの中央に出す (Mono は owner 無しでは中央にしない)
                Form owner = Form.ActiveForm;
                foreach (Form f in Application.OpenForms)
                {
                    if (owner == null && f.Visible)
                    {
                        owner = f;
                    }
                }
                frm.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                if (frm.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                foreach (Action a in lstApply)
                {
                    a();
                }
                return true;
            }
        }

        /// <summary>
        /// コントロールを 1 つ作って parent に置く (グループボックスは中身も)
        /// </summary>
        /// <param name="lstApply">OK 時に選択を書き戻す処理の追加先</param>
        private static Control AddControl(Control parent, CommonFileDialogControl ctl, int x, int y, List<Action> lstApply)
        {
            Control c;
            CommonFileDialogGroupBox grp = ctl as CommonFileDialogGroupBox;
            CommonFileDialogLabel lbl = ctl as CommonFileDialogLabel;
            CommonFileDialogComboBox cmb = ctl as CommonFileDialogComboBox;
            CommonFileDialogCheckBox chk = ctl as CommonFileDialogCheckBox;
            if (grp != null)
            {
                c = new GroupBox();
            }
            else if (cmb != null)
            {
                ComboBox cb = new ComboBox();
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                foreach (CommonFileDialogComboBoxItem item in cmb.Items)
                {
                    cb.Items.Add(item.Text);
                }
                c = cb;
                lstApply.Add(() => cmb.SelectedIndex = cb.SelectedIndex);
            }
            else if (chk != null)
            {
                CheckBox ck = new CheckBox();
                ck.Text = chk.Text;
                ck.AutoSize = true;
                c = ck;
                lstApply.Add(() => chk.IsChecked = ck.Checked);
            }
            else
            {
                c = new Label();
                c.Text = lbl != null ? lbl.Text : string.Empty;
                c.AutoSize = true;
            }
            c.Location = new Point(x, y);
            parent.Controls.Add(c);

            if (grp != null)
            {
                //中身を縦に並べ、それに合わせた大きさにする
                int iRight = 0;
                int iy = 20;
                foreach (CommonFileDialogControl item in grp.Items)
                {
                    Control ci = AddControl(c, item, 12, iy, lstApply);
                    iy = ci.Bottom + 6;
                    iRight = Math.Max(iRight, ci.Right);
                }
                c.Size = new Size(iRight + 12, iy + 6);
            }
            else if (cmb != null)
            {
                //幅は一番長い項目に合わせる
                ComboBox cb = (ComboBox)c;
                int iMax = 120;
                foreach (object o in cb.Items)
                {
                    iMax = Math.Max(iMax, TextRenderer.MeasureText(o.ToString(), cb.Font).Width);
                }
                cb.Width = iMax + SystemInformation.VerticalScrollBarWidth + 12;
                cb.SelectedIndex = (cmb.SelectedIndex >= 0 && cmb.SelectedIndex < cb.Items.Count) ? cmb.SelectedIndex : -1;
            }
            else if (chk != null)
            {
                ((CheckBox)c).Checked = chk.IsChecked;
            }
            return c;
        }

        /// <summary>
        /// frmFill と同じ見た目のボタンを置く
        /// </summary>
        private static Button AddButton(Form frm, string sText, DialogResult result, int x, int y)
        {
            Button btn = new Button();
            btn.BackColor = Color.Gray;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = Color.White;
            btn.Location = new Point(x, y);
            btn.Size = new Size(80, 23);
            btn.Text = sText;
            btn.UseVisualStyleBackColor = false;
            btn.DialogResult = result;
            frm.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 解放するものは無い (ダイアログは ShowDialog の中で作って破棄する)
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// ファイルを開くダイアログ
    /// </summary>
    public class CommonOpenFileDialog : CommonFileDialog
    {
        protected override FileDialog CreateFileDialog()
        {
            return new OpenFileDialog();
        }
    }

    /// <summary>
    /// 保存ダイアログ (拡張子の付加と上書き確認は呼び出し側が行う)
    /// </summary>
    public class CommonSaveFileDialog : CommonFileDialog
    {
        protected override FileDialog CreateFileDialog()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = false;
            sfd.OverwritePrompt = false;
            return sfd;
        }
    }
}
