/*
 * Tests that the main form's collect and manage buttons read every file in the file list. Each
 * test builds the form with a pattern and a file list injected into private fields, selects
 * January 2025, invokes a private click handler, reads cells from the form that opens, then closes
 * and deletes the saved list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Collect;
using Common;
using Main;
using Manage;
using Xunit;

namespace Kinmu.Tests
{
    // メイン画面から開く勤怠管理・工数管理（ファイル一覧の全ファイルが対象）
    public class ToolsTests
    {
        // ファイル一覧に wf の二人を置いて 2025年1月を表示したメイン画面
        static FMain OpenMain(workinFileList wf)
        {
            Application.DoEvents();     // 前に閉じた画面が残した終了の知らせを片付ける
            FMain f = new FMain();
            f.Show();
            typeof(FMain).GetField("pattern", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, TestEnv.MakePattern());
            typeof(FMain).GetField("WFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, wf);
            // The year combo decides the month read, which appears as "20251" in the collected
            // rows.
            TestEnv.Get<ToolStripComboBox>(f, "cmbYear").Text = "2025年 1月";
            return f;
        }

        // 閉じるとファイル一覧（二人）が system\WFile.wkb に残るので消す
        static void Close(FMain f)
        {
            f.Close();
            File.Delete(Path.Combine(TestEnv.Dir("system"), "WFile.wkb"));
        }

        /// <summary>
        /// Invokes the private handler by name with a null sender and passes the call and the
        /// reader of form T to ManageTests.ReadModal.
        /// </summary>
        static string[] Click<T>(FMain f, string handler, Func<T, string[]> read) where T : Form
        {
            return ManageTests.ReadModal(() => typeof(FMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, EventArgs.Empty }), read);
        }

        [Fact]
        public void CollectShowsBothEmployeesMonth()
        {
            workinFileList wf = new workinFileList();
            wf.FileList.Add(new workinFileJoho { UserId = "001", UserName = "山田", FilePath = CollectTests.MakeFile("001", "山田", 3) });
            wf.FileList.Add(new workinFileJoho { UserId = "002", UserName = "佐藤", FilePath = CollectTests.MakeFile("002", "佐藤", 2) });
            FMain f = OpenMain(wf);
            string[] rows = Click<FCollect>(f, "tBtnCollect_Click",
                o => ManageTests.Cells(TestEnv.Get<DataGridView>(o, "gMember"), "社員ID", "年月", "勤務日数"));
            // Each row is ID, year-month and day count, and the day counts match the third
            // argument given to MakeFile for each employee.
            Assert.Equal(new[] { "001:20251:3", "002:20251:2" }, rows);
            Close(f);
        }

        [Fact]
        public void ManageShowsProjectsAndHoursInUtiwakeTab()
        {
            FMain f = OpenMain(ManageTests.TwoFiles());
            string[] rows = Click<FUtiwake>(f, "tBtnManage_Click", o =>
            {
                ComboBox proj = TestEnv.Get<ComboBox>(o, "cmbProj");
                return new[] { proj.Items.Count + ":" + proj.SelectedValue }
                    .Concat(ManageTests.Cells(TestEnv.Get<DataGridView>(o, "gUtiwakeTantou"), "社員ＩＤ", "実績累計")).ToArray();
            });
            // The first entry is the project count and selected project, and the row with an empty
            // ID carries 10.5, which is 9 plus 1.5.
            Assert.Equal(new[] { "2:A", ":10.5", "001:9", "002:1.5" }, rows);
            Close(f);
        }
    }
}
