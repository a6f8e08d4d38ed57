/*
 * Lists every day in the selected closing period on which any file in the file list shows
 * overtime, late-night, early-morning or holiday work, and lets the approver approve or withdraw
 * approval for selected days. createApproveTable reads each file's work data and its approval
 * file, fills dtApprove and caches both objects by file path in kinmuList and aprvList.
 * updateApproval relies on those caches, saves each changed approval file and rebuilds the list.
 * The month combo, arrow buttons and "this month" button all lead to gridCreate, with
 * flgChangeNengetuMushi suppressing the combo's own event while code changes it. Option values are
 * read at construction and saved when the form closes.
 */
#region List of used namespace
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using Common;
using Datas;
using Pattern;
using Print;
#endregion

namespace Approve
{
    /// <summary>
    /// 残業管理画面。ファイル一覧の全ファイルについて、表示月（締め日で区切った期間）の
    /// 所定時間外の勤務（時間外・深夜・早朝・休日労働）のある日を一覧にし、承認者が承認する。
    /// 承認データは社員ごとに１ファイル（保存先フォルダ\社員ID.wkb）
    /// </summary>
    public partial class FApprove : Form
    {
        #region 変数
        //一覧の列
        public const string COL_LIST_SYAIN_ID = "社員ID";
        /// <summary>
        /// These names serve three roles: dtApprove column names, grid column lookup keys and
        /// printed header text. Renaming one changes all three.
        /// </summary>
        public const string COL_LIST_SYAIN_NM = "社員名";
        public const string COL_LIST_DATE = "日付";
        public const string COL_LIST_YOUBI = "曜日";
        public const string COL_LIST_STARTEND = "勤務時間";
        public const string COL_LIST_KINTAI = "勤怠";
        public const string COL_LIST_JITUDOU = "実働";
        public const string COL_LIST_GAI = "時間外";
        public const string COL_LIST_SINYA = "深夜";
        public const string COL_LIST_SOUTYOU = "早朝";
        public const string COL_LIST_REST = "休日労働";
        public const string COL_LIST_SYOUNINSYA = "承認者";
        public const string COL_LIST_SYOUNINDATE = "承認日";
        public const string COL_LIST_HENKOU = "変更";
        /// <summary>
        /// Hidden in the grid, this column holds each row's source file path. It is the key into
        /// kinmuList and aprvList when selected rows are approved or withdrawn.
        /// </summary>
        public const string COL_LIST_FILEPATH = "ファイルパス";

        //承認後に勤務情報が変更された日の印
        public const string HENKOU_MARK = "※";

        /// <summary>
        /// The constructor replaces both defaults with the given start and end, which bound the
        /// months listed in cmbYear.
        /// </summary>
        public DateTime USE_START_DATE = new DateTime(2009, 1, 1);
        public DateTime USE_END_DATE = new DateTime(2015, 12, 31);
        /// <summary>
        /// btnPrint_Click refuses to print any selected month later than this value and shows
        /// WARN_MSG_SEIGEN instead.
        /// </summary>
        public DateTime MAX_DATE;
        public string WARN_MSG_SEIGEN = "";
        /// <summary>
        /// When true, the time columns in MASK_COLUMNS show *** in the grid and in print for every
        /// row from index MASK_ROW_COUNT on.
        /// </summary>
        public bool MASK;
        public string APP_MODE = "";
        public bool LOGO_NOT_DISP;

        private workinFileList WFile;
        private dataSettei settei;
        private dataPattern pattern;
        private dataKtDivMaster kintai;

        //承認オプション（保存先フォルダ・承認者名）と時間外印字オプション
        private dataApprovalOption aprvOpt = new dataApprovalOption();
        private dataInjiOption injiOpt = new dataInjiOption();

        //一覧と、一覧を作ったときの勤務データ・承認データ（キーはファイルパス）
        private DataTable dtApprove = new DataTable();
        /// <summary>
        /// Keyed by file path and refilled on each createApproveTable. The work data and approval
        /// objects must stay the ones the visible rows were built from, because updateApproval
        /// updates and saves these exact instances.
        /// </summary>
        private Dictionary<string, dataKinmu> kinmuList = new Dictionary<string, dataKinmu>();
        private Dictionary<string, dataApproval> aprvList = new Dictionary<string, dataApproval>();

        /// <summary>
        /// appPath + optionFolder + aprvOptFileName forms the approval option file path under the
        /// executable's folder.
        /// </summary>
        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        private string optionFolder = "\\option\\";
        private string aprvOptFileName = "残業承認オプション.wkb";

        //値を表示する行数（MASK のとき）
        private int MASK_ROW_COUNT = 1;
        //値をマスクする列
        private string[] MASK_COLUMNS = { COL_LIST_STARTEND, COL_LIST_JITUDOU, COL_LIST_GAI, COL_LIST_SINYA, COL_LIST_SOUTYOU, COL_LIST_REST };

        //印刷
        private const int MaxRow = 25;
        private int pageNo = 1;
        private int lastPageNo = 1;
        private string[] PRINT_COLUMNS = { COL_LIST_SYAIN_ID, COL_LIST_SYAIN_NM, COL_LIST_DATE, COL_LIST_YOUBI, COL_LIST_STARTEND, COL_LIST_KINTAI, COL_LIST_JITUDOU
                                         , COL_LIST_GAI, COL_LIST_SINYA, COL_LIST_SOUTYOU, COL_LIST_REST, COL_LIST_SYOUNINSYA, COL_LIST_SYOUNINDATE, COL_LIST_HENKOU };
        /// <summary>
        /// One width per entry in PRINT_COLUMNS, in the same order. The 14 widths sum to 891, the
        /// printed table width.
        /// </summary>
        private int[] PRINT_WIDTH = { 70, 110, 75, 30, 100, 60, 50, 50, 50, 50, 56, 100, 50, 40 };

        private int clYear;
        private int clMonth;
        /// <summary>
        /// While true, cmbYear_SelectedIndexChanged does nothing. Code sets it around its own combo
        /// changes so the list is rebuilt exactly once, by an explicit gridCreate.
        /// </summary>
        private bool flgChangeNengetuMushi;

        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        private const string ERROR_MSG_NOT_READ = "読込に失敗したファイルがありました。\r\n";
        private const string ERROR_MSG_NO_NAME = "承認者名を入力して下さい。";
        private const string ERROR_MSG_NO_FOLDER = "承認データの保存先フォルダが見つかりません。\r\n保存先を選択して下さい。";
        private const string INFO_MSG_NO_SELECT = "一覧から日付を選択して下さい。";
        private const string INFO_MSG_DELETE = "選択された日の承認を取り消します。よろしいですか？";
        #endregion

        #region コンストラクタ
        public FApprove(workinFileList parWFile, dataSettei parSettei, dataPattern parPattern, dataKtDivMaster parKintai, int parYear, int parMonth, DateTime start, DateTime end)
        {
            InitializeComponent();
            this.WFile = parWFile;
            this.settei = parSettei;
            this.pattern = parPattern;
            this.kintai = parKintai;
            this.clYear = parYear;
            this.clMonth = parMonth;
            this.USE_START_DATE = start;
            this.USE_END_DATE = end;
            // Needs the fields above already assigned: settingYearComboBox uses the start/end
            // dates and clYear/clMonth, and gridCreate uses WFile, settei, pattern and kintai.
            this.iniSetting();
        }

        private void iniSetting()
        {
            // Left true through construction so that setting cmbYear.Text in settingYearComboBox
            // does not trigger a second rebuild. FApprove_Load clears it.
            this.flgChangeNengetuMushi = true;
            try
            {
                // Columns must exist before gridCreate fills rows. The option must be read before
                // the text boxes are filled and before gridCreate builds approval file paths from
                // SetFilePath.
                this.setTable();
                this.readAprvOption();
                this.txtSyouninName.Text = this.aprvOpt.SyouninName;
                this.txtSetFilePath.Text = this.aprvOpt.SetFilePath;
                this.txtMemo.Text = this.injiOpt.GaiInjiOpt.memo;
                this.txtIn1.Text = this.injiOpt.GaiInjiOpt.in1;
                this.txtIn2.Text = this.injiOpt.GaiInjiOpt.in2;
                this.txtIn3.Text = this.injiOpt.GaiInjiOpt.in3;
                this.settingYearComboBox();
                this.gridCreate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1301;" + ex.Message);
            }
        }

        private void FApprove_Load(object sender, EventArgs e)
        {
            // Applies the column layout again once the form loads, then lets user changes to
            // cmbYear rebuild the list.
            this.setGrid();
            this.flgChangeNengetuMushi = false;
        }

        private void FApprove_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Copies the current screen values into both option objects first, so the saved
                // files hold what the user last typed.
                this.getOption();
                this.writeAprvOption();
                this.injiOpt.saveFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1302;" + ex.Message);
            }
        }
        #endregion

        #region オプション
        /// <summary>
        /// 承認オプションを option フォルダから読み込む（なければ初期値）
        /// </summary>
        private void readAprvOption()
        {
            string fileName = this.appPath + this.optionFolder + this.aprvOptFileName;
            // If the file is missing or loads as null, aprvOpt keeps the default instance created
            // at field initialisation.
            if (File.Exists(fileName))
            {
                dataApprovalOption lzData = (dataApprovalOption)CommonParts.LoadFromBinaryFile(fileName);
                if (lzData != null)
                {
                    this.aprvOpt = lzData;
                }
            }
        }

        private void writeAprvOption()
        {
            // ない場合はフォルダ作成
            Directory.CreateDirectory(this.appPath + this.optionFolder);
            CommonParts.SaveToBinaryFile(this.aprvOpt, this.appPath + this.optionFolder + this.aprvOptFileName);
        }

        /// <summary>
        /// 画面の入力をオプションに取り込む
        /// </summary>
        private void getOption()
        {
            this.aprvOpt.SyouninName = this.txtSyouninName.Text;
            this.aprvOpt.SetFilePath = this.txtSetFilePath.Text;
            this.injiOpt.GaiInjiOpt.memo = this.txtMemo.Text;
            this.injiOpt.GaiInjiOpt.in1 = this.txtIn1.Text;
            this.injiOpt.GaiInjiOpt.in2 = this.txtIn2.Text;
            this.injiOpt.GaiInjiOpt.in3 = this.txtIn3.Text;
        }

        private void btnSetFilePath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "承認データの保存先フォルダを選択して下さい。";
                // Starts the dialog at the current folder only when that folder still exists.
                if (Directory.Exists(this.txtSetFilePath.Text))
                {
                    fbd.SelectedPath = this.txtSetFilePath.Text;
                }
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    this.txtSetFilePath.Text = fbd.SelectedPath;
                    // Pushes the new folder into aprvOpt before rebuilding, because
                    // getAprvFilePath reads aprvOpt.SetFilePath, not the text box.
                    this.getOption();
                    //保存先の承認データで一覧を作り直す
                    this.gridCreate();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1303;" + ex.Message);
            }
        }

        /// <summary>
        /// 社員の承認データファイル（保存先フォルダ\社員ID.wkb）
        /// </summary>
        private string getAprvFilePath(dataKinmu kinmu)
        {
            // Trailing slashes are trimmed so exactly one backslash separates folder and name. For
            // example, folder "C:\aprv\" and user ID "A01" give "C:\aprv\A01.wkb".
            return this.aprvOpt.SetFilePath.TrimEnd('\\', '/') + "\\" + kinmu.Data.UserId + ".wkb";
        }
        #endregion

        #region 月
        private void settingYearComboBox()
        {
            // Adds one item per month from USE_START_DATE to USE_END_DATE inclusive, each
            // formatted "yyyy年 M月".
            for (DateTime dateTime = this.USE_START_DATE; dateTime <= this.USE_END_DATE; dateTime = dateTime.AddMonths(1))
            {
                this.cmbYear.Items.Add(dateTime.ToString("yyyy年 M月"));
            }
            // Uses the same "yyyy年 M月" spelling as the items, so setting Text selects the matching
            // item.
            this.cmbYear.Text = this.clYear.ToString() + "年 " + this.clMonth.ToString() + "月";
        }

        private void tBtnBeforeMonth_Click(object sender, EventArgs e)
        {
            this.moveMonth(-1);
        }

        private void tBtnNextMonth_Click(object sender, EventArgs e)
        {
            this.moveMonth(1);
        }

        private void moveMonth(int add)
        {
            this.flgChangeNengetuMushi = true;
            try
            {
                // At either end of the list the index stays put, but gridCreate still runs below
                // and rebuilds the same month.
                int index = this.cmbYear.SelectedIndex + add;
                if (index >= 0 && index < this.cmbYear.Items.Count)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which returns early
                    // because the flag is true.
                    this.cmbYear.SelectedIndex = index;
                }
                this.gridCreate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1304;" + ex.Message);
            }
            finally
            {
                // Cleared in finally so a failed rebuild does not leave combo changes ignored for
                // good.
                this.flgChangeNengetuMushi = false;
            }
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.flgChangeNengetuMushi)
            {
                return;
            }
            try
            {
                this.gridCreate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1305;" + ex.Message);
            }
        }

        private void tBtnToMonth_Click(object sender, EventArgs e)
        {
            DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // d is the first day of the current month. The check refuses it when it lies outside
            // the usable range.
            if (this.USE_END_DATE < d || this.USE_START_DATE > d)
            {
                MessageBox.Show("指定された日付は表示できません。", "制限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Unlike moveMonth, the flag is not set here, so the combo's SelectedIndexChanged
            // handler performs the rebuild.
            this.cmbYear.Text = DateTime.Now.Year.ToString() + "年 " + DateTime.Now.Month.ToString() + "月";
        }

        private DateTime getSelectMonth()
        {
            // Turns the combo text back into a date whose year and month define the period. It
            // depends on cmbYear always holding text in the item format.
            return DateTime.Parse(this.cmbYear.Text);
        }
        #endregion

        #region 一覧
        private void setTable()
        {
            foreach (string col in new string[] { COL_LIST_SYAIN_ID, COL_LIST_SYAIN_NM, COL_LIST_DATE, COL_LIST_YOUBI, COL_LIST_STARTEND, COL_LIST_KINTAI, COL_LIST_JITUDOU
                , COL_LIST_GAI, COL_LIST_SINYA, COL_LIST_SOUTYOU, COL_LIST_REST, COL_LIST_SYOUNINSYA, COL_LIST_SYOUNINDATE, COL_LIST_HENKOU, COL_LIST_FILEPATH })
            {
                // Every column is untyped string, so times are stored as formatted text and empty
                // cells mean zero.
                this.dtApprove.Columns.Add(col);
            }
        }

        private void gridCreate()
        {
            // Fills the table first; setGrid then styles the columns that binding the table
            // creates.
            this.createApproveTable();
            this.gApprove.DataSource = this.dtApprove;
            this.setGrid();
        }

        /// <summary>
        /// ファイル一覧の各ファイルについて、表示月の所定時間外の勤務がある日を一覧にする
        /// </summary>
        private void createApproveTable()
        {
            // Both caches are cleared with the rows so they never hold files that are no longer
            // listed.
            this.dtApprove.Rows.Clear();
            this.kinmuList.Clear();
            this.aprvList.Clear();

            DateTime ym = this.getSelectMonth();
            DateTime start, end;
            // getStartEndDate turns the selected year and month plus the closing-day setting into
            // the first and last dates of the period.
            CommonParts.getStartEndDate(ym.Year, ym.Month, this.settei.Data.Sime, out start, out end);

            //１日分の勤務表の行
            DataTable dtDay = new DataTable();
            // Scratch table passed by ref to createKinmuHyouStatistics. Its column names are the
            // keys read back from day["..."] below.
            foreach (string col in new string[] { "日付", "曜日", "出社", "退社", "勤務時間", "作業時間", "休憩時間", "勤怠", "代替日", "事由", "作業場所", "曜日ステータス", "残業時間", "休憩時間内訳" })
            {
                dtDay.Columns.Add(col);
            }

            string errFiles = "";
            foreach (workinFileJoho jh in this.WFile.FileList)
            {
                dataKinmu kinmu = new dataKinmu(jh.FilePath);
                if (kinmu.ReadErrorFlg)
                {
                    // A file that fails to read is skipped and only named in the message shown
                    // after the loop. Its rows and cache entries are left out.
                    errFiles += jh.FilePath + "\r\n";
                    continue;
                }
                dataApproval aprv = new dataApproval(this.getAprvFilePath(kinmu), kinmu.Data.UserId);
                // Assigned by indexer, so a path that appears twice in the file list keeps the
                // objects from its last occurrence.
                this.kinmuList[jh.FilePath] = kinmu;
                this.aprvList[jh.FilePath] = aprv;

                // Walks the period day by day, both ends included, computing statistics for one
                // date at a time.
                for (DateTime date = start; date <= end; date = date.AddDays(1))
                {
                    //その日の統計（時間外・深夜・早朝・休日労働）
                    dataStatistics st = clsPatListAction.createKinmuHyouStatistics(true, kinmu, this.settei, this.kintai, this.pattern, date, date, ref dtDay);
                    // Days with none of the four totals above zero are not listed and cannot be
                    // approved from this screen.
                    if (st.zanTotal <= 0 && st.sinyaTotal <= 0 && st.soutyouzanTotal <= 0 && st.restTotal <= 0)
                    {
                        continue;
                    }
                    // With start and end both equal to date, the day's row is read from index 0 of
                    // dtDay.
                    DataRow day = dtDay.Rows[0];
                    DataRow r = this.dtApprove.NewRow();
                    r[COL_LIST_SYAIN_ID] = kinmu.Data.UserId;
                    r[COL_LIST_SYAIN_NM] = kinmu.Data.UserName;
                    r[COL_LIST_DATE] = date.ToString("yyyy/MM/dd");
                    r[COL_LIST_YOUBI] = day["曜日"];
                    r[COL_LIST_STARTEND] = day["勤務時間"];
                    r[COL_LIST_KINTAI] = day["勤怠"];
                    r[COL_LIST_JITUDOU] = day["作業時間"];
                    r[COL_LIST_GAI] = this.getTimeString(st.zanTotal);
                    r[COL_LIST_SINYA] = this.getTimeString(st.sinyaTotal);
                    r[COL_LIST_SOUTYOU] = this.getTimeString(st.soutyouzanTotal);
                    r[COL_LIST_REST] = this.getTimeString(st.restTotal);
                    r[COL_LIST_FILEPATH] = jh.FilePath;

                    //承認済みの日は承認者と承認日。承認後に勤務情報が変わっていれば印を付ける
                    DataRow aprvRow = aprv.getAprvData_ByDate(date);
                    if (aprvRow != null)
                    {
                        r[COL_LIST_SYOUNINSYA] = aprvRow[dataApproval.COL_APRV_SYOUNINSYA].ToString();
                        r[COL_LIST_SYOUNINDATE] = aprvRow[dataApproval.COL_APRV_SYOUNINDATE].ToString();
                        // compareAprvData decides whether the stored approval still matches the
                        // work data for that date. When it does not, the ※ mark is set, which the
                        // grid turns red.
                        if (!aprv.compareAprvData(kinmu, date))
                        {
                            r[COL_LIST_HENKOU] = HENKOU_MARK;
                        }
                    }
                    this.dtApprove.Rows.Add(r);
                }
            }
            if (errFiles != "")
            {
                MessageBox.Show(ERROR_MSG_NOT_READ + errFiles);
            }
        }

        private string getTimeString(double time)
        {
            // Zero or negative values become empty cells, for example 1.5 gives "1.50" and 0 gives
            // "".
            return (time > 0) ? time.ToString("0.00") : "";
        }

        private void setGrid()
        {
            // Guards the Load-time call in case the table was never bound because iniSetting
            // failed.
            if (this.gApprove.DataSource == null)
            {
                return;
            }
            this.gApprove.Columns[COL_LIST_FILEPATH].Visible = false;
            foreach (DataGridViewColumn col in this.gApprove.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Sets a common width of 65 for every column, then overrides it for the wider or
                // narrower ones below.
                col.Width = 65;
            }
            this.gApprove.Columns[COL_LIST_SYAIN_ID].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gApprove.Columns[COL_LIST_SYAIN_NM].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gApprove.Columns[COL_LIST_SYAIN_ID].Width = 90;
            this.gApprove.Columns[COL_LIST_SYAIN_NM].Width = 130;
            this.gApprove.Columns[COL_LIST_DATE].Width = 95;
            this.gApprove.Columns[COL_LIST_YOUBI].Width = 40;
            this.gApprove.Columns[COL_LIST_STARTEND].Width = 120;
            this.gApprove.Columns[COL_LIST_KINTAI].Width = 60;
            this.gApprove.Columns[COL_LIST_SYOUNINSYA].Width = 130;
            this.gApprove.Columns[COL_LIST_HENKOU].Width = 45;
            this.gApprove.Columns[COL_LIST_GAI].DefaultCellStyle.BackColor = this.kintai.KtDivOption.GaiTotalBackColor;
            this.gApprove.Columns[COL_LIST_SINYA].DefaultCellStyle.BackColor = this.kintai.KtDivOption.GaiSinyaBackColor;
            this.gApprove.Columns[COL_LIST_SOUTYOU].DefaultCellStyle.BackColor = this.kintai.KtDivOption.GaiSinyaBackColor;
            this.gApprove.Columns[COL_LIST_REST].DefaultCellStyle.BackColor = this.kintai.KtDivOption.KyuuRoudouBackColor;
            // Clears the current cell and selection so nothing is approved by accident right after
            // a rebuild.
            this.gApprove.CurrentCell = null;
            this.gApprove.ClearSelection();
        }

        private void gApprove_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1 and are left unformatted.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            string name = this.gApprove.Columns[e.ColumnIndex].Name;
            //MASK のときは先頭の行より後の時間を *** にする
            if (this.MASK && e.RowIndex >= this.MASK_ROW_COUNT && Array.IndexOf(this.MASK_COLUMNS, name) >= 0)
            {
                CommonParts.setMask(this.gApprove, e);
            }
            //承認後に変更された日
            if (this.gApprove.Rows[e.RowIndex].Cells[COL_LIST_HENKOU].Value.ToString() == HENKOU_MARK)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
            // The selection colour combines the settings colour with the cell's own back colour,
            // so the coloured time columns still differ from the rest when selected.
            e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(this.settei.GridSelectionBackColor, e.CellStyle.BackColor);
            e.CellStyle.SelectionForeColor = Color.White;
        }
        #endregion

        #region 承認・承認取消
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the typed name into aprvOpt first, so the check and updateApproval both
                // use the text currently on screen.
                this.getOption();
                if (this.aprvOpt.SyouninName.Trim() == "")
                {
                    MessageBox.Show(ERROR_MSG_NO_NAME, "承認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtSyouninName.Focus();
                    return;
                }
                this.updateApproval(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1306;" + ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.getOption();
                // Asks for confirmation only when rows are selected. With no selection,
                // updateApproval shows the "select a date" message instead.
                if (this.gApprove.SelectedRows.Count > 0
                    && MessageBox.Show(INFO_MSG_DELETE, "承認取消", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                this.updateApproval(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1307;" + ex.Message);
            }
        }

        /// <summary>
        /// 選択された日を承認（または承認取消）し、社員ごとの承認データを保存して一覧を作り直す
        /// </summary>
        private void updateApproval(bool flgApprove)
        {
            if (this.gApprove.SelectedRows.Count == 0)
            {
                MessageBox.Show(INFO_MSG_NO_SELECT, "承認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Checked before any change so that no approval object is modified in memory when it
            // cannot be saved.
            if (!Directory.Exists(this.aprvOpt.SetFilePath))
            {
                MessageBox.Show(ERROR_MSG_NO_FOLDER, "承認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            List<string> files = new List<string>();
            foreach (DataGridViewRow row in this.gApprove.SelectedRows)
            {
                // The hidden path column links each grid row back to the cached work data and
                // approval objects for that file.
                string path = row.Cells[COL_LIST_FILEPATH].Value.ToString();
                DateTime date = DateTime.Parse(row.Cells[COL_LIST_DATE].Value.ToString());
                if (flgApprove)
                {
                    // Update and Delete both receive the work data, the date and the approver
                    // name. All selected days are changed in memory before anything is written.
                    this.aprvList[path].Update(this.kinmuList[path], date, this.aprvOpt.SyouninName);
                }
                else
                {
                    this.aprvList[path].Delete(this.kinmuList[path], date, this.aprvOpt.SyouninName);
                }
                // Collects each file once, so selecting several days of one employee writes that
                // approval file only once.
                if (!files.Contains(path))
                {
                    files.Add(path);
                }
            }
            foreach (string path in files)
            {
                this.aprvList[path].saveFile(this.getAprvFilePath(this.kinmuList[path]));
            }
            // Rebuilds from the saved state so the approver, approval date and change mark reflect
            // this action.
            this.gridCreate();
        }
        #endregion

        #region 印刷
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //使用期限を過ぎた月は出力できない
                if (this.getSelectMonth() > this.MAX_DATE)
                {
                    MessageBox.Show(this.WARN_MSG_SEIGEN, "制限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // An empty list prints nothing and opens no preview.
                if (this.dtApprove.Rows.Count == 0)
                {
                    return;
                }
                this.getOption();
                this.pageNo = 1;
                // Ceiling division: 25 rows give 1 page and 26 rows give 2.
                this.lastPageNo = (this.dtApprove.Rows.Count - 1) / MaxRow + 1;
                FPrPrev fPrPrev = new FPrPrev(880, 1300);
                fPrPrev.pdoc = new PrintDocument();
                // The preview form calls pdoc_PrintPage once per page. pageNo, reset here, tracks
                // which page is drawn.
                fPrPrev.pdoc.PrintPage += new PrintPageEventHandler(this.pdoc_PrintPage);
                fPrPrev.DispTitle = "時間外勤務一覧表";
                fPrPrev.MaxPage = this.lastPageNo;
                fPrPrev.Landscape = true;
                fPrPrev.printOpt = this.settei.PrintOpt;
                fPrPrev.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1308;" + ex.Message);
            }
        }

        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Font fontS = new Font("ＭＳ ゴシック", 6f);
                Font fontM = new Font("ＭＳ ゴシック", 8f);
                Font fontL = new Font("ＭＳ ゴシック", 9f);
                Font fontT = new Font("ＭＳ 明朝", 12f);
                Pen pen = new Pen(Brushes.Black);
                int x0 = 55;
                int y0 = 55;
                int top = 95;       //表の上端
                int headH = 18;     //見出しの高さ
                int rowH = 20;      //行の高さ
                int stampW = 60;    //印鑑欄の幅
                int right = 1000;   //右端

                //表題・年月・メモ
                g.DrawString("時間外勤務一覧表", fontT, Brushes.Black, x0, y0);
                g.DrawString(this.cmbYear.Text, fontL, Brushes.Black, x0 + 200, y0 + 4);
                g.DrawString(PrintTool.getReturnDisplay(g, fontM, 600, 2, this.injiOpt.GaiInjiOpt.memo), fontM, Brushes.Black, x0, y0 + 30);

                //印鑑欄（左から in3・in2・in1）
                string[] stamps = { this.injiOpt.GaiInjiOpt.in3, this.injiOpt.GaiInjiOpt.in2, this.injiOpt.GaiInjiOpt.in1 };
                for (int i = 0; i < stamps.Length; i++)
                {
                    // The three stamp boxes are right-aligned to x0 + right, drawn left to right
                    // as in3, in2, in1. With the values here their left edges fall at 875, 935 and
                    // 995.
                    int sx = x0 + right - stampW * (stamps.Length - i);
                    // A 14-high title box for the name, with the 50-high stamp box directly below.
                    g.DrawRectangle(pen, sx, y0 - 20, stampW, 14);
                    g.DrawRectangle(pen, sx, y0 - 6, stampW, 50);
                    g.DrawString(stamps[i], fontS, Brushes.Black, sx + PrintTool.getCenterDisplay(g, fontS, stampW, stamps[i]), y0 - 18);
                }

                //見出し
                int width = 0;
                foreach (int w in PRINT_WIDTH)
                {
                    width += w;
                }
                // Full pages draw MaxRow rows. The last page draws the remainder, for example 26
                // rows give 1 row on page 2, and 25 rows give 25.
                int count = (this.pageNo == this.lastPageNo) ? (this.dtApprove.Rows.Count - 1) % MaxRow + 1 : MaxRow;
                g.DrawRectangle(pen, x0, y0 + top, width, headH + rowH * count);
                g.DrawLine(pen, x0, y0 + top + headH, x0 + width, y0 + top + headH);
                int cx = x0;
                for (int c = 0; c < PRINT_COLUMNS.Length; c++)
                {
                    g.DrawString(PRINT_COLUMNS[c], fontM, Brushes.Black, cx + PrintTool.getCenterDisplay(g, fontM, PRINT_WIDTH[c], PRINT_COLUMNS[c]), y0 + top + 3);
                    if (c > 0)
                    {
                        // Column separators start from the second column because the outer
                        // rectangle already draws the left edge.
                        g.DrawLine(pen, cx, y0 + top, cx, y0 + top + headH + rowH * count);
                    }
                    cx += PRINT_WIDTH[c];
                }

                //明細
                for (int k = 0; k < count; k++)
                {
                    // Converts the row on this page to its index in dtApprove, so page 2 starts at
                    // row 25.
                    int index = k + (this.pageNo - 1) * MaxRow;
                    DataRow dr = this.dtApprove.Rows[index];
                    int y = y0 + top + headH + rowH * k;
                    if (k > 0)
                    {
                        g.DrawLine(pen, x0, y, x0 + width, y);
                    }
                    cx = x0;
                    for (int c = 0; c < PRINT_COLUMNS.Length; c++)
                    {
                        string text = dr[PRINT_COLUMNS[c]].ToString();
                        // Uses the overall row index, so masking matches the grid: only the first
                        // listed row shows real times.
                        if (this.MASK && index >= this.MASK_ROW_COUNT && Array.IndexOf(this.MASK_COLUMNS, PRINT_COLUMNS[c]) >= 0)
                        {
                            text = "***";
                        }
                        text = PrintTool.getTyouhyoMeasureString(g, PRINT_WIDTH[c] - 4, text, fontM);
                        // Employee ID and name are left-aligned with a 2-pixel inset, and all
                        // other columns are centred. Text was first cut to fit the column width
                        // minus 4.
                        int tx = (c <= 1) ? 2 : PrintTool.getCenterDisplay(g, fontM, PRINT_WIDTH[c], text);
                        g.DrawString(text, fontM, Brushes.Black, cx + tx, y + 5);
                        cx += PRINT_WIDTH[c];
                    }
                }

                //フッター
                if (this.APP_MODE != "Pro" && !this.LOGO_NOT_DISP)
                {
                    g.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】", fontL, Brushes.Black, x0 + 10, y0 + 695);
                }
                else if (this.settei.Data.LicenceCompany != "")
                {
                    g.DrawString("[ " + this.settei.Data.LicenceCompany + " ]", fontS, Brushes.Black, x0 + 5, y0 + 695);
                }
                g.DrawString(this.pageNo.ToString() + " / " + this.lastPageNo.ToString(), fontM, Brushes.Black, x0 + right, y0 + 695);

                // After the last page pageNo returns to 1, so printing again from the preview
                // starts from the first page.
                if (this.pageNo >= this.lastPageNo)
                {
                    e.HasMorePages = false;
                    this.pageNo = 1;
                }
                else
                {
                    e.HasMorePages = true;
                    this.pageNo++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1309;" + ex.Message);
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the options.
            this.Close();
        }
    }
}
