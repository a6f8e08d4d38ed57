namespace Approve
{
    partial class FApprove
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.tstripMenu = new System.Windows.Forms.ToolStrip();
            this.tBtnToMonth = new System.Windows.Forms.ToolStripButton();
            this.btnBeforeMonth = new System.Windows.Forms.ToolStripButton();
            this.cmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.btnNextMonth = new System.Windows.Forms.ToolStripButton();
            this.btnApprove = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.lblSyouninName = new System.Windows.Forms.Label();
            this.txtSyouninName = new System.Windows.Forms.TextBox();
            this.lblSetFilePath = new System.Windows.Forms.Label();
            this.txtSetFilePath = new System.Windows.Forms.TextBox();
            this.btnSetFilePath = new System.Windows.Forms.Button();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.lblIn = new System.Windows.Forms.Label();
            this.txtIn3 = new System.Windows.Forms.TextBox();
            this.txtIn2 = new System.Windows.Forms.TextBox();
            this.txtIn1 = new System.Windows.Forms.TextBox();
            this.gApprove = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.tstripMenu.SuspendLayout();
            this.pnlOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gApprove)).BeginInit();
            this.SuspendLayout();
            // 
            // tstripMenu
            // 
            this.tstripMenu.AutoSize = false;
            this.tstripMenu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tstripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtnToMonth,
            this.btnBeforeMonth,
            this.cmbYear,
            this.btnNextMonth,
            this.btnApprove,
            this.btnDelete,
            this.btnClose,
            this.btnPrint});
            this.tstripMenu.Location = new System.Drawing.Point(0, 0);
            this.tstripMenu.Name = "tstripMenu";
            this.tstripMenu.Size = new System.Drawing.Size(1184, 36);
            this.tstripMenu.TabIndex = 0;
            // 
            // tBtnToMonth
            // 
            this.tBtnToMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tBtnToMonth.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.tBtnToMonth.Name = "tBtnToMonth";
            this.tBtnToMonth.Text = "今月";
            this.tBtnToMonth.ToolTipText = "今月に移動";
            this.tBtnToMonth.Click += new System.EventHandler(this.tBtnToMonth_Click);
            // 
            // btnBeforeMonth
            // 
            this.btnBeforeMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBeforeMonth.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.btnBeforeMonth.Name = "btnBeforeMonth";
            this.btnBeforeMonth.Text = "<<";
            this.btnBeforeMonth.ToolTipText = "前月";
            this.btnBeforeMonth.Click += new System.EventHandler(this.tBtnBeforeMonth_Click);
            // 
            // cmbYear
            // 
            this.cmbYear.AutoSize = false;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new System.Drawing.Font("メイリオ", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(160, 33);
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.Text = ">>";
            this.btnNextMonth.ToolTipText = "翌月";
            this.btnNextMonth.Click += new System.EventHandler(this.tBtnNextMonth_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnApprove.Margin = new System.Windows.Forms.Padding(60, 1, 0, 2);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Text = "承認";
            this.btnApprove.ToolTipText = "選択した日を承認";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "承認取消";
            this.btnDelete.ToolTipText = "選択した日の承認を取り消す";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 1, 10, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(5, 1, 10, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "印刷";
            this.btnPrint.ToolTipText = "時間外勤務一覧表の印刷";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlOption
            // 
            this.pnlOption.Controls.Add(this.lblSyouninName);
            this.pnlOption.Controls.Add(this.txtSyouninName);
            this.pnlOption.Controls.Add(this.lblSetFilePath);
            this.pnlOption.Controls.Add(this.txtSetFilePath);
            this.pnlOption.Controls.Add(this.btnSetFilePath);
            this.pnlOption.Controls.Add(this.lblMemo);
            this.pnlOption.Controls.Add(this.txtMemo);
            this.pnlOption.Controls.Add(this.lblIn);
            this.pnlOption.Controls.Add(this.txtIn3);
            this.pnlOption.Controls.Add(this.txtIn2);
            this.pnlOption.Controls.Add(this.txtIn1);
            this.pnlOption.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlOption.Location = new System.Drawing.Point(0, 38);
            this.pnlOption.Name = "pnlOption";
            this.pnlOption.Size = new System.Drawing.Size(1184, 70);
            this.pnlOption.TabIndex = 1;
            // 
            // lblSyouninName
            // 
            this.lblSyouninName.AutoSize = true;
            this.lblSyouninName.Location = new System.Drawing.Point(12, 8);
            this.lblSyouninName.Name = "lblSyouninName";
            this.lblSyouninName.Text = "承認者";
            // 
            // txtSyouninName
            // 
            this.txtSyouninName.Location = new System.Drawing.Point(90, 4);
            this.txtSyouninName.MaxLength = 20;
            this.txtSyouninName.Name = "txtSyouninName";
            this.txtSyouninName.Size = new System.Drawing.Size(180, 25);
            this.txtSyouninName.TabIndex = 0;
            // 
            // lblSetFilePath
            // 
            this.lblSetFilePath.AutoSize = true;
            this.lblSetFilePath.Location = new System.Drawing.Point(300, 8);
            this.lblSetFilePath.Name = "lblSetFilePath";
            this.lblSetFilePath.Text = "承認データの保存先";
            // 
            // txtSetFilePath
            // 
            this.txtSetFilePath.Location = new System.Drawing.Point(440, 4);
            this.txtSetFilePath.Name = "txtSetFilePath";
            this.txtSetFilePath.ReadOnly = true;
            this.txtSetFilePath.Size = new System.Drawing.Size(560, 25);
            this.txtSetFilePath.TabIndex = 1;
            // 
            // btnSetFilePath
            // 
            this.btnSetFilePath.Location = new System.Drawing.Point(1006, 3);
            this.btnSetFilePath.Name = "btnSetFilePath";
            this.btnSetFilePath.Size = new System.Drawing.Size(70, 27);
            this.btnSetFilePath.TabIndex = 2;
            this.btnSetFilePath.Text = "参照...";
            this.btnSetFilePath.Click += new System.EventHandler(this.btnSetFilePath_Click);
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(12, 42);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Text = "印字メモ";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(90, 38);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(560, 25);
            this.txtMemo.TabIndex = 3;
            // 
            // lblIn
            // 
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(680, 42);
            this.lblIn.Name = "lblIn";
            this.lblIn.Text = "印鑑欄（左から）";
            // 
            // txtIn3
            // 
            this.txtIn3.Location = new System.Drawing.Point(820, 38);
            this.txtIn3.MaxLength = 6;
            this.txtIn3.Name = "txtIn3";
            this.txtIn3.Size = new System.Drawing.Size(80, 25);
            this.txtIn3.TabIndex = 4;
            // 
            // txtIn2
            // 
            this.txtIn2.Location = new System.Drawing.Point(906, 38);
            this.txtIn2.MaxLength = 6;
            this.txtIn2.Name = "txtIn2";
            this.txtIn2.Size = new System.Drawing.Size(80, 25);
            this.txtIn2.TabIndex = 5;
            // 
            // txtIn1
            // 
            this.txtIn1.Location = new System.Drawing.Point(992, 38);
            this.txtIn1.MaxLength = 6;
            this.txtIn1.Name = "txtIn1";
            this.txtIn1.Size = new System.Drawing.Size(80, 25);
            this.txtIn1.TabIndex = 6;
            // 
            // gApprove
            // 
            this.gApprove.AllowUserToAddRows = false;
            this.gApprove.AllowUserToDeleteRows = false;
            this.gApprove.AllowUserToResizeRows = false;
            this.gApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gApprove.BackgroundColor = System.Drawing.Color.White;
            this.gApprove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gApprove.DefaultCellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gApprove.Location = new System.Drawing.Point(12, 112);
            this.gApprove.MultiSelect = true;
            this.gApprove.Name = "gApprove";
            this.gApprove.ReadOnly = true;
            this.gApprove.RowHeadersVisible = false;
            this.gApprove.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gApprove.Size = new System.Drawing.Size(1160, 600);
            this.gApprove.TabIndex = 2;
            this.gApprove.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gApprove_CellFormatting);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(10, 720);
            this.label1.Name = "label1";
            this.label1.Text = "所定時間外の勤務がある日の一覧です。日付を選んで（Ctrl・Shiftで複数）承認します。「※」は承認後に勤務情報が変更された日です。";
            // 
            // FApprove
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1184, 746);
            this.Controls.Add(this.gApprove);
            this.Controls.Add(this.pnlOption);
            this.Controls.Add(this.tstripMenu);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "FApprove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "残業管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FApprove_FormClosed);
            this.Load += new System.EventHandler(this.FApprove_Load);
            this.tstripMenu.ResumeLayout(false);
            this.tstripMenu.PerformLayout();
            this.pnlOption.ResumeLayout(false);
            this.pnlOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gApprove)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tstripMenu;
        private System.Windows.Forms.ToolStripButton tBtnToMonth;
        private System.Windows.Forms.ToolStripButton btnBeforeMonth;
        private System.Windows.Forms.ToolStripComboBox cmbYear;
        private System.Windows.Forms.ToolStripButton btnNextMonth;
        private System.Windows.Forms.ToolStripButton btnApprove;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.Panel pnlOption;
        private System.Windows.Forms.Label lblSyouninName;
        private System.Windows.Forms.TextBox txtSyouninName;
        private System.Windows.Forms.Label lblSetFilePath;
        private System.Windows.Forms.TextBox txtSetFilePath;
        private System.Windows.Forms.Button btnSetFilePath;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.TextBox txtIn3;
        private System.Windows.Forms.TextBox txtIn2;
        private System.Windows.Forms.TextBox txtIn1;
        private System.Windows.Forms.DataGridView gApprove;
        private System.Windows.Forms.Label label1;
    }
}
