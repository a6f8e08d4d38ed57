/*
 * Turns work-pattern and timetable objects into delimiter-separated text lines. The overloads
 * build on each other. The pattern overloads write the name and ItemDiv, then choose one item list
 * by ItemDiv and pass it to the patternItem overload. That overload starts each field with the
 * delimiter, so its output continues the line already begun. A timetable list is written one row
 * per entry by calling the single-timetable overload. Dates and times use the current culture's
 * short formats, so the text changes with culture settings.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace Pattern
{
    public class clsListsToString
    {
        /// <summary>
        /// For each pattern, writes the name, the delimiter, ItemDiv and the matching item list,
        /// then ends the line with '\n'. An empty list gives an empty string. For example, pattern
        /// "A" with ItemDiv 1, one item "T1" and delimiter "," gives "A,1,T1,&lt;date&gt;\n".
        /// </summary>
        public static String getByString(List<syukkinPattern> pmKptn, String prDlm)
        {
            StringBuilder sb = new StringBuilder();
            int icnt = pmKptn.Count;

            for (int cnt = 0; cnt < icnt; ++cnt)
            {
                sb.Append(pmKptn[cnt].PatternName);
                sb.Append(prDlm);
                sb.Append(pmKptn[cnt].ItemDiv.ToString());
                // An ItemDiv other than 1, 2 or 3 appends no items, so the line ends right after
                // the ItemDiv number.
                switch (pmKptn[cnt].ItemDiv)
                {
                    case 1:     // 週間
                        sb.Append(getByString(pmKptn[cnt].WeekJoho, prDlm));
                        break;
                    case 2:     // 月間
                        sb.Append(getByString(pmKptn[cnt].MonthJoho, prDlm));
                        break;
                    case 3:     // 日付
                        sb.Append(getByString(pmKptn[cnt].DateJoho, prDlm));
                        break;
                }
                sb.Append('\n');
            }

            return sb.ToString(); 
        }

        /// <summary>
        /// Gives the same text as one pass of the list overload's loop, including the trailing
        /// '\n'. The list overload repeats this logic inline rather than calling this method.
        /// </summary>
        public static String getByString(syukkinPattern pmKptn, String prDlm)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(pmKptn.PatternName);
            sb.Append(prDlm);
            sb.Append(pmKptn.ItemDiv.ToString());
            switch (pmKptn.ItemDiv)
            {
                case 1:     // 週間
                    sb.Append(getByString(pmKptn.WeekJoho, prDlm));
                    break;
                case 2:     // 月間
                    sb.Append(getByString(pmKptn.MonthJoho, prDlm));
                    break;
                case 3:     // 日付
                    sb.Append(getByString(pmKptn.DateJoho, prDlm));
                    break;
            }
            sb.Append('\n');

            return sb.ToString();
        }



        /// <summary>
        /// Each item adds delimiter, name, delimiter, date, so the result begins with the delimiter
        /// and can follow the ItemDiv field directly. Two items give ",T1,d1,T2,d2".
        /// </summary>
        public static String getByString(List<patternItem> pmDJoho, String prDlm)
        {
            StringBuilder sb = new StringBuilder();
            int iCnt = pmDJoho.Count;
            for (int i = 0; i < iCnt; ++i)
            {
                sb.Append(prDlm);
                sb.Append(pmDJoho[i].TimeTableName);
                sb.Append(prDlm);
                sb.Append(pmDJoho[i].SettingDate.ToShortDateString());
            }

            return sb.ToString();
        }


        /// <summary>
        /// Adds '\n' after each row because the single-timetable overload returns its row with no
        /// line ending.
        /// </summary>
        public static String getByString(List<timeTable> pmTMasters, String prDlm)
        {
            StringBuilder sb = new StringBuilder();
            int icnt = pmTMasters.Count;
            for(int i = 0; i < icnt; ++i)
            {
                sb.Append(getByString(pmTMasters[i], prDlm));
                sb.Append('\n');
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes 24 fields in a fixed order with the delimiter between them, with no leading
        /// delimiter and no newline. Code that reads this text must take the fields in the same
        /// order.
        /// </summary>
        public static String getByString(timeTable pmTMaster, String prDlm)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(pmTMaster.TimeTableName);
            sb.Append(prDlm);
            sb.Append(pmTMaster.calMode);
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtStart.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtEnd.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestStart1.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestStart2.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestStart3.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestStart4.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestStart5.ToShortTimeString());
            sb.Append(prDlm);
            // The rest times use plain ToString rather than short-time formatting, so their text
            // takes the form of their own type's ToString.
            sb.Append(pmTMaster.dtRestTime1.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestTime2.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestTime3.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestTime4.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtRestTime5.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.kinmuHour.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.restHour.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtOverStartNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtOverEndNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtOverStartMorn.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.dtOverEndMorn.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.ForeColor.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.BackColor.ToString());
            sb.Append(prDlm);
            sb.Append(pmTMaster.chkHoliday);
            sb.Append(prDlm);
            sb.Append(pmTMaster.syoteiHour);
            return sb.ToString();
        }


        /// <summary>
        /// Writes only the four overtime boundary times, each preceded by the delimiter, so the
        /// result continues a line already started. No name or newline is included.
        /// </summary>
        public static String getByString(gaiTimeClass pmGaiTime, String prDlm)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(prDlm);
            sb.Append(pmGaiTime.dtOverStartNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmGaiTime.dtOverEndNight.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmGaiTime.dtOverStartMorn.ToShortTimeString());
            sb.Append(prDlm);
            sb.Append(pmGaiTime.dtOverEndMorn.ToShortTimeString());

            return sb.ToString();
        }
    }
}
