/*
 * Runs a CSV grid editor. The document is held in clsCmn.glstCSV, a list of string arrays whose
 * rows may differ in length, and the DataGridView dgv1 mirrors it, with cells past a row's end
 * drawn gray and read-only. Menus, toolbar and the grid's right-click menu are built in code at
 * load and share their click handlers. Editing commands change glstCSV and the grid, then call
 * subUndoAdd, which stores a full copy of the rows as an undo snapshot and puts a leading '*' on
 * the title that subSaveConfirm tests. Longer commands hide the grid, start a one-shot 10 ms timer
 * and show a modal wait form, and the timer's Tick does the work inside that modal loop. Search
 * hits live in mlstMatch, sorted by row then column and re-checked as edits land; recent-file
 * history lives in ten parallel slots loaded from and written back to clsCmn.gsLastCsvFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;

using telmeRex.Properties;

namespace telmeRex
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class frmMain : Form
    {
        #region private宣言
        /// <summary>新規フラグ</summary>
        private bool mbNew = false;
        /// <summary>ダブルクォーテーション</summary>
        private bool mbDQ = false;
        /// <summary>最大戻し数</summary>
        private const int miMaxUndo = 5;
        /// <summary>UndoListのポインタ</summary>
        private int miPtUndo = 0;
        /// <summary>UndoListの保存時ポインタ位置</summary>
        private int miPtSave = 0;
        /// <summary>検索ヒット位置</summary>
        private List<clsRowCol> mlstMatch = new List<clsRowCol>();
        /// <summary>範囲配置情報格納用</summary>
        private List<clsRowCol> mlstRange = new List<clsRowCol>();
        /// <summary>ヘッダ固定用列行インデックス</summary>
        private int[] miRowColFrozen = new int[] { -1, -1 };
        /// <summary>処理結果メッセージ格納用</summary>
        private string mMsg = string.Empty;
        /// <summary>OpenHistPathサブメニュー格納用</summary>
        List<ToolStripMenuItem> mlstOpenHistPath = new List<ToolStripMenuItem>();
        /// <summary>OpenHistPathツールストリップ格納用</summary>
        List<ToolStripMenuItem> mlstOpenHistPathT = new List<ToolStripMenuItem>();
        /// <summary>過去ファイルのエンコードデータ格納用</summary>
        int[] miHistEnc = new int[10];
        /// <summary>過去ファイルのダブルクォーテーションデータ格納用</summary>
        bool[] mbHistDQ = new bool[10];
        /// <summary>過去ファイルのBOMデータ格納用</summary>
        bool[] mbHistBom = new bool[10];
        /// <summary>ファイルパス</summary>
        private string msPath = string.Empty;
        /// <summary>使用文字コード</summary>
        private Encoding mEnc = Encoding.UTF8;
        /// <summary>UndoList</summary>
        List<List<string[]>> mlstUndo = new List<List<string[]>>();
        #endregion

        #region メインフォーム
        /// <summary>
        /// メインフォームクラス初期化
        /// </summary>
        public frmMain()
        {
            // InitializeComponent must run first, because it creates dgv1 and the timers used by
            // the reflection call below and by every handler. DoubleBuffered is a protected
            // property of Control, so it is reached through reflection to switch buffering on for
            // this one grid instance.
            InitializeComponent();

            // DataGridView描画エラー回避
            typeof(DataGridView).GetProperty(
                "DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance
                ).SetValue(dgv1, true, null);

            // データ空初期値設定
            for (int i = 0; i < 2; i++)
            {
                // Builds the fill settings that tmrFill_Tick reads: two groups (indexes 0 and 1),
                // each holding three parts (lstGr[0] to lstGr[2]). Only group 0 is explicitly
                // enabled here; group 1 keeps whatever clsFillDataGr sets when it is constructed.
                clsFillDataGr FillDataGr = new clsFillDataGr();
                for (int j = 0; j < 3; j++)
                {
                    clsFillData FillData = new clsFillData();
                    FillDataGr.lstGr.Add(FillData);
                }
                clsCmn.gFill.lstDatas.Add(FillDataGr);
            }
            clsCmn.gFill.lstDatas[0].bEnabled = true;
        }

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Layout is suspended on the form and on both strips while the menus and the toolbar
            // are added in code. It is resumed once further down, so all the new items are laid
            // out in a single pass.
            this.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();

            // テンポラリフォルダが存在しなければ作成
            if (!Directory.Exists(clsCmn.gsTempPath))
            {
                Directory.CreateDirectory(clsCmn.gsTempPath);
            }

            // GritViewフォント設定
            string sFont = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFont");
            // The grid font is restored only when both the face name and the size are stored; if
            // either key is missing, clsCmn.gfntDgv keeps its current value. float.Parse uses the
            // current culture, so the stored size must use that culture's decimal separator.
            if (!string.IsNullOrEmpty(sFont))
            {
                string sSize = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFontSize");
                if (!string.IsNullOrEmpty(sSize))
                {
                    clsCmn.gfntDgv = new Font(sFont, float.Parse(sSize));
                }
            }

            // GritViewフォント色設定
            string sColor = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "GridFontColor");
            if (!string.IsNullOrEmpty(sColor))
            {
                string[] sKey = sColor.Split('.');
                clsCmn.gclrDgvFont = 
                    Color.FromArgb(
                        Convert.ToInt32(sKey[0]),
						Convert.ToInt32(sKey[1]),
						Convert.ToInt32(sKey[2]),
						Convert.ToInt32(sKey[3])
					);
			}

            // メニュー初期設定
            subTsmiSetFile();
            // Each builder appends its own top-level item to menuStrip1, so the order of these
            // calls is the order of the menu bar. subTsmiSetFile must run before subSetToolbar,
            // because the toolbar copies the history texts that subTsmiSetFile loads into
            // mlstOpenHistPath.
            subTsmiSetEdit();
            subTsmiSetFind();
            subTsmiSetTool();
            subTsmiSetView();
            subTsmiSetVersion();
            subSetToolbar();

            // Nothing has been edited yet, so undo and redo start disabled. subUndoAdd and
            // subUndoView turn them on later, together with the matching toolbar buttons.
            this.mmiUndo.Enabled = this.mtbUndo.Enabled = false;
            this.mmiRedo.Enabled = this.mtbRedo.Enabled = false;

            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();

            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();

            // パス受け渡し確認
            string[] asCmdLine = Environment.GetCommandLineArgs();
            // Environment.GetCommandLineArgs puts the executable path at index 0, so index 1 is
            // the first real argument and is taken as the file to open. Any further arguments are
            // ignored.
            if (asCmdLine.Length > 1)
            {
                msPath = asCmdLine[1];
                // A null encoding tells tmrFileOpen_Tick to detect the encoding from the file
                // itself instead of using a chosen one.
                mEnc = null;
                mbDQ = false;

                // Ctrlキー入力時はダブルクォーテーションに強制設定
                if (ModifierKeys == Keys.Control)
                {
                    mbDQ = true;

                    // clsCmn.ForceActive is called until it returns true, at most three times, to
                    // bring this window forward before the wait form for opening the file appears.
                    for (int i = 0; i < 3; i++)
                    {
                        if (clsCmn.ForceActive(this.Handle))
                        {
                            break;
                        }
                    }
                }
                // subFileOpen reads msPath, mEnc and mbDQ, which are all set just above; opening
                // uses the same path as the file dialog and the history items.
                subFileOpen();
            }
        }

        /// <summary>
        /// MenuItemコピー
        /// </summary>
        /// <param name="mi">コピー元MenuItem</param>
        /// <param name="miP">MenuItem格納用</param>
        private void subMenuItemCopy(ToolStripMenuItem mi, ref ToolStripMenuItem miP)
        {
            // Copies only the look and the caption; the caller wires Click itself. A new item is
            // needed because a ToolStripItem belongs to one owner at a time, and adding the
            // original to the context menu would take it out of the Edit menu.
            miP.Font = mi.Font;
            miP.ForeColor = mi.ForeColor;
            miP.Text = mi.Text;
        }

        /// <summary>
        /// フォームクローズ時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //保存確認
            DialogResult dlgRst = subSaveConfirm();
            // Cancel means the user backed out, and None means the requested save failed; both
            // keep the window open. Yes, No, and OK (nothing changed) let the form close.
            if ((dlgRst == DialogResult.Cancel) || (dlgRst == DialogResult.None))
            {
                e.Cancel = true;
                return;
            }

            //過去ファイル更新
            for (int i = 0; i < 10; i++)
            {
                // Each of the ten history slots is written as four keys ending in the slot number:
                // HistPath0, HistEnc0, HistDC0, HistBom0, and so on. The first write that fails
                // stops the loop, and later slots keep whatever the settings file already held.
                if (!clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "HistPath" + i.ToString(), this.mlstOpenHistPath[i].Text))
                {
                    break;
                }
                if (!clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "HistEnc" + i.ToString(), miHistEnc[i].ToString()))
                {
                    break;
                }
                if (!clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "HistDC" + i.ToString(), this.mbHistDQ[i] ? "1" : "0"))
                {
                    break;
                }
                if (!clsCmn.SetItemToCSV(clsCmn.gsLastCsvFile, "HistBom" + i.ToString(), this.mbHistBom[i] ? "1" : "0"))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 閉じるメニュー押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miExit_Click(object sender, EventArgs e)
        {
            //終了
            this.Close();
        }
        #endregion

        #region メニュー初期設定
        /// <summary>
        /// ファイルメニュー初期設定
        /// </summary>
        private void subTsmiSetFile()
        {
            //mlstOpenHistPath初期設定
            for (int i = 0; i < 10; i++)
            {
                // Ten items are made first because the history menus and the arrays miHistEnc,
                // mbHistDQ and mbHistBom are all indexed 0 to 9 in step. Slot 0 is the most recent
                // file.
                this.mlstOpenHistPath.Add(new ToolStripMenuItem());
            }

            //項目生成
            ToolStripMenuItem miNew = new ToolStripMenuItem();
            ToolStripMenuItem miOpen = new ToolStripMenuItem();
            ToolStripMenuItem miHist = new ToolStripMenuItem();
            ToolStripMenuItem miSave = new ToolStripMenuItem();
            ToolStripMenuItem miSaveas = new ToolStripMenuItem();
            ToolStripMenuItem miExit = new ToolStripMenuItem();

            //フォント設定
            this.mmiFile.Font = new Font("Meiryo UI", 9);
            miNew.Font = new Font("Meiryo UI", 9);
            miOpen.Font = new Font("Meiryo UI", 9);
            miHist.Font = new Font("Meiryo UI", 9);
            miSave.Font = new Font("Meiryo UI", 9);
            miSaveas.Font = new Font("Meiryo UI", 9);
            miExit.Font = new Font("Meiryo UI", 9);
            for (int i = 0; i < 10; i++)
            {
                this.mlstOpenHistPath[i].Font = new Font("Meiryo UI", 9);
            }

            //フォント色設定
            this.mmiFile.ForeColor = clsCmn.gclrChar;
            miNew.ForeColor = clsCmn.gclrChar;
            miOpen.ForeColor = clsCmn.gclrChar;
            miHist.ForeColor = clsCmn.gclrChar;
            miSave.ForeColor = clsCmn.gclrChar;
            miSaveas.ForeColor = clsCmn.gclrChar;
            miExit.ForeColor = clsCmn.gclrChar;
            for (int i = 0; i < 10; i++)
            {
                this.mlstOpenHistPath[i].ForeColor = clsCmn.gclrChar;
            }

            //初期化
            this.mmiFile.Text = "ファイル(&F)";
            miNew.Text = "新規(&N)...";
            miOpen.Text = "開く(&O)...";
            miHist.Text = "履歴(&H)";
            miSave.Text = "上書き保存(&S)";
            miSaveas.Text = "名前を付けて保存(&A)...";
            miExit.Text = "終了(&X)";
            // When the settings file exists, each slot's path, code page, quote flag and BOM flag
            // are read back. A missing HistEnc, HistDC or HistBom key (null) leaves the array
            // default of 0 or false. int.Parse throws on an encoding value that is present but not
            // a number.
            if (File.Exists(clsCmn.gsLastCsvFile))
            {
                for (int i = 0; i < 10; i++)
                {
                    this.mlstOpenHistPath[i].Text = 
                        clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "HistPath" + i.ToString());
                    string sEnc = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "HistEnc" + i.ToString());
                    if (sEnc != null)
                    {
                        this.miHistEnc[i] = int.Parse(sEnc);
                    }
                    sEnc = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "HistDC" + i.ToString());
                    if (sEnc != null)
                    {
                        // frmMain_FormClosing stores these flags as "1" or "0"; any other text
                        // reads as false.
                        this.mbHistDQ[i] = (sEnc == "1");
                    }
                    sEnc = clsCmn.GetItemFromCSV(clsCmn.gsLastCsvFile, "HistBom" + i.ToString());
                    if (sEnc != null)
                    {
                        this.mbHistBom[i] = (sEnc == "1");
                    }
                }
            }
            else
            {
                // Without a settings file every slot is empty. lstOpenHistPath_Click ignores empty
                // items, and both file dialogs treat an empty slot 0 as having no history.
                for (int i = 0; i < 10; i++)
                {
                    this.mlstOpenHistPath[i].Text = string.Empty;
                }
            }
            miNew.ShortcutKeys = Keys.Control | Keys.N;
            miNew.ShowShortcutKeys = true;
            miOpen.ShortcutKeys = Keys.Control | Keys.O;
            miOpen.ShowShortcutKeys = true;
            miSave.ShortcutKeys = Keys.Control | Keys.S;
            miSave.ShowShortcutKeys = true;
            miSaveas.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            miSaveas.ShowShortcutKeys = true;

            //イベント追加
            miNew.Click += new EventHandler(miNew_Click);
            miOpen.Click += new EventHandler(miOpen_Click);
            miSave.Click += new EventHandler(miSave_Click);
            miSaveas.Click += new EventHandler(miSaveAs_Click);
            miExit.Click += new EventHandler(miExit_Click);
            for (int i = 0; i < 10; i++)
            {
                // All ten history items share one handler. It finds the slot by comparing the
                // sender with the items in both the menu list and the toolbar list.
                this.mlstOpenHistPath[i].Click += new EventHandler(lstOpenHistPath_Click);
            }

            //メニューアイテム追加
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mmiFile });
            this.mmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                    miNew,
                    new ToolStripSeparator(),
                    miOpen,
                    miHist,
                    new ToolStripSeparator(),
                    miSave,
                    miSaveas,
                    new ToolStripSeparator(),
                    miExit,
                });
			// The history items sit in the 履歴 submenu in slot order, so the most recent file is at
			// the top.
			for (int i = 0; i < 10; i++)
			{
				miHist.DropDownItems.Add(this.mlstOpenHistPath[i]);
			}
        }

        /// <summary>
        /// 編集メニュー初期設定
        /// </summary>
        private void subTsmiSetEdit()
        {
			//項目生成
			ToolStripMenuItem miCut = new ToolStripMenuItem();
			ToolStripMenuItem miCopy = new ToolStripMenuItem();
			ToolStripMenuItem miPaste = new ToolStripMenuItem();
			ToolStripMenuItem miIstRow = new ToolStripMenuItem();
			ToolStripMenuItem miMltIstRow = new ToolStripMenuItem();
			ToolStripMenuItem miAddRow = new ToolStripMenuItem();
			ToolStripMenuItem miDelRow = new ToolStripMenuItem();
			ToolStripMenuItem miIstCol = new ToolStripMenuItem();
			ToolStripMenuItem miAddCol = new ToolStripMenuItem();
			ToolStripMenuItem miDelCol = new ToolStripMenuItem();

			//フォント設定
			this.mmiEdit.Font = new Font("Meiryo UI", 9);
			// mmiUndo and mmiRedo are fields rather than locals. frmMain_Load, subUndoAdd,
			// subUndoView and the undo handlers switch them on and off together with the toolbar
			// buttons mtbUndo and mtbRedo.
			this.mmiUndo.Font = new Font("Meiryo UI", 9);
			this.mmiRedo.Font = new Font("Meiryo UI", 9);
			miCut.Font = new Font("Meiryo UI", 9);
			miCopy.Font = new Font("Meiryo UI", 9);
			miPaste.Font = new Font("Meiryo UI", 9);
			miIstRow.Font = new Font("Meiryo UI", 9);
			miMltIstRow.Font = new Font("Meiryo UI", 9);
			miAddRow.Font = new Font("Meiryo UI", 9);
			miDelRow.Font = new Font("Meiryo UI", 9);
			miIstCol.Font = new Font("Meiryo UI", 9);
			miAddCol.Font = new Font("Meiryo UI", 9);
			miDelCol.Font = new Font("Meiryo UI", 9);

			//フォント色設定
			this.mmiEdit.ForeColor = clsCmn.gclrChar;
			this.mmiUndo.ForeColor = clsCmn.gclrChar;
			this.mmiRedo.ForeColor = clsCmn.gclrChar;
			miCut.ForeColor = clsCmn.gclrChar;
			miCopy.ForeColor = clsCmn.gclrChar;
			miPaste.ForeColor = clsCmn.gclrChar;
			miIstRow.ForeColor = clsCmn.gclrChar;
			miMltIstRow.ForeColor = clsCmn.gclrChar;
			miAddRow.ForeColor = clsCmn.gclrChar;
			miDelRow.ForeColor = clsCmn.gclrChar;
			miIstCol.ForeColor = clsCmn.gclrChar;
			miAddCol.ForeColor = clsCmn.gclrChar;
			miDelCol.ForeColor = clsCmn.gclrChar;

			//初期化
			this.mmiEdit.Text = "編集(&E)";
			this.mmiUndo.Text = "元に戻す(&U)";
			this.mmiRedo.Text = "やり直し";
			miCut.Text = "切り取り(&T)";
			miCopy.Text = "コピー(&C)";
			miPaste.Text = "貼り付け(&P)";
			miIstRow.Text = "行挿入";
			miMltIstRow.Text = "行数を指定して挿入";
			miAddRow.Text = "末尾に行追加";
			miDelRow.Text = "行削除";
			miIstCol.Text = "セル挿入";
			miAddCol.Text = "行末にセル追加";
			miDelCol.Text = "セル削除";
			this.mmiUndo.ShortcutKeys = (Keys.Control | Keys.Z);
			this.mmiUndo.ShowShortcutKeys = true;
			this.mmiRedo.ShortcutKeys = (Keys.Control | Keys.Y);
			this.mmiRedo.ShowShortcutKeys = true;
			miCut.ShortcutKeys = (Keys.Control | Keys.X);
			miCut.ShowShortcutKeys = true;
			miCopy.ShortcutKeys = (Keys.Control | Keys.C);
			miCopy.ShowShortcutKeys = true;
			miPaste.ShortcutKeys = (Keys.Control | Keys.V);
			miPaste.ShowShortcutKeys = true;
			miIstRow.ShortcutKeys = (Keys.Shift | Keys.Insert);
			miIstRow.ShowShortcutKeys = true;

			//イベント追加
			this.mmiUndo.Click += new System.EventHandler(this.mmiUndo_Click);
			this.mmiRedo.Click += new System.EventHandler(this.mmiRedo_Click);
			miCut.Click += new EventHandler(miCut_Click);
			miCopy.Click += new EventHandler(miCopy_Click);
			miPaste.Click += new EventHandler(miPaste_Click);
			miIstRow.Click += new EventHandler(miIstRow_Click);
			miMltIstRow.Click += new EventHandler(miMltIstRow_Click);
			miAddRow.Click += new EventHandler(miAddRow_Click);
			miDelRow.Click += new EventHandler(miDelRow_Click);
			miIstCol.Click += new EventHandler(miIstCol_Click);
			miAddCol.Click += new EventHandler(miAddCol_Click);
			miDelCol.Click += new EventHandler(miDelCol_Click);

			//メニューアイテム追加
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{ this.mmiEdit });
			this.mmiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					this.mmiUndo,
					this.mmiRedo,
					new ToolStripSeparator(),
					miCut,
					miCopy,
					miPaste,
					new ToolStripSeparator(),
					miIstRow,
					miMltIstRow,
					miAddRow,
					miDelRow,
					new ToolStripSeparator(),
					miIstCol,
					miAddCol,
					miDelCol
				});

			//GridView右クリックメニュー作成
			ContextMenuStrip Cms = new ContextMenuStrip();
			// The right-click menu repeats the clipboard, row and cell items as fresh
			// ToolStripMenuItem copies, wired to the same handlers. subMenuItemCopy copies no
			// ShortcutKeys, so this menu shows no shortcuts, and it has no undo or redo entries.
			ToolStripMenuItem miC = new ToolStripMenuItem();
			this.subMenuItemCopy(miCut, ref miC);
			miC.Click += new EventHandler(miCut_Click);
			ToolStripMenuItem miCo = new ToolStripMenuItem();
			this.subMenuItemCopy(miCopy, ref miCo);
			miCo.Click += new EventHandler(miCopy_Click);
			ToolStripMenuItem miP = new ToolStripMenuItem();
			this.subMenuItemCopy(miPaste, ref miP);
			miP.Click += new EventHandler(miPaste_Click);
			ToolStripMenuItem miIR = new ToolStripMenuItem();
			this.subMenuItemCopy(miIstRow, ref miIR);
			miIR.Click += new EventHandler(miIstRow_Click);
			ToolStripMenuItem miMIR = new ToolStripMenuItem();
			this.subMenuItemCopy(miMltIstRow, ref miMIR);
			miMIR.Click += new EventHandler(miMltIstRow_Click);
			ToolStripMenuItem miAR = new ToolStripMenuItem();
			this.subMenuItemCopy(miAddRow, ref miAR);
			miAR.Click += new EventHandler(miAddRow_Click);
			ToolStripMenuItem miDR = new ToolStripMenuItem();
			this.subMenuItemCopy(miDelRow, ref miDR);
			miDR.Click += new EventHandler(miDelRow_Click);
			ToolStripMenuItem miIC = new ToolStripMenuItem();
			this.subMenuItemCopy(miIstCol, ref miIC);
			miIC.Click += new EventHandler(miIstCol_Click);
			ToolStripMenuItem miAC = new ToolStripMenuItem();
			this.subMenuItemCopy(miAddCol, ref miAC);
			miAC.Click += new EventHandler(miAddCol_Click);
			ToolStripMenuItem miDC = new ToolStripMenuItem();
			this.subMenuItemCopy(miDelCol, ref miDC);
			miDC.Click += new EventHandler(miDelCol_Click);

			Cms.Items.AddRange(new ToolStripItem[]
				{
					miC,
					miCo,
					miP,
					new ToolStripSeparator(),
					miIR,
					miMIR,
					miAR,
					miDR,
					new ToolStripSeparator(),
					miIC,
					miAC,
					miDC,
				});
			this.dgv1.ContextMenuStrip = Cms;
		}

        /// <summary>
        /// 検索メニュー初期設定
        /// </summary>
        private void subTsmiSetFind()
        {
			//項目生成
			ToolStripMenuItem miFind = new ToolStripMenuItem();
			ToolStripMenuItem miNext = new ToolStripMenuItem();
			ToolStripMenuItem miBack = new ToolStripMenuItem();
			ToolStripMenuItem miErase = new ToolStripMenuItem();
			ToolStripMenuItem miLength = new ToolStripMenuItem();
			ToolStripMenuItem miReplace = new ToolStripMenuItem();

			//フォント設定
			this.mmiSearch.Font = new Font("Meiryo UI", 9);
			miFind.Font = new Font("Meiryo UI", 9);
			miNext.Font = new Font("Meiryo UI", 9);
			miBack.Font = new Font("Meiryo UI", 9);
			miErase.Font = new Font("Meiryo UI", 9);
			miLength.Font = new Font("Meiryo UI", 9);
			miReplace.Font = new Font("Meiryo UI", 9);

			//フォント色設定
			this.mmiSearch.ForeColor = clsCmn.gclrChar;
			miFind.ForeColor = clsCmn.gclrChar;
			miNext.ForeColor = clsCmn.gclrChar;
			miBack.ForeColor = clsCmn.gclrChar;
			miErase.ForeColor = clsCmn.gclrChar;
			miLength.ForeColor = clsCmn.gclrChar;
			miReplace.ForeColor = clsCmn.gclrChar;

			//初期化
			this.mmiSearch.Text = "検索(&S)";
			miFind.Text = "検索(&F)";
			miNext.Text = "次を検索(&N)";
			miBack.Text = "前を検索(&P)";
			miErase.Text = "検索結果を消去";
			miLength.Text = "文字数で検索";
			miReplace.Text = "置換(&R)";
			miFind.ShortcutKeys = (Keys.Control | Keys.F);
			miFind.ShowShortcutKeys = true;
			// F3 and Shift+F3 move through mlstMatch forward and backward from the current cell,
			// so they do nothing until a search has filled that list.
			miNext.ShortcutKeys = Keys.F3;
			miNext.ShowShortcutKeys = true;
			miBack.ShortcutKeys = (Keys.Shift | Keys.F3);
			miBack.ShowShortcutKeys = true;
			miReplace.ShortcutKeys = (Keys.Control | Keys.H);
			miReplace.ShowShortcutKeys = true;

			//イベント追加
			miFind.Click += new EventHandler(miFind_Click);
			miBack.Click += new EventHandler(miBack_Click);
			miNext.Click += new EventHandler(miNext_Click);
			miErase.Click += new EventHandler(miErase_Click);
			miLength.Click += new EventHandler(miLength_Click);
			miReplace.Click += new EventHandler(miReplace_Click);

			//メニューアイテム追加
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{ this.mmiSearch });
			this.mmiSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					miFind,
					miNext,
					miBack,
					miErase,
					new ToolStripSeparator(),
					miLength,
					new ToolStripSeparator(),
					miReplace
				});
		}

        /// <summary>
        /// ツールメニュー初期設定
        /// </summary>
        private void subTsmiSetTool()
        {
			//項目生成
			ToolStripMenuItem miFill = new ToolStripMenuItem();
			ToolStripMenuItem miInsert = new ToolStripMenuItem();
			ToolStripMenuItem miDelete = new ToolStripMenuItem();
			ToolStripMenuItem miSpace = new ToolStripMenuItem();
			ToolStripMenuItem miSort = new ToolStripMenuItem();

			//フォント設定
			this.mmiTool.Font = new Font("Meiryo UI", 9);
			miFill.Font = new Font("Meiryo UI", 9);
			miInsert.Font = new Font("Meiryo UI", 9);
			miDelete.Font = new Font("Meiryo UI", 9);
			miSpace.Font = new Font("Meiryo UI", 9);
			miSort.Font = new Font("Meiryo UI", 9);

			//フォント色設定
			this.mmiTool.ForeColor = clsCmn.gclrChar;
			miFill.ForeColor = clsCmn.gclrChar;
			miInsert.ForeColor = clsCmn.gclrChar;
			miDelete.ForeColor = clsCmn.gclrChar;
			miSpace.ForeColor = clsCmn.gclrChar;
			miSort.ForeColor = clsCmn.gclrChar;

			//初期化
			this.mmiTool.Text = "ツール(&T)";
			miFill.Text = "連続データ";
			miInsert.Text = "選択範囲に文字列挿入";
			miDelete.Text = "選択範囲の文字列削除";
			miSpace.Text = "選択範囲のスペース削除";
			miSort.Text = "並び替え";

			//イベント追加
			miFill.Click += new EventHandler(miFill_Click);
			// Each tool item opens its dialog first. On OK it then runs its work in a timer tick
			// behind the wait form, the same way as the other long commands.
			miInsert.Click += new EventHandler(miInsertString_Click);
			miDelete.Click += new EventHandler(miDeleteString_Click);
			miSpace.Click += new EventHandler(miDeleteSpace_Click);
			miSort.Click += new EventHandler(miSort_Click);

			//メニューアイテム追加
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{ this.mmiTool });
			this.mmiTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					miFill,
					new ToolStripSeparator(),
					miInsert,
					miDelete,
					miSpace,
					 new ToolStripSeparator(),
					miSort
				});
		}

        /// <summary>
        /// 表示メニュー初期設定
        /// </summary>
        private void subTsmiSetView()
        {
            //項目定義
            ToolStripMenuItem miFrozen = new ToolStripMenuItem();
            ToolStripMenuItem miFrozenClear = new ToolStripMenuItem();
            ToolStripMenuItem miFont = new ToolStripMenuItem();

            //フォント設定
            this.mmiView.Font = new Font("Meiryo UI", 9);
            miFrozen.Font = new Font("Meiryo UI", 9);
            miFrozenClear.Font = new Font("Meiryo UI", 9);
            miFont.Font = new Font("Meiryo UI", 9);

            //フォント色設定
            this.mmiView.ForeColor = clsCmn.gclrChar;
            miFrozen.ForeColor = clsCmn.gclrChar;
            miFrozenClear.ForeColor = clsCmn.gclrChar;
            miFont.ForeColor = clsCmn.gclrChar;

            //初期化
            this.mmiView.Text = "表示(&V)";
            // 枠固定 freezes the rows above the current cell and the columns to its left. The chosen
            // indexes are kept in miRowColFrozen, so subGridView can freeze them again after a
            // redraw.
            miFrozen.Text = "枠固定";
            miFrozenClear.Text = "枠固定解除";
            miFont.Text = "フォント";

            //イベント追加
            miFrozen.Click += new System.EventHandler(this.miFrozen_Click);
            miFrozenClear.Click += new System.EventHandler(this.miFrozenClear_Click);
            miFont.Click += new System.EventHandler(this.miFont_Click);

            //メニューアイテム追加
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mmiView });
            this.mmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                    miFrozen,miFrozenClear,new ToolStripSeparator(),miFont,
                });
        }

        /// <summary>
        /// Versionメニュー初期設定
        /// </summary>
        private void subTsmiSetVersion()
        {
            //項目生成
            ToolStripMenuItem miVer = new ToolStripMenuItem();

            //フォント設定
            this.mmiVersion.Font = new Font("Meiryo UI", 9);
            miVer.Font = new Font("Meiryo UI", 9);

            //フォント色設定
            this.mmiVersion.ForeColor = clsCmn.gclrChar;
            miVer.ForeColor = clsCmn.gclrChar;

            //初期化
            this.mmiVersion.Text = "Version";
            // Shows the executing assembly's version as the only item under the Version menu; that
            // item has no Click handler.
            miVer.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //メニューアイテム追加
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mmiVersion });
            this.mmiVersion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { miVer });
        }

        /// <summary>
        /// ツールバー初期設定
        /// </summary>
        private void subSetToolbar()
        {
			//アイテム生成
			ToolStripSplitButton tssOpen = new ToolStripSplitButton();
			ToolStripButton tbSave = new ToolStripButton();
			ToolStripButton tbSaveAs = new ToolStripButton();
			ToolStripButton tbCut = new ToolStripButton();
			ToolStripButton tbCopy = new ToolStripButton();
			ToolStripButton tbPaste = new ToolStripButton();
			ToolStripButton tbFind = new ToolStripButton();
			ToolStripButton tbBack = new ToolStripButton();
			ToolStripButton tbNext = new ToolStripButton();
			ToolStripButton tbErase = new ToolStripButton();
			ToolStripButton tbReplace = new ToolStripButton();

			//mlstOpenHistPathT初期設定
			for (int i = 0; i < 10; i++)
			{
				// The toolbar needs its own ten history items, because a ToolStripMenuItem can sit
				// in only one drop-down. subFileHistUpdate copies the menu texts into these after
				// every change.
				this.mlstOpenHistPathT.Add(new ToolStripMenuItem());
			}

			//フォント色設定
			tssOpen.ForeColor = clsCmn.gclrChar;
			tbSave.ForeColor = clsCmn.gclrChar;
			tbSaveAs.ForeColor = clsCmn.gclrChar;
			tbCut.ForeColor = clsCmn.gclrChar;
			tbCopy.ForeColor = clsCmn.gclrChar;
			tbPaste.ForeColor = clsCmn.gclrChar;
			this.mtbUndo.ForeColor = clsCmn.gclrChar;
			this.mtbRedo.ForeColor = clsCmn.gclrChar;
			tbFind.ForeColor = clsCmn.gclrChar;
			tbBack.ForeColor = clsCmn.gclrChar;
			tbNext.ForeColor = clsCmn.gclrChar;
			tbErase.ForeColor = clsCmn.gclrChar;
			tbReplace.ForeColor = clsCmn.gclrChar;
			for (int i = 0; i < 10; i++)
			{
				this.mlstOpenHistPathT[i].ForeColor = clsCmn.gclrChar;
			}

			//初期化
			tssOpen.Text = "開く";
			tbSave.Text = "上書き保存";
			tbSaveAs.Text = "名前を付けて保存";
			tbCut.Text = "切り取り";
			tbCopy.Text = "コピー";
			tbPaste.Text = "貼り付け";
			this.mtbUndo.Text = "元に戻す";
			this.mtbRedo.Text = "やり直し";
			tbFind.Text = "検索";
			tbBack.Text = "前を検索";
			tbNext.Text = "次を検索";
			tbErase.Text = "検索結果を消去";
			tbReplace.Text = "置換";
			for (int i = 0; i < 10; i++)
			{
				// Copied from mlstOpenHistPath, so subTsmiSetFile must already have loaded the
				// history.
				this.mlstOpenHistPathT[i].Text = this.mlstOpenHistPath[i].Text;
			}

			//イベント追加
			tssOpen.ButtonClick += new EventHandler(miOpen_Click);
			tbSave.Click += new EventHandler(miSave_Click);
			tbSaveAs.Click += new EventHandler(miSaveAs_Click);
			tbCut.Click += new EventHandler(miCut_Click);
			tbCopy.Click += new EventHandler(miCopy_Click);
			tbPaste.Click += new EventHandler(miPaste_Click);
			this.mtbUndo.Click += new System.EventHandler(this.mmiUndo_Click);
			this.mtbRedo.Click += new System.EventHandler(this.mmiRedo_Click);
			tbFind.Click += new EventHandler(miFind_Click);
			tbBack.Click += new EventHandler(miBack_Click);
			tbNext.Click += new EventHandler(miNext_Click);
			tbErase.Click += new EventHandler(miErase_Click);
			tbReplace.Click += new EventHandler(miReplace_Click);
			for (int i = 0; i < 10; i++)
			{
				this.mlstOpenHistPathT[i].Click += new EventHandler(lstOpenHistPath_Click);
			}

			//画像設定
			tssOpen.Image = Resources.Open;
			tssOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbSave.Image = Resources.Save;
			tbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbSaveAs.Image = Resources.SaveAs;
			tbSaveAs.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbCut.Image = Resources.Cut;
			tbCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbCopy.Image = Resources.Copy;
			tbCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbPaste.Image = Resources.Paste;
			tbPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.mtbUndo.Image = Resources.Undo;
			this.mtbUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.mtbRedo.Image = Resources.Redo;
			this.mtbRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbFind.Image = Resources.Find;
			tbFind.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbBack.Image = Resources.Back;
			tbBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbNext.Image = Resources.Next;
			tbNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbErase.Image = Resources.Erase;
			tbErase.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tbReplace.Image = Resources.Replace;
			tbReplace.DisplayStyle = ToolStripItemDisplayStyle.Image;

			//アイテム追加
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					tssOpen,
					tbSave,
					tbSaveAs,
					new ToolStripSeparator(),
					tbCut,
					tbCopy,
					tbPaste,
					new ToolStripSeparator(),
					this.mtbUndo,
					this.mtbRedo,
					new ToolStripSeparator(),
					tbFind,
					tbBack,
					tbNext,
					tbErase,
					new ToolStripSeparator(),
					tbReplace,
					new ToolStripSeparator()
				});
			for (int i = 0; i < 10; i++)
			{
				tssOpen.DropDownItems.Add(this.mlstOpenHistPathT[i]);
			}
		}
		#endregion

		#region 右クリックで表示されるメニューイベント
		/// <summary>
		/// サブメニューのイベント部分
		/// </summary>
		#region コピー
		/// <summary>
		/// コピー
		/// </summary>
		/// <param name="sender">押下コントロール</param>
		/// <param name="e">作動イベント</param>
		private void miCopy_Click(object sender, EventArgs e)
        {
            //コピー
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }
            // GetClipboardContent builds the copy from the selected cells according to the grid's
            // ClipboardCopyMode, with header text excluded. The data object carries both text and
            // HTML forms, and miPaste_Click reads those back.
            Clipboard.SetDataObject(dgv1.GetClipboardContent());
        }
		#endregion

		#region 切り取り
		/// <summary>
		/// 切り取り
		/// </summary>
		/// <param name="sender">押下コントロール</param>
		/// <param name="e">作動イベント</param>
		private void miCut_Click(object sender, EventArgs e)
        {
            //切り取り
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }
            // The copy is taken before subCellValDel empties the cells. That call also records the
            // undo snapshot, so a cut is a single undo step.
            Clipboard.SetDataObject(dgv1.GetClipboardContent());
            subCellValDel();
        }
		#endregion

		#region 貼り付け
		/// <summary>
		/// 貼り付け
		/// </summary>
		/// <param name="sender">押下コントロール</param>
		/// <param name="e">作動イベント</param>
		private void miPaste_Click(object sender, EventArgs e)
        {
            try
            {
                //貼り付け
                if (dgv1.SelectedCells.Count < 1)
                {
                    return;
                }

                // The clipboard is read once. The HTML form is tried before plain text below, so a
                // table copied from this grid or from another application is pasted cell by cell.
                IDataObject ido = Clipboard.GetDataObject();
                if (ido == null)
                {
                    //クリップボードにデータが無い場合は終了
                    return;
                }

                //*******************************
                //インデックス位置調整
                //*******************************
                int iColInterval = 1;
                // iColInterval and iRowInterval end up as the width and height of the selection
                // when it is one solid rectangle. They stay 1 for a single cell.
                int iRowInterval = 1;
                List<string> lstTemp = new List<string>();
                List<List<string>> lstLstTemp = new List<List<string>>();
                List<clsRowCol> lstSelect = new List<clsRowCol>();

                //選択エリアを格納
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    clsRowCol bufInd = new clsRowCol();
                    bufInd.iCol = cel.ColumnIndex;
                    bufInd.iRow = cel.RowIndex;
                    lstSelect.Add(bufInd);
                }
                //並び替え
                lstSelect = lstSelect.OrderBy(r => r.iRow).ThenBy(c => c.iCol).ToList();

                // bSelect ends true only when the row-major sorted selection is a solid rectangle.
                // Each row's cells must have consecutive columns, every row must be as wide as the
                // first, row indexes must have no gaps, and every row must start at the first
                // row's column.
                bool bSelect;
                // A single selected cell is never treated as a rectangle. Tiling is then skipped,
                // and a pasted block starts at that cell.
                if (lstSelect.Count == 1)
                {
                    bSelect = false;
                }
                else
                {
                    // The width is the number of selected cells in the first row. Trace for rows
                    // 2–3 and columns 1–2: the sorted cells (2,1),(2,2),(3,1),(3,2) give
                    // iColInterval 2. The walk counts two cells in row 2, resets iCol on row 3,
                    // counts two again, and ends with iRowInterval 2 and bSelect true.
                    iColInterval = lstSelect.Count(x => x.iRow == lstSelect[0].iRow);
                    int iCol = 1;
                    bSelect = true;
                    for (int i = 0; i < lstSelect.Count; i++)
                    {
                        if (i < lstSelect.Count - 1)
                        {
                            // Within one row, the next cell must be exactly one column to the
                            // right; (2,1) followed by (2,3) fails here.
                            if ((lstSelect[i].iRow == lstSelect[i + 1].iRow)
                                && (lstSelect[i].iCol + 1 != lstSelect[i + 1].iCol))
                            {
                                bSelect = false;
                                break;
                            }
                        }

                        if (i > 0)
                        {
                            // iCol counts the cells of the current row; more cells than the first
                            // row's width means a wider row lower down.
                            if (lstSelect[i].iRow == lstSelect[i - 1].iRow)
                            {
                                iCol++;
                                if (iCol > iColInterval)
                                {
                                    bSelect = false;
                                    break;
                                }
                            }
                            else
                            {
                                // On entering a new row, the row just finished must have had
                                // exactly iColInterval cells.
                                if (iCol != iColInterval)
                                {
                                    bSelect = false;
                                    break;
                                }
                                // When the very last cell starts a new row, that row holds only
                                // one cell, which can match only a selection width of 1.
                                if ((i == lstSelect.Count - 1) && (iColInterval != 1))
                                {
                                    bSelect = false;
                                    break;
                                }
                                // Rows must also be consecutive, with no skipped row indexes, and
                                // start at the first row's column.
                                if ((lstSelect[i].iRow - 1 != lstSelect[i - 1].iRow)
                                    || (lstSelect[i].iCol != lstSelect[0].iCol))
                                {
                                    bSelect = false;
                                    break;
                                }
                                iRowInterval++;
                                iCol = 1;
                            }
                        }
                    }
                    // The last row must be as wide as the first.
                    if (iCol != iColInterval)
                    {
                        bSelect = false;
                    }
                }

                //*******************************
                //コピーデータ作成
                //*******************************
                string sBuf = string.Empty;
                // An HTML table on the clipboard is parsed from its <TD> elements, so each copied
                // cell lands in its own grid cell.
                if (ido.GetDataPresent(DataFormats.Html))
                {
                    //Excelからコピーしたデータ
                    object objHtml = ido.GetData("Html Format");
                    // The Html Format data may arrive as a MemoryStream or as a string. Either way
                    // it is turned into bytes and decoded as UTF-8, the encoding the CF_HTML
                    // clipboard format uses.
                    byte[] abHtml = (objHtml is MemoryStream) ? ((MemoryStream)objHtml).ToArray() : Encoding.UTF8.GetBytes(objHtml.ToString());
                    sBuf = Encoding.UTF8.GetString(abHtml);
                    if (string.IsNullOrEmpty(sBuf))
                    {
                        //クリップボードにデータが無い場合は終了
                        return;
                    }

                    //コピーデータ取得
                    int iStart = sBuf.IndexOf("<!--StartFragment-->");
                    // Only the text between the StartFragment and EndFragment markers is parsed.
                    // If either marker is missing, nothing is pasted and no undo entry is made.
                    int iEnd = sBuf.IndexOf("<!--EndFragment-->");
                    if ((iStart < 0) || (iEnd < 0))
                    {
                        //クリップボードにデータが無い場合は終了
                        return;
                    }

                    // On each pass, whichever of the next <TD and the next </TR> comes first
                    // decides the step. A <TD before the row end adds one cell to lstTemp, and a
                    // </TR> closes the row into lstLstTemp. When no </TR> is left, the pending
                    // cells become the last row. Case is ignored, so <td> and <TD> both match.
                    while (iEnd > iStart)
                    {
                        int iBufTR = sBuf.IndexOf("</TR>", iStart, StringComparison.CurrentCultureIgnoreCase);
                        int iBufTD = sBuf.IndexOf("<TD", iStart, StringComparison.CurrentCultureIgnoreCase);

                        if ((iBufTD >= 0) && ((iBufTD < iBufTR) || (iBufTR < 0)))
                        {
                            //1セル文字列数取り込み
                            int iBufS = sBuf.IndexOf(">", iBufTD);
                            if (iBufS < 0)
                            {
                                break;
                            }
                            // The cell text starts just after the '>' that closes the <TD …> tag,
                            // which may carry attributes.
                            iBufS++;
                            int iBufE = sBuf.IndexOf("</TD>", iBufS, StringComparison.CurrentCultureIgnoreCase);
                            if (iBufE < 0)
                            {
                                break;
                            }

                            // This is the raw HTML of one cell; entities such as &amp; are decoded
                            // later by subPasteEscChar.
                            string sBufStr1 = sBuf.Substring(iBufS, iBufE - iBufS);
                            //***フォントスタイル対応***
                            while (true)
                            {
                                int iBufP1 = sBufStr1.IndexOf("<span", StringComparison.CurrentCultureIgnoreCase);
                                if (iBufP1 < 0)
                                {
                                    break;
                                }
                                int iBufP2 = sBufStr1.IndexOf("</span>", iBufP1, StringComparison.CurrentCultureIgnoreCase);
                                // A <span with no matching </span> after it is left as it is.
                                if (iBufP2 > 0)
                                {
                                    // Each <span>…</span> pair is cut out, tag and enclosed text
                                    // together, and replaced by one space, so "A<span x>B</span>C"
                                    // becomes "A C". The 7 added to the length covers "</span>"
                                    // itself.
                                    sBufStr1 = sBufStr1.Remove(iBufP1, (iBufP2 - iBufP1) + 7);
                                    sBufStr1 = sBufStr1.Insert(iBufP1, " ");
                                }
                                else
                                {
                                    break;
                                }
                            }
                            Console.WriteLine(sBufStr1);
                            // Environment.NewLine sequences inside the cell text are removed, so
                            // each value is pasted as a single line.
                            sBufStr1 = sBufStr1.Replace(Environment.NewLine, string.Empty);
                            Console.WriteLine(sBufStr1);
                            lstTemp.Add(sBufStr1);

                            // 5 is the length of "</TD>", so the next search starts just past this
                            // cell's closing tag. The row step below skips "</TR>" the same way.
                            iStart = iBufE + 5;
                            continue;
                        }

                        if (iBufTR >= 0)
                        {
                            //1行取り込み
                            lstLstTemp.Add(lstTemp.ToList());
                            lstTemp.Clear();
                            iStart = iBufTR + 5;
                        }
                        else
                        {
                            // Reached when no </TR> is left in the fragment. Cells already
                            // collected form the final row; an empty list adds nothing.
                            if (lstTemp.Count > 0)
                            {
                                //最終行を取り込み
                                lstLstTemp.Add(lstTemp.ToList());
                            }
                            break;
                        }
                    }

                    // Tiling applies only to a rectangular selection, and only when no copied cell
                    // is "&nbsp;", the text an empty cell has in the HTML. Otherwise the code
                    // falls through to the single-value paste and the block paste below.
                    if (bSelect)
                    {
                        //空白セルを含まない場合
                        if (!lstLstTemp.Exists(x => x.Exists(y => y == "&nbsp;")))
                        {
                            //コピー数倍張り付け
                            int iColCnt = lstLstTemp[0].Count;
                            int iRowCnt = lstLstTemp.Count;
                            // The block repeats when the selection's width and height are whole
                            // multiples of the block's, or when the selection is one cell wide or
                            // high in that direction. Example: a block of one row and two cells
                            // pasted into a selection of 2 rows and 4 columns gives iRowFor 2 and
                            // iColFor 2. The block is then written four times, at column offsets 0
                            // and 2 of each row.
                            if (((iColInterval % iColCnt) == 0) || (iColInterval == 1))
                            {
                                if (((iRowInterval % iRowCnt) == 0) || (iRowInterval == 1))
                                {
                                    // When the selection is one row high, iRowFor is 1 whatever
                                    // the block height, so the whole block is written once
                                    // downward from the selection's top. The same holds for a
                                    // one-column selection and iColFor.
                                    int iRowFor = (iRowInterval == 1) ? 1 : (iRowInterval / iRowCnt);
                                    int iColFor = (iColInterval == 1) ? 1 : (iColInterval / iColCnt);
                                    for (int iRow = 0; iRow < iRowFor; iRow++)
                                    {
                                        for (int iCol = 0; iCol < iColFor; iCol++)
                                        {
                                            // iDevRow and iDevCol are the absolute positions of
                                            // this copy of the block. Rows past the data and cells
                                            // past a row's end are skipped, so gray padding cells
                                            // are never written.
                                            int iDevRow = (iRow * iRowCnt) + lstSelect[0].iRow;
                                            foreach (List<string> lstBufStr1 in lstLstTemp)
                                            {
                                                if (iDevRow < clsCmn.glstCSV.Count)
                                                {
                                                    int iDevCol = (iCol * iColCnt) + lstSelect[0].iCol;
                                                    foreach (string sBufStr1 in lstBufStr1)
                                                    {
                                                        if (iDevCol >= clsCmn.glstCSV[iDevRow].Length)
                                                        {
                                                            break;
                                                        }
                                                        string sBufStr2 = subPasteEscChar(sBufStr1);
                                                        // Each value goes to both the grid cell and glstCSV,
                                                        // keeping the two in step. subMatchUpdate then
                                                        // re-tests the cell against the active search.
                                                        dgv1[iDevCol, iDevRow].Value = sBufStr2;
                                                        clsCmn.glstCSV[iDevRow].SetValue(sBufStr2, iDevCol);
                                                        subMatchUpdate(iDevRow, iDevCol);
                                                        iDevCol++;
                                                    }
                                                    iDevRow++;
                                                }
                                            }
                                        }
                                    }
                                    // A single snapshot after the whole tiled paste makes the
                                    // paste one undo step.
                                    subUndoAdd();
                                    return;
                                }
                            }
                        }
                    }

                    //選択範囲に張り付け
                    if (lstLstTemp.Count == 1 && (lstLstTemp[0].Count == 1 && dgv1.SelectedCells.Count > 1))
                    {
                        // A single copied value fills every selected cell. An empty source cell
                        // ("&nbsp;") pastes nothing and records no undo entry.
                        if (lstLstTemp[0][0] != "&nbsp;")
                        {
                            string sBufStr1 = subPasteEscChar(lstLstTemp[0][0]);
                            foreach (DataGridViewCell cel in dgv1.SelectedCells)
                            {
                                // Gray padding cells beyond a row's data are left alone.
                                if (cel.ColumnIndex < clsCmn.glstCSV[cel.RowIndex].Length)
                                {
                                    cel.Value = sBufStr1;
                                    clsCmn.glstCSV[cel.RowIndex].SetValue(sBufStr1, cel.ColumnIndex);
                                    subMatchUpdate(cel.RowIndex, cel.ColumnIndex);
                                }
                            }
                            subUndoAdd();
                        }
                        return;
                    }

                    // Otherwise the copied block is placed from the selection's top-left cell.
                    // Rows and columns beyond the data are clipped, and "&nbsp;" cells keep the
                    // existing value.
                    int iRowPos = lstSelect[0].iRow;
                    foreach (List<string> lstBufStr1 in lstLstTemp)
                    {
                        if (iRowPos >= clsCmn.glstCSV.Count)
                        {
                            break;
                        }

                        int iColPos = lstSelect[0].iCol;
                        foreach (string sBufStr1 in lstBufStr1)
                        {
                            if (iColPos >= clsCmn.glstCSV[iRowPos].Length)
                            {
                                break;
                            }
                            if (sBufStr1 != "&nbsp;")
                            {
                                string sBufStr2 = subPasteEscChar(sBufStr1);
                                dgv1[iColPos, iRowPos].Value = sBufStr2;
                                clsCmn.glstCSV[iRowPos].SetValue(sBufStr2, iColPos);
                                subMatchUpdate(iRowPos, iColPos);
                            }
                            iColPos++;
                        }
                        iRowPos++;
                    }
                    // The current cell goes back to the top-left of the selection, where the
                    // pasted block begins.
                    dgv1.CurrentCell = dgv1[lstSelect[0].iCol, lstSelect[0].iRow];
                    subUndoAdd();
                    return;
                }
                else if (ido.GetDataPresent(DataFormats.Text))
                {
                    // Plain text is split into lines on Environment.NewLine only. Tabs are not
                    // split, so each line, tabs included, goes into a single cell.
                    sBuf = ido.GetData(DataFormats.Text).ToString();
                    if (string.IsNullOrEmpty(sBuf))
                    {
                        //クリップボードにデータが無い場合は終了
                        return;
                    }

                    string[] sBufSplit = sBuf.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                    // With a rectangular selection and more than one line, the lines are written
                    // down each selected column and repeat when the selection's height is a
                    // multiple of the line count. Example: 2 lines into a selection of 4 rows and
                    // 3 columns gives iRowFor 2, so each of the 3 columns receives the two lines
                    // twice.
                    if (bSelect && sBufSplit.Length > 1)
                    {
                        int iRowCnt = sBufSplit.Length;
                        // When the height is not a multiple of the line count, this branch is
                        // skipped. The lines then go down the first selected column only, through
                        // the path below.
                        if ((iRowInterval % iRowCnt) == 0 || (iRowInterval == 1))
                        {
                            int iRowFor = (iRowInterval == 1) ? 1 : (iRowInterval / iRowCnt);
                            for (int iCol = 0; iCol < iColInterval; iCol++)
                            {
                                for (int iRow = 0; iRow < iRowFor; iRow++)
                                {
                                    int iDevCol = iCol + lstSelect[0].iCol;
                                    int iDevRow = (iRow * iRowCnt) + lstSelect[0].iRow;
                                    foreach (string sBufStr1 in sBufSplit)
                                    {
                                        if (iDevRow >= clsCmn.glstCSV.Count)
                                        {
                                            break;
                                        }
                                        // Each line goes to its own row. A row too short for
                                        // this column drops its line.
                                        if (iDevCol < clsCmn.glstCSV[iDevRow].Length)
                                        {
                                            dgv1[iDevCol, iDevRow].Value = sBufStr1;
                                            clsCmn.glstCSV[iDevRow].SetValue(sBufStr1, iDevCol);
                                            subMatchUpdate(iDevRow, iDevCol);
                                        }
                                        iDevRow++;
                                    }
                                }
                            }
                            subUndoAdd();
                            return;
                        }
                    }

                    //選択セルに張り付け
                    if (sBufSplit.Length == 1 && dgv1.SelectedCells.Count > 1)
                    {
                        // One line with several cells selected writes that line into every
                        // selected cell that has data.
                        foreach (DataGridViewCell cel in dgv1.SelectedCells)
                        {
                            if (cel.ColumnIndex < clsCmn.glstCSV[cel.RowIndex].Length)
                            {
                                cel.Value = sBufSplit[0];
                                clsCmn.glstCSV[cel.RowIndex].SetValue(sBuf, cel.ColumnIndex);
                                subMatchUpdate(cel.RowIndex, cel.ColumnIndex);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the lines go down from the first selected cell, one per row,
                        // with iColInterval now reused as that column index. Rows past the data
                        // end the paste, and a row too short for the column skips its line.
                        iColInterval = lstSelect[0].iCol;
                        int iRow = lstSelect[0].iRow;
                        foreach (string sBufStr1 in sBufSplit)
                        {
                            if (iRow >= clsCmn.glstCSV.Count)
                            {
                                break;
                            }
                            if (iColInterval < clsCmn.glstCSV[iRow].Length)
                            {
                                dgv1[iColInterval, iRow].Value = sBufStr1;
                                clsCmn.glstCSV[iRow].SetValue(sBufStr1, iColInterval);
                                subMatchUpdate(iRow, iColInterval);
                            }
                            iRow++;
                        }
                        dgv1.CurrentCell = dgv1[lstSelect[0].iCol, lstSelect[0].iRow];
                    }
                }
                else
                {
                    return;
                }
                // Reached after the single-line and single-column text pastes. The HTML and tiling
                // paths record their own undo step and return before this point.
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

		/// <summary>
		/// エスケープ文字を元に戻す
		/// </summary>
		/// <param name="s">文字列</param>
		/// <returns>エスケープ文字を元に戻した文字列</returns>
		private string subPasteEscChar(string s)
        {
            // Decodes the HTML entities a spreadsheet places in CF_HTML cell text. &amp; is
            // decoded after &lt; and &gt;, so "&amp;lt;" becomes "&lt;" rather than "<".
            return s.Replace("&quot;", "\"")
                .Replace("&lt;", "<")
                .Replace("&gt;", ">")
                .Replace("&amp;", "&")
                .Replace("&nbsp;", " ");
        }
		#endregion
		#endregion

        #region ファイル操作
        /// <summary>
        /// 新規
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miNew_Click(object sender, EventArgs e)
        {
            try
            {
                //保存確認
                DialogResult dlgRst = subSaveConfirm();
                // Unsaved changes are offered for saving first. Cancel, or a save that failed
                // (None), stops the new document.
                if ((dlgRst == DialogResult.Cancel) || (dlgRst == DialogResult.None))
                {
                    return;
                }

                // frmNew is shown modally. Only OK goes on to tmrNew_Tick, which draws the grid
                // from clsCmn.glstCSV.
                using (frmNew frmN = new frmNew())
                {
                    dlgRst = frmN.ShowDialog(this);
                }
                if (dlgRst != DialogResult.OK)
                {
                    return;
                }

                // Wait pattern: the grid is hidden, the one-shot timer is started, and the modal
                // wait form runs a message loop in which the timer's Tick fires on the UI thread.
                // The Tick resets clsCmn.gbWaiting in its finally block. The grid is shown again
                // once ShowDialog returns.
                dgv1.Visible = false;

                //待機フォーム
                this.tmrNew.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 新規タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrNew_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping the timer first makes the 10 ms timer fire only once per command.
                this.tmrNew.Stop();

                // mbNew sends the next save through the Save As dialog and makes that dialog
                // propose 無題.csv.
                this.mbNew = true;
                clsCmn.gsCsvPath = "無題";
                clsCmn.gEnc = Encoding.UTF8;
                clsCmn.gbDQ = false;
                // The title has no leading '*', so subSaveConfirm treats the fresh document as
                // unchanged.
                this.Text = "無題 - CSV Edtor";
                subEncNameView();

                //dgvの描画
                subGridView(true);
                // Cell (0,0) becomes current, which gives the status bar and the commands a cell
                // to work from.
                dgv1.CurrentCell = dgv1[0, 0];

                //Undo初期化
                this.mlstUndo.Clear();
                // The undo history restarts with one snapshot of the new data at index 0. With the
                // pointer and the save point both at 0, undo and redo are off and the title
                // carries no '*'.
                subUndoListSet();
                this.miPtUndo = 0;
                this.miPtSave = 0;
                this.mmiUndo.Enabled = this.mtbUndo.Enabled = false;
                this.mmiRedo.Enabled = this.mtbRedo.Enabled = false;

                // subGridView has already emptied the hit list; clearing it again leaves no stale
                // positions.
                this.mlstMatch.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs whether or not the body threw, so the wait flag is always reset.
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// ファイルを開くダイアログ
        /// </summary>
        /// <returns>ファイルを選択した場合true</returns>
        private bool subCommonOpenFileDialog()
        {
            try
            {
                using (CommonOpenFileDialog cofd = new CommonOpenFileDialog())
                {
                    cofd.Title = "ファイルを開く";
                    // EnsureFileExists makes the dialog accept only existing files. The dialog
                    // starts in the folder of the most recent file (slot 0) and proposes that
                    // file's name. With no history, or when that folder no longer exists, it
                    // starts on the desktop.
                    cofd.EnsureFileExists = true;

                    //初期フォルダ・ファイル名設定
                    if (this.mlstOpenHistPath[0].Text == string.Empty)
                    {
                        cofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else
                    {
                        if (Directory.Exists(Path.GetDirectoryName(this.mlstOpenHistPath[0].Text)))
                        {
                            cofd.InitialDirectory = Path.GetDirectoryName(this.mlstOpenHistPath[0].Text);
                        }
                        else
                        {
                            cofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        }
                        cofd.DefaultFileName = Path.GetFileName(this.mlstOpenHistPath[0].Text);
                    }
                    // An empty proposed name becomes File.csv. The filters are then ordered so
                    // that the one matching the proposed name's extension comes first; for any
                    // other extension, All Files comes first.
                    if (string.IsNullOrEmpty(cofd.DefaultFileName))
                    {
                        cofd.DefaultFileName = "File.csv";
                    }

                    //フィルタ設定
                    if (cofd.DefaultFileName.ToUpper().EndsWith(".CSV"))
                    {
                        cofd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        cofd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                        cofd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                    }
                    else if (cofd.DefaultFileName.ToUpper().EndsWith(".TXT"))
                    {
                        cofd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                        cofd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        cofd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                    }
                    else
                    {
                        cofd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                        cofd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        cofd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                    }

                    //文字コード選択
                    CommonFileDialogGroupBox grpEnc = new CommonFileDialogGroupBox();
                    // Extra controls are added to the system dialog: an encoding combo, where
                    // index 0 means detect automatically, and a check box for quote-enclosed
                    // files, preset from the most recent file's setting.
                    CommonFileDialogLabel lblEnc = new CommonFileDialogLabel("文字コード");
                    grpEnc.Items.Add(lblEnc);
                    CommonFileDialogComboBox cmbEnc = new CommonFileDialogComboBox();
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("自動検出"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("Shift-JIS"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-16 LE"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-16 BE"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-8"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-8(BOM 付き)"));
                    cmbEnc.SelectedIndex = 0;
                    grpEnc.Items.Add(cmbEnc);
                    cofd.Controls.Add(grpEnc);

                    //オプション
                    CommonFileDialogGroupBox grpOpt = new CommonFileDialogGroupBox();
                    CommonFileDialogLabel lblOpt = new CommonFileDialogLabel("オプション");
                    CommonFileDialogCheckBox chkDQ = new CommonFileDialogCheckBox("ダブルクォーテーションで囲まれたファイル");
                    chkDQ.IsChecked = this.mbHistDQ[0];
                    grpOpt.Items.Add(lblOpt);
                    grpOpt.Items.Add(chkDQ);
                    cofd.Controls.Add(grpOpt);

                    if (cofd.ShowDialog() != CommonFileDialogResult.Ok)
                    {
                        return false;
                    }

                    // msPath, mEnc and mbDQ change only after OK; Cancel leaves the previous
                    // values. The combo index maps to an encoding, and null (index 0) tells
                    // tmrFileOpen_Tick to detect it. UTF8Encoding(false) and UTF8Encoding(true)
                    // differ only in whether the encoding reports a BOM preamble.
                    msPath = cofd.FileName;
                    switch (cmbEnc.SelectedIndex)
                    {
                        case 0:
                            mEnc = null;
                            break;
                        case 1:
                            mEnc = Encoding.GetEncoding("Shift_JIS");
                            break;
                        case 2:
                            mEnc = Encoding.Unicode;
                            break;
                        case 3:
                            mEnc = Encoding.GetEncoding("utf-16BE");
                            break;
                        case 4:
                            mEnc = new UTF8Encoding(false);
                            break;
                        case 5:
                            mEnc = new UTF8Encoding(true);
                            break;
                    }
                    mbDQ = chkDQ.IsChecked;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 名前を付けて保存ダイアログ
        /// </summary>
        /// <returns>保存先を決定した場合true</returns>
        private bool subCommonSaveFileDialog()
        {
            try
            {
                using (CommonSaveFileDialog csfd = new CommonSaveFileDialog())
                {
                    csfd.Title = "名前を付けて保存";
                    csfd.EnsureFileExists = false;

                    //初期フォルダ・ファイル名設定
                    if (this.mlstOpenHistPath[0].Text == string.Empty)
                    {
                        csfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else
                    {
                        if (Directory.Exists(Path.GetDirectoryName(this.mlstOpenHistPath[0].Text)))
                        {
                            csfd.InitialDirectory = Path.GetDirectoryName(this.mlstOpenHistPath[0].Text);
                        }
                        else
                        {
                            csfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        }
                        csfd.DefaultFileName = Path.GetFileName(this.mlstOpenHistPath[0].Text);
                    }
                    if (string.IsNullOrEmpty(csfd.DefaultFileName))
                    {
                        csfd.DefaultFileName = "File.csv";
                    }
                    // A new document always proposes 無題.csv, overriding the name taken from the
                    // history.
                    if (this.mbNew)
                    {
                        csfd.DefaultFileName = "無題.csv";
                    }

                    //フィルタ設定
                    string[] asExt = new string[] { string.Empty, string.Empty };
                    if (csfd.DefaultFileName.ToUpper().EndsWith(".CSV"))
                    {
                        asExt[0] = ".csv";
                        asExt[1] = ".txt";
                        csfd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        csfd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                        csfd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                    }
                    else if (csfd.DefaultFileName.ToUpper().EndsWith(".TXT"))
                    {
                        asExt[0] = ".txt";
                        asExt[1] = ".csv";
                        csfd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                        csfd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        csfd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                    }
                    else
                    {
                        csfd.Filters.Add(new CommonFileDialogFilter("すべてのファイル", "*"));
                        csfd.Filters.Add(new CommonFileDialogFilter("CSVファイル", "csv"));
                        csfd.Filters.Add(new CommonFileDialogFilter("テキストファイル", "txt"));
                    }

                    //文字コード選択
                    CommonFileDialogGroupBox grpEnc = new CommonFileDialogGroupBox();
                    CommonFileDialogLabel lblEnc = new CommonFileDialogLabel("文字コード");
                    grpEnc.Items.Add(lblEnc);
                    CommonFileDialogComboBox cmbEnc = new CommonFileDialogComboBox();
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("自動"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("Shift-JIS"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-16 LE"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-16 BE"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-8"));
                    cmbEnc.Items.Add(new CommonFileDialogComboBoxItem("UTF-8(BOM 付き)"));
                    cmbEnc.SelectedIndex = 0;
                    grpEnc.Items.Add(cmbEnc);
                    csfd.Controls.Add(grpEnc);

                    //オプション
                    CommonFileDialogGroupBox grpOpt = new CommonFileDialogGroupBox();
                    CommonFileDialogLabel lblOpt = new CommonFileDialogLabel("オプション");
                    CommonFileDialogCheckBox chkDQ = new CommonFileDialogCheckBox("ダブルクォーテーションで囲まれたファイル");
                    chkDQ.IsChecked = this.mbHistDQ[0];
                    grpOpt.Items.Add(lblOpt);
                    grpOpt.Items.Add(chkDQ);
                    csfd.Controls.Add(grpOpt);

                    // Loops until a name is settled. A name that already has an extension, or a
                    // filter index outside 1 and 2, is accepted as typed. Otherwise the filter's
                    // extension is appended, so "report" with the CSV filter first and index 1
                    // becomes "report.csv". If that path already exists, the user is asked: No
                    // shows the dialog again, Yes accepts.
                    while (true)
                    {
                        if (csfd.ShowDialog() != CommonFileDialogResult.Ok)
                        {
                            return false;
                        }
                        msPath = csfd.FileName;

                        //拡張子が無い場合は選択中のファイルの種類の拡張子を付加
                        if ((Path.GetExtension(msPath) != string.Empty)
                            || (csfd.SelectedFileTypeIndex <= 0)
                            || (csfd.SelectedFileTypeIndex >= 3))
                        {
                            break;
                        }
                        msPath += asExt[csfd.SelectedFileTypeIndex - 1];

                        //上書き確認
                        if (!File.Exists(msPath))
                        {
                            break;
                        }
                        if (MessageBox.Show(
                                Path.GetFileName(msPath) + "は既に存在します。" + Environment.NewLine + "上書きしますか？",
                                "名前を付けて保存の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.No)
                        {
                            break;
                        }
                    }

                    // Index 0 (自動) leaves mEnc null, and subSaveAs then keeps the document's
                    // current clsCmn.gEnc.
                    switch (cmbEnc.SelectedIndex)
                    {
                        case 0:
                            mEnc = null;
                            break;
                        case 1:
                            mEnc = Encoding.GetEncoding("Shift_JIS");
                            break;
                        case 2:
                            mEnc = Encoding.Unicode;
                            break;
                        case 3:
                            mEnc = Encoding.GetEncoding("utf-16BE");
                            break;
                        case 4:
                            mEnc = new UTF8Encoding(false);
                            break;
                        case 5:
                            mEnc = new UTF8Encoding(true);
                            break;
                    }
                    mbDQ = chkDQ.IsChecked;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 履歴更新
        /// </summary>
        /// <param name="sPath">ファイルパス</param>
        /// <param name="enc">文字コード</param>
        /// <param name="bDQ">ダブルクォーテーション</param>
        private void subFileHistUpdate(string sPath, Encoding enc, bool bDQ)
        {
            //先頭と同じ場合は情報のみ更新
            if (this.mlstOpenHistPath[0].Text == sPath)
            {
                // Opening or saving the file already in slot 0 only refreshes its code page, quote
                // flag and BOM flag. The BOM flag is true when the encoding's preamble is
                // non-empty, which separates UTF8Encoding(true) from UTF8Encoding(false), since
                // both report code page 65001.
                this.miHistEnc[0] = enc.CodePage;
                this.mbHistDQ[0] = bDQ;
                this.mbHistBom[0] = enc.GetPreamble().Length != 0;
                return;
            }

            //既に履歴にある場合は削除して詰める
            for (int i = 1; i <= 8; i++)
            {
                // A match in slots 1 to 8 is removed by moving the following slots up one. Slot 9
                // is not searched, because the shift below pushes it out anyway. Example: history
                // A,B,C,D and C opened: C is removed (A,B,D), everything shifts back one, and C
                // goes to slot 0, giving C,A,B,D.
                if (this.mlstOpenHistPath[i].Text == sPath)
                {
                    for (int j = i; j < 9; j++)
                    {
                        this.mlstOpenHistPath[j].Text = this.mlstOpenHistPath[j + 1].Text;
                        this.miHistEnc[j] = this.miHistEnc[j + 1];
                        this.mbHistDQ[j] = this.mbHistDQ[j + 1];
                        this.mbHistBom[j] = this.mbHistBom[j + 1];
                    }
                    break;
                }
            }

            //1つずつ後ろにずらす
            for (int i = 9; i > 0; i--)
            {
                // The shift runs from the end downward, so each slot is read before it is
                // overwritten; slot 9's old entry is dropped.
                this.mlstOpenHistPath[i].Text = this.mlstOpenHistPath[i - 1].Text;
                this.miHistEnc[i] = this.miHistEnc[i - 1];
                this.mbHistDQ[i] = this.mbHistDQ[i - 1];
                this.mbHistBom[i] = this.mbHistBom[i - 1];
            }

            //先頭に追加
            this.mlstOpenHistPath[0].Text = sPath;
            this.miHistEnc[0] = enc.CodePage;
            this.mbHistDQ[0] = bDQ;
            this.mbHistBom[0] = enc.GetPreamble().Length != 0;

            // The toolbar copies take only the texts; both lists share the encoding arrays through
            // the slot index.
            for (int i = 0; i < 10; i++)
            {
                this.mlstOpenHistPathT[i].Text = this.mlstOpenHistPath[i].Text;
            }
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miOpen_Click(object sender, EventArgs e)
        {
            //保存確認
            DialogResult dlgRst = subSaveConfirm();
            if ((dlgRst == DialogResult.Cancel) || (dlgRst == DialogResult.None))
            {
                return;
            }

            // subFileOpen runs only when the dialog ended with OK and has set msPath, mEnc and
            // mbDQ.
            if (subCommonOpenFileDialog())
            {
                subFileOpen();
            }
        }

        /// <summary>
        /// ファイルオープン
        /// </summary>
        private void subFileOpen()
        {
            try
            {
                // The file is checked before the wait form appears, so a stale history entry gets
                // a warning without hiding the grid.
                if (!File.Exists(msPath))
                {
                    MessageBox.Show(
                        "ファイルが存在しません。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // Same wait pattern as miNew_Click, with tmrFileOpen_Tick doing the load.
                dgv1.Visible = false;

                //待機フォーム
                this.tmrFileOpen.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ファイルオープンタイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrFileOpen_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the try block, so it fires only once even when loading
            // fails.
            this.tmrFileOpen.Stop();
            try
            {
                //文字コード自動判定
                if (mEnc == null)
                {
                    // With no encoding chosen, FileReader classifies the file, and any result
                    // other than CharCode.Text is refused. The early return still reaches finally,
                    // which clears the wait flag. The detected encoding replaces null in mEnc, so
                    // the history stores it too.
                    FileInfo fi = new FileInfo(msPath);
                    using (FileReader reader = new FileReader(fi))
                    {
                        CharCode code = reader.Read(fi);
                        if (!(code is CharCode.Text))
                        {
                            MessageBox.Show(
                                "テキストファイルを選択してください。", "警告",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        mEnc = code.GetEncoding();
                    }
                }

                // The grid is drawn from clsCmn.glstCSV after LoadCsvFile returns true. Only then
                // do the path, encoding and quote flag become the document's (gsCsvPath, gEnc,
                // gbDQ). Drawing with bFrozen false drops any freeze from the previous document.
                if (clsCmn.LoadCsvFile(msPath, mEnc, mbDQ))
                {
                    clsCmn.gsCsvPath = msPath;
                    clsCmn.gEnc = mEnc;
                    clsCmn.gbDQ = mbDQ;
                    this.Text = Path.GetFileName(msPath) + " - CSV Edtor";
                    subEncNameView();
                    subGridView(false);
                    dgv1.CurrentCell = dgv1[0, 0];
                    subFileHistUpdate(msPath, mEnc, mbDQ);
                }
                else
                {
                    // On failure the data and the grid are emptied, and the title loses the file
                    // name.
                    this.Text = "CSV Edtor";
                    clsCmn.glstCSV.Clear();
                    dgv1.Rows.Clear();
                    dgv1.Columns.Clear();
                }

                //Undo初期化
                this.mlstUndo.Clear();
                // Undo restarts with the current data as snapshot 0, whether or not the load
                // worked.
                subUndoListSet();
                this.miPtUndo = 0;
                this.miPtSave = 0;
                this.mmiUndo.Enabled = this.mtbUndo.Enabled = false;
                this.mmiRedo.Enabled = this.mtbRedo.Enabled = false;

                this.mlstMatch.Clear();
                // mbNew is cleared, so Save writes back to gsCsvPath instead of asking for a name.
                this.mbNew = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 履歴から開く
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void lstOpenHistPath_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            // Empty slots are still menu items, and clicking one does nothing.
            if (mi.Text == string.Empty)
            {
                return;
            }

            //保存確認
            DialogResult dlgRst = subSaveConfirm();
            if ((dlgRst == DialogResult.Cancel) || (dlgRst == DialogResult.None))
            {
                return;
            }

            msPath = mi.Text;
            // The sender may be a menu item or its toolbar copy; both lists share slot indexes
            // with the encoding arrays. Code page 65001 is UTF-8, rebuilt with the stored BOM flag
            // because the code page alone does not record it. Any other page goes through
            // Encoding.GetEncoding.
            for (int i = 0; i < this.mlstOpenHistPath.Count; i++)
            {
                if ((this.mlstOpenHistPath[i] == mi) || (this.mlstOpenHistPathT[i] == mi))
                {
                    if (this.miHistEnc[i] == 65001)
                    {
                        mEnc = new UTF8Encoding(this.mbHistBom[i]);
                    }
                    else
                    {
                        mEnc = Encoding.GetEncoding(this.miHistEnc[i]);
                    }
                    mbDQ = this.mbHistDQ[i];
                    break;
                }
            }
            subFileOpen();
        }

        /// <summary>
        /// 上書き保存
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miSave_Click(object sender, EventArgs e)
        {
            // A document that has never been saved has no path, so it goes through Save As.
            // Otherwise the document's own path, encoding and quote flag are copied into the
            // working fields that subFileSave reads.
            if (this.mbNew)
            {
                subSaveAs();
                return;
            }
            msPath = clsCmn.gsCsvPath;
            mEnc = clsCmn.gEnc;
            mbDQ = clsCmn.gbDQ;
            subFileSave();
        }

        /// <summary>
        /// 名前を付けて保存
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miSaveAs_Click(object sender, EventArgs e)
        {
            subSaveAs();
        }

        /// <summary>
        /// 名前を付けて保存処理
        /// </summary>
        /// <returns>保存した場合true</returns>
        private bool subSaveAs()
        {
            // An empty grid has nothing to save, so Save As does not open.
            if (dgv1.RowCount <= 0)
            {
                return false;
            }
            if (!subCommonSaveFileDialog())
            {
                return false;
            }
            // A null mEnc means 自動 was chosen, so the document keeps its current encoding.
            if (mEnc == null)
            {
                mEnc = clsCmn.gEnc;
            }
            if (!subFileSave())
            {
                return false;
            }

            // Only after the file is written does the document take on the new path, encoding and
            // quote flag and enter the history.
            this.mbNew = false;
            clsCmn.gsCsvPath = msPath;
            clsCmn.gEnc = mEnc;
            clsCmn.gbDQ = mbDQ;
            subFileHistUpdate(msPath, mEnc, mbDQ);
            subEncNameView();
            return true;
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <returns>保存に成功した場合true</returns>
        private bool subFileSave()
        {
            // An empty grid counts as saved.
            if (dgv1.RowCount <= 0)
            {
                return true;
            }

            //ダブルクォーテーションで囲まない場合はカンマを含むデータは保存不可
            if (!mbDQ)
            {
                // Without quoting, any cell that contains a half-width comma stops the save before
                // anything is written.
                if (clsCmn.glstCSV.Exists(x => x.ToList().Exists(y => y.Contains(","))))
                {
                    MessageBox.Show(
                        "半角カンマ記号を含むデータは保存できません。" + Environment.NewLine
                            + "半角カンマ記号を含めて保存したい場合は【名前を付けて保存】で" + Environment.NewLine
                            + "【ダブルクォーテーションで囲む】を選択してください。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            // On success the title drops its '*' and the save point moves to the current undo
            // position, so undoing back to this point later shows the file as unchanged.
            bool bRet = clsCmn.SaveCsvFile(msPath, mEnc, mbDQ);
            if (bRet)
            {
                this.Text = Path.GetFileName(msPath) + " - CSV Edtor";
                this.miPtSave = this.miPtUndo;
            }
            return bRet;
        }

        /// <summary>
        /// 保存確認
        /// </summary>
        /// <returns>確認結果(保存失敗時はNone)</returns>
        private DialogResult subSaveConfirm()
        {
            // The leading '*' that subUndoAdd and the undo handlers put on the title is the only
            // dirty flag. The method returns OK (no changes), Cancel, No (discard), Yes (saved) or
            // None (save attempted and failed).
            if (this.Text.Substring(0, 1) != "*")
            {
                return DialogResult.OK;
            }

            DialogResult dlgRst = MessageBox.Show(
                "変更内容を保存しますか？", "確認",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dlgRst == DialogResult.Cancel)
            {
                return dlgRst;
            }
            if (dlgRst != DialogResult.Yes)
            {
                return DialogResult.No;
            }

            // A new document must be saved under a name; cancelling that dialog also gives None.
            if (this.mbNew)
            {
                return subSaveAs() ? DialogResult.Yes : DialogResult.None;
            }
            msPath = clsCmn.gsCsvPath;
            mEnc = clsCmn.gEnc;
            mbDQ = clsCmn.gbDQ;
            return subFileSave() ? DialogResult.Yes : DialogResult.None;
        }
        #endregion

        #region Undo・Redo
        /// <summary>
        /// Undo追加
        /// </summary>
        private void subUndoAdd()
        {
            //現在位置より後ろを削除(保存時の位置も消える)
            if (this.miPtSave > this.miPtUndo)
            {
                // A save point ahead of the current position belongs to the redo branch that is
                // about to be dropped, so it can never be reached again; -1 marks it as lost.
                this.miPtSave = -1;
            }
            // Redo entries are dropped, so the list ends at the current snapshot (Count equals
            // miPtUndo + 1).
            while (this.mlstUndo.Count > this.miPtUndo + 1)
            {
                this.mlstUndo.RemoveAt(this.mlstUndo.Count - 1);
            }

            //最大戻し数を超えた場合は先頭を削除
            if (this.mlstUndo.Count > miMaxUndo)
            {
                // At most miMaxUndo + 1 snapshots are kept. With 6 stored, the oldest is dropped
                // before adding, which leaves 6 and allows 5 undo steps. The save point moves down
                // with the list; a negative value never equals a valid pointer, so the file then
                // shows as changed at every position.
                this.mlstUndo.RemoveAt(0);
                this.miPtSave--;
            }

            // The snapshot is taken after the change has been applied to glstCSV, so the entry at
            // miPtUndo always equals the current data.
            subUndoListSet();
            this.miPtUndo = this.mlstUndo.Count - 1;
            this.mmiUndo.Enabled = this.mtbUndo.Enabled = true;
            this.mmiRedo.Enabled = this.mtbRedo.Enabled = false;
            // The '*' marks unsaved changes for subSaveConfirm. gsCsvPath supplies the name, which
            // is 無題 for a new document.
            this.Text = "* " + Path.GetFileName(clsCmn.gsCsvPath) + " - CSV Edtor";
        }

        /// <summary>
        /// 現在のデータをUndoListに追加
        /// </summary>
        private void subUndoListSet()
        {
            // Each row array is copied, because edits change glstCSV's arrays in place through
            // SetValue and element assignment, and would otherwise alter the stored snapshot too.
            List<string[]> lstCopy = new List<string[]>();
            foreach (string[] asRow in clsCmn.glstCSV)
            {
                string[] asCopy = new string[asRow.Length];
                asRow.CopyTo(asCopy, 0);
                lstCopy.Add(asCopy);
            }
            this.mlstUndo.Add(lstCopy);
        }

        /// <summary>
        /// 元に戻す
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void mmiUndo_Click(object sender, EventArgs e)
        {
            // Moves the pointer back one snapshot and redraws the grid from it through the wait
            // form. The button states keep the pointer in range, because undo is disabled at 0 and
            // redo at the last entry.
            this.miPtUndo--;
            subCsvListSet();
            subGridViewWait();
            subUndoView();

            // Back at the save point the title loses its '*'; at any other position it shows it.
            if (this.miPtUndo == this.miPtSave)
            {
                this.Text = Path.GetFileName(clsCmn.gsCsvPath) + " - CSV Edtor";
                return;
            }
            this.Text = "* " + Path.GetFileName(clsCmn.gsCsvPath) + " - CSV Edtor";
        }

        /// <summary>
        /// やり直し
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void mmiRedo_Click(object sender, EventArgs e)
        {
            // Mirror of mmiUndo_Click, moving one snapshot forward.
            this.miPtUndo++;
            subCsvListSet();
            subGridViewWait();
            subUndoView();

            if (this.miPtUndo == this.miPtSave)
            {
                this.Text = Path.GetFileName(clsCmn.gsCsvPath) + " - CSV Edtor";
                return;
            }
            this.Text = "* " + Path.GetFileName(clsCmn.gsCsvPath) + " - CSV Edtor";
        }

        /// <summary>
        /// UndoListの現在位置のデータをCSVデータに設定
        /// </summary>
        private void subCsvListSet()
        {
            // The snapshot is copied rather than assigned, so edits made after undoing leave the
            // stored history entry unchanged. glstCSV is replaced by a new list object.
            List<string[]> lstCopy = new List<string[]>();
            foreach (string[] asRow in this.mlstUndo[this.miPtUndo])
            {
                string[] asCopy = new string[asRow.Length];
                asRow.CopyTo(asCopy, 0);
                lstCopy.Add(asCopy);
            }
            clsCmn.glstCSV = lstCopy;
        }

        /// <summary>
        /// Undo・Redoの有効状態設定
        /// </summary>
        private void subUndoView()
        {
            // With one snapshot there is nothing to step to. Otherwise undo needs a snapshot
            // before the pointer, and redo needs one after it.
            if (this.mlstUndo.Count <= 1)
            {
                this.mmiUndo.Enabled = this.mtbUndo.Enabled = false;
                this.mmiRedo.Enabled = this.mtbRedo.Enabled = false;
                return;
            }

            this.mmiUndo.Enabled = this.mtbUndo.Enabled = (this.miPtUndo > 0);
            this.mmiRedo.Enabled = this.mtbRedo.Enabled = (this.miPtUndo < this.mlstUndo.Count - 1);
        }
        #endregion

        #region 検索・置換
        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miFind_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.SelectedCells.Count < 1)
                {
                    return;
                }

                using (frmFind frmF = new frmFind())
                {
                    // subFindCell fills and sorts mlstMatch using the search settings in clsCmn,
                    // and reports a miss itself. Hits are painted with gclrFind and the first one
                    // becomes current. gbSearched tells subMatchUpdate to re-test edited cells
                    // against the text search.
                    if (frmF.ShowDialog(this) == DialogResult.OK)
                    {
                        subFindCell(true);
                        if (this.mlstMatch.Count > 0)
                        {
                            //ヒットしたセルをハイライト
                            this.mlstMatch.ForEach(x =>
                            {
                                dgv1[x.iCol, x.iRow].Style.BackColor = clsCmn.gclrFind;
                            });
                            clsCmn.gbSearched = true;
                            dgv1.CurrentCell = dgv1[this.mlstMatch[0].iCol, this.mlstMatch[0].iRow];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 次を検索
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.CurrentCell == null)
                {
                    return;
                }
                if (this.mlstMatch.Count <= 0)
                {
                    return;
                }

                int iCol = dgv1.CurrentCell.ColumnIndex;
                int iRow = dgv1.CurrentCell.RowIndex;
                // mlstMatch is sorted by row then column, so the first hit after the current cell
                // in reading order is the next one; the search does not wrap to the top. Example:
                // current cell (row 3, column 5) with hits (3,2), (3,7), (5,0) moves to (3,7).
                clsRowCol rc = this.mlstMatch
                    .Where(x => (x.iRow == iRow && x.iCol > iCol) || x.iRow > iRow)
                    .FirstOrDefault();
                if (rc == null)
                {
                    MessageBox.Show(
                        "検索対象が見つかりません。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                dgv1.CurrentCell = dgv1[rc.iCol, rc.iRow];
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 前を検索
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.CurrentCell == null)
                {
                    return;
                }
                if (this.mlstMatch.Count <= 0)
                {
                    return;
                }

                int iCol = dgv1.CurrentCell.ColumnIndex;
                int iRow = dgv1.CurrentCell.RowIndex;
                // Takes the last hit before the current cell in reading order; the search does not
                // wrap to the end.
                clsRowCol rc = this.mlstMatch
                    .Where(x => (x.iRow == iRow && x.iCol < iCol) || x.iRow < iRow)
                    .LastOrDefault();
                if (rc == null)
                {
                    MessageBox.Show(
                        "検索対象が見つかりません。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                dgv1.CurrentCell = dgv1[rc.iCol, rc.iRow];
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        /// <param name="bMsg">見つからない場合にメッセージを表示する</param>
        private void subFindCell(bool bMsg = true)
        {
            try
            {
                // The previous hits are unpainted and both search flags are cleared before the new
                // search runs.
                subMatchReset();

                // With more than one cell selected, only the selection is searched; a single
                // selected cell means all the data is searched.
                if (dgv1.SelectedCells.Count > 1)
                {
                    //選択範囲内を検索
                    foreach (DataGridViewCell cel in dgv1.SelectedCells)
                    {
                        subCellValMatch(cel.RowIndex, cel.ColumnIndex);
                    }
                }
                else
                {
                    //全体を検索
                    for (int iRow = 0; iRow < clsCmn.glstCSV.Count; iRow++)
                    {
                        for (int iCol = 0; iCol < clsCmn.glstCSV[iRow].Length; iCol++)
                        {
                            subCellValMatch(iRow, iCol);
                        }
                    }
                }

                if (this.mlstMatch.Count <= 0)
                {
                    if (bMsg)
                    {
                        MessageBox.Show(
                            "検索対象が見つかりません。", "警告",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    return;
                }
                // SelectedCells does not come in row order, so the hits are sorted to keep
                // next/back navigation and replacement in reading order.
                this.mlstMatch = this.mlstMatch.OrderBy(x => x.iRow).ThenBy(x => x.iCol).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 一致するセルを検索ヒット位置に追加
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        private void subCellValMatch(int iRow, int iCol)
        {
            if (subIsMatch(iRow, iCol))
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = iRow;
                bufMatch.iCol = iCol;
                this.mlstMatch.Add(bufMatch);
            }
        }

        /// <summary>
        /// 検索文字列との一致判定
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        /// <returns>一致する場合true</returns>
        private bool subIsMatch(int iRow, int iCol)
        {
            // Positions past a row's end, and empty cells, never match. gbSearchPM selects a
            // whole-cell match instead of a substring match. gbSearchUpper selects a
            // case-sensitive comparison; otherwise both sides are upper-cased with the current
            // culture before comparing.
            if (clsCmn.glstCSV[iRow].Length <= iCol)
            {
                return false;
            }

            string sVal = clsCmn.glstCSV[iRow].GetValue(iCol).ToString();
            if (string.IsNullOrEmpty(sVal))
            {
                return false;
            }

            if (clsCmn.gbSearchPM)
            {
                //完全一致
                if (clsCmn.gbSearchUpper)
                {
                    return sVal == clsCmn.gsSearchWord;
                }
                return sVal.ToUpper() == clsCmn.gsSearchWord.ToUpper();
            }

            //部分一致
            if (clsCmn.gbSearchUpper)
            {
                return sVal.Contains(clsCmn.gsSearchWord);
            }
            return sVal.ToUpper().Contains(clsCmn.gsSearchWord.ToUpper());
        }

        /// <summary>
        /// セル更新時の検索ヒット位置更新
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        private void subMatchUpdate(int iRow, int iCol)
        {
            // Called for each cell that an edit writes. It does nothing while the list is empty,
            // so a cell that starts to match is added only when the list already has entries.
            if (this.mlstMatch.Count <= 0)
            {
                return;
            }

            // Hits left over from a search that is no longer active are only removed, never added.
            // This happens when the flags have been cleared, which tmrReplace_Tick leaves behind.
            if (!clsCmn.gbSearched && !clsCmn.gbSearchedLength)
            {
                subMatchRemove(iRow, iCol);
                return;
            }

            // The cell is re-tested with whichever search filled the list, text or length. A new
            // hit is added, the list re-sorted to keep reading order, and the cell painted; a cell
            // that no longer matches is unpainted and removed.
            if ((clsCmn.gbSearched && subIsMatch(iRow, iCol))
                || (clsCmn.gbSearchedLength && subIsLengthMatch(iRow, iCol)))
            {
                if (!this.mlstMatch.Exists(x => x.iRow == iRow && x.iCol == iCol))
                {
                    clsRowCol bufMatch = new clsRowCol();
                    bufMatch.iRow = iRow;
                    bufMatch.iCol = iCol;
                    this.mlstMatch.Add(bufMatch);
                    this.mlstMatch = this.mlstMatch.OrderBy(x => x.iRow).ThenBy(x => x.iCol).ToList();
                    dgv1[iCol, iRow].Style.BackColor = clsCmn.gclrFind;
                }
            }
            else
            {
                subMatchRemove(iRow, iCol);
            }
        }

        /// <summary>
        /// 検索結果クリア
        /// </summary>
        private void subMatchReset()
        {
            // Hit cells are painted back to White. Gray padding cells are never hits, because both
            // match tests reject positions past a row's end.
            clsCmn.gbSearched = false;
            clsCmn.gbSearchedLength = false;
            if (this.mlstMatch.Count <= 0)
            {
                return;
            }

            this.mlstMatch.ForEach(x =>
            {
                dgv1[x.iCol, x.iRow].Style.BackColor = Color.White;
            });
            this.mlstMatch.Clear();
        }

        /// <summary>
        /// 検索ヒット位置から削除
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        private void subMatchRemove(int iRow, int iCol)
        {
            if (this.mlstMatch.Count <= 0)
            {
                return;
            }

            // The method returns right after Remove, so the foreach never advances over the
            // changed list. Only the first entry for the position is removed.
            foreach (clsRowCol buf in this.mlstMatch)
            {
                if (buf.iRow == iRow && buf.iCol == iCol)
                {
                    dgv1[iCol, iRow].Style.BackColor = Color.White;
                    this.mlstMatch.Remove(buf);
                    return;
                }
            }
        }

        /// <summary>
        /// 検索結果を消去
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miErase_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }
            // Clears the highlights, the hit list and both search flags, so later edits no longer
            // re-test cells.
            subMatchReset();
        }

        /// <summary>
        /// 置換
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miReplace_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.SelectedCells.Count < 1)
                {
                    return;
                }

                bool bFlg;
                using (frmReplace frmR = new frmReplace())
                {
                    // The replace runs only on OK. tmrReplace_Tick runs inside the wait form and
                    // leaves the replaced positions in mlstMatch; their count is reported
                    // afterwards.
                    bFlg = (frmR.ShowDialog(this) == DialogResult.OK);
                }

                if (bFlg)
                {
                    dgv1.Visible = false;

                    //待機フォーム
                    this.tmrReplace.Start();
                    clsCmn.gbWaiting = true;

                    using (frmWaiting frmWatng = new frmWaiting())
                    {
                        frmWatng.ShowDialog(this);
                    }

                    //dgvの描画
                    dgv1.Visible = true;

                    if (this.mlstMatch.Count > 0)
                    {
                        MessageBox.Show(
                            this.mlstMatch.Count.ToString() + "件を置換しました。", "情報",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(
                            "置換対象が見つかりません。", "警告",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 置換タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrReplace_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrReplace.Stop();

                // The search is run again from the settings in clsCmn, limited to the selection
                // when it has several cells, and without its own not-found message; the caller
                // reports an empty result.
                subFindCell(false);
                if (this.mlstMatch.Count <= 0)
                {
                    return;
                }

                //正規表現用エスケープ
                string sPattern = clsCmn.gsSearchWord.Replace("\\", "\\\\");
                sPattern = sPattern.Replace("(", "\\(");
                sPattern = sPattern.Replace(")", "\\)");
                sPattern = sPattern.Replace("[", "\\[");
                sPattern = sPattern.Replace("]", "\\]");
                sPattern = sPattern.Replace("{", "\\{");
                sPattern = sPattern.Replace("}", "\\}");
                sPattern = sPattern.Replace(".", "\\.");
                sPattern = sPattern.Replace("+", "\\+");
                sPattern = sPattern.Replace("*", "\\*");
                sPattern = sPattern.Replace("?", "\\?");
                sPattern = sPattern.Replace("|", "\\|");
                sPattern = sPattern.Replace("^", "\\^");
                sPattern = sPattern.Replace("$", "\\$");
                // In a Regex replacement string, $ starts a group reference, so it is doubled to
                // stay literal; "$1" is then inserted as the text "$1".
                string sReplacement = clsCmn.gsReplace.Replace("$", "$$");

                foreach (clsRowCol buf in this.mlstMatch)
                {
                    // Whole-cell mode writes the replacement over the entire value. Case-sensitive
                    // partial mode uses String.Replace on every occurrence. Case-insensitive mode
                    // uses the escaped pattern, so searching "ab" in "Ab-aB" and replacing with
                    // "x" gives "x-x".
                    if (clsCmn.gbSearchPM)
                    {
                        //完全一致はセル全体を置換
                        clsCmn.glstCSV[buf.iRow].SetValue(clsCmn.gsReplace, buf.iCol);
                    }
                    else
                    {
                        string sVal = clsCmn.glstCSV[buf.iRow].GetValue(buf.iCol).ToString();
                        if (clsCmn.gbSearchUpper)
                        {
                            clsCmn.glstCSV[buf.iRow].SetValue(sVal.Replace(clsCmn.gsSearchWord, clsCmn.gsReplace), buf.iCol);
                        }
                        else
                        {
                            sVal = Regex.Replace(sVal, sPattern, sReplacement, RegexOptions.IgnoreCase);
                            clsCmn.glstCSV[buf.iRow].SetValue(sVal, buf.iCol);
                        }
                    }
                }

                //dgv描画で検索結果がクリアされるため保持
                List<clsRowCol> lstBuf = this.mlstMatch.ToList();
                // subGridView clears mlstMatch, so the hit list is copied before the redraw and
                // put back afterwards.
                subGridView(true);
                this.mlstMatch = lstBuf;

                //Undo追加
                subUndoAdd();

                // Replaced cells are painted gclrReplace, and the first of them becomes current.
                this.mlstMatch.ForEach(x =>
                {
                    dgv1[x.iCol, x.iRow].Style.BackColor = clsCmn.gclrReplace;
                });
                dgv1.CurrentCell = dgv1[this.mlstMatch[0].iCol, this.mlstMatch[0].iRow];
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 文字数で検索
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miLength_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.SelectedCells.Count < 1)
                {
                    return;
                }

                using (frmFindLength frmFL = new frmFindLength())
                {
                    if (frmFL.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    subMatchReset();

                    // Uses the same scope rule as subFindCell: several selected cells limit the
                    // search to them, and a single cell means all the data.
                    if (dgv1.SelectedCells.Count > 1)
                    {
                        //選択範囲内を検索
                        foreach (DataGridViewCell cel in dgv1.SelectedCells)
                        {
                            subCellLengthMatch(cel.RowIndex, cel.ColumnIndex);
                        }
                    }
                    else
                    {
                        //全体を検索
                        for (int iRow = 0; iRow < clsCmn.glstCSV.Count; iRow++)
                        {
                            for (int iCol = 0; iCol < clsCmn.glstCSV[iRow].Length; iCol++)
                            {
                                subCellLengthMatch(iRow, iCol);
                            }
                        }
                    }

                    if (this.mlstMatch.Count <= 0)
                    {
                        MessageBox.Show(
                            "検索対象が見つかりません。", "警告",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    this.mlstMatch = this.mlstMatch.OrderBy(x => x.iRow).ThenBy(x => x.iCol).ToList();

                    if (this.mlstMatch.Count > 0)
                    {
                        this.mlstMatch.ForEach(x =>
                        {
                            dgv1[x.iCol, x.iRow].Style.BackColor = clsCmn.gclrFind;
                        });
                        // gbSearchedLength makes subMatchUpdate re-test edited cells against the
                        // length condition.
                        clsCmn.gbSearchedLength = true;
                        dgv1.CurrentCell = dgv1[this.mlstMatch[0].iCol, this.mlstMatch[0].iRow];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 文字数が一致するセルを検索ヒット位置に追加
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        private void subCellLengthMatch(int iRow, int iCol)
        {
            if (subIsLengthMatch(iRow, iCol))
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = iRow;
                bufMatch.iCol = iCol;
                this.mlstMatch.Add(bufMatch);
            }
        }

        /// <summary>
        /// 文字数の一致判定
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="iCol">列</param>
        /// <returns>条件に一致する場合true</returns>
        private bool subIsLengthMatch(int iRow, int iCol)
        {
            if (clsCmn.glstCSV[iRow].Length <= iCol)
            {
                return false;
            }
            int iLength = 0;
            // gbSearchChar counts UTF-16 characters; otherwise the code counts bytes in the
            // document's encoding. So "あい" is 2 characters but 6 bytes in UTF-8.
            string sVal = clsCmn.glstCSV[iRow].GetValue(iCol).ToString();
            if (clsCmn.gbSearchChar)
            {
                //文字数
                iLength = sVal.Length;
            }
            else
            {
                //バイト数
                iLength = clsCmn.gEnc.GetByteCount(sVal);
            }

            // giSearchChar selects the comparison with giSearchLength: 0 means at least, 1 means
            // at most, 2 means exactly, and any other value matches nothing. Unlike the text
            // search, empty cells can match, for example length 0 with at most.
            if (clsCmn.giSearchChar == 0 && iLength >= clsCmn.giSearchLength)
            {
                return true;
            }
            if (clsCmn.giSearchChar == 1 && iLength <= clsCmn.giSearchLength)
            {
                return true;
            }
            if (clsCmn.giSearchChar == 2 && iLength == clsCmn.giSearchLength)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region GridView描画
        /// <summary>
        /// CSVデータをGridViewに描画
        /// </summary>
        /// <param name="bFrozen">枠固定を維持する場合true</param>
        private void subGridView(bool bFrozen = true)
        {
            try
            {
                // Rebuilds the whole grid from glstCSV. Column widths are remembered when rows
                // exist and are reapplied to columns that still exist.
                dgv1.SuspendLayout();

                //列幅を保持
                int[] aiWidth = new int[1];
                // On the first draw the grid has no rows, so bWidth is false and the columns keep
                // their default width.
                bool bWidth = dgv1.RowCount > 0;
                if (bWidth)
                {
                    aiWidth = new int[dgv1.ColumnCount];
                    for (int i = 0; i < aiWidth.Length; i++)
                    {
                        aiWidth[i] = dgv1.Columns[i].Width;
                    }
                }

                // Reset to CellSelect before the columns are cleared and re-added, because new
                // columns start sortable, and the grid does not allow sortable columns while it is
                // in ColumnHeaderSelect mode.
                dgv1.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgv1.Rows.Clear();
                dgv1.Columns.Clear();
                this.mlstMatch.Clear();
                // An empty glstCSV leaves an empty grid; the finally block still resumes layout.
                if (clsCmn.glstCSV.Count <= 0)
                {
                    return;
                }

                //フォント・行高さ設定
                dgv1.Font = clsCmn.gfntDgv;
                dgv1.DefaultCellStyle.ForeColor = clsCmn.gclrDgvFont;
                // Row and header height come from the measured height of a sample of Latin, kana
                // and kanji, plus 4.3 pixels, then truncated; a measured 15.2 gives 19.
                SizeF szFont = clsCmn.subMeasureString("ABCDEFGHIJKLMNOPQRSTUVWXYZあア亜", dgv1.Font);
                int iHeight = (int)(szFont.Height + 4.3);
                dgv1.ColumnHeadersHeight = iHeight;
                dgv1.RowTemplate.Height = iHeight;

                //最大列数取得
                int iColMax = 0;
                // The grid has as many columns as the longest row; shorter rows are padded below
                // with gray read-only cells.
                clsCmn.glstCSV.ForEach(x =>
                {
                    if (x.Length > iColMax)
                    {
                        iColMax = x.Length;
                    }
                });

                //列追加
                for (int i = 1; i <= iColMax; i++)
                {
                    // Columns are named and titled 1, 2, 3 and so on. NotSortable stops header
                    // clicks from re-ordering the grid away from glstCSV, and allows the
                    // ColumnHeaderSelect mode that dgv1_CellMouseDown sets.
                    dgv1.Columns.Add(i.ToString(), i.ToString());
                    dgv1.Columns[i - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (bWidth && i <= aiWidth.Length)
                    {
                        dgv1.Columns[i - 1].Width = aiWidth[i - 1];
                    }
                }

                //行作成
                DataGridViewRow[] rows = new DataGridViewRow[clsCmn.glstCSV.Count];
                // Rows are built off the grid and added in one AddRange call instead of one Add
                // per row.
                int iRow = 0;
                foreach (string[] asRow in clsCmn.glstCSV)
                {
                    // Cloning RowTemplate gives each row the height set above, and CreateCells
                    // adds one cell per current column.
                    rows[iRow] = (DataGridViewRow)dgv1.RowTemplate.Clone();
                    rows[iRow].CreateCells(dgv1);
                    for (int iCol = 0; iCol < iColMax; iCol++)
                    {
                        if (iCol < asRow.Length)
                        {
                            rows[iRow].Cells[iCol].Value = asRow[iCol];
                        }
                        else
                        {
                            //データが無いセルは編集不可
                            rows[iRow].Cells[iCol].Style.BackColor = Color.DarkGray;
                            rows[iRow].Cells[iCol].ReadOnly = true;
                        }
                    }
                    iRow++;
                }
                dgv1.Rows.AddRange(rows);

                //インデックス設定
                subRowHeaderSet();

                //枠固定
                if (bFrozen)
                {
                    // With bFrozen, the saved freeze is applied again if its row and column still
                    // exist, because clearing rows and columns lost the grid's own freeze.
                    // Otherwise the freeze is dropped.
                    if (miRowColFrozen[0] >= 0 && miRowColFrozen[0] < dgv1.RowCount)
                    {
                        dgv1.Rows[miRowColFrozen[0]].Frozen = true;
                        dgv1.Rows[miRowColFrozen[0]].DividerHeight = 2;
                    }
                    if (miRowColFrozen[1] >= 0 && miRowColFrozen[1] < dgv1.ColumnCount)
                    {
                        dgv1.Columns[miRowColFrozen[1]].Frozen = true;
                        dgv1.Columns[miRowColFrozen[1]].DividerWidth = 2;
                    }
                }
                else
                {
                    subDgvFrozenClear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                dgv1.ResumeLayout();
            }
        }

        /// <summary>
        /// 行ヘッダにインデックスを設定
        /// </summary>
        private void subRowHeaderSet()
        {
            // Row numbers are 1-based and zero-padded to at least three digits, with the width
            // growing with the row count: 999 rows give "001" to "999", and 1,500 rows give "0001"
            // to "1500". The header width is the measured width of the last label plus 30.
            string sFormat = "000";
            if (dgv1.RowCount >= 1000)
            {
                sFormat += "0";
            }
            if (dgv1.RowCount >= 10000)
            {
                sFormat += "0";
            }
            if (dgv1.RowCount >= 100000)
            {
                sFormat += "0";
            }

            for (int i = 1; i <= dgv1.RowCount; i++)
            {
                dgv1.Rows[i - 1].HeaderCell.Value = i.ToString(sFormat);
            }

            SizeF szHeader = clsCmn.subMeasureString(dgv1.Rows[dgv1.Rows.Count - 1].HeaderCell.Value.ToString(), dgv1.Font);
            dgv1.RowHeadersWidth = (int)szHeader.Width + 30;
        }

        /// <summary>
        /// 待機フォームを表示してGridViewを描画
        /// </summary>
        private void subGridViewWait()
        {
            // Same wait pattern as the commands; tmrGridView_Tick redraws and keeps the freeze.
            dgv1.Visible = false;

            //待機フォーム
            this.tmrGridView.Start();
            clsCmn.gbWaiting = true;

            using (frmWaiting frmWatng = new frmWaiting())
            {
                frmWatng.ShowDialog(this);
            }

            //dgvの描画
            dgv1.Visible = true;
        }

        /// <summary>
        /// GridView描画タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrGridView_Tick(object sender, EventArgs e)
        {
            this.tmrGridView.Stop();
            try
            {
                // Redraw used by undo and redo; the freeze is kept when its row and column still
                // exist.
                subGridView(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion

        #region GridViewイベント
        /// <summary>
        /// セルマウスダウン時の選択モード切替
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The selection mode follows what was clicked: a column header selects whole columns,
            // a row header selects whole rows, and a cell selects single cells. The top-left
            // corner, where both indexes are −1, leaves the mode unchanged.
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {
                //列ヘッダ
                dgv1.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                //行ヘッダ
                dgv1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //セル
                dgv1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
        }

        /// <summary>
        /// セル書式設定
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //カレントセル
            if (dgv1.CurrentCell.ColumnIndex == e.ColumnIndex && dgv1.CurrentCell.RowIndex == e.RowIndex)
            {
                // The current cell is drawn DimGray with white text, even when it is selected
                // together with others.
                dgv1[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.DimGray;
                dgv1[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                return;
            }

            //データがあるセル
            if (clsCmn.glstCSV[e.RowIndex].Length > e.ColumnIndex)
            {
                // Other cells with data get the default selection colors back, which resets a cell
                // that was current earlier. Padding cells past a row's end take the grid
                // background color when selected, so they do not look selectable.
                dgv1[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = dgv1.DefaultCellStyle.SelectionBackColor;
                dgv1[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = dgv1.DefaultCellStyle.SelectionForeColor;
                return;
            }

            //データが無いセル
            dgv1[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = dgv1.BackgroundColor;
        }

        /// <summary>
        /// セル編集確定時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only real edits are recorded. Leaving a cell without changing it adds no undo entry.
            // (Mono never sets IsCurrentCellDirty, so an edit is one that changed the value.)
            if (e.RowIndex == dgv1.NewRowIndex || !dgv1.IsCurrentCellInEditMode
                || Equals(e.FormattedValue, clsCmn.glstCSV[e.RowIndex][e.ColumnIndex]))
            {
                return;
            }

            // The edit is written into glstCSV before subUndoAdd, so the snapshot holds the new
            // value. subMatchUpdate then re-tests the cell against the active search.
            clsCmn.glstCSV[e.RowIndex].SetValue(e.FormattedValue, e.ColumnIndex);
            subMatchUpdate(e.RowIndex, e.ColumnIndex);
            subUndoAdd();
        }

        /// <summary>
        /// セル編集開始時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Mono also starts an edit on a menu shortcut such as Ctrl+V; a key with Ctrl or Alt
            // never starts one (Ctrl and Alt together are AltGr, which types characters).
            Keys keyMod = ModifierKeys & (Keys.Control | Keys.Alt);
            if (keyMod == Keys.Control || keyMod == Keys.Alt)
            {
                e.Cancel = true;
                return;
            }
            // Menus and the toolbar stay disabled for the whole edit. CellEndEdit, or
            // dgv1_ControlRemoved for a cancelled edit, enables them again.
            subMenuStripEnabledSet(false);
        }

        /// <summary>
        /// セル編集終了時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            subMenuStripEnabledSet(true);
            // subMenuStripEnabledSet(true) has just switched on every Edit item, undo and redo
            // included, so subUndoView sets those two back to what the undo pointer allows.
            subUndoView();
        }

        /// <summary>
        /// 編集コントロール削除時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Mono raises no CellEndEdit when an edit is cancelled with Esc, but removes the
            // editing control, so the menus are enabled again here.
            if (!dgv1.IsCurrentCellInEditMode)
            {
                // The CellEndEdit handler does not use its arguments, so null is passed.
                dgv1_CellEndEdit(sender, null);
            }
        }

        /// <summary>
        /// メニュー・ツールバーの有効状態設定
        /// </summary>
        /// <param name="bSet">有効にする場合true</param>
        private void subMenuStripEnabledSet(bool bSet)
        {
            // Both strips and every top-level and first-level drop-down item are switched. The
            // items inside the 履歴 submenu and the grid's right-click menu are not touched.
            this.menuStrip1.Enabled = bSet;
            this.toolStrip1.Enabled = bSet;
            for (int i = 0; i < this.menuStrip1.Items.Count; i++)
            {
                this.menuStrip1.Items[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiFile.DropDownItems.Count; i++)
            {
                this.mmiFile.DropDownItems[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiEdit.DropDownItems.Count; i++)
            {
                this.mmiEdit.DropDownItems[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiSearch.DropDownItems.Count; i++)
            {
                this.mmiSearch.DropDownItems[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiTool.DropDownItems.Count; i++)
            {
                this.mmiTool.DropDownItems[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiView.DropDownItems.Count; i++)
            {
                this.mmiView.DropDownItems[i].Enabled = bSet;
            }
            for (int i = 0; i < this.mmiVersion.DropDownItems.Count; i++)
            {
                this.mmiVersion.DropDownItems[i].Enabled = bSet;
            }
        }

        /// <summary>
        /// キー押下時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                subCellValDel();
            }
        }

        /// <summary>
        /// 選択セルの値を削除
        /// </summary>
        private void subCellValDel()
        {
            bool bFlg = false;
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                // Gray padding cells are skipped. Each other selected cell is emptied in the grid
                // and in the data, and removed from the hits. The undo snapshot and the status bar
                // are updated only if at least one cell changed.
                if (cel.ColumnIndex < clsCmn.glstCSV[cel.RowIndex].Length)
                {
                    bFlg = true;
                    cel.Value = string.Empty;
                    clsCmn.glstCSV[cel.RowIndex].SetValue(string.Empty, cel.ColumnIndex);
                    subMatchRemove(cel.RowIndex, cel.ColumnIndex);
                }
            }

            if (bFlg)
            {
                subUndoAdd();
                subSetCellAndDataCount();
            }
        }
        #endregion

		#region Undoを制御するメソッド
		#region 行に関する処理
		#region 行挿入イベント
		#region 選択行の上に挿入
		/// <summary>
		/// 選択行の上に挿入
		/// (Shift + Insertで挿入の場合もこちら)
		/// </summary>
		/// <param name="sender">押下コントロール</param>
		/// <param name="e">作動イベント</param>
		private void miIstRow_Click(object sender, EventArgs e)
        {
            //選択行の上挿入
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            // Finds the first and last selected rows. Every row between them counts, even
            // unselected ones, so selecting rows 5 and 7 inserts three rows.
            int iMax = 0;
            int iMin = dgv1.RowCount;
            //選択エリアの上下indexを取得
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                if (iMax < cel.RowIndex)
                {
                    iMax = cel.RowIndex;
                }
                if (iMin > cel.RowIndex)
                {
                    iMin = cel.RowIndex;
                }
            }
            int iIndex;
            // The template row is the one above the selection, or row 0 when the selection starts
            // at the top. New rows take its length: selecting rows 5 to 7 inserts three empty rows
            // at 5, shaped like row 4.
            if (iMin == 0)
            {
                iIndex = 0;
            }
            else
            {
                iIndex = iMin - 1;
            }

            //行数制限 最大行数を超えてしまう場合は警告ダイアログを表示し処理を終了
            if (50000 < (clsCmn.glstCSV.Count + iMax - iMin + 1))
            {
                // The cap is 50,000 rows, counting the rows about to be inserted.
                MessageBox.Show(
                    string.Format("最大行数【{0}】を超過するため追加できません。", 50000),
                    "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            //Frozen対応
            if (miRowColFrozen[0] + 1 >= iMin)
            {
                // A freeze on a row at or just above the insertion point is dropped; with row 2
                // frozen, inserting at row 3 clears it.
                subDgvFrozenClear();
            }

            //行数分挿入
            subMatchReset();
            // Hits are cleared first because their positions would shift. InsertCopies(source,
            // destination, count) then adds grid rows modelled on the template row at the first
            // selected row.
            dgv1.Rows.InsertCopies(iIndex, iMin, iMax - iMin + 1);

            //挿入した行のセルの値を空にする
            for (int i = iMin; i <= iMax; i++)
            {
                // Cells are blanked up to the template row's data length.
                foreach (DataGridViewCell cel in dgv1.Rows[i].Cells)
                {
                    if (clsCmn.glstCSV[iIndex].Length <= cel.ColumnIndex)
                    {
                        //挿入前の行に無いセルは処理を終了
                        break;
                    }
                    cel.Value = string.Empty;
                }
            }

            //行数分挿入
            for (int i = iMin; i <= iMax; i++)
            {
                // glstCSV gets the same rows, keeping grid and data indexes aligned. When
                // inserting at the top, glstCSV[0] is already a new empty row of the same length,
                // so the next inserts keep that shape.
                clsCmn.glstCSV.Insert(i, Enumerable.Repeat<string>(string.Empty, clsCmn.glstCSV[iIndex].Length).ToArray());
            }

            //インデックス設定
            subRowHeaderSet();

            //Undo追加
            subUndoAdd();
        }
        #endregion

        #region 行数を指定して挿入
        /// <summary>
        /// 行数を指定して挿入
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miMltIstRow_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //行数制限 データ行数が50000以上の場合は警告ダイアログを表示し処理を終了
            if (clsCmn.glstCSV.Count >= 50000)
            {
                MessageBox.Show(
                    "行はこれ以上追加できません。", "警告",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            //行追加フォーム呼出
            DialogResult diaRst;
            using (frmRowAdd frmRAdd = new frmRowAdd())
            {
                //挿入フォームフラグ設定 選択行の上に挿入
                frmRAdd.giType = 1;
                diaRst = frmRAdd.ShowDialog(this);
            }

            if (diaRst == DialogResult.OK)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrMltIstRow.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// 行数を指定して挿入タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrMltIstRow_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrMltIstRow.Stop();

                //最小値取得
                int iIndex = dgv1.RowCount;
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    if (iIndex > cel.RowIndex)
                    {
                        iIndex = cel.RowIndex;
                    }
                }

                //行数分挿入
                subMatchReset();
                for (int i = 0; i < clsCmn.giRow; i++)
                {
                    clsCmn.glstCSV.Insert(iIndex + i, Enumerable.Repeat<string>(string.Empty, clsCmn.giCol).ToArray());
                }

                //dgvの描画
                subGridView(true);

                dgv1.CurrentCell = dgv1[0, iIndex];

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion
        #endregion

        #region 行削除イベント
        /// <summary>
        /// 行削除
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miDelRow_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //dgvの行が1行以下の場合は処理を終了
            if (clsCmn.glstCSV.Count <= 1)
            {
                // At least one row always stays, so a one-row document is left untouched.
                return;
            }

            // Every row from the first to the last selected one is removed, including unselected
            // rows between them.
            int iMax = 0;
            int iMin = dgv1.RowCount;
            subMatchReset();

            //選択エリアの上下indexを取得
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                if (iMax < cel.RowIndex)
                {
                    iMax = cel.RowIndex;
                }
                if (iMin > cel.RowIndex)
                {
                    iMin = cel.RowIndex;
                }
            }

            //Frozen対応
            if (miRowColFrozen[0] + 1 >= iMin)
            {
                subDgvFrozenClear();
            }

            // Rows are removed from the bottom up, so the indexes still to remove do not shift.
            for (int i = iMax; i >= iMin; i--)
            {
                //選択行数分削除
                clsCmn.glstCSV.RemoveAt(i);
            }

            // Deleting every row leaves a placeholder row with one empty cell, so the grid always
            // has a cell.
            if (clsCmn.glstCSV.Count == 0)
            {
                //dgvが空になった場合はdgvの描画
                clsCmn.glstCSV.Add(new string[] { string.Empty });
                subGridView(true);
            }
            else
            {
                // Otherwise the same rows are removed from the grid directly, without a full
                // redraw, and the row numbers are recomputed.
                for (int i = iMax; i >= iMin; i--)
                {
                    dgv1.Rows.RemoveAt(i);
                }
                subRowHeaderSet();
            }

            //undoに追加
            subUndoAdd();

            //検索・置換ハイライトクリア
            this.mlstMatch.Clear();
        }
        #endregion

        #region 行追加イベント
        /// <summary>
        /// 行末に行追加
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miAddRow_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //行数制限 データ行数が50000以上の場合は警告ダイアログを表示し処理を終了
            if (clsCmn.glstCSV.Count >= 50000)
            {
                MessageBox.Show(
                    "行はこれ以上追加できません。", "警告",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            //行追加フォーム呼出
            DialogResult diaRst;
            using (frmRowAdd frmRAdd = new frmRowAdd())
            {
                //挿入フォームフラグ設定 行末に追加
                frmRAdd.giType = 0;
                diaRst = frmRAdd.ShowDialog(this);
            }

            if (diaRst == DialogResult.OK)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrRowAdd.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// 行末に行追加タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrRowAdd_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrRowAdd.Stop();

                //行数分挿入
                subMatchReset();
                // Appends giRow rows of giCol empty cells. iRow is read before the redraw, so it
                // holds the index of the first new row, which becomes current.
                for (int i = 0; i < clsCmn.giRow; i++)
                {
                    clsCmn.glstCSV.Add(Enumerable.Repeat<string>(string.Empty, clsCmn.giCol).ToArray());
                }

                //dgvの描画
                int iRow = dgv1.RowCount;
                subGridView(true);

                dgv1.CurrentCell = dgv1[0, iRow];

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion
        #endregion

        #region 列に関する処理
        #region 列挿入
        /// <summary>
        /// 列挿入
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miIstCol_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            dgv1.Visible = false;

            //待機フォーム
            this.tmrIstCol.Start();
            clsCmn.gbWaiting = true;

            using (frmWaiting frmWatng = new frmWaiting())
            {
                frmWatng.ShowDialog(this);
            }

            //dgvの描画
            dgv1.Visible = true;
        }

        /// <summary>
        /// 列挿入タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrIstCol_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrIstCol.Stop();

                //選択エリアを格納
                //※実際の選択順がrow順にならないため合わせる
                List<clsRowCol> lstRowCol = new List<clsRowCol>();
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    clsRowCol bufInd = new clsRowCol();
                    bufInd.iRow = cel.RowIndex;
                    bufInd.iCol = cel.ColumnIndex;
                    lstRowCol.Add(bufInd);
                }
                // OrderBy is stable, so sorting by column and then by row gives row order with
                // columns ascending inside each row.
                lstRowCol = lstRowCol.OrderBy(x => x.iCol).OrderBy(x => x.iRow).ToList();

                //列数制限 挿入した列数が500を超えてしまう場合は警告ダイアログを表示し処理を終了
                if (lstRowCol.Exists(x => lstRowCol.Count(y => x.iRow == y.iRow) + (clsCmn.glstCSV[x.iRow].Length) > 500))
                {
                    // A row is refused when its length plus its number of selected cells would
                    // pass 500, for example a 498-cell row with three cells selected.
                    MessageBox.Show(
                        string.Format("最大列数【{0}】を超過するため追加できません。", 500),
                        "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // Column-header selection is switched back to cell selection before cells change;
                // the current cell is later selected in cell mode.
                if (dgv1.SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect)
                {
                    dgv1.SelectionMode = DataGridViewSelectionMode.CellSelect;
                }

                subMatchReset();
                // iAdd counts the empty cells already inserted in the current row, which shift
                // later selected columns. iMin is minus the length of the current run of adjacent
                // selected cells, so a run inserts all its cells in front of the run's first cell.
                // Example: in a row of 5 with columns 1 and 2 selected, both go in at index 1,
                // moving old cells 1 and 2 to 3 and 4.
                int iAdd = 0;
                int iMin = 0;
                bool bFlag = false;
                for (int i = 0; i < lstRowCol.Count; i++)
                {
                    clsRowCol buf = lstRowCol[i];
                    //列を選択した際のMinIndexを設定
                    if (i > 0)
                    {
                        if ((buf.iRow == lstRowCol[i - 1].iRow) && (buf.iCol == lstRowCol[i - 1].iCol + 1))
                        {
                            //MinIndex設定済で連続する左右indexを選択していた場合
                            //MinIndex + 1されているので-1して補正
                            iMin--;
                        }
                        else
                        {
                            iMin = 0;
                        }
                    }

                    //処理対象の行が切り替わった場合は、指定セルよりも右側に挿入する為に追加数をクリア
                    if (i > 0)
                    {
                        if (buf.iRow != lstRowCol[i - 1].iRow)
                        {
                            iAdd = 0;
                        }
                    }

                    // Selecting the first padding cell just past the row's end appends one empty
                    // cell; padding cells further right do nothing.
                    if (buf.iCol + iAdd == clsCmn.glstCSV[buf.iRow].Length)
                    {
                        List<string> csvLst = clsCmn.glstCSV[buf.iRow].ToList();
                        csvLst.Add(string.Empty);
                        clsCmn.glstCSV[buf.iRow] = csvLst.ToArray();
                        iAdd++;
                    }

                    if (buf.iCol + iAdd < clsCmn.glstCSV[buf.iRow].Length)
                    {
                        List<string> csvLst = clsCmn.glstCSV[buf.iRow].ToList();
                        //選択位置に空セルを挿入
                        csvLst.Insert(buf.iCol + iMin + iAdd, string.Empty);
                        clsCmn.glstCSV[buf.iRow] = csvLst.ToArray();
                        iAdd++;
                    }

                    //dgvの更新・描画
                    if (iAdd > 0)
                    {
                        // After the last selected cell of a row, the grid is widened if the row
                        // now needs it, and the whole row is rewritten from the data and made
                        // editable and white.
                        if (i == lstRowCol.Count - 1 || buf.iRow != lstRowCol[i + 1].iRow)
                        {
                            //1行分入力したら
                            if (dgv1.ColumnCount <= clsCmn.glstCSV[buf.iRow].Length)
                            {
                                //dgvの列数制限
                                subAddCol(clsCmn.glstCSV[buf.iRow].Length);
                            }

                            //dgv.rowのセル値を設定
                            for (int iCol = 0; iCol < clsCmn.glstCSV[buf.iRow].Length; iCol++)
                            {
                                dgv1[iCol, buf.iRow].ReadOnly = false;
                                dgv1[iCol, buf.iRow].Style.BackColor = Color.White;
                                dgv1[iCol, buf.iRow].Value = clsCmn.glstCSV[buf.iRow].GetValue(iCol);
                            }
                            bFlag = true;
                        }
                    }
                }

                if (bFlag)
                {
                    // The first selected cell becomes current and selected, and one undo step
                    // covers the whole insert.
                    dgv1.CurrentCell = dgv1[lstRowCol[0].iCol, lstRowCol[0].iRow];
                    dgv1.CurrentCell.Selected = true;
                }

                if (bFlag)
                {
                    //Undo追加
                    subUndoAdd();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 列が少ない場合に列を追加する
        /// </summary>
        /// <param name="iCount"></param>
        private void subAddCol(int iCount)
        {
            //列数が足りない場合は列を追加する
            for (int i = dgv1.ColumnCount; i < iCount; i++)
            {
                // New columns are numbered like those from subGridView and start gray, with each
                // row's cell in them marked read-only.
                dgv1.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                dgv1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgv1.Columns[i].DefaultCellStyle.BackColor = Color.DarkGray;
                // Each cell is read-only on its own, so the caller can clear it on the cells it fills.
                foreach (DataGridViewRow row in dgv1.Rows)
                {
                    row.Cells[i].ReadOnly = true;
                }
            }
        }
        #endregion

        #region 列削除
        /// <summary>
        /// 列削除
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miDelCol_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //検索・置換ハイライトクリア
            subMatchReset();

            dgv1.Visible = false;

            //待機フォーム
            this.tmrDelCol.Start();
            clsCmn.gbWaiting = true;

            using (frmWaiting frmWatng = new frmWaiting())
            {
                frmWatng.ShowDialog(this);
            }

            //dgvの描画
            dgv1.Visible = true;
        }
        private void tmrDelCol_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrDelCol.Stop();

                //選択エリアを格納
                //※実際の選択順がrow順にならないため合わせる
                List<clsRowCol> lstRowCol = new List<clsRowCol>();
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    clsRowCol bufInd = new clsRowCol();
                    bufInd.iRow = cel.RowIndex;
                    bufInd.iCol = cel.ColumnIndex;
                    lstRowCol.Add(bufInd);
                }
                // A stable sort gives rows ascending with columns descending inside each row, so
                // removing a cell never shifts a column still to be removed in that row. Example:
                // with columns 1 and 3 selected, 3 is removed first, then 1.
                lstRowCol = lstRowCol.OrderByDescending(x => x.iCol).OrderBy(x => x.iRow).ToList();

                bool bFlg = false;
                bool bEx = false;
                for (int i = 0; i < lstRowCol.Count; i++)
                {
                    clsRowCol buf = lstRowCol[i];

                    //処理対象の行が切り替わったタイミングで削除有無をクリア
                    if (i > 0)
                    {
                        if (buf.iRow != lstRowCol[i - 1].iRow)
                        {
                            bEx = false;
                        }
                    }

                    // Cells past the row's end are ignored; bEx records that this row lost at
                    // least one cell.
                    if (buf.iCol < clsCmn.glstCSV[buf.iRow].Length)
                    {
                        List<string> csvLst = clsCmn.glstCSV[buf.iRow].ToList();
                        csvLst.RemoveAt(buf.iCol);
                        clsCmn.glstCSV[buf.iRow] = csvLst.ToArray();
                        bEx = true;
                    }

                    //dgvの更新・描画
                    if (bEx)
                    {
                        // After a row's last selected cell, the row is rewritten from its data,
                        // and positions past its new end become gray, read-only and empty.
                        if (i == lstRowCol.Count - 1 || buf.iRow != lstRowCol[i + 1].iRow)
                        {
                            //dgv.rowのセル値を設定
                            for (int iCol = 0; iCol < clsCmn.glstCSV[buf.iRow].Length; iCol++)
                            {
                                dgv1[iCol, buf.iRow].Value = clsCmn.glstCSV[buf.iRow].GetValue(iCol);
                            }
                            for (int iCol = clsCmn.glstCSV[buf.iRow].Length; iCol < dgv1.ColumnCount; iCol++)
                            {
                                dgv1[iCol, buf.iRow].ReadOnly = true;
                                dgv1[iCol, buf.iRow].Style.BackColor = Color.DarkGray;
                                dgv1[iCol, buf.iRow].Value = string.Empty;
                            }
                            bFlg = true;
                        }
                    }
                }

                if (bFlg)
                {
                    //列が全て0だった行を削除する
                    bool bRow = false;
                    // Rows left with no cells are removed from both the data and the grid, bottom
                    // up; a freeze at or just above such a row is dropped.
                    for (int i = clsCmn.glstCSV.Count - 1; i >= 0; i--)
                    {
                        if (clsCmn.glstCSV[i].Length == 0)
                        {
                            //Frozen対応
                            if (miRowColFrozen[0] + 1 >= i)
                            {
                                subDgvFrozenClear();
                            }
                            clsCmn.glstCSV.RemoveAt(i);
                            dgv1.Rows.RemoveAt(i);
                            bRow = true;
                        }
                    }
                    // If every row vanished, a placeholder row with one empty cell is drawn, so
                    // the Max below always has a row to read.
                    if (clsCmn.glstCSV.Count == 0)
                    {
                        //dgvが空になった場合はdgvの描画
                        clsCmn.glstCSV.Add(new string[] { string.Empty });
                        subGridView(true);
                    }

                    if (bRow)
                    {
                        //インデックス設定
                        subRowHeaderSet();
                    }

                    //dgvの列数を調整する
                    //行が1行以上ある場合の処理
                    int iMax = clsCmn.glstCSV.Max(x => x.Length);

                    // Grid columns beyond the longest remaining row are removed, from the right.
                    if (dgv1.ColumnCount > iMax)
                    {
                        //余剰列があれば削減する
                        for (int i = dgv1.ColumnCount - 1; i >= iMax; i--)
                        {
                            dgv1.Columns.RemoveAt(i);
                        }
                    }

                    //undoに追加
                    subUndoAdd();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion

        #region 列追加イベント
        /// <summary>
        /// 行末に追加
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miAddCol_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //列追加フォーム呼出
            DialogResult diaRst;
            using (frmColAdd frmCAdd = new frmColAdd())
            {
                diaRst = frmCAdd.ShowDialog(this);
            }

            // On OK, tmrColAdd_Tick appends clsCmn.giCol empty cells to each selected row.
            if (diaRst == DialogResult.OK)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrColAdd.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// 列追加タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrColAdd_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrColAdd.Stop();

                //選択中の行を保管
                //※このループで列追加するとdgv1.SelectedCellsの状態が変化するため
                HashSet<int> selectRow = new HashSet<int>();
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    selectRow.Add(cel.RowIndex);
                }

                //列数制限 追加した列数が500を超えてしまう場合は警告ダイアログを表示し処理を終了
                foreach (int i in selectRow)
                {
                    // The 500-cell cap is checked for every selected row before any row changes,
                    // so a refused add changes nothing.
                    if (500 < (clsCmn.glstCSV[i].Length + clsCmn.giCol))
                    {
                        MessageBox.Show(
                            string.Format("最大列数【{0}】を超過するため追加できません。", 500),
                            "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Each selected row, counted once however many of its cells are selected, gets
                // giCol empty cells at its end; the grid is then redrawn whole.
                foreach (int i in selectRow)
                {
                    List<string> csvLst = clsCmn.glstCSV[i].ToList();
                    csvLst.AddRange(Enumerable.Repeat<string>(string.Empty, clsCmn.giCol));
                    clsCmn.glstCSV[i] = csvLst.ToArray();
                }

                subMatchReset();
                subGridView(true);

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion
        #endregion
        #endregion

        #region 変換系
        /// <summary>
        /// 連続データ
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miFill_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            bool bFlg;
            using (frmFill frmFil = new frmFill())
            {
                bFlg = (frmFil.ShowDialog(this) == DialogResult.OK);
            }

            if (bFlg)
            {
                //メッセージ格納初期化
                this.mMsg = string.Empty;

                dgv1.Visible = false;

                //待機フォーム
                this.tmrFill.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //dgvの描画
                dgv1.Visible = true;

                //メッセージ判定
                if (this.mMsg != string.Empty)
                {
                    MessageBox.Show(
                        this.mMsg, "情報",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 連続データタイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrFill_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrFill.Stop();

                int ii;
                string sInsert;
                // dSubNum holds, per group and part, the amount added so far, so each numbered
                // part counts on its own. On the nth use, counting from 0, its value is dStart
                // plus n times dAdd.
                double[,] dSubNum = new double[2, 3];
                double dBuf = 0;
                bool bOverflowErr = false;
                int iMinus = 0;

                //選択エリアを格納
                List<clsRowCol> lstSelect = new List<clsRowCol>();
                foreach (DataGridViewCell cel in dgv1.SelectedCells)
                {
                    clsRowCol bufInd = new clsRowCol();
                    bufInd.iCol = cel.ColumnIndex;
                    bufInd.iRow = cel.RowIndex;
                    lstSelect.Add(bufInd);
                }

                //並び替え
                lstSelect = lstSelect.OrderBy(r => r.iRow).ThenBy(c => c.iCol).ToList();

                // Filling starts at the top-left selected cell. Only that position is used; the
                // rest of the selection does not limit the fill.
                int iRow = lstSelect[0].iRow;
                int iCol = lstSelect[0].iCol;

                // Each of the gFill.iCount steps writes one cell for each enabled group, in group
                // order, moving down or right after each cell. After the step, option 1 writes
                // iBlank empty cells and option 2 skips iStep cells. Example: one group, iCount 3,
                // option 1 with iBlank 1, filling down, uses six cells: value, empty, value,
                // empty, value, empty.
                for (int i = 0; i < clsCmn.gFill.iCount; i++)
                {
                    //エラー判定
                    if (bOverflowErr)
                    {
                        break;
                    }

                    //行数、列数を超過した場合はそこで処理を打ち切る
                    if ((iRow >= clsCmn.glstCSV.Count)
                        || (iCol >= clsCmn.glstCSV[iRow].Length))
                    {
                        // Running off the data ends the fill with a 1-based row and column in the
                        // message; cells already written stay.
                        this.mMsg = string.Format("【{0}行】【{1}列】 行数または列数を超過したため処理を打ち切りました。"
                            , iRow + 1
                            , iCol + 1);
                        break;
                    }

                    for (int j = 0; j < 2; j++)
                    {
                        //エラー判定
                        if (bOverflowErr)
                        {
                            break;
                        }

                        if (clsCmn.gFill.lstDatas[j].bEnabled)
                        {
                            //行数、列数を超過した場合はそこで処理を打ち切る
                            if ((iRow >= clsCmn.glstCSV.Count)
                                || (iCol >= clsCmn.glstCSV[iRow].Length))
                            {
                                this.mMsg = string.Format("【{0}行】【{1}列】 行数または列数を超過したため処理を打ち切りました。"
                                    , iRow + 1
                                    , iCol + 1);
                                bOverflowErr = true;
                                break;
                            }

                            // The cell text is built from the group's three parts in order. Each
                            // part adds its fixed text when iTxt is 1, then its number when iNum
                            // is 1 (decimal), 2 (hex) or 3 (with a fraction).
                            sInsert = string.Empty;
                            for (ii = 0; ii < 3; ii++)
                            {
                                clsFillData fdata = clsCmn.gFill.lstDatas[j].lstGr[ii];

                                // The part's number is taken first, then its counter is advanced.
                                // iMinus 1 marks a negative value, whose minus sign takes up one
                                // of the padded positions.
                                if (fdata.iNum > 0)
                                {
                                    //数字
                                    dBuf = fdata.dStart + dSubNum[j, ii];
                                    dSubNum[j, ii] += fdata.dAdd;
                                    iMinus = 0;
                                    if (dBuf < 0)
                                    {
                                        //左ゼロ埋め用に0マイナス値対策
                                        iMinus = 1;          //マイナス値の場合は"-"マイナス記号分文字長マイナス
                                    }
                                }
                                sInsert += (fdata.iTxt == 1) ? fdata.sTxt : string.Empty;
                                if (fdata.iNum == 1)
                                {
                                    string sZero = dBuf.ToString();
                                    if (fdata.bZero)
                                    {
                                        // Zero padding keeps the last iZero characters: 7 with
                                        // iZero 3 gives "007", −5 gives "-05", and 1234 gives
                                        // "234", cut from the left. The int cast drops any
                                        // fraction before formatting.
                                        sZero = ((int)dBuf).ToString(string.Format("D{0}", fdata.iZero - iMinus));
                                        sZero = sZero.Substring(sZero.Length - fdata.iZero, fdata.iZero);
                                    }
                                    sInsert += sZero;
                                }
                                if (fdata.iNum == 2)
                                {
                                    //16進
                                    if (iMinus == 1)
                                    {
                                        // Hex pads the absolute value and puts the sign back: −10
                                        // with iZero 3 gives "-0A". Without padding, 255 gives
                                        // "FF".
                                        dBuf = Math.Abs(dBuf);
                                    }
                                    string sHex;
                                    if (fdata.bZero)
                                    {
                                        sHex = ((int)dBuf).ToString(string.Format("X{0}", fdata.iZero - iMinus));
                                        if (iMinus == 1)
                                        {
                                            sHex = "-" + sHex;
                                        }
                                        sHex = sHex.Substring(sHex.Length - fdata.iZero, fdata.iZero);
                                    }
                                    else
                                    {
                                        sHex = ((int)dBuf).ToString("X");
                                        if (iMinus == 1)
                                        {
                                            sHex = "-" + sHex;
                                        }
                                    }
                                    sInsert += sHex;
                                }
                                if (fdata.iNum == 3)
                                {
                                    //小数
                                    string sWork = dBuf.ToString();
                                    // A whole number gets ".0", so a fraction part always exists.
                                    // With bZeroD the fraction is fixed to iZeroD places, and with
                                    // bZero the integer part is padded as above. Example: 2.5 with
                                    // iZeroD 2 and iZero 3 gives "002.50".
                                    int iDec = sWork.IndexOf('.');
                                    if (iDec < 0)
                                    {
                                        //整数値は少数位置"."と桁数"0"を付加で文字長を合わせる
                                        iDec = sWork.Length;
                                        sWork += ".0";
                                    }
                                    if (fdata.bZeroD)
                                    {
                                        //少数桁数を0埋めする場合は少数以下を指定フォーマット桁数で置き換え
                                        sWork = dBuf.ToString(string.Format("F{0}", fdata.iZeroD));
                                        iDec = sWork.IndexOf('.');
                                    }
                                    if (fdata.bZero)
                                    {
                                        string sZero = ((iMinus == 1) ? "-" : string.Empty)
                                            + Math.Abs(int.Parse(sWork.Substring(0, iDec))).ToString(string.Format("D{0}", fdata.iZero - iMinus));
                                        sWork = sZero.Substring(sZero.Length - fdata.iZero, fdata.iZero)
                                            + sWork.Substring(iDec, sWork.Length - iDec);
                                    }
                                    sInsert += sWork;
                                }
                            }
                            // The finished text goes into glstCSV only; the grid is redrawn once,
                            // after the loop.
                            clsCmn.glstCSV[iRow].SetValue(sInsert, iCol);

                            if (clsCmn.gFill.bDown)
                            {
                                //下方向
                                ++iRow;
                            }
                            else
                            {
                                //右方向
                                ++iCol;
                            }
                        }
                    }

                    if (clsCmn.gFill.iOption == 1)
                    {
                        //空白挿入が指定されている場合
                        for (int iCnt = 0; iCnt < clsCmn.gFill.iBlank; iCnt++)
                        {
                            //行数、列数を超過した場合はそこで処理を打ち切る
                            if ((iRow >= clsCmn.glstCSV.Count)
                                || (iCol >= clsCmn.glstCSV[iRow].Length))
                            {
                                this.mMsg = string.Format("【{0}行】【{1}列】 行数または列数を超過したため処理を打ち切りました。"
                                    , iRow + 1
                                    , iCol + 1);
                                bOverflowErr = true;
                                break;
                            }
                            clsCmn.glstCSV[iRow].SetValue(string.Empty, iCol);
                            if (clsCmn.gFill.bDown)
                            {
                                //下方向
                                ++iRow;
                            }
                            else
                            {
                                //右方向
                                ++iCol;
                            }
                        }
                    }

                    if (clsCmn.gFill.iOption == 2)
                    {
                        //スキップが指定されている場合
                        if (clsCmn.gFill.iStep > 0)
                        {
                            if (clsCmn.gFill.bDown)
                            {
                                //下方向
                                iRow += clsCmn.gFill.iStep;
                            }
                            else
                            {
                                //右方向
                                iCol += clsCmn.gFill.iStep;
                            }
                        }
                    }
                }

                //Dgvの更新
                subGridView(true);

                //Undoに追加
                subUndoAdd();

                //選択セルの再選択
                dgv1.CurrentCell = dgv1[lstSelect[0].iCol, lstSelect[0].iRow];
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 文字列挿入
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miInsertString_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //選択範囲0の場合は処理を行わない
            if (dgv1.SelectedCells.Count <= 0)
            {
                return;
            }

            //範囲情報格納
            this.mlstRange.Clear();
            // The selection is saved in mlstRange, stably sorted into row then column order,
            // because the redraw in the tick rebuilds every row and drops the selection. The
            // handler restores the selection from this list afterwards.
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = cel.RowIndex;
                bufMatch.iCol = cel.ColumnIndex;
                this.mlstRange.Add(bufMatch);
            }
            this.mlstRange = this.mlstRange.OrderBy(r => r.iCol).OrderBy(r => r.iRow).ToList();

            bool bFlg;
            using (frmInsertString frmIS = new frmInsertString())
            {
                // The dialog receives the first selected cell's text in gsCurrent.
                frmIS.gsCurrent = Convert.ToString(dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow].Value);
                bFlg = (frmIS.ShowDialog(this) == DialogResult.OK);
            }

            if (bFlg)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrIS.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //セル移動対策
                dgv1.CurrentCell = dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow];
                //範囲内を選択
                this.mlstRange.ForEach(x =>
                {
                    dgv1[x.iCol, x.iRow].Selected = true;
                });

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// 文字列挿入タイマー
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrIS_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrIS.Stop();

                //対象範囲の文字列を更新
                this.mlstRange.ForEach(x =>
                {
                    // Positions past the data are skipped. iSelect 0 prefixes the text, 1 appends
                    // it, and 2 inserts it at the 0-based iPosition, so "abc" with "X" at 1 gives
                    // "aXbc". When the cell is not longer than iPosition, as with "abc" at
                    // position 3 or 5, the text is appended.
                    if ((clsCmn.glstCSV.Count > x.iRow) && (clsCmn.glstCSV[x.iRow].Length > x.iCol))
                    {
                        //先頭へ挿入
                        if (clsCmn.gIS.iSelect == 0)
                        {
                            clsCmn.glstCSV[x.iRow][x.iCol] = clsCmn.gIS.sInsert + clsCmn.glstCSV[x.iRow][x.iCol];
                        }

                        //末尾へ挿入
                        if (clsCmn.gIS.iSelect == 1)
                        {
                            clsCmn.glstCSV[x.iRow][x.iCol] += clsCmn.gIS.sInsert;
                        }

                        //任意位置へ挿入
                        if (clsCmn.gIS.iSelect == 2)
                        {
                            if (clsCmn.glstCSV[x.iRow][x.iCol].Length > clsCmn.gIS.iPosition)
                            {
                                //1文字以上の場合はその位置に挿入
                                clsCmn.glstCSV[x.iRow][x.iCol] = clsCmn.glstCSV[x.iRow][x.iCol].Insert(clsCmn.gIS.iPosition, clsCmn.gIS.sInsert);
                            }
                            else
                            {
                                //1文字未満の場合は指定位置が空いてしまうの
                                //で末尾へ挿入する
                                clsCmn.glstCSV[x.iRow][x.iCol] += clsCmn.gIS.sInsert;
                            }
                        }
                    }
                });

                //dgv更新
                subGridView(true);

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 文字列削除
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miDeleteString_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //選択範囲0の場合は処理を行わない
            if (dgv1.SelectedCells.Count <= 0)
            {
                return;
            }

            //範囲情報格納
            this.mlstRange.Clear();
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = cel.RowIndex;
                bufMatch.iCol = cel.ColumnIndex;
                this.mlstRange.Add(bufMatch);
            }
            this.mlstRange = this.mlstRange.OrderBy(r => r.iCol).OrderBy(r => r.iRow).ToList();

            bool bFlg;
            using (frmDeleteString frmDS = new frmDeleteString())
            {
                frmDS.gsCurrent = Convert.ToString(dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow].Value);
                bFlg = (frmDS.ShowDialog(this) == DialogResult.OK);
            }

            if (bFlg)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrDS.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //セル移動対策
                dgv1.CurrentCell = dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow];
                //範囲内を選択
                this.mlstRange.ForEach(x =>
                {
                    dgv1[x.iCol, x.iRow].Selected = true;
                });

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// 文字列削除処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrDS_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrDS.Stop();

                string sBuf;
                //対象範囲の文字列を更新
                this.mlstRange.ForEach(x =>
                {
                    if ((clsCmn.glstCSV.Count > x.iRow) && (clsCmn.glstCSV[x.iRow].Length > x.iCol))
                    {
                        // iDelete characters are removed from the start (iSelect 0: "abcdef" minus
                        // 2 gives "cdef") or from the end (iSelect 1: "abcd"). Deleting as many
                        // characters as the length, or more, empties the cell.
                        sBuf = clsCmn.glstCSV[x.iRow][x.iCol];
                        //先頭から削除
                        if (clsCmn.gDS.iSelect == 0)
                        {
                            if (clsCmn.gDS.iDelete < sBuf.Length)
                            {
                                //削除指定サイズが文字列長より短い場合は奥から削除指定サイズ分
                                clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.Substring(clsCmn.gDS.iDelete, sBuf.Length - clsCmn.gDS.iDelete);
                            }
                            else
                            {
                                //削除指定サイズが文字列長より長い場合は空白とする
                                clsCmn.glstCSV[x.iRow][x.iCol] = string.Empty;
                            }
                        }

                        //末尾から削除
                        if (clsCmn.gDS.iSelect == 1)
                        {
                            if (clsCmn.gDS.iDelete < sBuf.Length)
                            {
                                //削除指定サイズが文字列長より短い場合は前から文字列長-削除指定サイズ分
                                clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.Substring(0, sBuf.Length - clsCmn.gDS.iDelete);
                            }
                            else
                            {
                                //削除指定サイズが文字列長より長い場合は空白とする
                                clsCmn.glstCSV[x.iRow][x.iCol] = string.Empty;
                            }
                        }

                        //任意の位置より削除
                        if ((clsCmn.gDS.iSelect == 2) && (clsCmn.gDS.iPosition <= sBuf.Length))
                        {
                            // Mode 2 uses a 1-based iPosition and runs only when the position is
                            // within the length. Position 1 works like deleting from the start.
                            // Otherwise the first iPosition−1 characters stay and iDelete
                            // characters after them go: "abcdef" at 3 deleting 2 gives "abef",
                            // while at 5 deleting 3 reaches the end and gives "abcd".
                            if (clsCmn.gDS.iPosition == 1)
                            {
                                if (clsCmn.gDS.iDelete < sBuf.Length)
                                {
                                    //削除指定サイズが文字列長より短い場合は奥から削除指定サイズ分
                                    clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.Substring(clsCmn.gDS.iDelete, sBuf.Length - clsCmn.gDS.iDelete);
                                }
                                else
                                {
                                    //削除指定サイズが文字列長より長い場合は空白とする
                                    clsCmn.glstCSV[x.iRow][x.iCol] = string.Empty;
                                }
                            }
                            else
                            {
                                if (sBuf.Length <= (clsCmn.gDS.iPosition + clsCmn.gDS.iDelete - 1))
                                {
                                    //文字列長として末尾から位置分
                                    clsCmn.glstCSV[x.iRow][x.iCol] =
                                        sBuf.Substring(0, clsCmn.gDS.iPosition - 1);
                                }
                                else
                                {
                                    //1文字位置+(文字列長-位置-指定サイズ)
                                    clsCmn.glstCSV[x.iRow][x.iCol] =
                                        sBuf.Substring(0, clsCmn.gDS.iPosition - 1)
                                        + sBuf.Substring(clsCmn.gDS.iPosition + clsCmn.gDS.iDelete - 1
                                            , sBuf.Length - clsCmn.gDS.iPosition - clsCmn.gDS.iDelete + 1);
                                }
                            }
                        }
                    }
                });  

                //dgv更新
                subGridView(true);

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// スペース削除
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miDeleteSpace_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //選択範囲0の場合は処理を行わない
            if (dgv1.SelectedCells.Count <= 0)
            {
                return;
            }

            //範囲情報格納
            this.mlstRange.Clear();
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = cel.RowIndex;
                bufMatch.iCol = cel.ColumnIndex;
                this.mlstRange.Add(bufMatch);
            }
            this.mlstRange = this.mlstRange.OrderBy(r => r.iCol).OrderBy(r => r.iRow).ToList();

            bool bFlg;
            using (frmDeleteSpace frmDS = new frmDeleteSpace())
            {
                bFlg = (frmDS.ShowDialog(this) == DialogResult.OK);
            }

            if (bFlg)
            {
                dgv1.Visible = false;

                //待機フォーム
                this.tmrSpace.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //セル移動対策
                dgv1.CurrentCell = dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow];
                //範囲内を選択
                this.mlstRange.ForEach(x =>
                {
                    dgv1[x.iCol, x.iRow].Selected = true;
                });

                //dgvの描画
                dgv1.Visible = true;
            }
        }

        /// <summary>
        /// スペース削除処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrSpace_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrSpace.Stop();

                string sBuf;
                //対象範囲の文字列を更新
                this.mlstRange.ForEach(x =>
                {
                    if ((clsCmn.glstCSV.Count > x.iRow) && (clsCmn.glstCSV[x.iRow].Length > x.iCol))
                    {
                        // Only the half-width space U+0020 is trimmed; giDelSpace 0 trims leading
                        // spaces, 1 trailing spaces, and 2 both. Tabs and other white space stay.
                        sBuf = clsCmn.glstCSV[x.iRow][x.iCol];
                        //以下のスペースを削除
                        if (clsCmn.giDelSpace == 0)
                        {
                            clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.TrimStart(' ');
                        }
                        if (clsCmn.giDelSpace == 1)
                        {
                            clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.TrimEnd(' ');
                        }
                        if (clsCmn.giDelSpace == 2)
                        {
                            clsCmn.glstCSV[x.iRow][x.iCol] = sBuf.Trim(' ');
                        }
                    }
                });

                //dgv更新
                subGridView(true);

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }

        /// <summary>
        /// 並び替え
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miSort_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }

            //選択範囲0の場合は処理を行わない
            if (dgv1.SelectedCells.Count <= 0)
            {
                return;
            }

            // The sort column is the column of the first entry in SelectedCells.
            int iCol = dgv1.SelectedCells[0].ColumnIndex;

            //範囲情報格納
            this.mlstRange.Clear();
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                clsRowCol bufMatch = new clsRowCol();
                bufMatch.iRow = cel.RowIndex;
                bufMatch.iCol = cel.ColumnIndex;
                this.mlstRange.Add(bufMatch);
            }
            this.mlstRange = this.mlstRange.OrderBy(r => r.iCol).OrderBy(r => r.iRow).ToList();

            //対象列は固定
            if (dgv1.SelectedCells.Count > 1)
            {
                // Several selected cells must all lie in that one column, in consecutive rows, and
                // each selected row must have data in the column. A single selected cell instead
                // requires every row to have data in that column.
                if (this.mlstRange.Exists(x => x.iCol != iCol))
                {
                    MessageBox.Show(
                        "複数列の並び替えは実行できません。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                //連続したセルを選択
                for (int i = 0; i < this.mlstRange.Count - 1; i++)
                {
                    if (this.mlstRange[i].iRow + 1 != this.mlstRange[i + 1].iRow)
                    {
                        MessageBox.Show(
                            "連続したセルを選択してください。", "警告",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    if ((iCol >= clsCmn.glstCSV[this.mlstRange[i].iRow].Length)
                        || (iCol >= clsCmn.glstCSV[this.mlstRange[i + 1].iRow].Length))
                    {
                        MessageBox.Show(
                            "データがないセルの並び替えは実行できません。", "警告",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else
            {
                if (clsCmn.glstCSV.Exists(x => x.Length <= iCol))
                {
                    MessageBox.Show(
                        "データがないセルの並び替えは実行できません。", "警告",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }

            bool bFlg;
            using (frmSort frmS = new frmSort())
            {
                frmS.giCount = dgv1.SelectedCells.Count;
                bFlg = (frmS.ShowDialog(this) == DialogResult.OK);
            }

            if (bFlg)
            {
                dgv1.Visible = false;
                
                //待機フォーム
                this.tmrSort.Start();
                clsCmn.gbWaiting = true;

                using (frmWaiting frmWatng = new frmWaiting())
                {
                    frmWatng.ShowDialog(this);
                }

                //セル移動対策
                dgv1.CurrentCell = dgv1[this.mlstRange[0].iCol, this.mlstRange[0].iRow];
                //範囲内を選択
                this.mlstRange.ForEach(x =>
                {
                    dgv1[x.iCol, x.iRow].Selected = true;
                });

                //dgvの描画
                dgv1.Visible = true;
            }
        }
        /// <summary>
        /// 並び替え処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void tmrSort_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrSort.Stop();

                // Read again from SelectedCells; the grid has only been hidden, so the selection
                // is still the user's.
                int iCol = dgv1.SelectedCells[0].ColumnIndex;

                // Whole rows move together, ordered by the chosen column. gbSortLength orders by
                // text length first and then by text among equal lengths, so "100", "9", "10"
                // become "9", "10", "100". Strings compare with the default comparer, which
                // follows the current culture.
                if (clsCmn.gbSortAll)
                {
                    //全行並び替え
                    if (clsCmn.gbSortAscending)
                    {
                        //昇順
                        if (clsCmn.gbSortLength)
                        {
                            clsCmn.glstCSV = clsCmn.glstCSV.OrderBy(x => x[iCol].Length).ThenBy(x => x[iCol]).ToList();
                        }
                        else
                        {
                            clsCmn.glstCSV = clsCmn.glstCSV.OrderBy(x => x[iCol]).ToList();
                        }
                    }
                    else
                    {
                        //降順
                        if (clsCmn.gbSortLength)
                        {
                            clsCmn.glstCSV = clsCmn.glstCSV.OrderByDescending(x => x[iCol].Length).ThenByDescending(x => x[iCol]).ToList();
                        }
                        else
                        {
                            clsCmn.glstCSV = clsCmn.glstCSV.OrderByDescending(x => x[iCol]).ToList();
                        }
                    }
                }
                else
                {
                    //選択箇所のみ並び替え
                    var lstCsv = clsCmn.glstCSV.Where((x, ix) => mlstRange.Exists(y => y.iRow == ix));
                    // Only the rows whose index appears in mlstRange are taken, in data order, and
                    // then sorted the same ways as above.
                    if (clsCmn.gbSortAscending)
                    {
                        //昇順
                        if (clsCmn.gbSortLength)
                        {
                            lstCsv = lstCsv.OrderBy(x => x[iCol].Length).ThenBy(x => x[iCol]);
                        }
                        else
                        {
                            lstCsv = lstCsv.OrderBy(x => x[iCol]);
                        }
                    }
                    else
                    {
                        //降順
                        if (clsCmn.gbSortLength)
                        {
                            lstCsv = lstCsv.OrderByDescending(x => x[iCol].Length).ThenByDescending(x => x[iCol]);
                        }
                        else
                        {
                            lstCsv = lstCsv.OrderByDescending(x => x[iCol]);
                        }
                    }

                    // The sorted rows are written back into the selected row positions from top to
                    // bottom, because mlstRange is sorted by row. OrderBy reads its whole source
                    // before yielding, so writing into glstCSV during this loop does not disturb
                    // the query.
                    int iInd = 0;
                    foreach (string[] asRow in lstCsv)
                    {
                        clsCmn.glstCSV[this.mlstRange[iInd].iRow] = asRow;
                        iInd++;
                    }
                }

                //dgv更新
                subGridView(true);

                //Undo追加
                subUndoAdd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    MethodBase.GetCurrentMethod().Name + "-Error" + Environment.NewLine
                        + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                clsCmn.gbWaiting = false;
            }
        }
        #endregion

        #region 表示
        /// <summary>
        /// 選択変更時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_SelectionChanged(object sender, EventArgs e)
        {
            subSetCellAndDataCount();
        }

        /// <summary>
        /// 選択セル数・データ数表示
        /// </summary>
        private void subSetCellAndDataCount()
        {
            // Selected cells with a null value, such as padding cells that subGridView never
            // fills, are not counted. Among the rest, non-empty cells count as data.
            int iData = 0;
            int iCell = 0;
            foreach (DataGridViewCell cel in dgv1.SelectedCells)
            {
                if (cel.Value != null)
                {
                    iCell++;
                    if (cel.Value.ToString() != string.Empty)
                    {
                        iData++;
                    }
                }
            }
            this.lblNumSelectCells.Text = string.Format("選択セル数：{0}　　データ数：{1}", iCell, iData);

            //単一セル選択時は文字列長を表示
            if (dgv1.SelectedCells.Count == 1 && dgv1.CurrentCell.Value != null)
            {
                // For a single selected cell the status also shows its length in characters and in
                // bytes of the document's encoding.
                string sVal = dgv1.CurrentCell.Value.ToString();
                this.lblNumSelectCells.Text += string.Format("　　文字列長：{0}文字  {1} Byte", sVal.Length, clsCmn.gEnc.GetByteCount(sVal));
            }
        }

        /// <summary>
        /// 文字コード表示
        /// </summary>
        private void subEncNameView()
        {
            // Shows the document encoding's name, adds BOM付き for UTF-8 (code page 65001) with a
            // preamble, and adds the quote note when quoting is on. The label is then
            // right-aligned by placing it its measured width plus 15 pixels in from the form's
            // right edge.
            this.lblENC.Text = clsCmn.gEnc.EncodingName;
            if (clsCmn.gEnc.CodePage == 65001 && clsCmn.gEnc.GetPreamble().Length != 0)
            {
                this.lblENC.Text += " BOM付き";
            }
            if (clsCmn.gbDQ)
            {
                this.lblENC.Text += " ダブルクォーテーションで囲む";
            }
            this.lblENC.Location = new Point(
                this.Width - (int)clsCmn.subMeasureString(this.lblENC.Text, this.lblENC.Font).Width - 15,
                this.lblENC.Location.Y);
            this.lblENC.Visible = true;
        }

        /// <summary>
        /// 枠固定
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miFrozen_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }
            if (dgv1.CurrentCell == null)
            {
                return;
            }
            if (dgv1.SelectedCells.Count > 1)
            {
                MessageBox.Show(
                    "複数セルは指定できません。", "警告",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Any previous freeze is cleared first. Then the row above and the column left of the
            // current cell are frozen, which keeps every row and column up to them in view: with
            // (row 3, column 2) current, rows 0 to 2 and columns 0 to 1 stay put. A cell in row 0
            // or column 0 freezes nothing in that direction.
            subDgvFrozenClear();

            //選択セルの上と左を固定
            int iRow = dgv1.CurrentCell.RowIndex - 1;
            int iCol = dgv1.CurrentCell.ColumnIndex - 1;
            if (iRow >= 0)
            {
                dgv1.Rows[iRow].Frozen = true;
                dgv1.Rows[iRow].DividerHeight = 2;
                miRowColFrozen[0] = iRow;
            }
            if (iCol >= 0)
            {
                dgv1.Columns[iCol].Frozen = true;
                dgv1.Columns[iCol].DividerWidth = 2;
                miRowColFrozen[1] = iCol;
            }
        }

        /// <summary>
        /// 枠固定解除
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miFrozenClear_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedCells.Count < 1)
            {
                return;
            }
            subDgvFrozenClear();
        }

        /// <summary>
        /// 枠固定解除処理
        /// </summary>
        private void subDgvFrozenClear()
        {
            // Clearing Frozen on row 0 and column 0 releases the whole frozen band. Frozen and the
            // divider are also reset on the saved indexes that the grid still has (Mono does not
            // release the band from row 0), and -1 marks "no freeze".
            dgv1.Rows[0].Frozen = false;
            dgv1.Columns[0].Frozen = false;
            if (miRowColFrozen[0] >= 0 && miRowColFrozen[0] < dgv1.RowCount)
            {
                dgv1.Rows[miRowColFrozen[0]].Frozen = false;
                dgv1.Rows[miRowColFrozen[0]].DividerHeight = 0;
            }
            if (miRowColFrozen[1] >= 0 && miRowColFrozen[1] < dgv1.ColumnCount)
            {
                dgv1.Columns[miRowColFrozen[1]].Frozen = false;
                dgv1.Columns[miRowColFrozen[1]].DividerWidth = 0;
            }
            miRowColFrozen[0] = miRowColFrozen[1] = -1;
        }

        /// <summary>
        /// フォント
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void miFont_Click(object sender, EventArgs e)
        {
            using (frmFont frmF = new frmFont())
            {
                frmF.ShowDialog(this);
            }
            // Redraws so that any font settings now in clsCmn take effect; subGridView reads
            // gfntDgv and gclrDgvFont.
            subGridView(true);
        }

        /// <summary>
        /// ドラッグ開始時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else gets DragDropEffects.None.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                return;
            }
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// ドロップ時の処理
        /// </summary>
        /// <param name="sender">押下コントロール</param>
        /// <param name="e">作動イベント</param>
        private void dgv1_DragDrop(object sender, DragEventArgs e)
        {
            string[] asFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only the first dropped file is opened.
            if (asFiles.Length == 0)
            {
                return;
            }

            // The window is brought forward, with up to three tries, so the save question and the
            // wait form appear over it.
            for (int i = 0; i < 3; i++)
            {
                if (clsCmn.ForceActive(this.Handle))
                {
                    break;
                }
            }

            //保存確認
            DialogResult dlgRst = subSaveConfirm();
            if ((dlgRst == DialogResult.Cancel) || (dlgRst == DialogResult.None))
            {
                return;
            }

            msPath = asFiles[0];
            // Dropped files always use encoding detection; holding Ctrl when the file is dropped
            // turns quote handling on.
            mEnc = null;
            mbDQ = false;

            // Ctrlキー入力時はダブルクォーテーションに強制設定
            if (ModifierKeys == Keys.Control)
            {
                mbDQ = true;
            }
            subFileOpen();
        }
        #endregion
    }
}
