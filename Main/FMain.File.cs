/*
 * Handles the attendance-file menu commands and the employee file list panel of the main form. New
 * files go through newKinmuFile, and opened or dropped files go through openKinmuFiles and
 * addKinmuFile; both end in listKinmuFile, which updates WFile.FileList, saves the list with
 * clsWorkinFileListAction.saveDataFile, makes the file current via changeKinmu and redraws. Shared
 * state is kinmu (the file being edited; an empty dataFilePath means none is open), the
 * KinmuDataOld snapshot used by cancel, WFile.FileList and the employeeSwitch flag raised during
 * switches. List changes end with setWFileGrid followed by setWFileListDisp, which reselects the
 * current row and refreshes the title.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Datas;
using Common;

namespace Main
{
    /// <summary>
    /// メイン画面：勤怠ファイル・社員ファイル一覧
    /// </summary>
    public partial class FMain
    {
        // 画面のタイトル（ファイル名を付ける前）
        private string titleBase;

        #region 勤怠ファイル（新規作成・開く・保存・編集の破棄・プロフィール設定）
        /// <summary>
        /// Order matters: limit check, profile dialog, save dialog, then saveConfirm, so cancelling
        /// any dialog leaves the current file and the list untouched.
        /// </summary>
        private void mnuNewFile_Click(object sender, EventArgs e)
        {
            try
            {
                // フリー版は１ファイルまで
                if (WFile.FileList.Count >= getMaxFileCount())
                {
                    MessageBox.Show(INFO_MSG_MAX_FILE_FREE);
                    return;
                }

                // プロフィール
                FProfile frm = new FProfile();
                frm.clpmPattern = pattern;
                // The dialog's values are read only after it returns OK.
                frm.clpmNewFlg = true;
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // ファイル名
                dlgSaveFile.FileName = NEWFILE;
                if (dlgSaveFile.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // 編集中のファイルの保存確認
                if (!saveConfirm())
                {
                    return;
                }

                // null means the file was created and is now current; otherwise the returned text
                // explains why not.
                string msg = newKinmuFile(frm.clpmUserId, frm.clpmUserName, frm.clpmBusyo, frm.clpmPatternName, dlgSaveFile.FileName);
                if (msg != null)
                {
                    MessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                // Each handler shows its own code (0101 to 0115) after ERROR_MSG so the failing
                // action can be told apart.
                MessageBox.Show(ERROR_MSG + ";0101;" + ex.Message);
            }
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared so the dialog does not start with a previously chosen name.
                dlgOpenFile.FileName = "";
                if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
                {
                    // Wrapped in an array so a single pick takes the same path as drag-and-drop,
                    // including the limit and duplicate-ID handling.
                    openKinmuFiles(new string[] { dlgOpenFile.FileName });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0102;" + ex.Message);
            }
        }

        /// <summary>
        /// Runs before the open dialog closes; setting e.Cancel keeps the dialog open so the user
        /// can pick another file. The file is read here and then read again in openKinmuFiles.
        /// </summary>
        private void openFDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // 勤怠ファイルとして読めないファイルは選び直し
                if (new dataKinmu(dlgOpenFile.FileName).ReadErrorFlg)
                {
                    MessageBox.Show(ERROR_MSG_NOT_WORKIN_FILE + dlgOpenFile.FileName);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0103;" + ex.Message);
                e.Cancel = true;
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                // EndEdit commits the cell being typed into the data; without it that value would
                // not reach saveKinmuFile.
                gMain.EndEdit();
                gSagyou.EndEdit();
                saveKinmuFile();
                // Refreshes the title so the change marker reflects the state after saving.
                setKinmuChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0104;" + ex.Message);
            }
        }

        private void mnuAddSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                gMain.EndEdit();
                gSagyou.EndEdit();
                // The save-as dialog starts in the current file's folder with its name.
                dlgSaveFile.InitialDirectory = Path.GetDirectoryName(kinmu.dataFilePath);
                dlgSaveFile.FileName = Path.GetFileName(kinmu.dataFilePath);
                if (dlgSaveFile.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // 一覧の行も新しいファイルを指すようにする
                workinFileJoho jh = clsWorkinFileListAction.getInfo(WFile.FileList, kinmu.dataFilePath);
                kinmu.dataFilePath = dlgSaveFile.FileName;
                saveKinmuFile();
                // The existing row is repointed rather than a row added, so the list count does
                // not grow; the old file stays on disk but leaves the list.
                jh.FilePath = kinmu.dataFilePath;
                jh.FileName = Path.GetFileName(kinmu.dataFilePath);
                clsWorkinFileListAction.saveDataFile(WFile);
                setWFileGrid();
                setWFileListDisp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0105;" + ex.Message);
            }
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                // Uncommitted grid edits are discarded first so they cannot be written back into
                // the restored data.
                gMain.CancelEdit();
                gSagyou.CancelEdit();
                cancelKinmu();
                dispMonth();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0106;" + ex.Message);
            }
        }

        private void tBtnUsers1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                // The dialog is prefilled with the current profile; setProfile then refuses an ID
                // already used by another listed file.
                FProfile frm = new FProfile();
                frm.clpmPattern = pattern;
                frm.clpmUserId = kinmu.Data.UserId;
                frm.clpmUserName = kinmu.Data.UserName;
                frm.clpmBusyo = kinmu.Data.Busyo;
                frm.clpmPatternName = kinmu.Data.PatternName;
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string msg = setProfile(frm.clpmUserId, frm.clpmUserName, frm.clpmBusyo, frm.clpmPatternName);
                if (msg != null)
                {
                    MessageBox.Show(msg);
                    return;
                }
                dispMonth();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0107;" + ex.Message);
            }
        }

        /// <summary>
        /// 勤怠ファイルを新しく作って保存し、ファイル一覧に加えて編集中のファイルにする
        /// </summary>
        /// <returns>作れなかった理由（null:作った）</returns>
        private string newKinmuFile(string userId, string userName, string busyo, string patternName, string path)
        {
            // Repeated here so the rule holds even for callers that skipped the menu's check.
            if (WFile.FileList.Count >= getMaxFileCount())
            {
                return INFO_MSG_MAX_FILE_FREE;
            }
            // Employee IDs must be unique across the list; a duplicate returns
            // ERROR_MSG_PROFID_DOUBLE before anything is written.
            if (clsWorkinFileListAction.getIndex_ById(WFile.FileList, userId) >= 0)
            {
                return ERROR_MSG_PROFID_DOUBLE;
            }
            dataKinmu wk = new dataKinmu();
            wk.Data.UserId = userId;
            wk.Data.UserName = userName;
            wk.Data.Busyo = busyo;
            wk.Data.PatternName = patternName;
            // The file is saved to disk before it is listed, so if saveFile throws, no row is
            // added and the exception reaches the caller's catch.
            wk.saveFile(path);
            listKinmuFile(wk, path);
            return null;
        }

        /// <summary>
        /// 勤怠ファイルをファイル一覧に取り込む（開く・ドラッグ＆ドロップ）。
        /// 読めなかったファイルと、ファイル数の制限で取り込めなかったことは最後にまとめて知らせる
        /// </summary>
        private void openKinmuFiles(string[] paths)
        {
            // Problems are collected so several files produce one message each for unreadable
            // files and for the limit. Example: three dropped files, the second unreadable and the
            // list full at the third give one message listing the second path and one limit
            // message.
            string errFiles = "";
            bool maxOver = false;
            foreach (string path in paths)
            {
                dataKinmu wk = new dataKinmu(path);
                if (wk.ReadErrorFlg)
                {
                    errFiles += path + "\r\n";
                }
                else if (addKinmuFile(wk, path) == INFO_MSG_MAX_FILE_FREE)
                {
                    maxOver = true;
                }
            }
            if (errFiles != "")
            {
                MessageBox.Show(ERROR_MSG_NOT_READ + errFiles);
            }
            if (maxOver)
            {
                MessageBox.Show(INFO_MSG_MAX_FILE_FREE);
            }
        }

        /// <summary>
        /// 読み込んだ勤怠ファイルをファイル一覧に加えて編集中のファイルにする。
        /// 同じ社員IDのファイルが一覧にあれば、新旧を示して置き換えるか確認する
        /// </summary>
        /// <returns>取り込めなかった理由（null:取り込んだ、"":取り込みをやめた）</returns>
        private string addKinmuFile(dataKinmu wk, string path)
        {
            // index stays -1 when the path is already listed; then neither the ID nor the limit is
            // checked, and reopening the same file only refreshes its row.
            int index = -1;
            if (clsWorkinFileListAction.getIndex_ByPath(WFile.FileList, path) < 0)
            {
                index = clsWorkinFileListAction.getIndex_ById(WFile.FileList, wk.Data.UserId);
                if (index >= 0)
                {
                    // If the file being opened was written later than the listed file with the
                    // same ID, INFO_MSG_OPEN_NEW is shown, otherwise INFO_MSG_OPEN_OLD (equal
                    // times count as older).
                    string msg = (File.GetLastWriteTime(path) > File.GetLastWriteTime(WFile.FileList[index].FilePath)) ? INFO_MSG_OPEN_NEW : INFO_MSG_OPEN_OLD;
                    if (MessageBox.Show(this, msg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return "";
                    }
                }
                else if (WFile.FileList.Count >= getMaxFileCount())
                {
                    return INFO_MSG_MAX_FILE_FREE;
                }
            }
            // Asked only after the user's choices, so declining a question leaves unsaved edits
            // alone.
            if (!saveConfirm())
            {
                return "";
            }
            if (index >= 0)
            {
                // The old row with the same ID is removed by its path before the new file is
                // listed, keeping IDs unique.
                clsWorkinFileListAction.Delete(WFile.FileList, WFile.FileList[index].FilePath);
            }
            listKinmuFile(wk, path);
            return null;
        }

        /// <summary>
        /// 勤怠ファイルをファイル一覧に載せて（載っていればその行を書き換えて）保存し、編集中のファイルにする
        /// </summary>
        private void listKinmuFile(dataKinmu wk, string path)
        {
            // An already listed path has its row rewritten in place through setWFileJoho; that
            // row's FileName and FilePath are kept.
            int index = clsWorkinFileListAction.getIndex_ByPath(WFile.FileList, path);
            if (index < 0)
            {
                clsWorkinFileListAction.Add(WFile.FileList, wk.Data.Company, wk.Data.UserId, wk.Data.UserName, wk.Data.Busyo, Path.GetFileName(path), path);
            }
            else
            {
                setWFileJoho(WFile.FileList[index], wk.Data);
            }
            // The list is saved before the switch, so the saved list already contains the file
            // that becomes current.
            clsWorkinFileListAction.saveDataFile(WFile);
            changeKinmu(wk, path);
            setWFileGrid();
            setWFileListDisp();
        }

        /// <summary>
        /// 編集中のファイルを最後に保存した状態に戻す（KinmuDataOld）
        /// </summary>
        private void cancelKinmu()
        {
            // Company survives the restore: the snapshot's value is overwritten with the current
            // one. updateWFileJoho then copies the restored profile into the list row.
            string company = kinmu.Data.Company;
            kinmu.Data = kinmu.copyData(KinmuDataOld);
            kinmu.Data.Company = company;
            updateWFileJoho();
        }

        /// <summary>
        /// 編集中のファイルのプロフィールを変える。他のファイルと同じ社員IDには変えない
        /// </summary>
        /// <returns>変えられなかった理由（null:変えた）</returns>
        private string setProfile(string userId, string userName, string busyo, string patternName)
        {
            int index = clsWorkinFileListAction.getIndex_ById(WFile.FileList, userId);
            // The ID may match when the row found is the current file's own, so keeping the ID
            // unchanged passes.
            if (index >= 0 && WFile.FileList[index].FilePath != kinmu.dataFilePath)
            {
                return ERROR_MSG_PROFID_DOUBLE_FALSE;
            }
            kinmu.Data.UserId = userId;
            kinmu.Data.UserName = userName;
            kinmu.Data.Busyo = busyo;
            kinmu.Data.PatternName = patternName;
            updateWFileJoho();
            return null;
        }

        /// <summary>
        /// ファイルが開かれていなければ ERROR_MSG_NOT_FILE を出す
        /// </summary>
        /// <returns>true:開かれている</returns>
        private bool checkFileOpen()
        {
            // Null or empty dataFilePath means no file is open, as left by changeKinmu(new
            // dataKinmu(), null).
            if (string.IsNullOrEmpty(kinmu.dataFilePath))
            {
                MessageBox.Show(ERROR_MSG_NOT_FILE);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 編集中のファイルを切り替えて、月を表示し直す（社員切り替え）
        /// </summary>
        private void changeKinmu(dataKinmu wk, string path)
        {
            // employeeSwitch stays true while the month is redrawn; finally clears it even if
            // dispMonth throws.
            employeeSwitch = true;
            try
            {
                // The path is stored on wk before it becomes current.
                wk.dataFilePath = path;
                kinmu = wk;
                // A copy, so later edits to kinmu.Data do not change the snapshot that cancelKinmu
                // restores.
                KinmuDataOld = kinmu.copyData(kinmu.Data);
                dispMonth();
            }
            finally
            {
                employeeSwitch = false;
            }
        }

        /// <summary>
        /// 勤怠ファイルを読んで編集中のファイルにし、月を表示し直す（社員切り替え）
        /// </summary>
        /// <returns>false:読めなかった（編集中のファイルは変わらない）</returns>
        private bool switchKinmuFile(string path)
        {
            employeeSwitch = true;
            try
            {
                // On a read failure false is returned before any redraw; finally still clears the
                // flag.
                if (!readKinmuFile(path))
                {
                    return false;
                }
                dispMonth();
                return true;
            }
            finally
            {
                employeeSwitch = false;
            }
        }

        /// <summary>
        /// 編集中のファイルが変更されたことをタイトルに出す（ファイル名、変更があれば「*」）
        /// </summary>
        private void setKinmuChanged()
        {
            if (titleBase == null)
            {
                titleBase = this.Text;
            }
            string title = titleBase;
            if (!string.IsNullOrEmpty(kinmu.dataFilePath))
            {
                // Example: title "X", file "C:\a\b.dat" with changes gives "X - b.dat *"; with no
                // file open the title is just "X".
                title += " - " + Path.GetFileName(kinmu.dataFilePath) + (isKinmuChanged() ? " *" : "");
            }
            this.Text = title;
        }
        #endregion

        #region 社員ファイル一覧
        private void gWorkinFileList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the column header.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // 社員切り替え（変更されていれば保存の確認）
                string path = gWorkinFileList.Rows[e.RowIndex].Cells[COL_FILE_FILEPATH].Value.ToString();
                // Clicking the current row only refreshes; if saveConfirm returns false the file
                // does not change, and setWFileListDisp moves the selection back to the current
                // file's row.
                if (path != kinmu.dataFilePath && saveConfirm())
                {
                    switchKinmuFile(path);
                }
                setWFileListDisp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0111;" + ex.Message);
            }
        }

        private void GWorkinFileList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shows the empty-list hint only when no rows remain.
            lblNonMessage.Visible = (gWorkinFileList.Rows.Count == 0);
        }

        private void GWorkinFileList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblNonMessage.Visible = (gWorkinFileList.Rows.Count == 0);
        }

        private void gWorkinFileList_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Non-file data gives null through the as cast, and the drop is ignored.
                string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (files != null)
                {
                    openKinmuFiles(files);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0112;" + ex.Message);
            }
        }

        private void GWorkinFileList_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops show the copy effect; any other drag is refused.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void mnuDispose_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen() || !saveConfirm())
                {
                    return;
                }
                // 編集中のファイルを外し、同じ位置（なければ最後）のファイルを開く
                int index = clsWorkinFileListAction.Delete(WFile.FileList, kinmu.dataFilePath);
                clsWorkinFileListAction.saveDataFile(WFile);
                if (WFile.FileList.Count == 0 || !switchKinmuFile(WFile.FileList[Math.Max(0, Math.Min(index, WFile.FileList.Count - 1))].FilePath))
                {
                    changeKinmu(new dataKinmu(), null);
                }
                setWFileGrid();
                setWFileListDisp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0113;" + ex.Message);
            }
        }

        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            try
            {
                // Short-circuit order: an empty list shows no question, and saveConfirm is asked
                // only after the user agrees to clear.
                if (WFile.FileList.Count == 0
                    || MessageBox.Show(this, INFO_MSG_FILELIST_CLEAR, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes
                    || !saveConfirm())
                {
                    return;
                }
                // Only the list is emptied; the code here deletes no files on disk.
                WFile.FileList.Clear();
                clsWorkinFileListAction.saveDataFile(WFile);
                changeKinmu(new dataKinmu(), null);
                setWFileGrid();
                setWFileListDisp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0114;" + ex.Message);
            }
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
            // -1 moves the current file up one row, 1 moves it down.
            moveWFile(-1);
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            moveWFile(1);
        }

        private void CmbWListDisp_SelectedIndexChanged(object sender, EventArgs e)
        {
            setWFileListDisp();
        }

        private void btnWFList_Click(object sender, EventArgs e)
        {
            // Toggling the check fires MnuWFListCheck_CheckedChanged, which shows or collapses the
            // panel.
            mnuWFListCheck.Checked = !mnuWFListCheck.Checked;
        }

        private void PicCloseWFList_Click(object sender, EventArgs e)
        {
            mnuWFListCheck.Checked = false;
        }

        private void MnuWFListCheck_CheckedChanged(object sender, EventArgs e)
        {
            // ファイル一覧（左の欄）の表示・非表示
            spFileList.Panel1Collapsed = !mnuWFListCheck.Checked;
        }

        private void MnuDisplayCheck_Click(object sender, EventArgs e)
        {
            // Stores 0 when the list is shown and 1 when hidden.
            opt.WFileListDisp = mnuWFListCheck.Checked ? 0 : 1;
        }

        /// <summary>
        /// 編集中のファイルをファイル一覧の中で step 行動かして、一覧を保存する
        /// </summary>
        private void moveWFile(int step)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                int index = clsWorkinFileListAction.getIndex_ByPath(WFile.FileList, kinmu.dataFilePath);
                // Moves out of range do nothing, e.g. the first row up or the last row down.
                if (index < 0 || index + step < 0 || index + step >= WFile.FileList.Count)
                {
                    return;
                }
                workinFileJoho jh = WFile.FileList[index];
                // Remove then insert at index + step swaps with the neighbour: index 2 with step
                // -1 is reinserted at 1, pushing the former row 1 down to 2.
                WFile.FileList.RemoveAt(index);
                WFile.FileList.Insert(index + step, jh);
                clsWorkinFileListAction.saveDataFile(WFile);
                setWFileGrid();
                setWFileListDisp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0115;" + ex.Message);
            }
        }

        /// <summary>
        /// ファイル一覧に cmbWListDisp で選んだ列を出し、編集中のファイルの行を選ぶ
        /// </summary>
        private void setWFileListDisp()
        {
            // ファイル名 / ファイル名（パス付）/ 社員ＩＤ / 社員名 / 社員ＩＤ＋社員名 / 社員名＋所属
            string[][] dispCols = {
                new string[] { COL_FILE_FILENAME }, new string[] { COL_FILE_FILEPATH }, new string[] { COL_FILE_USERID },
                new string[] { COL_FILE_USERNAME }, new string[] { COL_FILE_USERID, COL_FILE_USERNAME }, new string[] { COL_FILE_USERNAME, COL_FILE_BUSYO } };
            // SelectedIndex -1 (nothing chosen) falls back to entry 0, the file name only.
            string[] disp = dispCols[Math.Max(0, cmbWListDisp.SelectedIndex)];
            gWorkinFileList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (DataGridViewColumn col in gWorkinFileList.Columns)
            {
                // Columns outside disp are hidden, including the file path column that is still
                // read below.
                col.Visible = (Array.IndexOf(disp, col.Name) >= 0);
                // Sorting is disabled so grid row order stays the list order that moveWFile edits.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // 表示する列で一覧の幅を分ける（Mono は表示列を変えても Fill の幅を計算し直さない）
            int w = gWorkinFileList.ClientSize.Width - gWorkinFileList.RowHeadersWidth - SystemInformation.VerticalScrollBarWidth;
            foreach (string c in disp)
            {
                if (gWorkinFileList.Columns.Contains(c)) { gWorkinFileList.Columns[c].Width = Math.Max(20, w / disp.Length); }
            }

            // 一覧が空のときは案内を出す（DataSource を差し替えたときは RowsAdded が来ないことがある）
            lblNonMessage.Visible = (gWorkinFileList.Rows.Count == 0);
            gWorkinFileList.ClearSelection();
            foreach (DataGridViewRow row in gWorkinFileList.Rows)
            {
                if (row.Cells[COL_FILE_FILEPATH].Value.ToString() == kinmu.dataFilePath)
                {
                    // CurrentCell is set on disp[0] because the current cell must be a visible
                    // column.
                    gWorkinFileList.CurrentCell = row.Cells[disp[0]];
                    row.Selected = true;
                }
            }
            // Refreshes the title, so every list redraw also updates the file name and change
            // marker.
            setKinmuChanged();
        }

        /// <summary>
        /// 編集中のファイルのプロフィールを、ファイル一覧の行にも写して一覧を保存する
        /// </summary>
        private void updateWFileJoho()
        {
            // With no matching row (e.g. no file open) nothing is saved, but the list display is
            // still refreshed.
            int index = clsWorkinFileListAction.getIndex_ByPath(WFile.FileList, kinmu.dataFilePath);
            if (index >= 0)
            {
                setWFileJoho(WFile.FileList[index], kinmu.Data);
                clsWorkinFileListAction.saveDataFile(WFile);
                setWFileGrid();
            }
            setWFileListDisp();
        }

        /// <summary>
        /// ファイル一覧の行に勤怠ファイルのプロフィールを写す
        /// </summary>
        private void setWFileJoho(workinFileJoho jh, dataClass data)
        {
            // Only these four profile fields are copied; the row's file name and path are left as
            // they are.
            jh.Company = data.Company;
            jh.UserId = data.UserId;
            jh.UserName = data.UserName;
            jh.Busyo = data.Busyo;
        }
        #endregion
    }
}
