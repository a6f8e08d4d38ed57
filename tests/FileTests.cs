/*
 * Starts FMain as the program does, with Show: it reads the employee file list system\WFile.wkb
 * and opens the first file listed there. The constructor deletes that list, so each test starts
 * with no files, and Dispose deletes it again for the tests that follow. New files go into a temp
 * folder of their own. The tests check that creating, saving, discarding and profile edits keep
 * three things in agreement: the open timesheet, its file on disk and the list entry.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Datas;
using Main;
using Xunit;

namespace Kinmu.Tests
{
    // 勤怠ファイル（新規作成・保存・編集の破棄・プロフィール）と社員ファイル一覧（system\WFile.wkb）
    [Collection("FMain")]
    public class FileTests : IDisposable
    {
        /// <summary>
        /// The list lives in TestEnv's shared system folder, which is why these tests share the
        /// FMain collection with EditTests.
        /// </summary>
        private readonly string wfile = Path.Combine(TestEnv.Dir("system"), "WFile.wkb");
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "file" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            File.Delete(wfile);
            Directory.CreateDirectory(dir);
        }

        // 他のテストの起動が一覧のファイルを開かないよう、一覧を空に戻す
        public void Dispose()
        {
            File.Delete(wfile);
        }

        // プログラムと同じく画面を出して起動する（社員ファイル一覧を読み、先頭のファイルを開く）
        private static FMain Start()
        {
            FMain f = new FMain();
            f.Show();
            return f;
        }

        private string NewFile(FMain f, string id, string name)
        {
            string path = Path.Combine(dir, id + ".wkn");
            // newKinmuFile returns null on success and a message string when it refuses.
            Assert.Null(TestEnv.Call(f, "newKinmuFile", id, name, "総務", "会社カレンダ", path));
            return path;
        }

        [Fact]
        public void NewFileIsSavedListedAndReopenedOnNextStart()
        {
            string path;
            using (FMain f = Start())
            {
                path = NewFile(f, "S01", "佐藤");
                // Right after creation the file on disk already equals the data in memory, so
                // creating a file also saves it.
                Assert.True(new dataKinmu(path).equalData(((dataKinmu)TestEnv.Get(f, "kinmu")).Data));
                Assert.Equal(path, ((DataGridView)TestEnv.Get(f, "gWorkinFileList")).Rows[0].Cells["ファイルパス"].Value);
            }
            using (FMain g = Start())
            {
                dataKinmu k = (dataKinmu)TestEnv.Get(g, "kinmu");
                Assert.Equal(path, k.dataFilePath);
                Assert.Equal(new[] { "S01", "佐藤", "総務", "会社カレンダ" }, new[] { k.Data.UserId, k.Data.UserName, k.Data.Busyo, k.Data.PatternName });
                // Reopening does not add the file to the list a second time.
                Assert.Single(((workinFileList)TestEnv.Get(g, "WFile")).FileList);
            }
        }

        [Fact]
        public void FreeEditionRefusesSecondFileAndDuplicateIdIsRefused()
        {
            using (FMain f = Start())
            {
                NewFile(f, "S01", "佐藤");
                string second = Path.Combine(dir, "S02.wkn");
                // The free edition allows one file: the second one is refused with the limit
                // message and nothing is written.
                Assert.Equal(TestEnv.Get(f, "INFO_MSG_MAX_FILE_FREE"), TestEnv.Call(f, "newKinmuFile", "S02", "鈴木", "", "会社カレンダ", second));
                Assert.False(File.Exists(second));

                // 一覧にある他の社員IDには変えられない（製品版の一覧のように２件目を置く）
                workinFileList list = (workinFileList)TestEnv.Get(f, "WFile");
                // A second entry is put straight into the in-memory list, so that changing the ID
                // to S02 collides with it.
                clsWorkinFileListAction.Add(list.FileList, "", "S02", "鈴木", "", "S02.wkn", second);
                Assert.Equal(TestEnv.Get(f, "ERROR_MSG_PROFID_DOUBLE_FALSE"), TestEnv.Call(f, "setProfile", "S02", "佐藤", "総務", "会社カレンダ"));
                Assert.Equal("S01", ((dataKinmu)TestEnv.Get(f, "kinmu")).Data.UserId);
                Assert.Equal("S01", list.FileList[0].UserId);
                // Takes the added entry out again, so the list holds one entry before the form is
                // disposed.
                list.FileList.RemoveAt(1);
            }
        }

        [Fact]
        public void DiscardReturnsToLastSavedState()
        {
            using (FMain f = Start())
            {
                NewFile(f, "S01", "佐藤");
                dataKinmu k = (dataKinmu)TestEnv.Get(f, "kinmu");
                TestEnv.AddWork(k, new DateTime(2025, 1, 6), "9:00", "18:00", 1);
                // Saving fixes the baseline of one work row and the name 佐藤.
                TestEnv.Call(f, "mnuSave_Click", null, EventArgs.Empty);

                TestEnv.AddWork(k, new DateTime(2025, 1, 7), "9:00", "18:00", 1);
                // The profile change is accepted (null) and, together with the extra day, counts
                // as unsaved.
                Assert.Null(TestEnv.Call(f, "setProfile", "S09", "佐藤花子", "総務", "会社カレンダ"));
                Assert.True((bool)TestEnv.Call(f, "isKinmuChanged"));

                // Discarding brings back the saved work rows, the saved profile and the saved list
                // entry.
                TestEnv.Call(f, "mnuCancel_Click", null, EventArgs.Empty);
                Assert.False((bool)TestEnv.Call(f, "isKinmuChanged"));
                Assert.Equal(1, k.Data.Work.Tables[0].Rows.Count);
                Assert.Equal("佐藤", k.Data.UserName);
                Assert.True(new dataKinmu(k.dataFilePath).equalData(k.Data));
                Assert.Equal("S01", ((workinFileList)TestEnv.Get(f, "WFile")).FileList[0].UserId);
            }
        }

        [Fact]
        public void ProfileChangeAnsweredNoLeavesTheListWithTheSavedProfile()
        {
            using (FMain f = Start())
            {
                NewFile(f, "S01", "佐藤");
                Assert.Null(TestEnv.Call(f, "setProfile", "S01", "佐藤花子", "営業", "会社カレンダ"));

                // 「保存しますか？」に いいえ
                TestEnv.AnswerModal(() => Assert.True((bool)TestEnv.Call(f, "saveConfirm")), o => o.DialogResult = DialogResult.No);

                // Re-reading the list from disk shows the unsaved name and department were never
                // written to it.
                workinFileJoho jh = clsWorkinFileListAction.readDataFile().FileList[0];
                Assert.Equal(new[] { "S01", "佐藤", "総務" }, new[] { jh.UserId, jh.UserName, jh.Busyo });
            }
        }
    }
}
