/*
 * Keeps a list of syukkinPattern records keyed by exact name (add, insert, update, rename, copy,
 * clone, delete) and computes working, rest and overtime hours from clock times, rest slots and
 * timetables. Every name lookup goes through getIndex_ByName, and each pattern's ItemDiv (1, 2 or
 * 3) selects whether its WeekJoho, MonthJoho or DateJoho list is used to copy values, rename
 * references and resolve the timetable for a day. The time calculations turn clock times into HHmm
 * integers (21:30 becomes 2130) and add 2400 when a span passes midnight. They run the private
 * calculateRestTime overloads once for each day offset (-1, 0, +1), so rest windows on either side
 * of midnight are found. calculateSagyouTime is the core that getKinmuJohoDate,
 * createKinmuHyouStatistics and createSalaryTime call for each day of a date range before they sum
 * the results. All methods are static, and the lists and data objects passed in are the only
 * state; several methods change them in place.
 */
using System;
using System.Collections.Generic;
using Datas;

using Common;

namespace Pattern
{
	/// <summary>
	/// 出勤パターン一覧の操作と勤務時間の計算を行うクラス
	/// </summary>

    public class clsPatListAction
    {
        /// <summary>
        /// 新規追加処理
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmNewName"></param>
        /// <returns></returns>
        public static string NewAdd(List<syukkinPattern> pmKptn, string pmNewName)
        {
            // Names are compared exactly and case-sensitively by getIndex_ByName, so a
            // non-negative index means the name is taken. The returned string is the message for
            // the caller, and an empty string means the pattern was added.
            if (getIndex_ByName(pmKptn, pmNewName) >= 0)
                return "名前が重複しています。";

            // The new pattern gets only its name here. ItemDiv and the item lists keep whatever
            // the syukkinPattern constructor sets, and the pattern is appended after the last one.
            syukkinPattern kptn = new syukkinPattern();
            kptn.PatternName = pmNewName;
            pmKptn.Add(kptn);

            return "";
        }

        /// <summary>
        /// Treats pmIPos as one-based: any value above zero is decremented before List.Insert, so 3
        /// inserts at index 2, while 0 stays at index 0. A negative value, or one above Count + 1,
        /// makes List.Insert throw ArgumentOutOfRangeException.
        /// </summary>
        public static void Insert(List<syukkinPattern> pmKptn, int pmIPos
            , syukkinPattern pmInsKptn)
        {
            if (pmIPos > 0)
                pmIPos--;

            pmKptn.Insert(pmIPos, pmInsKptn);
        }

        /// <summary>
        /// 出勤パターン更新処理
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmPatName"></param>
        /// <param name="pmNewKptn"></param>
        public static void Update(List<syukkinPattern> pmKptn, string pmPatName
            , syukkinPattern pmNewKptn)
        {
            // The name must exist: otherwise iFrom is -1 and the indexer throws
            // ArgumentOutOfRangeException.
            int iFrom = getIndex_ByName(pmKptn, pmPatName);

            // The stored object stays in its place and keeps its PatternName. Only ItemDiv and the
            // item values of the list that ItemDiv selects are overwritten from pmNewKptn.
            ValueCopy(pmNewKptn, pmKptn[iFrom]);
        }

        /// <summary>
        /// Returns the index the pattern had before removal, -1 when no pattern has the name, or -2
        /// when List.Remove reports that nothing was removed.
        /// </summary>
        public static int Delete(List<syukkinPattern> pmKptn, string pmPatName)
        {
            bool removed = false;
            int iPos = getIndex_ByName(pmKptn, pmPatName);

            if (iPos >= 0)
            {
                // List.Remove deletes the first element that Equals the one found at iPos, so the
                // element type's equality decides which entry goes.
                removed = pmKptn.Remove(pmKptn[iPos]);
            }
            else
            {
                return iPos;
            }
            if (!removed)
                return -2;

            return iPos;
        }

        /// <summary>
        /// 出勤パターン名称変更
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmPatName"></param>
        /// <param name="pmNewName"></param>
        /// <returns></returns>
        public static string ReName(List<syukkinPattern> pmKptn
            , string pmPatName, string pmNewName)
        {
            // The duplicate check is skipped when the name is unchanged, since the pattern would
            // otherwise find itself and refuse a rename to its own name.
            if (pmPatName != pmNewName)
            {
                if (getIndex_ByName(pmKptn, pmNewName) >= 0)
                {
                    return "名前が重複しています。変更処理を中止しました。";
                }
            }
            // pmPatName must exist. An unknown name gives index -1, and the indexer throws before
            // anything is changed.
            int iPos = getIndex_ByName(pmKptn, pmPatName);
            pmKptn[iPos].PatternName = pmNewName;

            return "";
        }
      
        /// <summary>
        /// 出勤パターンコピー
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmPatName">出勤パターン名称</param>
        /// <param name="pmNewName">出勤パターン新規名称</param>
        /// <returns></returns>
        public static string Copy(List<syukkinPattern> pmKptn
            , string pmPatName, string pmNewName)
        {
            string NewName = pmNewName;
            // The new name is checked before the source, so a duplicate name is reported even when
            // the source is also missing.
            if (getIndex_ByName(pmKptn, NewName) >= 0)
            {
                return "名前が重複しています。コピー処理を中止しました。";
            }

            int iPatPos = getIndex_ByName(pmKptn, pmPatName);
            if (iPatPos < 0)
            {
                return "コピー元が見つかりません。";
            }

            // The copy is named here because ValueCopy copies ItemDiv and item values but never
            // PatternName.
            syukkinPattern NewKptn = new syukkinPattern();
            NewKptn.PatternName = pmNewName;
            ValueCopy(pmKptn[iPatPos], NewKptn);
            // Inserting at iPatPos + 1 puts the copy right after its source: a source at index 2
            // gives a copy at index 3, and the later patterns move down by one.
            pmKptn.Insert(iPatPos + 1, NewKptn);
            return "";
        }

        /// <summary>
        /// 出勤パターン情報のコピー
        /// </summary>
        /// <param name="pmMoto"></param>
        /// <param name="pmSaki"></param>
        private static void ValueCopy(syukkinPattern pmMoto, syukkinPattern pmSaki)
        {
            // ItemDiv is copied first because the switch reads it from the target. Value 1 copies
            // WeekJoho, 2 copies MonthJoho and 3 copies DateJoho; any other value copies ItemDiv
            // alone. The lists that ItemDiv does not select are left as they are in the target.
            pmSaki.ItemDiv = pmMoto.ItemDiv;
            switch (pmSaki.ItemDiv)
            { 
                case (1):
                    getPatItemValueCopy(pmMoto.WeekJoho, pmSaki.WeekJoho);
                    break;
                case (2):
                    getPatItemValueCopy(pmMoto.MonthJoho, pmSaki.MonthJoho);
                    break;
                case (3):
                    getPatItemValueDateCopy(pmMoto.DateJoho, pmSaki.DateJoho);
                    break;
            }           
        }

        /// <summary>
        /// 出勤パターンの要素の値をコピー
        /// </summary>
        /// <param name="pmFromItems"></param>
        /// <param name="pmToItems"></param>
        private static void getPatItemValueCopy(List<patternItem> pmFromItems, List<patternItem> pmToItems)
        {
            // Weekly and monthly lists are copied by position into the target's existing items.
            // When the target holds exactly one item, one new item per source item is appended
            // first, so a source of n items leaves the target with n + 1 items, of which the first
            // n are overwritten. Any other target must already hold at least as many items as the
            // source, or the indexer throws.
            if (pmToItems.Count == 1)
            {
                for (int i = 0; i < pmFromItems.Count; i++)
                {
                    patternItem pti = new patternItem();
                    pmToItems.Add(pti);
                }
            }
            // Values are assigned into the target's own items rather than adding the source's
            // items to the target list. Only TimeTableName and SettingDate are carried over.
            for (int i = 0; i < pmFromItems.Count; i++)
            {
                pmToItems[i].TimeTableName = pmFromItems[i].TimeTableName;
                pmToItems[i].SettingDate = pmFromItems[i].SettingDate;
            }
        }

        /// <summary>
        /// 出勤パターンの日付の値をコピー
        /// </summary>
        /// <param name="pmFromItems"></param>
        /// <param name="pmToItems"></param>
        private static void getPatItemValueDateCopy(List<patternItem> pmFromItems, List<patternItem> pmToItems)
        {
            // The target is cleared and refilled with copies of the source's elements in the same order.
            pmToItems.Clear();
            for (int i = 0; i < pmFromItems.Count; i++)
            {
                // A new patternItem is made for each entry, so the target list does not hold the
                // source's item objects; only TimeTableName and SettingDate are carried over.
                patternItem pti = new patternItem();
                pti.TimeTableName = pmFromItems[i].TimeTableName;
                pti.SettingDate = pmFromItems[i].SettingDate;
                pmToItems.Add(pti);
            }
        }

        /// <summary>
        /// 出勤マスターのコピーを取得する処理
        /// </summary>
        /// <param name="pmKptn">メインマスタ</param>
        /// <returns>マスタ情報のコピー</returns>
        public static List<syukkinPattern> Clone(List<syukkinPattern> pmKptn)
        {
            // Builds a list of new syukkinPattern objects in the same order, so adding, removing
            // or renaming patterns in the result does not change pmKptn. The item values are
            // carried over through ValueCopy.
            List<syukkinPattern> retVal = new List<syukkinPattern>();

            for (int i = 0; i < pmKptn.Count; i++)
            {
                syukkinPattern Pat = new syukkinPattern();

                Pat.PatternName = pmKptn[i].PatternName;
                // ValueCopy sets ItemDiv again and needs it to choose the list to copy. A pattern
                // whose ItemDiv is outside 1–3 gets its name and ItemDiv only.
                Pat.ItemDiv = pmKptn[i].ItemDiv;

                ValueCopy(pmKptn[i], Pat);

                retVal.Add(Pat);
            }

            return retVal;
        }

        /// <summary>
        /// 期間パターンの期間から取得される年度ので最大日を求める処理
        /// </summary>
        /// <param name="pmKptn">出勤マスタ</param>
        /// <param name="pmPatName">パターン名</param>
        /// <returns>年度の最大日</returns>
        public static DateTime getMaxDate(List<syukkinPattern> pmKptn, string pmPatName)
        {
            // The pattern name must exist or the indexer throws. DateJoho is used whatever the
            // pattern's ItemDiv is.
            int iPos = getIndex_ByName(pmKptn, pmPatName);
            syukkinPattern Pat = pmKptn[iPos];

            // Sorts DateJoho in place by ascending SettingDate, so the stored pattern's list stays
            // reordered after the call. The comparer returns the difference in seconds, truncated
            // to int.
            Pat.DateJoho.Sort(delegate(patternItem a, patternItem b) {
                return (int)(a.SettingDate - b.SettingDate).TotalSeconds;
            });

            // After the sort the last entry holds the latest SettingDate. An empty DateJoho gives
            // index -1 and throws ArgumentOutOfRangeException.
            return Pat.DateJoho[Pat.DateJoho.Count - 1].SettingDate;
        }

        /// <summary>
        /// 出勤パターンに設定された時間割の取得する処理
        /// </summary>
        /// <param name="pmKptn">出勤マスタ</param>
        /// <param name="pmPatName">パターン名</param>
        /// <param name="pmDate">処理日</param>
        /// <returns>該当する時間割名称</returns>
        public static string getTimeMastName(List<syukkinPattern> pmKptn
            , string pmPatName, DateTime pmDate)
        {
            // Returns an empty string when the pattern is unknown, and also when no DateJoho entry
            // matches pmDate.
            int iPos = getIndex_ByName(pmKptn, pmPatName);
            if (iPos < 0)
                return "";

            syukkinPattern Pat = pmKptn[iPos];

            // Matching uses DateTime equality, so SettingDate and pmDate must agree to the tick:
            // an entry stored at midnight does not match a pmDate that carries a time of day. Only
            // DateJoho is searched, whatever the ItemDiv, and the first match wins.
            iPos = Pat.DateJoho.FindIndex(delegate(patternItem pi) { return pi.SettingDate == pmDate; });

            if (iPos >= 0)
                return Pat.DateJoho[iPos].TimeTableName;

            return "";
        }

        /// <summary>
        /// 出勤パターン名の存在チェック
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmPatName"></param>
        /// <returns></returns>
        public static bool checkExistsPatName(List<syukkinPattern> pmKptn, string pmPatName)
        {
            // True when getIndex_ByName finds the exact name anywhere in the list.
            if (getIndex_ByName(pmKptn, pmPatName) < 0)
                return false;


            return true;
        }

        /// <summary>
        /// 出勤パターンのリストより、指定された出勤パターン名のＩｎｄｅｘ　
        /// を取得する
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmPatName"></param>
        /// <returns></returns>
        public static int getIndex_ByName(List<syukkinPattern> pmKptn, string pmPatName)
        {
            // List.FindIndex returns the first pattern whose PatternName equals pmPatName by
            // ordinal, case-sensitive comparison, or -1 when none does. Because every name-based
            // method here goes through this, only the first of two patterns with the same name can
            // be reached. A null pmPatName matches only a pattern whose name is null.
            return pmKptn.FindIndex(delegate(syukkinPattern pt) { return pt.PatternName == pmPatName; });
        }

        /// <summary>
        /// Maps a day number from 0 to 6 and a one-based week number to a flat index among 7 × 5
        /// slots, with five consecutive week slots per day number. The base is 5 × pmNumber, and
        /// pmWeek − 1 is added: pmNumber 2 with pmWeek 3 gives 10 + 3 − 1 = 12.
        /// </summary>
        public static int getIndexOfMonthly(int pmNumber, int pmWeek)
        {
            // A pmNumber outside 0–6 matches no case and keeps base 0, so it is handled like 0.
            // pmWeek 0 with base 0 gives -1.
            int wrPos = 0;
            //曜日の条件判定
            switch (pmNumber)
            {
                case 0:
                    wrPos = 0;
                    break;
                case 1:
                    wrPos = 5;
                    break;
                case 2:
                    wrPos = 10;
                    break;
                case 3:
                    wrPos = 15;
                    break;
                case 4:
                    wrPos = 20;
                    break;
                case 5:
                    wrPos = 25;
                    break;
                case 6:
                    wrPos = 30;
                    break;
            }

            //週条件判定
            return wrPos + pmWeek - 1;
        }

        /// <summary>
        /// 出勤時間マスタが変化した場合に出力パターンの変化が生じないよう
        /// に出勤パターン情報をリファクタリング
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmOldName"></param>
        /// <param name="pmNewName"></param>
        public static int refact(List<syukkinPattern> pmKptn, string pmOldName, string pmNewName)
        {
            // Replaces each reference to the timetable name pmOldName with pmNewName and returns
            // how many items changed; three patterns with two matching items each give 6. Only the
            // list chosen by each pattern's ItemDiv is scanned, so matches in its other two lists
            // stay unchanged, and a pattern with an ItemDiv outside 1–3 is skipped.
            int iChanged = 0;

            for (int i = 0; i < pmKptn.Count; i++)
            {
                switch (pmKptn[i].ItemDiv)
                {
                    case (1):
                        iChanged += refactSub(pmKptn[i].WeekJoho, pmOldName, pmNewName);
                        break;
                    case (2):
                        iChanged += refactSub(pmKptn[i].MonthJoho, pmOldName, pmNewName);
                        break;
                    case (3):
                        iChanged += refactSub(pmKptn[i].DateJoho, pmOldName, pmNewName);
                        break;
                }
            }

            return iChanged;
        }


        /// <summary>
        /// Matches TimeTableName exactly and case-sensitively, renaming each matching item in place
        /// and counting it.
        /// </summary>
        private static int refactSub(List<patternItem> pmPatItems, string pmOldName, string pmNewName)
        {
            int retVal = 0;

            for (int i = 0; i < pmPatItems.Count; i++)
            {
                if (pmPatItems[i].TimeTableName == pmOldName)
                {
                    pmPatItems[i].TimeTableName = pmNewName;
                    retVal++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// 出勤時間マスタが削除された場合に出力パターンの変化が生じないよう
        /// にする
        /// </summary>
        /// <param name="pmKptn"></param>
        /// <param name="pmName"></param>
        public static int deleteTime(List<syukkinPattern> pmKptn, string pmName)
        {
            // Removes each DateJoho item that refers to the timetable pmName, in every pattern
            // whatever its ItemDiv, and returns the number removed. WeekJoho and MonthJoho are not
            // touched.
            int iChanged = 0;

            for (int i = 0; i < pmKptn.Count; i++)
            {
                iChanged += deleteSub(pmKptn[i].DateJoho, pmName);
            }

            return iChanged;
        }

        private static int deleteSub(List<patternItem> pmPatItems, string pmName)
        {
            int retVal = 0;

            // Walks backwards so that RemoveAt does not shift items still to be visited. For [A,
            // X, X] with X removed, index 2 and then index 1 go and 2 is returned; a forward loop
            // would skip the second X.
            for (int i = pmPatItems.Count - 1; i >= 0; i--)
            {
                if (pmPatItems[i].TimeTableName == pmName)
                {
                   pmPatItems.RemoveAt(i);
                    retVal++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// 出勤パターンで参照される時間割マスタデータを取得する
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="pattern"></param>
        /// <param name="parmDate"></param>
        /// <param name="parmPattern"></param>
        /// <returns></returns>
        public static timeTable getTimeMasterJoho(dataPatternBase Data
            , dataPattern pattern, DateTime parmDate, string parmPattern)
        {
            // Starts from a default-constructed timeTable. That default is returned when the
            // pattern name is unknown or when the resolved timetable name is not in
            // Data.timeTableMasterList.
            timeTable tm = new timeTable();
            string retVal = "";
            int idx = -1;
            string holidayName = "";
            string sYoubi = "";
            int iYoubi = 0;

            //勤務日ステータス
            int jDate = pattern.getDayStatus(parmDate, out holidayName);

            //曜日ステータス
            Common.CommonParts.getYoubi(parmDate, out sYoubi, out iYoubi);
            // (iYoubi + 6) % 7 shifts the day number from getYoubi down by one with wraparound, so
            // 1 becomes 0 and 0 becomes 6. The result indexes WeekJoho slots 0–6 and is the
            // pmNumber passed to getIndexOfMonthly.
            iYoubi = (iYoubi + 6) % 7;

            //出勤マスターのリストから指定されたパターン名の出勤情報を取得
            idx = clsPatListAction.getIndex_ByName(Data.patternMasterList, parmPattern);

            // idx is reused. It first holds the pattern index, may be overwritten with the monthly
            // slot index, and ends as the timetable index from getMstIndex_ByName, which the check
            // after this block reads.
            if (idx >= 0)
            {
                syukkinPattern patJoho = Data.patternMasterList[idx];

                //出勤情報に設定されている出勤時間を取得
                //曜日で定義された出勤情報を取得する
                switch (patJoho.ItemDiv)
                {
                    // A day status of 2 from getDayStatus uses WeekJoho[7], the slot after the
                    // seven day slots. Any other status uses the slot of the shifted day number.
                    case (1):
                        //曜日については平日と休日で場所が異なる
                        if (jDate == 2)
                        {
                            retVal = patJoho.WeekJoho[7].TimeTableName;
                        }
                        else
                        {
                            retVal = patJoho.WeekJoho[iYoubi].TimeTableName;
                        }
                        break;
                    // With status 2 the slot after the 35 day-and-week slots, MonthJoho[35], is
                    // used. Otherwise the week number from CommonParts.getWeekNumber and the
                    // shifted day number give the slot: day number 1 in week 2 gives 5 + 2 − 1 =
                    // 6.
                    case (2):
                        //月初めから何週目なのかを求める
                        if (jDate == 2)
                        {
                            retVal = patJoho.MonthJoho[35].TimeTableName;
                        }
                        else
                        {
                            int iWeeks = CommonParts.getWeekNumber(parmDate);

                            idx = clsPatListAction.getIndexOfMonthly(iYoubi, iWeeks);
                            retVal = patJoho.MonthJoho[idx].TimeTableName;
                        }
                        break;
                    // Date-based patterns ignore the day status and the weekday. They look up an
                    // exact SettingDate match, which gives an empty name when the date is not
                    // listed.
                    case (3):
                        retVal = clsPatListAction.getTimeMastName(Data.patternMasterList, parmPattern, parmDate);
                        break;
                }

                //出勤時間に設定されている出勤時間の順番を求める
                idx = clsTimeTableAction.getMstIndex_ByName(Data.timeTableMasterList, retVal);
            }

            // idx is still -1 here when the pattern is unknown, so the default timeTable is
            // returned in that case.
            if (idx >= 0)
            {
                tm = Data.timeTableMasterList[idx];
            }

            return tm;
        }


        /// <summary>
        /// タスク業務時間を計算する　15分単位に変更
        /// </summary>
        /// <param name="time">入力値</param>
        /// <returns></returns>
        public static double checkSagyouTime(string sg, double time)
        {
            // Rounds the numeric value of sg to the nearest multiple of 0.25. The time argument is
            // returned only when sg parses to 24 or more, because the loop then ends without
            // picking a bound.
            double retVal = time;
            try
            {
                double val = double.Parse(sg);
                // Finds the first quarter step 0.25 × i above val; a is the step below and b is
                // that step. For val 1.1, i = 5 gives a = 1.0 and b = 1.25, and 1.0 is nearer. For
                // 1.125 the distances tie and b = 1.25 is chosen, so ties round up.
                for (double i = 0; ; i++)
			    {
			        if (val < (0.25 * i))
                    {
                        double a = 0.25 * (i - 1);
                        double b = 0.25 * i;

                        // A negative val already passes the test at i = 0 and is rounded between
                        // -0.25 and 0: -0.1 becomes 0, while -0.2 becomes -0.25.
                        if (val - a < b - val)
                        {
                            retVal = a;
                            break;

                        }
                        else
                        {
                            retVal = b;
                            break;
                        }
                    }
                    // The last step compared is i = 96, which is 24.0. A val of 24 or more never
                    // passes the test, and retVal keeps time.
                    if (0.25 * (i + 1) > 24)
                        break;
			    }
            }
            catch (Exception exc)
            {
                // Any exception returns 0, such as a null sg or text that double.Parse cannot read
                // in the current culture.
                string mes = exc.Message;
                return 0;
            }
            return retVal;
        }

        /// <summary>
        /// 開始時刻終了時刻から業務時間を決定する简
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="parmTm"></param>
        /// <param name="parmRest"></param>
        /// <param name="parmGaiTime"></param>
        /// <param name="kadou"></param>
        /// <param name="rest"></param>
        /// <param name="defzan"></param>
        /// <param name="sinyazan"></param>
        /// <param name="soutyouzan"></param>
        public static void calculateSagyouTime(DateTime start, DateTime end
            , timeTable parmTm, dataRestClass parmRest, gaiTimeClass parmGaiTime
            , out double kadou, out double rest, out double defzan, out double sinyazan
            , out double soutyouzan)
        {
            // All outputs are in hours. kadou is end minus start less rest, and defzan is the part
            // of kadou above parmTm.syoteiHour, never below 0. sinyazan and soutyouzan are the
            // non-rest hours that fall in the night and morning windows of parmGaiTime.
            DateTime tmp1 = new DateTime();
            DateTime tmp2 = new DateTime();
            long st = 0, ed = 0, ss, ee;
            TimeSpan workTime;
            double rst1 = 0, rst2 = 0, rst3 = 0;
            dataRestClass tmRest = new dataRestClass();

            //初期化
            rest = 0;
            defzan = 0;
            sinyazan = 0;
            soutyouzan = 0;
            // Clock times become HHmm integers, so 9:05 becomes 905 and 21:30 becomes 2130, and
            // spans can be compared as numbers. The DateTime values keep the dates for the hour
            // arithmetic.
            ss = long.Parse(start.ToString("HHmm"));
            ee = long.Parse(end.ToString("HHmm"));

            // Without rest information, the rest slots of a newly constructed timeTable are used,
            // so the result follows that type's default rest settings.
            if (parmRest == null)
            {
                timeTable noRestJoho = new timeTable();
                tmRest.dtRestStart1 = noRestJoho.dtRestStart1;
                tmRest.dtRestStart2 = noRestJoho.dtRestStart2;
                tmRest.dtRestStart3 = noRestJoho.dtRestStart3;
                tmRest.dtRestStart4 = noRestJoho.dtRestStart4;
                tmRest.dtRestStart5 = noRestJoho.dtRestStart5;
                tmRest.dtRestTime1 = noRestJoho.dtRestTime1;
                tmRest.dtRestTime2 = noRestJoho.dtRestTime2;
                tmRest.dtRestTime3 = noRestJoho.dtRestTime3;
                tmRest.dtRestTime4 = noRestJoho.dtRestTime4;
                tmRest.dtRestTime5 = noRestJoho.dtRestTime5;
            }
            else
            {
                tmRest = parmRest;
            }

            // An end earlier than the start is taken as the next day. 22:00 to 05:00 gives ss 2200
            // and ee 500 + 2400 = 2900, and end moves forward a day, so end − start is 7 hours.
            // The comparison includes the dates, so an end already on a later date is left as it
            // is.
            if (end < start)
            {
                ee += 2400;

                end = end.AddDays(1);
            }

            workTime = end - start;

            //時間割休憩
            rst1 = calculateRestTime(-1, tmRest, start, end, ss, ee);
            // Rest slots are placed on the previous day (-1), the start's day (0) and the next day
            // (1), and the three overlaps are added. For a 22:00–05:00 shift, a break at 01:00 is
            // found by the next-day pass only.
            rst2 = calculateRestTime(0, tmRest, start, end, ss, ee);
            rst3 = calculateRestTime(1, tmRest, start, end, ss, ee);

            //休憩時間合計
            rest = rst1 + rst2 + rst3;

            //稼動時間
            kadou = workTime.TotalHours - rest;


            //基準就業時間
            defzan = kadou - parmTm.syoteiHour;
            // Only hours beyond parmTm.syoteiHour count: 10 working hours against 8 give defzan 2,
            // while 7 against 8 give 0.
            if (defzan < 0)
                defzan = 0;

            // The outer loop i = 0, 1, 2 places each window on the previous day, the start's day
            // and the next day. The inner loop uses the night window
            // dtOverStartNight–dtOverEndNight for ii = 0 and the morning window
            // dtOverStartMorn–dtOverEndMorn for ii = 1.
            for (int i = 0; i < 3; i++)
            {
                for (int ii = 0; ii < 2; ii++)
                {
                    switch (ii)
                    {
                        case 0:
                            // Each window is built on the start's date, and only the hour and
                            // minute of the gaiTime values are used.
                            tmp1 = DateTime.Parse(start.ToString("yyyy/MM/dd ") + parmGaiTime.dtOverStartNight.ToString("HH:mm"));
                            st = long.Parse(tmp1.ToString("HHmm"));
                            tmp2 = DateTime.Parse(start.ToString("yyyy/MM/dd ") + parmGaiTime.dtOverEndNight.ToString("HH:mm"));
                            ed = long.Parse(tmp2.ToString("HHmm"));
                            break;
                        case 1:
                            tmp1 = DateTime.Parse(start.ToString("yyyy/MM/dd ") + parmGaiTime.dtOverStartMorn.ToString("HH:mm"));
                            st = long.Parse(tmp1.ToString("HHmm"));
                            tmp2 = DateTime.Parse(start.ToString("yyyy/MM/dd ") + parmGaiTime.dtOverEndMorn.ToString("HH:mm"));
                            ed = long.Parse(tmp2.ToString("HHmm"));
                            break;
                        default:
                            break;
                    }
                    // A window whose end is before its start crosses midnight, so its end moves
                    // forward 2400 and one day: 22:00–05:00 becomes 2200–2900.
                    if (ed < st)
                    {
                        ed = ed + 2400;
                        tmp2 = tmp2.AddDays(1);
                    }
                    // The previous-day pass (i = 0) and the next-day pass (i = 2) shift both the
                    // DateTime bounds and the HHmm numbers by one day, so the two stay consistent.
                    if (i == 0)
                    {
                        //残業時間の範囲を日またがりにしないように変更する
                        tmp1 = tmp1.AddDays(-1);
                        tmp2 = tmp2.AddDays(-1);

                        st = st - 2400;
                        ed = ed - 2400;
                    }
                    else if (i == 2)
                    {
                        //残業時間の範囲を日またがりにしないように変更する
                        tmp1 = tmp1.AddDays(1);
                        tmp2 = tmp2.AddDays(1);

                        st = st + 2400;
                        ed = ed + 2400;
                    }

                    // A window overlaps the work span when it starts before the work end and ends
                    // after the work start; it is then clipped to the span. Take work 20:00–02:00
                    // (2000–2600) and a night window of 2200–2900: the end is clipped to 02:00,
                    // giving 4 hours less any rest between 22:00 and 02:00. The previous-day
                    // window (−200 to 500) and the next-day window (4600 to 5300) do not overlap.
                    if (st < ee && ed > ss)
                    {

                        if (st <= ss)
                        {
                            st = ss;
                            tmp1 = start;
                        }
                        if (ed > ee)
                        {
                            ed = ee;
                            tmp2 = end;
                        }

                        // Rest inside the clipped window is subtracted, so night and morning hours
                        // count only working time. The same three day offsets are used as for the
                        // total rest.
                        rst1 = calculateRestTime(-1, tmRest, tmp1, tmp2, st, ed);
                        rst2 = calculateRestTime(0, tmRest, tmp1, tmp2, st, ed);
                        rst3 = calculateRestTime(1, tmRest, tmp1, tmp2, st, ed);
                        double subRest = rst1 + rst2 + rst3;

                        workTime = tmp2 - tmp1;

                        // ii 0 adds to sinyazan and ii 1 adds to soutyouzan. The three day passes
                        // add up, so a span that reaches two nights collects both.
                        switch (ii)
                        {
                            case 0:
                                sinyazan += (workTime.TotalHours - subRest);
                                break;
                            case 1:
                                soutyouzan += (workTime.TotalHours - subRest);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets rs1 to rs5 to true for each of the five rest slots of parmRest whose window
        /// overlaps the span from start to end by a positive amount. With a null parmRest, all five
        /// stay false.
        /// </summary>
        public static void checkRestTimeExist(DateTime start, DateTime end
            , dataRestClass parmRest
            , out bool rs1, out bool rs2, out bool rs3, out bool rs4, out bool rs5)
        {
            rs1 = false;
            rs2 = false;
            rs3 = false;
            rs4 = false;
            rs5 = false;

            long ss = long.Parse(start.ToString("HHmm"));
            long ee = long.Parse(end.ToString("HHmm"));
            double rst1 = 0, rst2 = 0, rst3 = 0;
            dataRestClass tmRest = new dataRestClass();

            if (parmRest == null)
            {
                return;
            }
            tmRest = parmRest;

            // An end before the start is moved to the next day and ee is raised by 2400, as in
            // calculateSagyouTime.
            if (end < start)
            {
                ee += 2400;

                end = end.AddDays(1);
            }

            // Each slot is checked on its own through the single-window calculateRestTime, with
            // the same previous-day, same-day and next-day passes. Any positive overlap sets the
            // flag, so a zero-length slot never does.
            for (int i = 1; i <= 5; i++)
            {
                DateTime tmpTime = new DateTime();
                double tmpTime2 = 0;

                switch (i)
                {
                    case 1:
                        tmpTime = tmRest.dtRestStart1;
                        tmpTime2 = tmRest.dtRestTime1;
                        break;
                    case 2:
                        tmpTime = tmRest.dtRestStart2;
                        tmpTime2 = tmRest.dtRestTime2;
                        break;
                    case 3:
                        tmpTime = tmRest.dtRestStart3;
                        tmpTime2 = tmRest.dtRestTime3;
                        break;
                    case 4:
                        tmpTime = tmRest.dtRestStart4;
                        tmpTime2 = tmRest.dtRestTime4;
                        break;
                    case 5:
                        tmpTime = tmRest.dtRestStart5;
                        tmpTime2 = tmRest.dtRestTime5;
                        break;
                }

                rst1 = calculateRestTime(-1, tmpTime, tmpTime2, start, end, ss, ee);
                rst2 = calculateRestTime(0, tmpTime, tmpTime2, start, end, ss, ee);
                rst3 = calculateRestTime(1, tmpTime, tmpTime2, start, end, ss, ee);
                if (rst1 + rst2 + rst3 > 0)
                {
                    switch (i)
                    {
                        case 1:
                            rs1 = true;
                            break;
                        case 2:
                            rs2 = true;
                            break;
                        case 3:
                            rs3 = true;
                            break;
                        case 4:
                            rs4 = true;
                            break;
                        case 5:
                            rs5 = true;
                            break;
                    }
                }
            }
        }

        //休憩の計算
        private static double calculateRestTime(int mode, dataRestClass parmRest
            , DateTime dtStart, DateTime dtEnd, long lgStart, long lgEnd)
        {
            // Returns the hours of the five rest slots of parmRest that fall inside dtStart–dtEnd
            // for one day offset. Mode −1 moves every slot to the previous day, mode 1 to the next
            // day, and any other mode leaves it on dtStart's date. lgStart and lgEnd are the same
            // bounds as HHmm numbers, with lgEnd raised by 2400 when the span crosses midnight.
            double restTime = 0;

            TimeSpan workTime;
            DateTime tmp1 = new DateTime(), tmp2 = new DateTime();
            long st = 0, ed = 0;


            for (int i = 1; i <= 5; i++)
            {
                workTime = new TimeSpan();

                switch (i)
                {
                    case 1:
                        // Each slot starts on dtStart's date at its own hour and minute and lasts
                        // dtRestTimeN hours, so 12:00 with 1.0 gives 12:00–13:00, or 1200–1300.
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart1.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime1);
                        break;
                    case 2:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart2.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime2);
                        break;
                    case 3:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart3.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime3);
                        break;
                    case 4:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart4.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime4);
                        break;
                    case 5:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart5.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime5);
                        break;
                }

                st = long.Parse(tmp1.ToString("HHmm"));
                ed = long.Parse(tmp2.ToString("HHmm"));

                // When the span's start is already on the raised scale (lgStart of 2400 or more,
                // as for next-day windows clipped in calculateSagyouTime), the slot numbers are
                // raised by 2400 to be on the same scale.
                if (lgStart >= 2400)
                {
                    st = st + 2400;
                    ed = ed + 2400;
                }

                // The mode shifts the DateTime bounds and the HHmm numbers by one whole day
                // together, so each pass tests the slot one day earlier or later.
                if (mode == -1)
                {
                    tmp1 = tmp1.AddDays(-1);
                    tmp2 = tmp2.AddDays(-1);

                    st = st - 2400;
                    ed = ed - 2400;
                }
                else if (mode == 1)
                {
                    tmp1 = tmp1.AddDays(1);
                    tmp2 = tmp2.AddDays(1);

                    st = st + 2400;
                    ed = ed + 2400;
                }
                // A slot that passes midnight, such as 23:30 for 1 hour (2330 and 30), gets 2400
                // added to its end so the end comes after the start.
                if (st > ed)
                {
                    ed = ed + 2400;
                }

                DateTime rStart = new DateTime();
                DateTime rEnd = new DateTime();

                // The overlap starts at the later of slot start and span start and ends at the
                // earlier of slot end and span end, chosen by the HHmm numbers. A slot outside the
                // span gives a difference of zero or less, which is ignored. With span 9:00–18:00
                // and slot 12:00–13:00, mode 0 adds 1 hour; mode −1 gives 9:00 up to 13:00 of the
                // previous day, which is negative and adds nothing.
                if (st < lgStart)
                {
                    rStart = dtStart;
                }
                else
                {
                    rStart = tmp1;
                }

                if (ed < lgEnd)
                {
                    rEnd = tmp2;
                }
                else
                {
                    rEnd = dtEnd;
                }

                workTime = rEnd - rStart;

                if (workTime.TotalHours > 0)
                {
                    // 休憩時間計算
                    restTime += workTime.TotalHours;
                }
            }

            return restTime;
        }

        //休憩の計算
        private static double calculateRestTime(int mode, timeTable parmRest, 
            DateTime dtStart, DateTime dtEnd, long lgStart, long lgEnd)
        {
            // Same steps as the overload above, but the five rest slots are read from a timeTable;
            // calculateSyoteiTime uses this form for the timetable's own rest.
            double restTime = 0;

            TimeSpan workTime;
            DateTime tmp1 = new DateTime(), tmp2 = new DateTime();
            long st = 0, ed = 0;


            for (int i = 1; i <= 5; i++)
            {
                workTime = new TimeSpan();

                switch (i)
                {
                    case 1:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart1.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime1);
                        break;
                    case 2:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart2.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime2);
                        break;
                    case 3:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart3.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime3);
                        break;
                    case 4:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart4.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime4);
                        break;
                    case 5:
                        tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + parmRest.dtRestStart5.ToString("HH:mm"));
                        tmp2 = tmp1.AddHours(parmRest.dtRestTime5);
                        break;
                }

                st = long.Parse(tmp1.ToString("HHmm"));
                ed = long.Parse(tmp2.ToString("HHmm"));

                // As above, a span starting at 2400 or later raises the slot numbers onto the same
                // scale before the day shift.
                if (lgStart >= 2400)
                {
                    st = st + 2400;
                    ed = ed + 2400;
                }

                if (mode == -1)
                {
                    tmp1 = tmp1.AddDays(-1);
                    tmp2 = tmp2.AddDays(-1);

                    st = st - 2400;
                    ed = ed - 2400;
                }
                else if (mode == 1)
                {
                    tmp1 = tmp1.AddDays(1);
                    tmp2 = tmp2.AddDays(1);

                    st = st + 2400;
                    ed = ed + 2400;
                }
                if (st > ed)
                {
                    ed = ed + 2400;
                }

                DateTime rStart = new DateTime();
                DateTime rEnd = new DateTime();

                if (st < lgStart)
                {
                    rStart = dtStart;
                }
                else
                {
                    rStart = tmp1;
                }

                if (ed < lgEnd)
                {
                    rEnd = tmp2;
                }
                else
                {
                    rEnd = dtEnd;
                }

                workTime = rEnd - rStart;

                if (workTime.TotalHours > 0)
                {
                    // 休憩時間計算
                    restTime += workTime.TotalHours;
                }
            }

            return restTime;
        }

        //休憩の計算
        private static double calculateRestTime(int mode, DateTime rStart, double rTime
            , DateTime dtStart, DateTime dtEnd, long lgStart, long lgEnd)
        {
            // Single-window form used by checkRestTimeExist. The window starts at rStart's hour
            // and minute on dtStart's date and lasts rTime hours. It then goes through the same
            // day shift, midnight and clipping steps as the five-slot overloads.
            double restTime = 0;

            TimeSpan workTime;
            DateTime tmp1 = new DateTime(), tmp2 = new DateTime();
            long st = 0, ed = 0;

            workTime = new TimeSpan();
            tmp1 = DateTime.Parse(dtStart.ToString("yyyy/MM/dd ") + rStart.ToString("HH:mm"));
            tmp2 = tmp1.AddHours(rTime);


            st = long.Parse(tmp1.ToString("HHmm"));
            ed = long.Parse(tmp2.ToString("HHmm"));

            if (lgStart >= 2400)
            {
                st = st + 2400;
                ed = ed + 2400;
            }

            if (mode == -1)
            {
                tmp1 = tmp1.AddDays(-1);
                tmp2 = tmp2.AddDays(-1);

                st = st - 2400;
                ed = ed - 2400;
            }
            else if (mode == 1)
            {
                tmp1 = tmp1.AddDays(1);
                tmp2 = tmp2.AddDays(1);

                st = st + 2400;
                ed = ed + 2400;
            }
            // A window that passes midnight gets 2400 added to its HHmm end, as in the five-slot
            // forms.
            if (st > ed)
            {
                ed = ed + 2400;
            }

            DateTime rs = new DateTime();
            DateTime re = new DateTime();

            if (st < lgStart)
            {
                rs = dtStart;
            }
            else
            {
                rs = tmp1;
            }

            if (ed < lgEnd)
            {
                re = tmp2;
            }
            else
            {
                re = dtEnd;
            }

            workTime = re - rs;

            if (workTime.TotalHours > 0)
            {
                // 休憩時間計算
                restTime += workTime.TotalHours;
            }

            return restTime;
        }

        /// <summary>
        /// 指定された時間より定時時間を求める處理
        /// </summary>
        /// <param name="timeFrom">出勤時刻</param>
        /// <param name="timeTo">退勤時刻</param>
        /// <param name="parmTm">出勤時間割</param>
        /// <param name="syotei">規定就業時間</param>
        public static void calculateSyoteiTime(DateTime timeFrom, DateTime timeTo
            , timeTable parmTm
            , out double syotei)
        {
            // Computes the hours from timeFrom to timeTo less the timetable's rest. Both times are
            // rebuilt on one fixed day from their hour and minute only, so dates and seconds do
            // not matter. Example: 9:00 to 18:00 with a one-hour rest slot at 12:00 gives 8.
            TimeSpan workTime;
            double rest = 0;

            DateTime tmpStart = DateTime.Parse("2000/01/01 " + timeFrom.Hour.ToString() + ":" + timeFrom.Minute.ToString());
            DateTime tmpEnd = DateTime.Parse("2000/01/01 " + timeTo.Hour.ToString() + ":" + timeTo.Minute.ToString());

            long ss = long.Parse(tmpStart.ToString("HHmm"));
            long ee = long.Parse(tmpEnd.ToString("HHmm"));

            double rst1 = 0, rst2 = 0, rst3 = 0;

            // Since both times sit on the same day here, 22:00 to 06:00 always becomes an
            // overnight span of 8 hours, while equal times give 0.
            if (tmpEnd < tmpStart)
            {
                ee += 2400;

                tmpEnd = tmpEnd.AddDays(1);
            }

            workTime = tmpEnd - tmpStart;

            //時間割休憩
            rst1 = calculateRestTime(-1, parmTm, tmpStart, tmpEnd, ss, ee);
            // Rest is summed over the previous-day, same-day and next-day passes, as in
            // calculateSagyouTime.
            rst2 = calculateRestTime(0, parmTm, tmpStart, tmpEnd, ss, ee);
            rst3 = calculateRestTime(1, parmTm, tmpStart, tmpEnd, ss, ee);

            rest = rst1 + rst2 + rst3;

            syotei = workTime.TotalHours - rest;
        }

        /// <summary>
        /// 指定された時間より定時時間を求める處理
        /// </summary>
        /// <param name="timeFrom">出勤時刻</param>
        /// <param name="timeTo">退勤時刻</param>
        /// <param name="parmTm">出勤時間割</param>
        /// <param name="syotei">規定就業時間</param>
        /// <param name="rest">休憩時間</param>
        public static void calculateSyoteiTime(DateTime timeFrom, DateTime timeTo
            , timeTable parmTm
            , out double syotei
            , out double rest)
        {
            // Same as the overload above, and also returns the subtracted rest hours in rest.
            rest = 0;
            TimeSpan workTime;

            DateTime tmpStart = DateTime.Parse("2000/01/01 " + timeFrom.Hour.ToString() + ":" + timeFrom.Minute.ToString());
            DateTime tmpEnd = DateTime.Parse("2000/01/01 " + timeTo.Hour.ToString() + ":" + timeTo.Minute.ToString());

            long ss = long.Parse(tmpStart.ToString("HHmm"));
            long ee = long.Parse(tmpEnd.ToString("HHmm"));

            double rst1 = 0, rst2 = 0, rst3 = 0;

            if (tmpEnd < tmpStart)
            {
                ee += 2400;

                tmpEnd = tmpEnd.AddDays(1);
            }

            workTime = tmpEnd - tmpStart;

            //時間割休憩
            rst1 = calculateRestTime(-1, parmTm, tmpStart, tmpEnd, ss, ee);
            rst2 = calculateRestTime(0, parmTm, tmpStart, tmpEnd, ss, ee);
            rst3 = calculateRestTime(1, parmTm, tmpStart, tmpEnd, ss, ee);


            rest = rst1 + rst2 + rst3;

            syotei = workTime.TotalHours - rest;
        }

        /// <summary>
        /// 休憩時間同士に重複があるかチェックを行なう。
        /// </summary>
        /// <param name="restTimes">休憩時間情報</param>
        /// <returns>重複がある場合はtrue</returns>
        public static bool breakTimeTyoufuku(dataRestClass restTimes)
        {
            // Returns true when any two of the five rest slots overlap or touch. Each slot becomes
            // a start and an end, where the end is start plus dtRestTimeN hours. t1 and t2 hold
            // the same five objects, and every ordered pair of different slots is tested, so each
            // pair is seen in both orders.
            List<breakTimeChecker> t1 = new List<breakTimeChecker>();
            List<breakTimeChecker> t2 = new List<breakTimeChecker>();
            //休憩情報を別途格納し重複しないように比較を行う
            breakTimeChecker rest1 = new breakTimeChecker();
            breakTimeChecker rest2 = new breakTimeChecker();
            breakTimeChecker rest3 = new breakTimeChecker();
            breakTimeChecker rest4 = new breakTimeChecker();
            breakTimeChecker rest5 = new breakTimeChecker();
            rest1.start = restTimes.dtRestStart1;
            rest1.end = rest1.start.AddHours(restTimes.dtRestTime1);
            t1.Add(rest1);
            t2.Add(rest1);
            rest2.start = restTimes.dtRestStart2;
            rest2.end = rest2.start.AddHours(restTimes.dtRestTime2);
            t1.Add(rest2);
            t2.Add(rest2);
            rest3.start = restTimes.dtRestStart3;
            rest3.end = rest3.start.AddHours(restTimes.dtRestTime3);
            t1.Add(rest3);
            t2.Add(rest3);
            rest4.start = restTimes.dtRestStart4;
            rest4.end = rest4.start.AddHours(restTimes.dtRestTime4);
            t1.Add(rest4);
            t2.Add(rest4);
            rest5.start = restTimes.dtRestStart5;
            rest5.end = rest5.start.AddHours(restTimes.dtRestTime5);
            t1.Add(rest5);
            t2.Add(rest5);
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == j)//被る対象が同じなので処理をSKip
                        continue;
                    else
                    {
                        //年月日情報をそろえるため日付を除外し時刻のみで比較を行う
                        if (t1[i].start.ToString("H:mm") == "0:00" &&
                           t1[i].end.ToString("H:mm") == "0:00")
                            continue;
                        // A slot whose start and end both show 0:00 is treated as unset and
                        // skipped on either side of the pair.
                        if (t2[j].start.ToString("H:mm") == "0:00" &&
                            t2[j].end.ToString("H:mm") == "0:00")
                            continue;
                        // When slot j stays within one calendar day, overlap means that j starts
                        // inside slot i, with both bounds included. So 12:00–13:00 and 13:00–13:30
                        // count as overlapping.
                        if (t2[j].end.Day == t2[j].start.Day)//日付が異なれば跨いで入るのでフラグを向ける
                        {
                            //日をまたいでいない場合は単純な比較を行なう
                            if (t1[i].start <= t2[j].start &&
                               t2[j].start <= t1[i].end)
                                return true;
                        }
                        else
                        {
                            //日をまたいでいる場合
                            DateTime tempDate = t1[i].start.AddDays(1);
                            DateTime tmpedate = t1[i].end.AddDays(1);
                            // For a slot j that ends on a later day than it starts, slot i moved
                            // one day forward overlaps when it starts no later than j's end. For
                            // example, j running 23:00–01:00 and i starting at 00:30 on j's start
                            // date overlap.
                            if (tempDate <= t2[j].end)
                                return true;
                        }
                    }
                }
            }
            // Runs the same tests with the two lists' roles swapped.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == j)//被る対象が同じなので処理をSKip
                        continue;
                    else
                    {
                        //年月日情報をそろえるため日付を除外し時刻のみで比較を行う
                        if (t2[i].start.ToString("H:mm") == "0:00" &&
                           t2[i].end.ToString("H:mm") == "0:00")
                            continue;
                        if (t1[j].start.ToString("H:mm") == "0:00" &&
                            t1[j].end.ToString("H:mm") == "0:00")
                            continue;
                        if (t1[j].end.Day == t1[j].start.Day)//日付が異なれば跨いで入るのでフラグを向ける
                        {
                            //日をまたいでいない場合は単純な比較を行なう
                            if (t2[i].start <= t1[j].start &&
                               t1[j].start <= t2[i].end)
                                return true;
                        }
                        else
                        {
                            //日をまたいでいる場合
                            DateTime tempDate = t2[i].start.AddDays(1);
                            DateTime tmpedate = t2[i].end.AddDays(1);
                            if (tempDate <= t1[j].end)
                                return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 当日から指定日までの日数を出勤パターンより数える
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="pattern"></param>
        /// <param name="parmDate"></param>
        /// <param name="parmPattern"></param>
        public static int getZanNissuu(dataPatternBase Data, dataPattern pattern, DateTime parmDate, string parmPattern)
        {
            // Counts working days between today and parmDate from the pattern's DateJoho entries.
            // The count is positive when parmDate is ahead and negative when it is behind, and the
            // later of the two days is not included. A parmDate before 2008 returns 0 without
            // counting.
            int iRetSu = 0;
            int iPlusMinus = 0;
            if (parmDate.Year < 2008)
            {
                return iPlusMinus;
            }
            // Today is taken at midnight from DateTime.Now, so the result changes with the current
            // day. When parmDate is today, the loop does not run and 0 is returned.
            DateTime loopStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime loopEnd;
            // The earlier day always starts the loop, and the sign records the direction. If the
            // three days ahead each have a timetable with syoteiHour 8, the result is 3; the same
            // days behind give −3.
            if (loopStart <= parmDate)
            {
                loopEnd = parmDate;
                iPlusMinus = 1;
            }
            else
            {
                loopEnd = loopStart;
                loopStart = parmDate;
                iPlusMinus = -1;
            }
            //当日と指定日の差異を求め該当する日数をループにより数えます
            for (DateTime kdate = loopStart; kdate < loopEnd; kdate = kdate.AddDays(1))
            {
                //出勤時刻割り当てを取得する
                string timetable = getTimeMastName(Data.patternMasterList, parmPattern, kdate);
                //出勤時刻を取得する
                int idx = clsTimeTableAction.getMstIndex_ByName(Data.timeTableMasterList, timetable);
                // A day counts when its timetable has syoteiHour above 0, and also when its
                // timetable name is not found in Data.timeTableMasterList. The only days left out
                // are those whose timetable is found with syoteiHour of 0 or less.
                if (idx >= 0)
                {
                    //処理日が稼動日であるかを判定する規定就業時間が0より大きければ稼動日とする
                    if (Data.timeTableMasterList[idx].syoteiHour > 0)
                        iRetSu += iPlusMinus;
                }
                else
                {
                    //判定できない場合は休みと見なす
                    iRetSu += iPlusMinus;
                }
            }
            return iRetSu;
        }
        /// <summary>
        /// 勤務情報と出勤パターンより対象日の状況情報を作成する
        /// </summary>
        /// <param name="kinmu"></param>
        /// <param name="pattern"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static dataKinmuDateClass getKinmuJohoDate(dataKinmu kinmu, dataPattern pattern, DateTime date)
        {
            // Builds one day's record from kinmu: the timetable, working, rest and excess hours,
            // status, reason and place, plus the value of kinmu.getProjSagyouTime. The hours and
            // status are filled only when a work row exists for date.
            dataKinmuDateClass retVal = new dataKinmuDateClass();
            System.Data.DataRow KinmuRow = kinmu.getWorkJoho(date);
            dataRestClass restJoho = kinmu.setRestJoho(date);

            //処理日に変更情報の有無をチェックする
            System.Data.DataRow HenkouRow;
            HenkouRow = kinmu.getChangeJoho(date);
            //代替先が指定されている場合は代替先勤務情報を取得する
            string timetable = "";
            // Without a change row, the pattern timetable for date itself is used. With one, the
            // timetable is taken for the date in its 代替年月日 column instead, while the hours still
            // come from date's work row and rest.
            if (HenkouRow == null)
            {
                retVal.tmTable = clsTimeTableAction.getTimeMaster(pattern, date, kinmu.Data.PatternName, timetable);
            }
            else
            {
                DateTime dtFuri = DateTime.Parse(HenkouRow["代替年月日"].ToString());
                retVal.tmTable = clsTimeTableAction.getTimeMaster(pattern, dtFuri, kinmu.Data.PatternName, timetable);
            }
            if (KinmuRow != null)
            {
                retVal.dateStart = DateTime.Parse(KinmuRow["勤務開始時刻"].ToString());
                retVal.dateEnd = DateTime.Parse(KinmuRow["勤務終了時刻"].ToString());
                retVal.kintai = int.Parse(KinmuRow["勤務状況"].ToString());
                double tmpSinya, tmpSoutyou;
                // calculateSagyouTime writes kadou, rest and defzan straight into retVal. The
                // night and morning hours are computed but not kept.
                clsPatListAction.calculateSagyouTime(retVal.dateStart, retVal.dateEnd,
                            retVal.tmTable, restJoho, pattern.Data.gaiTime
                            , out retVal.kadou, out retVal.rest, out retVal.defzan, out tmpSinya, out tmpSoutyou);
                // For the raw 勤務状況 values 51 and 27, the working hours go into holtime and defzan
                // is cleared, so those hours are not counted as excess. createSalaryTime treats
                // the same two values as its dayoff case.
                if (retVal.kintai == 51 || retVal.kintai == 27)
                {
                    retVal.defzan = 0;
                    retVal.holtime = retVal.kadou;
                }

                retVal.jiyuu = KinmuRow["事由"].ToString();
                retVal.place = KinmuRow["場所"].ToString();
            }
            // Read for every date, whether or not there is a work row.
            retVal.sagyou = kinmu.getProjSagyouTime(date);

            return retVal;
        }
        #region "集計処理"

        /// <summary>
        /// 勤務表情報を編集する简
        /// </summary>
        /// <param name="kinmuHyouFlg"></param>
        /// <param name="parmKinmu"></param>
        /// <param name="parmSettei"></param>
        /// <param name="parmKintai"></param>
        /// <param name="parmPattern"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="parmDtKinmuHyou"></param>
        /// <returns></returns>
        public static dataStatistics createKinmuHyouStatistics(bool kinmuHyouFlg,dataKinmu parmKinmu, dataSettei parmSettei, dataKtDivMaster parmKintai, dataPattern parmPattern, DateTime startDate, DateTime endDate, ref System.Data.DataTable parmDtKinmuHyou)
        {
            // Walks every day from startDate to endDate inclusive, summing the statistics and,
            // when kinmuHyouFlg is true, adding one row per day to parmDtKinmuHyou. The table is
            // emptied first, so rows from earlier calls are lost.
            parmDtKinmuHyou.Rows.Clear();
            System.Data.DataRow r;

            dataStatistics retVal = new dataStatistics();

            //基準就業日数・基準就業時間
            int def_day = 0;              //基準就業日数
            int off_Day = 0; //公休日数
            double def_hour = 0;          //基準就業時間

            //勤務情報
            int worked_day = 0;
            double worked_hour = 0;
            double yukyuu_nissuu = 0;
            double daikyuu_nissuu = 0;
            double furikae_nissuu = 0;
            int total_kesseki = 0;                  //欠勤
            int total_gaisyutu = 0;
            int total_tikoku = 0;
            int total_tokkyuu = 0;
            int total_soutai = 0;
            int total_kyuusyutu = 0;


            double total_zan = 0;       //合計時間
            double total_sinya_zan = 0;
            double total_soutyou_zan = 0;
            double total_kyuusyutu_hour = 0;              //休日出勤時間

            // The per-day values below are reset on each pass, while the totals declared above
            // carry across days.
            for (DateTime wDate = startDate; wDate <= endDate; wDate = wDate.AddDays(1))
            {
                //情報の初期化
                double w_kadou = 0;     //稼動時間
                double w_restTime = 0;      //休憩時間
                double w_def_zan = 0; //基準就業時間
                double w_sinya_zan = 0;     //深夜時間
                double w_soutyou_zan = 0; //早朝時間
                DateTime w_dte = new DateTime();
                string timeName = "";
                r = parmDtKinmuHyou.NewRow();

                //勤務情報の取得
                System.Data.DataRow workRow = parmKinmu.getWorkJoho(wDate);
                dataRestClass restTime = null;

                //処理日に変更情報の有無をチェックする
                System.Data.DataRow hRow = parmKinmu.getChangeJoho(wDate);

                //勤務日ステータス
                string holidayName = "";
                int wDate_JS = parmPattern.getDayStatus(wDate, out holidayName);

                //曜日ステータス
                string w_youbi; ;
                int w_youbi_S;
                Common.CommonParts.getYoubi(wDate, out w_youbi, out w_youbi_S);
                // tm is the pattern's own timetable for wDate and drives the standard day and hour
                // count. wTm is the timetable actually used for the hours, and it comes from the
                // substitute date when a change row exists.
                timeTable tm = clsTimeTableAction.getTimeMaster(parmPattern, wDate, parmKinmu.Data.PatternName, timeName);

                //実行日の出勤情報設定時間を取得する
                timeTable wTm;
                if (hRow == null)
                {
                    wTm = tm;
                }
                else
                {
                    w_dte = DateTime.Parse(hRow["代替年月日"].ToString());

                    wTm = clsTimeTableAction.getTimeMaster(parmPattern, w_dte, parmKinmu.Data.PatternName, timeName);
                }

                //基準就業日数
                if (tm.chkHoliday == false && tm.syoteiHour > 0)
                {
                    // Standard days count the pattern's own timetable even when the day was
                    // swapped. A non-holiday timetable with syoteiHour 8 adds one day and 8 hours.
                    def_day++;
                    def_hour += tm.syoteiHour;
                }
                //処理日に勤務情報が設定されている場合
                if (workRow != null)
                {
                    // The counters use the group from getKintaiGroup, while the row's 勤怠 text
                    // below is built from the raw status value.
                    int w_kintai = parmKintai.getKintaiGroup(int.Parse(workRow["勤務状況"].ToString()));
                    w_kadou = 0;      //稼動時間
                    w_restTime = 0;       //休憩時間
                    w_def_zan = 0;  //基準就業時間
                    w_sinya_zan = 0;      //深夜時間
                    w_soutyou_zan = 0;  //早朝時間


                    DateTime w_start_t = DateTime.Parse(workRow["勤務開始時刻"].ToString());
                    DateTime w_end_t = DateTime.Parse(workRow["勤務終了時刻"].ToString());

                    //実行日の休憩時間情報を取得する
                    restTime = parmKinmu.setRestJoho(wDate);

                    //業務時間を計算する
                    clsPatListAction.calculateSagyouTime(w_start_t, w_end_t, wTm, restTime, parmPattern.Data.gaiTime
                      , out w_kadou, out w_restTime, out w_def_zan, out w_sinya_zan, out w_soutyou_zan);

                    //実働日数
                    if (w_kadou > 0)
                    {
                        // A day counts as worked only when kadou is positive, whatever its status
                        // group.
                        worked_day++;
                        worked_hour += w_kadou;
                    }

                    // Groups 3 and 15 add a whole day to yukyuu_nissuu and group 4 adds half a
                    // day. Groups 5 and 6 do the same for daikyuu_nissuu, and 7 and 8 for
                    // furikae_nissuu. Groups 9 to 13 each add one to their own counter, and
                    // unlisted groups change no counter.
                    switch (w_kintai)
                    {
                        case 3:
                        case 15:
                            yukyuu_nissuu += 1;
                            break;
                        case 4:
                            yukyuu_nissuu += 0.5;
                            break;
                        case 5:
                            daikyuu_nissuu += 1;
                            break;
                        case 6:
                            daikyuu_nissuu += 0.5;
                            break;
                        case 7:
                            furikae_nissuu += 1;
                            break;
                        case 8:
                            furikae_nissuu += 0.5;
                            break;
                        case 11:
                            total_soutai += 1;
                            break;
                        case 10:
                            total_tikoku += 1;
                            break;
                        case 12:
                            total_gaisyutu += 1;
                            break;
                        case 9:
                            total_kesseki += 1;
                            break;
                        case 13:
                            total_tokkyuu += 1;
                            break;
                        case 14:
                        case 17:
                            total_kyuusyutu += 1;
                            total_kyuusyutu_hour += w_kadou;
                            // Groups 14 and 17 add the day's working hours to total_kyuusyutu_hour
                            // and clear w_def_zan. These hours are therefore not also counted in
                            // total_zan or shown in the row's 残業時間.
                            w_def_zan = 0;
                            break;
                    }

                    if (kinmuHyouFlg)
                    {
                        r["日付"] = System.DateTime.Parse(workRow["年月日"].ToString()).ToString("yyyy/MM/dd");
                        r["曜日"] = w_youbi;
                        // Times are written as H:mm with the minute padded, such as 9:05. 勤務時間
                        // pads each time to five characters, giving " 9:05 － 18:30".
                        r["出社"] = w_start_t.Hour.ToString() + ":" + w_start_t.Minute.ToString().PadLeft(2, '0');
                        r["退社"] = w_end_t.Hour.ToString() + ":" + w_end_t.Minute.ToString().PadLeft(2, '0');
                        r["勤務時間"] = r["出社"].ToString().PadLeft(5, ' ') + " － " + r["退社"].ToString().PadLeft(5, ' ');
                        r["作業時間"] = w_kadou.ToString("0.00");
                        r["休憩時間"] = w_restTime.ToString("0.00");
                        r["勤怠"] = parmKintai.getKintaiMiniString(int.Parse(workRow["勤務状況"].ToString()));
                        //振替勤務情報が設定されている場合は振替日の日付分を取込
                        if (hRow != null)
                        {
                            // Appends the substitute date in unpadded month/day form to whatever
                            // the new row already holds in 代替日.
                            r["代替日"] = r["代替日"]?.ToString() + w_dte.ToString("M/d");
                        }
                        r["事由"] = workRow["事由"].ToString();
                        r["作業場所"] = workRow["場所"].ToString();

                        // On days with a work row, 曜日ステータス is 1 when the timetable used is marked
                        // chkHoliday and 0 otherwise. Days without a work row write the day status
                        // number instead of 0.
                        if (wTm.chkHoliday)
                        {
                            r["曜日ステータス"] = "1";
                        }
                        else
                        {
                            r["曜日ステータス"] = "0";
                        }

                        r["残業時間"] = (w_def_zan).ToString("0.00");

                        string wktm = "";

                        // 休憩時間内訳 lists only the slots that checkRestTimeExist found overlapping
                        // the work span, each as H:mm～H:mm joined by commas, for example
                        // 12:00～13:00,15:00～15:15. It stays empty when setRestJoho returned null.
                        if (restTime != null)
                        {
                            bool rs1, rs2, rs3, rs4, rs5;
                            clsPatListAction.checkRestTimeExist(w_start_t, w_end_t, restTime
                                , out rs1, out rs2, out rs3, out rs4, out rs5);

                            for (int i = 1; i <= 5; i++)
                            {
                                bool chkRest = false;
                                DateTime rSt = new DateTime();
                                DateTime rEd = new DateTime();

                                switch (i)
                                {
                                    case 1:
                                        chkRest = rs1;
                                        rSt = restTime.dtRestStart1;
                                        rEd = rSt.AddHours(restTime.dtRestTime1);
                                        break;
                                    case 2:
                                        chkRest = rs2;
                                        rSt = restTime.dtRestStart2;
                                        rEd = rSt.AddHours(restTime.dtRestTime2);
                                        break;
                                    case 3:
                                        chkRest = rs3;
                                        rSt = restTime.dtRestStart3;
                                        rEd = rSt.AddHours(restTime.dtRestTime3);
                                        break;
                                    case 4:
                                        chkRest = rs4;
                                        rSt = restTime.dtRestStart4;
                                        rEd = rSt.AddHours(restTime.dtRestTime4);
                                        break;
                                    case 5:
                                        chkRest = rs5;
                                        rSt = restTime.dtRestStart5;
                                        rEd = rSt.AddHours(restTime.dtRestTime5);
                                        break;
                                }

                                if (chkRest)
                                {
                                    if (wktm != "")
                                    {
                                        wktm += ",";
                                    }
                                    wktm += rSt.ToString("H:mm") + "～" + rEd.ToString("H:mm");
                                }
                            }
                        }

                        r["休憩時間内訳"] = wktm;
                    }

                    //総計
                    if (w_def_zan > 0)
                        total_zan += w_def_zan;
                    // Only positive daily values are added to the totals.
                    if (w_sinya_zan > 0)
                        total_sinya_zan += w_sinya_zan;
                    if (w_soutyou_zan > 0)
                        total_soutyou_zan += w_soutyou_zan;
                }
                else
                {
                    // Days without a work row still get a row with blank time fields when
                    // kinmuHyouFlg is set, and they add nothing to the worked counters.
                    if (kinmuHyouFlg)
                    {
                        r["日付"] = wDate.ToString("yyyy/MM/dd");
                        r["曜日"] = w_youbi;
                        r["出社"] = "";
                        r["退社"] = "";
                        r["勤務時間"] = "";
                        r["作業時間"] = "";
                        r["勤怠"] = "";
                        r["代替日"] = "";
                        r["事由"] = "";
                        r["作業場所"] = "";
                        r["休憩時間"] = "";
                        if (wTm.chkHoliday)
                        {
                            r["曜日ステータス"] = "1";
                        }
                        else
                        {
                            r["曜日ステータス"] = wDate_JS.ToString();
                        }
                        
                    }
                }

                if (kinmuHyouFlg)
                {
                    // On days with status 2, an empty 事由 is filled with ◆ and the holiday name
                    // from getDayStatus. A reason already taken from the work row is kept.
                    if (wDate_JS == 2)
                    {
                        if (r["事由"].ToString() == "")
                        {
                            r["事由"] = "◆" + holidayName;
                        }
                    }

                    // A row is created for every day but added to the table only when kinmuHyouFlg
                    // is true.
                    parmDtKinmuHyou.Rows.Add(r);
                }
            }

            //基準就業日数
            if (def_day > 0 || off_Day > 0)
            {
                // Each statistic is assigned only when it is positive, so a zero total leaves the
                // dataStatistics field as constructed.
                retVal.hyoujunDay = def_day + off_Day;
            }
            if (def_hour > 0)
                retVal.hyoujunHour = def_hour;
            //稼動日数
            if (worked_day > 0)
                retVal.jitudouDay = worked_day;
            //稼動時間
            if (worked_hour > 0)
                retVal.jitudouHour = worked_hour;
            //有給
            if (yukyuu_nissuu > 0)
                retVal.yukyuuDay = yukyuu_nissuu;
            //代休
            if (daikyuu_nissuu > 0)
                retVal.daikyuuDay = daikyuu_nissuu;
            //振替
            if (furikae_nissuu > 0)
                retVal.furikaeDay = furikae_nissuu;
            //欠勤
            if (total_kesseki > 0)
                retVal.kekkinDay = total_kesseki;
            //特休
            if (total_tokkyuu > 0)
                retVal.tokkyuuDay = total_tokkyuu;
            //休出
            if (total_kyuusyutu > 0)
                retVal.kyuusyutuDay = total_kyuusyutu;

            //早退
            if (total_soutai > 0)
                retVal.soutaiDay = total_soutai;
            //遅刻
            if (total_tikoku > 0)
                retVal.tikokuDay = total_tikoku;

            //外出
            if (total_gaisyutu > 0)
                retVal.gaisyutuDay = total_gaisyutu;
            if (total_zan > 0)
                retVal.zanTotal = total_zan;
            if (total_sinya_zan > 0)
                retVal.sinyaTotal = total_sinya_zan;
            if (total_soutyou_zan > 0)
                retVal.soutyouzanTotal = total_soutyou_zan;
            // restTotal receives the summed working hours of days in groups 14 and 17.
            if (total_kyuusyutu_hour > 0)
                retVal.restTotal = total_kyuusyutu_hour;

            return retVal;
        }

        /// <summary>
        /// 給与計算用の勤務時間を集計する
        /// </summary>
        /// <param name="parmKinmu"></param>
        /// <param name="parmSettei"></param>
        /// <param name="parmKintai"></param>
        /// <param name="parmPattern"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static dataSalaryTime createSalaryTime(dataKinmu parmKinmu, dataSettei parmSettei, dataKtDivMaster parmKintai, dataPattern parmPattern
            , DateTime startDate, DateTime endDate)
        {
            // Sums salary hours for startDate to endDate inclusive, using only days that have a
            // work row. Each day's hours split into base (kadou − defzan), overtime (defzan −
            // sinyazan) and night overtime (sinyazan), and the three always add back to kadou. For
            // example, kadou 10, defzan 2 and sinyazan 0.5 give 8, 1.5 and 0.5.
            dataSalaryTime retVal = new dataSalaryTime();

            for (DateTime wDate = startDate; wDate <= endDate; wDate = wDate.AddDays(1))
            {
                double tmTime;
                double tmRest;
                double tmDefZan;
                double tmSinyZan;
                double tmSotyZan;
                string wStr = "";
                //勤務情報の取得
                System.Data.DataRow workRow = parmKinmu.getWorkJoho(wDate);
                dataRestClass restTime = null;

                //処理日に変更情報の有無をチェックする
                System.Data.DataRow hRow = parmKinmu.getChangeJoho(wDate);

                //勤務日ステータス
                string holidayName;
                int wDate_JS = parmPattern.getDayStatus(wDate, out holidayName);

                //曜日ステータス
                string w_youbi; ;
                int w_youbi_S;
                Common.CommonParts.getYoubi(wDate, out w_youbi, out w_youbi_S);
                wStr = "";
                //実行日の出勤情報設定時間を取得する
                timeTable wTm;
                // As in the statistics method, a change row makes the hours use the timetable of
                // the substitute date.
                if (hRow == null)
                {
                    wTm = clsTimeTableAction.getTimeMaster(parmPattern, wDate, parmKinmu.Data.PatternName, wStr);
                }
                else
                {
                    DateTime w_dte = DateTime.Parse(hRow["代替年月日"].ToString());
                    wTm = clsTimeTableAction.getTimeMaster(parmPattern, w_dte, parmKinmu.Data.PatternName, wStr);
                }
                if (workRow != null)
                {
                    int w_kintai = parmKintai.getKintaiGroup(int.Parse(workRow["勤務状況"].ToString()));
                    tmTime = 0;       //稼動時間
                    tmRest = 0;       //休憩時間
                    tmDefZan = 0;  //基準就業時間
                    tmSinyZan = 0;      //深夜時間
                    tmSotyZan = 0;  //総労働時間

                    DateTime w_start_t = DateTime.Parse(workRow["勤務開始時刻"].ToString());
                    DateTime w_end_t = DateTime.Parse(workRow["勤務終了時刻"].ToString());

                    //実行日の休憩時間情報を取得する
                    restTime = parmKinmu.setRestJoho(wDate);

                    //業務時間を計算する
                    clsPatListAction.calculateSagyouTime(w_start_t, w_end_t, wTm,
                        restTime, parmPattern.Data.gaiTime, out tmTime, out tmRest, out tmDefZan, out tmSinyZan, out tmSotyZan);

                    // The raw 勤務状況 text, not the status group, chooses where the hours go: 51 and
                    // 27 go to the dayoff fields, and every other value goes to the usual fields.
                    switch (workRow["勤務状況"].ToString())
                    {
                        case "51":
                        case "27":
                            retVal.dayoffTime += tmTime - tmDefZan;
                            retVal.dayoffOverTime += tmDefZan - tmSinyZan;
                            retVal.dayoffNightOverTime += tmSinyZan;
                            break;
                        default:
                            retVal.usualTime += tmTime - tmDefZan;
                            retVal.usualOverTime += tmDefZan - tmSinyZan;
                            retVal.usualNightOverTime += tmSinyZan;
                            break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// 指定された時間割名称より該当期間の規定勤務時間、規定勤務日数を
        /// 計算する処理
        /// 出勤パターン等を選択し、期間勤務時間を表示する机上シミュレーショ
        /// ン的な内容の集計であるので、経常的に行われるタスクによる業務時間
        /// の計上は行われない。
        /// </summary>
        /// <param name="patternName"></param>
        /// <param name="parmPattern"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static dataStatistics createTermSyotei(string patternName, dataPattern parmPattern, DateTime startDate, DateTime endDate)
        {
            // Counts standard days and hours for a named pattern from startDate to endDate
            // inclusive, without any work records. A day counts when its timetable is not
            // chkHoliday and has syoteiHour above 0, so twenty such days at 8 hours give
            // hyoujunDay 20 and hyoujunHour 160. The fields are set only when positive.
            dataStatistics retVal = new dataStatistics();
            int wCnt = 0;
            double wTime = 0;

            for (DateTime wDate = startDate; wDate <= endDate; wDate = wDate.AddDays(1))
            {
                string str = "";
                // Each day's timetable comes from clsTimeTableAction.getTimeMaster using the
                // pattern name and the date, with no change rows applied.
                timeTable tm = clsTimeTableAction.getTimeMaster(parmPattern, wDate, patternName, str);

                if (tm.chkHoliday == false && tm.syoteiHour > 0)
                {
                    wCnt++;
                    wTime += tm.syoteiHour;
                }
            }
            if (wCnt > 0)
            {
                retVal.hyoujunDay = wCnt;
            }
            if (wTime > 0)
            {
                retVal.hyoujunHour = wTime;
            }

            return retVal;
        }

        /// <summary>
        /// 指定された一覧のシフト名より該当期間の規定勤務時間、規定勤務日数を
        /// 計算する処理
        /// 出勤パターン等を選択し、期間勤務時間を表示する机上シミュレーショ
        /// ン的な内容の集計であるので、経常的に行われるタスクによる業務時間
        /// の計上は行われない。
        /// </summary>
        /// <param name="dtAll"></param>
        /// <param name="parmPattern"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static dataStatistics createTermSyotei(System.Data.DataTable dtAll, dataPattern parmPattern, DateTime startDate, DateTime endDate)
        {
            // Same count as the overload above, but each day's timetable comes from the シフト名
            // column of the rows of dtAll selected by date.
            dataStatistics retVal = new dataStatistics();
            int wCnt = 0;
            double wTime = 0;
            // The filter compares 日付 with both bounds written as yyyy/M/d in quotes, and both
            // bounds are included. How the comparison behaves follows the column's type in dtAll.
            string wKey = "日付 >= '" + startDate.ToString("yyyy/M/d") 
                + "' AND 日付 <= '" + endDate.ToString("yyyy/M/d") + "'";
            System.Data.DataRow[] rows = dtAll.Select(wKey);

            int cnt = rows.Length;
            // Each selected row is counted as its own entry, so two rows for the same date both
            // count.
            for (int d = 0; d < cnt; d++)
            {
                timeTable tm = new timeTable();
                string patternName = rows[d]["シフト名"].ToString();
                // A シフト名 that is not in timeTableMasterList leaves a newly constructed timeTable.
                // That timetable counts only if its constructed values pass the same test.
                int idx = clsTimeTableAction.getMstIndex_ByName(parmPattern.Data.timeTableMasterList, patternName);
                if (idx >= 0)
                {
                    tm = parmPattern.Data.timeTableMasterList[idx];
                }

                if (tm.chkHoliday == false && tm.syoteiHour > 0)
                {
                    wCnt++;
                    wTime += tm.syoteiHour;
                }
            }

            if (wCnt > 0)
            {
                retVal.hyoujunDay = wCnt;
            }
            if (wTime > 0)
            {
                retVal.hyoujunHour = wTime;
            }

            return retVal;
        }
        #endregion
    }
}
