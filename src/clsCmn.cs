/*
 * Holds process-wide static state that every form shares: the loaded CSV rows, file path,
 * encoding, quoting flag, search and sort options, and last-used dialog values that dialogs such
 * as frmColAdd and frmDeleteSpace read into their controls on open and write back on OK. The
 * settings helpers keep one "key,value" line per item in a UTF-8 file. LoadCsvFile parses text
 * into glstCSV, and SaveCsvFile writes glstCSV back in the same shape. The input checks validate
 * TextBox text, and on bad input they warn and reselect the box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// 共通クラス(共有データ・設定ファイル・CSV読み書き・入力チェック)
    /// </summary>
    internal static class clsCmn
    {
        #region グローバル変数
        /// <summary>CSVデータ(1行1配列)</summary>
        public static List<string[]> glstCSV = new List<string[]>();
        /// <summary>CSVファイルパス</summary>
        public static string gsCsvPath = string.Empty;
        /// <summary>文字コード</summary>
        public static Encoding gEnc = Encoding.UTF8;
        /// <summary>ダブルクォーテーションで囲む</summary>
        public static bool gbDQ = false;
        /// <summary>待機フォーム表示中</summary>
        public static bool gbWaiting = false;
        /// <summary>テンポラリフォルダ(起動時に作成)</summary>
        public static string gsTempPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "telmeRex");
        /// <summary>設定ファイル</summary>
        public static string gsLastCsvFile = Path.Combine(gsTempPath, "LastCsvFile.csv");

        /// <summary>GridViewフォント</summary>
        public static Font gfntDgv = new Font("Meiryo UI", 9);
        /// <summary>GridViewフォント色</summary>
        public static Color gclrDgvFont = Color.FromArgb(64, 64, 64);
        /// <summary>メニュー文字色</summary>
        public static Color gclrChar = Color.FromArgb(64, 64, 64);
        /// <summary>検索ヒット色</summary>
        public static Color gclrFind = Color.FromArgb(255, 255, 128);
        /// <summary>置換セル色</summary>
        public static Color gclrReplace = Color.FromArgb(128, 255, 128);

        /// <summary>検索文字列</summary>
        public static string gsSearchWord = string.Empty;
        /// <summary>置換文字列</summary>
        public static string gsReplace = string.Empty;
        /// <summary>完全一致</summary>
        public static bool gbSearchPM = false;
        /// <summary>大文字と小文字を区別する</summary>
        public static bool gbSearchUpper = false;
        /// <summary>文字列検索中</summary>
        public static bool gbSearched = false;
        /// <summary>文字数検索中</summary>
        public static bool gbSearchedLength = false;
        /// <summary>true:文字数 false:バイト数</summary>
        public static bool gbSearchChar = true;
        /// <summary>0:以上 1:以下 2:一致</summary>
        public static int giSearchChar = 0;
        /// <summary>検索する文字数</summary>
        public static int giSearchLength = 1;

        /// <summary>追加行数</summary>
        public static int giRow = 1;
        /// <summary>追加セル数</summary>
        public static int giCol = 1;
        /// <summary>スペース削除 0:先頭 1:末尾 2:両方</summary>
        public static int giDelSpace = 0;

        /// <summary>全行並び替え</summary>
        public static bool gbSortAll = true;
        /// <summary>昇順</summary>
        public static bool gbSortAscending = true;
        /// <summary>文字列長順</summary>
        public static bool gbSortLength = false;

        /// <summary>連続データ設定</summary>
        public static clsFill gFill = new clsFill();
        /// <summary>文字列挿入設定</summary>
        public static clsInsertString gIS = new clsInsertString();
        /// <summary>文字列削除設定</summary>
        public static clsDeleteString gDS = new clsDeleteString();
        #endregion

        #region 設定ファイル
        /// <summary>
        /// 設定ファイルから項目の値を取得
        /// </summary>
        /// <param name="sFile">設定ファイル</param>
        /// <param name="sKey">項目名</param>
        /// <returns>値(ファイル・項目が無い場合null)</returns>
        public static string GetItemFromCSV(string sFile, string sKey)
        {
            // A missing file gives null, the same result as a missing key, so callers cannot tell
            // the two cases apart.
            if (!File.Exists(sFile))
            {
                return null;
            }
            try
            {
                // The whole file is reread on every call and the first matching line wins; the key
                // comparison is exact and case-sensitive, and lines without a comma are skipped.
                foreach (string sLine in File.ReadAllLines(sFile, Encoding.UTF8))
                {
                    // 1行は「項目名,値」。値はカンマを含んでもよい
                    int iPos = sLine.IndexOf(',');
                    // The split is at the first comma, so a line "Enc,UTF-8,BOM" with key "Enc"
                    // gives iPos 3 and returns "UTF-8,BOM".
                    if (iPos >= 0 && sLine.Substring(0, iPos) == sKey)
                    {
                        return sLine.Substring(iPos + 1);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            // Read or access errors are swallowed and reported as null, like a missing key.
            return null;
        }

        /// <summary>
        /// 設定ファイルに項目の値を設定(無ければ追加)
        /// </summary>
        /// <param name="sFile">設定ファイル</param>
        /// <param name="sKey">項目名</param>
        /// <param name="sValue">値</param>
        /// <returns>書き込めた場合true</returns>
        public static bool SetItemToCSV(string sFile, string sKey, string sValue)
        {
            try
            {
                List<string> lstLine = new List<string>();
                // With no file yet the list starts empty, so the first write creates a file
                // holding just this item.
                if (File.Exists(sFile))
                {
                    lstLine.AddRange(File.ReadAllLines(sFile, Encoding.UTF8));
                }
                // Matching on key plus comma keeps key "A" from hitting a line "AB,1"; only the
                // first match is replaced.
                int iIndex = lstLine.FindIndex(x => x.StartsWith(sKey + ","));
                if (iIndex >= 0)
                {
                    lstLine[iIndex] = sKey + "," + sValue;
                }
                else
                {
                    lstLine.Add(sKey + "," + sValue);
                }
                // The whole file is rewritten as UTF-8 with a BOM; a missing folder raises
                // DirectoryNotFoundException, an IOException, so false is returned.
                File.WriteAllLines(sFile, lstLine, Encoding.UTF8);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
        #endregion

        #region CSVファイル
        /// <summary>
        /// CSVファイルを読み込みglstCSVに格納
        /// </summary>
        /// <param name="sPath">ファイルパス</param>
        /// <param name="enc">文字コード</param>
        /// <param name="bDQ">ダブルクォーテーションで囲まれたファイル</param>
        /// <returns>読み込めた場合true</returns>
        public static bool LoadCsvFile(string sPath, Encoding enc, bool bDQ)
        {
            string sText;
            // On a read failure the warning is shown and glstCSV keeps its previous rows.
            try
            {
                // ReadAllText also honours a byte order mark in the file, which then takes
                // precedence over enc.
                sText = File.ReadAllText(sPath, enc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "ファイルを読み込めません。" + Environment.NewLine + ex.Message, "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            List<string[]> lstCSV = new List<string[]>();
            List<string> lstField = new List<string>();
            StringBuilder sb = new StringBuilder();
            // True while inside a quoted section; it is only ever set when bDQ is on, so without
            // bDQ quotes stay as literal characters.
            bool bQuote = false;
            int i = 0;
            while (i < sText.Length)
            {
                char c = sText[i];
                // Inside quotes, commas and line breaks are data; for the input "a,b","c""d" the
                // row becomes ["a,b", "c\"d"].
                if (bDQ && bQuote)
                {
                    // 囲み内はカンマ・改行もデータ。""は"1文字
                    if (c == '"')
                    {
                        // A doubled quote is one literal quote, and i is advanced past its second
                        // character.
                        if (i + 1 < sText.Length && sText[i + 1] == '"')
                        {
                            sb.Append('"');
                            i++;
                        }
                        else
                        {
                            bQuote = false;
                        }
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (bDQ && c == '"')
                {
                    // A quote opens a section anywhere in a field, not only at its start, and the
                    // quote characters are not stored: ab"c,d"e yields the single field abc,de.
                    bQuote = true;
                }
                else if (c == ',')
                {
                    lstField.Add(sb.ToString());
                    sb.Clear();
                }
                else if (c == '\r' || c == '\n')
                {
                    // CRLF is treated as one break, and a lone CR or LF also ends a row; a blank
                    // line becomes a row with one empty cell.
                    if (c == '\r' && i + 1 < sText.Length && sText[i + 1] == '\n')
                    {
                        i++;
                    }
                    lstField.Add(sb.ToString());
                    sb.Clear();
                    // Rows keep however many fields they had, so rows can differ in length.
                    lstCSV.Add(lstField.ToArray());
                    lstField.Clear();
                }
                else
                {
                    sb.Append(c);
                }
                i++;
            }
            // 最終行が改行で終わっていない場合
            if (sb.Length > 0 || lstField.Count > 0 || bQuote)
            {
                lstField.Add(sb.ToString());
                lstCSV.Add(lstField.ToArray());
            }
            // 空ファイルは空セル1つの1行とする
            if (lstCSV.Count == 0)
            {
                // An empty file becomes one row with one empty cell, so glstCSV is never empty
                // after a successful load.
                lstCSV.Add(new string[] { string.Empty });
            }
            // glstCSV is replaced only after the whole text is parsed.
            glstCSV = lstCSV;
            return true;
        }

        /// <summary>
        /// glstCSVをCSVファイルに保存
        /// </summary>
        /// <param name="sPath">ファイルパス</param>
        /// <param name="enc">文字コード(プリアンブルでBOM有無が決まる)</param>
        /// <param name="bDQ">ダブルクォーテーションで囲む</param>
        /// <returns>保存できた場合true</returns>
        public static bool SaveCsvFile(string sPath, Encoding enc, bool bDQ)
        {
            try
            {
                // The file is overwritten, and whether a BOM is written depends on the preamble of
                // enc.
                using (StreamWriter sw = new StreamWriter(sPath, false, enc))
                {
                    foreach (string[] asRow in glstCSV)
                    {
                        for (int i = 0; i < asRow.Length; i++)
                        {
                            if (i > 0)
                            {
                                sw.Write(',');
                            }
                            if (bDQ)
                            {
                                // With bDQ every field is quoted and inner quotes are doubled, so
                                // c"d is written as "c""d", which LoadCsvFile reads back as c"d.
                                sw.Write("\"" + asRow[i].Replace("\"", "\"\"") + "\"");
                            }
                            else
                            {
                                sw.Write(asRow[i]);
                            }
                        }
                        // Every row, the last included, ends in CRLF; on reload that final break
                        // adds no empty row.
                        sw.Write("\r\n");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "ファイルを保存できません。" + Environment.NewLine + ex.Message, "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        #region 画面
        /// <summary>
        /// ウィンドウを最前面に表示
        /// </summary>
        /// <param name="hWnd">ウィンドウハンドル</param>
        /// <returns>表示できた場合true</returns>
        public static bool ForceActive(IntPtr hWnd)
        {
            // FromHandle resolves only to controls of this process; any other handle, or a
            // non-Form control, gives false.
            Form frm = Control.FromHandle(hWnd) as Form;
            if (frm == null)
            {
                return false;
            }
            // A minimized window is restored first, because bringing it to front alone would leave
            // it minimized.
            if (frm.WindowState == FormWindowState.Minimized)
            {
                frm.WindowState = FormWindowState.Normal;
            }
            frm.BringToFront();
            frm.Activate();
            return true;
        }

        /// <summary>
        /// 文字列の描画サイズを取得
        /// </summary>
        /// <param name="sText">文字列</param>
        /// <param name="fnt">フォント</param>
        /// <returns>描画サイズ</returns>
        public static SizeF subMeasureString(string sText, Font fnt)
        {
            // The 1x1 bitmap exists only to obtain a Graphics for measuring, and both are disposed
            // before the size is returned.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                return g.MeasureString(sText, fnt);
            }
        }
        #endregion

        #region 入力チェック
        /// <summary>
        /// 整数チェック(NGの場合は警告してテキストボックスを選択)
        /// </summary>
        /// <param name="txt">テキストボックス</param>
        /// <param name="bMinus">マイナスを許可</param>
        /// <param name="bHex">16進数</param>
        /// <returns>整数でない場合true</returns>
        public static bool subIsNumNG(TextBox txt, bool bMinus, bool bHex)
        {
            // Returns false when the text is valid; on invalid text the box is warned and
            // reselected, and the caller should stop.
            if (!subIsStringNumNG(txt.Text, bMinus, bHex))
            {
                return false;
            }
            subWarn(txt, bHex ? "16進数を入力してください。" : "整数を入力してください。");
            return true;
        }

        /// <summary>
        /// 実数チェック(NGの場合は警告してテキストボックスを選択)
        /// </summary>
        /// <param name="txt">テキストボックス</param>
        /// <param name="bMinus">マイナスを許可</param>
        /// <returns>実数でない場合true</returns>
        public static bool subIsDblNG(TextBox txt, bool bMinus)
        {
            if (!subIsStringDblNG(txt.Text, bMinus))
            {
                return false;
            }
            subWarn(txt, "数値を入力してください。");
            return true;
        }

        /// <summary>
        /// 整数チェック
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="bMinus">マイナスを許可</param>
        /// <param name="bHex">16進数</param>
        /// <returns>整数でない場合true</returns>
        public static bool subIsStringNumNG(string s, bool bMinus, bool bHex)
        {
            // With bMinus false and bHex false the pattern is ^[0-9]+$, so "12" passes while "-1",
            // " 1" and "" fail.
            string sPattern = (bMinus ? "^-?" : "^") + (bHex ? "[0-9A-Fa-f]+$" : "[0-9]+$");
            if (s == null || !Regex.IsMatch(s, sPattern))
            {
                return true;
            }
            int i;
            if (bHex)
            {
                // HexNumber allows no sign, so the minus is dropped before parsing: "-1F" passes
                // as 0x1F, and more than eight hex digits fail.
                return !int.TryParse(s.TrimStart('-'), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out i);
            }
            // The regex already limits the text to digits, so TryParse catches only overflow:
            // "2147483648" is reported as not an integer.
            return !int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.CurrentCulture, out i);
        }

        /// <summary>
        /// 実数チェック
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="bMinus">マイナスを許可</param>
        /// <returns>実数でない場合true</returns>
        public static bool subIsStringDblNG(string s, bool bMinus)
        {
            // Digits are required on both sides of a dot, so "1.5" passes while "1." and ".5"
            // fail.
            string sPattern = (bMinus ? "^-?" : "^") + "[0-9]+(\\.[0-9]+)?$";
            double d;
            return s == null || !Regex.IsMatch(s, sPattern) || !double.TryParse(s, out d);
        }

        /// <summary>
        /// 警告を表示してテキストボックスを選択
        /// </summary>
        /// <param name="txt">テキストボックス</param>
        /// <param name="sMsg">メッセージ</param>
        public static void subWarn(TextBox txt, string sMsg)
        {
            // The box is focused and its text selected after the modal warning, so the user can
            // type over it at once.
            MessageBox.Show(sMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txt.Focus();
            txt.SelectAll();
        }
        #endregion
    }
}
