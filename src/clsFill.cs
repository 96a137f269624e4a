using System.Collections.Generic;

namespace telmeRex
{
    /// <summary>
    /// フィル機能のデータクラス
    /// </summary>
    public class clsFill
    {
        /// <summary>
        /// 文字列の挿入の仕方
        /// 0 : なし
        /// 1 : 空白 (iBlank個のセルを空白で埋める)
        /// 2 : スキップ (iStep個のセルを空ける)
        /// </summary>
        public int iOption { get; set; }
        /// <summary>
        /// clsFillDataGrのリスト
        /// </summary>
        public List<clsFillDataGr> lstDatas { get; set; } = new List<clsFillDataGr>();
        /// <summary>
        /// 挿入する個数
        /// </summary>
        public int iCount { get; set; } = 1;
        /// <summary>
        /// 挿入下向きかどうか
        /// </summary>
        public bool bDown { get; set; } = true;
        /// <summary>
        /// 挿入Blank数
        /// </summary>
        public int iBlank { get; set; } = 1;
        /// <summary>
        /// ステップ数
        /// </summary>
        public int iStep { get; set; } = 2;
    }
}
