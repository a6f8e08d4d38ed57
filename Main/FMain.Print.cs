/*
 * Builds the daily, weekly and monthly reports of the main form as a table plus header fields,
 * then pages and draws them in a print preview. It also opens the notification list dialog and
 * writes the main grid to CSV. Each report button calls checkPrint first. One of setNippou,
 * setSyuuhou or setGeppou then fills the shared print fields and ends with setPrintMaxPage, and
 * showPrintPreview hands a PrintDocument to the preview form. pdoc_PrintPage reads those fields
 * and printPageNo on every page, so they must be filled before the preview opens and stay
 * unchanged while it is shown. Layout is in hundredths of an inch, and rows per page depend on the
 * info line count, the memo and the orientation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Datas;
using Pattern;
using Common;
using Print;
using UnStandard;

namespace Main
{
    /// <summary>
    /// メイン画面：印刷・CSV
    /// </summary>
    public partial class FMain
    {
        #region 印刷・CSV出力（データ）
        // 帳票の行の種別（表の最後の列：空欄は日の行）
        private const string COL_PRINT_KIND = "行種別";
        /// <summary>
        /// Detail rows are the project lines printed under a day in the weekly or monthly table.
        /// The total row is the last row of every report, and pdoc_PrintPage gives it an extra rule
        /// just below its top border.
        /// </summary>
        private const string PRINT_ROW_DETAIL = "明細";
        private const string PRINT_ROW_TOTAL = "合計";

        // 月報・週報の表の列（印刷の幅）
        private static readonly string[] PRINT_MONTH_COLS = { COL_MONTH_DATE, COL_MONTH_STARTEND, COL_MONTH_KINTAI, COL_MONTH_SAGYOUTIME,
            COL_MONTH_NAIYO, COL_MONTH_KADOUTIME, COL_MONTH_RESTTIME, COL_MONTH_JIYUU, COL_MONTH_PLACE, COL_MONTH_ZANGYOU,
            COL_MONTH_HOLTIME, COL_MONTH_ZANGYOU_TOTAL };
        /// <summary>
        /// Pairs by index with PRINT_MONTH_COLS. The widths add up to 962, which fits the landscape
        /// printable width of 1100 - 2 × 40 = 1020.
        /// </summary>
        private static readonly int[] PRINT_MONTH_WIDTH = { 55, 95, 50, 42, 250, 42, 42, 150, 110, 42, 42, 42 };
        // 日報の表の列（作業行）
        private static readonly string[] PRINT_NIPPOU_COLS = { dataKinmu.COL_PROJ_PJNM, dataKinmu.COL_PROJ_PROGRESS_ID,
            dataKinmu.COL_PROJ_WORKTIME, dataKinmu.COL_PROJ_NAIYO };
        /// <summary>
        /// Pairs by index with PRINT_NIPPOU_COLS. The widths add up to 727, which fits the portrait
        /// printable width of 827 - 2 × 40 = 747.
        /// </summary>
        private static readonly int[] PRINT_NIPPOU_WIDTH = { 230, 100, 70, 327 };
        // 右寄せで印字する列（時間）
        private static readonly List<string> PRINT_RIGHT_COLS = new List<string> { COL_MONTH_SAGYOUTIME, COL_MONTH_KADOUTIME,
            COL_MONTH_RESTTIME, COL_MONTH_ZANGYOU, COL_MONTH_HOLTIME, COL_MONTH_ZANGYOU_TOTAL, dataKinmu.COL_PROJ_WORKTIME };

        // 用紙（A4 とレターのどちらにも収まる大きさ、1/100インチ）と配置
        private const int PRINT_PAPER_W = 827;
        /// <summary>
        /// In landscape the two sizes swap roles: the page height becomes PRINT_PAPER_W and the
        /// printable width comes from PRINT_PAPER_H.
        /// </summary>
        private const int PRINT_PAPER_H = 1100;
        private const int PRINT_MARGIN = 40;
        private const int PRINT_INFO_TOP = 100;     // 表の上の項目の位置（余白から）
        /// <summary>
        /// Each info line takes 16 units, so getPrintTableTop moves the table down by 16 for every
        /// entry in printInfo.
        /// </summary>
        private const int PRINT_INFO_HEIGHT = 16;
        private const int PRINT_HEAD_HEIGHT = 28;   // 表の見出し行
        /// <summary>
        /// getPrintRowsPerPage divides the free height by this value, so changing it changes the
        /// page count.
        /// </summary>
        private const int PRINT_ROW_HEIGHT = 15;
        /// <summary>
        /// This height is reserved on every page whenever printMemo is not null, even though the
        /// memo box is drawn only on the last page.
        /// </summary>
        private const int PRINT_MEMO_HEIGHT = 45;   // 備考欄
        private const int PRINT_FOOT_HEIGHT = 25;   // ロゴ行・ページ
        /// <summary>
        /// Printed in the footer in non-pro modes unless LOGO_NOT_DISP is set.
        /// </summary>
        private const string PRINT_LOGO = "【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】";

        /// <summary>
        /// Shown after a CSV file has been written.
        /// </summary>
        private const string INFO_MSG_CSV_END = "出力が完了しました。";

        // 印刷する帳票
        private string printTitle;              // 帳票名
        private string printPeriod;             // 日付・期間
        private List<string> printInfo;         // 表の上に印字する項目
        /// <summary>
        /// The number of titles sets the number of boxes, which pdoc_PrintPage right-aligns side by
        /// side.
        /// </summary>
        private string[] printStampTitles;      // 判子欄の見出し（null:判子欄なし）
        private string printMemo;               // 備考（null:備考欄なし）
        /// <summary>
        /// The column names double as header text. COL_PRINT_KIND is never drawn, because the
        /// drawing loops run only over printColWidth, which has one entry fewer than the table has
        /// columns.
        /// </summary>
        private DataTable dtPrint;              // 表の行（最後の列は行種別）
        private int[] printColWidth;            // 表の列の幅
        private bool printLandscape;            // true:横向き
        /// <summary>
        /// pdoc_PrintPage advances this per page and resets it to 0 after the last page or on an
        /// error, so each print pass starts again at page one.
        /// </summary>
        private int printPageNo;                // 印刷中のページ（0から）
        /// <summary>
        /// Set by setPrintMaxPage and passed to the preview form. pdoc_PrintPage compares
        /// printPageNo with it to decide HasMorePages and where the memo goes.
        /// </summary>
        private int printMaxPage;               // ページ数
        #endregion

        #region 印刷・CSV出力（日報・週報・月報・届出）
        /// <summary>
        /// Daily report for the selected date. Any exception is reported with code 1101.
        /// </summary>
        private void tBtnPrintNippou_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkPrint())
                {
                    return;
                }
                // The setter must run before the preview opens, because the preview pulls pages
                // from the fields it fills.
                setNippou(getSelectDate());
                showPrintPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1101;" + ex.Message);
            }
        }

        /// <summary>
        /// Weekly report for the week that holds the selected date.
        /// </summary>
        private void btnSyuho_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkPrint())
                {
                    return;
                }
                // 選択日の週（月曜～日曜）
                DateTime day = getSelectDate();
                // DayOfWeek counts Sunday as 0, and the offset makes Monday 0. For a Wednesday
                // (3), (3 + 6) % 7 = 2, so start goes back two days. For a Sunday (0), (0 + 6) % 7
                // = 6, so start goes back to the Monday before it.
                DateTime start = day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
                DateTime end = start.AddDays(6);
                // 週が締め日をまたぐときは、締め日で区切るか聞く
                if (start < resentFirstDay || end > resentLastDay)
                {
                    // The SyuuhouInjiOpt.sime setting chooses whether Yes or No is the default
                    // button.
                    MessageBoxDefaultButton def = settei.SyuuhouInjiOpt.sime ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2;
                    if (MessageBox.Show(this, INFO_MSG_SIME_PRINT, "週報", MessageBoxButtons.YesNo, MessageBoxIcon.Question, def) == DialogResult.Yes)
                    {
                        // Yes clamps the week to the current closing period, so the report covers
                        // only days inside it.
                        start = (start < resentFirstDay) ? resentFirstDay : start;
                        end = (end > resentLastDay) ? resentLastDay : end;
                    }
                }
                // フリー版・体験版では、使用期限（MAX_DATE）より後の日が入る週は出力しない
                if (APP_MODE != MODE_PRO && end > MAX_DATE)
                {
                    // The limit check uses end after any clamping above, so trimming to the period
                    // can decide whether the week is allowed.
                    MessageBox.Show(WARN_MSG_SEIGEN, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Dates outside the period are not clamped when the user answers No, so the table
                // can span two closing periods.
                setSyuuhou(start, end);
                showPrintPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1102;" + ex.Message);
            }
        }

        /// <summary>
        /// Monthly report for the displayed closing period.
        /// </summary>
        private void btnGeppo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkPrint())
                {
                    return;
                }
                setGeppou();
                showPrintPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1103;" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the notification list dialog with the file data, settings, mode flags and the
        /// current period from resentFirstDay to resentLastDay.
        /// </summary>
        private void btnTodoke_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkPrint())
                {
                    return;
                }
                // The using block disposes the dialog when it closes.
                using (FUnStandardList f = new FUnStandardList())
                {
                    f.Kinmu = kinmu;
                    f.Settei = settei;
                    f.Pattern = pattern;
                    f.printOpt = settei.PrintOpt;
                    f.APP_MODE = APP_MODE;
                    f.LOGO_NOT_DISP = LOGO_NOT_DISP;
                    f.USE_START_DATE = USE_START_DATE;
                    f.USE_END_DATE = USE_END_DATE;
                    f.startDate = resentFirstDay;
                    f.endDate = resentLastDay;
                    f.ShowDialog(this);
                }
                // 印刷した届出には出力日が入る（ファイルの変更）
                dispMonth();
                // Runs whenever the dialog closes without an error, whatever the user did in it,
                // so the month view is redrawn and the file is marked changed.
                setKinmuChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1104;" + ex.Message);
            }
        }

        /// <summary>
        /// Saves the main grid of the displayed month as a CSV file chosen by the user.
        /// </summary>
        private void tBtnCsv_Click(object sender, EventArgs e)
        {
            // Read before the try so that the finally block can restore them even when checkPrint
            // stops the export or the write throws.
            string filter = dlgSaveFile.Filter;
            string fileName = dlgSaveFile.FileName;
            try
            {
                if (!checkPrint())
                {
                    return;
                }
                dlgSaveFile.Filter = "*.csv|*.csv";
                // The suggested name is the user name followed by the selected month as six digits
                // (year then month), then ".csv".
                dlgSaveFile.FileName = kinmu.Data.UserName + getSelectMonth().ToString("yyyyMM") + ".csv";
                if (dlgSaveFile.ShowDialog(this) == DialogResult.OK)
                {
                    CommonParts.csvOut(gMain, dlgSaveFile.FileName, 0);
                    MessageBox.Show(INFO_MSG_CSV_END, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1105;" + ex.Message);
            }
            finally
            {
                // ファイルの保存と同じダイアログなので元に戻す
                dlgSaveFile.Filter = filter;
                dlgSaveFile.FileName = fileName;
            }
        }
        #endregion

        #region 印刷・CSV出力（確認）
        /// <summary>
        /// 出力してよいか確かめ、いけなければメッセージを出す。入力中の値は確定する。
        /// </summary>
        /// <returns>true:出力できる</returns>
        private bool checkPrint()
        {
            // Both grids end editing so that a value still being typed reaches the data before it
            // is checked and printed.
            gMain.EndEdit();
            gSagyou.EndEdit();
            closeInputPanel();
            // An empty string means output is allowed. Any other text is the warning to show.
            string msg = getPrintErrMsg();
            if (msg != "")
            {
                MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 出力できないわけ：ファイルが開かれていない、フリー版・体験版で使用期限（MAX_DATE）より後の月
        /// </summary>
        /// <returns>出力できるときは空文字</returns>
        private string getPrintErrMsg()
        {
            // Without a data file path there is nothing to print or export.
            if (string.IsNullOrEmpty(kinmu.dataFilePath))
            {
                return ERROR_MSG_NOT_FILE;
            }
            // Compares the selected month with MAX_DATE, so in non-pro modes a month after the
            // limit is refused.
            if (APP_MODE != MODE_PRO && getSelectMonth() > MAX_DATE)
            {
                return WARN_MSG_SEIGEN;
            }
            return "";
        }
        #endregion

        #region 印刷・CSV出力（帳票の内容）
        /// <summary>
        /// 日報：選択日の勤務（勤務時間・休憩・勤怠…）と作業行
        /// </summary>
        private void setNippou(DateTime date)
        {
            dataStatistics statist;
            // Builds the work table for this one day only and reads its first row.
            DataRow r = createKinmuHyou(date, date, out statist).Rows[0];
            string youbi;
            int youbiNo;
            CommonParts.getYoubi(date, out youbi, out youbiNo);

            printTitle = "日報";
            printPeriod = date.ToString("yyyy年M月d日") + "（" + youbi + "）";
            printInfo = new List<string>();
            DataRow workRow = kinmu.getWorkJoho(date);
            // The attendance name is blank when the date has no work row. Otherwise the stored
            // code is parsed as an int, and a non-numeric code throws into the caller's 1101
            // handler.
            string kintaiName = (workRow == null) ? "" : kintai.getKintaiString(int.Parse(workRow[dataKinmu.COL_WORK_KINTAI].ToString()));
            printInfo.Add(COL_KINMU_STARTEND + "：" + r[COL_KINMU_STARTEND].ToString().Trim() + "　　" + COL_KINMU_KINTAI + "：" + kintaiName);
            // 休憩は勤務時間にかかる時間帯（勤務表の休憩時間内訳）と合計
            printInfo.Add(COL_KINMU_RESTTIME + "：" + r[COL_KINMU_REST_UTIWAKE] + "（" + toHour(r[COL_KINMU_RESTTIME]).ToString("0.00") + "）");
            // Working and overtime hours come from the work table. The project time comes from the
            // sum of the day's project rows, so the two can differ.
            printInfo.Add(COL_MONTH_KADOUTIME + "：" + toHour(r[COL_KINMU_WORKTIME]).ToString("0.00")
                + "　　" + COL_MONTH_ZANGYOU + "：" + toHour(r[COL_KINMU_ZANTIME]).ToString("0.00")
                + "　　" + COL_KINMU_WORKTIME + "：" + kinmu.getProjSagyouTime(date).ToString("0.00"));
            printInfo.Add(COL_KINMU_JIYUU + "：" + r[COL_KINMU_JIYUU] + "　　" + COL_KINMU_PLACE + "：" + r[COL_KINMU_PLACE]);
            // The daily report always gets three stamp boxes, with their titles taken from
            // NippouInjiOpt.
            printStampTitles = new string[] { settei.NippouInjiOpt.GeneralAffairsTitle, settei.NippouInjiOpt.SectionChiefTitle, settei.NippouInjiOpt.LeaderTitle };
            printMemo = settei.NippouInjiOpt.memo;

            // 作業行と合計
            dtPrint = newPrintTable(PRINT_NIPPOU_COLS);
            // Daily reports use the four project columns and print in portrait.
            printColWidth = PRINT_NIPPOU_WIDTH;
            printLandscape = false;
            // getProjJoho may return null, which is treated as no rows. Each project row gets an
            // empty kind and is drawn like an ordinary row.
            foreach (DataRow pj in kinmu.getProjJoho(date) ?? new DataRow[0])
            {
                dtPrint.Rows.Add(pj[dataKinmu.COL_PROJ_PJNM], pj[dataKinmu.COL_PROJ_PROGRESS_ID],
                    zeroToBlank(toHour(pj[dataKinmu.COL_PROJ_WORKTIME]), "0.00"), pj[dataKinmu.COL_PROJ_NAIYO], "");
            }
            // Always appended, so even a day with no project rows prints a one-row table and
            // yields one page.
            dtPrint.Rows.Add(PRINT_ROW_TOTAL, "", zeroToBlank(kinmu.getProjSagyouTime(date), "0.00"), "", PRINT_ROW_TOTAL);
            // Must come after printInfo, printMemo and dtPrint are set, because rows per page
            // depend on the info count and on whether a memo exists.
            setPrintMaxPage();
        }

        /// <summary>
        /// 週報：週の日ごとの勤務（明細印字なら作業行も）
        /// </summary>
        private void setSyuuhou(DateTime start, DateTime end)
        {
            dataStatistics statist;
            printTitle = "週報";
            printPeriod = start.ToString("yyyy年M月d日") + "～" + end.ToString("M月d日");
            // Fills dtPrint, the column widths and landscape orientation, and adds detail rows
            // when SyuuhouInjiOpt.meisai is set.
            setDayTable(start, end, settei.SyuuhouInjiOpt.meisai, out statist);
            // With no info lines and no memo, the table starts higher and each page holds more
            // rows than in the monthly report.
            printInfo = new List<string>();
            printStampTitles = null;
            printMemo = null;
            setPrintMaxPage();
        }

        /// <summary>
        /// 月報：表示している月（締め日で区切った期間）の日ごとの勤務と合計（明細印字なら作業行も）
        /// </summary>
        private void setGeppou()
        {
            dataStatistics s;
            printTitle = "月報";
            // Shows the displayed month followed by the start and end of the closing period in
            // month/day form.
            printPeriod = getSelectMonth().ToString("yyyy年M月度") + "（" + resentFirstDay.ToString("M/d") + "～" + resentLastDay.ToString("M/d") + "）";
            setDayTable(resentFirstDay, resentLastDay, settei.GeppouInjiOpt.meisai, out s);
            printInfo = new List<string>();
            // One long line of the period's statistics from createKinmuHyou. Day counts are
            // printed as they are, and hour totals with two decimals.
            printInfo.Add("所定 " + s.hyoujunDay + "日 " + s.hyoujunHour.ToString("0.00") + "　勤務 " + s.jitudouDay + "日 " + s.jitudouHour.ToString("0.00")
                + "　有休 " + s.yukyuuDay + "　代休 " + s.daikyuuDay + "　振休 " + s.furikaeDay + "　特休 " + s.tokkyuuDay + "　休出 " + s.kyuusyutuDay
                + "　欠勤 " + s.kekkinDay + "　遅刻 " + s.tikokuDay + "　早退 " + s.soutaiDay + "　外出 " + s.gaisyutuDay
                + "　時間外 " + s.zanTotal.ToString("0.00") + "　深夜 " + s.sinyaTotal.ToString("0.00") + "　早朝 " + s.soutyouzanTotal.ToString("0.00")
                + "　休日 " + s.restTotal.ToString("0.00"));
            // Monthly stamp box titles come from three approver settings in GeppouInjiOpt.
            printStampTitles = new string[] { settei.GeppouInjiOpt.ApproverTitle1, settei.GeppouInjiOpt.ApproverTitle2, settei.GeppouInjiOpt.ApproverTitle3 };
            printMemo = settei.GeppouInjiOpt.memo;
            setPrintMaxPage();
        }

        /// <summary>
        /// 月報・週報の表（COL_MONTH_ の列）：日ごとの行、明細印字ならその日の作業行、最後に合計行
        /// </summary>
        private void setDayTable(DateTime start, DateTime end, bool meisai, out dataStatistics statist)
        {
            // Applies to both weekly and monthly reports: the twelve COL_MONTH_ columns,
            // landscape.
            dtPrint = newPrintTable(PRINT_MONTH_COLS);
            printColWidth = PRINT_MONTH_WIDTH;
            printLandscape = true;
            // These sums build the total row at the end of the loop.
            double sagyouTotal = 0, kadouTotal = 0, restTotal = 0, zanTotal = 0, holTotal = 0;
            foreach (DataRow r in createKinmuHyou(start, end, out statist).Rows)
            {
                // The work table holds dates as text, so each row is parsed back to look up the
                // work and project data for that day.
                DateTime date = DateTime.Parse(r[COL_KINMU_DATE].ToString());
                DataRow workRow = kinmu.getWorkJoho(date);
                DataRow[] pjRows = kinmu.getProjJoho(date) ?? new DataRow[0];
                double sagyou = kinmu.getProjSagyouTime(date);
                // toHour turns blank or non-numeric cells into 0, so days without work add nothing
                // to the totals.
                double kadou = toHour(r[COL_KINMU_WORKTIME]);
                double zan = toHour(r[COL_KINMU_ZANTIME]);
                // 休日出勤・代替出勤の実働は休日の時間
                double hol = 0;
                if (workRow != null)
                {
                    // The attendance code is parsed as an int and mapped to its group.
                    int grp = kintai.getKintaiGroup(int.Parse(workRow[dataKinmu.COL_WORK_KINTAI].ToString()));
                    // On holiday-work and substitute-work days the whole working time also counts
                    // as holiday time. On other days holiday time is 0.
                    hol = (grp == dataKtDivMaster.KINTAI_KYUUSYUTU || grp == dataKtDivMaster.KINTAI_DAITAI_SYUTU) ? kadou : 0;
                }
                sagyouTotal += sagyou;
                kadouTotal += kadou;
                restTotal += toHour(r[COL_KINMU_RESTTIME]);
                zanTotal += zan;
                holTotal += hol;

                // Each project shows its content text, or its project name when the content is
                // empty, and the entries are joined with a Japanese comma.
                List<string> naiyo = new List<string>();
                foreach (DataRow pj in pjRows)
                {
                    string s = pj[dataKinmu.COL_PROJ_NAIYO].ToString();
                    naiyo.Add((s != "") ? s : pj[dataKinmu.COL_PROJ_PJNM].ToString());
                }
                // The last time column shows overtime so far in the period, and only on days with
                // a work row. For example, 1.50 on the first day and 2.00 on the third prints 1.50
                // and then 3.50, with the second day left blank if it has no work row.
                dtPrint.Rows.Add(date.ToString("M/d") + " " + r[COL_KINMU_YOUBI], r[COL_KINMU_STARTEND].ToString().Trim(), r[COL_KINMU_KINTAI],
                    zeroToBlank(sagyou, "0.00"), string.Join("、", naiyo), zeroToBlank(kadou, "0.00"), zeroToBlank(toHour(r[COL_KINMU_RESTTIME]), "0.00"),
                    r[COL_KINMU_JIYUU], r[COL_KINMU_PLACE], zeroToBlank(zan, "0.00"), zeroToBlank(hol, "0.00"),
                    (workRow == null) ? "" : zanTotal.ToString("0.00"), "");
                // With meisai on, each project of the day follows its day row as a detail row.
                if (meisai)
                {
                    foreach (DataRow pj in pjRows)
                    {
                        // A detail row fills only the work time and content columns. The content
                        // is the project name and process joined by a slash, then the content
                        // text.
                        dtPrint.Rows.Add("", "", "", zeroToBlank(toHour(pj[dataKinmu.COL_PROJ_WORKTIME]), "0.00"),
                            pj[dataKinmu.COL_PROJ_PJNM] + "／" + pj[dataKinmu.COL_PROJ_PROGRESS_ID] + "　" + pj[dataKinmu.COL_PROJ_NAIYO],
                            "", "", "", "", "", "", "", PRINT_ROW_DETAIL);
                    }
                }
            }
            // The final column repeats zanTotal, which equals the last running overtime value.
            dtPrint.Rows.Add(PRINT_ROW_TOTAL, "", "", sagyouTotal.ToString("0.00"), "", kadouTotal.ToString("0.00"), restTotal.ToString("0.00"),
                "", "", zanTotal.ToString("0.00"), holTotal.ToString("0.00"), zanTotal.ToString("0.00"), PRINT_ROW_TOTAL);
        }

        /// <summary>
        /// 期間の勤務表（勤務グリッドと同じ列）と統計
        /// </summary>
        private DataTable createKinmuHyou(DateTime start, DateTime end, out dataStatistics statist)
        {
            // Same columns as the main work grid, so clsPatListAction can fill the table the way
            // it fills the grid.
            DataTable dt = new DataTable();
            foreach (string col in new string[] { COL_KINMU_DATE, COL_KINMU_YOUBI, COL_KINMU_START, COL_KINMU_END, COL_KINMU_STARTEND,
                COL_KINMU_KINTAI, COL_KINMU_DAITAI, COL_KINMU_WORKTIME, COL_KINMU_RESTTIME, COL_KINMU_ZANTIME, COL_KINMU_JIYUU,
                COL_KINMU_PLACE, COL_KINMU_YOUBI_STS, COL_KINMU_REST_UTIWAKE })
            {
                dt.Columns.Add(col);
            }
            // Fills dt through ref for the period from start to end and returns the period's
            // statistics.
            statist = clsPatListAction.createKinmuHyouStatistics(true, kinmu, settei, kintai, pattern, start, end, ref dt);
            return dt;
        }

        /// <summary>
        /// Adds COL_PRINT_KIND after the given columns, so every Rows.Add call passes one more
        /// value than the column list holds.
        /// </summary>
        private DataTable newPrintTable(string[] cols)
        {
            DataTable dt = new DataTable();
            foreach (string col in cols)
            {
                dt.Columns.Add(col);
            }
            dt.Columns.Add(COL_PRINT_KIND);
            return dt;
        }

        /// <summary>
        /// Any text that does not parse as a number, including an empty cell, gives 0.
        /// </summary>
        private double toHour(object value)
        {
            double h;
            return double.TryParse(value.ToString(), out h) ? h : 0;
        }
        #endregion

        #region 印刷・CSV出力（印刷）
        /// <summary>
        /// 帳票をプレビューで開く（そこから印刷）
        /// </summary>
        private void showPrintPreview()
        {
            // Starts numbering from the first page each time a preview opens.
            printPageNo = 0;
            FPrPrev fPrPrev = new FPrPrev(880, 1300);
            fPrPrev.pdoc = new PrintDocument();
            // A new PrintDocument is created per preview. Every page it asks for, on screen or on
            // the printer, is drawn by pdoc_PrintPage from the shared fields.
            fPrPrev.pdoc.PrintPage += new PrintPageEventHandler(this.pdoc_PrintPage);
            fPrPrev.DispTitle = printTitle;
            fPrPrev.MaxPage = printMaxPage;
            fPrPrev.Landscape = printLandscape;
            fPrPrev.printOpt = settei.PrintOpt;
            fPrPrev.ShowDialog(this);
        }

        /// <summary>
        /// 表の位置（上端）と１ページの行数
        /// </summary>
        private int getPrintTableTop()
        {
            // For example, the monthly report has one info line, giving 40 + 100 + 16 + 8 = 164.
            // The daily report has four, giving 40 + 100 + 64 + 8 = 212.
            return PRINT_MARGIN + PRINT_INFO_TOP + PRINT_INFO_HEIGHT * printInfo.Count + 8;
        }

        private int getPrintRowsPerPage()
        {
            // Landscape uses the short side of the paper as the page height.
            int height = printLandscape ? PRINT_PAPER_W : PRINT_PAPER_H;
            int bottom = height - PRINT_MARGIN - PRINT_FOOT_HEIGHT - ((printMemo == null) ? 0 : PRINT_MEMO_HEIGHT);
            // Monthly, landscape with a memo: bottom = 827 - 40 - 25 - 45 = 717, and (717 - 164 -
            // 28) / 15 = 35 rows. Daily, portrait: bottom = 990, and (990 - 212 - 28) / 15 = 50
            // rows.
            return (bottom - getPrintTableTop() - PRINT_HEAD_HEIGHT) / PRINT_ROW_HEIGHT;
        }

        private void setPrintMaxPage()
        {
            // With 35 rows per page, 36 rows gives 35 / 35 + 1 = 2 pages and 35 rows gives 34 / 35
            // + 1 = 1. Math.Max keeps an empty table at 1 page.
            printMaxPage = Math.Max(1, (dtPrint.Rows.Count - 1) / getPrintRowsPerPage() + 1);
        }

        /// <summary>
        /// Draws the page numbered printPageNo. PrintDocument calls it once per page until
        /// HasMorePages is false.
        /// </summary>
        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Font fTitle = new Font("ＭＳ 明朝", 16f);
                Font fHead = new Font("ＭＳ ゴシック", 10f);
                Font fInfo = new Font("ＭＳ ゴシック", 9f);
                Font fRow = new Font("ＭＳ ゴシック", 8f);
                Font fSmall = new Font("ＭＳ ゴシック", 6f);
                Pen pen = new Pen(Brushes.Black);
                int left = PRINT_MARGIN;
                int top = PRINT_MARGIN;
                // Printable width between the side margins. In landscape the long side is the
                // width.
                int width = (printLandscape ? PRINT_PAPER_H : PRINT_PAPER_W) - PRINT_MARGIN * 2;
                int height = printLandscape ? PRINT_PAPER_W : PRINT_PAPER_H;

                //タイトル・日付・社員
                g.DrawString(printTitle, fTitle, Brushes.Black, left + PrintTool.getCenterDisplay(g, fTitle, width, printTitle), top);
                // Below the title: the date or period, and below that the user's ID, department
                // and name.
                g.DrawString(printPeriod, fHead, Brushes.Black, left, top + 35);
                g.DrawString("社員ID：" + kinmu.Data.UserId + "　所属：" + kinmu.Data.Busyo + "　氏名：" + kinmu.Data.UserName, fHead, Brushes.Black, left, top + 55);

                //判子欄（右上）
                if (printStampTitles != null)
                {
                    // Each box is 60 wide and 62 tall, with a 16-unit strip for the title at the
                    // top.
                    int stampW = 60, stampH = 62, stampTtlH = 16;
                    for (int i = 0; i < printStampTitles.Length; i++)
                    {
                        // The boxes line up against the right margin. With three titles, they
                        // start at width - 180, width - 120 and width - 60.
                        int x = left + width - stampW * (printStampTitles.Length - i);
                        g.DrawRectangle(pen, x, top + 30, stampW, stampH);
                        g.DrawLine(pen, x, top + 30 + stampTtlH, x + stampW, top + 30 + stampTtlH);
                        // The title goes through PrintTool.getTyouhyoMeasureString with the box
                        // width minus 2, and is then centred in the box.
                        string ttl = PrintTool.getTyouhyoMeasureString(g, stampW - 2, printStampTitles[i], fRow);
                        g.DrawString(ttl, fRow, Brushes.Black, x + PrintTool.getCenterDisplay(g, fRow, stampW, ttl), top + 32);
                    }
                }

                //表の上の項目
                for (int i = 0; i < printInfo.Count; i++)
                {
                    // Info lines start PRINT_INFO_TOP below the margin and are spaced by
                    // PRINT_INFO_HEIGHT. This matches getPrintTableTop, so the table starts just
                    // under them.
                    g.DrawString(PrintTool.getTyouhyoMeasureString(g, width, printInfo[i], fInfo), fInfo, Brushes.Black, left, top + PRINT_INFO_TOP + PRINT_INFO_HEIGHT * i);
                }

                //表（見出しとこのページの行）
                int rowsPerPage = getPrintRowsPerPage();
                // With 35 rows per page, page index 1 starts at row 35.
                int first = printPageNo * rowsPerPage;
                // The last page holds only the rows that remain, so the frame is drawn shorter
                // there.
                int count = Math.Min(rowsPerPage, dtPrint.Rows.Count - first);
                int tblTop = getPrintTableTop();
                // The table is as wide as its columns add up to, not as wide as the printable
                // area.
                int tblW = 0;
                foreach (int w in printColWidth)
                {
                    tblW += w;
                }
                int tblH = PRINT_HEAD_HEIGHT + PRINT_ROW_HEIGHT * count;
                g.DrawRectangle(pen, left, tblTop, tblW, tblH);
                // The header separator sits 2 units above the first row line.
                g.DrawLine(pen, left, tblTop + PRINT_HEAD_HEIGHT - 2, left + tblW, tblTop + PRINT_HEAD_HEIGHT - 2);
                int colX = left;
                // Header text is the DataTable column name, centred both ways in the header cell.
                for (int c = 0; c < printColWidth.Length; c++)
                {
                    if (c > 0)
                    {
                        // The first column needs no line of its own, because the outer rectangle
                        // already gives its left edge.
                        g.DrawLine(pen, colX, tblTop, colX, tblTop + tblH);
                    }
                    string head = dtPrint.Columns[c].ColumnName;
                    g.DrawString(head, fRow, Brushes.Black, colX + PrintTool.getCenterDisplay(g, fRow, printColWidth[c], head),
                        tblTop + PrintTool.getCenterDisplayHeight(g, fRow, PRINT_HEAD_HEIGHT, head));
                    colX += printColWidth[c];
                }
                for (int i = 0; i < count; i++)
                {
                    DataRow r = dtPrint.Rows[first + i];
                    int y = tblTop + PRINT_HEAD_HEIGHT + PRINT_ROW_HEIGHT * i;
                    string kind = r[COL_PRINT_KIND].ToString();
                    // The top row of each page needs no line of its own, because the header
                    // separator already lies above it.
                    if (i > 0)
                    {
                        g.DrawLine(pen, left, y, left + tblW, y);
                    }
                    if (kind == PRINT_ROW_TOTAL)
                    {
                        g.DrawLine(pen, left, y + 2, left + tblW, y + 2);
                    }
                    colX = left;
                    for (int c = 0; c < printColWidth.Length; c++)
                    {
                        // Cell text is fitted to the column width minus 4, which leaves 2 units of
                        // padding on each side.
                        string text = PrintTool.getTyouhyoMeasureString(g, printColWidth[c] - 4, r[c].ToString(), fRow);
                        int x = colX + 2;
                        // Time columns are right-aligned. All other columns start 2 units in from
                        // the column's left edge.
                        if (PRINT_RIGHT_COLS.Contains(dtPrint.Columns[c].ColumnName))
                        {
                            x = colX + PrintTool.getRightDisplay(g, fRow, printColWidth[c] - 2, text);
                        }
                        g.DrawString(text, fRow, Brushes.Black, x, y + 2);
                        colX += printColWidth[c];
                    }
                }

                //備考（最後のページ）
                int foot = height - PRINT_MARGIN - PRINT_FOOT_HEIGHT;
                // The memo box is drawn only on the last page, in the space getPrintRowsPerPage
                // reserved above the footer on every page.
                if (printMemo != null && printPageNo == printMaxPage - 1)
                {
                    g.DrawRectangle(pen, left, foot - PRINT_MEMO_HEIGHT + 5, width, PRINT_MEMO_HEIGHT - 10);
                    g.DrawString("備考：" + PrintTool.getReturnDisplay(g, fInfo, width - 50, 2, printMemo), fInfo, Brushes.Black, left + 3, foot - PRINT_MEMO_HEIGHT + 8);
                }

                //ロゴ（製品版・ロゴなしは会社名）とページ
                if (APP_MODE != MODE_PRO && !LOGO_NOT_DISP)
                {
                    // The footer line is either the logo text or the licensed company name in
                    // small type. The company name is skipped when it is empty.
                    g.DrawString(PRINT_LOGO, fInfo, Brushes.Black, left + 10, foot + 8);
                }
                else if (settei.Data.LicenceCompany != "")
                {
                    g.DrawString("[ " + settei.Data.LicenceCompany + " ]", fSmall, Brushes.Black, left + 5, foot + 8);
                }
                // For example, the second of three pages prints "2 / 3" against the right margin.
                string page = (printPageNo + 1).ToString() + " / " + printMaxPage.ToString();
                g.DrawString(page, fRow, Brushes.Black, left + PrintTool.getRightDisplay(g, fRow, width, page), foot + 8);

                // 最後のページのあとは先頭に戻す（印刷で描き直すため）
                if (printPageNo >= printMaxPage - 1)
                {
                    e.HasMorePages = false;
                    printPageNo = 0;
                }
                else
                {
                    // The next call draws the following page.
                    e.HasMorePages = true;
                    printPageNo++;
                }
            }
            catch (Exception ex)
            {
                // Printing stops on the first error and the page counter resets, so a retry starts
                // at the first page.
                e.HasMorePages = false;
                printPageNo = 0;
                MessageBox.Show(ERROR_MSG + ";1106;" + ex.Message);
            }
        }
        #endregion
    }
}
