namespace telmeRex
{
    partial class frmDeleteSpace
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>上部の区切り線</summary>
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>削除対象グループ</summary>
        private System.Windows.Forms.GroupBox gbDelSpace;
        /// <summary>先頭のスペース</summary>
        private System.Windows.Forms.RadioButton rbHead;
        /// <summary>末尾のスペース</summary>
        private System.Windows.Forms.RadioButton rbTail;
        /// <summary>先頭と末尾のスペース</summary>
        private System.Windows.Forms.RadioButton rbBoth;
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
            this.gbDelSpace = new System.Windows.Forms.GroupBox();
            this.rbHead = new System.Windows.Forms.RadioButton();
            this.rbTail = new System.Windows.Forms.RadioButton();
            this.rbBoth = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbDelSpace.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BackColor = System.Drawing.Color.Silver;
            this.Panel1.ForeColor = System.Drawing.Color.Silver;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(240, 1);
            this.Panel1.TabIndex = 102;
            // 
            // gbDelSpace
            // 
            this.gbDelSpace.Controls.Add(this.rbHead);
            this.gbDelSpace.Controls.Add(this.rbTail);
            this.gbDelSpace.Controls.Add(this.rbBoth);
            this.gbDelSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbDelSpace.Location = new System.Drawing.Point(12, 12);
            this.gbDelSpace.Name = "gbDelSpace";
            this.gbDelSpace.Size = new System.Drawing.Size(200, 100);
            this.gbDelSpace.TabIndex = 1;
            this.gbDelSpace.TabStop = false;
            this.gbDelSpace.Text = "削除するスペース";
            // 
            // rbHead
            // 
            this.rbHead.AutoSize = true;
            this.rbHead.Location = new System.Drawing.Point(12, 22);
            this.rbHead.Name = "rbHead";
            this.rbHead.Size = new System.Drawing.Size(97, 19);
            this.rbHead.TabIndex = 1;
            this.rbHead.TabStop = true;
            this.rbHead.Text = "先頭のスペース";
            this.rbHead.UseVisualStyleBackColor = true;
            // 
            // rbTail
            // 
            this.rbTail.AutoSize = true;
            this.rbTail.Location = new System.Drawing.Point(12, 47);
            this.rbTail.Name = "rbTail";
            this.rbTail.Size = new System.Drawing.Size(97, 19);
            this.rbTail.TabIndex = 2;
            this.rbTail.TabStop = true;
            this.rbTail.Text = "末尾のスペース";
            this.rbTail.UseVisualStyleBackColor = true;
            // 
            // rbBoth
            // 
            this.rbBoth.AutoSize = true;
            this.rbBoth.Location = new System.Drawing.Point(12, 72);
            this.rbBoth.Name = "rbBoth";
            this.rbBoth.Size = new System.Drawing.Size(49, 19);
            this.rbBoth.TabIndex = 3;
            this.rbBoth.TabStop = true;
            this.rbBoth.Text = "両方";
            this.rbBoth.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Gray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(46, 124);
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
            this.btnCancel.Location = new System.Drawing.Point(132, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 9002;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDeleteSpace
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 159);
            this.Controls.Add(this.gbDelSpace);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteSpace";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "選択範囲のスペース削除";
            this.gbDelSpace.ResumeLayout(false);
            this.gbDelSpace.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
