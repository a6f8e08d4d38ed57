/*
 * Tests the data layer without any forms. It covers the period set by a closing day, and the
 * timesheet file round trip, including the refusal of a task row with no date. It also covers
 * reading holidays from the CSV, and the month statistics built from work, break and leave rows.
 * The last test fills a table whose columns are the ones the statistics routine writes into.
 */
using System;
using System.Data;
using System.IO;
using Common;
using Datas;
using Pattern;
using Xunit;

namespace Kinmu.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void ClosingDayPeriodAcrossYearEnd()
        {
            DateTime s, e;
            // Closing day 20: the January 2025 period runs from 2024/12/21 to 2025/1/20, across
            // the year end. With closing day 31 the period is the whole calendar month.
            CommonParts.getStartEndDate(2025, 1, 20, out s, out e);
            Assert.Equal(new DateTime(2024, 12, 21), s);
            Assert.Equal(new DateTime(2025, 1, 20), e);
            CommonParts.getStartEndDate(2024, 12, 31, out s, out e);
            Assert.Equal(new DateTime(2024, 12, 1), s);
            Assert.Equal(new DateTime(2024, 12, 31), e);
            // getMonthJH gives the month a date belongs to, as a string. With closing 20, 12/21
            // already belongs to January and 12/20 still to December.
            Assert.Equal(new DateTime(2025, 1, 1), DateTime.Parse(CommonParts.getMonthJH(new DateTime(2024, 12, 21), 20)));
            Assert.Equal(new DateTime(2024, 12, 1), DateTime.Parse(CommonParts.getMonthJH(new DateTime(2024, 12, 20), 20)));
            Assert.Equal(new DateTime(2024, 12, 1), DateTime.Parse(CommonParts.getMonthJH(new DateTime(2024, 12, 31), 31)));
        }

        [Fact]
        public void TimesheetFileRoundTripAndEmptyTaskDateRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "round.wkn");
            dataKinmu k = new dataKinmu();
            k.Data.UserId = "001"; k.Data.UserName = "山田"; k.Data.Busyo = "開発";
            DateTime d = new DateTime(2025, 1, 6);
            TestEnv.AddWork(k, d, "9:00", "19:30", 1);
            TestEnv.AddProj(k, d, "PJ-A", "設計", 8.5, "画面");
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = DateTime.Parse("2000/01/01 12:00"); rest.dtRestTime1 = 1;
            k.updateRestJoho(d, rest);
            k.updateChangeJoho(d, new DateTime(2025, 1, 11));
            k.saveFile(path);

            dataKinmu back = new dataKinmu(path);
            Assert.False(back.ReadErrorFlg);
            Assert.True(back.equalData(k.Data));
            Assert.Equal("9:00", back.getWorkJoho(d)[dataKinmu.COL_WORK_START].ToString());
            Assert.Equal(new DateTime(2025, 1, 11), DateTime.Parse(back.getChangeJoho(d)[dataKinmu.COL_CHANGE_DAITAI_DATE].ToString()));
            // Changing only a task's project name makes equalData false, so task rows are part of
            // the comparison.
            back.Data.Proj.Tables[0].Rows[0][dataKinmu.COL_PROJ_PJNM] = "PJ-B";
            Assert.False(back.equalData(k.Data));

            // A task row with no date is still saved, but reading that file back sets
            // ReadErrorFlg.
            k.Data.Proj.Tables[0].Rows.Add(k.Data.Proj.Tables[0].NewRow());
            k.saveFile(path);
            Assert.True(new dataKinmu(path).ReadErrorFlg);
        }

        [Fact]
        public void HolidayCsvTellsHolidayFromWeekday()
        {
            // The holidays are written before the dataPattern is created.
            TestEnv.WriteHolidays("2025,1,1,元日", "2025,1,13,成人の日");
            dataPattern p = new dataPattern();
            string name;
            Assert.Equal((int)CommonParts.KUBUN.SYUKUJITU, p.getDayStatus(new DateTime(2025, 1, 13), out name));
            Assert.Equal("成人の日", name);
            // An ordinary weekday gives status 0 and an empty name.
            Assert.Equal(0, p.getDayStatus(new DateTime(2025, 1, 14), out name));
            Assert.Equal("", name);
        }

        [Fact]
        public void MonthStatisticsCountWorkOvertimeAndPaidLeave()
        {
            dataPattern p = TestEnv.MakePattern();
            dataKinmu k = new dataKinmu();
            k.Data.PatternName = "会社カレンダ";
            TestEnv.AddWork(k, new DateTime(2025, 1, 6), "9:00", "18:00", 1);
            TestEnv.AddWork(k, new DateTime(2025, 1, 7), "9:00", "18:00", 1);
            TestEnv.AddWork(k, new DateTime(2025, 1, 8), "9:00", "20:00", 1);   // 残業 2 時間
            TestEnv.AddWork(k, new DateTime(2025, 1, 9), "0:00", "0:00", dataKtDivMaster.KINTAI_GAISYUTU); // 休暇(有給)
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = DateTime.Parse("2000/01/01 12:00"); rest.dtRestTime1 = 1;
            rest.dtRestTime2 = 0; rest.dtRestTime3 = 0;
            for (int d = 6; d <= 8; d++) k.updateRestJoho(new DateTime(2025, 1, d), rest);
            DataTable dt = new DataTable();
            // The routine fills this table by ref: one row per day, with columns named as here.
            foreach (string c in new[] { "日付", "曜日", "出社", "退社", "勤務時間", "作業時間", "休憩時間", "勤怠", "代替日", "事由", "作業場所", "曜日ステータス", "残業時間", "休憩時間内訳" })
                dt.Columns.Add(c);

            dataStatistics st = clsPatListAction.createKinmuHyouStatistics(true, k, new dataSettei(), new dataKtDivMaster(), p,
                new DateTime(2025, 1, 6), new DateTime(2025, 1, 12), ref dt);

            // 1/6 to 1/12 gives 7 rows, including the weekend days with no entries.
            Assert.Equal(7, dt.Rows.Count);
            // 1/6-1/10 are the 5 weekdays, × 8 hours = 40.0. The worked days are 6, 7 and 8 (8 + 8
            // + 10 = 26.0), with 2.0 hours overtime on 1/8. The leave day 1/9 counts as 1 paid
            // leave day, not as a worked day.
            Assert.Equal(5, st.hyoujunDay);
            Assert.Equal(40.0, st.hyoujunHour);
            Assert.Equal(3, st.jitudouDay);
            Assert.Equal(26.0, st.jitudouHour);
            Assert.Equal(2.0, st.zanTotal);
            Assert.Equal(1.0, st.yukyuuDay);
        }
    }
}
