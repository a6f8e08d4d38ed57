/*
 * Keeps one employee's approved work records in an approval table, a break table and a change
 * table, each keyed by a date string, and compares or updates them against a dataKinmu work
 * record. dataApproval wraps a serializable dataApprovalClass, which it loads from or saves to a
 * binary file through CommonParts. Lookups filter each table on the 年月日 column text. Update copies
 * one day from the work data into all three tables. The two compareAprvData overloads report
 * whether one day, or the whole set, still matches. A snapshot taken with copyData can later be
 * passed to the whole-set comparison to detect edits. The remaining classes hold running totals,
 * approver settings and print-label options; the print-label options are loaded from and saved to
 * a fixed file beside the executable.
 */
using System;
using System.Data;
using System.IO;
using Datas;
using Common;

namespace Approve
{
    /// <summary>
    /// 選択された社員IDのデータを扱うクラス
    /// </summary>
    public class dataApproval
    {
        /// <summary>
        /// Holds the approval, break and change tables for one employee. Every lookup and update
        /// below works on this instance, and the file constructor may replace it wholesale with the
        /// loaded object.
        /// </summary>
        public dataApprovalClass Data;
        /// <summary>
        /// True when loading failed: the file is missing, it loads as null, or its approval table
        /// has exactly seven columns. False after a usable load, and left false by the ID-only
        /// constructor.
        /// </summary>
        public bool ReadErrorFlg;

        //テーブル列名
        //勤務状況
        public const string COL_APRV_DATE = "年月日";
        /// <summary>
        /// Rows returned by dataKinmu.getWorkJoho are indexed with these same names in
        /// compareAprvData and Update, so the work table must use identical column names.
        /// </summary>
        public const string COL_APRV_START = "勤務開始時刻";
        public const string COL_APRV_END = "勤務終了時刻";
        public const string COL_APRV_KINTAI = "勤務状況";
        public const string COL_APRV_SYOUNINSYA = "承認者";
        public const string COL_APRV_SYOUNINDATE = "承認日";

        //休憩データ
        public const string COL_REST_DATE = "年月日";
        /// <summary>
        /// Five numbered pairs of break start and break length. setRestJoho parses starts with
        /// DateTime.Parse and lengths with Double.Parse, so the stored text must suit those
        /// parsers.
        /// </summary>
        public const string COL_REST_START1 = "休憩開始時刻1";
        public const string COL_REST_TIME1 = "休憩時間1";
        public const string COL_REST_START2 = "休憩開始時刻2";
        public const string COL_REST_TIME2 = "休憩時間2";
        public const string COL_REST_START3 = "休憩開始時刻3";
        public const string COL_REST_TIME3 = "休憩時間3";
        public const string COL_REST_START4 = "休憩開始時刻4";
        public const string COL_REST_TIME4 = "休憩時間4";
        public const string COL_REST_START5 = "休憩開始時刻5";
        public const string COL_REST_TIME5 = "休憩時間5";

        //出勤削除・出勤変更データ
        public const string COL_CHANGE_DATE = "年月日";
        /// <summary>
        /// The substitute date is the only column of a change row that is compared and copied. The
        /// date key column has the same text as the date columns of the other two tables.
        /// </summary>
        public const string COL_CHANGE_DAITAI_DATE = "代替年月日";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="syainId"></param>
        public dataApproval(string syainId)
        {
            // Starts with empty tables and ReadErrorFlg left false.
            Data = new dataApprovalClass(syainId);
        }

        /// <summary>
        /// コンストラクタ　保存ファイルからのデータの時
        /// </summary>
        /// <param name="filepath"></param>
        public dataApproval(string filepath, string syainId)
        {
            // An empty set is built first so that Data is not left unset when reading fails.
            Data = new dataApprovalClass(syainId);
            ReadErrorFlg = this.readDataFile(filepath);

            // An approval table with exactly seven columns is not kept: Data is reset to empty
            // tables and the flag is set. The check also runs after a failed read, against the
            // empty set built above.
            if(Data.Aprvl.Tables[0].Columns.Count==7)
            {
               Data = new dataApprovalClass(syainId);
               ReadErrorFlg = true; 
            }
        }

        /// <summary>
        /// データファイルを読み込みます
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool readDataFile(string filePath)
        {
            // Returns false on success and true on failure, the reverse of a success flag. A null
            // result from the loader counts as failure, and Data is then left untouched.
            if (File.Exists(filePath))
            {
                dataApprovalClass lzData = (dataApprovalClass)CommonParts.LoadFromBinaryFileNoMsg(filePath);
                if (lzData != null)
                {
                    this.Data = lzData;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 作成したデータをバイナリファイルに保存します
        /// </summary>
        /// <param name="filepath"></param>
        public void saveFile(string filepath)
        {
            // Serializes the whole Data object, so every table as it stands at this moment goes to
            // the file.
            CommonParts.SaveToBinaryFile(Data, filepath);
        }

        /// <summary>
        /// 選択された日付に対応したデータを返します
        /// </summary>
        /// <param name="pmDate"></param>
        /// <returns></returns>
        public DataRow getAprvData_ByDate(DateTime pmDate)
        {
            // The filter compares the date column as text, so a row matches only when it was
            // stored in this yyyy/MM/dd form. The slash in a custom format becomes the current
            // culture's date separator. Select with a filter skips rows marked deleted, and only
            // the first match is returned; the result is null when none matches.
            string filter = "年月日 = '" + pmDate.ToString("yyyy/MM/dd") + "'";
            DataRow[] foundRows = this.Data.Aprvl.Tables[0].Select(filter);
            if (foundRows.Length > 0)
            {
                return foundRows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 勤怠データに保管されていれば TRUE
        /// 異動あれば FALSE
        /// </summary>
        /// <returns></returns>
        public bool compareAprvData(dataKinmu pmKinmu, DateTime pmDate)
        {
            // Reads the work side for the day: the main row, the break slots and the change row.
            DataRow kinmuRow = pmKinmu.getWorkJoho(pmDate);
            dataRestClass restRow = pmKinmu.setRestJoho(pmDate);
            DataRow changeRow = pmKinmu.getChangeJoho(pmDate);

            DataRow aprvRow = getAprvData_ByDate(pmDate);

            // Fails when either side lacks a row for the day, or when start, end or status text
            // differs. Approver and approval date are not compared.
            if (kinmuRow == null || aprvRow == null || kinmuRow[Approve.dataApproval.COL_APRV_START].ToString() != aprvRow[Approve.dataApproval.COL_APRV_START].ToString()
                || kinmuRow[Approve.dataApproval.COL_APRV_END].ToString() != aprvRow[Approve.dataApproval.COL_APRV_END].ToString()
                || kinmuRow[Approve.dataApproval.COL_APRV_KINTAI].ToString() != aprvRow[Approve.dataApproval.COL_APRV_KINTAI].ToString())
            {
                return false;
            }

            // Break data matches only when both sides have it or both lack it. All ten slots are
            // compared by value, using DateTime and double equality.
            if (restRow != null)
            {
                dataRestClass comp = setRestJoho(pmDate);
                if (comp == null || restRow.dtRestStart1 != comp.dtRestStart1 || restRow.dtRestStart2 != comp.dtRestStart2 || restRow.dtRestStart3 != comp.dtRestStart3
                    || restRow.dtRestStart4 != comp.dtRestStart4 || restRow.dtRestStart5 != comp.dtRestStart5 || restRow.dtRestTime1 != comp.dtRestTime1
                    || restRow.dtRestTime2 != comp.dtRestTime2 || restRow.dtRestTime3 != comp.dtRestTime3 || restRow.dtRestTime4 != comp.dtRestTime4
                    || restRow.dtRestTime5 != comp.dtRestTime5)
                {
                    return false;
                }
            }
            else if (getRestJoho(pmDate) != null)
            {
                return false;
            }

            // For change rows, presence on both sides and the substitute date text are checked.
            if (changeRow!=null)
            {
                DataRow comp = getChangeJoho(pmDate);
                if (comp == null)
                {
                    return false;
                }

                if (comp[Approve.dataApproval.COL_CHANGE_DAITAI_DATE].ToString() != changeRow[Approve.dataApproval.COL_CHANGE_DAITAI_DATE].ToString())
                {
                    return false;
                }
            }
            else if (getChangeJoho(pmDate) != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 現在のデータと保管データの違いがあれば FALSE
        /// </summary>
        /// <param name="pmData"></param>
        /// <returns></returns>
        public bool compareAprvData(dataApprovalClass pmData)
        {
            dataApprovalClass start = this.Data;
            dataApprovalClass end = pmData;

            // Row counts use Select(), which returns only current rows, so rows marked deleted are
            // not counted on either side.
            if (start.Aprvl.Tables[0].Select().Length != end.Aprvl.Tables[0].Select().Length)
            {
                return false;
            }

            if (start.Rest.Tables[0].Select().Length != end.Rest.Tables[0].Select().Length)
            {
                return false;
            }

            if (start.Change.Tables[0].Select().Length != end.Change.Tables[0].Select().Length)
            {
                return false;
            }

            // Both sides are sorted by the date column so that rows pair up by date rather than by
            // insertion order. ToTable also keeps only current rows, which matches the counts
            // checked above.
            DataView startview = new DataView(start.Aprvl.Tables[0]);
            startview.Sort = COL_APRV_DATE;
            DataView endview = new DataView(end.Aprvl.Tables[0]);
            endview.Sort = COL_APRV_DATE;

            int cnt = startview.ToTable().Rows.Count;
            DataTable startTable = startview.ToTable().Copy();
            DataTable endTable = endview.ToTable().Copy();
            // Each row pair is compared column by column as text, by position over the start
            // table's columns, so both tables need the same column order. Example: equal row
            // counts with one differing status cell return false at that cell.
            for (int r = 0; r < cnt; r++)
            {
                for (int c = 0; c < startTable.Columns.Count; c++)
                {
                    if (startTable.Rows[r][c].ToString() != endTable.Rows[r][c].ToString())
                    {
                        return false;
                    }
                }
            }

            // The break and change tables are also sorted with COL_APRV_DATE, whose text equals
            // their own date column names.
            startview = new DataView(start.Rest.Tables[0]);
            startview.Sort = COL_APRV_DATE;
            endview = new DataView(end.Rest.Tables[0]);
            endview.Sort = COL_APRV_DATE;

            cnt = startview.ToTable().Rows.Count;
            startTable = startview.ToTable().Copy();
            endTable = endview.ToTable().Copy();
            for (int r = 0; r < cnt; r++)
            {
                for (int c = 0; c < startTable.Columns.Count; c++)
                {
                    if (startTable.Rows[r][c].ToString() != endTable.Rows[r][c].ToString())
                    {
                        return false;
                    }
                }
            }

            startview = new DataView(start.Change.Tables[0]);
            startview.Sort = COL_APRV_DATE;
            endview = new DataView(end.Change.Tables[0]);
            endview.Sort = COL_APRV_DATE;

            cnt = startview.ToTable().Rows.Count;
            startTable = startview.ToTable().Copy();
            endTable = endview.ToTable().Copy();
            for (int r = 0; r < cnt; r++)
            {
                for (int c = 0; c < startTable.Columns.Count; c++)
                {
                    if (startTable.Rows[r][c].ToString() != endTable.Rows[r][c].ToString())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// データに指定された勤務情報を追加します
        /// </summary>
        /// <param name="pmKinmu"></param>
        /// <param name="pmDate"></param>
        /// <param name="pmSyouninsya"></param>
        public void Update(dataKinmu pmKinmu,DateTime pmDate,string pmSyouninsya)
        {
            // The work data for the day decides what all three tables hold after the call.
            DataRow kintaiRow = pmKinmu.getWorkJoho(pmDate);
            dataRestClass restRow = pmKinmu.setRestJoho(pmDate);
            DataRow changeRow = pmKinmu.getChangeJoho(pmDate);

            DataRow aprvRow = getAprvData_ByDate(pmDate);
            if (aprvRow != null)
            {
                // Without a work row, an existing approval row keeps its old times and status.
                // Approver and approval date are replaced in every case.
                if (kintaiRow != null)
                {
                    aprvRow[Approve.dataApproval.COL_APRV_START] = kintaiRow[Approve.dataApproval.COL_APRV_START].ToString();
                    aprvRow[Approve.dataApproval.COL_APRV_END] = kintaiRow[Approve.dataApproval.COL_APRV_END].ToString();
                    aprvRow[Approve.dataApproval.COL_APRV_KINTAI] = kintaiRow[Approve.dataApproval.COL_APRV_KINTAI].ToString();
                }

                aprvRow[Approve.dataApproval.COL_APRV_SYOUNINSYA] = pmSyouninsya;
                // The approval date holds only the current local month and day, with no year. The
                // month has no leading zero, while the day always has two digits.
                aprvRow[Approve.dataApproval.COL_APRV_SYOUNINDATE] = DateTime.Now.ToString("M/dd");
                
            }
            else
            {
                DataRow newRow = this.Data.Aprvl.Tables[0].NewRow();
                // The date key is written in the same yyyy/MM/dd text that the lookups filter on,
                // so the row is found again. Without a work row, the time and status cells of the
                // new row are left unset.
                newRow[Approve.dataApproval.COL_APRV_DATE] = pmDate.ToString("yyyy/MM/dd");
                if (kintaiRow != null)
                {
                    newRow[Approve.dataApproval.COL_APRV_START] = kintaiRow[Approve.dataApproval.COL_APRV_START].ToString();
                    newRow[Approve.dataApproval.COL_APRV_END] = kintaiRow[Approve.dataApproval.COL_APRV_END].ToString();
                    newRow[Approve.dataApproval.COL_APRV_KINTAI] = kintaiRow[Approve.dataApproval.COL_APRV_KINTAI].ToString();
                }
                newRow[Approve.dataApproval.COL_APRV_SYOUNINSYA] = pmSyouninsya;
                newRow[Approve.dataApproval.COL_APRV_SYOUNINDATE] = DateTime.Now.ToString("M/dd");
                this.Data.Aprvl.Tables[0].Rows.Add(newRow);
            }

            //Rest
            if (restRow != null)
            {
                // An existing break row is overwritten slot by slot; otherwise a new row is added
                // with the same values.
                DataRow restdr = getRestJoho(pmDate);
                if (restdr != null)
                {
                    restdr[Approve.dataApproval.COL_REST_DATE] = pmDate.ToString("yyyy/MM/dd");
                    restdr[Approve.dataApproval.COL_REST_START1] = restRow.dtRestStart1;
                    restdr[Approve.dataApproval.COL_REST_START2] = restRow.dtRestStart2;
                    restdr[Approve.dataApproval.COL_REST_START3] = restRow.dtRestStart3;
                    restdr[Approve.dataApproval.COL_REST_START4] = restRow.dtRestStart4;
                    restdr[Approve.dataApproval.COL_REST_START5] = restRow.dtRestStart5;
                    restdr[Approve.dataApproval.COL_REST_TIME1] = restRow.dtRestTime1;
                    restdr[Approve.dataApproval.COL_REST_TIME2] = restRow.dtRestTime2;
                    restdr[Approve.dataApproval.COL_REST_TIME3] = restRow.dtRestTime3;
                    restdr[Approve.dataApproval.COL_REST_TIME4] = restRow.dtRestTime4;
                    restdr[Approve.dataApproval.COL_REST_TIME5] = restRow.dtRestTime5;
                }
                else
                {
                    DataRow newRestRow = this.Data.Rest.Tables[0].NewRow();
                    newRestRow[Approve.dataApproval.COL_REST_DATE] = pmDate.ToString("yyyy/MM/dd");
                    newRestRow[Approve.dataApproval.COL_REST_START1] = restRow.dtRestStart1;
                    newRestRow[Approve.dataApproval.COL_REST_START2] = restRow.dtRestStart2;
                    newRestRow[Approve.dataApproval.COL_REST_START3] = restRow.dtRestStart3;
                    newRestRow[Approve.dataApproval.COL_REST_START4] = restRow.dtRestStart4;
                    newRestRow[Approve.dataApproval.COL_REST_START5] = restRow.dtRestStart5;
                    newRestRow[Approve.dataApproval.COL_REST_TIME1] = restRow.dtRestTime1;
                    newRestRow[Approve.dataApproval.COL_REST_TIME2] = restRow.dtRestTime2;
                    newRestRow[Approve.dataApproval.COL_REST_TIME3] = restRow.dtRestTime3;
                    newRestRow[Approve.dataApproval.COL_REST_TIME4] = restRow.dtRestTime4;
                    newRestRow[Approve.dataApproval.COL_REST_TIME5] = restRow.dtRestTime5;
                    this.Data.Rest.Tables[0].Rows.Add(newRestRow);
                }
            }
            else
            {
                // With no break data on the work side, the stored break row is removed.
                // DataRow.Delete drops a freshly added row at once; otherwise it only marks the
                // row deleted, and the row then stops matching Select.
                DataRow restdr = getRestJoho(pmDate);
                if (restdr != null) restdr.Delete();
            }


            //change
            if (changeRow != null)
            {

                // An existing change row gets the new substitute date; otherwise a new keyed row
                // is added.
                DataRow changedr = this.getChangeJoho(pmDate);
                if (changedr != null)
                {
                    changedr[Approve.dataApproval.COL_CHANGE_DAITAI_DATE] = changeRow[Approve.dataApproval.COL_CHANGE_DAITAI_DATE].ToString();
                }
                else
                {
                    DataRow newchangeRow = this.Data.Change.Tables[0].NewRow();
                    newchangeRow[Approve.dataApproval.COL_CHANGE_DATE] = pmDate.ToString("yyyy/MM/dd");
                    newchangeRow[Approve.dataApproval.COL_CHANGE_DAITAI_DATE] = changeRow[Approve.dataApproval.COL_CHANGE_DAITAI_DATE].ToString();
                    this.Data.Change.Tables[0].Rows.Add(newchangeRow);
                }
            }
            else
            {
                // With no change row on the work side, the stored one is removed.
                this.deleteChangeJoho(pmDate);
            }
        }

        public void Delete(dataKinmu pmKinmu, DateTime pmDate, string pmSyouninsya)
        {
            // Removes the day's approval, break and change rows. Marked rows stop matching the
            // lookups, so a later Update for the same day adds fresh rows.
            DataRow aprvRow = getAprvData_ByDate(pmDate);
            if (aprvRow != null) aprvRow.Delete();

            DataRow restRow = getRestJoho(pmDate);
            if (restRow != null) restRow.Delete();

            this.deleteChangeJoho(pmDate);
        }

        /// <summary>
        /// 指定されたデータをコピーして返します
        /// </summary>
        /// <returns></returns>
        public dataApprovalClass copyData(dataApprovalClass pmData)
        {
            // DataSet.Copy duplicates both schema and rows, so edits to the result do not reach
            // pmData. The copy can later be passed to compareAprvData(dataApprovalClass) to detect
            // changes.
            dataApprovalClass rtn = new dataApprovalClass(pmData.SyainID);
            rtn.Aprvl = (Approve.dsApproval)pmData.Aprvl.Copy();
            rtn.Rest = (Datas.dsRest)pmData.Rest.Copy();
            rtn.Change = (Approve.dsChange)pmData.Change.Copy();
            return rtn;
        }

        #region "－出勤変更データ－"

        /// <summary>
        /// 指定された日付の出勤削除情報データを返します
        /// </summary>
        /// <param name="targetDate"></param>
        /// <returns></returns>
        public DataRow getChangeJoho(DateTime targetDate)
        {
            // Returns null when the Change set is null or has no current row for the date;
            // otherwise returns only the first match.
            string filter = "年月日 = '" + targetDate.ToString("yyyy/MM/dd") + "'";
            if (this.Data.Change != null)
            {
                DataRow[] foundRows = this.Data.Change.Tables[0].Select(filter);
                if (foundRows.Length > 0)
                {
                    return foundRows[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 指定された日付の出勤削除情報データを削除します
        /// </summary>
        /// <param name="date"></param>
        public void deleteChangeJoho(DateTime date)
        {
            // Does nothing when no row exists for the date.
            DataRow row = getChangeJoho(date);
            if (row != null)
            {
                row.Delete();
            }
        }
        #endregion

        #region "－休憩データ－"
        /// <summary>
        /// Builds break slots from the stored row for the date, or returns null when there is none.
        /// Every one of the ten cells must hold text that DateTime.Parse or Double.Parse accepts
        /// under the current culture; an empty cell makes Parse throw.
        /// </summary>
        public dataRestClass setRestJoho(DateTime pmDate)
        {
            dataRestClass rtn = new dataRestClass();
            DataRow dr = this.getRestJoho(pmDate);
            if (dr != null)
            {
                rtn.dtRestStart1 = DateTime.Parse(dr[Approve.dataApproval.COL_REST_START1].ToString());
                rtn.dtRestStart2 = DateTime.Parse(dr[Approve.dataApproval.COL_REST_START2].ToString());
                rtn.dtRestStart3 = DateTime.Parse(dr[Approve.dataApproval.COL_REST_START3].ToString());
                rtn.dtRestStart4 = DateTime.Parse(dr[Approve.dataApproval.COL_REST_START4].ToString());
                rtn.dtRestStart5 = DateTime.Parse(dr[Approve.dataApproval.COL_REST_START5].ToString());
                rtn.dtRestTime1 = Double.Parse(dr[Approve.dataApproval.COL_REST_TIME1].ToString());
                rtn.dtRestTime2 = Double.Parse(dr[Approve.dataApproval.COL_REST_TIME2].ToString());
                rtn.dtRestTime3 = Double.Parse(dr[Approve.dataApproval.COL_REST_TIME3].ToString());
                rtn.dtRestTime4 = Double.Parse(dr[Approve.dataApproval.COL_REST_TIME4].ToString());
                rtn.dtRestTime5 = Double.Parse(dr[Approve.dataApproval.COL_REST_TIME5].ToString());
            }
            else
            {
                rtn = null;
            }

            return rtn;
        }

        /// <summary>
        /// 指定された日付の休憩情報データを返します
        /// </summary>
        /// <param name="pmDate"></param>
        /// <returns></returns>
        public DataRow getRestJoho(DateTime pmDate)
        {
            // Uses the same text filter as the other lookups. Returns null when the Rest set is
            // null or has no current row for the date.
            string filter = "年月日 = '" + pmDate.ToString("yyyy/MM/dd") + "'";
            if (this.Data.Rest != null)
            {
                DataRow[] foundRows = this.Data.Rest.Tables[0].Select(filter);
                if (foundRows.Length > 0)
                {
                    return foundRows[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
    }


    /// <summary>
    /// Four running totals; the constructor sets each to zero.
    /// </summary>
    public class dataTotalClass
    {
        public double gaiTotal;
        public double soutyouTotal;
        public double sinyaTotal;
        public double restTotal;

        public dataTotalClass()
        {
            gaiTotal = 0.0;
            soutyouTotal = 0.0;
            sinyaTotal = 0.0;
            restTotal = 0.0;
        }
    }

    /// <summary>
    /// 監督者認証画面で扱う、社員IDで選択された該当の社員の情報を格納するクラスです
    /// </summary>
    [Serializable()]
    public class dataApprovalClass
    {
        /// <summary>
        /// Marked Serializable so that CommonParts can write and read the object, with its three
        /// data sets, as one unit.
        /// </summary>
        public string SyainID;
        public dsApproval Aprvl;
        public dsRest Rest;
        public dsChange Change;

        public dataApprovalClass(string syainId)
        {
            // Every instance starts with empty typed data sets, so the three tables exist right
            // after construction.
            SyainID = syainId;
            Aprvl = new dsApproval();
            Rest = new dsRest();
            Change = new dsChange();
        }
    }

    /// <summary>
    /// A serializable settings holder. It defaults to the C drive root as the file location and to
    /// an empty approver name.
    /// </summary>
    [Serializable()]
    public class dataApprovalOption
    {
        public string SetFilePath;
        public string SyouninName;

        public dataApprovalOption()
        {
            SetFilePath = "C:\\";
            SyouninName = "";
        }
    }

    /// <summary>
    /// 時間外入力印字オプションクラス
    /// </summary>
    public class dataInjiOption
    {
        public bool ReadErrorFlg;
        public dataGaiInjiOpt GaiInjiOpt;

        /// <summary>
        /// The option file sits in an option folder under the executable's directory.
        /// GetDirectoryName returns no trailing separator, which is why the folder text starts with
        /// a backslash.
        /// </summary>
        private string appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        private string optionFolder = "\\option\\";

        private string InjiOptFileName = "時間外印字オプション.wkb";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public dataInjiOption()
        {
            this.GaiInjiOpt = new dataGaiInjiOpt();
            // When the file cannot be read, the defaults from dataGaiInjiOpt stay in place and the
            // flag is set.
            this.ReadErrorFlg = this.readDataGaiInjiOptFile();
        }

        /// <summary>
        /// 作成したデータをバイナリファイルに保存します
        /// </summary>
        public void saveFile()
        {
            this.saveDataGaiInjiOptFile();
        }

        /// <summary>
        /// 保存されたデータファイルを読み込みます
        /// </summary>
        /// <returns></returns>
        private bool readDataGaiInjiOptFile()
        {
            // A missing file or a null load leaves the defaults and returns true; false means the
            // stored options replaced them.
            string filePath = appPath + optionFolder + InjiOptFileName;

            if (File.Exists(filePath))
            {
                dataGaiInjiOpt lzData = (dataGaiInjiOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (lzData != null)
                {
                    this.GaiInjiOpt = lzData;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// データファイルを保管する
        /// </summary>
        private void saveDataGaiInjiOptFile()
        {
            string filePath = appPath + optionFolder + InjiOptFileName;
            // Writes to the same fixed path that the constructor reads, so saved options are
            // loaded on the next construction.
            CommonParts.SaveToBinaryFile(this.GaiInjiOpt, filePath);
        }
    }

    /// <summary>
    /// Serializable so it can be stored in the option file. The constructor defaults (an empty memo
    /// and three fixed label strings) apply whenever no file loads.
    /// </summary>
    [Serializable()]
    public class dataGaiInjiOpt
    {
        public string memo;
        public string in1;
        public string in2;
        public string in3;

        public dataGaiInjiOpt()
        {
            memo = "";
            in1 = "総務";
            in2 = "所属長";
            in3 = "リーダー";
        }
    }
}
