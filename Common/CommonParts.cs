/*
 * Shared static helpers for the forms and data classes: binary save and load of serializable
 * objects, cutoff-based month periods, time rounding, work-hour and time text, DataGridView
 * sizing, cell masking and CSV export. The two loaders share loadBinary and differ only in whether
 * a failure shows a dialog. On failure they return null, and the saver shows the error and
 * returns, so no exception leaves these methods. Month periods all rest on getSimeDate, which
 * clamps the cutoff day to the month length. Both CSV exports go through writeCsv and differ only
 * in the per-cell text function they pass.
 */
#region List of used namespace
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
#endregion

namespace Common
{
    /// <summary>
    /// 各画面・データクラスで共通に使う部品（ファイル入出力、日付、表示、グリッド）
    /// </summary>
    public static class CommonParts
    {
        #region 定数
        /// <summary>
        /// Shown with the exception text and an operation code ("99-01" for load, "99-02" for
        /// save), joined by semicolons, so the dialog tells which operation failed.
        /// </summary>
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";

        /// <summary> 曜日名（0:日曜 … 6:土曜） </summary>
        private const string YOUBI = "日月火水木金土";

        /// <summary> 1人月＝20人日 </summary>
        private const double MONTH_DAYS = 20;

        /// <summary> マスク表示のツールチップ </summary>
        private const string MASK_TOOLTIP = "制限（***マスク）中";

        /// <summary> 内訳グリッドの工数列 </summary>
        private const string COL_JISSEKI = "実績累計";

        /// <summary>
        /// 日付の区分（dataPattern.getDayStatus の戻り値）
        /// </summary>
        public enum KUBUN
        {
            HEIJITU = 0,        // 通常日
            SYUKUJITU = 2       // 祝日
        }
        #endregion

        #region バイナリファイル入出力
        /// <summary>
        /// バイナリファイルを読み込み、オブジェクトを返す。失敗時はメッセージを表示して null
        /// </summary>
        public static object LoadFromBinaryFile(string path)
        {
            // Any exception, including a missing file, ends in a dialog and null, so callers must
            // check for null.
            try
            {
                return loadBinary(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";99-01");
                return null;
            }
        }

        /// <summary>
        /// バイナリファイルを読み込み、オブジェクトを返す。失敗時はメッセージなしで null
        /// </summary>
        public static object LoadFromBinaryFileNoMsg(string path)
        {
            try
            {
                // Same as LoadFromBinaryFile but silent, for callers that handle a null result
                // themselves.
                return loadBinary(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// オブジェクトをバイナリファイルに保存する。失敗時はメッセージを表示する
        /// </summary>
        public static void SaveToBinaryFile(object obj, string path)
        {
            try
            {
                // Missing folders are created first so a save into a new folder still works;
                // FileMode.Create then replaces any existing file.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(fs, obj);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";99-02");
            }
        }

        private static object loadBinary(string path)
        {
            // FileShare.Read lets other readers open the file at the same time; exceptions are not
            // caught here but by the two public loaders.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return new BinaryFormatter().Deserialize(fs);
            }
        }
        #endregion

        #region 日付
        /// <summary>
        /// 締め日による月の期間（締め日N：前月N+1日～当月N日、31：当月1日～月末）
        /// </summary>
        public static void getStartEndDate(int year, int month, int sime, out DateTime startDate, out DateTime endDate)
        {
            // Example with cutoff 30 for March 2024: end is Mar 30; February clamps to Feb 29, so
            // start is Mar 1, and the April period then runs Mar 31–Apr 30.
            endDate = getSimeDate(year, month, sime);
            DateTime before = new DateTime(year, month, 1).AddMonths(-1);
            startDate = getSimeDate(before.Year, before.Month, sime).AddDays(1);
        }

        /// <summary>
        /// 開始日による月の開始日（開始日1：当月1日、それ以外：前月の開始日）
        /// </summary>
        public static DateTime getStartDate(int year, int month, int startDay)
        {
            DateTime startDate;
            DateTime endDate;
            // Start day 1 maps to cutoff 31, the calendar month; any other start day maps to a
            // cutoff one day earlier. Start day 16 for March 2024 gives cutoff 15, period Feb
            // 16–Mar 15, returns Feb 16.
            getStartEndDate(year, month, (startDay <= 1) ? 31 : startDay - 1, out startDate, out endDate);
            return startDate;
        }

        /// <summary>
        /// 日付が属する締め月（"yyyy/MM"）
        /// </summary>
        public static string getMonthJH(DateTime date, int sime)
        {
            DateTime month = new DateTime(date.Year, date.Month, 1);
            // Compares date parts only, so the time of day never moves a date. 2024/3/20 with
            // cutoff 15 is after Mar 15 and belongs to "2024/04".
            if (date.Date > getSimeDate(date.Year, date.Month, sime))
            {
                // For December this rolls into January of the next year.
                month = month.AddMonths(1);
            }
            return month.ToString("yyyy/MM");
        }

        // 当月の締め日（月の日数を超える締め日は月末）
        private static DateTime getSimeDate(int year, int month, int sime)
        {
            // Cutoff 31 in April gives Apr 30; cutoff 15 stays 15 in every month.
            return new DateTime(year, month, Math.Min(sime, DateTime.DaysInMonth(year, month)));
        }

        /// <summary>
        /// 曜日名（日～土）と曜日番号（0:日曜 … 6:土曜）
        /// </summary>
        public static void getYoubi(DateTime date, out string youbi, out int youbiNo)
        {
            youbiNo = (int)date.DayOfWeek;
            // DayOfWeek numbers Sunday as 0, which is why the name string starts with Sunday.
            youbi = YOUBI.Substring(youbiNo, 1);
        }

        /// <summary>
        /// 月初めから何週目の曜日か（第1～第5）
        /// </summary>
        public static int getWeekNumber(DateTime date)
        {
            // Day 1–7 gives 1, day 8 gives 2, days 29–31 give 5.
            return (date.Day - 1) / 7 + 1;
        }

        /// <summary>
        /// 日付の表示（yyyy/M/d）
        /// </summary>
        public static string dateStringYYYYMD(DateTime date)
        {
            return date.ToString("yyyy/M/d");
        }

        /// <summary>
        /// 時刻の丸め。基準分から単位分刻みで、方向 1:切り上げ -1:切り捨て
        /// </summary>
        public static DateTime getMarume_ByDate(DateTime time, int baseMinute, int direction, int unitMinute)
        {
            // Seconds and smaller are dropped first, so the remainder is counted in whole minutes
            // only.
            DateTime t = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0);
            // Adding unitMinute before the second modulo keeps the remainder non-negative when the
            // minute is below the base. Base 5, unit 15 at 9:02: (−3 % 15 + 15) % 15 = 12, so
            // rounding down gives 8:50 and rounding up gives 9:05.
            int amari = ((t.Minute - baseMinute) % unitMinute + unitMinute) % unitMinute;
            if (amari == 0) { return t; }
            // Only a positive direction rounds up; zero or negative rounds down.
            if (direction > 0)
            {
                return t.AddMinutes(unitMinute - amari);
            }
            return t.AddMinutes(-amari);
        }
        #endregion

        #region 表示
        /// <summary>
        /// ２つの色をブレンドする
        /// </summary>
        public static Color ColorBlend(Color color1, Color color2)
        {
            // Uses the calendar control's blend, so grid colors come out the same as the
            // calendar's.
            return GridMonthCalendar.gridMonthCalendar.ColorBlend(color1, color2);
        }

        /// <summary>
        /// 工数（時間）を単位で表示する。unitMode 0:人日 1:時間 2:人月、小数2桁
        /// </summary>
        public static string exchangeUnitDisp(int unitMode, double dayHour, double hour)
        {
            return exchangeUnit(unitMode, dayHour, hour, "0.00");
        }

        /// <summary>
        /// 工数（時間）を単位で表示する。末尾の0を表示しない（丸目表示）
        /// </summary>
        public static string exchangeUnitDispMarume(int unitMode, double dayHour, double hour)
        {
            return exchangeUnit(unitMode, dayHour, hour, "0.##");
        }

        private static string exchangeUnit(int unitMode, double dayHour, double hour, string format)
        {
            // 12 hours at dayHour 8 gives "1.50人日" with "0.00" and "1.5人日" with "0.##". Any mode
            // other than 0 and 2 falls through to plain hours.
            switch (unitMode)
            {
                case 0:
                    return (hour / dayHour).ToString(format) + "人日";
                case 2:
                    return (hour / dayHour / MONTH_DAYS).ToString(format) + "人月";
                default:
                    return hour.ToString(format) + "Ｈ";
            }
        }

        /// <summary>
        /// 時間（小数）を H:mm で表示する
        /// </summary>
        public static string exchangeTimeDisp(double hour)
        {
            // Rounded to whole minutes first, and the sign is split off so a negative value under
            // an hour keeps its minus and the minutes stay positive. 1.255 h is 75 minutes,
            // "1:15"; −0.5 h is "-0:30".
            int minute = (int)Math.Round(hour * 60, MidpointRounding.AwayFromZero);
            string sign = (minute < 0) ? "-" : "";
            minute = Math.Abs(minute);
            return sign + (minute / 60).ToString() + ":" + (minute % 60).ToString("00");
        }

        /// <summary>
        /// DataTable.Select / RowFilter の文字列値をエスケープする
        /// </summary>
        public static string Esc(string value)
        {
            // Doubling the quote keeps it literal inside a quoted filter value: O'Neil becomes
            // O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// ファイル名に使えない文字を「_」に置き換える
        /// </summary>
        public static string getUsedFileName(string fileName)
        {
            // The explicit list is added so these characters are replaced even if the platform's
            // invalid set lacks any of them; duplicates only repeat a harmless replace.
            char[] ng = Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray();
            StringBuilder sb = new StringBuilder(fileName);
            foreach (char c in ng)
            {
                sb.Replace(c, '_');
            }
            return sb.ToString();
        }
        #endregion

        #region グリッド
        /// <summary>
        /// 指定列の幅を広げ（縮め）て、グリッドの幅に合わせる
        /// </summary>
        public static void gridWidthControl(DataGridView g, string colName)
        {
            // Display width 500, row headers 40, other visible columns 100 and 120: the fill
            // column gets 240.
            int width = g.DisplayRectangle.Width;
            if (g.RowHeadersVisible) { width -= g.RowHeadersWidth; }
            foreach (DataGridViewColumn col in g.Columns)
            {
                if (col.Visible && col.Name != colName) { width -= col.Width; }
            }
            DataGridViewColumn fillCol = g.Columns[colName];
            // It never shrinks below its MinimumWidth, so when the others are too wide the grid
            // scrolls instead.
            fillCol.Width = Math.Max(fillCol.MinimumWidth, width);
        }

        /// <summary>
        /// 開始行～終了行の高さを広げ（縮め）て、グリッドの高さに合わせる
        /// </summary>
        public static void gridHeightControl2(DataGridView g, int startRow, int endRow)
        {
            int height = g.DisplayRectangle.Height;
            if (g.ColumnHeadersVisible) { height -= g.ColumnHeadersHeight; }
            foreach (DataGridViewRow row in g.Rows)
            {
                if (row.Visible && (row.Index < startRow || row.Index > endRow)) { height -= row.Height; }
            }
            // Integer division: 210 px for rows 1–4 gives 52 each, and the 2 px left over stay
            // unused.
            int rowHeight = height / (endRow - startRow + 1);
            for (int i = startRow; i <= endRow; i++)
            {
                // A row is never set below its MinimumHeight, so the range can end up taller than
                // the grid.
                g.Rows[i].Height = Math.Max(g.Rows[i].MinimumHeight, rowHeight);
            }
        }

        /// <summary>
        /// 列の背景色（mode 0：集計の一覧）
        /// </summary>
        public static Color getGridColumnsColor(string colName, int mode)
        {
            switch (colName)
            {
                case "管理番号":
                    return ColorBlend(Color.White, Color.MistyRose);
                case "工数（Ｈ）":
                    return ColorBlend(Color.White, Color.PowderBlue);
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// セルをマスク（***）表示にする
        /// </summary>
        public static void setMask(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            e.Value = "***";
            // The cell's stored value is unchanged; only the shown text becomes "***".
            setMaskToolTip(g[e.ColumnIndex, e.RowIndex]);
        }

        /// <summary>
        /// マスクしたセルのツールチップ
        /// </summary>
        public static void setMaskToolTip(DataGridViewCell cell)
        {
            // Assigns only when the text differs, so repeated formatting of the same cell doesn't
            // reset it.
            if (cell.ToolTipText != MASK_TOOLTIP) { cell.ToolTipText = MASK_TOOLTIP; }
        }
        #endregion

        #region CSV出力
        /// <summary>
        /// グリッドの表示列・表示行を、表示どおりの値で CSV に出力する（Shift_JIS、見出し行付き）
        /// </summary>
        /// <param name="mode">出力モード（0：表示値）</param>
        public static void csvOut(DataGridView g, string path, int mode)
        {
            writeCsv(g, path, (cell) => toText(cell.FormattedValue));
        }

        /// <summary>
        /// 内訳グリッドの CSV 出力。工数列は単位を付けて、マスク行は *** で出力する
        /// </summary>
        public static void csvOutUtiwake(DataGridView g, string path, bool mask, int maskRowCount, int marume, int unitMode, double dayHour)
        {
            writeCsv(g, path, (cell) =>
            {
                // Columns other than the work-hours column are written as shown. In that column,
                // with masking on, rows at or past maskRowCount become "***". Other rows are
                // rebuilt from the raw value with the unit text, not taken from the formatted
                // text.
                if (cell.OwningColumn.Name != COL_JISSEKI) { return toText(cell.FormattedValue); }
                if (mask && cell.RowIndex >= maskRowCount) { return "***"; }

                double kousuu = 0;
                // A value that fails to parse leaves kousuu at 0, so a blank cell exports as zero
                // in the chosen unit.
                double.TryParse(toText(cell.Value), out kousuu);
                // marume 0 keeps two fixed decimals; any other value trims trailing zeros.
                if (marume == 0)
                {
                    return exchangeUnitDisp(unitMode, dayHour, kousuu);
                }
                return exchangeUnitDispMarume(unitMode, dayHour, kousuu);
            });
        }

        private static void writeCsv(DataGridView g, string path, Func<DataGridViewCell, string> getText)
        {
            // Visible columns in DisplayIndex order, so the CSV columns follow the on-screen
            // order, not the order in which they were added.
            List<DataGridViewColumn> cols = g.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();

            // An existing file is overwritten. The header row is written first, then one line per
            // row.
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS")))
            {
                sw.WriteLine(string.Join(",", cols.Select(c => csvItem(c.HeaderText))));
                foreach (DataGridViewRow row in g.Rows)
                {
                    // Skips the grid's empty new-row placeholder and hidden rows, so filtered-out
                    // rows are not exported.
                    if (row.IsNewRow || !row.Visible) { continue; }
                    sw.WriteLine(string.Join(",", cols.Select(c => csvItem(getText(row.Cells[c.Index])))));
                }
            }
        }

        private static string toText(object value)
        {
            // Turns null into "" so csvItem and TryParse always get a string.
            return (value == null) ? "" : value.ToString();
        }

        // カンマ・引用符・改行を含む項目は引用符で囲む
        private static string csvItem(string text)
        {
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) { return text; }
            // a,"b" is written as "a,""b""", with inner quotes doubled.
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
        #endregion
    }
}
