using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    public partial class FMain : Form
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FMain));
            this.gMain = new DataGridView();
            this.dlgPreview = new PrintPreviewDialog();
            this.toolMonth = new ToolStrip();
            this.btnWFList2 = new ToolStripButton();
            this.btnBeforeMonth = new ToolStripButton();
            this.cmbYear = new ToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.cmbMonth = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.btnNextMonth = new ToolStripButton();
            this.btnToday = new ToolStripButton();
            this.btnAuto = new ToolStripButton();
            this.btnAllClear = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.btnSagyouInput = new ToolStripButton();
            this.cmbDispMode = new ToolStripComboBox();
            this.tBtnCsv = new ToolStripButton();
            this.btnPrintTodoke = new ToolStripButton();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.btnPrintGeppou = new ToolStripButton();
            this.tBtnPrintSyuuhou = new ToolStripButton();
            this.tBtnPrintNippou2 = new ToolStripButton();
            this.sBtnSyuuhou = new ToolStripMenuItem();
            this.sBtnGeppou = new ToolStripMenuItem();
            this.sBtnTodoke = new ToolStripMenuItem();
            this.pnlStartEnd = new Panel();
            this.pnlStartEnd2 = new Panel();
            this.lblEnd = new Label();
            this.label14 = new Label();
            this.lblStartEndFromTo = new Label();
            this.txtEndH = new TextBox();
            this.txtStartH = new TextBox();
            this.txtStartM = new TextBox();
            this.txtEndM = new TextBox();
            this.pnlKtDiv = new Panel();
            this.gKtDiv = new DataGridView();
            this.imageListPrint = new ImageList(this.components);
            this.imageListUpDown = new ImageList(this.components);
            this.panel1 = new Panel();
            this.spConTask = new SplitContainer();
            this.panel2 = new Panel();
            this.btnAllRelease = new Button();
            this.cmbWListDisp = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.label6 = new Label();
            this.lblNonMessage = new Label();
            this.picCloseWFList = new PictureBox();
            this.btnDown = new Button();
            this.toolFile = new ToolStrip();
            this.buttonNew = new ToolStripButton();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.buttonOpen = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.tBtnUsers1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tBtnRelease = new ToolStripButton();
            this.btnUp = new Button();
            this.gWorkinFileList = new DataGridView();
            this.mnuWFileGrid = new ContextMenuStrip(this.components);
            this.保存ToolStripMenuItem = new ToolStripMenuItem();
            this.mnuCancel = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.mnuDispose = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.プロフィール設定ToolStripMenuItem = new ToolStripMenuItem();
            this.btnTaskMake = new Button();
            this.tBtnApprove = new Button();
            this.btnManage = new Button();
            this.btnCollect = new Button();
            this.toolTip = new ToolTip(this.components);
            this.lblHyojunKadouDay = new Label();
            this.txtSiyouDay = new TextBox();
            this.txtJitudouDay = new TextBox();
            this.txtFurikaeDay = new TextBox();
            this.txtTikokuDay = new TextBox();
            this.txtKekkinDay = new TextBox();
            this.txtKyuusyutuDay = new TextBox();
            this.txtTokkyuuDay = new TextBox();
            this.txtSoutaiDay = new TextBox();
            this.txtDaikyuuDay = new TextBox();
            this.txtYukyuuDay = new TextBox();
            this.lablHyojunKadouHour = new Label();
            this.textHolidayHour = new TextBox();
            this.textJitudouHour = new TextBox();
            this.textGaiTotalHour = new TextBox();
            this.textSoutyouZanHour = new TextBox();
            this.textSinyaZanHour = new TextBox();
            this.txtYukyuuDayZan = new TextBox();
            this.btnBreakTimeAuto = new Button();
            this.lblYuukyuZan = new Label();
            this.mnuCalGrid = new ContextMenuStrip(this.components);
            this.mnuDefault = new ToolStripMenuItem();
            this.mnuEdit = new ToolStripMenuItem();
            this.calSep1 = new ToolStripSeparator();
            this.mnuClear = new ToolStripMenuItem();
            this.calSep2 = new ToolStripSeparator();
            this.mnuCopy = new ToolStripMenuItem();
            this.mnuPaste = new ToolStripMenuItem();
            this.dlgSaveFile = new SaveFileDialog();
            this.dlgOpenFile = new OpenFileDialog();
            this.toolStripContainer1 = new ToolStripContainer();
            this.spFileList = new SplitContainer();
            this.spConWFList = new SplitContainer();
            this.pnlLeft = new Panel();
            this.spConManage = new SplitContainer();
            this.spConCollect = new SplitContainer();
            this.lblSeigen1 = new Label();
            this.pnlTotalTime = new Panel();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label32 = new Label();
            this.btnNenkan = new Button();
            this.pnlChangeDate = new Panel();
            this.pnlChangeDate2 = new Panel();
            this.dtpChangeDate = new DateTimePicker();
            this.label26 = new Label();
            this.label28 = new Label();
            this.lblTmMessage = new Label();
            this.btnSyoteiTimeOK = new Button();
            this.label30 = new Label();
            this.lblGaisyutu = new Label();
            this.lblFurikae = new Label();
            this.lblTikoku = new Label();
            this.lblKekkin = new Label();
            this.lblKyuusyutu = new Label();
            this.lblTokubetu = new Label();
            this.lblSoutai = new Label();
            this.lblDaitai = new Label();
            this.lblYuukyuu = new Label();
            this.label8 = new Label();
            this.pnlJiyuuInput = new Panel();
            this.panel6 = new Panel();
            this.txtJiyuuInput = new TextBox();
            this.pnlBreakTime = new Panel();
            this.pnlRest = new Panel();
            this.udRestTime1 = new NumericUpDown();
            this.udRestTime2 = new NumericUpDown();
            this.udRestTime3 = new NumericUpDown();
            this.udRestTime4 = new NumericUpDown();
            this.udRestTime5 = new NumericUpDown();
            this.label1 = new Label();
            this.label5 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label17 = new Label();
            this.btnRestClear = new Button();
            this.lblBreakTimeYoubi = new Label();
            this.btnBreakTimeCancel = new Button();
            this.dtpRestStart2 = new DateTimePicker();
            this.lblBreakTimeDateTitle = new Label();
            this.dtpRestStart1 = new DateTimePicker();
            this.label19 = new Label();
            this.dtpRestStart3 = new DateTimePicker();
            this.label20 = new Label();
            this.dtpRestStart4 = new DateTimePicker();
            this.label24 = new Label();
            this.dtpRestStart5 = new DateTimePicker();
            this.label23 = new Label();
            this.label21 = new Label();
            this.btnBreakTimeOK = new Button();
            this.label11 = new Label();
            this.label13 = new Label();
            this.spSagyou = new SplitContainer();
            this.txtTestColor = new TextBox();
            this.label27 = new Label();
            this.lstAutoInputPjNm = new ListBox();
            this.mnuHis = new ContextMenuStrip(this.components);
            this.mnuHisClear = new ToolStripMenuItem();
            this.mnuHisAllClear = new ToolStripMenuItem();
            this.lstAutoInputKoutei = new ListBox();
            this.toolSagyouNaiyou = new ToolStrip();
            this.tBtnSagyouBeforeDay = new ToolStripButton();
            this.lblDate = new ToolStripLabel();
            this.lblProjYoubi = new ToolStripLabel();
            this.tBtnSagyouNaiyouAfterDay = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tBtnSagyouNaiyouRowAdd = new ToolStripButton();
            this.tBtnSagyouNaiyouRowDelete = new ToolStripButton();
            this.tBtnSagyouNaiyouAllClear = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.tBtnSagyouNaiyouDown = new ToolStripButton();
            this.tBtnSagyouNaiyouUp = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.tBtnSagyouNaiyouRireki = new ToolStripButton();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.lblTimeDiff = new ToolStripLabel();
            this.lblTimeDiff2 = new ToolStripLabel();
            this.tBtnSagyouNaiyouClose = new ToolStripButton();
            this.tBtnSagyouNaiyouSave = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.tBtnPrintNippou = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.numRowAdd = new NumericUpDown();
            this.gSagyou = new DataGridView();
            this.label38 = new Label();
            this.label39 = new Label();
            this.mnuMain = new MenuStrip();
            this.MenuItemFile = new ToolStripMenuItem();
            this.mnuNewFile = new ToolStripMenuItem();
            this.mnuOpen = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mnuSave = new ToolStripMenuItem();
            this.mnuAddSave = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.mnuExit = new ToolStripMenuItem();
            this.MenuItemSettei = new ToolStripMenuItem();
            this.mnuPattern = new ToolStripMenuItem();
            this.mnuTime = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.mnuHoliday = new ToolStripMenuItem();
            this.mnuSinya = new ToolStripMenuItem();
            this.mnuSime = new ToolStripMenuItem();
            this.toolStripMenuItem17 = new ToolStripSeparator();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.mnuKinou = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.mnuFolderOpen = new ToolStripMenuItem();
            this.toolStripMenuItem51 = new ToolStripMenuItem();
            this.toolStripMenuItem53 = new ToolStripMenuItem();
            this.toolStripMenuItem55 = new ToolStripSeparator();
            this.toolStripMenuItem52 = new ToolStripMenuItem();
            this.toolStripMenuItem56 = new ToolStripMenuItem();
            this.toolStripMenuItem58 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.mnuInjiOptionOpen = new ToolStripMenuItem();
            this.toolStripSeparator27 = new ToolStripSeparator();
            this.toolStripMenuItem60 = new ToolStripMenuItem();
            this.toolStripMenuItem62 = new ToolStripMenuItem();
            this.toolStripMenuItem64 = new ToolStripMenuItem();
            this.MenuKojinSettei = new ToolStripMenuItem();
            this.toolStripMenuItem34 = new ToolStripMenuItem();
            this.toolStripMenuItem35 = new ToolStripMenuItem();
            this.toolStripSeparator25 = new ToolStripSeparator();
            this.toolStripMenuItem36 = new ToolStripMenuItem();
            this.toolStripMenuItem37 = new ToolStripMenuItem();
            this.toolStripMenuItem38 = new ToolStripMenuItem();
            this.toolStripMenuItem39 = new ToolStripMenuItem();
            this.toolStripSeparator26 = new ToolStripSeparator();
            this.toolStripMenuItem40 = new ToolStripMenuItem();
            this.管理ToolStripMenuItem = new ToolStripMenuItem();
            this.アプリのフォルダを開くToolStripMenuItem = new ToolStripMenuItem();
            this.アプリのフォルダを開くToolStripMenuItem1 = new ToolStripMenuItem();
            this.ライセンスファイル更新ToolStripMenuItem = new ToolStripMenuItem();
            this.アプリのフォルダを開くToolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem27 = new ToolStripSeparator();
            this.toolStripMenuItem28 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem18 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem20 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.toolStripMenuItem24 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem25 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.toolStripMenuItem21 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem22 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem23 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem26 = new ToolStripMenuItem();
            this.ファイルの場所を開くToolStripMenuItem10 = new ToolStripMenuItem();
            this.会社設定ToolStripMenuItem = new ToolStripMenuItem();
            this.勤務カレンダ所定日ToolStripMenuItem = new ToolStripMenuItem();
            this.出勤時間パターン所定時間ToolStripMenuItem = new ToolStripMenuItem();
            this.祝日マスタToolStripMenuItem = new ToolStripMenuItem();
            this.深夜早朝ToolStripMenuItem = new ToolStripMenuItem();
            this.締め日ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripSeparator();
            this.作業場所ToolStripMenuItem = new ToolStripMenuItem();
            this.機能設定ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripSeparator();
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.日報印字オプションToolStripMenuItem = new ToolStripMenuItem();
            this.週報印字オプションToolStripMenuItem = new ToolStripMenuItem();
            this.月報印字オプションToolStripMenuItem = new ToolStripMenuItem();
            this.届出印字オプションToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.toolStripMenuItem15 = new ToolStripMenuItem();
            this.台帳ファイルToolStripMenuItem = new ToolStripMenuItem();
            this.タイムカード集計ToolStripMenuItem = new ToolStripMenuItem();
            this.有給休暇管理ToolStripMenuItem = new ToolStripMenuItem();
            this.時間外労働集計ToolStripMenuItem = new ToolStripMenuItem();
            this.時間外印字オプションToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.マスタMToolStripMenuItem = new ToolStripMenuItem();
            this.mnuMasterOpen = new ToolStripMenuItem();
            this.mnuWFListCheck = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.mnuNaiyouDetail = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.MenuItemHelp = new ToolStripMenuItem();
            this.MenuItemHelp1 = new ToolStripMenuItem();
            this.mnuItemHelp = new ToolStripMenuItem();
            this.MenuItemExtend = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.MenuItemLicence = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.MenuItemVer = new ToolStripMenuItem();
            this.txtUserDate = new ToolStripTextBox();
            this.textBox1 = new TextBox();
            this.mnuSagyouGrid = new ContextMenuStrip(this.components);
            this.mnuRowAdd = new ToolStripMenuItem();
            this.mnuRowInsert = new ToolStripMenuItem();
            this.mnuRowDelete = new ToolStripMenuItem();
            this.sagyouSep1 = new ToolStripSeparator();
            this.mnuRowCopy = new ToolStripMenuItem();
            this.mnuRowPaste = new ToolStripMenuItem();
            this.mnuRowCopyPaste = new ToolStripMenuItem();
            this.mnuRowCopyAdd = new ToolStripMenuItem();
            this.mnuSagyouCellGrid = new ContextMenuStrip(this.components);
            this.mnuListSelect = new ToolStripMenuItem();
            this.mnuDelete = new ToolStripMenuItem();
            this.imageListMenu = new ImageList(this.components);
            ((ISupportInitialize)this.gMain).BeginInit();
            this.toolMonth.SuspendLayout();
            this.pnlStartEnd.SuspendLayout();
            this.pnlStartEnd2.SuspendLayout();
            this.pnlKtDiv.SuspendLayout();
            ((ISupportInitialize)this.gKtDiv).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.spConTask).BeginInit();
            this.spConTask.Panel1.SuspendLayout();
            this.spConTask.Panel2.SuspendLayout();
            this.spConTask.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.picCloseWFList).BeginInit();
            this.toolFile.SuspendLayout();
            ((ISupportInitialize)this.gWorkinFileList).BeginInit();
            this.mnuWFileGrid.SuspendLayout();
            this.mnuCalGrid.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((ISupportInitialize)this.spFileList).BeginInit();
            this.spFileList.Panel1.SuspendLayout();
            this.spFileList.Panel2.SuspendLayout();
            this.spFileList.SuspendLayout();
            ((ISupportInitialize)this.spConWFList).BeginInit();
            this.spConWFList.Panel1.SuspendLayout();
            this.spConWFList.Panel2.SuspendLayout();
            this.spConWFList.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((ISupportInitialize)this.spConManage).BeginInit();
            this.spConManage.Panel1.SuspendLayout();
            this.spConManage.Panel2.SuspendLayout();
            this.spConManage.SuspendLayout();
            ((ISupportInitialize)this.spConCollect).BeginInit();
            this.spConCollect.Panel1.SuspendLayout();
            this.spConCollect.Panel2.SuspendLayout();
            this.spConCollect.SuspendLayout();
            this.pnlTotalTime.SuspendLayout();
            this.pnlChangeDate.SuspendLayout();
            this.pnlChangeDate2.SuspendLayout();
            this.pnlJiyuuInput.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlBreakTime.SuspendLayout();
            this.pnlRest.SuspendLayout();
            ((ISupportInitialize)this.udRestTime1).BeginInit();
            ((ISupportInitialize)this.udRestTime2).BeginInit();
            ((ISupportInitialize)this.udRestTime3).BeginInit();
            ((ISupportInitialize)this.udRestTime4).BeginInit();
            ((ISupportInitialize)this.udRestTime5).BeginInit();
            ((ISupportInitialize)this.spSagyou).BeginInit();
            this.spSagyou.Panel1.SuspendLayout();
            this.spSagyou.Panel2.SuspendLayout();
            this.spSagyou.SuspendLayout();
            this.mnuHis.SuspendLayout();
            this.toolSagyouNaiyou.SuspendLayout();
            ((ISupportInitialize)this.numRowAdd).BeginInit();
            ((ISupportInitialize)this.gSagyou).BeginInit();
            this.mnuMain.SuspendLayout();
            this.mnuSagyouGrid.SuspendLayout();
            this.mnuSagyouCellGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gMain
            // 
            this.gMain.AllowDrop = true;
            this.gMain.AllowUserToAddRows = false;
            this.gMain.AllowUserToDeleteRows = false;
            this.gMain.AllowUserToResizeColumns = false;
            this.gMain.AllowUserToResizeRows = false;
            this.gMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gMain.BackgroundColor = Color.White;
            this.gMain.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.gMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gMain.ImeMode = ImeMode.Hiragana;
            this.gMain.Location = new Point(-1, 8);
            this.gMain.Margin = new Padding(1);
            this.gMain.MultiSelect = false;
            this.gMain.Name = "gMain";
            this.gMain.RowHeadersWidth = 51;
            this.gMain.RowTemplate.Height = 21;
            this.gMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gMain.Size = new Size(1377, 449);
            this.gMain.TabIndex = 0;
            this.gMain.CellDoubleClick += new DataGridViewCellEventHandler(this.DataMonth_CellDoubleClick);
            this.gMain.CellEndEdit += new DataGridViewCellEventHandler(this.gMain_CellEndEdit);
            this.gMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DataMonth_CellFormatting);
            this.gMain.CellMouseDown += new DataGridViewCellMouseEventHandler(this.GMain_CellMouseDown);
            this.gMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.GMain_CellPainting);
            this.gMain.CurrentCellChanged += new EventHandler(this.GMain_CurrentCellChanged);
            this.gMain.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gMain_EditingControlShowing);
            this.gMain.Scroll += new ScrollEventHandler(this.GMain_Scroll);
            this.gMain.DragDrop += new DragEventHandler(this.DataMonth_DragDrop);
            this.gMain.DragEnter += new DragEventHandler(this.DataMonth_DragEnter);
            this.gMain.DragOver += new DragEventHandler(this.DataMonth_DragOver);
            this.gMain.DragLeave += new EventHandler(this.DataMonth_DragLeave);
            this.gMain.KeyDown += new KeyEventHandler(this.GMain_KeyDown);
            this.gMain.KeyPress += new KeyPressEventHandler(this.gMain_KeyPress);
            this.gMain.MouseMove += new MouseEventHandler(this.DataMonth_MouseMove);
            this.gMain.MouseUp += new MouseEventHandler(this.DataMonth_MouseUp);
            // 
            // dlgPreview
            // 
            this.dlgPreview.AutoScrollMargin = new Size(0, 0);
            this.dlgPreview.AutoScrollMinSize = new Size(0, 0);
            this.dlgPreview.ClientSize = new Size(400, 300);
            this.dlgPreview.Enabled = true;
            this.dlgPreview.Icon = (Icon)resources.GetObject("dlgPreview.Icon");
            this.dlgPreview.Name = "ppd";
            this.dlgPreview.Visible = false;
            // 
            // toolMonth
            // 
            this.toolMonth.AutoSize = false;
            this.toolMonth.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.toolMonth.GripStyle = ToolStripGripStyle.Hidden;
            this.toolMonth.ImageScalingSize = new Size(20, 20);
            this.toolMonth.Items.AddRange(new ToolStripItem[] {
                this.btnWFList2, this.btnBeforeMonth, this.cmbYear, this.toolStripLabel3, this.cmbMonth, this.toolStripLabel4,
                this.btnNextMonth, this.btnToday, this.btnAuto, this.btnAllClear, this.btnClose, this.toolStripSeparator9,
                this.btnSave, this.toolStripSeparator14, this.btnSagyouInput, this.cmbDispMode, this.tBtnCsv, this.btnPrintTodoke,
                this.toolStripSeparator20, this.btnPrintGeppou, this.tBtnPrintSyuuhou, this.tBtnPrintNippou2});
            this.toolMonth.Location = new Point(0, 0);
            this.toolMonth.Margin = new Padding(20, 0, 0, 0);
            this.toolMonth.Name = "toolMonth";
            this.toolMonth.Size = new Size(1458, 39);
            this.toolMonth.TabIndex = 167;
            this.toolMonth.Text = "toolStrip1";
            // 
            // btnWFList2
            // 
            this.btnWFList2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnWFList2.Image = (Image)resources.GetObject("btnWFList2.Image");
            this.btnWFList2.ImageTransparentColor = Color.Magenta;
            this.btnWFList2.Name = "btnWFList2";
            this.btnWFList2.Size = new Size(29, 36);
            this.btnWFList2.Text = "ファイル一覧を表示";
            this.btnWFList2.Click += new EventHandler(this.btnWFList_Click);
            // 
            // btnBeforeMonth
            // 
            this.btnBeforeMonth.BackColor = Color.Transparent;
            this.btnBeforeMonth.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBeforeMonth.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnBeforeMonth.ForeColor = Color.White;
            this.btnBeforeMonth.Image = (Image)resources.GetObject("btnBeforeMonth.Image");
            this.btnBeforeMonth.ImageTransparentColor = Color.Magenta;
            this.btnBeforeMonth.Margin = new Padding(10, 1, 0, 2);
            this.btnBeforeMonth.Name = "btnBeforeMonth";
            this.btnBeforeMonth.Size = new Size(29, 36);
            this.btnBeforeMonth.Text = "<<";
            this.btnBeforeMonth.ToolTipText = "前月";
            this.btnBeforeMonth.Click += new EventHandler(this.BtnBeforeMonth_Click);
            // 
            // cmbYear
            // 
            this.cmbYear.AutoSize = false;
            this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new Font("メイリオ", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Padding = new Padding(2);
            this.cmbYear.Size = new Size(180, 38);
            this.cmbYear.SelectedIndexChanged += new EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.toolStripLabel3.Margin = new Padding(0, 1, 5, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(25, 36);
            this.toolStripLabel3.Text = "年";
            this.toolStripLabel3.Visible = false;
            // 
            // cmbMonth
            // 
            this.cmbMonth.AutoSize = false;
            this.cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonth.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new Size(42, 27);
            this.cmbMonth.Visible = false;
            this.cmbMonth.SelectedIndexChanged += new EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.toolStripLabel4.Margin = new Padding(0, 1, 3, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(25, 36);
            this.toolStripLabel4.Text = "月";
            this.toolStripLabel4.Visible = false;
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.BackColor = Color.Transparent;
            this.btnNextMonth.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNextMonth.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnNextMonth.ForeColor = Color.White;
            this.btnNextMonth.Image = (Image)resources.GetObject("btnNextMonth.Image");
            this.btnNextMonth.ImageTransparentColor = Color.Magenta;
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.Size = new Size(29, 36);
            this.btnNextMonth.Text = ">>";
            this.btnNextMonth.ToolTipText = "翌月";
            this.btnNextMonth.Click += new EventHandler(this.BtnNextMonth_Click);
            // 
            // btnToday
            // 
            this.btnToday.Font = new Font("メイリオ", 7.2F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnToday.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnToday.ImageTransparentColor = Color.Magenta;
            this.btnToday.Margin = new Padding(5, 1, 50, 2);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new Size(36, 36);
            this.btnToday.Text = "今日";
            this.btnToday.ToolTipText = "今日に移動";
            this.btnToday.Click += new EventHandler(this.BtnToday_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.Image = (Image)resources.GetObject("btnAuto.Image");
            this.btnAuto.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAuto.ImageTransparentColor = Color.Magenta;
            this.btnAuto.Margin = new Padding(140, 1, 5, 2);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(62, 36);
            this.btnAuto.Text = "自動";
            this.btnAuto.ToolTipText = "自動入力（所定日カレンダに登録されている勤務時間を自動で入力）";
            this.btnAuto.Click += new EventHandler(this.DefaultMonth_Click);
            // 
            // btnAllClear
            // 
            this.btnAllClear.Image = (Image)resources.GetObject("btnAllClear.Image");
            this.btnAllClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAllClear.ImageTransparentColor = Color.Magenta;
            this.btnAllClear.Margin = new Padding(5, 1, 0, 2);
            this.btnAllClear.Name = "btnAllClear";
            this.btnAllClear.Size = new Size(76, 36);
            this.btnAllClear.Text = "クリア";
            this.btnAllClear.ToolTipText = "クリア\r\n勤務情報をクリア（作業時間・作業内容は対象外）";
            this.btnAllClear.Click += new EventHandler(this.MonthAllClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Margin = new Padding(5, 1, 5, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(62, 36);
            this.btnClose.Text = "終了";
            this.btnClose.ToolTipText = "アプリケーションを終了";
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Margin = new Padding(0, 0, 5, 0);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 39);
            this.toolStripSeparator9.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = ToolStripItemAlignment.Right;
            this.btnSave.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Margin = new Padding(5, 1, 5, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(64, 36);
            this.btnSave.Text = "保存";
            this.btnSave.ToolTipText = "勤務データ・作業データを保存";
            this.btnSave.Click += new EventHandler(this.mnuSave_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator14.Margin = new Padding(1, 0, 0, 0);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(6, 39);
            // 
            // btnSagyouInput
            // 
            this.btnSagyouInput.CheckOnClick = true;
            this.btnSagyouInput.Image = (Image)resources.GetObject("btnSagyouInput.Image");
            this.btnSagyouInput.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSagyouInput.ImageTransparentColor = Color.Magenta;
            this.btnSagyouInput.Margin = new Padding(170, 1, 5, 2);
            this.btnSagyouInput.Name = "btnSagyouInput";
            this.btnSagyouInput.Size = new Size(90, 36);
            this.btnSagyouInput.Text = "作業入力";
            this.btnSagyouInput.ToolTipText = "作業入力エリアを表示";
            this.btnSagyouInput.Click += new EventHandler(this.btnSagyouInput_Click);
            // 
            // cmbDispMode
            // 
            this.cmbDispMode.AutoSize = false;
            this.cmbDispMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDispMode.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.cmbDispMode.Items.AddRange(new object[] { "標準表示", "作業内容を広く表示" });
            this.cmbDispMode.Margin = new Padding(50, 0, 60, 0);
            this.cmbDispMode.Name = "cmbDispMode";
            this.cmbDispMode.Size = new Size(150, 28);
            this.cmbDispMode.SelectedIndexChanged += new EventHandler(this.cmbDispMode_SelectedIndexChanged);
            // 
            // tBtnCsv
            // 
            this.tBtnCsv.Alignment = ToolStripItemAlignment.Right;
            this.tBtnCsv.Image = (Image)resources.GetObject("tBtnCsv.Image");
            this.tBtnCsv.ImageTransparentColor = Color.Magenta;
            this.tBtnCsv.Margin = new Padding(0, 1, 5, 2);
            this.tBtnCsv.Name = "tBtnCsv";
            this.tBtnCsv.Size = new Size(29, 36);
            this.tBtnCsv.Visible = false;
            this.tBtnCsv.Click += new EventHandler(this.tBtnCsv_Click);
            // 
            // btnPrintTodoke
            // 
            this.btnPrintTodoke.Alignment = ToolStripItemAlignment.Right;
            this.btnPrintTodoke.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrintTodoke.Image = (Image)resources.GetObject("btnPrintTodoke.Image");
            this.btnPrintTodoke.ImageTransparentColor = Color.Magenta;
            this.btnPrintTodoke.Margin = new Padding(0, 1, 5, 2);
            this.btnPrintTodoke.Name = "btnPrintTodoke";
            this.btnPrintTodoke.Size = new Size(29, 36);
            this.btnPrintTodoke.Text = "toolStripButton1";
            this.btnPrintTodoke.ToolTipText = "届出書を印刷";
            this.btnPrintTodoke.Click += new EventHandler(this.btnTodoke_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator20.Margin = new Padding(1, 0, 0, 0);
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(6, 39);
            this.toolStripSeparator20.Visible = false;
            // 
            // btnPrintGeppou
            // 
            this.btnPrintGeppou.Alignment = ToolStripItemAlignment.Right;
            this.btnPrintGeppou.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrintGeppou.Image = (Image)resources.GetObject("btnPrintGeppou.Image");
            this.btnPrintGeppou.ImageTransparentColor = Color.Magenta;
            this.btnPrintGeppou.Name = "btnPrintGeppou";
            this.btnPrintGeppou.Size = new Size(29, 36);
            this.btnPrintGeppou.Text = "toolStripButton1";
            this.btnPrintGeppou.ToolTipText = "月報を印刷";
            this.btnPrintGeppou.Click += new EventHandler(this.btnGeppo_Click);
            // 
            // tBtnPrintSyuuhou
            // 
            this.tBtnPrintSyuuhou.Alignment = ToolStripItemAlignment.Right;
            this.tBtnPrintSyuuhou.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnPrintSyuuhou.Image = (Image)resources.GetObject("tBtnPrintSyuuhou.Image");
            this.tBtnPrintSyuuhou.ImageTransparentColor = Color.Magenta;
            this.tBtnPrintSyuuhou.Name = "tBtnPrintSyuuhou";
            this.tBtnPrintSyuuhou.Size = new Size(29, 36);
            this.tBtnPrintSyuuhou.ToolTipText = "週報を印刷";
            this.tBtnPrintSyuuhou.Click += new EventHandler(this.btnSyuho_Click);
            // 
            // tBtnPrintNippou2
            // 
            this.tBtnPrintNippou2.Alignment = ToolStripItemAlignment.Right;
            this.tBtnPrintNippou2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnPrintNippou2.Image = (Image)resources.GetObject("tBtnPrintNippou2.Image");
            this.tBtnPrintNippou2.ImageTransparentColor = Color.Magenta;
            this.tBtnPrintNippou2.Margin = new Padding(2, 1, 2, 2);
            this.tBtnPrintNippou2.Name = "tBtnPrintNippou2";
            this.tBtnPrintNippou2.Size = new Size(29, 24);
            this.tBtnPrintNippou2.ToolTipText = "日報を印刷";
            this.tBtnPrintNippou2.Click += new EventHandler(this.tBtnPrintNippou_Click);
            // 
            // sBtnSyuuhou
            // 
            this.sBtnSyuuhou.Image = (Image)resources.GetObject("sBtnSyuuhou.Image");
            this.sBtnSyuuhou.Name = "sBtnSyuuhou";
            this.sBtnSyuuhou.Size = new Size(94, 22);
            this.sBtnSyuuhou.Text = "週報";
            this.sBtnSyuuhou.Click += new EventHandler(this.btnSyuho_Click);
            // 
            // sBtnGeppou
            // 
            this.sBtnGeppou.Image = (Image)resources.GetObject("sBtnGeppou.Image");
            this.sBtnGeppou.Name = "sBtnGeppou";
            this.sBtnGeppou.Size = new Size(94, 22);
            this.sBtnGeppou.Text = "月報";
            this.sBtnGeppou.Click += new EventHandler(this.btnGeppo_Click);
            // 
            // sBtnTodoke
            // 
            this.sBtnTodoke.Image = (Image)resources.GetObject("sBtnTodoke.Image");
            this.sBtnTodoke.Name = "sBtnTodoke";
            this.sBtnTodoke.Size = new Size(94, 22);
            this.sBtnTodoke.Text = "届出";
            this.sBtnTodoke.Click += new EventHandler(this.btnTodoke_Click);
            // 
            // pnlStartEnd
            // 
            this.pnlStartEnd.BackColor = Color.Gray;
            this.pnlStartEnd.Controls.Add(this.pnlStartEnd2);
            this.pnlStartEnd.Location = new Point(inpRowHeight, 64);
            this.pnlStartEnd.Name = "pnlStartEnd";
            this.pnlStartEnd.Size = new Size(176, 32);
            this.pnlStartEnd.TabIndex = 65;
            this.pnlStartEnd.Visible = false;
            this.pnlStartEnd.Leave += new EventHandler(this.pnlStartEnd_Leave);
            // 
            // pnlStartEnd2
            // 
            this.pnlStartEnd2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlStartEnd2.BackColor = Color.White;
            this.pnlStartEnd2.Controls.Add(this.lblEnd);
            this.pnlStartEnd2.Controls.Add(this.label14);
            this.pnlStartEnd2.Controls.Add(this.lblStartEndFromTo);
            this.pnlStartEnd2.Controls.Add(this.txtEndH);
            this.pnlStartEnd2.Controls.Add(this.txtStartH);
            this.pnlStartEnd2.Controls.Add(this.txtStartM);
            this.pnlStartEnd2.Controls.Add(this.txtEndM);
            this.pnlStartEnd2.Font = new Font("ＭＳ ゴシック", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.pnlStartEnd2.Location = new Point(2, 2);
            this.pnlStartEnd2.Name = "pnlStartEnd2";
            this.pnlStartEnd2.Size = new Size(172, 28);
            this.pnlStartEnd2.TabIndex = 208;
            // 
            // lblEnd
            // 
            this.lblEnd.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblEnd.Location = new Point(80, 3);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new Size(8, inpRowHeight);
            this.lblEnd.TabIndex = 207;
            this.lblEnd.Text = ":";
            // 
            // label14
            // 
            this.label14.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label14.Location = new Point(21, 3);
            this.label14.Name = "label14";
            this.label14.Size = new Size(10, inpRowHeight);
            this.label14.TabIndex = 206;
            this.label14.Text = ":";
            // 
            // lblStartEndFromTo
            // 
            this.lblStartEndFromTo.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblStartEndFromTo.Location = new Point(52, 3);
            this.lblStartEndFromTo.Name = "lblStartEndFromTo";
            this.lblStartEndFromTo.Size = new Size(10, 13);
            this.lblStartEndFromTo.TabIndex = 208;
            this.lblStartEndFromTo.Text = "－";
            // 
            // txtEndH
            // 
            this.txtEndH.BorderStyle = BorderStyle.None;
            this.txtEndH.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtEndH.ImeMode = ImeMode.Disable;
            this.txtEndH.Location = new Point(63, 3);
            this.txtEndH.MaxLength = 2;
            this.txtEndH.Name = "txtEndH";
            this.txtEndH.Size = new Size(16, 15);
            this.txtEndH.TabIndex = 7;
            this.txtEndH.TextAlign = HorizontalAlignment.Center;
            this.txtEndH.Enter += new EventHandler(this.inputStartEnd_Enter);
            this.txtEndH.KeyDown += new KeyEventHandler(this.inputStartEnd_KeyDown);
            this.txtEndH.KeyPress += new KeyPressEventHandler(this.inputStartEnd_KeyPress);
            this.txtEndH.Validating += new CancelEventHandler(this.inputStartEnd_Validating);
            this.txtEndH.Validated += new EventHandler(this.inputStartEnd_Validated);
            // 
            // txtStartH
            // 
            this.txtStartH.BorderStyle = BorderStyle.None;
            this.txtStartH.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtStartH.ImeMode = ImeMode.Disable;
            this.txtStartH.Location = new Point(4, 3);
            this.txtStartH.MaxLength = 2;
            this.txtStartH.Name = "txtStartH";
            this.txtStartH.Size = new Size(16, 15);
            this.txtStartH.TabIndex = 5;
            this.txtStartH.TextAlign = HorizontalAlignment.Center;
            this.txtStartH.Enter += new EventHandler(this.inputStartEnd_Enter);
            this.txtStartH.KeyDown += new KeyEventHandler(this.inputStartEnd_KeyDown);
            this.txtStartH.KeyPress += new KeyPressEventHandler(this.inputStartEnd_KeyPress);
            this.txtStartH.Validating += new CancelEventHandler(this.inputStartEnd_Validating);
            this.txtStartH.Validated += new EventHandler(this.inputStartEnd_Validated);
            // 
            // txtStartM
            // 
            this.txtStartM.BorderStyle = BorderStyle.None;
            this.txtStartM.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtStartM.ImeMode = ImeMode.Disable;
            this.txtStartM.Location = new Point(35, 3);
            this.txtStartM.MaxLength = 2;
            this.txtStartM.Name = "txtStartM";
            this.txtStartM.Size = new Size(16, 15);
            this.txtStartM.TabIndex = 6;
            this.txtStartM.TextAlign = HorizontalAlignment.Center;
            this.txtStartM.Enter += new EventHandler(this.inputStartEnd_Enter);
            this.txtStartM.KeyDown += new KeyEventHandler(this.inputStartEnd_KeyDown);
            this.txtStartM.KeyPress += new KeyPressEventHandler(this.inputStartEnd_KeyPress);
            this.txtStartM.Validating += new CancelEventHandler(this.inputStartEnd_Validating);
            this.txtStartM.Validated += new EventHandler(this.inputStartEnd_Validated);
            // 
            // txtEndM
            // 
            this.txtEndM.BorderStyle = BorderStyle.None;
            this.txtEndM.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtEndM.ImeMode = ImeMode.Disable;
            this.txtEndM.Location = new Point(95, 3);
            this.txtEndM.MaxLength = 2;
            this.txtEndM.Name = "txtEndM";
            this.txtEndM.Size = new Size(16, 15);
            this.txtEndM.TabIndex = 8;
            this.txtEndM.TextAlign = HorizontalAlignment.Center;
            this.txtEndM.Enter += new EventHandler(this.inputStartEnd_Enter);
            this.txtEndM.KeyDown += new KeyEventHandler(this.inputStartEnd_KeyDown);
            this.txtEndM.KeyPress += new KeyPressEventHandler(this.inputStartEnd_KeyPress);
            this.txtEndM.Validating += new CancelEventHandler(this.inputStartEnd_Validating);
            this.txtEndM.Validated += new EventHandler(this.inputStartEnd_Validated);
            // 
            // pnlKtDiv
            // 
            this.pnlKtDiv.BackColor = Color.Gray;
            this.pnlKtDiv.Controls.Add(this.gKtDiv);
            this.pnlKtDiv.Location = new Point(476, 64);
            this.pnlKtDiv.Name = "pnlKtDiv";
            this.pnlKtDiv.Size = new Size(65, 35);
            this.pnlKtDiv.TabIndex = 178;
            this.pnlKtDiv.Visible = false;
            this.pnlKtDiv.Leave += new EventHandler(this.pnlKtDiv_Leave);
            // 
            // gKtDiv
            // 
            this.gKtDiv.BackgroundColor = Color.White;
            this.gKtDiv.BorderStyle = BorderStyle.None;
            this.gKtDiv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gKtDiv.Location = new Point(3, 4);
            this.gKtDiv.Name = "gKtDiv";
            this.gKtDiv.RowHeadersWidth = 51;
            this.gKtDiv.RowTemplate.Height = 21;
            this.gKtDiv.Size = new Size(156, 437);
            this.gKtDiv.TabIndex = 0;
            this.gKtDiv.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gKtDiv_CellFormatting);
            this.gKtDiv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.gKtDiv_CellMouseDown);
            this.gKtDiv.KeyDown += new KeyEventHandler(this.gKtDiv_KeyDown);
            this.gKtDiv.MouseMove += new MouseEventHandler(this.gKtDiv_MouseMove);
            // 
            // imageListPrint
            // 
            this.imageListPrint.ImageStream = (ImageListStreamer)resources.GetObject("imageListPrint.ImageStream");
            this.imageListPrint.TransparentColor = Color.Transparent;
            this.imageListPrint.Images.SetKeyName(0, "todoke.ico");
            // 
            // imageListUpDown
            // 
            this.imageListUpDown.ImageStream = (ImageListStreamer)resources.GetObject("imageListUpDown.ImageStream");
            this.imageListUpDown.TransparentColor = Color.Transparent;
            this.imageListUpDown.Images.SetKeyName(0, "up4.ico");
            this.imageListUpDown.Images.SetKeyName(1, "down8.ico");
            this.imageListUpDown.Images.SetKeyName(2, "delete.ico");
            this.imageListUpDown.Images.SetKeyName(3, "詳細データ.ico");
            this.imageListUpDown.Images.SetKeyName(4, "履歴入力01.ico");
            this.imageListUpDown.Images.SetKeyName(5, "保存1.ico");
            this.imageListUpDown.Images.SetKeyName(6, "allDelete.ico");
            this.imageListUpDown.Images.SetKeyName(7, "plus01.ico");
            this.imageListUpDown.Images.SetKeyName(8, "1行挿入04.ico");
            this.imageListUpDown.Images.SetKeyName(9, "行削除04.ico");
            this.imageListUpDown.Images.SetKeyName(10, "全行削除02.ico");
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.Controls.Add(this.spConTask);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(168, 718);
            this.panel1.TabIndex = 166;
            // 
            // spConTask
            // 
            this.spConTask.BackColor = Color.Gainsboro;
            this.spConTask.Dock = DockStyle.Fill;
            this.spConTask.IsSplitterFixed = true;
            this.spConTask.Location = new Point(0, 0);
            this.spConTask.Margin = new Padding(0);
            this.spConTask.Name = "spConTask";
            this.spConTask.Orientation = Orientation.Horizontal;
            this.spConTask.Panel1.Controls.Add(this.panel2);
            this.spConTask.Panel2.Controls.Add(this.btnTaskMake);
            this.spConTask.Size = new Size(168, 718);
            this.spConTask.SplitterDistance = 606;
            this.spConTask.TabIndex = 197;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Controls.Add(this.btnAllRelease);
            this.panel2.Controls.Add(this.cmbWListDisp);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lblNonMessage);
            this.panel2.Controls.Add(this.picCloseWFList);
            this.panel2.Controls.Add(this.btnDown);
            this.panel2.Controls.Add(this.toolFile);
            this.panel2.Controls.Add(this.btnUp);
            this.panel2.Controls.Add(this.gWorkinFileList);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(178, 606);
            this.panel2.TabIndex = 168;
            // 
            // btnAllRelease
            // 
            this.btnAllRelease.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAllRelease.BackColor = Color.White;
            this.btnAllRelease.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnAllRelease.ForeColor = SystemColors.ControlText;
            this.btnAllRelease.ImageAlign = ContentAlignment.BottomCenter;
            this.btnAllRelease.Location = new Point(8, 566);
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.Size = new Size(101, 29);
            this.btnAllRelease.TabIndex = 196;
            this.btnAllRelease.Text = "全て開放";
            this.toolTip.SetToolTip(this.btnAllRelease, "ファイル一覧に取り込まれているファイルを全て開放");
            this.btnAllRelease.UseVisualStyleBackColor = false;
            this.btnAllRelease.Click += new EventHandler(this.btnAllRelease_Click);
            // 
            // cmbWListDisp
            // 
            this.cmbWListDisp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbWListDisp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWListDisp.Font = new Font("メイリオ", 7.2F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.cmbWListDisp.FormattingEnabled = true;
            this.cmbWListDisp.Items.AddRange(new object[] { COL_FILE_FILENAME, "ファイル名（パス付）", "社員ＩＤ", COL_FILE_USERNAME, "社員ＩＤ＋社員名", "社員名＋所属" });
            this.cmbWListDisp.Location = new Point(8, 528);
            this.cmbWListDisp.Name = "cmbWListDisp";
            this.cmbWListDisp.Size = new Size(160, 26);
            this.cmbWListDisp.TabIndex = 178;
            this.toolTip.SetToolTip(this.cmbWListDisp, "ファイル一覧の表示切替");
            this.cmbWListDisp.SelectedIndexChanged += new EventHandler(this.CmbWListDisp_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(6, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 182;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("メイリオ", 7.2F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(21, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, inpRowHeight);
            this.label6.TabIndex = 174;
            this.label6.Text = "ファイル一覧";
            // 
            // lblNonMessage
            // 
            this.lblNonMessage.AllowDrop = true;
            this.lblNonMessage.BackColor = Color.White;
            this.lblNonMessage.Font = new Font("メイリオ", 7.2F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblNonMessage.ForeColor = Color.DimGray;
            this.lblNonMessage.Location = new Point(7, 70);
            this.lblNonMessage.Name = "lblNonMessage";
            this.lblNonMessage.Size = new Size(159, 382);
            this.lblNonMessage.TabIndex = 195;
            this.lblNonMessage.Text = "↑このボタンから\r\nファイルを作成します。 \r\n\r\n既にファイルがある\r\n場合は、黄色のボタン\r\nよりファイルを選択。\r\n\r\nこのエリアにファイルを\r\nドラッグ＆ドロップ\r\nしても、取り込めます。";
            this.lblNonMessage.DragDrop += new DragEventHandler(this.gWorkinFileList_DragDrop);
            this.lblNonMessage.DragEnter += new DragEventHandler(this.GWorkinFileList_DragEnter);
            // 
            // picCloseWFList
            // 
            this.picCloseWFList.Image = (Image)resources.GetObject("picCloseWFList.Image");
            this.picCloseWFList.Location = new Point(152, 5);
            this.picCloseWFList.Name = "picCloseWFList";
            this.picCloseWFList.Size = new Size(16, 16);
            this.picCloseWFList.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCloseWFList.TabIndex = 191;
            this.picCloseWFList.TabStop = false;
            this.toolTip.SetToolTip(this.picCloseWFList, "ファイル一覧を閉じる");
            this.picCloseWFList.Visible = false;
            this.picCloseWFList.Click += new EventHandler(this.PicCloseWFList_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDown.BackColor = Color.White;
            this.btnDown.ForeColor = SystemColors.ControlText;
            this.btnDown.ImageAlign = ContentAlignment.BottomCenter;
            this.btnDown.ImageIndex = 1;
            this.btnDown.ImageList = this.imageListUpDown;
            this.btnDown.Location = new Point(140, 570);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(24, 24);
            this.btnDown.TabIndex = 168;
            this.toolTip.SetToolTip(this.btnDown, "選択ファイルを１行下へ");
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new EventHandler(this.BtnDown_Click);
            // 
            // toolFile
            // 
            this.toolFile.AutoSize = false;
            this.toolFile.Dock = DockStyle.None;
            this.toolFile.GripStyle = ToolStripGripStyle.Hidden;
            this.toolFile.ImageScalingSize = new Size(20, 20);
            this.toolFile.Items.AddRange(new ToolStripItem[] {
                this.buttonNew, this.toolStripSeparator17, this.buttonOpen, this.toolStripSeparator16,
                this.tBtnUsers1, this.toolStripSeparator1, this.tBtnRelease});
            this.toolFile.Location = new Point(4, 38);
            this.toolFile.Name = "toolFile";
            this.toolFile.Size = new Size(162, 25);
            this.toolFile.TabIndex = 192;
            this.toolFile.Text = "toolStrip1";
            // 
            // buttonNew
            // 
            this.buttonNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonNew.Image = (Image)resources.GetObject("buttonNew.Image");
            this.buttonNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonNew.ImageTransparentColor = Color.Magenta;
            this.buttonNew.Margin = new Padding(2, 1, 0, 2);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new Size(29, 22);
            this.buttonNew.Text = "新規作成";
            this.buttonNew.ToolTipText = "ファイルを新規作成";
            this.buttonNew.Click += new EventHandler(this.mnuNewFile_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Margin = new Padding(0, 0, 2, 0);
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(6, 25);
            this.toolStripSeparator17.Visible = false;
            // 
            // buttonOpen
            // 
            this.buttonOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonOpen.Image = (Image)resources.GetObject("buttonOpen.Image");
            this.buttonOpen.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonOpen.ImageTransparentColor = Color.Magenta;
            this.buttonOpen.Margin = new Padding(1, 1, 0, 2);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new Size(29, 22);
            this.buttonOpen.Text = "開く";
            this.buttonOpen.ToolTipText = "ファイルを開く";
            this.buttonOpen.Click += new EventHandler(this.mnuOpen_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Margin = new Padding(0, 0, 2, 0);
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(6, 25);
            this.toolStripSeparator16.Visible = false;
            // 
            // tBtnUsers1
            // 
            this.tBtnUsers1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnUsers1.Image = (Image)resources.GetObject("tBtnUsers1.Image");
            this.tBtnUsers1.ImageAlign = ContentAlignment.MiddleLeft;
            this.tBtnUsers1.ImageTransparentColor = Color.Magenta;
            this.tBtnUsers1.Margin = new Padding(1, 1, 0, 2);
            this.tBtnUsers1.Name = "tBtnUsers1";
            this.tBtnUsers1.Size = new Size(29, 22);
            this.tBtnUsers1.Text = "プロフィール設定";
            this.tBtnUsers1.ToolTipText = "プロフィール設定";
            this.tBtnUsers1.Click += new EventHandler(this.tBtnUsers1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(2, 0, 2, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // tBtnRelease
            // 
            this.tBtnRelease.Alignment = ToolStripItemAlignment.Right;
            this.tBtnRelease.Image = (Image)resources.GetObject("tBtnRelease.Image");
            this.tBtnRelease.ImageAlign = ContentAlignment.MiddleLeft;
            this.tBtnRelease.ImageTransparentColor = Color.Magenta;
            this.tBtnRelease.Margin = new Padding(1, 1, 3, 2);
            this.tBtnRelease.Name = "tBtnRelease";
            this.tBtnRelease.Size = new Size(29, 22);
            this.tBtnRelease.ToolTipText = "編集を破棄";
            this.tBtnRelease.Click += new EventHandler(this.mnuCancel_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUp.BackColor = Color.White;
            this.btnUp.ForeColor = SystemColors.ControlText;
            this.btnUp.ImageAlign = ContentAlignment.BottomCenter;
            this.btnUp.ImageIndex = 0;
            this.btnUp.ImageList = this.imageListUpDown;
            this.btnUp.Location = new Point(115, 570);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(24, 24);
            this.btnUp.TabIndex = 167;
            this.toolTip.SetToolTip(this.btnUp, "選択ファイルを１行上へ");
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.BtnUp_Click);
            // 
            // gWorkinFileList
            // 
            this.gWorkinFileList.AllowDrop = true;
            this.gWorkinFileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gWorkinFileList.BackgroundColor = Color.White;
            this.gWorkinFileList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gWorkinFileList.ContextMenuStrip = this.mnuWFileGrid;
            this.gWorkinFileList.Location = new Point(5, 64);
            this.gWorkinFileList.Name = "gWorkinFileList";
            this.gWorkinFileList.RowHeadersWidth = 51;
            this.gWorkinFileList.RowTemplate.Height = 21;
            this.gWorkinFileList.Size = new Size(163, 458);
            this.gWorkinFileList.TabIndex = 175;
            this.gWorkinFileList.TabStop = false;
            this.gWorkinFileList.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gWorkinFileList_CellMouseClick);
            this.gWorkinFileList.RowsAdded += new DataGridViewRowsAddedEventHandler(this.GWorkinFileList_RowsAdded);
            this.gWorkinFileList.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.GWorkinFileList_RowsRemoved);
            this.gWorkinFileList.DragDrop += new DragEventHandler(this.gWorkinFileList_DragDrop);
            this.gWorkinFileList.DragEnter += new DragEventHandler(this.GWorkinFileList_DragEnter);
            // 
            // mnuWFileGrid
            // 
            this.mnuWFileGrid.ImageScalingSize = new Size(20, 20);
            this.mnuWFileGrid.Items.AddRange(new ToolStripItem[] {
                this.保存ToolStripMenuItem, this.mnuCancel, this.toolStripMenuItem3,
                this.mnuDispose, this.toolStripMenuItem2, this.プロフィール設定ToolStripMenuItem});
            this.mnuWFileGrid.Name = "mnuCalGrid";
            this.mnuWFileGrid.Size = new Size(176, 120);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Image = (Image)resources.GetObject("保存ToolStripMenuItem.Image");
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new Size(175, 26);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new EventHandler(this.mnuSave_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Image = (Image)resources.GetObject("mnuCancel.Image");
            this.mnuCancel.Name = "mnuCancel";
            this.mnuCancel.Size = new Size(175, 26);
            this.mnuCancel.Text = "編集を破棄";
            this.mnuCancel.Click += new EventHandler(this.mnuCancel_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(172, 6);
            // 
            // mnuDispose
            // 
            this.mnuDispose.Name = "mnuDispose";
            this.mnuDispose.Size = new Size(175, 26);
            this.mnuDispose.Text = "開放";
            this.mnuDispose.Click += new EventHandler(this.mnuDispose_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(172, 6);
            // 
            // プロフィール設定ToolStripMenuItem
            // 
            this.プロフィール設定ToolStripMenuItem.Image = (Image)resources.GetObject("プロフィール設定ToolStripMenuItem.Image");
            this.プロフィール設定ToolStripMenuItem.Name = "プロフィール設定ToolStripMenuItem";
            this.プロフィール設定ToolStripMenuItem.Size = new Size(175, 26);
            this.プロフィール設定ToolStripMenuItem.Text = "プロフィール設定";
            this.プロフィール設定ToolStripMenuItem.Click += new EventHandler(this.tBtnUsers1_Click);
            // 
            // btnTaskMake
            // 
            this.btnTaskMake.BackColor = Color.White;
            this.btnTaskMake.ForeColor = SystemColors.ControlText;
            this.btnTaskMake.Image = (Image)resources.GetObject("btnTaskMake.Image");
            this.btnTaskMake.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTaskMake.Location = new Point(7, 3);
            this.btnTaskMake.Name = "btnTaskMake";
            this.btnTaskMake.Size = new Size(118, 40);
            this.btnTaskMake.TabIndex = 199;
            this.btnTaskMake.Text = "タスク登録\u3000\u3000";
            this.btnTaskMake.TextAlign = ContentAlignment.MiddleRight;
            this.btnTaskMake.UseVisualStyleBackColor = false;
            this.btnTaskMake.Visible = false;
            // 
            // tBtnApprove
            // 
            this.tBtnApprove.BackColor = Color.White;
            this.tBtnApprove.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.tBtnApprove.ForeColor = SystemColors.ControlText;
            this.tBtnApprove.Image = (Image)resources.GetObject("tBtnApprove.Image");
            this.tBtnApprove.ImageAlign = ContentAlignment.MiddleLeft;
            this.tBtnApprove.Location = new Point(5, -1);
            this.tBtnApprove.Name = "tBtnApprove";
            this.tBtnApprove.Size = new Size(160, 44);
            this.tBtnApprove.TabIndex = 199;
            this.tBtnApprove.Text = "残業管理\u3000\u3000 ";
            this.tBtnApprove.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.tBtnApprove, "ファイル一覧の全ファイルを対象に、時間外労働のリストを作成");
            this.tBtnApprove.UseVisualStyleBackColor = false;
            this.tBtnApprove.Click += new EventHandler(this.tBtnApprove_Click);
            // 
            // btnManage
            // 
            this.btnManage.BackColor = Color.White;
            this.btnManage.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnManage.ForeColor = SystemColors.ControlText;
            this.btnManage.Image = (Image)resources.GetObject("btnManage.Image");
            this.btnManage.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnManage.Location = new Point(5, -1);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new Size(160, 44);
            this.btnManage.TabIndex = 198;
            this.btnManage.Text = "工数管理\u3000\u3000 ";
            this.btnManage.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnManage, "ファイル一覧の全ファイルを対象に工数を集計");
            this.btnManage.UseVisualStyleBackColor = false;
            this.btnManage.Click += new EventHandler(this.tBtnManage_Click);
            // 
            // btnCollect
            // 
            this.btnCollect.BackColor = Color.White;
            this.btnCollect.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnCollect.ForeColor = SystemColors.ControlText;
            this.btnCollect.Image = (Image)resources.GetObject("btnCollect.Image");
            this.btnCollect.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCollect.Location = new Point(5, -1);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new Size(160, 44);
            this.btnCollect.TabIndex = 197;
            this.btnCollect.Text = "勤怠管理\u3000\u3000 ";
            this.btnCollect.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnCollect, "ファイル一覧の全ファイルを対象に勤怠データを集計");
            this.btnCollect.UseVisualStyleBackColor = false;
            this.btnCollect.Click += new EventHandler(this.tBtnCollect_Click);
            // 
            // lblHyojunKadouDay
            // 
            this.lblHyojunKadouDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblHyojunKadouDay.BorderStyle = BorderStyle.Fixed3D;
            this.lblHyojunKadouDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblHyojunKadouDay.Location = new Point(1394, 66);
            this.lblHyojunKadouDay.Name = "lblHyojunKadouDay";
            this.lblHyojunKadouDay.Size = new Size(52, 33);
            this.lblHyojunKadouDay.TabIndex = 212;
            this.lblHyojunKadouDay.Text = "20";
            this.lblHyojunKadouDay.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.lblHyojunKadouDay, "勤務予定マスタに登録されている所定日数");
            // 
            // txtSiyouDay
            // 
            this.txtSiyouDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSiyouDay.BackColor = Color.NavajoWhite;
            this.txtSiyouDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtSiyouDay.Location = new Point(1394, 380);
            this.txtSiyouDay.Name = "txtSiyouDay";
            this.txtSiyouDay.ReadOnly = true;
            this.txtSiyouDay.Size = new Size(52, 33);
            this.txtSiyouDay.TabIndex = 231;
            this.txtSiyouDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtSiyouDay, "「届出区分＝外出」の数");
            // 
            // txtJitudouDay
            // 
            this.txtJitudouDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtJitudouDay.BackColor = Color.Gainsboro;
            this.txtJitudouDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtJitudouDay.ForeColor = SystemColors.WindowText;
            this.txtJitudouDay.Location = new Point(1394, 127);
            this.txtJitudouDay.Name = "txtJitudouDay";
            this.txtJitudouDay.ReadOnly = true;
            this.txtJitudouDay.Size = new Size(52, 33);
            this.txtJitudouDay.TabIndex = 213;
            this.txtJitudouDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtJitudouDay, "「勤務時間が入力」されている日数\r\n");
            // 
            // txtFurikaeDay
            // 
            this.txtFurikaeDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtFurikaeDay.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFurikaeDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtFurikaeDay.Location = new Point(1394, 751);
            this.txtFurikaeDay.Name = "txtFurikaeDay";
            this.txtFurikaeDay.ReadOnly = true;
            this.txtFurikaeDay.Size = new Size(52, 33);
            this.txtFurikaeDay.TabIndex = 229;
            this.txtFurikaeDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtFurikaeDay, "「届出区分＝振休」の数（ＡＭ、ＰＭは0.5）");
            // 
            // txtTikokuDay
            // 
            this.txtTikokuDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTikokuDay.BackColor = Color.NavajoWhite;
            this.txtTikokuDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtTikokuDay.Location = new Point(1394, 320);
            this.txtTikokuDay.Name = "txtTikokuDay";
            this.txtTikokuDay.ReadOnly = true;
            this.txtTikokuDay.Size = new Size(52, 33);
            this.txtTikokuDay.TabIndex = 227;
            this.txtTikokuDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtTikokuDay, "「届出区分＝遅刻」の数");
            // 
            // txtKekkinDay
            // 
            this.txtKekkinDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtKekkinDay.BackColor = Color.NavajoWhite;
            this.txtKekkinDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtKekkinDay.Location = new Point(1394, 203);
            this.txtKekkinDay.Name = "txtKekkinDay";
            this.txtKekkinDay.ReadOnly = true;
            this.txtKekkinDay.Size = new Size(52, 33);
            this.txtKekkinDay.TabIndex = 225;
            this.txtKekkinDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtKekkinDay, "「届出区分＝欠勤」の数");
            // 
            // txtKyuusyutuDay
            // 
            this.txtKyuusyutuDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtKyuusyutuDay.BackColor = Color.FromArgb(217, 255, 155);
            this.txtKyuusyutuDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtKyuusyutuDay.Location = new Point(1394, 458);
            this.txtKyuusyutuDay.Name = "txtKyuusyutuDay";
            this.txtKyuusyutuDay.ReadOnly = true;
            this.txtKyuusyutuDay.Size = new Size(52, 33);
            this.txtKyuusyutuDay.TabIndex = 223;
            this.txtKyuusyutuDay.Text = "30.5";
            this.txtKyuusyutuDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtKyuusyutuDay, "「届出区分＝休出」の数");
            // 
            // txtTokkyuuDay
            // 
            this.txtTokkyuuDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTokkyuuDay.BackColor = Color.Yellow;
            this.txtTokkyuuDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtTokkyuuDay.Location = new Point(1394, 808);
            this.txtTokkyuuDay.Name = "txtTokkyuuDay";
            this.txtTokkyuuDay.ReadOnly = true;
            this.txtTokkyuuDay.Size = new Size(52, 33);
            this.txtTokkyuuDay.TabIndex = 221;
            this.txtTokkyuuDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtTokkyuuDay, "「届出区分＝特休」の数");
            // 
            // txtSoutaiDay
            // 
            this.txtSoutaiDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSoutaiDay.BackColor = Color.NavajoWhite;
            this.txtSoutaiDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtSoutaiDay.Location = new Point(1394, 261);
            this.txtSoutaiDay.Name = "txtSoutaiDay";
            this.txtSoutaiDay.ReadOnly = true;
            this.txtSoutaiDay.Size = new Size(52, 33);
            this.txtSoutaiDay.TabIndex = 219;
            this.txtSoutaiDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtSoutaiDay, "「届出区分＝早退」の数");
            // 
            // txtDaikyuuDay
            // 
            this.txtDaikyuuDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDaikyuuDay.BackColor = Color.FromArgb(255, 255, 128);
            this.txtDaikyuuDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtDaikyuuDay.Location = new Point(1394, 693);
            this.txtDaikyuuDay.Name = "txtDaikyuuDay";
            this.txtDaikyuuDay.ReadOnly = true;
            this.txtDaikyuuDay.Size = new Size(52, 33);
            this.txtDaikyuuDay.TabIndex = 217;
            this.txtDaikyuuDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtDaikyuuDay, "「届出区分＝代休」の数（ＡＭ、ＰＭは0.5）");
            // 
            // txtYukyuuDay
            // 
            this.txtYukyuuDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtYukyuuDay.BackColor = Color.FromArgb(255, 255, 128);
            this.txtYukyuuDay.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtYukyuuDay.Location = new Point(1394, 541);
            this.txtYukyuuDay.Name = "txtYukyuuDay";
            this.txtYukyuuDay.ReadOnly = true;
            this.txtYukyuuDay.Size = new Size(52, 33);
            this.txtYukyuuDay.TabIndex = 215;
            this.txtYukyuuDay.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtYukyuuDay, "「届出区分＝有休」の数（ＡＭ、ＰＭは0.5）");
            // 
            // lablHyojunKadouHour
            // 
            this.lablHyojunKadouHour.BorderStyle = BorderStyle.Fixed3D;
            this.lablHyojunKadouHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lablHyojunKadouHour.ForeColor = Color.Black;
            this.lablHyojunKadouHour.Location = new Point(54, 6);
            this.lablHyojunKadouHour.Name = "lablHyojunKadouHour";
            this.lablHyojunKadouHour.Size = new Size(86, 29);
            this.lablHyojunKadouHour.TabIndex = 234;
            this.lablHyojunKadouHour.Text = "160.00";
            this.lablHyojunKadouHour.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.lablHyojunKadouHour, "勤務予定カレンダに登録されている当月の所定時間");
            // 
            // textHolidayHour
            // 
            this.textHolidayHour.BackColor = Color.FromArgb(217, 255, 155);
            this.textHolidayHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.textHolidayHour.ForeColor = Color.Black;
            this.textHolidayHour.Location = new Point(475, 5);
            this.textHolidayHour.Name = "textHolidayHour";
            this.textHolidayHour.ReadOnly = true;
            this.textHolidayHour.Size = new Size(86, 33);
            this.textHolidayHour.TabIndex = 244;
            this.textHolidayHour.TabStop = false;
            this.textHolidayHour.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textHolidayHour, "「届出区分＝休日」の合計時間");
            // 
            // textJitudouHour
            // 
            this.textJitudouHour.BackColor = Color.Gainsboro;
            this.textJitudouHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.textJitudouHour.ForeColor = Color.Black;
            this.textJitudouHour.Location = new Point(188, 5);
            this.textJitudouHour.Name = "textJitudouHour";
            this.textJitudouHour.ReadOnly = true;
            this.textJitudouHour.Size = new Size(86, 33);
            this.textJitudouHour.TabIndex = 238;
            this.textJitudouHour.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textJitudouHour, "当月の実働時間の合計");
            // 
            // textGaiTotalHour
            // 
            this.textGaiTotalHour.BackColor = Color.FromArgb(220, 255, 255);
            this.textGaiTotalHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.textGaiTotalHour.ForeColor = Color.Black;
            this.textGaiTotalHour.Location = new Point(337, 5);
            this.textGaiTotalHour.Name = "textGaiTotalHour";
            this.textGaiTotalHour.ReadOnly = true;
            this.textGaiTotalHour.Size = new Size(86, 33);
            this.textGaiTotalHour.TabIndex = 242;
            this.textGaiTotalHour.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textGaiTotalHour, "当月の時間外（所定時間を超えた時間）");
            // 
            // textSoutyouZanHour
            // 
            this.textSoutyouZanHour.BackColor = Color.Thistle;
            this.textSoutyouZanHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.textSoutyouZanHour.ForeColor = Color.Black;
            this.textSoutyouZanHour.Location = new Point(752, 5);
            this.textSoutyouZanHour.Name = "textSoutyouZanHour";
            this.textSoutyouZanHour.ReadOnly = true;
            this.textSoutyouZanHour.Size = new Size(86, 33);
            this.textSoutyouZanHour.TabIndex = 240;
            this.textSoutyouZanHour.TabStop = false;
            this.textSoutyouZanHour.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textSoutyouZanHour, "当月の早朝労働（早朝時間帯に該当する時間）の合計");
            // 
            // textSinyaZanHour
            // 
            this.textSinyaZanHour.BackColor = Color.Thistle;
            this.textSinyaZanHour.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.textSinyaZanHour.ForeColor = Color.Black;
            this.textSinyaZanHour.Location = new Point(623, 5);
            this.textSinyaZanHour.Name = "textSinyaZanHour";
            this.textSinyaZanHour.ReadOnly = true;
            this.textSinyaZanHour.Size = new Size(86, 33);
            this.textSinyaZanHour.TabIndex = 239;
            this.textSinyaZanHour.TabStop = false;
            this.textSinyaZanHour.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textSinyaZanHour, "当月の深夜労働（深夜時間帯に該当する時間）の合計");
            // 
            // txtYukyuuDayZan
            // 
            this.txtYukyuuDayZan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtYukyuuDayZan.BackColor = Color.White;
            this.txtYukyuuDayZan.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.txtYukyuuDayZan.Location = new Point(1394, 600);
            this.txtYukyuuDayZan.Name = "txtYukyuuDayZan";
            this.txtYukyuuDayZan.ReadOnly = true;
            this.txtYukyuuDayZan.Size = new Size(52, 33);
            this.txtYukyuuDayZan.TabIndex = 248;
            this.txtYukyuuDayZan.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtYukyuuDayZan, "有給休暇の残り日数");
            // 
            // btnBreakTimeAuto
            // 
            this.btnBreakTimeAuto.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnBreakTimeAuto.ImageIndex = 0;
            this.btnBreakTimeAuto.Location = new Point(70, 181);
            this.btnBreakTimeAuto.Name = "btnBreakTimeAuto";
            this.btnBreakTimeAuto.Size = new Size(63, 28);
            this.btnBreakTimeAuto.TabIndex = 129;
            this.btnBreakTimeAuto.Text = "初期値";
            this.toolTip.SetToolTip(this.btnBreakTimeAuto, "初期値（この日の所定休憩時間）");
            this.btnBreakTimeAuto.UseVisualStyleBackColor = false;
            this.btnBreakTimeAuto.Click += new EventHandler(this.btnBreakTimeAuto_Click);
            this.btnBreakTimeAuto.KeyDown += new KeyEventHandler(this.btnBreakTime_KeyDown);
            // 
            // lblYuukyuZan
            // 
            this.lblYuukyuZan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblYuukyuZan.AutoSize = true;
            this.lblYuukyuZan.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblYuukyuZan.ForeColor = Color.DimGray;
            this.lblYuukyuZan.Location = new Point(1392, 580);
            this.lblYuukyuZan.Name = "lblYuukyuZan";
            this.lblYuukyuZan.Size = new Size(55, 23);
            this.lblYuukyuZan.TabIndex = 249;
            this.lblYuukyuZan.Text = "有休残";
            // 
            // mnuCalGrid
            // 
            this.mnuCalGrid.ImageScalingSize = new Size(20, 20);
            this.mnuCalGrid.Items.AddRange(new ToolStripItem[] {
                this.mnuDefault, this.mnuEdit, this.calSep1, this.mnuClear, this.calSep2, this.mnuCopy, this.mnuPaste});
            this.mnuCalGrid.Name = "mnuCalGrid";
            this.mnuCalGrid.Size = new Size(135, 146);
            // 
            // mnuDefault
            // 
            this.mnuDefault.Image = (Image)resources.GetObject("mnuDefault.Image");
            this.mnuDefault.Name = "mnuDefault";
            this.mnuDefault.Size = new Size(134, 26);
            this.mnuDefault.Text = "自動";
            this.mnuDefault.ToolTipText = "初期値をセットします";
            this.mnuDefault.Click += new EventHandler(this.MnuDefault_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Image = (Image)resources.GetObject("mnuEdit.Image");
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new Size(134, 26);
            this.mnuEdit.Text = "編集";
            this.mnuEdit.Click += new EventHandler(this.MnuEdit_Click);
            // 
            // calSep1
            // 
            this.calSep1.Name = "calSep1";
            this.calSep1.Size = new Size(131, 6);
            // 
            // mnuClear
            // 
            this.mnuClear.Image = (Image)resources.GetObject("mnuClear.Image");
            this.mnuClear.Name = "mnuClear";
            this.mnuClear.Size = new Size(134, 26);
            this.mnuClear.Text = "削除";
            this.mnuClear.Click += new EventHandler(this.MnuClear_Click);
            // 
            // calSep2
            // 
            this.calSep2.Name = "calSep2";
            this.calSep2.Size = new Size(131, 6);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new Size(134, 26);
            this.mnuCopy.Text = "コピー";
            this.mnuCopy.Click += new EventHandler(this.MnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Size = new Size(134, 26);
            this.mnuPaste.Text = "貼り付け";
            this.mnuPaste.Click += new EventHandler(this.MnuPaste_Click);
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.Filter = "Workinファイル(*.wkn)|*.wkn";
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            this.dlgOpenFile.Filter = "Workinファイル(*.wkn)|*.wkn|すべてのファイル|*.*";
            this.dlgOpenFile.FileOk += new CancelEventHandler(this.openFDialog_FileOk);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.spFileList);
            this.toolStripContainer1.ContentPanel.Size = new Size(1642, 930);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(1642, 961);
            this.toolStripContainer1.TabIndex = 166;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            // 
            // spFileList
            // 
            this.spFileList.BackColor = Color.WhiteSmoke;
            this.spFileList.Dock = DockStyle.Fill;
            this.spFileList.IsSplitterFixed = true;
            this.spFileList.Location = new Point(0, 0);
            this.spFileList.Name = "spFileList";
            this.spFileList.Panel1.BackColor = Color.WhiteSmoke;
            this.spFileList.Panel1.Controls.Add(this.spConWFList);
            this.spFileList.Panel2.BackColor = Color.WhiteSmoke;
            this.spFileList.Panel2.Controls.Add(this.lblSeigen1);
            this.spFileList.Panel2.Controls.Add(this.txtJitudouDay);
            this.spFileList.Panel2.Controls.Add(this.txtYukyuuDayZan);
            this.spFileList.Panel2.Controls.Add(this.lblYuukyuZan);
            this.spFileList.Panel2.Controls.Add(this.pnlTotalTime);
            this.spFileList.Panel2.Controls.Add(this.btnNenkan);
            this.spFileList.Panel2.Controls.Add(this.pnlChangeDate);
            this.spFileList.Panel2.Controls.Add(this.txtSiyouDay);
            this.spFileList.Panel2.Controls.Add(this.label30);
            this.spFileList.Panel2.Controls.Add(this.lblGaisyutu);
            this.spFileList.Panel2.Controls.Add(this.txtFurikaeDay);
            this.spFileList.Panel2.Controls.Add(this.lblFurikae);
            this.spFileList.Panel2.Controls.Add(this.txtTikokuDay);
            this.spFileList.Panel2.Controls.Add(this.lblTikoku);
            this.spFileList.Panel2.Controls.Add(this.txtKekkinDay);
            this.spFileList.Panel2.Controls.Add(this.txtKyuusyutuDay);
            this.spFileList.Panel2.Controls.Add(this.txtTokkyuuDay);
            this.spFileList.Panel2.Controls.Add(this.txtSoutaiDay);
            this.spFileList.Panel2.Controls.Add(this.txtDaikyuuDay);
            this.spFileList.Panel2.Controls.Add(this.txtYukyuuDay);
            this.spFileList.Panel2.Controls.Add(this.lblKekkin);
            this.spFileList.Panel2.Controls.Add(this.lblKyuusyutu);
            this.spFileList.Panel2.Controls.Add(this.lblTokubetu);
            this.spFileList.Panel2.Controls.Add(this.lblSoutai);
            this.spFileList.Panel2.Controls.Add(this.lblDaitai);
            this.spFileList.Panel2.Controls.Add(this.lblYuukyuu);
            this.spFileList.Panel2.Controls.Add(this.lblHyojunKadouDay);
            this.spFileList.Panel2.Controls.Add(this.label8);
            this.spFileList.Panel2.Controls.Add(this.toolMonth);
            this.spFileList.Panel2.Controls.Add(this.pnlStartEnd);
            this.spFileList.Panel2.Controls.Add(this.pnlJiyuuInput);
            this.spFileList.Panel2.Controls.Add(this.pnlBreakTime);
            this.spFileList.Panel2.Controls.Add(this.pnlKtDiv);
            this.spFileList.Panel2.Controls.Add(this.spSagyou);
            this.spFileList.Panel2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.spFileList.Size = new Size(1642, 930);
            this.spFileList.SplitterDistance = 180;
            this.spFileList.TabIndex = 164;
            // 
            // spConWFList
            // 
            this.spConWFList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.spConWFList.IsSplitterFixed = true;
            this.spConWFList.Location = new Point(4, 0);
            this.spConWFList.Name = "spConWFList";
            this.spConWFList.Orientation = Orientation.Horizontal;
            this.spConWFList.Panel1.Controls.Add(this.pnlLeft);
            this.spConWFList.Panel2.Controls.Add(this.spConManage);
            this.spConWFList.Size = new Size(168, 918);
            this.spConWFList.SplitterDistance = 718;
            this.spConWFList.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.panel1);
            this.pnlLeft.Dock = DockStyle.Fill;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(168, 718);
            this.pnlLeft.TabIndex = 167;
            // 
            // spConManage
            // 
            this.spConManage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.spConManage.IsSplitterFixed = true;
            this.spConManage.Location = new Point(0, 0);
            this.spConManage.Name = "spConManage";
            this.spConManage.Orientation = Orientation.Horizontal;
            this.spConManage.Panel1.BackColor = Color.WhiteSmoke;
            this.spConManage.Panel1.Controls.Add(this.btnManage);
            this.spConManage.Panel1MinSize = 43;
            this.spConManage.Panel2.Controls.Add(this.spConCollect);
            this.spConManage.Size = new Size(168, 230);
            this.spConManage.SplitterDistance = 67;
            this.spConManage.TabIndex = 0;
            // 
            // spConCollect
            // 
            this.spConCollect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.spConCollect.IsSplitterFixed = true;
            this.spConCollect.Location = new Point(0, 0);
            this.spConCollect.Name = "spConCollect";
            this.spConCollect.Orientation = Orientation.Horizontal;
            this.spConCollect.Panel1.BackColor = Color.WhiteSmoke;
            this.spConCollect.Panel1.Controls.Add(this.btnCollect);
            this.spConCollect.Panel1MinSize = 43;
            this.spConCollect.Panel2.BackColor = Color.WhiteSmoke;
            this.spConCollect.Panel2.Controls.Add(this.tBtnApprove);
            this.spConCollect.Size = new Size(168, 153);
            this.spConCollect.SplitterDistance = 68;
            this.spConCollect.TabIndex = 0;
            // 
            // lblSeigen1
            // 
            this.lblSeigen1.AutoSize = true;
            this.lblSeigen1.BackColor = Color.DarkSlateBlue;
            this.lblSeigen1.ForeColor = Color.White;
            this.lblSeigen1.Location = new Point(9, 664);
            this.lblSeigen1.Name = "lblSeigen1";
            this.lblSeigen1.Size = new Size(157, 23);
            this.lblSeigen1.TabIndex = 1;
            this.lblSeigen1.Text = "制限（***マスク）中";
            this.lblSeigen1.Visible = false;
            // 
            // pnlTotalTime
            // 
            this.pnlTotalTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlTotalTime.Controls.Add(this.textSinyaZanHour);
            this.pnlTotalTime.Controls.Add(this.textHolidayHour);
            this.pnlTotalTime.Controls.Add(this.label33);
            this.pnlTotalTime.Controls.Add(this.textJitudouHour);
            this.pnlTotalTime.Controls.Add(this.label34);
            this.pnlTotalTime.Controls.Add(this.textGaiTotalHour);
            this.pnlTotalTime.Controls.Add(this.label35);
            this.pnlTotalTime.Controls.Add(this.textSoutyouZanHour);
            this.pnlTotalTime.Controls.Add(this.label36);
            this.pnlTotalTime.Controls.Add(this.label37);
            this.pnlTotalTime.Controls.Add(this.label32);
            this.pnlTotalTime.Controls.Add(this.lablHyojunKadouHour);
            this.pnlTotalTime.Location = new Point(295, 884);
            this.pnlTotalTime.Name = "pnlTotalTime";
            this.pnlTotalTime.Size = new Size(859, 40);
            this.pnlTotalTime.TabIndex = 247;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label33.ForeColor = Color.DimGray;
            this.label33.Location = new Point(150, 10);
            this.label33.Name = "label33";
            this.label33.Size = new Size(38, 21);
            this.label33.TabIndex = 235;
            this.label33.Text = COL_MONTH_KADOUTIME;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label34.ForeColor = Color.DimGray;
            this.label34.Location = new Point(440, 10);
            this.label34.Name = "label34";
            this.label34.Size = new Size(38, 21);
            this.label34.TabIndex = 243;
            this.label34.Text = COL_MONTH_HOLTIME;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label35.ForeColor = Color.DimGray;
            this.label35.Location = new Point(287, 10);
            this.label35.Name = "label35";
            this.label35.Size = new Size(52, 21);
            this.label35.TabIndex = 241;
            this.label35.Text = COL_MONTH_ZANGYOU;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label36.ForeColor = Color.DimGray;
            this.label36.Location = new Point(586, 11);
            this.label36.Name = "label36";
            this.label36.Size = new Size(38, 21);
            this.label36.TabIndex = 236;
            this.label36.Text = "深夜";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label37.ForeColor = Color.DimGray;
            this.label37.Location = new Point(714, 10);
            this.label37.Name = "label37";
            this.label37.Size = new Size(38, 21);
            this.label37.TabIndex = 237;
            this.label37.Text = "早朝";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label32.ForeColor = Color.DimGray;
            this.label32.Location = new Point(14, 11);
            this.label32.Name = "label32";
            this.label32.Size = new Size(38, 21);
            this.label32.TabIndex = 233;
            this.label32.Text = "所定";
            // 
            // btnNenkan
            // 
            this.btnNenkan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNenkan.BackColor = Color.White;
            this.btnNenkan.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnNenkan.ForeColor = SystemColors.ControlText;
            this.btnNenkan.ImageAlign = ContentAlignment.BottomLeft;
            this.btnNenkan.ImageList = this.imageListUpDown;
            this.btnNenkan.Location = new Point(1394, 845);
            this.btnNenkan.Name = "btnNenkan";
            this.btnNenkan.Size = new Size(51, 33);
            this.btnNenkan.TabIndex = 217;
            this.btnNenkan.Text = "年間";
            this.btnNenkan.UseVisualStyleBackColor = false;
            this.btnNenkan.Click += new EventHandler(this.btnHis_Click);
            // 
            // pnlChangeDate
            // 
            this.pnlChangeDate.BackColor = Color.Gray;
            this.pnlChangeDate.Controls.Add(this.pnlChangeDate2);
            this.pnlChangeDate.Location = new Point(444, 43);
            this.pnlChangeDate.Name = "pnlChangeDate";
            this.pnlChangeDate.Size = new Size(305, 151);
            this.pnlChangeDate.TabIndex = 210;
            this.pnlChangeDate.Visible = false;
            this.pnlChangeDate.Leave += new EventHandler(this.pnlChangeDate_Leave);
            // 
            // pnlChangeDate2
            // 
            this.pnlChangeDate2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlChangeDate2.BackColor = Color.White;
            this.pnlChangeDate2.Controls.Add(this.dtpChangeDate);
            this.pnlChangeDate2.Controls.Add(this.label26);
            this.pnlChangeDate2.Controls.Add(this.label28);
            this.pnlChangeDate2.Controls.Add(this.lblTmMessage);
            this.pnlChangeDate2.Controls.Add(this.btnSyoteiTimeOK);
            this.pnlChangeDate2.Location = new Point(2, 2);
            this.pnlChangeDate2.Name = "pnlChangeDate2";
            this.pnlChangeDate2.Size = new Size(301, 147);
            this.pnlChangeDate2.TabIndex = 130;
            // 
            // dtpChangeDate
            // 
            this.dtpChangeDate.Location = new Point(28, 35);
            this.dtpChangeDate.Name = "dtpChangeDate";
            this.dtpChangeDate.Size = new Size(157, 30);
            this.dtpChangeDate.TabIndex = 0;
            this.dtpChangeDate.CloseUp += new EventHandler(this.dtpChangeDate_CloseUp);
            this.dtpChangeDate.KeyDown += new KeyEventHandler(this.dtpChangeDate_KeyDown);
            this.dtpChangeDate.KeyPress += new KeyPressEventHandler(this.changeDate_KeyPress);
            this.dtpChangeDate.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtpChangeDate_PreviewKeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label26.ForeColor = Color.DimGray;
            this.label26.Location = new Point(10, 68);
            this.label26.Name = "label26";
            this.label26.Size = new Size(220, 23);
            this.label26.TabIndex = 137;
            this.label26.Text = "※代出と振出の場合のみ設定。";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label28.ForeColor = Color.DimGray;
            this.label28.Location = new Point(26, 90);
            this.label28.Name = "label28";
            this.label28.Size = new Size(190, 23);
            this.label28.TabIndex = 136;
            this.label28.Text = "時間外労働の計算で使用。";
            // 
            // lblTmMessage
            // 
            this.lblTmMessage.AutoSize = true;
            this.lblTmMessage.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblTmMessage.ForeColor = Color.Black;
            this.lblTmMessage.Location = new Point(4, 10);
            this.lblTmMessage.Name = "lblTmMessage";
            this.lblTmMessage.Size = new Size(262, 21);
            this.lblTmMessage.TabIndex = 1;
            this.lblTmMessage.Text = "何月何日の代替日かセットして下さい。";
            // 
            // btnSyoteiTimeOK
            // 
            this.btnSyoteiTimeOK.BackColor = Color.White;
            this.btnSyoteiTimeOK.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnSyoteiTimeOK.Location = new Point(227, 115);
            this.btnSyoteiTimeOK.Name = "btnSyoteiTimeOK";
            this.btnSyoteiTimeOK.Size = new Size(55, 28);
            this.btnSyoteiTimeOK.TabIndex = 128;
            this.btnSyoteiTimeOK.Text = "OK";
            this.btnSyoteiTimeOK.UseVisualStyleBackColor = false;
            this.btnSyoteiTimeOK.Click += new EventHandler(this.btnChangeDateOK_Click);
            this.btnSyoteiTimeOK.KeyDown += new KeyEventHandler(this.btnSyoteiTimeOK_KeyDown);
            this.btnSyoteiTimeOK.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnSyoteiTimeOK_PreviewKeyDown);
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label30.ForeColor = Color.DimGray;
            this.label30.Location = new Point(1399, 107);
            this.label30.Name = "label30";
            this.label30.Size = new Size(40, 23);
            this.label30.TabIndex = 214;
            this.label30.Text = "勤務";
            // 
            // lblGaisyutu
            // 
            this.lblGaisyutu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblGaisyutu.AutoSize = true;
            this.lblGaisyutu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblGaisyutu.ForeColor = Color.DimGray;
            this.lblGaisyutu.Location = new Point(1399, 359);
            this.lblGaisyutu.Name = "lblGaisyutu";
            this.lblGaisyutu.Size = new Size(40, 23);
            this.lblGaisyutu.TabIndex = 232;
            this.lblGaisyutu.Text = "外出";
            // 
            // lblFurikae
            // 
            this.lblFurikae.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFurikae.AutoSize = true;
            this.lblFurikae.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblFurikae.ForeColor = Color.DimGray;
            this.lblFurikae.Location = new Point(1399, 731);
            this.lblFurikae.Name = "lblFurikae";
            this.lblFurikae.Size = new Size(40, 23);
            this.lblFurikae.TabIndex = 230;
            this.lblFurikae.Text = "振休";
            // 
            // lblTikoku
            // 
            this.lblTikoku.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTikoku.AutoSize = true;
            this.lblTikoku.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblTikoku.ForeColor = Color.DimGray;
            this.lblTikoku.Location = new Point(1400, 299);
            this.lblTikoku.Name = "lblTikoku";
            this.lblTikoku.Size = new Size(40, 23);
            this.lblTikoku.TabIndex = 228;
            this.lblTikoku.Text = "遅刻";
            // 
            // lblKekkin
            // 
            this.lblKekkin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblKekkin.AutoSize = true;
            this.lblKekkin.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblKekkin.ForeColor = Color.DimGray;
            this.lblKekkin.Location = new Point(1399, 183);
            this.lblKekkin.Name = "lblKekkin";
            this.lblKekkin.Size = new Size(40, 23);
            this.lblKekkin.TabIndex = 226;
            this.lblKekkin.Text = "欠勤";
            // 
            // lblKyuusyutu
            // 
            this.lblKyuusyutu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblKyuusyutu.AutoSize = true;
            this.lblKyuusyutu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblKyuusyutu.ForeColor = Color.DimGray;
            this.lblKyuusyutu.Location = new Point(1400, 437);
            this.lblKyuusyutu.Name = "lblKyuusyutu";
            this.lblKyuusyutu.Size = new Size(40, 23);
            this.lblKyuusyutu.TabIndex = 224;
            this.lblKyuusyutu.Text = "休出";
            // 
            // lblTokubetu
            // 
            this.lblTokubetu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTokubetu.AutoSize = true;
            this.lblTokubetu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblTokubetu.ForeColor = Color.DimGray;
            this.lblTokubetu.Location = new Point(1399, 788);
            this.lblTokubetu.Name = "lblTokubetu";
            this.lblTokubetu.Size = new Size(40, 23);
            this.lblTokubetu.TabIndex = 222;
            this.lblTokubetu.Text = "特休";
            // 
            // lblSoutai
            // 
            this.lblSoutai.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSoutai.AutoSize = true;
            this.lblSoutai.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblSoutai.ForeColor = Color.DimGray;
            this.lblSoutai.Location = new Point(1399, 241);
            this.lblSoutai.Name = "lblSoutai";
            this.lblSoutai.Size = new Size(40, 23);
            this.lblSoutai.TabIndex = 220;
            this.lblSoutai.Text = "早退";
            // 
            // lblDaitai
            // 
            this.lblDaitai.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDaitai.AutoSize = true;
            this.lblDaitai.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblDaitai.ForeColor = Color.DimGray;
            this.lblDaitai.Location = new Point(1400, 673);
            this.lblDaitai.Name = "lblDaitai";
            this.lblDaitai.Size = new Size(40, 23);
            this.lblDaitai.TabIndex = 218;
            this.lblDaitai.Text = "代休";
            // 
            // lblYuukyuu
            // 
            this.lblYuukyuu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblYuukyuu.AutoSize = true;
            this.lblYuukyuu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblYuukyuu.ForeColor = Color.DimGray;
            this.lblYuukyuu.Location = new Point(1399, 521);
            this.lblYuukyuu.Name = "lblYuukyuu";
            this.lblYuukyuu.Size = new Size(40, 23);
            this.lblYuukyuu.TabIndex = 216;
            this.lblYuukyuu.Text = "有休";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label8.ForeColor = Color.DimGray;
            this.label8.Location = new Point(1399, 45);
            this.label8.Name = "label8";
            this.label8.Size = new Size(40, 23);
            this.label8.TabIndex = 211;
            this.label8.Text = "所定";
            // 
            // pnlJiyuuInput
            // 
            this.pnlJiyuuInput.BackColor = Color.Gray;
            this.pnlJiyuuInput.Controls.Add(this.panel6);
            this.pnlJiyuuInput.Location = new Point(609, 64);
            this.pnlJiyuuInput.Name = "pnlJiyuuInput";
            this.pnlJiyuuInput.Size = new Size(102, 24);
            this.pnlJiyuuInput.TabIndex = 169;
            this.pnlJiyuuInput.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel6.BackColor = Color.White;
            this.panel6.Controls.Add(this.txtJiyuuInput);
            this.panel6.Location = new Point(2, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(98, 20);
            this.panel6.TabIndex = 170;
            // 
            // txtJiyuuInput
            // 
            this.txtJiyuuInput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtJiyuuInput.BorderStyle = BorderStyle.None;
            this.txtJiyuuInput.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtJiyuuInput.ImeMode = ImeMode.NoControl;
            this.txtJiyuuInput.Location = new Point(0, 2);
            this.txtJiyuuInput.MaxLength = 8;
            this.txtJiyuuInput.Name = "txtJiyuuInput";
            this.txtJiyuuInput.Size = new Size(96, 15);
            this.txtJiyuuInput.TabIndex = 5;
            this.txtJiyuuInput.TextAlign = HorizontalAlignment.Center;
            this.txtJiyuuInput.Validated += new EventHandler(this.txtJiyuuInput_Validated);
            // 
            // pnlBreakTime
            // 
            this.pnlBreakTime.BackColor = Color.Gray;
            this.pnlBreakTime.Controls.Add(this.pnlRest);
            this.pnlBreakTime.Location = new Point(147, 96);
            this.pnlBreakTime.Name = "pnlBreakTime";
            this.pnlBreakTime.Size = new Size(275, 218);
            this.pnlBreakTime.TabIndex = 205;
            this.pnlBreakTime.Visible = false;
            this.pnlBreakTime.Leave += new EventHandler(this.pnlBreakTime_Leave);
            // 
            // pnlRest
            // 
            this.pnlRest.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRest.BackColor = Color.White;
            this.pnlRest.Controls.Add(this.udRestTime1);
            this.pnlRest.Controls.Add(this.udRestTime2);
            this.pnlRest.Controls.Add(this.udRestTime3);
            this.pnlRest.Controls.Add(this.udRestTime4);
            this.pnlRest.Controls.Add(this.udRestTime5);
            this.pnlRest.Controls.Add(this.label1);
            this.pnlRest.Controls.Add(this.label5);
            this.pnlRest.Controls.Add(this.label10);
            this.pnlRest.Controls.Add(this.label9);
            this.pnlRest.Controls.Add(this.label17);
            this.pnlRest.Controls.Add(this.btnRestClear);
            this.pnlRest.Controls.Add(this.lblBreakTimeYoubi);
            this.pnlRest.Controls.Add(this.btnBreakTimeCancel);
            this.pnlRest.Controls.Add(this.dtpRestStart2);
            this.pnlRest.Controls.Add(this.lblBreakTimeDateTitle);
            this.pnlRest.Controls.Add(this.dtpRestStart1);
            this.pnlRest.Controls.Add(this.label19);
            this.pnlRest.Controls.Add(this.dtpRestStart3);
            this.pnlRest.Controls.Add(this.label20);
            this.pnlRest.Controls.Add(this.dtpRestStart4);
            this.pnlRest.Controls.Add(this.label24);
            this.pnlRest.Controls.Add(this.dtpRestStart5);
            this.pnlRest.Controls.Add(this.label23);
            this.pnlRest.Controls.Add(this.label21);
            this.pnlRest.Controls.Add(this.btnBreakTimeAuto);
            this.pnlRest.Controls.Add(this.btnBreakTimeOK);
            this.pnlRest.Controls.Add(this.label11);
            this.pnlRest.Controls.Add(this.label13);
            this.pnlRest.Location = new Point(2, 2);
            this.pnlRest.Name = "pnlRest";
            this.pnlRest.Size = new Size(271, 214);
            this.pnlRest.TabIndex = 208;
            // 
            // udRestTime1
            // 
            this.udRestTime1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.udRestTime1.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.udRestTime1.Location = new Point(160, 45);
            this.udRestTime1.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.udRestTime1.Name = "udRestTime1";
            this.udRestTime1.Size = new Size(60, 27);
            this.udRestTime1.TabIndex = 173;
            this.udRestTime1.TextAlign = HorizontalAlignment.Right;
            this.udRestTime1.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // udRestTime2
            // 
            this.udRestTime2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.udRestTime2.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.udRestTime2.Location = new Point(160, 70);
            this.udRestTime2.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.udRestTime2.Name = "udRestTime2";
            this.udRestTime2.Size = new Size(60, 27);
            this.udRestTime2.TabIndex = 174;
            this.udRestTime2.TextAlign = HorizontalAlignment.Right;
            this.udRestTime2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // udRestTime3
            // 
            this.udRestTime3.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.udRestTime3.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.udRestTime3.Location = new Point(160, 95);
            this.udRestTime3.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.udRestTime3.Name = "udRestTime3";
            this.udRestTime3.Size = new Size(60, 27);
            this.udRestTime3.TabIndex = 175;
            this.udRestTime3.TextAlign = HorizontalAlignment.Right;
            this.udRestTime3.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // udRestTime4
            // 
            this.udRestTime4.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.udRestTime4.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.udRestTime4.Location = new Point(160, 121);
            this.udRestTime4.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.udRestTime4.Name = "udRestTime4";
            this.udRestTime4.Size = new Size(60, 27);
            this.udRestTime4.TabIndex = 176;
            this.udRestTime4.TextAlign = HorizontalAlignment.Right;
            // 
            // udRestTime5
            // 
            this.udRestTime5.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.udRestTime5.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.udRestTime5.Location = new Point(160, 145);
            this.udRestTime5.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.udRestTime5.Name = "udRestTime5";
            this.udRestTime5.Size = new Size(60, 27);
            this.udRestTime5.TabIndex = 177;
            this.udRestTime5.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label1.ForeColor = Color.DarkSlateGray;
            this.label1.Location = new Point(222, 150);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 16);
            this.label1.TabIndex = 182;
            this.label1.Text = "分";
            // 
            // label5
            // 
            this.label5.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label5.ForeColor = Color.DarkSlateGray;
            this.label5.Location = new Point(222, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 16);
            this.label5.TabIndex = 179;
            this.label5.Text = "分";
            // 
            // label10
            // 
            this.label10.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label10.ForeColor = Color.DarkSlateGray;
            this.label10.Location = new Point(222, 126);
            this.label10.Name = "label10";
            this.label10.Size = new Size(30, 16);
            this.label10.TabIndex = 181;
            this.label10.Text = "分";
            // 
            // label9
            // 
            this.label9.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label9.ForeColor = Color.DarkSlateGray;
            this.label9.Location = new Point(222, 100);
            this.label9.Name = "label9";
            this.label9.Size = new Size(30, 16);
            this.label9.TabIndex = 180;
            this.label9.Text = "分";
            // 
            // label17
            // 
            this.label17.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label17.ForeColor = Color.DarkSlateGray;
            this.label17.Location = new Point(222, 49);
            this.label17.Name = "label17";
            this.label17.Size = new Size(30, 16);
            this.label17.TabIndex = 178;
            this.label17.Text = "分";
            // 
            // btnRestClear
            // 
            this.btnRestClear.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnRestClear.ImageIndex = 0;
            this.btnRestClear.Location = new Point(7, 181);
            this.btnRestClear.Name = "btnRestClear";
            this.btnRestClear.Size = new Size(58, 28);
            this.btnRestClear.TabIndex = 172;
            this.btnRestClear.Text = "ｸﾘｱ";
            this.btnRestClear.UseVisualStyleBackColor = false;
            this.btnRestClear.Click += new EventHandler(this.btnRestClear_Click);
            this.btnRestClear.KeyDown += new KeyEventHandler(this.btnRestClear_KeyDown);
            this.btnRestClear.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnRestClear_PreviewKeyDown);
            // 
            // lblBreakTimeYoubi
            // 
            this.lblBreakTimeYoubi.AutoSize = true;
            this.lblBreakTimeYoubi.Font = new Font("メイリオ", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblBreakTimeYoubi.Location = new Point(124, 1);
            this.lblBreakTimeYoubi.Name = "lblBreakTimeYoubi";
            this.lblBreakTimeYoubi.Size = new Size(39, 23);
            this.lblBreakTimeYoubi.TabIndex = 171;
            this.lblBreakTimeYoubi.Text = "(木)";
            // 
            // btnBreakTimeCancel
            // 
            this.btnBreakTimeCancel.BackColor = Color.White;
            this.btnBreakTimeCancel.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnBreakTimeCancel.Location = new Point(203, 181);
            this.btnBreakTimeCancel.Name = "btnBreakTimeCancel";
            this.btnBreakTimeCancel.Size = new Size(61, 28);
            this.btnBreakTimeCancel.TabIndex = 128;
            this.btnBreakTimeCancel.Text = "ｷｬﾝｾﾙ";
            this.btnBreakTimeCancel.UseVisualStyleBackColor = false;
            this.btnBreakTimeCancel.Click += new EventHandler(this.btnBreakTimeCancel_Click);
            this.btnBreakTimeCancel.KeyDown += new KeyEventHandler(this.btnBreakTime_KeyDown);
            // 
            // dtpRestStart2
            // 
            this.dtpRestStart2.CustomFormat = "H:mm";
            this.dtpRestStart2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.dtpRestStart2.Format = DateTimePickerFormat.Custom;
            this.dtpRestStart2.Location = new Point(79, 70);
            this.dtpRestStart2.Name = "dtpRestStart2";
            this.dtpRestStart2.ShowUpDown = true;
            this.dtpRestStart2.Size = new Size(72, 27);
            this.dtpRestStart2.TabIndex = 83;
            this.dtpRestStart2.Value = new DateTime(2008, 5, 5, inpRowHeight, 0, 0, 0);
            this.dtpRestStart2.KeyDown += new KeyEventHandler(this.rest_KeyDown);
            this.dtpRestStart2.KeyPress += new KeyPressEventHandler(this.rest_KeyPress);
            // 
            // lblBreakTimeDateTitle
            // 
            this.lblBreakTimeDateTitle.Font = new Font("メイリオ", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblBreakTimeDateTitle.Location = new Point(11, 2);
            this.lblBreakTimeDateTitle.Name = "lblBreakTimeDateTitle";
            this.lblBreakTimeDateTitle.Size = new Size(118, 23);
            this.lblBreakTimeDateTitle.TabIndex = 170;
            this.lblBreakTimeDateTitle.Text = "2008/04/09";
            // 
            // dtpRestStart1
            // 
            this.dtpRestStart1.CustomFormat = "H:mm";
            this.dtpRestStart1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.dtpRestStart1.Format = DateTimePickerFormat.Custom;
            this.dtpRestStart1.Location = new Point(79, 45);
            this.dtpRestStart1.Name = "dtpRestStart1";
            this.dtpRestStart1.ShowUpDown = true;
            this.dtpRestStart1.Size = new Size(72, 27);
            this.dtpRestStart1.TabIndex = 81;
            this.dtpRestStart1.Value = new DateTime(2008, 5, 5, 12, 0, 0, 0);
            this.dtpRestStart1.KeyDown += new KeyEventHandler(this.rest_KeyDown);
            this.dtpRestStart1.KeyPress += new KeyPressEventHandler(this.rest_KeyPress);
            this.dtpRestStart1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dtpRestStart1_PreviewKeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label19.ForeColor = Color.DimGray;
            this.label19.Location = new Point(160, 27);
            this.label19.Name = "label19";
            this.label19.Size = new Size(64, 21);
            this.label19.TabIndex = 131;
            this.label19.Text = "所要(分)";
            this.label19.TextAlign = ContentAlignment.BottomCenter;
            // 
            // dtpRestStart3
            // 
            this.dtpRestStart3.CustomFormat = "H:mm";
            this.dtpRestStart3.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.dtpRestStart3.Format = DateTimePickerFormat.Custom;
            this.dtpRestStart3.Location = new Point(79, 95);
            this.dtpRestStart3.Name = "dtpRestStart3";
            this.dtpRestStart3.ShowUpDown = true;
            this.dtpRestStart3.Size = new Size(72, 27);
            this.dtpRestStart3.TabIndex = 85;
            this.dtpRestStart3.Value = new DateTime(2008, 5, 5, 21, 0, 0, 0);
            this.dtpRestStart3.KeyDown += new KeyEventHandler(this.rest_KeyDown);
            this.dtpRestStart3.KeyPress += new KeyPressEventHandler(this.rest_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label20.ForeColor = Color.DimGray;
            this.label20.Location = new Point(79, 27);
            this.label20.Name = "label20";
            this.label20.Size = new Size(66, 21);
            this.label20.TabIndex = 130;
            this.label20.Text = "開始時刻";
            this.label20.TextAlign = ContentAlignment.BottomCenter;
            // 
            // dtpRestStart4
            // 
            this.dtpRestStart4.CustomFormat = "H:mm";
            this.dtpRestStart4.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.dtpRestStart4.Format = DateTimePickerFormat.Custom;
            this.dtpRestStart4.Location = new Point(79, 120);
            this.dtpRestStart4.Name = "dtpRestStart4";
            this.dtpRestStart4.ShowUpDown = true;
            this.dtpRestStart4.Size = new Size(72, 27);
            this.dtpRestStart4.TabIndex = 87;
            this.dtpRestStart4.Value = new DateTime(2008, 5, 5, 0, 0, 0, 0);
            this.dtpRestStart4.KeyDown += new KeyEventHandler(this.rest_KeyDown);
            this.dtpRestStart4.KeyPress += new KeyPressEventHandler(this.rest_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label24.Location = new Point(27, 150);
            this.label24.Name = "label24";
            this.label24.Size = new Size(47, 21);
            this.label24.TabIndex = 101;
            this.label24.Text = "休憩5";
            // 
            // dtpRestStart5
            // 
            this.dtpRestStart5.CustomFormat = "H:mm";
            this.dtpRestStart5.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.dtpRestStart5.Format = DateTimePickerFormat.Custom;
            this.dtpRestStart5.Location = new Point(79, 145);
            this.dtpRestStart5.Name = "dtpRestStart5";
            this.dtpRestStart5.ShowUpDown = true;
            this.dtpRestStart5.Size = new Size(72, 27);
            this.dtpRestStart5.TabIndex = 89;
            this.dtpRestStart5.Value = new DateTime(2008, 5, 5, 0, 0, 0, 0);
            this.dtpRestStart5.KeyDown += new KeyEventHandler(this.rest_KeyDown);
            this.dtpRestStart5.KeyPress += new KeyPressEventHandler(this.rest_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label23.Location = new Point(27, 125);
            this.label23.Name = "label23";
            this.label23.Size = new Size(47, 21);
            this.label23.TabIndex = 99;
            this.label23.Text = "休憩4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label21.Location = new Point(27, 99);
            this.label21.Name = "label21";
            this.label21.Size = new Size(47, 21);
            this.label21.TabIndex = 97;
            this.label21.Text = "休憩3";
            // 
            // btnBreakTimeOK
            // 
            this.btnBreakTimeOK.BackColor = Color.White;
            this.btnBreakTimeOK.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.btnBreakTimeOK.Location = new Point(139, 181);
            this.btnBreakTimeOK.Name = "btnBreakTimeOK";
            this.btnBreakTimeOK.Size = new Size(58, 28);
            this.btnBreakTimeOK.TabIndex = 127;
            this.btnBreakTimeOK.Text = "OK";
            this.btnBreakTimeOK.UseVisualStyleBackColor = false;
            this.btnBreakTimeOK.Click += new EventHandler(this.btnBreakTimeOK_Click);
            this.btnBreakTimeOK.KeyDown += new KeyEventHandler(this.btnBreakTime_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label11.Location = new Point(27, 73);
            this.label11.Name = "label11";
            this.label11.Size = new Size(47, 21);
            this.label11.TabIndex = 95;
            this.label11.Text = "休憩2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.White;
            this.label13.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(27, 48);
            this.label13.Name = "label13";
            this.label13.Size = new Size(47, 21);
            this.label13.TabIndex = 83;
            this.label13.Text = "休憩1";
            // 
            // spSagyou
            // 
            this.spSagyou.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.spSagyou.BackColor = Color.Gainsboro;
            this.spSagyou.BorderStyle = BorderStyle.Fixed3D;
            this.spSagyou.IsSplitterFixed = true;
            this.spSagyou.Location = new Point(-1, 32);
            this.spSagyou.Name = "spSagyou";
            this.spSagyou.Orientation = Orientation.Horizontal;
            this.spSagyou.Panel1.Controls.Add(this.txtTestColor);
            this.spSagyou.Panel1.Controls.Add(this.gMain);
            this.spSagyou.Panel2.BackColor = Color.White;
            this.spSagyou.Panel2.Controls.Add(this.label27);
            this.spSagyou.Panel2.Controls.Add(this.lstAutoInputPjNm);
            this.spSagyou.Panel2.Controls.Add(this.lstAutoInputKoutei);
            this.spSagyou.Panel2.Controls.Add(this.toolSagyouNaiyou);
            this.spSagyou.Panel2.Controls.Add(this.numRowAdd);
            this.spSagyou.Panel2.Controls.Add(this.gSagyou);
            this.spSagyou.Panel2.Controls.Add(this.label38);
            this.spSagyou.Panel2.Controls.Add(this.label39);
            this.spSagyou.Panel2.Margin = new Padding(2);
            this.spSagyou.Size = new Size(1382, 853);
            this.spSagyou.SplitterDistance = 462;
            this.spSagyou.TabIndex = 186;
            // 
            // txtTestColor
            // 
            this.txtTestColor.BackColor = Color.FromArgb(66, 101, 121);
            this.txtTestColor.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtTestColor.ForeColor = Color.White;
            this.txtTestColor.Location = new Point(76, 16);
            this.txtTestColor.Name = "txtTestColor";
            this.txtTestColor.Size = new Size(1077, 30);
            this.txtTestColor.TabIndex = 242;
            this.txtTestColor.Text = "色確認のためのサンプルテキスト";
            this.txtTestColor.Visible = false;
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label27.ForeColor = Color.DimGray;
            this.label27.Location = new Point(447, 357);
            this.label27.Name = "label27";
            this.label27.Size = new Size(332, 21);
            this.label27.TabIndex = 221;
            this.label27.Text = "行の操作は、行番号を右クリックしても行えます。";
            this.label27.Visible = false;
            // 
            // lstAutoInputPjNm
            // 
            this.lstAutoInputPjNm.BackColor = Color.LightCyan;
            this.lstAutoInputPjNm.ContextMenuStrip = this.mnuHis;
            this.lstAutoInputPjNm.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lstAutoInputPjNm.FormattingEnabled = true;
            this.lstAutoInputPjNm.ItemHeight = 15;
            this.lstAutoInputPjNm.Location = new Point(232, 44);
            this.lstAutoInputPjNm.Name = "lstAutoInputPjNm";
            this.lstAutoInputPjNm.Size = new Size(120, 79);
            this.lstAutoInputPjNm.TabIndex = 209;
            this.lstAutoInputPjNm.Visible = false;
            this.lstAutoInputPjNm.DoubleClick += new EventHandler(this.lstAutoInput_DoubleClick);
            this.lstAutoInputPjNm.KeyDown += new KeyEventHandler(this.lstAutoInput_KeyDown);
            this.lstAutoInputPjNm.Leave += new EventHandler(this.lstAutoInput_Leave);
            // 
            // mnuHis
            // 
            this.mnuHis.ImageScalingSize = new Size(20, 20);
            this.mnuHis.Items.AddRange(new ToolStripItem[] { this.mnuHisClear, this.mnuHisAllClear });
            this.mnuHis.Name = "mnuClear";
            this.mnuHis.Size = new Size(128, 56);
            this.mnuHis.Text = "クリア";
            // 
            // mnuHisClear
            // 
            this.mnuHisClear.Image = (Image)resources.GetObject("mnuHisClear.Image");
            this.mnuHisClear.Name = "mnuHisClear";
            this.mnuHisClear.Size = new Size(127, 26);
            this.mnuHisClear.Text = "削除";
            this.mnuHisClear.Click += new EventHandler(this.mnuHisClear_Click);
            // 
            // mnuHisAllClear
            // 
            this.mnuHisAllClear.Image = (Image)resources.GetObject("mnuHisAllClear.Image");
            this.mnuHisAllClear.Name = "mnuHisAllClear";
            this.mnuHisAllClear.Size = new Size(127, 26);
            this.mnuHisAllClear.Text = "全削除";
            this.mnuHisAllClear.Click += new EventHandler(this.mnuHisAllClear_Click);
            // 
            // lstAutoInputKoutei
            // 
            this.lstAutoInputKoutei.BackColor = Color.LightCyan;
            this.lstAutoInputKoutei.ContextMenuStrip = this.mnuHis;
            this.lstAutoInputKoutei.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lstAutoInputKoutei.FormattingEnabled = true;
            this.lstAutoInputKoutei.ItemHeight = 15;
            this.lstAutoInputKoutei.Location = new Point(215, 24);
            this.lstAutoInputKoutei.Name = "lstAutoInputKoutei";
            this.lstAutoInputKoutei.Size = new Size(120, 79);
            this.lstAutoInputKoutei.TabIndex = 208;
            this.lstAutoInputKoutei.Visible = false;
            this.lstAutoInputKoutei.DoubleClick += new EventHandler(this.lstAutoInput_DoubleClick);
            this.lstAutoInputKoutei.KeyDown += new KeyEventHandler(this.lstAutoInput_KeyDown);
            this.lstAutoInputKoutei.Leave += new EventHandler(this.lstAutoInput_Leave);
            // 
            // toolSagyouNaiyou
            // 
            this.toolSagyouNaiyou.AutoSize = false;
            this.toolSagyouNaiyou.GripStyle = ToolStripGripStyle.Hidden;
            this.toolSagyouNaiyou.ImageScalingSize = new Size(20, 20);
            this.toolSagyouNaiyou.Items.AddRange(new ToolStripItem[] {
                this.tBtnSagyouBeforeDay, this.lblDate, this.lblProjYoubi, this.tBtnSagyouNaiyouAfterDay, this.toolStripSeparator2,
                this.tBtnSagyouNaiyouRowAdd, this.tBtnSagyouNaiyouRowDelete, this.tBtnSagyouNaiyouAllClear, this.toolStripSeparator10,
                this.tBtnSagyouNaiyouDown, this.tBtnSagyouNaiyouUp, this.toolStripSeparator11, this.tBtnSagyouNaiyouRireki,
                this.toolStripSeparator18, this.lblTimeDiff, this.lblTimeDiff2, this.tBtnSagyouNaiyouClose, this.tBtnSagyouNaiyouSave,
                this.toolStripSeparator12, this.tBtnPrintNippou, this.toolStripSeparator15});
            this.toolSagyouNaiyou.Location = new Point(0, 0);
            this.toolSagyouNaiyou.Name = "toolSagyouNaiyou";
            this.toolSagyouNaiyou.Size = new Size(1378, 42);
            this.toolSagyouNaiyou.TabIndex = 219;
            this.toolSagyouNaiyou.Text = "toolStrip1";
            // 
            // tBtnSagyouBeforeDay
            // 
            this.tBtnSagyouBeforeDay.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouBeforeDay.Image = (Image)resources.GetObject("tBtnSagyouBeforeDay.Image");
            this.tBtnSagyouBeforeDay.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouBeforeDay.Margin = new Padding(5, 1, 0, 2);
            this.tBtnSagyouBeforeDay.Name = "tBtnSagyouBeforeDay";
            this.tBtnSagyouBeforeDay.Size = new Size(29, 39);
            this.tBtnSagyouBeforeDay.Text = "前日";
            this.tBtnSagyouBeforeDay.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = false;
            this.lblDate.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblDate.Margin = new Padding(10, 1, 0, 2);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(120, 22);
            this.lblDate.Text = "2008/10/16";
            // 
            // lblProjYoubi
            // 
            this.lblProjYoubi.AutoSize = false;
            this.lblProjYoubi.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblProjYoubi.Name = "lblProjYoubi";
            this.lblProjYoubi.Size = new Size(42, 22);
            this.lblProjYoubi.Text = "(火)";
            // 
            // tBtnSagyouNaiyouAfterDay
            // 
            this.tBtnSagyouNaiyouAfterDay.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouAfterDay.Image = (Image)resources.GetObject("tBtnSagyouNaiyouAfterDay.Image");
            this.tBtnSagyouNaiyouAfterDay.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouAfterDay.Name = "tBtnSagyouNaiyouAfterDay";
            this.tBtnSagyouNaiyouAfterDay.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouAfterDay.Text = "翌日";
            this.tBtnSagyouNaiyouAfterDay.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 42);
            // 
            // tBtnSagyouNaiyouRowAdd
            // 
            this.tBtnSagyouNaiyouRowAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouRowAdd.Image = (Image)resources.GetObject("tBtnSagyouNaiyouRowAdd.Image");
            this.tBtnSagyouNaiyouRowAdd.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouRowAdd.Name = "tBtnSagyouNaiyouRowAdd";
            this.tBtnSagyouNaiyouRowAdd.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouRowAdd.Text = "１行追加";
            this.tBtnSagyouNaiyouRowAdd.ToolTipText = "入力行を追加";
            this.tBtnSagyouNaiyouRowAdd.Click += new EventHandler(this.btnRowAdd_Click);
            // 
            // tBtnSagyouNaiyouRowDelete
            // 
            this.tBtnSagyouNaiyouRowDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouRowDelete.Image = (Image)resources.GetObject("tBtnSagyouNaiyouRowDelete.Image");
            this.tBtnSagyouNaiyouRowDelete.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouRowDelete.Name = "tBtnSagyouNaiyouRowDelete";
            this.tBtnSagyouNaiyouRowDelete.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouRowDelete.Text = "１行削除";
            this.tBtnSagyouNaiyouRowDelete.ToolTipText = "選択行を削除";
            this.tBtnSagyouNaiyouRowDelete.Click += new EventHandler(this.btnRowDelete_Click);
            // 
            // tBtnSagyouNaiyouAllClear
            // 
            this.tBtnSagyouNaiyouAllClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouAllClear.Image = (Image)resources.GetObject("tBtnSagyouNaiyouAllClear.Image");
            this.tBtnSagyouNaiyouAllClear.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouAllClear.Name = "tBtnSagyouNaiyouAllClear";
            this.tBtnSagyouNaiyouAllClear.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouAllClear.Text = "全削除";
            this.tBtnSagyouNaiyouAllClear.ToolTipText = "すべての行を削除";
            this.tBtnSagyouNaiyouAllClear.Click += new EventHandler(this.btnNaiyouAllClear_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 42);
            // 
            // tBtnSagyouNaiyouDown
            // 
            this.tBtnSagyouNaiyouDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouDown.Image = (Image)resources.GetObject("tBtnSagyouNaiyouDown.Image");
            this.tBtnSagyouNaiyouDown.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouDown.Name = "tBtnSagyouNaiyouDown";
            this.tBtnSagyouNaiyouDown.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouDown.Text = "並び替え下";
            this.tBtnSagyouNaiyouDown.ToolTipText = "選択行を下へ移動";
            this.tBtnSagyouNaiyouDown.Click += new EventHandler(this.btnNaiyouDown_Click);
            // 
            // tBtnSagyouNaiyouUp
            // 
            this.tBtnSagyouNaiyouUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouUp.Image = (Image)resources.GetObject("tBtnSagyouNaiyouUp.Image");
            this.tBtnSagyouNaiyouUp.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouUp.Name = "tBtnSagyouNaiyouUp";
            this.tBtnSagyouNaiyouUp.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouUp.Text = "並び替え上";
            this.tBtnSagyouNaiyouUp.ToolTipText = "選択行を上へ移動";
            this.tBtnSagyouNaiyouUp.Click += new EventHandler(this.btnNaiyouUp_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 42);
            // 
            // tBtnSagyouNaiyouRireki
            // 
            this.tBtnSagyouNaiyouRireki.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.tBtnSagyouNaiyouRireki.Image = (Image)resources.GetObject("tBtnSagyouNaiyouRireki.Image");
            this.tBtnSagyouNaiyouRireki.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouRireki.Margin = new Padding(5, 1, 5, 2);
            this.tBtnSagyouNaiyouRireki.Name = "tBtnSagyouNaiyouRireki";
            this.tBtnSagyouNaiyouRireki.Size = new Size(64, 39);
            this.tBtnSagyouNaiyouRireki.Text = "履歴";
            this.tBtnSagyouNaiyouRireki.ToolTipText = "作業を過去の履歴からコピー";
            this.tBtnSagyouNaiyouRireki.Click += new EventHandler(this.mnuRirekiInput_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(6, 42);
            // 
            // lblTimeDiff
            // 
            this.lblTimeDiff.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.lblTimeDiff.Margin = new Padding(20, 1, 0, 2);
            this.lblTimeDiff.Name = "lblTimeDiff";
            this.lblTimeDiff.Size = new Size(52, 39);
            this.lblTimeDiff.Text = "時間差";
            // 
            // lblTimeDiff2
            // 
            this.lblTimeDiff2.Font = new Font("メイリオ", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.lblTimeDiff2.Margin = new Padding(0);
            this.lblTimeDiff2.Name = "lblTimeDiff2";
            this.lblTimeDiff2.Size = new Size(40, 42);
            this.lblTimeDiff2.Text = "８ｈ";
            // 
            // tBtnSagyouNaiyouClose
            // 
            this.tBtnSagyouNaiyouClose.Alignment = ToolStripItemAlignment.Right;
            this.tBtnSagyouNaiyouClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnSagyouNaiyouClose.Image = (Image)resources.GetObject("tBtnSagyouNaiyouClose.Image");
            this.tBtnSagyouNaiyouClose.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouClose.Margin = new Padding(5, 1, 0, 2);
            this.tBtnSagyouNaiyouClose.Name = "tBtnSagyouNaiyouClose";
            this.tBtnSagyouNaiyouClose.Size = new Size(29, 39);
            this.tBtnSagyouNaiyouClose.Text = "閉じる";
            this.tBtnSagyouNaiyouClose.ToolTipText = "作業入力エリアを閉じる";
            this.tBtnSagyouNaiyouClose.Click += new EventHandler(this.picCloseSagyouInput_Click);
            // 
            // tBtnSagyouNaiyouSave
            // 
            this.tBtnSagyouNaiyouSave.Alignment = ToolStripItemAlignment.Right;
            this.tBtnSagyouNaiyouSave.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.tBtnSagyouNaiyouSave.Image = (Image)resources.GetObject("tBtnSagyouNaiyouSave.Image");
            this.tBtnSagyouNaiyouSave.ImageTransparentColor = Color.Magenta;
            this.tBtnSagyouNaiyouSave.Margin = new Padding(3, 1, 5, 2);
            this.tBtnSagyouNaiyouSave.Name = "tBtnSagyouNaiyouSave";
            this.tBtnSagyouNaiyouSave.Size = new Size(64, 39);
            this.tBtnSagyouNaiyouSave.Text = "保存";
            this.tBtnSagyouNaiyouSave.ToolTipText = "勤務データ・作業データを保存";
            this.tBtnSagyouNaiyouSave.Click += new EventHandler(this.mnuSave_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 42);
            // 
            // tBtnPrintNippou
            // 
            this.tBtnPrintNippou.Alignment = ToolStripItemAlignment.Right;
            this.tBtnPrintNippou.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBtnPrintNippou.Image = (Image)resources.GetObject("tBtnPrintNippou.Image");
            this.tBtnPrintNippou.ImageTransparentColor = Color.Magenta;
            this.tBtnPrintNippou.Margin = new Padding(2, 1, 2, 2);
            this.tBtnPrintNippou.Name = "tBtnPrintNippou";
            this.tBtnPrintNippou.Size = new Size(29, 39);
            this.tBtnPrintNippou.ToolTipText = "日報を印刷";
            this.tBtnPrintNippou.Visible = false;
            this.tBtnPrintNippou.Click += new EventHandler(this.tBtnPrintNippou_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 42);
            this.toolStripSeparator15.Visible = false;
            // 
            // numRowAdd
            // 
            this.numRowAdd.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.numRowAdd.Location = new Point(449, 17);
            this.numRowAdd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRowAdd.Name = "numRowAdd";
            this.numRowAdd.Size = new Size(50, 24);
            this.numRowAdd.TabIndex = 201;
            this.numRowAdd.TextAlign = HorizontalAlignment.Center;
            this.numRowAdd.UpDownAlign = LeftRightAlignment.Left;
            this.numRowAdd.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRowAdd.Visible = false;
            // 
            // gSagyou
            // 
            this.gSagyou.AllowDrop = true;
            this.gSagyou.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gSagyou.BackgroundColor = Color.White;
            this.gSagyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gSagyou.Location = new Point(-1, 43);
            this.gSagyou.Name = "gSagyou";
            this.gSagyou.RowHeadersWidth = 51;
            this.gSagyou.RowTemplate.Height = 21;
            this.gSagyou.Size = new Size(1377, 336);
            this.gSagyou.TabIndex = 194;
            this.gSagyou.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.gSagyou_CellBeginEdit);
            this.gSagyou.CellDoubleClick += new DataGridViewCellEventHandler(this.gSagyou_CellDoubleClick);
            this.gSagyou.CellEndEdit += new DataGridViewCellEventHandler(this.gSagyou_CellEndEdit);
            this.gSagyou.CellEnter += new DataGridViewCellEventHandler(this.gSagyou_CellEnter);
            this.gSagyou.CellFormatting += new DataGridViewCellFormattingEventHandler(this.GSagyou_CellFormatting);
            this.gSagyou.CellMouseDown += new DataGridViewCellMouseEventHandler(this.gSagyou_CellMouseDown);
            this.gSagyou.CellValidated += new DataGridViewCellEventHandler(this.gSagyou_CellValidated);
            this.gSagyou.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gSagyou_EditingControlShowing);
            this.gSagyou.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.GSagyou_RowPostPaint);
            this.gSagyou.Scroll += new ScrollEventHandler(this.gSagyou_Scroll);
            this.gSagyou.SizeChanged += new EventHandler(this.gSagyou_SizeChanged);
            this.gSagyou.DragDrop += new DragEventHandler(this.gSagyou_DragDrop);
            this.gSagyou.DragEnter += new DragEventHandler(this.gSagyou_DragEnter);
            this.gSagyou.DragOver += new DragEventHandler(this.gSagyou_DragOver);
            this.gSagyou.DragLeave += new EventHandler(this.gSagyou_DragLeave);
            this.gSagyou.KeyUp += new KeyEventHandler(this.gSagyou_KeyUp);
            this.gSagyou.MouseDown += new MouseEventHandler(this.gSagyou_MouseDown);
            this.gSagyou.MouseMove += new MouseEventHandler(this.gSagyou_MouseMove);
            this.gSagyou.MouseUp += new MouseEventHandler(this.gSagyou_MouseUp);
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label38.ForeColor = Color.DimGray;
            this.label38.Location = new Point(8, 358);
            this.label38.Name = "label38";
            this.label38.Size = new Size(430, 21);
            this.label38.TabIndex = 217;
            this.label38.Text = "同じ項目同士は、マウスのドラッグ＆ドロップでコピーできます。";
            this.label38.Visible = false;
            // 
            // label39
            // 
            this.label39.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label39.AutoSize = true;
            this.label39.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.label39.ForeColor = Color.DimGray;
            this.label39.Location = new Point(8, 335);
            this.label39.Name = "label39";
            this.label39.Size = new Size(360, 21);
            this.label39.TabIndex = 218;
            this.label39.Text = "はじめは、曜日の右の水色のボタンで行を追加します。";
            this.label39.Visible = false;
            // 
            // mnuMain
            // 
            this.mnuMain.Dock = DockStyle.None;
            this.mnuMain.ImageScalingSize = new Size(20, 20);
            this.mnuMain.Items.AddRange(new ToolStripItem[] {
                this.MenuItemFile, this.MenuItemSettei, this.MenuKojinSettei, this.管理ToolStripMenuItem,
                this.マスタMToolStripMenuItem, this.MenuItemHelp, this.txtUserDate});
            this.mnuMain.Location = new Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new Size(1642, 31);
            this.mnuMain.TabIndex = 166;
            this.mnuMain.Text = "menuStrip1";
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuNewFile, this.mnuOpen, this.toolStripMenuItem8, this.toolStripSeparator4,
                this.mnuSave, this.mnuAddSave, this.toolStripSeparator5, this.mnuExit});
            this.MenuItemFile.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MenuItemFile.Name = "MenuItemFile";
            this.MenuItemFile.Size = new Size(100, 27);
            this.MenuItemFile.Text = "ファイル(&F)";
            // 
            // mnuNewFile
            // 
            this.mnuNewFile.Image = (Image)resources.GetObject("mnuNewFile.Image");
            this.mnuNewFile.Name = "mnuNewFile";
            this.mnuNewFile.Size = new Size(227, 26);
            this.mnuNewFile.Text = "新規作成(&N)";
            this.mnuNewFile.Click += new EventHandler(this.mnuNewFile_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Image = (Image)resources.GetObject("mnuOpen.Image");
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new Size(227, 26);
            this.mnuOpen.Text = "開く(&O)";
            this.mnuOpen.Click += new EventHandler(this.mnuOpen_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = (Image)resources.GetObject("toolStripMenuItem8.Image");
            this.toolStripMenuItem8.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(227, 26);
            this.toolStripMenuItem8.Text = "プロフィール設定(&P)";
            this.toolStripMenuItem8.Click += new EventHandler(this.tBtnUsers1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(224, 6);
            // 
            // mnuSave
            // 
            this.mnuSave.Image = (Image)resources.GetObject("mnuSave.Image");
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new Size(227, 26);
            this.mnuSave.Text = "上書き保存(&S)";
            this.mnuSave.Click += new EventHandler(this.mnuSave_Click);
            // 
            // mnuAddSave
            // 
            this.mnuAddSave.Name = "mnuAddSave";
            this.mnuAddSave.Size = new Size(227, 26);
            this.mnuAddSave.Text = "名前を付けて保存(&A)";
            this.mnuAddSave.Click += new EventHandler(this.mnuAddSave_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(224, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new Size(227, 26);
            this.mnuExit.Text = "終了(&X)";
            this.mnuExit.Click += new EventHandler(this.MnuExit_Click);
            // 
            // MenuItemSettei
            // 
            this.MenuItemSettei.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuPattern, this.mnuTime, this.toolStripMenuItem5, this.mnuHoliday, this.mnuSinya, this.mnuSime,
                this.toolStripMenuItem17, this.toolStripMenuItem7, this.mnuKinou, this.toolStripMenuItem1, this.mnuFolderOpen});
            this.MenuItemSettei.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MenuItemSettei.Name = "MenuItemSettei";
            this.MenuItemSettei.Size = new Size(101, 27);
            this.MenuItemSettei.Text = "会社設定(&S)";
            this.MenuItemSettei.ToolTipText = "勤務予定や締日を設定します";
            // 
            // mnuPattern
            // 
            this.mnuPattern.Image = (Image)resources.GetObject("mnuPattern.Image");
            this.mnuPattern.Name = "mnuPattern";
            this.mnuPattern.Size = new Size(271, 26);
            this.mnuPattern.Text = "所定日のカレンダ(&M)";
            this.mnuPattern.Click += new EventHandler(this.tBtnPattern_Click);
            // 
            // mnuTime
            // 
            this.mnuTime.Image = (Image)resources.GetObject("mnuTime.Image");
            this.mnuTime.Name = "mnuTime";
            this.mnuTime.Size = new Size(271, 26);
            this.mnuTime.Text = "所定時間のパターン(&T)";
            this.mnuTime.Click += new EventHandler(this.mnuTime_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(268, 6);
            // 
            // mnuHoliday
            // 
            this.mnuHoliday.Image = (Image)resources.GetObject("mnuHoliday.Image");
            this.mnuHoliday.Name = "mnuHoliday";
            this.mnuHoliday.Size = new Size(271, 26);
            this.mnuHoliday.Text = "祝日マスタ(&H)";
            this.mnuHoliday.Click += new EventHandler(this.mnuHoliday_Click);
            // 
            // mnuSinya
            // 
            this.mnuSinya.Image = (Image)resources.GetObject("mnuSinya.Image");
            this.mnuSinya.Name = "mnuSinya";
            this.mnuSinya.Size = new Size(271, 26);
            this.mnuSinya.Text = "深夜・早朝設定(&N)";
            this.mnuSinya.Click += new EventHandler(this.mnuSinya_Click);
            // 
            // mnuSime
            // 
            this.mnuSime.Image = (Image)resources.GetObject("mnuSime.Image");
            this.mnuSime.Name = "mnuSime";
            this.mnuSime.Size = new Size(271, 26);
            this.mnuSime.Text = "締め日(&S)";
            this.mnuSime.Click += new EventHandler(this.tBtnSime_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new Size(268, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = (Image)resources.GetObject("toolStripMenuItem7.Image");
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(271, 26);
            this.toolStripMenuItem7.Text = "作業場所(&B)";
            this.toolStripMenuItem7.Visible = false;
            this.toolStripMenuItem7.Click += new EventHandler(this.mnuPlace_Click);
            // 
            // mnuKinou
            // 
            this.mnuKinou.Image = (Image)resources.GetObject("mnuKinou.Image");
            this.mnuKinou.Name = "mnuKinou";
            this.mnuKinou.Size = new Size(271, 26);
            this.mnuKinou.Text = "機能設定(&K)";
            this.mnuKinou.Visible = false;
            this.mnuKinou.Click += new EventHandler(this.mnuKinou_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(268, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // mnuFolderOpen
            // 
            this.mnuFolderOpen.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem51, this.toolStripMenuItem53, this.toolStripMenuItem55, this.toolStripMenuItem52,
                this.toolStripMenuItem56, this.toolStripMenuItem58, this.toolStripMenuItem6, this.mnuInjiOptionOpen,
                this.toolStripSeparator27, this.toolStripMenuItem60, this.toolStripMenuItem62, this.toolStripMenuItem64});
            this.mnuFolderOpen.Image = (Image)resources.GetObject("mnuFolderOpen.Image");
            this.mnuFolderOpen.Name = "mnuFolderOpen";
            this.mnuFolderOpen.Size = new Size(271, 26);
            this.mnuFolderOpen.Text = "設定ファイルのフォルダ(&O)";
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            this.toolStripMenuItem51.Size = new Size(318, 26);
            this.toolStripMenuItem51.Text = "所定日のカレンダ";
            this.toolStripMenuItem51.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            this.toolStripMenuItem53.Size = new Size(318, 26);
            this.toolStripMenuItem53.Text = "所定時間のパターン";
            this.toolStripMenuItem53.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem55
            // 
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            this.toolStripMenuItem55.Size = new Size(315, 6);
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            this.toolStripMenuItem52.Size = new Size(318, 26);
            this.toolStripMenuItem52.Text = "祝日マスタ";
            this.toolStripMenuItem52.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Size = new Size(318, 26);
            this.toolStripMenuItem56.Text = "深夜・早朝";
            this.toolStripMenuItem56.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new Size(318, 26);
            this.toolStripMenuItem58.Text = "締め日";
            this.toolStripMenuItem58.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(315, 6);
            // 
            // mnuInjiOptionOpen
            // 
            this.mnuInjiOptionOpen.Name = "mnuInjiOptionOpen";
            this.mnuInjiOptionOpen.Size = new Size(318, 26);
            this.mnuInjiOptionOpen.Text = "印字オプション(&I)";
            this.mnuInjiOptionOpen.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new Size(315, 6);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Size = new Size(318, 26);
            this.toolStripMenuItem60.Text = "工数管理［台帳情報ファイル］";
            this.toolStripMenuItem60.Click += new EventHandler(this.mnuDaichou_Click);
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Size = new Size(318, 26);
            this.toolStripMenuItem62.Text = "勤怠管理［有給休暇管理］";
            this.toolStripMenuItem62.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Size = new Size(318, 26);
            this.toolStripMenuItem64.Text = "残業管理［時間外印字オプション］";
            this.toolStripMenuItem64.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // MenuKojinSettei
            // 
            this.MenuKojinSettei.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem34, this.toolStripMenuItem35, this.toolStripSeparator25, this.toolStripMenuItem36});
            this.MenuKojinSettei.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MenuKojinSettei.Name = "MenuKojinSettei";
            this.MenuKojinSettei.Size = new Size(101, 27);
            this.MenuKojinSettei.Text = "個人設定(&K)";
            this.MenuKojinSettei.ToolTipText = "勤務予定や締日を設定します";
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Image = (Image)resources.GetObject("toolStripMenuItem34.Image");
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new Size(215, 26);
            this.toolStripMenuItem34.Text = "作業場所(&B)";
            this.toolStripMenuItem34.Click += new EventHandler(this.mnuPlace_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Image = (Image)resources.GetObject("toolStripMenuItem35.Image");
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new Size(215, 26);
            this.toolStripMenuItem35.Text = "機能設定(&K)";
            this.toolStripMenuItem35.Click += new EventHandler(this.mnuKinou_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new Size(212, 6);
            this.toolStripSeparator25.Visible = false;
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem37, this.toolStripMenuItem38, this.toolStripMenuItem39,
                this.toolStripSeparator26, this.toolStripMenuItem40});
            this.toolStripMenuItem36.Image = (Image)resources.GetObject("toolStripMenuItem36.Image");
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new Size(215, 26);
            this.toolStripMenuItem36.Text = "設置場所を開く(&O)";
            this.toolStripMenuItem36.Visible = false;
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new Size(270, 26);
            this.toolStripMenuItem37.Text = "マスタ＆設定ファイル(&M)";
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new Size(270, 26);
            this.toolStripMenuItem38.Text = "印字オプション(&I)";
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new Size(270, 26);
            this.toolStripMenuItem39.Text = "タスクデータファイル(&T)";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new Size(267, 6);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new Size(270, 26);
            this.toolStripMenuItem40.Text = "工数集計の台帳ファイル(&D)";
            // 
            // 管理ToolStripMenuItem
            // 
            this.管理ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.アプリのフォルダを開くToolStripMenuItem, this.ライセンスファイル更新ToolStripMenuItem,
                this.toolStripMenuItem27, this.toolStripMenuItem28, this.toolStripMenuItem9});
            this.管理ToolStripMenuItem.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.管理ToolStripMenuItem.Name = "管理ToolStripMenuItem";
            this.管理ToolStripMenuItem.Size = new Size(132, 27);
            this.管理ToolStripMenuItem.Text = "アプリの管理(&M)";
            // 
            // アプリのフォルダを開くToolStripMenuItem
            // 
            this.アプリのフォルダを開くToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.アプリのフォルダを開くToolStripMenuItem1 });
            this.アプリのフォルダを開くToolStripMenuItem.Name = "アプリのフォルダを開くToolStripMenuItem";
            this.アプリのフォルダを開くToolStripMenuItem.Size = new Size(299, 26);
            this.アプリのフォルダを開くToolStripMenuItem.Text = "アプリのアップデート";
            // 
            // アプリのフォルダを開くToolStripMenuItem1
            // 
            this.アプリのフォルダを開くToolStripMenuItem1.Name = "アプリのフォルダを開くToolStripMenuItem1";
            this.アプリのフォルダを開くToolStripMenuItem1.Size = new Size(248, 26);
            this.アプリのフォルダを開くToolStripMenuItem1.Text = "アプリのフォルダを開く";
            this.アプリのフォルダを開くToolStripMenuItem1.Click += new EventHandler(this.mnuAppFldOpen_Click);
            // 
            // ライセンスファイル更新ToolStripMenuItem
            // 
            this.ライセンスファイル更新ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.アプリのフォルダを開くToolStripMenuItem2 });
            this.ライセンスファイル更新ToolStripMenuItem.Name = "ライセンスファイル更新ToolStripMenuItem";
            this.ライセンスファイル更新ToolStripMenuItem.Size = new Size(299, 26);
            this.ライセンスファイル更新ToolStripMenuItem.Text = "ライセンスの更新";
            // 
            // アプリのフォルダを開くToolStripMenuItem2
            // 
            this.アプリのフォルダを開くToolStripMenuItem2.Name = "アプリのフォルダを開くToolStripMenuItem2";
            this.アプリのフォルダを開くToolStripMenuItem2.Size = new Size(248, 26);
            this.アプリのフォルダを開くToolStripMenuItem2.Text = "アプリのフォルダを開く";
            this.アプリのフォルダを開くToolStripMenuItem2.Click += new EventHandler(this.mnuAppFldOpen_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new Size(296, 6);
            this.toolStripMenuItem27.Visible = false;
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Image = (Image)resources.GetObject("toolStripMenuItem28.Image");
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new Size(299, 26);
            this.toolStripMenuItem28.Text = "バージョン情報(&V)";
            this.toolStripMenuItem28.Visible = false;
            this.toolStripMenuItem28.Click += new EventHandler(this.TBtnVer_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem11, this.toolStripMenuItem10, this.toolStripMenuItem18, this.toolStripMenuItem19,
                this.toolStripMenuItem20, this.toolStripSeparator22, this.toolStripMenuItem24, this.toolStripMenuItem25,
                this.toolStripSeparator21, this.toolStripMenuItem21, this.toolStripMenuItem22, this.toolStripMenuItem23,
                this.toolStripMenuItem26, this.会社設定ToolStripMenuItem, this.toolStripMenuItem13, this.toolStripSeparator19,
                this.toolStripMenuItem15, this.タイムカード集計ToolStripMenuItem, this.時間外労働集計ToolStripMenuItem, this.toolStripMenuItem14});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(299, 26);
            this.toolStripMenuItem9.Text = "設定・登録ファイルのコピー(&O)";
            this.toolStripMenuItem9.Visible = false;
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem });
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new Size(318, 26);
            this.toolStripMenuItem11.Text = "所定日のカレンダ";
            // 
            // ファイルの場所を開くToolStripMenuItem
            // 
            this.ファイルの場所を開くToolStripMenuItem.Name = "ファイルの場所を開くToolStripMenuItem";
            this.ファイルの場所を開くToolStripMenuItem.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem1 });
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new Size(318, 26);
            this.toolStripMenuItem10.Text = "所定時間のパターン";
            // 
            // ファイルの場所を開くToolStripMenuItem1
            // 
            this.ファイルの場所を開くToolStripMenuItem1.Name = "ファイルの場所を開くToolStripMenuItem1";
            this.ファイルの場所を開くToolStripMenuItem1.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem1.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem1.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem2 });
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new Size(318, 26);
            this.toolStripMenuItem18.Text = "祝日マスタ";
            // 
            // ファイルの場所を開くToolStripMenuItem2
            // 
            this.ファイルの場所を開くToolStripMenuItem2.Name = "ファイルの場所を開くToolStripMenuItem2";
            this.ファイルの場所を開くToolStripMenuItem2.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem2.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem2.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem3 });
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new Size(318, 26);
            this.toolStripMenuItem19.Text = "深夜・早朝";
            // 
            // ファイルの場所を開くToolStripMenuItem3
            // 
            this.ファイルの場所を開くToolStripMenuItem3.Name = "ファイルの場所を開くToolStripMenuItem3";
            this.ファイルの場所を開くToolStripMenuItem3.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem3.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem3.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem4 });
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new Size(318, 26);
            this.toolStripMenuItem20.Text = "締め日";
            // 
            // ファイルの場所を開くToolStripMenuItem4
            // 
            this.ファイルの場所を開くToolStripMenuItem4.Name = "ファイルの場所を開くToolStripMenuItem4";
            this.ファイルの場所を開くToolStripMenuItem4.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem4.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem4.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(315, 6);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem5 });
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new Size(318, 26);
            this.toolStripMenuItem24.Text = COL_KINMU_PLACE;
            // 
            // ファイルの場所を開くToolStripMenuItem5
            // 
            this.ファイルの場所を開くToolStripMenuItem5.Name = "ファイルの場所を開くToolStripMenuItem5";
            this.ファイルの場所を開くToolStripMenuItem5.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem5.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem5.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem6 });
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new Size(318, 26);
            this.toolStripMenuItem25.Text = "機能設定";
            // 
            // ファイルの場所を開くToolStripMenuItem6
            // 
            this.ファイルの場所を開くToolStripMenuItem6.Name = "ファイルの場所を開くToolStripMenuItem6";
            this.ファイルの場所を開くToolStripMenuItem6.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem6.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem6.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new Size(315, 6);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem7 });
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new Size(318, 26);
            this.toolStripMenuItem21.Text = "日報印字オプション";
            // 
            // ファイルの場所を開くToolStripMenuItem7
            // 
            this.ファイルの場所を開くToolStripMenuItem7.Name = "ファイルの場所を開くToolStripMenuItem7";
            this.ファイルの場所を開くToolStripMenuItem7.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem7.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem7.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem8 });
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new Size(318, 26);
            this.toolStripMenuItem22.Text = "週報印字オプション";
            // 
            // ファイルの場所を開くToolStripMenuItem8
            // 
            this.ファイルの場所を開くToolStripMenuItem8.Name = "ファイルの場所を開くToolStripMenuItem8";
            this.ファイルの場所を開くToolStripMenuItem8.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem8.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem8.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem9 });
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new Size(318, 26);
            this.toolStripMenuItem23.Text = "月報印字オプション";
            // 
            // ファイルの場所を開くToolStripMenuItem9
            // 
            this.ファイルの場所を開くToolStripMenuItem9.Name = "ファイルの場所を開くToolStripMenuItem9";
            this.ファイルの場所を開くToolStripMenuItem9.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem9.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem9.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.DropDownItems.AddRange(new ToolStripItem[] { this.ファイルの場所を開くToolStripMenuItem10 });
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new Size(318, 26);
            this.toolStripMenuItem26.Text = "届出印字オプション";
            // 
            // ファイルの場所を開くToolStripMenuItem10
            // 
            this.ファイルの場所を開くToolStripMenuItem10.Name = "ファイルの場所を開くToolStripMenuItem10";
            this.ファイルの場所を開くToolStripMenuItem10.Size = new Size(234, 26);
            this.ファイルの場所を開くToolStripMenuItem10.Text = "ファイルの場所を開く";
            this.ファイルの場所を開くToolStripMenuItem10.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // 会社設定ToolStripMenuItem
            // 
            this.会社設定ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.勤務カレンダ所定日ToolStripMenuItem, this.出勤時間パターン所定時間ToolStripMenuItem, this.祝日マスタToolStripMenuItem,
                this.深夜早朝ToolStripMenuItem, this.締め日ToolStripMenuItem, this.toolStripMenuItem16,
                this.作業場所ToolStripMenuItem, this.機能設定ToolStripMenuItem, this.toolStripMenuItem12});
            this.会社設定ToolStripMenuItem.Name = "会社設定ToolStripMenuItem";
            this.会社設定ToolStripMenuItem.Size = new Size(318, 26);
            this.会社設定ToolStripMenuItem.Text = "設定フォルダを開く";
            this.会社設定ToolStripMenuItem.Visible = false;
            // 
            // 勤務カレンダ所定日ToolStripMenuItem
            // 
            this.勤務カレンダ所定日ToolStripMenuItem.Name = "勤務カレンダ所定日ToolStripMenuItem";
            this.勤務カレンダ所定日ToolStripMenuItem.Size = new Size(430, 26);
            this.勤務カレンダ所定日ToolStripMenuItem.Text = "勤務予定カレンダ（所定日）";
            this.勤務カレンダ所定日ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 出勤時間パターン所定時間ToolStripMenuItem
            // 
            this.出勤時間パターン所定時間ToolStripMenuItem.Name = "出勤時間パターン所定時間ToolStripMenuItem";
            this.出勤時間パターン所定時間ToolStripMenuItem.Size = new Size(430, 26);
            this.出勤時間パターン所定時間ToolStripMenuItem.Text = "勤務パターン（所定時間）";
            this.出勤時間パターン所定時間ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 祝日マスタToolStripMenuItem
            // 
            this.祝日マスタToolStripMenuItem.Name = "祝日マスタToolStripMenuItem";
            this.祝日マスタToolStripMenuItem.Size = new Size(430, 26);
            this.祝日マスタToolStripMenuItem.Text = "祝日マスタ";
            this.祝日マスタToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 深夜早朝ToolStripMenuItem
            // 
            this.深夜早朝ToolStripMenuItem.Name = "深夜早朝ToolStripMenuItem";
            this.深夜早朝ToolStripMenuItem.Size = new Size(430, 26);
            this.深夜早朝ToolStripMenuItem.Text = "深夜・早朝（所定日・所定時間・深夜・早朝マスタ）";
            this.深夜早朝ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 締め日ToolStripMenuItem
            // 
            this.締め日ToolStripMenuItem.Name = "締め日ToolStripMenuItem";
            this.締め日ToolStripMenuItem.Size = new Size(430, 26);
            this.締め日ToolStripMenuItem.Text = "締め日";
            this.締め日ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new Size(427, 6);
            // 
            // 作業場所ToolStripMenuItem
            // 
            this.作業場所ToolStripMenuItem.Name = "作業場所ToolStripMenuItem";
            this.作業場所ToolStripMenuItem.Size = new Size(430, 26);
            this.作業場所ToolStripMenuItem.Text = "いつもの作業場所";
            this.作業場所ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 機能設定ToolStripMenuItem
            // 
            this.機能設定ToolStripMenuItem.Name = "機能設定ToolStripMenuItem";
            this.機能設定ToolStripMenuItem.Size = new Size(430, 26);
            this.機能設定ToolStripMenuItem.Text = "機能設定";
            this.機能設定ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(427, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new ToolStripItem[] {
                this.日報印字オプションToolStripMenuItem, this.週報印字オプションToolStripMenuItem,
                this.月報印字オプションToolStripMenuItem, this.届出印字オプションToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new Size(318, 26);
            this.toolStripMenuItem13.Text = "印字オプション(&I)";
            this.toolStripMenuItem13.Visible = false;
            this.toolStripMenuItem13.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // 日報印字オプションToolStripMenuItem
            // 
            this.日報印字オプションToolStripMenuItem.Name = "日報印字オプションToolStripMenuItem";
            this.日報印字オプションToolStripMenuItem.Size = new Size(220, 26);
            this.日報印字オプションToolStripMenuItem.Text = "日報印字オプション";
            this.日報印字オプションToolStripMenuItem.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // 週報印字オプションToolStripMenuItem
            // 
            this.週報印字オプションToolStripMenuItem.Name = "週報印字オプションToolStripMenuItem";
            this.週報印字オプションToolStripMenuItem.Size = new Size(220, 26);
            this.週報印字オプションToolStripMenuItem.Text = "週報印字オプション";
            this.週報印字オプションToolStripMenuItem.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // 月報印字オプションToolStripMenuItem
            // 
            this.月報印字オプションToolStripMenuItem.Name = "月報印字オプションToolStripMenuItem";
            this.月報印字オプションToolStripMenuItem.Size = new Size(220, 26);
            this.月報印字オプションToolStripMenuItem.Text = "月報印字オプション";
            this.月報印字オプションToolStripMenuItem.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // 届出印字オプションToolStripMenuItem
            // 
            this.届出印字オプションToolStripMenuItem.Name = "届出印字オプションToolStripMenuItem";
            this.届出印字オプションToolStripMenuItem.Size = new Size(220, 26);
            this.届出印字オプションToolStripMenuItem.Text = "届出印字オプション";
            this.届出印字オプションToolStripMenuItem.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(315, 6);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new ToolStripItem[] { this.台帳ファイルToolStripMenuItem });
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new Size(318, 26);
            this.toolStripMenuItem15.Text = "工数管理［台帳情報ファイル］";
            // 
            // 台帳ファイルToolStripMenuItem
            // 
            this.台帳ファイルToolStripMenuItem.Name = "台帳ファイルToolStripMenuItem";
            this.台帳ファイルToolStripMenuItem.Size = new Size(234, 26);
            this.台帳ファイルToolStripMenuItem.Text = "ファイルの場所を開く";
            this.台帳ファイルToolStripMenuItem.Click += new EventHandler(this.mnuDaichou_Click);
            // 
            // タイムカード集計ToolStripMenuItem
            // 
            this.タイムカード集計ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.有給休暇管理ToolStripMenuItem });
            this.タイムカード集計ToolStripMenuItem.Name = "タイムカード集計ToolStripMenuItem";
            this.タイムカード集計ToolStripMenuItem.Size = new Size(318, 26);
            this.タイムカード集計ToolStripMenuItem.Text = "勤怠管理［有給休暇管理］";
            // 
            // 有給休暇管理ToolStripMenuItem
            // 
            this.有給休暇管理ToolStripMenuItem.Name = "有給休暇管理ToolStripMenuItem";
            this.有給休暇管理ToolStripMenuItem.Size = new Size(234, 26);
            this.有給休暇管理ToolStripMenuItem.Text = "ファイルの場所を開く";
            this.有給休暇管理ToolStripMenuItem.Click += new EventHandler(this.mnuMasterOpen_Click);
            // 
            // 時間外労働集計ToolStripMenuItem
            // 
            this.時間外労働集計ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.時間外印字オプションToolStripMenuItem });
            this.時間外労働集計ToolStripMenuItem.Name = "時間外労働集計ToolStripMenuItem";
            this.時間外労働集計ToolStripMenuItem.Size = new Size(318, 26);
            this.時間外労働集計ToolStripMenuItem.Text = "残業管理［時間外印字オプション］";
            // 
            // 時間外印字オプションToolStripMenuItem
            // 
            this.時間外印字オプションToolStripMenuItem.Name = "時間外印字オプションToolStripMenuItem";
            this.時間外印字オプションToolStripMenuItem.Size = new Size(234, 26);
            this.時間外印字オプションToolStripMenuItem.Text = "ファイルの場所を開く";
            this.時間外印字オプションToolStripMenuItem.Click += new EventHandler(this.mnuOptionOpen_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new Size(318, 26);
            this.toolStripMenuItem14.Text = "タスクデータファイル(&T)";
            this.toolStripMenuItem14.Visible = false;
            this.toolStripMenuItem14.Click += new EventHandler(this.mnuTaskOpen_Click);
            // 
            // マスタMToolStripMenuItem
            // 
            this.マスタMToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.mnuMasterOpen });
            this.マスタMToolStripMenuItem.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.マスタMToolStripMenuItem.Name = "マスタMToolStripMenuItem";
            this.マスタMToolStripMenuItem.Size = new Size(74, 27);
            this.マスタMToolStripMenuItem.Text = "表示(&D)";
            this.マスタMToolStripMenuItem.Visible = false;
            // 
            // mnuMasterOpen
            // 
            this.mnuMasterOpen.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuWFListCheck, this.toolStripSeparator8, this.mnuNaiyouDetail, this.toolStripSeparator7});
            this.mnuMasterOpen.Name = "mnuMasterOpen";
            this.mnuMasterOpen.Size = new Size(171, 26);
            this.mnuMasterOpen.Text = "表示切替(&C)";
            this.mnuMasterOpen.Visible = false;
            // 
            // mnuWFListCheck
            // 
            this.mnuWFListCheck.Checked = true;
            this.mnuWFListCheck.CheckOnClick = true;
            this.mnuWFListCheck.CheckState = CheckState.Checked;
            this.mnuWFListCheck.Name = "mnuWFListCheck";
            this.mnuWFListCheck.Size = new Size(311, 26);
            this.mnuWFListCheck.Text = "社員ファイル一覧(&L)";
            this.mnuWFListCheck.CheckedChanged += new EventHandler(this.MnuWFListCheck_CheckedChanged);
            this.mnuWFListCheck.Click += new EventHandler(this.MnuDisplayCheck_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(308, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // mnuNaiyouDetail
            // 
            this.mnuNaiyouDetail.CheckOnClick = true;
            this.mnuNaiyouDetail.Name = "mnuNaiyouDetail";
            this.mnuNaiyouDetail.Size = new Size(311, 26);
            this.mnuNaiyouDetail.Text = "作業内容列に作業詳細のみ表示(&C)";
            this.mnuNaiyouDetail.Visible = false;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(308, 6);
            this.toolStripSeparator7.Visible = false;
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.MenuItemHelp1, this.mnuItemHelp, this.MenuItemExtend, this.toolStripMenuItem4,
                this.MenuItemLicence, this.toolStripSeparator6, this.MenuItemVer});
            this.MenuItemHelp.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new Size(88, 27);
            this.MenuItemHelp.Text = "ヘルプ(&H)";
            // 
            // MenuItemHelp1
            // 
            this.MenuItemHelp1.Name = "MenuItemHelp1";
            this.MenuItemHelp1.Size = new Size(270, 26);
            this.MenuItemHelp1.Text = "はじめにお読み下さい(&R)";
            this.MenuItemHelp1.Click += new EventHandler(this.TBtnHelp_Click);
            // 
            // mnuItemHelp
            // 
            this.mnuItemHelp.Name = "mnuItemHelp";
            this.mnuItemHelp.Size = new Size(270, 26);
            this.mnuItemHelp.Text = "ヘルプ（ホームページ）(&H)";
            this.mnuItemHelp.Click += new EventHandler(this.MnuItemHelp_Click);
            // 
            // MenuItemExtend
            // 
            this.MenuItemExtend.Name = "MenuItemExtend";
            this.MenuItemExtend.Size = new Size(270, 26);
            this.MenuItemExtend.Text = "ユーザー登録(&Y)";
            this.MenuItemExtend.Visible = false;
            this.MenuItemExtend.Click += new EventHandler(this.MenuItemExtend_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(267, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // MenuItemLicence
            // 
            this.MenuItemLicence.Name = "MenuItemLicence";
            this.MenuItemLicence.Size = new Size(270, 26);
            this.MenuItemLicence.Text = "ライセンス認証(&L)";
            this.MenuItemLicence.Visible = false;
            this.MenuItemLicence.Click += new EventHandler(this.MenuItemLicence_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(267, 6);
            // 
            // MenuItemVer
            // 
            this.MenuItemVer.Image = (Image)resources.GetObject("MenuItemVer.Image");
            this.MenuItemVer.Name = "MenuItemVer";
            this.MenuItemVer.Size = new Size(270, 26);
            this.MenuItemVer.Text = "バージョン情報(&V)";
            this.MenuItemVer.Click += new EventHandler(this.TBtnVer_Click);
            // 
            // txtUserDate
            // 
            this.txtUserDate.Alignment = ToolStripItemAlignment.Right;
            this.txtUserDate.AutoSize = false;
            this.txtUserDate.BackColor = Color.WhiteSmoke;
            this.txtUserDate.Enabled = false;
            this.txtUserDate.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.txtUserDate.ForeColor = Color.Black;
            this.txtUserDate.Margin = new Padding(20, 0, 200, 0);
            this.txtUserDate.Name = "txtUserDate";
            this.txtUserDate.ReadOnly = true;
            this.txtUserDate.Size = new Size(160, 27);
            this.txtUserDate.Text = "使用期間";
            this.txtUserDate.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBox1.ImeMode = ImeMode.NoControl;
            this.textBox1.Location = new Point(1, 1);
            this.textBox1.MaxLength = 8;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 15);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // mnuSagyouGrid
            // 
            this.mnuSagyouGrid.ImageScalingSize = new Size(20, 20);
            this.mnuSagyouGrid.Items.AddRange(new ToolStripItem[] {
                this.mnuRowAdd, this.mnuRowInsert, this.mnuRowDelete, this.sagyouSep1,
                this.mnuRowCopy, this.mnuRowPaste, this.mnuRowCopyPaste, this.mnuRowCopyAdd});
            this.mnuSagyouGrid.Name = "menuGrid";
            this.mnuSagyouGrid.Size = new Size(215, 192);
            // 
            // mnuRowAdd
            // 
            this.mnuRowAdd.Image = (Image)resources.GetObject("mnuRowAdd.Image");
            this.mnuRowAdd.Name = "mnuRowAdd";
            this.mnuRowAdd.Size = new Size(214, 26);
            this.mnuRowAdd.Text = "行追加";
            this.mnuRowAdd.Click += new EventHandler(this.mnuRowAdd_Click);
            // 
            // mnuRowInsert
            // 
            this.mnuRowInsert.Image = (Image)resources.GetObject("mnuRowInsert.Image");
            this.mnuRowInsert.Name = "mnuRowInsert";
            this.mnuRowInsert.Size = new Size(214, 26);
            this.mnuRowInsert.Text = "行挿入";
            this.mnuRowInsert.Click += new EventHandler(this.mnuRowInsert_Click);
            // 
            // mnuRowDelete
            // 
            this.mnuRowDelete.Image = (Image)resources.GetObject("mnuRowDelete.Image");
            this.mnuRowDelete.Name = "mnuRowDelete";
            this.mnuRowDelete.Size = new Size(214, 26);
            this.mnuRowDelete.Text = "行削除";
            this.mnuRowDelete.Click += new EventHandler(this.mnuRowDelete_Click);
            // 
            // sagyouSep1
            // 
            this.sagyouSep1.Name = "sagyouSep1";
            this.sagyouSep1.Size = new Size(211, 6);
            // 
            // mnuRowCopy
            // 
            this.mnuRowCopy.Image = (Image)resources.GetObject("mnuRowCopy.Image");
            this.mnuRowCopy.Name = "mnuRowCopy";
            this.mnuRowCopy.Size = new Size(214, 26);
            this.mnuRowCopy.Text = "コピー";
            this.mnuRowCopy.Click += new EventHandler(this.mnuRowCopy_Click);
            // 
            // mnuRowPaste
            // 
            this.mnuRowPaste.Image = (Image)resources.GetObject("mnuRowPaste.Image");
            this.mnuRowPaste.Name = "mnuRowPaste";
            this.mnuRowPaste.Size = new Size(214, 26);
            this.mnuRowPaste.Text = "コピーした行を挿入";
            this.mnuRowPaste.Click += new EventHandler(this.mnuRowPaste_Click);
            // 
            // mnuRowCopyPaste
            // 
            this.mnuRowCopyPaste.Image = (Image)resources.GetObject("mnuRowCopyPaste.Image");
            this.mnuRowCopyPaste.Name = "mnuRowCopyPaste";
            this.mnuRowCopyPaste.Size = new Size(214, 26);
            this.mnuRowCopyPaste.Text = "コピーした行の貼り付け";
            this.mnuRowCopyPaste.Click += new EventHandler(this.mnuRowCopyPaste_Click);
            // 
            // mnuRowCopyAdd
            // 
            this.mnuRowCopyAdd.Image = (Image)resources.GetObject("mnuRowCopyAdd.Image");
            this.mnuRowCopyAdd.Name = "mnuRowCopyAdd";
            this.mnuRowCopyAdd.Size = new Size(214, 26);
            this.mnuRowCopyAdd.Text = "コピーした行を追加";
            this.mnuRowCopyAdd.Click += new EventHandler(this.mnuRowCopyAdd_Click);
            // 
            // mnuSagyouCellGrid
            // 
            this.mnuSagyouCellGrid.ImageScalingSize = new Size(20, 20);
            this.mnuSagyouCellGrid.Items.AddRange(new ToolStripItem[] { this.mnuListSelect, this.mnuDelete });
            this.mnuSagyouCellGrid.Name = "mnuSagyouCellGrid";
            this.mnuSagyouCellGrid.Size = new Size(168, 56);
            // 
            // mnuListSelect
            // 
            this.mnuListSelect.Name = "mnuListSelect";
            this.mnuListSelect.Size = new Size(167, 26);
            this.mnuListSelect.Text = "リストから選択";
            this.mnuListSelect.Click += new EventHandler(this.mnuListSelect_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Image = (Image)resources.GetObject("mnuDelete.Image");
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new Size(167, 26);
            this.mnuDelete.Text = "削除";
            this.mnuDelete.Click += new EventHandler(this.mnuDelete_Click);
            // 
            // imageListMenu
            // 
            this.imageListMenu.ImageStream = (ImageListStreamer)resources.GetObject("imageListMenu.ImageStream");
            this.imageListMenu.TransparentColor = Color.Transparent;
            this.imageListMenu.Images.SetKeyName(0, "1行追加01.ico");
            this.imageListMenu.Images.SetKeyName(1, "1行挿入08.ico");
            this.imageListMenu.Images.SetKeyName(2, "行削除04.ico");
            this.imageListMenu.Images.SetKeyName(3, "コピーした行挿入01.ico");
            this.imageListMenu.Images.SetKeyName(4, "コピーした行貼付01.ico");
            this.imageListMenu.Images.SetKeyName(5, "コピーした行追加01.ico");
            this.imageListMenu.Images.SetKeyName(6, "コピー01.ico");
            // 
            // FMain
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Gainsboro;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1642, 961);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimumSize = new Size(1020, 726);
            this.Name = "FMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TEAM POTENTIAL";
            this.FormClosing += new FormClosingEventHandler(this.Mmf_FormClosing);
            this.Load += new EventHandler(this.FrmMain_Load);
            this.SizeChanged += new EventHandler(this.FMain_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.Mmf_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.Mmf_KeyPress);
            ((ISupportInitialize)this.gMain).EndInit();
            this.toolMonth.ResumeLayout(false);
            this.toolMonth.PerformLayout();
            this.pnlStartEnd.ResumeLayout(false);
            this.pnlStartEnd2.ResumeLayout(false);
            this.pnlStartEnd2.PerformLayout();
            this.pnlKtDiv.ResumeLayout(false);
            ((ISupportInitialize)this.gKtDiv).EndInit();
            this.panel1.ResumeLayout(false);
            this.spConTask.Panel1.ResumeLayout(false);
            this.spConTask.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spConTask).EndInit();
            this.spConTask.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.picCloseWFList).EndInit();
            this.toolFile.ResumeLayout(false);
            this.toolFile.PerformLayout();
            ((ISupportInitialize)this.gWorkinFileList).EndInit();
            this.mnuWFileGrid.ResumeLayout(false);
            this.mnuCalGrid.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.spFileList.Panel1.ResumeLayout(false);
            this.spFileList.Panel2.ResumeLayout(false);
            this.spFileList.Panel2.PerformLayout();
            ((ISupportInitialize)this.spFileList).EndInit();
            this.spFileList.ResumeLayout(false);
            this.spConWFList.Panel1.ResumeLayout(false);
            this.spConWFList.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spConWFList).EndInit();
            this.spConWFList.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.spConManage.Panel1.ResumeLayout(false);
            this.spConManage.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spConManage).EndInit();
            this.spConManage.ResumeLayout(false);
            this.spConCollect.Panel1.ResumeLayout(false);
            this.spConCollect.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.spConCollect).EndInit();
            this.spConCollect.ResumeLayout(false);
            this.pnlTotalTime.ResumeLayout(false);
            this.pnlTotalTime.PerformLayout();
            this.pnlChangeDate.ResumeLayout(false);
            this.pnlChangeDate2.ResumeLayout(false);
            this.pnlChangeDate2.PerformLayout();
            this.pnlJiyuuInput.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlBreakTime.ResumeLayout(false);
            this.pnlRest.ResumeLayout(false);
            this.pnlRest.PerformLayout();
            ((ISupportInitialize)this.udRestTime1).EndInit();
            ((ISupportInitialize)this.udRestTime2).EndInit();
            ((ISupportInitialize)this.udRestTime3).EndInit();
            ((ISupportInitialize)this.udRestTime4).EndInit();
            ((ISupportInitialize)this.udRestTime5).EndInit();
            this.spSagyou.Panel1.ResumeLayout(false);
            this.spSagyou.Panel1.PerformLayout();
            this.spSagyou.Panel2.ResumeLayout(false);
            this.spSagyou.Panel2.PerformLayout();
            ((ISupportInitialize)this.spSagyou).EndInit();
            this.spSagyou.ResumeLayout(false);
            this.mnuHis.ResumeLayout(false);
            this.toolSagyouNaiyou.ResumeLayout(false);
            this.toolSagyouNaiyou.PerformLayout();
            ((ISupportInitialize)this.numRowAdd).EndInit();
            ((ISupportInitialize)this.gSagyou).EndInit();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.mnuSagyouGrid.ResumeLayout(false);
            this.mnuSagyouCellGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
