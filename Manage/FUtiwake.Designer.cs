namespace Manage
{
    partial class FUtiwake
    {
        // components、コントロールの宣言は FUtiwake.cs、Dispose は FUtiwake.GeppouPrint.cs にある

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.imageListCsv = new System.Windows.Forms.ImageList(this.components);
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mnuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMnuData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.cmbJikansuu = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblUnit = new System.Windows.Forms.ToolStripLabel();
            this.chkUnitGetu = new System.Windows.Forms.ToolStripButton();
            this.chkUnitNichi = new System.Windows.Forms.ToolStripButton();
            this.chkUnitJikan = new System.Windows.Forms.ToolStripButton();
            this.chkUnit = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProj = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.spSub = new System.Windows.Forms.SplitContainer();
            this.spSelectMonth = new System.Windows.Forms.SplitContainer();
            this.gUtiwakeYear = new System.Windows.Forms.DataGridView();
            this.gUtiwakeMonth = new System.Windows.Forms.DataGridView();
            this.tabMonth = new System.Windows.Forms.TabControl();
            this.tabUtiwake = new System.Windows.Forms.TabPage();
            this.spUchiwake = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrintUtiwakeKoutei = new System.Windows.Forms.Button();
            this.btnCsvUtiwakeKoutei = new System.Windows.Forms.Button();
            this.gUtiwakeKoutei = new System.Windows.Forms.DataGridView();
            this.spUtiwakeSyain = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.lblChartSyain = new System.Windows.Forms.Label();
            this.btnPrintUtiwakeTantou = new System.Windows.Forms.Button();
            this.btnCsvUtiwakeTantou = new System.Windows.Forms.Button();
            this.gUtiwakeTantou = new System.Windows.Forms.DataGridView();
            this.lblSagyouNaiyou = new System.Windows.Forms.Label();
            this.lblChartSagyou1 = new System.Windows.Forms.Label();
            this.lblChartSagyou2 = new System.Windows.Forms.Label();
            this.gSagyouNaiyou = new System.Windows.Forms.DataGridView();
            this.tabCross = new System.Windows.Forms.TabPage();
            this.dtpCrossStart = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpCrossEnd = new System.Windows.Forms.DateTimePicker();
            this.btnCrossCsvOut = new System.Windows.Forms.Button();
            this.gCross = new System.Windows.Forms.DataGridView();
            this.tabGeppou = new System.Windows.Forms.TabPage();
            this.dtpGeppouStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblGeppouTotal = new System.Windows.Forms.Label();
            this.btnCsvOutGeppou = new System.Windows.Forms.Button();
            this.btnPrintGeppou = new System.Windows.Forms.Button();
            this.gGekkanPro = new System.Windows.Forms.DataGridView();
            this.mnuItem.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.spSub.Panel1.SuspendLayout();
            this.spSub.Panel2.SuspendLayout();
            this.spSub.SuspendLayout();
            this.spSelectMonth.Panel1.SuspendLayout();
            this.spSelectMonth.Panel2.SuspendLayout();
            this.spSelectMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeMonth)).BeginInit();
            this.tabMonth.SuspendLayout();
            this.tabUtiwake.SuspendLayout();
            this.spUchiwake.Panel1.SuspendLayout();
            this.spUchiwake.Panel2.SuspendLayout();
            this.spUchiwake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeKoutei)).BeginInit();
            this.spUtiwakeSyain.Panel1.SuspendLayout();
            this.spUtiwakeSyain.Panel2.SuspendLayout();
            this.spUtiwakeSyain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeTantou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSagyouNaiyou)).BeginInit();
            this.tabCross.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCross)).BeginInit();
            this.tabGeppou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gGekkanPro)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListCsv
            // 
            this.imageListCsv.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListCsv.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListCsv.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListTab
            // 
            this.imageListTab.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTab.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mnuItem
            // 
            this.mnuItem.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMnuData});
            this.mnuItem.Name = "mnuItem";
            this.mnuItem.Size = new System.Drawing.Size(181, 28);
            // 
            // cMnuData
            // 
            this.cMnuData.Name = "cMnuData";
            this.cMnuData.Size = new System.Drawing.Size(180, 24);
            this.cMnuData.Text = "詳細データを表示";
            this.cMnuData.Click += new System.EventHandler(this.cMnuData_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.cmbJikansuu,
            this.toolStripLabel7,
            this.toolStripLabel1,
            this.lblUnit,
            this.chkUnitGetu,
            this.chkUnitNichi,
            this.chkUnitJikan,
            this.chkUnit});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1260, 32);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(52, 29);
            this.toolStripLabel6.Text = "1人日＝";
            // 
            // cmbJikansuu
            // 
            this.cmbJikansuu.AutoSize = false;
            this.cmbJikansuu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJikansuu.Name = "cmbJikansuu";
            this.cmbJikansuu.Size = new System.Drawing.Size(70, 28);
            this.cmbJikansuu.SelectedIndexChanged += new System.EventHandler(this.cmbJikansuu_SelectedIndexChanged);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(36, 29);
            this.toolStripLabel7.Text = "時間";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(30, 29);
            this.toolStripLabel1.Text = "　　";
            // 
            // lblUnit
            // 
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(74, 29);
            this.lblUnit.Text = "表示単位：";
            // 
            // chkUnitGetu
            // 
            this.chkUnitGetu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitGetu.Name = "chkUnitGetu";
            this.chkUnitGetu.Size = new System.Drawing.Size(40, 29);
            this.chkUnitGetu.Text = "人月";
            this.chkUnitGetu.Click += new System.EventHandler(this.chkUnitGetu_Click);
            // 
            // chkUnitNichi
            // 
            this.chkUnitNichi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitNichi.Name = "chkUnitNichi";
            this.chkUnitNichi.Size = new System.Drawing.Size(40, 29);
            this.chkUnitNichi.Text = "人日";
            this.chkUnitNichi.Click += new System.EventHandler(this.chkUnitNichi_Click);
            // 
            // chkUnitJikan
            // 
            this.chkUnitJikan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitJikan.Name = "chkUnitJikan";
            this.chkUnitJikan.Size = new System.Drawing.Size(40, 29);
            this.chkUnitJikan.Text = "時間";
            this.chkUnitJikan.Click += new System.EventHandler(this.chkUnitJikan_Click);
            // 
            // chkUnit
            // 
            this.chkUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnit.Name = "chkUnit";
            this.chkUnit.Size = new System.Drawing.Size(40, 29);
            this.chkUnit.Text = "単位";
            this.chkUnit.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "プロジェクト：";
            // 
            // cmbProj
            // 
            this.cmbProj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProj.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbProj.FormattingEnabled = true;
            this.cmbProj.Location = new System.Drawing.Point(100, 37);
            this.cmbProj.MaxDropDownItems = 20;
            this.cmbProj.Name = "cmbProj";
            this.cmbProj.Size = new System.Drawing.Size(700, 21);
            this.cmbProj.TabIndex = 2;
            this.cmbProj.SelectedIndexChanged += new System.EventHandler(this.cmbProj_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(1160, 34);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // spSub
            // 
            this.spSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spSub.Location = new System.Drawing.Point(4, 66);
            this.spSub.Name = "spSub";
            this.spSub.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spSub.Panel1
            // 
            this.spSub.Panel1.Controls.Add(this.spSelectMonth);
            // 
            // spSub.Panel2
            // 
            this.spSub.Panel2.Controls.Add(this.tabMonth);
            this.spSub.Size = new System.Drawing.Size(1252, 790);
            this.spSub.SplitterDistance = 270;
            this.spSub.TabIndex = 3;
            // 
            // spSelectMonth
            // 
            this.spSelectMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spSelectMonth.Location = new System.Drawing.Point(0, 0);
            this.spSelectMonth.Name = "spSelectMonth";
            this.spSelectMonth.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spSelectMonth.Panel1
            // 
            this.spSelectMonth.Panel1.Controls.Add(this.gUtiwakeYear);
            // 
            // spSelectMonth.Panel2
            // 
            this.spSelectMonth.Panel2.Controls.Add(this.gUtiwakeMonth);
            this.spSelectMonth.Size = new System.Drawing.Size(1252, 270);
            this.spSelectMonth.SplitterDistance = 112;
            this.spSelectMonth.TabIndex = 0;
            // 
            // gUtiwakeYear
            // 
            this.gUtiwakeYear.AllowUserToAddRows = false;
            this.gUtiwakeYear.AllowUserToDeleteRows = false;
            this.gUtiwakeYear.BackgroundColor = System.Drawing.Color.White;
            this.gUtiwakeYear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gUtiwakeYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gUtiwakeYear.Location = new System.Drawing.Point(0, 0);
            this.gUtiwakeYear.Name = "gUtiwakeYear";
            this.gUtiwakeYear.ReadOnly = true;
            this.gUtiwakeYear.RowTemplate.Height = 21;
            this.gUtiwakeYear.Size = new System.Drawing.Size(1252, 112);
            this.gUtiwakeYear.TabIndex = 0;
            this.gUtiwakeYear.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gUtiwakeYear_CellFormatting);
            this.gUtiwakeYear.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gUtiwakeYear_CellMouseMove);
            this.gUtiwakeYear.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gUtiwakeYear_CellPainting);
            this.gUtiwakeYear.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gUtiwakeYear_ColumnWidthChanged);
            this.gUtiwakeYear.CurrentCellChanged += new System.EventHandler(this.gUtiwakeYear_CurrentCellChanged);
            this.gUtiwakeYear.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gUtiwakeYear_Scroll);
            this.gUtiwakeYear.SizeChanged += new System.EventHandler(this.gUtiwakeYear_SizeChanged);
            // 
            // gUtiwakeMonth
            // 
            this.gUtiwakeMonth.AllowUserToAddRows = false;
            this.gUtiwakeMonth.AllowUserToDeleteRows = false;
            this.gUtiwakeMonth.BackgroundColor = System.Drawing.Color.White;
            this.gUtiwakeMonth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gUtiwakeMonth.Location = new System.Drawing.Point(0, 0);
            this.gUtiwakeMonth.Name = "gUtiwakeMonth";
            this.gUtiwakeMonth.ReadOnly = true;
            this.gUtiwakeMonth.RowTemplate.Height = 21;
            this.gUtiwakeMonth.Size = new System.Drawing.Size(1150, 150);
            this.gUtiwakeMonth.TabIndex = 0;
            this.gUtiwakeMonth.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gUtiwakeMonth_CellFormatting);
            this.gUtiwakeMonth.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gUtiwakeMonth_CellMouseMove);
            this.gUtiwakeMonth.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gUtiwakeMonth_CellPainting);
            this.gUtiwakeMonth.CurrentCellChanged += new System.EventHandler(this.gUtiwakeMonth_CurrentCellChanged);
            this.gUtiwakeMonth.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gUtiwakeMonth_Scroll);
            this.gUtiwakeMonth.SelectionChanged += new System.EventHandler(this.gUtiwakeMonth_SelectionChanged);
            this.gUtiwakeMonth.SizeChanged += new System.EventHandler(this.gUtiwakeMonth_SizeChanged);
            // 
            // tabMonth
            // 
            this.tabMonth.Controls.Add(this.tabUtiwake);
            this.tabMonth.Controls.Add(this.tabCross);
            this.tabMonth.Controls.Add(this.tabGeppou);
            this.tabMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMonth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabMonth.Location = new System.Drawing.Point(0, 0);
            this.tabMonth.Name = "tabMonth";
            this.tabMonth.SelectedIndex = 0;
            this.tabMonth.Size = new System.Drawing.Size(1252, 516);
            this.tabMonth.TabIndex = 0;
            this.tabMonth.SelectedIndexChanged += new System.EventHandler(this.tabMonth_SelectedIndexChanged);
            // 
            // tabUtiwake
            // 
            this.tabUtiwake.Controls.Add(this.spUchiwake);
            this.tabUtiwake.Location = new System.Drawing.Point(4, 27);
            this.tabUtiwake.Name = "tabUtiwake";
            this.tabUtiwake.Padding = new System.Windows.Forms.Padding(3);
            this.tabUtiwake.Size = new System.Drawing.Size(1244, 485);
            this.tabUtiwake.TabIndex = 0;
            this.tabUtiwake.Text = "内訳チャート";
            this.tabUtiwake.UseVisualStyleBackColor = true;
            // 
            // spUchiwake
            // 
            this.spUchiwake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spUchiwake.Location = new System.Drawing.Point(3, 3);
            this.spUchiwake.Name = "spUchiwake";
            // 
            // spUchiwake.Panel1
            // 
            this.spUchiwake.Panel1.Controls.Add(this.label1);
            this.spUchiwake.Panel1.Controls.Add(this.btnPrintUtiwakeKoutei);
            this.spUchiwake.Panel1.Controls.Add(this.btnCsvUtiwakeKoutei);
            this.spUchiwake.Panel1.Controls.Add(this.gUtiwakeKoutei);
            // 
            // spUchiwake.Panel2
            // 
            this.spUchiwake.Panel2.Controls.Add(this.spUtiwakeSyain);
            this.spUchiwake.Size = new System.Drawing.Size(1238, 479);
            this.spUchiwake.SplitterDistance = 380;
            this.spUchiwake.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "工程別内訳";
            // 
            // btnPrintUtiwakeKoutei
            // 
            this.btnPrintUtiwakeKoutei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintUtiwakeKoutei.Location = new System.Drawing.Point(234, 3);
            this.btnPrintUtiwakeKoutei.Name = "btnPrintUtiwakeKoutei";
            this.btnPrintUtiwakeKoutei.Size = new System.Drawing.Size(70, 27);
            this.btnPrintUtiwakeKoutei.TabIndex = 1;
            this.btnPrintUtiwakeKoutei.Text = "印刷";
            this.btnPrintUtiwakeKoutei.UseVisualStyleBackColor = true;
            this.btnPrintUtiwakeKoutei.Click += new System.EventHandler(this.btnPrintUtiwakeKoutei_Click);
            // 
            // btnCsvUtiwakeKoutei
            // 
            this.btnCsvUtiwakeKoutei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCsvUtiwakeKoutei.Location = new System.Drawing.Point(306, 3);
            this.btnCsvUtiwakeKoutei.Name = "btnCsvUtiwakeKoutei";
            this.btnCsvUtiwakeKoutei.Size = new System.Drawing.Size(70, 27);
            this.btnCsvUtiwakeKoutei.TabIndex = 2;
            this.btnCsvUtiwakeKoutei.Text = "CSV出力";
            this.btnCsvUtiwakeKoutei.UseVisualStyleBackColor = true;
            this.btnCsvUtiwakeKoutei.Click += new System.EventHandler(this.btnCsvOutUtiwakeKoutei_Click);
            // 
            // gUtiwakeKoutei
            // 
            this.gUtiwakeKoutei.AllowUserToAddRows = false;
            this.gUtiwakeKoutei.AllowUserToDeleteRows = false;
            this.gUtiwakeKoutei.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gUtiwakeKoutei.BackgroundColor = System.Drawing.Color.White;
            this.gUtiwakeKoutei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gUtiwakeKoutei.Location = new System.Drawing.Point(0, 56);
            this.gUtiwakeKoutei.Name = "gUtiwakeKoutei";
            this.gUtiwakeKoutei.ReadOnly = true;
            this.gUtiwakeKoutei.RowTemplate.Height = 21;
            this.gUtiwakeKoutei.Size = new System.Drawing.Size(380, 423);
            this.gUtiwakeKoutei.TabIndex = 3;
            this.gUtiwakeKoutei.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gUtiwakeKoutei_CellDoubleClick);
            this.gUtiwakeKoutei.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gMember_CellFormatting);
            this.gUtiwakeKoutei.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gUtiwakeKoutei_CellMouseMove);
            this.gUtiwakeKoutei.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMember_CellPainting);
            this.gUtiwakeKoutei.CurrentCellChanged += new System.EventHandler(this.gUtiwakeKoutei_CurrentCellChanged);
            this.gUtiwakeKoutei.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gUtiwakeKoutei_Scroll);
            this.gUtiwakeKoutei.SelectionChanged += new System.EventHandler(this.gUtiwakeKoutei_SelectionChanged);
            this.gUtiwakeKoutei.SizeChanged += new System.EventHandler(this.gUtiwake_SizeChanged);
            this.gUtiwakeKoutei.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gUtiwake_MouseDown);
            // 
            // spUtiwakeSyain
            // 
            this.spUtiwakeSyain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spUtiwakeSyain.Location = new System.Drawing.Point(0, 0);
            this.spUtiwakeSyain.Name = "spUtiwakeSyain";
            // 
            // spUtiwakeSyain.Panel1
            // 
            this.spUtiwakeSyain.Panel1.Controls.Add(this.label2);
            this.spUtiwakeSyain.Panel1.Controls.Add(this.lblChartSyain);
            this.spUtiwakeSyain.Panel1.Controls.Add(this.btnPrintUtiwakeTantou);
            this.spUtiwakeSyain.Panel1.Controls.Add(this.btnCsvUtiwakeTantou);
            this.spUtiwakeSyain.Panel1.Controls.Add(this.gUtiwakeTantou);
            // 
            // spUtiwakeSyain.Panel2
            // 
            this.spUtiwakeSyain.Panel2.Controls.Add(this.lblSagyouNaiyou);
            this.spUtiwakeSyain.Panel2.Controls.Add(this.lblChartSagyou1);
            this.spUtiwakeSyain.Panel2.Controls.Add(this.lblChartSagyou2);
            this.spUtiwakeSyain.Panel2.Controls.Add(this.gSagyouNaiyou);
            this.spUtiwakeSyain.Size = new System.Drawing.Size(854, 479);
            this.spUtiwakeSyain.SplitterDistance = 420;
            this.spUtiwakeSyain.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "社員別内訳";
            // 
            // lblChartSyain
            // 
            this.lblChartSyain.AutoSize = true;
            this.lblChartSyain.ForeColor = System.Drawing.Color.DimGray;
            this.lblChartSyain.Location = new System.Drawing.Point(4, 33);
            this.lblChartSyain.Name = "lblChartSyain";
            this.lblChartSyain.Size = new System.Drawing.Size(0, 18);
            this.lblChartSyain.TabIndex = 1;
            // 
            // btnPrintUtiwakeTantou
            // 
            this.btnPrintUtiwakeTantou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintUtiwakeTantou.Location = new System.Drawing.Point(274, 3);
            this.btnPrintUtiwakeTantou.Name = "btnPrintUtiwakeTantou";
            this.btnPrintUtiwakeTantou.Size = new System.Drawing.Size(70, 27);
            this.btnPrintUtiwakeTantou.TabIndex = 2;
            this.btnPrintUtiwakeTantou.Text = "印刷";
            this.btnPrintUtiwakeTantou.UseVisualStyleBackColor = true;
            this.btnPrintUtiwakeTantou.Click += new System.EventHandler(this.btnPrintUtiwakeTantou_Click);
            // 
            // btnCsvUtiwakeTantou
            // 
            this.btnCsvUtiwakeTantou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCsvUtiwakeTantou.Location = new System.Drawing.Point(346, 3);
            this.btnCsvUtiwakeTantou.Name = "btnCsvUtiwakeTantou";
            this.btnCsvUtiwakeTantou.Size = new System.Drawing.Size(70, 27);
            this.btnCsvUtiwakeTantou.TabIndex = 3;
            this.btnCsvUtiwakeTantou.Text = "CSV出力";
            this.btnCsvUtiwakeTantou.UseVisualStyleBackColor = true;
            this.btnCsvUtiwakeTantou.Click += new System.EventHandler(this.btnCsvOutUtiwakeTantou_Click);
            // 
            // gUtiwakeTantou
            // 
            this.gUtiwakeTantou.AllowUserToAddRows = false;
            this.gUtiwakeTantou.AllowUserToDeleteRows = false;
            this.gUtiwakeTantou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gUtiwakeTantou.BackgroundColor = System.Drawing.Color.White;
            this.gUtiwakeTantou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gUtiwakeTantou.Location = new System.Drawing.Point(0, 56);
            this.gUtiwakeTantou.Name = "gUtiwakeTantou";
            this.gUtiwakeTantou.ReadOnly = true;
            this.gUtiwakeTantou.RowTemplate.Height = 21;
            this.gUtiwakeTantou.Size = new System.Drawing.Size(420, 423);
            this.gUtiwakeTantou.TabIndex = 4;
            this.gUtiwakeTantou.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gUtiwakeTantou_CellDoubleClick);
            this.gUtiwakeTantou.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gMember_CellFormatting);
            this.gUtiwakeTantou.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gUtiwakeTantou_CellMouseMove);
            this.gUtiwakeTantou.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMember_CellPainting);
            this.gUtiwakeTantou.CurrentCellChanged += new System.EventHandler(this.gUtiwakeTantou_CurrentCellChanged);
            this.gUtiwakeTantou.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gUtiwakeTantou_Scroll);
            this.gUtiwakeTantou.SelectionChanged += new System.EventHandler(this.gUtiwakeTantou_SelectionChanged);
            this.gUtiwakeTantou.SizeChanged += new System.EventHandler(this.gUtiwake_SizeChanged);
            this.gUtiwakeTantou.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gUtiwake_MouseDown);
            // 
            // lblSagyouNaiyou
            // 
            this.lblSagyouNaiyou.AutoSize = true;
            this.lblSagyouNaiyou.Location = new System.Drawing.Point(4, 8);
            this.lblSagyouNaiyou.Name = "lblSagyouNaiyou";
            this.lblSagyouNaiyou.Size = new System.Drawing.Size(66, 18);
            this.lblSagyouNaiyou.TabIndex = 0;
            this.lblSagyouNaiyou.Text = "作業内容";
            // 
            // lblChartSagyou1
            // 
            this.lblChartSagyou1.AutoSize = true;
            this.lblChartSagyou1.ForeColor = System.Drawing.Color.DimGray;
            this.lblChartSagyou1.Location = new System.Drawing.Point(4, 33);
            this.lblChartSagyou1.Name = "lblChartSagyou1";
            this.lblChartSagyou1.Size = new System.Drawing.Size(0, 18);
            this.lblChartSagyou1.TabIndex = 1;
            // 
            // lblChartSagyou2
            // 
            this.lblChartSagyou2.AutoSize = true;
            this.lblChartSagyou2.ForeColor = System.Drawing.Color.DimGray;
            this.lblChartSagyou2.Location = new System.Drawing.Point(180, 33);
            this.lblChartSagyou2.Name = "lblChartSagyou2";
            this.lblChartSagyou2.Size = new System.Drawing.Size(0, 18);
            this.lblChartSagyou2.TabIndex = 2;
            // 
            // gSagyouNaiyou
            // 
            this.gSagyouNaiyou.AllowUserToAddRows = false;
            this.gSagyouNaiyou.AllowUserToDeleteRows = false;
            this.gSagyouNaiyou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gSagyouNaiyou.BackgroundColor = System.Drawing.Color.White;
            this.gSagyouNaiyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gSagyouNaiyou.Location = new System.Drawing.Point(0, 56);
            this.gSagyouNaiyou.Name = "gSagyouNaiyou";
            this.gSagyouNaiyou.ReadOnly = true;
            this.gSagyouNaiyou.RowTemplate.Height = 21;
            this.gSagyouNaiyou.Size = new System.Drawing.Size(430, 423);
            this.gSagyouNaiyou.TabIndex = 3;
            this.gSagyouNaiyou.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gSagyouNaiyou_CellFormatting);
            this.gSagyouNaiyou.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gSagyouNaiyou_CellPainting);
            this.gSagyouNaiyou.SizeChanged += new System.EventHandler(this.gSagyouNaiyou_SizeChanged);
            // 
            // tabCross
            // 
            this.tabCross.Controls.Add(this.dtpCrossStart);
            this.tabCross.Controls.Add(this.lblTo);
            this.tabCross.Controls.Add(this.dtpCrossEnd);
            this.tabCross.Controls.Add(this.btnCrossCsvOut);
            this.tabCross.Controls.Add(this.gCross);
            this.tabCross.Location = new System.Drawing.Point(4, 27);
            this.tabCross.Name = "tabCross";
            this.tabCross.Padding = new System.Windows.Forms.Padding(3);
            this.tabCross.Size = new System.Drawing.Size(1244, 485);
            this.tabCross.TabIndex = 1;
            this.tabCross.Text = "クロス集計";
            this.tabCross.UseVisualStyleBackColor = true;
            // 
            // dtpCrossStart
            // 
            this.dtpCrossStart.Location = new System.Drawing.Point(8, 6);
            this.dtpCrossStart.Name = "dtpCrossStart";
            this.dtpCrossStart.Size = new System.Drawing.Size(160, 25);
            this.dtpCrossStart.TabIndex = 0;
            this.dtpCrossStart.ValueChanged += new System.EventHandler(this.dtpCross_ValueChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(174, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 18);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "～";
            // 
            // dtpCrossEnd
            // 
            this.dtpCrossEnd.Location = new System.Drawing.Point(204, 6);
            this.dtpCrossEnd.Name = "dtpCrossEnd";
            this.dtpCrossEnd.Size = new System.Drawing.Size(160, 25);
            this.dtpCrossEnd.TabIndex = 2;
            this.dtpCrossEnd.ValueChanged += new System.EventHandler(this.dtpCross_ValueChanged);
            // 
            // btnCrossCsvOut
            // 
            this.btnCrossCsvOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrossCsvOut.Location = new System.Drawing.Point(1164, 5);
            this.btnCrossCsvOut.Name = "btnCrossCsvOut";
            this.btnCrossCsvOut.Size = new System.Drawing.Size(74, 27);
            this.btnCrossCsvOut.TabIndex = 3;
            this.btnCrossCsvOut.Text = "CSV出力";
            this.btnCrossCsvOut.UseVisualStyleBackColor = true;
            this.btnCrossCsvOut.Click += new System.EventHandler(this.btnCrossCsvOut_Click);
            // 
            // gCross
            // 
            this.gCross.AllowUserToAddRows = false;
            this.gCross.AllowUserToDeleteRows = false;
            this.gCross.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCross.BackgroundColor = System.Drawing.Color.White;
            this.gCross.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCross.Location = new System.Drawing.Point(3, 38);
            this.gCross.Name = "gCross";
            this.gCross.ReadOnly = true;
            this.gCross.RowTemplate.Height = 21;
            this.gCross.Size = new System.Drawing.Size(1238, 444);
            this.gCross.TabIndex = 4;
            this.gCross.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gCross_CellDoubleClick);
            this.gCross.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gCross_CellFormatting);
            this.gCross.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gCross_CellMouseMove);
            this.gCross.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gCross_CellPainting);
            this.gCross.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gCross_Scroll);
            this.gCross.SelectionChanged += new System.EventHandler(this.gCross_SelectionChanged);
            this.gCross.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gCross_MouseDown);
            // 
            // tabGeppou
            // 
            this.tabGeppou.Controls.Add(this.dtpGeppouStartDate);
            this.tabGeppou.Controls.Add(this.lblGeppouTotal);
            this.tabGeppou.Controls.Add(this.btnCsvOutGeppou);
            this.tabGeppou.Controls.Add(this.btnPrintGeppou);
            this.tabGeppou.Controls.Add(this.gGekkanPro);
            this.tabGeppou.Location = new System.Drawing.Point(4, 27);
            this.tabGeppou.Name = "tabGeppou";
            this.tabGeppou.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeppou.Size = new System.Drawing.Size(1244, 485);
            this.tabGeppou.TabIndex = 2;
            this.tabGeppou.Text = "プロジェクト月報";
            this.tabGeppou.UseVisualStyleBackColor = true;
            // 
            // dtpGeppouStartDate
            // 
            this.dtpGeppouStartDate.Location = new System.Drawing.Point(8, 6);
            this.dtpGeppouStartDate.Name = "dtpGeppouStartDate";
            this.dtpGeppouStartDate.Size = new System.Drawing.Size(160, 25);
            this.dtpGeppouStartDate.TabIndex = 0;
            this.dtpGeppouStartDate.ValueChanged += new System.EventHandler(this.dtpGeppouStartDate_ValueChanged);
            // 
            // lblGeppouTotal
            // 
            this.lblGeppouTotal.AutoSize = true;
            this.lblGeppouTotal.Location = new System.Drawing.Point(190, 10);
            this.lblGeppouTotal.Name = "lblGeppouTotal";
            this.lblGeppouTotal.Size = new System.Drawing.Size(72, 18);
            this.lblGeppouTotal.TabIndex = 1;
            this.lblGeppouTotal.Text = "合計：0H";
            // 
            // btnCsvOutGeppou
            // 
            this.btnCsvOutGeppou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCsvOutGeppou.Location = new System.Drawing.Point(1088, 5);
            this.btnCsvOutGeppou.Name = "btnCsvOutGeppou";
            this.btnCsvOutGeppou.Size = new System.Drawing.Size(74, 27);
            this.btnCsvOutGeppou.TabIndex = 2;
            this.btnCsvOutGeppou.Text = "CSV出力";
            this.btnCsvOutGeppou.UseVisualStyleBackColor = true;
            this.btnCsvOutGeppou.Click += new System.EventHandler(this.btnCsvOutGeppou_Click);
            // 
            // btnPrintGeppou
            // 
            this.btnPrintGeppou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintGeppou.Location = new System.Drawing.Point(1164, 5);
            this.btnPrintGeppou.Name = "btnPrintGeppou";
            this.btnPrintGeppou.Size = new System.Drawing.Size(74, 27);
            this.btnPrintGeppou.TabIndex = 3;
            this.btnPrintGeppou.Text = "印刷";
            this.btnPrintGeppou.UseVisualStyleBackColor = true;
            this.btnPrintGeppou.Click += new System.EventHandler(this.btnPrintGeppou_Click);
            // 
            // gGekkanPro
            // 
            this.gGekkanPro.AllowUserToAddRows = false;
            this.gGekkanPro.AllowUserToDeleteRows = false;
            this.gGekkanPro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gGekkanPro.BackgroundColor = System.Drawing.Color.White;
            this.gGekkanPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gGekkanPro.Location = new System.Drawing.Point(3, 38);
            this.gGekkanPro.Name = "gGekkanPro";
            this.gGekkanPro.ReadOnly = true;
            this.gGekkanPro.RowTemplate.Height = 21;
            this.gGekkanPro.Size = new System.Drawing.Size(1238, 444);
            this.gGekkanPro.TabIndex = 4;
            this.gGekkanPro.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gGekkanPro_CellDoubleClick);
            this.gGekkanPro.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gGekkanPro_CellFormatting);
            this.gGekkanPro.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gGekkanPro_CellMouseMove);
            this.gGekkanPro.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gGekkanPro_CellPainting);
            this.gGekkanPro.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gGekkanPro_Scroll);
            this.gGekkanPro.SelectionChanged += new System.EventHandler(this.gGekkanPro_SelectionChanged);
            this.gGekkanPro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gGekkanPro_MouseDown);
            // 
            // FUtiwake
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1260, 860);
            this.Controls.Add(this.spSub);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbProj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "FUtiwake";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工数管理";
            this.Activated += new System.EventHandler(this.FUtiwake_Activated);
            this.Load += new System.EventHandler(this.Fmain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fmain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Fmain_KeyPress);
            this.mnuItem.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.spSub.Panel1.ResumeLayout(false);
            this.spSub.Panel2.ResumeLayout(false);
            this.spSub.ResumeLayout(false);
            this.spSelectMonth.Panel1.ResumeLayout(false);
            this.spSelectMonth.Panel2.ResumeLayout(false);
            this.spSelectMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeMonth)).EndInit();
            this.tabMonth.ResumeLayout(false);
            this.tabUtiwake.ResumeLayout(false);
            this.spUchiwake.Panel1.ResumeLayout(false);
            this.spUchiwake.Panel1.PerformLayout();
            this.spUchiwake.Panel2.ResumeLayout(false);
            this.spUchiwake.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeKoutei)).EndInit();
            this.spUtiwakeSyain.Panel1.ResumeLayout(false);
            this.spUtiwakeSyain.Panel1.PerformLayout();
            this.spUtiwakeSyain.Panel2.ResumeLayout(false);
            this.spUtiwakeSyain.Panel2.PerformLayout();
            this.spUtiwakeSyain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gUtiwakeTantou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSagyouNaiyou)).EndInit();
            this.tabCross.ResumeLayout(false);
            this.tabCross.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCross)).EndInit();
            this.tabGeppou.ResumeLayout(false);
            this.tabGeppou.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gGekkanPro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
