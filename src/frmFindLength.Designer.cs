namespace telmeRex
{
    partial class frmFindLength
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>上部の区切り線</summary>
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>長さのラベル</summary>
        private System.Windows.Forms.Label lblLength;
        /// <summary>検索する長さ</summary>
        private System.Windows.Forms.TextBox txtLength;
        /// <summary>数え方のグループ</summary>
        private System.Windows.Forms.GroupBox gbUnit;
        /// <summary>文字数</summary>
        private System.Windows.Forms.RadioButton rbChar;
        /// <summary>バイト数</summary>
        private System.Windows.Forms.RadioButton rbByte;
        /// <summary>条件のグループ</summary>
        private System.Windows.Forms.GroupBox gbCondition;
        /// <summary>以上</summary>
        private System.Windows.Forms.RadioButton rbMore;
        /// <summary>以下</summary>
        private System.Windows.Forms.RadioButton rbLess;
        /// <summary>一致</summary>
        private System.Windows.Forms.RadioButton rbEqual;
        /// <summary>OKボタン</summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>キャンセルボタン</summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.gbUnit = new System.Windows.Forms.GroupBox();
            this.rbChar = new System.Windows.Forms.RadioButton();
            this.rbByte = new System.Windows.Forms.RadioButton();
            this.gbCondition = new System.Windows.Forms.GroupBox();
            this.rbMore = new System.Windows.Forms.RadioButton();
            this.rbLess = new System.Windows.Forms.RadioButton();
            this.rbEqual = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbUnit.SuspendLayout();
            this.gbCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BackColor = System.Drawing.Color.Silver;
            this.Panel1.ForeColor = System.Drawing.Color.Silver;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(334, 1);
            this.Panel1.TabIndex = 102;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(12, 21);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(72, 15);
            this.lblLength.TabIndex = 101;
            this.lblLength.Text = "検索する長さ";
            // 
            // txtLength
            // 
            this.txtLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtLength.Location = new System.Drawing.Point(110, 18);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(80, 23);
            this.txtLength.TabIndex = 0;
            this.txtLength.Text = "1";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbUnit
            // 
            this.gbUnit.Controls.Add(this.rbByte);
            this.gbUnit.Controls.Add(this.rbChar);
            this.gbUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbUnit.Location = new System.Drawing.Point(12, 52);
            this.gbUnit.Name = "gbUnit";
            this.gbUnit.Size = new System.Drawing.Size(310, 52);
            this.gbUnit.TabIndex = 1;
            this.gbUnit.TabStop = false;
            this.gbUnit.Text = "数え方";
            // 
            // rbChar
            // 
            this.rbChar.AutoSize = true;
            this.rbChar.Checked = true;
            this.rbChar.Location = new System.Drawing.Point(12, 22);
            this.rbChar.Name = "rbChar";
            this.rbChar.Size = new System.Drawing.Size(61, 19);
            this.rbChar.TabIndex = 0;
            this.rbChar.TabStop = true;
            this.rbChar.Text = "文字数";
            this.rbChar.UseVisualStyleBackColor = true;
            // 
            // rbByte
            // 
            this.rbByte.AutoSize = true;
            this.rbByte.Location = new System.Drawing.Point(110, 22);
            this.rbByte.Name = "rbByte";
            this.rbByte.Size = new System.Drawing.Size(69, 19);
            this.rbByte.TabIndex = 1;
            this.rbByte.Text = "バイト数";
            this.rbByte.UseVisualStyleBackColor = true;
            // 
            // gbCondition
            // 
            this.gbCondition.Controls.Add(this.rbEqual);
            this.gbCondition.Controls.Add(this.rbLess);
            this.gbCondition.Controls.Add(this.rbMore);
            this.gbCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbCondition.Location = new System.Drawing.Point(12, 112);
            this.gbCondition.Name = "gbCondition";
            this.gbCondition.Size = new System.Drawing.Size(310, 52);
            this.gbCondition.TabIndex = 2;
            this.gbCondition.TabStop = false;
            this.gbCondition.Text = "条件";
            // 
            // rbMore
            // 
            this.rbMore.AutoSize = true;
            this.rbMore.Checked = true;
            this.rbMore.Location = new System.Drawing.Point(12, 22);
            this.rbMore.Name = "rbMore";
            this.rbMore.Size = new System.Drawing.Size(49, 19);
            this.rbMore.TabIndex = 0;
            this.rbMore.TabStop = true;
            this.rbMore.Text = "以上";
            this.rbMore.UseVisualStyleBackColor = true;
            // 
            // rbLess
            // 
            this.rbLess.AutoSize = true;
            this.rbLess.Location = new System.Drawing.Point(110, 22);
            this.rbLess.Name = "rbLess";
            this.rbLess.Size = new System.Drawing.Size(49, 19);
            this.rbLess.TabIndex = 1;
            this.rbLess.Text = "以下";
            this.rbLess.UseVisualStyleBackColor = true;
            // 
            // rbEqual
            // 
            this.rbEqual.AutoSize = true;
            this.rbEqual.Location = new System.Drawing.Point(208, 22);
            this.rbEqual.Name = "rbEqual";
            this.rbEqual.Size = new System.Drawing.Size(49, 19);
            this.rbEqual.TabIndex = 2;
            this.rbEqual.Text = "一致";
            this.rbEqual.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Gray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(156, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 9001;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(242, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 9002;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmFindLength
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 215);
            this.Controls.Add(this.gbCondition);
            this.Controls.Add(this.gbUnit);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFindLength";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文字数で検索";
            this.Shown += new System.EventHandler(this.frmFindLength_Shown);
            this.gbUnit.ResumeLayout(false);
            this.gbUnit.PerformLayout();
            this.gbCondition.ResumeLayout(false);
            this.gbCondition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
