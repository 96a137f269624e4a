/*
 * Lets the user choose whether spaces are removed at the start, end or both ends of selected
 * cells, storing the choice as 0, 1 or 2 in clsCmn.giDelSpace. The stored value preselects the
 * matching radio button on the next open, and only OK writes it back.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 選択範囲のスペース削除フォーム
    /// </summary>
    public partial class frmDeleteSpace : Form
    {
        /// <summary>
        /// スペース削除フォーム初期化
        /// </summary>
        public frmDeleteSpace()
        {
            // The radio buttons exist only after InitializeComponent, so the previous choice is
            // applied after it.
            InitializeComponent();

            //前回の設定値
            switch (clsCmn.giDelSpace)
            {
                case 1:
                    this.rbTail.Checked = true;
                    break;
                case 2:
                    this.rbBoth.Checked = true;
                    break;
                // Any stored value other than 1 or 2, including 0, selects the leading-space
                // option.
                default:
                    this.rbHead.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //0:先頭 1:末尾 2:両方
            if (this.rbTail.Checked)
            {
                clsCmn.giDelSpace = 1;
            }
            else if (this.rbBoth.Checked)
            {
                clsCmn.giDelSpace = 2;
            }
            else
            {
                // The three buttons share one group box, so one of them is always checked; the
                // head option is the fallback.
                clsCmn.giDelSpace = 0;
            }
            // OK closes the modal dialog after giDelSpace is updated.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog and keeps the previous giDelSpace.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
