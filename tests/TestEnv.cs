/*
 * Shared helpers for the tests. Get and Call use reflection to read private fields and call
 * private methods and handlers. AnswerModal deals with a modal dialog while the call that opened
 * it blocks. AppPath and Dir find or create the data folders next to the executable. AddWork and
 * AddProj add one work or task row to a dataKinmu's tables. MakePattern writes the holiday master
 * and builds a pattern with one weekday calendar.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Datas;
using Pattern;

// フォームと exe 隣のデータフォルダを共有するので、テストは順に実行する
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Kinmu.Tests
{
    // テスト共通：exe と同じフォルダ（system\ master\ option\）と、勤務データの作成
    internal static class TestEnv
    {
        /// <summary>
        /// Covers public and non-public, instance and static members; a private member declared in
        /// a base class is still not found through the derived type.
        /// </summary>
        private const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        // 画面・データの private なフィールドとメソッド（ハンドラを含む）
        public static object Get(object o, string name)
        {
            // GetField returns null for an unknown name, which makes GetValue throw a
            // NullReferenceException.
            return o.GetType().GetField(name, ANY).GetValue(o);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // GetMethod throws if the name is overloaded, and Invoke wraps any exception the
            // method throws in a TargetInvocationException.
            return o.GetType().GetMethod(name, ANY).Invoke(o, args);
        }

        // open が出したモーダル画面（メッセージボックスも）に answer で答え、その型名を返す
        public static string AnswerModal(Action open, Action<Form> answer)
        {
            string shown = null;
            // Unlike ManageTests.ReadModal, it answers the first modal form of any type, so
            // message boxes are caught too.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o.Modal) { t.Stop(); shown = o.GetType().Name; answer(o); return; }
            };
            t.Start();
            // open blocks inside the dialog's message loop, where the timer ticks; shown stays
            // null if no modal form appeared.
            open();
            t.Stop();
            return shown;
        }

        public static string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        public static string Dir(string name)
        {
            string d = Path.Combine(AppPath, name);
            // CreateDirectory does nothing if the folder already exists, so Dir can be called
            // every time.
            Directory.CreateDirectory(d);
            return d;
        }

        // master\祝日マスタ.csv（Shift_JIS）
        public static void WriteHolidays(params string[] rows)
        {
            // Each call overwrites the whole file with a header line and the rows, each ending in
            // CRLF.
            File.WriteAllText(Path.Combine(Dir("master"), "祝日マスタ.csv"),
                "年,月,日,祝日名\r\n" + string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding("Shift_JIS"));
        }

        // 勤務行を１日分追加する（時刻は "H:mm" の文字列）
        public static void AddWork(dataKinmu kinmu, DateTime date, string start, string end, int kintai)
        {
            System.Data.DataTable t = kinmu.Data.Work.Tables[0];
            System.Data.DataRow r = t.NewRow();
            r[dataKinmu.COL_WORK_DATE] = date;
            r[dataKinmu.COL_WORK_START] = start;
            r[dataKinmu.COL_WORK_END] = end;
            // The attendance code is stored as text.
            r[dataKinmu.COL_WORK_KINTAI] = kintai.ToString();
            r[dataKinmu.COL_WORK_JIYUU] = "";
            r[dataKinmu.COL_WORK_PLACE] = "";
            r[dataKinmu.COL_WORK_OUTDATE] = "";
            t.Rows.Add(r);
        }

        // 作業行を追加する
        public static void AddProj(dataKinmu kinmu, DateTime date, string pj, string koutei, double hours, string naiyo)
        {
            System.Data.DataTable t = kinmu.Data.Proj.Tables[0];
            System.Data.DataRow r = t.NewRow();
            r[dataKinmu.COL_PROJ_DATE] = date;
            r[dataKinmu.COL_PROJ_PJCD] = "";
            r[dataKinmu.COL_PROJ_PJNM] = pj;
            r[dataKinmu.COL_PROJ_PROGRESS_ID] = koutei;
            r[dataKinmu.COL_PROJ_WORKTIME] = hours;
            r[dataKinmu.COL_PROJ_NAIYO] = naiyo;
            t.Rows.Add(r);
        }

        // 9:00-18:00 休憩 12:00-13:00 所定 8 時間の時間パターン「日勤」を、平日に割り当てたカレンダ「会社カレンダ」
        public static dataPattern MakePattern()
        {
            WriteHolidays("2025,1,1,元日");
            dataPattern p = new dataPattern();
            // Entries that a new dataPattern already has are cleared, so only the ones below
            // exist.
            p.Data.timeTableMasterList.Clear();
            p.Data.patternMasterList.Clear();
            timeTable tm = new timeTable();
            tm.TimeTableName = "日勤";
            tm.dtStart = DateTime.Parse("2000/01/01 9:00");
            tm.dtEnd = DateTime.Parse("2000/01/01 18:00");
            tm.dtRestStart1 = DateTime.Parse("2000/01/01 12:00");
            tm.dtRestTime1 = 1;
            // 9:00–18:00 minus one hour of rest = 8 hours.
            tm.syoteiHour = 8;
            p.Data.timeTableMasterList.Add(tm);
            timeTable hol = new timeTable();
            hol.TimeTableName = "休日";
            hol.chkHoliday = true;
            p.Data.timeTableMasterList.Add(hol);
            syukkinPattern sp = new syukkinPattern();
            sp.PatternName = "会社カレンダ";
            sp.ItemDiv = 1;     // 曜日
            // Indexes 0–4 (Monday to Friday) get 日勤, and 5, 6 and the holiday index 7 get 休日.
            for (int i = 0; i < 8; i++)
            {
                // WeekJoho は月曜=0 … 日曜=6、7 は祝日
                sp.WeekJoho[i].TimeTableName = (i < 5) ? "日勤" : "休日";
            }
            p.Data.patternMasterList.Add(sp);
            return p;
        }
    }
}
