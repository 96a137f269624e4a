using System.Collections.Generic;
using System.Windows.Forms;

namespace telmeRex
{
    /// <summary>
    /// FillCtrGrの一覧
    /// </summary>
    public class clsFillCtr
    {
        /// <summary>
        /// clsFillCtrGrのリスト
        /// </summary>
        public List<clsFillCtrGr>lstGr { get; set; } = new List<clsFillCtrGr>();
    }
}
