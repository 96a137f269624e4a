/*
 * Collects a row count and a column count for adding rows, validates them, and saves them in
 * clsCmn.giRow and clsCmn.giCol. The constructor fills both boxes from those same fields, so the
 * last accepted values reappear the next time the dialog opens. The caller sets giType before
 * showing the dialog, and Load uses it to choose the title. OK checks the row box, then the column
 * box, and stops at the first failing check with a warning.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 行追加フォーム(行数・列数指定)
    /// </summary>
    public partial class frmRowAdd : Form
    {
        /// <summary>0:末尾に行追加 1:行数を指定して挿入(選択行の上)</summary>
        public int giType = 0;

        /// <summary>最大行数</summary>
        private const int miMaxRow = 50000;
        /// <summary>最大列数</summary>
        private const int miMaxCol = 500;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmRowAdd()
        {
            InitializeComponent();

            //前回値
            this.txtRow.Text = clsCmn.giRow.ToString();
            this.txtCol.Text = clsCmn.giCol.ToString();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmRowAdd_Load(object sender, EventArgs e)
        {
            //giTypeはShowDialog前に設定される
            this.Text = (this.giType == 1) ? "行数を指定して挿入" : "末尾に行追加";
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //行数チェック
            if (clsCmn.subIsNumNG(this.txtRow, false, false))
            {
                return;
            }
            int iRow = int.Parse(this.txtRow.Text);
            if (iRow < 1)
            {
                clsCmn.subWarn(this.txtRow, "１以上を入力してください。");
                return;
            }
            //既存行と合わせて最大行数まで(longで桁あふれを防ぐ)
            if (miMaxRow < (long)clsCmn.glstCSV.Count + iRow)
            {
                // The existing row count is included, so with 49,990 rows an entry of 20 gives
                // 50,010 and is refused, while 10 gives exactly 50,000 and is accepted.
                clsCmn.subWarn(this.txtRow, string.Format("最大行数【{0}】を超過するため追加できません。", miMaxRow));
                return;
            }

            //列数チェック
            if (clsCmn.subIsNumNG(this.txtCol, false, false))
            {
                return;
            }
            int iCol = int.Parse(this.txtCol.Text);
            if (iCol < 1)
            {
                clsCmn.subWarn(this.txtCol, "１以上を入力してください。");
                return;
            }
            // Unlike rows, the column limit ignores existing data: 500 is accepted and 501 is
            // refused.
            if (miMaxCol < iCol)
            {
                clsCmn.subWarn(this.txtCol, string.Format("最大列数【{0}】を超過するため追加できません。", miMaxCol));
                return;
            }

            //行追加はfrmMainのタイマーで行う
            clsCmn.giRow = iRow;
            // Both values are written only after every check passes, so a refused entry leaves the
            // previous values in place.
            clsCmn.giCol = iCol;

            // Setting DialogResult closes the modal dialog and returns OK to the ShowDialog
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back to clsCmn.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
