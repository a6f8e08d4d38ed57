/*
 * Shows the main form's monthly work grid for the current closing period together with its
 * statistics, and also handles month navigation and the yearly view. cmbYear holds the selectable
 * months. The previous, next and Today commands only change its SelectedIndex, and its change
 * handler commits edits, closes the input panel, calls setPeriod and then calls dispMonth.
 * dispMonth fills dtKinmuHyou through clsPatListAction.createKinmuHyouStatistics, then sets the
 * rest-time tooltips, the statistics panel and the paid-leave balance, and finally restores the
 * selection with selectKinmuRow. The monthDisplaying flag silences GMain_CurrentCellChanged during
 * rebuilds. selectKinmuRow then calls that handler once itself, so the work-entry area always
 * follows the selected date.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Datas;
using Pattern;
using Common;

namespace Main
{
    /// <summary>
    /// メイン画面：月の表示・年間表示
    /// </summary>
    public partial class FMain
    {
        #region 月の表示（データ）
        // 勤務グリッドの表（createKinmuHyouStatistics が埋める列）
        private const string COL_KINMU_DAITAI = "代替日";
        /// <summary>
        /// This column and the start, end and weekday-status columns stay in the table but are
        /// hidden by setKinmuGridColumns. Their values are still read by code, for example the
        /// weekday status in DataMonth_CellFormatting.
        /// </summary>
        private const string COL_KINMU_REST_UTIWAKE = "休憩時間内訳";

        // 休日の行の背景色（年間表示と同じ）
        private Color KINMU_REST_COLOR = Color.Gainsboro;

        // 表示モード「作業内容を広く表示」のときの勤務グリッドの高さ（行数）
        private const int DISP_MODE_WIDE_ROWS = 10;
        // 表示モード「標準表示」のときの勤務グリッドの高さ（デザイナの値）
        private int dispModeStandardHeight = -1;

        // 勤務グリッドの表
        private DataTable dtKinmuHyou;
        // 勤務グリッドの再表示中（選択日の変更を作業入力に伝えない）
        private bool monthDisplaying = false;
        #endregion

        #region 月の表示（月の移動・勤務グリッドの表示・統計）
        /// <summary>
        /// This only moves cmbYear back one item. The redraw happens in
        /// CmbYear_SelectedIndexChanged, which the index change triggers.
        /// </summary>
        private void BtnBeforeMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // 先頭の月より前には移動しない
                if (cmbYear.SelectedIndex > 0)
                {
                    cmbYear.SelectedIndex = cmbYear.SelectedIndex - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0701;" + ex.Message);
            }
        }

        private void BtnNextMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // 最後の月より後には移動しない
                if (cmbYear.SelectedIndex < cmbYear.Items.Count - 1)
                {
                    cmbYear.SelectedIndex = cmbYear.SelectedIndex + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0702;" + ex.Message);
            }
        }

        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 means the combo has no selection, and in that case nothing is
                // redrawn.
                if (cmbYear.SelectedIndex < 0)
                {
                    return;
                }
                // EndEdit commits a pending edit in the grid (the place column is editable) before
                // the table is rebuilt. The input panel is closed before the period changes.
                gMain.EndEdit();
                closeInputPanel();
                setPeriod();
                dispMonth();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0703;" + ex.Message);
            }
        }

        private void BtnToday_Click(object sender, EventArgs e)
        {
            try
            {
                // 今日を含む締め月に移動して、今日の行を選ぶ
                DateTime ym = DateTime.Parse(CommonParts.getMonthJH(DateTime.Today, settei.Data.Sime) + "/01");
                // "/01" is appended to the closing-month string for today, giving the first day of
                // that month. If that day falls outside the usage range, the button does nothing.
                if (ym < USE_START_DATE || ym > USE_END_DATE)
                {
                    return;
                }
                // Setting SelectedIndex redraws the month through the change handler when the
                // index differs. selRow is -1, so if today is not in the grid, selectKinmuRow
                // falls back to the first row.
                cmbYear.SelectedIndex = getMonthIndex(ym);
                selectKinmuRow(DateTime.Today, -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0704;" + ex.Message);
            }
        }

        private void cmbDispMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 標準表示：デザイナの高さ／作業内容を広く表示：勤務グリッドを縮めて作業入力を広げる
                if (dispModeStandardHeight < 0)
                {
                    // The designer's splitter position is captured once, on the first change, so
                    // that standard mode can restore it later.
                    dispModeStandardHeight = spSagyou.SplitterDistance;
                }
                if (cmbDispMode.SelectedIndex == 1)
                {
                    // Wide mode leaves room for the column header plus DISP_MODE_WIDE_ROWS rows.
                    // For example, header 25, row 22 and top 0 give 25 + 22 × 10 + 0 + 4 = 249
                    // pixels.
                    spSagyou.SplitterDistance = gMain.ColumnHeadersHeight + gMain.RowTemplate.Height * DISP_MODE_WIDE_ROWS + gMain.Top + 4;
                }
                else
                {
                    spSagyou.SplitterDistance = dispModeStandardHeight;
                }
                // The input panel is placed at a cell position, so it is closed whenever the
                // grid's height changes.
                closeInputPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0705;" + ex.Message);
            }
        }

        private void DataMonth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells use index -1 and have no date row to format.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            try
            {
                DataGridViewRow row = gMain.Rows[e.RowIndex];
                DateTime date = DateTime.Parse(row.Cells[COL_KINMU_DATE].Value.ToString());
                string colName = gMain.Columns[e.ColumnIndex].Name;

                // 休日（勤務予定の休日・祝日）の行
                string sts = row.Cells[COL_KINMU_YOUBI_STS].Value.ToString();
                // Rows whose weekday status is "1" or the holiday value get the rest background.
                // The later column branches can still change the foreground, or the background in
                // the attendance column.
                if (sts == "1" || sts == ((int)CommonParts.KUBUN.SYUKUJITU).ToString())
                {
                    e.CellStyle.BackColor = KINMU_REST_COLOR;
                }

                if (colName == COL_KINMU_DATE)
                {
                    // The stored date text is shown in short M/d form without changing the
                    // underlying cell value.
                    e.Value = date.ToString("M/d");
                    e.FormattingApplied = true;
                }
                else if (colName == COL_KINMU_YOUBI)
                {
                    // 日曜・祝日は赤、土曜は青
                    string youbi;
                    int youbiNo;
                    CommonParts.getYoubi(date, out youbi, out youbiNo);
                    string holName;
                    // Sunday (youbiNo 0) or a public holiday turns red, and Saturday (6) turns
                    // blue. Because of short-circuiting, the holiday lookup runs only on days that
                    // are not Sunday.
                    if (youbiNo == 0 || pattern.getDayStatus(date, out holName) == (int)CommonParts.KUBUN.SYUKUJITU)
                    {
                        e.CellStyle.ForeColor = Color.Red;
                    }
                    else if (youbiNo == 6)
                    {
                        e.CellStyle.ForeColor = Color.Blue;
                    }
                }
                else if (colName == COL_KINMU_KINTAI)
                {
                    // 勤怠の色（白は色なし：休日の色を残す）
                    DataRow workRow = kinmu.getWorkJoho(date);
                    if (workRow != null)
                    {
                        Color ktColor = kintai.getKtColor(workRow[dataKinmu.COL_WORK_KINTAI].ToString());
                        // White means "no colour", so the rest background set above stays visible
                        // for that attendance.
                        if (ktColor != Color.White)
                        {
                            e.CellStyle.BackColor = ktColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                //選択時の色
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(settei.GridSelectionBackColor, e.CellStyle.BackColor);
                // The finally block runs even if parsing fails. The selection colour is blended
                // with the cell's own background, so a selected rest day or coloured attendance
                // still looks different from an ordinary selected cell.
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// 締め月が暦の月をまたぐところ（暦の月の1日の上）に二重線を引く
        /// </summary>
        private void GMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row 0 is skipped along with headers, so the first row never gets the line even when
            // it is day 1, because there is no row above it.
            if (e.RowIndex <= 0 || e.ColumnIndex < 0)
            {
                return;
            }
            try
            {
                DateTime date = DateTime.Parse(gMain.Rows[e.RowIndex].Cells[COL_KINMU_DATE].Value.ToString());
                if (date.Day == 1)
                {
                    // The double top border marks where the closing period crosses into a new
                    // calendar month.
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
        }

        private void GMain_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while dispMonth or selectKinmuRow is rebuilding or reselecting, and also
                // when no row is current.
                if (monthDisplaying || gMain.CurrentRow == null)
                {
                    return;
                }
                // 選択日を残す（終了時に ini へ）
                opt.ResentDate = getSelectDate().ToString("yyyy/MM/dd");

                // 作業入力（作業グリッド）を選択日の内容にする
                dispSagyou();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0706;" + ex.Message);
            }
        }

        private void GMain_Scroll(object sender, ScrollEventArgs e)
        {
            // 入力パネルはセルの位置に出しているので、スクロールしたら閉じる
            closeInputPanel();
        }
        #endregion

        #region 月の表示（再表示）
        /// <summary>
        /// 選択されている日（勤務グリッドの選択行の日付）
        /// </summary>
        private DateTime getSelectDate()
        {
            // With no current row (for example an empty grid), the first day of the period is
            // returned.
            if (gMain.CurrentRow == null)
            {
                return resentFirstDay;
            }
            return DateTime.Parse(gMain.CurrentRow.Cells[COL_KINMU_DATE].Value.ToString());
        }

        /// <summary>
        /// 今の期間（resentFirstDay～resentLastDay）の勤務グリッドと統計を表示し直す。
        /// 選択行はできるだけ同じ日（なければ同じ行）のままにする。
        /// </summary>
        private void dispMonth()
        {
            // 再表示前の選択（初回は前回終了時の選択日）
            DateTime selDate = DateTime.MinValue;
            // -1 means there is no previous cell. On the first display, selDate comes from
            // opt.ResentDate instead. If that fails to parse, TryParse leaves MinValue, no row
            // matches, and the first row is chosen.
            int selRow = -1;
            int selCol = -1;
            if (gMain.CurrentCell != null)
            {
                selDate = getSelectDate();
                selRow = gMain.CurrentCell.RowIndex;
                selCol = gMain.CurrentCell.ColumnIndex;
            }
            else
            {
                DateTime.TryParse(opt.ResentDate, out selDate);
            }

            // The flag stays set through the whole rebuild, and finally clears it even if building
            // the table throws.
            monthDisplaying = true;
            try
            {
                // The table and its columns are created only once. Later calls refill the same
                // table through the ref argument, and the grid stays bound to it.
                if (dtKinmuHyou == null)
                {
                    dtKinmuHyou = new DataTable();
                    foreach (string col in new string[] { COL_KINMU_DATE, COL_KINMU_YOUBI, COL_KINMU_START, COL_KINMU_END, COL_KINMU_STARTEND,
                        COL_KINMU_KINTAI, COL_KINMU_DAITAI, COL_KINMU_WORKTIME, COL_KINMU_RESTTIME, COL_KINMU_ZANTIME, COL_KINMU_JIYUU,
                        COL_KINMU_PLACE, COL_KINMU_YOUBI_STS, COL_KINMU_REST_UTIWAKE })
                    {
                        dtKinmuHyou.Columns.Add(col);
                    }
                    gMain.DataSource = dtKinmuHyou;
                    setKinmuGridColumns();
                }

                // 勤務表と統計
                dataStatistics statist = clsPatListAction.createKinmuHyouStatistics(true, kinmu, settei, kintai, pattern, resentFirstDay, resentLastDay, ref dtKinmuHyou);
                // The tooltips are set only after the table has been refilled, because they are
                // attached to the grid rows that now exist.
                setRestTips();
                dispStatist(statist);
                dispYuukyuuZan();
            }
            finally
            {
                monthDisplaying = false;
            }

            // 選択行を戻す
            selectKinmuRow(selDate, selRow, selCol);
        }

        /// <summary>
        /// 勤務グリッドの列の見た目（一度だけ）
        /// </summary>
        private void setKinmuGridColumns()
        {
            foreach (DataGridViewColumn col in gMain.Columns)
            {
                // NotSortable keeps the rows in date order, which selectKinmuRow and the
                // month-boundary line depend on. Only the place column is editable in the grid.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // 作業場所だけグリッドで直接入力する（他は入力パネル）
                col.ReadOnly = (col.Name != COL_KINMU_PLACE);
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            foreach (string col in new string[] { COL_KINMU_START, COL_KINMU_END, COL_KINMU_YOUBI_STS, COL_KINMU_REST_UTIWAKE })
            {
                gMain.Columns[col].Visible = false;
            }
            gMain.Columns[COL_KINMU_DATE].Width = 70;
            gMain.Columns[COL_KINMU_YOUBI].Width = 50;
            gMain.Columns[COL_KINMU_STARTEND].Width = 150;
            gMain.Columns[COL_KINMU_KINTAI].Width = 90;
            gMain.Columns[COL_KINMU_DAITAI].Width = 70;
            gMain.Columns[COL_KINMU_WORKTIME].Width = 80;
            gMain.Columns[COL_KINMU_RESTTIME].Width = 80;
            gMain.Columns[COL_KINMU_ZANTIME].Width = 80;
            gMain.Columns[COL_KINMU_JIYUU].Width = 200;
            gMain.Columns[COL_KINMU_JIYUU].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The place column takes whatever width is left after the fixed-width columns.
            gMain.Columns[COL_KINMU_PLACE].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gMain.Columns[COL_KINMU_PLACE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// 休憩時間のセルに休憩の時間帯をツールチップで出す
        /// </summary>
        private void setRestTips()
        {
            foreach (DataGridViewRow row in gMain.Rows)
            {
                DateTime date = DateTime.Parse(row.Cells[COL_KINMU_DATE].Value.ToString());
                string tips = "";
                // Days without work information get an empty tooltip, which also clears any
                // tooltip left from an earlier month.
                if (kinmu.getWorkJoho(date) != null)
                {
                    // The time master is looked up for that date under the open file's pattern
                    // name, and the break ranges are formatted against it.
                    timeTable tm = Pattern.clsTimeTableAction.getTimeMaster(pattern, date, kinmu.Data.PatternName, "");
                    tips = pattern.setRestJohoTips(kinmu.setRestJoho(date), tm);
                    if (tips != "")
                    {
                        // The column name is added as a prefix only when there is break
                        // information to show.
                        tips = COL_KINMU_RESTTIME + tips;
                    }
                }
                row.Cells[COL_KINMU_RESTTIME].ToolTipText = tips;
            }
        }

        /// <summary>
        /// 統計（集計パネル）を表示する。０は空欄。
        /// </summary>
        private void dispStatist(dataStatistics statist)
        {
            lblHyojunKadouDay.Text = zeroToBlank(statist.hyoujunDay, "0");
            lablHyojunKadouHour.Text = zeroToBlank(statist.hyoujunHour, "0.00");
            txtJitudouDay.Text = zeroToBlank(statist.jitudouDay, "0");
            textJitudouHour.Text = zeroToBlank(statist.jitudouHour, "0.00");
            txtKekkinDay.Text = zeroToBlank(statist.kekkinDay, "0");
            txtSoutaiDay.Text = zeroToBlank(statist.soutaiDay, "0");
            txtTikokuDay.Text = zeroToBlank(statist.tikokuDay, "0");
            txtSiyouDay.Text = zeroToBlank(statist.gaisyutuDay, "0");
            txtKyuusyutuDay.Text = zeroToBlank(statist.kyuusyutuDay, "0.#");
            txtYukyuuDay.Text = zeroToBlank(statist.yukyuuDay, "0.#");
            txtDaikyuuDay.Text = zeroToBlank(statist.daikyuuDay, "0.#");
            txtFurikaeDay.Text = zeroToBlank(statist.furikaeDay, "0.#");
            txtTokkyuuDay.Text = zeroToBlank(statist.tokkyuuDay, "0");
            textGaiTotalHour.Text = zeroToBlank(statist.zanTotal, "0.00");
            textSinyaZanHour.Text = zeroToBlank(statist.sinyaTotal, "0.00");
            textSoutyouZanHour.Text = zeroToBlank(statist.soutyouzanTotal, "0.00");
            textHolidayHour.Text = zeroToBlank(statist.restTotal, "0.00");
        }

        private string zeroToBlank(double value, string format)
        {
            // Only an exact zero becomes blank. For example, 7.5 with "0.00" shows "7.50", and 0
            // shows "".
            return (value == 0) ? "" : value.ToString(format);
        }

        /// <summary>
        /// 有休残（繰越＋付与－付与日から期間末までの取得日数）。付与日が期間末より後、または付与日がなければ空欄。
        /// </summary>
        private void dispYuukyuuZan()
        {
            txtYukyuuDayZan.Text = "";
            // With no open file, the balance is left blank.
            if (string.IsNullOrEmpty(kinmu.dataFilePath))
            {
                return;
            }
            string userId = kinmu.Data.UserId;
            string userName = kinmu.Data.UserName;
            DateTime fuyoDate;
            // A balance is shown only when a grant date exists, is not the default year 1, and is
            // on or before the end of the displayed period.
            if (Yuukyu.getFuyoDate(userId, userName, out fuyoDate) && fuyoDate.Year != 1 && resentLastDay >= fuyoDate)
            {
                // Carry-over plus granted days, minus the leave taken from the grant date to the
                // period end. For example, 3 + 10 − 4.5 = 8.5.
                double zan = Yuukyu.getKurikosiDay(userId, userName) + Yuukyu.getYuukyuDay(userId, userName)
                    - kinmu.getYuukyuDay(fuyoDate, resentLastDay);
                // A fractional part keeps one decimal: 8.5 × 10 % 10 = 5, so it shows "8.5". A
                // whole 9 shows "9".
                txtYukyuuDayZan.Text = (zan * 10.0 % 10.0 != 0.0) ? zan.ToString("##0.0") : zan.ToString("##0");
            }
        }

        /// <summary>
        /// 日付の行（なければ selRow の行、それもなければ先頭行）を選ぶ
        /// </summary>
        private void selectKinmuRow(DateTime date, int selRow, int selCol = -1)
        {
            // An empty grid has no row to select, and the work-entry area is not refreshed.
            if (gMain.Rows.Count == 0)
            {
                return;
            }
            int index = -1;
            string dateStr = date.ToString("yyyy/MM/dd");
            foreach (DataGridViewRow row in gMain.Rows)
            {
                // The cell text is compared with the date in yyyy/MM/dd, the same format
                // GMain_CurrentCellChanged stores in opt.ResentDate.
                if (row.Cells[COL_KINMU_DATE].Value.ToString() == dateStr)
                {
                    index = row.Index;
                    break;
                }
            }
            if (index < 0)
            {
                // When the date is not found, the previous row index is clamped into range. For
                // example, 35 with 30 rows gives 29, and -1 gives 0.
                index = Math.Max(0, Math.Min(selRow, gMain.Rows.Count - 1));
            }
            // With no previous column, or one that is now hidden, the date column is used.
            if (selCol < 0 || !gMain.Columns[selCol].Visible)
            {
                selCol = gMain.Columns[COL_KINMU_DATE].Index;
            }
            // 選択が同じセルのままでも、選択日の表示（作業入力）は新しい内容にする
            monthDisplaying = true;
            try
            {
                gMain.CurrentCell = gMain.Rows[index].Cells[selCol];
            }
            finally
            {
                monthDisplaying = false;
            }
            // The change event was suppressed above, so calling the handler directly here
            // refreshes the selected date and the work entry exactly once, even when the current
            // cell did not change.
            GMain_CurrentCellChanged(gMain, EventArgs.Empty);
        }
        #endregion

        #region 年間表示
        private void btnHis_Click(object sender, EventArgs e)
        {
            try
            {
                // The yearly view needs an open data file. Without one, an error message appears
                // and no form opens.
                if (string.IsNullOrEmpty(kinmu.dataFilePath))
                {
                    MessageBox.Show(ERROR_MSG_NOT_FILE);
                    return;
                }
                // The using block disposes the modal form once it has been closed.
                using (FHis his = createHisForm())
                {
                    his.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0707;" + ex.Message);
            }
        }

        /// <summary>
        /// 開いているファイルの年間表示の画面
        /// </summary>
        private FHis createHisForm()
        {
            // The yearly form gets the same data objects and usage range as the main form, plus
            // the open file's pattern name.
            FHis his = new FHis();
            his.dataK = kinmu;
            his.dataS = settei;
            his.dataP = pattern;
            his.syoteiM = kinmu.Data.PatternName;
            his.USE_START_DATE = USE_START_DATE;
            his.USE_END_DATE = USE_END_DATE;
            return his;
        }
        #endregion
    }
}
