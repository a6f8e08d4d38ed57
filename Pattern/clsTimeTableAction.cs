/*
 * Static helpers that edit a list of timeTable records in place, addressing each record by its
 * TimeTableName. Every lookup goes through getMstIndex_ByName, which returns the first exact,
 * case-sensitive match or -1. The add, rename and copy helpers refuse names already in use and
 * report problems as a message string, with an empty string meaning success. Update, Copy and
 * Clone share ValueCopy, which moves every field except the name, so names stay under the caller's
 * control. getTimeMaster picks the record to use for a day, preferring an explicitly named one.
 */
using System;
using System.Collections.Generic;

namespace Pattern
{
    public class clsTimeTableAction
    {
        public static string NewAdd(List<timeTable> pmTMst, string pmNewName)
        {
            if (getMstIndex_ByName(pmTMst, pmNewName) >= 0)
            {
                return("名前が重複しています。");
            }

            timeTable m_Mst = new timeTable();
            m_Mst.TimeTableName = pmNewName;
            
            pmTMst.Add(m_Mst);

            return ("");

        }

        /// <summary>
        /// Positions above zero are treated as one-based: pmIPos 3 inserts at index 2, while 0 and
        /// 1 both insert at the front. A value below zero, or above Count + 1, makes List.Insert
        /// throw.
        /// </summary>
        public static void Insert(List<timeTable> pmTMst, Int32 pmIPos, timeTable pmInsMst)
        {
            if (pmIPos > 0)
            {
                pmIPos--;
            }
            pmTMst.Insert(pmIPos, pmInsMst);

        }

        public static void Update(List<timeTable> pmTMst, string pmMstName, timeTable pmNewMst)
        {
            int iMstIndex;
            // The name must be in the list; for a missing name the index is -1 and the list
            // indexer throws ArgumentOutOfRangeException.
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            // Overwrites the stored record's fields in place and keeps its name, so any other
            // reference to that record sees the change.
            ValueCopy(pmNewMst, pmTMst[iMstIndex]);
            
        }

        /// <summary>
        /// Returns the removed record's former index, -1 when no record has that name, or -2 if
        /// Remove reports failure.
        /// </summary>
        public static int Delete(List<timeTable> pmTMst, string pmMstName)
        {
            bool bResult = false;
            int iMstIndex;
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);
            if (iMstIndex >= 0)
            {
                // Remove takes the first element equal to the found record, and the found index is
                // already the first one with that name, so that same record is removed.
                bResult = pmTMst.Remove(pmTMst[iMstIndex]);
            }
            else
            {
                return(iMstIndex);
            }
            if (!bResult)
                return (-2);                   

            return iMstIndex;

        }

        public static string ReName(List<timeTable> pmTMst, string pmMstName, string pmNewName)
        {

            // Renaming to the same name skips the duplicate check, which would otherwise find the
            // record itself and refuse.
            if (pmMstName == pmNewName)
            {
                // 変更なし
            }
            else
            {
                // 新しい名前の重複チェック
                if (getMstIndex_ByName(pmTMst, pmNewName) >= 0)
                {
                    return ("名前が重複しています。変更処理を中止しました。");
                }
            }

            int iMstIndex;
            // As in Update, the old name must exist.
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[iMstIndex].TimeTableName = pmNewName;

            return "";
        }

        public static string Copy(List<timeTable> pmTMst, string pmMstName, string pmNewName)
        {
            string sNewName = pmNewName;

            // 新しい名前の重複チェック
            if (getMstIndex_ByName(pmTMst, sNewName) >= 0)
            {
                return ("名前が重複しています。新しい名前を入力してください。");
            }

            // コピー元レコードのインデックスを取得
            int iMstIndex;
            // This lookup comes after the duplicate check, so a name clash is reported even when
            // the source is missing.
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            if (iMstIndex < 0)
            {
                return ("コピー元が見つかりません。");
            }

            timeTable m_Mst = new timeTable();
            m_Mst.TimeTableName = sNewName;


            // The new name was set first because ValueCopy does not touch TimeTableName.
            ValueCopy(pmTMst[iMstIndex], m_Mst);

            // The copy lands right after its source: copying index 2 inserts at 3 and shifts later
            // records down one.
            pmTMst.Insert(iMstIndex + 1, m_Mst);

            return "";

        }

        /// <summary>
        /// Copies each setting field from pmMoto to pmSaki and returns pmSaki. Every field copied
        /// is a value type (int, double, bool, DateTime, Color), so the two records share nothing
        /// afterwards. A field added to timeTable is not copied unless it is also added here.
        /// </summary>
        private static timeTable ValueCopy(timeTable pmMoto, timeTable pmSaki)
        {

            pmSaki.calMode = pmMoto.calMode;
            pmSaki.dtStart = pmMoto.dtStart;
            pmSaki.dtEnd = pmMoto.dtEnd;
            pmSaki.dtHolidayStart = pmMoto.dtHolidayStart;
            pmSaki.dtHolidayEnd = pmMoto.dtHolidayEnd;

            pmSaki.dtRestStart1 = pmMoto.dtRestStart1;
            pmSaki.dtRestStart2 = pmMoto.dtRestStart2;
            pmSaki.dtRestStart3 = pmMoto.dtRestStart3;
            pmSaki.dtRestStart4 = pmMoto.dtRestStart4;
            pmSaki.dtRestStart5 = pmMoto.dtRestStart5;

            pmSaki.dtRestTime1 = pmMoto.dtRestTime1;
            pmSaki.dtRestTime2 = pmMoto.dtRestTime2;
            pmSaki.dtRestTime3 = pmMoto.dtRestTime3;
            pmSaki.dtRestTime4 = pmMoto.dtRestTime4;
            pmSaki.dtRestTime5 = pmMoto.dtRestTime5;

            pmSaki.kinmuHour = pmMoto.kinmuHour;
            pmSaki.restHour = pmMoto.restHour;

             pmSaki.dtOverStartNight = pmMoto.dtOverStartNight;
            pmSaki.dtOverEndNight = pmMoto.dtOverEndNight;
            pmSaki.dtOverStartMorn = pmMoto.dtOverStartMorn;
            pmSaki.dtOverEndMorn = pmMoto.dtOverEndMorn;

            pmSaki.chkHoliday = pmMoto.chkHoliday;
            pmSaki.syoteiHour = pmMoto.syoteiHour;

            pmSaki.ForeColor = pmMoto.ForeColor;
            pmSaki.BackColor = pmMoto.BackColor;

            return pmSaki;
        }

        public static  List<timeTable> Clone(List<timeTable> pmTMst)
        {
            List<timeTable> m_NewTimeMaster = new List<timeTable>();

            // Each record is rebuilt rather than reused, so edits to the clone leave pmTMst
            // untouched.
            for (int i = 0; i < pmTMst.Count; i++)
            {
                timeTable m_Mst = new timeTable();
                m_Mst.TimeTableName = pmTMst[i].TimeTableName;

                ValueCopy(pmTMst[i], m_Mst);

                m_NewTimeMaster.Add(m_Mst);

            }

            return (m_NewTimeMaster);
        }

        /// <summary>
        /// FindIndex stops at the first match, so with duplicate names only the earliest record is
        /// ever reached.
        /// </summary>
        public static int getMstIndex_ByName(List<timeTable> pmTMst, string pmMstName)
        {
            return (pmTMst.FindIndex(delegate(timeTable mst)
            { return (mst.TimeTableName == pmMstName); }
               ));
        }
        /// <summary>
        /// 時刻情報の取得
        /// </summary>
        /// <param name="parmPattern"></param>
        /// <param name="parmDate"></param>
        /// <param name="parmPatternName"></param>
        /// <param name="parmTimeName"></param>
        /// <returns></returns>
        public static timeTable getTimeMaster(Pattern.dataPattern parmPattern, DateTime parmDate, string parmPatternName, string parmTimeName)
        {

            List<Pattern.timeTable> tmMaster = parmPattern.Data.timeTableMasterList;

            timeTable tmRecord = new timeTable();
            int iTmMstIndex = -1;
            // An empty name skips the lookup and always falls back to the pattern-based record.
            if (parmTimeName != "")
            {
                iTmMstIndex = getMstIndex_ByName(tmMaster, parmTimeName);
            }

            if (iTmMstIndex >= 0)
            {
                // This is the list's own object, not a copy, so a caller that changes it changes
                // the master.
                tmRecord = tmMaster[iTmMstIndex];
            }
            else
            {
                // With no usable explicit name, the record comes from
                // clsPatListAction.getTimeMasterJoho for this date and pattern name.
                tmRecord = Pattern.clsPatListAction.getTimeMasterJoho(parmPattern.Data, parmPattern, parmDate, parmPatternName);
            }

            return (tmRecord);
        }


        public static void changeBackColor(List<timeTable> pmTMst, string pmMstName, System.Drawing.Color pmColor)
        {

            int iMstIndex;
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            // The name must exist, as in Update; the same holds for the other change helpers
            // below.
            pmTMst[iMstIndex].BackColor = pmColor;

        }

        public static void changeForeColor(List<timeTable> pmTMst, string pmMstName, System.Drawing.Color pmColor)
        {

            int iMstIndex;
            iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            pmTMst[iMstIndex].ForeColor = pmColor;

        }

        public static void changeStart(List<timeTable> pmTMst, string pmMstName, string pmStart)
        {
            int iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            // Puts the time on the same fixed base date the timeTable defaults use, so "8:30"
            // becomes 8:30 on that day. DateTime.Parse follows the current culture and throws
            // FormatException on text it cannot read.
            pmTMst[iMstIndex].dtStart = DateTime.Parse("2000/1/1 " + pmStart);
        }

        public static void changeEnd(List<timeTable> pmTMst, string pmMstName, string pmEnd)
        {
            int iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            pmTMst[iMstIndex].dtEnd = DateTime.Parse("2000/1/1 " + pmEnd);
        }

        public static void changeSyotei(List<timeTable> pmTMst, string pmMstName, double pmSyotei)
        {
            int iMstIndex = getMstIndex_ByName(pmTMst, pmMstName);

            pmTMst[iMstIndex].syoteiHour = pmSyotei;
        }
    }
}
