namespace WorkinShift
{
    partial class F_Rank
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Rank));
            this.btnBeforeDay = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnAfterDay = new System.Windows.Forms.Button();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.gRank = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageListRank = new System.Windows.Forms.ImageList(this.components);
            this.cmbRank = new System.Windows.Forms.ComboBox();
            this.btnMoreDisplay = new System.Windows.Forms.Button();
            this.rShift = new System.Windows.Forms.RadioButton();
            this.rKintai = new System.Windows.Forms.RadioButton();
            this.rSalary = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gRank)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBeforeDay
            // 
            this.btnBeforeDay.ImageKey = "befM01B.ico";
            this.btnBeforeDay.ImageList = this.imageList;
            this.btnBeforeDay.Location = new System.Drawing.Point(56, 11);
            this.btnBeforeDay.Margin = new System.Windows.Forms.Padding(4);
            this.btnBeforeDay.Name = "btnBeforeDay";
            this.btnBeforeDay.Size = new System.Drawing.Size(37, 30);
            this.btnBeforeDay.TabIndex = 1;
            this.btnBeforeDay.UseVisualStyleBackColor = true;
            this.btnBeforeDay.Click += new System.EventHandler(this.tbnPrevM_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "befM01B.ico");
            this.imageList.Images.SetKeyName(1, "nextM01B.ico");
            // 
            // btnAfterDay
            // 
            this.btnAfterDay.ImageKey = "nextM01B.ico";
            this.btnAfterDay.ImageList = this.imageList;
            this.btnAfterDay.Location = new System.Drawing.Point(271, 12);
            this.btnAfterDay.Margin = new System.Windows.Forms.Padding(4);
            this.btnAfterDay.Name = "btnAfterDay";
            this.btnAfterDay.Size = new System.Drawing.Size(37, 30);
            this.btnAfterDay.TabIndex = 3;
            this.btnAfterDay.UseVisualStyleBackColor = true;
            this.btnAfterDay.Click += new System.EventHandler(this.tbnNextM_Click);
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new System.Drawing.Font("メイリオ", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(96, 10);
            this.cmbYear.Margin = new System.Windows.Forms.Padding(4);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(172, 33);
            this.cmbYear.TabIndex = 2;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // gRank
            // 
            this.gRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gRank.BackgroundColor = System.Drawing.Color.White;
            this.gRank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gRank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gRank.Location = new System.Drawing.Point(33, 99);
            this.gRank.Margin = new System.Windows.Forms.Padding(4);
            this.gRank.Name = "gRank";
            this.gRank.RowTemplate.Height = 21;
            this.gRank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gRank.Size = new System.Drawing.Size(417, 412);
            this.gRank.TabIndex = 3;
            this.gRank.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gRank_CellFormatting);
            this.gRank.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gRank_CellPainting);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(292, 534);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageListRank
            // 
            this.imageListRank.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRank.ImageStream")));
            this.imageListRank.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListRank.Images.SetKeyName(0, "rank_gold10.ico");
            this.imageListRank.Images.SetKeyName(1, "rank_silver02.ico");
            this.imageListRank.Images.SetKeyName(2, "rank_bronz04.ico");
            // 
            // cmbRank
            // 
            this.cmbRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRank.Font = new System.Drawing.Font("メイリオ", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbRank.FormattingEnabled = true;
            this.cmbRank.Location = new System.Drawing.Point(59, 56);
            this.cmbRank.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRank.Name = "cmbRank";
            this.cmbRank.Size = new System.Drawing.Size(367, 35);
            this.cmbRank.TabIndex = 0;
            this.cmbRank.SelectedIndexChanged += new System.EventHandler(this.cmbRank_SelectedIndexChanged);
            // 
            // btnMoreDisplay
            // 
            this.btnMoreDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoreDisplay.Location = new System.Drawing.Point(148, 534);
            this.btnMoreDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoreDisplay.Name = "btnMoreDisplay";
            this.btnMoreDisplay.Size = new System.Drawing.Size(100, 29);
            this.btnMoreDisplay.TabIndex = 236;
            this.btnMoreDisplay.Text = ">> もっと見る";
            this.btnMoreDisplay.UseVisualStyleBackColor = true;
            this.btnMoreDisplay.Click += new System.EventHandler(this.btnMoreDisplay_Click);
            // 
            // rShift
            // 
            this.rShift.Appearance = System.Windows.Forms.Appearance.Button;
            this.rShift.Checked = true;
            this.rShift.Location = new System.Drawing.Point(16, 533);
            this.rShift.Margin = new System.Windows.Forms.Padding(4);
            this.rShift.Name = "rShift";
            this.rShift.Size = new System.Drawing.Size(72, 30);
            this.rShift.TabIndex = 238;
            this.rShift.TabStop = true;
            this.rShift.Text = "シフト";
            this.rShift.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rShift.UseVisualStyleBackColor = true;
            this.rShift.Visible = false;
            this.rShift.CheckedChanged += new System.EventHandler(this.r_CheckedChanged);
            // 
            // rKintai
            // 
            this.rKintai.Appearance = System.Windows.Forms.Appearance.Button;
            this.rKintai.Location = new System.Drawing.Point(87, 533);
            this.rKintai.Margin = new System.Windows.Forms.Padding(4);
            this.rKintai.Name = "rKintai";
            this.rKintai.Size = new System.Drawing.Size(72, 30);
            this.rKintai.TabIndex = 239;
            this.rKintai.Text = "勤怠";
            this.rKintai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rKintai.UseVisualStyleBackColor = true;
            this.rKintai.Visible = false;
            this.rKintai.CheckedChanged += new System.EventHandler(this.r_CheckedChanged);
            // 
            // rSalary
            // 
            this.rSalary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rSalary.Location = new System.Drawing.Point(157, 533);
            this.rSalary.Margin = new System.Windows.Forms.Padding(4);
            this.rSalary.Name = "rSalary";
            this.rSalary.Size = new System.Drawing.Size(72, 30);
            this.rSalary.TabIndex = 240;
            this.rSalary.Text = "給与";
            this.rSalary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rSalary.UseVisualStyleBackColor = true;
            this.rSalary.Visible = false;
            this.rSalary.CheckedChanged += new System.EventHandler(this.r_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(9, 61);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 23);
            this.label1.TabIndex = 241;
            this.label1.Text = "対象：";
            // 
            // F_Rank
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(483, 571);
            this.Controls.Add(this.cmbRank);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rSalary);
            this.Controls.Add(this.rKintai);
            this.Controls.Add(this.rShift);
            this.Controls.Add(this.btnMoreDisplay);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gRank);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.btnBeforeDay);
            this.Controls.Add(this.btnAfterDay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "F_Rank";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "F_Rank";
            this.Load += new System.EventHandler(this.F_Rank_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Rank_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gRank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBeforeDay;
        private System.Windows.Forms.Button btnAfterDay;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.DataGridView gRank;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ImageList imageListRank;
        private System.Windows.Forms.ComboBox cmbRank;
        private System.Windows.Forms.Button btnMoreDisplay;
        private System.Windows.Forms.RadioButton rShift;
        private System.Windows.Forms.RadioButton rKintai;
        private System.Windows.Forms.RadioButton rSalary;
        private System.Windows.Forms.Label label1;
    }
}
