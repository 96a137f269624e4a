namespace telmeRex
{
    partial class frmInsertString
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>上部の区切り線</summary>
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>挿入位置グループ</summary>
        private System.Windows.Forms.GroupBox gbSelect;
        /// <summary>先頭に挿入</summary>
        private System.Windows.Forms.RadioButton rbReset;
        /// <summary>末尾に挿入</summary>
        private System.Windows.Forms.RadioButton rbBackCell;
        /// <summary>指定位置に挿入</summary>
        private System.Windows.Forms.RadioButton rbSelect;
        /// <summary>挿入位置(文字目の後ろ)</summary>
        private System.Windows.Forms.TextBox txtPosition;
        /// <summary>挿入位置ラベル</summary>
        private System.Windows.Forms.Label lblPosition;
        /// <summary>挿入文字列ラベル</summary>
        private System.Windows.Forms.Label lblInsert;
        /// <summary>挿入文字列</summary>
        private System.Windows.Forms.TextBox txtInsert;
        /// <summary>現在の値ラベル</summary>
        private System.Windows.Forms.Label lblCurrent;
        /// <summary>現在の値</summary>
        private System.Windows.Forms.TextBox txtCurrent;
        /// <summary>プレビューラベル</summary>
        private System.Windows.Forms.Label lblPreview;
        /// <summary>プレビュー</summary>
        private System.Windows.Forms.TextBox txtPreview;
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
            this.gbSelect = new System.Windows.Forms.GroupBox();
            this.rbReset = new System.Windows.Forms.RadioButton();
            this.rbBackCell = new System.Windows.Forms.RadioButton();
            this.rbSelect = new System.Windows.Forms.RadioButton();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblInsert = new System.Windows.Forms.Label();
            this.txtInsert = new System.Windows.Forms.TextBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.txtCurrent = new System.Windows.Forms.TextBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.txtPreview = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BackColor = System.Drawing.Color.Silver;
            this.Panel1.ForeColor = System.Drawing.Color.Silver;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(316, 1);
            this.Panel1.TabIndex = 102;
            // 
            // gbSelect
            // 
            this.gbSelect.Controls.Add(this.rbReset);
            this.gbSelect.Controls.Add(this.rbBackCell);
            this.gbSelect.Controls.Add(this.rbSelect);
            this.gbSelect.Controls.Add(this.txtPosition);
            this.gbSelect.Controls.Add(this.lblPosition);
            this.gbSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbSelect.Location = new System.Drawing.Point(12, 12);
            this.gbSelect.Name = "gbSelect";
            this.gbSelect.Size = new System.Drawing.Size(276, 100);
            this.gbSelect.TabIndex = 1;
            this.gbSelect.TabStop = false;
            this.gbSelect.Text = "挿入位置";
            // 
            // rbReset
            // 
            this.rbReset.AutoSize = true;
            this.rbReset.Location = new System.Drawing.Point(12, 22);
            this.rbReset.Name = "rbReset";
            this.rbReset.Size = new System.Drawing.Size(85, 19);
            this.rbReset.TabIndex = 1;
            this.rbReset.TabStop = true;
            this.rbReset.Text = "先頭に挿入";
            this.rbReset.UseVisualStyleBackColor = true;
            this.rbReset.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbBackCell
            // 
            this.rbBackCell.AutoSize = true;
            this.rbBackCell.Location = new System.Drawing.Point(12, 47);
            this.rbBackCell.Name = "rbBackCell";
            this.rbBackCell.Size = new System.Drawing.Size(85, 19);
            this.rbBackCell.TabIndex = 2;
            this.rbBackCell.TabStop = true;
            this.rbBackCell.Text = "末尾に挿入";
            this.rbBackCell.UseVisualStyleBackColor = true;
            this.rbBackCell.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbSelect
            // 
            this.rbSelect.AutoSize = true;
            this.rbSelect.Location = new System.Drawing.Point(12, 72);
            this.rbSelect.Name = "rbSelect";
            this.rbSelect.Size = new System.Drawing.Size(109, 19);
            this.rbSelect.TabIndex = 3;
            this.rbSelect.TabStop = true;
            this.rbSelect.Text = "指定位置に挿入";
            this.rbSelect.UseVisualStyleBackColor = true;
            this.rbSelect.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // txtPosition
            // 
            this.txtPosition.BackColor = System.Drawing.SystemColors.Window;
            this.txtPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPosition.Location = new System.Drawing.Point(130, 70);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(50, 23);
            this.txtPosition.TabIndex = 4;
            this.txtPosition.Text = "0";
            this.txtPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosition.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(183, 74);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(73, 15);
            this.lblPosition.TabIndex = 5;
            this.lblPosition.Text = "文字目の後ろ";
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.Location = new System.Drawing.Point(12, 124);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(67, 15);
            this.lblInsert.TabIndex = 103;
            this.lblInsert.Text = "挿入文字列";
            // 
            // txtInsert
            // 
            this.txtInsert.BackColor = System.Drawing.SystemColors.Window;
            this.txtInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtInsert.Location = new System.Drawing.Point(12, 142);
            this.txtInsert.Name = "txtInsert";
            this.txtInsert.Size = new System.Drawing.Size(276, 23);
            this.txtInsert.TabIndex = 2;
            this.txtInsert.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(12, 175);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(91, 15);
            this.lblCurrent.TabIndex = 104;
            this.lblCurrent.Text = "先頭セルの文字列";
            // 
            // txtCurrent
            // 
            this.txtCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCurrent.Location = new System.Drawing.Point(12, 193);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(276, 23);
            this.txtCurrent.TabIndex = 105;
            this.txtCurrent.TabStop = false;
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(12, 226);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(56, 15);
            this.lblPreview.TabIndex = 106;
            this.lblPreview.Text = "プレビュー";
            // 
            // txtPreview
            // 
            this.txtPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPreview.Location = new System.Drawing.Point(12, 244);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ReadOnly = true;
            this.txtPreview.Size = new System.Drawing.Size(276, 23);
            this.txtPreview.TabIndex = 107;
            this.txtPreview.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Gray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(122, 282);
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
            this.btnCancel.Location = new System.Drawing.Point(208, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 9002;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmInsertString
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 317);
            this.Controls.Add(this.txtPreview);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtInsert);
            this.Controls.Add(this.lblInsert);
            this.Controls.Add(this.gbSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertString";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "選択範囲に文字列挿入";
            this.Load += new System.EventHandler(this.frmInsertString_Load);
            this.gbSelect.ResumeLayout(false);
            this.gbSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
