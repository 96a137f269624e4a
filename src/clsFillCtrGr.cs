/*
 * Groups one enable checkbox with a list of clsFillCtrs control sets; both are created on
 * construction, so callers can add without null checks.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace telmeRex
{
    public class clsFillCtrGr
    {

        /// <summary>
        /// 有効チェックボックス
        /// </summary>
        public CheckBox cbEnabled { get; set; } = new CheckBox();
        /// <summary>
        /// コントロールリスト
        /// </summary>
        public List<clsFillCtrs> lstCtrs { get; set; } = new List<clsFillCtrs>();


    }
}
