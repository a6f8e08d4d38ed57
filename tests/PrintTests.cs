/*
 * Checks the main screen's month report, its output limits and the CSV export. Open builds a file
 * with work on 1/6 and 1/7, an optional number of one-hour tasks on 1/6 and a path, puts it into
 * FMain by reflection and loads a chosen month. setGeppou fills dtPrint, and Pages runs the form's
 * private pdoc_PrintPage through a preview controller to count pages. getPrintErrMsg and
 * btnSyuho_Click show the Free edition's refusals, and CommonParts.csvOut writes the grid to a
 * Shift_JIS file.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common;
using Datas;
using Main;
using Xunit;

namespace Kinmu.Tests
{
    // メイン画面の印刷（月報）・CSV と、出力の制限
    [Collection("FMain")]
    public class PrintTests
    {
        /// <summary>
        /// Binding flags used to reach FMain's private instance fields and handlers.
        /// </summary>
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        // 1/6（9:00-18:00、作業 tasks 行）と 1/7（9:00-20:00）に出勤したファイルで、締め日31の ym の月を表示する
        private static FMain Open(DateTime ym, int tasks)
        {
            FMain f = new FMain();
            f.Show();
            dataKinmu k = new dataKinmu();
            k.Data.UserName = "試験";
            k.Data.PatternName = "会社カレンダ";
            TestEnv.AddWork(k, new DateTime(2025, 1, 6), "9:00", "18:00", 1);
            TestEnv.AddWork(k, new DateTime(2025, 1, 7), "9:00", "20:00", 1);
            for (int i = 0; i < tasks; i++)
                TestEnv.AddProj(k, new DateTime(2025, 1, 6), "PJ" + i, "設計", 1, "画面" + i);
            k.dataFilePath = "試験.wkn";
            typeof(FMain).GetField("pattern", F).SetValue(f, TestEnv.MakePattern());
            typeof(FMain).GetField("kinmu", F).SetValue(f, k);
            ((dataSettei)TestEnv.Get(f, "settei")).Data.Sime = 31;
            ToolStripComboBox cmb = (ToolStripComboBox)TestEnv.Get(f, "cmbYear");
            cmb.SelectedIndex = (int)TestEnv.Call(f, "getMonthIndex", ym);
            TestEnv.Call(f, "CmbYear_SelectedIndexChanged", cmb, EventArgs.Empty);
            return f;
        }

        // 印刷中の帳票をプレビュー用に描いたページ数
        private static int Pages(FMain f)
        {
            PrintDocument d = new PrintDocument();
            PreviewPrintController c = new PreviewPrintController();
            d.PrintController = c;
            // The private handler is bound to f, so it prints from the dtPrint that setGeppou last
            // filled.
            d.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), f, typeof(FMain).GetMethod("pdoc_PrintPage", F));
            d.Print();
            // The preview controller keeps one page info per page printed, so the array length is
            // the page count.
            return c.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void MonthlyReportPrintsEachDayTheTasksAndTheTotals()
        {
            using (FMain f = Open(new DateTime(2025, 1, 1), 6))
            {
                dataSettei s = (dataSettei)TestEnv.Get(f, "settei");
                s.GeppouInjiOpt.meisai = false;
                TestEnv.Call(f, "setGeppou");
                Assert.Equal(32, ((DataTable)TestEnv.Get(f, "dtPrint")).Rows.Count);    // 31日と合計
                Assert.Equal(1, Pages(f));

                s.GeppouInjiOpt.meisai = true;
                TestEnv.Call(f, "setGeppou");
                DataTable dt = (DataTable)TestEnv.Get(f, "dtPrint");
                // Detail lines add one row per task of 1/6: 31 days + 6 tasks + 1 total = 38 rows,
                // which take two pages.
                Assert.Equal(31 + 6 + 1, dt.Rows.Count);
                Assert.Equal(2, Pages(f));
                // Rows 0–4 are 1/1–1/5, so row 5 is 1/6: six one-hour tasks give 6.00, 9:00–18:00
                // with no rest given gives 9.00, and 1.00 is overtime.
                Assert.Equal(new object[] { "1/6 月", "9:00 － 18:00", "", "6.00", "画面0、画面1、画面2、画面3、画面4、画面5", "9.00", "", "", "", "1.00", "", "1.00", "" },
                    dt.Rows[5].ItemArray);
                // The task's detail row comes right after its day, with 明細 in the last column.
                Assert.Equal(new object[] { "", "", "", "1.00", "PJ0／設計　画面0", "", "", "", "", "", "", "", "明細" }, dt.Rows[6].ItemArray);
                // The six detail rows move 1/7 from row 6 to row 12; its 11 hours add 3 overtime
                // hours, so the running total is 1 + 3 = 4.
                Assert.Equal("1/7 火", dt.Rows[12][0]);
                Assert.Equal("4.00", dt.Rows[12][11]);                          // 時間外の累計
                // Total hours 9 + 11 = 20 and overtime 4.
                Assert.Equal(new object[] { "合計", "", "", "6.00", "", "20.00", "0.00", "", "", "4.00", "0.00", "4.00", "合計" },
                    dt.Rows[dt.Rows.Count - 1].ItemArray);
            }
        }

        [Fact]
        public void OutputIsRefusedPastTheUsageLimitOfTheFreeEditionAndWithoutAFile()
        {
            // Next month lies past MAX_DATE, which StartTests shows is the end of the current
            // month in the Free edition.
            DateTime next = DateTime.Today.AddMonths(1);
            using (FMain f = Open(new DateTime(next.Year, next.Month, 1), 0))
            {
                Assert.Equal("Free", TestEnv.Get(f, "APP_MODE"));
                Assert.Equal("指定された年月は、フリー版・体験版では出力できません。", TestEnv.Call(f, "getPrintErrMsg"));
                ((ToolStripComboBox)TestEnv.Get(f, "cmbYear")).SelectedIndex--;
                Assert.Equal("", TestEnv.Call(f, "getPrintErrMsg"));
                ((dataKinmu)TestEnv.Get(f, "kinmu")).dataFilePath = null;
                Assert.Equal("ワーキンファイルが開かれていません。", TestEnv.Call(f, "getPrintErrMsg"));
            }
        }

        [Fact]
        public void WeekRunningPastTheUsageLimitIsRefusedInTheFreeEdition()
        {
            using (FMain f = Open(new DateTime(2025, 1, 1), 0))
            {
                // 使用期限 1/8（水）、1/7（火）の週 1/6～1/12 は期限を越える
                typeof(FMain).GetField("MAX_DATE", F).SetValue(f, new DateTime(2025, 1, 8));
                DataGridView g = (DataGridView)TestEnv.Get(f, "gMain");
                // With a closing day of 31 row 6 is 1/7; the first visible column is used so the
                // current cell can be set.
                g.CurrentCell = g.Rows[6].Cells[g.FirstDisplayedScrollingColumnIndex];

                // 警告ならメッセージボックス、出力ならプレビューが出る
                Assert.Equal("MessageBoxForm", TestEnv.AnswerModal(() => TestEnv.Call(f, "btnSyuho_Click", null, EventArgs.Empty), o => o.Close()));
            }
        }

        [Fact]
        public void CsvOfTheMonthHasOneLinePerDay()
        {
            using (FMain f = Open(new DateTime(2025, 1, 1), 0))
            {
                string path = Path.Combine(Path.GetTempPath(), "print.csv");
                CommonParts.csvOut((DataGridView)TestEnv.Get(f, "gMain"), path, 0);
                string[] lines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
                // One header line plus one line per day of January.
                Assert.Equal(1 + 31, lines.Length);
                Assert.StartsWith("1/7,火,", lines[7]);
                Assert.Contains("9:00 － 20:00,,,11.00,", lines[7]);
                // 1/31 is a Friday with no work, so the field after the weekday is empty.
                Assert.StartsWith("1/31,金,,", lines[31]);
            }
        }
    }
}
