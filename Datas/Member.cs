/*
 * Keeps an employee master in memory and persists it as one serialized object in a file under a
 * "user_master" folder beside the executable. The constructor loads that file into the shared Data
 * field, upgrading older layouts on the way, and saveFile writes the whole object back to the same
 * path. The public methods read and change the member table (display flags, lookups by serial
 * number or short name, serial numbering), the department table and the print-date table, all
 * through that one Data instance. The changes live only in memory until saveFile is called. One
 * helper also styles a department DataGridView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Datas
{
    /// <summary>
    /// Each instance loads the file itself when it is constructed, so separate instances hold
    /// separate copies of the data, and each saves what it holds.
    /// </summary>
    public class dataMember
    {
        #region 定義

        // 社員情報------------------------
        public dataMemberJoho Data; // 社員情報

        /// <summary>
        /// Holds readDataFile's result: true when the file is missing or loads as null, in which
        /// case Data keeps the empty tables made by the constructor.
        /// </summary>
        public bool ReadErrorFlg = false;

        /// <summary>
        /// These names are used both as DataTable column names and inside Select filter strings, so
        /// changing a value changes which column every lookup and filter reaches.
        /// </summary>
        public const string COL_MEMBER_SERIALNO = "シリアル番号";
        public const string COL_MEMBER_NO = "社員番号";
        public const string COL_MEMBER_NAME = "社員名";
        public const string COL_MEMBER_NICKNAME = "社員名(略)";
        public const string COL_MEMBER_DISPLAY = "表示";
        public const string COL_MEMBER_BUMON = "部門";
        public const string COL_MEMBER_MONDAY = "月曜";
        public const string COL_MEMBER_TUESDAY = "火曜";
        public const string COL_MEMBER_WEDNESDAY = "水曜";
        public const string COL_MEMBER_THURSDAY = "木曜";
        public const string COL_MEMBER_FRIDAY = "金曜";
        public const string COL_MEMBER_SATUREDAY = "土曜";
        public const string COL_MEMBER_SUNDAY = "日曜";
        public const string COL_MEMBER_HOLIYDAY = "祝日";

        // 印刷情報-------------------------
        public const string COL_PRINT_SERIALNO = "シリアル番号";   // 社員のシリアル番号
        public const string COL_PRINT_NENGETU = "年月";     // 年月
        public const string COL_PRINT_YOTEI = "予定表印刷日";     // 予定表印刷日
        public const string COL_PRINT_GEPPOU = "月報印刷日";     // 月報印刷日

        // サイズ指定  // グリッド表示
        public const int InpRowHeight = 18;


        /// <summary>
        /// Built by plain string concatenation with the two fields below; systemFolder has a
        /// backslash at each end, so the path becomes the exe folder, then user_master, then the
        /// file name.
        /// </summary>
        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        private string systemFolder = @"\user_master\";

        private string baseFileName = "社員マスタ.wkb";

        #endregion

        /// <summary>
        ///  コンストラクタ（初期化処理）
        /// </summary>
         public dataMember()
        {
            // Empty defaults are set first, so Data is never null even when the read fails.
            Data = new dataMemberJoho();

            // The read runs inside the constructor, so it happens before any caller can touch
            // Data.
            ReadErrorFlg = readDataFile(appPath + systemFolder + baseFileName);
        }

        /// <summary>
        /// 他クラスから呼び出し可能なファイルセーブ
        /// </summary>
        public void saveFile()
        {
            // Writes the whole Data object, including the member, print and department tables and
            // the SerialNo counter, to the path it was read from.
            saveDataFile(appPath + systemFolder + baseFileName);
        }

        /// <summary>
        /// 社員情報読み込みファイル
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private bool readDataFile(string filePath)
        {
            // Returns true (failure) when the file is absent; it returns false only after a
            // non-null load.
            if (File.Exists(filePath) == true)
            {
                dataMemberJoho readData;
                readData = (dataMemberJoho)CommonParts.LoadFromBinaryFile(filePath);
                if (readData != null)
                {
                    Data = readData;

                    // A member table with exactly 12 columns is treated as the layout without 部門.
                    // Its rows are copied by column name into a fresh dsMember, and 部門 is set to
                    // empty. Any other column count is kept as loaded.
                    if (Data.Member.Tables[0].Columns.Count == 12)  // 部門列を挿入する処理
                    {
                        dsMember newMember = new dsMember();

                        foreach (DataRow oldrow in Data.Member.Tables[0].Rows)
                        {
                            DataRow row = newMember.Tables[0].NewRow();
                            row["シリアル番号"] = oldrow["シリアル番号"];
                            row[COL_MEMBER_NAME] = oldrow[COL_MEMBER_NAME];
                            row[COL_MEMBER_NICKNAME] = oldrow[COL_MEMBER_NICKNAME];
                            row[COL_MEMBER_DISPLAY] = oldrow[COL_MEMBER_DISPLAY];
                            row[COL_MEMBER_MONDAY] = oldrow[COL_MEMBER_MONDAY];
                            row[COL_MEMBER_TUESDAY] = oldrow[COL_MEMBER_TUESDAY];
                            row[COL_MEMBER_WEDNESDAY] = oldrow[COL_MEMBER_WEDNESDAY];
                            row[COL_MEMBER_THURSDAY] = oldrow[COL_MEMBER_THURSDAY];
                            row[COL_MEMBER_FRIDAY] = oldrow[COL_MEMBER_FRIDAY];
                            row[COL_MEMBER_SATUREDAY] = oldrow[COL_MEMBER_SATUREDAY];
                            row[COL_MEMBER_SUNDAY] = oldrow[COL_MEMBER_SUNDAY];
                            row[COL_MEMBER_HOLIYDAY] = oldrow[COL_MEMBER_HOLIYDAY];
                            row[COL_MEMBER_BUMON] = "";
                            newMember.Tables[0].Rows.Add(row);

                        }
                        // Copy gives Data.Member a new dataset, so no row stays attached to the
                        // temporary newMember.
                        Data.Member = (dsMember)newMember.Copy();
                    }
                    //-- 20190902
                    foreach (DataRow row in Data.Member.Tables[0].Rows)
                    {
                        // Warns at most once per load because of the break after the first match.
                        // It only tells the user; no value is shortened.
                        if (row[COL_MEMBER_BUMON].ToString().Length > 3)
                        {
                            MessageBox.Show("部門名に使用できる文字数は３文字までと変更になりました。\n" +
                                "読み込んだファイルは４文字以上入力されていたようですので、３文字で収まるよう入力し直してください。", COL_MEMBER_BUMON, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }
                    //-- 20190902
                    if (Data.Bumon == null)
                    {
                        Data.Bumon = new dsBumon();
                        foreach (DataRow row in Data.Member.Tables[0].Rows)
                        {
                            string strBumon = row[COL_MEMBER_BUMON].ToString();
                            if (strBumon.Length > 0)
                            {
                                // Single quotes are doubled so a name such as O'Brien gives the
                                // valid filter 部門 = 'O''Brien'.
                                string sqlEx = COL_MEMBER_BUMON + " = '" + strBumon.Replace("'", "''") + "'";
                                if (Data.Bumon.tblBumon.Select(sqlEx).Length == 0)
                                {
                                    DataRow r = Data.Bumon.tblBumon.NewRow();
                                    r[COL_MEMBER_BUMON] = strBumon;
                                    Data.Bumon.tblBumon.Rows.Add(r);
                                }
                            }
                        }
                    }

                    // false here means success, which is the reverse of what the method name might
                    // suggest.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 社員情報保存
        /// </summary>
        /// <param name="filepath">ファイルパス</param>
        private void saveDataFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(Data, filepath);
        }

        /// <summary>
        ///  社員時間割番号指定の情報を取得
        /// </summary>
        /// <param name="pmMemberID">社員ﾏｽﾀ ID</param>
        /// <param name="youbi">曜日名称</param>
        /// <returns>指定の社員の指定の曜日の時間割番号</returns>
        public string getTimeJoho_ByIDYoubi(string pmMemberID, string youbi)
        {
            // Each getter below returns "" when no row has that serial number, and otherwise reads
            // the first match.
            string ret = "";
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + pmMemberID + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                // youbi must be a column name such as COL_MEMBER_MONDAY; the cell holds that
                // member's timetable number for the day.
                ret = dataRow[0][youbi].ToString();
            }
            return ret;
        }

        /// <summary>
        ///  社員社員番号の情報を取得
        /// </summary>
        /// <param name="pmMemberID">社員ﾏｽﾀ ID</param>
        /// <returns>指定の番号の社員の社員No</returns>
        public string getNoJoho_ByID(string pmMemberID)
        {
            string ret = "";
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + pmMemberID + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                ret = dataRow[0][COL_MEMBER_NO].ToString();
            }
            return ret;
        }

        /// <summary>
        ///  社員名の情報を取得
        /// </summary>
        /// <param name="pmMemberID">社員ﾏｽﾀ ID</param>
        /// <returns>指定の番号の社員の名前</returns>
        public string getNameJoho_ByID(string pmMemberID)
        {
            string ret = "";
            string sqlEx = "シリアル番号 = '" + pmMemberID + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                ret = dataRow[0][COL_MEMBER_NAME].ToString();
            }
            return ret;
        }

        /// <summary>
        ///  社員名(略）の情報を取得
        /// </summary>
        /// <param name="pmMemberID">社員ﾏｽﾀ ID</param>
        /// <returns>指定の番号の社員の名前(略)</returns>
        public string getShortNameJoho_ByID(string pmMemberID)
        {
            string ret = "";
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + pmMemberID + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                ret = dataRow[0][COL_MEMBER_NICKNAME].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns the 部門 text of the member with this serial number, or "" when there is none.
        /// </summary>
        public string getBumonJoho_ByID(string pmMemberID)
        {
            string ret = "";
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + pmMemberID + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                ret = dataRow[0][COL_MEMBER_BUMON].ToString();
            }
            return ret;
        }

        /// <summary>
        ///  ＩＤから、データのインデックスを取得
        /// </summary>
        public int getMstIndex_ByID(string pmMstID)
        {
            // Linear scan that returns the position of the first row whose serial number matches,
            // or -1 when none does.
            int retIndex = -1;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_SERIALNO].ToString() == pmMstID)
                {
                    retIndex = i;
                    break;
                }
            }
            return retIndex;
        }


        /// <summary>
        ///  社員ニックネームから、ＩＤ（シリアル番号）を特定
        /// </summary>
        public string getMstId_ByNickName(string pmMstNick)
        {
            // Returns the serial number of the first row whose 社員名(略) equals the argument, or ""
            // when no row matches.
            int order = -1;
            string retId = "";

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_NICKNAME].ToString() == pmMstNick)
                {
                    order = i;
                    break;
                }
            }

            if (order >= 0)
            {
                retId = Data.Member.Tables[0].Rows[order][COL_MEMBER_SERIALNO].ToString();
            }

            return retId;
        }

        /// <summary>
        ///  表示対象の社員数を取得
        /// </summary>
        public int getDisplayCnt()
        {
            int retCnt = 0;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                // Comparing ToString() to "True" works whether the cell holds the bool true or the
                // string "True", because bool.ToString() gives "True"; any other content counts as
                // not displayed.
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY].ToString() == "True")
                {
                    retCnt++;
                }
            }
            return retCnt;
        }

        /// <summary>
        ///  指定部門の表示対象の社員数を取得
        /// </summary>
        public int getDisplayCnt(string bumon)
        {
            int retCnt = 0;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                // Department match is exact and case-sensitive; an empty bumon counts members that
                // have no department.
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_BUMON].ToString() == bumon)
                {
                    if (Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY].ToString() == "True")
                    {
                        retCnt++;
                    }
                }
            }

            return retCnt;
        }


        /// <summary>
        ///  ニックネームから、Displayフラグを取得
        /// </summary>
        public bool getDisplay_ByNickName(string pmMstNick)
        {
            // An unknown short name gives false, the same result as a member who is hidden.
            bool res = false;
            int order = -1;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_NICKNAME].ToString() == pmMstNick)
                {
                    order = i;
                    break;
                }
            }


            if (order >= 0)
            {
                if (Data.Member.Tables[0].Rows[order][COL_MEMBER_DISPLAY].ToString() == "True")
                {
                    res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns the department of the first member with this short name, or "" when there is
        /// none.
        /// </summary>
        public string getBumon_ByNickName(string pmMstNick)
        {
            string retBumon = "";
            int order = -1;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_NICKNAME].ToString() == pmMstNick)
                {
                    order = i;
                    break;
                }
            }

            if (order >= 0)
            {
                retBumon = Data.Member.Tables[0].Rows[order][COL_MEMBER_BUMON].ToString();
            }

            return retBumon;
        }

        /// <summary>
        /// Marks every member as displayed by storing the string "True", which the checks above
        /// read back.
        /// </summary>
        public void setAllDisplay()
        {
            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY] = "True";
            }
        }

        /// <summary>
        /// Shows only members whose department equals bumon exactly and hides all others, including
        /// those with an empty department.
        /// </summary>
        public void setAllDisplay(string bumon)
        {
            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_BUMON].ToString() != bumon)
                {
                    Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY] = "False";
                }
                else
                {
                    Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY] = "True";
                }
            }
        }

        //--- 20190929 設定画面
        public void setAllDisplay(List<string> bumonList)
        {
            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                string bm = Data.Member.Tables[0].Rows[i][COL_MEMBER_BUMON].ToString();
                if (bm != "" && bumonList.IndexOf(bm) < 0)
                {
                    Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY] = "False";
                }
                else
                {
                    Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY] = "True";
                }
            }
        }

        /// <summary>
        /// 手動による非表示処理
        /// </summary>
        /// <param name="serialno">シリアル番号</param>
        public void setNotDisplay(string serialno)
        {
            // Hides only the first row with this serial number; an unknown number changes nothing.
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + serialno + "'";
            DataRow[] dr = Data.Member.Tables[0].Select(sqlEx);
            if (dr.Length > 0)
            {
                dr[0][COL_MEMBER_DISPLAY] = "False";
            }
        }

        /// <summary>
        /// 社員ﾏｽﾀの表示フラグ返却処理
        /// </summary>
        /// <param name="serialno">シリアル番号</param>
        public bool getDisplayJoho(string serialno)
        {
            // An unknown serial number returns false.
            bool ret = false;
            string sqlEx = COL_MEMBER_SERIALNO + " = '" + serialno + "'";
            DataRow[] dr = Data.Member.Tables[0].Select(sqlEx);
            if (dr.Length > 0)
            {
                if (dr[0][COL_MEMBER_DISPLAY].ToString() == "True")
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// 表示上位置
        /// </summary>
        public int getDisplayFirstIndex()
        {
            // Index of the first displayed row, or -1 when none is displayed or the table is
            // empty.
            int ret = -1;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY].ToString() == "True")
                {
                    ret = i;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 表示下位置
        /// </summary>
        public int getDisplayLastIndex()
        {
            // The scan does not stop early, so ret ends as the index of the last displayed row, or
            // -1 when there is none.
            int ret = -1;

            int cnt = Data.Member.Tables[0].Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Member.Tables[0].Rows[i][COL_MEMBER_DISPLAY].ToString() == "True")
                {
                    ret = i;
                }
            }

            return ret;
        }

        /// <summary>
        /// 時分設定の前のマスタ照合処理
        /// </summary>
        /// <param name="pmTimeTableName">時限表番号</param>
        /// <returns>True：削除不可</returns>
        public bool checkTimeTableName_ByTimeTableName(string pmTimeTableName)
        {
            // The eight day columns, Monday to holiday, are checked in turn, and the method
            // returns on the first hit. The result is true when any member uses the timetable on
            // any day.
            bool retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_MONDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_TUESDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_WEDNESDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_THURSDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_FRIDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_SATUREDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_SUNDAY);
            if (retFlg == true)
            {
                return retFlg;
            }
            retFlg = checkTimeTableNameSub(pmTimeTableName, COL_MEMBER_HOLIYDAY);
            if (retFlg == true)
            {
                return retFlg;
            }

            return false;
        }

        private bool checkTimeTableNameSub(string timeTableName, string colName)
        {
            // A null name is matched as "", and quotes are doubled, so a name containing an
            // apostrophe still forms a valid filter.
            string sqlEx = colName + " = '" + (timeTableName ?? "").Replace("'", "''") + "'";
            DataRow[] dataRow = Data.Member.Tables[0].Select(sqlEx);
            if (dataRow.Length > 0)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// 部門のインデックス取得
        /// </summary>
        /// <param name="pmMstID">部門名</param>
        /// <returns>部門ｲﾝﾃﾞｯｸｽ</returns>
        public int getBumonIndex_ByBumon(string pmMstID)
        {
            // The not-found value is 99999, not -1, so callers have to test for that number. A
            // match returns the row position in tblBumon.
            int ret1 = 99999;

            int cnt = Data.Bumon.tblBumon.Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (Data.Bumon.tblBumon.Rows[i][COL_MEMBER_BUMON].ToString() == pmMstID)
                {
                    ret1 = i;
                    break;
                }
            }
            return ret1;
        }


        /// <summary>
        /// Both outputs are first set to "", so they stay empty when no print row exists for this
        /// member and 年月.
        /// </summary>
        public void getPrintDateJoho_ByIdYm(string pmMemberID, string pmYm,
                                          out string outYoteiDate, out string outGeppouDate)
        {
            outYoteiDate = "";
            outGeppouDate = "";

            string sql = "シリアル番号 = '" + CommonParts.Esc(pmMemberID) + "' AND "
                       + "年月 = '" + pmYm + "'";

            DataRow[] dataRow = Data.Print.Tables[0].Select(sql);
            if (dataRow.Length > 0)
            {
                outYoteiDate = dataRow[0][COL_PRINT_YOTEI].ToString();
                outGeppouDate = dataRow[0][COL_PRINT_GEPPOU].ToString();
            }
        }

        /// <summary>
        /// pmMode 0 stamps the 予定表 date; any other value stamps the 月報 date. The stamp is today's
        /// date as yyyy/MM/dd.
        /// </summary>
        public void updatePrintDateJoho_ByIdYm(string pmMemberID, string pmYm, int pmMode)
        {
            string sql = "シリアル番号 = '" + CommonParts.Esc(pmMemberID) + "' AND "
                       + "年月 = '" + pmYm + "'";

            DataRow[] dataRow = Data.Print.Tables[0].Select(sql);
            if (dataRow.Length > 0)
            {
                if (pmMode == 0)
                {
                    dataRow[0][dataMember.COL_PRINT_YOTEI] = DateTime.Now.ToString("yyyy/MM/dd");
                }
                else
                {
                    dataRow[0][dataMember.COL_PRINT_GEPPOU] = DateTime.Now.ToString("yyyy/MM/dd");
                }
            }
            else
            {
                // A new row gets only the date for the chosen mode; the other date column keeps
                // its default until a later call stamps it.
                DataRow newRow = Data.Print.Tables[0].NewRow();
                newRow[dataMember.COL_PRINT_SERIALNO] = pmMemberID;
                newRow[dataMember.COL_PRINT_NENGETU] = pmYm;

                if (pmMode == 0)
                {
                    newRow[dataMember.COL_PRINT_YOTEI] = DateTime.Now.ToString("yyyy/MM/dd");
                }
                else
                {
                    newRow[dataMember.COL_PRINT_GEPPOU] = DateTime.Now.ToString("yyyy/MM/dd");
                }

                Data.Print.Tables[0].Rows.Add(newRow);
            }
        }

        public void deletePrintDateJoho_ById(string pmMemberID)
        {
            string sql = "シリアル番号 = '" + CommonParts.Esc(pmMemberID) + "'";

            DataRow[] dataRow = Data.Print.Tables[0].Select(sql);
            if (dataRow.Length > 0)
            {
                // Only the first matching row is marked deleted. A row added since the last
                // AcceptChanges is removed at once; others stay until changes are accepted.
                dataRow[0].Delete();
            }
        }
       
        /// <summary>
        /// 社員テーブルの比較
        /// </summary>
        public static bool compareMemberData(DataTable pmData1, DataTable pmData2)
        {
            // Tables with different row counts are never equal, and the cell loop below runs only
            // after this check.
            if (pmData1.Rows.Count != pmData2.Rows.Count)
            {
                return false;
            }

            DataTable t1 = pmData1;
            DataTable t2 = pmData2;

            int cnt = t1.Rows.Count;
            for (int i = 0; i < cnt; i++)
            {
                for (int j = 0; j < t1.Columns.Count; j++)
                {
                    // Cells are compared as strings by row and column position, using pmData1's
                    // column count. Row order and column order therefore affect the result.
                    if (t1.Rows[i][j].ToString() != t2.Rows[i][j].ToString())
                    {
                        return false;
                    }
                }
            }

            return true;
        }


        public bool DeleteMember(string pmMember)
        {
            // Rows.Remove takes the row out of the table at once instead of marking it deleted.
            // Only the first match is removed, and the return value tells whether a row was found.
            DataRow[] dataRow = Data.Member.Tables[0].Select(COL_MEMBER_SERIALNO + " = '" + pmMember + "'");
            if (dataRow.Length > 0)
            {
                Data.Member.Tables[0].Rows.Remove(dataRow[0]);
                return true;
            }
            return false;
        }
        
        
        /// <summary>
        ///  “ｼﾘｱﾙ番号”,“社員名”,“社員名(略)”に値が無い行を削除する
        /// </summary>
        public static void deleteNullRow(DataTable pmData)
        {
            int rowCnt = pmData.Rows.Count;
            // The loop runs backward so that a row removed by Delete, which happens when the row
            // was added since the last AcceptChanges, does not shift the indices still to be
            // visited.
            for (int i = rowCnt - 1; i >= 0; i--)
            {
                // A row is deleted only when all three columns are empty; one filled column keeps
                // it.
                if (pmData.Rows[i][COL_MEMBER_SERIALNO].ToString() == "" &&
                    (pmData.Rows[i][COL_MEMBER_NAME].ToString() == "") &&
                    (pmData.Rows[i][COL_MEMBER_NICKNAME].ToString() == "")) 
                {
                    pmData.Rows[i].Delete();
                }
            }
        }



        /// <summary>
        ///  未使用のシリアル番号を採番する
        /// </summary>
        public string getSerialNo(DataTable dt)
        {
            // SerialNo acts as a rolling cursor. Above 999 it wraps to 0, and each candidate is a
            // zero-padded three-digit string checked against dt.
            int maxCnt = 999;
            string serialNo = "";
            string strSql = "";
            while (true)
            {
                if (Data.SerialNo > maxCnt)
                {
                    Data.SerialNo = 0;
                }
                serialNo = Data.SerialNo.ToString("000");
                strSql = COL_MEMBER_SERIALNO + " = '" + serialNo + "'";

                // The check is against the dt passed in, not against Data.Member. Example: with
                // SerialNo at 5 and "005" and "006" already in dt, the loop stops at "007".
                if (dt.Select(strSql).Length == 0)
                {
                    break;
                }
                Data.SerialNo++;
             }
             // After a number is chosen, the cursor moves past it; in the example it ends at 8, so
             // the next call starts searching there.
             Data.SerialNo++;

            return serialNo;
        }

        /// <summary>
        /// 部門グリッドの初期設定
        /// </summary>
        /// <param name="g"></param>
        public void defineBumonGrid(DataGridView g)
        {
            try
            {
                // Only rows that exist at this moment get the fixed height; rows added later are
                // not resized here.
                for (int j = 0; j < g.RowCount; j++)
                {
                    g.Rows[j].Height = InpRowHeight;
                }

                g.ColumnHeadersVisible = false;
                g.RowHeadersVisible = false;
                g.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.GridColor = Color.White;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;
                // The grid must have a column named 部門. Without one, this line throws and the
                // catch below shows the message.
                g.Columns[COL_MEMBER_BUMON].Width = 47;
                g.Columns[COL_MEMBER_BUMON].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
              
                // Every column is made read-only and unsortable, so the grid order stays the
                // department-table order that getBumonIndex_ByBumon reports.
                for (int j=0;j<g.ColumnCount;j++)
                {
                    g.Columns[j].DefaultCellStyle.Font = new Font("ＭＳ ゴシック", 9F);                
                    g.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    g.Columns[j].ReadOnly = true;
                }

                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;
            }
            catch (Exception ex)
            {
                // The fixed ";03-01" suffix is appended to the message of every exception caught
                // here.
                MessageBox.Show(ex.Message + ";03-01");
            }
        }

    }

    /// <summary>
    /// 社員情報
    /// </summary>
    [System.SerializableAttribute()]
    public class dataMemberJoho 
    {
        // 社員情報
        public dsMember Member;

        // 予定表/月報印刷日 の情報
        public dsPrint  Print;

        // 部門情報
        public dsBumon Bumon;

        // シリアル番号
        public int SerialNo;

        // コンストラクタ（初期化処理）
        public dataMemberJoho()
        {
            // 社員情報
            Member = new dsMember();

            // 予定表/月報印刷日 の情報
            Print = new dsPrint();

            // 部門情報
            Bumon = new dsBumon();

            // シリアル番号
            SerialNo = 0;
        }
    }
}
