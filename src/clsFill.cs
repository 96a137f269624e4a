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
        /// 0 : 文字接続
        /// 1 : 文字接続＋MAXに合わせて同じ文字列を2個挿入
        /// 2 : 数値の最低値、最大値は変えず規則的に並べる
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
