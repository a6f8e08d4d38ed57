/*
 * Covers three monthly screens: the FCollect member list with masking, month navigation in
 * FCollectSalary, and the FUnStandardList notice list with printing. MakeFile writes each
 * employee's timesheet to the temp folder. Each test builds its own workinFileList from those
 * files and opens the form with January 2025. The print test starts a WinForms timer before
 * calling the print handler. The timer has to fire while btnPrint_Click is still running the
 * preview, and it presses the preview's print button so the handler can return.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Collect;
using Common;
using Datas;
using Pattern;
using UnStandard;
using Xunit;

namespace Kinmu.Tests
{
    // 勤怠管理（FCollect）と届出リスト（FUnStandardList）
    public class CollectTests
    {
        // 1 月 6 日から days 日、9:00-18:00 で働いた社員のファイル
        internal static string MakeFile(string id, string name, int days)
        {
            // With days = 3 the work days are January 6, 7 and 8. Each day runs 9:00-18:00, which
            // is 8 hours after the pattern's one-hour break.
            dataKinmu k = new dataKinmu();
            k.Data.UserId = id; k.Data.UserName = name; k.Data.PatternName = "会社カレンダ";
            for (int d = 0; d < days; d++)
                TestEnv.AddWork(k, new DateTime(2025, 1, 6 + d), "9:00", "18:00", 1);
            // The file is named only by id in the shared temp folder, so calling again with the
            // same id overwrites it.
            string path = Path.Combine(Path.GetTempPath(), id + ".wkn");
            k.saveFile(path);
            return path;
        }

        [Fact]
        public void FCollectShowsEachFilesMonthAndMasksLaterRows()
        {
            dataPattern p = TestEnv.MakePattern();
            workinFileList wf = new workinFileList();
            // Employee 001 gets 3 work days and 002 gets 2.
            foreach (string[] e in new[] { new[] { "001", "山田", "3" }, new[] { "002", "佐藤", "2" } })
                wf.FileList.Add(new workinFileJoho { UserId = e[0], UserName = e[1], FilePath = MakeFile(e[0], e[1], int.Parse(e[2])) });
            FCollect f = new FCollect(wf, new dataSettei(), p, new dataYuukyu(Path.Combine(Path.GetTempPath(), "y.wkb")),
                2025, 1, new DateTime(2009, 1, 1), new DateTime(2026, 12, 31));
            // MASK is set before Show, so the grid is built with masking on.
            f.MASK = true;
            f.Show();
            DataGridView g = TestEnv.Get<DataGridView>(f, "gMember");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("3", g.Rows[0].Cells["勤務日数"].FormattedValue);
            Assert.Equal("002", g.Rows[1].Cells["社員ID"].FormattedValue);
            // The cell still holds the real count 2; only the displayed value is replaced with
            // ***. The first row is shown unmasked.
            Assert.Equal("2", g.Rows[1].Cells["勤務日数"].Value);
            Assert.Equal("***", g.Rows[1].Cells["勤務日数"].FormattedValue);
            f.Close();
        }

        [Fact]
        public void SalaryShowsTheMonthAfterMovingAwayAndBack()
        {
            workinFileList wf = new workinFileList();
            wf.FileList.Add(new workinFileJoho { UserId = "001", UserName = "山田", FilePath = MakeFile("001", "山田", 3) });
            FCollectSalary f = new FCollectSalary(wf, new dataSettei(), TestEnv.MakePattern(), 2025, 1, new DateTime(2009, 1, 1), new DateTime(2026, 12, 31));
            f.Show();
            // Moving one month back and then forward again must reload January rather than leave
            // the grid empty or stale.
            TestEnv.Call(f, "tBtnBeforeMonth_Click", null, EventArgs.Empty);
            TestEnv.Call(f, "tBtnNextMonth_Click", null, EventArgs.Empty);
            // 3 days × 8 hours = 24.00 weekday hours inside normal time.
            Assert.Equal(new[] { "001:24.00" }, ManageTests.Cells(TestEnv.Get<DataGridView>(f, "gMember"), "社員ID", "平日\r\n（所定内）"));
            f.Close();
        }

        [Fact]
        public void NoticeListGroupsDaysAndStampsPrintedOnes()
        {
            dataPattern p = TestEnv.MakePattern();
            dataKinmu k = new dataKinmu();
            k.Data.PatternName = "会社カレンダ";
            TestEnv.AddWork(k, new DateTime(2025, 1, 6), "0:00", "0:00", dataKtDivMaster.KINTAI_GAISYUTU); // 休暇(有給)
            TestEnv.AddWork(k, new DateTime(2025, 1, 7), "0:00", "0:00", 31);   // 欠勤
            TestEnv.AddWork(k, new DateTime(2025, 1, 8), "10:00", "18:00", 32); // 遅刻
            TestEnv.AddWork(k, new DateTime(2025, 1, 9), "9:00", "18:00", 1);
            dataSettei settei = new dataSettei();
            FUnStandardList f = new FUnStandardList
            {
                Kinmu = k, Settei = settei, Pattern = p, printOpt = settei.PrintOpt, APP_MODE = "Free",
                USE_START_DATE = new DateTime(2009, 1, 1), USE_END_DATE = new DateTime(2026, 12, 31),
                startDate = new DateTime(2025, 1, 1), endDate = new DateTime(2025, 1, 31)
            };
            f.Show();
            DataTable dt = TestEnv.Get<DataTable>(f, "dtRestHyou");
            // Only the three irregular days are listed (leave, absence, late); the normal 1/9 is
            // not.
            Assert.Equal(new[] { "2025/01/06", "2025/01/07", "2025/01/08" }, Rows(dt, FUnStandardList.COL_REST_DATE));
            Assert.Equal(new[] { "0", "1", "2" }, Rows(dt, FUnStandardList.COL_REST_KBN_L));

            DataGridView g = TestEnv.Get<DataGridView>(f, "dataRest");
            // Ticks the check box of the first displayed row. After printing, only 1/6 gets an
            // output date, so that row is 1/6.
            g[FUnStandardList.COL_REST_CHECK, 0].Value = true;
            // プレビューが開いたら印刷ボタンを押す
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is Print.FPrPrev) { t.Stop(); TestEnv.Get<ToolStripButton>(o, "btnPrint").PerformClick(); return; }
            };
            t.Start();
            typeof(FUnStandardList).GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            // Printing stamps today's date, in yyyy/M/d form, on the checked day only; the
            // unchecked 1/7 stays empty.
            Assert.Equal(DateTime.Now.ToString("yyyy/M/d"), k.getWorkJoho(new DateTime(2025, 1, 6))[dataKinmu.COL_WORK_OUTDATE].ToString());
            Assert.Equal("", k.getWorkJoho(new DateTime(2025, 1, 7))[dataKinmu.COL_WORK_OUTDATE].ToString());
            f.Close();
        }

        static string[] Rows(DataTable dt, string col)
        {
            // Sorting by date makes the result independent of the order in which rows were added
            // to the table.
            DataView v = new DataView(dt); v.Sort = FUnStandardList.COL_REST_DATE;
            string[] r = new string[v.Count];
            for (int i = 0; i < v.Count; i++) r[i] = v[i][col].ToString();
            return r;
        }
    }
}
