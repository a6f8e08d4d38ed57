namespace Pattern
{
    partial class M_Pattern
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_Pattern));
            this.imageListUpDown = new System.Windows.Forms.ImageList(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.imageListBtn = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblAfterDay = new System.Windows.Forms.Label();
            this.tBtnClear = new System.Windows.Forms.Button();
            this.btnSelHeijitu = new System.Windows.Forms.Button();
            this.btnSelSun = new System.Windows.Forms.Button();
            this.btnSelSat = new System.Windows.Forms.Button();
            this.btnSelHoliday = new System.Windows.Forms.Button();
            this.btnSelSat1 = new System.Windows.Forms.Button();
            this.btnSelSat2 = new System.Windows.Forms.Button();
            this.btnSelSat3 = new System.Windows.Forms.Button();
            this.btnSelSat4 = new System.Windows.Forms.Button();
            this.btnSelSat5 = new System.Windows.Forms.Button();
            this.btnSelBlank = new System.Windows.Forms.Button();
            this.lblBefDay = new System.Windows.Forms.Label();
            this.cMnuStripPatternNameList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tStripMnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripMnuReName = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.gPatternMasterList = new System.Windows.Forms.DataGridView();
            this.tStripPatternMasterList = new System.Windows.Forms.ToolStrip();
            this.tBtnPatternMasterListAdd = new System.Windows.Forms.ToolStripButton();
            this.tBtnPatternMasterListCopy = new System.Windows.Forms.ToolStripButton();
            this.tBtnPatternMasterListDel = new System.Windows.Forms.ToolStripButton();
            this.tBtnPatternMasterListReName = new System.Windows.Forms.ToolStripButton();
            this.btnPatternMasterListDown = new System.Windows.Forms.ToolStripButton();
            this.btnPatternMasterListUp = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.tCmbYear = new System.Windows.Forms.ComboBox();
            this.txtSyoteiHour = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSyoteiDay = new System.Windows.Forms.TextBox();
            this.txtPatternName = new System.Windows.Forms.TextBox();
            this.pnlTmTable = new System.Windows.Forms.Panel();
            this.gTmTable = new System.Windows.Forms.DataGridView();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.gDate = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cMnuSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tBtnSelBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnSelHeijitu = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSun = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelHoliday = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnSelSat1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSat2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSat3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSat4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tBtnSelSat5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMnuStripPatternNameList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPatternMasterList)).BeginInit();
            this.tStripPatternMasterList.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlTmTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTmTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDate)).BeginInit();
            this.cMnuSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListUpDown
            // 
            this.imageListUpDown.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUpDown.ImageStream")));
            this.imageListUpDown.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUpDown.Images.SetKeyName(0, "up4.ico");
            this.imageListUpDown.Images.SetKeyName(1, "down8.ico");
            this.imageListUpDown.Images.SetKeyName(2, "delete2.ico");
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
            // imageListBtn
            // 
            this.imageListBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBtn.ImageStream")));
            this.imageListBtn.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBtn.Images.SetKeyName(0, "クリア10.ico");
            this.imageListBtn.Images.SetKeyName(1, "noncheck.ico");
            // 
            // lblAfterDay
            // 
            this.lblAfterDay.ImageKey = "nextD05B.ico";
            this.lblAfterDay.ImageList = this.imageList;
            this.lblAfterDay.Location = new System.Drawing.Point(208, 6);
            this.lblAfterDay.Name = "lblAfterDay";
            this.lblAfterDay.Size = new System.Drawing.Size(25, 23);
            this.lblAfterDay.TabIndex = 258;
            this.toolTip1.SetToolTip(this.lblAfterDay, "翌月");
            this.lblAfterDay.Visible = false;
            this.lblAfterDay.Click += new System.EventHandler(this.btnNextMonth_Click);
            this.lblAfterDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblAfterDay_MouseDown);
            this.lblAfterDay.MouseEnter += new System.EventHandler(this.lblAfterDay_MouseEnter);
            this.lblAfterDay.MouseLeave += new System.EventHandler(this.lblAfterDay_MouseLeave);
            this.lblAfterDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAfterDay_MouseUp);
            // 
            // tBtnClear
            // 
            this.tBtnClear.BackColor = System.Drawing.Color.White;
            this.tBtnClear.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tBtnClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tBtnClear.ImageKey = "(なし)";
            this.tBtnClear.ImageList = this.imageListBtn;
            this.tBtnClear.Location = new System.Drawing.Point(1118, 8);
            this.tBtnClear.Name = "tBtnClear";
            this.tBtnClear.Size = new System.Drawing.Size(108, 43);
            this.tBtnClear.TabIndex = 260;
            this.tBtnClear.Text = "クリア";
            this.toolTip1.SetToolTip(this.tBtnClear, "クリア");
            this.tBtnClear.UseVisualStyleBackColor = false;
            this.tBtnClear.Click += new System.EventHandler(this.tBtnClear_Click);
            // 
            // btnSelHeijitu
            // 
            this.btnSelHeijitu.BackColor = System.Drawing.Color.White;
            this.btnSelHeijitu.ForeColor = System.Drawing.Color.Black;
            this.btnSelHeijitu.Location = new System.Drawing.Point(17, 92);
            this.btnSelHeijitu.Name = "btnSelHeijitu";
            this.btnSelHeijitu.Size = new System.Drawing.Size(97, 37);
            this.btnSelHeijitu.TabIndex = 262;
            this.btnSelHeijitu.Text = "平日";
            this.toolTip1.SetToolTip(this.btnSelHeijitu, "平日を選択");
            this.btnSelHeijitu.UseVisualStyleBackColor = false;
            this.btnSelHeijitu.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSun
            // 
            this.btnSelSun.BackColor = System.Drawing.Color.White;
            this.btnSelSun.ForeColor = System.Drawing.Color.Red;
            this.btnSelSun.Location = new System.Drawing.Point(17, 363);
            this.btnSelSun.Name = "btnSelSun";
            this.btnSelSun.Size = new System.Drawing.Size(98, 34);
            this.btnSelSun.TabIndex = 263;
            this.btnSelSun.Text = "日曜日";
            this.toolTip1.SetToolTip(this.btnSelSun, "日曜を選択");
            this.btnSelSun.UseVisualStyleBackColor = false;
            this.btnSelSun.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat
            // 
            this.btnSelSat.BackColor = System.Drawing.Color.White;
            this.btnSelSat.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat.Location = new System.Drawing.Point(17, 327);
            this.btnSelSat.Name = "btnSelSat";
            this.btnSelSat.Size = new System.Drawing.Size(98, 34);
            this.btnSelSat.TabIndex = 264;
            this.btnSelSat.Text = "土曜日";
            this.toolTip1.SetToolTip(this.btnSelSat, "土曜を選択");
            this.btnSelSat.UseVisualStyleBackColor = false;
            this.btnSelSat.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelHoliday
            // 
            this.btnSelHoliday.BackColor = System.Drawing.Color.White;
            this.btnSelHoliday.ForeColor = System.Drawing.Color.Red;
            this.btnSelHoliday.Location = new System.Drawing.Point(17, 397);
            this.btnSelHoliday.Name = "btnSelHoliday";
            this.btnSelHoliday.Size = new System.Drawing.Size(97, 34);
            this.btnSelHoliday.TabIndex = 265;
            this.btnSelHoliday.Text = "祝日";
            this.toolTip1.SetToolTip(this.btnSelHoliday, "祝日を選択");
            this.btnSelHoliday.UseVisualStyleBackColor = false;
            this.btnSelHoliday.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat1
            // 
            this.btnSelSat1.BackColor = System.Drawing.Color.White;
            this.btnSelSat1.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelSat1.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat1.Location = new System.Drawing.Point(17, 148);
            this.btnSelSat1.Name = "btnSelSat1";
            this.btnSelSat1.Size = new System.Drawing.Size(97, 33);
            this.btnSelSat1.TabIndex = 266;
            this.btnSelSat1.Text = "第１土曜";
            this.toolTip1.SetToolTip(this.btnSelSat1, "第1土曜を選択");
            this.btnSelSat1.UseVisualStyleBackColor = false;
            this.btnSelSat1.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat2
            // 
            this.btnSelSat2.BackColor = System.Drawing.Color.White;
            this.btnSelSat2.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelSat2.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat2.Location = new System.Drawing.Point(17, 179);
            this.btnSelSat2.Name = "btnSelSat2";
            this.btnSelSat2.Size = new System.Drawing.Size(97, 33);
            this.btnSelSat2.TabIndex = 267;
            this.btnSelSat2.Text = "第２土曜";
            this.toolTip1.SetToolTip(this.btnSelSat2, "第2土曜を選択");
            this.btnSelSat2.UseVisualStyleBackColor = false;
            this.btnSelSat2.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat3
            // 
            this.btnSelSat3.BackColor = System.Drawing.Color.White;
            this.btnSelSat3.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelSat3.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat3.Location = new System.Drawing.Point(17, 210);
            this.btnSelSat3.Name = "btnSelSat3";
            this.btnSelSat3.Size = new System.Drawing.Size(97, 33);
            this.btnSelSat3.TabIndex = 268;
            this.btnSelSat3.Text = "第３土曜";
            this.toolTip1.SetToolTip(this.btnSelSat3, "第3土曜を選択");
            this.btnSelSat3.UseVisualStyleBackColor = false;
            this.btnSelSat3.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat4
            // 
            this.btnSelSat4.BackColor = System.Drawing.Color.White;
            this.btnSelSat4.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelSat4.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat4.Location = new System.Drawing.Point(17, 241);
            this.btnSelSat4.Name = "btnSelSat4";
            this.btnSelSat4.Size = new System.Drawing.Size(97, 33);
            this.btnSelSat4.TabIndex = 269;
            this.btnSelSat4.Text = "第４土曜";
            this.toolTip1.SetToolTip(this.btnSelSat4, "第4土曜を選択");
            this.btnSelSat4.UseVisualStyleBackColor = false;
            this.btnSelSat4.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelSat5
            // 
            this.btnSelSat5.BackColor = System.Drawing.Color.White;
            this.btnSelSat5.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelSat5.ForeColor = System.Drawing.Color.Blue;
            this.btnSelSat5.Location = new System.Drawing.Point(17, 272);
            this.btnSelSat5.Name = "btnSelSat5";
            this.btnSelSat5.Size = new System.Drawing.Size(97, 33);
            this.btnSelSat5.TabIndex = 270;
            this.btnSelSat5.Text = "第５土曜";
            this.toolTip1.SetToolTip(this.btnSelSat5, "第5土曜を選択");
            this.btnSelSat5.UseVisualStyleBackColor = false;
            this.btnSelSat5.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnSelBlank
            // 
            this.btnSelBlank.BackColor = System.Drawing.Color.White;
            this.btnSelBlank.ForeColor = System.Drawing.Color.Black;
            this.btnSelBlank.ImageKey = "(なし)";
            this.btnSelBlank.ImageList = this.imageListBtn;
            this.btnSelBlank.Location = new System.Drawing.Point(16, 31);
            this.btnSelBlank.Name = "btnSelBlank";
            this.btnSelBlank.Size = new System.Drawing.Size(98, 38);
            this.btnSelBlank.TabIndex = 271;
            this.btnSelBlank.Text = "空白すべて";
            this.toolTip1.SetToolTip(this.btnSelBlank, "空白セルを選択");
            this.btnSelBlank.UseVisualStyleBackColor = false;
            this.btnSelBlank.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // lblBefDay
            // 
            this.lblBefDay.ImageKey = "befD01B.ico";
            this.lblBefDay.ImageList = this.imageList;
            this.lblBefDay.Location = new System.Drawing.Point(180, 5);
            this.lblBefDay.Name = "lblBefDay";
            this.lblBefDay.Size = new System.Drawing.Size(25, 23);
            this.lblBefDay.TabIndex = 257;
            this.toolTip1.SetToolTip(this.lblBefDay, "前月");
            this.lblBefDay.Visible = false;
            this.lblBefDay.Click += new System.EventHandler(this.btnBeforeMonth_Click);
            this.lblBefDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBefDay_MouseDown);
            this.lblBefDay.MouseEnter += new System.EventHandler(this.lblBefDay_MouseEnter);
            this.lblBefDay.MouseLeave += new System.EventHandler(this.lblBefDay_MouseLeave);
            this.lblBefDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblBefDay_MouseUp);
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
            this.tStripMnuAdd.Click += new System.EventHandler(this.btnPatternMasterListAdd_Click);
            // 
            // tStripMnuCopy
            // 
            this.tStripMnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuCopy.Image")));
            this.tStripMnuCopy.Name = "tStripMnuCopy";
            this.tStripMnuCopy.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuCopy.Text = "コピー";
            this.tStripMnuCopy.Click += new System.EventHandler(this.btnPatternMasterListCopy_Click);
            // 
            // tStripMnuDel
            // 
            this.tStripMnuDel.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuDel.Image")));
            this.tStripMnuDel.Name = "tStripMnuDel";
            this.tStripMnuDel.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuDel.Text = "削除";
            this.tStripMnuDel.Click += new System.EventHandler(this.btnPatternMasterListDel_Click);
            // 
            // tStripMnuReName
            // 
            this.tStripMnuReName.Image = ((System.Drawing.Image)(resources.GetObject("tStripMnuReName.Image")));
            this.tStripMnuReName.Name = "tStripMnuReName";
            this.tStripMnuReName.Size = new System.Drawing.Size(154, 26);
            this.tStripMnuReName.Text = "名前の変更";
            this.tStripMnuReName.Click += new System.EventHandler(this.btnPatternMasterListReName_Click);
            // 
            // splitMain
            // 
            this.splitMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.splitMain.Panel1.Controls.Add(this.label1);
            this.splitMain.Panel1.Controls.Add(this.gPatternMasterList);
            this.splitMain.Panel1.Controls.Add(this.tStripPatternMasterList);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitMain.Panel2.Controls.Add(this.btnUpdate);
            this.splitMain.Panel2.Controls.Add(this.tCmbYear);
            this.splitMain.Panel2.Controls.Add(this.txtSyoteiHour);
            this.splitMain.Panel2.Controls.Add(this.groupBox1);
            this.splitMain.Panel2.Controls.Add(this.txtSyoteiDay);
            this.splitMain.Panel2.Controls.Add(this.txtPatternName);
            this.splitMain.Panel2.Controls.Add(this.pnlTmTable);
            this.splitMain.Panel2.Controls.Add(this.label52);
            this.splitMain.Panel2.Controls.Add(this.label53);
            this.splitMain.Panel2.Controls.Add(this.lblBefDay);
            this.splitMain.Panel2.Controls.Add(this.gDate);
            this.splitMain.Panel2.Controls.Add(this.tBtnClear);
            this.splitMain.Panel2.Controls.Add(this.lblAfterDay);
            this.splitMain.Panel2.Controls.Add(this.label2);
            this.splitMain.Size = new System.Drawing.Size(1612, 933);
            this.splitMain.SplitterDistance = 200;
            this.splitMain.TabIndex = 262;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 21);
            this.label1.TabIndex = 262;
            this.label1.Text = "カレンダリスト";
            // 
            // gPatternMasterList
            // 
            this.gPatternMasterList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gPatternMasterList.BackgroundColor = System.Drawing.Color.White;
            this.gPatternMasterList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gPatternMasterList.Location = new System.Drawing.Point(4, 62);
            this.gPatternMasterList.Name = "gPatternMasterList";
            this.gPatternMasterList.RowHeadersWidth = 51;
            this.gPatternMasterList.RowTemplate.Height = 21;
            this.gPatternMasterList.Size = new System.Drawing.Size(189, 864);
            this.gPatternMasterList.TabIndex = 252;
            this.gPatternMasterList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gPatternMasterList_CellMouseDown);
            this.gPatternMasterList.SelectionChanged += new System.EventHandler(this.gPatternMasterList_SelectionChanged);
            this.gPatternMasterList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gPatternMasterList_MouseDown);
            // 
            // tStripPatternMasterList
            // 
            this.tStripPatternMasterList.AutoSize = false;
            this.tStripPatternMasterList.Dock = System.Windows.Forms.DockStyle.None;
            this.tStripPatternMasterList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tStripPatternMasterList.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tStripPatternMasterList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tStripPatternMasterList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtnPatternMasterListAdd,
            this.tBtnPatternMasterListCopy,
            this.tBtnPatternMasterListDel,
            this.tBtnPatternMasterListReName,
            this.btnPatternMasterListDown,
            this.btnPatternMasterListUp});
            this.tStripPatternMasterList.Location = new System.Drawing.Point(4, 35);
            this.tStripPatternMasterList.Name = "tStripPatternMasterList";
            this.tStripPatternMasterList.Size = new System.Drawing.Size(189, 25);
            this.tStripPatternMasterList.TabIndex = 253;
            this.tStripPatternMasterList.Text = "toolStrip4";
            // 
            // tBtnPatternMasterListAdd
            // 
            this.tBtnPatternMasterListAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnPatternMasterListAdd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tBtnPatternMasterListAdd.Image = ((System.Drawing.Image)(resources.GetObject("tBtnPatternMasterListAdd.Image")));
            this.tBtnPatternMasterListAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tBtnPatternMasterListAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnPatternMasterListAdd.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtnPatternMasterListAdd.Name = "tBtnPatternMasterListAdd";
            this.tBtnPatternMasterListAdd.Size = new System.Drawing.Size(29, 22);
            this.tBtnPatternMasterListAdd.Text = "追加";
            this.tBtnPatternMasterListAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tBtnPatternMasterListAdd.ToolTipText = "カレンダの新規作成";
            this.tBtnPatternMasterListAdd.Click += new System.EventHandler(this.btnPatternMasterListAdd_Click);
            // 
            // tBtnPatternMasterListCopy
            // 
            this.tBtnPatternMasterListCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnPatternMasterListCopy.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tBtnPatternMasterListCopy.Image = ((System.Drawing.Image)(resources.GetObject("tBtnPatternMasterListCopy.Image")));
            this.tBtnPatternMasterListCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnPatternMasterListCopy.Name = "tBtnPatternMasterListCopy";
            this.tBtnPatternMasterListCopy.Size = new System.Drawing.Size(29, 22);
            this.tBtnPatternMasterListCopy.Text = "コピー";
            this.tBtnPatternMasterListCopy.ToolTipText = "コピー";
            this.tBtnPatternMasterListCopy.Click += new System.EventHandler(this.btnPatternMasterListCopy_Click);
            // 
            // tBtnPatternMasterListDel
            // 
            this.tBtnPatternMasterListDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnPatternMasterListDel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.tBtnPatternMasterListDel.Image = ((System.Drawing.Image)(resources.GetObject("tBtnPatternMasterListDel.Image")));
            this.tBtnPatternMasterListDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnPatternMasterListDel.Name = "tBtnPatternMasterListDel";
            this.tBtnPatternMasterListDel.Size = new System.Drawing.Size(29, 22);
            this.tBtnPatternMasterListDel.Text = "削除";
            this.tBtnPatternMasterListDel.ToolTipText = "削除";
            this.tBtnPatternMasterListDel.Click += new System.EventHandler(this.btnPatternMasterListDel_Click);
            // 
            // tBtnPatternMasterListReName
            // 
            this.tBtnPatternMasterListReName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnPatternMasterListReName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.tBtnPatternMasterListReName.Image = ((System.Drawing.Image)(resources.GetObject("tBtnPatternMasterListReName.Image")));
            this.tBtnPatternMasterListReName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnPatternMasterListReName.Name = "tBtnPatternMasterListReName";
            this.tBtnPatternMasterListReName.Size = new System.Drawing.Size(29, 22);
            this.tBtnPatternMasterListReName.Text = "名前の変更";
            this.tBtnPatternMasterListReName.ToolTipText = "名前の変更";
            this.tBtnPatternMasterListReName.Click += new System.EventHandler(this.btnPatternMasterListReName_Click);
            // 
            // btnPatternMasterListDown
            // 
            this.btnPatternMasterListDown.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPatternMasterListDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPatternMasterListDown.Image = ((System.Drawing.Image)(resources.GetObject("btnPatternMasterListDown.Image")));
            this.btnPatternMasterListDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPatternMasterListDown.Name = "btnPatternMasterListDown";
            this.btnPatternMasterListDown.Size = new System.Drawing.Size(29, 22);
            this.btnPatternMasterListDown.Text = "下へ移動（並べ替え）";
            this.btnPatternMasterListDown.Click += new System.EventHandler(this.btnPatternMasterListDown_Click);
            // 
            // btnPatternMasterListUp
            // 
            this.btnPatternMasterListUp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPatternMasterListUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPatternMasterListUp.Image = ((System.Drawing.Image)(resources.GetObject("btnPatternMasterListUp.Image")));
            this.btnPatternMasterListUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPatternMasterListUp.Name = "btnPatternMasterListUp";
            this.btnPatternMasterListUp.Size = new System.Drawing.Size(29, 22);
            this.btnPatternMasterListUp.Text = "上へ移動（並べ替え）";
            this.btnPatternMasterListUp.Click += new System.EventHandler(this.btnPatternMasterListUp_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.White;
            this.btnUpdate.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.ImageList = this.imageList;
            this.btnUpdate.Location = new System.Drawing.Point(1249, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(108, 43);
            this.btnUpdate.TabIndex = 261;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tCmbYear
            // 
            this.tCmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tCmbYear.Font = new System.Drawing.Font("メイリオ", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tCmbYear.FormattingEnabled = true;
            this.tCmbYear.Location = new System.Drawing.Point(10, 14);
            this.tCmbYear.Name = "tCmbYear";
            this.tCmbYear.Size = new System.Drawing.Size(133, 35);
            this.tCmbYear.TabIndex = 259;
            this.tCmbYear.SelectedIndexChanged += new System.EventHandler(this.tCmbYearMonth_SelectedIndexChanged);
            // 
            // txtSyoteiHour
            // 
            this.txtSyoteiHour.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSyoteiHour.Font = new System.Drawing.Font("メイリオ", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSyoteiHour.ForeColor = System.Drawing.Color.Black;
            this.txtSyoteiHour.Location = new System.Drawing.Point(522, 17);
            this.txtSyoteiHour.Name = "txtSyoteiHour";
            this.txtSyoteiHour.ReadOnly = true;
            this.txtSyoteiHour.Size = new System.Drawing.Size(126, 33);
            this.txtSyoteiHour.TabIndex = 240;
            this.txtSyoteiHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.GhostWhite;
            this.groupBox1.Controls.Add(this.btnSelBlank);
            this.groupBox1.Controls.Add(this.btnSelSat5);
            this.groupBox1.Controls.Add(this.btnSelSat4);
            this.groupBox1.Controls.Add(this.btnSelSat3);
            this.groupBox1.Controls.Add(this.btnSelSat2);
            this.groupBox1.Controls.Add(this.btnSelSat1);
            this.groupBox1.Controls.Add(this.btnSelHoliday);
            this.groupBox1.Controls.Add(this.btnSelSat);
            this.groupBox1.Controls.Add(this.btnSelSun);
            this.groupBox1.Controls.Add(this.btnSelHeijitu);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(10, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(133, 481);
            this.groupBox1.TabIndex = 261;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "まとめて選択";
            // 
            // txtSyoteiDay
            // 
            this.txtSyoteiDay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSyoteiDay.Font = new System.Drawing.Font("メイリオ", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSyoteiDay.ForeColor = System.Drawing.Color.Black;
            this.txtSyoteiDay.Location = new System.Drawing.Point(295, 18);
            this.txtSyoteiDay.Name = "txtSyoteiDay";
            this.txtSyoteiDay.ReadOnly = true;
            this.txtSyoteiDay.Size = new System.Drawing.Size(126, 33);
            this.txtSyoteiDay.TabIndex = 239;
            this.txtSyoteiDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPatternName
            // 
            this.txtPatternName.Location = new System.Drawing.Point(73, 247);
            this.txtPatternName.Name = "txtPatternName";
            this.txtPatternName.Size = new System.Drawing.Size(151, 22);
            this.txtPatternName.TabIndex = 208;
            this.txtPatternName.Visible = false;
            // 
            // pnlTmTable
            // 
            this.pnlTmTable.BackColor = System.Drawing.Color.LightGray;
            this.pnlTmTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTmTable.Controls.Add(this.gTmTable);
            this.pnlTmTable.Location = new System.Drawing.Point(73, 270);
            this.pnlTmTable.Name = "pnlTmTable";
            this.pnlTmTable.Size = new System.Drawing.Size(132, 85);
            this.pnlTmTable.TabIndex = 184;
            this.pnlTmTable.Visible = false;
            this.pnlTmTable.Leave += new System.EventHandler(this.pnlTmTable_Leave);
            // 
            // gTmTable
            // 
            this.gTmTable.BackgroundColor = System.Drawing.Color.White;
            this.gTmTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gTmTable.GridColor = System.Drawing.Color.White;
            this.gTmTable.Location = new System.Drawing.Point(3, 23);
            this.gTmTable.Name = "gTmTable";
            this.gTmTable.RowHeadersWidth = 51;
            this.gTmTable.RowTemplate.Height = 21;
            this.gTmTable.Size = new System.Drawing.Size(156, 418);
            this.gTmTable.TabIndex = 0;
            this.gTmTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gTmTable_CellFormatting);
            this.gTmTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gTmTable_CellMouseDown);
            this.gTmTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gTmTable_MouseMove);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label52.ForeColor = System.Drawing.Color.DimGray;
            this.label52.Location = new System.Drawing.Point(211, 25);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 21);
            this.label52.TabIndex = 218;
            this.label52.Text = "勤務日数計";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label53.ForeColor = System.Drawing.Color.DimGray;
            this.label53.Location = new System.Drawing.Point(438, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(80, 21);
            this.label53.TabIndex = 219;
            this.label53.Text = "労働時間計";
            // 
            // gDate
            // 
            this.gDate.AllowDrop = true;
            this.gDate.BackgroundColor = System.Drawing.Color.White;
            this.gDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gDate.Location = new System.Drawing.Point(150, 62);
            this.gDate.Name = "gDate";
            this.gDate.RowHeadersWidth = 51;
            this.gDate.RowTemplate.Height = 21;
            this.gDate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gDate.Size = new System.Drawing.Size(1241, 862);
            this.gDate.TabIndex = 0;
            this.gDate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gDate_CellDoubleClick);
            this.gDate.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gDate_CellFormatting);
            this.gDate.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gDate_CellMouseLeave);
            this.gDate.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gDate_CellMouseMove);
            this.gDate.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gDate_CellPainting);
            this.gDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gDate_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(729, 20);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(370, 31);
            this.label2.TabIndex = 262;
            this.label2.Text = "セルを右クリックして所定時間パターンを割当てます。";
            // 
            // cMnuSelect
            // 
            this.cMnuSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMnuSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtnSelBlank,
            this.toolStripMenuItem1,
            this.tBtnSelHeijitu,
            this.tBtnSelSun,
            this.tBtnSelHoliday,
            this.tBtnSelSat,
            this.toolStripMenuItem2,
            this.tBtnSelSat1,
            this.tBtnSelSat2,
            this.tBtnSelSat3,
            this.tBtnSelSat4,
            this.tBtnSelSat5});
            this.cMnuSelect.Name = "cMnuSelect";
            this.cMnuSelect.Size = new System.Drawing.Size(178, 276);
            // 
            // tBtnSelBlank
            // 
            this.tBtnSelBlank.Image = ((System.Drawing.Image)(resources.GetObject("tBtnSelBlank.Image")));
            this.tBtnSelBlank.Name = "tBtnSelBlank";
            this.tBtnSelBlank.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelBlank.Text = "空白セルを選択";
            this.tBtnSelBlank.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
            // 
            // tBtnSelHeijitu
            // 
            this.tBtnSelHeijitu.Name = "tBtnSelHeijitu";
            this.tBtnSelHeijitu.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelHeijitu.Text = "平日を選択";
            this.tBtnSelHeijitu.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSun
            // 
            this.tBtnSelSun.ForeColor = System.Drawing.Color.Red;
            this.tBtnSelSun.Name = "tBtnSelSun";
            this.tBtnSelSun.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSun.Text = "日曜を選択";
            this.tBtnSelSun.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelHoliday
            // 
            this.tBtnSelHoliday.ForeColor = System.Drawing.Color.Red;
            this.tBtnSelHoliday.Name = "tBtnSelHoliday";
            this.tBtnSelHoliday.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelHoliday.Text = "祝日を選択";
            this.tBtnSelHoliday.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSat
            // 
            this.tBtnSelSat.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat.Name = "tBtnSelSat";
            this.tBtnSelSat.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat.Text = "土曜を選択";
            this.tBtnSelSat.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 6);
            // 
            // tBtnSelSat1
            // 
            this.tBtnSelSat1.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat1.Name = "tBtnSelSat1";
            this.tBtnSelSat1.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat1.Text = "第1土を選択";
            this.tBtnSelSat1.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSat2
            // 
            this.tBtnSelSat2.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat2.Name = "tBtnSelSat2";
            this.tBtnSelSat2.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat2.Text = "第2土を選択";
            this.tBtnSelSat2.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSat3
            // 
            this.tBtnSelSat3.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat3.Name = "tBtnSelSat3";
            this.tBtnSelSat3.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat3.Text = "第3土を選択";
            this.tBtnSelSat3.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSat4
            // 
            this.tBtnSelSat4.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat4.Name = "tBtnSelSat4";
            this.tBtnSelSat4.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat4.Text = "第4土を選択";
            this.tBtnSelSat4.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // tBtnSelSat5
            // 
            this.tBtnSelSat5.ForeColor = System.Drawing.Color.Blue;
            this.tBtnSelSat5.Name = "tBtnSelSat5";
            this.tBtnSelSat5.Size = new System.Drawing.Size(177, 26);
            this.tBtnSelSat5.Text = "第5土を選択";
            this.tBtnSelSat5.Click += new System.EventHandler(this.tBtnDaySelect_Click);
            // 
            // M_Pattern
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1612, 933);
            this.Controls.Add(this.splitMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "M_Pattern";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "所定日のカレンダ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPattern_FormClosing);
            this.Load += new System.EventHandler(this.M6_Pattern_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.M6_Pattern_KeyDown);
            this.cMnuStripPatternNameList.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPatternMasterList)).EndInit();
            this.tStripPatternMasterList.ResumeLayout(false);
            this.tStripPatternMasterList.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.pnlTmTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTmTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDate)).EndInit();
            this.cMnuSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListUpDown;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip cMnuStripPatternNameList;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuAdd;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuCopy;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuDel;
        private System.Windows.Forms.ToolStripMenuItem tStripMnuReName;
        private System.Windows.Forms.ImageList imageListBtn;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.ToolStrip tStripPatternMasterList;
        private System.Windows.Forms.ToolStripButton tBtnPatternMasterListAdd;
        private System.Windows.Forms.ToolStripButton tBtnPatternMasterListCopy;
        private System.Windows.Forms.ToolStripButton tBtnPatternMasterListDel;
        private System.Windows.Forms.ToolStripButton tBtnPatternMasterListReName;
        private System.Windows.Forms.ToolStripButton btnPatternMasterListUp;
        private System.Windows.Forms.ToolStripButton btnPatternMasterListDown;
        private System.Windows.Forms.DataGridView gPatternMasterList;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtSyoteiDay;
        private System.Windows.Forms.TextBox txtSyoteiHour;
        private System.Windows.Forms.TextBox txtPatternName;
        private System.Windows.Forms.Panel pnlTmTable;
        private System.Windows.Forms.DataGridView gTmTable;
        private System.Windows.Forms.Label lblBefDay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSelBlank;
        private System.Windows.Forms.Button btnSelSat5;
        private System.Windows.Forms.Button btnSelSat4;
        private System.Windows.Forms.Button btnSelSat3;
        private System.Windows.Forms.Button btnSelSat2;
        private System.Windows.Forms.Button btnSelSat1;
        private System.Windows.Forms.Button btnSelHoliday;
        private System.Windows.Forms.Button btnSelSat;
        private System.Windows.Forms.Button btnSelSun;
        private System.Windows.Forms.Button btnSelHeijitu;
        private System.Windows.Forms.DataGridView gDate;
        private System.Windows.Forms.Button tBtnClear;
        private System.Windows.Forms.ComboBox tCmbYear;
        private System.Windows.Forms.Label lblAfterDay;
        private System.Windows.Forms.ContextMenuStrip cMnuSelect;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelBlank;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelHeijitu;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSun;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelHoliday;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat1;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat2;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat3;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat4;
        private System.Windows.Forms.ToolStripMenuItem tBtnSelSat5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label2;
    }
}
