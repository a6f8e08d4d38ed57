/*
 * Drives the overtime approval screen FApprove end to end on real files. The test writes the
 * approver options, saves two employees' timesheets into a fresh temp folder and builds the file
 * list from them. It then opens the form again and again and reads its private table and grid
 * through TestEnv. Each opening reloads from disk, so the only state carried between steps is the
 * saved .wkn timesheets and the approval files. The steps must run in order: approve, edit the
 * timesheet, reopen to see the changed mark, revoke, then approve and edit a break.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Approve;
using Common;
using Datas;
using Xunit;

namespace Kinmu.Tests
{
    public class ApproveTests
    {
        /// <summary>
        /// Every timesheet gets the same pattern name and a name built from the id. The caller's
        /// fill callback adds the days before the file is saved. The returned path is used both for
        /// the file list and for later edits.
        /// </summary>
        private static string SaveKinmu(string dir, string id, Action<dataKinmu> fill)
        {
            dataKinmu k = new dataKinmu();
            k.Data.UserId = id; k.Data.UserName = "社員" + id; k.Data.PatternName = "会社カレンダ";
            fill(k);
            string path = Path.Combine(dir, id + ".wkn");
            k.saveFile(path);
            return path;
        }

        [Fact]
        public void OvertimeDaysAreListedApprovedAndMarkedWhenChanged()
        {
            // A new folder for each run, so approval files left over from an earlier run cannot
            // make rows look approved.
            string dir = Path.Combine(Path.GetTempPath(), "approve" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 承認者と保存先（option\ の承認オプション）
            dataApprovalOption opt = new dataApprovalOption();
            // SetFilePath is the folder where the check after approval expects A01.wkb to appear.
            opt.SetFilePath = dir; opt.SyouninName = "部長";
            CommonParts.SaveToBinaryFile(opt, Path.Combine(TestEnv.Dir("option"), "残業承認オプション.wkb"));

            workinFileList wf = new workinFileList();
            string pathA = SaveKinmu(dir, "A01", k =>
            {
                TestEnv.AddWork(k, new DateTime(2025, 1, 6), "9:00", "17:00", 1);   // 所定内
                TestEnv.AddWork(k, new DateTime(2025, 1, 8), "9:00", "20:00", 1);   // 時間外 3 時間
            });
            string pathB = SaveKinmu(dir, "B01", k =>
            {
                TestEnv.AddWork(k, new DateTime(2025, 1, 7), "7:00", "15:00", 1);   // 早朝 2 時間
                TestEnv.AddWork(k, new DateTime(2025, 1, 9), "9:00", "17:00", 1);
                TestEnv.AddWork(k, new DateTime(2025, 1, 11), "9:00", "13:00", 51);   // 出勤(休日)：休日労働
            });
            wf.FileList.Add(new workinFileJoho { FilePath = pathA });
            wf.FileList.Add(new workinFileJoho { FilePath = pathB });
            dataSettei settei = new dataSettei();
            // With closing day 31 the period is the whole calendar month, January 1 to 31, as
            // FoundationTests checks for December.
            settei.Data.Sime = 31;
            Pattern.dataPattern pattern = TestEnv.MakePattern();
            // Each call makes and shows a new form, so every check sees what is saved on disk at
            // that moment.
            Func<FApprove> open = () =>
            {
                FApprove f = new FApprove(wf, settei, pattern, new dataKtDivMaster(), 2025, 1, new DateTime(2009, 1, 1), new DateTime(2026, 12, 31));
                f.Show();
                return f;
            };

            FApprove form = open();
            DataTable dt = (DataTable)TestEnv.Get(form, "dtApprove");
            // Only days with hours outside normal time are listed: A01's 1/6 and B01's 1/9
            // (9:00-17:00) drop out. Rows are ordered by employee, then date.
            Assert.Equal(new[] { "A01 2025/01/08", "B01 2025/01/07", "B01 2025/01/11" },
                dt.Rows.Cast<DataRow>().Select(r => r["社員ID"] + " " + r["日付"]).ToArray());
            // 9:00-20:00 against a 17:00 end gives 3.00 overtime hours. 7:00-15:00 gives 2.00
            // early hours before 9:00. The holiday kind 51 on 9:00-13:00 counts all 4.00 hours as
            // holiday work.
            Assert.Equal("3.00", dt.Rows[0]["時間外"].ToString());
            Assert.Equal("2.00", dt.Rows[1]["早朝"].ToString());
            Assert.Equal("4.00", dt.Rows[2]["休日労働"].ToString());

            // A01 の 1/8 と B01 の 1/11 を承認
            DataGridView g = (DataGridView)TestEnv.Get(form, "gApprove");
            // Clearing first makes sure only the two rows set below are selected: row 0 is A01 1/8
            // and row 2 is B01 1/11.
            g.ClearSelection();
            g.Rows[0].Selected = true;
            g.Rows[2].Selected = true;
            // The click handler is private, so it is invoked by reflection with a null sender.
            form.GetType().GetMethod("btnApprove_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            form.Dispose();
            // Approvals are kept per employee as <id>.wkb in the folder named by SetFilePath.
            Assert.True(File.Exists(Path.Combine(dir, "A01.wkb")));

            // 承認後に A01 の 1/8 を変更
            dataKinmu a = new dataKinmu(pathA);
            // After approval the end time moves from 20:00 to 21:00, so the saved day no longer
            // matches what was approved.
            a.getWorkJoho(new DateTime(2025, 1, 8))[dataKinmu.COL_WORK_END] = "21:00";
            a.saveFile(pathA);

            form = open();
            dt = (DataTable)TestEnv.Get(form, "dtApprove");
            // Row 0 keeps its approver but gets HENKOU_MARK. Row 1 was never approved. Row 2 is
            // approved and unchanged, so it has no mark.
            Assert.Equal("部長", dt.Rows[0]["承認者"].ToString());
            Assert.Equal(FApprove.HENKOU_MARK, dt.Rows[0]["変更"].ToString());
            Assert.Equal("", dt.Rows[1]["承認者"].ToString());
            Assert.Equal("部長", dt.Rows[2]["承認者"].ToString());
            Assert.Equal("", dt.Rows[2]["変更"].ToString());

            // 承認取消
            g = (DataGridView)TestEnv.Get(form, "gApprove");
            g.ClearSelection();
            g.Rows[2].Selected = true;
            // updateApproval(false) takes the approval off the selected rows; the reopened form
            // shows row 2 with no approver.
            form.GetType().GetMethod("updateApproval", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { false });
            form.Dispose();
            form = open();
            Assert.Equal("", ((DataTable)TestEnv.Get(form, "dtApprove")).Rows[2]["承認者"].ToString());
            form.Dispose();

            // 休憩のある B01 の 1/7 を承認し、後で休憩を消すと変更の印。承認し直すと印は消える
            Action<Action<dataKinmu>> editB = edit => { dataKinmu b = new dataKinmu(pathB); edit(b); b.saveFile(pathB); };
            Action approveRow1 = () =>
            {
                form = open();
                g = (DataGridView)TestEnv.Get(form, "gApprove");
                g.ClearSelection();
                // Row 1 stays B01 1/7, because the set of listed days has not changed.
                g.Rows[1].Selected = true;
                form.GetType().GetMethod("btnApprove_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Dispose();
            };
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = DateTime.Parse("2000/01/01 11:00"); rest.dtRestTime1 = 1;
            editB(b => b.updateRestJoho(new DateTime(2025, 1, 7), rest));
            approveRow1();
            // Deleting the break after approval is enough to raise the changed mark. Breaks are
            // therefore part of what is compared with the approval.
            editB(b => b.deleteRestJoho(new DateTime(2025, 1, 7)));
            form = open();
            Assert.Equal(FApprove.HENKOU_MARK, ((DataTable)TestEnv.Get(form, "dtApprove")).Rows[1]["変更"].ToString());
            form.Dispose();
            approveRow1();
            form = open();
            // Approving again records the current values, so the mark goes away.
            Assert.Equal("", ((DataTable)TestEnv.Get(form, "dtApprove")).Rows[1]["変更"].ToString());
            form.Dispose();
        }
    }
}
