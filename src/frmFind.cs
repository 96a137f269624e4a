/*
 * Edits the search word and its exact-match and case-sensitivity options, filling them from
 * clsCmn's static fields and saving them back there. The Shown handler focuses the word and
 * selects all of it so typing replaces it. OK writes all three settings only when the word is
 * non-empty.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 検索フォームクラス
    /// </summary>
    public partial class frmFind : Form
    {
        /// <summary>
        /// 検索フォームクラス初期化
        /// </summary>
        public frmFind()
        {
            InitializeComponent();

            // 前回の検索条件を表示
            this.txtSearch.Text = clsCmn.gsSearchWord;
            this.cbPM.Checked = clsCmn.gbSearchPM;
            this.cbUpper.Checked = clsCmn.gbSearchUpper;
        }

        /// <summary>
        /// フォーム表示時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmFind_Shown(object sender, EventArgs e)
        {
            // 検索文字列をすぐ打ち直せるよう全選択
            this.txtSearch.Focus();
            this.txtSearch.SelectAll();
        }

        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 空文字は検索できない
            if (string.IsNullOrEmpty(this.txtSearch.Text))
            {
                clsCmn.subWarn(this.txtSearch, "検索する文字列を入力してください。");
                return;
            }

            // The three settings are written only after the empty check, so Cancel or an empty
            // word keeps the previous search conditions in clsCmn.
            clsCmn.gsSearchWord = this.txtSearch.Text;
            clsCmn.gbSearchPM = this.cbPM.Checked;
            clsCmn.gbSearchUpper = this.cbUpper.Checked;
            // Setting DialogResult closes a dialog shown with ShowDialog; the empty-word return
            // keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
