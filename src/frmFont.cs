/*
 * Lets the user pick the grid font and text color. The choices are kept in mFont and mColor while
 * the dialog is open, and subShowSample refreshes the preview after each change. On OK, both
 * values are copied into clsCmn and written to the settings CSV as three entries, in a fixed
 * order. Cancel discards the working copies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// フォントフォームクラス
    /// </summary>
    public partial class frmFont : Form
    {
        #region private宣言
        /// <summary>選択中のフォント</summary>
        private Font mFont;
        /// <summary>選択中の文字色</summary>
        private Color mColor;
        #endregion

        /// <summary>
        /// フォントフォームクラス初期化
        /// </summary>
        public frmFont()
        {
            InitializeComponent();

            // 現在のGridViewフォント・文字色を表示
            this.mFont = clsCmn.gfntDgv;
            this.mColor = clsCmn.gclrDgvFont;
            // subShowSample reads both fields, so it must run only after mFont and mColor are set.
            subShowSample();
        }

        /// <summary>
        /// サンプル表示更新
        /// </summary>
        private void subShowSample()
        {
            this.lblSample.Font = this.mFont;
            this.lblSample.ForeColor = this.mColor;
            // A 9-point Meiryo UI font shows as "Meiryo UI  9pt", with two spaces before the size.
            this.lblFontName.Text = this.mFont.Name + "  " + this.mFont.SizeInPoints.ToString() + "pt";
        }

        /// <summary>
        /// フォントボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog fd = new FontDialog())
            {
                // 色は文字色ボタンで選ぶ
                fd.Font = this.mFont;
                // The dialog hides its color and effects options, so it returns only the font; the
                // color comes solely from btnColor_Click.
                fd.ShowColor = false;
                fd.ShowEffects = false;
                fd.FontMustExist = true;
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    // The working font is replaced only on OK, so cancelling the font dialog keeps
                    // the previous choice and preview.
                    this.mFont = fd.Font;
                    subShowSample();
                }
            }
        }

        /// <summary>
        /// 文字色ボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = this.mColor;
                // FullOpen opens the dialog with its custom-color section already expanded.
                cd.FullOpen = true;
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    this.mColor = cd.Color;
                    subShowSample();
                }
            }
        }

        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The shared values are updated before saving, so they take effect even if the CSV
            // writes fail.
            clsCmn.gfntDgv = this.mFont;
            clsCmn.gclrDgvFont = this.mColor;

            // 設定ファイルに保存(frmMain_Loadで読み戻す)。書けなければ以降は省略
            string sColor = string.Format(
                "{0}.{1}.{2}.{3}", this.mColor.A, this.mColor.R, this.mColor.G, this.mColor.B);
            if (clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "GridFont", this.mFont.Name))
            {
                // サイズは読み込み側と同じく現在のカルチャで書く
                if (clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "GridFontSize", this.mFont.SizeInPoints.ToString()))
                {
                    clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "GridFontColor", sColor);
                }
            }
            // DialogResult is set to OK whatever the CSV writes returned.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // mFont and mColor are dropped here, and the clsCmn values stay as they were.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
