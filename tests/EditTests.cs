/*
 * Tests FMain's day-editing paths without showing the form. Open puts a timesheet and a pattern
 * straight into private fields, sets closing day 31 and selects January 2025. The tests then call
 * private handlers by reflection, as a user would by double-clicking a grid cell and filling the
 * edit panel. Each result is checked twice: in the dataKinmu rows, and in the total text boxes the
 * form recalculates. The FMain collection keeps these tests from running at the same time as
 * FileTests, which shares the attribute.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Datas;
using Main;
using Xunit;

namespace Kinmu.Tests
{
    [Collection("FMain")]
    public class EditTests
    {
        /// <summary>
        /// Binding flags for reaching FMain's private fields and methods.
        /// </summary>
        private const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Instance;

        // 2025年1月（締め日 31）を表示した画面で、会社カレンダのファイルを開いている
        private static FMain Open(Pattern.dataPattern p)
        {
            FMain f = new FMain();
            dataKinmu k = new dataKinmu();
            k.Data.PatternName = "会社カレンダ";
            k.dataFilePath = Path.Combine(Path.GetTempPath(), "edit.wkn");
            // Setting the fields directly skips loading a file from the employee list.
            typeof(FMain).GetField("kinmu", ANY).SetValue(f, k);
            typeof(FMain).GetField("pattern", ANY).SetValue(f, p);
            TestEnv.Get<dataSettei>(f, "settei").Data.Sime = 31;
            TestEnv.Call(f, "settingYearComboBox");
            // The combo holds one entry per month from January 2009, so (2025 - 2009) × 12 = 192
            // selects January 2025.
            TestEnv.Get<ToolStripComboBox>(f, "cmbYear").SelectedIndex = (2025 - 2009) * 12;
            return f;
        }

        // 勤務グリッドのセル（1月の日・列名）をダブルクリック
        private static void DoubleClick(FMain f, int day, string col)
        {
            DataGridView g = TestEnv.Get<DataGridView>(f, "gMain");
            // With closing day 31 the grid starts on the 1st, so day d is row d - 1.
            TestEnv.Call(f, "DataMonth_CellDoubleClick", g, new DataGridViewCellEventArgs(g.Columns[col].Index, day - 1));
        }

        [Fact]
        public void DayEntriesLandInRowsAndTotals()
        {
            FMain f = Open(TestEnv.MakePattern());
            dataKinmu k = TestEnv.Get<dataKinmu>(f, "kinmu");
            DateTime mon = new DateTime(2025, 1, 6);

            // 出社・退社：休憩は時間パターンの 12:00～1時間
            DoubleClick(f, 6, "勤務時間");
            TestEnv.Get<TextBox>(f, "txtStartH").Text = "9";
            TestEnv.Get<TextBox>(f, "txtStartM").Text = "00";
            TestEnv.Get<TextBox>(f, "txtEndH").Text = "20";
            TestEnv.Get<TextBox>(f, "txtEndM").Text = "00";
            // Leaving the panel is what commits the four text boxes to the day's row.
            TestEnv.Call(f, "pnlStartEnd_Leave", null, EventArgs.Empty);
            Assert.Equal("9:00", k.getWorkJoho(mon)[dataKinmu.COL_WORK_START].ToString());
            Assert.Equal("20:00", k.getWorkJoho(mon)[dataKinmu.COL_WORK_END].ToString());
            // 9:00-20:00 is 11 hours; minus the 12:00 one-hour break that leaves 10.00 worked. Of
            // these, 2.00 lie after the 18:00 normal end.
            Assert.Equal("10.00", TestEnv.Get<TextBox>(f, "textJitudouHour").Text);
            Assert.Equal("2.00", TestEnv.Get<TextBox>(f, "textGaiTotalHour").Text);

            // 休憩を足す：15:00～30分
            DoubleClick(f, 6, "休憩時間");
            TestEnv.Get<DateTimePicker>(f, "dtpRestStart2").Value = new DateTime(2000, 1, 1, 15, 0, 0);
            // The length is entered in minutes; it is stored as 0.5 hours and brings the worked
            // time down to 9.50.
            TestEnv.Get<NumericUpDown>(f, "udRestTime2").Value = 30;
            TestEnv.Call(f, "btnBreakTimeOK_Click", null, EventArgs.Empty);
            Assert.Equal(0.5, k.setRestJoho(mon).dtRestTime2);
            Assert.Equal("9.50", TestEnv.Get<TextBox>(f, "textJitudouHour").Text);

            // 勤怠「出勤(代替)」（27）は代替日を聞く
            DoubleClick(f, 11, "勤怠");
            DataGridView kt = TestEnv.Get<DataGridView>(f, "gKtDiv");
            int row = 0;
            // Finds the row by its kind value 27 rather than a fixed position in the list.
            while ((int)kt.Rows[row].Cells["Value"].Value != 27) { row++; }
            TestEnv.Call(f, "gKtDiv_CellMouseDown", kt, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // Picking kind 27 does not commit at once; it swaps the edit panel to the
            // substitute-date panel.
            Assert.True(TestEnv.Get<Panel>(f, "pnlChangeDate") == TestEnv.Get<Control>(f, "editPanel"));
            TestEnv.Get<DateTimePicker>(f, "dtpChangeDate").Value = new DateTime(2025, 1, 14);
            TestEnv.Call(f, "btnChangeDateOK_Click", null, EventArgs.Empty);
            // January 11, 2025 is a Saturday. Its substitute day 1/14 is stored, and one
            // holiday-work day is counted.
            DateTime sat = new DateTime(2025, 1, 11);
            Assert.Equal("27", k.getWorkJoho(sat)[dataKinmu.COL_WORK_KINTAI].ToString());
            Assert.Equal(new DateTime(2025, 1, 14), DateTime.Parse(k.getChangeJoho(sat)[dataKinmu.COL_CHANGE_DAITAI_DATE].ToString()));
            Assert.Equal("1", TestEnv.Get<TextBox>(f, "txtKyuusyutuDay").Text);

            // 事由
            DoubleClick(f, 6, "事由");
            TestEnv.Get<TextBox>(f, "txtJiyuuInput").Text = "通院";
            TestEnv.Call(f, "txtJiyuuInput_Validated", null, EventArgs.Empty);
            Assert.Equal("通院", k.getWorkJoho(mon)[dataKinmu.COL_WORK_JIYUU].ToString());
            // Row 5 is January 6, so the reason also shows in the grid.
            Assert.Equal("通院", TestEnv.Get<DataGridView>(f, "gMain").Rows[5].Cells["事由"].Value.ToString());
            Assert.True((bool)TestEnv.Call(f, "isKinmuChanged"));
            f.Dispose();
        }

        [Fact]
        public void OverlappingBreaksAreRefusedAndEarlierStay()
        {
            FMain f = Open(TestEnv.MakePattern());
            DateTime d = new DateTime(2025, 1, 7);
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = new DateTime(2000, 1, 1, 12, 0, 0); rest.dtRestTime1 = 1;
            // The second break is given only a length; the check below shows it is stored starting
            // at 18:00.
            rest.dtRestTime2 = 0.25; rest.dtRestTime3 = 0;
            Assert.True((bool)TestEnv.Call(f, "updateRest", d, rest));

            dataRestClass over = new dataRestClass();
            over.dtRestStart1 = new DateTime(2000, 1, 1, 12, 0, 0); over.dtRestTime1 = 1;
            over.dtRestStart2 = new DateTime(2000, 1, 1, 12, 30, 0); over.dtRestTime2 = 0.5;
            over.dtRestTime3 = 0;
            // A second break at 12:30 falls inside the first break, 12:00-13:00. The update is
            // refused and the earlier breaks stay stored.
            Assert.False((bool)TestEnv.Call(f, "updateRest", d, over));
            dataRestClass kept = TestEnv.Get<dataKinmu>(f, "kinmu").setRestJoho(d);
            Assert.Equal(new DateTime(2000, 1, 1, 18, 0, 0), kept.dtRestStart2);
            Assert.Equal(0.25, kept.dtRestTime2);
            f.Dispose();
        }

        [Fact]
        public void AutoFillsWorkingDaysClearKeepsTasksAndNoPatternRefuses()
        {
            FMain f = Open(TestEnv.MakePattern());
            dataKinmu k = TestEnv.Get<dataKinmu>(f, "kinmu");
            // A task is added before auto-fill so the clear below can show that tasks survive.
            TestEnv.AddProj(k, new DateTime(2025, 1, 6), "PJ-A", "設計", 8, "画面");
            TestEnv.Call(f, "DefaultMonth_Click", null, EventArgs.Empty);
            Assert.Equal("18:00", k.getWorkJoho(new DateTime(2025, 1, 6))[dataKinmu.COL_WORK_END].ToString());
            Assert.Null(k.getWorkJoho(new DateTime(2025, 1, 4)));     // 土曜
            Assert.Null(k.getWorkJoho(new DateTime(2025, 1, 1)));     // 元日
            // Each working day is 9:00-18:00 less the one-hour break.
            Assert.Equal("176.00", TestEnv.Get<TextBox>(f, "textJitudouHour").Text);   // 22日 × 8時間

            // クリア：勤務・休憩は消え、作業は残る
            TestEnv.Call(f, "MonthAllClear_Click", null, EventArgs.Empty);
            // The range query gives null when no work rows are left.
            Assert.Null(k.getWorkJoho(new DateTime(2025, 1, 6), new DateTime(2025, 1, 31)));
            Assert.Equal(0, k.Data.Rest.Tables[0].Rows.Count);
            Assert.Equal(1, k.Data.Proj.Tables[0].Rows.Count);

            // 時間パターンが登録されていなければ自動入力しない
            Pattern.dataPattern empty = TestEnv.MakePattern();
            // With no time patterns, autoInput returns false and writes no work rows.
            empty.Data.timeTableMasterList.Clear();
            typeof(FMain).GetField("pattern", ANY).SetValue(f, empty);
            Assert.False((bool)TestEnv.Call(f, "autoInput", new DateTime(2025, 1, 1), new DateTime(2025, 1, 31), false));
            Assert.Null(k.getWorkJoho(new DateTime(2025, 1, 1), new DateTime(2025, 1, 31)));
            f.Dispose();
        }
    }
}
