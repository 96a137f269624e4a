using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 待機フォーム(処理中表示)
    /// </summary>
    /// <remarks>
    /// frmMainのタイマーが処理している間ShowDialogで表示し、
    /// clsCmn.gbWaitingがfalseになったら自分で閉じる。
    /// </remarks>
    public partial class frmWaiting : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmWaiting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム表示
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmWaiting_Shown(object sender, EventArgs e)
        {
            //終了監視開始
            this.tmrWaiting.Start();
        }

        /// <summary>
        /// 終了監視タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrWaiting_Tick(object sender, EventArgs e)
        {
            //処理中は表示したまま
            if (clsCmn.gbWaiting)
            {
                return;
            }

            //処理終了で閉じる
            this.tmrWaiting.Stop();
            this.Close();
        }
    }
}
