/*
 * Asks how many cells to append at row ends, seeded from clsCmn.giCol and written back there on
 * OK. The value is passed on only through that field and DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// セル追加フォーム(行末に追加するセル数指定)
    /// </summary>
    public partial class frmColAdd : Form
    {
        /// <summary>最大列数</summary>
        private const int miMaxCol = 500;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmColAdd()
        {
            // Controls exist only after InitializeComponent, so the previous value is set after
            // it.
            InitializeComponent();

            //前回値
            this.txtCol.Text = clsCmn.giCol.ToString();
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //セル数チェック
            if (clsCmn.subIsNumNG(this.txtCol, false, false))
            {
                return;
            }
            // The parse cannot fail here because the check allowed only digits within int range;
            // "0" still reaches this point and is caught just below.
            int iCol = int.Parse(this.txtCol.Text);
            if (iCol < 1)
            {
                clsCmn.subWarn(this.txtCol, "１以上を入力してください。");
                return;
            }
            //行ごとの上限はfrmMainのtmrColAdd_Tickで確認する
            if (miMaxCol < iCol)
            {
                clsCmn.subWarn(this.txtCol, string.Format("最大列数【{0}】を超過するため追加できません。", miMaxCol));
                return;
            }

            //セル追加はfrmMainのタイマーで行う
            clsCmn.giCol = iCol;

            // Setting DialogResult closes the modal dialog, and giCol changes only on this path.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves giCol unchanged.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
