/*
 * Drives the settings screens and checks that their changes reach the data other code uses.
 * M_TimeTable edits time tables in the dataPattern that clsPatListAction totals and
 * clsTimeTableAction looks up, and renames are checked against both weekday and date calendars.
 * FSime and FKinou write to FMain's dataSettei, and FMain's update methods are then called to
 * apply the change. A new dataSettei reads the saved file back, so each FMain test puts the old
 * value back and saves again in finally.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Datas;
using Main;
using Pattern;
using Xunit;

namespace Kinmu.Tests
{
    // 会社設定・個人設定（所定時間のパターン・締め日・機能設定）
    [Collection("FMain")]
    public class MasterTests
    {
        // 会社カレンダの 2025/1/6（月）～12（日）の所定時間の合計
        private static double SyoteiHour(dataPattern p)
        {
            // The work data is empty apart from the calendar name, so the standard hours come from
            // the calendar alone.
            dataKinmu k = new dataKinmu();
            k.Data.PatternName = "会社カレンダ";
            DataTable dt = new DataTable();
            foreach (string c in new[] { "日付", "曜日", "出社", "退社", "勤務時間", "作業時間", "休憩時間", "勤怠", "代替日", "事由", "作業場所", "曜日ステータス", "残業時間", "休憩時間内訳" })
                dt.Columns.Add(c);
            // Monday to Sunday has five weekdays, so MakePattern's 8-hour 日勤 gives 40 hours before
            // any change.
            return clsPatListAction.createKinmuHyouStatistics(true, k, new dataSettei(), new dataKtDivMaster(), p,
                new DateTime(2025, 1, 6), new DateTime(2025, 1, 12), ref dt).hyoujunHour;
        }

        [Fact]
        public void TimePatternMadeInEditorIsWhatCalendarTotalsUseAndFollowsRename()
        {
            dataPattern p = TestEnv.MakePattern();
            // ItemDiv 3 with a DateJoho entry makes a date-based calendar; it becomes index 1
            // after MakePattern's weekday calendar.
            syukkinPattern dp = new syukkinPattern { PatternName = "日付カレンダ", ItemDiv = 3 };
            dp.DateJoho.Add(new patternItem { TimeTableName = "日勤", SettingDate = new DateTime(2025, 1, 6) });
            p.Data.patternMasterList.Add(dp);
            using (M_TimeTable f = new M_TimeTable { clpmPattern = p })
            {
                // Load must run first so the editor's list is filled from clpmPattern.
                TestEnv.Call(f, "M_TimeTable_Load", f, EventArgs.Empty);
                // An empty string means success; otherwise the call returns a message, as the
                // duplicate rename below shows.
                Assert.Equal("", TestEnv.Call(f, "addTimeTable", "早番"));
                ((DateTimePicker)TestEnv.Get(f, "dtpStart")).Value = DateTime.Parse("2000/01/01 7:00");
                ((DateTimePicker)TestEnv.Get(f, "dtpEnd")).Value = DateTime.Parse("2000/01/01 15:00");
                ((DateTimePicker)TestEnv.Get(f, "dtpRestStart1")).Value = DateTime.Parse("2000/01/01 11:00");
                ((DateTimePicker)TestEnv.Get(f, "dtpRestEnd1")).Value = DateTime.Parse("2000/01/01 12:00");
                TestEnv.Call(f, "btnSyoteiCalc_Click", f, EventArgs.Empty);   // 8時間 - 休憩1時間 = 7時間

                // 月曜に割り当てる：日勤 8時間×4日 + 早番 7時間
                p.Data.patternMasterList[0].WeekJoho[0].TimeTableName = "早番";
                // 4 weekdays × 8 hours + 7 hours of 早番 on Monday = 39.
                Assert.Equal(39.0, SyoteiHour(p));
                // Monday 1/6 now resolves to 早番, whose start is 7:00.
                Assert.Equal(7, clsTimeTableAction.getTimeMaster(p, new DateTime(2025, 1, 6), "会社カレンダ", "").dtStart.Hour);

                Assert.Equal("", TestEnv.Call(f, "renameTimeTable", "早"));
                // The rename updates the calendar's reference, so the total stays 39 rather than
                // losing the Monday hours.
                Assert.Equal("早", p.Data.patternMasterList[0].WeekJoho[0].TimeTableName);
                Assert.Equal(39.0, SyoteiHour(p));

                // 重複する名前への変更は断り、カレンダも変えない
                Assert.NotEqual("", TestEnv.Call(f, "renameTimeTable", "日勤"));
                Assert.Equal("早", p.Data.patternMasterList[0].WeekJoho[0].TimeTableName);

                // 日付で割り当てたカレンダも名前の変更に従い、閉じる時に「いいえ」なら開いた時の名前に戻る
                TestEnv.Call(f, "setTimeTableList", "日勤");
                Assert.Equal("", TestEnv.Call(f, "renameTimeTable", "通常"));
                Assert.Equal("通常", p.Data.patternMasterList[1].DateJoho[0].TimeTableName);
                TestEnv.AnswerModal(() => TestEnv.Call(f, "M_TimeTable_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false)),
                    o => o.DialogResult = DialogResult.No);
                Assert.Equal("日勤", p.Data.patternMasterList[1].DateJoho[0].TimeTableName);
            }
        }

        [Fact]
        public void ClosingDaySavedInSimeFormMovesMonthPeriod()
        {
            using (FMain m = new FMain())
            {
                m.Show();
                dataSettei settei = (dataSettei)TestEnv.Get(m, "settei");
                // btnOK writes the closing day to the settings file, so the old value is kept and
                // restored in finally.
                int old = settei.Data.Sime;
                try
                {
                    ToolStripComboBox cmb = (ToolStripComboBox)TestEnv.Get(m, "cmbYear");
                    cmb.SelectedIndex = (int)TestEnv.Call(m, "getMonthIndex", new DateTime(2025, 1, 1));
                    using (FSime f = new FSime { clpmSettei = settei })
                    {
                        TestEnv.Call(f, "FSime_Load", f, EventArgs.Empty);
                        ((ComboBox)TestEnv.Get(f, "cmbSime")).SelectedIndex = 19;    // 20日
                        TestEnv.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        Assert.True(f.clpmUpdFlg);
                    }
                    // With a closing day of 20, January 2025 runs from the 21st of the month
                    // before to the 20th.
                    TestEnv.Call(m, "updateSime");

                    Assert.Equal(new DateTime(2024, 12, 21), TestEnv.Get(m, "resentFirstDay"));
                    Assert.Equal(new DateTime(2025, 1, 20), TestEnv.Get(m, "resentLastDay"));
                    // A new dataSettei reads the file, which proves that the value was saved and
                    // not just changed in memory.
                    Assert.Equal(20, new dataSettei().Data.Sime);
                }
                finally
                {
                    settei.Data.Sime = old;
                    settei.saveFile();
                }
            }
        }

        [Fact]
        public void TurningOffCollectInKinouHidesItsButton()
        {
            using (FMain m = new FMain())
            {
                m.Show();
                dataSettei settei = (dataSettei)TestEnv.Get(m, "settei");
                Button btn = (Button)TestEnv.Get(m, "btnCollect");
                // The check assumes the feature starts switched on; finally switches it back on
                // and saves.
                Assert.True(btn.Visible);
                try
                {
                    using (FKinou f = new FKinou { clpmSettei = settei })
                    {
                        TestEnv.Call(f, "FKinou_Load", f, EventArgs.Empty);
                        ((CheckBox)TestEnv.Get(f, "chkCollect")).Checked = false;
                        TestEnv.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    }
                    TestEnv.Call(m, "updateKinou");

                    Assert.False(btn.Visible);
                    Assert.False(new dataSettei().DataKinou.Kinou_Collect);
                }
                finally
                {
                    settei.DataKinou.Kinou_Collect = true;
                    settei.saveFile();
                }
            }
        }
    }
}
