namespace telmeRex
{
    /// <summary>
    /// Settings for one fill series. iTxt and iNum hold the codes listed below. With the defaults,
    /// start 1 and step 1 give 1, 2, 3, and so on. iZero and iZeroD both default to 4.
    /// </summary>
    public class clsFillData
    {
        /// <summary>
        /// 文字列のタイプ
        /// 0 : tbTxtのみ。なにも入れない。
        /// 1 : txtの左側に文字列挿入
        /// 2 : txtの右側に文字列挿入
        /// </summary>
        public int iTxt { get; set; }
        /// <summary>
        /// 数字の種類
        /// 0 : tbNumのみ。なにもしない。
        /// 1 : 整数
        /// 2 : 16進数
        /// 3 : 実数
        /// </summary>
        public int iNum { get; set; }
        /// <summary>
        /// 挿入する文字列
        /// </summary>
        public string sTxt { get; set; } = string.Empty;
        /// <summary>
        /// 数字差分開始番号
        /// </summary>
        public double dStart { get; set; } = 1;
        /// <summary>
        /// 数字増加量
        /// </summary>
        public double dAdd { get; set; } = 1;
        /// <summary>
        /// 整数部の桁数をそろえる(ゼロ埋め)チェック
        /// </summary>
        public bool bZero { get; set; }
        /// <summary>
        /// 数値にゼロ詰め最大文字数
        /// </summary>
        public int iZero { get; set; } = 4;
        /// <summary>
        /// 小数部の桁数をそろえるチェック
        /// </summary>
        public bool bZeroD { get; set; } = false;
        /// <summary>
        /// 数値に小数点以下チェック付きとき、ゼロ詰め文字数
        /// </summary>
        public int iZeroD { get; set; } = 4;

    }
}
