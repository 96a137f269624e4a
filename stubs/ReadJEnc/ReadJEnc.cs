// Stand-in for the ReadJEnc character-code detection library, written from this program's callers
// (FileReader.cs, frmMain.tmrFileOpen_Tick). It is not the original library.
// Text without a BOM is recognised with the UTF.Unknown package (namespace UtfUnknown).
using System;
using System.Collections.Generic;
using UtfUnknown;

namespace telmeRex
{
    /// <summary>
    /// BOM なしテキストの文字コード判定
    /// </summary>
    public class ReadJEnc
    {
        /// <summary>日本語用（UTF-8/ASCII, Shift_JIS, EUC-JP, ISO-2022-JP）</summary>
        public static readonly ReadJEnc JP = new ReadJEnc();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ReadJEnc()
        {
        }

        /// <summary>
        /// 文字コードを判定してデコードする。読めなければ null（text も null）
        /// </summary>
        public CharCode GetEncoding(byte[] bytes, int len, out string text)
        {
            // 候補を順に試し、最初に正しくデコードできたもの
            foreach (CharCode c in Candidates(bytes, len))
            {
                if (c != null && (text = c.GetString(bytes, len)) != null)
                {
                    return c;
                }
            }
            text = null;
            return null;
        }

        /// <summary>
        /// 試す文字コードの順番（UTF.Unknown にはそこまで来た時だけ聞く）
        /// </summary>
        private IEnumerable<CharCode> Candidates(byte[] bytes, int len)
        {
            if (Array.IndexOf(bytes, (byte)0, 0, len) >= 0)
            {
                // 0x00 を含むなら BOM なし UTF-16 以外はバイナリ
                yield return SeemsUTF16N(bytes, len);
                yield break;
            }
            if (Array.IndexOf(bytes, (byte)0x1B, 0, len) >= 0)
            {
                // ESC を含む 7bit は ISO-2022-JP
                yield return CharCode.JIS;
            }
            // ASCII のみもここで UTF-8 (BOMなし) になる
            yield return CharCode.UTF8N;
            // UTF.Unknown の判定が日本語の文字コードならそれ、だめなら Shift_JIS
            yield return Detect(bytes, len);
            yield return CharCode.SJIS;
        }

        /// <summary>
        /// BOM なし UTF-16 らしければその文字コード、違えば null
        /// </summary>
        public CharCode SeemsUTF16N(byte[] bytes, int len)
        {
            len = Math.Min(len, bytes.Length);
            // 末尾の 0x00 は数えない（大きいファイルでは先頭しか読まれていないことがある）
            while (len > 0 && bytes[len - 1] == 0)
            {
                len--;
            }
            int even = 0, odd = 0;
            for (int i = 0; i < len; i++)
            {
                if (bytes[i] == 0)
                {
                    if (i % 2 == 0) { even++; } else { odd++; }
                }
            }
            int pairs = (len + 1) / 2;
            // ASCII 範囲の文字が 1/4 以上あり、0x00 が片側に偏っていれば UTF-16
            if (pairs > 0 && odd * 4 >= pairs && odd > even * 8)
            {
                return CharCode.UTF16LE;
            }
            if (pairs > 0 && even * 4 >= pairs && even > odd * 8)
            {
                return CharCode.UTF16BE;
            }
            return null;
        }

        /// <summary>
        /// UTF.Unknown の判定結果が日本語の文字コードならそれを返す
        /// </summary>
        private static CharCode Detect(byte[] bytes, int len)
        {
            DetectionDetail d = CharsetDetector.DetectFromBytes(bytes, 0, len).Detected;
            switch (d == null ? "" : (d.EncodingName ?? "").ToLowerInvariant())
            {
                case "shift-jis":
                case "shift_jis":
                    return CharCode.SJIS;
                case "euc-jp":
                    return CharCode.EUCJP;
                case "iso-2022-jp":
                    return CharCode.JIS;
                default:
                    return null;
            }
        }
    }
}
