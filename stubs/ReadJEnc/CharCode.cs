// Stand-in for the ReadJEnc character-code detection library, written from this program's callers
// (FileReader.cs, frmMain.tmrFileOpen_Tick). It is not the original library.
using System;
using System.Text;

namespace telmeRex
{
    /// <summary>
    /// 文字コード（テキストなら CharCode.Text、それ以外は FileType）
    /// </summary>
    public class CharCode
    {
        /// <summary>UTF-8 (BOM付き)</summary>
        public static readonly Text UTF8 = new Text(new UTF8Encoding(true));
        /// <summary>UTF-8 (BOMなし、ASCII のみも)</summary>
        public static readonly Text UTF8N = new Text(new UTF8Encoding(false));
        /// <summary>UTF-16 LE (BOM付き)</summary>
        public static readonly Text UTF16 = new Text(new UnicodeEncoding(false, true));
        /// <summary>UTF-16 BE (BOM付き)</summary>
        public static readonly Text UTF16B = new Text(new UnicodeEncoding(true, true));
        /// <summary>UTF-16 LE (BOMなし)</summary>
        public static readonly Text UTF16LE = new Text(new UnicodeEncoding(false, false));
        /// <summary>UTF-16 BE (BOMなし)</summary>
        public static readonly Text UTF16BE = new Text(new UnicodeEncoding(true, false));
        /// <summary>UTF-32 LE (BOM付き)</summary>
        public static readonly Text UTF32 = new Text(new UTF32Encoding(false, true));
        /// <summary>UTF-32 BE (BOM付き)</summary>
        public static readonly Text UTF32B = new Text(new UTF32Encoding(true, true));
        /// <summary>Shift_JIS</summary>
        public static readonly Text SJIS = new Text(932);
        /// <summary>EUC-JP</summary>
        public static readonly Text EUCJP = new Text(51932);
        /// <summary>ISO-2022-JP (JIS)</summary>
        public static readonly Text JIS = new Text(50220);

        /// <summary>エンコーディング（テキスト以外は null）</summary>
        private readonly Encoding mEnc;
        /// <summary>コードページ（mEnc が null のとき使う）</summary>
        private readonly int miCodePage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected CharCode(Encoding enc, int codePage)
        {
            mEnc = enc;
            miCodePage = codePage;
        }

        /// <summary>
        /// 読み書きに使うエンコーディング（テキスト以外は null）
        /// </summary>
        public Encoding GetEncoding()
        {
            // 日本語コードページは使う時に取得する（無い環境でも型の初期化を壊さないため）
            return mEnc ?? (miCodePage != 0 ? Encoding.GetEncoding(miCodePage) : null);
        }

        /// <summary>
        /// BOM を除いてデコードする。この文字コードとして正しくなければ null
        /// </summary>
        public virtual string GetString(byte[] bytes, int len)
        {
            return null;
        }

        /// <summary>
        /// BOM から文字コードを判定する。BOM が無ければ null
        /// </summary>
        public static CharCode GetPreamble(byte[] bytes, int len)
        {
            // UTF-32 LE (FF FE 00 00) は UTF-16 LE (FF FE) より先に見る
            foreach (Text c in new Text[] { UTF8, UTF32, UTF32B, UTF16, UTF16B })
            {
                byte[] bom = c.GetEncoding().GetPreamble();
                if (len >= bom.Length && StartsWith(bytes, bom))
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// 先頭が指定バイト列と一致するか
        /// </summary>
        private static bool StartsWith(byte[] bytes, byte[] head)
        {
            for (int i = 0; i < head.Length; i++)
            {
                if (bytes[i] != head[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// テキストの文字コード
        /// </summary>
        public class Text : CharCode
        {
            /// <summary>
            /// コンストラクタ（エンコーディング指定）
            /// </summary>
            internal Text(Encoding enc) : base(enc, 0)
            {
            }

            /// <summary>
            /// コンストラクタ（コードページ指定）
            /// </summary>
            internal Text(int codePage) : base(null, codePage)
            {
            }

            /// <summary>
            /// BOM を除いてデコードする。正しくなければ null
            /// </summary>
            public override string GetString(byte[] bytes, int len)
            {
                try
                {
                    Encoding enc = (Encoding)GetEncoding().Clone();
                    enc.DecoderFallback = DecoderFallback.ExceptionFallback;
                    enc.EncoderFallback = EncoderFallback.ExceptionFallback;
                    byte[] bom = enc.GetPreamble();
                    int start = (len >= bom.Length && StartsWith(bytes, bom)) ? bom.Length : 0;
                    string s = enc.GetString(bytes, start, len - start);
                    // Mono の日本語デコーダは不正バイトでも例外を出さないので、元のバイト列に戻るかも確かめる
                    byte[] back = enc.GetBytes(s);
                    if (back.Length != len - start)
                    {
                        return null;
                    }
                    for (int i = 0; i < back.Length; i++)
                    {
                        if (back[i] != bytes[start + i])
                        {
                            return null;
                        }
                    }
                    return s;
                }
                catch (ArgumentException)
                {
                    // DecoderFallbackException / EncoderFallbackException、またはコードページが無い
                    return null;
                }
                catch (NotSupportedException)
                {
                    return null;
                }
            }
        }
    }
}
