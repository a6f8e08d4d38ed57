/*
 * Declares the state and fixed values of the main window, a Windows Forms Form declared partial.
 * It holds data objects typed from the imported namespaces, the date range, counter and switch the
 * form keeps, and references to its menus, grids, panels and tool strips. The constants cover
 * message texts, row indices of the main grid, drag-source identifiers, column names and headers,
 * text length limits and DLL file names. Nothing here runs code. Apart from closeup, which is set
 * to false, each instance field starts at its language default (null, DateTime.MinValue, 0 or
 * false), so any reader must expect that value until it is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Windows.Forms;
using Datas;           //kinmuクラスのdatas
using Pattern;
using Common;
using Collect;
using Approve;
using Print;           //PrintPreviewのため
using Authen;          //認証機構
using Manage;          //会社情報設定
using UnStandard;      // UnStanderd

namespace Main
{
    public partial class FMain : Form
    {

        /// <summary>
        /// Reference field with no initializer, so it is null until assigned; code that reads it
        /// must check for null or run after it is set.
        /// </summary>
        private dataKinmu kinmu;
        /// <summary>
        /// Typed as dataClass rather than dataKinmu, so it can hold an object of a different type
        /// from kinmu; it is null until assigned.
        /// </summary>
        private dataClass KinmuDataOld;
        /// <summary>
        /// Null until assigned, like the other data-object fields here.
        /// </summary>
        private dataKtDivMaster kintai;
        /// <summary>
        /// Qualified with the Datas namespace, as are pattern and Yuukyu below; the result is the
        /// same as using the imported short name.
        /// </summary>
        private Datas.dataSettei settei;
        /// <summary>
        /// Uses the full Pattern.dataPattern name even though the Pattern namespace is imported; it
        /// is null until assigned.
        /// </summary>
        private Pattern.dataPattern pattern;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Datas.dataYuukyu Yuukyu;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private licenceJH Licence;    //ライセンス情報クラス
        /// <summary>
        /// Shares its name with the imported Authen namespace; inside this class the simple name
        /// Authen resolves to this field.
        /// </summary>
        private dataAuthen Authen;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private dataExtend Extend;
        /// <summary>
        /// A DateTime field without an initializer starts at DateTime.MinValue, so that value marks
        /// a date that has not been set yet.
        /// </summary>
        private DateTime resentFirstDay;     //初めて扱う年月（日）
        /// <summary>
        /// Starts at DateTime.MinValue until assigned.
        /// </summary>
        private DateTime resentLastDay;  //最後に扱った年月（日）
        /// <summary>
        /// An int counter that starts at 0 for each new form instance.
        /// </summary>
        private int AuthenErrorCount;   //所在不明の回数(ライセンス用)
        /// <summary>
        /// Starts as false for each new form instance.
        /// </summary>
        private bool employeeSwitch;    //社員切り替え

        // バージョン情報
        private const string APP_VERSION = "2024.11.06.0";

        //動作モード
        private string APP_MODE;

        // メッセージ
        private const string INFO_MSG_MAX_FILE_FREE = "フリー版（ミニライセンス）で扱えるファイル数は１つまでです。\n"
                                                      + "２つ以上のファイルをファイル一覧に取り込むことはできません。";
        //使用期限
        private DateTime MAX_DATE;
        /// <summary>
        /// Written in constant style but declared as an ordinary field, so it can be reassigned at
        /// run time; it starts at DateTime.MinValue.
        /// </summary>
        private DateTime USE_END_DATE_INI;

        //壁紙表示用
        private bool MASK;   // 壁紙表示用

        //旧Ver
        private const string LFILE_OLD = @"\workin.wkb";
      
        //常設データしていタブ
        //カレンダー部
        private const string TAB_SYUUHOU = "tabSagyou";   //実作業履歴
        /// <summary>
        /// Being const, its value is fixed at compile time and can serve as a case label in a
        /// switch on a tab name.
        /// </summary>
        private const string TAB_GEPPOU = "tabGeppou";   //月の勤務

        //予期しないエラー
        private const string ERROR_MSG = "予期しないエラーが発生しました。";

        //ワーキン本体初期化
        private const string NEWFILE = "新しいファイル";

     
        // dataGridMain の行識別名
        private const int ROW_SAGYOU_STARTEND = 0;
        /// <summary>
        /// The fixed row indices run 0 to 4 in steps of one, so each of the first five rows has
        /// exactly one meaning.
        /// </summary>
        private const int ROW_SAGYOU_REST = 1;
        /// <summary>
        /// Index 2, between the rest row (1) and the row at index 3.
        /// </summary>
        private const int ROW_SAGYOU_JITUDOU = 2;
        /// <summary>
        /// Index 3.
        /// </summary>
        private const int ROW_SAGYOU_KINTAI = 3;
        /// <summary>
        /// Index 4, the last fixed row before the detail rows begin.
        /// </summary>
        private const int ROW_SAGYOU_PLACE = 4;
        /// <summary>
        /// The first index after the five fixed rows (0 to 4). Rows from here on are detail rows;
        /// for example, the third detail row is at index 5 + 2 = 7.
        /// </summary>
        private const int ROW_SAGYOU_DETAIL_START = 5;

        // D&Dの操作が行われるDataGridView の識別名
        // ２重ドラッグ禁止対応 2023/01/11
        private const int DRAG_GRID_MAIN = 0;
        /// <summary>
        /// Differs from DRAG_GRID_MAIN (0), so a single int can record which of the two grids a
        /// drag began in.
        /// </summary>
        private const int DRAG_GRID_SAGYOU = 1;
    
        /// <summary>
        /// Declared without an access modifier, so like the other members it is private to this
        /// class.
        /// </summary>
        const int inpRowHeight = 18;

        //勤務時間割当表
        private const string COL_TIMETABLE_NAME = "タイムテーブル名";
        //出社退社
        private const string COL_TIMETABLE_STARTEND = "勤務時間";
        /// <summary>
        /// These names and the ones up to COL_END_MIN form the start-separator-end sequence of the
        /// working-time columns.
        /// </summary>
        private const string COL_START_HOUR = "開始時";
        /// <summary>
        /// The start separator is ":1" and the end separator is ":2", so the two colon columns have
        /// different names.
        /// </summary>
        private const string COL_START_CORON = ":1";
        /// <summary>
        /// Its value is the same text as COL_REST_START_MIN below.
        /// </summary>
        private const string COL_START_MIN = "開始分";
        /// <summary>
        /// A plain hyphen separates the start part from the end part.
        /// </summary>
        private const string COL_FROM = "-";
        /// <summary>
        /// Its value, "終了時", differs from COL_REST_END_HOUR ("終了時間"), so the end-hour names of the
        /// two groups are not interchangeable.
        /// </summary>
        private const string COL_END_HOUR = "終了時";
        /// <summary>
        /// The second colon name; its ":2" keeps it distinct from COL_START_CORON.
        /// </summary>
        private const string COL_END_CORON = ":2";
        /// <summary>
        /// Its value is the same text as COL_REST_END_MIN.
        /// </summary>
        private const string COL_END_MIN = "終了分";
        //休憩
        private const string COL_REST_START_HOUR = "開始時";      //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// A bare colon, unlike the ":1" and ":2" names used for working time.
        /// </summary>
        private const string COL_REST_START_CORON = ":";        //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// The value equals COL_START_MIN.
        /// </summary>
        private const string COL_REST_START_MIN = "開始分";      //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// A single space, where the working-time group uses a hyphen.
        /// </summary>
        private const string COL_REST_FROM = " ";        //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// Unlike COL_END_HOUR, this value ends in "間", so the two end-hour names differ.
        /// </summary>
        private const string COL_REST_END_HOUR = "終了時間";      //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// The rest-end separator is a dot, where the working-time group uses a colon.
        /// </summary>
        private const string COL_REST_END_DOT = ".";        //初期値の関係で別定義(2012/11/21)
        /// <summary>
        /// The value equals COL_END_MIN.
        /// </summary>
        private const string COL_REST_END_MIN = "終了分";      //初期値の関係で別定義(2012/11/21)
        //事由（カレンダー時・勤怠時）
        private const string COL_JIYUU = "事由";          //勤怠管理（カレンダー時・勤怠時）

        //作業場所（カレンダー時・勤怠時）
        private const string COL_PLACE = "場所";

        /// <summary>
        /// A character limit of 40, the same as MAX_LENGTH_SAGYOU_NAIYOU.
        /// </summary>
        private const int MAX_LENGTH_PROJ_NAME = 40;
        /// <summary>
        /// The shortest of the four limits, at 6 characters.
        /// </summary>
        private const int MAX_LENGTH_KOUTEI_NAME = 6;
        /// <summary>
        /// A limit of 40, the same as MAX_LENGTH_PROJ_NAME.
        /// </summary>
        private const int MAX_LENGTH_SAGYOU_NAIYOU = 40;
        /// <summary>
        /// A limit of 5 characters; for example, "123.4" fits exactly, while "1234.5" is one
        /// character too long.
        /// </summary>
        private const int MAX_LENGTH_KOUSUU = 5;

        /// <summary>
        /// A short message text with no trailing line break.
        /// </summary>
        private const string ERROR_NUM = "数字を入力して下さい。";
        /// <summary>
        /// No trailing line break, unlike the read-failure messages below.
        /// </summary>
        private const string ERROR_MSG_NOT_FILE = "ワーキンファイルが開かれていません。";
        /// <summary>
        /// A single-line message.
        /// </summary>
        private const string ERROR_MSG_NOT_AUTO = "所定マスタが登録されていないので、自動入力できません。";
        /// <summary>
        /// Ends with \r\n, so any text added after it starts on a new line.
        /// </summary>
        private const string ERROR_MSG_NOT_READ = "読込に失敗したファイルがありました。\r\n";
        /// <summary>
        /// Ends with \r\n, like ERROR_MSG_NOT_READ, so text can be appended after it on a new line.
        /// </summary>
        private const string ERROR_MSG_NOT_WORKIN_FILE = "ワーキンファイルの読込に失敗しました。\r\n";
        /// <summary>
        /// Also ends with \r\n; it gives a narrower reason than ERROR_MSG_NOT_READ.
        /// </summary>
        private const string ERROR_MSG_NOT_READ_LOAD = "保存先が見つからない（またはファイル数オーバー）ため、読込に失敗したファイルがありました。\r\n";
        /// <summary>
        /// The 48-hour figure appears only in this text and is not a separate numeric constant.
        /// </summary>
        private const string ERROR_MSG_48OVER = "作業時間が48時間を超えます。変更を中止しました。";
        /// <summary>
        /// A single-line message.
        /// </summary>
        private const string ERROR_MSG_REST_TYOUFUKU = "休憩時間の時間帯が重複しています。";
        /// <summary>
        /// Two literals joined with +; the compiler folds them into one constant, with \r\n between
        /// the two sentences.
        /// </summary>
        private const string INFO_MSG_OPEN_NEW = "同じ社員IDのファイルが既に取り込まれています。\r\n" + "こちらのファイルの方が新しいですが、取り込みを行いますか？";
        /// <summary>
        /// Same first line as INFO_MSG_OPEN_NEW; only the second sentence differs.
        /// </summary>
        private const string INFO_MSG_OPEN_OLD = "同じ社員IDのファイルが既に取り込まれています。\r\n" + "こちらのファイルの方が古いですが、取り込みを行いますか？";
        /// <summary>
        /// Contains an embedded \r\n, so the message shows as two lines.
        /// </summary>
        private const string INFO_MSG_FILELIST_CLEAR = "社員ファイル一覧からすべてのファイルを解放します。\r\nよろしいですか？";

        /// <summary>
        /// A single-sentence prompt.
        /// </summary>
        private const string INFO_MSG_DEFAULT_PLACE = "作業場所の初期値を設定して下さい。";
        /// <summary>
        /// A yes/no question text.
        /// </summary>
        private const string INFO_MSG_SIME_PRINT = "締め日で区切って印刷しますか？";

        /// <summary>
        /// A single-line warning.
        /// </summary>
        private const string WARN_MSG_SEIGEN = "指定された年月は、フリー版・体験版では出力できません。"; //Ver3.65追加

        //***DLL対応***// 条件コンパイルは使わないこととする
        //製品版は製品版フォルダに、体験版・フリー版は親フォルダに格納して使用するが、製品版フォルダの使用不可条件を、Proの起動可否にしているので注意
        // Proの起動可否判定に迷うので、Tryal.dllのみで行なう
        private const string TRYAL_DLL = "Tryal.dll";   //Ver3.65追加
        /// <summary>
        /// A bare file name with no directory part, like TRYAL_DLL.
        /// </summary>
        private const string PRO_DLL = "Pro.dll";   //Ver3.65追加

        //プレビュー表
        private const string COL_MONTH_DATE = "日";//表示は日付 　印刷は「日」
        /// <summary>
        /// The same text as COL_TIMETABLE_STARTEND and COL_KINMU_STARTEND.
        /// </summary>
        private const string COL_MONTH_STARTEND = "勤務時間";
        /// <summary>
        /// A header text for the preview grid.
        /// </summary>
        private const string COL_MONTH_KINTAI = "特殊勤怠";
        /// <summary>
        /// The shortest header text in this group.
        /// </summary>
        private const string COL_MONTH_SAGYOUTIME = "作業";
        /// <summary>
        /// A header text for the preview grid.
        /// </summary>
        private const string COL_MONTH_NAIYO = "作業内容";
        /// <summary>
        /// A header text for the preview grid.
        /// </summary>
        private const string COL_MONTH_KADOUTIME = "実働";
        /// <summary>
        /// A header text for the preview grid.
        /// </summary>
        private const string COL_MONTH_RESTTIME = "休憩";
        /// <summary>
        /// The same text as COL_JIYUU and COL_KINMU_JIYUU.
        /// </summary>
        private const string COL_MONTH_JIYUU = "事由";
        /// <summary>
        /// The same text as COL_PLACE, while COL_KINMU_PLACE uses a longer text.
        /// </summary>
        private const string COL_MONTH_PLACE = "場所";
        /// <summary>
        /// The single-line form of the two-line total header below.
        /// </summary>
        private const string COL_MONTH_ZANGYOU = "時間外";
        /// <summary>
        /// A header text for the preview grid.
        /// </summary>
        private const string COL_MONTH_HOLTIME = "休日";
        /// <summary>
        /// Contains \r\n, which splits the header into two lines: the first matches
        /// COL_MONTH_ZANGYOU and the second holds the total part.
        /// </summary>
        private const string COL_MONTH_ZANGYOU_TOTAL = "時間外\r\n累計";
        /// <summary>
        /// The same text as COL_KINMU_DATE.
        /// </summary>
        private const string COL_MONTH_DISPDATE = "日付";//表示
        /// <summary>
        /// The same text as COL_KINMU_YOUBI.
        /// </summary>
        private const string COL_MONTH_YOUBI = "曜日";//表示

        //入力部
        private const string COL_KINMU_DATE = "日付";
        /// <summary>
        /// Values in this input group repeat some preview-group texts, so the grid a name belongs
        /// to cannot be told from its text alone.
        /// </summary>
        private const string COL_KINMU_YOUBI = "曜日";
        /// <summary>
        /// Start-time column name; COL_KINMU_END follows for the end time.
        /// </summary>
        private const string COL_KINMU_START = "出社";
        /// <summary>
        /// Paired with COL_KINMU_START.
        /// </summary>
        private const string COL_KINMU_END = "退社";
        /// <summary>
        /// The same text as COL_MONTH_STARTEND.
        /// </summary>
        private const string COL_KINMU_STARTEND = "勤務時間";
        /// <summary>
        /// A column name for the input grid.
        /// </summary>
        private const string COL_KINMU_WORKTIME = "作業時間";
        /// <summary>
        /// A column name for the input grid.
        /// </summary>
        private const string COL_KINMU_ZANTIME = "残業時間";
        /// <summary>
        /// A column name for the input grid.
        /// </summary>
        private const string COL_KINMU_KINTAI = "勤怠";
        /// <summary>
        /// Shares its text with COL_JIYUU and COL_MONTH_JIYUU.
        /// </summary>
        private const string COL_KINMU_JIYUU = "事由";
        /// <summary>
        /// Longer than the "場所" used by COL_PLACE and COL_MONTH_PLACE.
        /// </summary>
        private const string COL_KINMU_PLACE = "作業場所";
        /// <summary>
        /// A column name for the input grid.
        /// </summary>
        private const string COL_KINMU_RESTTIME = "休憩時間";
        /// <summary>
        /// The only name in this group built from two words.
        /// </summary>
        private const string COL_KINMU_YOUBI_STS = "曜日ステータス";

        //WF一覧もしくは社員ファイルの一覧
        private const string COL_FILE_USERID = "社員ID";
        /// <summary>
        /// A column name for the file list.
        /// </summary>
        private const string COL_FILE_USERNAME = "社員名";
        /// <summary>
        /// A column name for the file list.
        /// </summary>
        private const string COL_FILE_BUSYO = "部署";        //Extend Ver1.94追加
        /// <summary>
        /// Kept separate from COL_FILE_FILEPATH, so the file name and the full path each have their
        /// own column name.
        /// </summary>
        private const string COL_FILE_FILENAME = "ファイル名";
        /// <summary>
        /// Paired with COL_FILE_FILENAME.
        /// </summary>
        private const string COL_FILE_FILEPATH = "ファイルパス";

        /// <summary>
        /// The base duplicate-ID message.
        /// </summary>
        private const string ERROR_MSG_PROFID_DOUBLE = "社員IDが重複しています。";
        /// <summary>
        /// Repeats ERROR_MSG_PROFID_DOUBLE and adds a second sentence saying the change failed.
        /// </summary>
        private const string ERROR_MSG_PROFID_DOUBLE_FALSE = "社員IDが重複しています。変更に失敗しました。";

        //動的なマウス制御
        private bool closeup = false;

        // 画面部品
        private IContainer components;
        /// <summary>
        /// Control fields such as this one are null until the form's controls are created and
        /// assigned.
        /// </summary>
        private DataGridView gMain;
        /// <summary>
        /// A standard WinForms print preview dialog.
        /// </summary>
        private PrintPreviewDialog dlgPreview;
        private ToolTip toolTip;
        private ContextMenuStrip mnuCalGrid;
        /// <summary>
        /// Paired with dlgOpenFile below; both are standard WinForms file dialogs.
        /// </summary>
        private SaveFileDialog dlgSaveFile;
        private OpenFileDialog dlgOpenFile;
        private ToolStripMenuItem mnuClear;
        private Panel panel1;
        private Button btnDown;
        private ImageList imageListUpDown;
        private Button btnUp;
        private Label label6;
        private DataGridView gWorkinFileList;
        private ContextMenuStrip mnuWFileGrid;
        private ToolStripMenuItem mnuDispose;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolMonth;
        private MenuStrip mnuMain;
        private ToolStripMenuItem MenuItemFile;
        private ToolStripMenuItem mnuNewFile;
        private ToolStripMenuItem mnuOpen;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuAddSave;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem MenuItemSettei;
        private ToolStripMenuItem mnuPattern;
        private ToolStripMenuItem mnuSime;
        private ToolStripMenuItem マスタMToolStripMenuItem;
        private ToolStripMenuItem mnuMasterOpen;
        private ToolStripMenuItem MenuItemHelp;
        private ToolStripMenuItem MenuItemHelp1;
        private ToolStripMenuItem MenuItemLicence;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem MenuItemVer;
        private ToolStripMenuItem mnuItemHelp;
        private Panel pnlStartEnd;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuFolderOpen;
        private Panel pnlKtDiv;
        private DataGridView gKtDiv;
        private ComboBox cmbWListDisp;
        private PictureBox pictureBox1;
        private ToolStripMenuItem mnuInjiOptionOpen;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuWFListCheck;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuDefault;
        private ToolStripMenuItem mnuNaiyouDetail;
        private PictureBox picCloseWFList;
        private ToolStripMenuItem mnuEdit;
        private SplitContainer spFileList;
        private ToolStrip toolFile;
        private ToolStripSeparator toolStripSeparator1;
        private Button tBtnApprove;
        private Button btnManage;
        private Button btnCollect;
        private ToolStripButton buttonNew;
        private ToolStripButton buttonOpen;
        private Label lblNonMessage;
        private ImageList imageListPrint;
        private ToolStripButton btnAuto;
        private ToolStripButton btnAllClear;
        private ToolStripButton btnBeforeMonth;
        private ToolStripComboBox cmbYear;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cmbMonth;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton btnNextMonth;
        private SplitContainer spSagyou;
        private Button btnAllRelease;
        private ToolStripButton tBtnUsers1;
        private ToolStripButton tBtnRelease;
        private ToolStripButton btnToday;
        private Panel pnlBreakTime;
        private Label lblBreakTimeYoubi;
        private Label lblBreakTimeDateTitle;
        private Label label19;
        private Label label20;
        private Button btnBreakTimeCancel;
        private Button btnBreakTimeAuto;
        private Button btnBreakTimeOK;
        private Label label13;
        private Label label11;
        private Label label21;
        private Label label23;
        /// <summary>
        /// There are five rest-start pickers, numbered 1 to 5 but declared out of order, matching
        /// the five udRestTime controls.
        /// </summary>
        private DateTimePicker dtpRestStart5;
        private Label label24;
        private DateTimePicker dtpRestStart4;
        private DateTimePicker dtpRestStart3;
        private DateTimePicker dtpRestStart1;
        private DateTimePicker dtpRestStart2;
        private TextBox txtEndM;
        private TextBox txtEndH;
        private TextBox txtStartM;
        private TextBox txtStartH;
        private Label lblStartEndFromTo;
        private Label lblEnd;
        private Label label14;
        private ToolStripButton btnSagyouInput;
        private ToolStripButton btnWFList2;
        private TextBox textBox1;
        private Panel pnlJiyuuInput;
        private TextBox txtJiyuuInput;
        private Panel panel6;
        private Panel pnlRest;
        private Panel pnlStartEnd2;
        private ToolStripMenuItem mnuCancel;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem プロフィール設定ToolStripMenuItem;
        private Button btnRestClear;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ListBox lstAutoInputPjNm;
        private ListBox lstAutoInputKoutei;
        private ToolStripSeparator calSep1;
        private SplitContainer spConWFList;
        private SplitContainer spConManage;
        private SplitContainer spConCollect;
        private Panel pnlChangeDate;
        private Label lblTmMessage;
        private Button btnSyoteiTimeOK;
        private Panel pnlLeft;
        private Panel pnlChangeDate2;
        private ContextMenuStrip mnuHis;
        private ToolStripMenuItem mnuHisClear;
        private ToolStripMenuItem mnuHisAllClear;
        private DataGridView gSagyou;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnClose;
        private ContextMenuStrip mnuSagyouGrid;
        private ToolStripMenuItem mnuRowDelete;
        private ToolStripMenuItem mnuRowCopy;
        private ToolStripMenuItem mnuRowPaste;
        /// <summary>
        /// A NumericUpDown keeps its value within its Minimum and Maximum properties, which are not
        /// set in these declarations.
        /// </summary>
        private NumericUpDown numRowAdd;
        private Label label26;
        private SplitContainer spConTask;
        private Panel panel2;
        private ToolStripMenuItem mnuRowInsert;
        private ToolStripButton tBtnCsv;
        private Label lblHyojunKadouDay;
        private Label label8;
        private TextBox txtSiyouDay;
        private Label label30;
        private TextBox txtJitudouDay;
        private Label lblGaisyutu;
        private TextBox txtFurikaeDay;
        private Label lblFurikae;
        private TextBox txtTikokuDay;
        private Label lblTikoku;
        private TextBox txtKekkinDay;
        private TextBox txtKyuusyutuDay;
        private TextBox txtTokkyuuDay;
        private TextBox txtSoutaiDay;
        private TextBox txtDaikyuuDay;
        private TextBox txtYukyuuDay;
        private Label lblKekkin;
        private Label lblKyuusyutu;
        private Label lblTokubetu;
        private Label lblSoutai;
        private Label lblDaitai;
        private Label lblYuukyuu;
        private Label lablHyojunKadouHour;
        private Label label32;
        private TextBox textHolidayHour;
        private TextBox textJitudouHour;
        private Label label33;
        private Label label34;
        private TextBox textGaiTotalHour;
        private Label label35;
        private TextBox textSoutyouZanHour;
        private TextBox textSinyaZanHour;
        private Label label36;
        private Label label37;
        private Label lblSeigen1;
        private Button btnNenkan;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem sBtnSyuuhou;
        private ToolStripMenuItem sBtnGeppou;
        private ToolStripMenuItem sBtnTodoke;
        private ToolStripComboBox cmbDispMode;
        private Label label28;
        private DateTimePicker dtpChangeDate;
        private ToolStripButton btnPrintTodoke;
        private ToolStripButton tBtnPrintSyuuhou;
        private ToolStripButton btnPrintGeppou;
        private Label label38;
        private Label label39;
        private ToolStripMenuItem mnuRowAdd;
        private ToolStripMenuItem mnuRowCopyPaste;
        private ToolStripSeparator calSep2;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private ToolStripSeparator sagyouSep1;
        private ToolStripMenuItem mnuRowCopyAdd;
        private ContextMenuStrip mnuSagyouCellGrid;
        private ToolStripMenuItem mnuListSelect;
        private ToolStripMenuItem mnuDelete;
        private ImageList imageListMenu;
        private Panel pnlTotalTime;
        private TextBox txtYukyuuDayZan;
        private Label lblYuukyuZan;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStrip toolSagyouNaiyou;
        private ToolStripButton tBtnSagyouBeforeDay;
        private ToolStripLabel lblDate;
        private ToolStripLabel lblProjYoubi;
        private ToolStripButton tBtnSagyouNaiyouAfterDay;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tBtnSagyouNaiyouRowAdd;
        private ToolStripButton tBtnSagyouNaiyouRowDelete;
        private ToolStripButton tBtnSagyouNaiyouAllClear;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tBtnSagyouNaiyouDown;
        private ToolStripButton tBtnSagyouNaiyouUp;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tBtnSagyouNaiyouRireki;
        private ToolStripLabel lblTimeDiff;
        private ToolStripLabel lblTimeDiff2;
        private ToolStripButton tBtnSagyouNaiyouClose;
        private ToolStripButton tBtnSagyouNaiyouSave;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton tBtnPrintNippou;
        private ToolStripMenuItem MenuItemExtend;
        private ToolStripMenuItem mnuTime;
        private ToolStripMenuItem mnuHoliday;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem mnuSinya;
        /// <summary>
        /// The first of five rest-time spinners, numbered to match dtpRestStart1 to dtpRestStart5.
        /// </summary>
        private NumericUpDown udRestTime1;
        private NumericUpDown udRestTime2;
        private NumericUpDown udRestTime3;
        private NumericUpDown udRestTime4;
        private NumericUpDown udRestTime5;
        private Label label1;
        private Label label5;
        private Label label10;
        private Label label9;
        private Label label17;
        private ToolStripSeparator toolStripMenuItem6;
        /// <summary>
        /// A text box inside a tool strip, not a form-level TextBox.
        /// </summary>
        private ToolStripTextBox txtUserDate;
        private Label label27;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem 管理ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem 会社設定ToolStripMenuItem;
        private ToolStripMenuItem 祝日マスタToolStripMenuItem;
        private ToolStripMenuItem 深夜早朝ToolStripMenuItem;
        private ToolStripMenuItem 締め日ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem 台帳ファイルToolStripMenuItem;
        private ToolStripMenuItem タイムカード集計ToolStripMenuItem;
        private ToolStripMenuItem 有給休暇管理ToolStripMenuItem;
        private ToolStripMenuItem 時間外労働集計ToolStripMenuItem;
        private ToolStripMenuItem 時間外印字オプションToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton tBtnPrintNippou2;
        private ToolStripMenuItem 勤務カレンダ所定日ToolStripMenuItem;
        private ToolStripMenuItem 出勤時間パターン所定時間ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem mnuKinou;
        private ToolStripMenuItem 作業場所ToolStripMenuItem;
        private ToolStripMenuItem 機能設定ToolStripMenuItem;
        private ToolStripMenuItem 日報印字オプションToolStripMenuItem;
        private ToolStripMenuItem 週報印字オプションToolStripMenuItem;
        private ToolStripMenuItem 月報印字オプションToolStripMenuItem;
        private ToolStripMenuItem 届出印字オプションToolStripMenuItem;
        private ToolStripMenuItem アプリのフォルダを開くToolStripMenuItem;
        private ToolStripMenuItem アプリのフォルダを開くToolStripMenuItem1;
        private ToolStripMenuItem ライセンスファイル更新ToolStripMenuItem;
        private ToolStripMenuItem アプリのフォルダを開くToolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem6;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem7;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem8;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem9;
        private ToolStripMenuItem ファイルの場所を開くToolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem MenuKojinSettei;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripSeparator toolStripMenuItem55;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripMenuItem toolStripMenuItem64;
        /// <summary>
        /// Null until assigned, like every control field.
        /// </summary>
        private Button btnTaskMake;
        /// <summary>
        /// The last control field; it too is null until assigned.
        /// </summary>
        private TextBox txtTestColor;
    }
}
