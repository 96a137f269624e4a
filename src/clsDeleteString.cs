namespace telmeRex
{
    /// <summary>
    /// By default one character is deleted at position 1, the first character.
    /// </summary>
    class clsDeleteString
    {
        /// <summary>
        /// rbReset、rbBackCell、rbSelect
        /// 0,1,2
        /// </summary>
        public int iSelect { get; set; }
        /// <summary>
        /// 削除開始位置(1から数える文字位置)
        /// </summary>
        public int iPosition { get; set; } = 1;
        /// <summary>
        /// 削除する文字数
        /// </summary>
        public int iDelete { get; set; } = 1;
    }
}
