/*
 * Handles the project work grid for the day selected in the main grid: adding, deleting, moving,
 * copying and pasting rows, editing cells, drag and drop, and pick lists for project names and
 * processes. Every change to the day's rows follows one path. getProjRows reads the rows from the
 * file data as string arrays in SAGYOU_COLS order, the caller changes that list, and changeSagyou
 * writes it back through updateProjSagyou, refreshes the month view, marks the file changed and
 * redraws the grid. The grid is rebuilt from the file data after each change, and sagyouDate
 * records which day it shows. Drag state lives in the sagyouDrag fields and the shared dragGrid
 * flag. Both pick lists are hidden when the current cell, scroll position or grid size changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Datas;
using Pattern;
using Common;
using Manage;

namespace Main
{
    /// <summary>
    /// メイン画面：作業入力
    /// </summary>
    public partial class FMain
    {
        #region 作業入力（データ）
        // 作業グリッドの列（ファイルの作業行の列と同じ名前・この順）
        private static readonly string[] SAGYOU_COLS = { dataKinmu.COL_PROJ_PJCD, dataKinmu.COL_PROJ_PJNM, dataKinmu.COL_PROJ_PROGRESS_ID,
                                                         dataKinmu.COL_PROJ_NAIYO, dataKinmu.COL_PROJ_WORKTIME };
        // １日の作業時間の上限
        private const double MAX_SAGYOU_DAY = 48;

        // 作業グリッドに表示している日
        private DateTime sagyouDate;
        // コピーした作業行
        private List<string[]> sagyouCopyRows = new List<string[]>();
        // 編集前の値
        private string sagyouOldValue = "";
        // ドラッグ元（行・列、列 -1 は行番号：行の移動）
        private int sagyouDragRow = -1;
        /// <summary>
        /// Holds the column where the drag started. -1 means the row header, so a drop moves the
        /// whole row instead of copying one value.
        /// </summary>
        private int sagyouDragCol = -1;
        /// <summary>
        /// The system drag-size rectangle centred on the mouse-down point. The drag starts only
        /// once the mouse leaves it.
        /// </summary>
        private Rectangle sagyouDragBox = Rectangle.Empty;
        #endregion

        #region 作業入力（ツールバー）
        /// <summary>
        /// Switches the work area between shown and hidden.
        /// </summary>
        private void btnSagyouInput_Click(object sender, EventArgs e)
        {
            // 作業入力エリアの表示・非表示
            spSagyou.Panel2Collapsed = !spSagyou.Panel2Collapsed;
            // The toolbar button stays checked exactly while the panel is shown.
            btnSagyouInput.Checked = !spSagyou.Panel2Collapsed;
            closeInputPanel();
        }

        /// <summary>
        /// Closes the work panel after committing any edit in progress.
        /// </summary>
        private void picCloseSagyouInput_Click(object sender, EventArgs e)
        {
            gSagyou.EndEdit();
            closeInputPanel();
            spSagyou.Panel2Collapsed = true;
            btnSagyouInput.Checked = false;
        }

        /// <summary>
        /// Appends as many empty rows as numRowAdd shows and selects the last row.
        /// </summary>
        private void btnRowAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!beginSagyouChange())
                {
                    return;
                }
                List<string[]> rows = getProjRows(sagyouDate);
                // Empty rows carry no time, so adding them never hits the 48-hour limit. A value
                // of 0 adds nothing but still rewrites the day.
                for (int i = 0; i < (int)numRowAdd.Value; i++)
                {
                    rows.Add(newSagyouRow());
                }
                changeSagyou(rows, rows.Count - 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0901;" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes every row that holds a selected cell, or the current row when nothing is
        /// selected.
        /// </summary>
        private void btnRowDelete_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> sel = getSagyouSelectRows();
                if (!beginSagyouChange() || sel.Count == 0)
                {
                    return;
                }
                List<string[]> rows = getProjRows(sagyouDate);
                // Removes from the highest index down so that earlier removals do not shift later
                // ones. With rows 1 and 3 selected, row 3 goes first, then row 1.
                for (int i = sel.Count - 1; i >= 0; i--)
                {
                    rows.RemoveAt(sel[i]);
                }
                // Selects the row now at the first deleted position, or the new last row. When
                // every row is gone the result is -1, which leaves the selection alone.
                changeSagyou(rows, Math.Min(sel[0], rows.Count - 1));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0902;" + ex.Message);
            }
        }

        /// <summary>
        /// Passing an empty list deletes every project row of the displayed day.
        /// </summary>
        private void btnNaiyouAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (!beginSagyouChange())
                {
                    return;
                }
                changeSagyou(new List<string[]>(), -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0903;" + ex.Message);
            }
        }

        /// <summary>
        /// Moves the current row one place down.
        /// </summary>
        private void btnNaiyouDown_Click(object sender, EventArgs e)
        {
            try
            {
                moveSagyouRow(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0904;" + ex.Message);
            }
        }

        /// <summary>
        /// Moves the current row one place up.
        /// </summary>
        private void btnNaiyouUp_Click(object sender, EventArgs e)
        {
            try
            {
                moveSagyouRow(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0905;" + ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick rows from earlier project work and appends the chosen rows to the
        /// displayed day.
        /// </summary>
        private void mnuRirekiInput_Click(object sender, EventArgs e)
        {
            try
            {
                if (!beginSagyouChange())
                {
                    return;
                }
                // 過去の作業（選択日より前）から選んで、選択日に追加する
                using (FRireki frm = new FRireki())
                {
                    // Only rows dated before the displayed day are offered.
                    frm.clpmRirekiList = getRirekiList(sagyouDate);
                    frm.clpmDate = sagyouDate;
                    if (frm.ShowDialog(this) == DialogResult.OK && frm.clpmSelectList.Count > 0)
                    {
                        addRirekiRows(frm.clpmSelectList);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0906;" + ex.Message);
            }
        }
        #endregion

        #region 作業入力（グリッド）
        /// <summary>
        /// Blocks editing when no file is open.
        /// </summary>
        private void gSagyou_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // ファイルが開かれていなければ入力させない
            if (!checkFileOpen())
            {
                e.Cancel = true;
                return;
            }
            hideAutoInput();
            // Records the value before editing so that gSagyou_CellEndEdit can skip writes when
            // nothing changed.
            sagyouOldValue = Convert.ToString(gSagyou.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Double-click opens the pick list. showAutoInput ignores columns other than project name
        /// and process.
        /// </summary>
        private void gSagyou_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // プロジェクト名・工程は入力候補のリストを出す
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    gSagyou.EndEdit();
                    showAutoInput(e.RowIndex, e.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0907;" + ex.Message);
            }
        }

        /// <summary>
        /// Commits one edited cell into the file data.
        /// </summary>
        private void gSagyou_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string value = Convert.ToString(gSagyou.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim();
                // Trimmed input equal to the old value writes nothing and does not mark the file
                // changed.
                if (value == sagyouOldValue)
                {
                    return;
                }
                double d;
                // The key filter still lets through text such as "1.2.3", so a work time that does
                // not parse is rejected here and the old text is put back.
                if (gSagyou.Columns[e.ColumnIndex].Name == dataKinmu.COL_PROJ_WORKTIME && value != "" && !double.TryParse(value, out d))
                {
                    MessageBox.Show(ERROR_NUM);
                    gSagyou.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sagyouOldValue;
                    return;
                }
                // setSagyouValue reloads the rows from the file and writes this one cell.
                setSagyouValue(e.RowIndex, gSagyou.Columns[e.ColumnIndex].Name, value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0908;" + ex.Message);
            }
        }

        private void gSagyou_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 別のセルに移ったら入力候補を閉じる
            hideAutoInput();
        }

        /// <summary>
        /// Right-clicking a cell makes it current and shows the cell menu at the mouse position.
        /// </summary>
        private void gSagyou_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // セルの右クリック：セルのメニュー（リストから選択はプロジェクト名・工程だけ）
                // （行番号の右クリックは MouseDown で行のメニュー）
                if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                gSagyou.EndEdit();
                hideAutoInput();
                gSagyou.CurrentCell = gSagyou.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string col = gSagyou.Columns[e.ColumnIndex].Name;
                // The list item in the menu is enabled only on the project name and process
                // columns, the only ones that have pick lists.
                mnuListSelect.Enabled = (col == dataKinmu.COL_PROJ_PJNM || col == dataKinmu.COL_PROJ_PROGRESS_ID);
                mnuSagyouCellGrid.Show(gSagyou, gSagyou.PointToClient(Control.MousePosition));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0909;" + ex.Message);
            }
        }

        private void gSagyou_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // 値の確定は CellEndEdit で行う
        }

        /// <summary>
        /// The grid reuses one TextBox editing control across columns. The handler is therefore
        /// removed first and added back only for the work time column, which avoids a double
        /// subscription and keeps the filter out of other columns.
        /// </summary>
        private void gSagyou_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 作業時間は数字と小数点だけ入力できる
            TextBox txt = e.Control as TextBox;
            if (txt == null)
            {
                return;
            }
            txt.KeyPress -= sagyouTime_KeyPress;
            if (gSagyou.CurrentCell.OwningColumn.Name == dataKinmu.COL_PROJ_WORKTIME)
            {
                txt.KeyPress += sagyouTime_KeyPress;
            }
        }

        private void sagyouTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and other control keys, digits and the decimal point pass through. Every
            // other character is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void gSagyou_Scroll(object sender, ScrollEventArgs e)
        {
            // 入力候補はセルの位置に出しているので、スクロールしたら閉じる
            hideAutoInput();
        }

        private void gSagyou_SizeChanged(object sender, EventArgs e)
        {
            hideAutoInput();
        }

        /// <summary>
        /// Changes only how cells look. The stored value stays as it is.
        /// </summary>
        private void GSagyou_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // 作業時間は小数２桁で表示
            double d;
            // Only work time text that parses is reformatted, so "1.5" shows as "1.50" and a blank
            // stays blank.
            if (gSagyou.Columns[e.ColumnIndex].Name == dataKinmu.COL_PROJ_WORKTIME && e.Value != null && double.TryParse(e.Value.ToString(), out d))
            {
                e.Value = d.ToString("0.00");
                e.FormattingApplied = true;
            }
            //選択時の色
            e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(settei.GridSelectionBackColor, e.CellStyle.BackColor);
            e.CellStyle.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// Draws 1-based row numbers, right-aligned with 6 units of space at the right of the row
        /// header.
        /// </summary>
        private void GSagyou_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // 行番号
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, gSagyou.RowHeadersWidth - 6, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), gSagyou.Font, rect, Color.DimGray,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Handles a drop from this grid, either moving a row or copying a cell value.
        /// </summary>
        private void gSagyou_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (dragGrid != DRAG_GRID_SAGYOU || sagyouDragRow < 0)
                {
                    return;
                }
                Point p = gSagyou.PointToClient(new Point(e.X, e.Y));
                DataGridView.HitTestInfo hit = gSagyou.HitTest(p.X, p.Y);
                // Drops outside the rows, or back onto the source row, do nothing.
                if (hit.RowIndex < 0 || hit.RowIndex == sagyouDragRow)
                {
                    return;
                }
                // The target index is taken before the removal. With rows A, B, C, dropping A on C
                // gives B, C, A. Dropping C on A gives C, A, B.
                if (sagyouDragCol < 0)
                {
                    // 行番号から：行を移動
                    List<string[]> rows = getProjRows(sagyouDate);
                    string[] row = rows[sagyouDragRow];
                    rows.RemoveAt(sagyouDragRow);
                    rows.Insert(hit.RowIndex, row);
                    changeSagyou(rows, hit.RowIndex);
                }
                else if (hit.ColumnIndex == sagyouDragCol)
                {
                    // セルから：同じ項目に値をコピー
                    setSagyouValue(hit.RowIndex, gSagyou.Columns[sagyouDragCol].Name,
                        Convert.ToString(gSagyou.Rows[sagyouDragRow].Cells[sagyouDragCol].Value));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0910;" + ex.Message);
            }
        }

        /// <summary>
        /// Entering the grid gets the same effect check as moving over it.
        /// </summary>
        private void gSagyou_DragEnter(object sender, DragEventArgs e)
        {
            gSagyou_DragOver(sender, e);
        }

        /// <summary>
        /// Shows the move or copy cursor only where the drop would be accepted.
        /// </summary>
        private void gSagyou_DragOver(object sender, DragEventArgs e)
        {
            // 作業グリッドから始めたドラッグだけ受ける（セルは同じ列だけ）
            e.Effect = DragDropEffects.None;
            if (dragGrid != DRAG_GRID_SAGYOU)
            {
                return;
            }
            Point p = gSagyou.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = gSagyou.HitTest(p.X, p.Y);
            if (hit.RowIndex >= 0 && (sagyouDragCol < 0 || hit.ColumnIndex == sagyouDragCol))
            {
                // Row headers move rows. Cells copy a value within the same column only.
                e.Effect = (sagyouDragCol < 0) ? DragDropEffects.Move : DragDropEffects.Copy;
            }
        }

        private void gSagyou_DragLeave(object sender, EventArgs e)
        {
            // グリッドの外に出たドラッグはドロップされない（ドラッグ元は MouseMove で戻す）
        }

        /// <summary>
        /// Keyboard shortcuts on the work grid.
        /// </summary>
        private void gSagyou_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete：選択セルを消す／F4：入力候補
                if (e.KeyCode == Keys.Delete && !gSagyou.IsCurrentCellInEditMode)
                {
                    // Delete clears the selected cells only when no cell is being edited, so it
                    // does not interfere with typing.
                    mnuDelete_Click(sender, EventArgs.Empty);
                }
                else if (e.KeyCode == Keys.F4 && gSagyou.CurrentCell != null)
                {
                    gSagyou.EndEdit();
                    showAutoInput(gSagyou.CurrentCell.RowIndex, gSagyou.CurrentCell.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0911;" + ex.Message);
            }
        }

        /// <summary>
        /// Records a possible drag source on left-click, and opens the row menu on a right-click on
        /// a row header.
        /// </summary>
        private void gSagyou_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Mono は編集を終えて一覧を離れるとキーボードのフォーカスを戻さないので、左クリックで戻す
                if (e.Button == MouseButtons.Left && !gSagyou.ContainsFocus)
                {
                    gSagyou.Focus();
                }
                // Cleared on every press, so a press outside rows and cells can never start a
                // drag.
                sagyouDragRow = -1;
                DataGridView.HitTestInfo hit = gSagyou.HitTest(e.X, e.Y);
                if (hit.RowIndex < 0 || (hit.Type != DataGridViewHitTestType.RowHeader && hit.Type != DataGridViewHitTestType.Cell))
                {
                    return;
                }
                if (e.Button == MouseButtons.Left)
                {
                    // ドラッグ元の候補（行番号またはセル）
                    sagyouDragRow = hit.RowIndex;
                    // On a row header the column index is -1, which later marks the drag as a row
                    // move.
                    sagyouDragCol = hit.ColumnIndex;
                    Size size = SystemInformation.DragSize;
                    sagyouDragBox = new Rectangle(e.X - size.Width / 2, e.Y - size.Height / 2, size.Width, size.Height);
                }
                else if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.RowHeader)
                {
                    // 行番号の右クリック：行のメニュー（選択されていない行なら、その行を選ぶ）
                    gSagyou.EndEdit();
                    hideAutoInput();
                    DataGridViewRow row = gSagyou.Rows[hit.RowIndex];
                    // Right-clicking an unselected row selects only that row, so the row menu
                    // works on it.
                    if (!row.Selected)
                    {
                        gSagyou.CurrentCell = row.Cells[dataKinmu.COL_PROJ_PJNM];
                        gSagyou.ClearSelection();
                        row.Selected = true;
                    }
                    // The three paste items are usable only after rows have been copied.
                    bool copied = sagyouCopyRows.Count > 0;
                    mnuRowPaste.Enabled = copied;
                    mnuRowCopyPaste.Enabled = copied;
                    mnuRowCopyAdd.Enabled = copied;
                    mnuSagyouGrid.Show(gSagyou, e.Location);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0922;" + ex.Message);
            }
        }

        /// <summary>
        /// Starts a drag once the mouse moves out of sagyouDragBox with the left button held.
        /// </summary>
        private void gSagyou_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // 左ボタンで少し動かしたらドラッグを始める（他のグリッドのドラッグ中・入力中は始めない）
                if ((e.Button & MouseButtons.Left) == 0 || sagyouDragRow < 0 || sagyouDragBox.Contains(e.Location) || dragGrid >= 0
                    || gSagyou.IsCurrentCellInEditMode || string.IsNullOrEmpty(kinmu.dataFilePath))
                {
                    return;
                }
                // Marks this grid as the drag source, which the DragOver and DragDrop handlers
                // require.
                dragGrid = DRAG_GRID_SAGYOU;
                try
                {
                    // DoDragDrop returns only after the drop or cancel, so the finally block then
                    // clears both the shared flag and the source row.
                    gSagyou.DoDragDrop(sagyouDragRow.ToString(), DragDropEffects.Move | DragDropEffects.Copy);
                }
                finally
                {
                    dragGrid = -1;
                    sagyouDragRow = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0912;" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the source so that a later move without a press does not start a drag.
        /// </summary>
        private void gSagyou_MouseUp(object sender, MouseEventArgs e)
        {
            sagyouDragRow = -1;
        }
        #endregion

        #region 作業入力（行のメニュー・セルのメニュー）
        /// <summary>
        /// The menu item runs the same code as the toolbar button.
        /// </summary>
        private void mnuRowAdd_Click(object sender, EventArgs e)
        {
            btnRowAdd_Click(sender, e);
        }

        /// <summary>
        /// Inserts one empty row at the current row, or at the top when no row is current, and
        /// selects it.
        /// </summary>
        private void mnuRowInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (!beginSagyouChange())
                {
                    return;
                }
                List<string[]> rows = getProjRows(sagyouDate);
                int cur = Math.Max(0, getSagyouCurrentRow());
                rows.Insert(cur, newSagyouRow());
                changeSagyou(rows, cur);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0913;" + ex.Message);
            }
        }

        private void mnuRowDelete_Click(object sender, EventArgs e)
        {
            btnRowDelete_Click(sender, e);
        }

        /// <summary>
        /// Copies the selected rows, in top-to-bottom order, into sagyouCopyRows.
        /// </summary>
        private void mnuRowCopy_Click(object sender, EventArgs e)
        {
            try
            {
                gSagyou.EndEdit();
                List<string[]> rows = getProjRows(sagyouDate);
                List<string[]> copy = new List<string[]>();
                foreach (int i in getSagyouSelectRows())
                {
                    copy.Add((string[])rows[i].Clone());
                }
                // With nothing selected, the rows copied earlier stay in the buffer.
                if (copy.Count > 0)
                {
                    sagyouCopyRows = copy;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0914;" + ex.Message);
            }
        }

        /// <summary>
        /// Paste mode 0.
        /// </summary>
        private void mnuRowPaste_Click(object sender, EventArgs e)
        {
            // コピーした行を選択行の前に挿入
            pasteSagyouRows(0);
        }

        /// <summary>
        /// Paste mode 1.
        /// </summary>
        private void mnuRowCopyPaste_Click(object sender, EventArgs e)
        {
            // コピーした行を選択行から上書き
            pasteSagyouRows(1);
        }

        /// <summary>
        /// Paste mode 2.
        /// </summary>
        private void mnuRowCopyAdd_Click(object sender, EventArgs e)
        {
            // コピーした行を最後に追加
            pasteSagyouRows(2);
        }

        /// <summary>
        /// Opens the pick list for the current cell.
        /// </summary>
        private void mnuListSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (gSagyou.CurrentCell != null)
                {
                    showAutoInput(gSagyou.CurrentCell.RowIndex, gSagyou.CurrentCell.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0915;" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the text of every selected cell in the file data.
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // 選択セルの値を消す
                if (gSagyou.CurrentCell == null || !beginSagyouChange())
                {
                    return;
                }
                List<string[]> rows = getProjRows(sagyouDate);
                foreach (DataGridViewCell cell in gSagyou.SelectedCells)
                {
                    // Grid columns are created in SAGYOU_COLS order, so the grid's column index is
                    // also the index into the row array.
                    rows[cell.RowIndex][cell.ColumnIndex] = "";
                    if (cell.OwningColumn.Name == dataKinmu.COL_PROJ_PJNM)
                    {
                        // Index 0 is the project code, which would otherwise stay behind for a
                        // cleared project name.
                        rows[cell.RowIndex][0] = "";
                    }
                }
                // -1 keeps the current selection after the grid is redrawn.
                changeSagyou(rows, -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0916;" + ex.Message);
            }
        }
        #endregion

        #region 作業入力（入力候補）
        /// <summary>
        /// Double-clicking an item puts it into the cell.
        /// </summary>
        private void lstAutoInput_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                pickAutoInput((ListBox)sender);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0917;" + ex.Message);
            }
        }

        /// <summary>
        /// Return picks the highlighted item. Escape closes the list and returns focus to the grid.
        /// </summary>
        private void lstAutoInput_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    pickAutoInput((ListBox)sender);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    hideAutoInput();
                    gSagyou.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0918;" + ex.Message);
            }
        }

        private void lstAutoInput_Leave(object sender, EventArgs e)
        {
            // 削除のメニューを出している間は閉じない
            if (!mnuHis.Visible)
            {
                ((ListBox)sender).Visible = false;
            }
        }

        /// <summary>
        /// Removes the highlighted item from the stored project or process list and from the
        /// ListBox.
        /// </summary>
        private void mnuHisClear_Click(object sender, EventArgs e)
        {
            try
            {
                // 選んでいる候補を削除
                ListBox lst = getAutoInputList();
                if (lst == null || lst.SelectedItem == null)
                {
                    return;
                }
                if (lst == lstAutoInputPjNm)
                {
                    // The item comes out of the stored list, so it is no longer offered in later
                    // lists.
                    kinmu.sListDel(ref kinmu.Data.PjNmList, lst.SelectedItem.ToString());
                }
                else
                {
                    kinmu.sListDel(ref kinmu.Data.KouteiList, lst.SelectedItem.ToString());
                }
                int index = lst.SelectedIndex;
                lst.Items.RemoveAt(index);
                if (lst.Items.Count > 0)
                {
                    // Keeps the highlight at the same position, or on the new last item.
                    lst.SelectedIndex = Math.Min(index, lst.Items.Count - 1);
                }
                lst.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0919;" + ex.Message);
            }
        }

        /// <summary>
        /// Removes every listed item from the stored list, then empties and hides the ListBox.
        /// </summary>
        private void mnuHisAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                // 候補をすべて削除
                ListBox lst = getAutoInputList();
                if (lst == null)
                {
                    return;
                }
                // Only the stored list changes inside this loop. The ListBox items are cleared
                // after it ends.
                foreach (object item in lst.Items)
                {
                    if (lst == lstAutoInputPjNm)
                    {
                        kinmu.sListDel(ref kinmu.Data.PjNmList, item.ToString());
                    }
                    else
                    {
                        kinmu.sListDel(ref kinmu.Data.KouteiList, item.ToString());
                    }
                }
                lst.Items.Clear();
                hideAutoInput();
                gSagyou.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0920;" + ex.Message);
            }
        }
        #endregion

        #region 作業入力（表示）
        /// <summary>
        /// 選択日（勤務グリッドの選択行の日）の作業を作業グリッドに表示する
        /// </summary>
        private void dispSagyou()
        {
            // The columns are created on the first display only.
            if (gSagyou.Columns.Count == 0)
            {
                setSagyouGridColumns();
            }
            hideAutoInput();
            // CancelEdit restores the cell first, so the following EndEdit finds an unchanged
            // value in gSagyou_CellEndEdit and writes nothing.
            if (gSagyou.IsCurrentCellInEditMode)
            {
                gSagyou.CancelEdit();
                gSagyou.EndEdit();
            }
            DateTime date = getSelectDate();
            string youbi;
            int youbiNo;
            CommonParts.getYoubi(date, out youbi, out youbiNo);
            lblDate.Text = date.ToString("yyyy/MM/dd");
            lblProjYoubi.Text = "(" + youbi + ")";
            // Redisplaying the same day keeps the selection. A new day selects the first row.
            bool sameDay = (date == sagyouDate);
            sagyouDate = date;
            showSagyouRows(sameDay ? -1 : 0);
            dispTimeDiff();
        }

        /// <summary>
        /// 作業グリッドの列（一度だけ）
        /// </summary>
        private void setSagyouGridColumns()
        {
            // These arrays pair by index with SAGYOU_COLS. The hidden project code column has an
            // empty header.
            string[] headers = { "", "プロジェクト", "工程", "作業内容", "作業時間" };
            int[] maxLength = { MAX_LENGTH_PROJ_NAME, MAX_LENGTH_PROJ_NAME, MAX_LENGTH_KOUTEI_NAME, MAX_LENGTH_SAGYOU_NAIYOU, MAX_LENGTH_KOUSUU };
            int[] width = { 10, 280, 120, 400, 90 };
            for (int i = 0; i < SAGYOU_COLS.Length; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = SAGYOU_COLS[i];
                col.HeaderText = headers[i];
                col.MaxInputLength = maxLength[i];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Width = width[i];
                gSagyou.Columns.Add(col);
            }
            // プロジェクトCDは持つだけ（プロジェクト名から引く）
            gSagyou.Columns[dataKinmu.COL_PROJ_PJCD].Visible = false;
            // The content column takes any width left over.
            gSagyou.Columns[dataKinmu.COL_PROJ_NAIYO].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gSagyou.Columns[dataKinmu.COL_PROJ_WORKTIME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 行の追加・削除はボタンとメニューで行う
            gSagyou.AllowUserToAddRows = false;
            // Users cannot add or delete rows directly in the grid, so grid rows always match the
            // file rows one to one.
            gSagyou.AllowUserToDeleteRows = false;
            gSagyou.AllowUserToResizeRows = false;
        }

        /// <summary>
        /// 作業グリッドをファイルの作業行（表示している日）にする。行数が同じなら値だけ置き換える。
        /// </summary>
        /// <param name="selRow">選ぶ行（-1:選択を変えない）</param>
        private void showSagyouRows(int selRow)
        {
            List<string[]> rows = getProjRows(sagyouDate);
            // Rebuilds only when the row count changes. Otherwise it overwrites the cell values,
            // which keeps the scroll position and selection.
            if (gSagyou.Rows.Count != rows.Count)
            {
                gSagyou.Rows.Clear();
                foreach (string[] r in rows)
                {
                    gSagyou.Rows.Add(r);
                }
            }
            else
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    for (int j = 0; j < SAGYOU_COLS.Length; j++)
                    {
                        gSagyou.Rows[i].Cells[j].Value = rows[i][j];
                    }
                }
            }
            if (selRow >= 0 && gSagyou.Rows.Count > 0)
            {
                // Clamped so that a request past the end selects the last row.
                selRow = Math.Min(selRow, gSagyou.Rows.Count - 1);
                gSagyou.CurrentCell = gSagyou.Rows[selRow].Cells[dataKinmu.COL_PROJ_PJNM];
            }
        }

        /// <summary>
        /// 時間差：その日の実働時間－作業時間の合計
        /// </summary>
        private void dispTimeDiff()
        {
            // Working time for the day minus the sum of its project times.
            dataKinmuDateClass kd = clsPatListAction.getKinmuJohoDate(kinmu, pattern, sagyouDate);
            double diff = kd.kadou - kd.sagyou;
            lblTimeDiff2.Text = diff.ToString("0.00") + "h";
            // For example, 8.00 hours worked and 7.50 hours of projects shows "0.50h" in red. Only
            // an exact match is black.
            lblTimeDiff2.ForeColor = (diff == 0) ? Color.Black : Color.Red;
        }
        #endregion

        #region 作業入力（共通の処理）
        /// <summary>
        /// ファイルの作業行（日付の行、ファイルの順）。列は SAGYOU_COLS の順。
        /// </summary>
        private List<string[]> getProjRows(DateTime date)
        {
            // Never returns null. A day without rows gives an empty list.
            List<string[]> rows = new List<string[]>();
            DataRow[] dr = kinmu.getProjJoho(date);
            if (dr == null)
            {
                return rows;
            }
            foreach (DataRow r in dr)
            {
                string[] s = new string[SAGYOU_COLS.Length];
                for (int j = 0; j < SAGYOU_COLS.Length; j++)
                {
                    // Every cell is converted to text, so the row arrays hold strings only.
                    s[j] = r[SAGYOU_COLS[j]].ToString();
                }
                rows.Add(s);
            }
            return rows;
        }

        /// <summary>
        /// 日の作業行をまとめて置き換える。作業時間の合計が48時間を超えるときは何も変えない。
        /// </summary>
        /// <returns>false:48時間を超える（変更を中止）</returns>
        private bool updateProjSagyou(DateTime date, List<string[]> rows)
        {
            // Only values that parse are added. 24 + 24.25 = 48.25 exceeds the limit and nothing
            // is written, while exactly 48 is allowed.
            double total = 0;
            foreach (string[] r in rows)
            {
                double d;
                if (double.TryParse(r[SAGYOU_COLS.Length - 1], out d))
                {
                    total += d;
                }
            }
            if (total > MAX_SAGYOU_DAY)
            {
                return false;
            }

            // 日の行を消して（削除した行は残さない）、この順に追加する
            kinmu.deleteProjSagyou(date);
            // AcceptChanges on the whole project data set also commits every other pending change
            // in that set.
            kinmu.Data.Proj.AcceptChanges();
            DataTable t = kinmu.Data.Proj.Tables[0];
            foreach (string[] r in rows)
            {
                DataRow row = t.NewRow();
                // Each new row gets the date. The loop then copies the code, name, process and
                // content as text.
                row[dataKinmu.COL_PROJ_DATE] = date;
                for (int j = 0; j < SAGYOU_COLS.Length - 1; j++)
                {
                    row[SAGYOU_COLS[j]] = r[j];
                }
                // A blank work time leaves the column unset. Any other value is stored as a
                // number.
                if (r[SAGYOU_COLS.Length - 1] != "")
                {
                    row[dataKinmu.COL_PROJ_WORKTIME] = double.Parse(r[SAGYOU_COLS.Length - 1]);
                }
                t.Rows.Add(row);
            }
            return true;
        }

        /// <summary>
        /// 表示している日の作業行を置き換えて、月の表示・作業グリッド・ファイルの変更を更新する。
        /// 48時間を超えるときはメッセージを出して元の行のままにする。
        /// </summary>
        private bool changeSagyou(List<string[]> rows, int selRow)
        {
            // On rejection the grid is redrawn from the unchanged file data, which undoes whatever
            // the grid showed.
            if (!updateProjSagyou(sagyouDate, rows))
            {
                MessageBox.Show(ERROR_MSG_48OVER);
                showSagyouRows(-1);
                return false;
            }
            // The month view is refreshed before the grid, so both show the new rows.
            dispMonth();
            setKinmuChanged();
            showSagyouRows(selRow);
            dispTimeDiff();
            return true;
        }

        /// <summary>
        /// セルの値を１つ変える（作業時間は0.25時間単位に丸め、プロジェクト名・工程は入力候補に加える）
        /// </summary>
        private bool setSagyouValue(int row, string colName, string value)
        {
            // Reloads the day's rows, so the change applies to the file data and not to the grid
            // contents.
            List<string[]> rows = getProjRows(sagyouDate);
            int col = Array.IndexOf(SAGYOU_COLS, colName);
            if (colName == dataKinmu.COL_PROJ_WORKTIME && value != "")
            {
                double old;
                double.TryParse(rows[row][col], out old);
                // A non-empty work time goes to clsPatListAction.checkSagyouTime together with the
                // old value, and the result is stored as text.
                value = clsPatListAction.checkSagyouTime(value, old).ToString();
            }
            else if (colName == dataKinmu.COL_PROJ_PJNM)
            {
                // The project code is looked up from the name and cleared when the name is
                // cleared.
                rows[row][0] = (value == "") ? "" : kinmu.getPjcd(value);
                if (value != "")
                {
                    // A new name or process joins its pick list.
                    kinmu.sListAdd(ref kinmu.Data.PjNmList, value);
                }
            }
            else if (colName == dataKinmu.COL_PROJ_PROGRESS_ID && value != "")
            {
                kinmu.sListAdd(ref kinmu.Data.KouteiList, value);
            }
            rows[row][col] = value;
            // -1 keeps the selection on the edited cell.
            return changeSagyou(rows, -1);
        }

        /// <summary>
        /// 作業行を変える前：ファイルが開かれているか確かめ、入力中の値を確定する
        /// </summary>
        private bool beginSagyouChange()
        {
            // Returns false without committing edits when no file is open.
            if (!checkFileOpen())
            {
                return false;
            }
            gSagyou.EndEdit();
            hideAutoInput();
            return true;
        }

        private string[] newSagyouRow()
        {
            // Five empty strings, one per SAGYOU_COLS entry.
            return new string[] { "", "", "", "", "" };
        }

        private int getSagyouCurrentRow()
        {
            // -1 means there is no current cell.
            return (gSagyou.CurrentCell == null) ? -1 : gSagyou.CurrentCell.RowIndex;
        }

        /// <summary>
        /// 選択している行（選択セルの行、なければ今の行）。上から順。
        /// </summary>
        private List<int> getSagyouSelectRows()
        {
            // Each row appears once, however many of its cells are selected.
            List<int> sel = new List<int>();
            foreach (DataGridViewCell cell in gSagyou.SelectedCells)
            {
                if (!sel.Contains(cell.RowIndex))
                {
                    sel.Add(cell.RowIndex);
                }
            }
            if (sel.Count == 0 && getSagyouCurrentRow() >= 0)
            {
                sel.Add(getSagyouCurrentRow());
            }
            // Sorted ascending, which btnRowDelete_Click relies on when it removes rows from the
            // end.
            sel.Sort();
            return sel;
        }

        /// <summary>
        /// 今の行を上（-1）・下（1）に動かす
        /// </summary>
        private void moveSagyouRow(int step)
        {
            int cur = getSagyouCurrentRow();
            // Moves that would leave the table do nothing. For example, row 0 moving up gives -1.
            if (!beginSagyouChange() || cur < 0 || cur + step < 0 || cur + step >= gSagyou.Rows.Count)
            {
                return;
            }
            List<string[]> rows = getProjRows(sagyouDate);
            string[] row = rows[cur];
            // Swaps the two rows and keeps the selection on the moved row.
            rows[cur] = rows[cur + step];
            rows[cur + step] = row;
            changeSagyou(rows, cur + step);
        }

        /// <summary>
        /// コピーした行を貼り付ける
        /// </summary>
        /// <param name="mode">0:選択行の前に挿入 / 1:選択行から上書き / 2:最後に追加</param>
        private void pasteSagyouRows(int mode)
        {
            try
            {
                if (sagyouCopyRows.Count == 0 || !beginSagyouChange())
                {
                    return;
                }
                List<string[]> rows = getProjRows(sagyouDate);
                // Mode 2, or a grid with no current row, starts at the end.
                int cur = (mode == 2 || getSagyouCurrentRow() < 0) ? rows.Count : getSagyouCurrentRow();
                for (int i = 0; i < sagyouCopyRows.Count; i++)
                {
                    string[] r = (string[])sagyouCopyRows[i].Clone();
                    // In mode 1, rows are overwritten while rows exist, and the rest are appended.
                    // With 3 rows, current row 2 and two copied rows, row 2 is replaced and one
                    // row is added. In mode 0, copying X and Y at row 1 puts them at 1 and 2 and
                    // moves the old row 1 to 3.
                    if (mode == 1 && cur + i < rows.Count)
                    {
                        rows[cur + i] = r;
                    }
                    else
                    {
                        rows.Insert(Math.Min(cur + i, rows.Count), r);
                    }
                }
                // Selects the first pasted row.
                changeSagyou(rows, cur);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0921;" + ex.Message);
            }
        }

        /// <summary>
        /// 履歴：選択日より前の作業行（同じ内容は１つ、新しい日から）
        /// </summary>
        private List<dataRirekiList> getRirekiList(DateTime date)
        {
            List<dataRirekiList> list = new List<dataRirekiList>();
            // Covers every project row up to the day before the displayed date.
            DataRow[] dr = kinmu.getProjJohoFromTo(DateTime.MinValue, date.AddDays(-1));
            if (dr == null)
            {
                return list;
            }
            // Newest first, so each kept entry is the most recent of its duplicates. Rows count as
            // duplicates only when the name, process, content and hours all match.
            foreach (DataRow r in dr.OrderByDescending(x => (DateTime)x[dataKinmu.COL_PROJ_DATE]))
            {
                dataRirekiList rk = new dataRirekiList();
                rk.ProjectName = r[dataKinmu.COL_PROJ_PJNM].ToString();
                rk.Koutei = r[dataKinmu.COL_PROJ_PROGRESS_ID].ToString();
                rk.SagyouNaiyou = r[dataKinmu.COL_PROJ_NAIYO].ToString();
                rk.Kousuu = r[dataKinmu.COL_PROJ_WORKTIME].ToString();
                if (!list.Exists(x => x.ProjectName == rk.ProjectName && x.Koutei == rk.Koutei
                    && x.SagyouNaiyou == rk.SagyouNaiyou && x.Kousuu == rk.Kousuu))
                {
                    list.Add(rk);
                }
            }
            return list;
        }

        /// <summary>
        /// 履歴で選んだ行を、表示している日の最後に追加する
        /// </summary>
        private bool addRirekiRows(List<dataRirekiList> select)
        {
            List<string[]> rows = getProjRows(sagyouDate);
            foreach (dataRirekiList rk in select)
            {
                // The code comes from the current name lookup, not from the history entry.
                rows.Add(new string[] { kinmu.getPjcd(rk.ProjectName), rk.ProjectName, rk.Koutei, rk.SagyouNaiyou, rk.Kousuu });
            }
            return changeSagyou(rows, rows.Count - 1);
        }

        /// <summary>
        /// 入力候補（プロジェクト名・工程）をセルの下に出す
        /// </summary>
        private void showAutoInput(int row, int col)
        {
            // Only the project name and process columns have a pick list.
            string colName = gSagyou.Columns[col].Name;
            ListBox lst;
            List<string> items;
            if (colName == dataKinmu.COL_PROJ_PJNM)
            {
                lst = lstAutoInputPjNm;
                items = kinmu.Data.PjNmList;
            }
            else if (colName == dataKinmu.COL_PROJ_PROGRESS_ID)
            {
                lst = lstAutoInputKoutei;
                items = kinmu.Data.KouteiList;
            }
            else
            {
                return;
            }
            hideAutoInput();
            // Nothing is shown when no file is open or the stored list is empty.
            if (!checkFileOpen() || items == null || items.Count == 0)
            {
                return;
            }
            lst.Items.Clear();
            lst.Items.AddRange(items.ToArray());
            // The list goes just below the cell, using the grid's own position as the offset.
            Rectangle rect = gSagyou.GetCellDisplayRectangle(col, row, false);
            lst.Location = new Point(gSagyou.Left + rect.Left, gSagyou.Top + rect.Bottom);
            // At least 120 wide, so it is not narrower than that even for a narrow cell.
            lst.Width = Math.Max(120, rect.Width);
            // Stores the row, because focus moves to the list and the current cell may change
            // before an item is picked.
            lst.Tag = row;
            // The first item starts highlighted, so Return picks it at once.
            lst.SelectedIndex = 0;
            lst.Visible = true;
            lst.BringToFront();
            lst.Focus();
        }

        /// <summary>
        /// 入力候補で選んだ値をセルに入れる
        /// </summary>
        private void pickAutoInput(ListBox lst)
        {
            // Does nothing when no item is selected, or when the stored row no longer exists
            // because the grid has shrunk.
            if (lst.SelectedItem == null || !(lst.Tag is int) || (int)lst.Tag >= gSagyou.Rows.Count)
            {
                return;
            }
            // Which list was used decides the column.
            string col = (lst == lstAutoInputPjNm) ? dataKinmu.COL_PROJ_PJNM : dataKinmu.COL_PROJ_PROGRESS_ID;
            int row = (int)lst.Tag;
            lst.Visible = false;
            gSagyou.Focus();
            setSagyouValue(row, col, lst.SelectedItem.ToString());
        }

        /// <summary>
        /// 表示している入力候補（削除のメニューを出したリスト）
        /// </summary>
        private ListBox getAutoInputList()
        {
            // The ListBox that the history menu was opened on. It is null when the menu was opened
            // elsewhere.
            return mnuHis.SourceControl as ListBox;
        }

        /// <summary>
        /// Hides both lists, whichever one is shown.
        /// </summary>
        private void hideAutoInput()
        {
            lstAutoInputPjNm.Visible = false;
            lstAutoInputKoutei.Visible = false;
        }
        #endregion
    }
}
