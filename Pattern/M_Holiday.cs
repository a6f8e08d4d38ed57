/*
 * Lets the user edit the holiday table held in clpmPattern.DtHoliday, one year at a time, in a
 * grid. The caller must set clpmPattern, clpmSettei and the USE_START_DATE/USE_END_DATE range
 * before the form loads. Load sorts the table, keeps a copy in oldHoliday and binds a DataView
 * that the year list filters down to one year. The add, delete and previous-year copy actions
 * change DtHoliday directly, while the cell handlers limit what can be typed. Update (the button
 * or Ctrl+S) commits the edit, takes a new snapshot and sets clpmUpdFlg. On closing, the table is
 * compared with the snapshot; answering No puts the snapshot back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pattern
{
    public partial class M_Holiday : Form
    {
        /// <summary>
        /// Shown by FPattern_FormClosing only when checkHolidayChange reports a difference from
        /// oldHoliday.
        /// </summary>
        private const string MSG_SAVE = "祝日マスタ情報が変更されています。\r\n保存しますか？";
        private const string ERROR_MSG = "予期しないエラーが発生しました。";
        /// <summary>
        /// The view bound to gHoliday; cmbHolYear_SelectedIndexChanged sets its RowFilter so only
        /// the chosen year shows.
        /// </summary>
        DataView dv;

        public M_Holiday()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム読込み時イベント
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void M6_Pattern_Load(object sender, EventArgs e)
        {
            // Any failure here, such as a missing column in DtHoliday, ends in the message box and
            // leaves the form partly set up.
            try
            {
                //--------------------------
                // 年選択リストボックスを生成
                //--------------------------
                for (DateTime dt = USE_START_DATE; dt.Year <= USE_END_DATE.Year; dt = dt.AddYears(1))
                {
                    // One entry per calendar year, inclusive of the end year; a start of
                    // 2020-04-01 and an end of 2022-03-31 give 2020年, 2021年 and 2022年.
                    cmbHolYear.Items.Add(dt.ToString("yyyy年"));
                }

                // The first view is used only to sort; ToTable returns the rows in 年,月,日 order, so
                // the table itself is stored sorted.
                dv = new DataView(clpmPattern.DtHoliday);
                dv.Sort = "年,月,日";

                clpmPattern.DtHoliday = dv.ToTable().Copy();

                // The snapshot is taken after sorting. checkHolidayChange compares against it, and
                // a No on closing restores it.
                oldHoliday = clpmPattern.DtHoliday.Copy();

                // A second view is needed because the first one still points at the table that was
                // just replaced. It has no Sort, so rows added later appear at the end.
                dv = new DataView(clpmPattern.DtHoliday);
                gHoliday.DataSource = dv; //格納したDVをグリッドに渡す
                setHolidayGrid();         //定義されているGRID情報

                // Setting Text selects the matching year and raises SelectedIndexChanged, which
                // applies the first year filter.
                cmbHolYear.Text = DateTime.Now.Year.ToString() + "年";
                // When the current year is not in the list, the DropDownList combo keeps an empty
                // text, so the last year in the range is chosen instead.
                if (cmbHolYear.Text == "")
                {
                    cmbHolYear.Text = cmbHolYear.Items[cmbHolYear.Items.Count - 1].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
            }
        }

        /// <summary>
        /// The designer hides this toolbar button, so the window is normally closed from its frame.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 更新ボタンクリック時
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The form is disabled while edits are committed so that no other input can run in
            // between.
            this.Enabled = false;
            try
            {
                // Clearing CurrentCell forces the pending cell through CellValidating; a rejected
                // value makes this throw, and then the snapshot and flag stay unchanged.
                gHoliday.EndEdit();
                gHoliday.CurrentCell = null;
                dataPattern.deleteNullRow(clpmPattern.DtHoliday);

                // Refreshing the snapshot means FormClosing will not ask again about changes made
                // before this update.
                oldHoliday = clpmPattern.DtHoliday.Copy();
                // Nothing here writes the table anywhere else; this flag is what tells the caller
                // that the data was accepted.
                clpmUpdFlg = true;
            }
            catch (InvalidOperationException)
            {
                // The cell value was rejected by CellValidating, which has already informed the user.
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Form閉る時イベント
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void FPattern_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool bl = true;

                // checkHolidayChange also commits the current edit, so a value rejected by
                // validation raises the exception handled below.
                if (checkHolidayChange()) { bl = false; }
                // Runs whether or not anything changed.
                dataPattern.deleteNullRow(clpmPattern.DtHoliday);

                if (bl) { return; }

                if (MessageBox.Show(MSG_SAVE, "更新確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    // Replaces the edited table with the snapshot taken at load or at the last
                    // update, discarding the edits.
                    clpmPattern.DtHoliday = oldHoliday;
                }
                else
                {
                    clpmUpdFlg = true;
                }
            }
            catch (Exception ex)
            {
                // Only this exact message text cancels the close, so the user can correct the
                // rejected cell; any other exception shows the error and closing continues.
                if (ex.Message == "セル値の変更をコミットまたは中止できないため、操作は成功しませんでした。")
                {
                    e.Cancel = true;
                }
                else {
                    MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 祝日グリッド定義
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void setHolidayGrid()
        {
            try
            {
                // Called at load and after every year change; DtHoliday must contain the columns
                // 年, 月, 日 and 祝日名, or the lookups below throw and ";00001" is shown.
                DataGridView grid = gHoliday;

                grid.RowHeadersVisible = false;                   //行ヘッダー非表示
                grid.EnableHeadersVisualStyles = false;           //ビジュアルスタイル非表示
                grid.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = GridHeadColorF;
                grid.ColumnHeadersDefaultCellStyle.Font = new Font("Meiryo", 9);
                // New rows come only from btnHolAdd_Click, which fills in the year so that the row
                // passes the current filter.
                grid.AllowUserToAddRows = false;
                grid.AllowUserToResizeRows = false;               //行のリサイズ非許可
                grid.AllowUserToResizeColumns = false;            //列のリサイズ非許可

                // The year is hidden because the filter already limits the grid to one year.
                grid.Columns["年"].Visible = false;
                grid.Columns["月"].Width = 50;
                grid.Columns["日"].Width = 50;
                grid.Columns["祝日名"].Width = 220;

                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    if (grid.Columns[i].Name == "月" || grid.Columns[i].Name == "日")
                    {
                        grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    grid.Columns[i].DefaultCellStyle.Font             = new Font("Meiryo", 9);
                    grid.Columns[i].SortMode                          = DataGridViewColumnSortMode.NotSortable; // ソート不可とする
                    grid.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;             // 行単位で選択する
                // clpmSettei must not be null at this point.
                grid.DefaultCellStyle.SelectionBackColor = clpmSettei.GridSelectionBackColor; //選択色の設定
                grid.EditMode = DataGridViewEditMode.EditOnEnter;           //DataGridViewの編集モード
                
                // Heights are set only on the rows visible now, which is why this method is rerun
                // after filtering and btnHolAdd_Click sets the height of each new row.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Height = 28;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";00001");
            }
        }

        private void cmbHolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            //年単位の表示
            String WHERE = "年 = " + DateTime.Parse(cmbHolYear.Text).Year.ToString();
            dv.RowFilter = WHERE;
            DataTable dt = dv.ToTable();
            int max = dt.Rows.Count;

            setHolidayGrid();
            // Index 0 is the first year in the range, which has no earlier year to copy from; -1,
            // meaning no selection, also disables the copy.
            if (cmbHolYear.SelectedIndex <= 0)
            {
                btnBefCopy.Enabled = false;
            }
            else
            {
                btnBefCopy.Enabled = true;
            }
        }

        /// <summary>
        /// 祝日行追加ボタンクリック時
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void btnHolAdd_Click(object sender, EventArgs e)
        {
            DataGridView grid = gHoliday;

            // The row is added to the table, and the unsorted view shows it as the last grid row,
            // where the focus is moved to begin entering the month.
            DataRow dr = clpmPattern.DtHoliday.NewRow();
            dr["年"] = DateTime.Parse(cmbHolYear.Text).Year.ToString();
            clpmPattern.DtHoliday.Rows.Add(dr);

            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["月"];
            grid.BeginEdit(false);
            grid.Rows[grid.Rows.Count - 1].Height = 28;

        }

        /// <summary>
        /// 祝日行削除ボタンクリック時
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void btnHolDelete_Click(object sender, EventArgs e)
        {
            DataGridView grid = gHoliday;

            // With FullRowSelect, the first selected row is removed; removing a bound grid row
            // also removes it from DtHoliday.
            if (grid.SelectedRows.Count == 0) return;
            grid.Rows.RemoveAt(grid.SelectedRows[0].Index);
            // Reselects the row that now has focus, so a second delete can follow without another
            // click.
            if (0 < grid.Rows.Count)
                grid.CurrentCell.Selected = true;
        }

        /// <summary>
        /// 祝日グリッド入力セル変更時
        /// 担当： <create>2012/09/11</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void gHoliday_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            try
            {
                // Turns the IME on for holiday names and off for the numeric columns.
                switch (grid.Columns[e.ColumnIndex].Name)
                {
                    case "祝日名":
                        grid.ImeMode = ImeMode.Hiragana;
                        break;

                    case "年":
                    case "月":
                    case "日":
                        grid.ImeMode = ImeMode.Off;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";1001");
            }
        }

        /// <summary>
        /// 祝日グリッド入力エディットシェアリング定義
        /// 担当： <create>2012/09/11</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void gHoliday_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView grid = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tx = (DataGridViewTextBoxEditingControl)e.Control;
                // The editing control is reused across cells, so the handler is removed first.
                // This stops it stacking up and keeps the digit filter off the name column.
                tx.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

                switch (grid.CurrentCell.OwningColumn.Name)
                {
                    case "月":
                    case "日":
                        tx.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                        break;
                    case "祝日名":
                        tx.MaxLength = 7;
                        break;
                }

            }
        }


        /// <summary>
        /// 担当： <create>2012/05/02</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 半角数字と、BackSpace 以外は入力させない
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Character code 8 is Backspace. Pasted text is not filtered here, which is why
                // CellValidating checks the value again.
                if (e.KeyChar != 8) e.Handled = true;
            }
        }

        /// <summary>
        /// グリッドのセルへ入力した値のチェック
        /// 担当： <create>2012/05/01</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void gHoliday_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            string val = "";

            if (grid.Columns[e.ColumnIndex].Name == "月")
            {
                val = e.FormattedValue.ToString();     // テキストボックセルの入力値
                if (val != "")
                {
                    int num = 0;
                    // A failed parse leaves num at 0, which is out of range; for example, a pasted
                    // "3a" or a typed "13" is rejected, while an empty cell is allowed.
                    int.TryParse(val, out num);
                    if (12 < num || num < 1)
                    {
                        // 範囲外ならイベントのキャンセル
                        MessageBox.Show("1 - 12 月の範囲で入力して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            if (grid.Columns[e.ColumnIndex].Name == "日")
            {
                val = e.FormattedValue.ToString();     // テキストボックセルの入力値
                if (val != "")
                {
                    int num = 0;
                    int.TryParse(val, out num);
                    if (31 < num || num < 1)
                    {
                        // 範囲外ならイベントのキャンセル
                        MessageBox.Show("1 - 31 日の範囲で入力して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            if (grid.Columns[e.ColumnIndex].Name == "祝日名")
            {
                // Matches the MaxLength of 7 set in gHoliday_EditingControlShowing; an
                // eight-character name is rejected.
                if (7 < e.FormattedValue.ToString().Length)
                {
                    MessageBox.Show("７文字以内で入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 年移動　戻るボタンクリック時
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void lblBefDay_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting Text further down raises SelectedIndexChanged, which refilters the grid.
                int year = DateTime.Parse(cmbHolYear.Text).Year;

                year--;

                // Stops at the range edge; for example, with 2020 shown and a start year of 2020,
                // 2019 is out of range and nothing changes.
                if (year < USE_START_DATE.Year || year > USE_END_DATE.Year)
                {
                    return;
                }
                cmbHolYear.Text = year.ToString() + "年";
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";1990");
            }
        }

        /// <summary>
        /// 年移動　進むボタンクリック時
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void lblAfterDay_Click(object sender, EventArgs e)
        {
            try
            {
                int year = DateTime.Parse(cmbHolYear.Text).Year;

                year++;

                if (year < USE_START_DATE.Year || year > USE_END_DATE.Year)
                {
                    return;
                }
                // Same as lblBefDay_Click but moving forward, bounded by USE_END_DATE's year.
                cmbHolYear.Text = year.ToString() + "年";
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期しないエラーが発生しました。;" + ex.Message + ";1990");
            }
        }

        /// <summary>
        /// 前年コピーボタンクリック時
        /// 担当： <create>2012/08/28</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void tBtnLastYearCopy_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("前年の祝日データを今年にコピーします。よろしいですか？", "前年コピー", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            // Rows of the selected year are kept, and the previous year's rows are added as new
            // rows, so running the copy twice adds each holiday twice.
            int year = DateTime.Parse(cmbHolYear.Text).Year - 1;
            String WHERE = "年 = '" + year.ToString() + "'";
            DataRow[] pastYear = clpmPattern.DtHoliday.Select(WHERE);

            for (int i = 0, max = pastYear.Length; i < max; i++)
            {
                DataRow dr = clpmPattern.DtHoliday.NewRow();
                dr["年"] = DateTime.Parse(cmbHolYear.Text).Year.ToString();
                dr["月"] = pastYear[i]["月"].ToString();
                dr["日"] = pastYear[i]["日"].ToString();
                dr["祝日名"] = pastYear[i]["祝日名"].ToString();
                clpmPattern.DtHoliday.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 祝日データ変更チェック
        /// 担当： <create>2012/06/14</create><update></update>
        /// </summary>
        /// <returns>変更ありの場合 true</returns>
        private bool checkHolidayChange()
        {
            // The pending edit is committed first so that text still in a cell counts as a change;
            // a rejected value throws to the caller.
            gHoliday.EndEdit();
            gHoliday.CurrentCell = null;
            // A false result from compareHolidayData against the snapshot is treated as a change.
            if (!clpmPattern.compareHolidayData(oldHoliday))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 上書き更新 Ctrl+S
        /// 担当： <create>2012/09/08</create><update></update>
        /// </summary>
        /// <returns>無し</returns>
        private void M6_Pattern_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this fires even while the grid has focus; PerformClick runs the
            // same path as the Update button.
            if (e.KeyCode == Keys.S && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                btnUpdate.PerformClick();
            }
        }
    }
}
