/*
 * Shows the project ledger as an editable grid bound to dtProjNameList and writes each cell edit
 * into the matching entry of Proj.Data.ProjList, adding a new entry when no entry has that project
 * name. Ordinary cells go through CellEnter, which records OldVle, then CellValidating and
 * CellValidated. The due-date column is edited instead in a masked text box panel laid over the
 * cell and committed by updateDateInput. Planned effort is shown and entered in the unit selected
 * by optData.unitMode, and rows whose data range is 0001/01/01-0001/01/01 get a delete icon that
 * removes the project. oldList is a snapshot taken at load and after each save; on close it is
 * compared with the live list so the user can save, discard or cancel. The grid can also be
 * printed page by page and exported as CSV.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using Common;
using Datas;
using Pattern;
using static Common.CommonParts;
using static Print.PrintTool;

namespace Manage
{
    /// <summary>
    /// Proj, optData, clpmSettei and dtProjNameList are read during load and layout without null
    /// checks, so the opener has to assign them before the form is shown.
    /// </summary>
    public class FDaichou : Form
    {
        /// <summary>
        /// Supplies the selection colour used in CellFormatting, the print options handed to the
        /// preview, and the licence name printed in the footer.
        /// </summary>
        public dataSettei clpmSettei;
        /// <summary>
        /// Holds the ProjList that every edit, delete and save in this form works on. Entries are
        /// matched to grid rows only by project name, through getProjIndex_ByProjName.
        /// </summary>
        public dataProject Proj;
        /// <summary>
        /// The unit mode, the time factor and the three detail column titles are read from here,
        /// and the unit buttons write unitMode back into it.
        /// </summary>
        public optionManageData optData;
        /// <summary>
        /// Bound to the grid. displayProjectGrid replaces it with a sorted copy, so after load this
        /// field no longer refers to the table the opener assigned.
        /// </summary>
        public DataTable dtProjNameList;
        /// <summary>
        /// Together with LOGO_NOT_DISP, this picks the printed footer: any value other than "Pro"
        /// prints the fixed credit line unless LOGO_NOT_DISP is true; otherwise a non-empty licence
        /// name is printed in brackets.
        /// </summary>
        public string APP_MODE;
        public Boolean LOGO_NOT_DISP;
        /// <summary>
        /// Set true when the list is saved, either by the save button or by the Yes answer on
        /// close. Nothing in this form sets it back to false.
        /// </summary>
        public Boolean clpmUpdFlg = false;
        /// <summary>
        /// Set true only when the detail-heading dialog returns OK.
        /// </summary>
        public Boolean clpmUpdFlgDetailHead = false;

        private String appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Value of a cell before editing, compared with the new value so unchanged edits are
        /// skipped. The date panel reuses this field for the stored due date as "yyyy/MM/dd", so
        /// the two editing paths share it.
        /// </summary>
        private String OldVle = "";
        private Boolean OldBl = false;
        /// <summary>
        /// Snapshot of the project list taken on load and after each save; setFileSave compares the
        /// live list against it to decide whether to ask about saving.
        /// </summary>
        private List<projectData> oldList = new List<projectData>();
        /// <summary>
        /// The text box the grid is currently editing with. It is captured in EditingControlShowing
        /// and read by the numeric key filter and by CellValidating.
        /// </summary>
        private DataGridViewTextBoxEditingControl tb = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Cell under the pointer at the last MouseMove, so the delete tooltip is not rebuilt while
        /// the pointer stays in one cell; -2 means no cell has been seen yet.
        /// </summary>
        private int oldRowIndex = -2;
        private int oldColIndex = -2;
        /// <summary>
        /// True while the pointer is in the rightmost 20 pixels of a project-name cell.
        /// CellPainting draws the highlighted icon and CellClick deletes only while it is set; the
        /// Old copy lets CellMouseMove notice when it changes.
        /// </summary>
        private Boolean buttonIconViewFlg;
        private Boolean buttonIconViewFlgOld;
        /// <summary>
        /// Cell hovered last; it is invalidated when the pointer leaves so its icon is redrawn in
        /// the normal state.
        /// </summary>
        private int hoverRowIndex = -2;
        private int hoverColIndex = -2;
        /// <summary>
        /// Page being printed and the total page count. PrintPage advances pageNo and sets it back
        /// to 1 after the last page.
        /// </summary>
        private int pageNo = 1;
        private int lastPageNo = 1;

        /// <summary>
        /// Rows per printed page. With 50 grid rows, lastPageNo = (50 - 1) / 23 + 1 = 3.
        /// </summary>
        private const int MaxRowYoko = 23;
        private const int MaxRowTate = 26;
        /// <summary>
        /// Passed unchanged to getDisplayColumnsIndex and getDisplayColumnsWidth when printing.
        /// </summary>
        private const int H_x = 115;
        private const int H_y = 100;
        /// <summary>
        /// A 管理番号 cell whose value equals this string is displayed empty; StrSpaceDummy11 does the
        /// same for the three detail columns.
        /// </summary>
        private const string StrSpaceDummy1 = "腕";
        private const string StrSpaceDummy11 = "腕腕腕腕腕腕腕腕腕腕腕";
        private const double DblSpaceDummy = -8.76e+06;
        private const double IntSpaceDummy = -100000d;
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        /// <summary>
        /// Selects exchangeUnitDisp when 0 and exchangeUnitDispMarume for any other value when
        /// formatting planned effort. Nothing in this form changes it from 1.
        /// </summary>
        private int UNIT_DISP_MARUME = 1;

        //フォント
        private String FONT_STYLE = "Meiryo";
        private String FONT_STYLE_MS = "Meiryo";
        private Color GridHeadColor = SystemColors.Control; //共通グリッドヘッダー色

        #region New・Load・Close

        public FDaichou()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load takes the snapshot first, then sorts and binds the table, then applies the layout,
        /// then syncs the unit buttons. setProjGrid needs the columns that binding creates, and
        /// setUnit sets ReadOnly on 予定工数 after setProjGrid has run. A failure shows a message with
        /// code 01-01 and the form still opens.
        /// </summary>
        private void FDaichou_Load(object sender, EventArgs e)
        {
            try
            {
                // Taken before any edit, so the comparison made on close measures changes from
                // this point.
                oldList = Proj.copyList(Proj.Data.ProjList); //台帳情報のコピー
                displayProjectGrid();
                setProjGrid();
                setUnit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";01-01");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion New・Load・Close

        #region Grid表示

        //台帳データの表示
        private void displayProjectGrid()
        {
            // Rebinds the grid sorted by プロジェクト開始日 and reselects the project that was current. If
            // that project is gone it falls back to the same row index, and then to the first
            // visible row.
            DataGridView g = gProject;
            int total = 0;
            String selProjName = null;
            int selRow = 0;

            // The current project's name and row are read before unbinding, because the current
            // cell is lost once DataSource is cleared.
            if (g.CurrentCell != null)
            {
                selProjName = g["プロジェクト名", g.CurrentCell.RowIndex].Value.ToString();
                selRow = g.CurrentCell.RowIndex;
            }
            gProject.DataSource = null;
            // Sorting the default view and then calling ToTable produces a new table whose rows
            // are physically in start-date order, and that copy becomes the bound source.
            dtProjNameList.DefaultView.Sort = "プロジェクト開始日";
            dtProjNameList = dtProjNameList.DefaultView.ToTable().Copy();
            gProject.DataSource = dtProjNameList;
            int newRowIndex = -1;
            total = dtProjNameList.Rows.Count;
            // The search reads names from the newly bound grid, so i indexes the sorted rows. If
            // the name is not found the old row index is kept; when the list has shrunk below it,
            // the range check below sends control to the first-visible-row branch.
            if (total > 0 && selProjName != null)
            {
                for (int i = 0; i < total; i++)
                {
                    if (selProjName == g["プロジェクト名", i].Value.ToString())
                    {
                        newRowIndex = i;
                        break;
                    }
                }
                if (newRowIndex < 0)
                {
                    newRowIndex = selRow;
                }
            }

            if (total > 0 && (newRowIndex >= 0 && newRowIndex < total))
            {
                g["プロジェクト名", newRowIndex].Selected = true;
            }
            else
            {
                // With no remembered cell or an out-of-range index, the first visible row is
                // selected, or nothing when getGridVisibleRow returns -1.
                int i = getGridVisibleRow(g);
                if (i >= 0)
                {
                    gProject["プロジェクト名", i].Selected = true;
                }
            }

        }

        //台帳グリッドのフォーマット・レイアウト
        private void setProjGrid()
        {
            // Applies fonts, visible columns, widths, display order and editability to gProject.
            // It is run again after the detail titles change so the new titles from optData
            // appear. Errors are only reported, which can leave the grid partly formatted.
            try
            {
                DataGridView g = gProject;
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                g.ColumnHeadersDefaultCellStyle.Font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                g.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;

                g.ColumnHeadersVisible = true;
                g.RowHeadersVisible = true;
                g.RowHeadersWidth = 30;
                g.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                // The template height 23 (21 + 2) applies to rows created later. Existing rows are
                // set to 27 (21 + 6) further down, and CellPainting uses the row height to centre
                // the icon.
                g.RowTemplate.Height = getGridRowHeight() + 2;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;
                // Only the seven editing columns stay visible. The hidden ones stay bound because
                // formatting, painting and printing still read them by name, for example データ範囲.
                g.Columns["プロジェクト名"].Visible = true;
                g.Columns["管理番号"].Visible = true;
                g.Columns["予定工数"].Visible = true;
                g.Columns["納期"].Visible = true;
                g.Columns["詳細1"].Visible = true;
                g.Columns["詳細2"].Visible = true;
                g.Columns["詳細3"].Visible = true;
                g.Columns["当月実績"].Visible = false;
                g.Columns["実績工数（Ｈ）"].Visible = false;
                g.Columns["データ範囲"].Visible = false;
                g.Columns["消化率"].Visible = false;
                g.Columns["プロジェクト開始日"].Visible = false;
                g.Columns["プロジェクト終了日"].Visible = false;
                g.Columns["残"].Visible = false;
                g.Columns["残り稼動日数"].Visible = false;
                g.Columns["残り日数"].Visible = false;
                g.Columns["実績累計"].Visible = false;
                g.Columns["作業者"].Visible = false;
                // The detail column titles come from optData, which FDetailHead can change.
                g.Columns["詳細1"].HeaderText = optData.detailHead1;
                g.Columns["詳細2"].HeaderText = optData.detailHead2;
                g.Columns["詳細3"].HeaderText = optData.detailHead3;

                // The 20-pixel right padding keeps the project name clear of the area where the
                // delete icon is drawn.
                g.Columns["プロジェクト名"].DefaultCellStyle.Padding = new Padding(0, 0, 20, 0);

                for (int i = 0; i < g.Columns.Count; i++)
                {
                    g.Columns[i].DefaultCellStyle.Font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                    // Sorting is turned off so rows keep the start-date order set in
                    // displayProjectGrid, which is also the order printing reads them in by index.
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                g.Columns["管理番号"].Width = 160;
                g.Columns["プロジェクト名"].Width = 650;
                g.Columns["予定工数"].Width = 90;
                g.Columns["詳細1"].Width = 120;
                g.Columns["詳細2"].Width = 120;
                g.Columns["詳細3"].Width = 120;

                // Project names cannot be edited because entries are matched by name. 納期 is
                // read-only in the grid because it is edited through the date panel.
                g.Columns["プロジェクト名"].ReadOnly = true;
                g.Columns["納期"].ReadOnly = true;
                g.Columns["納期"].DefaultCellStyle.Font = new Font(FONT_STYLE_MS, getFontSize(), FontStyle.Regular);

                g.Columns["プロジェクト名"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["詳細1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["詳細2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["詳細3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                g.Columns["プロジェクト名"].Resizable = DataGridViewTriState.True;
                g.Columns["予定工数"].Resizable = DataGridViewTriState.True;
                g.Columns["納期"].Resizable = DataGridViewTriState.True;
                g.Columns["管理番号"].Resizable = DataGridViewTriState.True;
                g.Columns["詳細1"].Resizable = DataGridViewTriState.True;
                g.Columns["詳細2"].Resizable = DataGridViewTriState.True;
                g.Columns["詳細3"].Resizable = DataGridViewTriState.True;

                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;
                g.DefaultCellStyle.SelectionBackColor = Color.LightSlateGray;

                int h = getGridRowHeight();
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    g.Rows[i].Height = h + 6;
                }
                {
                    // Every column is unfrozen before the display order is reassigned, and then
                    // only プロジェクト名 is frozen again. A frozen column also freezes the columns to
                    // its left, so 管理番号 at display index 0 stays fixed during horizontal scrolling
                    // as well.
                    int c = g.Columns.Count;
                    for (int i = 0; i < c; i++)
                    {
                        g.Columns[i].Frozen = false;
                    }
                }
                int j = 0;
                g.Columns["管理番号"].DisplayIndex = j++;
                g.Columns["プロジェクト名"].DisplayIndex = j++;
                g.Columns["予定工数"].DisplayIndex = j++;
                g.Columns["納期"].DisplayIndex = j++;
                g.Columns["詳細1"].DisplayIndex = j++;
                g.Columns["詳細2"].DisplayIndex = j++;
                g.Columns["詳細3"].DisplayIndex = j++;

                g.Columns["プロジェクト名"].Frozen = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message);
            }
        }

        //DataGridのフォーマット
        private void gProject_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // First rewrites the displayed value per column, then sets column colours. The finally
            // block runs even on the early returns, so every cell, headers included, gets its
            // selection colours set.
            DataGridView g = (DataGridView)sender;
            try
            {
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex < 0)
                {
                    return;
                }
                switch (g.Columns[e.ColumnIndex].Name)
                {
                    case "管理番号":
                        // Only the display is blanked; the bound value stays as stored.
                        if (e.Value.ToString() == StrSpaceDummy1)
                        {
                            e.Value = "";
                        }
                        break;
                    // The stored effort is multiplied by optData.time before unit conversion. A
                    // product of 0, including text that does not parse, is shown blank, so a
                    // cleared effort of "0" appears empty.
                    case "予定工数":
                        double dbl = 0;
                        double.TryParse(e.Value.ToString(), out dbl);
                        dbl = dbl * optData.time;
                        if (dbl == 0) { e.Value = ""; break; }
                        if (UNIT_DISP_MARUME == 0)
                        {
                            e.Value = exchangeUnitDisp(optData.unitMode, optData.time, dbl);
                        }
                        else
                        {
                            e.Value = exchangeUnitDispMarume(optData.unitMode, optData.time, dbl);
                        }
                        break;
                    // Text that does not parse leaves dt at its default of year 1, so an empty or
                    // unset due date is shown blank; any other date is formatted by
                    // dateStringYYYYMD.
                    case "納期":
                        DateTime dt = new DateTime();
                        DateTime.TryParse(e.Value.ToString(), out dt);
                        if (dt.Year == 1) { e.Value = ""; break; }
                        e.Value = dateStringYYYYMD(dt);
                        break;
                    case "詳細1":
                    case "詳細2":
                    case "詳細3":
                        if (e.Value.ToString() == StrSpaceDummy11)
                        {
                            e.Value = "";
                        }
                        break;
                }
                // Each editable column gets its own tint, computed by ColorBlend from the cell's
                // current back colour and a fixed colour, with black text.
                switch (g.Columns[e.ColumnIndex].Name)
                {
                    case "予定工数":
                        e.CellStyle.BackColor = ColorBlend(e.CellStyle.BackColor, Color.PowderBlue);
                        e.CellStyle.ForeColor = Color.Black;
                        break;
                    case "納期":
                        e.CellStyle.BackColor = ColorBlend(e.CellStyle.BackColor, Color.FromArgb(217, 255, 155));
                        e.CellStyle.ForeColor = Color.Black;
                        break;
                    case "管理番号":
                        e.CellStyle.BackColor = ColorBlend(e.CellStyle.BackColor, Color.MistyRose);
                        e.CellStyle.ForeColor = Color.Black;
                        break;
                    case "詳細1":
                    case "詳細2":
                    case "詳細3":
                        {
                            e.CellStyle.BackColor = ColorBlend(e.CellStyle.BackColor, Color.Gainsboro);
                            e.CellStyle.ForeColor = Color.Black;
                        }
                        break;
                }

                // Rows whose data range is 0001/01/01-0001/01/01 are painted light grey over any
                // tint. The same test marks the rows that can be deleted in CellPainting,
                // CellClick and MouseMove.
                if (g["データ範囲", e.RowIndex].Value.ToString() == "0001/01/01-0001/01/01") 
                {
                    e.CellStyle.BackColor = Color.LightGray;
                }
            }
            catch (Exception ex)
            {
                // An exception stops formatting at the point reached and is not reported; the
                // finally block still sets the selection colours.
                String msg = ex.Message;
                return;
            }
            finally
            {
                // The selection colour is derived from the configured grid selection colour and
                // the back colour chosen above, so tinted and grey cells keep distinct selected
                // colours.
                e.CellStyle.SelectionBackColor = ColorBlend(clpmSettei.GridSelectionBackColor, e.CellStyle.BackColor);
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }

        //DataGridの追加アイコン描画
        private void gProject_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only project-name cells of deletable rows are custom painted; every other cell
            // returns early and is painted by the grid as usual.
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            // The icon's left edge is 20 pixels left of the cell's right edge, which matches the
            // 20-pixel zone tested in CellMouseMove. w_y centres a 16-pixel-high image: (27 - 16)
            // / 2 = 5 for the 27-pixel rows.
            const int w_x = -20;
            int w_y = (g.Rows[e.RowIndex].Height - 16) / 2;

            switch (g.Columns[e.ColumnIndex].Name)
            {
                case "プロジェクト名":
                    if (g["データ範囲", e.RowIndex].Value.ToString() != "0001/01/01-0001/01/01") return;

                    // The whole cell is painted first so the icon lands on top of the background
                    // and text. Setting Handled afterwards stops the grid from painting the cell
                    // again over the icon.
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                    // imageList entry 1 is drawn only when this exact cell is hovered with the
                    // pointer inside the icon zone; entry 0 is drawn in every other case.
                    if ((e.ColumnIndex == hoverColIndex) && (e.RowIndex == hoverRowIndex) && buttonIconViewFlg)
                    {
                        e.Graphics.DrawImage(imageList.Images[1],
                            new System.Drawing.Point(
                                e.CellBounds.X + e.CellBounds.Width + w_x,
                                e.CellBounds.Y + w_y));
                    }
                    else
                    {
                        e.Graphics.DrawImage(imageList.Images[0],
                            new System.Drawing.Point(
                                e.CellBounds.X + e.CellBounds.Width + w_x,
                                e.CellBounds.Y + w_y));
                    }
                    e.Handled = true;
                    break;
            }
        }

        //グリッドへ行番号を出力
        private void gProject_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number right-aligned in the row header, inset by 2 pixels on
            // each side; row index 0 shows "1".
            DataGridView g = (DataGridView)sender;
            if (g.RowHeadersVisible) //行ヘッダーが表示されている
            {
                Rectangle r = new Rectangle(
                    e.RowBounds.Left,
                    e.RowBounds.Top,
                    g.RowHeadersWidth,
                    e.RowBounds.Height);
                r.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font ?? g.Font,
                    r,
                    e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        #endregion Grid表示

        #region Gridコントロール

        //グリッドセルの入力可否制御
        private void gProject_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors are handled. The grid reuses its editing control from cell to
            // cell, so the numeric key filter is detached first and attached again only for 予定工数.
            // Without this it would run twice or also filter other columns.
            if (e.Control as DataGridViewTextBoxEditingControl != null)
            {
                DataGridView g = (DataGridView)sender;
                tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= dataGridViewTextBox_KeyPress;

                switch (g.CurrentCell.OwningColumn.Name)
                {
                    case "管理番号":
                        tb.MaxLength = 20;
                        tb.ImeMode = ImeMode.Disable;
                        break;
                    case "詳細1":
                    case "詳細2":
                    case "詳細3":
                        tb.MaxLength = 10;
                        tb.ImeMode = ImeMode.On;
                        break;
                    case "予定工数":
                        tb.MaxLength = 9;
                        tb.ImeMode = ImeMode.Disable;
                        tb.KeyPress += dataGridViewTextBox_KeyPress;
                        // The unit suffixes are removed so editing starts from the bare number.
                        tb.Text = tb.Text.Replace("人月", "").Replace("人日", "");
                        break;
                }
            }
        }

        //予定工数は数値のみ許可する
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace and '.', and rejects a second '.': typing "1.5" works, but
            // a further '.' is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (tb.Text.IndexOf('.') >= 0 && e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        //セルの状態確認
        private void gProject_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Records the cell's value on entry so CellValidated can tell whether it changed.
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            OldVle = g[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        //セル編集情報の反映処理
        private void gProject_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Writes a changed cell back into the ProjList entry with the same project name. When
            // there is no such entry, a new one holding only the name and this field is appended.
            // An unchanged value returns at once, so moving through cells changes nothing.
            DataGridView g = (DataGridView)sender;
            String vle = g[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (OldVle == vle) { return; }

            String projName = g["プロジェクト名", e.RowIndex].Value.ToString();
            int index = Proj.getProjIndex_ByProjName(projName);
            if (index >= 0)
            {
                String upCol = g.Columns[e.ColumnIndex].Name;
                switch (upCol)
                {
                    case "管理番号":
                        Proj.Data.ProjList[index].KanriNo = vle;
                        break;
                    case "予定工数":
                        double dbl = 0;
                        double.TryParse(vle, out dbl);
                        double newkousuu = 0;
                        // In 人月 mode the typed number is multiplied by 20 before it is stored: 3
                        // becomes 60, while 6000 becomes 120000, which is over the 100000 limit,
                        // so 100000 is stored and the 5,000 message is shown. In the other modes
                        // the number is stored as typed.
                        if (chkUnitGetu.Checked) { newkousuu = dbl * 20; } else { newkousuu = dbl; }
                        if (newkousuu > 100000)
                        {
                            newkousuu = 100000;
                            if (chkUnitGetu.Checked)
                            {
                                MessageBox.Show("最大5,000人月までです。");
                            }
                            else
                            {
                                MessageBox.Show("最大100,000人日までです。");
                            }
                        }
                        
                        Proj.Data.ProjList[index].YoteiKousuu = newkousuu;
                        // The stored number is written back into the cell, so the grid holds what
                        // the list holds; CellFormatting then renders it in the current unit.
                        g["予定工数", e.RowIndex].Value = Proj.Data.ProjList[index].YoteiKousuu;
                        break;
                    case "詳細1":
                        Proj.Data.ProjList[index].Detail1 = vle;
                        break;
                    case "詳細2":
                        Proj.Data.ProjList[index].Detail2 = vle;
                        break;
                    case "詳細3":
                        Proj.Data.ProjList[index].Detail3 = vle;
                        break;
                }
            }
            else //存在しない場合
            {
                // A grid row can have no ledger entry yet; editing any field creates one under
                // that project name.
                projectData data = new projectData();
                data.ProjName = projName;

                String upCol = g.Columns[e.ColumnIndex].Name;
                switch (upCol)
                {
                    case "管理番号":
                        data.KanriNo = vle;
                        break;
                    case "予定工数":
                        double dbl = 0;
                        double.TryParse(vle, out dbl);
                        double newkousuu = 0;
                        if (chkUnitGetu.Checked) { newkousuu = dbl * 20; } else { newkousuu = dbl; }
                        if (newkousuu > 100000)
                        {
                            newkousuu = 100000;
                            if (chkUnitGetu.Checked)
                            {
                                MessageBox.Show("最大5,000人月までです。");
                            }
                            else
                            {
                                MessageBox.Show("最大100,000人日までです。");
                            }
                        }

                        data.YoteiKousuu = newkousuu;
                        //ﾃﾞｨｽﾌﾟﾚｲ変更
                        g["予定工数", e.RowIndex].Value = data.YoteiKousuu;
                        break;
                    case "詳細1":
                        data.Detail1 = vle;
                        break;
                    case "詳細2":
                        data.Detail2 = vle;
                        break;
                    case "詳細3":
                        data.Detail3 = vle;
                        break;
                }
                Proj.Data.ProjList.Add(data);
            }
        }

        //セル編集入力チェック
        private void gProject_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only 予定工数 is checked. Text that does not parse as a number cancels validation and
            // keeps the user in the cell. Empty text, including text read while the editor does
            // not have focus, is accepted.
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            switch (g.Columns[e.ColumnIndex].Name)
            {
                case "予定工数":
                    String vle = "";
                    double dbl = 0;
                    if (tb.Focused)
                    {
                        vle = tb.Text;
                    }
                    if (vle == "") return;
                    if (!double.TryParse(vle, out dbl))
                    {
                        MessageBox.Show("数字を入力して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                    break;
            }
        }

        //文字入力することで納期入力欄を表示させる
        private void gProject_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit typed on a 納期 cell opens the date panel with that digit already in the box.
            DataGridView g = (DataGridView)sender;
            if (g.CurrentCell == null)
            {
                return;
            }
            //選択列の取得
            int colNo = g.CurrentCell.ColumnIndex;
            switch (g.Columns[colNo].Name)
            {
                case "納期":
                    if ('0' <= e.KeyChar && e.KeyChar <= '9')
                    {
                        displayDateControl(e.KeyChar.ToString());
                    }
                    break;
            }
        }

        //DataGridCellダブルクリックにより、納期入力欄を表示させる
        private void gProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In H mode the effort column is refused with a message (setUnit also makes it
            // read-only). 納期 opens the date panel, and any other cell starts editing with the
            // caret placed instead of all text selected.
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (g.Columns[e.ColumnIndex].Name == "予定工数" && chkUnitJikan.Checked) 
            {
                MessageBox.Show("単位に「H」を指定しているときは、予定工数は入力できません。", "入力規制", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (g.Columns[e.ColumnIndex].Name == "納期")
            {
                displayDateControl("");
            }
            else
            {
                g.BeginEdit(false);
            }
        }

        //DataGridCellにてkeyDown処理＝日付入力欄の表示・予定工数入力の制御
        private void gProject_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 or Space on 納期 opens the date panel. Delete clears the current cell in a way that
            // depends on the column, and project names cannot be cleared.
            DataGridView g = (DataGridView)sender;
            if (g.CurrentCell == null)
            {
                return;
            }
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Space)
            {
                if (g.Columns[g.CurrentCell.ColumnIndex].Name == "納期")
                {
                    displayDateControl("");
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (g.Columns[g.CurrentCell.ColumnIndex].Name == "プロジェクト名")
                    return;
                else if (g.Columns[g.CurrentCell.ColumnIndex].Name == "予定工数")
                {
                    // Effort is set to "0", which CellFormatting displays as blank.
                    g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = "0";
                }
                else if (g.Columns[g.CurrentCell.ColumnIndex].Name == "納期")
                {
                    //検索
                    String projName = g["プロジェクト名", g.CurrentCell.RowIndex].Value.ToString();
                    // Clearing a due date marks the entry as undecided directly in the list and
                    // blanks the cell. A project without an entry only has its cell blanked.
                    int index = Proj.getProjIndex_ByProjName(projName);
                    if (index >= 0)
                    {                        
                        Proj.Data.ProjList[index].Mitei = true;  //納期未定
                    }
                    g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = "";
                }
                else
                {
                    g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = "";
                }
            }
        }

        /// <summary>
        /// Returns the index of the first visible row, or -1 when the grid has no visible rows.
        /// </summary>
        private int getGridVisibleRow(DataGridView g)
        {
            int row = -1;
            int t = g.Rows.Count;
            for (int i = 0; i < t; i++)
            {
                if (g.Rows[i].Visible == true)
                {
                    row = i;
                    break;
                }
            }
            return row;
        }

        //単位のチェックボックス
        private void chkUnitGetu_Click(object sender, EventArgs e)
        {
            // Each unit button sets unitMode (2 for [人月], 0 for [人日], 1 for [ Ｈ ]), then refreshes
            // the grid so CellFormatting redraws the effort column, then calls setUnit. The
            // buttons toggle themselves on click, so setUnit is what leaves exactly one of them
            // checked.
            optData.unitMode = 2;
            gProject.Refresh();
            setUnit();
        }

        private void chkUnitNichi_Click(object sender, EventArgs e)
        {
            optData.unitMode = 0;
            gProject.Refresh();
            setUnit();
        }

        private void chkUnitJikan_Click(object sender, EventArgs e)
        {
            optData.unitMode = 1;
            gProject.Refresh();
            setUnit();
        }

        private void setUnit()
        {
            // Unchecks all three buttons, then checks the one matching unitMode and sets whether
            // 予定工数 is editable; only H mode makes it read-only. Any other unitMode value leaves
            // all three unchecked and ReadOnly unchanged.
            DataGridView g = gProject;
            this.chkUnitGetu.Checked = false;
            this.chkUnitNichi.Checked = false;
            this.chkUnitJikan.Checked = false;

            switch (optData.unitMode)
            {
                case 2:
                    this.chkUnitGetu.Checked = true;
                    g.Columns["予定工数"].ReadOnly = false;
                    break;
                case 0:
                    this.chkUnitNichi.Checked = true;
                    g.Columns["予定工数"].ReadOnly = false;
                    break;
                case 1:
                    this.chkUnitJikan.Checked = true;
                    g.Columns["予定工数"].ReadOnly = true;
                    break;
            }
        }

        #endregion Gridコントロール

        #region フォーマット

        private float getFontSize()
        {
            return 9.0f;
        }

        private int getGridRowHeight()
        {
            return 21;
        }

        #endregion フォーマット

        #region クリック・実行

        //プロジェクト詳細見出しの変更
        private void tBtnDetailHead_Click(object sender, EventArgs e)
        {
            // The dialog receives optData. On OK the layout is applied again so the new titles
            // show in the column headers.
            FDetailHead dlg = new FDetailHead(optData);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                setProjGrid();
                clpmUpdFlgDetailHead = true;
            }
        }

        //プロジェクト台帳の印刷
        private void btnPrintDaicho_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the grid has no source or no rows. The page count is
            // computed here and pageNo is reset so each preview starts at page 1; the preview
            // drives pdoc, which raises PrintPage once per page.
            DataGridView g = gProject;
            try
            {
                if (g.DataSource == null || g.RowCount == 0)
                {
                    return;
                }
                pageNo = 1;
                lastPageNo = (g.RowCount - 1) / MaxRowYoko + 1;
                Print.FPrPrev dlg = new Print.FPrPrev(880, 1300)
                {
                    pdoc = new System.Drawing.Printing.PrintDocument(),
                    DispTitle = "プロジェクト台帳",
                    MaxPage = lastPageNo,
                    Landscape = true,
                    printOpt = clpmSettei.PrintOpt,
                };
                dlg.pdoc.PrintPage += pdoc_PrintPageDaicho;
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-01");
            }
        }

        //プロジェクト台帳の印刷のメイン処理
        private void pdoc_PrintPageDaicho(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one landscape page from the grid's formatted values: the frame, column and row
            // lines, headers, footer, print time, this page's rows and the page number. It then
            // advances pageNo for the next PrintPage call.
            DataGridView g = gProject;
            try
            {
                Font fs5 = new Font("ＭＳ ゴシック", 5, FontStyle.Regular);
                Font fs6 = new Font("ＭＳ ゴシック", 6, FontStyle.Regular);
                Font fs7 = new Font("ＭＳ ゴシック", 7, FontStyle.Regular);
                Font fs7m = new Font("ＭＳ 明朝", 7, FontStyle.Regular);
                Font fs8 = new Font("ＭＳ ゴシック", 8, FontStyle.Regular);
                Font fs8m = new Font("ＭＳ 明朝", 8, FontStyle.Regular);
                Font fs9 = new Font("ＭＳ ゴシック", 9, FontStyle.Regular);
                Font fs10m = new Font("ＭＳ 明朝", 10, FontStyle.Regular);
                Font fs14m = new Font("ＭＳ 明朝", 14, FontStyle.Regular);
                Pen blackPen = new Pen(Brushes.Black);
                Pen blackPen2 = new Pen(Brushes.Black);
                blackPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                int _sx = 95;
                int _sy = 55;
                int _y2 = 35;
                int _xx = 992;
                int _yy = 5;
                int _yr = 10;
                int _tw = 715;
                int _hi = 16;
                int _rh = 27;
                int maxColumns = 0;
                int maxRows = 0;
                int wtotal = 0;
                int i = 0;
                int j = 0;
                String strStartPos = "";
                int stPosition = 0;
                int width = 0;

                // Lists exactly the columns that setProjGrid hides; the list is handed to each of
                // the three column helpers below.
                List<string> lstCheckDisplayColumn = new List<string>();
                lstCheckDisplayColumn.Add("当月実績");
                lstCheckDisplayColumn.Add("残");
                lstCheckDisplayColumn.Add("実績工数（Ｈ）");
                lstCheckDisplayColumn.Add("データ範囲");
                lstCheckDisplayColumn.Add("残り稼動日数");
                lstCheckDisplayColumn.Add("残り日数");
                lstCheckDisplayColumn.Add("消化率");
                lstCheckDisplayColumn.Add("作業者");

                //印刷する列数
                maxColumns = getDisplayColumns(g,lstCheckDisplayColumn);

                //印刷する列の情報
                DataTable dtColnName = getDisplayColumnsIndex(g, H_x, H_y, lstCheckDisplayColumn);

                //表示する行数
                if (lastPageNo == pageNo)
                {
                    // On the last page only the remainder is printed. With 50 rows, page 3 gets
                    // (49 % 23) + 1 = 4 rows; every other page gets 23.
                    maxRows = (((g.RowCount - 1) % MaxRowYoko) + 1);
                }
                else
                {
                    maxRows = MaxRowYoko;
                }

                wtotal = getDisplayColumnsWidth(g, H_x, H_y, lstCheckDisplayColumn);

                // The body is 27 units per row: 23 rows give 621, so the outer frame is 16 + 2 +
                // 621 = 639 high.
                int intHeight = _rh * maxRows;

                //列幅を再計算
                dtColnName.Rows[0]["幅"] = 94;
                // The seven printed column widths are fixed here, replacing whatever
                // getDisplayColumnsIndex stored. Rows 0 to 6 follow that table's column order, and
                // 94 + 287 + 134 + 88 + 138 × 3 = 1017, the value given to wtotal below.
                dtColnName.Rows[1]["幅"] = 287;
                dtColnName.Rows[2]["幅"] = 134;
                dtColnName.Rows[3]["幅"] = 88;
                dtColnName.Rows[4]["幅"] = 138;
                dtColnName.Rows[5]["幅"] = 138;
                dtColnName.Rows[6]["幅"] = 138;
                wtotal = 1017;

                //普通で表示する範囲の座標を計算する
                setStartPosition(dtColnName);

                // 表の描画
                //大枠描画
                e.Graphics.DrawRectangle(blackPen, _sx , _sy + _y2, wtotal, _hi + 2 + intHeight);

                //縦線描画
                for(int yl = 0; yl < maxColumns; yl++)
                {
                    // Each column's start line is drawn twice, once through the 16-unit header
                    // band (y 90 to 106) and once through the body starting at y 108. This leaves
                    // the two-unit gap that sets the header off from the rows.
                    strStartPos = dtColnName.Rows[yl]["開始位置"].ToString();
                    String strWidth = dtColnName.Rows[yl]["幅"].ToString();
                    stPosition = int.Parse(strStartPos);
                    width = int.Parse(strWidth);
                    e.Graphics.DrawLine(blackPen, new System.Drawing.Point(_sx + stPosition, _sy + _y2), new System.Drawing.Point(_sx + stPosition, _sy + _hi + _y2));
                    e.Graphics.DrawLine(blackPen, new System.Drawing.Point(_sx + stPosition, _sy + _hi + 2 + _y2), new System.Drawing.Point(_sx + stPosition, _sy + _hi + 2 + intHeight + _y2));
                }

                //1行目と２行目の仕切りを太枠描画
                e.Graphics.DrawLine(blackPen, new System.Drawing.Point(_sx, _sy + _hi + _y2), new System.Drawing.Point(_sx + wtotal, _sy + _hi + _y2));

                //横線描画
                for (int xl = 0; xl < maxRows; xl++)
                {
                    // One rule per row, at y = 108 + 27 × row; the bottom edge comes from the
                    // outer rectangle.
                    e.Graphics.DrawLine(blackPen, new System.Drawing.Point(_sx, _sy + _hi + 2 + _rh * xl + _y2), new System.Drawing.Point(_sx + wtotal, _sy + _hi + 2 + _rh * xl + _y2));
                }

                // The footer sits at y = 55 + 715 = 770, below the table area.
                if (APP_MODE != "Pro" && !LOGO_NOT_DISP)
                {
                    e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)サンプル工房】",
                                            fs9, Brushes.Black, new Point(_sx + _yr, _sy + _tw));
                }
                else if (clpmSettei.Data.LicenceCompany != "")
                {
                    e.Graphics.DrawString("[ " + clpmSettei.Data.LicenceCompany + " ]",
                                            fs6, Brushes.Black, new Point(_sx + _yr - 5, _sy + _tw));
                }
                e.Graphics.DrawString("プロジェクト台帳",
                                                        fs14m, Brushes.Black, new Point(_sx + _yy, _sy));

                j = 0;
                int rwLength = dtColnName.Rows.Count;

                //ヘッダーを印刷します。
                for (i = 0; i < rwLength; i++)
                {
                    // Header text is fitted to the column width by getReturnDisplay, centred by
                    // getCenterDisplay, and drawn 3 units below the table top.
                    String strVal = dtColnName.Rows[i]["ヘッダ"].ToString();
                    strStartPos = dtColnName.Rows[i]["開始位置"].ToString();
                    String strWidth = dtColnName.Rows[i]["幅"].ToString();
                    stPosition = int.Parse(strStartPos);
                    width = int.Parse(strWidth);
                    e.Graphics.DrawString(getReturnDisplay(e.Graphics, fs8m, width, 1, strVal),
                                          fs8m, Brushes.Black, new Point(_sx + stPosition + getCenterDisplay(e.Graphics, fs7m, width, strVal), _sy + _y2 + 3));
                    j += 1;
                }

                // ページヘッダーを描く
                // 印刷日時
                String s1 = "印刷日時：" + System.DateTime.Now.ToString("yyyy/M/d H:mm");
                // The print time is placed so its right edge ends at x = 95 + 992 + 28 = 1115,
                // above the page number line.
                SizeF sf = e.Graphics.MeasureString(s1, fs7);
                e.Graphics.DrawString(s1, fs7, Brushes.Black, new Point(_sx + _xx - (int)sf.Width + 28, _sy + _yy - (int)sf.Height - 10));

                //明細データを印刷します。
                int maxDataColumns = dtColnName.Rows.Count;
                // The grid row read is i + (pageNo - 1) × 23; for example, the first row on page 2
                // reads grid row 23. FormattedValue is used so the page shows the same text
                // CellFormatting produces on screen.
                for (i = 0; i < maxRows; i++)
                {
                    j = 0;
                    for (int c = 0; c < maxDataColumns; ++j, ++c)
                    {
                        //ディスプレイ名
                        String dispNm = dtColnName.Rows[c]["列名"].ToString();
                        strStartPos = dtColnName.Rows[c]["開始位置"].ToString();
                        String strWidth = dtColnName.Rows[c]["幅"].ToString();
                        stPosition = int.Parse(strStartPos);
                        width = int.Parse(strWidth);
                        String vl = g[dispNm, i + ((pageNo - 1) * MaxRowYoko)].FormattedValue.ToString();
                        switch (dispNm)
                        {
                            // Project names are left-aligned 5 units into the column. Effort, due
                            // date and management number are centred horizontally. Every value is
                            // centred vertically in the 27-unit row by getCenterDisplayHeight.
                            case "プロジェクト名":
                                vl = getReturnDisplay(e.Graphics, fs8, width, 2, vl);
                                e.Graphics.DrawString(vl, fs8, Brushes.Black, new Point(_sx + stPosition + 5, _sy + _y2 + _hi + _rh * i + 3 + getCenterDisplayHeight(e.Graphics, fs8, _rh, vl)));
                                break;
                            case "詳細1":
                            case "詳細2":
                            case "詳細3":
                                e.Graphics.DrawString(getReturnDisplay(e.Graphics, fs8, width, 1, vl),
                                        fs8, Brushes.Black, new Point(_sx + stPosition + 5, _sy + _y2 + _hi + _rh * i + 3 + getCenterDisplayHeight(e.Graphics, fs8, _rh, vl)));
                                break;
                            case "予定工数":
                            case "納期":
                                e.Graphics.DrawString(getReturnDisplay(e.Graphics, fs8, width, 1, vl),
                                        fs8, Brushes.Black, new Point(_sx + stPosition + getCenterDisplay(e.Graphics, fs8, width, vl), _sy + _y2 + _hi + _rh * i + 3 + getCenterDisplayHeight(e.Graphics, fs8, _rh, vl)));
                                break;
                            case "管理番号":
                                vl = getReturnDisplay(e.Graphics, fs8, width, 2, vl);
                                e.Graphics.DrawString(vl, fs8, Brushes.Black, new Point(_sx + stPosition + getCenterDisplay(e.Graphics, fs8, width, vl), _sy + _y2 + _hi + _rh * i + 3 + getCenterDisplayHeight(e.Graphics, fs8, _rh, vl)));
                                break;
                            default:
                                e.Graphics.DrawString(getReturnDisplay(e.Graphics, fs8, width, 1, vl),
                                        fs8, Brushes.Black, new Point(_sx + stPosition + 3, _sy + _y2 + _hi + _rh * i + 3 + getCenterDisplayHeight(e.Graphics, fs8, _rh, vl)));
                                break;
                        }
                    }
                }
                // The page number is drawn as "current / total" at the top right.
                e.Graphics.DrawString(pageNo.ToString() + " / " + lastPageNo.ToString(),
                                        fs7, Brushes.Black, new Point(_sx + _xx, _sy + _yy));

                // After the last page pageNo goes back to 1, so printing again from the same
                // preview starts over. Otherwise HasMorePages requests the next page.
                if (pageNo >= lastPageNo)
                {
                    e.HasMorePages = false;
                    pageNo = 1;
                }
                else
                {
                    e.HasMorePages = true;
                    pageNo += 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ex.Message + ";03-02");
            }
        }
        
        //CSVファイル出力
        private void tBtnCsvOut_Click(object sender, EventArgs e)
        {
            // Nothing is exported from an empty grid. The suggested file name contains today's
            // date as yyyyMMdd and passes through getUsedFileName before the dialog opens; csvOut
            // then writes the grid to the chosen path.
            DataGridView g = gProject;
            try
            {
                if (g.RowCount == 0)
                {
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                string fileName = "管理台帳_" + System.DateTime.Now.ToString("yyyyMMdd") + ".csv";
                sfd.FileName = getUsedFileName(fileName);
                sfd.OverwritePrompt = true;
                sfd.Title = "出力先ファイルパス設定";
                sfd.Filter = "*.csv|*.csv";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;
                
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    csvOut(g, sfd.FileName, 0);
                    MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-01", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            // After saving, the snapshot is taken again, so a later close asks nothing unless more
            // edits are made.
            Proj.saveFile();
            clpmUpdFlg = true;
            oldList = Proj.copyList(Proj.Data.ProjList); //更新前処理
        }
        #endregion クリック・実行

        #region リスト登録

        private void FDaichou_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when the user answers Cancel to the save prompt.
            if (!setFileSave())
            {
                e.Cancel = true;
                return;
            }
        }

        //保存可否メッセージ
        private DialogResult saveMessageBox()
        {
            return MessageBox.Show("台帳情報が変更されています。\n\n保存しますか？", "確認",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        //変更があれば保存可否を確認する
        private Boolean setFileSave()
        {
            // When the live list differs from the snapshot, Yes saves and allows the close. No
            // reloads the data file through readDataFile, dropping the unsaved edits held in Proj,
            // and allows the close. Cancel returns false. With no difference the form closes
            // without asking.
            if (Proj.diffList(Proj.Data.ProjList, oldList))
            {
                DialogResult result = saveMessageBox();
                if (result == DialogResult.Yes)
                {
                    Proj.saveFile();
                    clpmUpdFlg = true;
                    return true;
                }
                else if (result == DialogResult.No)
                {
                    Proj.readDataFile();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #endregion リスト登録

        #region グリッド日付欄

        //日付入力欄の表示制御
        private void displayDateControl(String vle)
        {
            // Shows the date panel over the current cell, seeded from the entry's NoukiDate and
            // Mitei. A project without an entry is treated as undecided with the default date
            // 0001/01/01.
            DataGridView g = gProject;
            if (g.CurrentCell != null)
            {
                //台帳から納期と未定フラグを取得する
                String projName = g["プロジェクト名", g.CurrentCell.RowIndex].Value.ToString();
                int index = Proj.getProjIndex_ByProjName(projName);
                DateTime dt;
                Boolean bl;
                if (index < 0)
                {
                    dt = new DateTime();
                    bl = true;
                }
                else
                {
                    dt = Proj.Data.ProjList[index].NoukiDate;
                    bl = Proj.Data.ProjList[index].Mitei;
                }
                // OldVle gets the stored date, so updateDateInput and kakuteiDate can tell whether
                // the text in the box differs from it.
                OldBl = bl;
                OldVle = dt.ToString("yyyy/MM/dd");
                // The cell rectangle is relative to the grid, and the panel belongs to the form,
                // so the grid's location is added. The panel is made one pixel smaller than the
                // cell in each direction.
                Rectangle r = g.GetCellDisplayRectangle(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex, false);
                pnlDateInput.Size = new Size(r.Size.Width - 1, r.Size.Height - 1);
                pnlDateInput.Location = new Point(g.Location.X + r.X, g.Location.Y + r.Y);
                pnlDateInput.Visible = true;
                // There are three ways to seed the box: a typed digit replaces its contents; a
                // decided date is shown with its first four characters (the year) selected; an
                // undecided date starts empty.
                if (vle != "")
                {
                    mskDateInput.Text = vle;
                    mskDateInput.Focus();
                }
                else if (!bl)
                {
                    mskDateInput.Text = dt.ToString("yyyy/MM/dd");
                    mskDateInput.Focus();
                    mskDateInput.SelectionStart = 0;
                    mskDateInput.SelectionLength = 4;
                }
                else
                {
                    mskDateInput.Text = "";
                    mskDateInput.Focus();
                    mskDateInput.SelectedText = "";
                }
            }
        }

        //納期更新処理
        private void updateDateInput(String vle)
        {
            // Text that is not a date, or that equals OldVle, closes the panel and changes
            // nothing. Otherwise the entry gets the new date with Mitei cleared, an entry is
            // created if none exists, and the cell shows the date as yyyy/MM/dd. The row used is
            // always the grid's current cell.
            DataGridView g = gProject;
            DateTime chkDate;
            chkDate = new DateTime();
            if (!DateTime.TryParse(vle, out chkDate)) //日付ではない
            {
                closeInputControl();
                return;
            }
            if (OldVle == vle)
            {
                closeInputControl();
                return;
            }
            String projName = g["プロジェクト名", g.CurrentCell.RowIndex].Value.ToString();
            int index = Proj.getProjIndex_ByProjName(projName);
            if (index < 0)
            {
                projectData data = new projectData();
                data.ProjName = projName;
                data.NoukiDate = chkDate;
                data.Mitei = false;
                Proj.Data.ProjList.Add(data);
            }
            else
            {
                Proj.Data.ProjList[index].NoukiDate = chkDate;
                Proj.Data.ProjList[index].Mitei = false;
            }
            g["納期", g.CurrentCell.RowIndex].Value = chkDate.ToString("yyyy/MM/dd");
            closeInputControl();
        }

        #region 納期入力ウィンドウの表示

        //納期入力ボックスのキー押下による動き
        private void mskDateInput_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView g = gProject;
            String vle = ((MaskedTextBox)sender).Text;
            int rowIndex = g.CurrentCell.RowIndex;
            int colIndex = g.CurrentCell.ColumnIndex;
            switch (e.KeyCode)
            {
                // Enter without Ctrl commits the date; Ctrl+Enter is left alone.
                case Keys.Return:
                    if (e.Control != true)
                    {
                        updateDateInput(vle);
                        e.Handled = true;
                    }
                    break;
                case Keys.Up:
                    // On the top row Up is swallowed. Otherwise the date is committed or the panel
                    // closed before CurrentCell moves, because updateDateInput writes to the
                    // current row; the panel then reopens on the row above.
                    if (rowIndex == 0) { e.Handled = true; break; }
                    if (vle == OldVle)
                    {
                        closeInputControl();
                    }
                    else
                    {
                        updateDateInput(vle);
                    }
                    g.CurrentCell = g[colIndex, rowIndex - 1];
                    if (rowIndex > 0) { displayDateControl(""); }
                    e.Handled = true;
                    break;
                case Keys.Down:
                    // Same as Up, moving to the row below; on the last row Down is swallowed.
                    if (g.RowCount - 1 == rowIndex) { e.Handled = true; break; }
                    if (vle == OldVle)
                    {
                        closeInputControl();
                    }
                    else
                    {
                        updateDateInput(vle);
                    }
                    g.CurrentCell = g[colIndex, rowIndex + 1];
                    if (g.RowCount - 1 != rowIndex) { displayDateControl(""); }
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    // Setting OldVle to the typed text makes any later kakuteiDate call see no
                    // change, so the text is discarded and not saved.
                    OldVle = mskDateInput.Text;
                    closeInputControl();
                    e.Handled = true;
                    break;
            }
        }

        //納期入力ボックスのキー入力による動き
        private void mskDateInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Esc (27) were already handled in KeyDown; marking them handled here stops
            // the box from also processing them as typed characters.
            if (e.KeyChar == '\r' || e.KeyChar == 27)
            {
                e.Handled = true;
            }
        }

        private void pnlDateInput_Leave(object sender, EventArgs e)
        {
            // Moving focus out of the panel, for example by clicking the grid, commits the typed
            // date through kakuteiDate.
            kakuteiDate();
        }

        #endregion 納期入力ウィンドウの表示

        //決定処理
        private void kakuteiDate()
        {
            // Returns when the panel is hidden, so toolbar clicks made without an open date panel
            // do nothing here.
            if (!pnlDateInput.Visible)
            {
                return;
            }

            String vle = mskDateInput.Text;

            if (vle == OldVle)
            {
                closeInputControl();
                return;
            }
            updateDateInput(vle);
        }

        //納期入力ウィンドウの非表示
        private void closeInputControl()
        {
            // Focus goes back to the grid so keyboard navigation continues from the edited cell.
            if (pnlDateInput.Visible)
            {
                pnlDateInput.Visible = false;
            }
            gProject.Focus();
        }

        #endregion グリッド日付欄

        #region toolStripイベント

        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStrip ts = (ToolStrip)sender;
            DataGridView g = gProject;
            // Both toolbars route item clicks here. The open date panel is committed, grid editing
            // is ended and the current cell is cleared, which pushes pending edits through
            // validation into the ledger list.
            kakuteiDate();

            g.EndEdit();
            g.CurrentCell = null;
        }

        #endregion toolStripイベント
        #region ツールチップ制御

        private void gProject_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // e.X is measured from the cell's left edge, so the zone is e.X > width - 20; for the
            // 650-wide project column that is x 631 to 649.
            DataGridView g = (DataGridView)sender;
            try
            {
                if (e.ColumnIndex >= 0)
                {

                    if (g.Columns[e.ColumnIndex].Name == "プロジェクト名")
                    {
                        if (g.Columns[e.ColumnIndex].Width - 20 < e.X)
                        {
                            buttonIconViewFlg = true;
                        }
                        else
                        {
                            buttonIconViewFlg = false;
                        }
                    }
                    else
                    {
                        buttonIconViewFlg = false;
                    }
                }
                else
                {
                    buttonIconViewFlg = false;
                }

                // When the hovered cell or the zone state changes, both the old and the new cell
                // are invalidated so CellPainting redraws their icons. The row index is checked
                // against Rows.Count because deleting a row can leave hoverRowIndex past the end.
                if (hoverColIndex != e.ColumnIndex || hoverRowIndex != e.RowIndex || buttonIconViewFlg != buttonIconViewFlgOld)
                {
                    if (hoverColIndex >= 0 && hoverRowIndex >= 0 && hoverRowIndex < g.Rows.Count)
                    {
                        g.InvalidateCell(hoverColIndex, hoverRowIndex);
                    }
                    hoverColIndex = e.ColumnIndex;
                    hoverRowIndex = e.RowIndex;
                    buttonIconViewFlgOld = buttonIconViewFlg;
                    if (hoverColIndex >= 0 && hoverRowIndex >= 0 && hoverRowIndex < g.Rows.Count)
                    {
                        g.InvalidateCell(hoverColIndex, hoverRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";02-08");
            }
        }

        private void gProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click deletes only on a deletable row and only while the pointer is inside the
            // icon zone recorded by CellMouseMove.
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            switch (g.Columns[e.ColumnIndex].Name)
            {
                case "プロジェクト名":
                    if (g["データ範囲", e.RowIndex].Value.ToString() != "0001/01/01-0001/01/01") return;
                    
                    if (buttonIconViewFlg)
                    {
                        deleteDaichou(g["プロジェクト名", e.RowIndex].Value.ToString());
                        return;
                    }
                    break;
            }
        }

        //プロジェクト台帳削除処理
        private void deleteDaichou(String projName)
        {
            // After OK, the project is removed from Proj by name and the first matching table row
            // is marked deleted, which takes it out of the bound view. The name is passed through
            // Esc before it is placed inside the quoted filter.
            DialogResult result = MessageBox.Show("削除しますか？", "削除確認", MessageBoxButtons.OKCancel , MessageBoxIcon.Information);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            Proj.delete(projName);

            //テーブル上のグリッドを論理削除する
            String filter = "プロジェクト名 = '" + Esc(projName) + "'";
            DataRow[] chgRows = dtProjNameList.Select(filter);
            if (chgRows.Length > 0)
            {
                chgRows[0].Delete();
            }
        }

        private void closeToolTip()
        {
            lblToolTip.Visible = false;
        }

        //個別削除の表示
        private void gProject_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a text label as a tooltip while the pointer is over the icon: x from width -
            // 20 up to width - 3 and y from 2 up to 16, measured from the cell's top-left corner.
            // While the label is visible it is not rebuilt for the same cell.
            DataGridView g = (DataGridView)sender;
            DataGridView.HitTestInfo hit = g.HitTest(e.X, e.Y);
            try
            {
                if (hit.RowIndex < 0 || hit.ColumnIndex < 0) { return; }
                if (g.Columns[hit.ColumnIndex].Name != "プロジェクト名")
                {
                    lblToolTip.Visible = false;
                    return;
                }
                if (g["データ範囲", hit.RowIndex].Value.ToString() != "0001/01/01-0001/01/01")
                {
                    lblToolTip.Visible = false;
                    return;
                }
                int width = g[hit.ColumnIndex, hit.RowIndex].Size.Width;
                int min = width - 20;
                int max = width - 3;

                if (((e.X - hit.ColumnX) < max) && ((e.X - hit.ColumnX) >= min) && ((e.Y - hit.RowY) < 16) && ((e.Y - hit.RowY) >= 2))
                {
                    if (lblToolTip.Visible && oldRowIndex == hit.RowIndex && oldColIndex == hit.ColumnIndex)
                    {
                        return;
                    }
                    if (!lblToolTip.Visible)
                    {
                        int appendWidth = 0;
                        int appendHeight = 0;
                        // Near the grid's right edge the 120-wide label is shifted left by the
                        // overflow and moved up 16. For example, e.X = g.Right - 100 gives
                        // appendWidth = -20.
                        if (e.X > g.Right - 120)
                        {
                            appendWidth = g.Right - 120 - e.X;
                            appendHeight = -16;
                        }
                        lblToolTip.Text = "台帳情報を削除します";
                        lblToolTip.Location = new Point(g.Location.X + hit.ColumnX + width - 2 + appendWidth, g.Location.Y + e.Y - 10 + appendHeight);
                        lblToolTip.Size = new Size(120, 19);
                        lblToolTip.Visible = true;
                        lblToolTip.Refresh();
                    }
                }
                else
                {
                    lblToolTip.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";21-01");
            }
            finally
            {
                // The last hit is recorded even on the early returns, so the same-cell test above
                // compares against the latest position.
                oldRowIndex = hit.RowIndex;
                oldColIndex = hit.ColumnIndex;
            }
        }

        #endregion ツールチップ制御

        #region Designer生成コード

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both toolbars send ItemClicked to toolStrip_ItemClicked, the date box
        /// uses the mask "0000/90/90", and KeyPreview is on for the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDaichou));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtnCsvOut = new System.Windows.Forms.ToolStripButton();
            this.tBtnDaichoPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lblUnit = new System.Windows.Forms.ToolStripLabel();
            this.chkUnitGetu = new System.Windows.Forms.ToolStripButton();
            this.chkUnitNichi = new System.Windows.Forms.ToolStripButton();
            this.chkUnitJikan = new System.Windows.Forms.ToolStripButton();
            this.gProject = new System.Windows.Forms.DataGridView();
            this.pnlDateInput = new System.Windows.Forms.Panel();
            this.mskDateInput = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblToolTip = new System.Windows.Forms.Label();
            this.lnkFreeSettei = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gProject)).BeginInit();
            this.pnlDateInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnSave,
            this.toolStripSeparator1,
            this.tBtnCsvOut,
            this.tBtnDaichoPrint,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1322, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_ItemClicked);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 27);
            this.btnClose.Text = "閉じる";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 1, 40, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 27);
            this.btnSave.Text = "登録";
            this.btnSave.ToolTipText = "台帳情報を登録します";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tBtnCsvOut
            // 
            this.tBtnCsvOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tBtnCsvOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnCsvOut.Image = ((System.Drawing.Image)(resources.GetObject("tBtnCsvOut.Image")));
            this.tBtnCsvOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnCsvOut.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtnCsvOut.Name = "tBtnCsvOut";
            this.tBtnCsvOut.Size = new System.Drawing.Size(29, 27);
            this.tBtnCsvOut.Text = "CSV出力";
            this.tBtnCsvOut.ToolTipText = "CSV出力";
            this.tBtnCsvOut.Click += new System.EventHandler(this.tBtnCsvOut_Click);
            // 
            // tBtnDaichoPrint
            // 
            this.tBtnDaichoPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tBtnDaichoPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnDaichoPrint.Image = ((System.Drawing.Image)(resources.GetObject("tBtnDaichoPrint.Image")));
            this.tBtnDaichoPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnDaichoPrint.Name = "tBtnDaichoPrint";
            this.tBtnDaichoPrint.Size = new System.Drawing.Size(29, 27);
            this.tBtnDaichoPrint.Text = "印刷";
            this.tBtnDaichoPrint.ToolTipText = "台帳の一覧を印刷";
            this.tBtnDaichoPrint.Click += new System.EventHandler(this.btnPrintDaicho_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(445, 27);
            this.toolStripLabel1.Text = "プロジェクトに追加する情報を、一覧形式で編集する画面です。";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblUnit,
            this.chkUnitGetu,
            this.chkUnitNichi,
            this.chkUnitJikan});
            this.toolStrip2.Location = new System.Drawing.Point(0, 782);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1322, 31);
            this.toolStrip2.TabIndex = 212;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_ItemClicked);
            // 
            // lblUnit
            // 
            this.lblUnit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUnit.ForeColor = System.Drawing.Color.DimGray;
            this.lblUnit.Margin = new System.Windows.Forms.Padding(450, 1, 0, 2);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(55, 28);
            this.lblUnit.Text = "単位＝";
            // 
            // chkUnitGetu
            // 
            this.chkUnitGetu.CheckOnClick = true;
            this.chkUnitGetu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitGetu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkUnitGetu.Image = ((System.Drawing.Image)(resources.GetObject("chkUnitGetu.Image")));
            this.chkUnitGetu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkUnitGetu.Name = "chkUnitGetu";
            this.chkUnitGetu.Size = new System.Drawing.Size(58, 28);
            this.chkUnitGetu.Text = "[人月]";
            this.chkUnitGetu.Click += new System.EventHandler(this.chkUnitGetu_Click);
            // 
            // chkUnitNichi
            // 
            this.chkUnitNichi.CheckOnClick = true;
            this.chkUnitNichi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitNichi.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkUnitNichi.Image = ((System.Drawing.Image)(resources.GetObject("chkUnitNichi.Image")));
            this.chkUnitNichi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkUnitNichi.Name = "chkUnitNichi";
            this.chkUnitNichi.Size = new System.Drawing.Size(58, 28);
            this.chkUnitNichi.Text = "[人日]";
            this.chkUnitNichi.Click += new System.EventHandler(this.chkUnitNichi_Click);
            // 
            // chkUnitJikan
            // 
            this.chkUnitJikan.CheckOnClick = true;
            this.chkUnitJikan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkUnitJikan.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkUnitJikan.Image = ((System.Drawing.Image)(resources.GetObject("chkUnitJikan.Image")));
            this.chkUnitJikan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkUnitJikan.Name = "chkUnitJikan";
            this.chkUnitJikan.Size = new System.Drawing.Size(53, 28);
            this.chkUnitJikan.Text = "[ Ｈ ]";
            this.chkUnitJikan.Click += new System.EventHandler(this.chkUnitJikan_Click);
            // 
            // gProject
            // 
            this.gProject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gProject.BackgroundColor = System.Drawing.Color.White;
            this.gProject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gProject.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gProject.ColumnHeadersHeight = 30;
            this.gProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gProject.Location = new System.Drawing.Point(16, 75);
            this.gProject.Margin = new System.Windows.Forms.Padding(4);
            this.gProject.Name = "gProject";
            this.gProject.RowHeadersWidth = 51;
            this.gProject.RowTemplate.Height = 21;
            this.gProject.Size = new System.Drawing.Size(1293, 703);
            this.gProject.TabIndex = 213;
            this.gProject.TabStop = false;
            this.gProject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gProject_CellClick);
            this.gProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gProject_CellDoubleClick);
            this.gProject.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gProject_CellEnter);
            this.gProject.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gProject_CellFormatting);
            this.gProject.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gProject_CellMouseMove);
            this.gProject.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gProject_CellPainting);
            this.gProject.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gProject_CellValidated);
            this.gProject.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gProject_CellValidating);
            this.gProject.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gProject_EditingControlShowing);
            this.gProject.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gProject_RowPostPaint);
            this.gProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gProject_KeyDown);
            this.gProject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gProject_KeyPress);
            this.gProject.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gProject_MouseMove);
            // 
            // pnlDateInput
            // 
            this.pnlDateInput.BackColor = System.Drawing.Color.White;
            this.pnlDateInput.Controls.Add(this.mskDateInput);
            this.pnlDateInput.Location = new System.Drawing.Point(600, 154);
            this.pnlDateInput.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDateInput.Name = "pnlDateInput";
            this.pnlDateInput.Size = new System.Drawing.Size(157, 28);
            this.pnlDateInput.TabIndex = 214;
            this.pnlDateInput.Visible = false;
            this.pnlDateInput.Leave += new System.EventHandler(this.pnlDateInput_Leave);
            // 
            // mskDateInput
            // 
            this.mskDateInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDateInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskDateInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mskDateInput.Location = new System.Drawing.Point(3, 6);
            this.mskDateInput.Margin = new System.Windows.Forms.Padding(4);
            this.mskDateInput.Mask = "0000/90/90";
            this.mskDateInput.Name = "mskDateInput";
            this.mskDateInput.Size = new System.Drawing.Size(152, 15);
            this.mskDateInput.TabIndex = 1;
            this.mskDateInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDateInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDateInput_KeyDown);
            this.mskDateInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskDateInput_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(28, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(355, 23);
            this.label2.TabIndex = 217;
            this.label2.Text = "■プロジェクトの並び順・・・データが発生した順";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "deleteRed02.ico");
            this.imageList.Images.SetKeyName(1, "deleteRedOn.ico");
            this.imageList.Images.SetKeyName(2, "lench.ico");
            // 
            // lblToolTip
            // 
            this.lblToolTip.BackColor = System.Drawing.Color.LightYellow;
            this.lblToolTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblToolTip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblToolTip.Location = new System.Drawing.Point(564, 408);
            this.lblToolTip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToolTip.Name = "lblToolTip";
            this.lblToolTip.Size = new System.Drawing.Size(159, 23);
            this.lblToolTip.TabIndex = 219;
            this.lblToolTip.Text = "管理番号を入力します";
            this.lblToolTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToolTip.Visible = false;
            // 
            // lnkFreeSettei
            // 
            this.lnkFreeSettei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkFreeSettei.AutoSize = true;
            this.lnkFreeSettei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkFreeSettei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkFreeSettei.ImageKey = "lench.ico";
            this.lnkFreeSettei.ImageList = this.imageList;
            this.lnkFreeSettei.Location = new System.Drawing.Point(1041, 50);
            this.lnkFreeSettei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkFreeSettei.Name = "lnkFreeSettei";
            this.lnkFreeSettei.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
            this.lnkFreeSettei.Size = new System.Drawing.Size(258, 23);
            this.lnkFreeSettei.TabIndex = 220;
            this.lnkFreeSettei.TabStop = true;
            this.lnkFreeSettei.Text = "フリー項目のタイトルを変更する";
            this.lnkFreeSettei.Click += new System.EventHandler(this.tBtnDetailHead_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(411, 51);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 23);
            this.label1.TabIndex = 221;
            this.label1.Text = "←日付ウィンドウが出なくなるため←のラベルは消さないこと";
            this.label1.Visible = false;
            // 
            // FDaichou
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1322, 813);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lnkFreeSettei);
            this.Controls.Add(this.lblToolTip);
            this.Controls.Add(this.pnlDateInput);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gProject);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FDaichou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管理台帳の一括登録";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDaichou_FormClosing);
            this.Load += new System.EventHandler(this.FDaichou_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gProject)).EndInit();
            this.pnlDateInput.ResumeLayout(false);
            this.pnlDateInput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblUnit;
        private System.Windows.Forms.ToolStripButton chkUnitGetu;
        private System.Windows.Forms.ToolStripButton chkUnitNichi;
        private System.Windows.Forms.ToolStripButton chkUnitJikan;
        private System.Windows.Forms.ToolStripButton tBtnDaichoPrint;
        private System.Windows.Forms.DataGridView gProject;
        private System.Windows.Forms.ToolStripButton tBtnCsvOut;
        /// <summary>
        /// Overlay placed over a 納期 cell by displayDateControl; it stays hidden until then.
        /// </summary>
        private System.Windows.Forms.Panel pnlDateInput;
        private System.Windows.Forms.MaskedTextBox mskDateInput;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Entries 0 and 1 are the normal and highlighted delete icons drawn by CellPainting;
        /// lnkFreeSettei uses another entry from this list.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Label shown as the delete tooltip by gProject_MouseMove, positioned relative to the
        /// grid.
        /// </summary>
        private System.Windows.Forms.Label lblToolTip;
        private System.Windows.Forms.LinkLabel lnkFreeSettei;
        private System.Windows.Forms.Label label1;

        #endregion
    }
}
