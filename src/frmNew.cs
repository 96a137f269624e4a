/*
 * Validates a row count and a column count and, when both are in range, replaces the shared
 * clsCmn.glstCSV with a grid of empty cells before closing with OK. Rows are checked fully before
 * columns, and any failure returns without touching the shared data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 新規作成フォーム(行数・列数指定)
    /// </summary>
    public partial class frmNew : Form
    {
        /// <summary>最大行数</summary>
        private const int miMaxRow = 50000;
        /// <summary>最大列数</summary>
        private const int miMaxCol = 500;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmNew()
        {
            InitializeComponent();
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
            // Parsing happens only after subIsNumNG returned false for this box; the accepted
            // range is 1 to miMaxRow.
            int iRow = int.Parse(this.txtRow.Text);
            if (iRow < 1)
            {
                clsCmn.subWarn(this.txtRow, "１以上を入力してください。");
                return;
            }
            if (miMaxRow < iRow)
            {
                clsCmn.subWarn(this.txtRow, string.Format("最大行数【{0}】を超過するため追加できません。", miMaxRow));
                return;
            }

            //列数チェック
            if (clsCmn.subIsNumNG(this.txtCol, false, false))
            {
                return;
            }
            // Same pattern as the rows, with the accepted range 1 to miMaxCol.
            int iCol = int.Parse(this.txtCol.Text);
            if (iCol < 1)
            {
                clsCmn.subWarn(this.txtCol, "１以上を入力してください。");
                return;
            }
            if (miMaxCol < iCol)
            {
                clsCmn.subWarn(this.txtCol, string.Format("最大列数【{0}】を超過するため追加できません。", miMaxCol));
                return;
            }

            //空のCSVを作成 描画はfrmMainのtmrNew_Tick
            List<string[]> lstCSV = new List<string[]>(iRow);
            // Each row gets its own array from a fresh ToArray call, so cells in different rows
            // are independent; the default 10 and 5 build 10 rows of 5 empty strings.
            for (int i = 0; i < iRow; i++)
            {
                lstCSV.Add(Enumerable.Repeat<string>(string.Empty, iCol).ToArray());
            }
            // Assigned only after both checks pass, so a cancelled or rejected dialog leaves the
            // previous grid in place.
            clsCmn.glstCSV = lstCSV;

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
