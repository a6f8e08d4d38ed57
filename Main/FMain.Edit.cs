/*
 * Edits one day of the month grid gMain. Double-click, Enter/F2, typing or the context menu call
 * openEditor, which either opens a floating panel chosen by column (start/end, attendance code,
 * substitute date, reason, breaks) or edits the place cell in place. showInputPanel records
 * editPanel, editDate and editRow, and each panel's Leave/OK handler checks editPanel first. It
 * then writes to kinmu through getWorkRow, setKintai, updateRest or setWorkText, hides the panel
 * and calls editDone to redraw. Copy, paste, clear, drag-copy and auto-fill share copyDayJoho,
 * clearDay and autoInput, and every rest/change deletion is followed by acceptDelete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Datas;
using Pattern;
using Common;

namespace Main
{
    /// <summary>
    /// メイン画面：日の編集・入力パネル
    /// </summary>
    public partial class FMain
    {
        #region 日の編集（データ）
        // 代替日を聞く勤怠（入力用の勤怠コード）
        private const int KINTAI_INP_DAISYUTU = 27;     // 出勤(代替)
        /// <summary>
        /// These two attendance codes are the only ones for which openEditor offers the
        /// substitute-date panel and setKintai keeps the day's change row. Every other code deletes
        /// that row.
        /// </summary>
        private const int KINTAI_INP_FURISYUTU = 28;    // 出勤(振替)

        // ドラッグ＆ドロップでコピーできる列
        private static readonly string[] DRAG_COPY_COLS = { COL_KINMU_START, COL_KINMU_END, COL_KINMU_STARTEND, COL_KINMU_KINTAI,
            COL_KINMU_DAITAI, COL_KINMU_JIYUU, COL_KINMU_PLACE, COL_KINMU_RESTTIME, COL_KINMU_REST_UTIWAKE };

        // 開いている入力パネルと、その日・行
        private Control editPanel;
        /// <summary>
        /// Only showInputPanel sets editDate and editRow. Handlers write to editDate, and
        /// selectKintai reuses editRow to reopen the substitute-date panel on the same grid row.
        /// editRow is -1 until the first panel opens.
        /// </summary>
        private DateTime editDate;
        private int editRow = -1;

        // ドラッグ中のグリッド（DRAG_GRID_MAIN / DRAG_GRID_SAGYOU、-1:なし）
        private int dragGrid = -1;
        // 勤務グリッドのドラッグ元（行・列）と、ドラッグを始めない範囲
        private int dragRow = -1;
        /// <summary>
        /// dragRow and dragCol are the cell last pressed with the left button. dragRow -1 means no
        /// drag is armed, and both MouseUp and the end of a drag reset it.
        /// </summary>
        private string dragCol = "";
        /// <summary>
        /// dragBox is a system drag-size rectangle centred on the press point, in grid client
        /// coordinates. MouseMove starts the drag only once the pointer leaves it.
        /// </summary>
        private Rectangle dragBox = Rectangle.Empty;

        // コピーした日（貼り付け用）
        private dataKinmu copyKinmu;
        /// <summary>
        /// copyKinmu is a separate dataKinmu holding only the copied day, stored under copyDate, so
        /// paste always reads from copyDate whatever the target day is. While copyKinmu is null,
        /// paste is disabled and Ctrl+V is not handled.
        /// </summary>
        private DateTime copyDate;
        #endregion

        #region 日の編集（勤務グリッド）
        /// <summary>
        /// Header cells report index -1 and are ignored. The number in each error message
        /// identifies the handler that failed.
        /// </summary>
        private void DataMonth_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                openEditor(e.RowIndex, gMain.Columns[e.ColumnIndex].Name, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0801;" + ex.Message);
            }
        }

        /// <summary>
        /// Only the place column is edited directly in the grid. Nothing is written while no file
        /// path is set.
        /// </summary>
        private void gMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 作業場所（グリッドで直接入力）
                if (e.RowIndex < 0 || gMain.Columns[e.ColumnIndex].Name != COL_KINMU_PLACE || string.IsNullOrEmpty(kinmu.dataFilePath))
                {
                    return;
                }
                // A null cell value is stored as an empty string. setWorkText then avoids creating
                // a new day row just to hold empty text.
                DateTime date = getRowDate(e.RowIndex);
                object value = gMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                setWorkText(date, dataKinmu.COL_WORK_PLACE, (value == null) ? "" : value.ToString());
                // 編集の終わりの中では表を作り直せないので、後で描き直す
                this.BeginInvoke((MethodInvoker)delegate { editDone(); });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0802;" + ex.Message);
            }
        }

        /// <summary>
        /// A right-click moves the current cell to the clicked row so the menu actions, which read
        /// the current row, act on that day. If the column is hidden, or the row header was
        /// clicked, the date column is used instead.
        /// </summary>
        private void GMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.Button == MouseButtons.Right)
                {
                    // 右クリック：その日を選んで日のメニュー
                    int col = (e.ColumnIndex >= 0 && gMain.Columns[e.ColumnIndex].Visible) ? e.ColumnIndex : gMain.Columns[COL_KINMU_DATE].Index;
                    // EndEdit commits a pending in-grid place edit before the current cell moves
                    // away from it.
                    gMain.EndEdit();
                    gMain.CurrentCell = gMain.Rows[e.RowIndex].Cells[col];
                    // Paste is enabled only once something has been copied.
                    mnuPaste.Enabled = (copyKinmu != null);
                    mnuCalGrid.Show(gMain, gMain.PointToClient(Control.MousePosition));
                }
                else if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0)
                {
                    // ドラッグの始まり
                    Rectangle rc = gMain.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    Size sz = SystemInformation.DragSize;
                    dragRow = e.RowIndex;
                    dragCol = gMain.Columns[e.ColumnIndex].Name;
                    // e.X and e.Y are relative to the cell, so the cell rectangle is added to get
                    // grid coordinates. Example: a 4x4 drag size and a press at (10,5) in a cell
                    // at (100,40) give dragBox (108,43,4,4).
                    dragBox = new Rectangle(rc.X + e.X - sz.Width / 2, rc.Y + e.Y - sz.Height / 2, sz.Width, sz.Height);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0803;" + ex.Message);
            }
        }

        private void gMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 作業場所が空なら初期値（settei.DataPlace）を出す
            TextBox txt = e.Control as TextBox;
            // The default is filled in only when editing starts on an empty place cell and a
            // non-empty default exists. SelectAll lets the first keystroke replace it.
            if (txt != null && gMain.CurrentCell != null && gMain.Columns[gMain.CurrentCell.ColumnIndex].Name == COL_KINMU_PLACE
                && txt.Text == "" && settei.DataPlace.DefaultPlace != "")
            {
                txt.Text = settei.DataPlace.DefaultPlace;
                txt.SelectAll();
            }
        }

        private void DataMonth_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                int row = getDropRow(e);
                // Only drags started from this grid are accepted. getDropRow gives -1 for the
                // source row and for points outside rows.
                if (dragGrid != DRAG_GRID_MAIN || row < 0)
                {
                    return;
                }
                // Only the dragged column's item is copied. When copyDayJoho reports nothing to
                // copy, the month is not redrawn.
                if (copyDayJoho(kinmu, getRowDate(dragRow), kinmu, getRowDate(row), dragCol))
                {
                    editDone();
                    selectKinmuRow(getRowDate(row), row, gMain.Columns[dragCol].Index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0804;" + ex.Message);
            }
        }

        private void DataMonth_DragEnter(object sender, DragEventArgs e)
        {
            // The copy effect is shown only over another day's row of this grid. Everywhere else
            // the cursor shows that a drop is refused.
            e.Effect = (getDropRow(e) >= 0) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void DataMonth_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = (getDropRow(e) >= 0) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void DataMonth_DragLeave(object sender, EventArgs e)
        {
            // グリッドの外ではコピーしない（ドラッグは DoDragDrop の戻りで終わる）
        }

        private void GMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (gMain.CurrentCell == null)
                {
                    return;
                }
                // Ctrl or Alt with Enter/F2 is left to the grid.
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) && !e.Control && !e.Alt)
                {
                    // Enter・F2：その列の入力
                    int row = gMain.CurrentCell.RowIndex;
                    int col = gMain.CurrentCell.ColumnIndex;
                    openEditor(row, gMain.Columns[col].Name, "");
                    e.Handled = true;
                    // Mono のグリッドは Handled でも Enter で次の行へ移るので、入力している行に戻す
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        // This runs after the grid has handled the key. It moves back only while a
                        // panel is still open and the current row has changed.
                        if (editPanel != null && gMain.CurrentCell != null && gMain.CurrentCell.RowIndex != row)
                        {
                            gMain.CurrentCell = gMain.Rows[row].Cells[col];
                        }
                    });
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    MnuClear_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    MnuCopy_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.V && copyKinmu != null)
                {
                    MnuPaste_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0805;" + ex.Message);
            }
        }

        private void gMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 打った文字でその列の入力を始める（事由は文字、勤務時間は数字）
                if (gMain.CurrentCell == null || char.IsControl(e.KeyChar))
                {
                    return;
                }
                // The typed character is passed as first, so the opened panel starts with it.
                // Example: typing 8 on the start–end column opens the start/end panel with the
                // hour box holding 8. Non-digits there, and all other columns, are left to the
                // grid.
                string col = gMain.Columns[gMain.CurrentCell.ColumnIndex].Name;
                if (col == COL_KINMU_JIYUU || (col == COL_KINMU_STARTEND && e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    openEditor(gMain.CurrentCell.RowIndex, col, e.KeyChar.ToString());
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0806;" + ex.Message);
            }
        }

        /// <summary>
        /// A drag starts only when all of these hold: the left button is down, a press was
        /// recorded, the pointer is outside dragBox, no other grid is dragging, the column is in
        /// DRAG_COPY_COLS, and a file is open.
        /// </summary>
        private void DataMonth_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // 左ボタンで少し動かしたらドラッグを始める（他のグリッドのドラッグ中は始めない）
                if ((e.Button & MouseButtons.Left) == 0 || dragRow < 0 || dragBox.Contains(e.Location) || dragGrid >= 0
                    || Array.IndexOf(DRAG_COPY_COLS, dragCol) < 0 || string.IsNullOrEmpty(kinmu.dataFilePath))
                {
                    return;
                }
                // DoDragDrop blocks until the drop or cancel. The finally block clears dragGrid
                // and dragRow however it returns, so the next move does not start another drag
                // from the old press.
                dragGrid = DRAG_GRID_MAIN;
                try
                {
                    gMain.DoDragDrop(dragCol, DragDropEffects.Copy);
                }
                finally
                {
                    dragGrid = -1;
                    dragRow = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0807;" + ex.Message);
            }
        }

        /// <summary>
        /// Releasing the button without leaving dragBox disarms the pending drag.
        /// </summary>
        private void DataMonth_MouseUp(object sender, MouseEventArgs e)
        {
            dragRow = -1;
        }

        private void DefaultMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // Auto-fills the displayed period from resentFirstDay to resentLastDay with
                // overwrite false, so days that already have a work row keep their entries.
                if (!checkFileOpen())
                {
                    return;
                }
                gMain.EndEdit();
                closeInputPanel();
                // False from autoInput means no time pattern is available for the file, and
                // nothing was changed.
                if (!autoInput(resentFirstDay, resentLastDay, false))
                {
                    MessageBox.Show(ERROR_MSG_NOT_AUTO);
                    return;
                }
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0808;" + ex.Message);
            }
        }

        private void MonthAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkFileOpen())
                {
                    return;
                }
                gMain.EndEdit();
                closeInputPanel();
                // 期間の勤務・休憩・代替日（作業は残す）
                for (DateTime d = resentFirstDay; d <= resentLastDay; d = d.AddDays(1))
                {
                    clearDay(kinmu, d);
                }
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0809;" + ex.Message);
            }
        }

        private void MnuDefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMain.CurrentRow == null || !checkFileOpen())
                {
                    return;
                }
                DateTime date = getSelectDate();
                // Single-day auto-fill passes overwrite true, so a day that already has entries is
                // replaced by the pattern's times and breaks.
                if (!autoInput(date, date, true))
                {
                    MessageBox.Show(ERROR_MSG_NOT_AUTO);
                    return;
                }
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0810;" + ex.Message);
            }
        }

        private void MnuEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMain.CurrentCell != null)
                {
                    openEditor(gMain.CurrentCell.RowIndex, gMain.Columns[gMain.CurrentCell.ColumnIndex].Name, "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0811;" + ex.Message);
            }
        }

        private void MnuClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMain.CurrentRow == null || !checkFileOpen())
                {
                    return;
                }
                // Delete in GMain_KeyDown also lands here.
                clearDay(kinmu, getSelectDate());
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0812;" + ex.Message);
            }
        }

        private void MnuCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMain.CurrentRow == null || !checkFileOpen())
                {
                    return;
                }
                // その日の勤務・休憩・代替日を取っておく
                copyDate = getSelectDate();
                copyKinmu = new dataKinmu();
                copyDayJoho(kinmu, copyDate, copyKinmu, copyDate, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0813;" + ex.Message);
            }
        }

        private void MnuPaste_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMain.CurrentRow == null || copyKinmu == null || !checkFileOpen())
                {
                    return;
                }
                // The copied day replaces the selected day's work row, breaks and substitute date.
                // Example: copying a day with no row and pasting it clears the target, because
                // copyRest and copyChange delete what the source lacks. The same copy can be
                // pasted onto any number of days.
                copyDayJoho(copyKinmu, copyDate, kinmu, getSelectDate(), null);
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0814;" + ex.Message);
            }
        }
        #endregion

        #region 入力パネル（出社・退社、勤怠、代替日、事由、休憩）
        private void pnlStartEnd_Leave(object sender, EventArgs e)
        {
            try
            {
                // パネルを出たら確定（不正な値はテキストボックスの Validating で知らせて戻す）
                if (editPanel != pnlStartEnd)
                {
                    return;
                }
                int sh, sm, eh, em;
                // If any box is out of range or non-numeric, the handler returns with the panel
                // still open and editPanel unchanged, so nothing is written.
                if (!getInputNum(txtStartH, 23, out sh) || !getInputNum(txtStartM, 59, out sm)
                    || !getInputNum(txtEndH, 23, out eh) || !getInputNum(txtEndM, 59, out em))
                {
                    return;
                }
                // focusGrid is false because focus has already moved wherever the user sent it.
                hideInputPanel(false);
                // A blank start or end hour closes the panel without writing anything.
                if (txtStartH.Text.Trim() == "" || txtEndH.Text.Trim() == "")
                {
                    return;
                }
                // getWorkRow creates the day, with the pattern's breaks, if it has no row yet.
                DataRow row = getWorkRow(kinmu, editDate);
                // Hours are written unpadded and minutes with two digits. Example: 9 and 5 become
                // 9:05, and a blank minute box gives 0, so 9 alone becomes 9:00.
                row[dataKinmu.COL_WORK_START] = sh + ":" + sm.ToString("00");
                row[dataKinmu.COL_WORK_END] = eh + ":" + em.ToString("00");
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0815;" + ex.Message);
            }
        }

        private void inputStartEnd_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void inputStartEnd_KeyDown(object sender, KeyEventArgs e)
        {
            // 退社の分で Enter：確定してグリッドに戻る
            if (e.KeyCode == Keys.Return && sender == txtEndM)
            {
                // Moving focus to the grid raises the panel's Leave, which does the commit.
                gMain.Focus();
            }
        }

        private void inputStartEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字のみ
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void inputStartEnd_Validating(object sender, CancelEventArgs e)
        {
            // 時は0～23、分は0～59
            TextBox txt = (TextBox)sender;
            int value;
            // Hour boxes allow up to 23 and minute boxes up to 59. An empty box passes and counts
            // as 0.
            if (!getInputNum(txt, (txt == txtStartH || txt == txtEndH) ? 23 : 59, out value))
            {
                MessageBox.Show(ERROR_NUM);
                txt.SelectAll();
                e.Cancel = true;
            }
        }

        private void inputStartEnd_Validated(object sender, EventArgs e)
        {
            // 分は２桁
            TextBox txt = (TextBox)sender;
            // Example: 5 becomes 05. Hour boxes are left as typed.
            if ((txt == txtStartM || txt == txtEndM) && txt.Text.Length == 1)
            {
                txt.Text = "0" + txt.Text;
            }
        }

        private void pnlKtDiv_Leave(object sender, EventArgs e)
        {
            // Leaving the list without choosing closes it with no change.
            if (editPanel == pnlKtDiv)
            {
                hideInputPanel(false);
            }
        }

        private void gKtDiv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 勤怠の色
            if (e.RowIndex >= 0 && gKtDiv.Columns.Contains("Value"))
            {
                // The colour comes from kintai.getKtColor for the row's hidden Value code. The
                // Contains check skips formatting until the bound columns exist.
                e.CellStyle.BackColor = kintai.getKtColor(gKtDiv.Rows[e.RowIndex].Cells["Value"].Value.ToString());
                e.CellStyle.ForeColor = Color.Black;
            }
        }

        private void gKtDiv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A left press selects at once, without waiting for the click.
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                {
                    selectKintai(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0816;" + ex.Message);
            }
        }

        private void gKtDiv_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && gKtDiv.CurrentRow != null)
                {
                    e.Handled = true;
                    selectKintai(gKtDiv.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0817;" + ex.Message);
            }
        }

        private void gKtDiv_MouseMove(object sender, MouseEventArgs e)
        {
            // マウスの下の勤怠を選んで見せる
            DataGridView.HitTestInfo hit = gKtDiv.HitTest(e.X, e.Y);
            // The current cell follows the mouse, so the highlighted row is the one that a click
            // or Enter would pick.
            if (hit.RowIndex >= 0 && hit.ColumnIndex >= 0 && (gKtDiv.CurrentCell == null || gKtDiv.CurrentCell.RowIndex != hit.RowIndex))
            {
                gKtDiv.CurrentCell = gKtDiv.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
            }
        }

        private void pnlChangeDate_Leave(object sender, EventArgs e)
        {
            // カレンダーを閉じたときのフォーカスの移りでは閉じない
            if (closeup)
            {
                closeup = false;
                dtpChangeDate.Focus();
                return;
            }
            if (editPanel == pnlChangeDate)
            {
                hideInputPanel(false);
            }
        }

        private void dtpChangeDate_CloseUp(object sender, EventArgs e)
        {
            closeup = true;
            dtpChangeDate.Focus();
            // The flag is also cleared after pending messages are processed, so it cannot stay set
            // if no Leave follows.
            this.BeginInvoke((MethodInvoker)delegate { closeup = false; });
        }

        private void dtpChangeDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter commits like the OK button. Tab goes to btnSyoteiTimeOK, and that button's
                // Tab comes back here, so Tab cycles inside the panel.
                btnChangeDateOK_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Tab)
            {
                btnSyoteiTimeOK.Focus();
            }
        }

        private void dtpChangeDate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab はパネルの中で回す
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void changeDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter で鳴らさない
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void btnChangeDateOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (editPanel != pnlChangeDate)
                {
                    return;
                }
                // The picker's date, with its time dropped, becomes the substitute date for
                // editDate. The panel then closes with focus on the grid.
                kinmu.updateChangeJoho(editDate, dtpChangeDate.Value.Date);
                hideInputPanel(true);
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0818;" + ex.Message);
            }
        }

        private void btnSyoteiTimeOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dtpChangeDate.Focus();
            }
        }

        private void btnSyoteiTimeOK_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // IsInputKey makes Tab reach KeyDown instead of moving focus in tab order.
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtJiyuuInput_Validated(object sender, EventArgs e)
        {
            try
            {
                // 事由：入力欄を出たら確定
                if (editPanel != pnlJiyuuInput)
                {
                    return;
                }
                hideInputPanel(false);
                setWorkText(editDate, dataKinmu.COL_WORK_JIYUU, txtJiyuuInput.Text);
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0819;" + ex.Message);
            }
        }

        private void pnlBreakTime_Leave(object sender, EventArgs e)
        {
            // OK を押さずに出たら取り消し
            if (editPanel == pnlBreakTime)
            {
                hideInputPanel(false);
            }
        }

        private void btnRestClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (editPanel != pnlBreakTime)
                {
                    return;
                }
                // The day's breaks are deleted outright rather than set to zero, and acceptDelete
                // then commits the deletion.
                kinmu.deleteRestJoho(editDate);
                acceptDelete(kinmu);
                hideInputPanel(true);
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0820;" + ex.Message);
            }
        }

        private void btnRestClear_KeyDown(object sender, KeyEventArgs e)
        {
            // 最後のボタンから Tab：先頭の休憩へ
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                dtpRestStart1.Focus();
            }
        }

        private void btnRestClear_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void btnBreakTimeCancel_Click(object sender, EventArgs e)
        {
            if (editPanel == pnlBreakTime)
            {
                // Cancel only hides the panel. Nothing was written, because only OK and the clear
                // button write.
                hideInputPanel(true);
            }
        }

        private void btnBreakTime_KeyDown(object sender, KeyEventArgs e)
        {
            // ボタンの上で Esc：取り消し
            if (e.KeyCode == Keys.Escape)
            {
                btnBreakTimeCancel_Click(sender, EventArgs.Empty);
            }
        }

        private void rest_KeyDown(object sender, KeyEventArgs e)
        {
            // 開始時刻で Enter：同じ休憩の所要(分)へ。先頭から Shift+Tab：最後のボタンへ
            DateTimePicker[] starts = { dtpRestStart1, dtpRestStart2, dtpRestStart3, dtpRestStart4, dtpRestStart5 };
            NumericUpDown[] times = { udRestTime1, udRestTime2, udRestTime3, udRestTime4, udRestTime5 };
            // i is -1 for any sender that is not one of the five start pickers.
            int i = Array.IndexOf(starts, sender);
            if (e.KeyCode == Keys.Return && i >= 0)
            {
                times[i].Focus();
            }
            else if (e.KeyCode == Keys.Tab && e.Shift && sender == dtpRestStart1)
            {
                btnRestClear.Focus();
            }
        }

        private void rest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 時刻は数字のみ
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void dtpRestStart1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void btnBreakTimeOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (editPanel != pnlBreakTime)
                {
                    return;
                }
                dataRestClass rest = new dataRestClass();
                // Minutes in the up-downs are stored as hours, for example 45 becomes 0.75.
                // setRestPanel converts back by multiplying by 60 and rounding. Start times are
                // pinned to 2000-01-01 so only the time of day counts.
                rest.dtRestStart1 = getRestStart(dtpRestStart1); rest.dtRestTime1 = (double)udRestTime1.Value / 60;
                rest.dtRestStart2 = getRestStart(dtpRestStart2); rest.dtRestTime2 = (double)udRestTime2.Value / 60;
                rest.dtRestStart3 = getRestStart(dtpRestStart3); rest.dtRestTime3 = (double)udRestTime3.Value / 60;
                rest.dtRestStart4 = getRestStart(dtpRestStart4); rest.dtRestTime4 = (double)udRestTime4.Value / 60;
                rest.dtRestStart5 = getRestStart(dtpRestStart5); rest.dtRestTime5 = (double)udRestTime5.Value / 60;
                // If the ranges overlap, the message is shown and the panel stays open with the
                // user's values.
                if (!updateRest(editDate, rest))
                {
                    MessageBox.Show(ERROR_MSG_REST_TYOUFUKU);
                    return;
                }
                hideInputPanel(true);
                editDone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0821;" + ex.Message);
            }
        }

        private void btnBreakTimeAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // 初期値：その日の時間パターンの休憩（OK で確定）
                if (editPanel == pnlBreakTime)
                {
                    setRestPanel(getPatternRest(kinmu, editDate));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0822;" + ex.Message);
            }
        }
        #endregion

        #region 日の編集（共通の処理）
        /// <summary>
        /// 勤務グリッドの行の日付
        /// </summary>
        private DateTime getRowDate(int row)
        {
            // The date cell's value is converted to text and parsed, so every grid row must show a
            // parseable date there.
            return DateTime.Parse(gMain.Rows[row].Cells[COL_KINMU_DATE].Value.ToString());
        }

        /// <summary>
        /// 編集の後：月の表と統計を描き直し、ファイルの変更をタイトルに出す
        /// </summary>
        private void editDone()
        {
            dispMonth();
            setKinmuChanged();
        }

        /// <summary>
        /// 列に合わせた入力を始める（勤務時間・勤怠・代替日・休憩・事由はパネル、作業場所はグリッドで）
        /// </summary>
        /// <param name="first">打ち始めた文字</param>
        private void openEditor(int row, string colName, string first)
        {
            // Returns without opening anything for a negative row or when checkFileOpen returns
            // false.
            if (row < 0 || !checkFileOpen())
            {
                return;
            }
            DateTime date = getRowDate(row);
            // Any column not matched below opens the start/end panel. This includes the date,
            // start, end and start–end columns.
            switch (colName)
            {
                case COL_KINMU_KINTAI:
                    showKtDiv(row);
                    break;
                case COL_KINMU_DAITAI:
                    // 代替日は代出・振出の日だけ
                    DataRow work = kinmu.getWorkJoho(date);
                    // The code is compared as text, matching how the kintai column is stored. A
                    // day with no row yields an empty string, which matches neither code, so
                    // nothing opens.
                    string kt = (work == null) ? "" : work[dataKinmu.COL_WORK_KINTAI].ToString();
                    if (kt == KINTAI_INP_DAISYUTU.ToString() || kt == KINTAI_INP_FURISYUTU.ToString())
                    {
                        showChangeDate(row);
                    }
                    break;
                case COL_KINMU_RESTTIME:
                case COL_KINMU_REST_UTIWAKE:
                    showBreakTime(row);
                    break;
                case COL_KINMU_JIYUU:
                    showJiyuu(row, first);
                    break;
                case COL_KINMU_PLACE:
                    closeInputPanel();
                    gMain.CurrentCell = gMain.Rows[row].Cells[COL_KINMU_PLACE];
                    // The place column is edited in the grid itself, and BeginEdit(true) selects
                    // its whole text.
                    gMain.BeginEdit(true);
                    break;
                default:
                    showStartEnd(row, first);
                    break;
            }
        }

        /// <summary>
        /// 入力パネルをセルの位置（over:セルの上に重ねる／セルの下）に出す
        /// </summary>
        private void showInputPanel(Control pnl, int row, string colName, bool over)
        {
            closeInputPanel();
            editDate = getRowDate(row);
            editRow = row;
            // The cell rectangle is in grid coordinates. It is mapped through screen coordinates
            // into the panel's parent, which need not be the grid.
            Rectangle rc = gMain.GetCellDisplayRectangle(gMain.Columns[colName].Index, row, false);
            Point pt = pnl.Parent.PointToClient(gMain.PointToScreen(new Point(rc.Left, over ? rc.Top : rc.Bottom)));
            // 下にはみ出すときはセルの上に出す
            if (pt.Y + pnl.Height > pnl.Parent.ClientSize.Height)
            {
                // Example: with a 120-high panel, a 500-high parent, a cell bottom at 440 and a
                // 20-high cell (over false), 440+120 exceeds 500. Y becomes 440-120-20=300, so the
                // panel ends at the cell's top. The result is never above 0.
                pt.Y = Math.Max(0, pt.Y - pnl.Height - (over ? 0 : rc.Height));
            }
            // X is clamped so the panel stays fully inside the parent horizontally and never
            // starts left of 0.
            pt.X = Math.Max(0, Math.Min(pt.X, pnl.Parent.ClientSize.Width - pnl.Width));
            pnl.Location = pt;
            // Every Leave/OK handler compares against editPanel, so a late event from a panel that
            // is no longer active does nothing.
            editPanel = pnl;
            pnl.Visible = true;
            pnl.BringToFront();
        }

        /// <summary>
        /// 入力パネルを閉じる（確定・取消の後）
        /// </summary>
        private void hideInputPanel(bool focusGrid)
        {
            Control pnl = editPanel;
            // editPanel is cleared before hiding. Hiding a focused panel and focusing the grid can
            // raise that panel's Leave, which must then find no active panel and return.
            editPanel = null;
            if (pnl != null)
            {
                pnl.Visible = false;
            }
            if (focusGrid)
            {
                gMain.Focus();
            }
        }

        /// <summary>
        /// 出社・退社の入力パネル
        /// </summary>
        private void showStartEnd(int row, string first)
        {
            // The panel is anchored on the start column when it is visible, otherwise on the
            // combined start–end column.
            string col = gMain.Columns[COL_KINMU_START].Visible ? COL_KINMU_START : COL_KINMU_STARTEND;
            showInputPanel(pnlStartEnd, row, col, true);
            DataRow work = kinmu.getWorkJoho(editDate);
            // With no work row, both pairs of boxes start blank.
            setTimeText(txtStartH, txtStartM, (work == null) ? "" : work[dataKinmu.COL_WORK_START].ToString());
            setTimeText(txtEndH, txtEndM, (work == null) ? "" : work[dataKinmu.COL_WORK_END].ToString());
            txtStartH.Focus();
            // A typed first digit replaces the loaded hour, with the caret placed after it.
            if (first != "")
            {
                txtStartH.Text = first;
                txtStartH.SelectionStart = txtStartH.Text.Length;
            }
        }

        /// <summary>
        /// "H:mm" を時と分の入力欄に分ける
        /// </summary>
        private void setTimeText(TextBox hour, TextBox min, string time)
        {
            DateTime t;
            // Example: 9:05 gives 9 and 05. Text that does not parse, including an empty string,
            // blanks both boxes.
            bool ok = DateTime.TryParse(time, out t);
            hour.Text = ok ? t.Hour.ToString() : "";
            min.Text = ok ? t.Minute.ToString("00") : "";
        }

        /// <summary>
        /// 時・分の入力欄の数字（空は0）。数字でない、または max を超えれば false
        /// </summary>
        private bool getInputNum(TextBox txt, int max, out int value)
        {
            value = 0;
            string s = txt.Text.Trim();
            if (s == "")
            {
                return true;
            }
            // Only ASCII digits pass, so a sign or an inner space fails. Example: with max 59, 60
            // returns false and an empty box returns true with 0.
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return int.TryParse(s, out value) && value <= max;
        }

        /// <summary>
        /// 勤怠の選択パネル（kintai.dtKintaiInpCtrl）
        /// </summary>
        private void showKtDiv(int row)
        {
            // 一覧の行がすべて見える大きさ
            gKtDiv.Height = gKtDiv.RowTemplate.Height * kintai.dtKintaiInpCtrl.Rows.Count + 2;
            // Example: 10 codes with a 22-pixel row template give a 222-pixel list and a
            // 230-pixel-high panel.
            pnlKtDiv.Size = new Size(gKtDiv.Width + 6, gKtDiv.Height + 8);
            showInputPanel(pnlKtDiv, row, COL_KINMU_KINTAI, false);
            // The list is set up and bound only the first time the panel opens. Only the Display
            // column is visible, while Value holds the code.
            if (gKtDiv.DataSource == null)
            {
                gKtDiv.AllowUserToAddRows = false;
                gKtDiv.AllowUserToResizeRows = false;
                gKtDiv.ReadOnly = true;
                gKtDiv.MultiSelect = false;
                gKtDiv.RowHeadersVisible = false;
                gKtDiv.ColumnHeadersVisible = false;
                gKtDiv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                gKtDiv.DataSource = kintai.dtKintaiInpCtrl;
                foreach (DataGridViewColumn c in gKtDiv.Columns)
                {
                    c.Visible = (c.Name == "Display");
                }
                gKtDiv.Columns["Display"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // 今の勤怠を選んでおく
            DataRow work = kinmu.getWorkJoho(editDate);
            // A day without a work row is matched against code "0".
            string now = (work == null) ? "0" : work[dataKinmu.COL_WORK_KINTAI].ToString();
            foreach (DataGridViewRow r in gKtDiv.Rows)
            {
                // If several rows match, the last one becomes current. If none match, the current
                // cell stays where it was.
                if (r.Cells["Value"].Value.ToString() == now)
                {
                    gKtDiv.CurrentCell = r.Cells["Display"];
                }
            }
            gKtDiv.Focus();
        }

        /// <summary>
        /// 勤怠を選んだ：セットして、代出・振出なら代替日を聞く
        /// </summary>
        private void selectKintai(int ktRow)
        {
            if (editPanel != pnlKtDiv)
            {
                return;
            }
            // The Value cell is unboxed to int, so the bound Value column must hold integers.
            int value = (int)gKtDiv.Rows[ktRow].Cells["Value"].Value;
            // The panel is hidden before the data changes. editRow is kept, so the substitute-date
            // panel can reopen on the same row after editDone redraws.
            hideInputPanel(true);
            bool askDate = setKintai(editDate, value);
            editDone();
            if (askDate)
            {
                showChangeDate(editRow);
            }
        }

        /// <summary>
        /// 日の勤怠をセットする。代出・振出以外は代替日を消す。
        /// </summary>
        /// <returns>true:代替日を聞く（代出・振出）</returns>
        private bool setKintai(DateTime date, int value)
        {
            // Choosing the unset code does not create a row for a day that has none, so such a day
            // stays empty.
            if (kinmu.getWorkJoho(date) != null || value != dataKtDivMaster.KINTAI_MISETTEI)
            {
                getWorkRow(kinmu, date)[dataKinmu.COL_WORK_KINTAI] = value.ToString();
            }
            if (value == KINTAI_INP_DAISYUTU || value == KINTAI_INP_FURISYUTU)
            {
                return true;
            }
            // Any other code removes an existing substitute date, so it cannot outlive the code
            // that required it.
            kinmu.deleteChangeJoho(date);
            acceptDelete(kinmu);
            return false;
        }

        /// <summary>
        /// 代替日の入力パネル
        /// </summary>
        private void showChangeDate(int row)
        {
            showInputPanel(pnlChangeDate, row, COL_KINMU_KINTAI, false);
            DataRow change = kinmu.getChangeJoho(editDate);
            // With no substitute date stored, the picker starts at the day being edited.
            dtpChangeDate.Value = (change == null) ? editDate : DateTime.Parse(change[dataKinmu.COL_CHANGE_DAITAI_DATE].ToString());
            dtpChangeDate.Focus();
        }

        /// <summary>
        /// 事由の入力パネル
        /// </summary>
        private void showJiyuu(int row, string first)
        {
            // The panel is widened to at least the reason column's width and never narrowed.
            pnlJiyuuInput.Width = Math.Max(pnlJiyuuInput.Width, gMain.Columns[COL_KINMU_JIYUU].Width);
            showInputPanel(pnlJiyuuInput, row, COL_KINMU_JIYUU, true);
            DataRow work = kinmu.getWorkJoho(editDate);
            txtJiyuuInput.Text = (first != "") ? first : ((work == null) ? "" : work[dataKinmu.COL_WORK_JIYUU].ToString());
            txtJiyuuInput.Focus();
            txtJiyuuInput.SelectionStart = txtJiyuuInput.Text.Length;
            // Enter で確定（入力欄が１つなので、フォームの Enter では次へ移らない）
            txtJiyuuInput.KeyDown -= txtJiyuuInput_KeyDown;
            txtJiyuuInput.KeyDown += txtJiyuuInput_KeyDown;
        }

        private void txtJiyuuInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gMain.Focus();
            }
        }

        /// <summary>
        /// 休憩の入力パネル（休憩がなければその日の時間パターンの休憩）
        /// </summary>
        private void showBreakTime(int row)
        {
            showInputPanel(pnlBreakTime, row, COL_KINMU_RESTTIME, false);
            // Mono では右寄せの NumericUpDown に数字が出ないので、左寄せにする
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (NumericUpDown ud in new NumericUpDown[] { udRestTime1, udRestTime2, udRestTime3, udRestTime4, udRestTime5 })
                {
                    ud.TextAlign = HorizontalAlignment.Left;
                }
            }
            string youbi;
            int youbiNo;
            CommonParts.getYoubi(editDate, out youbi, out youbiNo);
            lblBreakTimeDateTitle.Text = editDate.ToString("yyyy/MM/dd");
            lblBreakTimeYoubi.Text = "(" + youbi + ")";
            // A non-null result from setRestJoho is shown. Otherwise the pattern's breaks are
            // shown, and they are saved only if OK is pressed.
            dataRestClass rest = kinmu.setRestJoho(editDate);
            setRestPanel((rest != null) ? rest : getPatternRest(kinmu, editDate));
            dtpRestStart1.Focus();
        }

        /// <summary>
        /// 休憩を入力パネルに出す（所要は分）
        /// </summary>
        private void setRestPanel(dataRestClass rest)
        {
            setRestPanel(dtpRestStart1, udRestTime1, rest.dtRestStart1, rest.dtRestTime1);
            setRestPanel(dtpRestStart2, udRestTime2, rest.dtRestStart2, rest.dtRestTime2);
            setRestPanel(dtpRestStart3, udRestTime3, rest.dtRestStart3, rest.dtRestTime3);
            setRestPanel(dtpRestStart4, udRestTime4, rest.dtRestStart4, rest.dtRestTime4);
            setRestPanel(dtpRestStart5, udRestTime5, rest.dtRestStart5, rest.dtRestTime5);
        }

        private void setRestPanel(DateTimePicker start, NumericUpDown time, DateTime restStart, double restHour)
        {
            // Only the time of day is kept, on the fixed date 2000-01-01 that getRestStart also
            // uses.
            start.Value = new DateTime(2000, 1, 1).Add(restStart.TimeOfDay);
            // Hours become whole minutes, clamped to the up-down's range. Example: 0.75 gives 45,
            // and anything above Maximum is cut to Maximum.
            time.Value = Math.Max(time.Minimum, Math.Min(time.Maximum, (decimal)Math.Round(restHour * 60)));
        }

        /// <summary>
        /// 休憩の開始時刻（2000/01/01 の時刻）
        /// </summary>
        private DateTime getRestStart(DateTimePicker dtp)
        {
            // Seconds are dropped.
            return new DateTime(2000, 1, 1, dtp.Value.Hour, dtp.Value.Minute, 0);
        }

        /// <summary>
        /// 日の休憩をセットする。時間帯が重なっていればセットしない。
        /// </summary>
        /// <returns>false:重複（ERROR_MSG_REST_TYOUFUKU）</returns>
        private bool updateRest(DateTime date, dataRestClass rest)
        {
            if (clsPatListAction.breakTimeTyoufuku(rest))
            {
                return false;
            }
            // The rest data is written only after the overlap check passes, so a rejected entry
            // leaves the stored breaks as they were.
            kinmu.updateRestJoho(date, rest);
            return true;
        }

        /// <summary>
        /// その日の時間パターンの休憩
        /// </summary>
        private dataRestClass getPatternRest(dataKinmu k, DateTime date)
        {
            // The time master is looked up for the date under the file's pattern name, and its
            // five break slots are copied one by one.
            timeTable tm = Pattern.clsTimeTableAction.getTimeMaster(pattern, date, k.Data.PatternName, "");
            dataRestClass rest = new dataRestClass();
            rest.dtRestStart1 = tm.dtRestStart1; rest.dtRestTime1 = tm.dtRestTime1;
            rest.dtRestStart2 = tm.dtRestStart2; rest.dtRestTime2 = tm.dtRestTime2;
            rest.dtRestStart3 = tm.dtRestStart3; rest.dtRestTime3 = tm.dtRestTime3;
            rest.dtRestStart4 = tm.dtRestStart4; rest.dtRestTime4 = tm.dtRestTime4;
            rest.dtRestStart5 = tm.dtRestStart5; rest.dtRestTime5 = tm.dtRestTime5;
            return rest;
        }

        /// <summary>
        /// 日の勤務行（無ければ追加する：時刻 0:00、勤怠 0、場所は初期値、休憩は時間パターンの休憩）
        /// </summary>
        private DataRow getWorkRow(dataKinmu k, DateTime date)
        {
            // Callers write straight into the returned row.
            DataRow row = k.getWorkJoho(date);
            if (row == null)
            {
                DataTable tbl = k.Data.Work.Tables[0];
                row = tbl.NewRow();
                row[dataKinmu.COL_WORK_DATE] = date.Date;
                row[dataKinmu.COL_WORK_START] = "0:00";
                row[dataKinmu.COL_WORK_END] = "0:00";
                row[dataKinmu.COL_WORK_KINTAI] = dataKtDivMaster.KINTAI_MISETTEI.ToString();
                row[dataKinmu.COL_WORK_JIYUU] = "";
                row[dataKinmu.COL_WORK_PLACE] = settei.DataPlace.DefaultPlace;
                row[dataKinmu.COL_WORK_OUTDATE] = "";
                tbl.Rows.Add(row);
                // A newly created day also gets the pattern's breaks when it has none, so a fresh
                // day does not start without breaks.
                if (k.getRestJoho(date) == null)
                {
                    k.updateRestJoho(date, getPatternRest(k, date));
                }
            }
            return row;
        }

        /// <summary>
        /// 日の勤務行の文字の項目（事由・場所）をセットする
        /// </summary>
        private void setWorkText(DateTime date, string colName, string text)
        {
            DataRow row = kinmu.getWorkJoho(date);
            // Example: clearing the reason of a day with no row does nothing, while setting text
            // on such a day creates the row through getWorkRow. Unchanged text is not written.
            if (row == null && text == "")
            {
                return;
            }
            if (row == null || row[colName].ToString() != text)
            {
                getWorkRow(kinmu, date)[colName] = text;
            }
        }

        /// <summary>
        /// 日の勤務・休憩・代替日を消す（作業は残す）
        /// </summary>
        private void clearDay(dataKinmu k, DateTime date)
        {
            DataRow row = k.getWorkJoho(date);
            if (row != null)
            {
                // Rows.Remove takes the work row out of the table at once. The rest and change
                // deletions are committed by acceptDelete below.
                k.Data.Work.Tables[0].Rows.Remove(row);
            }
            k.deleteRestJoho(date);
            k.deleteChangeJoho(date);
            acceptDelete(k);
        }

        /// <summary>
        /// 削除した休憩・代替日の行を残さない（変更の有無は行数で比べるため）
        /// </summary>
        private void acceptDelete(dataKinmu k)
        {
            // AcceptChanges commits every pending change in these tables, not only deletions.
            // Tables that are null are skipped.
            if (k.Data.Rest != null)
            {
                k.Data.Rest.AcceptChanges();
            }
            if (k.Data.Change != null)
            {
                k.Data.Change.AcceptChanges();
            }
        }

        /// <summary>
        /// 自動入力：期間の所定日（時間パターンの所定時間がある日）に、勤務時間・勤怠・場所・休憩をセットする
        /// </summary>
        /// <param name="overwrite">true:入力済みの日も置き換える（１日の自動）／false:空いている日だけ</param>
        /// <returns>false:時間パターン（所定マスタ）が登録されていない</returns>
        private bool autoInput(DateTime from, DateTime to, bool overwrite)
        {
            // Returns false before touching anything when no time table is registered or the
            // file's pattern name is not in the pattern list.
            if (pattern.Data.timeTableMasterList.Count == 0
                || clsPatListAction.getIndex_ByName(pattern.Data.patternMasterList, kinmu.Data.PatternName) < 0)
            {
                return false;
            }
            for (DateTime d = from; d <= to; d = d.AddDays(1))
            {
                timeTable tm = Pattern.clsTimeTableAction.getTimeMaster(pattern, d, kinmu.Data.PatternName, "");
                // Days with no scheduled hours and days flagged as holidays are skipped. Without
                // overwrite, days that already have a row are skipped too.
                if (tm.syoteiHour <= 0 || tm.chkHoliday || (!overwrite && kinmu.getWorkJoho(d) != null))
                {
                    continue;
                }
                DataRow row = getWorkRow(kinmu, d);
                // Times are written as H:mm, for example 9:00. The code is reset to unset, the
                // place to the default and the breaks to the pattern's, and any substitute date is
                // removed.
                row[dataKinmu.COL_WORK_START] = tm.dtStart.ToString("H:mm");
                row[dataKinmu.COL_WORK_END] = tm.dtEnd.ToString("H:mm");
                row[dataKinmu.COL_WORK_KINTAI] = dataKtDivMaster.KINTAI_MISETTEI.ToString();
                row[dataKinmu.COL_WORK_PLACE] = settei.DataPlace.DefaultPlace;
                kinmu.updateRestJoho(d, getPatternRest(kinmu, d));
                kinmu.deleteChangeJoho(d);
            }
            // Deletions are committed once, after the whole range.
            acceptDelete(kinmu);
            return true;
        }

        /// <summary>
        /// 日の勤務情報を別の日へコピーする
        /// </summary>
        /// <param name="colName">コピーする項目（勤務グリッドの列名）。null は日のすべて（勤務・休憩・代替日）</param>
        /// <returns>false:コピーするものがない</returns>
        private bool copyDayJoho(dataKinmu src, DateTime srcDate, dataKinmu dst, DateTime dstDate, string colName)
        {
            DataRow srcRow = src.getWorkJoho(srcDate);
            switch (colName)
            {
                case null:
                    // For the whole day, the target is cleared first. The work row is then copied
                    // column by column for columns both tables share, and the date is replaced
                    // with the target date.
                    clearDay(dst, dstDate);
                    if (srcRow != null)
                    {
                        DataTable tbl = dst.Data.Work.Tables[0];
                        DataRow row = tbl.NewRow();
                        foreach (DataColumn c in srcRow.Table.Columns)
                        {
                            if (tbl.Columns.Contains(c.ColumnName))
                            {
                                row[c.ColumnName] = srcRow[c];
                            }
                        }
                        row[dataKinmu.COL_WORK_DATE] = dstDate.Date;
                        tbl.Rows.Add(row);
                    }
                    copyRest(src, srcDate, dst, dstDate);
                    copyChange(src, srcDate, dst, dstDate);
                    // Returns true even without a source row, in which case the target ends up
                    // empty.
                    return true;
                // The break columns need no work row on either side.
                case COL_KINMU_RESTTIME:
                case COL_KINMU_REST_UTIWAKE:
                    copyRest(src, srcDate, dst, dstDate);
                    return true;
            }
            // A missing source row, or a column outside DRAG_COPY_COLS, gives false. Dragging from
            // an empty day therefore changes nothing.
            if (srcRow == null || Array.IndexOf(DRAG_COPY_COLS, colName) < 0)
            {
                return false;
            }
            // The target row is created if needed, which can also add the pattern's breaks to the
            // target day.
            DataRow dstRow = getWorkRow(dst, dstDate);
            switch (colName)
            {
                // The attendance and substitute-date columns both copy the code together with the
                // substitute date, so the pair stays consistent.
                case COL_KINMU_KINTAI:
                case COL_KINMU_DAITAI:
                    dstRow[dataKinmu.COL_WORK_KINTAI] = srcRow[dataKinmu.COL_WORK_KINTAI];
                    copyChange(src, srcDate, dst, dstDate);
                    break;
                case COL_KINMU_JIYUU:
                    dstRow[dataKinmu.COL_WORK_JIYUU] = srcRow[dataKinmu.COL_WORK_JIYUU];
                    break;
                case COL_KINMU_PLACE:
                    dstRow[dataKinmu.COL_WORK_PLACE] = srcRow[dataKinmu.COL_WORK_PLACE];
                    break;
                // The remaining drag columns (start, end, start–end) copy both times together.
                default:
                    dstRow[dataKinmu.COL_WORK_START] = srcRow[dataKinmu.COL_WORK_START];
                    dstRow[dataKinmu.COL_WORK_END] = srcRow[dataKinmu.COL_WORK_END];
                    break;
            }
            return true;
        }

        private void copyRest(dataKinmu src, DateTime srcDate, dataKinmu dst, DateTime dstDate)
        {
            // When the source has breaks, they overwrite the target's. When it has none, the
            // target's breaks are deleted, so the target mirrors the source.
            dataRestClass rest = src.setRestJoho(srcDate);
            if (rest != null)
            {
                dst.updateRestJoho(dstDate, rest);
                return;
            }
            dst.deleteRestJoho(dstDate);
            acceptDelete(dst);
        }

        private void copyChange(dataKinmu src, DateTime srcDate, dataKinmu dst, DateTime dstDate)
        {
            // The substitute date is copied through its text form and parsed. A source without one
            // removes the target's.
            DataRow change = src.getChangeJoho(srcDate);
            if (change != null)
            {
                dst.updateChangeJoho(dstDate, DateTime.Parse(change[dataKinmu.COL_CHANGE_DAITAI_DATE].ToString()));
                return;
            }
            dst.deleteChangeJoho(dstDate);
            acceptDelete(dst);
        }

        /// <summary>
        /// ドロップ先の行（勤務グリッドのドラッグで、ドラッグ元と違う日の行。なければ -1）
        /// </summary>
        private int getDropRow(DragEventArgs e)
        {
            if (dragGrid != DRAG_GRID_MAIN || dragRow < 0)
            {
                return -1;
            }
            // The drop point arrives in screen coordinates and is mapped into the grid. The source
            // row is excluded, so a cell cannot be dropped onto its own day.
            Point pt = gMain.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = gMain.HitTest(pt.X, pt.Y);
            return (hit.RowIndex >= 0 && hit.RowIndex != dragRow) ? hit.RowIndex : -1;
        }
        #endregion
    }
}
