using System.Collections.Generic;

namespace telmeRex
{
    /// <summary>
    /// Fill settings group; it starts disabled and with no entries.
    /// </summary>
    public class clsFillDataGr
    {
        /// <summary>
        /// true : フィルの有効
        /// </summary>
        public bool bEnabled { get; set; } = false;
        /// <summary>
        /// clsFillDataのリスト
        /// </summary>
        public List<clsFillData>lstGr { get; set; } = new List<clsFillData>();
    }
}
