/*
 * Data classes for the attendance pattern master and for worked-time figures. dataPatternBase is
 * the root object that dataPattern loads and saves. It owns the syukkinPattern list, whose
 * patternItem entries name timeTable records by TimeTableName, plus the extra-time window
 * settings. The Serializable types make up that saved object. dataStatistics, dataSalaryTime,
 * breakTimeChecker and dataKinmuDateClass are not marked Serializable and only carry values. Each
 * constructor fills in defaults, so a fresh object is usable without a loaded file.
 */
using System;
using System.Collections.Generic;

namespace Pattern
{
    /// <summary>
    /// Root of the master data. A new instance holds one default syukkinPattern, no time tables,
    /// default extra-time windows, and fixed extra time switched off with 8.0 hours stored.
    /// </summary>
    [Serializable()]
    public class dataPatternBase
    {
        // 出勤パターンマスターリスト
        public List<syukkinPattern> patternMasterList;

        // 時刻情報マスターリスト
        public List<timeTable> timeTableMasterList;
        
        // 所定外労働開始時刻設定
        public gaiTimeClass gaiTime;

        // 所定外労働固定設定値
        public bool GaiTimeKoteiSet;
        public double koteiGaiTime;

        public dataPatternBase()
            : base()
        {

            patternMasterList = new List<syukkinPattern>();
            timeTableMasterList = new List<timeTable>();
            gaiTime = new gaiTimeClass();

            syukkinPattern m_syukkin = new syukkinPattern();
            patternMasterList.Add(m_syukkin);

            GaiTimeKoteiSet = false;
            koteiGaiTime = 8.0;
        }
    }

    /// <summary>
    /// マスターデータ記憶クラス
    /// </summary>
    [Serializable()]
    public class syukkinPattern
    {
        // 曜日
        public int ItemDiv;

        // パターン名
        public string PatternName;

        // 週情報
        public List<patternItem> WeekJoho;
        // 月情報
        public List<patternItem> MonthJoho;
        // 日付情報
        public List<patternItem> DateJoho;

        /// <summary>
        /// Builds fixed-size slot lists. WeekJoho gets 7 entries from the loop plus 1 after it, 8
        /// in all. MonthJoho gets 5 per pass, 35 in all, plus 1, 36 in all; DateJoho starts empty.
        /// The 5 MonthJoho entries of pass i sit at indexes i*5 to i*5+4, so pass 2 with j = 3
        /// lands at index 12, and the extra entry is index 35.
        /// </summary>
        public syukkinPattern()
        {
            ItemDiv = 3;    // 指定:0  固定:1 曜日:2 月日:3

            PatternName = "サンプルカレンダ";
            WeekJoho = new List<patternItem>();
            MonthJoho = new List<patternItem>();
            DateJoho = new List<patternItem>();
            patternItem m_pData;

            for (int i = 0; i < 7; i++)
            {
                m_pData = new patternItem();
                m_pData.TimeTableName = "";
                WeekJoho.Add(m_pData);

                for (int j = 1; j <= 5; j++)
                {
                    m_pData = new Pattern.patternItem();
                    m_pData.TimeTableName = "";
                    MonthJoho.Add(m_pData);
                }
            }

            m_pData = new patternItem();
            m_pData.TimeTableName = "";
            WeekJoho.Add(m_pData);

            m_pData = new patternItem();
            m_pData.TimeTableName = "";
            MonthJoho.Add(m_pData);

        }

    }

    /// <summary>
    /// One slot: the name of the timeTable to use, empty when unset, and a date that stays at
    /// DateTime.MinValue until set.
    /// </summary>
    [Serializable()]
    public class patternItem
    {
        public string TimeTableName;
        public DateTime SettingDate;

        public patternItem()
        {
            TimeTableName = "";
            SettingDate = default(DateTime);
        }
    }

    /// <summary>
    /// A named working-time definition. The constructor and changeStart put every time on the same
    /// base date, so end values can be earlier than start values. Each dtRestStartN pairs with
    /// dtRestTimeN, a length in hours that setRestJohoTips adds with AddHours; a slot with a length
    /// of 0 or less is left out of the rest tooltip. ValueCopy in clsTimeTableAction copies every
    /// field except the name.
    /// </summary>
    [Serializable()]
    public class timeTable
    {
        public string TimeTableName;
        public int calMode;

        public DateTime dtStart;
        public DateTime dtEnd;

        public DateTime dtHolidayStart;
        public DateTime dtHolidayEnd;

        public DateTime dtRestStart1;
        public double dtRestTime1;
        public DateTime dtRestStart2;
        public double dtRestTime2;
        public DateTime dtRestStart3;
        public double dtRestTime3;
        public DateTime dtRestStart4;
        public double dtRestTime4;
        public DateTime dtRestStart5;
        public double dtRestTime5;

        public double kinmuHour;
        public double restHour;

        public DateTime dtOverStartNight;   // 深夜集計開始時刻
        public DateTime dtOverEndNight;     // 深夜集計終了時刻
        public DateTime dtOverStartMorn;    // 早朝集計開始時刻
        public DateTime dtOverEndMorn;      // 早朝集計終了時刻

        public bool chkHoliday;
        public double syoteiHour;

        public System.Drawing.Color ForeColor;
        public System.Drawing.Color BackColor;


        public timeTable()
            : base()
        {
            TimeTableName = "";
            calMode = 1;
            dtStart = DateTime.Parse("2000/01/01 0:00");
            dtEnd = DateTime.Parse("2000/01/01 0:00");
            dtHolidayStart = DateTime.Parse("2000/01/01 0:00");
            dtHolidayEnd = DateTime.Parse("2000/01/01 0:00");

            dtRestStart1 = DateTime.Parse("2000/01/01 00:00");
            dtRestTime1 = 0;
            dtRestStart2 = DateTime.Parse("2000/01/01 00:00");
            dtRestTime2 = 0;
            dtRestStart3 = DateTime.Parse("2000/01/01 00:00");
            dtRestTime3 = 0;
            dtRestStart4 = DateTime.Parse("2000/01/01 00:00");
            dtRestTime5 = 0;
            dtRestStart5 = DateTime.Parse("2000/01/01 00:00");
            dtRestTime5 = 0;

            kinmuHour = 8.0;
            restHour = 1.0;

            // 22:00開始そしてその翌日の5:00までを深夜として定義
            dtOverStartNight = DateTime.Parse("2000/01/01 22:00");
            // On the shared base date this end comes before dtOverStartNight, so a plain
            // start-before-end test does not hold for this window.
            dtOverEndNight = DateTime.Parse("2000/01/01 5:00");

            dtOverStartMorn = DateTime.Parse("2000/01/01 5:00");
            dtOverEndMorn = DateTime.Parse("2000/01/01 9:00");
            chkHoliday = false;
            syoteiHour = 0;

            ForeColor = System.Drawing.Color.Black;
            BackColor = System.Drawing.Color.White;
        }
    }

    /// <summary>
    /// Holds the same four window times as timeTable, with the same defaults; dataPatternBase keeps
    /// one instance of it as its own setting.
    /// </summary>
    [Serializable()]
    public class gaiTimeClass
    {
        public DateTime dtOverStartNight;   // 深夜集計開始時刻
        public DateTime dtOverEndNight;     // 深夜集計終了時刻
        public DateTime dtOverStartMorn;    // 早朝集計開始時刻
        public DateTime dtOverEndMorn;      // 早朝集計終了時刻

        public gaiTimeClass()
            : base()
        {
            // 22:00開始そしてその翌日の5:00までを深夜として定義
            dtOverStartNight = DateTime.Parse("2000/01/01 22:00");
            dtOverEndNight = DateTime.Parse("2000/01/01 5:00");
            dtOverStartMorn = DateTime.Parse("2000/01/01 5:00");
            dtOverEndMorn = DateTime.Parse("2000/01/01 9:00");
        }

    }



    /// <summary>
    /// 統計情報記憶クラス
    /// </summary>
    public class dataStatistics
    {
         // 日数（正規）
        public int hyoujunDay;
        // 時間（正規）
        public double hyoujunHour;

        // 日数（実働）
        public int jitudouDay;
        // 時間（実働）
        public double jitudouHour;

        // 日数（欠勤）
        public int kekkinDay;

        // 日数（有休）
        public double yukyuuDay;

        // 日数（振替休日）
        public double furikaeDay;

        // 日数（代休）
        public double daikyuuDay;

        // 日数（特休）
        public int tokkyuuDay;

        // 日数（丸一日休出）
        public int kyuusyutuDay;

        // 日数（早退）
        public int soutaiDay;

        // 日数（遅刻）
        public int tikokuDay;

        // 日数（外出）
        public int gaisyutuDay;

        // 残業時間
        public double zanTotal;

        // 深夜時間合計
        public double sinyaTotal;

        // 総超勤（早朝残業）時間
        public double soutyouzanTotal;

        // 休憩時間合計
        public double restTotal;
        
        /// <summary>
        /// Sets every counter to zero, which an instance would hold anyway, so it starts as an
        /// empty total.
        /// </summary>
        public dataStatistics()
        {
            hyoujunDay = 0;
            hyoujunHour = 0.0;
            jitudouDay = 0;
            jitudouHour = 0.0;
            kekkinDay = 0;
            yukyuuDay = 0.0;
            furikaeDay = 0.0;
            daikyuuDay = 0.0;
            tokkyuuDay = 0;
            kyuusyutuDay = 0;
            soutaiDay = 0;
            tikokuDay = 0;
            gaisyutuDay = 0;
            zanTotal = 0.0;
            sinyaTotal = 0.0;
            soutyouzanTotal = 0.0;
            restTotal = 0.0;
        }
    }

    public class dataSalaryTime
    {
        /// <summary>
        /// 平日労働時間
        /// </summary>
        public double usualTime;
        /// <summary>
        /// 平日時間外労働時間
        /// </summary>
        public double usualOverTime;
        /// <summary>
        /// 平日深夜時間外労働時間
        /// </summary>
        public double usualNightOverTime;
        /// <summary>
        /// 休日労働時間
        /// </summary>
        public double dayoffTime;
        /// <summary>
        /// 休日時間外労働時間
        /// </summary>
        public double dayoffOverTime;
        /// <summary>
        /// 休日深夜時間外労働時間
        /// </summary>
        public double dayoffNightOverTime;
        /// <summary>
        /// All six hour totals start at 0.0 so they can be added to directly.
        /// </summary>
        public dataSalaryTime()
        {
            usualTime = 0.0;
            usualOverTime = 0.0;
            usualNightOverTime = 0.0;
            dayoffTime = 0.0;
            dayoffOverTime = 0.0;
            dayoffNightOverTime = 0.0;
        }
    }
    /// <summary>
    /// A start and end pair with no logic of its own; both are DateTime.MinValue until set.
    /// </summary>
    public class breakTimeChecker
    {
        public DateTime start;
        public DateTime end;
    }

    public class dataKinmuDateClass
    {
        /// <summary>
        /// 開始日付
        /// </summary>
        public DateTime dateStart;

        /// <summary>
        /// 終了日付
        /// </summary>
        public DateTime dateEnd;

        /// <summary>
        /// きんたい
        /// </summary>
        public int kintai;
        public double kadou;
        public double rest;
        public double defzan;
        public double holtime;
        public timeTable tmTable;

        public string jiyuu;
        public string place;
        public double sagyou;

        /// <summary>
        /// tmTable gets a fresh default timeTable, so it is non-null after construction, and the
        /// strings start empty rather than null.
        /// </summary>
        public dataKinmuDateClass()
        {
            dateStart = default( DateTime);
            dateEnd = default(DateTime);
            kintai = 0;
            kadou = 0;
            rest = 0;
            defzan = 0;
            holtime = 0;
            tmTable = new Pattern.timeTable();
            jiyuu = "";
            place = "";
            sagyou = 0;
        }
    }

  
}
