/*
 * Keeps the shift schedule, the date memos and the per-member memos in one dataShiftJoho. The
 * constructor loads it from a binary file beside the executable, and saveFile writes it back.
 * Callers read and edit rows through the query, update and delete methods. These all build
 * DataTable.Select filters from a "yyyy/MM/dd" date string and a serial-number string. acceptShift
 * and acceptKibouShift commit pending edits and keep snapshot copies. The rollback methods restore
 * those copies, and the getChange methods report uncommitted edits. getShiftTyouhyou merges
 * shifts, both memo kinds and timetable masters into one printable row per day.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Common;

namespace Datas
{
    public class dataShift
    {
        /// <summary>
        /// Replaced as a whole by a successful load, and its inner DataSets are replaced by
        /// rollback. A caller that kept a reference to Data.Shift or Data.Memo from before a
        /// rollback still holds the old object, not the restored one.
        /// </summary>
        public dataShiftJoho Data;
        /// <summary>
        /// Snapshot taken by acceptShift after committing. It stays null until acceptShift has run,
        /// so rollbackShift needs acceptShift to have been called first.
        /// </summary>
        private dsShift OldShift;
        private dsMemo OldMemo;
        /// <summary>
        /// Snapshot for the per-member memos, kept apart from the shift and memo snapshots so each
        /// pair can be committed and rolled back on its own.
        /// </summary>
        private dsKibouMemo OldKibouMemo;
        /// <summary>
        /// Set to the return value of readDataFile. It is true when the file is absent or loading
        /// returned null, and in that case Data stays the empty instance built in the constructor.
        /// </summary>
        public bool ReadErrorFlg = false;
        #region 定義
        // シフト情報
        public const string COL_SHIFT_DATE = "年月日";
        public const string COL_SHIFT_SERIALNO = "シリアル番号";
        public const string COL_SHIFT_TIMETABLE = "タイムテーブル名";

        // メモ情報
        public const string COL_MEMO_DATE = "年月日";
        public const string COL_MEMO_NAIYOU = "メモ";

        // 個別メモ情報
        public const string COL_KIBOUMEMO_DATE = "年月日";
        public const string COL_KIBOUMEMO_SERIALNO = "シリアル番号";
        public const string COL_KIBOUMEMO_NAIYOU = "メモ";

        //印刷用データ
        public const string COL_SHIFTPRINT_DATE = "日付";
        public const string COL_SHIFTPRINT_YOUBI = "曜日";
        public const string COL_SHIFTPRINT_MEMO = "イベント";
        public const string COL_SHIFTPRINT_KIBOUMEMO = "個別メモ";
        public const string COL_SHIFTPRINT_TIMETABLENAME = "時間マスタ名";
        public const string COL_SHIFTPRINT_START = "出社";
        public const string COL_SHIFTPRINT_END = "退社";
        public const string COL_SHIFTPRINT_WORKTIME = "勤務時間";
        public const string COL_SHIFTPRINT_REST = "休日";
        public const string COL_SHIFTPRINT_DATEDISP = "日付";
        public const string COL_SHIFTPRINT_HOLIDAY = "祝日";
        #endregion

        #region ファイル処理
        private string appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        private string dataFolder = @"\user_data\";
        private string baseFileName = "シフト情報.wkb";
        public dataShift()
        {
            // Data is created empty before reading, so it is never null even when the file is
            // missing or cannot be loaded.
            Data = new dataShiftJoho();
            ReadErrorFlg = readDataFile(appPath + this.dataFolder + this.baseFileName);
        }
        /// <summary>
        /// Writes the whole current Data over the same file the constructor read. Uncommitted row
        /// states are written as they stand, without calling AcceptChanges first.
        /// </summary>
        public void saveFile()
        {
            this.saveDataFile(this.appPath + this.dataFolder + this.baseFileName);
        }
        /// <summary>
        /// Uses an inverted convention: false means loaded, true means failure. Both an absent file
        /// and a null result from LoadFromBinaryFile leave Data untouched and return true.
        /// </summary>
        private bool readDataFile(string filePath)
        {
            if (System.IO.File.Exists(filePath) == true)
            {
                dataShiftJoho wkTj = (dataShiftJoho)CommonParts.LoadFromBinaryFile(filePath);
                if (wkTj != null)
                {
                    this.Data = wkTj;

                    return false;
                }
            }

            return true;
        }
        private void saveDataFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(this.Data, filepath);
        }
        #endregion

        #region シフト情報
        /// <summary>
        /// AcceptChanges first makes committed rows Unchanged and drops rows marked Deleted. After
        /// that, GetChanges returns null until the next edit, and the copies hold the committed
        /// state only.
        /// </summary>
        public void acceptShift()
        {
            this.Data.Shift.Tables[0].AcceptChanges();
            this.OldShift = (dsShift)this.Data.Shift.Copy();
            this.Data.Memo.Tables[0].AcceptChanges();
            this.OldMemo = (dsMemo)this.Data.Memo.Copy();
        }
        public void rollbackShift()
        {
            // Copies the snapshot again instead of assigning it, so the stored snapshot stays
            // untouched and can serve several rollbacks in a row.
            this.Data.Shift = (dsShift)this.OldShift.Copy();
            this.Data.Memo = (dsMemo)this.OldMemo.Copy();
        }
        /// <summary>
        /// True when either Shift or Memo has any Added, Modified or Deleted row since the last
        /// acceptShift. KibouMemo is checked separately by getChangeKibouShift.
        /// </summary>
        public bool getChangeShift()
        {
            if (this.Data.Shift.Tables[0].GetChanges() != null)
            {
                return true;
            }
            if (this.Data.Memo.Tables[0].GetChanges() != null)
            {
                return true;
            }
            return false;
        }

        public void acceptKibouShift()
        {
            this.Data.KibouMemo.Tables[0].AcceptChanges();
            this.OldKibouMemo = (dsKibouMemo)this.Data.KibouMemo.Copy();
        }
        public void rollbackKibouShift()
        {
            // Before the first acceptKibouShift there is no snapshot, so a rollback at that point
            // leaves KibouMemo as it is.
            if (this.OldKibouMemo != null)
            {
                this.Data.KibouMemo = (dsKibouMemo)this.OldKibouMemo.Copy();
            }
        }
        public bool getChangeKibouShift()
        {
            if (this.Data.KibouMemo.Tables[0].GetChanges() != null)
            {
                return true;
            }
            return false;
        }

        // 参照
        public List<dataShiftDateJoho> getShiftJoho_ByDate(DateTime pmDate)
        {
            // Returns one entry per shift row on that date, across all members. If nothing
            // matches, the list is empty rather than null.
            List<dataShiftDateJoho> rtnList = new List<dataShiftDateJoho>();

            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "'");
            if (rows != null)
            {
                for (int index = 0; index < rows.Length; index++)
                {
                    dataShiftDateJoho shiftDateJoho = new dataShiftDateJoho();
                    shiftDateJoho.memberId = rows[index][COL_SHIFT_SERIALNO].ToString();
                    shiftDateJoho.timeTableName = rows[index][COL_SHIFT_TIMETABLE].ToString();

                    rtnList.Add(shiftDateJoho);
                }
            }
            return rtnList;
        }
        /// <summary>
        /// Takes only the first matching row and returns "" when there is none.
        /// updateShiftJoho_ByDateID keeps one row per date and member, so the first row is the only
        /// one while edits go through that method.
        /// </summary>
        public string getShiftJoho_ByDateID(DateTime pmDate, string pmMemberID)
        {
            string rtnTimeTableName = "";

            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
            if (rows.Length > 0)
            {
                return rows[0][COL_SHIFT_TIMETABLE].ToString();
            }

            return rtnTimeTableName;
        }
        public void getShiftJohoDateList(ref List<DateTime> dList)
        {
            // Sorts by the date string, then takes distinct values with ToTable(true, ...). Dates
            // already in dList are skipped, so the caller's existing entries come first and new
            // dates follow in ascending order.
            DataTable distDt = (new DataView(this.Data.Shift.Tables[0]) { Sort = COL_SHIFT_DATE }).ToTable(true, COL_SHIFT_DATE).Copy();
            int rowCnt = distDt.Rows.Count;
            for (int i = 0; i < rowCnt; i++)
            {
                DateTime tmpDate = DateTime.Parse(distDt.Rows[i][COL_SHIFT_DATE].ToString());
                if (dList.IndexOf(tmpDate) < 0)
                {
                    dList.Add(tmpDate);
                }
            }
        }

        // 編集
        public bool updateShiftJoho_ByDateID(DateTime pmDate, string pmMemberID, string pmTimeTableName, out string errmsg)
        {
            try
            {
                errmsg = "";
                DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
                if (rows.Length > 0)
                {
                    rows[0][COL_SHIFT_TIMETABLE] = pmTimeTableName;
                }
                else
                {
                    DataRow nrow = this.Data.Shift.Tables[0].NewRow();
                    nrow[COL_SHIFT_DATE] = pmDate.ToString("yyyy/MM/dd");
                    nrow[COL_SHIFT_SERIALNO] = pmMemberID;
                    nrow[COL_SHIFT_TIMETABLE] = pmTimeTableName;
                    this.Data.Shift.Tables[0].Rows.Add(nrow);
                }
            }
            catch (Exception ex)
            {
                errmsg = ex.Message;
                return false;
            }

            return true;
        }

        public void deleteShiftJoho_ByDateID(DateTime pmDate, string pmMemberID, out string errmsg)
        {
            errmsg = "";
            // Only the first match is deleted. Delete marks a committed row as Deleted, which
            // keeps it visible to GetChanges until acceptShift, and removes a row that was added
            // since then outright.
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
            if (rows.Length > 0)
            {
                rows[0].Delete();
            }
        }
        public void deleteShiftJoho_ByID(string pmMemberID)
        {
            // Removes every shift row for the member across all dates.
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
            if (rows.Length > 0)
            {
                for (int index = rows.Length - 1; index >= 0; index--)
                {
                    rows[index].Delete();
                }
            }
        }
        public void deleteShiftJoho_ByDate(DateTime pmDate)
        {
            // Inclusive cutoff: every row whose date string sorts at or before pmDate is deleted,
            // across all members.
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " <= '" + pmDate.ToString("yyyy/MM/dd") + "'");
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
        }
        public void deleteShiftJoho_ByTimeTableName(string pmTimeTableName)
        {
            // Removes every shift that uses the timetable name. checkShiftJoho_ByTimeTableName
            // applies the same filter, so it can report beforehand whether anything would be
            // removed.
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_TIMETABLE + " = '" + pmTimeTableName + "'");
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
        }
        public bool getShiftJoho_ByID(string pmMemberID)
        {
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }
        public bool getShiftJoho_ByDateToDateID(DateTime pmStartDate, DateTime pmEndDate, string pmMemberID)
        {
            // Both ends of the range are inclusive. For example, a shift dated exactly pmEndDate
            // counts.
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " >= '" + pmStartDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_DATE + " <= '" + pmEndDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_SERIALNO + " = '" + pmMemberID + "'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }
        public bool checkShiftJoho_ByTimeTableName(string pmTimeTableName)
        {
            DataRow[] rows = this.Data.Shift.Tables[0].Select(COL_SHIFT_TIMETABLE + " = '" + pmTimeTableName + "'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        // 帳票用データ取得
        public DataTable getShiftTyouhyou(dataTimeTable pmTimeTable, dataSettei pmSettei, string pmSyainId, int pmYear, int pmMonth, DateTime pmStartDate, DateTime pmEndDate)
        {
            // Builds a fresh table with nine columns, none of them typed, so every cell holds a
            // string.
            DataTable dt = new DataTable();
            dt.Columns.Add(COL_SHIFTPRINT_DATE);
            dt.Columns.Add(COL_SHIFTPRINT_YOUBI);
            dt.Columns.Add(COL_SHIFTPRINT_MEMO);
            dt.Columns.Add(COL_SHIFTPRINT_KIBOUMEMO);
            dt.Columns.Add(COL_SHIFTPRINT_TIMETABLENAME);
            dt.Columns.Add(COL_SHIFTPRINT_START);
            dt.Columns.Add(COL_SHIFTPRINT_END);
            dt.Columns.Add(COL_SHIFTPRINT_WORKTIME);
            dt.Columns.Add(COL_SHIFTPRINT_REST);

            // One row per calendar day from pmStartDate through pmEndDate inclusive. A start later
            // than the end yields a table with columns but no rows.
            for(DateTime target = pmStartDate; target <= pmEndDate; target = target.AddDays(1))
            { 
                timeTable tblObj = new timeTable();
                string wkMemoStr = "";
                string wkKibouMemoStr = "";
                string wkYoube = "";
                int wkYoubeHoliday = 0;
                #region シフトタイムテーブル
                string wkTtName = this.getShiftJoho_ByDateID(target, pmSyainId);
                // The member's timetable name for the day is resolved against the master list.
                // When no shift exists or the name is not in the list, the index is negative and
                // the default timeTable created above fills the time columns.
                int ttIndex = clsTimeTableAction.getMstIndex_ByName(pmTimeTable.Data.timeTableMasterList, wkTtName);
                if (ttIndex >= 0)
                {
                    tblObj = pmTimeTable.Data.timeTableMasterList[ttIndex];
                }
                #endregion
                #region メモ
                DataRow drMemo = this.getMemoJoho_ByDate(target);
                if (drMemo != null)
                {
                    wkMemoStr = drMemo[COL_MEMO_NAIYOU].ToString();
                }
                #endregion
                #region 個別メモ
                DataRow drKibouMemo = this.getKibouMemoJoho_ByDate(target, pmSyainId);
                if (drKibouMemo != null)
                {
                    wkKibouMemoStr = drKibouMemo[COL_KIBOUMEMO_NAIYOU].ToString();
                }
                #endregion

                DataRow nRow = dt.NewRow();
                // Short format without padding: month 3, day 5 gives "3/5".
                nRow[COL_SHIFTPRINT_DATE] = target.ToString("M/d");
                // getYoubi supplies the weekday text placed in the row.
                CommonParts.getYoubi(target, out wkYoube, out wkYoubeHoliday);
                nRow[COL_SHIFTPRINT_YOUBI] = wkYoube;
                nRow[COL_SHIFTPRINT_MEMO] = wkMemoStr;
                nRow[COL_SHIFTPRINT_KIBOUMEMO] = wkKibouMemoStr;
                nRow[COL_SHIFTPRINT_TIMETABLENAME] = tblObj.TimeTableName;
                nRow[COL_SHIFTPRINT_START] = tblObj.dtStart.ToString("H:mm");
                nRow[COL_SHIFTPRINT_END] = tblObj.dtEnd.ToString("H:mm");
                // A TimeDispOpt of 0 formats the hours through exchangeTimeDisp. Any other value
                // prints two decimals, so 7.5 hours becomes "7.50".
                if (pmSettei.Data.TimeDispOpt == 0)
                {
                    nRow[COL_SHIFTPRINT_WORKTIME] = CommonParts.exchangeTimeDisp(tblObj.syoteiHour);
                }
                else
                {
                    nRow[COL_SHIFTPRINT_WORKTIME] = tblObj.syoteiHour.ToString("0.00");
                }

                dt.Rows.Add(nRow);
            }
            return dt;
        }

        public string getTimeTableName_ByDateMember(DateTime pmDate, string pmMember)
        {
            string wkTimeTableName = "";
            // Applies the same filter as getShiftJoho_ByDateID and returns the same first-row
            // timetable name, or "" when nothing matches.
            DataRow[] drs = this.Data.Shift.Tables[0].Select(COL_SHIFT_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_SHIFT_SERIALNO + " = '" + pmMember + "'");
            if (drs != null && drs.Length > 0)
            {
                wkTimeTableName = drs[0][COL_SHIFT_TIMETABLE].ToString();
            }
            return wkTimeTableName;
        }
        /// <summary>
        /// Returns the live row or null. Writing to the returned row changes Memo directly and
        /// makes getChangeShift report true.
        /// </summary>
        public DataRow getMemoJoho_ByDate(DateTime pmDate)
        {
            DataRow retDr = null;
            DataRow[] rows = this.Data.Memo.Tables[0].Select(COL_MEMO_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "'");
            if (rows.Length > 0)
            {
                retDr = rows[0];
            }
            return retDr;
        }
        /// <summary>
        /// Upsert keeping one memo per date. It shares the Shift snapshot cycle, so acceptShift and
        /// rollbackShift cover it.
        /// </summary>
        public bool updateMemoJoho_ByDate(DateTime pmDate, string pmMemo, out string errmsg)
        {
            try
            {
                errmsg = "";
                DataRow[] rows = this.Data.Memo.Tables[0].Select(COL_MEMO_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "'");
                if (rows.Length > 0)
                {
                    rows[0][COL_MEMO_NAIYOU] = pmMemo;
                }
                else
                {
                    DataRow nrow = this.Data.Memo.Tables[0].NewRow();
                    nrow[COL_MEMO_DATE] = pmDate.ToString("yyyy/MM/dd");
                    nrow[COL_MEMO_NAIYOU] = pmMemo;
                    this.Data.Memo.Tables[0].Rows.Add(nrow);
                }
            }
            catch (Exception ex)
            {
                errmsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keyed on date and member. Like getMemoJoho_ByDate, it returns the live row or null.
        /// </summary>
        public DataRow getKibouMemoJoho_ByDate(DateTime pmDate, string pmSyainSerialNo)
        {
            DataRow retDr = null;
            DataRow[] rows = this.Data.KibouMemo.Tables[0].Select(COL_KIBOUMEMO_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_KIBOUMEMO_SERIALNO + " = '" + pmSyainSerialNo + "'");
            if (rows.Length > 0)
            {
                retDr = rows[0];
            }
            return retDr;
        }
        /// <summary>
        /// Upsert for one member's memo on one date. The edit is tracked by getChangeKibouShift,
        /// not getChangeShift.
        /// </summary>
        public bool updateKibouMemoJoho_ByDate(DateTime pmDate, string pmSyainSerialNo, string pmMemo, out string errmsg)
        {
            try
            {
                errmsg = "";
                DataRow[] rows = this.Data.KibouMemo.Tables[0].Select(COL_KIBOUMEMO_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_KIBOUMEMO_SERIALNO + " = '" + pmSyainSerialNo + "'");
                if (rows.Length > 0)
                {
                    rows[0][COL_KIBOUMEMO_NAIYOU] = pmMemo;
                }
                else
                {
                    DataRow nrow = this.Data.KibouMemo.Tables[0].NewRow();
                    nrow[COL_KIBOUMEMO_DATE] = pmDate.ToString("yyyy/MM/dd");
                    nrow[COL_KIBOUMEMO_SERIALNO] = pmSyainSerialNo;
                    nrow[COL_KIBOUMEMO_NAIYOU] = pmMemo;
                    this.Data.KibouMemo.Tables[0].Rows.Add(nrow);
                }
            }
            catch (Exception ex)
            {
                errmsg = ex.Message;
                return false;
            }

            return true;
        }
        /// <summary>
        /// Deletes only the first matching row. It returns true even when no row matched, so true
        /// does not mean something was removed.
        /// </summary>
        public bool deleteKibouMemoJoho_ByDate(DateTime pmDate, string pmSyainSerialNo, out string errmsg)
        {
            try
            {
                errmsg = "";
                DataRow[] rows = this.Data.KibouMemo.Tables[0].Select(COL_KIBOUMEMO_DATE + " = '" + pmDate.ToString("yyyy/MM/dd") + "' AND " + COL_KIBOUMEMO_SERIALNO + " = '" + pmSyainSerialNo + "'");
                if (rows.Length > 0)
                {
                    rows[0].Delete();
                }
            }
            catch (Exception ex)
            {
                errmsg = ex.Message;
                return false;
            }

            return true;
        }

    }

    #region データクラス
    /// <summary>
    /// The three DataSets and the date are one unit: this is the object written and read as a whole
    /// by the save and load helpers, and it is also what rollback partly replaces.
    /// </summary>
    [Serializable]
    public class dataShiftJoho
    {
        public dsShift Shift;
        public dsMemo Memo;
        public dsKibouMemo KibouMemo;
        /// <summary>
        /// Set to a fixed default by the constructor. An instance loaded from the file carries
        /// whatever value was saved.
        /// </summary>
        public DateTime RockDate;

        public dataShiftJoho()
        {
            this.Shift = new dsShift();
            this.Memo = new dsMemo();
            this.KibouMemo = new dsKibouMemo();
            this.RockDate = new DateTime(2008, 01, 01);
        }
    }

    /// <summary>
    /// Plain result holder filled by getShiftJoho_ByDate. Both fields start as empty strings, not
    /// null.
    /// </summary>
    public class dataShiftDateJoho
    {
        public string memberId;
        public string timeTableName;

        public dataShiftDateJoho()
        {
            memberId = "";
            timeTableName = "";
        }
    }

    #endregion
}
