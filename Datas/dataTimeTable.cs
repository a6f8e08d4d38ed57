/*
 * Keeps a time-table master and a holiday list for the shift screens, and turns them into grid
 * rows, tooltips and worked-hour figures. The constructor loads the master from a binary file and
 * the holidays from a CSV, both in the user_master folder beside the executable, and saveFile
 * writes both back. Day figures flow from createKinmuHyouStatistics through
 * createKinmuHyouStatisticsSub to oneDayCalcKinmuTime. That method rounds the punch times and then
 * calls calculateJitudouTime and calculateKinmuTime, which ask calculateRestTime how much rest
 * falls inside a span. Times are handled both as DateTime values and as HHmm numbers, with 2400
 * added for each day past the start, so 1:30 on the next day is 2530.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common;

namespace Datas
{
    /// <summary>
    /// タイムテーブルデータ保持クラス
    /// </summary>
    public class dataTimeTable
    {
        /// <summary>
        /// Time-table master used by every lookup here. The constructor sets an empty instance and
        /// replaces it only when the binary file deserializes to a non-null object.
        /// </summary>
        public dataTimeTableBase Data;

        private dataKtDivMaster kintai = new dataKtDivMaster();
        #region 定数

        /// <summary>
        /// Column names shared by setTimeTableTable, defineTimeTableGrid and TmTable_CellFormat.
        /// The name column is also the key rewritten by the dsShift overload of refact, and the
        /// start-end column is filled in the work-sheet rows.
        /// </summary>
        public const string COL_TIMETABLE_NAME = "タイムテーブル名";
        public const string COL_TIMETABLE_STARTEND = "勤務時間";
        /// <summary>
        /// Height in pixels that defineTimeTableGrid gives to each existing grid row.
        /// </summary>
        public const int InpRowHeight = 20;
        //
        public const string COL_HOLIDAY_YEAR = "年";
        /// <summary>
        /// Holiday column names. getDayStatus filters on year, month and day by these names, so the
        /// CSV header row must carry the same text. The empty tables that readCsvHol builds use
        /// literals equal to them.
        /// </summary>
        public const string COL_HOLIDAY_MONTH = "月";
        public const string COL_HOLIDAY_DAY = "日";
        public const string COL_HOLIDAY_NAME = "祝日名";
        #endregion

        #region メンバー変数
        /// <summary>
        /// Holiday list rebuilt by readCsvHol, written by saveCsvHol, searched by getDayStatus and
        /// compared by compareHolidayData. It falls back to the four holiday columns with no rows
        /// when the file is absent or cannot be read.
        /// </summary>
        public DataTable DtHoliday;
        /// <summary>
        /// エラーフラグ
        /// </summary>
        public bool ReadErrorFlg = false;

        /// <summary>
        /// Dark grey that TmTable_CellFormat blends into a cell's back color to make its selection
        /// color.
        /// </summary>
        private Color GridSelectBackColor = Color.FromArgb(90, 90, 90);
        private Color GridSelectForeColor = Color.Black;

        // フィールド
        private bool NotHoliday = true;
        /// <summary>
        /// Folder of the running executable. Every path below is plain string concatenation of
        /// this, masterFolder (which begins and ends with a backslash) and a file name.
        /// </summary>
        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        private string masterFolder = @"\user_master\";
        private string baseFileName = "シフトマスタ.wkb";
        private string holidayFileName = "祝日マスタ.csv";


        #endregion

        #region コンストラクタ
        /// <summary>
        /// Order matters. Data gets an empty master first so it stays usable if loading fails, the
        /// binary master is read next with its failure recorded in ReadErrorFlg, and the holiday
        /// CSV is read last.
        /// </summary>
        public dataTimeTable()
        {
            Data = new dataTimeTableBase();
            // readDataFile returns true on failure, so ReadErrorFlg is true when the file is
            // missing or yields null.
            ReadErrorFlg = readDataFile(this.appPath + masterFolder + baseFileName);
            // Folder and file name are passed separately because the OLE DB text driver opens the
            // folder as its data source and names the file as the table.
            readCsvHol(this.appPath + this.masterFolder, this.holidayFileName);
         }
        #endregion

        #region ファイル読込・書込
        /// <summary>
        /// 祝日リストのcsv読込
        /// </summary>
        /// <param name="dir"></param>
        private void readCsvHol(string dir, string csvFileName)
        {
            // A fresh table on every call, so a reload never keeps rows or columns from the
            // previous one.
            DtHoliday = new DataTable();
            try
            {
                // A missing file is not an error. The result is an empty table with the four
                // holiday columns, named so that getDayStatus and deleteNullRow can still address
                // them.
                if (!File.Exists(dir + csvFileName))
                {
                    DtHoliday.Columns.Add("年");
                    DtHoliday.Columns.Add("月");
                    DtHoliday.Columns.Add("日");
                    DtHoliday.Columns.Add(COL_HOLIDAY_NAME);
                    // The warning appears only when NotHoliday is false; it is initialised to
                    // true.
                    if (!NotHoliday)
                    {
                        MessageBox.Show("祝日ファイルの読込に失敗しました。", "読込エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Returns with the empty table and skips the OLE DB read below.
                    return;
                }

                // インポートに使用する OleDbConnection
                OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir +
                                                          ";Extended Properties=\"text;HDR=Yes;FMT=Delimited\"");
                // With HDR=Yes the Jet text driver takes the CSV's first line as column names. The
                // query selects every column of the file treated as a table, so the column set of
                // DtHoliday follows the file's header.
                OleDbDataAdapter myd = new OleDbDataAdapter("SELECT * FROM [" + csvFileName + "]", con);
                // Fill adds the reader's columns and then one row per data line.
                myd.Fill(DtHoliday);
            }
            catch (Exception ex)
            {
                // Any failure replaces the partly filled table with a new empty one carrying the
                // four holiday columns, then shows the exception text.
                DtHoliday = new DataTable();
                DtHoliday.Columns.Add("年");
                DtHoliday.Columns.Add("月");
                DtHoliday.Columns.Add("日");
                DtHoliday.Columns.Add(COL_HOLIDAY_NAME);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes DtHoliday to the holiday CSV as Shift_JIS text, overwriting the file and creating
        /// the folder first if needed. The output is a header line of column names, then one line
        /// per row that is not deleted, each ended by CRLF.
        /// </summary>
        public void saveCsvHol()
        {
            // The local name Path hides System.IO.Path inside this method; it holds the full CSV
            // path.
            string Path = appPath + masterFolder + holidayFileName;
            DataTable dataTable = DtHoliday;
 
                try
                {
                    // StreamWriter does not create missing folders, so the user_master folder is
                    // made first.
                    if (!Directory.Exists(this.appPath + this.masterFolder))
                    {
                        Directory.CreateDirectory(this.appPath + this.masterFolder);
                    }
                    Encoding encoding = System.Text.Encoding.GetEncoding("Shift_JIS");
                    // ストリームライターを作成
                    StreamWriter streamWriter = new StreamWriter(Path, false, encoding);

                    // columnCountLast is the index of the last column. A comma follows every
                    // column before it, so three columns give a,b,c with no trailing comma.
                    int columnCount = dataTable.Columns.Count;              // 列数
                    int columnCountLast = columnCount - 1;                  // 列数のカウンタ上限数

                    // ヘッダ行（列名）の取得
                    for (int j = 0; j < columnCount; j++)
                    {
                        // Header names are written as they are, without the quoting applied to
                        // cell values below.
                        streamWriter.Write(dataTable.Columns[j].ColumnName);
                        if (columnCountLast > j) //終端
                        {
                            streamWriter.Write(',');
                        }
                    }
                    streamWriter.Write("\r\n");
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Deleted rows are skipped because reading their values throws. Rows in
                        // any other state, including added ones, are written.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            for (int j = 0; j < columnCount; j++)
                            {
                                // Each value is written as its ToString text; DBNull becomes
                                // empty.
                                string str = row[j].ToString();
                                // ダブルクォート、カンマ、改行、頭か終端にスペースが含まれるものはダブルクォートで囲む
                                if ((str.IndexOf('"') > -1) || (str.IndexOf(',') > -1) ||
                                      (str.IndexOf('\r') > -1) || (str.IndexOf('\n') > -1) ||
                                      (str.StartsWith(" ") || (str.StartsWith("\t")) || (str.EndsWith(" ")) || (str.EndsWith("\t"))))
                                {
                                    // Embedded quotes are doubled before wrapping, so a"b is
                                    // written as "a""b".
                                    if (str.IndexOf('"') > -1)
                                    {
                                        // ダブルクォートはダブルクォート２発に置き換え 
                                        str = str.Replace("\"", "\"\"");
                                    }

                                    // A value is wrapped in quotes when it holds a quote, comma,
                                    // CR or LF, or starts or ends with a space or tab, so leading
                                    // and trailing blanks survive a re-read.
                                    str = "\"" + str + "\"";
                                }
                                streamWriter.Write(str);
                                if (columnCountLast > j) //終端
                                {
                                    streamWriter.Write(',');
                                }
                            }
                            streamWriter.Write("\r\n");
                        }
                    }
                    // Close flushes the buffered text to the file.
                    streamWriter.Close();
                }
                catch (Exception ex)
                {
                    // Errors are shown in a message box and not rethrown, so callers of saveFile
                    // get no exception from this step.
                    MessageBox.Show(ex.Message);
                }

 
        }
        /// <summary>
        /// データ読込み
        /// </summary>
        /// <param name="FileName"></param>
        private bool readDataFile(string filePath)
        {
            // Returns false when the master was loaded and true otherwise, the reverse of a
            // success flag; the caller stores it as ReadErrorFlg.
            if (File.Exists(filePath))
            {
                // The deserialized object is cast to dataTimeTableBase. A null result counts as
                // failure and leaves Data unchanged.
                var dat = (dataTimeTableBase)CommonParts.LoadFromBinaryFile(filePath);
                if (dat != null)
                {
                    this.Data = dat;
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// データ保存
        /// </summary>
        /// <param name="FileName"></param>
        private void saveDataFile(string filepath) 
        {
            // Serializes the whole master to the given path through CommonParts; it is the
            // counterpart of readDataFile.
            CommonParts.SaveToBinaryFile(this.Data, filepath);
        }
        #endregion

        /// <summary>
        /// Builds the table shown in the time-table grid: a blank first row, then one row per
        /// master entry in list order, each with its name and a padded start-end text.
        /// </summary>
        public DataTable setTimeTableTable()
        {
            DataTable tt_dt = new DataTable();
            tt_dt.Columns.Add(dataTimeTable.COL_TIMETABLE_NAME);
            tt_dt.Columns.Add(dataTimeTable.COL_TIMETABLE_STARTEND);

            tt_dt.Rows.Clear();

            // The blank row comes first, so a grid row's index is one more than its master list
            // index.
            DataRow row_new = tt_dt.NewRow();
            tt_dt.Rows.Add(row_new);

            //タイムテーブルMGrid設定

            int tt_max = Data.timeTableMasterList.Count;
            for (int i = 0; i < tt_max; i++)
            {
                row_new = tt_dt.NewRow();
                row_new[dataTimeTable.COL_TIMETABLE_NAME] = this.Data.timeTableMasterList[i].TimeTableName;
                // Each time is formatted as H:mm and left-padded to five characters so
                // single-digit hours line up; 9:00 to 18:00 gives " 9:00 - 18:00".
                row_new[dataTimeTable.COL_TIMETABLE_STARTEND] = this.Data.timeTableMasterList[i].dtStart.ToString("H:mm").PadLeft(5, ' ') + " - " + this.Data.timeTableMasterList[i].dtEnd.ToString("H:mm").PadLeft(5, ' ');
                tt_dt.Rows.Add(row_new);
            }
            return tt_dt;
        }

        /// <summary>
        /// Applies a fixed layout to a grid whose columns carry the two time-table column names, as
        /// produced by setTimeTableTable. A missing column throws, which is caught and shown with a
        /// fixed suffix.
        /// </summary>
        public void defineTimeTableGrid(DataGridView g)
        {
            try
            {
                //プロパティ全般
                for (int ii = 0; ii < g.RowCount; ii++)
                {
                    // Only rows already present get the height, so this runs after the grid is
                    // bound.
                    g.Rows[ii].Height = dataTimeTable.InpRowHeight;
                }
                g.ColumnHeadersVisible = false;    // item名の行を非表示
                g.RowHeadersVisible = false;
                g.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                g.AllowUserToAddRows = false;    // 新規行の表示を禁止
                g.AllowUserToDeleteRows = false;    // 行を削除するためのボタンを禁止
                g.GridColor = Color.White;
                g.AllowUserToResizeRows = false;    // 行ヘッダー部分で行の高さ変更を禁止
                g.AllowUserToResizeColumns = false; // 列ヘッダー部分で列の幅変更を禁止

                // Widths of 57 and 112 pixels. The name is centered and the times are left-aligned
                // so the padded text lines up.
                g.Columns[dataTimeTable.COL_TIMETABLE_NAME].Width = 57;
                g.Columns[dataTimeTable.COL_TIMETABLE_STARTEND].Width = 112;
                g.Columns[dataTimeTable.COL_TIMETABLE_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; ;
                g.Columns[dataTimeTable.COL_TIMETABLE_STARTEND].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; ;

                //列設定
                for (int ii = 0; ii < g.ColumnCount; ii++)
                {
                    // Every column is read-only, unsortable and in Meiryo 8 pt, so the grid serves
                    // only for choosing a row.
                    g.Columns[ii].DefaultCellStyle.Font = new Font("meiryo", 8);
                    g.Columns[ii].SortMode = DataGridViewColumnSortMode.NotSortable; // 並び替え不可
                    g.Columns[ii].ReadOnly = true;
                }

                // Only one whole row at a time can be selected.
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 行選択のみ
                g.MultiSelect = false;                                        // 複数行で選択しない

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";03-01");
            }
        }

        /// <summary>
        /// タイムテーブルMGrid　書式「_CellFormat」
        /// </summary>
        /// <param name="e"></param>
        public void TmTable_CellFormat(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            // Starts as a new timeTable and is replaced only when the row's name is found in the
            // master list. The TimeTableName checks below then tell a matched entry from this
            // default.
            timeTable tmYotei = new timeTable();
            try
            {
                // The row is looked up by the text of its name column whichever column is being
                // formatted, so both cells of a row resolve to the same entry.
                string ttName = g[COL_TIMETABLE_NAME, e.RowIndex].Value.ToString();

                if (ttName != "")
                {
                    // A negative index means no master entry has that name.
                    int mstIndex = clsTimeTableAction.getMstIndex_ByName(this.Data.timeTableMasterList, ttName);

                    if (mstIndex >= 0)
                    {
                        tmYotei = this.Data.timeTableMasterList[mstIndex];
                    }
                }

                // The start-end column gets a tooltip. It holds the name, then start～end, the rest
                // periods and the planned hours when syoteiHour is not zero; with zero planned
                // hours only the name is shown.
                if (g.Columns[e.ColumnIndex].Name == COL_TIMETABLE_STARTEND)
                {
                    DataGridViewCell cell = g.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    string tmpStr = "";
                    if (tmYotei.TimeTableName != "")
                    {
                        tmpStr = ttName;
                        if (tmYotei.syoteiHour != 0)
                        {
                            // 9:00 to 18:00 adds the label 勤務時間 and the line "  9:00～18:00".
                            tmpStr += "\r\n勤務時間\r\n  " + tmYotei.dtStart.ToString("H:mm") + "～" + tmYotei.dtEnd.ToString("H:mm");
                            // Passing null for the rest record makes setRestJohoTips read the rest
                            // slots from the time table.
                            tmpStr += "\r\n休憩時間" + setRestJohoTips(null, tmYotei);
                            tmpStr += "\r\n実働時間\r\n  " + tmYotei.syoteiHour.ToString() + "H";
                        }
                    }
                    else
                    {
                        tmpStr = "";
                    }

                    cell.ToolTipText = tmpStr;
                }
                else if (g.Columns[e.ColumnIndex].Name == COL_TIMETABLE_NAME)
                {
                    // The name column takes the fore and back colors stored on the master entry.
                    if (tmYotei.TimeTableName != "")
                    {
                        e.CellStyle.ForeColor = tmYotei.ForeColor;
                        e.CellStyle.BackColor = tmYotei.BackColor;
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";03-02");
            }
            finally
            {
                // Set in finally so the selection colors are applied even after an error. The
                // selected back color mixes the cell's back color with the dark grey, and the fore
                // color is kept.
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(e.CellStyle.BackColor, GridSelectBackColor);
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }

        }

        /// <summary>
        /// Writes the master binary first and the holiday CSV second.
        /// </summary>
        public void saveFile()
        {
            this.saveDataFile(this.appPath + this.masterFolder + this.baseFileName);
            this.saveCsvHol();
        }


        /// <summary>
        /// Builds tooltip text for a work cell. With diffPaint it describes the actual record from
        /// drKinmu and its rest from parDataRest. Otherwise, if parTimeTable has a name, it
        /// describes that planned time table. With jiyuuPaint a reason section follows.
        /// </summary>
        public string setKinmuJohoTips(int mode, DataRow drKinmu, dataRestClass parDataRest, timeTable parTimeTable ,int diff, bool diffPaint, bool jiyuuPaint, bool mainDisp)
        {
            string rtnStr = "";
            if (diffPaint)
            {
                if (rtnStr != "")
                    rtnStr += "\r\n\r\n";

                // The exact text "0" in 実働時間 means no work. Any other text, such as "0.0", goes to
                // the time branch.
                if (drKinmu["実働時間"].ToString() == "0")
                {
                    rtnStr += "勤務時間なし";
                }
                else
                {
                    // Both time columns must parse as DateTime here, or DateTime.Parse throws.
                    rtnStr += "勤務時間\r\n  " + DateTime.Parse(drKinmu["勤務開始時刻"].ToString()).ToString("H:mm") + "～" + DateTime.Parse(drKinmu["勤務終了時刻"].ToString()).ToString("H:mm");
                }
                // Rest comes from parDataRest, or from parTimeTable when that is null, so one of
                // the two must be non-null.
                rtnStr += "\r\n休憩時間" + this.setRestJohoTips(parDataRest, parTimeTable);
            }
            else if (parTimeTable != null && parTimeTable.TimeTableName != "")
            {
                // In the planned branch the name is put in 【】 on its own line before the times and
                // rest.
                rtnStr += "【" + parTimeTable.TimeTableName + "】\r\n";
                if (parTimeTable.syoteiHour == 0)
                {
                    rtnStr += "勤務時間なし";
                }
                else
                {
                    rtnStr += "勤務時間\r\n  " + parTimeTable.dtStart.ToString("H:mm") + "～" + parTimeTable.dtEnd.ToString("H:mm");
                }
                rtnStr += "\r\n休憩時間" + this.setRestJohoTips(null, parTimeTable);
            }

            if (jiyuuPaint)
            {
                if (rtnStr != "")
                {
                    // The reason header is added whenever some text already exists, even if the
                    // reason itself is empty.
                    rtnStr += "\r\n\r\n【事由】\r\n ";
                    if (drKinmu["事由"].ToString() != "")
                    {
                        rtnStr += drKinmu["事由"].ToString();
                    }
                }
                else if (mode == 2)
                {
                    // With nothing else to show, only mode 2 returns the bare reason; other modes
                    // return an empty string.
                    rtnStr = drKinmu["事由"].ToString();
                }
            }

            if (mainDisp && rtnStr == "")
            {
                rtnStr = "";
            }
            return rtnStr;
        }

        /// <summary>
        /// Lists up to five rest slots, each on a new line as start～end, where end is start plus
        /// the slot's hours. A start of 12:00 with 1 gives "12:00～13:00", and 0.75 gives
        /// "12:00～12:45". Slots without a positive length are left out, and when the five lengths
        /// sum to zero the text is just なし. The leading line break puts the slots under the
        /// caller's label.
        /// </summary>
        public string setRestJohoTips(dataRestClass parDataRest, timeTable parTimeTable)
        {
            string restStr = "";

            if (parDataRest != null)
            {
                if (parDataRest.dtRestTime1 > 0)
                {
                    restStr += "\r\n  " + parDataRest.dtRestStart1.ToString("H:mm") + "～";
                    // An end past midnight shows as the next day's clock time; 23:30 plus 1 hour
                    // is 0:30.
                    restStr += parDataRest.dtRestStart1.AddHours(parDataRest.dtRestTime1).ToString("H:mm");
                }
                if (parDataRest.dtRestTime2 > 0)
                {
                    restStr += "\r\n  " + parDataRest.dtRestStart2.ToString("H:mm") + "～";
                    restStr += parDataRest.dtRestStart2.AddHours(parDataRest.dtRestTime2).ToString("H:mm");
                }
                if (parDataRest.dtRestTime3 > 0)
                {
                    restStr += "\r\n  " + parDataRest.dtRestStart3.ToString("H:mm") + "～";
                    restStr += parDataRest.dtRestStart3.AddHours(parDataRest.dtRestTime3).ToString("H:mm");
                }
                if (parDataRest.dtRestTime4 > 0)
                {
                    restStr += "\r\n  " + parDataRest.dtRestStart4.ToString("H:mm") + "～";
                    restStr += parDataRest.dtRestStart4.AddHours(parDataRest.dtRestTime4).ToString("H:mm");
                }
                if (parDataRest.dtRestTime5 > 0)
                {
                    restStr += "\r\n  " + parDataRest.dtRestStart5.ToString("H:mm") + "～";
                    restStr += parDataRest.dtRestStart5.AddHours(parDataRest.dtRestTime5).ToString("H:mm");
                }

                if (parDataRest.dtRestTime1 + parDataRest.dtRestTime2 + parDataRest.dtRestTime3 + parDataRest.dtRestTime4 + parDataRest.dtRestTime5 == 0)
                {
                    restStr = "なし";
                }
            }
            else
            {
                // Without a rest record, the same listing is built from the time table's slots, so
                // parTimeTable must then be non-null.
                if (parTimeTable.dtRestTime1 > 0)
                {
                    restStr += "\r\n  " + parTimeTable.dtRestStart1.ToString("H:mm") + "～";
                    restStr += parTimeTable.dtRestStart1.AddHours(parTimeTable.dtRestTime1).ToString("H:mm");
                }
                if (parTimeTable.dtRestTime2 > 0)
                {
                    restStr += "\r\n  " + parTimeTable.dtRestStart2.ToString("H:mm") + "～";
                    restStr += parTimeTable.dtRestStart2.AddHours(parTimeTable.dtRestTime2).ToString("H:mm");
                }
                if (parTimeTable.dtRestTime3 > 0)
                {
                    restStr += "\r\n  " + parTimeTable.dtRestStart3.ToString("H:mm") + "～";
                    restStr += parTimeTable.dtRestStart3.AddHours(parTimeTable.dtRestTime3).ToString("H:mm");
                }
                if (parTimeTable.dtRestTime4 > 0)
                {
                    restStr += "\r\n  " + parTimeTable.dtRestStart4.ToString("H:mm") + "～";
                    restStr += parTimeTable.dtRestStart4.AddHours(parTimeTable.dtRestTime4).ToString("H:mm");
                }
                if (parTimeTable.dtRestTime5 > 0)
                {
                    restStr += "\r\n  " + parTimeTable.dtRestStart5.ToString("H:mm") + "～";
                    restStr += parTimeTable.dtRestStart5.AddHours(parTimeTable.dtRestTime5).ToString("H:mm");
                }

                if (parTimeTable.dtRestTime1 + parTimeTable.dtRestTime2 + parTimeTable.dtRestTime3 + parTimeTable.dtRestTime4 + parTimeTable.dtRestTime5 == 0)
                {
                    restStr = "なし";
                }
            }
            return restStr;
        }

        /// <summary>
        /// Returns 2 with the holiday's name when DtHoliday has a row for the date, and 0 with an
        /// empty name otherwise.
        /// </summary>
        public int getDayStatus(DateTime dt, out string holiday)
        {
            int dStatus = 0;
            holiday = "";

            // The filter text carries month and day without leading zeros; month 5 day 3 gives 月 =
            // '5' AND 日 = '3'.
            string filterStr = dataTimeTable.COL_HOLIDAY_YEAR + " = '" + dt.Year.ToString() + "' AND " + dataTimeTable.COL_HOLIDAY_MONTH + " = '" + dt.Month.ToString() + "' AND " + dataTimeTable.COL_HOLIDAY_DAY + " = '" + dt.Day.ToString() + "'";
            DataRow[] dr1 = DtHoliday.Select(filterStr);

            if (dr1.Length != 0)
            {
                // If a date has several rows, the first one's name is used.
                holiday = dr1[0][COL_HOLIDAY_NAME].ToString();
                return 2; //祝日
            }

            return dStatus;

        }

        /// <summary>
        /// 名称変更処理の反映
        /// </summary>
        /// <param name="pmMember"></param>
        /// <param name="pmOldName"></param>
        /// <param name="pmNewName"></param>
        /// <returns>処理件数</returns>
        public int refact(dsMember pmMember, string pmOldName, string pmNewName)
        {
            // Replaces every cell whose text equals the old name, in every row and in each column
            // from index 3 on; the first three columns are not searched. Returns the number of
            // cells changed, which is 0 when none match.
            int retKns = 0;

            for (int i = 0; i < pmMember.Tables[0].Rows.Count; i++)
            {
                for (int j = 3; j < pmMember.Tables[0].Columns.Count; j++)
                {
                    if (pmMember.Tables[0].Rows[i][j].ToString() == pmOldName)
                    {
                        pmMember.Tables[0].Rows[i][j] = pmNewName;
                        retKns++;
                    }
                }
            }

            return retKns;
        }

        public int refact(dsShift pmShift, string pmOldName, string pmNewName)
        {
            // Renames in the time-table name column of the first table, skipping deleted rows,
            // whose values cannot be read. Returns the count of renamed rows.
            int retKns = 0;

            for (int i = 0; i < pmShift.Tables[0].Rows.Count; i++)
            {
                if (pmShift.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                {
                    if (pmShift.Tables[0].Rows[i][COL_TIMETABLE_NAME].ToString() == pmOldName)
                    {
                        pmShift.Tables[0].Rows[i][COL_TIMETABLE_NAME] = pmNewName;
                        retKns++;
                    }
                }
            }

            return retKns;
        }


        public int refact(dsWork pmWork, string pmOldName, string pmNewName)
        {
            // Same rename for the 時間名 column of the work data's first table.
            int retKns = 0;

            for (int i = 0; i < pmWork.Tables[0].Rows.Count; i++)
            {
                if (pmWork.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                {
                    if (pmWork.Tables[0].Rows[i]["時間名"].ToString() == pmOldName)
                    {
                        pmWork.Tables[0].Rows[i]["時間名"] = pmNewName;
                        retKns++;
                    }
                }
            }

            return retKns;
        }

        public static void deleteNullRow(DataTable pmData)
        {
            // Runs from the last row backward so that rows removed outright by Delete (rows added
            // since the last AcceptChanges) do not shift the rows still to be checked.
            for (int i = pmData.Rows.Count - 1; i >= 0; i--)
            {
                // A row counts as empty when day, month and holiday name are all blank. The year
                // column is not checked, so a row holding only a year is still removed.
                if ((pmData.Rows[i]["日"].ToString() == "") &&
                    (pmData.Rows[i]["月"].ToString() == "")&&
                    (pmData.Rows[i][COL_HOLIDAY_NAME].ToString()== ""))
                {
                    pmData.Rows[i].Delete();
                }

 
            }

        }

        /// <summary>
        /// Fills dayKinmuTime for one work span. kadou is the given jitudou, and rest is the span
        /// minus it. defzan and hounaizan split the hours above the threshold and above the plan.
        /// sinyazan and soutyouzan total the hours inside the night and early-morning windows from
        /// the settings, less any rest inside them. parmRest may be null, in which case the time
        /// table's rest slots are used.
        /// </summary>
        public static void calculateKinmuTime(dataSettei pmSettei, DateTime start, DateTime end, double jitudou, timeTable parmTm, dataRestClass parmRest, out dataDayKinmuTime dayKinmuTime)
        {
            TimeSpan tsDiff;
            DateTime dtStart = new DateTime();
            DateTime dtEnd = new DateTime();
            long intStart = 0;
            long intEnd = 0;
            // HHmm numbers of the punch times; 22:30 is 2230.
            long intStart2 = long.Parse(start.ToString("HHmm"));
            long intEnd2 = long.Parse(end.ToString("HHmm"));
            dataRestClass dRest = new dataRestClass();
            dayKinmuTime = new dataDayKinmuTime();

            // Without a rest record, a new one is filled with the time table's five rest starts
            // and lengths, so the later steps read a single type.
            if (parmRest == null)
            {
                dRest.dtRestStart1 = parmTm.dtRestStart1;
                dRest.dtRestStart2 = parmTm.dtRestStart2;
                dRest.dtRestStart3 = parmTm.dtRestStart3;
                dRest.dtRestStart4 = parmTm.dtRestStart4;
                dRest.dtRestStart5 = parmTm.dtRestStart5;
                dRest.dtRestTime1 = parmTm.dtRestTime1;
                dRest.dtRestTime2 = parmTm.dtRestTime2;
                dRest.dtRestTime3 = parmTm.dtRestTime3;
                dRest.dtRestTime4 = parmTm.dtRestTime4;
                dRest.dtRestTime5 = parmTm.dtRestTime5;
            }
            else
            {
                dRest = parmRest;
            }


            // For an overnight span the end moves to the next day and its number gains 2400, so
            // 22:00 to 6:00 becomes 2200 to 3000.
            if (end < start)
            {
                intEnd2 += 2400;
                end = end.AddDays(1);
            }

            //勤務時間算出
            tsDiff = end - start;
            dayKinmuTime.kadou = jitudou;
            // 9:00 to 18:00 with jitudou 8 gives rest 1.
            dayKinmuTime.rest = tsDiff.TotalHours - jitudou;
            // Mode 0 subtracts notGaiTime only. Any other mode subtracts the larger of the planned
            // hours and notGaiTime, so planned hours above the threshold raise the bar.
            if (pmSettei.Data.notGaiTimeSetMode == 0)
            {
                dayKinmuTime.defzan = dayKinmuTime.kadou - pmSettei.Data.notGaiTime;
            }
            else
            {
                if (parmTm.syoteiHour > pmSettei.Data.notGaiTime)
                {
                    dayKinmuTime.defzan = dayKinmuTime.kadou - parmTm.syoteiHour;
                }
                else
                {
                    dayKinmuTime.defzan = dayKinmuTime.kadou - pmSettei.Data.notGaiTime;
                }
            }

            // Negative results clamp to 0, here and for hounaizan below.
            if (dayKinmuTime.defzan < 0)
            {
                dayKinmuTime.defzan = 0;
            }

            // Hours above the plan but not past the overtime line. With mode 0, notGaiTime 8,
            // syoteiHour 7 and kadou 10, defzan is 2 and hounaizan is 10 - 2 - 7 = 1.
            dayKinmuTime.hounaizan = dayKinmuTime.kadou - dayKinmuTime.defzan - parmTm.syoteiHour;

            if (dayKinmuTime.hounaizan < 0)
            {
                dayKinmuTime.hounaizan = 0;
            }


            //夜勤時間、早朝時間の算出
            for (int fromPlus = 0; fromPlus < 3; fromPlus++)
            {
                // fromPlus 0, 1 and 2 place each window on the day before, the day of and the day
                // after the start date. mornNight 0 and 1 pick the night or the early-morning
                // window, so six windows are tried against the span.
                for (int mornNight = 0; mornNight < 2; mornNight++)
                {
                    switch (mornNight)
                    {
                        case 0: //夜勤
                            // Window clock times come from the settings and are placed on the
                            // start date.
                            dtStart = DateTime.Parse(start.ToString("yyyy/MM/dd ") + pmSettei.Data.dtOverStartNight.ToString("HH:mm"));
                            intStart = long.Parse(dtStart.ToString("HHmm"));
                            dtEnd = DateTime.Parse(start.ToString("yyyy/MM/dd ") + pmSettei.Data.dtOverEndNight.ToString("HH:mm"));
                            intEnd = long.Parse(dtEnd.ToString("HHmm"));
                            break;
                        case 1: //早朝
                            dtStart = DateTime.Parse(start.ToString("yyyy/MM/dd ") + pmSettei.Data.dtOverStartMorn.ToString("HH:mm"));
                            intStart = long.Parse(dtStart.ToString("HHmm"));
                            dtEnd = DateTime.Parse(start.ToString("yyyy/MM/dd ") + pmSettei.Data.dtOverEndMorn.ToString("HH:mm"));
                            intEnd = long.Parse(dtEnd.ToString("HHmm"));
                            break;
                    }

                    // A window that crosses midnight, such as 22:00 to 5:00 (2200, 500), becomes
                    // 2200 to 2900 and ends on the next day.
                    if (intEnd < intStart)
                    {
                        intEnd += 2400;
                        dtEnd = dtEnd.AddDays(1);
                    }

                    // Shifts the whole window one day back (fromPlus 0) or forward (fromPlus 2),
                    // moving the numbers by 2400 together with the dates.
                    if (fromPlus == 0)
                    {
                        dtStart = dtStart.AddDays(-1);
                        dtEnd = dtEnd.AddDays(-1);
                        intStart -= 2400;
                        intEnd -= 2400;
                    }
                    else if (fromPlus == 2)
                    {
                        dtStart = dtStart.AddDays(1);
                        dtEnd = dtEnd.AddDays(1);
                        intStart += 2400;
                        intEnd += 2400;
                    }

                    // Overlap test on the numbers. Work from 20:00 to 2:00 (2000, 2600) overlaps
                    // the night window 22:00 to 5:00 (2200, 2900) only for fromPlus 1; the shifted
                    // windows -200 to 500 and 4600 to 5300 miss it.
                    if (intStart < intEnd2 && intEnd > intStart2)
                    {
                        // Clips the window to the span, taking the punch DateTime where the span's
                        // bound wins. In the example above the end becomes 2600 and the start
                        // stays 2200, giving 4 hours before rest.
                        if (intStart <= intStart2)
                        {
                            intStart = intStart2;
                            dtStart = start;
                        }
                        if (intEnd > intEnd2)
                        {
                            intEnd = intEnd2;
                            dtEnd = end;
                        }

                        double restdamari = 0;
                        double resttime1 = 0;
                        double resttime2 = 0;
                        //休憩時間算出
                        restdamari = calculateRestTime(-1, dRest, dtStart, dtEnd, intStart, intEnd);
                        resttime1 = calculateRestTime(0, dRest, dtStart, dtEnd, intStart, intEnd);
                        resttime2 = calculateRestTime(1, dRest, dtStart, dtEnd, intStart, intEnd);

                        double restTotal = restdamari + resttime1 + resttime2;

                        tsDiff = dtEnd - dtStart;
                        switch (mornNight)
                        {
                            case 0: //夜勤
                                dayKinmuTime.sinyazan += tsDiff.TotalHours - restTotal;
                                break;
                            case 1: //早朝
                                dayKinmuTime.soutyouzan += tsDiff.TotalHours - restTotal;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the hours of the five rest slots that fall inside the window dtStart to dtEnd,
        /// whose HHmm numbers are lgStart and lgEnd. Mode -1, 0 and 1 place every slot on the day
        /// before, the day of or the day after dtStart's date. Callers add the three modes so that
        /// rest on either side of midnight is caught.
        /// </summary>
        private static double calculateRestTime(int mode, dataRestClass parmRest, DateTime dtStart, DateTime dtEnd, long lgStart, long lgEnd)
        {
            double rtnTime = 0;
            TimeSpan ts = new TimeSpan();
            DateTime dtRestStart = new DateTime();
            DateTime dtRestEnd = new DateTime();
            long intStart = 0;
            long intEnd = 0;

            for (int i = 1; i <= 5; i++)
            {
                switch (i)
                {
                    case 1:
                        // A zero length marks an unused slot, and continue moves to the next slot.
                        if (parmRest.dtRestTime1 == 0)
                        {
                            continue;
                        }
                        // The slot's clock time is set on the window start's date, and its end is
                        // that start plus the slot's hours.
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart1.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime1);
                        break;
                    case 2:
                        if (parmRest.dtRestTime2 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart2.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime2);
                        break;
                    case 3:
                        if (parmRest.dtRestTime3 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") +parmRest.dtRestStart3.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime3);
                        break;
                    case 4:
                        if (parmRest.dtRestTime4 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") +parmRest.dtRestStart4.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime4);
                        break;
                    case 5:
                        if (parmRest.dtRestTime5 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart5.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime5);
                        break;
                    default:
                        break;
                }

                // HHmm numbers of the slot; 12:00 for 1 hour gives 1200 and 1300.
                intStart = long.Parse(dtRestStart.ToString("HHmm"));
                intEnd = long.Parse(dtRestEnd.ToString("HHmm"));

                // When the window is already numbered past midnight (2400 or more), the slot is
                // moved into the same numbering.
                if (lgStart >= 2400)
                {
                    intStart += 2400;
                    intEnd += 2400;
                }

                // -1 shifts the slot one day back and 1 shifts it one day forward, in both the
                // DateTime values and the numbers.
                if (mode == -1) //朝方
                {
                    dtRestStart = dtRestStart.AddDays(-1);
                    dtRestEnd = dtRestEnd.AddDays(-1);

                    intStart -= 2400;
                    intEnd -= 2400;
                }
                else if (mode == 1)//深夜
                {
                    dtRestStart = dtRestStart.AddDays(1);
                    dtRestEnd = dtRestEnd.AddDays(1);

                    intStart += 2400;
                    intEnd += 2400;
                }

                // A slot that crosses midnight, such as 23:30 for 1 hour (2330, 30), gets 2430 as
                // its end number.
                if (intStart > intEnd)
                {
                    intEnd += 2400;
                }

                DateTime dtStart2 = new DateTime();
                DateTime dtEnd2 = new DateTime();
                // Clips by taking the later start and the earlier end, judged on the numbers, with
                // the window's own bounds coming from dtStart and dtEnd. A 9:00 to 18:00 window
                // with a 12:00 slot of 1 hour counts 1 hour. A slot at 19:00 gives start 19:00 and
                // end 18:00, a negative span.
                if (intStart < lgStart)
                {
                    dtStart2 = dtStart;
                }
                else
                {
                    dtStart2 = dtRestStart;
                }
                if (intEnd < lgEnd)
                {
                    dtEnd2 = dtRestEnd;
                }
                else
                {
                    dtEnd2 = dtEnd;
                }

                ts = dtEnd2 - dtStart2;

                // Zero or negative spans mean no overlap and add nothing.
                if (ts.TotalHours > 0)
                {
                    rtnTime += ts.TotalHours;
                }
            }
            return rtnTime;
        }

        /// <summary>
        /// Same measurement as the overload above, reading the five rest slots from a timeTable;
        /// calculateSyoteiTime uses it to measure planned hours.
        /// </summary>
        private static double calculateRestTime(int mode, timeTable parmRest, DateTime dtStart, DateTime dtEnd, long lgStart, long lgEnd)
        {
            double rtnTime = 0;
            TimeSpan ts = new TimeSpan();
            DateTime dtRestStart = new DateTime();
            DateTime dtRestEnd = new DateTime();
            long intStart = 0;
            long intEnd = 0;

            for (int i = 1; i <= 5; i++)
            {
                switch (i)
                {
                    case 1:
                        if (parmRest.dtRestTime1 == 0)
                        {
                            continue;
                        }
                        // The date comes from the window start and the clock time from the slot.
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart1.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime1);
                        break;
                    case 2:
                        if (parmRest.dtRestTime2 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart2.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime2);
                        break;
                    case 3:
                        if (parmRest.dtRestTime3 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") +  parmRest.dtRestStart3.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime3);
                        break;
                    case 4:
                        if (parmRest.dtRestTime4 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart4.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime4);
                        break;
                    case 5:
                        if (parmRest.dtRestTime5 == 0)
                        {
                            continue;
                        }
                        dtRestStart = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart5.ToString("HH:mm"));
                        dtRestEnd = dtRestStart.AddHours(parmRest.dtRestTime5);
                        break;
                    default:
                        break;
                }

                intStart = long.Parse(dtRestStart.ToString("HHmm"));
                intEnd = long.Parse(dtRestEnd.ToString("HHmm"));

                if (lgStart >= 2400)
                {
                    intStart += 2400;
                    intEnd += 2400;
                }

                // In a 900 to 1800 window, the previous-day pass puts a 12:00 slot at -1200 to
                // -1100. Clipping then pairs 9:00 with the previous day's 13:00, a negative span,
                // so the slot adds nothing.
                if (mode == -1) //朝方
                {
                    dtRestStart = dtRestStart.AddDays(-1);
                    dtRestEnd = dtRestEnd.AddDays(-1);

                    intStart -= 2400;
                    intEnd -= 2400;
                }
                else if (mode == 1)//深夜
                {
                    dtRestStart = dtRestStart.AddDays(1);
                    dtRestEnd = dtRestEnd.AddDays(1);

                    intStart += 2400;
                    intEnd += 2400;
                }

                // A slot running past midnight has its end number moved up a day so start and end
                // stay in order.
                if (intStart > intEnd)
                {
                    intEnd += 2400;
                }

                DateTime dtStart2 = new DateTime();
                DateTime dtEnd2 = new DateTime();
                // The later start and the earlier end by number form the overlap, as in the
                // overload above.
                if (intStart < lgStart)
                {
                    dtStart2 = dtStart;
                }
                else
                {
                    dtStart2 = dtRestStart;
                }
                if (intEnd < lgEnd)
                {
                    dtEnd2 = dtRestEnd;
                }
                else
                {
                    dtEnd2 = dtEnd;
                }

                ts = dtEnd2 - dtStart2;

                if (ts.TotalHours > 0)
                {
                    rtnTime += ts.TotalHours;
                }
            }
            return rtnTime;
        }


        /// <summary>
        /// Planned hours of a time table: the span from start to end minus the rest slots inside
        /// it. Only the hour and minute of each input are kept, set on a fixed day, and an end
        /// earlier than the start is taken as the next day. 9:00 to 18:00 with a 12:00 slot of 1
        /// hour gives 8.
        /// </summary>
        public static void calculateSyoteiTime(DateTime timeFrom, DateTime timeTo, timeTable parmTm, out double syotei)
        {
            double rtnTime = 0;
            TimeSpan tsDiff;
            // Dropping the date and seconds means inputs from different days are compared only by
            // clock time.
            DateTime dtFrom = DateTime.Parse("2000/01/01 " + timeFrom.Hour.ToString() + ":" + timeFrom.Minute.ToString());
            DateTime dtTo = DateTime.Parse("2000/01/01 " + timeTo.Hour.ToString() + ":" + timeTo.Minute.ToString());
            long intFrom = long.Parse(dtFrom.ToString("HHmm"));
            long intTo = long.Parse(dtTo.ToString("HHmm"));
            double restTime0 = 0;
            double restTime1 = 0;
            double restTime2 = 0;

            // An overnight span such as 22:00 to 7:00 becomes 2200 to 3100, with dtTo on the next
            // day.
            if (dtTo < dtFrom)
            {
                intTo += +2400;
                dtTo = dtTo.AddDays(1);
            }

            tsDiff = dtTo - dtFrom;

            // All three day shifts are summed. For 22:00 to 7:00, a 2:00 slot of 1 hour is missed
            // by the same-day pass and caught by the next-day pass, giving 9 - 1 = 8.
            restTime1 = calculateRestTime(-1, parmTm, dtFrom, dtTo, intFrom, intTo);
            restTime0 = calculateRestTime(0, parmTm, dtFrom, dtTo, intFrom, intTo);
            restTime2 = calculateRestTime(1, parmTm, dtFrom, dtTo, intFrom, intTo);

            rtnTime = restTime1 + restTime0 + restTime2;

            syotei = tsDiff.TotalHours - rtnTime;
        }
        /// <summary>
        /// Same result as the overload above, also returning the summed rest hours through rest.
        /// </summary>
        public static void calculateSyoteiTime(DateTime timeFrom, DateTime timeTo, timeTable parmTm, out double syotei,out double rest)
        {
            rest = 0;
            TimeSpan tsDiff;
            DateTime dtFrom = DateTime.Parse("2000/01/01 " + timeFrom.Hour.ToString() + ":" + timeFrom.Minute.ToString());
            DateTime dtTo = DateTime.Parse("2000/01/01 " + timeTo.Hour.ToString() + ":" + timeTo.Minute.ToString());
            long intFrom = long.Parse(dtFrom.ToString("HHmm"));
            long intTo = long.Parse(dtTo.ToString("HHmm"));
            double restTime0 = 0;
            double restTime1 = 0;
            double restTime2 = 0;

            if (dtTo < dtFrom)
            {
                intTo += +2400;
                dtTo = dtTo.AddDays(1);
            }

            tsDiff = dtTo - dtFrom;

            restTime1 = calculateRestTime(-1, parmTm, dtFrom, dtTo, intFrom, intTo);
            restTime0 = calculateRestTime(0, parmTm, dtFrom, dtTo, intFrom, intTo);
            restTime2 = calculateRestTime(1, parmTm, dtFrom, dtTo, intFrom, intTo);

            rest = restTime1 + restTime0 + restTime2;

            syotei = tsDiff.TotalHours - rest;
        }

        /// <summary>
        /// Returns true when any two of the five rest slots in restTimes overlap or touch, and
        /// false otherwise. Each slot becomes a start and an end equal to start plus its hours.
        /// </summary>
        public static bool breakTimeTyoufuku(dataRestClass restTimes)
        {
            List<breakTimeChecker> restTimeList = new List<breakTimeChecker>();
            List<breakTimeChecker> restTimeList2 = new List<breakTimeChecker>();

            breakTimeChecker br1 = new breakTimeChecker();
            breakTimeChecker br2 = new breakTimeChecker();
            breakTimeChecker br3 = new breakTimeChecker();
            breakTimeChecker br4 = new breakTimeChecker();
            breakTimeChecker br5 = new breakTimeChecker();

            br1.start = restTimes.dtRestStart1;
            br1.end = br1.start.AddHours(restTimes.dtRestTime1);

            restTimeList.Add(br1);
            restTimeList2.Add(br1);

            br2.start = restTimes.dtRestStart2;
            br2.end = br2.start.AddHours(restTimes.dtRestTime2);

            restTimeList.Add(br2);
            restTimeList2.Add(br2);

            br3.start = restTimes.dtRestStart3;
            br3.end = br3.start.AddHours(restTimes.dtRestTime3);

            restTimeList.Add(br3);
            restTimeList2.Add(br3);

            br4.start = restTimes.dtRestStart4;
            br4.end = br4.start.AddHours(restTimes.dtRestTime4);

            restTimeList.Add(br4);
            restTimeList2.Add(br4);

            br5.start = restTimes.dtRestStart5;
            br5.end = br5.start.AddHours(restTimes.dtRestTime5);
            restTimeList.Add(br5);
            restTimeList2.Add(br5);

            for(int i = 0 ; i < 5 ; i ++)
            {
                for(int j = 0 ; j < 5 ; j ++)
                {
                    if(i != j)
                    {
                        // A slot whose start and end both read 0:00 counts as unused and is
                        // skipped on either side of the pair.
                        if (restTimeList[i].start.ToString("H:mm") =="0:00" && restTimeList[i].end.ToString("H:mm") == "0:00")
                        {
                            continue;
                        }
                        if (restTimeList2[j].start.ToString("H:mm") == "0:00" && restTimeList2[j].end.ToString("H:mm") == "0:00")
                        {
                            continue;
                        }
                        // When slot j stays within one calendar day, the pair clashes if j starts
                        // inside i with both ends included, so 12:00 to 13:00 and 13:00 to 14:00
                        // count as overlapping.
                        if (restTimeList2[j].end.Day == restTimeList2[j].start.Day)
                        {
                            if (restTimeList[i].start <= restTimeList2[j].start && restTimeList2[j].start <= restTimeList[i].end)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // When j runs into the next day, the pair clashes if i's start moved
                            // one day forward is not later than j's end. With all starts on one
                            // date, j at 23:00 for 2 hours ends at 1:00, and i starting at 0:30
                            // gives 0:30 next day, before 1:00.
                            DateTime nextDayStart = restTimeList[i].start.AddDays(1);
                            if (nextDayStart <= restTimeList2[j].end)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // The same pairwise test again, with the two lists' roles exchanged.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i != j)
                    {

                        if (restTimeList2[i].start.ToString("H:mm") == "0:00" && restTimeList2[i].end.ToString("H:mm") == "0:00")
                        {
                            continue;
                        }
                        if (restTimeList[j].start.ToString("H:mm") == "0:00" && restTimeList[j].end.ToString("H:mm") == "0:00")
                        {
                            continue;
                        }

                        if (restTimeList[j].end.Day == restTimeList[j].start.Day)
                        {
                            if (restTimeList2[i].start <= restTimeList[j].start && restTimeList[j].start <= restTimeList2[i].end)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            DateTime nextDayStart = restTimeList2[i].start.AddDays(1);
                            if (nextDayStart <= restTimeList[j].end)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the output table and runs the sub-routine over every day from startDate to
        /// endDate inclusive. If startDate is after endDate the list is empty and empty statistics
        /// come back.
        /// </summary>
        public static dataStatistics createKinmuHyouStatistics(dataShift parmShift, dataKinmu parmKinmu, dataSettei parmSettei, dataKtDivMaster parmKintai, dataTimeTable parmTimeTable, int pmMarume, DateTime startDate, DateTime endDate, bool kinmuHyouFlg,ref DataTable parmDtKinmuHyou)
        {
            parmDtKinmuHyou.Rows.Clear();

            List<DateTime> dateList = new List<DateTime>();
            // Dates step by whole days from startDate, so any time of day on startDate is kept in
            // every entry.
            for (DateTime d = startDate; d <= endDate; d = d.AddDays(1))
            {
                dateList.Add(d);
            }

            return createKinmuHyouStatisticsSub(parmShift, parmKinmu, parmSettei, parmKintai, parmTimeTable, pmMarume, dateList, kinmuHyouFlg, ref parmDtKinmuHyou);
        }

        /// <summary>
        /// 勤務票出力のサブルーチン
        /// </summary>
        /// <param name="parmShift"></param>
        /// <param name="parmKinmu"></param>
        /// <param name="parmSettei"></param>
        /// <param name="parmKintai"></param>
        /// <param name="parmDtKinmuHyou"></param>
        /// <param name="parmKinmuHyou"></param>
        /// <returns></returns>
        public static dataStatistics createKinmuHyouStatisticsSub(dataShift parmShift, dataKinmu parmKinmu, dataSettei parmSettei, dataKtDivMaster parmKintai, dataTimeTable parmTimeTable, int pmMarume, List<DateTime> dateList, bool kinmuHyouFlg, ref DataTable parmDtKinmuHyou)
        {
            // For each day in dateList, finds the planned time table from the user's shift, reads
            // the work record and rest, and computes that day's hours. It adds a row to
            // parmDtKinmuHyou when kinmuHyouFlg is set, and adds to the returned totals whether or
            // not rows are written. parmDtKinmuHyou must already have the columns written below.
            DataRow drOut;
            dataStatistics kinmuHyouStatistics = new dataStatistics();
            int rtn_youbi = 0;
            int grp = 0;
            string youbi = "";
            int kyusyutuStatusYoubi = 0;
            string kyusyutuStr = "";

            for (int i = 0; i < dateList.Count; i++)
            {
                DateTime dt = dateList[i];

                // The default timeTable stays when no shift is set or its name is not in the
                // master.
                timeTable tmYotei = new timeTable();

                grp = 0;
                int mstIndex = -1;

                //休出出力時チェック用
                if (kinmuHyouFlg)
                {
                    // Holiday status and weekday are needed only for output rows; without
                    // kinmuHyouFlg they keep their initial values.
                    kyusyutuStr = "";
                    kyusyutuStatusYoubi = parmTimeTable.getDayStatus(dt, out kyusyutuStr);
                    CommonParts.getYoubi(dt, out youbi, out rtn_youbi);
                }

                // The shift entry for the selected user on this date gives the time-table name.
                string timeTableName = parmShift.getShiftJoho_ByDateID(dt, parmKinmu.Data.SelUserId);

                mstIndex = clsTimeTableAction.getMstIndex_ByName(parmTimeTable.Data.timeTableMasterList, timeTableName);
                if (mstIndex >= 0)
                {
                    tmYotei = parmTimeTable.Data.timeTableMasterList[mstIndex];
                }


                DataRow dr = parmKinmu.getWorkJoho(dt);
                //休憩時間帯のセット
                dataRestClass dataRest = parmKinmu.setRestJoho(dt);
                // A day with no rest record gets an empty one, so the later calculations never see
                // null.
                if (dataRest == null)
                {
                    dataRest = new dataRestClass();
                }



                if (dr != null)
                {
                    // Blank punch times are written back into the record as 0:00. This changes the
                    // caller's row, and later parsing sees equal start and end.
                    if (dr["勤務開始時刻"].ToString() == "")
                    {
                        dr["勤務開始時刻"] = "0:00";
                    }
                    if (dr["勤務終了時刻"].ToString() == "")
                    {
                        dr["勤務終了時刻"] = "0:00";
                    }


                    int kStatus = 0;
                    // A status that does not parse is taken as 0. getKintaiGroup maps the status
                    // to the group used in the switch at the end.
                    int.TryParse(dr["勤務状況"].ToString(), out kStatus);


                    grp = dataKtDivMaster.getKintaiGroup(kStatus);

                    dataDayKinmuTime dayMinute = new dataDayKinmuTime();
                    oneDayCalcKinmuTime(dt, dr, dataRest, tmYotei, parmSettei, out dayMinute);

                    if (kinmuHyouFlg)
                    {
                        drOut = parmDtKinmuHyou.NewRow();

                        //時刻文字設定
                        DateTime dtPunStart = new DateTime();
                        // TryParse leaves the default DateTime (0:00) when the text does not
                        // parse.
                        DateTime.TryParse(dr["勤務開始時刻"].ToString(), out dtPunStart);
                        DateTime dtPunEnd = new DateTime();
                        DateTime.TryParse(dr["勤務終了時刻"].ToString(), out dtPunEnd);

                        drOut["日付"] = DateTime.Parse(dr["年月日"].ToString()).ToString("yyyy/MM/dd");
                        drOut["曜日"] = youbi;

                        // Hours are unpadded and minutes have two digits, as in 9:05. The combined
                        // column pads each to five characters, as in " 9:05 － 18:00".
                        drOut["出社"] = dtPunStart.Hour.ToString() + ":" + dtPunStart.Minute.ToString().PadLeft(2, '0');
                        drOut["退社"] = dtPunEnd.Hour.ToString() + ":" + dtPunEnd.Minute.ToString().PadLeft(2, '0');
                        drOut[COL_TIMETABLE_STARTEND] = drOut["出社"].ToString().PadLeft(5, ' ') + " － " + drOut["退社"].ToString().PadLeft(5, ' ');

                        // TimeDispOpt 0 formats through CommonParts.exchangeTimeDisp. Other values
                        // give decimal hours with two places, so 7.5 becomes 7.50.
                        if (parmSettei.Data.TimeDispOpt == 0)
                        {
                            drOut["実働時間"] = CommonParts.exchangeTimeDisp(dayMinute.kadou);
                            drOut["休憩時間"] = CommonParts.exchangeTimeDisp(dayMinute.rest);
                        }
                        else
                        {
                            drOut["実働時間"] = dayMinute.kadou.ToString("0.00");
                            drOut["休憩時間"] = dayMinute.rest.ToString("0.00");
                        }
                        drOut["勤怠"] = parmKintai.getKintaiMiniString(kStatus);
                        drOut["事由"] = dr["事由"].ToString();

                        // 曜日ステータス is 1 on days with no planned hours and 0 otherwise; rows without
                        // a record carry the holiday status instead.
                        if (tmYotei.syoteiHour == 0)
                        {
                            drOut["曜日ステータス"] = "1";
                        }
                        else
                        {
                            drOut["曜日ステータス"] = "0";
                        }
                        // Regular hours are what remains after the three extra kinds; kadou 10,
                        // hounaizan 1, defzan 2 and holzan 0 give 7.
                        double normal = dayMinute.kadou - dayMinute.hounaizan - dayMinute.defzan - dayMinute.holzan;
                        if (parmSettei.Data.TimeDispOpt == 0)
                        {
                            drOut["通常時間"] = CommonParts.exchangeTimeDisp(normal);
                            drOut["法定内残業"] = CommonParts.exchangeTimeDisp(dayMinute.hounaizan);
                            drOut["残業時間"] = CommonParts.exchangeTimeDisp(dayMinute.defzan);
                            drOut["休日労働時間"] = CommonParts.exchangeTimeDisp(dayMinute.holzan);
                        }
                        else
                        {
                            drOut["通常時間"] = normal.ToString("0.00");
                            drOut["法定内残業"] = dayMinute.hounaizan.ToString("0.00");
                            drOut["残業時間"] = dayMinute.defzan.ToString("0.00");
                            drOut["休日労働時間"] = dayMinute.holzan.ToString("0.00");
                        }
                        // On a holiday with no reason entered, the reason shows ◆ followed by the
                        // holiday name.
                        if (kyusyutuStatusYoubi == 2 && drOut["事由"].ToString() == "")
                        {
                            drOut["事由"] = "◆" + kyusyutuStr;
                        }

                        parmDtKinmuHyou.Rows.Add(drOut);
                    }
                }
                else if(kinmuHyouFlg)
                {
                    // A day without a record gets a row of blanks with only the date, weekday and
                    // holiday status.
                    drOut = parmDtKinmuHyou.NewRow();
                    drOut["日付"] = dt.ToString("yyyy/MM/dd");
                    drOut["曜日"] = youbi;

                    drOut["出社"] = "";
                    drOut["退社"] = "";
                    drOut[COL_TIMETABLE_STARTEND] ="";
                    drOut["実働時間"] = "";
                    drOut["勤怠"] = "";
                    drOut["事由"] = "";
                    drOut["作業場所"] = "";
                    drOut["休憩時間"] = "";
                    drOut["曜日ステータス"] = kyusyutuStatusYoubi.ToString();

                    if (kyusyutuStatusYoubi == 2 && drOut["事由"].ToString() == "")
                    {
                        drOut["事由"] = "◆" + kyusyutuStr;
                    }
                    parmDtKinmuHyou.Rows.Add(drOut);
                }

                // Planned days and hours count every day whose time table has planned hours,
                // whether worked or not.
                if (tmYotei.syoteiHour > 0)
                {
                    kinmuHyouStatistics.hyoujunDay++;
                    kinmuHyouStatistics.hyoujunHour += tmYotei.syoteiHour;
                }
                if (dr != null)
                {
                    // Worked days and hours come from the stored 実働時間 text, not from the computed
                    // kadou. Text that does not parse, or is zero, adds nothing.
                    if (dr["実働時間"].ToString() != "")
                    {
                        double num_temp = 0;
                        double.TryParse(dr["実働時間"].ToString(), out num_temp);

                        if (num_temp > 0)
                        {
                            kinmuHyouStatistics.jitudouDay++;
                            kinmuHyouStatistics.jitudouHour += num_temp;
                        }
                    }
                }

                if (dr != null)
                {
                    dataDayKinmuTime dayMinute = new dataDayKinmuTime();
                    // Computed again here so the totals are gathered whether or not output rows
                    // were built.
                    oneDayCalcKinmuTime(dt, dr, dataRest, tmYotei, parmSettei, out dayMinute);

                    if (dayMinute.hounaizan > 0)
                    {
                        kinmuHyouStatistics.hounaizanTotal += dayMinute.hounaizan;
                    }

                    if (dayMinute.defzan > 0)
                    {
                        kinmuHyouStatistics.zanTotal += dayMinute.defzan;
                    }

                    if (dayMinute.sinyazan > 0)
                    {
                        kinmuHyouStatistics.sinyaTotal += dayMinute.sinyazan;
                    }

                    if (dayMinute.soutyouzan > 0)
                    {
                        kinmuHyouStatistics.soutyouzanTotal += dayMinute.soutyouzan;
                    }

                    // Each listed group adds a whole day or 0.5 to its counter. Groups 14 and 17
                    // also add the day's kadou to restTotal, and groups not listed add nothing.
                    switch (grp)
                    {
                        case 3://有給
                        case 15:  // 特休
                            kinmuHyouStatistics.yukyuuDay++;
                            break;
                        case 4:    // 半休
                            kinmuHyouStatistics.yukyuuDay += 0.5d;
                            break;
                        case 5:  // 代休
                            kinmuHyouStatistics.daikyuuDay++;
                            break;
                        case 6:  // 代休
                            kinmuHyouStatistics.daikyuuDay += 0.5d;
                            break;
                        case 7:
                            kinmuHyouStatistics.furikaeDay++;
                            break;
                        case 8:
                            kinmuHyouStatistics.furikaeDay+=0.5d;
                            break;
                        case 11:
                            kinmuHyouStatistics.soutaiDay++;
                            break;
                        case 10:
                            kinmuHyouStatistics.tikokuDay++;
                            break;
                        case 12:
                            kinmuHyouStatistics.gaisyutuDay++;
                            break;
                        case 9:
                            kinmuHyouStatistics.kekkinDay++;
                            break;
                        case 13:
                            kinmuHyouStatistics.tokkyuuDay++;
                            break;
                        case 14:
                        case 17:
                            kinmuHyouStatistics.kyuusyutuDay++;
                            kinmuHyouStatistics.restTotal += dayMinute.kadou;
                            break;
                    }

                }
            }

            return kinmuHyouStatistics;

        }

        /// <summary>
        /// Computes one day's hours from a work record: optional rounding of the punch times, then
        /// calculateKinmuTime, then the holiday-work override. kadou comes from the record's 実働時間,
        /// so rounding changes rest and the night and early-morning hours but not kadou or the
        /// overtime split.
        /// </summary>
        public static void oneDayCalcKinmuTime(DateTime date, DataRow drKinmu, dataRestClass dataRest, timeTable tmTableYotei, dataSettei parmSettei, out dataDayKinmuTime dayKinmuTime)
        {
            dayKinmuTime = new dataDayKinmuTime();
            double syoteiHour = tmTableYotei.syoteiHour;

            double dbl_jitu = 0;
            // Text that does not parse leaves 0.
            double.TryParse(drKinmu["実働時間"].ToString(), out dbl_jitu);

            DateTime dtKinmuStart;
            dtKinmuStart = new DateTime();
            DateTime.TryParse(drKinmu["勤務開始時刻"].ToString(), out dtKinmuStart);

            DateTime dtKinmuEnd;
            dtKinmuEnd = new DateTime();
            DateTime.TryParse(drKinmu["勤務終了時刻"].ToString(), out dtKinmuEnd);

            DateTime tempStart = dtKinmuStart;
            DateTime tempEnd = dtKinmuEnd;

            // Rounding applies only when MarumeOpt is positive and the two punches differ. The
            // step passed to getMarume_ByDate is MarumeOpt times 15 minutes, so 2 gives 30.
            if (parmSettei.Data.MarumeOpt > 0) // 丸め処理 するしない
            {
                if (dtKinmuStart != dtKinmuEnd)
                {
                    // The start is rounded only when it is later than the planned start, compared
                    // as H*100+M; 9:07 is 907 against 900.
                    if ((dtKinmuStart.Hour * 100 + dtKinmuStart.Minute) > (tmTableYotei.dtStart.Hour * 100 + tmTableYotei.dtStart.Minute))
                    {
                        dtKinmuStart = CommonParts.getMarume_ByDate(dtKinmuStart, tmTableYotei.dtStart.Minute, 1, parmSettei.Data.MarumeOpt * 15);
                    }

                    double targetDiff = 0;
                    // The end is rounded only when the hours from the (possibly rounded) start to
                    // the raw end fall short of the planned hours.
                    calculateJitudouTime(parmSettei, dtKinmuStart, dtKinmuEnd, dataRest, out targetDiff);

                    if (targetDiff < syoteiHour)
                    {
                        dtKinmuEnd = CommonParts.getMarume_ByDate(dtKinmuEnd, tmTableYotei.dtEnd.Minute, -1, parmSettei.Data.MarumeOpt * 15);
                    }

                    // Rounded times are kept as H:mm text only when one of them changed.
                    if (tempStart != dtKinmuStart || tempEnd != dtKinmuEnd)
                    {
                        dayKinmuTime.marumeStart = dtKinmuStart.ToString("H:mm");
                        dayKinmuTime.marumeEnd = dtKinmuEnd.ToString("H:mm");
                    }
                }
            }


            // calculateKinmuTime creates a new dayKinmuTime through its out parameter, so the
            // rounded texts are saved first and copied back afterwards.
            var marumeStart = dayKinmuTime.marumeStart;
            var marumeEnd = dayKinmuTime.marumeEnd;
            calculateKinmuTime(parmSettei, dtKinmuStart, dtKinmuEnd, dbl_jitu, tmTableYotei, dataRest, out dayKinmuTime);
            dayKinmuTime.marumeStart = marumeStart;
            dayKinmuTime.marumeEnd = marumeEnd;



            int kStatus = 0;
            int.TryParse(drKinmu["勤務状況"].ToString(), out kStatus);



            // On holiday work every worked hour moves to holzan and both overtime figures are
            // cleared.
            if (kStatus == (int)dataKtDivMaster.kintaiDIv.KK_KYUUJITSU_KIN)   // 休日出勤はすべて休出扱い
            {
                dayKinmuTime.defzan = 0;
                dayKinmuTime.hounaizan = 0;
                dayKinmuTime.holzan = dayKinmuTime.kadou;
            }
        }

        /// <summary>
        /// 祝日リストのデータとファイルのデータが一致しているかを判定する
        /// </summary>
        /// <param name="pmData"></param>
        /// <returns></returns>
        public bool compareHolidayData(DataTable pmData)
        {
            // Returns true only when both tables have the same row count and every cell of
            // DtHoliday matches, as text, pmData's cell at the same row and column index. A
            // deleted row in DtHoliday counts as a difference, and pmData needs at least
            // DtHoliday's columns.
            if (DtHoliday.Rows.Count != pmData.Rows.Count)
            {
                return false;
            }

            DataTable dtNew = DtHoliday;
            DataTable dtOld = pmData;
            // i holds the row count and j walks the rows.
            for (int i = dtNew.Rows.Count, j = 0; j < i; j++)
            {
                for (int k = 0; k < dtNew.Columns.Count; k++)
                {
                    if (dtNew.Rows[j].RowState == DataRowState.Deleted)
                    {
                        return false;
                    }

                    if (dtNew.Rows[j][k].ToString() != dtOld.Rows[j][k].ToString())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Worked hours for one record, using the same rounding rules as oneDayCalcKinmuTime, but
        /// the hours are worked out again after the end is rounded. A null record gives 0. With
        /// rounding on, equal start and end also leave 0 because no calculation runs.
        /// </summary>
        public static void oneDayCalcJitudouTime(DateTime date, DataRow drKinmu, dataRestClass dataRest, timeTable tmTableYotei, dataSettei parmSettei, out double jitudouTime)
        {
            jitudouTime = 0;
            if (drKinmu == null)
            {
                return;
            }
            double syoteiHour = tmTableYotei.syoteiHour;
            DateTime dtKinmuStart;
            dtKinmuStart = new DateTime();
            DateTime.TryParse(drKinmu["勤務開始時刻"].ToString(), out dtKinmuStart);
            DateTime dtKinmuEnd;
            dtKinmuEnd = new DateTime();
            DateTime.TryParse(drKinmu["勤務終了時刻"].ToString(), out dtKinmuEnd);

            if (parmSettei.Data.MarumeOpt > 0)                           // 丸め処理 するしない
            {
                if (dtKinmuStart != dtKinmuEnd)
                {
                    if ((dtKinmuStart.Hour * 100 + dtKinmuStart.Minute) > (tmTableYotei.dtStart.Hour * 100 + tmTableYotei.dtStart.Minute))
                    {
                        dtKinmuStart = CommonParts.getMarume_ByDate(dtKinmuStart, tmTableYotei.dtStart.Minute, 1, parmSettei.Data.MarumeOpt * 15);
                    }
                    calculateJitudouTime(parmSettei, dtKinmuStart, dtKinmuEnd, dataRest, out jitudouTime);

                    if (jitudouTime < syoteiHour)
                    {
                        dtKinmuEnd = CommonParts.getMarume_ByDate(dtKinmuEnd, tmTableYotei.dtEnd.Minute, -1, parmSettei.Data.MarumeOpt * 15);
                        // Recomputed with the rounded end so the result matches the rounded times.
                        calculateJitudouTime(parmSettei, dtKinmuStart, dtKinmuEnd, dataRest, out jitudouTime);
                    }
                }
            }
            else
            {
                // Without rounding, the raw punches are measured.
                calculateJitudouTime(parmSettei, dtKinmuStart, dtKinmuEnd, dataRest, out jitudouTime);
            }
        }

        /// <summary>
        /// Worked hours between start and end, less the rest inside that span, with rest measured
        /// on the previous, same and next day. 9:00 to 18:00 with a 12:00 slot of 1 hour gives 8.
        /// 22:00 to 6:00 with a 0:00 slot of 1 hour gives 8 - 1 = 7, the slot being found by the
        /// next-day pass.
        /// </summary>
        public static void calculateJitudouTime(dataSettei pmSettei, DateTime start, DateTime end, dataRestClass parmRest, out double jitudouTime)
        {
            TimeSpan tsDiff;
            long intStart = long.Parse(start.ToString("HHmm"));
            long intEnd = long.Parse(end.ToString("HHmm"));
            double totalRest = 0;
            double restTime1 = 0;
            double restTime2 = 0;
            jitudouTime = 0;

            // An overnight span moves its end to the next day, with 2400 added to its number.
            if (end < start)
            {
                intEnd += 2400;
                end = end.AddDays(1);
            }

            restTime2 = calculateRestTime(0, parmRest, start, end, intStart, intEnd);
            restTime1 = calculateRestTime(1, parmRest, start, end, intStart, intEnd);

            double restDamari = calculateRestTime(-1, parmRest, start, end, intStart, intEnd);

            totalRest = restDamari + restTime2 + restTime1;

            //勤務時間算出
            tsDiff = end - start;

            jitudouTime = tsDiff.TotalHours - totalRest;
        }
 
     
    }
}
