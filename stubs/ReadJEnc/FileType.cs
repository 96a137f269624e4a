// Stand-in for the ReadJEnc character-code detection library, written from this program's callers
// (FileReader.cs, frmMain.tmrFileOpen_Tick). It is not the original library.
namespace telmeRex
{
    /// <summary>
    /// テキスト以外のファイル種別
    /// </summary>
    public class FileType : CharCode
    {
        /// <summary>空ファイル</summary>
        public static readonly FileType EMPTYFILE = new FileType();
        /// <summary>大きすぎるファイル</summary>
        public static readonly FileType HUGEFILE = new FileType();
        /// <summary>読み込みエラー</summary>
        public static readonly FileType READERROR = new FileType();
        /// <summary>バイナリ</summary>
        public static readonly FileType BINARY = new FileType();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FileType() : base(null, 0)
        {
        }

        /// <summary>
        /// バイナリの種別（この代用品では種類を区別しない）
        /// </summary>
        public static CharCode GetBinaryType(byte[] bytes, int len)
        {
            return BINARY;
        }
    }
}
