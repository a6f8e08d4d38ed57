/*
 * Builds two employee files with project work rows and pushes them through clsManageAction's
 * simple table, main table and grid table to open the breakdown form FUtiwake, then checks its
 * totals by process, by employee, by month and as a cross table. MakeProjFile adds rows to a
 * CollectTests.MakeFile file and saves it. TwoFiles puts two such files in one workinFileList, and
 * OpenUtiwake turns that list into the tables and project list the form constructor needs. Cells
 * turns grid columns into "a:b" strings so rows compare as arrays. ReadModal reads and closes a
 * modal form from a timer while the call that opened it is still blocked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Datas;
using Manage;
using Xunit;

namespace Kinmu.Tests
{
    // 工数管理（clsManageAction の集計表と内訳画面 FUtiwake、詳細データ FSimpleDatas）
    public class ManageTests
    {
        // MakeFile の社員ファイルに作業行（"年/月/日,プロジェクト,工程,時間"）を足す
        internal static string MakeProjFile(string id, string name, params string[] rows)
        {
            string path = CollectTests.MakeFile(id, name, 1);
            dataKinmu k = new dataKinmu(path);
            foreach (string r in rows)
            {
                // Fields are split on commas, so no field may contain one; the task content is
                // always the process name followed by "作業".
                string[] c = r.Split(',');
                TestEnv.AddProj(k, DateTime.Parse(c[0]), c[1], c[2], double.Parse(c[3]), c[2] + "作業");
            }
            // Callers get only the path, so the rows count only once they are saved to the file.
            k.saveFile(path);
            return path;
        }

        // 二人の社員ファイル：A は山田 1 月 3+2H・2 月 4H と佐藤 1 月 1.5H、B は山田 1 月 5H
        internal static workinFileList TwoFiles()
        {
            workinFileList wf = new workinFileList();
            // Project A totals 3+2+4 from 001 plus 1.5 from 002 = 10.5, and B totals 5; these
            // match the hard-coded hours in OpenUtiwake's project list.
            wf.FileList.Add(new workinFileJoho { UserId = "001", UserName = "山田", FilePath = MakeProjFile("001", "山田",
                "2025/1/6,A,設計,3", "2025/1/7,A,製造,2", "2025/2/3,A,製造,4", "2025/1/6,B,設計,5") });
            wf.FileList.Add(new workinFileJoho { UserId = "002", UserName = "佐藤", FilePath = MakeProjFile("002", "佐藤", "2025/1/6,A,設計,1.5") });
            return wf;
        }

        // 前に閉じた画面が残した終了の知らせを片付けてから、プロジェクト proj を選んで開く
        static FUtiwake OpenUtiwake(string proj)
        {
            Application.DoEvents();
            DataTable sim = clsManageAction.makeSimpleTable(TwoFiles());
            dsJisseki ds = new dsJisseki();
            clsManageAction.makeMainTable(sim, 1, ref ds);
            DataTable kin = new DataTable();
            // The same kin table is passed to the form twice, so these column names serve both
            // arguments.
            foreach (string c in new[] { "モード", "プロジェクト名", "管理番号", "社員ID", "メンバー", "工程", "工数（Ｈ）", "実績工数", " ",
                "開始日（集計単位）", "順序", "管理番号開始日", "プロジェクト開始日", "工程開始日" })
                kin.Columns.Add(c);
            // The range 1/6 to 2/3 covers every row's date, so no hours fall outside the totals.
            DateTime from = new DateTime(2025, 1, 6), to = new DateTime(2025, 2, 3);
            double max;
            clsManageAction.createWorkinGridTable(sim, from, to, null, ref kin, out max);
            DataTable pl = new DataTable();
            foreach (string c in new[] { "プロジェクト名", "実績工数（Ｈ）", "実績累計" }) pl.Columns.Add(c);
            // 開いたときに選ばれるプロジェクト proj を一覧の先頭に置く
            string[] a = { "A", "10.5" }, b = { "B", "5" };
            // Each row holds the name, the actual hours and the running total, and the last two
            // use the same value.
            foreach (string[] r in proj == "A" ? new[] { a, b } : new[] { b, a }) pl.Rows.Add(r[0], r[1], r[1]);
            FUtiwake f = new FUtiwake(TestEnv.MakePattern(), ds, "Free", kin, kin, sim, from, to, from, to, new DateTime(2025, 12, 31))
            {
                optData = new optionManageData(), dtProjNameList = pl, clpmProj = new dataProject(), clpmProjName = proj,
                clpmSettei = new dataSettei()
            };
            f.Show();
            return f;
        }

        internal static string[] Cells(DataGridView g, params string[] cols)
        {
            List<string> l = new List<string>();
            foreach (DataGridViewRow r in g.Rows)
                l.Add(string.Join(":", Array.ConvertAll(cols, c => r.Cells[c].Value.ToString())));
            return l.ToArray();
        }

        [Fact]
        public void UtiwakeShowsEachProjectsHoursByProcessAndEmployee()
        {
            FUtiwake f = OpenUtiwake("A");
            // For A, 設計 is 3+1.5 = 4.5 and 製造 is 2+4 = 6; 山田 has 3+2+4 = 9 and 佐藤 has 1.5.
            Assert.Equal(new[] { "合計:10.5", "設計:4.5", "製造:6" }, Cells(TestEnv.Get<DataGridView>(f, "gUtiwakeKoutei"), "工程", "実績累計"));
            Assert.Equal(new[] { "合計::10.5", "山田:001:9", "佐藤:002:1.5" },
                Cells(TestEnv.Get<DataGridView>(f, "gUtiwakeTantou"), "社員名", "社員ＩＤ", "実績累計"));
            f.Close();
            f = OpenUtiwake("B");
            Assert.Equal(new[] { "合計:5", "設計:5" }, Cells(TestEnv.Get<DataGridView>(f, "gUtiwakeKoutei"), "工程", "実績累計"));
            Assert.Equal(new[] { "合計::5", "山田:001:5" }, Cells(TestEnv.Get<DataGridView>(f, "gUtiwakeTantou"), "社員名", "社員ＩＤ", "実績累計"));
            f.Close();
        }

        [Fact]
        public void SimpleDatasListsOnlyTheChosenProjectAndMonth()
        {
            FUtiwake f = OpenUtiwake("A");
            DataGridView month = TestEnv.Get<DataGridView>(f, "gUtiwakeMonth");
            // Selecting the January column before displaySimpleData limits the list to January
            // rows of A, so the 2/3 row and the B row are left out.
            month.CurrentCell = month["1月", 0];
            string[] rows = ReadModal<FSimpleDatas>(
                () => typeof(FUtiwake).GetMethod("displaySimpleData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null),
                o => Cells(TestEnv.Get<DataGridView>(o, "gDatas"), "社員ID", "工程", "工数"));
            Assert.Equal(new[] { "001:設計:3", "002:設計:1.5", "001:製造:2" }, rows);
            f.Close();
        }

        [Fact]
        public void SwitchingTheProjectShowsItsHours()
        {
            FUtiwake f = OpenUtiwake("A");
            // Index 1 is B because OpenUtiwake put A first; B's only row is 山田's 5 hours of 設計.
            TestEnv.Get<ComboBox>(f, "cmbProj").SelectedIndex = 1;
            Assert.Equal("5", TestEnv.Get<DataGridView>(f, "gUtiwakeYear")["全年", 1].Value);
            Assert.Equal(new[] { "合計:5", "設計:5" }, Cells(TestEnv.Get<DataGridView>(f, "gUtiwakeKoutei"), "工程", "実績累計"));
            f.Close();
        }

        [Fact]
        public void CrossFollowsHoursPerDay()
        {
            FUtiwake f = OpenUtiwake("A");
            // Days are computed as hours divided by the chosen hours per day: 4.5/7.5 = 0.60,
            // 3/7.5 = 0.40 and 1.5/7.5 = 0.20.
            TestEnv.Call(f, "chkUnitNichi_Click", null, EventArgs.Empty);
            TestEnv.Get<TabControl>(f, "tabMonth").SelectedIndex = 1;
            TestEnv.Get<ToolStripComboBox>(f, "cmbJikansuu").SelectedItem = "7.50";
            DataGridView g = TestEnv.Get<DataGridView>(f, "gCross");
            Assert.Equal(new[] { "合計:0.60人日", "山田:0.40人日", "佐藤:0.20人日" },
                Array.ConvertAll(new[] { 0, 1, 2 }, i => g["社員名", i].Value + ":" + g["設計", i].FormattedValue));
            f.Close();
        }

        // open が開いたモーダル画面 T を read で読んで閉じる
        internal static string[] ReadModal<T>(Action open, Func<T, string[]> read) where T : Form
        {
            string[] r = null;
            // The Windows Forms timer ticks on the UI thread, so it runs inside the modal loop
            // that open() enters and polls every 300 ms for a form of type T.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is T) { t.Stop(); r = read((T)o); o.Close(); return; }
            };
            t.Start();
            open();
            // If no T form ever appeared, the timer is stopped here and the result stays null.
            t.Stop();
            return r;
        }
    }
}
