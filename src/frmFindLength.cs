/*
 * Edits the shared length-search condition held in clsCmn. The constructor copies the saved limit,
 * the character-or-byte unit and the comparison mode into the controls. OK validates the limit and
 * writes all three values back, while Cancel leaves them unchanged. The comparison mode is stored
 * as 0, 1 or 2 for rbMore, rbLess and rbEqual.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 文字数で検索フォームクラス
    /// </summary>
    public partial class frmFindLength : Form
    {
        /// <summary>
        /// 文字数で検索フォームクラス初期化
        /// </summary>
        public frmFindLength()
        {
            InitializeComponent();

            // 前回の検索条件を表示
            this.txtLength.Text = clsCmn.giSearchLength.ToString();
            this.rbChar.Checked = clsCmn.gbSearchChar;
            this.rbByte.Checked = !clsCmn.gbSearchChar;
            this.rbMore.Checked = (clsCmn.giSearchChar == 0);
            this.rbLess.Checked = (clsCmn.giSearchChar == 1);
            // If giSearchChar holds any value other than 0, 1 or 2, none of the three comparison
            // buttons starts checked.
            this.rbEqual.Checked = (clsCmn.giSearchChar == 2);
        }

        /// <summary>
        /// フォーム表示時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmFindLength_Shown(object sender, EventArgs e)
        {
            // 長さをすぐ打ち直せるよう全選択
            this.txtLength.Focus();
            this.txtLength.SelectAll();
        }

        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 0以上の整数のみ
            if (clsCmn.subIsNumNG(this.txtLength, false, false))
            {
                // Returns before any shared value is written, so rejected input leaves the
                // previous search condition intact.
                return;
            }

            clsCmn.giSearchLength = int.Parse(this.txtLength.Text);
            clsCmn.gbSearchChar = this.rbChar.Checked;
            // Starts at 0 and lets the later checks override it. For example, with rbEqual checked
            // the value ends as 2, and with rbMore checked (or no button checked) it stays 0.
            clsCmn.giSearchChar = 0;
            if (this.rbLess.Checked)
            {
                clsCmn.giSearchChar = 1;
            }
            if (this.rbEqual.Checked)
            {
                clsCmn.giSearchChar = 2;
            }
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
