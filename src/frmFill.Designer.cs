using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telmeRex
{
    public class frmFill : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbNum11;
        private System.Windows.Forms.TextBox txtAdd11;
        private System.Windows.Forms.TextBox txtStart11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbInt11;
        private System.Windows.Forms.RadioButton rbHex11;
        private System.Windows.Forms.RadioButton rbNumNone11;
        private System.Windows.Forms.GroupBox gbTxt11;
        private System.Windows.Forms.RadioButton rbTxtNone11;
        private System.Windows.Forms.TextBox txt11;
        private System.Windows.Forms.RadioButton rbTxt11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPre1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtZero11;
        private System.Windows.Forms.CheckBox cbZero11;
        private System.Windows.Forms.Timer tmrPreview;
        private System.Windows.Forms.GroupBox gbOption1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBlank;
        private System.Windows.Forms.RadioButton rbOptionNone;
        private System.Windows.Forms.RadioButton rbStep;
        private System.Windows.Forms.RadioButton rbBlank;
        private System.Windows.Forms.GroupBox gbTxt12;
        private System.Windows.Forms.RadioButton rbTxtNone12;
        private System.Windows.Forms.TextBox txt12;
        private System.Windows.Forms.RadioButton rbTxt12;
        private System.Windows.Forms.GroupBox gbNum12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtZero12;
        private System.Windows.Forms.CheckBox cbZero12;
        private System.Windows.Forms.RadioButton rbNumNone12;
        private System.Windows.Forms.RadioButton rbHex12;
        private System.Windows.Forms.TextBox txtAdd12;
        private System.Windows.Forms.TextBox txtStart12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rbInt12;
        private System.Windows.Forms.GroupBox gbNum13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtZero13;
        private System.Windows.Forms.CheckBox cbZero13;
        private System.Windows.Forms.RadioButton rbNumNone13;
        private System.Windows.Forms.RadioButton rbHex13;
        private System.Windows.Forms.TextBox txtAdd13;
        private System.Windows.Forms.TextBox txtStart13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton rbInt13;
        private System.Windows.Forms.GroupBox gbTxt13;
        private System.Windows.Forms.RadioButton rbTxtNone13;
        private System.Windows.Forms.TextBox txt13;
        private System.Windows.Forms.RadioButton rbTxt13;
        private System.Windows.Forms.GroupBox gbNum23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtZero23;
        private System.Windows.Forms.CheckBox cbZero23;
        private System.Windows.Forms.RadioButton rbNumNone23;
        private System.Windows.Forms.RadioButton rbHex23;
        private System.Windows.Forms.TextBox txtAdd23;
        private System.Windows.Forms.TextBox txtStart23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton rbInt23;
        private System.Windows.Forms.GroupBox gbNum22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtZero22;
        private System.Windows.Forms.CheckBox cbZero22;
        private System.Windows.Forms.RadioButton rbNumNone22;
        private System.Windows.Forms.RadioButton rbHex22;
        private System.Windows.Forms.TextBox txtAdd22;
        private System.Windows.Forms.TextBox txtStart22;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rbInt22;
        private System.Windows.Forms.GroupBox gbTxt23;
        private System.Windows.Forms.RadioButton rbTxtNone23;
        private System.Windows.Forms.TextBox txt23;
        private System.Windows.Forms.RadioButton rbTxt23;
        private System.Windows.Forms.GroupBox gbTxt22;
        private System.Windows.Forms.RadioButton rbTxtNone22;
        private System.Windows.Forms.TextBox txt22;
        private System.Windows.Forms.RadioButton rbTxt22;
        private System.Windows.Forms.TextBox txtPre2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gbTxt21;
        private System.Windows.Forms.RadioButton rbTxtNone21;
        private System.Windows.Forms.TextBox txt21;
        private System.Windows.Forms.RadioButton rbTxt21;
        private System.Windows.Forms.GroupBox gbNum21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtZero21;
        private System.Windows.Forms.CheckBox cbZero21;
        private System.Windows.Forms.RadioButton rbNumNone21;
        private System.Windows.Forms.RadioButton rbHex21;
        private System.Windows.Forms.TextBox txtAdd21;
        private System.Windows.Forms.TextBox txtStart21;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RadioButton rbInt21;
        private System.Windows.Forms.CheckBox cbEnabled2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.CheckBox cbEnabled1;
        private System.Windows.Forms.GroupBox gbRightOrDown;
        private System.Windows.Forms.RadioButton rbRight;
        private System.Windows.Forms.RadioButton rbDown;
        private System.Windows.Forms.RadioButton rbDbl11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtZeroD11;
        private System.Windows.Forms.CheckBox cbZeroD11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtZeroD12;
        private System.Windows.Forms.CheckBox cbZeroD12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rbDbl12;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtZeroD13;
        private System.Windows.Forms.CheckBox cbZeroD13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rbDbl13;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtZeroD23;
        private System.Windows.Forms.CheckBox cbZeroD23;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton rbDbl23;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtZeroD22;
        private System.Windows.Forms.CheckBox cbZeroD22;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton rbDbl22;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtZeroD21;
        private System.Windows.Forms.CheckBox cbZeroD21;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton rbDbl21;
        private clsFillCtr mFillCtr = new clsFillCtr();

        public frmFill()
        {
            InitializeComponent();
        }

        //フォームロード
        private void frmFill_Shown(object sender, System.EventArgs e)
        {
            //構造体セット
            int i;
            int l;
            for (int j = 0; j < 2; j++)
            {
                clsFillCtrGr cFCG = new clsFillCtrGr();
                for (l = 0; l < 3; l++)
                {
                    clsFillCtrs cFCR = new clsFillCtrs();
                    cFCG.lstCtrs.Add(cFCR);
                }
                this.mFillCtr.lstGr.Add(cFCG);
            }

            foreach (Control cBox in this.Controls)
            {
                if (cBox.Name.StartsWith("cbEnabled"))
                {
                    if (int.TryParse(cBox.Name.Substring(cBox.Name.Length - 1, 1), out i))
                    {
                        this.mFillCtr.lstGr[i - 1].cbEnabled = (CheckBox)cBox;
                    }
                }
                else if (cBox.GetType() == typeof(GroupBox))
                {
                    foreach (Control cCtrls in cBox.Controls)
                    {
                        if (cCtrls.Name.Length >= 3)
                        {
                            if (int.TryParse(cCtrls.Name.Substring(cCtrls.Name.Length - 2, 1), out i))
                            {
                                if (int.TryParse(cCtrls.Name.Substring(cCtrls.Name.Length - 1, 1), out l))
                                {
                                    if (cCtrls.Name == string.Format("rbTxt{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbTxt = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("rbTxtNone{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbTxtNone = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("txt{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].txt = (TextBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("rbInt{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbInt = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("rbHex{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbHex = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("rbDbl{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbDbl = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("rbNumNone{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].rbNumNone = (RadioButton)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("txtStart{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].txtStart = (TextBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("txtAdd{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].txtAdd = (TextBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("cbZero{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].cbZero = (CheckBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("txtZero{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].txtZero = (TextBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("cbZeroD{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].cbZeroD = (CheckBox)cCtrls;
                                    }
                                    if (cCtrls.Name == string.Format("txtZeroD{0}{1}", i, l))
                                    {
                                        this.mFillCtr.lstGr[i - 1].lstCtrs[l - 1].txtZeroD = (TextBox)cCtrls;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            this.txtCount.Text = clsCmn.gFill.iCount.ToString();
            this.rbDown.Checked = clsCmn.gFill.bDown;
            this.rbRight.Checked = !clsCmn.gFill.bDown;

            for (i = 0; i < 2; i++)
            {
                this.mFillCtr.lstGr[i].cbEnabled.Checked = clsCmn.gFill.lstDatas[i].bEnabled;
                for (l = 0; l < 3; l++)
                {
                    this.mFillCtr.lstGr[i].lstCtrs[l].rbTxtNone.Checked = true;
                    if (clsCmn.gFill.lstDatas[i].lstGr[l].iTxt == 1)
                    {
                        this.mFillCtr.lstGr[i].lstCtrs[l].rbTxt.Checked = true;
                    }
                    this.mFillCtr.lstGr[i].lstCtrs[l].txt.Text = clsCmn.gFill.lstDatas[i].lstGr[l].sTxt;
                    this.mFillCtr.lstGr[i].lstCtrs[l].rbNumNone.Checked = true;
                    if (clsCmn.gFill.lstDatas[i].lstGr[l].iNum == 1)
                    {
                        this.mFillCtr.lstGr[i].lstCtrs[l].rbInt.Checked = true;
                    }
                    if (clsCmn.gFill.lstDatas[i].lstGr[l].iNum == 2)
                    {
                        this.mFillCtr.lstGr[i].lstCtrs[l].rbHex.Checked = true;
                    }
                    if (clsCmn.gFill.lstDatas[i].lstGr[l].iNum == 3)
                    {
                        this.mFillCtr.lstGr[i].lstCtrs[l].rbDbl.Checked = true;
                    }
                    if (clsCmn.gFill.lstDatas[i].lstGr[l].iNum == 2)
                    {
                        if (clsCmn.gFill.lstDatas[i].lstGr[l].dStart >= 0)
                        {
                            this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text = ((int)clsCmn.gFill.lstDatas[i].lstGr[l].dStart).ToString("X");
                        }
                        else
                        {
                            this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text = "-" + ((int)Math.Abs(clsCmn.gFill.lstDatas[i].lstGr[l].dStart)).ToString("X");
                        }
                    }
                    else
                    {
                        this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text = clsCmn.gFill.lstDatas[i].lstGr[l].dStart.ToString();
                    }
                    this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Text = clsCmn.gFill.lstDatas[i].lstGr[l].dAdd.ToString();
                    this.mFillCtr.lstGr[i].lstCtrs[l].cbZero.Checked = clsCmn.gFill.lstDatas[i].lstGr[l].bZero;
                    this.mFillCtr.lstGr[i].lstCtrs[l].txtZero.Text = clsCmn.gFill.lstDatas[i].lstGr[l].iZero.ToString();
                    this.mFillCtr.lstGr[i].lstCtrs[l].cbZeroD.Checked = clsCmn.gFill.lstDatas[i].lstGr[l].bZeroD;
                    this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD.Text = clsCmn.gFill.lstDatas[i].lstGr[l].iZeroD.ToString();
                }
            }

            this.rbOptionNone.Checked = true;
            if (clsCmn.gFill.iOption == 1)
            {
                this.rbBlank.Checked = true;
            }
            if (clsCmn.gFill.iOption == 2)
            {
                this.rbStep.Checked = true;
            }
            this.txtBlank.Text = clsCmn.gFill.iBlank.ToString();
            this.txtStep.Text = clsCmn.gFill.iStep.ToString();
            foreach (Control cBox in this.Controls)
            {
                if (cBox.GetType() == typeof(GroupBox))
                {
                    if (cBox.Name.StartsWith("gbTxt") || cBox.Name.StartsWith("gbNum"))
                    {
                        if (int.TryParse(cBox.Name.Substring(cBox.Name.Length - 2, 1), out i))
                        {
                            cBox.Enabled = clsCmn.gFill.lstDatas[i - 1].bEnabled;
                        }
                    }
                }
            }
            this.tmrPreview.Start();
        }

        //セル２有効無効切り替え
        private void cbEnabled_CheckedChangedEx(object sender, EventArgs e)
        {
            var cbEnabled = (CheckBox)sender;
            var s = cbEnabled.Name.Substring(cbEnabled.Name.Length - 1);

            foreach (Control cBox in this.Controls)
            {
                if (cBox.GetType() == typeof(GroupBox))
                {
                    if (cBox.Name.StartsWith("gbTxt" + s) || cBox.Name.StartsWith("gbNum" + s))
                    {
                        cBox.Enabled = cbEnabled.Checked;
                    }
                }
            }
        }

        //OKボタン
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int l;
            for (int i = 0; i < 2; i++)
            {
                if (this.mFillCtr.lstGr[i].cbEnabled.Checked)
                {
                    bool bChk = false;
                    for (l = 0; l < 3; l++)
                    {
                        if (!this.mFillCtr.lstGr[i].lstCtrs[l].rbTxtNone.Checked || !this.mFillCtr.lstGr[i].lstCtrs[l].rbNumNone.Checked)
                        {
                            bChk = true;
                            break;
                        }
                    }
                    if (!bChk)
                    {
                        MessageBox.Show(string.Format("【{0}セル目】すべて「なし」が選択されています。", i + 1), "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            //数値変換おかしいところがあったらエラーにしてキャンセル。返す値は一緒だから不要。
            if (clsCmn.subIsNumNG(this.txtCount, false, false))
            {
                return;
            }
            if (int.Parse(this.txtCount.Text) < 1)
            {
                MessageBox.Show("１以上を入力してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtCount.Focus();
                this.txtCount.SelectAll();
                return;
            }
            for (int i = 0; i < 2; i++)
            {
                if (this.mFillCtr.lstGr[i].cbEnabled.Checked)
                {
                    for (l = 0; l < 3; l++)
                    {
                        bool bIntChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbInt.Checked;
                        bool bHexChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbHex.Checked;
                        bool bDblChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbDbl.Checked;
                        bool bZeroChk = this.mFillCtr.lstGr[i].lstCtrs[l].cbZero.Checked;
                        bool bZeroDChk = this.mFillCtr.lstGr[i].lstCtrs[l].cbZeroD.Checked;

                        if (bIntChk)
                        {
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart, true, false))
                            {
                                return;
                            }
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd, true, false))
                            {
                                return;
                            }
                        }
                        if (bHexChk)
                        {
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart, true, true))
                            {
                                return;
                            }
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd, true, false))
                            {
                                return;
                            }
                        }
                        if (bDblChk)
                        {
                            if (clsCmn.subIsDblNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart, true))
                            {
                                return;
                            }
                            if (clsCmn.subIsDblNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd, true))
                            {
                                return;
                            }
                        }
                        if (bZeroChk && (bIntChk || bHexChk || bDblChk))
                        {
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtZero, false, false))
                            {
                                return;
                            }
                            if (int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtZero.Text) < 1)
                            {
                                MessageBox.Show("１以上を入力してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtZero.Focus();
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtZero.SelectAll();
                                return;
                            }
                        }

                        if (bZeroDChk && bDblChk)
                        {
                            if (clsCmn.subIsNumNG(this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD, false, false))
                            {
                                return;
                            }
                            if (int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD.Text) < 1)
                            {
                                MessageBox.Show("１以上を入力してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD.Focus();
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD.SelectAll();
                                return;
                            }
                        }
                        if (bIntChk || bHexChk)
                        {
                            long lLast = long.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Text) * (long.Parse(this.txtCount.Text) - 1);
                            if (bIntChk)
                            {
                                lLast += long.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text);
                            }
                            if (bHexChk)
                            {
                                if (this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text.StartsWith("-"))
                                {
                                    lLast += -long.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text.TrimStart('-'), System.Globalization.NumberStyles.HexNumber);
                                }
                                else
                                {
                                    lLast += long.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text, System.Globalization.NumberStyles.HexNumber);
                                }
                            }
                            if (!((int.MinValue <= lLast) & (lLast <= int.MaxValue)))
                            {
                                MessageBox.Show(string.Format("最終値が【{0} ～ {1}】の範囲内となるように設定してください。", int.MinValue, int.MaxValue), "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Focus();
                                this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.SelectAll();
                                return;
                            }
                        }
                    }
                }
            }
            if (rbBlank.Checked)
            {
                //数値変換おかしいところがあったらエラーにしてキャンセル。返す値は一緒だから不要。
                if (clsCmn.subIsNumNG(this.txtBlank, false, false))
                {
                    return;
                }
            }
            if (rbStep.Checked)
            {
                //数値変換おかしいところがあったらエラーにしてキャンセル。返す値は一緒だから不要。
                if (clsCmn.subIsNumNG(this.txtStep, false, false))
                {
                    return;
                }
            }

            clsCmn.gFill.iCount = int.Parse(this.txtCount.Text);
            clsCmn.gFill.bDown = this.rbDown.Checked;
            for (int i = 0; i < 2; i++)
            {
                clsCmn.gFill.lstDatas[i].bEnabled = this.mFillCtr.lstGr[i].cbEnabled.Checked;
                if (this.mFillCtr.lstGr[i].cbEnabled.Checked)
                {
                    for (l = 0; l < 3; l++)
                    {
                        bool bIntChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbInt.Checked;
                        bool bHexChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbHex.Checked;
                        bool bDblChk = this.mFillCtr.lstGr[i].lstCtrs[l].rbDbl.Checked;
                        bool bZeroChk = this.mFillCtr.lstGr[i].lstCtrs[l].cbZero.Checked;
                        bool bZeroDChk = this.mFillCtr.lstGr[i].lstCtrs[l].cbZeroD.Checked;

                        clsCmn.gFill.lstDatas[i].lstGr[l].iTxt = 0;
                        if (this.mFillCtr.lstGr[i].lstCtrs[l].rbTxt.Checked)
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iTxt = 1;
                            clsCmn.gFill.lstDatas[i].lstGr[l].sTxt = this.mFillCtr.lstGr[i].lstCtrs[l].txt.Text;
                        }

                        clsCmn.gFill.lstDatas[i].lstGr[l].iNum = 0;
                        if (bIntChk)
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iNum = 1;
                            clsCmn.gFill.lstDatas[i].lstGr[l].dStart = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text);
                            clsCmn.gFill.lstDatas[i].lstGr[l].dAdd = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Text);
                        }
                        if (bHexChk)
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iNum = 2;
                            if (this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text.StartsWith("-"))
                            {
                                clsCmn.gFill.lstDatas[i].lstGr[l].dStart = -int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text.TrimStart('-'), System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                clsCmn.gFill.lstDatas[i].lstGr[l].dStart = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text, System.Globalization.NumberStyles.HexNumber);
                            }
                            clsCmn.gFill.lstDatas[i].lstGr[l].dAdd = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Text);
                        }
                        if (bDblChk)
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iNum = 3;
                            clsCmn.gFill.lstDatas[i].lstGr[l].dStart = double.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtStart.Text);
                            clsCmn.gFill.lstDatas[i].lstGr[l].dAdd = double.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtAdd.Text);
                        }

                        clsCmn.gFill.lstDatas[i].lstGr[l].bZero = bZeroChk;
                        if (bZeroChk && (bIntChk || bHexChk || bDblChk))
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iZero = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtZero.Text);
                        }

                        clsCmn.gFill.lstDatas[i].lstGr[l].bZeroD = bZeroDChk;
                        if (bZeroDChk && bDblChk)
                        {
                            clsCmn.gFill.lstDatas[i].lstGr[l].iZeroD = int.Parse(this.mFillCtr.lstGr[i].lstCtrs[l].txtZeroD.Text);
                        }
                    }
                }
            }

            clsCmn.gFill.iOption = 0;
            if (rbBlank.Checked)
            {
                clsCmn.gFill.iOption = 1;
                clsCmn.gFill.iBlank = int.Parse(this.txtBlank.Text);
            }
            if (rbStep.Checked)
            {
                clsCmn.gFill.iOption = 2;
                clsCmn.gFill.iStep = int.Parse(this.txtStep.Text);
            }
            this.DialogResult = DialogResult.OK;
        }

        //キャンセルボタン
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        //プレビュー更新
        private void tmrPreview_Tick(object sender, System.EventArgs e)
        {
            int i;
            int l;
            int j;
            int k;
            int iDec;
            string sStr;
            TextBox tBox = null;
            for (j = 0; j < 2; j++)
            {
                switch (j)
                {
                    case 0:
                        tBox = this.txtPre1;
                        break;
                    case 1:
                        tBox = this.txtPre2;
                        break;
                }
                tBox.Text = string.Empty;
                if (this.mFillCtr.lstGr[j].cbEnabled.Checked)
                {
                    for (k = 0; k < 3; k++)
                    {
                        clsFillCtrs cFCR = this.mFillCtr.lstGr[j].lstCtrs[k];
                        int iShift = 0;

                        if (cFCR.rbTxt.Checked)
                        {
                            tBox.Text += cFCR.txt.Text;
                        }
                        if (clsCmn.subIsStringDblNG(cFCR.txtAdd.Text, true))
                        {
                            break;
                        }
                        if (cFCR.rbInt.Checked)
                        {
                            if (clsCmn.subIsStringNumNG(cFCR.txtStart.Text, true, false))
                            {
                                break;
                            }
                            sStr = int.Parse(cFCR.txtStart.Text).ToString();
                            if (cFCR.cbZero.Checked)
                            {
                                if (clsCmn.subIsStringNumNG(cFCR.txtZero.Text, false, false))
                                {
                                    break;
                                }
                                i = int.Parse(cFCR.txtZero.Text);
                                if (i > 0)
                                {
                                    if (sStr.StartsWith("-"))
                                    {
                                        iShift = 1;
                                    }
                                    sStr = int.Parse(cFCR.txtStart.Text).ToString(string.Format("D{0}", i - iShift));
                                    sStr = sStr.Substring(sStr.Length - i, i);
                                }
                            }
                            tBox.Text += sStr;
                        }
                        if (cFCR.rbHex.Checked)
                        {
                            if (cFCR.txtStart.Text.StartsWith("-") && cFCR.txtStart.Text.Length > 1)
                            {
                                iShift = 1;
                                sStr = cFCR.txtStart.Text.Substring(1, cFCR.txtStart.Text.Length - 1);
                            }
                            else
                            {
                                sStr = cFCR.txtStart.Text;
                            }

                            if (clsCmn.subIsStringNumNG(sStr, false, true))
                            {
                                break;
                            }
                            if (cFCR.cbZero.Checked)
                            {
                                if (clsCmn.subIsStringNumNG(cFCR.txtZero.Text, false, false))
                                {
                                    break;
                                }
                                i = int.Parse(cFCR.txtZero.Text);
                                if (i > 0)
                                {
                                    sStr = int.Parse(sStr, System.Globalization.NumberStyles.HexNumber).ToString(string.Format("X{0}", i - iShift));
                                    if (iShift == 1)
                                    {
                                        sStr = "-" + sStr;
                                    }
                                    sStr = sStr.Substring(sStr.Length - i, i);
                                }
                            }
                            else
                            {
                                sStr = int.Parse(sStr, System.Globalization.NumberStyles.HexNumber).ToString("X");
                                if (iShift == 1)
                                {
                                    sStr = "-" + sStr;
                                }
                            }
                            tBox.Text += sStr;
                        }

                        if (cFCR.rbDbl.Checked)
                        {
                            if (clsCmn.subIsStringDblNG(cFCR.txtStart.Text, true))
                            {
                                break;
                            }
                            sStr = double.Parse(cFCR.txtStart.Text).ToString();
                            iDec = sStr.IndexOf('.');
                            if (iDec < 0)
                            {
                                iDec = sStr.Length;
                                sStr = sStr + ".0";
                            }
                            if (sStr.StartsWith("-"))
                            {
                                iShift = 1;
                            }

                            if (cFCR.cbZeroD.Checked)
                            {
                                if (clsCmn.subIsStringNumNG(cFCR.txtZeroD.Text, false, false))
                                {
                                    break;
                                }
                                l = int.Parse(cFCR.txtZeroD.Text);
                                if (l > 0)
                                {
                                    sStr = double.Parse(sStr).ToString(string.Format("F{0}", l));
                                    iDec = sStr.IndexOf('.');
                                }
                            }

                            if (cFCR.cbZero.Checked)
                            {
                                if (clsCmn.subIsStringNumNG(cFCR.txtZero.Text, false, false))
                                {
                                    break;
                                }
                                i = int.Parse(cFCR.txtZero.Text);
                                if (i > 0)
                                {
                                    int iINT = int.Parse(sStr.Substring(0, iDec));

                                    string sStr2 = ((iShift == 1) ? "-" : string.Empty) + Math.Abs(iINT).ToString(string.Format("D{0}", i - iShift));
                                    sStr2 = sStr2.Substring(sStr2.Length - i, i);

                                    sStr = sStr2 + sStr.Substring(iDec, sStr.Length - iDec);
                                }
                            }
                            tBox.Text += sStr;
                        }
                    }
                }
            }
        }

        //文字 有効無効
        private void rbTxt_CheckedChangedEx(object sender, System.EventArgs e)
        {
            var rbTxt = (RadioButton)sender;
            if (rbTxt.Name.EndsWith("11"))
            {
                txt11.Enabled = rbTxt.Checked;
            }
            if (rbTxt.Name.EndsWith("12"))
            {
                txt12.Enabled = rbTxt.Checked;
            }
            if (rbTxt.Name.EndsWith("13"))
            {
                txt13.Enabled = rbTxt.Checked;
            }
            if (rbTxt.Name.EndsWith("21"))
            {
                txt21.Enabled = rbTxt.Checked;
            }
            if (rbTxt.Name.EndsWith("22"))
            {
                txt22.Enabled = rbTxt.Checked;
            }
            if (rbTxt.Name.EndsWith("23"))
            {
                txt23.Enabled = rbTxt.Checked;
            }
        }

        //連番 有効無効
        private void rbNumNone_CheckedChangedEx(object sender, System.EventArgs e)
        {
            var rbNumNone = (RadioButton)sender;
            if (rbNumNone.Name.EndsWith("11"))
            {
                this.txtStart11.Enabled = (this.txtAdd11.Enabled = (this.cbZero11.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero11.Enabled = this.cbZero11.Checked;
                }
                else
                {
                    this.txtZero11.Enabled = false;
                }
            }
            if (rbNumNone.Name.EndsWith("12"))
            {
                this.txtStart12.Enabled = (this.txtAdd12.Enabled = (this.cbZero12.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero12.Enabled = this.cbZero12.Checked;
                }
                else
                {
                    this.txtZero12.Enabled = false;
                }
            }
            if (rbNumNone.Name.EndsWith("13"))
            {
                this.txtStart13.Enabled = (this.txtAdd13.Enabled = (this.cbZero13.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero13.Enabled = this.cbZero13.Checked;
                }
                else
                {
                    this.txtZero13.Enabled = false;
                }
            }
            if (rbNumNone.Name.EndsWith("21"))
            {
                this.txtStart21.Enabled = (this.txtAdd21.Enabled = (this.cbZero21.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero21.Enabled = this.cbZero21.Checked;
                }
                else
                {
                    this.txtZero21.Enabled = false;
                }
            }
            if (rbNumNone.Name.EndsWith("22"))
            {
                this.txtStart22.Enabled = (this.txtAdd22.Enabled = (this.cbZero22.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero22.Enabled = this.cbZero22.Checked;
                }
                else
                {
                    this.txtZero22.Enabled = false;
                }
            }
            if (rbNumNone.Name.EndsWith("23"))
            {
                this.txtStart23.Enabled = (this.txtAdd23.Enabled = (this.cbZero23.Enabled = !rbNumNone.Checked));
                if (!rbNumNone.Checked)
                {
                    this.txtZero23.Enabled = this.cbZero23.Checked;
                }
                else
                {
                    this.txtZero23.Enabled = false;
                }
            }
        }

        //実数 有効無効
        private void rbDbl_CheckedChangedEx(object sender, System.EventArgs e)
        {
            var rbDbl = (RadioButton)sender;
            if (rbDbl.Name.EndsWith("11"))
            {
                this.cbZeroD11.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD11.Enabled = this.cbZeroD11.Checked;
                }
                else
                {
                    this.txtZeroD11.Enabled = false;
                }
            }
            if (rbDbl.Name.EndsWith("12"))
            {
                this.cbZeroD12.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD12.Enabled = this.cbZeroD12.Checked;
                }
                else
                {
                    this.txtZeroD12.Enabled = false;
                }
            }
            if (rbDbl.Name.EndsWith("13"))
            {
                this.cbZeroD13.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD13.Enabled = this.cbZeroD13.Checked;
                }
                else
                {
                    this.txtZeroD13.Enabled = false;
                }
            }
            if (rbDbl.Name.EndsWith("21"))
            {
                this.cbZeroD21.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD21.Enabled = this.cbZeroD21.Checked;
                }
                else
                {
                    this.txtZeroD21.Enabled = false;
                }
            }
            if (rbDbl.Name.EndsWith("22"))
            {
                this.cbZeroD22.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD22.Enabled = this.cbZeroD22.Checked;
                }
                else
                {
                    this.txtZeroD22.Enabled = false;
                }
            }
            if (rbDbl.Name.EndsWith("23"))
            {
                this.cbZeroD23.Enabled = rbDbl.Checked;
                if (rbDbl.Checked)
                {
                    this.txtZeroD23.Enabled = this.cbZeroD23.Checked;
                }
                else
                {
                    this.txtZeroD23.Enabled = false;
                }
            }
        }

        //枝番０　int & hex
        private void cbZero_CheckedChangedEx(object sender, System.EventArgs e)
        {
            var cbZero = (CheckBox)sender;
            if (cbZero.Name.EndsWith("11"))
            {
                this.txtZero11.Enabled = cbZero.Checked;
            }
            if (cbZero.Name.EndsWith("12"))
            {
                this.txtZero12.Enabled = cbZero.Checked;
            }
            if (cbZero.Name.EndsWith("13"))
            {
                this.txtZero13.Enabled = cbZero.Checked;
            }
            if (cbZero.Name.EndsWith("21"))
            {
                this.txtZero21.Enabled = cbZero.Checked;
            }
            if (cbZero.Name.EndsWith("22"))
            {
                this.txtZero22.Enabled = cbZero.Checked;
            }
            if (cbZero.Name.EndsWith("23"))
            {
                this.txtZero23.Enabled = cbZero.Checked;
            }
        }

        //枝番０　double
        private void cbZeroD_CheckedChangedEx(object sender, System.EventArgs e)
        {
            var cbZeroD = (CheckBox)sender;
            if (cbZeroD.Name.EndsWith("11"))
            {
                this.txtZeroD11.Enabled = this.rbDbl11.Checked ? cbZeroD.Checked : false;
            }
            if (cbZeroD.Name.EndsWith("12"))
            {
                this.txtZeroD12.Enabled = this.rbDbl12.Checked ? cbZeroD.Checked : false;
            }
            if (cbZeroD.Name.EndsWith("13"))
            {
                this.txtZeroD13.Enabled = this.rbDbl13.Checked ? cbZeroD.Checked : false;
            }
            if (cbZeroD.Name.EndsWith("21"))
            {
                this.txtZeroD21.Enabled = this.rbDbl21.Checked ? cbZeroD.Checked : false;
            }
            if (cbZeroD.Name.EndsWith("22"))
            {
                this.txtZeroD22.Enabled = this.rbDbl22.Checked ? cbZeroD.Checked : false;
            }
            if (cbZeroD.Name.EndsWith("23"))
            {
                this.txtZeroD23.Enabled = this.rbDbl23.Checked ? cbZeroD.Checked : false;
            }
        }

        //空白
        private void rbBlank_CheckedChanged(object sender, System.EventArgs e)
        {
            this.txtBlank.Enabled = this.rbBlank.Checked;
        }

        //スキップ
        private void rbStep_CheckedChanged(object sender, System.EventArgs e)
        {
            this.txtStep.Enabled = this.rbStep.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbNum11 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtZeroD11 = new System.Windows.Forms.TextBox();
            this.cbZeroD11 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rbDbl11 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtZero11 = new System.Windows.Forms.TextBox();
            this.cbZero11 = new System.Windows.Forms.CheckBox();
            this.rbNumNone11 = new System.Windows.Forms.RadioButton();
            this.rbHex11 = new System.Windows.Forms.RadioButton();
            this.txtAdd11 = new System.Windows.Forms.TextBox();
            this.txtStart11 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbInt11 = new System.Windows.Forms.RadioButton();
            this.gbTxt11 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone11 = new System.Windows.Forms.RadioButton();
            this.txt11 = new System.Windows.Forms.TextBox();
            this.rbTxt11 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPre1 = new System.Windows.Forms.TextBox();
            this.tmrPreview = new System.Windows.Forms.Timer(this.components);
            this.gbOption1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStep = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBlank = new System.Windows.Forms.TextBox();
            this.rbOptionNone = new System.Windows.Forms.RadioButton();
            this.rbStep = new System.Windows.Forms.RadioButton();
            this.rbBlank = new System.Windows.Forms.RadioButton();
            this.gbTxt12 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone12 = new System.Windows.Forms.RadioButton();
            this.txt12 = new System.Windows.Forms.TextBox();
            this.rbTxt12 = new System.Windows.Forms.RadioButton();
            this.gbNum12 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtZeroD12 = new System.Windows.Forms.TextBox();
            this.cbZeroD12 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.rbDbl12 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtZero12 = new System.Windows.Forms.TextBox();
            this.cbZero12 = new System.Windows.Forms.CheckBox();
            this.rbNumNone12 = new System.Windows.Forms.RadioButton();
            this.rbHex12 = new System.Windows.Forms.RadioButton();
            this.txtAdd12 = new System.Windows.Forms.TextBox();
            this.txtStart12 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rbInt12 = new System.Windows.Forms.RadioButton();
            this.gbNum13 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtZeroD13 = new System.Windows.Forms.TextBox();
            this.cbZeroD13 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.rbDbl13 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.txtZero13 = new System.Windows.Forms.TextBox();
            this.cbZero13 = new System.Windows.Forms.CheckBox();
            this.rbNumNone13 = new System.Windows.Forms.RadioButton();
            this.rbHex13 = new System.Windows.Forms.RadioButton();
            this.txtAdd13 = new System.Windows.Forms.TextBox();
            this.txtStart13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.rbInt13 = new System.Windows.Forms.RadioButton();
            this.gbTxt13 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone13 = new System.Windows.Forms.RadioButton();
            this.txt13 = new System.Windows.Forms.TextBox();
            this.rbTxt13 = new System.Windows.Forms.RadioButton();
            this.gbNum23 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtZeroD23 = new System.Windows.Forms.TextBox();
            this.cbZeroD23 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rbDbl23 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.txtZero23 = new System.Windows.Forms.TextBox();
            this.cbZero23 = new System.Windows.Forms.CheckBox();
            this.rbNumNone23 = new System.Windows.Forms.RadioButton();
            this.rbHex23 = new System.Windows.Forms.RadioButton();
            this.txtAdd23 = new System.Windows.Forms.TextBox();
            this.txtStart23 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.rbInt23 = new System.Windows.Forms.RadioButton();
            this.gbNum22 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtZeroD22 = new System.Windows.Forms.TextBox();
            this.cbZeroD22 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.rbDbl22 = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.txtZero22 = new System.Windows.Forms.TextBox();
            this.cbZero22 = new System.Windows.Forms.CheckBox();
            this.rbNumNone22 = new System.Windows.Forms.RadioButton();
            this.rbHex22 = new System.Windows.Forms.RadioButton();
            this.txtAdd22 = new System.Windows.Forms.TextBox();
            this.txtStart22 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.rbInt22 = new System.Windows.Forms.RadioButton();
            this.gbTxt23 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone23 = new System.Windows.Forms.RadioButton();
            this.txt23 = new System.Windows.Forms.TextBox();
            this.rbTxt23 = new System.Windows.Forms.RadioButton();
            this.gbTxt22 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone22 = new System.Windows.Forms.RadioButton();
            this.txt22 = new System.Windows.Forms.TextBox();
            this.rbTxt22 = new System.Windows.Forms.RadioButton();
            this.txtPre2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.gbTxt21 = new System.Windows.Forms.GroupBox();
            this.rbTxtNone21 = new System.Windows.Forms.RadioButton();
            this.txt21 = new System.Windows.Forms.TextBox();
            this.rbTxt21 = new System.Windows.Forms.RadioButton();
            this.gbNum21 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtZeroD21 = new System.Windows.Forms.TextBox();
            this.cbZeroD21 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.rbDbl21 = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txtZero21 = new System.Windows.Forms.TextBox();
            this.cbZero21 = new System.Windows.Forms.CheckBox();
            this.rbNumNone21 = new System.Windows.Forms.RadioButton();
            this.rbHex21 = new System.Windows.Forms.RadioButton();
            this.txtAdd21 = new System.Windows.Forms.TextBox();
            this.txtStart21 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.rbInt21 = new System.Windows.Forms.RadioButton();
            this.cbEnabled2 = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.cbEnabled1 = new System.Windows.Forms.CheckBox();
            this.gbRightOrDown = new System.Windows.Forms.GroupBox();
            this.rbRight = new System.Windows.Forms.RadioButton();
            this.rbDown = new System.Windows.Forms.RadioButton();
            this.gbNum11.SuspendLayout();
            this.gbTxt11.SuspendLayout();
            this.gbOption1.SuspendLayout();
            this.gbTxt12.SuspendLayout();
            this.gbNum12.SuspendLayout();
            this.gbNum13.SuspendLayout();
            this.gbTxt13.SuspendLayout();
            this.gbNum23.SuspendLayout();
            this.gbNum22.SuspendLayout();
            this.gbTxt23.SuspendLayout();
            this.gbTxt22.SuspendLayout();
            this.gbTxt21.SuspendLayout();
            this.gbNum21.SuspendLayout();
            this.gbRightOrDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BackColor = System.Drawing.Color.Silver;
            this.Panel1.ForeColor = System.Drawing.Color.Silver;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(983, 1);
            this.Panel1.TabIndex = 102;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(487, 667);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 9002;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BackColor = System.Drawing.Color.Gray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(401, 667);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 9001;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbNum11
            // 
            this.gbNum11.Controls.Add(this.label7);
            this.gbNum11.Controls.Add(this.txtZeroD11);
            this.gbNum11.Controls.Add(this.cbZeroD11);
            this.gbNum11.Controls.Add(this.label6);
            this.gbNum11.Controls.Add(this.rbDbl11);
            this.gbNum11.Controls.Add(this.label9);
            this.gbNum11.Controls.Add(this.txtZero11);
            this.gbNum11.Controls.Add(this.cbZero11);
            this.gbNum11.Controls.Add(this.rbNumNone11);
            this.gbNum11.Controls.Add(this.rbHex11);
            this.gbNum11.Controls.Add(this.txtAdd11);
            this.gbNum11.Controls.Add(this.txtStart11);
            this.gbNum11.Controls.Add(this.label2);
            this.gbNum11.Controls.Add(this.label1);
            this.gbNum11.Controls.Add(this.rbInt11);
            this.gbNum11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum11.Location = new System.Drawing.Point(152, 114);
            this.gbNum11.Name = "gbNum11";
            this.gbNum11.Size = new System.Drawing.Size(170, 180);
            this.gbNum11.TabIndex = 12;
            this.gbNum11.TabStop = false;
            this.gbNum11.Text = "連番 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 152);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 15);
            this.label7.TabIndex = 125;
            this.label7.Text = "桁";
            // 
            // txtZeroD11
            // 
            this.txtZeroD11.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD11.Enabled = false;
            this.txtZeroD11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD11.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD11.Name = "txtZeroD11";
            this.txtZeroD11.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD11.TabIndex = 34;
            this.txtZeroD11.Text = "4";
            this.txtZeroD11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD11
            // 
            this.cbZeroD11.AutoSize = true;
            this.cbZeroD11.Enabled = false;
            this.cbZeroD11.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD11.Name = "cbZeroD11";
            this.cbZeroD11.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD11.TabIndex = 33;
            this.cbZeroD11.Text = "小数部";
            this.cbZeroD11.UseVisualStyleBackColor = true;
            this.cbZeroD11.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 15);
            this.label6.TabIndex = 122;
            this.label6.Text = "桁数をそろえる";
            // 
            // rbDbl11
            // 
            this.rbDbl11.AutoSize = true;
            this.rbDbl11.Location = new System.Drawing.Point(120, 22);
            this.rbDbl11.Name = "rbDbl11";
            this.rbDbl11.Size = new System.Drawing.Size(49, 19);
            this.rbDbl11.TabIndex = 13;
            this.rbDbl11.Text = "実数";
            this.rbDbl11.UseVisualStyleBackColor = true;
            this.rbDbl11.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 123);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 15);
            this.label9.TabIndex = 31;
            this.label9.Text = "桁";
            // 
            // txtZero11
            // 
            this.txtZero11.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero11.Enabled = false;
            this.txtZero11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero11.Location = new System.Drawing.Point(74, 120);
            this.txtZero11.Name = "txtZero11";
            this.txtZero11.Size = new System.Drawing.Size(20, 23);
            this.txtZero11.TabIndex = 32;
            this.txtZero11.Text = "4";
            this.txtZero11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero11
            // 
            this.cbZero11.AutoSize = true;
            this.cbZero11.Enabled = false;
            this.cbZero11.Location = new System.Drawing.Point(6, 122);
            this.cbZero11.Name = "cbZero11";
            this.cbZero11.Size = new System.Drawing.Size(62, 19);
            this.cbZero11.TabIndex = 31;
            this.cbZero11.Text = "整数部";
            this.cbZero11.UseVisualStyleBackColor = true;
            this.cbZero11.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone11
            // 
            this.rbNumNone11.AutoSize = true;
            this.rbNumNone11.Checked = true;
            this.rbNumNone11.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone11.Name = "rbNumNone11";
            this.rbNumNone11.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone11.TabIndex = 14;
            this.rbNumNone11.TabStop = true;
            this.rbNumNone11.Text = "なし";
            this.rbNumNone11.UseVisualStyleBackColor = true;
            this.rbNumNone11.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex11
            // 
            this.rbHex11.AutoSize = true;
            this.rbHex11.Location = new System.Drawing.Point(63, 22);
            this.rbHex11.Name = "rbHex11";
            this.rbHex11.Size = new System.Drawing.Size(51, 19);
            this.rbHex11.TabIndex = 12;
            this.rbHex11.Text = "16進";
            this.rbHex11.UseVisualStyleBackColor = true;
            // 
            // txtAdd11
            // 
            this.txtAdd11.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd11.Enabled = false;
            this.txtAdd11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd11.Location = new System.Drawing.Point(62, 67);
            this.txtAdd11.Name = "txtAdd11";
            this.txtAdd11.Size = new System.Drawing.Size(50, 23);
            this.txtAdd11.TabIndex = 22;
            this.txtAdd11.Text = "1";
            this.txtAdd11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart11
            // 
            this.txtStart11.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart11.Enabled = false;
            this.txtStart11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart11.Location = new System.Drawing.Point(6, 67);
            this.txtStart11.Name = "txtStart11";
            this.txtStart11.Size = new System.Drawing.Size(50, 23);
            this.txtStart11.TabIndex = 21;
            this.txtStart11.Text = "1";
            this.txtStart11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "開始";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "増減";
            // 
            // rbInt11
            // 
            this.rbInt11.AutoSize = true;
            this.rbInt11.Location = new System.Drawing.Point(6, 22);
            this.rbInt11.Name = "rbInt11";
            this.rbInt11.Size = new System.Drawing.Size(51, 19);
            this.rbInt11.TabIndex = 11;
            this.rbInt11.Text = "10進";
            this.rbInt11.UseVisualStyleBackColor = true;
            // 
            // gbTxt11
            // 
            this.gbTxt11.Controls.Add(this.rbTxtNone11);
            this.gbTxt11.Controls.Add(this.txt11);
            this.gbTxt11.Controls.Add(this.rbTxt11);
            this.gbTxt11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt11.Location = new System.Drawing.Point(12, 114);
            this.gbTxt11.Name = "gbTxt11";
            this.gbTxt11.Size = new System.Drawing.Size(134, 180);
            this.gbTxt11.TabIndex = 11;
            this.gbTxt11.TabStop = false;
            this.gbTxt11.Text = "文字列 1";
            // 
            // rbTxtNone11
            // 
            this.rbTxtNone11.AutoSize = true;
            this.rbTxtNone11.Checked = true;
            this.rbTxtNone11.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone11.Name = "rbTxtNone11";
            this.rbTxtNone11.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone11.TabIndex = 102;
            this.rbTxtNone11.TabStop = true;
            this.rbTxtNone11.Text = "なし";
            this.rbTxtNone11.UseVisualStyleBackColor = true;
            // 
            // txt11
            // 
            this.txt11.Enabled = false;
            this.txt11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt11.Location = new System.Drawing.Point(26, 21);
            this.txt11.Name = "txt11";
            this.txt11.Size = new System.Drawing.Size(100, 23);
            this.txt11.TabIndex = 103;
            // 
            // rbTxt11
            // 
            this.rbTxt11.AutoSize = true;
            this.rbTxt11.Location = new System.Drawing.Point(6, 25);
            this.rbTxt11.Name = "rbTxt11";
            this.rbTxt11.Size = new System.Drawing.Size(14, 13);
            this.rbTxt11.TabIndex = 101;
            this.rbTxt11.UseVisualStyleBackColor = true;
            this.rbTxt11.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 15);
            this.label8.TabIndex = 109;
            this.label8.Text = "１セル目 プレビュー";
            // 
            // txtPre1
            // 
            this.txtPre1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPre1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPre1.Location = new System.Drawing.Point(12, 85);
            this.txtPre1.Name = "txtPre1";
            this.txtPre1.ReadOnly = true;
            this.txtPre1.Size = new System.Drawing.Size(941, 23);
            this.txtPre1.TabIndex = 110;
            this.txtPre1.TabStop = false;
            // 
            // tmrPreview
            // 
            this.tmrPreview.Interval = 1000;
            this.tmrPreview.Tick += new System.EventHandler(this.tmrPreview_Tick);
            // 
            // gbOption1
            // 
            this.gbOption1.Controls.Add(this.label4);
            this.gbOption1.Controls.Add(this.txtStep);
            this.gbOption1.Controls.Add(this.label3);
            this.gbOption1.Controls.Add(this.txtBlank);
            this.gbOption1.Controls.Add(this.rbOptionNone);
            this.gbOption1.Controls.Add(this.rbStep);
            this.gbOption1.Controls.Add(this.rbBlank);
            this.gbOption1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbOption1.Location = new System.Drawing.Point(12, 578);
            this.gbOption1.Name = "gbOption1";
            this.gbOption1.Size = new System.Drawing.Size(942, 75);
            this.gbOption1.TabIndex = 99;
            this.gbOption1.TabStop = false;
            this.gbOption1.Text = "オプション";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 24);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "セル空ける";
            // 
            // txtStep
            // 
            this.txtStep.BackColor = System.Drawing.SystemColors.Window;
            this.txtStep.Enabled = false;
            this.txtStep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStep.Location = new System.Drawing.Point(266, 21);
            this.txtStep.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(35, 23);
            this.txtStep.TabIndex = 14;
            this.txtStep.Text = "2";
            this.txtStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "セル空白で埋める";
            // 
            // txtBlank
            // 
            this.txtBlank.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlank.Enabled = false;
            this.txtBlank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtBlank.Location = new System.Drawing.Point(61, 21);
            this.txtBlank.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.txtBlank.Name = "txtBlank";
            this.txtBlank.Size = new System.Drawing.Size(35, 23);
            this.txtBlank.TabIndex = 12;
            this.txtBlank.Text = "1";
            this.txtBlank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbOptionNone
            // 
            this.rbOptionNone.AutoSize = true;
            this.rbOptionNone.Checked = true;
            this.rbOptionNone.Location = new System.Drawing.Point(6, 47);
            this.rbOptionNone.Name = "rbOptionNone";
            this.rbOptionNone.Size = new System.Drawing.Size(44, 19);
            this.rbOptionNone.TabIndex = 15;
            this.rbOptionNone.TabStop = true;
            this.rbOptionNone.Text = "なし";
            this.rbOptionNone.UseVisualStyleBackColor = true;
            // 
            // rbStep
            // 
            this.rbStep.AutoSize = true;
            this.rbStep.Location = new System.Drawing.Point(200, 22);
            this.rbStep.Name = "rbStep";
            this.rbStep.Size = new System.Drawing.Size(60, 19);
            this.rbStep.TabIndex = 13;
            this.rbStep.TabStop = true;
            this.rbStep.Text = "スキップ";
            this.rbStep.UseVisualStyleBackColor = true;
            this.rbStep.CheckedChanged += new System.EventHandler(this.rbStep_CheckedChanged);
            // 
            // rbBlank
            // 
            this.rbBlank.AutoSize = true;
            this.rbBlank.Location = new System.Drawing.Point(6, 22);
            this.rbBlank.Name = "rbBlank";
            this.rbBlank.Size = new System.Drawing.Size(49, 19);
            this.rbBlank.TabIndex = 11;
            this.rbBlank.TabStop = true;
            this.rbBlank.Text = "空白";
            this.rbBlank.UseVisualStyleBackColor = true;
            this.rbBlank.CheckedChanged += new System.EventHandler(this.rbBlank_CheckedChanged);
            // 
            // gbTxt12
            // 
            this.gbTxt12.Controls.Add(this.rbTxtNone12);
            this.gbTxt12.Controls.Add(this.txt12);
            this.gbTxt12.Controls.Add(this.rbTxt12);
            this.gbTxt12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt12.Location = new System.Drawing.Point(328, 114);
            this.gbTxt12.Name = "gbTxt12";
            this.gbTxt12.Size = new System.Drawing.Size(134, 180);
            this.gbTxt12.TabIndex = 13;
            this.gbTxt12.TabStop = false;
            this.gbTxt12.Text = "文字列 2";
            // 
            // rbTxtNone12
            // 
            this.rbTxtNone12.AutoSize = true;
            this.rbTxtNone12.Checked = true;
            this.rbTxtNone12.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone12.Name = "rbTxtNone12";
            this.rbTxtNone12.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone12.TabIndex = 202;
            this.rbTxtNone12.TabStop = true;
            this.rbTxtNone12.Text = "なし";
            this.rbTxtNone12.UseVisualStyleBackColor = true;
            // 
            // txt12
            // 
            this.txt12.Enabled = false;
            this.txt12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt12.Location = new System.Drawing.Point(26, 21);
            this.txt12.Name = "txt12";
            this.txt12.Size = new System.Drawing.Size(100, 23);
            this.txt12.TabIndex = 203;
            // 
            // rbTxt12
            // 
            this.rbTxt12.AutoSize = true;
            this.rbTxt12.Location = new System.Drawing.Point(6, 25);
            this.rbTxt12.Name = "rbTxt12";
            this.rbTxt12.Size = new System.Drawing.Size(14, 13);
            this.rbTxt12.TabIndex = 201;
            this.rbTxt12.UseVisualStyleBackColor = true;
            this.rbTxt12.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // gbNum12
            // 
            this.gbNum12.Controls.Add(this.label21);
            this.gbNum12.Controls.Add(this.txtZeroD12);
            this.gbNum12.Controls.Add(this.cbZeroD12);
            this.gbNum12.Controls.Add(this.label13);
            this.gbNum12.Controls.Add(this.rbDbl12);
            this.gbNum12.Controls.Add(this.label5);
            this.gbNum12.Controls.Add(this.txtZero12);
            this.gbNum12.Controls.Add(this.cbZero12);
            this.gbNum12.Controls.Add(this.rbNumNone12);
            this.gbNum12.Controls.Add(this.rbHex12);
            this.gbNum12.Controls.Add(this.txtAdd12);
            this.gbNum12.Controls.Add(this.txtStart12);
            this.gbNum12.Controls.Add(this.label10);
            this.gbNum12.Controls.Add(this.label11);
            this.gbNum12.Controls.Add(this.rbInt12);
            this.gbNum12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum12.Location = new System.Drawing.Point(468, 114);
            this.gbNum12.Name = "gbNum12";
            this.gbNum12.Size = new System.Drawing.Size(170, 180);
            this.gbNum12.TabIndex = 14;
            this.gbNum12.TabStop = false;
            this.gbNum12.Text = "連番 2";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(95, 152);
            this.label21.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 15);
            this.label21.TabIndex = 224;
            this.label21.Text = "桁";
            // 
            // txtZeroD12
            // 
            this.txtZeroD12.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD12.Enabled = false;
            this.txtZeroD12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD12.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD12.Name = "txtZeroD12";
            this.txtZeroD12.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD12.TabIndex = 34;
            this.txtZeroD12.Text = "4";
            this.txtZeroD12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD12
            // 
            this.cbZeroD12.AutoSize = true;
            this.cbZeroD12.Enabled = false;
            this.cbZeroD12.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD12.Name = "cbZeroD12";
            this.cbZeroD12.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD12.TabIndex = 33;
            this.cbZeroD12.Text = "小数部";
            this.cbZeroD12.UseVisualStyleBackColor = true;
            this.cbZeroD12.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 15);
            this.label13.TabIndex = 221;
            this.label13.Text = "桁数をそろえる";
            // 
            // rbDbl12
            // 
            this.rbDbl12.AutoSize = true;
            this.rbDbl12.Location = new System.Drawing.Point(120, 22);
            this.rbDbl12.Name = "rbDbl12";
            this.rbDbl12.Size = new System.Drawing.Size(49, 19);
            this.rbDbl12.TabIndex = 13;
            this.rbDbl12.Text = "実数";
            this.rbDbl12.UseVisualStyleBackColor = true;
            this.rbDbl12.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(96, 123);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 15);
            this.label5.TabIndex = 31;
            this.label5.Text = "桁";
            // 
            // txtZero12
            // 
            this.txtZero12.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero12.Enabled = false;
            this.txtZero12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero12.Location = new System.Drawing.Point(74, 120);
            this.txtZero12.Name = "txtZero12";
            this.txtZero12.Size = new System.Drawing.Size(20, 23);
            this.txtZero12.TabIndex = 32;
            this.txtZero12.Text = "4";
            this.txtZero12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero12
            // 
            this.cbZero12.AutoSize = true;
            this.cbZero12.Enabled = false;
            this.cbZero12.Location = new System.Drawing.Point(6, 122);
            this.cbZero12.Name = "cbZero12";
            this.cbZero12.Size = new System.Drawing.Size(62, 19);
            this.cbZero12.TabIndex = 31;
            this.cbZero12.Text = "整数部";
            this.cbZero12.UseVisualStyleBackColor = true;
            this.cbZero12.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone12
            // 
            this.rbNumNone12.AutoSize = true;
            this.rbNumNone12.Checked = true;
            this.rbNumNone12.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone12.Name = "rbNumNone12";
            this.rbNumNone12.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone12.TabIndex = 14;
            this.rbNumNone12.TabStop = true;
            this.rbNumNone12.Text = "なし";
            this.rbNumNone12.UseVisualStyleBackColor = true;
            this.rbNumNone12.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex12
            // 
            this.rbHex12.AutoSize = true;
            this.rbHex12.Location = new System.Drawing.Point(63, 22);
            this.rbHex12.Name = "rbHex12";
            this.rbHex12.Size = new System.Drawing.Size(51, 19);
            this.rbHex12.TabIndex = 12;
            this.rbHex12.Text = "16進";
            this.rbHex12.UseVisualStyleBackColor = true;
            // 
            // txtAdd12
            // 
            this.txtAdd12.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd12.Enabled = false;
            this.txtAdd12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd12.Location = new System.Drawing.Point(62, 67);
            this.txtAdd12.Name = "txtAdd12";
            this.txtAdd12.Size = new System.Drawing.Size(50, 23);
            this.txtAdd12.TabIndex = 22;
            this.txtAdd12.Text = "1";
            this.txtAdd12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart12
            // 
            this.txtStart12.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart12.Enabled = false;
            this.txtStart12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart12.Location = new System.Drawing.Point(6, 67);
            this.txtStart12.Name = "txtStart12";
            this.txtStart12.Size = new System.Drawing.Size(50, 23);
            this.txtStart12.TabIndex = 21;
            this.txtStart12.Text = "1";
            this.txtStart12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "開始";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(72, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "増減";
            // 
            // rbInt12
            // 
            this.rbInt12.AutoSize = true;
            this.rbInt12.Location = new System.Drawing.Point(6, 22);
            this.rbInt12.Name = "rbInt12";
            this.rbInt12.Size = new System.Drawing.Size(51, 19);
            this.rbInt12.TabIndex = 11;
            this.rbInt12.Text = "10進";
            this.rbInt12.UseVisualStyleBackColor = true;
            // 
            // gbNum13
            // 
            this.gbNum13.Controls.Add(this.label26);
            this.gbNum13.Controls.Add(this.txtZeroD13);
            this.gbNum13.Controls.Add(this.cbZeroD13);
            this.gbNum13.Controls.Add(this.label17);
            this.gbNum13.Controls.Add(this.rbDbl13);
            this.gbNum13.Controls.Add(this.label12);
            this.gbNum13.Controls.Add(this.txtZero13);
            this.gbNum13.Controls.Add(this.cbZero13);
            this.gbNum13.Controls.Add(this.rbNumNone13);
            this.gbNum13.Controls.Add(this.rbHex13);
            this.gbNum13.Controls.Add(this.txtAdd13);
            this.gbNum13.Controls.Add(this.txtStart13);
            this.gbNum13.Controls.Add(this.label14);
            this.gbNum13.Controls.Add(this.label15);
            this.gbNum13.Controls.Add(this.rbInt13);
            this.gbNum13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum13.Location = new System.Drawing.Point(784, 114);
            this.gbNum13.Name = "gbNum13";
            this.gbNum13.Size = new System.Drawing.Size(170, 180);
            this.gbNum13.TabIndex = 16;
            this.gbNum13.TabStop = false;
            this.gbNum13.Text = "連番 3";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(95, 152);
            this.label26.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(19, 15);
            this.label26.TabIndex = 324;
            this.label26.Text = "桁";
            // 
            // txtZeroD13
            // 
            this.txtZeroD13.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD13.Enabled = false;
            this.txtZeroD13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD13.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD13.Name = "txtZeroD13";
            this.txtZeroD13.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD13.TabIndex = 34;
            this.txtZeroD13.Text = "4";
            this.txtZeroD13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD13
            // 
            this.cbZeroD13.AutoSize = true;
            this.cbZeroD13.Enabled = false;
            this.cbZeroD13.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD13.Name = "cbZeroD13";
            this.cbZeroD13.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD13.TabIndex = 33;
            this.cbZeroD13.Text = "小数部";
            this.cbZeroD13.UseVisualStyleBackColor = true;
            this.cbZeroD13.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 15);
            this.label17.TabIndex = 321;
            this.label17.Text = "桁数をそろえる";
            // 
            // rbDbl13
            // 
            this.rbDbl13.AutoSize = true;
            this.rbDbl13.Location = new System.Drawing.Point(120, 22);
            this.rbDbl13.Name = "rbDbl13";
            this.rbDbl13.Size = new System.Drawing.Size(49, 19);
            this.rbDbl13.TabIndex = 13;
            this.rbDbl13.Text = "実数";
            this.rbDbl13.UseVisualStyleBackColor = true;
            this.rbDbl13.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(96, 123);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 15);
            this.label12.TabIndex = 31;
            this.label12.Text = "桁";
            // 
            // txtZero13
            // 
            this.txtZero13.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero13.Enabled = false;
            this.txtZero13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero13.Location = new System.Drawing.Point(74, 120);
            this.txtZero13.Name = "txtZero13";
            this.txtZero13.Size = new System.Drawing.Size(20, 23);
            this.txtZero13.TabIndex = 32;
            this.txtZero13.Text = "4";
            this.txtZero13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero13
            // 
            this.cbZero13.AutoSize = true;
            this.cbZero13.Enabled = false;
            this.cbZero13.Location = new System.Drawing.Point(6, 122);
            this.cbZero13.Name = "cbZero13";
            this.cbZero13.Size = new System.Drawing.Size(62, 19);
            this.cbZero13.TabIndex = 31;
            this.cbZero13.Text = "整数部";
            this.cbZero13.UseVisualStyleBackColor = true;
            this.cbZero13.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone13
            // 
            this.rbNumNone13.AutoSize = true;
            this.rbNumNone13.Checked = true;
            this.rbNumNone13.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone13.Name = "rbNumNone13";
            this.rbNumNone13.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone13.TabIndex = 14;
            this.rbNumNone13.TabStop = true;
            this.rbNumNone13.Text = "なし";
            this.rbNumNone13.UseVisualStyleBackColor = true;
            this.rbNumNone13.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex13
            // 
            this.rbHex13.AutoSize = true;
            this.rbHex13.Location = new System.Drawing.Point(63, 22);
            this.rbHex13.Name = "rbHex13";
            this.rbHex13.Size = new System.Drawing.Size(51, 19);
            this.rbHex13.TabIndex = 12;
            this.rbHex13.Text = "16進";
            this.rbHex13.UseVisualStyleBackColor = true;
            // 
            // txtAdd13
            // 
            this.txtAdd13.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd13.Enabled = false;
            this.txtAdd13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd13.Location = new System.Drawing.Point(62, 67);
            this.txtAdd13.Name = "txtAdd13";
            this.txtAdd13.Size = new System.Drawing.Size(50, 23);
            this.txtAdd13.TabIndex = 22;
            this.txtAdd13.Text = "1";
            this.txtAdd13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart13
            // 
            this.txtStart13.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart13.Enabled = false;
            this.txtStart13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart13.Location = new System.Drawing.Point(6, 67);
            this.txtStart13.Name = "txtStart13";
            this.txtStart13.Size = new System.Drawing.Size(50, 23);
            this.txtStart13.TabIndex = 21;
            this.txtStart13.Text = "1";
            this.txtStart13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 15);
            this.label14.TabIndex = 2;
            this.label14.Text = "開始";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(72, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 15);
            this.label15.TabIndex = 1;
            this.label15.Text = "増減";
            // 
            // rbInt13
            // 
            this.rbInt13.AutoSize = true;
            this.rbInt13.Location = new System.Drawing.Point(6, 23);
            this.rbInt13.Name = "rbInt13";
            this.rbInt13.Size = new System.Drawing.Size(51, 19);
            this.rbInt13.TabIndex = 11;
            this.rbInt13.Text = "10進";
            this.rbInt13.UseVisualStyleBackColor = true;
            // 
            // gbTxt13
            // 
            this.gbTxt13.Controls.Add(this.rbTxtNone13);
            this.gbTxt13.Controls.Add(this.txt13);
            this.gbTxt13.Controls.Add(this.rbTxt13);
            this.gbTxt13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt13.Location = new System.Drawing.Point(644, 114);
            this.gbTxt13.Name = "gbTxt13";
            this.gbTxt13.Size = new System.Drawing.Size(134, 180);
            this.gbTxt13.TabIndex = 15;
            this.gbTxt13.TabStop = false;
            this.gbTxt13.Text = "文字列 3";
            // 
            // rbTxtNone13
            // 
            this.rbTxtNone13.AutoSize = true;
            this.rbTxtNone13.Checked = true;
            this.rbTxtNone13.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone13.Name = "rbTxtNone13";
            this.rbTxtNone13.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone13.TabIndex = 302;
            this.rbTxtNone13.TabStop = true;
            this.rbTxtNone13.Text = "なし";
            this.rbTxtNone13.UseVisualStyleBackColor = true;
            // 
            // txt13
            // 
            this.txt13.Enabled = false;
            this.txt13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt13.Location = new System.Drawing.Point(26, 21);
            this.txt13.Name = "txt13";
            this.txt13.Size = new System.Drawing.Size(100, 23);
            this.txt13.TabIndex = 303;
            // 
            // rbTxt13
            // 
            this.rbTxt13.AutoSize = true;
            this.rbTxt13.Location = new System.Drawing.Point(6, 25);
            this.rbTxt13.Name = "rbTxt13";
            this.rbTxt13.Size = new System.Drawing.Size(14, 13);
            this.rbTxt13.TabIndex = 301;
            this.rbTxt13.UseVisualStyleBackColor = true;
            this.rbTxt13.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // gbNum23
            // 
            this.gbNum23.Controls.Add(this.label35);
            this.gbNum23.Controls.Add(this.txtZeroD23);
            this.gbNum23.Controls.Add(this.cbZeroD23);
            this.gbNum23.Controls.Add(this.label32);
            this.gbNum23.Controls.Add(this.rbDbl23);
            this.gbNum23.Controls.Add(this.label16);
            this.gbNum23.Controls.Add(this.txtZero23);
            this.gbNum23.Controls.Add(this.cbZero23);
            this.gbNum23.Controls.Add(this.rbNumNone23);
            this.gbNum23.Controls.Add(this.rbHex23);
            this.gbNum23.Controls.Add(this.txtAdd23);
            this.gbNum23.Controls.Add(this.txtStart23);
            this.gbNum23.Controls.Add(this.label18);
            this.gbNum23.Controls.Add(this.label19);
            this.gbNum23.Controls.Add(this.rbInt23);
            this.gbNum23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum23.Location = new System.Drawing.Point(784, 382);
            this.gbNum23.Name = "gbNum23";
            this.gbNum23.Size = new System.Drawing.Size(170, 180);
            this.gbNum23.TabIndex = 26;
            this.gbNum23.TabStop = false;
            this.gbNum23.Text = "連番 3";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(95, 152);
            this.label35.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(19, 15);
            this.label35.TabIndex = 2324;
            this.label35.Text = "桁";
            // 
            // txtZeroD23
            // 
            this.txtZeroD23.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD23.Enabled = false;
            this.txtZeroD23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD23.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD23.Name = "txtZeroD23";
            this.txtZeroD23.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD23.TabIndex = 34;
            this.txtZeroD23.Text = "4";
            this.txtZeroD23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD23
            // 
            this.cbZeroD23.AutoSize = true;
            this.cbZeroD23.Enabled = false;
            this.cbZeroD23.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD23.Name = "cbZeroD23";
            this.cbZeroD23.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD23.TabIndex = 33;
            this.cbZeroD23.Text = "小数部";
            this.cbZeroD23.UseVisualStyleBackColor = true;
            this.cbZeroD23.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 15);
            this.label32.TabIndex = 2321;
            this.label32.Text = "桁数をそろえる";
            // 
            // rbDbl23
            // 
            this.rbDbl23.AutoSize = true;
            this.rbDbl23.Location = new System.Drawing.Point(120, 22);
            this.rbDbl23.Name = "rbDbl23";
            this.rbDbl23.Size = new System.Drawing.Size(49, 19);
            this.rbDbl23.TabIndex = 13;
            this.rbDbl23.Text = "実数";
            this.rbDbl23.UseVisualStyleBackColor = true;
            this.rbDbl23.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(96, 123);
            this.label16.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 15);
            this.label16.TabIndex = 31;
            this.label16.Text = "桁";
            // 
            // txtZero23
            // 
            this.txtZero23.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero23.Enabled = false;
            this.txtZero23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero23.Location = new System.Drawing.Point(74, 120);
            this.txtZero23.Name = "txtZero23";
            this.txtZero23.Size = new System.Drawing.Size(20, 23);
            this.txtZero23.TabIndex = 32;
            this.txtZero23.Text = "4";
            this.txtZero23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero23
            // 
            this.cbZero23.AutoSize = true;
            this.cbZero23.Enabled = false;
            this.cbZero23.Location = new System.Drawing.Point(6, 122);
            this.cbZero23.Name = "cbZero23";
            this.cbZero23.Size = new System.Drawing.Size(62, 19);
            this.cbZero23.TabIndex = 31;
            this.cbZero23.Text = "整数部";
            this.cbZero23.UseVisualStyleBackColor = true;
            this.cbZero23.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone23
            // 
            this.rbNumNone23.AutoSize = true;
            this.rbNumNone23.Checked = true;
            this.rbNumNone23.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone23.Name = "rbNumNone23";
            this.rbNumNone23.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone23.TabIndex = 14;
            this.rbNumNone23.TabStop = true;
            this.rbNumNone23.Text = "なし";
            this.rbNumNone23.UseVisualStyleBackColor = true;
            this.rbNumNone23.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex23
            // 
            this.rbHex23.AutoSize = true;
            this.rbHex23.Location = new System.Drawing.Point(63, 22);
            this.rbHex23.Name = "rbHex23";
            this.rbHex23.Size = new System.Drawing.Size(51, 19);
            this.rbHex23.TabIndex = 12;
            this.rbHex23.Text = "16進";
            this.rbHex23.UseVisualStyleBackColor = true;
            // 
            // txtAdd23
            // 
            this.txtAdd23.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd23.Enabled = false;
            this.txtAdd23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd23.Location = new System.Drawing.Point(62, 67);
            this.txtAdd23.Name = "txtAdd23";
            this.txtAdd23.Size = new System.Drawing.Size(50, 23);
            this.txtAdd23.TabIndex = 22;
            this.txtAdd23.Text = "1";
            this.txtAdd23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart23
            // 
            this.txtStart23.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart23.Enabled = false;
            this.txtStart23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart23.Location = new System.Drawing.Point(6, 67);
            this.txtStart23.Name = "txtStart23";
            this.txtStart23.Size = new System.Drawing.Size(50, 23);
            this.txtStart23.TabIndex = 21;
            this.txtStart23.Text = "1";
            this.txtStart23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 15);
            this.label18.TabIndex = 2;
            this.label18.Text = "開始";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(72, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 15);
            this.label19.TabIndex = 1;
            this.label19.Text = "増減";
            // 
            // rbInt23
            // 
            this.rbInt23.AutoSize = true;
            this.rbInt23.Location = new System.Drawing.Point(6, 22);
            this.rbInt23.Name = "rbInt23";
            this.rbInt23.Size = new System.Drawing.Size(51, 19);
            this.rbInt23.TabIndex = 11;
            this.rbInt23.Text = "10進";
            this.rbInt23.UseVisualStyleBackColor = true;
            // 
            // gbNum22
            // 
            this.gbNum22.Controls.Add(this.label34);
            this.gbNum22.Controls.Add(this.txtZeroD22);
            this.gbNum22.Controls.Add(this.cbZeroD22);
            this.gbNum22.Controls.Add(this.label31);
            this.gbNum22.Controls.Add(this.rbDbl22);
            this.gbNum22.Controls.Add(this.label20);
            this.gbNum22.Controls.Add(this.txtZero22);
            this.gbNum22.Controls.Add(this.cbZero22);
            this.gbNum22.Controls.Add(this.rbNumNone22);
            this.gbNum22.Controls.Add(this.rbHex22);
            this.gbNum22.Controls.Add(this.txtAdd22);
            this.gbNum22.Controls.Add(this.txtStart22);
            this.gbNum22.Controls.Add(this.label22);
            this.gbNum22.Controls.Add(this.label23);
            this.gbNum22.Controls.Add(this.rbInt22);
            this.gbNum22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum22.Location = new System.Drawing.Point(468, 382);
            this.gbNum22.Name = "gbNum22";
            this.gbNum22.Size = new System.Drawing.Size(170, 180);
            this.gbNum22.TabIndex = 24;
            this.gbNum22.TabStop = false;
            this.gbNum22.Text = "連番 2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(95, 152);
            this.label34.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 15);
            this.label34.TabIndex = 2224;
            this.label34.Text = "桁";
            // 
            // txtZeroD22
            // 
            this.txtZeroD22.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD22.Enabled = false;
            this.txtZeroD22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD22.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD22.Name = "txtZeroD22";
            this.txtZeroD22.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD22.TabIndex = 34;
            this.txtZeroD22.Text = "4";
            this.txtZeroD22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD22
            // 
            this.cbZeroD22.AutoSize = true;
            this.cbZeroD22.Enabled = false;
            this.cbZeroD22.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD22.Name = "cbZeroD22";
            this.cbZeroD22.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD22.TabIndex = 33;
            this.cbZeroD22.Text = "小数部";
            this.cbZeroD22.UseVisualStyleBackColor = true;
            this.cbZeroD22.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 102);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(76, 15);
            this.label31.TabIndex = 2221;
            this.label31.Text = "桁数をそろえる";
            // 
            // rbDbl22
            // 
            this.rbDbl22.AutoSize = true;
            this.rbDbl22.Location = new System.Drawing.Point(120, 22);
            this.rbDbl22.Name = "rbDbl22";
            this.rbDbl22.Size = new System.Drawing.Size(49, 19);
            this.rbDbl22.TabIndex = 13;
            this.rbDbl22.Text = "実数";
            this.rbDbl22.UseVisualStyleBackColor = true;
            this.rbDbl22.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(96, 123);
            this.label20.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 15);
            this.label20.TabIndex = 31;
            this.label20.Text = "桁";
            // 
            // txtZero22
            // 
            this.txtZero22.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero22.Enabled = false;
            this.txtZero22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero22.Location = new System.Drawing.Point(74, 120);
            this.txtZero22.Name = "txtZero22";
            this.txtZero22.Size = new System.Drawing.Size(20, 23);
            this.txtZero22.TabIndex = 32;
            this.txtZero22.Text = "4";
            this.txtZero22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero22
            // 
            this.cbZero22.AutoSize = true;
            this.cbZero22.Enabled = false;
            this.cbZero22.Location = new System.Drawing.Point(6, 122);
            this.cbZero22.Name = "cbZero22";
            this.cbZero22.Size = new System.Drawing.Size(62, 19);
            this.cbZero22.TabIndex = 31;
            this.cbZero22.Text = "整数部";
            this.cbZero22.UseVisualStyleBackColor = true;
            this.cbZero22.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone22
            // 
            this.rbNumNone22.AutoSize = true;
            this.rbNumNone22.Checked = true;
            this.rbNumNone22.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone22.Name = "rbNumNone22";
            this.rbNumNone22.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone22.TabIndex = 14;
            this.rbNumNone22.TabStop = true;
            this.rbNumNone22.Text = "なし";
            this.rbNumNone22.UseVisualStyleBackColor = true;
            this.rbNumNone22.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex22
            // 
            this.rbHex22.AutoSize = true;
            this.rbHex22.Location = new System.Drawing.Point(63, 22);
            this.rbHex22.Name = "rbHex22";
            this.rbHex22.Size = new System.Drawing.Size(51, 19);
            this.rbHex22.TabIndex = 12;
            this.rbHex22.Text = "16進";
            this.rbHex22.UseVisualStyleBackColor = true;
            // 
            // txtAdd22
            // 
            this.txtAdd22.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd22.Enabled = false;
            this.txtAdd22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd22.Location = new System.Drawing.Point(62, 67);
            this.txtAdd22.Name = "txtAdd22";
            this.txtAdd22.Size = new System.Drawing.Size(50, 23);
            this.txtAdd22.TabIndex = 22;
            this.txtAdd22.Text = "1";
            this.txtAdd22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart22
            // 
            this.txtStart22.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart22.Enabled = false;
            this.txtStart22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart22.Location = new System.Drawing.Point(6, 67);
            this.txtStart22.Name = "txtStart22";
            this.txtStart22.Size = new System.Drawing.Size(50, 23);
            this.txtStart22.TabIndex = 21;
            this.txtStart22.Text = "1";
            this.txtStart22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 15);
            this.label22.TabIndex = 2;
            this.label22.Text = "開始";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(72, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 15);
            this.label23.TabIndex = 1;
            this.label23.Text = "増減";
            // 
            // rbInt22
            // 
            this.rbInt22.AutoSize = true;
            this.rbInt22.Location = new System.Drawing.Point(6, 22);
            this.rbInt22.Name = "rbInt22";
            this.rbInt22.Size = new System.Drawing.Size(51, 19);
            this.rbInt22.TabIndex = 11;
            this.rbInt22.Text = "10進";
            this.rbInt22.UseVisualStyleBackColor = true;
            // 
            // gbTxt23
            // 
            this.gbTxt23.Controls.Add(this.rbTxtNone23);
            this.gbTxt23.Controls.Add(this.txt23);
            this.gbTxt23.Controls.Add(this.rbTxt23);
            this.gbTxt23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt23.Location = new System.Drawing.Point(644, 382);
            this.gbTxt23.Name = "gbTxt23";
            this.gbTxt23.Size = new System.Drawing.Size(134, 180);
            this.gbTxt23.TabIndex = 25;
            this.gbTxt23.TabStop = false;
            this.gbTxt23.Text = "文字列 3";
            // 
            // rbTxtNone23
            // 
            this.rbTxtNone23.AutoSize = true;
            this.rbTxtNone23.Checked = true;
            this.rbTxtNone23.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone23.Name = "rbTxtNone23";
            this.rbTxtNone23.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone23.TabIndex = 2302;
            this.rbTxtNone23.TabStop = true;
            this.rbTxtNone23.Text = "なし";
            this.rbTxtNone23.UseVisualStyleBackColor = true;
            // 
            // txt23
            // 
            this.txt23.Enabled = false;
            this.txt23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt23.Location = new System.Drawing.Point(26, 21);
            this.txt23.Name = "txt23";
            this.txt23.Size = new System.Drawing.Size(100, 23);
            this.txt23.TabIndex = 2303;
            // 
            // rbTxt23
            // 
            this.rbTxt23.AutoSize = true;
            this.rbTxt23.Location = new System.Drawing.Point(6, 25);
            this.rbTxt23.Name = "rbTxt23";
            this.rbTxt23.Size = new System.Drawing.Size(14, 13);
            this.rbTxt23.TabIndex = 2301;
            this.rbTxt23.UseVisualStyleBackColor = true;
            this.rbTxt23.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // gbTxt22
            // 
            this.gbTxt22.Controls.Add(this.rbTxtNone22);
            this.gbTxt22.Controls.Add(this.txt22);
            this.gbTxt22.Controls.Add(this.rbTxt22);
            this.gbTxt22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt22.Location = new System.Drawing.Point(328, 382);
            this.gbTxt22.Name = "gbTxt22";
            this.gbTxt22.Size = new System.Drawing.Size(134, 180);
            this.gbTxt22.TabIndex = 23;
            this.gbTxt22.TabStop = false;
            this.gbTxt22.Text = "文字列 2";
            // 
            // rbTxtNone22
            // 
            this.rbTxtNone22.AutoSize = true;
            this.rbTxtNone22.Checked = true;
            this.rbTxtNone22.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone22.Name = "rbTxtNone22";
            this.rbTxtNone22.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone22.TabIndex = 2202;
            this.rbTxtNone22.TabStop = true;
            this.rbTxtNone22.Text = "なし";
            this.rbTxtNone22.UseVisualStyleBackColor = true;
            // 
            // txt22
            // 
            this.txt22.Enabled = false;
            this.txt22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt22.Location = new System.Drawing.Point(26, 21);
            this.txt22.Name = "txt22";
            this.txt22.Size = new System.Drawing.Size(100, 23);
            this.txt22.TabIndex = 2203;
            // 
            // rbTxt22
            // 
            this.rbTxt22.AutoSize = true;
            this.rbTxt22.Location = new System.Drawing.Point(6, 25);
            this.rbTxt22.Name = "rbTxt22";
            this.rbTxt22.Size = new System.Drawing.Size(14, 13);
            this.rbTxt22.TabIndex = 2201;
            this.rbTxt22.UseVisualStyleBackColor = true;
            this.rbTxt22.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // txtPre2
            // 
            this.txtPre2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPre2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPre2.Location = new System.Drawing.Point(12, 353);
            this.txtPre2.Name = "txtPre2";
            this.txtPre2.ReadOnly = true;
            this.txtPre2.Size = new System.Drawing.Size(941, 23);
            this.txtPre2.TabIndex = 118;
            this.txtPre2.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 335);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 15);
            this.label24.TabIndex = 116;
            this.label24.Text = "２セル目 プレビュー";
            // 
            // gbTxt21
            // 
            this.gbTxt21.Controls.Add(this.rbTxtNone21);
            this.gbTxt21.Controls.Add(this.txt21);
            this.gbTxt21.Controls.Add(this.rbTxt21);
            this.gbTxt21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbTxt21.Location = new System.Drawing.Point(12, 382);
            this.gbTxt21.Name = "gbTxt21";
            this.gbTxt21.Size = new System.Drawing.Size(134, 180);
            this.gbTxt21.TabIndex = 21;
            this.gbTxt21.TabStop = false;
            this.gbTxt21.Text = "文字列 1";
            // 
            // rbTxtNone21
            // 
            this.rbTxtNone21.AutoSize = true;
            this.rbTxtNone21.Checked = true;
            this.rbTxtNone21.Location = new System.Drawing.Point(6, 47);
            this.rbTxtNone21.Name = "rbTxtNone21";
            this.rbTxtNone21.Size = new System.Drawing.Size(44, 19);
            this.rbTxtNone21.TabIndex = 2102;
            this.rbTxtNone21.TabStop = true;
            this.rbTxtNone21.Text = "なし";
            this.rbTxtNone21.UseVisualStyleBackColor = true;
            // 
            // txt21
            // 
            this.txt21.Enabled = false;
            this.txt21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt21.Location = new System.Drawing.Point(26, 21);
            this.txt21.Name = "txt21";
            this.txt21.Size = new System.Drawing.Size(100, 23);
            this.txt21.TabIndex = 2103;
            // 
            // rbTxt21
            // 
            this.rbTxt21.AutoSize = true;
            this.rbTxt21.Location = new System.Drawing.Point(6, 25);
            this.rbTxt21.Name = "rbTxt21";
            this.rbTxt21.Size = new System.Drawing.Size(14, 13);
            this.rbTxt21.TabIndex = 2101;
            this.rbTxt21.UseVisualStyleBackColor = true;
            this.rbTxt21.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChangedEx);
            // 
            // gbNum21
            // 
            this.gbNum21.Controls.Add(this.label33);
            this.gbNum21.Controls.Add(this.txtZeroD21);
            this.gbNum21.Controls.Add(this.cbZeroD21);
            this.gbNum21.Controls.Add(this.label30);
            this.gbNum21.Controls.Add(this.rbDbl21);
            this.gbNum21.Controls.Add(this.label25);
            this.gbNum21.Controls.Add(this.txtZero21);
            this.gbNum21.Controls.Add(this.cbZero21);
            this.gbNum21.Controls.Add(this.rbNumNone21);
            this.gbNum21.Controls.Add(this.rbHex21);
            this.gbNum21.Controls.Add(this.txtAdd21);
            this.gbNum21.Controls.Add(this.txtStart21);
            this.gbNum21.Controls.Add(this.label27);
            this.gbNum21.Controls.Add(this.label28);
            this.gbNum21.Controls.Add(this.rbInt21);
            this.gbNum21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbNum21.Location = new System.Drawing.Point(152, 382);
            this.gbNum21.Name = "gbNum21";
            this.gbNum21.Size = new System.Drawing.Size(170, 180);
            this.gbNum21.TabIndex = 22;
            this.gbNum21.TabStop = false;
            this.gbNum21.Text = "連番 1";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(95, 152);
            this.label33.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 15);
            this.label33.TabIndex = 2124;
            this.label33.Text = "桁";
            // 
            // txtZeroD21
            // 
            this.txtZeroD21.BackColor = System.Drawing.SystemColors.Window;
            this.txtZeroD21.Enabled = false;
            this.txtZeroD21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZeroD21.Location = new System.Drawing.Point(74, 149);
            this.txtZeroD21.Name = "txtZeroD21";
            this.txtZeroD21.Size = new System.Drawing.Size(20, 23);
            this.txtZeroD21.TabIndex = 34;
            this.txtZeroD21.Text = "4";
            this.txtZeroD21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZeroD21
            // 
            this.cbZeroD21.AutoSize = true;
            this.cbZeroD21.Enabled = false;
            this.cbZeroD21.Location = new System.Drawing.Point(6, 151);
            this.cbZeroD21.Name = "cbZeroD21";
            this.cbZeroD21.Size = new System.Drawing.Size(62, 19);
            this.cbZeroD21.TabIndex = 33;
            this.cbZeroD21.Text = "小数部";
            this.cbZeroD21.UseVisualStyleBackColor = true;
            this.cbZeroD21.CheckedChanged += new System.EventHandler(this.cbZeroD_CheckedChangedEx);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 102);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 15);
            this.label30.TabIndex = 2121;
            this.label30.Text = "桁数をそろえる";
            // 
            // rbDbl21
            // 
            this.rbDbl21.AutoSize = true;
            this.rbDbl21.Location = new System.Drawing.Point(120, 22);
            this.rbDbl21.Name = "rbDbl21";
            this.rbDbl21.Size = new System.Drawing.Size(49, 19);
            this.rbDbl21.TabIndex = 13;
            this.rbDbl21.Text = "実数";
            this.rbDbl21.UseVisualStyleBackColor = true;
            this.rbDbl21.CheckedChanged += new System.EventHandler(this.rbDbl_CheckedChangedEx);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(96, 123);
            this.label25.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(19, 15);
            this.label25.TabIndex = 31;
            this.label25.Text = "桁";
            // 
            // txtZero21
            // 
            this.txtZero21.BackColor = System.Drawing.SystemColors.Window;
            this.txtZero21.Enabled = false;
            this.txtZero21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtZero21.Location = new System.Drawing.Point(74, 120);
            this.txtZero21.Name = "txtZero21";
            this.txtZero21.Size = new System.Drawing.Size(20, 23);
            this.txtZero21.TabIndex = 32;
            this.txtZero21.Text = "4";
            this.txtZero21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbZero21
            // 
            this.cbZero21.AutoSize = true;
            this.cbZero21.Enabled = false;
            this.cbZero21.Location = new System.Drawing.Point(6, 122);
            this.cbZero21.Name = "cbZero21";
            this.cbZero21.Size = new System.Drawing.Size(62, 19);
            this.cbZero21.TabIndex = 31;
            this.cbZero21.Text = "整数部";
            this.cbZero21.UseVisualStyleBackColor = true;
            this.cbZero21.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChangedEx);
            // 
            // rbNumNone21
            // 
            this.rbNumNone21.AutoSize = true;
            this.rbNumNone21.Checked = true;
            this.rbNumNone21.Location = new System.Drawing.Point(120, 47);
            this.rbNumNone21.Name = "rbNumNone21";
            this.rbNumNone21.Size = new System.Drawing.Size(44, 19);
            this.rbNumNone21.TabIndex = 14;
            this.rbNumNone21.TabStop = true;
            this.rbNumNone21.Text = "なし";
            this.rbNumNone21.UseVisualStyleBackColor = true;
            this.rbNumNone21.CheckedChanged += new System.EventHandler(this.rbNumNone_CheckedChangedEx);
            // 
            // rbHex21
            // 
            this.rbHex21.AutoSize = true;
            this.rbHex21.Location = new System.Drawing.Point(63, 22);
            this.rbHex21.Name = "rbHex21";
            this.rbHex21.Size = new System.Drawing.Size(51, 19);
            this.rbHex21.TabIndex = 12;
            this.rbHex21.Text = "16進";
            this.rbHex21.UseVisualStyleBackColor = true;
            // 
            // txtAdd21
            // 
            this.txtAdd21.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdd21.Enabled = false;
            this.txtAdd21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAdd21.Location = new System.Drawing.Point(62, 67);
            this.txtAdd21.Name = "txtAdd21";
            this.txtAdd21.Size = new System.Drawing.Size(50, 23);
            this.txtAdd21.TabIndex = 22;
            this.txtAdd21.Text = "1";
            this.txtAdd21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStart21
            // 
            this.txtStart21.BackColor = System.Drawing.SystemColors.Window;
            this.txtStart21.Enabled = false;
            this.txtStart21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtStart21.Location = new System.Drawing.Point(6, 67);
            this.txtStart21.Name = "txtStart21";
            this.txtStart21.Size = new System.Drawing.Size(50, 23);
            this.txtStart21.TabIndex = 21;
            this.txtStart21.Text = "1";
            this.txtStart21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 49);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 15);
            this.label27.TabIndex = 2;
            this.label27.Text = "開始";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(72, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 15);
            this.label28.TabIndex = 1;
            this.label28.Text = "増減";
            // 
            // rbInt21
            // 
            this.rbInt21.AutoSize = true;
            this.rbInt21.Location = new System.Drawing.Point(6, 22);
            this.rbInt21.Name = "rbInt21";
            this.rbInt21.Size = new System.Drawing.Size(51, 19);
            this.rbInt21.TabIndex = 11;
            this.rbInt21.Text = "10進";
            this.rbInt21.UseVisualStyleBackColor = true;
            // 
            // cbEnabled2
            // 
            this.cbEnabled2.AutoSize = true;
            this.cbEnabled2.Location = new System.Drawing.Point(12, 313);
            this.cbEnabled2.Name = "cbEnabled2";
            this.cbEnabled2.Size = new System.Drawing.Size(94, 19);
            this.cbEnabled2.TabIndex = 20;
            this.cbEnabled2.Text = "２セル目有効";
            this.cbEnabled2.UseVisualStyleBackColor = true;
            this.cbEnabled2.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChangedEx);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 15);
            this.label29.TabIndex = 121;
            this.label29.Text = "連続データ数";
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCount.Location = new System.Drawing.Point(12, 30);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(65, 23);
            this.txtCount.TabIndex = 1;
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbEnabled1
            // 
            this.cbEnabled1.AutoSize = true;
            this.cbEnabled1.Checked = true;
            this.cbEnabled1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnabled1.Location = new System.Drawing.Point(118, 66);
            this.cbEnabled1.Name = "cbEnabled1";
            this.cbEnabled1.Size = new System.Drawing.Size(154, 19);
            this.cbEnabled1.TabIndex = 99999;
            this.cbEnabled1.TabStop = false;
            this.cbEnabled1.Text = "１セル目有効（非表示）";
            this.cbEnabled1.UseVisualStyleBackColor = true;
            this.cbEnabled1.Visible = false;
            // 
            // gbRightOrDown
            // 
            this.gbRightOrDown.Controls.Add(this.rbRight);
            this.gbRightOrDown.Controls.Add(this.rbDown);
            this.gbRightOrDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbRightOrDown.Location = new System.Drawing.Point(86, 12);
            this.gbRightOrDown.Name = "gbRightOrDown";
            this.gbRightOrDown.Size = new System.Drawing.Size(135, 48);
            this.gbRightOrDown.TabIndex = 2;
            this.gbRightOrDown.TabStop = false;
            this.gbRightOrDown.Text = "データ作成方向";
            // 
            // rbRight
            // 
            this.rbRight.AutoSize = true;
            this.rbRight.Location = new System.Drawing.Point(73, 22);
            this.rbRight.Name = "rbRight";
            this.rbRight.Size = new System.Drawing.Size(61, 19);
            this.rbRight.TabIndex = 4;
            this.rbRight.TabStop = true;
            this.rbRight.Text = "右方向";
            this.rbRight.UseVisualStyleBackColor = true;
            // 
            // rbDown
            // 
            this.rbDown.AutoSize = true;
            this.rbDown.Checked = true;
            this.rbDown.Location = new System.Drawing.Point(6, 22);
            this.rbDown.Name = "rbDown";
            this.rbDown.Size = new System.Drawing.Size(61, 19);
            this.rbDown.TabIndex = 3;
            this.rbDown.TabStop = true;
            this.rbDown.Text = "下方向";
            this.rbDown.UseVisualStyleBackColor = true;
            // 
            // frmFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(967, 702);
            this.Controls.Add(this.gbRightOrDown);
            this.Controls.Add(this.cbEnabled1);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.cbEnabled2);
            this.Controls.Add(this.gbNum23);
            this.Controls.Add(this.gbNum13);
            this.Controls.Add(this.gbNum22);
            this.Controls.Add(this.gbNum12);
            this.Controls.Add(this.gbTxt23);
            this.Controls.Add(this.gbTxt13);
            this.Controls.Add(this.gbTxt22);
            this.Controls.Add(this.gbTxt12);
            this.Controls.Add(this.txtPre2);
            this.Controls.Add(this.gbOption1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtPre1);
            this.Controls.Add(this.gbTxt21);
            this.Controls.Add(this.gbNum21);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gbTxt11);
            this.Controls.Add(this.gbNum11);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFill";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "連続データ";
            this.Shown += new System.EventHandler(this.frmFill_Shown);
            this.gbNum11.ResumeLayout(false);
            this.gbNum11.PerformLayout();
            this.gbTxt11.ResumeLayout(false);
            this.gbTxt11.PerformLayout();
            this.gbOption1.ResumeLayout(false);
            this.gbOption1.PerformLayout();
            this.gbTxt12.ResumeLayout(false);
            this.gbTxt12.PerformLayout();
            this.gbNum12.ResumeLayout(false);
            this.gbNum12.PerformLayout();
            this.gbNum13.ResumeLayout(false);
            this.gbNum13.PerformLayout();
            this.gbTxt13.ResumeLayout(false);
            this.gbTxt13.PerformLayout();
            this.gbNum23.ResumeLayout(false);
            this.gbNum23.PerformLayout();
            this.gbNum22.ResumeLayout(false);
            this.gbNum22.PerformLayout();
            this.gbTxt23.ResumeLayout(false);
            this.gbTxt23.PerformLayout();
            this.gbTxt22.ResumeLayout(false);
            this.gbTxt22.PerformLayout();
            this.gbTxt21.ResumeLayout(false);
            this.gbTxt21.PerformLayout();
            this.gbNum21.ResumeLayout(false);
            this.gbNum21.PerformLayout();
            this.gbRightOrDown.ResumeLayout(false);
            this.gbRightOrDown.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
