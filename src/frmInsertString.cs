/*
 * Collects a string and an insert position for the cells of the current selection, and keeps them
 * in the shared clsCmn.gIS settings. The constructor restores the previous settings. Load shows
 * the caller-supplied gsCurrent, and every radio or text change rebuilds the preview through
 * subPreview. OK writes the choices back to clsCmn.gIS only after the position check passes, and
 * Cancel leaves them unchanged.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 選択範囲に文字列挿入フォーム
    /// </summary>
    public partial class frmInsertString : Form
    {
        /// <summary>
        /// 選択範囲先頭セルの文字列(プレビュー用、呼び出し側が設定)
        /// </summary>
        public string gsCurrent = string.Empty;

        /// <summary>
        /// 文字列挿入フォーム初期化
        /// </summary>
        public frmInsertString()
        {
            InitializeComponent();

            //前回の設定値
            this.txtPosition.Text = clsCmn.gIS.iPosition.ToString();
            this.txtInsert.Text = clsCmn.gIS.sInsert;
            // Restores the last choice: 1 checks rbBackCell, 2 checks rbSelect, and any other
            // stored value, including 0, falls back to rbReset, matching the codes subGetSelect
            // returns.
            switch (clsCmn.gIS.iSelect)
            {
                case 1:
                    this.rbBackCell.Checked = true;
                    break;
                case 2:
                    this.rbSelect.Checked = true;
                    break;
                default:
                    this.rbReset.Checked = true;
                    break;
            }
            // The position box is editable only for the arbitrary-position choice, because the
            // head and tail choices ignore it.
            this.txtPosition.Enabled = this.rbSelect.Checked;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmInsertString_Load(object sender, EventArgs e)
        {
            // gsCurrent is read here rather than in the constructor, so the caller can set it
            // after creating the form and before showing it.
            this.txtCurrent.Text = this.gsCurrent;
            subPreview();
        }

        /// <summary>
        /// 挿入位置変更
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
                //0以上の整数(マイナスはsubIsNumNGで不可)
                if (clsCmn.subIsNumNG(this.txtPosition, false, false))
                {
                    return;
                }
                // Reached only when the check returned false. The stored position changes only for
                // the arbitrary-position choice, so with the other choices the previous iPosition
                // is kept for next time.
                clsCmn.gIS.iPosition = int.Parse(this.txtPosition.Text);
            }

            // All validation happens before this point, so a rejected position leaves clsCmn.gIS
            // untouched; setting DialogResult closes the modal dialog.
            clsCmn.gIS.iSelect = subGetSelect();
            clsCmn.gIS.sInsert = this.txtInsert.Text;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so clsCmn.gIS keeps its previous values.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 選択中の挿入位置(0:先頭 1:末尾 2:任意位置)
        /// </summary>
        /// <returns>挿入位置</returns>
        private int subGetSelect()
        {
            // rbBackCell is tested first; if no button is checked the result is 0, the same code
            // the constructor maps to rbReset.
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
        /// プレビュー更新(frmMain.tmrIS_Tickと同じ処理)
        /// </summary>
        private void subPreview()
        {
            // A null gsCurrent is treated as empty, so the preview then shows only the inserted
            // text, or nothing for an invalid position.
            string sBuf = this.gsCurrent ?? string.Empty;
            string sInsert = this.txtInsert.Text;

            switch (subGetSelect())
            {
                case 0:
                    //先頭へ挿入
                    sBuf = sInsert + sBuf;
                    break;
                case 1:
                    //末尾へ挿入
                    sBuf += sInsert;
                    break;
                default:
                    //位置が数値でない場合は表示しない
                    if (clsCmn.subIsStringNumNG(this.txtPosition.Text, false, false))
                    {
                        sBuf = string.Empty;
                        break;
                    }
                    int iPosition = int.Parse(this.txtPosition.Text);
                    // Example with gsCurrent "abcde" and insert "X": position 2 gives "abXde" and
                    // position 0 gives "Xabcde". Position 5 or more fails this test and appends,
                    // giving "abcdeX".
                    if (sBuf.Length > iPosition)
                    {
                        sBuf = sBuf.Insert(iPosition, sInsert);
                    }
                    else
                    {
                        //文字列長以上の位置は末尾へ挿入
                        sBuf += sInsert;
                    }
                    break;
            }
            this.txtPreview.Text = sBuf;
        }
    }
}
