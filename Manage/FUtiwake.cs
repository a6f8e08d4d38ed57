/*
 * Builds a management summary form from tables the caller hands in, and fills its tabs lazily. The
 * constructor stores the data and fills the hours-per-day list. The Load handler runs loadCom for
 * shared setup, then tabManageLoad builds the breakdown tab, and each other tab is built the first
 * time it is selected. Three flags (UtiwakeLoad, CrossLoad, GeppouLoad) record which tabs are
 * built, and checkMonthTabLoad reads them so year and month grid events only refresh a tab that
 * already exists. Six setCrossLine helpers, one per grid, are created in loadCom and then driven
 * by each grid's selection, scroll, mouse-move and resize events.
 */
using Common;
using Datas;
using Pattern;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace Manage
{

    public partial class FUtiwake : Form
    {
        #region General
        /// <summary>
        /// Apart from clpmPattern, these public fields are not set by the constructor; optData,
        /// dtProjNameList, clpmProj and clpmProjName are read during Load, so the caller must
        /// assign them before the form is shown.
        /// </summary>
        public dataPattern clpmPattern;
        public dataSettei clpmSettei;
        /// <summary>
        /// Read in loadCom for the starting unitMode and the hours-per-day value; if it is null,
        /// Load throws and Fmain_Load reports it in a message box.
        /// </summary>
        public optionManageData optData;
        /// <summary>
        /// setProjCmb turns each row's プロジェクト名 column into one entry of the project combo.
        /// </summary>
        public DataTable dtProjNameList;
        /// <summary>
        /// Project to preselect in the combo; it is compared with the unpadded ID column, not the
        /// padded display text.
        /// </summary>
        public string clpmProjName;
        public int clpmYear;
        public int clpmMonth;
        public DataTable dtMonthlyTable;

        #region Evolution間共通フィールド
        /// <summary>
        /// 工数単位の値
        /// </summary>
        public string jikannsuu;

        /// <summary>
        /// 利用開始日
        /// </summary>
        public DateTime USE_START_DATE;

        /// <summary>
        /// 利用終了日
        /// </summary>
        public DateTime USE_END_DATE;

        /// <summary>
        /// 表示単位マルメ数
        /// </summary>
        public int UNIT_DISP_MARUME;

        /// <summary>
        /// 入力可能な最大日付
        /// </summary>
        public DateTime MAX_DATE;

        /// <summary>
        /// 利用制限中メッセージ
        /// </summary>
        public string WARN_MSG_SEIGEN;

        /// <summary>
        /// マスク対象か
        /// </summary>
        public bool MASK;

        /// <summary>
        /// モード
        /// </summary>
        public string APP_MODE;

        /// <summary>
        /// ロゴ非表示
        /// </summary>
        public bool LOGO_NOT_DISP;
        #endregion
        #endregion

        #region Local

        private const int MaxRowTate = 26;
        private const int H_x = 115;
        private const int H_y = 100;
        /// <summary>
        /// Unit chosen by the toolbar: chkUnitNichi sets 0, chkUnitJikan sets 1 and chkUnitGetu
        /// sets 2; setUnit leaves no button checked for any other value.
        /// </summary>
        private int unitMode;
        /// <summary>
        /// gUtiwakeYear_CurrentCellChanged ignores events while the year grid has fewer columns
        /// than this count.
        /// </summary>
        private int yearGridCount;
        /// <summary>
        /// Backing table for cmbProj, with ID holding the plain project name and NAME the padded
        /// display text; setProjCmb rebuilds it.
        /// </summary>
        private DataTable dtProjCmb = new DataTable();
        /// <summary>
        /// The constructor replaces this with the caller's table, and iniSetting then makes it case
        /// sensitive.
        /// </summary>
        private DataTable dtKinmuJH = new DataTable();
        /// <summary>
        /// loadCom creates this as an empty copy of dtKinmuJH's column layout.
        /// </summary>
        private DataTable dtCrossKinmuJH;
        private DataTable dtAllKinmuJH = new DataTable();
        private DateTime StartDate;
        private DateTime EndDate;
        private DateTime resetStartDate;
        private DateTime resetEndDate;
        private double maxKousuuKoutei;
        private double maxKousuuTantou;
        private double totalKousuuKoutei;
        private double totalKousuuTantou;
        private double maxKousuuSagyouNaiyou;
        private double totalKousuuSagyouNaiyou;
        private DataTable dtSimpleTable = new DataTable();
        /// <summary>
        /// The constructor replaces this initial empty instance with its monthly argument.
        /// </summary>
        private dsJisseki dsMonthlyTable = new dsJisseki();
        private DataTable dtUtiwakeKoutei = new DataTable();
        private DataTable dtUtiwakeTantou = new DataTable();
        /// <summary>
        /// Per-tab build flags: each is false until that tab's load method has run once, after
        /// which selecting the tab only calls changeMonth.
        /// </summary>
        private bool UtiwakeLoad = false;
        private bool CrossLoad = false;
        private bool GeppouLoad = false;
        /// <summary>
        /// Tab captions compared with tabMonth.SelectedTab.Text; only the breakdown, cross and
        /// report captions appear as cases in the switches below, so any other tab is neither
        /// loaded nor refreshed here.
        /// </summary>
        private const string TAB_MONTH_GRAPH = "月別集計";
        private const string TAB_JISSEKI_GRAPH = "残工数チェック";
        private const string TAB_UTIWAKE_GRAPH = "内訳チャート";
        private const string TAB_CROSS = "クロス集計";
        private const string TAB_GEPPOU = "プロジェクト月報";
        private const string COL_YEAR = "年";
        private const string COL_KOUSUU = "工数";
        private const string COL_KOUTEI = "工程";
        private const string COL_SYAIN = "参画社員";
        private const string COL_YEAR_TOTAL = "全年";
        private const string COL_MONTH_TOTAL = "全月";
        private const int MaxRowYoko = 27;
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        private const string NOTDATA_MSG = "出力するデータがありません。";
        private const string NOTKOUSUUDATA1_MSG = "工数データがありません。メイン画面にて作業内容を入力して下さい。";
        private const string NOTKOUSUUDATA2_MSG = "対象期間に工数データがありません。";
        private int pageNo = 1;
        private int lastPageNo = 1;
        /// <summary>
        /// One selection-line helper per grid, all created in loadCom; each grid's event handlers
        /// call only its own helper.
        /// </summary>
        private Pattern.setCrossLine crossLineYear;
        private Pattern.setCrossLine crossLineMonth;
        private Pattern.setCrossLine crossLineKoutei;
        private Pattern.setCrossLine crossLineTantou;
        private Pattern.setCrossLine crossLineCross;
        private Pattern.setCrossLine crossLineGeppou;
        private int MASK_ROW_COUNT = 2;
        public dataProject clpmProj;
        private const int KOTEI_CROSS_CNT = 3;
        private List<String> kouteiList = new List<string>();
        #region プロ月private
        private DateTime iniDate = new DateTime(1900, 1, 1);
        private int KOTEI_COL_GEPPOU_NO = 1;
        private DataView dvMember;
        #endregion
        #region 印刷private
        private DataTable dtPrintUtiwake;
        #endregion
        #region クロス集計private
        private DataTable dtCross;
        private double Kousuu;
        private string FONT_STYLE = "MS ゴシック";
        //月別集計
        private Brush MonthJissekiTotalColor = Brushes.LightSteelBlue;
        private Brush MonthJissekiMainColor = Brushes.LightSteelBlue;
        private Brush MonthJissekiSubColor = Brushes.Yellow;
        private Brush RuikeiMainColor = Brushes.GreenYellow;
        private Brush RuikeiSubColor = Brushes.Orange;
        private Brush KakomiColor = Brushes.Gray;
        private Color ToMonthColor = Color.FromArgb(202, 255, 202);
        private Color UtiwakeSelectColor = Color.FromArgb(114, 149, 196);
        private Color TotalColor = Color.LightGray;
        private Color TotalUtiwakeColor = Color.FromArgb(252, 222, 162);
        private Color YearMonthHeadColor = Color.LightYellow;
        private Color GridHeadColor = SystemColors.Control;
        private Color GridCrossHeadColor = SystemColors.Control;
        private Color RestColor = Color.Gainsboro;
        private int GraphHeight = 8;
        Color ckDispForeClr = Color.Black;
        Color ckDispBackClr = Color.LightSteelBlue;
        Color ckNotDispForeClr = Color.Gray;
        Color ckNotDispBackClr = Color.White;
        #endregion
        #endregion

        #region コントロール
        private System.ComponentModel.IContainer components;
        private ImageList imageList;
        private ToolTip toolTip;
        private ImageList imageListCsv;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel6;
        /// <summary>
        /// Holds hours-per-day choices in 0.25 steps as strings formatted 0.00, filled by
        /// iniSetting.
        /// </summary>
        private ToolStripComboBox cmbJikansuu;
        private ToolStripLabel toolStripLabel7;
        private ToolStripButton chkUnit;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel lblUnit;
        private ToolStripButton chkUnitGetu;
        private ToolStripButton chkUnitNichi;
        private ToolStripButton chkUnitJikan;
        private DataGridView gUtiwakeKoutei;
        private SplitContainer spSub;
        private SplitContainer spUchiwake;
        private DataGridView gUtiwakeTantou;
        private Label label1;
        private Label label2;
        private Button btnPrintUtiwakeTantou;
        private Button btnCsvUtiwakeTantou;
        private Button btnCsvUtiwakeKoutei;
        private Button btnPrintUtiwakeKoutei;
        private DataGridView gSagyouNaiyou;
        private SplitContainer spUtiwakeSyain;
        private Label lblSagyouNaiyou;
        private ContextMenuStrip mnuItem;
        private ToolStripMenuItem cMnuData;
        private ImageList imageListTab;
        private DataGridView gCross;
        private DateTimePicker dtpCrossStart;
        private DateTimePicker dtpCrossEnd;
        private DataGridView gGekkanPro;
        private DateTimePicker dtpGeppouStartDate;
        private Label lblTo;
        private ComboBox cmbProj;
        private Label label3;
        private DataGridView gUtiwakeMonth;
        private DataGridView gUtiwakeYear;
        private SplitContainer spSelectMonth;
        private TabControl tabMonth;
        private TabPage tabUtiwake;
        private TabPage tabCross;
        private TabPage tabGeppou;
        private Button btnCrossCsvOut;
        private Button btnCsvOutGeppou;
        private Button btnPrintGeppou;
        private Label lblGeppouTotal;
        private Button btnClose;
        private Label lblChartSyain;
        private Label lblChartSagyou2;
        private Label lblChartSagyou1;
        #endregion

        /// <summary>
        /// Stores the caller's tables and dates, then runs iniSetting. Any exception is shown with
        /// code 01-01 and swallowed, so the form is still created even if some fields stay unset.
        /// </summary>
        public FUtiwake(dataPattern pattern, dsJisseki monthly, string appMode, DataTable dtallkin, DataTable dtkin, DataTable dtSim , DateTime start, DateTime end, DateTime rstart, DateTime rend, DateTime maxDate)
        {
            try
            {
                // The controls must exist before iniSetting fills cmbJikansuu.
                InitializeComponent();
                clpmPattern = pattern;
                APP_MODE = appMode;
                MAX_DATE = maxDate;
                dsMonthlyTable = monthly;
                dtAllKinmuJH = dtallkin;
                dtKinmuJH = dtkin;
                dtSimpleTable = dtSim;
                StartDate = start;
                EndDate = end;
                resetStartDate = rstart;
                resetEndDate = rend;
                iniSetting();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";01-01");
            }
        }

        #region 初期処理
        private void iniSetting()
        {
            try
            {
                // With CaseSensitive set, string comparisons in Select filters on these tables
                // distinguish upper case from lower case.
                dtKinmuJH.CaseSensitive = true;
                dtSimpleTable.CaseSensitive = true;
                cmbJikansuu.Items.Clear();
                // 95 steps of 0.25 give entries from 0.25 to 23.75 hours; for example, i = 30
                // yields 7.50.
                for (int i = 1; i <= 95; i++)
                {
                    double addItem = 0.25 * i;
                    // This 0.00 format must match the one in loadCom, because the saved time is
                    // selected by comparing strings.
                    cmbJikansuu.Items.Add(addItem.ToString("0.00"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";0001");
            }
        }
        #endregion

        #region Load処理
        /// <summary>
        /// Shared setup runs before the first tab is built; an error from either step is shown with
        /// code 01-03 and the form stays open.
        /// </summary>
        private void Fmain_Load(object sender, EventArgs e)
        {
            try
            {
                loadCom();
                tabManageLoad();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";01-03");
            }
        }
        #endregion

        #region マネージャ画面フォーム処理
        /// <summary>
        /// 共通部のロード処理を行うメソッド
        /// 複数のメソッド内で共通化していた処理を共通化しているため、
        /// 共通部に不具合が発生した場合、本メソッドを修正してください。
        /// </summary>
        private void loadCom()
        {
            // 単位を作成
            unitMode = optData.unitMode;
            // setUnit only mirrors unitMode onto the buttons, so unitMode must be assigned before
            // this call.
            setUnit();
            cmbJikansuu.SelectedItem = optData.time.ToString("0.00");  // 1人日の時間数

            //プロジェクトコンボボックス作成
            setProjCmb();

            //仮条件によるデータを再度作成しなくて良いような処理に変更
            dtCrossKinmuJH = dtKinmuJH.Clone();

            //タイトル
            this.Text += " [" + DateTime.Now.ToString("yyyy年 M月") + "現在]";

            // クロスライン処理
            this.crossLineYear = new setCrossLine(gUtiwakeYear);
            // Every helper gets the same black outer and gainsboro inner line colours, and
            // setSelectLineColor is called after both colours are set.
            this.crossLineYear.SelectLineOutColor = Color.Black;
            this.crossLineYear.SelectLineInColor = Color.Gainsboro;
            this.crossLineYear.setSelectLineColor();
            this.crossLineMonth = new setCrossLine(gUtiwakeMonth);
            this.crossLineMonth.SelectLineOutColor = Color.Black;
            this.crossLineMonth.SelectLineInColor = Color.Gainsboro;
            this.crossLineMonth.setSelectLineColor();
            this.crossLineKoutei = new setCrossLine(gUtiwakeKoutei);
            this.crossLineKoutei.SelectLineOutColor = Color.Black;
            this.crossLineKoutei.SelectLineInColor = Color.Gainsboro;
            this.crossLineKoutei.setSelectLineColor();
            this.crossLineTantou = new setCrossLine(gUtiwakeTantou);
            this.crossLineTantou.SelectLineOutColor = Color.Black;
            this.crossLineTantou.SelectLineInColor = Color.Gainsboro;
            this.crossLineTantou.setSelectLineColor();
            this.crossLineCross = new setCrossLine(gCross);
            this.crossLineCross.SelectLineOutColor = Color.Black;
            this.crossLineCross.SelectLineInColor = Color.Gainsboro;
            this.crossLineCross.setSelectLineColor();
            this.crossLineGeppou = new setCrossLine(gGekkanPro);
            this.crossLineGeppou.SelectLineOutColor = Color.Black;
            this.crossLineGeppou.SelectLineInColor = Color.Gainsboro;
            this.crossLineGeppou.setSelectLineColor();


            // The three chart caption labels start blank.
            lblChartSyain.Text = "";
            lblChartSagyou1.Text = "";
            lblChartSagyou2.Text = "";
        }

        /// <summary>
        /// FManagerのロード時に実施する調整を「月別集計」タブ内にコードを移動
        /// </summary>
        private void loadUtiwake()
        {
            //グリッド
            setGridYear(this.gUtiwakeYear);
            // setGridMonth adds columns and rows to the grid, so it runs only on this first build;
            // reloadUtiwake skips it so the month grid is not extended again.
            setGridMonth(this.gUtiwakeMonth);

            // The year and month grids are built before the process, staff and task breakdown
            // grids that follow.
            createUtiwakeYearGrid();
            createUtiwakeMonthGrid();
            displayUtiwakeGrid(this.gUtiwakeKoutei, COL_KOUTEI);
            displayUtiwakeGrid(this.gUtiwakeTantou, "社員ＩＤ");

            displaySagyouNaiyouGrid();
            setSagyouNaiyouGrid();
            setJissekiGridTotalToolTip();

            //スプリッタ制御
            spUchiwake.Panel1MinSize = 210;
            // These minimums stop the split panels from being dragged narrower than 210 and 240
            // pixels.
            spUtiwakeSyain.Panel1MinSize = 210;
            spUtiwakeSyain.Panel2MinSize = 240;
        }

        /// <summary>
        /// FManagerのロード時に実施する調整を「クロス集計」タブ内にコードを移動
        /// </summary>
        private void loadCross()
        {
            // Runs the same five steps as reloadCross but without its own try/catch, so a failure
            // propagates to tabMonthLoad and its event handler.
            getCrossProjectJoho();
            setCrossStartEnd();
            createCross();
            displayCross();
            setCrossGrid();
        }

        private void loadGeppou()
        {
            // On first build, the monthly report tab only sets its current date.
            this.setGeppouCurrentDate();
        }

        /// <summary>
        /// データを更新する時にも呼ばれるリロード時に実施する調整を「月別集計」タブ内にコードを移動
        /// </summary>
        private void reloadUtiwake()
        {
            try
            {
                // Rebuilds only the breakdown grids, keeping the year and month grids and the
                // layout set up by loadUtiwake; errors show code 06-02.
                displayUtiwakeGrid(this.gUtiwakeKoutei, COL_KOUTEI);
                displayUtiwakeGrid(this.gUtiwakeTantou, "社員ＩＤ");

                displaySagyouNaiyouGrid();
                setSagyouNaiyouGrid();
                setJissekiGridTotalToolTip();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-02");
            }
        }

        /// <summary>
        /// データを更新する時にも呼ばれるリロード時に実施する調整を「クロス集計」タブ内にコードを移動
        /// </summary>
        private void reloadCross()
        {
            try
            {
                // Repeats the full loadCross sequence; errors show code 06-03 instead of
                // propagating.
                getCrossProjectJoho();
                setCrossStartEnd();
                createCross();
                displayCross();
                setCrossGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-03");
            }
        }

        /// <summary>
        /// データを更新する時に「プロジェクト月報」タブ内で実施する調整
        /// </summary>
        private void reloadGeppou()
        {
            try
            {
                // Errors show code 06-04.
                setGeppouCurrentDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-04");
            }
        }

        #endregion

        #region 上段
        #region 月別集計・残工数チェック,タブ
        /// <summary>
        /// 選択タブと状態により、読み込み処理を振り分け
        /// </summary>
        /// <returns>True：処理を行わない False：処理を行う</returns>
        private bool checkMonthTabLoad()
        {
            // Stays false for any caption not listed below, so callers do nothing while such a tab
            // is selected.
            bool rtnFlg = false;

            // Returns the selected tab's build flag, which is true once that tab has been loaded;
            // callers such as gUtiwakeMonth_CurrentCellChanged return early when it is false.
            switch (this.tabMonth.SelectedTab.Text)
            {
                case TAB_UTIWAKE_GRAPH:
                    rtnFlg = UtiwakeLoad;
                    break;
                case TAB_CROSS:
                    rtnFlg = CrossLoad;
                    break;
                case TAB_GEPPOU:
                    rtnFlg = GeppouLoad;
                    break;
            }

            return rtnFlg;
        }
        #endregion

        #region プロジェクトコンボ
        /// <summary>
        /// プロジェクト年の横棒グラフ作成：プロジェクトコンボ変更
        /// </summary>
        private void cmbProj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores index changes while the form cannot take focus, for example while it is
            // hidden or disabled.
            if(!this.CanFocus)
            {
                return;
            }
            createUtiwakeYearGrid();
        }

        /// <summary>
        /// プロジェクトコンボボックス作成
        /// </summary>
        private void setProjCmb()
        {
            // Columns are cleared and re-added so that running the method again does not duplicate
            // them.
            dtProjCmb.Columns.Clear();
            dtProjCmb.Columns.Add("ID");
            dtProjCmb.Columns.Add("NAME");
            // Detaches the combo from its source before the table is cleared and refilled.
            cmbProj.DataSource = null;
            dtProjCmb.Rows.Clear();

            int projCount = dtProjNameList.Rows.Count;
            for (int i = 0; i < projCount; i++)
            {
                string projName = dtProjNameList.Rows[i]["プロジェクト名"].ToString();
                double jissekiKousuu = double.Parse(getProjectJissekiKousuu(projName).ToString());
                DateTime projStart = DateTime.Parse(clsManageAction.getProjStartDate(dtSimpleTable, projName));
                DateTime projEnd = DateTime.Parse(clsManageAction.getProjEndDate(dtSimpleTable, projName));

                DataRow row = dtProjCmb.NewRow();
                row["ID"] = projName;

                //全角を考慮して表示幅を揃える
                int byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(projName);
                // Shift_JIS counts a full-width character as 2 bytes and a half-width one as 1, so
                // padding to 80 - bytes + chars characters makes every name 80 columns wide. For
                // example, 工程A has 5 bytes and 3 characters, giving padLength 78 and 75 spaces;
                // ABC gives 80 and 77 spaces. A name already 80 columns wide gets no padding.
                int padLength = 80 - byteCount + projName.Length;

                // Looks up the project record by its plain name to read KanriNo.
                projectData proj = clpmProj.getProjData_ByProjName(projName);
                string kanriNo = "";
                // An empty KanriNo adds no suffix; otherwise, for example, KanriNo 123 appends
                // <123> after the padding.
                if (proj.KanriNo != "")
                {
                    kanriNo = "<" + proj.KanriNo + ">";
                }
                row["NAME"] = projName.PadRight(padLength, ' ') + kanriNo;
                dtProjCmb.Rows.Add(row);
            }

            // The combo is bound after all rows are added; it displays the padded NAME, while
            // SelectedValue returns the plain name in ID.
            cmbProj.DataSource = dtProjCmb;
            cmbProj.DisplayMember = "NAME";
            cmbProj.ValueMember = "ID";

            // Selects the row whose ID equals clpmProjName; there is no break, so the last match
            // wins, and with no match the selection made by binding is kept.
            for (int i = 0; i < dtProjCmb.Rows.Count; i++)
            {
                if (dtProjCmb.Rows[i]["ID"].ToString() == clpmProjName)
                {
                    cmbProj.SelectedIndex = i;
                }
            }
        }
        #endregion

        #region 共通
        /// <summary>
        /// セル移動時の再描画処理：月別集計
        /// </summary>
        private void gUtiwakeMonth_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Does nothing until the selected tab has been built.
            if (!this.checkMonthTabLoad())
            {
                return;
            }
            //棒グラフの更新判断
            if (dgv.CurrentCell == null)
            {
                return;
            }

            this.changeMonth();
        }

        /// <summary>
        /// 選択月変更時の共通処理
        /// </summary>
        private void changeMonth()
        {
            // Each tab refreshes differently: the breakdown tab rebuilds only its process grid,
            // the cross tab only resets its period, and the report tab only its current date;
            // other captions do nothing.
            switch (this.tabMonth.SelectedTab.Text)
            {
                case TAB_UTIWAKE_GRAPH:
                    displayUtiwakeGrid(this.gUtiwakeKoutei, COL_KOUTEI);
                    break;

                case TAB_CROSS:
                    setCrossStartEnd();
                    break;

                case TAB_GEPPOU:
                    setGeppouCurrentDate();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 月別集計・残工数チェック
        /// <summary>
        /// 月別集計・残工数チェックの読み込み：Load時
        /// 月別集計の条件変更で呼ばれる場合と分割
        /// </summary>
        private void tabManageLoad()
        {
            // Always targets the breakdown tab, whichever tab is selected; on later calls it only
            // runs changeMonth for the current tab.
            if (!UtiwakeLoad)
            {
                this.loadUtiwake();
                this.UtiwakeLoad = true;
            }
            else
            {
                this.changeMonth();
            }
        }
            /// <summary>
        /// 月別集計・残工数チェックの読み込み：選択タブ変更
        /// </summary>
        private void tabMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same focus guard as the project combo, so tab changes made while the form
            // cannot take focus build nothing.
            if (!this.CanFocus)
            {
                return;
            }
            this.tabMonthLoad();
        }
        /// <summary>
        /// 月別集計・残工数チェックの読み込み：共通
        /// </summary>
        private void tabMonthLoad()
        {

            // Builds each of the three tabs once and sets its flag, and later visits only refresh
            // through changeMonth. The flag is set after the load returns, so a load that throws
            // leaves its flag false and runs again on the next visit.
            switch (this.tabMonth.SelectedTab.Text)
            {
                case TAB_UTIWAKE_GRAPH:
                    if (!UtiwakeLoad)
                    {
                        this.loadUtiwake();
                        this.UtiwakeLoad = true;
                    }
                    else
                    {
                        this.changeMonth();
                    }
                    break;
                
                case TAB_CROSS:
                    if (!CrossLoad)
                    {
                        this.loadCross();
                        this.CrossLoad = true;
                    }
                    else
                    {
                        this.changeMonth();
                    }
                    break;

                case TAB_GEPPOU:
                    if (!GeppouLoad)
                    {
                        this.loadGeppou();
                        this.GeppouLoad = true;
                    }
                    else
                    {
                        this.changeMonth();
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion
        #endregion

        #region グリッド共通
        private void setGridYear(DataGridView g)
        {
            // Sets only display and editing options; no columns are created here.
            g.RowHeadersVisible = false;
            g.RowHeadersWidth = 4;
            g.ColumnHeadersVisible = false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AllowUserToResizeRows = false;
            g.ScrollBars = ScrollBars.Both;
            g.MultiSelect = false;
        }

        private void setGridMonth(DataGridView g)
        {
            // Creates 13 columns (全月, then 1月 to 12月) and 4 rows; calling it again on the same
            // grid adds more columns and rows.
            g.Columns.Add(COL_MONTH_TOTAL, COL_MONTH_TOTAL);
            for (int i = 1; i <= 12; i++)
            {
                string head = i.ToString() + "月";
                g.Columns.Add(head, head);
            }

            g.Rows.Add(4);
            //見出しセルを値に追加
            int columnCount = g.Columns.Count;
            for (int j = 0; j < columnCount; j++)
            {
                // Column headers are hidden below, so row 0 shows the month captions as ordinary
                // cell values.
                g[j, 0].Value = g.Columns[j].HeaderText;
            }

            g.RowHeadersVisible = false;
            g.ColumnHeadersVisible = false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AllowUserToResizeRows = false;
            g.AllowUserToResizeColumns = false;
            g.Font = new System.Drawing.Font("メイリオ", 8F);

            // 13 columns at 88 pixels give a grid width of 88 * 13 + 6 = 1150, and scroll bars are
            // turned off.
            int width = 88;
            for (int j = 0; j < columnCount; j++)
            {
                g.Columns[j].Width = width;
                g.Columns[j].ReadOnly = true;
                g.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Rows 0 and 1 are short single-line rows; rows 2 and 3 are 44 pixels tall, with
            // wrapped, top-left aligned text in a 7-point font.
            g.Rows[0].Height = 24;
            g.Rows[1].Height = 22;
            g.Rows[2].Height = 44;
            g.Rows[3].Height = 44;
            g.Rows[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            g.Rows[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            g.Rows[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            g.Rows[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            g.Rows[0].DefaultCellStyle.Font = new Font("メイリオ", 9F, FontStyle.Regular);
            g.Rows[1].DefaultCellStyle.Font = new Font("メイリオ", 9F, FontStyle.Regular);
            g.Rows[2].DefaultCellStyle.Font = new Font("メイリオ", 7F, FontStyle.Regular);
            g.Rows[3].DefaultCellStyle.Font = new Font("メイリオ", 7F, FontStyle.Regular);

            g.Width = (width * 13) + 6;
            g.ScrollBars = ScrollBars.None;
            g.MultiSelect = false;
            // Full-column selection makes a click select a whole month, which is what the
            // SelectedColumns check in gUtiwakeMonth_SelectionChanged relies on.
            g.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;

            //項目数に対応して、グリッドの高さを調整
            CommonParts.gridHeightControl2(g, 2, 3);
        }

        //年度横棒グラフ ↔ 月別表

        private void gUtiwakeYear_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (!this.checkMonthTabLoad())
            {
                return;
            }
            // Ignores events while the grid has fewer columns than yearGridCount.
            if (dgv.ColumnCount < this.yearGridCount)
            {
                return;
            }
            // In cell-select mode, the year grid drives neither the month grid nor the selection
            // line.
            if (dgv.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                return;
            }
            //棒グラフの更新判断
            if (dgv.CurrentCell == null)
            {
                return;
            }
            //月別表の更新処理
            createUtiwakeMonthGrid();
            //行、列選択のクロスライン処理
            if (dgv.SelectedColumns.Count > 0)
            {
                // The selection line is drawn only when whole columns are selected; otherwise it
                // is cleared.
                this.crossLineYear.changeSelectLineBySelect(2);
            }
            else
            {
                this.crossLineYear.clearSelectLine();
            }
        }

        /// <summary>
        /// ○年度集計横棒管理グラフのスクロール処理を行う処理
        /// </summary>
        private void gUtiwakeYear_Scroll(object sender, ScrollEventArgs e)
        {
            // The null check covers scroll events that arrive before loadCom creates the helper;
            // scrolling clears the line rather than moving it.
            if (this.crossLineYear != null)
            {
                this.crossLineYear.clearSelectLine();
            }
        }

        /// <summary>
        /// ○年度集計横棒管理グラフ行移動時の処理
        /// </summary>
        private void gUtiwakeYear_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Redraws on mouse move only while the helper is in SELECT mode.
            if (this.crossLineYear.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineYear.changeSelectLineBySelect(2);
            }
        }

        /// <summary>
        /// ○年度集計横棒管理グラフ列幅変更時の処理
        /// </summary>
        private void gUtiwakeYear_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // As in CurrentCellChanged, cell-select mode is ignored, and a width change redraws
            // only while the helper is in RESIZE mode.
            if (dgv.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                return;
            }
            //リサイズ時にクロスライン処理
            if (this.crossLineYear.dispMode == setCrossLine.DispMode.RESIZE)
            {
                //行、列選択のクロスライン処理
                this.crossLineYear.changeSelectLineBySelect(2);
            }
        }

        // 月別表 ↔ 内訳チャート

        private void gUtiwakeMonth_SelectionChanged(object sender, EventArgs e)
        {
            // Unlike gUtiwakeMonth_CurrentCellChanged, this handler has no build-flag check, so
            // the line follows column selection even before any tab is built.
            DataGridView dgv = (DataGridView)sender;

            //行、列選択のクロスライン処理
            if (dgv.SelectedColumns.Count > 0)
            {
                this.crossLineMonth.changeSelectLineBySelect(2);
            }
            else
            {
                this.crossLineMonth.clearSelectLine();
            }
        }

        /// <summary>
        /// 月別表のスクロール処理を行う処理
        /// </summary>
        private void gUtiwakeMonth_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.crossLineMonth != null)
            {
                this.crossLineMonth.clearSelectLine();
            }
        }

        /// <summary>
        /// 月別表行移動時の処理
        /// </summary>
        private void gUtiwakeMonth_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (this.crossLineMonth.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineMonth.changeSelectLineBySelect(2);
            }
        }

        /// <summary>
        /// 工程グリッド選択変更時の処理
        /// </summary>
        private void gUtiwakeKoutei_SelectionChanged(object sender, EventArgs e)
        {
            // The process and staff grids follow selected rows, and the year and month grids
            // follow selected columns, all passing 2 to changeSelectLineBySelect.
            DataGridView dgv = (DataGridView)sender;

            //行、列選択のクロスライン処理
            if (dgv.SelectedRows.Count > 0)
            {
                this.crossLineKoutei.changeSelectLineBySelect(2);
            }
            else
            {
                this.crossLineKoutei.clearSelectLine();
            }
        }

        /// <summary>
        /// 工程グリッドのスクロール処理を行う処理
        /// </summary>
        private void gUtiwakeKoutei_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.crossLineKoutei != null)
            {
                this.crossLineKoutei.clearSelectLine();
            }
        }

        /// <summary>
        /// 工程グリッド行移動時の処理
        /// </summary>
        private void gUtiwakeKoutei_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (this.crossLineKoutei.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineKoutei.changeSelectLineBySelect(2);
            }
        }

        /// <summary>
        /// 担当別グリッド選択変更時の処理
        /// </summary>
        private void gUtiwakeTantou_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            //行、列選択のクロスライン処理
            if (dgv.SelectedRows.Count > 0)
            {
                this.crossLineTantou.changeSelectLineBySelect(2);
            }
            else
            {
                this.crossLineTantou.clearSelectLine();
            }
        }

        /// <summary>
        /// 担当別グリッドのスクロール処理を行う処理
        /// </summary>
        private void gUtiwakeTantou_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.crossLineTantou != null)
            {
                this.crossLineTantou.clearSelectLine();
            }
        }

        /// <summary>
        /// 担当別グリッド行移動時の処理
        /// </summary>
        private void gUtiwakeTantou_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (this.crossLineTantou.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineTantou.changeSelectLineBySelect(2);
            }
        }

        /// <summary>
        /// クロス集計グリッド選択変更時の処理
        /// </summary>
        private void gCross_SelectionChanged(object sender, EventArgs e)
        {
            // The cross and report grids follow selected cells and pass 1, unlike the row and
            // column grids above.
            DataGridView dgv = (DataGridView)sender;

            //行、列選択のクロスライン処理
            if (dgv.SelectedCells.Count > 0)
            {
                this.crossLineCross.changeSelectLineBySelect(1);
            }
            else
            {
                this.crossLineCross.clearSelectLine();
            }
        }

        /// <summary>
        /// クロス集計グリッドのスクロール処理を行う処理
        /// </summary>
        private void gCross_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.crossLineCross != null)
            {
                this.crossLineCross.clearSelectLine();
            }
        }

        /// <summary>
        /// クロス集計グリッド行移動時の処理
        /// </summary>
        private void gCross_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (this.crossLineCross.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineCross.changeSelectLineBySelect(1);
            }
        }

        /// <summary>
        /// プロジェクト月報グリッド選択変更時の処理
        /// </summary>
        private void gGekkanPro_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            //行、列選択のクロスライン処理
            if (dgv.SelectedCells.Count > 0)
            {
                this.crossLineGeppou.changeSelectLineBySelect(1);
            }
            else
            {
                this.crossLineGeppou.clearSelectLine();
            }
        }

        /// <summary>
        /// プロジェクト月報グリッドのスクロール処理を行う処理
        /// </summary>
        private void gGekkanPro_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.crossLineGeppou != null)
            {
                this.crossLineGeppou.clearSelectLine();
            }
        }

        /// <summary>
        /// プロジェクト月報グリッド行移動時の処理
        /// </summary>
        private void gGekkanPro_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (this.crossLineGeppou.dispMode == setCrossLine.DispMode.SELECT)
            {
                //行、列選択のクロスライン処理
                this.crossLineGeppou.changeSelectLineBySelect(1);
            }
        }

        private void chkUnitGetu_Click(object sender, EventArgs e)
        {
            // Sets the mode first, then repaints, then updates the button checks; the other two
            // unit buttons use the same order.
            unitMode = 2;
            refreshUnit();
            setUnit();
        }

        private void chkUnitNichi_Click(object sender, EventArgs e)
        {
            unitMode = 0;
            refreshUnit();
            setUnit();
        }

        private void chkUnitJikan_Click(object sender, EventArgs e)
        {
            unitMode = 1;
            refreshUnit();
            setUnit();
        }

        //単位変更

        //共通処理
        private void refreshUnit()
        {
            // The year and month grids are repainted on every unit change, but the lower grids
            // only on the breakdown and cross tabs, so the report grid is not repainted here;
            // Refresh redraws without rebuilding any data.
            gUtiwakeYear.Refresh();
            gUtiwakeMonth.Refresh();

            switch (this.tabMonth.SelectedTab.Text)
            {
                case TAB_UTIWAKE_GRAPH:
                    this.gUtiwakeKoutei.Refresh();
                    this.gUtiwakeTantou.Refresh();
                    this.gSagyouNaiyou.Refresh();
                    break;

                case TAB_CROSS:
                    this.gCross.Refresh();
                    break;

                default:
                    break;
            }
        }
        //共通処理
        private void setUnit()
        {
            // Clears all three checks before checking the one that matches unitMode, so exactly
            // one is checked for 0, 1 or 2 and none for any other value.
            chkUnitGetu.Checked = false;
            chkUnitNichi.Checked = false;
            chkUnitJikan.Checked = false;
            switch (unitMode)
            {
                case 2:
                    chkUnitGetu.Checked = true;
                    break;
                case 0:
                    chkUnitNichi.Checked = true;
                    break;
                case 1:
                    chkUnitJikan.Checked = true;
                    break;
                default:
                    break;
            }
        }
        private void cMnuData_Click(object sender, EventArgs e)
        {
            displaySimpleData();
        }
        #endregion
    }
}
