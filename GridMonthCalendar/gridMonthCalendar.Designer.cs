using GridMonthCalendar;
namespace GridMonthCalendar
{
    partial class gridMonthCalendar
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gridMonthCalendar));
            this.g1 = new System.Windows.Forms.DataGridView();
            this.g2 = new System.Windows.Forms.DataGridView();
            this.g3 = new System.Windows.Forms.DataGridView();
            this.lblM1 = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dtpSelect = new System.Windows.Forms.DateTimePicker();
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.lblPrev = new System.Windows.Forms.Label();
            this.lblYY1 = new System.Windows.Forms.Label();
            this.lblY1 = new System.Windows.Forms.Label();
            this.lblMY1 = new System.Windows.Forms.Label();
            this.spSub = new System.Windows.Forms.SplitContainer();
            this.lblYY2 = new System.Windows.Forms.Label();
            this.lblY2 = new System.Windows.Forms.Label();
            this.lblMY2 = new System.Windows.Forms.Label();
            this.lblM2 = new System.Windows.Forms.Label();
            this.lblYY3 = new System.Windows.Forms.Label();
            this.lblY3 = new System.Windows.Forms.Label();
            this.lblMY3 = new System.Windows.Forms.Label();
            this.lblM3 = new System.Windows.Forms.Label();
            this.pnlM = new System.Windows.Forms.Panel();
            this.gMonth = new System.Windows.Forms.DataGridView();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMonthCal = new System.Windows.Forms.Panel();
            this.lblNext = new System.Windows.Forms.Label();
            this.btnToday = new System.Windows.Forms.LinkLabel();
            this.lblClose = new System.Windows.Forms.Label();
            this.imageListBig = new System.Windows.Forms.ImageList(this.components);
            this.pnlYY = new System.Windows.Forms.Panel();
            this.pnlY = new System.Windows.Forms.Panel();
            this.gYear = new System.Windows.Forms.DataGridView();
            this.pnlMM = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).BeginInit();
            this.spMain.Panel1.SuspendLayout();
            this.spMain.Panel2.SuspendLayout();
            this.spMain.SuspendLayout();
            this.spSub.Panel1.SuspendLayout();
            this.spSub.Panel2.SuspendLayout();
            this.spSub.SuspendLayout();
            this.pnlM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gMonth)).BeginInit();
            this.pnlYY.SuspendLayout();
            this.pnlY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gYear)).BeginInit();
            this.pnlMM.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.g1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.g1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.g1.GridColor = System.Drawing.Color.Gainsboro;
            this.g1.Location = new System.Drawing.Point(3, 26);
            this.g1.Name = "g1";
            this.g1.RowTemplate.Height = 21;
            this.g1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.g1.Size = new System.Drawing.Size(220, 183);
            this.g1.TabIndex = 0;
            this.g1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.g_MouseMove);
            this.g1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.g_CellFormatting);
            this.g1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.g_CellPainting);
            this.g1.MouseLeave += new System.EventHandler(this.g_MouseLeave);
            this.g1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.g_CellClick);
            this.g1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gCalen_CellEnter);
            this.g1.SelectionChanged += new System.EventHandler(this.g_SelectionChanged);
            this.g1.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // g2
            // 
            this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.g2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.g2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.g2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.g2.GridColor = System.Drawing.Color.Gainsboro;
            this.g2.Location = new System.Drawing.Point(3, 26);
            this.g2.Name = "g2";
            this.g2.RowTemplate.Height = 21;
            this.g2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.g2.Size = new System.Drawing.Size(222, 183);
            this.g2.TabIndex = 1;
            this.g2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.g_MouseMove);
            this.g2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.g_CellFormatting);
            this.g2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.g_CellPainting);
            this.g2.MouseLeave += new System.EventHandler(this.g_MouseLeave);
            this.g2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.g_CellClick);
            this.g2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gCalen_CellEnter);
            this.g2.SelectionChanged += new System.EventHandler(this.g_SelectionChanged);
            this.g2.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.g3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.g3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.g3.GridColor = System.Drawing.Color.Gainsboro;
            this.g3.Location = new System.Drawing.Point(3, 26);
            this.g3.Name = "g3";
            this.g3.RowTemplate.Height = 21;
            this.g3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.g3.Size = new System.Drawing.Size(212, 183);
            this.g3.TabIndex = 2;
            this.g3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.g_MouseMove);
            this.g3.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.g_CellFormatting);
            this.g3.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.g_CellPainting);
            this.g3.MouseLeave += new System.EventHandler(this.g_MouseLeave);
            this.g3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.g_CellClick);
            this.g3.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gCalen_CellEnter);
            this.g3.SelectionChanged += new System.EventHandler(this.g_SelectionChanged);
            this.g3.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // lblM1
            // 
            this.lblM1.BackColor = System.Drawing.Color.White;
            this.lblM1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblM1.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblM1.Location = new System.Drawing.Point(119, 2);
            this.lblM1.Name = "lblM1";
            this.lblM1.Size = new System.Drawing.Size(50, 24);
            this.lblM1.TabIndex = 3;
            this.lblM1.Text = " 7月";
            this.lblM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblM1.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblM1.Click += new System.EventHandler(this.lblM_Click);
            this.lblM1.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "drop04.ico");
            this.imageList.Images.SetKeyName(1, "dropSelect02.ico");
            this.imageList.Images.SetKeyName(2, "○30.ico");
            this.imageList.Images.SetKeyName(3, "close13.ico");
            this.imageList.Images.SetKeyName(4, "befM01.ico");
            this.imageList.Images.SetKeyName(5, "nextM01.ico");
            this.imageList.Images.SetKeyName(6, "befMSelect01.ico");
            this.imageList.Images.SetKeyName(7, "nextMSelect01.ico");
            // 
            // dtpSelect
            // 
            this.dtpSelect.Location = new System.Drawing.Point(510, 11);
            this.dtpSelect.Name = "dtpSelect";
            this.dtpSelect.Size = new System.Drawing.Size(126, 22);
            this.dtpSelect.TabIndex = 10;
            this.dtpSelect.Visible = false;
            // 
            // spMain
            // 
            this.spMain.BackColor = System.Drawing.Color.White;
            this.spMain.IsSplitterFixed = true;
            this.spMain.Location = new System.Drawing.Point(5, 34);
            this.spMain.Name = "spMain";
            // 
            // spMain.Panel1
            // 
            this.spMain.Panel1.BackColor = System.Drawing.Color.White;
            this.spMain.Panel1.Controls.Add(this.lblPrev);
            this.spMain.Panel1.Controls.Add(this.lblYY1);
            this.spMain.Panel1.Controls.Add(this.lblY1);
            this.spMain.Panel1.Controls.Add(this.lblMY1);
            this.spMain.Panel1.Controls.Add(this.lblM1);
            this.spMain.Panel1.Controls.Add(this.g1);
            this.spMain.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            this.spMain.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridMonthCalendar_MouseMove);
            this.spMain.Panel1.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // spMain.Panel2
            // 
            this.spMain.Panel2.Controls.Add(this.spSub);
            this.spMain.Size = new System.Drawing.Size(680, 212);
            this.spMain.SplitterDistance = 226;
            this.spMain.TabIndex = 11;
            // 
            // lblPrev
            // 
            this.lblPrev.ImageIndex = 4;
            this.lblPrev.ImageList = this.imageList;
            this.lblPrev.Location = new System.Drawing.Point(4, 4);
            this.lblPrev.Name = "lblPrev";
            this.lblPrev.Size = new System.Drawing.Size(32, 21);
            this.lblPrev.TabIndex = 9;
            this.lblPrev.MouseLeave += new System.EventHandler(this.lblPrev_MouseLeave);
            this.lblPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPrev_MouseDown);
            this.lblPrev.MouseEnter += new System.EventHandler(this.lblPrev_MouseEnter);
            // 
            // lblYY1
            // 
            this.lblYY1.BackColor = System.Drawing.Color.White;
            this.lblYY1.ImageIndex = 0;
            this.lblYY1.ImageList = this.imageList;
            this.lblYY1.Location = new System.Drawing.Point(113, 2);
            this.lblYY1.Name = "lblYY1";
            this.lblYY1.Size = new System.Drawing.Size(10, 24);
            this.lblYY1.TabIndex = 8;
            this.lblYY1.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblYY1.Click += new System.EventHandler(this.lblY_Click);
            this.lblYY1.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblY1
            // 
            this.lblY1.BackColor = System.Drawing.Color.White;
            this.lblY1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblY1.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblY1.Location = new System.Drawing.Point(52, 2);
            this.lblY1.Name = "lblY1";
            this.lblY1.Size = new System.Drawing.Size(61, 24);
            this.lblY1.TabIndex = 7;
            this.lblY1.Text = "2010年";
            this.lblY1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblY1.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblY1.Click += new System.EventHandler(this.lblY_Click);
            this.lblY1.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblMY1
            // 
            this.lblMY1.BackColor = System.Drawing.Color.White;
            this.lblMY1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMY1.ImageIndex = 0;
            this.lblMY1.ImageList = this.imageList;
            this.lblMY1.Location = new System.Drawing.Point(169, 2);
            this.lblMY1.Name = "lblMY1";
            this.lblMY1.Size = new System.Drawing.Size(10, 24);
            this.lblMY1.TabIndex = 4;
            this.lblMY1.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblMY1.Click += new System.EventHandler(this.lblM_Click);
            this.lblMY1.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // spSub
            // 
            this.spSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spSub.IsSplitterFixed = true;
            this.spSub.Location = new System.Drawing.Point(0, 0);
            this.spSub.Margin = new System.Windows.Forms.Padding(0);
            this.spSub.Name = "spSub";
            // 
            // spSub.Panel1
            // 
            this.spSub.Panel1.BackColor = System.Drawing.Color.White;
            this.spSub.Panel1.Controls.Add(this.lblYY2);
            this.spSub.Panel1.Controls.Add(this.lblY2);
            this.spSub.Panel1.Controls.Add(this.lblMY2);
            this.spSub.Panel1.Controls.Add(this.lblM2);
            this.spSub.Panel1.Controls.Add(this.g2);
            this.spSub.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            this.spSub.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridMonthCalendar_MouseMove);
            this.spSub.Panel1.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // spSub.Panel2
            // 
            this.spSub.Panel2.BackColor = System.Drawing.Color.White;
            this.spSub.Panel2.Controls.Add(this.lblYY3);
            this.spSub.Panel2.Controls.Add(this.lblY3);
            this.spSub.Panel2.Controls.Add(this.lblMY3);
            this.spSub.Panel2.Controls.Add(this.lblM3);
            this.spSub.Panel2.Controls.Add(this.g3);
            this.spSub.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            this.spSub.Panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridMonthCalendar_MouseMove);
            this.spSub.Panel2.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            this.spSub.Size = new System.Drawing.Size(450, 212);
            this.spSub.SplitterDistance = 228;
            this.spSub.TabIndex = 0;
            // 
            // lblYY2
            // 
            this.lblYY2.BackColor = System.Drawing.Color.White;
            this.lblYY2.ImageIndex = 0;
            this.lblYY2.ImageList = this.imageList;
            this.lblYY2.Location = new System.Drawing.Point(115, 2);
            this.lblYY2.Name = "lblYY2";
            this.lblYY2.Size = new System.Drawing.Size(10, 24);
            this.lblYY2.TabIndex = 12;
            this.lblYY2.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblYY2.Click += new System.EventHandler(this.lblY_Click);
            this.lblYY2.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblY2
            // 
            this.lblY2.BackColor = System.Drawing.Color.White;
            this.lblY2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblY2.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblY2.Location = new System.Drawing.Point(51, 2);
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(64, 24);
            this.lblY2.TabIndex = 11;
            this.lblY2.Text = "2010年";
            this.lblY2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblY2.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblY2.Click += new System.EventHandler(this.lblY_Click);
            this.lblY2.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblMY2
            // 
            this.lblMY2.BackColor = System.Drawing.Color.White;
            this.lblMY2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMY2.ImageIndex = 0;
            this.lblMY2.ImageList = this.imageList;
            this.lblMY2.Location = new System.Drawing.Point(171, 2);
            this.lblMY2.Name = "lblMY2";
            this.lblMY2.Size = new System.Drawing.Size(10, 24);
            this.lblMY2.TabIndex = 10;
            this.lblMY2.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblMY2.Click += new System.EventHandler(this.lblM_Click);
            this.lblMY2.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // lblM2
            // 
            this.lblM2.BackColor = System.Drawing.Color.White;
            this.lblM2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblM2.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblM2.Location = new System.Drawing.Point(130, 2);
            this.lblM2.Name = "lblM2";
            this.lblM2.Size = new System.Drawing.Size(41, 24);
            this.lblM2.TabIndex = 9;
            this.lblM2.Text = " 8月";
            this.lblM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblM2.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblM2.Click += new System.EventHandler(this.lblM_Click);
            this.lblM2.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // lblYY3
            // 
            this.lblYY3.BackColor = System.Drawing.Color.White;
            this.lblYY3.ImageIndex = 0;
            this.lblYY3.ImageList = this.imageList;
            this.lblYY3.Location = new System.Drawing.Point(113, 2);
            this.lblYY3.Name = "lblYY3";
            this.lblYY3.Size = new System.Drawing.Size(10, 24);
            this.lblYY3.TabIndex = 16;
            this.lblYY3.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblYY3.Click += new System.EventHandler(this.lblY_Click);
            this.lblYY3.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblY3
            // 
            this.lblY3.BackColor = System.Drawing.Color.White;
            this.lblY3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblY3.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblY3.Location = new System.Drawing.Point(49, 2);
            this.lblY3.Name = "lblY3";
            this.lblY3.Size = new System.Drawing.Size(64, 24);
            this.lblY3.TabIndex = 15;
            this.lblY3.Text = "2010年";
            this.lblY3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblY3.MouseLeave += new System.EventHandler(this.lblY_MouseLeave);
            this.lblY3.Click += new System.EventHandler(this.lblY_Click);
            this.lblY3.MouseEnter += new System.EventHandler(this.lblY_MouseEnter);
            // 
            // lblMY3
            // 
            this.lblMY3.BackColor = System.Drawing.Color.White;
            this.lblMY3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMY3.ImageIndex = 0;
            this.lblMY3.ImageList = this.imageList;
            this.lblMY3.Location = new System.Drawing.Point(169, 2);
            this.lblMY3.Name = "lblMY3";
            this.lblMY3.Size = new System.Drawing.Size(10, 24);
            this.lblMY3.TabIndex = 14;
            this.lblMY3.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblMY3.Click += new System.EventHandler(this.lblM_Click);
            this.lblMY3.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // lblM3
            // 
            this.lblM3.BackColor = System.Drawing.Color.White;
            this.lblM3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblM3.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblM3.Location = new System.Drawing.Point(128, 2);
            this.lblM3.Name = "lblM3";
            this.lblM3.Size = new System.Drawing.Size(41, 24);
            this.lblM3.TabIndex = 13;
            this.lblM3.Text = "9月";
            this.lblM3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblM3.MouseLeave += new System.EventHandler(this.lblM_MouseLeave);
            this.lblM3.Click += new System.EventHandler(this.lblM_Click);
            this.lblM3.MouseEnter += new System.EventHandler(this.lblM_MouseEnter);
            // 
            // pnlM
            // 
            this.pnlM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlM.BackColor = System.Drawing.Color.Gray;
            this.pnlM.Controls.Add(this.gMonth);
            this.pnlM.Location = new System.Drawing.Point(1, 1);
            this.pnlM.Name = "pnlM";
            this.pnlM.Size = new System.Drawing.Size(63, 178);
            this.pnlM.TabIndex = 5;
            // 
            // gMonth
            // 
            this.gMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gMonth.BackgroundColor = System.Drawing.Color.White;
            this.gMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gMonth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gMonth.Location = new System.Drawing.Point(2, 2);
            this.gMonth.Name = "gMonth";
            this.gMonth.RowTemplate.Height = 21;
            this.gMonth.Size = new System.Drawing.Size(59, 174);
            this.gMonth.TabIndex = 3;
            this.gMonth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMonth_MouseMove);
            this.gMonth.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMonth_CellPainting);
            this.gMonth.MouseLeave += new System.EventHandler(this.gMonth_MouseLeave);
            this.gMonth.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gMonth_CellClick);
            // 
            // pnlMonthCal
            // 
            this.pnlMonthCal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMonthCal.BackColor = System.Drawing.Color.White;
            this.pnlMonthCal.Location = new System.Drawing.Point(238, 11);
            this.pnlMonthCal.Name = "pnlMonthCal";
            this.pnlMonthCal.Size = new System.Drawing.Size(68, 25);
            this.pnlMonthCal.TabIndex = 12;
            this.pnlMonthCal.Visible = false;
            this.pnlMonthCal.Click += new System.EventHandler(this.gridMonthCalendar_Click);
            // 
            // lblNext
            // 
            this.lblNext.ImageIndex = 5;
            this.lblNext.ImageList = this.imageList;
            this.lblNext.Location = new System.Drawing.Point(207, 3);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(32, 21);
            this.lblNext.TabIndex = 10;
            this.lblNext.MouseLeave += new System.EventHandler(this.lblNext_MouseLeave);
            this.lblNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNext_MouseDown);
            this.lblNext.MouseEnter += new System.EventHandler(this.lblNext_MouseEnter);
            // 
            // btnToday
            // 
            this.btnToday.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnToday.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToday.ImageList = this.imageList;
            this.btnToday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnToday.LinkColor = System.Drawing.Color.Black;
            this.btnToday.Location = new System.Drawing.Point(9, 7);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(223, 21);
            this.btnToday.TabIndex = 16;
            this.btnToday.TabStop = true;
            this.btnToday.Text = "今日 2011年12月21日（金）";
            this.btnToday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // lblClose
            // 
            this.lblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblClose.ImageIndex = 0;
            this.lblClose.ImageList = this.imageListBig;
            this.lblClose.Location = new System.Drawing.Point(642, 7);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(40, 23);
            this.lblClose.TabIndex = 15;
            this.lblClose.Text = "\r\n";
            this.lblClose.Visible = false;
            this.lblClose.MouseLeave += new System.EventHandler(this.lblClose_MouseLeave);
            this.lblClose.Click += new System.EventHandler(this.linkClose_Click);
            this.lblClose.MouseEnter += new System.EventHandler(this.lblClose_MouseEnter);
            // 
            // imageListBig
            // 
            this.imageListBig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBig.ImageStream")));
            this.imageListBig.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBig.Images.SetKeyName(0, "closeBig01.ico");
            this.imageListBig.Images.SetKeyName(1, "closeBigSelect01.ico");
            this.imageListBig.Images.SetKeyName(2, "befD01B.ico");
            // 
            // pnlYY
            // 
            this.pnlYY.Controls.Add(this.pnlY);
            this.pnlYY.Location = new System.Drawing.Point(351, 3);
            this.pnlYY.Name = "pnlYY";
            this.pnlYY.Size = new System.Drawing.Size(89, 124);
            this.pnlYY.TabIndex = 14;
            this.pnlYY.Visible = false;
            // 
            // pnlY
            // 
            this.pnlY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlY.BackColor = System.Drawing.Color.Gray;
            this.pnlY.Controls.Add(this.gYear);
            this.pnlY.Location = new System.Drawing.Point(1, 1);
            this.pnlY.Name = "pnlY";
            this.pnlY.Size = new System.Drawing.Size(87, 122);
            this.pnlY.TabIndex = 5;
            // 
            // gYear
            // 
            this.gYear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gYear.BackgroundColor = System.Drawing.Color.White;
            this.gYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gYear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gYear.Location = new System.Drawing.Point(2, 2);
            this.gYear.Name = "gYear";
            this.gYear.RowTemplate.Height = 21;
            this.gYear.Size = new System.Drawing.Size(83, 118);
            this.gYear.TabIndex = 3;
            this.gYear.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gYear_MouseMove);
            this.gYear.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gYear_CellPainting);
            this.gYear.MouseLeave += new System.EventHandler(this.gYear_MouseLeave);
            this.gYear.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gYear_CellClick);
            // 
            // pnlMM
            // 
            this.pnlMM.Controls.Add(this.pnlM);
            this.pnlMM.Location = new System.Drawing.Point(422, 4);
            this.pnlMM.Name = "pnlMM";
            this.pnlMM.Size = new System.Drawing.Size(65, 180);
            this.pnlMM.TabIndex = 7;
            this.pnlMM.Visible = false;
            // 
            // gridMonthCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dtpSelect);
            this.Controls.Add(this.pnlMM);
            this.Controls.Add(this.pnlYY);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pnlMonthCal);
            this.Controls.Add(this.spMain);
            this.Controls.Add(this.btnToday);
            this.Controls.Add(this.lblClose);
            this.Name = "gridMonthCalendar";
            this.Size = new System.Drawing.Size(690, 251);
            this.Load += new System.EventHandler(this.gridMonthCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).EndInit();
            this.spMain.Panel1.ResumeLayout(false);
            this.spMain.Panel2.ResumeLayout(false);
            this.spMain.ResumeLayout(false);
            this.spSub.Panel1.ResumeLayout(false);
            this.spSub.Panel2.ResumeLayout(false);
            this.spSub.ResumeLayout(false);
            this.pnlM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gMonth)).EndInit();
            this.pnlYY.ResumeLayout(false);
            this.pnlY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gYear)).EndInit();
            this.pnlMM.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView g1;
        private System.Windows.Forms.DataGridView g2;
        private System.Windows.Forms.DataGridView g3;
        private System.Windows.Forms.Label lblM1;
        private System.Windows.Forms.DateTimePicker dtpSelect;
        private System.Windows.Forms.SplitContainer spMain;
        private System.Windows.Forms.SplitContainer spSub;
        private System.Windows.Forms.Panel pnlM;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridView gMonth;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label lblMY1;
        private System.Windows.Forms.Panel pnlMonthCal;
        private System.Windows.Forms.Panel pnlMM;
        private System.Windows.Forms.Label lblYY1;
        private System.Windows.Forms.Label lblY1;
        private System.Windows.Forms.Label lblYY2;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.Label lblMY2;
        private System.Windows.Forms.Label lblM2;
        private System.Windows.Forms.Label lblYY3;
        private System.Windows.Forms.Label lblY3;
        private System.Windows.Forms.Label lblMY3;
        private System.Windows.Forms.Label lblM3;
        private System.Windows.Forms.Panel pnlYY;
        private System.Windows.Forms.Panel pnlY;
        private System.Windows.Forms.DataGridView gYear;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.ImageList imageListBig;
        private System.Windows.Forms.LinkLabel btnToday;
        private System.Windows.Forms.Label lblPrev;
        private System.Windows.Forms.Label lblNext;
    }
}
