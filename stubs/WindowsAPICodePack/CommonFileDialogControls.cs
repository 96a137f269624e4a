// Stand-in for the Windows API Code Pack's common file dialogs (the controls a caller adds to them).
// The real package drives the Windows shell dialog through COM, which Mono lacks.
// Written from this program's callers (frmMain.subCommonOpenFileDialog / subCommonSaveFileDialog) only.
using System.Collections.ObjectModel;

namespace Microsoft.WindowsAPICodePack.Dialogs.Controls
{
    /// <summary>
    /// 共通ダイアログに追加するコントロールの基底
    /// </summary>
    public abstract class CommonFileDialogControl
    {
    }

    /// <summary>
    /// グループボックス (Items を縦に並べる)
    /// </summary>
    public class CommonFileDialogGroupBox : CommonFileDialogControl
    {
        /// <summary>中のコントロール</summary>
        public Collection<CommonFileDialogControl> Items { get; } = new Collection<CommonFileDialogControl>();
    }

    /// <summary>
    /// ラベル
    /// </summary>
    public class CommonFileDialogLabel : CommonFileDialogControl
    {
        /// <summary>表示文字列</summary>
        internal string Text { get; private set; }

        public CommonFileDialogLabel(string text)
        {
            this.Text = text;
        }
    }

    /// <summary>
    /// コンボボックス (選択のみ)
    /// </summary>
    public class CommonFileDialogComboBox : CommonFileDialogControl
    {
        /// <summary>項目</summary>
        public Collection<CommonFileDialogComboBoxItem> Items { get; } = new Collection<CommonFileDialogComboBoxItem>();

        /// <summary>選択中の項目 (未選択は -1)</summary>
        public int SelectedIndex { get; set; } = -1;
    }

    /// <summary>
    /// コンボボックスの項目
    /// </summary>
    public class CommonFileDialogComboBoxItem
    {
        /// <summary>表示文字列</summary>
        internal string Text { get; private set; }

        public CommonFileDialogComboBoxItem(string text)
        {
            this.Text = text;
        }
    }

    /// <summary>
    /// チェックボックス
    /// </summary>
    public class CommonFileDialogCheckBox : CommonFileDialogControl
    {
        /// <summary>表示文字列</summary>
        internal string Text { get; private set; }

        /// <summary>チェック状態</summary>
        public bool IsChecked { get; set; }

        public CommonFileDialogCheckBox(string text)
        {
            this.Text = text;
        }
    }
}
