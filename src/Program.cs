/*
 * Runs the Windows Forms message loop with visual styles on and GDI+ compatible text rendering
 * off, with frmMain as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// アプリケーションのエントリポイント
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// (第1引数のファイルパスはfrmMain_Loadで開く)
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
