/*
 * Starts and closes the main screen and checks the edition and what is saved for the next start.
 * The first check shows that an empty Pro.dll next to the executable still gives the Free edition,
 * with its mask, its limit label and a usage limit at the end of the current month. The second
 * closes one FMain after changing the display mode, the month and the file list, and checks that a
 * new FMain restores them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common;
using Datas;
using Main;
using Xunit;

namespace Kinmu.Tests
{
    // メイン画面の起動・終了とエディション
    public class StartTests
    {
        [Fact]
        public void WithoutLicenceRunsAsFreeEditionEvenWithProDll()
        {
            string pro = Path.Combine(TestEnv.AppPath, "Pro.dll");
            // The empty file is removed in finally so later FMain instances start without it.
            File.WriteAllText(pro, "");
            try
            {
                FMain f = new FMain();
                f.Show();
                Assert.Equal("Free", TestEnv.Get<string>(f, "APP_MODE"));
                Assert.True(TestEnv.Get<bool>(f, "MASK"));
                Assert.True(TestEnv.Get<Label>(f, "lblSeigen1").Visible);
                DateTime today = DateTime.Today;
                Assert.Equal(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)), TestEnv.Get<DateTime>(f, "MAX_DATE"));
                f.Close();
            }
            finally
            {
                File.Delete(pro);
            }
        }

        [Fact]
        public void NextStartRestoresOptionsAndFileList()
        {
            // Both saved files are deleted so the second screen reads only what f.Close writes.
            File.Delete(Path.Combine(TestEnv.Dir("system"), "WFile.wkb"));
            File.Delete(Path.Combine(TestEnv.Dir("system"), "Workin.ini"));
            string path = CollectTests.MakeFile("101", "田中", 1);
            FMain f = new FMain();
            f.Show();
            TestEnv.Get<workinFileList>(f, "WFile").FileList.Add(new workinFileJoho { UserId = "101", UserName = "田中", FilePath = path, FileName = "101.wkn" });
            TestEnv.Get<ToolStripComboBox>(f, "cmbDispMode").SelectedIndex = 1;
            TestEnv.Get<ToolStripComboBox>(f, "cmbYear").Text = "2025年 1月";
            // Closing saves the options and file list that g reads when it starts.
            f.Close();

            FMain g = new FMain();
            g.Show();
            Assert.Equal(1, TestEnv.Get<ToolStripComboBox>(g, "cmbDispMode").SelectedIndex);
            Assert.Equal("2025年 1月", TestEnv.Get<ToolStripComboBox>(g, "cmbYear").Text);
            Assert.Equal(1, TestEnv.Get<DataGridView>(g, "gWorkinFileList").Rows.Count);
            // The listed file is opened at start, so kinmu holds the employee 101.
            Assert.Equal("101", TestEnv.Get<dataKinmu>(g, "kinmu").Data.UserId);
            g.Close();
            // The file list is deleted so other tests start without this entry.
            File.Delete(Path.Combine(TestEnv.Dir("system"), "WFile.wkb"));
        }
    }
}
