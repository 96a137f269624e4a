namespace telmeRex
{
    /// <summary>
    /// iSelect and iPosition hold the radio button index, 0 to 2, in the order listed.
    /// </summary>
    class clsInsertString
    {
        /// <summary>
        /// rbReset、rbBackCell、rbSelect
        /// 0,1,2
        /// </summary>
        public int iSelect { get; set; }
        /// <summary>
        /// rbLeft、rbCenter、rbRight
        /// 0,1,2
        /// </summary>
        public int iPosition { get; set; }
        /// <summary>
        /// 挿入する文字列
        /// </summary>
        public string sInsert { get; set; } = string.Empty;
    }
}
