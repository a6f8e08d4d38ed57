namespace Pattern
{
    partial class M_Holiday
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を行う場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_Holiday));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cMnuStripPatternNameList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tStripMnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuReName = new System.Windows.Forms.ToolStripMenuItem();
            this.gHoliday = new System.Windows.Forms.DataGridView();
            this.btnRowAdd = new System.Windows.Forms.Button();
            this.imageListBtn = new System.Windows.Forms.ImageList(this.components);
            this.btnRowDel = new System.Windows.Forms.Button();
            this.btnBefCopy = new System.Windows.Forms.Button();
            this.cmbHolYear = new System.Windows.Forms.ToolStripComboBox();
            this.lblBefDay = new System.Windows.Forms.ToolStripButton();
            this.lblAfterDay = new System.Windows.Forms.ToolStripButton();
            this.txtTestColor = new System.Windows.Forms.TextBox();
            this.toolStrip2.SuspendLayout();
            this.cMnuStripPatternNameList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gHoliday)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "nextD05B.ico");
            this.imageList.Images.SetKeyName(1, "befD01B.ico");
            this.imageList.Images.SetKeyName(2, "befD01B_Sel.ico");
            this.imageList.Images.SetKeyName(3, "befD01B_SelOn.ico");
            this.imageList.Images.SetKeyName(4, "nextD05B_Sel.ico");
            this.imageList.Images.SetKeyName(5, "nextD05B_SelOn.ico");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnUpdate,
            this.lblBefDay,
            this.cmbHolYear,
            this.lblAfterDay});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(542, 35);
            this.toolStrip2.TabIndex = 215;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(29, 32);
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnUpdate.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(62, 32);
            this.btnUpdate.Text = "更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cMnuStripPatternNameList
            // 
            this.cMnuStripPatternNameList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMnuStripPatternNameList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tStripMnuAdd,
            this.tStripMnuCopy,
            this.tStripMnuDel,
            this.tStripMnuReName});
            this.cMnuStripPatternNameList.Name = "cMnuStripPatternNameList";
            this.cMnuStripPatternNameList.Size = new System.Drawing.Size(155, 108);
            // 
            // tStripMnuAdd
            // 
            this.tStripMnuAdd.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuAdd.Image")));
            this.tStripMnuAdd.Name = "tStripMnuAdd";
            this.tStripMnuAdd.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuAdd.Text = "追加";
            // 
            // tStripMnuCopy
            // 
            this.tStripMnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuCopy.Image")));
            this.tStripMnuCopy.Name = "tStripMnuCopy";
            this.tStripMnuCopy.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuCopy.Text = "コピー";
            // 
            // tStripMnuDel
            // 
            this.tStripMnuDel.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuDel.Image")));
            this.tStripMnuDel.Name = "tStripMnuDel";
            this.tStripMnuDel.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuDel.Text = "削除";
            // 
            // tStripMnuReName
            // 
            this.tStripMnuReName.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuReName.Image")));
            this.tStripMnuReName.Name = "tStripMnuReName";
            this.tStripMnuReName.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuReName.Text = "名前の変更";
            // 
            // gHoliday
            // 
            this.gHoliday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gHoliday.BackgroundColor = System.Drawing.Color.White;
            this.gHoliday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gHoliday.Location = new System.Drawing.Point(13, 47);
            this.gHoliday.Margin = new System.Windows.Forms.Padding(4);
            this.gHoliday.Name = "gHoliday";
            this.gHoliday.RowHeadersWidth = 51;
            this.gHoliday.RowTemplate.Height = 21;
            this.gHoliday.Size = new System.Drawing.Size(381, 586);
            this.gHoliday.TabIndex = 206;
            this.gHoliday.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gHoliday_CellEnter);
            this.gHoliday.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gHoliday_CellValidating);
            this.gHoliday.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gHoliday_EditingControlShowing);
            // 
            // btnRowAdd
            // 
            this.btnRowAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowAdd.BackColor = System.Drawing.Color.White;
            this.btnRowAdd.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRowAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRowAdd.ImageKey = "plus.ico";
            this.btnRowAdd.ImageList = this.imageListBtn;
            this.btnRowAdd.Location = new System.Drawing.Point(413, 173);
            this.btnRowAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnRowAdd.Name = "btnRowAdd";
            this.btnRowAdd.Size = new System.Drawing.Size(117, 45);
            this.btnRowAdd.TabIndex = 101;
            this.btnRowAdd.Text = " 行追加";
            this.btnRowAdd.UseVisualStyleBackColor = false;
            this.btnRowAdd.Click += new System.EventHandler(this.btnHolAdd_Click);
            // 
            // imageListBtn
            // 
            this.imageListBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBtn.ImageStream")));
            this.imageListBtn.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBtn.Images.SetKeyName(0, "plus.ico");
            this.imageListBtn.Images.SetKeyName(1, "deleteRed01.ico");
            this.imageListBtn.Images.SetKeyName(2, "copy03.ico");
            // 
            // btnRowDel
            // 
            this.btnRowDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowDel.BackColor = System.Drawing.Color.White;
            this.btnRowDel.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRowDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRowDel.ImageKey = "deleteRed01.ico";
            this.btnRowDel.ImageList = this.imageListBtn;
            this.btnRowDel.Location = new System.Drawing.Point(413, 226);
            this.btnRowDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnRowDel.Name = "btnRowDel";
            this.btnRowDel.Size = new System.Drawing.Size(117, 45);
            this.btnRowDel.TabIndex = 102;
            this.btnRowDel.Text = " 行削除";
            this.btnRowDel.UseVisualStyleBackColor = false;
            this.btnRowDel.Click += new System.EventHandler(this.btnHolDelete_Click);
            // 
            // btnBefCopy
            // 
            this.btnBefCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBefCopy.BackColor = System.Drawing.Color.White;
            this.btnBefCopy.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBefCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBefCopy.ImageKey = "copy03.ico";
            this.btnBefCopy.ImageList = this.imageListBtn;
            this.btnBefCopy.Location = new System.Drawing.Point(413, 85);
            this.btnBefCopy.Margin = new System.Windows.Forms.Padding(4);
            this.btnBefCopy.Name = "btnBefCopy";
            this.btnBefCopy.Size = new System.Drawing.Size(116, 45);
            this.btnBefCopy.TabIndex = 219;
            this.btnBefCopy.Text = "　前年コピー";
            this.btnBefCopy.UseVisualStyleBackColor = false;
            this.btnBefCopy.Click += new System.EventHandler(this.tBtnLastYearCopy_Click);
            // 
            // cmbHolYear
            // 
            this.cmbHolYear.AutoSize = false;
            this.cmbHolYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHolYear.Font = new System.Drawing.Font("メイリオ", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHolYear.Name = "cmbHolYear";
            this.cmbHolYear.Padding = new System.Windows.Forms.Padding(2);
            this.cmbHolYear.Size = new System.Drawing.Size(156, 35);
            this.cmbHolYear.SelectedIndexChanged += new System.EventHandler(this.cmbHolYear_SelectedIndexChanged);
            // 
            // lblBefDay
            // 
            this.lblBefDay.BackColor = System.Drawing.Color.Transparent;
            this.lblBefDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lblBefDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBefDay.ForeColor = System.Drawing.Color.White;
            this.lblBefDay.Image = ((System.Drawing.Image)(resources.GetObject("lblBefDay.Image")));
            this.lblBefDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblBefDay.Margin = new System.Windows.Forms.Padding(150, 1, 0, 2);
            this.lblBefDay.Name = "lblBefDay";
            this.lblBefDay.Size = new System.Drawing.Size(29, 32);
            this.lblBefDay.Text = "<<";
            this.lblBefDay.ToolTipText = "前年";
            this.lblBefDay.Click += new System.EventHandler(this.lblBefDay_Click);
            // 
            // lblAfterDay
            // 
            this.lblAfterDay.BackColor = System.Drawing.Color.Transparent;
            this.lblAfterDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lblAfterDay.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAfterDay.ForeColor = System.Drawing.Color.White;
            this.lblAfterDay.Image = ((System.Drawing.Image)(resources.GetObject("lblAfterDay.Image")));
            this.lblAfterDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblAfterDay.Name = "lblAfterDay";
            this.lblAfterDay.Size = new System.Drawing.Size(29, 32);
            this.lblAfterDay.Text = ">>";
            this.lblAfterDay.ToolTipText = "翌年";
            this.lblAfterDay.Click += new System.EventHandler(this.lblAfterDay_Click);
            // 
            // txtTestColor
            // 
            this.txtTestColor.BackColor = System.Drawing.Color.DarkKhaki;
            this.txtTestColor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTestColor.ForeColor = System.Drawing.Color.White;
            this.txtTestColor.Location = new System.Drawing.Point(13, 47);
            this.txtTestColor.Name = "txtTestColor";
            this.txtTestColor.Size = new System.Drawing.Size(381, 30);
            this.txtTestColor.TabIndex = 220;
            this.txtTestColor.Text = "色確認のためのサンプルテキスト";
            this.txtTestColor.Visible = false;
            // 
            // M_Holiday
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(542, 646);
            this.Controls.Add(this.txtTestColor);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.btnRowDel);
            this.Controls.Add(this.btnRowAdd);
            this.Controls.Add(this.btnBefCopy);
            this.Controls.Add(this.gHoliday);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "M_Holiday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "祝日マスタ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPattern_FormClosing);
            this.Load += new System.EventHandler(this.M6_Pattern_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.M6_Pattern_KeyDown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.cMnuStripPatternNameList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gHoliday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Datas.dataSettei clpmSettei = null;
        public dataPattern clpmPattern;
        public bool clpmUpdFlg = false;
        public System.DateTime USE_START_DATE = new System.DateTime();
        public System.DateTime USE_END_DATE = new System.DateTime();
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Data.DataTable oldHoliday;
        private System.Drawing.Color selectBackColor = System.Drawing.Color.Gray;
        private System.Drawing.Color selectForeColor = System.Drawing.Color.White;
        private System.Drawing.Color notSelectBackColor = System.Drawing.Color.White;
        private System.Drawing.Color notSelectForeColor = System.Drawing.Color.LightGray;
        private System.Drawing.Color GridHeadColor = System.Drawing.Color.DarkKhaki;
        private System.Drawing.Color GridHeadColorF = System.Drawing.Color.White;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cMnuStripPatternNameList;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuAdd;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuCopy;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuDel;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuReName;
        private System.Windows.Forms.DataGridView gHoliday;
        private System.Windows.Forms.Button btnRowAdd;
        private System.Windows.Forms.ImageList imageListBtn;
        private System.Windows.Forms.Button btnRowDel;
        private System.Windows.Forms.Button btnBefCopy;
        private System.Windows.Forms.ToolStripComboBox cmbHolYear;
        private System.Windows.Forms.ToolStripButton lblBefDay;
        private System.Windows.Forms.ToolStripButton lblAfterDay;
        private System.Windows.Forms.TextBox txtTestColor;
        private System.Drawing.Color ckDispBackClr = System.Drawing.Color.LightSteelBlue;
        private System.Drawing.Color GridSelectBackColor = System.Drawing.Color.FromArgb(90, 90, 90);

    }
}
