/*
 * Edits the list of working-time patterns held in clpmPattern.Data: a grid bound to a DataTable
 * lists them, and the selected one is edited through date pickers, a numeric box and a check box.
 * Edits go straight into the live lists, so a cloned snapshot of the pattern list and the calendar
 * pattern list is taken on load and on each update. On closing, if the string forms differ from
 * the snapshot and the user answers No, both lists are put back; otherwise clpmUpdFlg is set for
 * the caller. The selection is tracked by name in selectName, and dispFlg is raised while the form
 * writes to its own controls so that their change events don't write back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Datas;

namespace Pattern
{
    /// <summary>
    /// 所定時間のパターン（時刻情報マスタ）
    /// </summary>
    public partial class M_TimeTable : Form
    {
        #region 変数定義
        /// <summary> 設定情報 </summary>
        public dataSettei clpmSettei = null;
        /// <summary> 勤務カレンダーデータ </summary>
        public dataPattern clpmPattern = null;
        /// <summary> 更新フラグ </summary>
        public bool clpmUpdFlg = false;

        // 開いた時（更新した時）の状態。閉じる時に「いいえ」ならこれに戻す
        private List<timeTable> oldTimeTableList;
        private List<syukkinPattern> oldPatternMasterList;

        /// <summary>
        /// Row i always shows TimeList[i]; setTimeTableRow and CellFormatting both rely on this
        /// position match.
        /// </summary>
        private DataTable dtTimeTable = new DataTable();
        // 選択中のパターン名
        private string selectName = "";
        // 表示中（入力部品の値の変更をマスタに書き戻さない）
        private bool dispFlg = false;

        /// <summary>
        /// Index i is rest slot i+1 as mapped by getRest and setRest; both loops run over exactly
        /// five slots.
        /// </summary>
        private DateTimePicker[] dtpRestStart;
        private DateTimePicker[] dtpRestEnd;

        private const string COL_TIMETABLE_NAME = "パターン名";
        private const string COL_TIMETABLE_STARTEND = "勤務時間";
        private const string COL_TIMETABLE_SYOTEI = "所定時間";

        /// <summary>
        /// Passed to the name input dialog as its maximum length.
        /// </summary>
        private const int INPUT_MAX_LENGTH_TIMETABLE_NAME = 3;

        private const string MSG_SAVE = "所定時間のパターンが変更されています。\r\n保存しますか？";
        private const string ERROR_MSG = "予期しないエラーが発生しました。";
        #endregion

        /// <summary>
        /// コンストラクタ（所定時間のパターン）
        /// </summary>
        public M_TimeTable()
        {
            InitializeComponent();

            // Built after InitializeComponent because the pickers exist only once it has run.
            this.dtpRestStart = new DateTimePicker[] { dtpRestStart1, dtpRestStart2, dtpRestStart3, dtpRestStart4, dtpRestStart5 };
            this.dtpRestEnd = new DateTimePicker[] { dtpRestEnd1, dtpRestEnd2, dtpRestEnd3, dtpRestEnd4, dtpRestEnd5 };

            // These names also become the grid column names that SelectionChanged and
            // CellFormatting look up.
            this.dtTimeTable.Columns.Add(COL_TIMETABLE_NAME);
            this.dtTimeTable.Columns.Add(COL_TIMETABLE_STARTEND);
            this.dtTimeTable.Columns.Add(COL_TIMETABLE_SYOTEI);
        }

        /// <summary>
        /// Read fresh on every use, so edits land directly in clpmPattern.Data and a list restored
        /// by FormClosing is seen at once; clpmPattern must be set before Load.
        /// </summary>
        private List<timeTable> TimeList
        {
            get { return this.clpmPattern.Data.timeTableMasterList; }
        }

        #region フォームコントロールイベント
        private void M_TimeTable_Load(object sender, EventArgs e)
        {
            try
            {
                // Taken before anything can modify the lists, so it is the baseline for isChanged
                // and for undo.
                this.setSnapshot();

                this.gTimeTable.DataSource = this.dtTimeTable;
                foreach (DataGridViewColumn col in this.gTimeTable.Columns)
                {
                    // Sorting is turned off so that grid row order stays equal to list order.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // An empty list passes "", which leaves nothing selected and disables the edit
                // panel.
                this.setTimeTableList((this.TimeList.Count > 0) ? this.TimeList[0].TimeTableName : "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0001;" + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 更新ボタン：ここまでの変更を確定する（保存は呼出し元が clpmUpdFlg を見て行う）
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Moves the baseline to now, so a later No on closing only undoes changes made after
            // this update.
            this.setSnapshot();
            this.clpmUpdFlg = true;
        }

        private void M_TimeTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Unchanged lists close without asking and leave clpmUpdFlg as it is.
                if (!this.isChanged()) return;

                // Any answer other than No sets the flag; the form itself saves nothing.
                if (MessageBox.Show(MSG_SAVE, "更新確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                {
                    // 開いた時（更新した時）の状態に戻す
                    this.clpmPattern.Data.timeTableMasterList = this.oldTimeTableList;
                    this.clpmPattern.Data.patternMasterList = this.oldPatternMasterList;
                }
                else
                {
                    this.clpmUpdFlg = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0002;" + ex.Message);
            }
        }

        private void gTimeTable_SelectionChanged(object sender, EventArgs e)
        {
            // While setTimeTableList clears and refills rows the grid fires this event for
            // in-between rows; ignoring them keeps selectName on the intended pattern.
            if (this.dispFlg || this.gTimeTable.SelectedRows.Count == 0) return;

            this.selectName = this.gTimeTable[COL_TIMETABLE_NAME, this.gTimeTable.SelectedRows[0].Index].Value.ToString();
            this.dispTimeTable();
        }

        private void gTimeTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows outside the list are skipped, and only the name column takes the pattern's
            // colours.
            if (e.RowIndex < 0 || e.RowIndex >= this.TimeList.Count) return;
            if (this.gTimeTable.Columns[e.ColumnIndex].Name != COL_TIMETABLE_NAME) return;

            // パターン名は、パターンの色で表示する
            e.CellStyle.ForeColor = this.TimeList[e.RowIndex].ForeColor;
            e.CellStyle.BackColor = this.TimeList[e.RowIndex].BackColor;
        }

        /// <summary>
        /// 入力部品の値の変更：選択中のパターンに書き戻す
        /// </summary>
        private void input_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // updateTimeTable returns at once when dispFlg is set, so values written by
                // dispTimeTable don't loop back.
                this.updateTimeTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0003;" + ex.Message);
            }
        }

        /// <summary>
        /// 所定時間を、勤務時間から休憩を除いて求める
        /// </summary>
        private void btnSyoteiCalc_Click(object sender, EventArgs e)
        {
            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, this.selectName);
            // Nothing is selected, for example when the list is empty.
            if (idx < 0) return;

            timeTable tm = this.TimeList[idx];
            double syotei;
            // The result is clamped to 0–24 before assignment, so a computed 25.5 is shown as 24
            // and a negative value as 0.
            clsPatListAction.calculateSyoteiTime(tm.dtStart, tm.dtEnd, tm, out syotei);
            this.nudSyotei.Value = (decimal)Math.Max(0, Math.Min(24, syotei));
        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            this.selectColor(true);
        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            this.selectColor(false);
        }
        #endregion

        #region パターン一覧メニュー
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = this.inputName("パターン名を入力して下さい。", null);
            // null means the dialog was cancelled.
            if (name == null) return;

            string mes = this.addTimeTable(name);
            // An empty string means success; anything else is the message to show.
            if (mes != "")
            {
                MessageBox.Show(mes, "追加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // selectName is "" only when there is no pattern to copy.
            if (this.selectName == "") return;

            string name = this.inputName("コピー先のパターン名を入力して下さい。", null);
            if (name == null) return;

            string mes = this.copyTimeTable(name);
            if (mes != "")
            {
                MessageBox.Show(mes, "コピー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnReName_Click(object sender, EventArgs e)
        {
            if (this.selectName == "") return;

            // The current name is prefilled so the user can edit it.
            string name = this.inputName("変更後の名前を入力して下さい。", this.selectName);
            if (name == null) return;

            string mes = this.renameTimeTable(name);
            if (mes != "")
            {
                MessageBox.Show(mes, "名前変更", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.deleteTimeTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";0004;" + ex.Message);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // -1 moves toward the top; moveTimeTable ignores moves past either end.
            this.moveTimeTable(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.moveTimeTable(1);
        }
        #endregion

        #region パターンの操作
        /// <summary>
        /// 名前の入力（キャンセルは null）
        /// </summary>
        private string inputName(string message, string name)
        {
            M3_TimeTableInp tInp = new M3_TimeTableInp();
            tInp.InputMessage = message;
            tInp.MaxLength = INPUT_MAX_LENGTH_TIMETABLE_NAME;
            tInp.MasterName = name;

            // Any result other than OK returns null, so an empty name typed by the user is still
            // told apart from cancel.
            if (tInp.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return null;
            return tInp.MasterName;
        }

        /// <summary>
        /// パターンの追加
        /// </summary>
        /// <returns>エラーメッセージ（正常時は空文字）</returns>
        private string addTimeTable(string name)
        {
            string mes = clsTimeTableAction.NewAdd(this.TimeList, name);
            // The grid is rebuilt only on success, selecting the new pattern by name.
            if (mes == "") this.setTimeTableList(name);
            return mes;
        }

        /// <summary>
        /// 選択中のパターンのコピー（コピー元の次に入る）
        /// </summary>
        private string copyTimeTable(string name)
        {
            string mes = clsTimeTableAction.Copy(this.TimeList, this.selectName, name);
            if (mes == "") this.setTimeTableList(name);
            return mes;
        }

        /// <summary>
        /// 選択中のパターンの名前変更（カレンダの割当ても新しい名前にする）
        /// </summary>
        private string renameTimeTable(string name)
        {
            string oldName = this.selectName;
            string mes = clsTimeTableAction.ReName(this.TimeList, oldName, name);
            // On failure nothing else changes, so the calendar list keeps the old name.
            if (mes != "") return mes;

            // Calendar entries that use the old name are switched to the new one, keeping both
            // lists consistent before the grid is rebuilt.
            clsPatListAction.refact(this.clpmPattern.Data.patternMasterList, oldName, name);
            this.setTimeTableList(name);
            return "";
        }

        /// <summary>
        /// 選択中のパターンの削除（カレンダの割当てからも外す）
        /// </summary>
        private void deleteTimeTable()
        {
            string name = this.selectName;
            int idx = clsTimeTableAction.Delete(this.TimeList, name);
            // A negative index means nothing was removed, so the calendar list is left alone.
            if (idx < 0) return;

            clsPatListAction.deleteTime(this.clpmPattern.Data.patternMasterList, name);

            // 削除した位置のパターン（最後を削除した時はその前）を選ぶ
            if (idx >= this.TimeList.Count) idx = this.TimeList.Count - 1;
            this.setTimeTableList((idx >= 0) ? this.TimeList[idx].TimeTableName : "");
        }

        /// <summary>
        /// 選択中のパターンを上（-1）・下（+1）へ移動
        /// </summary>
        private void moveTimeTable(int step)
        {
            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, this.selectName);
            int to = idx + step;
            // Example: idx 0 with step -1 gives to -1 and returns; the last row moving down
            // returns the same way.
            if (idx < 0 || to < 0 || to >= this.TimeList.Count) return;

            // Reversing the two adjacent entries swaps them, e.g. idx 2 and to 1 reverses
            // positions 1–2; the pattern keeps its name and is reselected.
            this.TimeList.Reverse(Math.Min(idx, to), 2);
            this.setTimeTableList(this.selectName);
        }

        /// <summary>
        /// 入力部品の値を、選択中のパターンに書き戻す
        /// </summary>
        private void updateTimeTable()
        {
            if (this.dispFlg) return;

            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, this.selectName);
            if (idx < 0) return;

            timeTable tm = this.TimeList[idx];
            // Start and end go through the action class by name as "H:mm" strings, while rests and
            // the holiday flag are written to tm directly.
            clsTimeTableAction.changeStart(this.TimeList, this.selectName, this.dtpStart.Value.ToString("H:mm"));
            clsTimeTableAction.changeEnd(this.TimeList, this.selectName, this.dtpEnd.Value.ToString("H:mm"));
            for (int i = 0; i < 5; i++)
            {
                // 休憩は開始時刻と時間（終了が開始より前なら翌日）
                DateTime start = getTime(this.dtpRestStart[i].Value);
                double time = (getTime(this.dtpRestEnd[i].Value) - start).TotalHours;
                if (time < 0) time += 24;
                setRest(tm, i, start, time);
            }
            clsTimeTableAction.changeSyotei(this.TimeList, this.selectName, (double)this.nudSyotei.Value);
            tm.chkHoliday = this.chkHoliday.Checked;

            // Only this row's grid text is refreshed; the whole list is not rebuilt.
            this.setTimeTableRow(idx);
        }

        /// <summary>
        /// パターンの色の選択
        /// </summary>
        private void selectColor(bool fore)
        {
            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, this.selectName);
            if (idx < 0) return;

            // The dialog opens on the pattern's current colour.
            this.colorDialog.Color = fore ? this.TimeList[idx].ForeColor : this.TimeList[idx].BackColor;
            if (this.colorDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            if (fore)
            {
                clsTimeTableAction.changeForeColor(this.TimeList, this.selectName, this.colorDialog.Color);
            }
            else
            {
                clsTimeTableAction.changeBackColor(this.TimeList, this.selectName, this.colorDialog.Color);
            }
            // dispTimeTable repaints the name label, and Invalidate makes the grid redraw so
            // CellFormatting picks up the new colour.
            this.dispTimeTable();
            this.gTimeTable.Invalidate();
        }

        /// <summary>
        /// 開いた時（更新した時）から変更されているか
        /// </summary>
        private bool isChanged()
        {
            // Both sides are compared as joined strings with a "," separator, so a change is seen
            // only if it alters that text.
            return clsListsToString.getByString(this.TimeList, ",") != clsListsToString.getByString(this.oldTimeTableList, ",")
                || clsListsToString.getByString(this.clpmPattern.Data.patternMasterList, ",") != clsListsToString.getByString(this.oldPatternMasterList, ",");
        }

        private void setSnapshot()
        {
            // Clones are kept so that later edits to the live lists don't also change the
            // baseline.
            this.oldTimeTableList = clsTimeTableAction.Clone(this.TimeList);
            this.oldPatternMasterList = clsPatListAction.Clone(this.clpmPattern.Data.patternMasterList);
        }
        #endregion

        #region 表示
        /// <summary>
        /// パターン一覧を表示して、指定のパターン（無ければ先頭）を選ぶ
        /// </summary>
        private void setTimeTableList(string name)
        {
            // Raised for the whole rebuild so the grid's selection events are ignored.
            this.dispFlg = true;
            this.dtTimeTable.Rows.Clear();
            for (int i = 0; i < this.TimeList.Count; i++)
            {
                // A blank row is added first because setTimeTableRow fills rows by position.
                this.dtTimeTable.Rows.Add(this.dtTimeTable.NewRow());
                this.setTimeTableRow(i);
            }

            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, name);
            // A name not in the list falls back to the first pattern.
            if (idx < 0 && this.TimeList.Count > 0) idx = 0;
            this.selectName = (idx >= 0) ? this.TimeList[idx].TimeTableName : "";
            // Checked against the grid as well, since its rows may lag behind the table.
            if (idx >= 0 && idx < this.gTimeTable.Rows.Count)
            {
                // CurrentCell is moved as well so the grid's current row agrees with the selected
                // row.
                this.gTimeTable.CurrentCell = this.gTimeTable[0, idx];
                this.gTimeTable.Rows[idx].Selected = true;
            }
            this.dispFlg = false;

            // Runs after dispFlg is lowered; dispTimeTable raises and lowers it again around its
            // own writes.
            this.dispTimeTable();
        }

        private void setTimeTableRow(int idx)
        {
            timeTable tm = this.TimeList[idx];
            DataRow dr = this.dtTimeTable.Rows[idx];
            dr[COL_TIMETABLE_NAME] = tm.TimeTableName;
            // Holiday patterns show only "休日"; otherwise times are padded to five characters so
            // 9:00 and 18:00 line up, e.g. " 9:00 - 18:00".
            dr[COL_TIMETABLE_STARTEND] = tm.chkHoliday ? "休日" : tm.dtStart.ToString("H:mm").PadLeft(5, ' ') + " - " + tm.dtEnd.ToString("H:mm").PadLeft(5, ' ');
            // Two decimals, e.g. 7.5 is shown as "7.50".
            dr[COL_TIMETABLE_SYOTEI] = tm.syoteiHour.ToString("0.00");
        }

        /// <summary>
        /// 選択中のパターンを入力部品に表示する
        /// </summary>
        private void dispTimeTable()
        {
            int idx = clsTimeTableAction.getMstIndex_ByName(this.TimeList, this.selectName);
            // With no selection an empty timeTable fills the inputs and the panel is disabled.
            timeTable tm = (idx >= 0) ? this.TimeList[idx] : new timeTable();

            this.dispFlg = true;
            this.pnlEdit.Enabled = (idx >= 0);
            this.lblName.Text = tm.TimeTableName;
            this.lblName.ForeColor = tm.ForeColor;
            this.lblName.BackColor = tm.BackColor;
            this.dtpStart.Value = tm.dtStart;
            this.dtpEnd.Value = tm.dtEnd;
            for (int i = 0; i < 5; i++)
            {
                DateTime start;
                double time;
                getRest(tm, i, out start, out time);
                this.dtpRestStart[i].Value = start;
                // The end picker shows start plus length, e.g. 12:00 plus 1.5 hours shows 13:30.
                this.dtpRestEnd[i].Value = start.AddHours(time);
            }
            // Clamped to 0–24 as in btnSyoteiCalc_Click.
            this.nudSyotei.Value = (decimal)Math.Max(0, Math.Min(24, tm.syoteiHour));
            this.chkHoliday.Checked = tm.chkHoliday;
            this.dispFlg = false;
        }

        // 時刻だけを 2000/1/1 の日付で持つ
        private static DateTime getTime(DateTime value)
        {
            // Keeps only hours and minutes on a fixed date, dropping the picker's own date and
            // seconds.
            return DateTime.Parse("2000/1/1 " + value.ToString("H:mm"));
        }

        private static void getRest(timeTable tm, int no, out DateTime start, out double time)
        {
            switch (no)
            {
                // Numbers 0 to 3 map to slots 1 to 4; any other number, including 4, goes to slot
                // 5.
                case 0: start = tm.dtRestStart1; time = tm.dtRestTime1; break;
                case 1: start = tm.dtRestStart2; time = tm.dtRestTime2; break;
                case 2: start = tm.dtRestStart3; time = tm.dtRestTime3; break;
                case 3: start = tm.dtRestStart4; time = tm.dtRestTime4; break;
                default: start = tm.dtRestStart5; time = tm.dtRestTime5; break;
            }
        }

        private static void setRest(timeTable tm, int no, DateTime start, double time)
        {
            switch (no)
            {
                // Uses the same slot mapping as getRest, so a value read and written back lands in
                // the same slot.
                case 0: tm.dtRestStart1 = start; tm.dtRestTime1 = time; break;
                case 1: tm.dtRestStart2 = start; tm.dtRestTime2 = time; break;
                case 2: tm.dtRestStart3 = start; tm.dtRestTime3 = time; break;
                case 3: tm.dtRestStart4 = start; tm.dtRestTime4 = time; break;
                default: tm.dtRestStart5 = start; tm.dtRestTime5 = time; break;
            }
        }
        #endregion
    }
}
