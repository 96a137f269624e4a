namespace telmeRex
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>ファイルのメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiFile = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>編集のメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiEdit = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>検索のメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiSearch = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>ツールのメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiTool = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>Versionのメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiVersion = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>Undoのメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiUndo = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>Redoのメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiRedo = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>Undoのボタン</summary>
        private System.Windows.Forms.ToolStripButton mtbUndo = new System.Windows.Forms.ToolStripButton();
        /// <summary>Redoのボタン</summary>
        private System.Windows.Forms.ToolStripButton mtbRedo = new System.Windows.Forms.ToolStripButton();
        /// <summary>表示のメニュー</summary>
        private System.Windows.Forms.ToolStripMenuItem mmiView = new System.Windows.Forms.ToolStripMenuItem();
        /// <summary>メニューストリップ</summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>ツールストリップ</summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>dataGridView1</summary>
        private System.Windows.Forms.DataGridView dgv1;
        /// <summary>ファイルオープンタイマー</summary>
        private System.Windows.Forms.Timer tmrFileOpen;
        /// <summary>DataGridView描画タイマー</summary>
        private System.Windows.Forms.Timer tmrGridView;
        /// <summary>置換タイマー</summary>
        private System.Windows.Forms.Timer tmrReplace;
        /// <summary>列挿入タイマー</summary>
        private System.Windows.Forms.Timer tmrIstCol;
        private System.Windows.Forms.Timer tmrDelCol;
        private System.Windows.Forms.Timer tmrFill;
        private System.Windows.Forms.Timer tmrIS;
        private System.Windows.Forms.Timer tmrDS;
        private System.Windows.Forms.Timer tmrSpace;
        /// <summary>メニュー行下部ステータスバー用パネル</summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>選択セル数・データ数表示用ラベル</summary>
        private System.Windows.Forms.Label lblNumSelectCells;
        /// <summary>並び替え</summary>
        private System.Windows.Forms.Timer tmrSort;
        /// <summary>文字コード表示ラベル</summary>
        private System.Windows.Forms.Label lblENC;
        /// <summary>新規</summary>
        private System.Windows.Forms.Timer tmrNew;
        private System.Windows.Forms.Timer tmrRowAdd;
        private System.Windows.Forms.Timer tmrColAdd;
        private System.Windows.Forms.Timer tmrMltIstRow;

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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.dgv1 = new System.Windows.Forms.DataGridView();
			this.tmrFileOpen = new System.Windows.Forms.Timer(this.components);
			this.tmrGridView = new System.Windows.Forms.Timer(this.components);
			this.tmrReplace = new System.Windows.Forms.Timer(this.components);
			this.tmrIstCol = new System.Windows.Forms.Timer(this.components);
			this.tmrDelCol = new System.Windows.Forms.Timer(this.components);
			this.tmrFill = new System.Windows.Forms.Timer(this.components);
			this.tmrIS = new System.Windows.Forms.Timer(this.components);
			this.tmrDS = new System.Windows.Forms.Timer(this.components);
			this.tmrSpace = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblNumSelectCells = new System.Windows.Forms.Label();
			this.lblENC = new System.Windows.Forms.Label();
			this.tmrSort = new System.Windows.Forms.Timer(this.components);
			this.tmrNew = new System.Windows.Forms.Timer(this.components);
			this.tmrRowAdd = new System.Windows.Forms.Timer(this.components);
			this.tmrColAdd = new System.Windows.Forms.Timer(this.components);
			this.tmrMltIstRow = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Panel1.BackColor = System.Drawing.Color.Silver;
			this.Panel1.ForeColor = System.Drawing.Color.Silver;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1000, 1);
			this.Panel1.TabIndex = 99;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(984, 24);
			this.menuStrip1.TabIndex = 100;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(984, 25);
			this.toolStrip1.TabIndex = 101;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// dgv1
			// 
			this.dgv1.AllowDrop = true;
			this.dgv1.AllowUserToAddRows = false;
			this.dgv1.AllowUserToDeleteRows = false;
			this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgv1.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgv1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dgv1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv1.ColumnHeadersHeight = 21;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv1.EnableHeadersVisualStyles = false;
			this.dgv1.GridColor = System.Drawing.Color.DarkGray;
			this.dgv1.Location = new System.Drawing.Point(0, 49);
			this.dgv1.Margin = new System.Windows.Forms.Padding(0);
			this.dgv1.Name = "dgv1";
			this.dgv1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv1.RowTemplate.Height = 21;
			this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgv1.Size = new System.Drawing.Size(984, 690);
			this.dgv1.TabIndex = 102;
			this.dgv1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv1_CellBeginEdit);
			this.dgv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellEndEdit);
			this.dgv1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
			this.dgv1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv1_CellMouseDown);
			this.dgv1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv1_CellValidating);
			this.dgv1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.dgv1_ControlRemoved);
			this.dgv1.SelectionChanged += new System.EventHandler(this.dgv1_SelectionChanged);
			this.dgv1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv1_DragDrop);
			this.dgv1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv1_DragEnter);
			this.dgv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv1_KeyDown);
			// 
			// tmrFileOpen
			// 
			this.tmrFileOpen.Interval = 10;
			this.tmrFileOpen.Tick += new System.EventHandler(this.tmrFileOpen_Tick);
			// 
			// tmrGridView
			// 
			this.tmrGridView.Interval = 10;
			this.tmrGridView.Tick += new System.EventHandler(this.tmrGridView_Tick);
			// 
			// tmrReplace
			// 
			this.tmrReplace.Interval = 10;
			this.tmrReplace.Tick += new System.EventHandler(this.tmrReplace_Tick);
			// 
			// tmrIstCol
			// 
			this.tmrIstCol.Interval = 10;
			this.tmrIstCol.Tick += new System.EventHandler(this.tmrIstCol_Tick);
			// 
			// tmrDelCol
			// 
			this.tmrDelCol.Interval = 10;
			this.tmrDelCol.Tick += new System.EventHandler(this.tmrDelCol_Tick);
			// 
			// tmrFill
			// 
			this.tmrFill.Interval = 10;
			this.tmrFill.Tick += new System.EventHandler(this.tmrFill_Tick);
			// 
			// tmrIS
			// 
			this.tmrIS.Interval = 10;
			this.tmrIS.Tick += new System.EventHandler(this.tmrIS_Tick);
			// 
			// tmrDS
			// 
			this.tmrDS.Interval = 10;
			this.tmrDS.Tick += new System.EventHandler(this.tmrDS_Tick);
			// 
			// tmrSpace
			// 
			this.tmrSpace.Interval = 10;
			this.tmrSpace.Tick += new System.EventHandler(this.tmrSpace_Tick);
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BackColor = System.Drawing.Color.FromArgb(243, 242, 241);
			this.panel2.Controls.Add(this.lblNumSelectCells);
			this.panel2.Controls.Add(this.lblENC);
			this.panel2.Location = new System.Drawing.Point(0, 739);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(984, 22);
			this.panel2.TabIndex = 103;
			// 
			// lblNumSelectCells
			// 
			this.lblNumSelectCells.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNumSelectCells.AutoSize = true;
			this.lblNumSelectCells.Location = new System.Drawing.Point(3, 4);
			this.lblNumSelectCells.Name = "lblNumSelectCells";
			this.lblNumSelectCells.Size = new System.Drawing.Size(82, 15);
			this.lblNumSelectCells.TabIndex = 0;
			this.lblNumSelectCells.Text = "選択セル数：0";
			// 
			// lblENC
			// 
			this.lblENC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblENC.AutoSize = true;
			this.lblENC.Location = new System.Drawing.Point(798, 4);
			this.lblENC.Name = "lblENC";
			this.lblENC.Size = new System.Drawing.Size(182, 15);
			this.lblENC.TabIndex = 1;
			this.lblENC.Text = "UTF-X　ダブルクォーテーションで囲む";
			this.lblENC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblENC.Visible = false;
			// 
			// tmrSort
			// 
			this.tmrSort.Interval = 10;
			this.tmrSort.Tick += new System.EventHandler(this.tmrSort_Tick);
			// 
			// tmrNew
			// 
			this.tmrNew.Interval = 10;
			this.tmrNew.Tick += new System.EventHandler(this.tmrNew_Tick);
			// 
			// tmrRowAdd
			// 
			this.tmrRowAdd.Interval = 10;
			this.tmrRowAdd.Tick += new System.EventHandler(this.tmrRowAdd_Tick);
			// 
			// tmrColAdd
			// 
			this.tmrColAdd.Interval = 10;
			this.tmrColAdd.Tick += new System.EventHandler(this.tmrColAdd_Tick);
			// 
			// tmrMltIstRow
			// 
			this.tmrMltIstRow.Interval = 10;
			this.tmrMltIstRow.Tick += new System.EventHandler(this.tmrMltIstRow_Tick);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(984, 761);
			this.Controls.Add(this.dgv1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MinimumSize = new System.Drawing.Size(410, 150);
			this.Name = "frmMain";
			this.Text = "PelneFen";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
    }
}
