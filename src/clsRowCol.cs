namespace telmeRex
{
    /// <summary>
    /// Row and column indexes of one cell.
    /// </summary>
    public class clsRowCol
    {
        /// <summary>
        /// 行インデックス
        /// </summary>
        public int iRow { get; set; }
        /// <summary>
        /// 列インデックス
        /// </summary>
        public int iCol { get; set; }

    }
}
