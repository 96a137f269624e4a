/*
 * Holds the Windows Forms controls for one fill entry: radio buttons for text and number modes,
 * text boxes for text, start and step values, and checkbox and text box pairs for zero padding.
 * Every control is created on construction.
 */
using System.Windows.Forms;

namespace telmeRex
{
    public class clsFillCtrs
    {
        public RadioButton rbTxt { get; set; } = new RadioButton();
        public RadioButton rbTxtNone { get; set; } = new RadioButton();
        public TextBox txt { get; set; } = new TextBox();


        public RadioButton rbInt { get; set; } = new RadioButton();
        public RadioButton rbHex { get; set; } = new RadioButton();
        public RadioButton rbDbl { get; set; } = new RadioButton();
        public RadioButton rbNumNone { get; set; } = new RadioButton();

        public TextBox txtStart { get; set; } = new TextBox();
        public TextBox txtAdd { get; set; } = new TextBox();

        public CheckBox cbZero { get; set; } = new CheckBox();
        public TextBox txtZero { get; set; } = new TextBox();

        public CheckBox cbZeroD { get; set; } = new CheckBox();
        public TextBox txtZeroD { get; set; } = new TextBox();
    }
}
