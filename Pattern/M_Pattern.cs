/*
 * Edits named yearly work calendars, each a list of date-to-shift assignments held in
 * clpmPattern.Data.patternMasterList, on a grid of twelve month columns by 31 day rows. Loading
 * snapshots the list, fills the year combo and the calendar list, builds the grid tables and shows
 * the first calendar. Choosing another calendar first writes the grid's edits back through
 * updatePattern, then redraws through setFormControl, setDisplay, setAll, setSyotei and
 * makeDisplayDatatable. Right-clicking or double-clicking dated cells opens a picker of time-table
 * entries; choosing one writes the shift into both the grid and dtAll and recomputes the totals.
 * Update takes a new snapshot and sets clpmUpdFlg, while closing compares the list with the
 * snapshot and asks whether to keep or drop the changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Datas;
using Common;

namespace Pattern
{
    /// <summary>
    /// 所定日のカレンダー
    /// </summary>
    public partial class M_Pattern : Form
    {
        #region 変数定義
        /// <summary> 設定情報 </summary>
        public dataSettei clpmSettei = null;
        /// <summary> 勤務カレンダーデータ </summary>
        public dataPattern clpmPattern = null;
        /// <summary> 編集する年 </summary>
        public string clpmYear = null;
        /// <summary> 編集する月 </summary>
        public string clpmMonth = null;
        /// <summary> 更新フラグ  </summary>
        public bool clpmUpdFlg = false;
        /// <summary> 利用開始日  </summary>
        public DateTime USE_START_DATE;
        /// <summary> 利用終了日  </summary>
        public DateTime USE_END_DATE;

        /// <summary>
        /// Rows shown in the shift picker gTmTable: a blank first row followed by one row per entry
        /// of timeTableMasterList, rebuilt by setTimeTableTable each time the picker opens; its
        /// columns are added once in createTableDef.
        /// </summary>
        private DataTable dtTmTable = new DataTable();
        /// <summary>
        /// Display table bound to gDate. Column 0 holds the day label and columns 1 to 12 the
        /// months. Row 0 is the totals row and rows 1 to 31 are days, each month cell holding the
        /// shift name assigned to that date or an empty string.
        /// </summary>
        private DataTable dtDate = null;
        /// <summary>
        /// Date-to-shift rows of the calendar being edited, one per assigned date and not limited
        /// to the selected year; setAll fills it from the calendar, setDataTableDate and
        /// setDataTableDateClear change it, and setKinmuPattern turns it back into a calendar.
        /// </summary>
        private DataTable dtAll = null;
        /// <summary>
        /// Single-column table of calendar names bound to gPatternMasterList, refilled from
        /// patternMasterList in list order, so a grid row index equals the list index.
        /// </summary>
        private DataTable dtPatternMasterList = new DataTable();
        private DataTable dtTimeTable = new DataTable();

        /// <summary>
        /// Deep copy of patternMasterList taken on load and after each update; checkChangePattern
        /// compares the live list against it, and a No answer on closing puts it back.
        /// </summary>
        private List<syukkinPattern> oldPatternMasterList;

        /// <summary>
        /// Name of the calendar that the next gPatternMasterList selection event may load; set by
        /// add, copy, rename and delete, and reset to empty after every selection event.
        /// </summary>
        private string newPatternName = "";
        /// <summary>
        /// Picker row height in pixels, also used as the extra width allowed for the scrollbar when
        /// the picker has more than five rows.
        /// </summary>
        private const int inpRowHeight = 18;

        private const int KOTEI_ROW = 2;
        private const int KOTEI_COL = 2;

        private const string COL_TIMETABLE_STARTEND = "勤務時間";        
        private const string COL_TIMETABLE_NAME = "出勤時間パターン";
        private const string COL_TIMETABLE_SELECT = "色サンプル";
        private const string COL_PATTERN_NAME = "カレンダ名";        

        private Point mouseDownPoint = Point.Empty;

        /// <summary>
        /// Cell last seen by gDate_CellMouseMove, so repeated move events inside one cell do
        /// nothing; gDate_CellMouseLeave sets both to -2, a value no cell or header index takes.
        /// </summary>
        private int oldRowIndex = -1;
        private int oldColIndex = -1;

        /// <summary>
        /// Cell that gDate_CellPainting frames with the light gray hover rectangle; -1 means no
        /// cell is framed.
        /// </summary>
        private int hoverRowIndex = -1;
        private int hoverColIndex = -1;

        /// <summary> 模擬時刻表を開いた時の選択セル </summary>
        private DataGridViewCell[] tmSelectedCells = null;

        private Color selectBackColor = Color.Gray;
        private Color selectForeColor = Color.White;
        private Color notSelectBackColor = Color.White;
        private Color notSelectForeColor = Color.LightGray;

        private Color GridHeadColor = Color.LightSteelBlue;
        private Color ckDispBackClr = Color.LightSteelBlue;
        /// <summary>
        /// Mixed into the picker's selection background in gTmTable_CellFormatting.
        /// </summary>
        private Color GridSelectBackColor = Color.FromArgb(90, 90, 90);

        /// <summary>
        /// Maximum length handed to the name-entry dialog when adding, copying or renaming a
        /// calendar.
        /// </summary>
        private const int INPUT_MAX_LENGTH_PATTERN_NAME = 20;

        /// <summary>
        /// Shown on closing when the calendar list differs from the snapshot.
        /// </summary>
        private const string MSG_SAVE = "カレンダ情報が変更されています。\r\n保存しますか？";
        private const string ERROR_MSG = "予期しないエラーが発生しました。";

        /// <summary> 日付状態：通常日 </summary>
        private const int DAY_STATUS_NORMAL = 0;
        /// <summary> 日付状態：祝日 </summary>
        private const int DAY_STATUS_SHUKUJITU = 2;

        /// <summary> まとめて選択の種類 </summary>
        private enum DAY_SELECT
        {
            /// <summary>
            /// These values are stored in selDay by daySelect and matched in its per-cell switch to
            /// decide which dates get selected.
            /// </summary>
            BLANK = 0,
            IS_HEIJITSU = 1,
            IS_DOYO = 2,
            IS_NICHIYO = 3,
            IS_SHUKUJITU = 4,
            IS_YOYONICHI1 = 5,
            IS_YOYONICHI2 = 6,
            IS_YOYONICHI3 = 7,
            IS_YOYONICHI4 = 8,
            IS_YOYONICHI5 = 9
        }
        #endregion
        /// <summary>
        /// コンストラクタ（所定日カレンダー）
        /// </summary>
        public M_Pattern()
        {
            // InitializeComponent must run first because the lines below and every handler use the
            // designer-created controls.
            InitializeComponent();

            this.dtTimeTable.Columns.Add(COL_TIMETABLE_NAME);
            this.dtTimeTable.Columns.Add(COL_TIMETABLE_SELECT);

            this.dtPatternMasterList.Columns.Add(COL_PATTERN_NAME);
            // Empty means no calendar is loaded, so updatePattern returns without writing anything
            // until setDisplay fills in a name.
            this.txtPatternName.Text = "";
        }
        #region フォームコントロールイベント
        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void M6_Pattern_Load(object sender, EventArgs e)
        {
            // 読込中は選択変更イベント（CanFocus で判定）を動かさない（Mono では Load 中も CanFocus が true）
            this.Enabled = false;
            try
            {
                // Snapshot taken before any editing so that checkChangePattern on closing can tell
                // whether anything changed.
                this.oldPatternMasterList = clsPatListAction.Clone(this.clpmPattern.Data.patternMasterList);
                // Setting the combo text here raises SelectedIndexChanged, which returns early
                // because the form is disabled and CanFocus is false; the grid tables do not exist
                // yet at this point.
                this.createYearComboItems();

                // The first calendar in the list is shown initially; an empty name tells
                // setPatternMasterList to select row 0.
                string patName = "";
                if (this.clpmPattern.Data.patternMasterList.Count > 0)
                {
                    patName = this.clpmPattern.Data.patternMasterList[0].PatternName;
                }

                this.setPatternMasterList(patName);

                // createTableDef builds dtDate, dtAll and the picker columns, and setGridDate
                // binds dtDate to gDate. Both must come before setFormControl, whose setSyotei
                // writes into gDate row 0 and whose makeDisplayDatatable reads the cell tags.
                createTableDef();
                setGridDate();
              
                this.setFormControl(patName);
            }
            catch (Exception ex)
            {
                // The error is reported and the form is still re-enabled below.
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
            this.Enabled = true;
        }
        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // While the form is disabled CanFocus is false, so the selection and combo handlers
            // return early during the write-back.
            Enabled = false;

            // Writes the grid's calendar into patternMasterList under the name held in
            // txtPatternName.
            this.updatePattern();

            // A fresh snapshot makes the saved state the new baseline, so closing afterwards
            // without further edits asks no question.
            this.oldPatternMasterList = clsPatListAction.Clone(this.clpmPattern.Data.patternMasterList);
            this.clpmUpdFlg = true;

            Enabled = true;
        }
        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.Windows.Forms.FormClosingEventArgs</param>
        private void FPattern_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool flg = true;

                // Unsaved grid edits of the current calendar are written into the list first, so
                // the comparison below sees them.
                this.updatePattern();
                if (this.checkChangePattern() == false) flg = false;

                // flg stays true only when the list matches the snapshot, and the form then closes
                // without asking.
                if (flg == true) return;

                if (MessageBox.Show(MSG_SAVE, "更新確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                {
                    // Answering No discards every edit made since the last update, for all
                    // calendars, by putting the snapshot list back into the shared data.
                    this.clpmPattern.Data.patternMasterList = this.oldPatternMasterList;
                }
                else
                {
                    // Answering Yes keeps the edited list and marks it as changed.
                    clpmUpdFlg = true;
                }
            }
            catch (Exception ex)
            {
                // When this exception message appears, the close is cancelled instead of reported
                // and the form stays open.
                if (ex.Message == "セル値の変更をコミットまたは中止できないため、操作は成功しませんでした。")
                {
                    e.Cancel = true;
                    return;
                }
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }
        #endregion
        #region 勤務カレンダーメニュー
        #region 勤務カレンダーリスト
        /// <summary>
        /// 年月コンボの年月生成
        /// </summary>
        private void createYearComboItems()
        {
            // Only the years of the usage start and end dates matter. Both bounds become 1
            // January, so the loop adds one item per year; for example, start 2020-04-01 and end
            // 2025-03-31 give the items 2020年 to 2025年.
            DateTime fromDate = new DateTime(this.USE_START_DATE.Year, 1, 1);
            DateTime toDate = new DateTime(this.USE_END_DATE.Year, 1, 1);

            for (DateTime d = fromDate; d <= toDate; d = d.AddYears(1))
            {
                this.tCmbYear.Items.Add(d.ToString("yyyy年"));
            }
            // The current year is preselected but clamped to the range: with items 2020年 to 2025年,
            // running in 2027 selects 2025年 and running in 2019 selects 2020年.
            if (DateTime.Now.Year < fromDate.Year)
            {
                this.tCmbYear.Text = fromDate.ToString("yyyy年");
            }
            else if(DateTime.Now.Year > toDate.Year)
            {
                this.tCmbYear.Text = toDate.ToString("yyyy年");
            }
            else
            {
                this.tCmbYear.Text = DateTime.Now.ToString("yyyy年");
            }
        }
        /// <summary>
        /// 勤務カレンダー名リスト定義
        /// </summary>
        /// <param name="patternName">カレンダー名</param>
        private void setPatternMasterList(string patternName)
        {
            DataGridView g = this.gPatternMasterList;

            // Clearing and refilling the bound table raises selection events while its row count
            // differs from the list, and gPatternMasterList_SelectionChanged ignores those events.
            this.dtPatternMasterList.Rows.Clear();

            int cntRow = this.clpmPattern.Data.patternMasterList.Count;
            if (cntRow > 0)
            {
                for (int i = 0; i < cntRow; i++)
                {
                    DataRow dr = this.dtPatternMasterList.NewRow();
                    dr[COL_PATTERN_NAME] = this.clpmPattern.Data.patternMasterList[i].PatternName;
                    this.dtPatternMasterList.Rows.Add(dr);
                }
            }
            g.DataSource = this.dtPatternMasterList;

            this.definePatternMasterListGrid();
            if (this.dtPatternMasterList.Rows.Count > 0)
            {
                if (patternName != "")
                {
                    // Rows are added in list order, so the list index from getIndex_ByName is also
                    // the grid row. Selecting it raises SelectionChanged, which loads this
                    // calendar when its name matches newPatternName or newPatternName is empty.
                    int currRow = clsPatListAction.getIndex_ByName(this.clpmPattern.Data.patternMasterList, patternName);
                    g.CurrentCell = g[COL_PATTERN_NAME, currRow];
                    g[COL_PATTERN_NAME, currRow].Selected = true;
                }
                else
                {
                    g.CurrentCell = g[COL_PATTERN_NAME, 0];
                    g[COL_PATTERN_NAME, 0].Selected = true;
                }
            }
        }
        /// <summary>
        /// グリッドに勤務カレンダー名リストの定義
        /// </summary>
        private void definePatternMasterListGrid()
        {
            try
            {
                DataGridView d = this.gPatternMasterList;
                d.ColumnHeadersVisible = false;

                d.RowHeadersVisible = false;
                d.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                d.AllowUserToAddRows = false;
                d.AllowUserToDeleteRows = false;
                d.GridColor = Color.White;
                d.AllowUserToResizeRows = false;
                d.AllowUserToResizeColumns = false;

                d.Columns[COL_PATTERN_NAME].HeaderText = "勤務カレンダ一覧";
                d.Columns[COL_PATTERN_NAME].Width = 248;
                d.Columns[COL_PATTERN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                d.Columns[COL_PATTERN_NAME].DefaultCellStyle.Font = new Font("メイリオ", 8);
                d.Columns[COL_PATTERN_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
                d.Columns[COL_PATTERN_NAME].ReadOnly = true;

                // Full-row single selection means SelectedRows[0] is the one calendar that the
                // add, copy, delete, rename and move handlers act on.
                d.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                d.MultiSelect = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0005");
            }
        }
        /// <summary>
        /// カレンダーマスタ追加イベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnPatternMasterListAdd_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;

            try
            {
                // The same name-entry dialog serves add, copy and rename; only the message, the
                // maximum length and the prefilled name differ.
                M3_TimeTableInp tInp = new M3_TimeTableInp();
                tInp.InputMessage = "カレンダ名を入力して下さい。";
                tInp.MaxLength = INPUT_MAX_LENGTH_PATTERN_NAME;

                if (tInp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string newName = tInp.MasterName;
                    // A non-empty result is a rejection message; it is shown and the grid is not
                    // refreshed.
                    string mes = clsPatListAction.NewAdd(this.clpmPattern.Data.patternMasterList, newName);

                    if (mes != "")
                    {
                        MessageBox.Show(mes, "追加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Recording the new name means only the selection of this row loads a calendar
                    // in the SelectionChanged event raised by the refill below.
                    this.newPatternName = newName;
                    this.setPatternMasterList(newName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }
        /// <summary>
        /// カレンダーマスタ削除イベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnPatternMasterListDel_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;
            if (g.SelectedRows.Count == 0) return;

            // At least one calendar must remain, so deletion is refused when only one exists.
            if (this.clpmPattern.Data.patternMasterList.Count <= 1)
            {
                MessageBox.Show("勤務カレンダは１つ以上必要なので、削除できません。", "削除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string patName = g[COL_PATTERN_NAME, g.SelectedRows[0].Index].Value.ToString();

                // Delete returns the position the removed calendar held, and that position is used
                // below to choose the neighbour to show.
                int idx = clsPatListAction.Delete(this.clpmPattern.Data.patternMasterList, patName);

                // Clearing the loaded name makes updatePattern, called from the selection handler
                // during the refill, return early instead of writing the grid under the deleted
                // name.
                this.txtPatternName.Text = "";
                // Shows the calendar that moved into the freed position, or the new last one when
                // the last was deleted: with three calendars, deleting index 2 leaves two, so idx
                // 2 is not below 2 and index 1 is shown.
                if (idx < this.clpmPattern.Data.patternMasterList.Count)
                    patName = this.clpmPattern.Data.patternMasterList[idx].PatternName;
                else
                    patName = this.clpmPattern.Data.patternMasterList[idx - 1].PatternName;

                this.newPatternName = patName;
                this.setPatternMasterList(patName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }

        /// <summary>
        /// カレンダーマスタコピーイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnPatternMasterListCopy_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;
            if (g.SelectedRows.Count == 0) return;

            try
            {
                M3_TimeTableInp tInp = new M3_TimeTableInp();
                tInp.InputMessage = "コピー先の勤務カレンダ名を入力して下さい。";
                tInp.MaxLength = INPUT_MAX_LENGTH_PATTERN_NAME;

                if (tInp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string patCopyMaster = tInp.MasterName;
                    // Unsaved grid edits of the current calendar go into the list first, so the
                    // copy includes them.
                    this.updatePattern();

                    // The source is the selected row's name and the target is the entered name; a
                    // non-empty result is a rejection message.
                    string mes = clsPatListAction.Copy(this.clpmPattern.Data.patternMasterList, g[COL_PATTERN_NAME, g.SelectedRows[0].Index].Value.ToString(), patCopyMaster);
                    if (mes != "")
                    {
                        MessageBox.Show(mes, "コピー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    this.newPatternName = patCopyMaster;
                    this.setPatternMasterList(patCopyMaster);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }        

        /// <summary>
        /// カレントセルの名前を変更
        /// </summary>
        private void btnPatternMasterListReName_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;
            if (g.SelectedRows.Count == 0) return;
            
            try
            {
                M3_TimeTableInp tInp = new M3_TimeTableInp();
                tInp.InputMessage = "変更後の名前を入力して下さい。";
                tInp.MaxLength = INPUT_MAX_LENGTH_PATTERN_NAME;

                // Prefills the dialog with the selected calendar's current name.
                tInp.MasterName = g[COL_PATTERN_NAME, g.SelectedRows[0].Index].Value.ToString();
                string name = tInp.MasterName;

                if (tInp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string newPatMaster = tInp.MasterName;
                    // The old name is read from the grid again after the dialog closes and passed
                    // to ReName.
                    name = g[COL_PATTERN_NAME, g.SelectedRows[0].Index].Value.ToString();
                    string mes = clsPatListAction.ReName(this.clpmPattern.Data.patternMasterList, name, newPatMaster);
                    if (mes != "")
                    {
                        MessageBox.Show(mes, "名前変更", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    this.newPatternName = newPatMaster;
                    // The loaded calendar is now stored under the new name, so txtPatternName must
                    // follow; otherwise later updatePattern calls would look up the old name.
                    this.txtPatternName.Text = newPatMaster;
                    this.setPatternMasterList(newPatMaster);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }
        /// <summary>
        /// 上へ移動ボタンクリックイベント
        /// </summary>   
        private void btnPatternMasterListUp_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;
            if (g.SelectedRows.Count == 0) return;

            int onaji_Index = g.SelectedRows[0].Index;
            // The first row cannot move up.
            if (onaji_Index == 0) return;

            // Reversing a range of two items swaps the neighbours: with the selection at index 3,
            // items 2 and 3 trade places.
            this.clpmPattern.Data.patternMasterList.Reverse(onaji_Index - 1, 2);

            // The refill selects row 0 first, and then the moved calendar is reselected at its new
            // index.
            this.setPatternMasterList("");
            g[COL_PATTERN_NAME, onaji_Index - 1].Selected = true;
        }
        /// <summary>
        /// 下へ移動ボタンクリックイベント
        /// </summary>
        private void btnPatternMasterListDown_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gPatternMasterList;
            if (g.SelectedRows.Count == 0) return;

            int onaji_Index = g.SelectedRows[0].Index;
            // The last row cannot move down.
            if (onaji_Index == g.Rows.Count - 1) return;

            // Swaps the selected item with the one after it.
            this.clpmPattern.Data.patternMasterList.Reverse(onaji_Index, 2);

            this.setPatternMasterList("");

            g[COL_PATTERN_NAME, onaji_Index + 1].Selected = true;
        }
        /// <summary>
        /// 行が選択された後に発生する
        /// </summary>
        private void gPatternMasterList_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // CanFocus is false while the form is disabled during load and update, so selection
            // changes then do not reload the calendar.
            if (this.CanFocus == false) return;

            // Skips events raised while the grid table and the list differ in length, as they do
            // during a refill in setPatternMasterList.
            if (this.clpmPattern.Data.patternMasterList.Count != this.dtPatternMasterList.Rows.Count)
                return;

            try
            {
                // Saves the calendar being left: the grid contents go into the list under
                // txtPatternName before another calendar replaces the display.
                this.updatePattern();

                if (g.SelectedCells.Count > 0)
                {
                    string patName = g[COL_PATTERN_NAME, g.SelectedCells[0].RowIndex].Value.ToString();
                    // After an add, copy, rename or delete, only the row whose name matches
                    // newPatternName loads; otherwise any selected row loads.
                    if (this.newPatternName == "" || this.newPatternName == patName)
                    {
                        this.setFormControl(patName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";4001");
            }
            finally
            {
                // Clearing here limits that restriction to the first selection event after it was
                // set.
                this.newPatternName = "";
            }
        }

        private void gPatternMasterList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // The context menu is attached only for a right-click on a cell, so right-clicks
            // elsewhere show no menu.
            g.ContextMenuStrip = null;

            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;

            if (e.Button == MouseButtons.Right)
            {
                // Selecting the clicked row first makes the menu's commands act on that row.
                g[e.ColumnIndex, e.RowIndex].Selected = true;
                g.ContextMenuStrip = this.cMnuStripPatternNameList;
            }
        }
        /// <summary>
        /// Non-left clicks outside any cell detach the context menu.
        /// </summary>
        private void gPatternMasterList_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            DataGridView.HitTestInfo hitTest = g.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left) return;

            if (hitTest.RowIndex < 0 || hitTest.ColumnIndex < 0)
            {
                g.ContextMenuStrip = null;
                return;
            }
        }
        #endregion
        #region カレンダー表示

        /// <summary>
        /// 一年を表示するためのテーブル定義
        /// </summary>
        private void createTableDef()
        {
            // dtDate has 13 columns and 32 rows: a day-label column plus one column per month, and
            // a totals row above 31 day rows.
            this.dtDate = new DataTable();

            this.dtDate.Columns.Add("day");
            this.dtDate.Columns.Add("month01");
            this.dtDate.Columns.Add("month02");
            this.dtDate.Columns.Add("month03");
            this.dtDate.Columns.Add("month04");
            this.dtDate.Columns.Add("month05");
            this.dtDate.Columns.Add("month06");
            this.dtDate.Columns.Add("month07");
            this.dtDate.Columns.Add("month08");
            this.dtDate.Columns.Add("month09");
            this.dtDate.Columns.Add("month10");
            this.dtDate.Columns.Add("month11");
            this.dtDate.Columns.Add("month12");

            this.dtDate.Columns["month01"].Caption = "1月";
            this.dtDate.Columns["month02"].Caption = "2月";
            this.dtDate.Columns["month03"].Caption = "3月";
            this.dtDate.Columns["month04"].Caption = "4月";
            this.dtDate.Columns["month05"].Caption = "5月";
            this.dtDate.Columns["month06"].Caption = "6月";
            this.dtDate.Columns["month07"].Caption = "7月";
            this.dtDate.Columns["month08"].Caption = "8月";
            this.dtDate.Columns["month09"].Caption = "9月";
            this.dtDate.Columns["month10"].Caption = "10月";
            this.dtDate.Columns["month11"].Caption = "11月";
            this.dtDate.Columns["month12"].Caption = "12月";

            // Row 0 receives each month's working-day count from setSyotei.
            DataRow row = this.dtDate.NewRow();
            row["day"] = "合計";
            this.dtDate.Rows.Add(row);

            // Thirty-one rows fit every month; cells for dates a month lacks, such as 2月30日, get
            // no date tag in setDateToGrid.
            for (int i = 0; i < 31; i++)
            {
                int d = i + 1;
                row = this.dtDate.NewRow();
                row["day"] = d.ToString() + "日";
                this.dtDate.Rows.Add(row);
            }

            // The date column is typed as DateTime, so the quoted values in the Select filters
            // elsewhere are compared as dates.
            this.dtAll = new DataTable();
            this.dtAll.Columns.Add("日付", typeof(DateTime));
            this.dtAll.Columns.Add("シフト名");

            // The picker columns are added here, so this method runs only once, from the load
            // handler.
            this.dtTmTable.Columns.Add(COL_TIMETABLE_NAME);
            this.dtTmTable.Columns.Add(COL_TIMETABLE_STARTEND);

        }
        /// <summary>
        /// グリッドに年月を設定
        /// </summary>
        private void setGridDate()
        {
            DataGridView g = this.gDate;

            g.DataSource = this.dtDate;
            g.RowHeadersVisible = false;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.ColumnHeadersHeight = 26;
            g.ColumnHeadersDefaultCellStyle.Font = new Font("Meiryo", 8);
            g.AllowUserToAddRows = false;
            g.AllowUserToResizeRows = false;
            g.AllowUserToResizeColumns = false;

            for (int i = 0; i < g.ColumnCount; i++)
            {
                // Each header is its column index plus 月, so column 3 reads 3月. setDateToGrid
                // builds dates from this text, so month n must stay at index n.
                g.Columns[i].HeaderText = i.ToString() + "月";
                g.Columns[i].Width = 100;
                g.Columns[i].DefaultCellStyle.Font = new Font("Meiryo", 9);
                g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[i].ReadOnly = true;
            }

            // Column 0 is the day label and is hidden; each painted cell shows its own M/d date
            // instead.
            g.Columns[0].HeaderText = "";
            g.Columns[0].Visible = false;

            for (int i = 0; i < g.Rows.Count; i++)
            {
                g.Rows[i].Height = 26;
            }
        }
        /// <summary>
        /// グリッドに日付を設定
        /// </summary>
        private void setDateToGrid()
        {
            DataGridView g = this.gDate;
            DateTime curDate = new DateTime();

            // Each cell's date is composed from the selected year text, the month header and the
            // day label, for example 2024年 + 3月 + 15日, and parsed with the current culture; a date
            // that does not exist, such as 2024年2月30日, fails to parse and its Tag becomes null.
            for (int i = 1; i < 32; i++)
            {
                for (int n = 1; n <= 12; n++)
                {
                    if (DateTime.TryParse(tCmbYear.Text + g.Columns[n].HeaderText + g["day", i].Value.ToString(), out curDate))
                    {
                        // getCurDate reads this Tag, so every later check for a real date depends
                        // on it.
                        g[n, i].Tag = curDate;
                    }
                    else
                    {
                        g[n, i].Tag = null;
                    }
                }
            }
        }
        /// <summary>
        /// CellFormattingイベント
        /// </summary>
        private void gDate_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dGrid = this.gDate;

            try
            {
                // Row 0 is the totals row, drawn bold on a pale yellow background.
                if (e.RowIndex == 0)
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, FontStyle.Bold);
                    e.CellStyle.BackColor = Color.LemonChiffon;
                }
                // The totals row and the hidden label column keep their text; only the month day
                // cells go further.
                if (e.RowIndex < 1 || e.ColumnIndex < 1) return;

                DateTime curDate = new DateTime();
                // Tooltips are set only for cells that carry a real date.
                if (this.getCurDate(e.RowIndex, e.ColumnIndex, out curDate))
                {
                    this.displayGridToolTips(e, curDate);
                }
                Color tmBackColor;
                // The background comes from the shift name in the cell: white for no shift or an
                // unknown name, and light gray for a shift whose syoteiHour is 0.
                this.getGridBackColor(e.Value.ToString(), out tmBackColor);
                e.CellStyle.BackColor = tmBackColor;

                // The formatted value is blanked so the default painting draws no text;
                // gDate_CellPainting draws the date and the shift initial itself from the raw cell
                // value.
                e.Value = "";
            }
            catch (Exception ex)
            {
                // Formatting errors are swallowed so that painting continues.
                string msg = ex.Message;
            }
            finally
            {
                // This runs even after an early return, so every cell, including the totals row,
                // gets a selection colour mixed from its own background and the configured
                // selection colour.
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(e.CellStyle.BackColor, this.clpmSettei.GridSelectBackColor);
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }
        /// <summary>
        /// セルツールチップス表示設定
        /// </summary>
        private void displayGridToolTips(DataGridViewCellFormattingEventArgs e, DateTime cDate)
        {
            DataGridViewCell cell = this.gDate.Rows[e.RowIndex].Cells[e.ColumnIndex];

            string tipsStr = "";

            string dayofweek = "";
            int ct = 0;

            string pName = "";
            int dayStatus = this.clpmPattern.getDayStatus(cDate, out pName);

            CommonParts.getYoubi(cDate, out dayofweek, out ct);

            // The tooltip is the date, such as 3月20日, followed by the weekday in parentheses, plus
            // a ◆ line with the holiday name when getDayStatus reports a holiday.
            tipsStr = cDate.ToString("M月d日") + "(" + dayofweek + ")";
            if (dayStatus == DAY_STATUS_SHUKUJITU)
            {
                tipsStr = tipsStr + "\n◆" + pName;
            }

            cell.ToolTipText = tipsStr;
        }
        /// <summary>
        /// セルの模擬時刻表の色を取得
        /// </summary>
        /// <param name="tmName">模擬時刻表名</param>
        /// <param name="foreColor">文字色</param>
        /// <param name="backColor">背景色</param>
        private void getGridTimeColor(string tmName, out Color foreColor, out Color backColor)
        {
            // Black on white applies when the name is not found in timeTableMasterList, including
            // an empty name.
            foreColor = Color.Black;
            backColor = Color.White;
            int idx = clsTimeTableAction.getMstIndex_ByName(this.clpmPattern.Data.timeTableMasterList, tmName);
            if (idx >= 0)
            {
                timeTable tiMst = this.clpmPattern.Data.timeTableMasterList[idx];
                foreColor = tiMst.ForeColor;
                backColor = tiMst.BackColor;
            }
        }
        /// <summary>
        /// セルの模擬時刻表の背景色を取得
        /// </summary>
        /// <param name="tmName">模擬時刻表名</param>
        /// <param name="backColor">背景色</param>
        private void getGridBackColor(string tmName, out Color backColor)
        {
            backColor = Color.White;
            int idx = clsTimeTableAction.getMstIndex_ByName(this.clpmPattern.Data.timeTableMasterList, tmName);
            if (idx >= 0)
            {
                timeTable tiMst = this.clpmPattern.Data.timeTableMasterList[idx];
                // A shift with zero prescribed hours gets a light gray cell; any other known shift
                // keeps white.
                if (tiMst.syoteiHour == 0)
                {
                    backColor = Color.FromArgb(235, 235, 235);
                }
            }
        }
        /// <summary>
        /// CellPaintingイベント
        /// </summary>
        private void gDate_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // The hidden label column and the header row use default painting.
                if (e.ColumnIndex < 1 || e.RowIndex < 0) return;

                // A double inset top border on day 1 separates the day rows from the totals row.
                if (e.RowIndex == 1)
                {
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                }

                DateTime curDate = new DateTime();

                // Custom painting applies only to cells with a real date. Other cells, including
                // the totals row and nonexistent dates such as 2月30日, are painted by default
                // without a bottom border.
                if (this.getCurDate(e.RowIndex, e.ColumnIndex, out curDate))
                {
                    Color dateColor = Color.White;

                    string pName = "";
                    string dayofweek = "";
                    int ct = 0;

                    int dayStatus = this.clpmPattern.getDayStatus(curDate, out pName);
                    CommonParts.getYoubi(curDate, out dayofweek, out ct);

                    // Holidays are tested first, so a holiday on a Saturday is red rather than
                    // blue; the branches treat ct 6 as Saturday and ct 0 as Sunday.
                    if (dayStatus == DAY_STATUS_SHUKUJITU) // 祝日
                    {
                        dateColor = Color.Red;
                    }
                    else if (ct == 6) //土曜日
                    {
                        dateColor = Color.Blue;
                    }
                    else if (ct == 0) //日曜日
                    {
                        dateColor = Color.Red;
                    }
                    else
                    {
                        dateColor = Color.FromArgb(10, 10, 10);
                    }

                    Color tmBackColor, tmForeColor;
                    // e.Value is the raw shift name, not the blanked formatted value, so the
                    // colours and the initial come from the assigned shift.
                    this.getGridTimeColor(e.Value.ToString(), out tmForeColor, out tmBackColor);

                    // Background, border and selection are painted by default first, and the date
                    // and shift marker are drawn over them.
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                    
                    if (dateColor != Color.White && curDate.Year != 1)
                    {
                        // The M/d date is centred within the first 37 pixels of the cell, shifted
                        // 9 pixels right and 3 down.
                        string d = curDate.ToString("M/d");
                        Font df = new Font(e.CellStyle.Font.FontFamily, 9, FontStyle.Regular);
                        e.Graphics.DrawString(d, df, new SolidBrush(dateColor), e.CellBounds.X + getCenterDisplay1(e.Graphics, e.CellStyle.Font, 37, d) + 9, e.CellBounds.Y + 3);
                    }

                    // An assigned shift appears as its first character in a 21 by 21 square at
                    // x+64, filled with the shift's back colour and written in its fore colour.
                    if (e.Value.ToString() != "")
                    {
                        Rectangle r = new Rectangle(e.CellBounds.X + 64, e.CellBounds.Y + 3, 21, 21);
                        e.Graphics.FillRectangle(new SolidBrush(tmBackColor), r);
                        e.Graphics.DrawString(e.Value.ToString().Substring(0, 1), e.CellStyle.Font, new SolidBrush(tmForeColor), r.X + 1, r.Y + 2);
                    }

                    // The hovered cell gets a 2-pixel light gray frame inset by one pixel.
                    if (e.RowIndex == this.hoverRowIndex && e.ColumnIndex == this.hoverColIndex && curDate.Year != 1)
                    {
                        Pen hoverPen = new Pen(Brushes.LightGray, 2);
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 1, rect.Location.Y + 1);
                        rect.Width = rect.Width - 3;
                        rect.Height = rect.Height - 2;

                        e.Graphics.DrawRectangle(hoverPen, rect);
                    }

                    // Handled stops the grid from painting the cell again over the custom drawing.
                    e.Handled = true;
                }
                else
                {
                    // Cells without a date lose their bottom border.
                    e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                // Painting errors are swallowed so the grid keeps drawing.
                string msg = ex.Message;
            }
        }
        /// <summary>
        /// 勤務カレンダー情報から年間の日付データテーブルを作成
        /// </summary>
        /// <param name="parmKinmuPat">勤務カレンダー情報</param>
        private void setAll(syukkinPattern parmKinmuPat)
        {
            // Replaces the contents with one row per DateJoho entry of the given calendar,
            // covering all of its years.
            this.dtAll.Rows.Clear();

            for (int i = 0; i < parmKinmuPat.DateJoho.Count; i++)
            {
                DataRow dr = this.dtAll.NewRow();

                dr["日付"] = parmKinmuPat.DateJoho[i].SettingDate;
                dr["シフト名"] = parmKinmuPat.DateJoho[i].TimeTableName;

                this.dtAll.Rows.Add(dr);
            }
        }
        /// <summary>
        /// パターンから年全体のデータテーブルを作成
        /// </summary>
        private void makeDisplayDatatable()
        {
            DateTime curDate = new DateTime();

            // The loop starts at row 1, so the totals that setSyotei writes into row 0 are kept.
            for (int curdRow = 1; curdRow < this.dtDate.Rows.Count; curdRow++)
            {
                this.dtDate.Rows[curdRow]["day"] = curdRow.ToString() + "日";
                this.dtDate.Rows[curdRow]["month01"] = "";
                this.dtDate.Rows[curdRow]["month02"] = "";
                this.dtDate.Rows[curdRow]["month03"] = "";
                this.dtDate.Rows[curdRow]["month04"] = "";
                this.dtDate.Rows[curdRow]["month05"] = "";
                this.dtDate.Rows[curdRow]["month06"] = "";
                this.dtDate.Rows[curdRow]["month07"] = "";
                this.dtDate.Rows[curdRow]["month08"] = "";
                this.dtDate.Rows[curdRow]["month09"] = "";
                this.dtDate.Rows[curdRow]["month10"] = "";
                this.dtDate.Rows[curdRow]["month11"] = "";
                this.dtDate.Rows[curdRow]["month12"] = "";
            }
            // Date tags are recomputed for the current combo year before the lookup below depends
            // on them.
            this.setDateToGrid();
            for (int c = 1; c <= 12; c++)
            {
                for (int r = 1; r < 32; r++)
                {
                    if (this.getCurDate(r, c, out curDate))
                    {
                        // Looks up the shift for one date with a filter such as 日付 = '2024/03/15';
                        // dates without a row stay empty, and only the first match is used.
                        string f = "日付 = '" + curDate.ToString("yyyy/MM/dd") + "'";
                        DataRow[] dr = this.dtAll.Select(f);
                        if (dr.Length > 0)
                        {
                            this.dtDate.Rows[r][c] = dr[0]["シフト名"].ToString();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// グリッドを表示
        /// </summary>
        /// <param name="parmKinmuPat">表示する勤務カレンダー情報</param>
        private void setDisplay(syukkinPattern parmKinmuPat)
        {
            // Clearing the current cell and the selection keeps the previous calendar's selection
            // from carrying over.
            this.gDate.CurrentCell = null;
            this.gDate.ClearSelection(); 

            // The hidden text box holds the loaded calendar's name, which is the key updatePattern
            // writes back under.
            this.txtPatternName.Text = parmKinmuPat.PatternName;

            this.setAll(parmKinmuPat);

            // Totals are computed before the grid rows are refilled; makeDisplayDatatable leaves
            // row 0 alone.
            this.setSyotei();

            this.makeDisplayDatatable();
        }
        /// <summary>
        /// コントロールに表示
        /// </summary>
        /// <param name="pmName">パターン名</param>
        private void setFormControl(string pmName)
        {
            // The index returned for the name is used directly, so the name is expected to exist
            // in the list.
            int indexYM = clsPatListAction.getIndex_ByName(this.clpmPattern.Data.patternMasterList, pmName);
            syukkinPattern keyPattern = this.clpmPattern.Data.patternMasterList[indexYM];
            this.setDisplay(keyPattern);
        }
        /// <summary>
        /// 勤務カレンダー情報は設定選択年度で保守するので、選択年度の設定時間を取得して表示 
        /// </summary>
        private void setSyotei()
        {
            DataGridView gDate = this.gDate;

            // The combo text gives the start of the selected year, and yTo is one day before the
            // same date a year later, for example 2024/1/1 to 2024/12/31; the totals for that span
            // go into the two read-only boxes.
            DateTime yFrom = DateTime.Parse(this.tCmbYear.Text);
            DateTime yTo = yFrom.AddYears(1).AddDays(-1);

            dataStatistics dS = clsPatListAction.createTermSyotei(this.dtAll, this.clpmPattern, yFrom, yTo);
            this.txtSyoteiDay.Text = dS.hyoujunDay.ToString() + "日";
            this.txtSyoteiHour.Text = dS.hyoujunHour.ToString() + "時間";

            int k = 1;
            // Monthly spans follow, for example 2024/2/1 to 2024/2/29. Each month's day count goes
            // into row 0 of its column, with k counting from 1.
            for (DateTime d = yFrom; d <= yTo; d = d.AddMonths(1))
            {
                dS = clsPatListAction.createTermSyotei(this.dtAll, this.clpmPattern, d, d.AddMonths(1).AddDays(-1));
                gDate[k, 0].Value = dS.hyoujunDay.ToString() + "日";
                k = k + 1;
            }
        }

        /// <summary>
        /// クリアボタンクリックイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void tBtnClear_Click(object sender, EventArgs e)
        {
            DataGridView gDate = this.gDate;

            // Cancel leaves everything unchanged.
            if (MessageBox.Show(this.tCmbYear.Text + "のカレンダーを全てクリアします。よろしいですか？", "クリア", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Removes the selected year's rows from dtAll; the calendar's other years keep their
            // assignments.
            this.setDataTableDateClear();
            for (int c = 1; c <= 12; c++)
            {
                for (int r = 1; r < 32; r++)
                {
                    // Blanks the grid cells, which are bound to dtDate.
                    gDate[c, r].Value = "";
                }
            }

            // Totals are recalculated from dtAll after the removal.
            this.setSyotei();
        }
        /// <summary>
        /// 選択機能イベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            Button tBtn = (Button)sender;
            // The control name decides the kind of selection in daySelect; the group box buttons
            // and the menu items share that method.
            this.daySelect(tBtn.Name);
        }
        /// <summary>
        /// メニューによる選択機能イベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void tBtnDaySelect_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tBtn = (ToolStripMenuItem)sender;
            this.daySelect(tBtn.Name);
        }
        /// <summary>
        /// 日付の選択
        /// </summary>
        /// <param name="name">イベント発行オブジェクト名</param>
        private void daySelect(string name)
        {
            DataGridView gDate = this.gDate;

            DateTime curDate = new DateTime();
            List<int> selectCell = new List<int>();

            int selDay = 0;
            bool multi = false;
            // Names beginning with tBtn come from the context menu attached on the totals row and
            // act only on months whose totals cell is selected; the group box buttons act on all
            // twelve months.
            switch (name)
            {
                case "btnSelBlank":
                case "tBtnSelBlank":
                    selDay = (int)DAY_SELECT.BLANK;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat":
                case "tBtnSelSat":
                    selDay = (int)DAY_SELECT.IS_DOYO;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelHeijitu":
                case "tBtnSelHeijitu":
                    selDay = (int)DAY_SELECT.IS_HEIJITSU;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSun":
                case "tBtnSelSun":
                    selDay = (int)DAY_SELECT.IS_NICHIYO;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelHoliday":
                case "tBtnSelHoliday":
                    selDay = (int)DAY_SELECT.IS_SHUKUJITU;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat1":
                case "tBtnSelSat1":
                    selDay = (int)DAY_SELECT.IS_YOYONICHI1;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat2":
                case "tBtnSelSat2":
                    selDay = (int)DAY_SELECT.IS_YOYONICHI2;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat3":
                case "tBtnSelSat3":
                    selDay = (int)DAY_SELECT.IS_YOYONICHI3;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat4":
                case "tBtnSelSat4":
                    selDay = (int)DAY_SELECT.IS_YOYONICHI4;
                    multi = name.StartsWith("tBtn");
                    break;
                case "btnSelSat5":
                case "tBtnSelSat5":
                    selDay = (int)DAY_SELECT.IS_YOYONICHI5;
                    multi = name.StartsWith("tBtn");
                    break;
            }
            // Collects the columns whose row-0 cell is selected; when none are selected, the menu
            // selects nothing.
            if (multi)
            {
                for (int c = 1; c <= 12; c++)
                {
                    if (gDate[c, 0].Selected)
                    {
                        selectCell.Add(c);
                    }
                }
            }

            // The old selection is cleared before matching cells are selected, so the result
            // replaces the selection instead of extending it.
            gDate.CurrentCell = null;
            gDate.ClearSelection();

            for (int c = 1; c <= 12; c++)
            {
                if (multi == false || selectCell.IndexOf(c) >= 0)
                {
                    for (int r = 1; r < 32; r++)
                    {
                        // Only cells with a real date are considered.
                        if (this.getCurDate(r, c, out curDate))
                        {
                            string pName = "";
                            string dayofweek = "";
                            int ct = 0;

                            int dayStatus = this.clpmPattern.getDayStatus(curDate, out pName);
                            CommonParts.getYoubi(curDate, out dayofweek, out ct);

                            switch (selDay)
                            {
                                case (int)DAY_SELECT.IS_HEIJITSU:
                                    // A weekday is a normal-status day that is neither Sunday (ct
                                    // 0) nor Saturday (ct 6); holidays fail the status test.
                                    if (dayStatus != DAY_STATUS_NORMAL || ct == 0 || ct == 6) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_NICHIYO:
                                    if (ct != 0) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_SHUKUJITU:
                                    if (dayStatus != DAY_STATUS_SHUKUJITU) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_DOYO:
                                    if (ct != 6) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_YOYONICHI1:
                                    // The n-th Saturday comes from the day of month: days 1 to 7
                                    // hold the first, 8 to 14 the second, 15 to 21 the third, 22
                                    // to 28 the fourth, and 29 onwards the fifth. For example,
                                    // Saturday 2024/3/16 falls in 15 to 21 and counts as the
                                    // third.
                                    if (ct != 6 || curDate.Day > 7) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_YOYONICHI2:
                                    if (ct != 6 || curDate.Day <= 7 || curDate.Day > 14) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_YOYONICHI3:
                                    if (ct != 6 || curDate.Day <= 14 || curDate.Day > 21) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_YOYONICHI4:
                                    if (ct != 6 || curDate.Day <= 21 || curDate.Day > 28) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.IS_YOYONICHI5:
                                    if (ct != 6 || curDate.Day <= 28) break;
                                    gDate[c, r].Selected = true;
                                    break;
                                case (int)DAY_SELECT.BLANK:
                                    // Blank means the cell holds no shift name.
                                    if (gDate[c, r].Value.ToString() != "") break;
                                    gDate[c, r].Selected = true;
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// グリッドのセル位置より日付を取得
        /// </summary>
        /// <param name="row">行インデックス</param>
        /// <param name="col">列インデックス</param>
        /// <param name="date">取得値</param>
        /// <returns>取得の可否</returns>
        private bool getCurDate(int row, int col, out DateTime date)
        {
            DataGridView gDate = this.gDate;
            bool get = false;
            date = new DateTime();
            // A null Tag marks a cell without a real date; the out value then stays the default
            // DateTime and false is returned.
            if (gDate[col, row].Tag != null)
            {
                date = (DateTime)gDate[col, row].Tag;
                get = true;
            }
            return get;
        }
        #endregion
        #region 模擬時刻表

        /// <summary>
        /// グリッドに模擬時刻表名リストの編集
        /// </summary>
        private void setTimeTableTable()
        {
            this.dtTmTable.Rows.Clear();
            // The empty first row lets the user clear a cell's shift.
            DataRow dr = this.dtTmTable.NewRow();
            this.dtTmTable.Rows.Add(dr);
            for (int i = 0; i < this.clpmPattern.Data.timeTableMasterList.Count; i++)
            {
                dr = this.dtTmTable.NewRow();
                dr[COL_TIMETABLE_NAME] = this.clpmPattern.Data.timeTableMasterList[i].TimeTableName;
                // Times are written as H:mm padded to five characters so the rows line up; for
                // example, 9:00 to 18:00 becomes " 9:00 - 18:00".
                dr[COL_TIMETABLE_STARTEND] = this.clpmPattern.Data.timeTableMasterList[i].dtStart.ToString("H:mm").PadLeft(5, ' ') + " - " + this.clpmPattern.Data.timeTableMasterList[i].dtEnd.ToString("H:mm").PadLeft(5, ' ');
                this.dtTmTable.Rows.Add(dr);
            }
        }
        /// <summary>
        /// グリッドに模擬時刻表リストの定義
        /// </summary>
        private void defineTimeTableGrid()
        {
            try
            {
                DataGridView g = this.gTmTable;
                // Row heights are set row by row because the rows already exist; the method runs
                // again after the panel is shown.
                for (int i = 0; i < g.RowCount; i++)
                {
                    g.Rows[i].Height = inpRowHeight;
                }
                g.ColumnHeadersVisible = false;
                g.RowHeadersVisible = false;
                g.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.GridColor = Color.White;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;
                g.Columns[COL_TIMETABLE_NAME].Width = 57;
                g.Columns[COL_TIMETABLE_STARTEND].Width = 120;

                for (int i = 0; i < g.ColumnCount; i++)
                {
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    g.Columns[i].DefaultCellStyle.Font = new Font("Meiryo", 8);
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    g.Columns[i].ReadOnly = true;
                }

                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0012");
            }
        }
        /// <summary>
        /// CellFormatイベント発生後に発生
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void gTmTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            timeTable tiMst = new timeTable();
            try
            {
                // Reads the row's name column; an empty name, as in the first row, leaves tiMst as
                // a new timeTable.
                string tmName = g[COL_TIMETABLE_NAME, e.RowIndex].Value.ToString();

                if (tmName != "")
                {
                    int idx = clsTimeTableAction.getMstIndex_ByName(this.clpmPattern.Data.timeTableMasterList, tmName);
                    if (idx >= 0) tiMst = this.clpmPattern.Data.timeTableMasterList[idx];
                }

                // The time column carries the tooltip. A shift flagged as a holiday shows only its
                // name; otherwise the working time and the break text from setRestJohoTips are
                // added.
                if (g.Columns[e.ColumnIndex].Name == COL_TIMETABLE_STARTEND)
                {
                    DataGridViewCell cell = g.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    string tipsStr = "";
                    if (tiMst.TimeTableName != "")
                    {
                        tipsStr = tmName;
                        if (!tiMst.chkHoliday)
                        {
                            tipsStr = tipsStr + "\r\n勤務時間\r\n " + tiMst.dtStart.ToString("H:mm") + "～" + tiMst.dtEnd.ToString("H:mm");
                            tipsStr = tipsStr + "\r\n休憩時間" + this.clpmPattern.setRestJohoTips(null, tiMst);
                        }
                    }
                    else
                    {
                        tipsStr = "";
                    }

                    cell.ToolTipText = tipsStr;
                }
                else if (g.Columns[e.ColumnIndex].Name == COL_TIMETABLE_NAME)
                {
                    // The name column takes the shift's own colours.
                    if (tiMst.TimeTableName != "")
                    {
                        e.CellStyle.ForeColor = tiMst.ForeColor;
                        e.CellStyle.BackColor = tiMst.BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0014");
            }
            finally
            {
                // The selection colour is mixed from each cell's background and
                // GridSelectBackColor.
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(e.CellStyle.BackColor, this.GridSelectBackColor);
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }
        /// <summary>
        /// 模擬時刻表のコントロール編集画面
        /// </summary>
        /// <param name="row">呼び出し元グリッドの編集行</param>
        /// <param name="col">呼び出し元グリッドの編集列</param>
        private void displayTimeTableControl(int row, int col)
        {
            DataGridView gDate = this.gDate;
            
            // The picker is not shown when there are no time-table entries.
            if (this.clpmPattern.Data.timeTableMasterList.Count == 0)
            {
                return;
            }

            // Mono では右クリックの後でグリッドが選択を押したセルへ移すので、開いた時の選択セルを覚えておく
            this.tmSelectedCells = new DataGridViewCell[gDate.SelectedCells.Count];
            gDate.SelectedCells.CopyTo(this.tmSelectedCells, 0);

            this.setTimeTableTable();
            // Binding and grid definition happen only on first use; later openings refill the same
            // bound table.
            if (gTmTable.DataSource == null)
            {
                gTmTable.DataSource = this.dtTmTable;
                defineTimeTableGrid();
            }

            int cntRow = 0;
            int scrWidth = 0;
            // At most five rows are visible, and with more, 18 pixels are added for the scrollbar.
            // For example, eight entries plus the blank row give nine rows, so the panel is 204 by
            // 121 pixels; two entries give three rows and 186 by 75.
            if (dtTmTable.Rows.Count > 5)
            {
                cntRow = 5;
                scrWidth = inpRowHeight;
            }
            else
            {
                cntRow = dtTmTable.Rows.Count;
            }
            pnlTmTable.Size = new Size(180 + 6 + scrWidth, cntRow * 23 + 6);
            this.gTmTable.Size = new Size(178 + 2 + scrWidth, cntRow * 23);
            this.gTmTable.Location = new Point(2, 2);

            // The panel opens 50 pixels right of and 8 pixels below the cell's top-left corner, in
            // form coordinates.
            Rectangle cellRect = gDate.GetCellDisplayRectangle(col, row, false);

            int moveX = 0;
            // The panel shifts left when it would pass the grid's right edge: with the grid 1241
            // wide and the panel 204, a cell at x 1100 exceeds 987, so moveX is -113 and the
            // panel's right edge meets the grid's.
            if (cellRect.X > gDate.Width - pnlTmTable.Width - 50)
                moveX = gDate.Width - pnlTmTable.Width - 50 - cellRect.X;

            int moveY = 0;
            // The panel likewise shifts up: with the grid 862 high and the panel 121, a cell at y
            // 800 exceeds 733, so moveY is -67 and the panel's bottom meets the grid's.
            if (cellRect.Y > gDate.Height - (pnlTmTable.Height + 8))
                moveY = gDate.Height - (pnlTmTable.Height + 8) - cellRect.Y;

            pnlTmTable.Location = new Point(gDate.Location.X + cellRect.X + 50 + moveX, gDate.Location.Y + cellRect.Y + 8 + moveY);
            pnlTmTable.Visible = true;
            // Mono では初めて表示されたときに列が作り直され、列幅・行高の定義が消えるので表示後に定義する
            defineTimeTableGrid();
            // Focus in the picker lets its Leave event close it once focus moves elsewhere; the
            // blank first row starts selected.
            gTmTable.Focus();
            gTmTable[COL_TIMETABLE_NAME, 0].Selected = true;
        }
        /// <summary>
        /// マウスダウンイベントで模擬時刻表の選択データを開始位置の模擬時刻表名
        /// </summary>
        private void gTmTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                if (e.RowIndex < 0) return;
                // Right-clicks in the picker do nothing; any other button chooses the row's shift.
                if (e.Button == MouseButtons.Right) return;
                timeTable tiMst = new timeTable();
                
                string tmName = g[COL_TIMETABLE_NAME, e.RowIndex].Value.ToString();
                // The name is resolved against timeTableMasterList; the blank row finds no entry,
                // so the default timeTable's name is passed on.
                int idx = clsTimeTableAction.getMstIndex_ByName(this.clpmPattern.Data.timeTableMasterList, tmName);
                if (idx >= 0) tiMst = this.clpmPattern.Data.timeTableMasterList[idx];

                // Writes the choice into the selected grid cells, then clears the picker's
                // selection and hides it.
                this.updateTimeTable(tiMst.TimeTableName);
                g.ClearSelection();
                this.closeInputControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0009");
            }
        }
        /// <summary>
        /// グリッドのMouseDownイベント
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void gDate_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                // The context menu is detached on every press and attached again only for the
                // totals row.
                g.ContextMenuStrip = null;
                DataGridView.HitTestInfo hitTest = g.HitTest(e.X, e.Y);

                // Pressing on row 0 closes any open picker and attaches the month selection menu,
                // so a right-click there shows it.
                if (hitTest.RowIndex == 0)
                {
                    this.closeInputControl();
                    g.ContextMenuStrip = this.cMnuSelect;
                }

                if (hitTest.RowIndex < 0 || hitTest.ColumnIndex < 0) return;

                DateTime curDate = new DateTime();
                if (e.Button == MouseButtons.Right) 
                {
                    // A right-click moves a single selection to the clicked cell, selects the
                    // clicked cell when nothing is selected, and keeps a multiple selection that
                    // contains the clicked cell, so one shift can be set for all of those cells.
                    if (g.SelectedCells.Count == 1)
                    {
                        g.ClearSelection();
                        g[hitTest.ColumnIndex, hitTest.RowIndex].Selected = true;
                    }
                    else if (g.SelectedCells.Count == 0)
                    {
                        g[hitTest.ColumnIndex, hitTest.RowIndex].Selected = true;
                    }
                    else
                    {
                        bool flg = false;
                        for (int i = 0; i < g.SelectedCells.Count; i++)
                        {
                            if (hitTest.RowIndex == g.SelectedCells[i].RowIndex && hitTest.ColumnIndex == g.SelectedCells[i].ColumnIndex)
                            {
                                flg = true;
                            }
                        }
                        if (flg == false)
                        {
                            g.ClearSelection();
                            g[hitTest.ColumnIndex, hitTest.RowIndex].Selected = true;
                            g.CurrentCell = g[hitTest.ColumnIndex, hitTest.RowIndex];
                        }
                    }                    
                    // Only dated cells open the picker; the totals row has no date tag and never
                    // opens it.
                    if (this.getCurDate(hitTest.RowIndex, hitTest.ColumnIndex, out curDate))
                    {
                        this.dispHoverLine(g, hitTest.RowIndex, hitTest.ColumnIndex);
                        displayTimeTableControl(hitTest.RowIndex, hitTest.ColumnIndex);
                    }                    
                }               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0010");
            }
        }


        /// <summary>
        /// グリッドのCellDoubleClickイベント
        /// </summary>
        private void gDate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // The totals row and the headers are ignored.
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;

            try
            {
                DateTime curDate = new DateTime();
                // The picker works on the cells selected at the time of the double click.
                if (this.getCurDate(e.RowIndex, e.ColumnIndex, out curDate))
                {
                    this.displayTimeTableControl(e.RowIndex, e.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0011");
            }

        }
        /// <summary>
        /// 模擬時刻表コントロールのCellMouseMoveイベント
        /// </summary>
        private void gTmTable_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                DataGridView.HitTestInfo hitTest = g.HitTest(e.X, e.Y);
                // The row under the pointer is selected, so the picker highlights like a menu.
                if (hitTest.RowIndex >= 0) g[COL_TIMETABLE_NAME, hitTest.RowIndex].Selected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";0013");
            }
        }
        /// <summary>
        /// フォーカスが外れた場合に選択模擬時刻表の解除
        /// </summary>
        private void pnlTmTable_Leave(object sender, EventArgs e)
        {
            closeInputControl();
        }
        /// <summary>
        /// グリッドの模擬時刻表を更新
        /// </summary>
        private void updateTimeTable(string pmValue)
        {
            DataGridView gDate = this.gDate;

            // 模擬時刻表を開いた時の選択に戻す
            gDate.ClearSelection();
            foreach (DataGridViewCell cell in this.tmSelectedCells) cell.Selected = true;
            // There is nothing to write when no cell is selected.
            if (gDate.SelectedCells.Count <= 0) return;

            DateTime curDate = new DateTime();
            for (int i = 0; i < gDate.SelectedCells.Count; i++)
            {
                int r = gDate.SelectedCells[i].RowIndex;
                int c = gDate.SelectedCells[i].ColumnIndex;

                // Cells without a date, such as a selected totals cell, are skipped.
                if (this.getCurDate(r, c, out curDate))
                {
                    // Updates the bound grid cell and the matching dtAll row; a row is added when
                    // the date had none.
                    gDate[c, r].Value = pmValue;
                    this.setDataTableDate(curDate.ToString("yyyy/MM/dd"), pmValue);
                }
            }
            // Totals are recalculated once, after all cells are written.
            this.setSyotei();
        }
        /// <summary>
        /// 編集終了
        /// </summary>
        private void closeInputControl()
        {
            // The grid takes focus before the panel is hidden.
            this.gDate.Focus();
            if (this.pnlTmTable.Visible)
            {
                this.pnlTmTable.Visible = false;
            }
        }

        /// <summary>
        /// 勤務カレンダー情報を作成
        /// </summary>
        /// <returns>パターンデータ</returns>
        private syukkinPattern setKinmuPattern()
        {
            syukkinPattern keySp = new syukkinPattern();

            keySp.ItemDiv = 3;

            // The name comes from the hidden text box, which holds the calendar currently loaded.
            keySp.PatternName = this.txtPatternName.Text;

            // Every dtAll row, of any year, becomes one patternItem.
            for (int d = 0; d < this.dtAll.Rows.Count; d++)
            {
                patternItem pd = new patternItem();
                pd.SettingDate = DateTime.Parse(this.dtAll.Rows[d]["日付"].ToString());
                pd.TimeTableName = this.dtAll.Rows[d]["シフト名"].ToString();
                keySp.DateJoho.Add(pd);
            }
            return keySp;
        }
        /// <summary>
        /// 編集したパターンによりマスターを更新
        /// </summary>
        private void updatePattern()
        {
            // Nothing is written when no calendar is loaded or after a delete has cleared the
            // name.
            if (this.txtPatternName.Text == "") return;

            syukkinPattern s = this.setKinmuPattern();
            // Replaces the list entry that has this name with the rebuilt calendar.
            clsPatListAction.Update(this.clpmPattern.Data.patternMasterList, s.PatternName, s);
        }
        /// <summary>
        /// データテーブルの選択日付を更新
        /// </summary>
        /// <param name="strDate">日付文字列</param>
        /// <param name="tmmName">対象変更後名</param>
        private void setDataTableDate(string strDate, string tmmName)
        {
            DataGridView gDate = this.gDate;

            if (strDate == "") return;

            // Updates the first row for this date, matched with a filter such as 日付 =
            // '2024/03/15', or adds a row when none exists, so repeated writes to a date reuse its
            // row.
            string strFilter = "日付 = '" + strDate + "'";
            DataRow[] dr = this.dtAll.Select(strFilter);
            if (dr.Length > 0)
            {
                dr[0]["シフト名"] = tmmName;
                return;
            }

            DataRow newRow = this.dtAll.NewRow();

            newRow["日付"] = strDate;
            newRow["シフト名"] = tmmName;
            this.dtAll.Rows.Add(newRow);
        }
        /// <summary>
        /// 勤務カレンダー情報から選択年に存在する日付を削除
        /// </summary>
        private void setDataTableDateClear()
        {
            DataGridView gDate = this.gDate;

            // The filter spans the whole combo year, for example 日付 >= '2024/1/1' AND 日付 <=
            // '2024/12/31'.
            string strFilter = "日付 >= '" + DateTime.Parse(this.tCmbYear.Text).ToString("yyyy") + "/1/1' AND 日付 <= '" + DateTime.Parse(this.tCmbYear.Text).ToString("yyyy") + "/12/31'";
            DataRow[] dr = this.dtAll.Select(strFilter);
            if (dr.Length > 0)
            {
                // Rows are deleted starting from the end of the result array.
                for (int i = dr.Length - 1; i >= 0; i--)
                {
                    dr[i].Delete();
                }
            }
        }
        /// <summary>
        /// 前月クリック
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnBeforeMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps the combo back one year when an earlier year exists; the selection change
                // then reloads the grid.
                if (this.tCmbYear.SelectedIndex > 0)
                {
                    this.tCmbYear.SelectedIndex = this.tCmbYear.SelectedIndex - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";1990");
            }
        }
        /// <summary>
        /// 翌月をクリック
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">System.EventArgs</param>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps the combo forward one year when a later year exists; the selection change
                // then reloads the grid.
                if (this.tCmbYear.SelectedIndex < this.tCmbYear.Items.Count - 1)
                {
                    this.tCmbYear.SelectedIndex = this.tCmbYear.SelectedIndex + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";1191");
            }
        }
        /// <summary>
        /// ComboSelectedIndexChangedイベント
        /// </summary>
        private void tCmbYearMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during load and update, while the form is disabled.
            if (this.CanFocus == false) return;

            DataGridView g = this.gDate;
            try
            {
                if (this.tCmbYear.Text != "")
                {
                    // Closes an open picker, then rebuilds the date tags and cell values for the
                    // new year from dtAll and recomputes the totals.
                    this.closeInputControl();
                    makeDisplayDatatable();
                    g.Refresh();

                    this.setSyotei();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";1211");
            }
        }
        /// <summary>
        /// パターンデータの変更の有無確認
        /// </summary>
        /// <returns>変更の有無</returns>
        private bool checkChangePattern()
        {
            string source = "";
            string target = "";
            // Both lists are flattened into one string each with getByString and compared, so any
            // difference in content or order counts as a change; true means unchanged.
            for (int i = 0; i < this.oldPatternMasterList.Count; i++)
                source = source + clsListsToString.getByString(this.oldPatternMasterList[i], "");

            for (int j = 0; j < this.clpmPattern.Data.patternMasterList.Count; j++)
                target = target + clsListsToString.getByString(this.clpmPattern.Data.patternMasterList[j], "");

            if (source != target) return false;
            return true;
        }

        #region 前月／翌月  画像のみ差替
        /// <summary>
        /// The previous and next labels swap images for the normal, hovered and pressed states;
        /// MouseUp returns to the hovered image.
        /// </summary>
        private void lblBefDay_MouseEnter(object sender, EventArgs e)
        {
            lblBefDay.ImageKey = "befD01B_Sel.ico";
        }

        private void lblBefDay_MouseLeave(object sender, EventArgs e)
        {
            lblBefDay.ImageKey = "befD01B.ico";
        }

        private void lblBefDay_MouseDown(object sender, MouseEventArgs e)
        {
            lblBefDay.ImageKey = "befD01B_SelOn.ico";
        }

        private void lblBefDay_MouseUp(object sender, MouseEventArgs e)
        {
            lblBefDay.ImageKey = "befD01B_Sel.ico";
        }
        private void lblAfterDay_MouseEnter(object sender, EventArgs e)
        {
            lblAfterDay.ImageKey = "nextD05B_Sel.ico";
        }

        private void lblAfterDay_MouseLeave(object sender, EventArgs e)
        {
            lblAfterDay.ImageKey = "nextD05B.ico";
        }

        private void lblAfterDay_MouseDown(object sender, MouseEventArgs e)
        {
            lblAfterDay.ImageKey = "nextD05B_SelOn.ico";
        }

        private void lblAfterDay_MouseUp(object sender, MouseEventArgs e)
        {
            lblAfterDay.ImageKey = "nextD05B_Sel.ico";
        }
        #endregion
        #endregion
        #endregion
        #region マウスオーバー時の太枠表示        
        private void dispHoverLine(DataGridView g, int row, int col)
        {
            // The old hover cell is invalidated so its frame disappears, then the new cell is
            // invalidated so gDate_CellPainting draws the frame there.
            if (hoverRowIndex >= 0 && hoverColIndex >= 0)
            {
                g.InvalidateCell(hoverColIndex, hoverRowIndex);
            }
            hoverRowIndex = row;
            hoverColIndex = col;
            g.InvalidateCell(hoverColIndex, hoverRowIndex);
        }
        /// <summary>
        /// 太枠表示
        /// </summary>
        private void gDate_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView gDate = (DataGridView)sender;
            try
            {
                // Repeated events within the same cell are ignored.
                if (oldRowIndex == e.RowIndex && oldColIndex == e.ColumnIndex) return;
                // While the picker is open, the frame stays on the cell being edited.
                if (this.pnlTmTable.Visible) return;
                this.dispHoverLine(gDate, e.RowIndex, e.ColumnIndex);
                oldRowIndex = e.RowIndex;
                oldColIndex = e.ColumnIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";1001");
            }
        }
        /// <summary>
        /// 太枠非表示
        /// </summary>
        private void gDate_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gDate = (DataGridView)sender;
            // -2 matches no row or column index, so the next move always counts as entering a new
            // cell.
            oldRowIndex = -2;
            oldColIndex = -2;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            // While the picker is open, the frame is kept.
            if (this.pnlTmTable.Visible) return;
            hoverRowIndex = -1;
            hoverColIndex = -1;
            gDate.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }
        #endregion
        #region CtrlS更新
        /// <summary>
        /// ctrl S 押下で登録ボタンをクリック
        /// </summary>
        private void M6_Pattern_KeyDown(object sender, KeyEventArgs e)
        {
            // The form previews keys, so Ctrl+S triggers the update button from any control.
            if (e.KeyCode == Keys.S && (ModifierKeys & Keys.Control) == Keys.Control)
            {
                btnUpdate.PerformClick();
            }
        }
        #endregion
        #region 汎用関数
        /// <summary>
        /// 文字列をコントロールに表示するときの開始位置をセンタリングするために取る文字列長から開始位置を求める。
        /// </summary>
        /// <param name="g">System.Drawing.Graphics</param>
        /// <param name="font">表示フォント</param>
        /// <param name="width">コントロールの幅</param>
        /// <param name="str">対象文字列</param>
        /// <returns>開始位置</returns>
        private static int getCenterDisplay1(Graphics g, Font font, int width, string str)
        {
            int pos = 0;
            SizeF mes = g.MeasureString(str, font);

            // Text wider than the area starts 3 pixels in; otherwise the spare width is halved.
            // For example, a 25-pixel-wide string in 37 pixels starts at (37 - 25) / 2 = 6.
            if (mes.Width > width)
                pos = 3;
            else
                pos = (width - (int)mes.Width) / 2;

            return pos;
        }
        #endregion
    }
}
