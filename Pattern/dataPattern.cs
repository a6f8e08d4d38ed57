/*
 * Holds the master data for patterns and time tables plus the holiday calendar, and moves both
 * between memory and files in a master folder beside the executable. The constructor first loads
 * the binary base file into Data; if that fails it keeps a fresh dataPatternBase and sets
 * ReadErrorFlg. It then fills DtHoliday from the holiday CSV through the Jet OLE DB text driver.
 * saveFile writes both back, with the CSV written by hand in Shift_JIS. The remaining methods work
 * on DtHoliday or on rest-time data: a holiday lookup by date, a comparison with an edited copy, a
 * blank-row cleanup and the rest-break tooltip text.
 */
using System;
using System.Text;
using System.IO;

using Datas;
using Common;


namespace Pattern
{
    public class dataPattern
    {
        /// <summary>
        /// A missing holiday file raises a warning only when this is false; it starts true and
        /// nothing in this class changes it.
        /// </summary>
        private bool NotHoliday = true;
        public dataPatternBase Data;
        /// <summary>
        /// Has the four columns named by the COL_HOLIDAY constants; getDayStatus filters on them,
        /// and saveCsvHol writes its columns in table order.
        /// </summary>
        public System.Data.DataTable DtHoliday;
        /// <summary>
        /// True means the base file was missing or did not load, in which case Data holds defaults.
        /// </summary>
        public bool ReadErrorFlg;

        public const string COL_HOLIDAY_YEAR = "年";
        public const string COL_HOLIDAY_MONTH = "月";
        public const string COL_HOLIDAY_DAY = "日";
        public const string COL_HOLIDAY_NAME = "祝日名";

        /// マスタ
        private string appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        /// <summary>
        /// Paths are formed by plain concatenation of appPath, this folder and a file name, so the
        /// leading and trailing backslashes are needed.
        /// </summary>
        private string masterFolder = "\\master\\";
        private string baseFileName = "所定日・所定時間・深夜・早朝マスタ.wkb";
        private string holidayFileName = "祝日マスタ.csv";
        public dataPattern()
            : base()
        {
            Data = new dataPatternBase();

            // readDataFile returns true on failure, so the flag is set when loading did not
            // succeed.
            ReadErrorFlg = readDataFile(appPath + masterFolder + baseFileName);

            // Runs after Data is settled; a holiday problem never stops construction because
            // readCsvHol catches every exception.
            readCsvHol(appPath + masterFolder, holidayFileName);
        }

        /// <summary>
        /// 祝日ファイル読み込み
        /// </summary>
        /// <param name="csvFileName"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        private void readCsvHol(string dir, string csvFileName)
        {
            DtHoliday = new System.Data.DataTable();

            try
            {
                // With no file, the table gets the four columns but no rows, so later lookups find
                // no holidays.
                if (!System.IO.File.Exists(dir + csvFileName))
                {

                    DtHoliday.Columns.Add("年");
                    DtHoliday.Columns.Add("月");
                    DtHoliday.Columns.Add("日");
                    DtHoliday.Columns.Add("祝日名");

                    if (NotHoliday == false)
                    {
                        System.Windows.Forms.MessageBox.Show("祝日ファイルの読込に失敗しました。", "読込エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                        // 祝日テーブルを読み込めなかったました。
                    }

                    return;
                }

                // The text driver takes the folder as its data source and the file name as the
                // table. HDR=Yes makes the first line the column names, which must match the
                // SELECT list.
                System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + dir + ";" + "Extended Properties=\"text;" + "HDR=Yes;FMT=Delimited\"");
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("SELECT 年,月,日,祝日名 FROM [" + csvFileName + "]", con);
                da.Fill(DtHoliday);

            }
            catch (Exception ex)
            {
                // On failure the columns are rebuilt so the table again has the four expected ones
                // and the rest of the class can still query it.
                DtHoliday.Columns.Clear();
                DtHoliday.Columns.Add("年");
                DtHoliday.Columns.Add("月");
                DtHoliday.Columns.Add("日");
                DtHoliday.Columns.Add("祝日名");

                // ex.Message is appended at the end of the warning text.
                System.Windows.Forms.MessageBox.Show("祝日マスタの読込に失敗しました。\n祝日マスタのファイルが壊れていたため祝日マスタを初期化しました。\n祝日マスタを登録し直してください。\n\nまた、以下の手順で最新の祝日マスタファイルに置き換える方法もあります。\n\n 1.当ソフトを終了する\n 2.DORBEBEXのサイトより最新のソフト本体をダウンロードする\n 3.「master」フォルダ内の「祝日マスタ.csv」を置き換える\n 4.当ソフトを起動する\n\n[ 開発者へのメッセージ ]\n" + ex.Message + "\n", "祝日マスタファイル <読込エラー>", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes DtHoliday over the CSV file: a header line of column names, then one line per
        /// row, with fields separated by commas and lines ending in CRLF. Errors are shown in a
        /// message box and not rethrown.
        /// </summary>
        public void saveCsvHol()
        {
            String pmCsvFilePath = appPath + masterFolder + holidayFileName;
            System.Data.DataTable pmTable = this.DtHoliday;

            try
            {
                // Creates the master folder first so the writer can open the file even on a first
                // save.
                if (!Directory.Exists(appPath + masterFolder))
                {
                    Directory.CreateDirectory(appPath + masterFolder);
                }

                // Windwos付属のエディタとかで読めるように文字コードはシフトJISにしておきます
                System.Text.Encoding csvEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
                System.IO.StreamWriter streamor = new System.IO.StreamWriter(
                pmCsvFilePath, false, csvEncoding);

                int Cols = pmTable.Columns.Count;
                int LastCols = Cols - 1;
                // 列名をヘッダ行として書き出します
                for (int colLoop = 0; colLoop < Cols; colLoop++)
                {
                    streamor.Write(pmTable.Columns[colLoop].ColumnName);
                    // A comma goes between columns but not after the last: with 4 columns LastCols
                    // is 3, and indexes 0 to 2 each get one.
                    if (LastCols > colLoop)
                    {
                        streamor.Write(','); // <- これは区切り文字の何ですね、半角の「,」ですね解かります
                    }

                }
                streamor.Write("\r\n");
                foreach (System.Data.DataRow row in pmTable.Rows)
                {
                    for (int colLoop = 0; colLoop < Cols; colLoop++)
                    {
                        string strvalue = row[colLoop].ToString();
                        // Following the usual CSV quoting rule, a field is wrapped in quotes when
                        // it holds a quote, comma, CR or LF, or starts or ends with a space or
                        // tab. Inner quotes are doubled first, so say "hi" is written as "say
                        // ""hi""" and a,b as "a,b".
                        if (strvalue.IndexOf('"') > -1 || strvalue.IndexOf(',') > -1 ||
                        strvalue.IndexOf('\r') > -1 || strvalue.IndexOf('\n') > -1 ||
                        strvalue.StartsWith(" ") || strvalue.StartsWith("\t") ||
                        strvalue.EndsWith(" ") || strvalue.EndsWith("\t"))
                        {
                            if (strvalue.IndexOf('"') > -1)
                            {
                                strvalue = strvalue.Replace("\"", "\"\"");
                            }
                            strvalue = "\"" + strvalue + "\"";
                        }
                        streamor.Write(strvalue);
                        if (LastCols > colLoop)
                        {
                            streamor.Write(',');
                        }
                    }
                    streamor.Write("\r\n");
                }
                streamor.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Returns true on failure, meaning no file or a null result from the loader. Data is
        /// replaced only on success, so a failed load keeps the constructor's defaults.
        /// </summary>
        private bool readDataFile(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                // The cast expects the loaded object to be a dataPatternBase; any other type
                // throws InvalidCastException.
                dataPatternBase tmpData = (dataPatternBase)CommonParts.LoadFromBinaryFile(filePath);

                if (tmpData != null)
                {
                    Data = tmpData;
                    return false;
                }
            }
            return true;
        }

        private void saveDataFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(Data, filepath);
        }
        

        /// <summary>
        /// Writes the base file first, then the holiday CSV, both into the same master folder.
        /// </summary>
        public void saveFile()
        {

            saveDataFile(appPath + masterFolder + baseFileName);
            saveCsvHol();
        }

        /// <summary>
        /// 休憩時刻表示文言
        /// </summary>
        /// <param name="parTimeTable"></param>
        /// <returns></returns>
        public string setRestJohoTips(Datas.dataRestClass parDataRest, timeTable parTimeTable)
        {
            string tipsText = "";

            if (parDataRest != null)
            {
                // 休憩時刻の取得 勤務表
                if (parDataRest.dtRestTime1 > 0)
                {

                    tipsText += "\r\n " + parDataRest.dtRestStart1.ToString("HH:mm") + "～" +
                        (parDataRest.dtRestStart1.AddHours(parDataRest.dtRestTime1)).ToString("HH:mm");
                }

                if (parDataRest.dtRestTime2 > 0)
                {
                    tipsText += "\r\n " + parDataRest.dtRestStart2.ToString("HH:mm") + "～" +
                        (parDataRest.dtRestStart2.AddHours(parDataRest.dtRestTime2)).ToString("HH:mm");
                }

                if (parDataRest.dtRestTime3 > 0)
                {
                    tipsText += "\r\n " + parDataRest.dtRestStart3.ToString("HH:mm") + "～" +
                        (parDataRest.dtRestStart3.AddHours(parDataRest.dtRestTime3)).ToString("HH:mm");
                }

                if (parDataRest.dtRestTime4 > 0)
                {
                    tipsText += "\r\n " + parDataRest.dtRestStart4.ToString("HH:mm") + "～" +
                        (parDataRest.dtRestStart4.AddHours(parDataRest.dtRestTime4)).ToString("HH:mm");
                }

                if (parDataRest.dtRestTime5 > 0)
                {
                    tipsText += "\r\n " + parDataRest.dtRestStart5.ToString("HH:mm") + "～" +
                        (parDataRest.dtRestStart5.AddHours(parDataRest.dtRestTime5)).ToString("HH:mm");
                }

            }
            else
            {

                // 休憩時刻の取得  時刻マスタ
                if (parTimeTable.dtRestTime1 > 0)
                {

                    tipsText += "\r\n " + parTimeTable.dtRestStart1.ToString("HH:mm") + "～" +
                        (parTimeTable.dtRestStart1.AddHours(parTimeTable.dtRestTime1)).ToString("HH:mm");
                }

                if (parTimeTable.dtRestTime2 > 0)
                {
                    tipsText += "\r\n " + parTimeTable.dtRestStart2.ToString("HH:mm") + "～" +
                        (parTimeTable.dtRestStart2.AddHours(parTimeTable.dtRestTime2)).ToString("HH:mm");
                }

                if (parTimeTable.dtRestTime3 > 0)
                {
                    tipsText += "\r\n " + parTimeTable.dtRestStart3.ToString("HH:mm") + "～" +
                        (parTimeTable.dtRestStart3.AddHours(parTimeTable.dtRestTime3)).ToString("HH:mm");
                }

                if (parTimeTable.dtRestTime4 > 0)
                {
                    tipsText += "\r\n " + parTimeTable.dtRestStart4.ToString("HH:mm") + "～" +
                        (parTimeTable.dtRestStart4.AddHours(parTimeTable.dtRestTime4)).ToString("HH:mm");
                }

                if (parTimeTable.dtRestTime5 > 0)
                {
                    tipsText += "\r\n " + parTimeTable.dtRestStart5.ToString("HH:mm") + "～" +
                        (parTimeTable.dtRestStart5.AddHours(parTimeTable.dtRestTime5)).ToString("HH:mm");
                }

            }
            return (tipsText);

        }


        #region 日付情報


        /// <summary>
        /// 日付の状態を返す
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int getDayStatus(DateTime dt, out string holiday)
        {
            int i = 0;
            holiday = "";
            string day;

            // Year, month and day are inserted unpadded, so month 5 becomes 月 = '5'.
            day = "年 = '" + dt.Year + "' AND 月 = '" + dt.Month
                + "' AND 日 = '" + dt.Day + "'";

            System.Data.DataRow[] dr = DtHoliday.Select(day);
            // A match returns 2 and takes the holiday name from the first matching row; otherwise
            // the method returns 0 with an empty name.
            if (dr.Length != 0)
            {
                holiday = dr[0][COL_HOLIDAY_NAME].ToString();
                return (2);
            }

            return (i);

        }

        #endregion

        /// <summary>
        /// 修正登録された祝日マスタが本体ファイルと同じかどうかを確認する
        /// </summary>
        /// <returns></returns>
        public bool compareHolidayData(System.Data.DataTable pmData)
        {
            // 行の数が違ったら
            if (DtHoliday.Rows.Count != pmData.Rows.Count)
            {
                return false;
            }

            System.Data.DataTable dt = DtHoliday;
            System.Data.DataTable dtUpd = pmData;

            // Cells are compared as text, row by row and across DtHoliday's column count. The same
            // rows in a different order count as different, and pmData needs at least as many
            // columns.
            for (int i = 0, max = dt.Rows.Count; i < max; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (dt.Rows[i][j].ToString() != dtUpd.Rows[i][j].ToString())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 空の行を削除する
        /// </summary>
        /// <param name="pmData"></param>
        public static void deleteNullRow(System.Data.DataTable pmData)
        {
            // Walks backwards so deleting a row never shifts rows not yet visited. A row counts as
            // blank when its day, month and name are all empty text; the year is not checked, so a
            // row with only a year is still removed.
            for (int i = pmData.Rows.Count - 1; i >= 0; i--)
            {
                if ((pmData.Rows[i][COL_HOLIDAY_DAY].ToString() == "") &&
                    (pmData.Rows[i][COL_HOLIDAY_MONTH].ToString() == "") &&
                    (pmData.Rows[i][COL_HOLIDAY_NAME].ToString() == ""))
                {
                    // Rows added since the last AcceptChanges disappear at once; other rows stay
                    // in the table marked Deleted until AcceptChanges.
                    pmData.Rows[i].Delete();
                }
            }

        }

    }
}
