/*
 * Lets the user delete a number of characters from the start, from the end, or from a 1-based
 * position of a string, previews the result on the string the caller puts in gsCurrent, and saves
 * the choice in clsCmn.gDS. The constructor restores the last settings from clsCmn.gDS, Load shows
 * the current string, and each radio or text change reruns subPreview. OK validates the inputs
 * before writing them back, so gDS changes only on a valid OK. The codes 0, 1 and 2 from
 * subGetSelect match the values read in the constructor and stored as iSelect.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 選択範囲の文字列削除フォーム
    /// </summary>
    public partial class frmDeleteString : Form
    {
        /// <summary>
        /// 選択範囲先頭セルの文字列(プレビュー用、呼び出し側が設定)
        /// </summary>
        public string gsCurrent = string.Empty;

        /// <summary>
        /// 文字列削除フォーム初期化
        /// </summary>
        public frmDeleteString()
        {
            InitializeComponent();

            //前回の設定値
            this.txtPosition.Text = clsCmn.gDS.iPosition.ToString();
            this.txtDelete.Text = clsCmn.gDS.iDelete.ToString();
            switch (clsCmn.gDS.iSelect)
            {
                case 1:
                    this.rbBackCell.Checked = true;
                    break;
                case 2:
                    this.rbSelect.Checked = true;
                    break;
                // Any stored iSelect other than 1 or 2 falls back to deleting from the start.
                default:
                    this.rbReset.Checked = true;
                    break;
            }
            // The position box is usable only in given-position mode, because subPreview uses
            // position 1 in the other modes.
            this.txtPosition.Enabled = this.rbSelect.Checked;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmDeleteString_Load(object sender, EventArgs e)
        {
            this.txtCurrent.Text = this.gsCurrent;
            // The preview is rebuilt here because gsCurrent is assigned after the constructor,
            // whose Checked and Text assignments may already have run subPreview against the empty
            // default.
            subPreview();
        }

        /// <summary>
        /// 削除位置変更
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPosition.Enabled = this.rbSelect.Checked;
            subPreview();
        }

        /// <summary>
        /// 入力変更
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            subPreview();
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //指定位置は任意位置の場合のみチェック
            if (this.rbSelect.Checked)
            {
                // The int.Parse calls below are reached only after subIsNumNG returned false for
                // the same text; a rejected entry returns without setting DialogResult, so the
                // dialog stays open.
                if (clsCmn.subIsNumNG(this.txtPosition, false, false))
                {
                    return;
                }
                if (int.Parse(this.txtPosition.Text) < 1)
                {
                    clsCmn.subWarn(this.txtPosition, "１以上を入力してください。");
                    return;
                }
            }
            if (clsCmn.subIsNumNG(this.txtDelete, false, false))
            {
                return;
            }
            if (int.Parse(this.txtDelete.Text) < 1)
            {
                clsCmn.subWarn(this.txtDelete, "１以上を入力してください。");
                return;
            }

            clsCmn.gDS.iSelect = subGetSelect();
            if (this.rbSelect.Checked)
            {
                // The position is stored only in given-position mode, so an earlier iPosition
                // survives when another mode is chosen.
                clsCmn.gDS.iPosition = int.Parse(this.txtPosition.Text);
            }
            clsCmn.gDS.iDelete = int.Parse(this.txtDelete.Text);
            // Setting DialogResult closes a dialog shown with ShowDialog; every earlier return
            // leaves it open for correction.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 選択中の削除位置(0:先頭 1:末尾 2:任意位置)
        /// </summary>
        /// <returns>削除位置</returns>
        private int subGetSelect()
        {
            // End wins over given position, and start (0) is the fallback when neither is checked.
            if (this.rbBackCell.Checked)
            {
                return 1;
            }
            if (this.rbSelect.Checked)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// プレビュー更新(frmMain.tmrDS_Tickと同じ処理)
        /// </summary>
        private void subPreview()
        {
            // A null gsCurrent becomes an empty string, so sBuf.Length can be read below.
            string sBuf = this.gsCurrent ?? string.Empty;
            int iSelect = subGetSelect();

            //数値でない場合は表示しない
            if (clsCmn.subIsStringNumNG(this.txtDelete.Text, false, false)
                || (iSelect == 2 && clsCmn.subIsStringNumNG(this.txtPosition.Text, false, false)))
            {
                // A non-numeric count blanks the preview, and so does a non-numeric position, but
                // only in given-position mode.
                this.txtPreview.Text = string.Empty;
                return;
            }
            int iDelete = int.Parse(this.txtDelete.Text);
            // Modes other than given-position use position 1, so in those modes only the count can
            // fail the check below.
            int iPosition = (iSelect == 2) ? int.Parse(this.txtPosition.Text) : 1;
            if (iDelete < 1 || iPosition < 1)
            {
                this.txtPreview.Text = string.Empty;
                return;
            }

            //先頭から削除(位置1も同じ)
            if (iSelect == 0 || (iSelect == 2 && iPosition == 1 && iPosition <= sBuf.Length))
            {
                // Position 1 in given-position mode on a non-empty string is handled like deleting
                // from the start: "ABCDE" with count 2 gives "CDE", and a count of 5 or more gives
                // an empty string.
                sBuf = (iDelete < sBuf.Length) ? sBuf.Substring(iDelete, sBuf.Length - iDelete) : string.Empty;
            }
            //末尾から削除
            else if (iSelect == 1)
            {
                // Keeps all but the last iDelete characters: "ABCDE" with count 2 gives "ABC", and
                // a count not below the length empties it.
                sBuf = (iDelete < sBuf.Length) ? sBuf.Substring(0, sBuf.Length - iDelete) : string.Empty;
            }
            //任意の位置より削除(文字列長を超える位置は変更なし)
            else if (iPosition <= sBuf.Length)
            {
                // Only given-position mode gets here, and a position past the end, such as 5 on
                // "ABC", leaves the string unchanged. When the range reaches the end, only the
                // first iPosition - 1 characters remain: for "ABCDE" with position 4 and count 3,
                // 4+3-1 = 6 ≥ 5, which gives "ABC".
                if (sBuf.Length <= (iPosition + iDelete - 1))
                {
                    sBuf = sBuf.Substring(0, iPosition - 1);
                }
                else
                {
                    // Joins the text before the position with the text after the deleted range:
                    // for "ABCDE" with position 2 and count 2, "A" + Substring(3, 2) "DE" gives
                    // "ADE".
                    sBuf = sBuf.Substring(0, iPosition - 1)
                        + sBuf.Substring(iPosition + iDelete - 1, sBuf.Length - iPosition - iDelete + 1);
                }
            }
            this.txtPreview.Text = sBuf;
        }
    }
}
