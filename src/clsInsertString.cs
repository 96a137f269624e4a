namespace telmeRex
{
    /// <summary>
    /// iSelect holds the radio button index, 0 to 2, in the order listed; iPosition is a character index.
    /// </summary>
    class clsInsertString
    {
        /// <summary>
        /// rbReset、rbBackCell、rbSelect
        /// 0,1,2
        /// </summary>
        public int iSelect { get; set; }
        /// <summary>
        /// 挿入位置(0から数える文字位置)
        /// </summary>
        public int iPosition { get; set; }
        /// <summary>
        /// 挿入する文字列
        /// </summary>
        public string sInsert { get; set; } = string.Empty;
    }
}
