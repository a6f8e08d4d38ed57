/*
 * Checks what the main screen shows for a month and for the year view. MakeKinmu builds work data
 * in memory: three work days with rest times and one leave day. OpenMonth writes it into FMain's
 * private fields pattern, kinmu and KinmuDataOld by reflection and sets the closing day and
 * paid-leave figures. It then picks January 2025 and calls the selection handler so the grid and
 * totals are rebuilt. The expected totals below follow from MakePattern's 8-hour weekday calendar
 * with 1/1 as a holiday.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Datas;
using Main;
using Xunit;

namespace Kinmu.Tests
{
    // メイン画面の月の表示（勤務グリッド・集計・有休残）と年間表示
    public class MonthTests
    {
        // 会社カレンダで 2025/1/6～8 に出勤（8日は残業2時間）、1/9 に有給のファイル
        private static dataKinmu MakeKinmu(int year)
        {
            dataKinmu k = new dataKinmu();
            k.Data.UserId = "T01";
            k.Data.UserName = "試験";
            k.Data.PatternName = "会社カレンダ";
            TestEnv.AddWork(k, new DateTime(year, 1, 6), "9:00", "18:00", 1);
            TestEnv.AddWork(k, new DateTime(year, 1, 7), "9:00", "18:00", 1);
            TestEnv.AddWork(k, new DateTime(year, 1, 8), "9:00", "20:00", 1);
            TestEnv.AddWork(k, new DateTime(year, 1, 9), "0:00", "0:00", dataKtDivMaster.KINTAI_GAISYUTU); // 休暇(有給)
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = DateTime.Parse("2000/01/01 12:00"); rest.dtRestTime1 = 1;
            rest.dtRestTime2 = 0; rest.dtRestTime3 = 0;
            // Only 1/6 to 1/8 get a one-hour rest from 12:00; the leave day on 1/9 has none.
            for (int d = 6; d <= 8; d++) k.updateRestJoho(new DateTime(year, 1, d), rest);
            // A file path is set; PrintTests shows that a null path makes output report that no
            // file is open.
            k.dataFilePath = "試験.wkn";
            return k;
        }

        // ファイルを開いたメイン画面で、締め日 sime の 2025年1月を表示する
        private static FMain OpenMonth(int sime)
        {
            FMain f = new FMain();
            f.Show();
            dataKinmu k = MakeKinmu(2025);
            typeof(FMain).GetField("pattern", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, TestEnv.MakePattern());
            typeof(FMain).GetField("kinmu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, k);
            // KinmuDataOld gets a copy of the data as loaded.
            typeof(FMain).GetField("KinmuDataOld", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, k.copyData(k.Data));
            ((dataSettei)TestEnv.Get(f, "settei")).Data.Sime = sime;
            dataYuukyu y = (dataYuukyu)TestEnv.Get(f, "Yuukyu");
            // Leave figures: 10 days granted, 5 carried over, granted on 2024/04/01.
            y.updateYuukyuDay("T01", "試験", 10);
            y.updateKurikosiDay("T01", "試験", 5);
            y.updateFuyoDate("T01", "試験", "2024/04/01", true);
            ToolStripComboBox cmb = (ToolStripComboBox)TestEnv.Get(f, "cmbYear");
            cmb.SelectedIndex = (int)TestEnv.Call(f, "getMonthIndex", new DateTime(2025, 1, 1));
            // The handler is called directly to load the month just selected.
            TestEnv.Call(f, "CmbYear_SelectedIndexChanged", cmb, EventArgs.Empty);
            return f;
        }

        private static string Text(FMain f, string control)
        {
            return ((Control)TestEnv.Get(f, control)).Text;
        }

        [Fact]
        public void MonthGridAndTotalsShowTheOpenFile()
        {
            using (FMain f = OpenMonth(31))
            {
                DataGridView g = (DataGridView)TestEnv.Get(f, "gMain");
                Assert.Equal(31, g.Rows.Count);
                // With a closing day of 31 the grid starts on 1/1, so row 7 is 1/8.
                DataGridViewRow r = g.Rows[7];
                Assert.Equal("2025/01/08", r.Cells["日付"].Value);
                // 9:00–20:00 minus the one-hour rest is 10 hours, and the 2 hours over 8 are
                // overtime.
                Assert.Equal("10.00", r.Cells["作業時間"].Value);
                Assert.Equal("2.00", r.Cells["残業時間"].Value);
                Assert.Equal("22", Text(f, "lblHyojunKadouDay"));     // 平日23日－元日
                // 22 standard days × 8 hours = 176.
                Assert.Equal("176.00", Text(f, "lablHyojunKadouHour"));
                Assert.Equal("3", Text(f, "txtJitudouDay"));
                // 8 + 8 + 10 = 26 hours over the three work days.
                Assert.Equal("26.00", Text(f, "textJitudouHour"));
                Assert.Equal("2.00", Text(f, "textGaiTotalHour"));
                Assert.Equal("1", Text(f, "txtYukyuuDay"));
                Assert.Equal("", Text(f, "txtKekkinDay"));             // ０は空欄
                Assert.Equal("14", Text(f, "txtYukyuuDayZan"));        // 繰越5＋付与10－取得1
            }
        }

        [Fact]
        public void ClosingDay20StartsThePeriodOnThe21st()
        {
            using (FMain f = OpenMonth(20))
            {
                DataGridView g = (DataGridView)TestEnv.Get(f, "gMain");
                Assert.Equal("2024/12/21", g.Rows[0].Cells["日付"].Value);
                Assert.Equal("2025/01/20", g.Rows[g.Rows.Count - 1].Cells["日付"].Value);
            }
        }

        [Fact]
        public void AnnualViewShowsTheYearOfTheOpenFile()
        {
            using (FMain f = new FMain())
            {
                // The year view is checked for the current year, so the data is built in that
                // year.
                int year = DateTime.Today.Year;
                typeof(FMain).GetField("kinmu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, MakeKinmu(year));
                using (Form his = (Form)TestEnv.Call(f, "createHisForm"))
                {
                    his.Show();
                    DataGridView g = (DataGridView)TestEnv.Get(his, "gHis");
                    Assert.Equal(year + "年\n1月", g.Columns[1].HeaderCell.Value);
                    // Row 7 is the 8th and column 1 is January; the cell shows the value 1 and the
                    // 9:00-20:00 times of 1/8.
                    Assert.Equal("1\n9:00-20:00", g.Rows[7].Cells[1].Value);
                }
            }
        }
    }
}
