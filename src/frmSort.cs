/*
 * Lets the user choose ascending or descending order, length-based ordering, and whole-range or
 * selection-only sorting, stored in clsCmn.gbSortAscending, gbSortLength and gbSortAll. The
 * constructor restores those values. The caller sets giCount before showing the dialog, and Load
 * then disables the selection option when giCount is 1. OK writes the choices back, and Cancel
 * leaves them unchanged.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 並び替えフォーム
    /// </summary>
    public partial class frmSort : Form
    {
        /// <summary>
        /// 選択セル数(呼び出し側が設定、1の場合は全行のみ)
        /// </summary>
        public int giCount;

        /// <summary>
        /// 並び替えフォーム初期化
        /// </summary>
        public frmSort()
        {
            InitializeComponent();

            //前回の設定値
            this.rbAscending.Checked = clsCmn.gbSortAscending;
            // Each pair of radio buttons is set from one flag and its negation, so exactly one
            // button in each group starts checked.
            this.rbDescending.Checked = !clsCmn.gbSortAscending;
            this.cbLength.Checked = clsCmn.gbSortLength;
            this.rbAll.Checked = clsCmn.gbSortAll;
            this.rbSelect.Checked = !clsCmn.gbSortAll;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmSort_Load(object sender, EventArgs e)
        {
            //単一セル選択時は全行のみ
            if (this.giCount == 1)
            {
                // This runs after the constructor, so it overrides a saved selection-only choice
                // for this showing.
                this.rbAll.Checked = true;
                this.rbSelect.Enabled = false;
            }
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            clsCmn.gbSortAscending = this.rbAscending.Checked;
            clsCmn.gbSortLength = this.cbLength.Checked;
            // With giCount 1, whole-range is stored as true whatever the radio buttons show.
            clsCmn.gbSortAll = this.rbAll.Checked || (this.giCount == 1);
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
    }
}
