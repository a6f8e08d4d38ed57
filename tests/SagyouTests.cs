/*
 * Tests the task rows of the main screen for one day. Open builds a file where 1/6 has 9:00–18:00
 * with one hour of rest and tasks A (1h) and B (2h), loads January 2025 into FMain by reflection,
 * then selects a day and shows its tasks in gSagyou. Each check then calls a private handler or
 * helper of FMain and reads the task rows back from dataKinmu through Names. The rows the form
 * shows and the rows in the file must match after every move, copy, delete, add, edit and history
 * import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Datas;
using Main;
using Manage;
using Xunit;

namespace Kinmu.Tests
{
    // メイン画面の作業入力（作業グリッド・行の操作・48時間・0.25時間単位・履歴）
    [Collection("FMain")]
    public class SagyouTests
    {
        private const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly DateTime D6 = new DateTime(2025, 1, 6);
        private static readonly DateTime D7 = new DateTime(2025, 1, 7);

        // 1/6 に 9:00-18:00（休憩1時間）と作業 A 1時間・B 2時間のあるファイルを開き、day を選んだメイン画面
        private static FMain Open(DateTime day, out dataKinmu k)
        {
            FMain f = new FMain();
            f.Show();
            k = new dataKinmu();
            k.Data.PatternName = "会社カレンダ";
            k.dataFilePath = "作業.wkn";
            TestEnv.AddWork(k, D6, "9:00", "18:00", 1);
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = DateTime.Parse("2000/01/01 12:00"); rest.dtRestTime1 = 1;
            k.updateRestJoho(D6, rest);
            TestEnv.AddProj(k, D6, "A", "設計", 1, "");
            TestEnv.AddProj(k, D6, "B", "製造", 2, "");
            typeof(FMain).GetField("pattern", NP).SetValue(f, TestEnv.MakePattern());
            typeof(FMain).GetField("kinmu", NP).SetValue(f, k);
            typeof(FMain).GetField("KinmuDataOld", NP).SetValue(f, k.copyData(k.Data));
            ToolStripComboBox cmb = (ToolStripComboBox)TestEnv.Get(f, "cmbYear");
            cmb.SelectedIndex = (int)TestEnv.Call(f, "getMonthIndex", new DateTime(2025, 1, 1));
            TestEnv.Call(f, "CmbYear_SelectedIndexChanged", cmb, EventArgs.Empty);
            // The day's work row is selected first so dispSagyou fills gSagyou with that day's
            // tasks.
            TestEnv.Call(f, "selectKinmuRow", day, -1, -1);
            TestEnv.Call(f, "dispSagyou");
            return f;
        }

        private static string Names(dataKinmu k, DateTime d)
        {
            // getProjJoho can return null for a day with no tasks; an empty array then gives "".
            return string.Join(",", (k.getProjJoho(d) ?? new System.Data.DataRow[0]).Select(r => r[dataKinmu.COL_PROJ_PJNM].ToString()));
        }

        private static void Row(FMain f, string handler, int row)
        {
            DataGridView g = (DataGridView)TestEnv.Get(f, "gSagyou");
            // Selection is cleared so only the current cell's row is acted on.
            g.ClearSelection();
            g.CurrentCell = g.Rows[row].Cells[dataKinmu.COL_PROJ_PJNM];
            TestEnv.Call(f, handler, null, EventArgs.Empty);
        }

        [Fact]
        public void RowsMovedCopiedDeletedAndAddedAreTheFilesTaskRows()
        {
            dataKinmu k;
            using (FMain f = Open(D6, out k))
            {
                // 9 hours minus 1 hour of rest is 8; tasks take 1 + 2 = 3, leaving 5.
                Assert.Equal("5.00h", ((ToolStripLabel)TestEnv.Get(f, "lblTimeDiff2")).Text);   // 実働8－作業3
                // Moving row 0 down swaps A and B.
                Row(f, "btnNaiyouDown_Click", 0);
                Assert.Equal("B,A", Names(k, D6));
                Row(f, "mnuRowCopy_Click", 0);
                Row(f, "mnuRowCopyAdd_Click", 0);
                // Copying B and pasting it as a new row puts the copy at the end, giving B,A,B.
                Assert.Equal("B,A,B", Names(k, D6));
                Row(f, "btnRowDelete_Click", 1);
                Row(f, "btnRowAdd_Click", 0);
                // Deleting row 1 removes A, and the added row has an empty project name, which
                // leaves the trailing comma.
                Assert.Equal("B,B,", Names(k, D6));
                Assert.Equal(3, ((DataGridView)TestEnv.Get(f, "gSagyou")).Rows.Count);
                Assert.True((bool)TestEnv.Call(f, "isKinmuChanged"));
            }
        }

        [Fact]
        public void DayOver48HoursIsRefusedAndHoursAreRoundedToQuarters()
        {
            dataKinmu k;
            using (FMain f = Open(D6, out k))
            {
                List<string[]> rows = (List<string[]>)TestEnv.Call(f, "getProjRows", D6);
                rows.Add(new string[] { "", "C", "", "", "45.5" });
                // 1 + 2 + 45.5 = 48.5 hours exceeds 48, so the update is refused and the rows stay
                // A,B.
                Assert.False((bool)TestEnv.Call(f, "updateProjSagyou", D6, rows));
                Assert.Equal("A,B", Names(k, D6));

                DataGridView g = (DataGridView)TestEnv.Get(f, "gSagyou");
                int col = g.Columns[dataKinmu.COL_PROJ_WORKTIME].Index;
                g.Rows[0].Cells[col].Value = "1.2";
                TestEnv.Call(f, "gSagyou_CellEndEdit", g, new DataGridViewCellEventArgs(col, 0));
                // Ending the edit rounds 1.2 to the nearest quarter, 1.25, and writes it to the
                // file's row.
                Assert.Equal(1.25, (double)k.getProjJoho(D6)[0][dataKinmu.COL_PROJ_WORKTIME]);
            }
        }

        [Fact]
        public void HistoryPickerCopiesAnEarlierDaysRowsIntoTheSelectedDay()
        {
            dataKinmu k;
            using (FMain f = Open(D7, out k))
            using (FRireki frm = new FRireki())
            {
                // The history list for 1/7 is built from earlier days, so it holds 1/6's A and B.
                frm.clpmRirekiList = (List<dataRirekiList>)TestEnv.Call(f, "getRirekiList", D7);
                frm.clpmDate = D7;
                frm.Show();
                ((DataGridView)TestEnv.Get(frm, "gRireki")).SelectAll();
                TestEnv.Call(frm, "btnOK_Click", null, EventArgs.Empty);
                TestEnv.Call(f, "addRirekiRows", frm.clpmSelectList);
                Assert.Equal("A,B", Names(k, D7));
                // The import copies the rows, so 1/6 keeps its own A,B.
                Assert.Equal("A,B", Names(k, D6));
            }
        }
    }
}
