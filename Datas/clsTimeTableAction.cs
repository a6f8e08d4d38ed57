/*
 * Keeps an in-memory list of timeTable masters, keyed by TimeTableName, and turns masters and
 * pattern items into delimited text. clsTimeTableAction edits the caller's list in place, and
 * every lookup goes through getMstIndex_ByName. Because names act as the key, the add, rename and
 * copy paths refuse duplicates and the reserved name, and they report failure as a non-empty
 * message string. ValueCopy copies every setting except the name and is shared by Update, Copy and
 * Clone. clsListsToString only reads the data and builds strings.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Datas
{
    public class clsListsToString
    {
        /// <summary>
        /// Writes one line per master, and each line ends with '\n', including the last, so an
        /// empty list gives an empty string.
        /// </summary>
        public static string getByString(List<timeTable> pmTMastars, string prDlm)
        {
            StringBuilder sb = new StringBuilder();
            int ilength = pmTMastars.Count;
            for (int i = 0; i < ilength ; i++)
            {
                sb.Append(getByString(pmTMastars[i], prDlm));
                sb.Append('\n');
            }
            return sb.ToString();
        }
        /// <summary>
        /// Field order is name, fore colour, back colour, an empty field, start, end, the five rest
        /// starts, the five rest times, then the night and morning over start and end. A reader
        /// must split the fields in this same order. Times use the current culture's short time
        /// format.
        /// </summary>
        public static string getByString(timeTable pmTMastar, string prDlm)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(pmTMastar.TimeTableName);
            sb.Append(prDlm);
            sb.Append(pmTMastar.ForeColor.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.BackColor.ToString());
            sb.Append(prDlm);
            sb.Append(prDlm);//レガシー保存専用
            sb.Append(pmTMastar.dtStart.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtEnd.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestStart1.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestStart2.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestStart3.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestStart4.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestStart5.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestTime1.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestTime2.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestTime3.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestTime4.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtRestTime5.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtOverStartNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtOverEndNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtOverStartMorn.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMastar.dtOverEndMorn.ToShortTimeString());

            return sb.ToString();
        }
        /// <summary>
        /// Every item is preceded by the delimiter, so a non-empty result starts with it: with ","
        /// and items A and B it reads ",A,&lt;date&gt;,B,&lt;date&gt;". Dates use the current
        /// culture's short date format, and an empty list gives an empty string.
        /// </summary>
        public static string getByString(List<patternItem> pmDJoho, string prDlm)
        {
            StringBuilder sb = new StringBuilder();
            int idlength = pmDJoho.Count;
            for (int i = 0; i < idlength; i++)
            {
                sb.Append(prDlm);
                sb.Append(pmDJoho[i].TimeTableName );
                sb.Append(prDlm);
                sb.Append(pmDJoho[i].SettingDate.ToShortDateString());
            }
            return sb.ToString();
        }
    }
    public class clsTimeTableAction
    {
        /// <summary>
        /// Returns an empty string on success and a message otherwise. The duplicate check is exact
        /// and case-sensitive. The new master keeps timeTable's default settings and is appended at
        /// the end of the list.
        /// </summary>
        public static string NewAdd(List<timeTable> pmTMst, string pmNewName)
        {
            if (pmNewName == "未登録")
            {
                return "未登録はシステムで使用する単語なので、登録できません。";
            }
            if (getMstIndex_ByName(pmTMst, pmNewName) >= 0)
            {
                return "名前が重複しています。";
            }
            timeTable nm = new timeTable();
            nm.TimeTableName = pmNewName;
            pmTMst.Add(nm);
            return "";
        }
        /// <summary>
        /// 指定した場所にマスターを挿入します。元位置以降のマスターは一つずつ下にズレます。
        /// </summary>
        public static void Insert(List<timeTable> pmTMst, int pmIPos, timeTable pmInsMst)
        {
            // The position is taken as one-based: 3 inserts at index 2, and both 0 and 1 insert at
            // index 0.
            if (pmIPos > 0) pmIPos--;
            pmTMst.Insert(pmIPos, pmInsMst);
        }
        /// <summary>
        /// Copies pmNewMst's settings into the existing entry rather than replacing it, so the
        /// entry keeps its own name and object identity. An unknown name does nothing.
        /// </summary>
        public static void Update(List<timeTable> pmTMst, string pmMstName, timeTable pmNewMst)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            if (i >= 0)
            {
                ValueCopy(pmNewMst, pmTMst[i]);
            }
        }
        /// <summary>
        /// Returns the removed index, -1 when the name is not found, or -2 when Remove reports
        /// failure.
        /// </summary>
        public static int Delete(List<timeTable> pmTMst, string pmMstName)
        {
            bool b = false;
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            if (i >= 0)
            {
                b = pmTMst.Remove(pmTMst[i]);
            }
            else
            {
                return i;
            }
            if (!b)
            {
                return -2;
            }
            return i;
        }
        /// <summary>
        /// The reserved-name and duplicate checks run only when the name actually changes.
        /// pmMstName must exist in the list, because the lookup's -1 would be used directly as an
        /// index.
        /// </summary>
        public static string ReName(List<timeTable> pmTMst, string pmMstName, string pmNewName)
        {
            if (pmMstName != pmNewName)
            {
                if (pmNewName == "未登録")
                {
                    return "未登録はシステムで使用する単語なので、登録できません。";
                }
                if (getMstIndex_ByName(pmTMst, pmNewName) >= 0)
                {
                    return "名前が重複しています。変更処理を中止しました。";
                }
            }
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].TimeTableName = pmNewName;
            return "";
        }
        /// <summary>
        /// Like the other change methods below, this expects pmMstName to be present and has no
        /// not-found branch.
        /// </summary>
        public static void changeBackColor(List<timeTable> pmTMst, string pmMstName, System.Drawing.Color pmColor)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].BackColor = pmColor;
        }
        public static void changeForeColor(List<timeTable> pmTMst, string pmMstName, System.Drawing.Color pmColor)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].ForeColor = pmColor;
        }
        public static void changeRestTime(List<timeTable> pmTMst, string pmMstName, dataRestClass pmRest)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].dtRestStart1 = pmRest.dtRestStart1;
            pmTMst[i].dtRestStart2 = pmRest.dtRestStart2;
            pmTMst[i].dtRestStart3 = pmRest.dtRestStart3;
            pmTMst[i].dtRestStart4 = pmRest.dtRestStart4;
            pmTMst[i].dtRestStart5 = pmRest.dtRestStart5;
            pmTMst[i].dtRestTime1 = pmRest.dtRestTime1;
            pmTMst[i].dtRestTime2 = pmRest.dtRestTime2;
            pmTMst[i].dtRestTime3 = pmRest.dtRestTime3;
            pmTMst[i].dtRestTime4 = pmRest.dtRestTime4;
            pmTMst[i].dtRestTime5 = pmRest.dtRestTime5;
        }
        /// <summary>
        /// HH:mm形式
        /// </summary>
        public static void changeStart(List<timeTable> pmTMst, string pmMstName, string  pmStart)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            // The date is fixed at 2000/1/1 so only the time of day varies; for example, "08:30"
            // becomes 2000/1/1 8:30. Text that DateTime.Parse cannot read throws FormatException.
            pmTMst[i].dtStart = DateTime.Parse("2000/1/1 " + pmStart);
        }
        /// <summary>
        /// HH:mm形式
        /// </summary>
        public static void changeEnd(List<timeTable> pmTMst, string pmMstName, string pmEnd)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].dtEnd = DateTime.Parse("2000/1/1 " + pmEnd);
        }
        public static void changeSyotei(List<timeTable> pmTMst, string pmMstName, double pmSyotei)
        {
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            pmTMst[i].syoteiHour = pmSyotei;
        }

        /// <summary>
        /// Checks run in the order reserved name, duplicate, missing source, so a duplicate name is
        /// reported even when the source is absent.
        /// </summary>
        public static string Copy(List<timeTable> pmTMst, string pmMstName, string pmNewName)
        {
            string cNewName = pmNewName;
            if (cNewName == "未登録")
            {
                return "未登録はシステムで使用する単語なので、登録できません。";
            }
            if (getMstIndex_ByName(pmTMst, cNewName) >= 0)
            {
                return "名前が重複しています。新しい名前を入力してください。";
            }
            int i = getMstIndex_ByName(pmTMst, pmMstName);
            if (i < 0)
            {
                return "コピー元が見つかりません。";
            }
            timeTable nm = new timeTable();
            // ValueCopy leaves the name alone, so it is set here. The copy is then placed directly
            // after its source rather than at the end.
            nm.TimeTableName = cNewName;
            ValueCopy(pmTMst[i], nm);
            pmTMst.Insert(i + 1, nm);
            return "";
        }
        /// <summary>
        /// Copies every setting except TimeTableName from pmMoto to pmSaki and returns pmSaki, so
        /// the argument order decides the direction of the copy.
        /// </summary>
        private static timeTable ValueCopy(timeTable pmMoto, timeTable pmSaki)
        {
            pmSaki.ForeColor = pmMoto.ForeColor;
            pmSaki.BackColor = pmMoto.BackColor;
            pmSaki.dtStart =pmMoto.dtStart;
            pmSaki.dtEnd =pmMoto.dtEnd;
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
            pmSaki.dtOverStartNight =pmMoto.dtOverStartNight;
            pmSaki.dtOverEndNight = pmMoto.dtOverEndNight;
            pmSaki.dtOverStartMorn = pmMoto.dtOverStartMorn;
            pmSaki.dtOverEndMorn = pmMoto.dtOverEndMorn;
            pmSaki.syoteiHour = pmMoto.syoteiHour;
            return pmSaki;
        }

        /// <summary>
        /// Builds new timeTable objects with the same names and settings, so the returned list and
        /// its entries are separate objects from the originals.
        /// </summary>
        public static List<timeTable> Clone(List<timeTable> pmTMst)
        {
            List<timeTable> rtn = new List<timeTable>();
            for(int i = 0;i < pmTMst.Count;i++)
            {
                timeTable mst = new timeTable();
                mst.TimeTableName = pmTMst[i].TimeTableName;
                ValueCopy(pmTMst[i], mst);
                rtn.Add(mst);
            }
            return rtn;
        }

        /// <summary>
        /// Returns the index of the first entry whose name equals pmMstName under ordinal string
        /// comparison, or -1 when none does.
        /// </summary>
        public static int getMstIndex_ByName(List<timeTable> pmTMst,string pmMstName)
        {
            return pmTMst.FindIndex(delegate(timeTable mst) 
            {
                return (mst.TimeTableName == pmMstName);
            });
        }
        /// <summary>
        /// The lookup uses only parmTimeName. A missing or unknown name yields a new default
        /// timeTable that is not added to the list. A found one is the list's own object, so edits
        /// to it change the master.
        /// </summary>
        public static timeTable getTimeMaster(dataTimeTable parmTimeTable, DateTime parmDate, string parmPatternName, string parmTimeName)
        {
            timeTable cTM;
            int iPos = -1;
            // An empty parmTimeName skips the lookup and leaves iPos at -1.
            if (parmTimeName != "")
            {
                iPos = clsTimeTableAction.getMstIndex_ByName(parmTimeTable.Data.timeTableMasterList, parmTimeName);
            }
            if (iPos >= 0)
            {
                cTM = parmTimeTable.Data.timeTableMasterList[iPos];
            }
            else
            {
                cTM = new timeTable();
            }
            return cTM;
        }
    }
}
