/*
 * Sets up the main form: the constructor loads settings and masters and decides the edition,
 * FrmMain_Load restores the saved panel options, the employee file list and the month, and
 * FormClosing asks about saving the open attendance file before writing the options and the list
 * back. The open file is kinmu, and KinmuDataOld is its snapshot from the last read or save.
 * isKinmuChanged compares the two, and saveConfirm builds on that for closing and for the tool
 * buttons. Combo index and month are tied through USE_START_DATE, so getMonthIndex and
 * getSelectMonth must stay inverse. Enter, Shift+Enter and Esc move between inputs or close the
 * pop-up panels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Datas;
using Common;
using Authen;

namespace Main
{
    /// <summary>
    /// メイン画面：起動・終了、エディション、キー操作
    /// </summary>
    public partial class FMain
    {
        #region 共通データ
        // アプリのフォルダ
        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Joined straight after appPath and before a file name, so it carries a separator at both
        /// ends.
        /// </summary>
        private const string MASTER_FOLDER = @"\master\";
        // 入力パネルオプション（月・選択日・表示の状態）のiniファイル
        private const string INI_FILE = @"\system\Workin.ini";

        // 社員ファイル一覧（system\WFile.wkb）
        private workinFileList WFile;
        // 入力パネルオプション
        private optionData opt;

        // 月コンボで扱う年月の範囲（各画面にも渡す）
        private DateTime USE_START_DATE;
        private DateTime USE_END_DATE;

        // 印刷物のロゴ行を出さない
        private bool LOGO_NOT_DISP = false;

        // 動作モード（APP_MODE）
        private const string MODE_PRO = "Pro";
        private const string MODE_TRYAL = "Tryal";
        private const string MODE_FREE = "Free";
        // フリー版（ミニライセンス）で扱えるファイル数
        private const int MAX_FILE_FREE = 1;

        /// <summary>
        /// Shown by saveConfirm with Yes, No and Cancel buttons.
        /// </summary>
        private const string INFO_MSG_SAVE = "勤怠ファイルが変更されています。\n保存しますか？";
        #endregion

        #region コンストラクタ・Dispose
        /// <summary>
        /// InitializeComponent runs first because setAppMode writes to lblSeigen1 and txtUserDate.
        /// settei is created before Yuukyu because the paid-leave file name comes from
        /// settei.YukyuuFileName.
        /// </summary>
        public FMain()
        {
            InitializeComponent();

            // 設定・マスタの読込
            settei = new Datas.dataSettei();
            pattern = new Pattern.dataPattern();
            kintai = new dataKtDivMaster();
            kinmu = new dataKinmu();
            // Baseline snapshot for isKinmuChanged, replaced whenever a file is read or saved.
            KinmuDataOld = kinmu.copyData(kinmu.Data);
            Yuukyu = new Datas.dataYuukyu(appPath + MASTER_FOLDER + settei.YukyuuFileName);

            opt = new optionData();
            WFile = new workinFileList();

            // Both ends start on the 1st of this month; FrmMain_Load replaces them with the
            // closing-day period through setPeriod.
            resentFirstDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            resentLastDay = resentFirstDay;
            // Set before setAppMode, which adds one when the product DLL is present but the
            // licence check fails.
            AuthenErrorCount = 0;
            employeeSwitch = false;

            // エディション
            setAppMode();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region エディション
        /// <summary>
        /// エディションの判定。exe の隣に Pro.dll があれば製品版だが、製品版はライセンス認証が通ったときだけ。
        /// 通らなければフリー版（Tryal.dll があれば体験版）として、制限付きで動く。
        /// </summary>
        private void setAppMode()
        {
            Licence = new licenceJH();
            Authen = new dataAuthen();
            Extend = new dataExtend();

            // Start from the free edition; only a passing licence check with the product DLL
            // present raises it to Pro.
            APP_MODE = MODE_FREE;
            if (File.Exists(appPath + @"\" + PRO_DLL))
            {
                if (Authen.checkLicence(Licence))
                {
                    APP_MODE = MODE_PRO;
                    AuthenErrorCount = 0;
                }
                else
                {
                    AuthenErrorCount++;
                }
            }
            // The trial DLL matters only when Pro was not reached, so a failed licence check with
            // both DLLs present ends in Tryal.
            if (APP_MODE != MODE_PRO && File.Exists(appPath + @"\" + TRYAL_DLL))
            {
                APP_MODE = MODE_TRYAL;
            }

            // 壁紙（***マスク）はライセンス情報に従う（ライセンスが無ければマスク）
            MASK = Licence.mask;

            // 月コンボの範囲：2009年1月～来年12月
            USE_START_DATE = new DateTime(2009, 1, 1);
            // Runs to the end of next year; settingYearComboBox builds one item per month between
            // the two ends.
            USE_END_DATE = new DateTime(DateTime.Today.Year + 1, 12, 31);

            // 使用期限：製品版はライセンスの期限、それ以外は今月末まで
            if (APP_MODE == MODE_PRO)
            {
                MAX_DATE = Licence.endDate;
            }
            else
            {
                // The 1st of this month plus one month minus one day is this month's last day,
                // whatever the month's length.
                MAX_DATE = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            }
            // 最初に読んだ使用期限を残す
            if (USE_END_DATE_INI == DateTime.MinValue)
            {
                // Set only while still DateTime.MinValue, so a later call of setAppMode keeps the
                // first limit.
                USE_END_DATE_INI = MAX_DATE;
            }

            // 制限表示・使用期間
            lblSeigen1.Visible = MASK;
            // Shows the edition name followed by the limit date as yyyy/MM/dd.
            txtUserDate.Text = getAppModeName() + "　～" + MAX_DATE.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// エディション名
        /// </summary>
        private string getAppModeName()
        {
            if (APP_MODE == MODE_PRO) { return "製品版"; }
            if (APP_MODE == MODE_TRYAL) { return "体験版"; }
            return "フリー版";
        }

        /// <summary>
        /// ファイル一覧に置けるファイル数（製品版以外は１つまで）
        /// </summary>
        private int getMaxFileCount()
        {
            // Pro is unlimited; free and trial allow MAX_FILE_FREE entries, which loadWFile uses
            // to drop the rest of the list.
            return (APP_MODE == MODE_PRO) ? int.MaxValue : MAX_FILE_FREE;
        }
        #endregion

        #region 起動・終了
        /// <summary>
        /// Order matters: iniRead fills opt before the combos and the month are restored from it,
        /// and settingYearComboBox must select a month before setPeriod reads it.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // 入力パネルオプションの読込
                settei.iniRead(appPath + INI_FILE, opt);

                // 使用期間の欄の幅を中のテキストボックスにも合わせる（Mono では AutoSize=false の幅が伝わらない）
                txtUserDate.TextBox.Width = txtUserDate.Width;

                // 機能設定
                setKinou();

                // 社員ファイル一覧の読込
                loadWFile();

                // 表示の状態を戻す
                if (opt.WFileListSelectIndex >= 0 && opt.WFileListSelectIndex < cmbWListDisp.Items.Count)
                {
                    // A saved index outside the combo's range, such as -1 or a value larger than
                    // the item count, falls back to the first item.
                    cmbWListDisp.SelectedIndex = opt.WFileListSelectIndex;
                }
                else
                {
                    cmbWListDisp.SelectedIndex = 0;
                }
                if (opt.MainDispMode >= 0 && opt.MainDispMode < cmbDispMode.Items.Count)
                {
                    cmbDispMode.SelectedIndex = opt.MainDispMode;
                }
                else
                {
                    cmbDispMode.SelectedIndex = 0;
                }
                // 0 means checked; Mmf_FormClosing writes the same encoding back.
                mnuWFListCheck.Checked = (opt.WFileListDisp == 0);

                // 月コンボ（前回の年月、なければ今月）
                settingYearComboBox();
                setPeriod();
            }
            catch (Exception ex)
            {
                // Any failure skips the remaining steps and shows the message with code 0001.
                MessageBox.Show(ERROR_MSG + ";0001;" + ex.Message);
            }
        }

        private void Mmf_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 開いている入力を確定
                gMain.EndEdit();
                // Both grids leave edit mode and the pop-up panels close before saveConfirm runs
                // its change check.
                gSagyou.EndEdit();
                closeInputPanel();

                // 変更されていれば保存の確認
                if (!saveConfirm())
                {
                    // Cancel in the save dialog keeps the form open and skips writing the options
                    // and the file list.
                    e.Cancel = true;
                    return;
                }

                // 入力パネルオプション（iniWrite が system フォルダも作る）と社員ファイル一覧の保存
                DateTime ym = getSelectMonth();
                // Year and month are stored as strings; settingYearComboBox parses and
                // range-checks them on the next start.
                opt.Year = ym.Year.ToString();
                opt.Month = ym.Month.ToString();
                opt.WFileListDisp = mnuWFListCheck.Checked ? 0 : 1;
                opt.WFileListSelectIndex = cmbWListDisp.SelectedIndex;
                opt.MainDispMode = cmbDispMode.SelectedIndex;
                settei.iniWrite(appPath + INI_FILE, opt);
                // The list is written after the ini; an exception in either shows code 0002, and
                // since e.Cancel stays unset the form still closes.
                clsWorkinFileListAction.saveDataFile(WFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0002;" + ex.Message);
            }
        }

        private void MnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FMain_SizeChanged(object sender, EventArgs e)
        {
            // 入力パネルはセルの位置に出しているので、大きさが変わったら閉じる
            if (this.WindowState != FormWindowState.Minimized)
            {
                // Minimizing leaves the panels open; any other size change, including restore and
                // maximize, closes them.
                closeInputPanel();
            }
        }

        /// <summary>
        /// 機能設定（settei.DataKinou）に合わせてボタンを表示する
        /// </summary>
        private void setKinou()
        {
            // Each button follows its own switch in settei.DataKinou; the auto-input switch
            // controls both btnAuto and mnuDefault.
            btnManage.Visible = settei.DataKinou.Kinou_Manager;
            btnCollect.Visible = settei.DataKinou.Kinou_Collect;
            tBtnApprove.Visible = settei.DataKinou.Kinou_Approve;
            btnAuto.Visible = settei.DataKinou.Kinou_AutoInput;
            mnuDefault.Visible = settei.DataKinou.Kinou_AutoInput;
        }

        /// <summary>
        /// 社員ファイル一覧を読み込み、グリッドに表示して先頭のファイルを開く。
        /// 見つからないファイルと、扱えるファイル数を超えたファイルは一覧から外す。
        /// </summary>
        private void loadWFile()
        {
            WFile = clsWorkinFileListAction.readDataFile();
            string errFiles = "";
            List<workinFileJoho> list = new List<workinFileJoho>();
            foreach (workinFileJoho jh in WFile.FileList)
            {
                // Missing files and files past the limit are both reported. In free mode with
                // three existing files, the first is kept and the other two go into the message; a
                // missing file does not count toward the limit because only kept entries are
                // counted.
                if (!File.Exists(jh.FilePath) || list.Count >= getMaxFileCount())
                {
                    errFiles += jh.FilePath + "\r\n";
                    continue;
                }
                list.Add(jh);
            }
            // The filtered list replaces the one read, so dropped paths are also gone from the
            // list written at closing.
            WFile.FileList = list;
            if (errFiles != "")
            {
                MessageBox.Show(ERROR_MSG_NOT_READ_LOAD + errFiles);
            }

            setWFileGrid();
            if (WFile.FileList.Count > 0)
            {
                // Only the first file is opened; if reading fails, kinmu stays as the constructor
                // made it.
                readKinmuFile(WFile.FileList[0].FilePath);
            }
        }

        /// <summary>
        /// 社員ファイル一覧（WFile）をグリッドに表示する
        /// </summary>
        private void setWFileGrid()
        {
            // A new table on each call, so the grid shows the current WFile; row values follow the
            // order the columns are added.
            DataTable dt = new DataTable();
            dt.Columns.Add(COL_FILE_USERID);
            dt.Columns.Add(COL_FILE_USERNAME);
            dt.Columns.Add(COL_FILE_BUSYO);
            dt.Columns.Add(COL_FILE_FILENAME);
            dt.Columns.Add(COL_FILE_FILEPATH);
            foreach (workinFileJoho jh in WFile.FileList)
            {
                dt.Rows.Add(jh.UserId, jh.UserName, jh.Busyo, jh.FileName, jh.FilePath);
            }
            // No add row and read-only, so the grid cannot edit the list.
            gWorkinFileList.AllowUserToAddRows = false;
            gWorkinFileList.ReadOnly = true;
            gWorkinFileList.DataSource = dt;
        }

        /// <summary>
        /// 勤怠ファイルを読み込んで、編集中のファイルにする
        /// </summary>
        /// <returns>true:読込OK / false:読込NG（編集中のファイルは変わらない）</returns>
        private bool readKinmuFile(string path)
        {
            // Reading into a separate object means a failed read leaves the current kinmu and its
            // snapshot untouched.
            dataKinmu wkKinmu = new dataKinmu(path);
            if (wkKinmu.ReadErrorFlg)
            {
                MessageBox.Show(ERROR_MSG_NOT_WORKIN_FILE + path);
                return false;
            }
            // isKinmuChanged and saveKinmuFile both rely on this path.
            wkKinmu.dataFilePath = path;
            kinmu = wkKinmu;
            // A fresh snapshot makes the file just read count as unchanged.
            KinmuDataOld = kinmu.copyData(kinmu.Data);
            return true;
        }

        /// <summary>
        /// 編集中のファイルが変更されているか
        /// </summary>
        private bool isKinmuChanged()
        {
            // A kinmu without a path never counts as changed, so saveConfirm does not ask about
            // it.
            return !string.IsNullOrEmpty(kinmu.dataFilePath) && !kinmu.equalData(KinmuDataOld);
        }

        /// <summary>
        /// 編集中のファイルを保存し、ファイル一覧の行にもそのプロフィールを写す
        /// </summary>
        private void saveKinmuFile()
        {
            kinmu.saveFile(kinmu.dataFilePath);
            // The snapshot is taken after the save so the file counts as unchanged from here on.
            KinmuDataOld = kinmu.copyData(kinmu.Data);
            updateWFileJoho();
        }

        /// <summary>
        /// 編集中のファイルが変更されていれば、保存するか確認する（はい：保存 / いいえ：保存しない）
        /// </summary>
        /// <returns>false:キャンセル</returns>
        private bool saveConfirm()
        {
            // Nothing to ask when unchanged; the caller carries on as if saved.
            if (!isKinmuChanged())
            {
                return true;
            }
            DialogResult res = MessageBox.Show(this, INFO_MSG_SAVE, "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel)
            {
                // false tells callers to stop: closing is cancelled, and the tool buttons return
                // without opening their screen.
                return false;
            }
            if (res == DialogResult.Yes)
            {
                saveKinmuFile();
                setKinmuChanged();
            }
            else
            {
                // 保存しない：ファイル一覧の行を保存してあるプロフィールに戻す
                int index = clsWorkinFileListAction.getIndex_ByPath(WFile.FileList, kinmu.dataFilePath);
                // -1 when the path is not in the list, and then nothing is reverted or written.
                // kinmu itself keeps the unsaved edits, so a later check asks again.
                if (index >= 0)
                {
                    setWFileJoho(WFile.FileList[index], KinmuDataOld);
                    clsWorkinFileListAction.saveDataFile(WFile);
                }
            }
            return true;
        }
        #endregion

        #region 月
        /// <summary>
        /// 月コンボに USE_START_DATE～USE_END_DATE の年月をセットし、前回の年月（なければ今月）を選ぶ
        /// </summary>
        private void settingYearComboBox()
        {
            // Cleared first so that repeated calls do not append items.
            cmbYear.Items.Clear();
            // One item per month with both ends included; an item's index is its month distance
            // from USE_START_DATE.
            for (DateTime ym = USE_START_DATE; ym <= USE_END_DATE; ym = ym.AddMonths(1))
            {
                cmbYear.Items.Add(ym.ToString("yyyy年 M月"));
            }

            DateTime select = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            int year, month;
            // Only the year is range-checked; the range runs from January to December, so any
            // valid month fits, and getMonthIndex clamps anyway. Missing or unparsable values keep
            // the current month.
            if (int.TryParse(opt.Year, out year) && int.TryParse(opt.Month, out month)
                && month >= 1 && month <= 12 && year >= USE_START_DATE.Year && year <= USE_END_DATE.Year)
            {
                select = new DateTime(year, month, 1);
            }
            cmbYear.SelectedIndex = getMonthIndex(select);
        }

        /// <summary>
        /// 年月の月コンボでの位置
        /// </summary>
        private int getMonthIndex(DateTime ym)
        {
            // Month distance from the start: a month one year and two months after USE_START_DATE
            // gives 1 * 12 + 2 = 14. Clamping makes months before the start give 0 and months
            // after the end give the last item.
            int index = (ym.Year - USE_START_DATE.Year) * 12 + ym.Month - USE_START_DATE.Month;
            return Math.Max(0, Math.Min(index, cmbYear.Items.Count - 1));
        }

        /// <summary>
        /// 月コンボで選ばれている年月（1日）
        /// </summary>
        private DateTime getSelectMonth()
        {
            // Inverse of getMonthIndex; with no selection (-1) it returns USE_START_DATE.
            return USE_START_DATE.AddMonths(Math.Max(0, cmbYear.SelectedIndex));
        }

        /// <summary>
        /// 選ばれている年月の、締め日で区切った期間を resentFirstDay～resentLastDay にセットする
        /// </summary>
        private void setPeriod()
        {
            DateTime ym = getSelectMonth();
            // The closing day settei.Data.Sime decides where the period starts and ends; both ends
            // come back through the out parameters.
            CommonParts.getStartEndDate(ym.Year, ym.Month, settei.Data.Sime, out resentFirstDay, out resentLastDay);
        }
        #endregion

        #region キー操作
        private void Mmf_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Enter and Alt+Enter are left alone.
                if (e.KeyCode == Keys.Return && !e.Control && !e.Alt)
                {
                    // Enter：入力パネルの中で次の入力項目へ（Shift+Enter は前へ）
                    Control c = getFocusControl();
                    if (isEnterMoveControl(c))
                    {
                        // Moves to the next tab stop inside the same parent, including nested
                        // containers and wrapping at the ends; Shift reverses the direction.
                        c.Parent.SelectNextControl(c, !e.Shift, true, true, true);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Esc：開いている入力パネルを閉じる
                    if (closeInputPanel())
                    {
                        // Marked handled only when something was closed; otherwise Esc stays
                        // unhandled.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0003;" + ex.Message);
            }
        }

        private void Mmf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter で移った先に改行が入らない（鳴らない）ようにする
            if (e.KeyChar == '\r' && isEnterMoveControl(getFocusControl()))
            {
                // Checks the control that has focus now, after KeyDown may already have moved it,
                // and stops the Enter character from reaching it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// フォーカスのある部品（コンテナの中までたどる）
        /// </summary>
        private Control getFocusControl()
        {
            Control c = this.ActiveControl;
            // Descends through nested containers to the innermost active control. UpDownBase is
            // itself a ContainerControl, so the loop stops there and returns the up-down rather
            // than its inner edit box.
            while (c is ContainerControl && !(c is UpDownBase) && ((ContainerControl)c).ActiveControl != null)
            {
                c = ((ContainerControl)c).ActiveControl;
            }
            return c;
        }

        /// <summary>
        /// Enter で次へ移る入力部品か（グリッドとその編集部品、ツールバーの部品は除く）
        /// </summary>
        private bool isEnterMoveControl(Control c)
        {
            // Inputs hosted on a tool strip have the ToolStrip as parent, so toolbar inputs are
            // excluded here.
            if (c == null || c.Parent == null || c.Parent is ToolStrip)
            {
                return false;
            }
            // Any DataGridView ancestor excludes the control, which covers a grid's cell editor,
            // so Enter inside a grid is not redirected.
            for (Control p = c; p != null; p = p.Parent)
            {
                if (p is DataGridView)
                {
                    return false;
                }
            }
            return (c is TextBoxBase || c is ComboBox || c is UpDownBase || c is DateTimePicker);
        }

        /// <summary>
        /// 開いている入力パネル・入力候補リストを閉じる
        /// </summary>
        /// <returns>true:閉じたものがある</returns>
        private bool closeInputPanel()
        {
            bool closed = false;
            // Every panel is checked, so more than one can close in one call; focus goes back to
            // gMain.
            foreach (Control pnl in new Control[] { pnlStartEnd, pnlKtDiv, pnlChangeDate, pnlJiyuuInput, pnlBreakTime })
            {
                if (pnl.Visible)
                {
                    pnl.Visible = false;
                    gMain.Focus();
                    closed = true;
                }
            }
            // The suggestion lists return focus to gSagyou instead.
            foreach (Control lst in new Control[] { lstAutoInputPjNm, lstAutoInputKoutei })
            {
                if (lst.Visible)
                {
                    lst.Visible = false;
                    gSagyou.Focus();
                    closed = true;
                }
            }
            return closed;
        }
        #endregion
    }
}
