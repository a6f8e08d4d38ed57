/*
 * Builds the cross-tabulation and monthly project report tabs of the breakdown form, and handles
 * resizing and tooltips for its achievement grids. The period comes from the year and month grids:
 * getUtiwakeCurrentYearMonth reads their current cells, and getCurrentMonthUtiwake turns that text
 * into a start and end date used to seed the cross and monthly date pickers. Changing the cross
 * pickers runs createCross, displayCross and setCrossGrid in that order, which fills
 * dtPrintUtiwake, kouteiList and dvMember before the employee-by-process table dtCross is bound to
 * gCross. Changing the monthly picker first rebuilds the day columns of gGekkanPro, then fills one
 * row per employee from dtSimpleTable. Both pickers are first set to iniDate, a sentinel value
 * their handlers ignore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

using Pattern;                  //20150604 add --->>>
using Print;
using Common;

namespace Manage
{
    /// <summary>
    /// 内訳画面クラスです。
    /// </summary>
    public partial class FUtiwake : Form
    {
        /// <summary>
        /// Joins the names into a newline-separated list, and builds a tooltip that is the same
        /// list with toolTipTitle glued directly in front of the first name. For example, names A
        /// and B with title T give list "A\nB" and tooltip "TA\nB". An empty nmList leaves both
        /// outputs as empty strings.
        /// </summary>
        private void getListAndToolTips(List<string> nmList, string toolTipTitle, out string list, out string toolTips)
        {
            // Both outputs start empty, because the loop uses the empty string to detect its first
            // pass.
            list     = "";
            toolTips = "";

            for (int i = 0; i < nmList.Count; i++)
            {
                if (list != "")
                {
                    list = list + "\n";
                }
                if (toolTips != "")
                {
                    toolTips = toolTips + "\n";
                }

                // This can only be true on the first pass, because every later pass has already
                // appended a newline above. So the title is inserted exactly once, ahead of the
                // first name.
                if(toolTips=="")
                {
                    toolTips = toolTipTitle;
                }

                list     = list     + nmList[i];
                toolTips = toolTips + nmList[i];
            }
        }

        /// <summary>
        /// 実績累計(作業者・作業内容)サイズ変更
        /// </summary>
        private void gUtiwake_SizeChanged(object sender, EventArgs e)
        {
            // This handler is shared by the process grid and the staff grid; the Name check below
            // tells them apart.
            DataGridView g = (DataGridView)sender;

            // A form that cannot take focus (for example while hidden or minimised) skips the
            // layout work, so no width is computed against a collapsed control.
            if (!CanFocus)                          //スタンバイ状態かどうか
            {
                return;
            }

            try
            {
                // Width adjustment needs the "実績累計" column to exist, so a grid with no columns yet
                // is left alone.
                if (g.ColumnCount > 0)
                {
                    CommonParts.gridWidthControl(g, "実績累計");        // グリッドのサイズ
                }
                // The selection marker is refreshed only when a row is actually selected. The
                // crossLine object paired with this grid is chosen by comparing the sender's name
                // with gUtiwakeKoutei.
                if (g.SelectedRows.Count > 0)
                {
                    if (g.Name == gUtiwakeKoutei.Name)
                    {
                        crossLineKoutei.changeSelectLineBySelect(2);
                    }
                    else
                    {
                        crossLineTantou.changeSelectLineBySelect(2);
                    }
                }
            }
            catch (Exception ex)
            {
                // The ";04-03" suffix identifies which handler raised the message.
                MessageBox.Show(ex.Message + ";04-03");
            }
        }

        /// <summary>
        /// 実績累計(年)サイズ変更
        /// </summary>
        private void gUtiwakeYear_SizeChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Returns until the month tab has finished loading, so resize events fired during
            // construction do nothing.
            if (!checkMonthTabLoad())                                   //ｷｬﾝｾﾙの為
            {
                return;
            }

            //1行目の選択
            if (g.SelectedColumns.Count > 0)
            {
                crossLineYear.changeSelectLineBySelect(2);
            }
        }

        /// <summary>
        /// 実績累計(月)サイズ変更
        /// </summary>
        private void gUtiwakeMonth_SizeChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            if (!checkMonthTabLoad())                                   //ｷｬﾝｾﾙの為
            {
                return;
            }

            try
            {
                // Height adjustment is only meaningful once the month grid has rows to measure.
                if (g.Rows.Count > 0)
                {
                    CommonParts.gridHeightControl2(g, 2, 3);            // グリッドのサイズ
                }

                if (g.SelectedColumns.Count > 0)
                {
                    crossLineMonth.changeSelectLineBySelect(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";04-04");
            }
        }

        /// <summary>
        /// 作業内容グリッドサイズ変更
        /// </summary>
        private void gSagyouNaiyou_SizeChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // UtiwakeLoad stays false until the breakdown data is loaded; earlier resize events
            // return here.
            if (!UtiwakeLoad)
            {
                return;
            }
            try
            {
                // Width is distributed against the COL_KOUSUU column, so the grid must already
                // have columns.
                if (g.ColumnCount > 0)
                {
                    CommonParts.gridWidthControl(g, COL_KOUSUU);        // グリッドのサイズ
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";04-02");
            }
        }

        /// <summary>
        /// Returns the period chosen in the year and month grids as text: COL_YEAR_TOTAL alone for
        /// the whole project, the year header alone, or the year header followed by the month
        /// header. The year grid must have a current cell; the month part is appended only when a
        /// month column other than COL_MONTH_TOTAL is current.
        /// </summary>
        private String getUtiwakeCurrentYearMonth()
        {
            DataGridView gM = gUtiwakeMonth;

            // Row 0 of the year grid holds the year captions, so the current column's row-0 value
            // is the selected year or the total caption.
            string selYear  = gUtiwakeYear[ gUtiwakeYear.CurrentCell.ColumnIndex, 0].Value.ToString();
            string selMonth = "";
            // When the year total is selected, any month selection is ignored, because a month has
            // no meaning inside the all-period view.
            if (selYear != COL_YEAR_TOTAL)
            {
                if (gM.CurrentCell != null)
                {
                    if (gM[gM.CurrentCell.ColumnIndex, 0].Value != null)
                    {
                        if (gM[gM.CurrentCell.ColumnIndex, 0].Value.ToString() != COL_MONTH_TOTAL)
                        {
                            selMonth = gM[gM.CurrentCell.ColumnIndex, 0].Value.ToString();
                        }
                    }
                }
            }
            // Concatenating lets getCurrentMonthUtiwake tell the cases apart by content and length
            // alone.
            return selYear + selMonth;
        }

        /// <summary>
        /// 年月でデータを絞る
        /// </summary>
        private bool getCurrentMonthUtiwake(string selProjName, out DateTime startDate, out DateTime endDate)
        {
            bool retAllDateFlag = false;

            // 2015/08/17
            string currMonthStr = getUtiwakeCurrentYearMonth();

            // The whole-project case takes its bounds from the project's own start and end dates
            // in dtSimpleTable instead of parsing the text.
            if (currMonthStr == COL_YEAR_TOTAL)
            {
                retAllDateFlag = true;
                startDate = DateTime.Parse(clsManageAction.getProjStartDate(dtSimpleTable, selProjName));
                endDate   = DateTime.Parse(clsManageAction.getProjEndDate(dtSimpleTable, selProjName));
            }
            else if (currMonthStr.Length == 5)              //20150921 Lenght変更
            {
                startDate = DateTime.Parse(currMonthStr);
                // The end is one year on, minus one day, giving an inclusive year. A start on the
                // first of a month ends on the last day of the preceding month one year later.
                endDate = startDate.AddYears(1).AddDays(-1);
            }
            else
            {
                startDate = DateTime.Parse(currMonthStr);
                // The end is one month on, minus one day, giving an inclusive month. A start on
                // the first ends on that month's last day, whether it has 28, 30 or 31 days.
                endDate = startDate.AddMonths(1).AddDays(-1);
            }

            return retAllDateFlag;
        }

        /// <summary>
        /// クリックした場所にtooltipをセットする
        /// </summary>
        private void setJissekiGridTotalToolTip()
        {
            string toolTipStr = "";
            string currMonthStr = "";
            string selKouteiName = null;                                                    //20200608 mod ---------------<<<<<<
            string selMember = "";

            if (gUtiwakeKoutei.CurrentCell == null)
            {
                return;
            }

            if (gUtiwakeTantou.CurrentCell == null)
            {
                return;
            }

            currMonthStr = getUtiwakeCurrentYearMonth();
            // An empty period string produces no prefix, so the row-0 tooltip of the process grid
            // is then blank.
            if (currMonthStr != "")
            {
                toolTipStr = "「" + currMonthStr + "」の合計";
            }

            gUtiwakeKoutei[COL_KOUTEI, 0].ToolTipText = toolTipStr;
            gUtiwakeKoutei["実績累計", 0].ToolTipText = toolTipStr;

            //工程
            toolTipStr = "";

            // 工程Rowを外して計算所
            if (gUtiwakeKoutei.CurrentCell != null)
            {
                // Row 0 is the total row, so only rows 1 and below count as a chosen process.
                if (gUtiwakeKoutei.CurrentCell.RowIndex > 0)
                {
                    selKouteiName = gUtiwakeKoutei[COL_KOUTEI, gUtiwakeKoutei.CurrentCell.RowIndex].Value.ToString();
                }
            }

            if (currMonthStr != "")
            {
                toolTipStr = "「" + currMonthStr + "」の";
            }
            // With period X and process Y, the staff grid's total tooltip becomes "「X」の「Y」の合計".
            // With neither chosen, it stays empty.
            if (selKouteiName != null)                                                      //20200608 mod --------------->>>>>
            {
                toolTipStr = toolTipStr + "「" + selKouteiName + "」の";
            }

            // The "合計" suffix is added only when something was prefixed, so a bare "合計" tooltip
            // never appears.
            if (toolTipStr != "")
            {
                toolTipStr = toolTipStr + "合計";
            }

            gUtiwakeTantou["社員名", 0].ToolTipText = toolTipStr;
            gUtiwakeTantou["実績累計", 0].ToolTipText = toolTipStr;

            // tool tipをクリア（テスト用）
            for (int rIdx = gUtiwakeTantou.Rows.Count, i = 1; i < rIdx; i++)
            {
                gUtiwakeTantou["社員名", i].ToolTipText = "";
                gUtiwakeTantou["実績累計", i].ToolTipText = "";
            }

            // 社員名
            toolTipStr = "";
            if (gUtiwakeTantou.CurrentCell != null)
            {
                // As in the process grid, only a non-total row names a member.
                if (gUtiwakeTantou.CurrentCell.RowIndex > 0)
                {
                    selMember = gUtiwakeTantou["社員名", gUtiwakeTantou.CurrentCell.RowIndex].Value.ToString();
                }
            }

            if (currMonthStr != "")
            {
                toolTipStr = "「" + currMonthStr + "」の";
            }
            if (selKouteiName != null)                                                      //20200608 mod --------------->>>>>
            {
                toolTipStr = toolTipStr + "「" + selKouteiName + "」の";
            }
            // The member is added after the period and process, so the task grid's tooltip
            // describes the narrowest scope of the three.
            if (selMember != "")
            {
                toolTipStr = toolTipStr + "「" + selMember + "」の";
            }

            if (toolTipStr != "")
            {
                toolTipStr = toolTipStr + "合計";
            }

            gSagyouNaiyou["作業内容", 0].ToolTipText = toolTipStr;
            gSagyouNaiyou[COL_KOUSUU, 0].ToolTipText = toolTipStr;
        }

        //20210125 Mod --->>>
        /// <summary>
        /// クロス集計
        /// </summary>

        private void getCrossProjectJoho()
        {
            string projName;

            //プロジェクト名
            projName = getCurrentProjectName();               //20210325 mod ----<<<<

            // CommonParts.Esc is applied because the name is embedded inside a quoted DataTable
            // filter expression.
            string filter = "プロジェクト名 = '" + CommonParts.Esc(projName) + "'";

            DataRow[] dr0 = dtProjNameList.Select(filter);

            if (dr0.Length != 0)
            {
                // If several rows match, only the first one is used.
                Kousuu = double.Parse(dr0[0]["実績工数（Ｈ）"].ToString());
            }
        }

        /// <summary>
        /// クロス集計グリッド作成
        /// </summary>
        private void setCrossGrid()
        {
            try
            {
                DataGridView g = gCross;
                g.AllowUserToAddRows      = false;
                g.ColumnHeadersVisible = true;
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                g.ColumnHeadersHeight = 28;
                g.RowHeadersVisible = false;                        //行Noを非表示にする

                g.AllowUserToAddRows = false;                       //行追加出来ないようにする
                g.AllowUserToDeleteRows = false;                    //行削除出来ないようにする
                g.AllowUserToResizeRows = false;                    //行サイズ変更出来ないようにする
                g.AllowUserToResizeColumns = false;                 //列サイズ変更出来ないようにする

                // Sorting is disabled on every column so the "合計" row stays at index 0, where
                // CellFormatting computes column totals and CellPainting draws the separator below
                // it.
                for (int i = 0; i < g.ColumnCount; i++)
                {
                    g.Columns[i].Width = 110;
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Font = new Font(FONT_STYLE, 9F);
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;     //ソートが行われないようにする
                    g.Columns[i].ReadOnly = true;
                }

                // The employee ID is kept in dtCross only as a key and is hidden from view.
                g.Columns["社員ＩＤ"].Visible = false;

                // The name column is wider than the 110-pixel data columns and frozen, so names
                // stay visible while scrolling across many process columns.
                g.Columns[0].Width = 130;
                g.Columns[0].Frozen = true;

                g.SelectionMode = DataGridViewSelectionMode.CellSelect;     //セル選択
                g.MultiSelect = false;                                      //複数行選択不可

                for (int i = 0; i < g.Rows.Count; i++)
                {
                    g.Rows[i].Height = 24;
                }

                // Clearing the selection and the current cell leaves no cell highlighted after a
                // rebuild.
                g.ClearSelection();
                g.CurrentCell = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";03-01");
            }
        }

        /// <summary>
        /// Colours and converts gCross cells at display time. Rows 1 and below hold hour values as
        /// text; row 0 holds nothing in dtCross, and its value is computed here as the sum of the
        /// rows below it.
        /// </summary>
        private void gCross_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = gCross;
            try
            {
                // The "合計" column is shaded grey; row 0 is then painted lilac, which overrides the
                // grey where the two meet.
                if(g.Columns[e.ColumnIndex].Name == "合計")
                {
                    e.CellStyle.BackColor = Color.Gainsboro;
                }
                if (e.RowIndex == 0)
                {
                    e.CellStyle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                }

                if (e.ColumnIndex >= 1)
                {
                    // When masking is on, rows from MASK_ROW_COUNT onward show "***" and return
                    // early, so they are neither summed for display nor unit-converted.
                    if (MASK) 
                    {
                        if (e.RowIndex >= MASK_ROW_COUNT)
                        {
                            e.Value = "***";
                            CommonParts.setMask(g, e);
                            return;
                        }
                    }

                    if (e.RowIndex == 0)                                    //20171122 add
                    {
                       // The total row is recomputed on every paint by adding rows 1 through
                       // RowCount-1 of this column. Cells that do not parse count as 0, so empty
                       // process cells add nothing.
                       int row = g.RowCount;
                       double totalJikkou = 0;
                       for (int i = 1; i < row; i++)
                       {
                           string cnt = g[e.ColumnIndex, i].Value.ToString();     //工数
                           double d = 0.0;
                           double.TryParse(cnt, out d);
                           totalJikkou += d;
                        }

                    //20190227 Mod --->>>
                        if(UNIT_DISP_MARUME == 0)
                        {
                            e.Value = CommonParts.exchangeUnitDisp (unitMode, optData.time, totalJikkou); //工数単位に合わせて 1人日の時間数で表示（全日表示）
                        }
                        else
                        {
                            e.Value = CommonParts.exchangeUnitDispMarume(unitMode, optData.time, totalJikkou); //工数単位に合わせて 1人日の時間数で表示（全日表示）
                        }
                    //20190227 Mod <<<---
                    }
                    else
                    {
                        //20171229 modからGridの数値を0.25等で変更した時に単位変更反映する為に数字の場合のみ判断する
                        string wkCnt = e.Value.ToString();
                        double jikkousuu;
                        // Only text that parses as a number is converted, so a value already
                        // rendered in display units or empty is left as it is.
                        if (double.TryParse(wkCnt, out jikkousuu))
                        {
                            //20190227 Mod --->>>
                            if(UNIT_DISP_MARUME == 0)
                            {
                                e.Value = CommonParts.exchangeUnitDisp(unitMode, optData.time, jikkousuu); //工数単位に合わせて 1人日の時間数で表示（全日表示）
                            }
                            else
                            {
                                e.Value = CommonParts.exchangeUnitDispMarume(unitMode, optData.time, jikkousuu); //工数単位に合わせて 1人日の時間数で表示（全日表示）
                            }
                        }
                        //20190227 Mod <<<---
                    }
                }

            }
            catch (Exception ex)
            {
                // Formatting errors are absorbed here, so one bad cell does not interrupt painting
                // of the rest of the grid.
                String wkstr = ex.Message;
            }
            finally
            {
                // The selection colours are copied from the normal colours in every case, so a
                // selected cell looks the same as an unselected one.
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        /// <summary>
        /// Draws double separators in gCross: above row 1 to set off the total row, and to the left
        /// of column 2 ("合計") and column 3 (the first process column). Column 0 is the name and
        /// column 1 the hidden ID.
        /// </summary>
        private void gCross_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.RowIndex == 1)
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.InsetDouble;
            }

            if (e.ColumnIndex == 2)
            {
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
            }

            // Column 3 exists only when at least one process column was added, so the check avoids
            // styling a column that is not there.
            if (g.Columns.Count > 3)
            {
                if (e.ColumnIndex == 3)
                {
                    e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                }
            }
        }

        /// <summary>
        /// Gathers the data for the cross table over the range in the two cross pickers. It must
        /// run before displayCross, which reads dtPrintUtiwake, kouteiList and dvMember.
        /// </summary>
        private void createCross()
        {
            try
            {
                double wkKinmuJH = 0;
                // The working table is emptied first, because createWorkinGridTable writes into it
                // by reference.
                dtCrossKinmuJH.Rows.Clear();                        // 勤務時間表_日のクリア
                clsManageAction.createWorkinGridTable(dtSimpleTable, dtpCrossStart.Value, dtpCrossEnd.Value, null, ref dtCrossKinmuJH, out wkKinmuJH);

                DataView dv = new DataView(dtCrossKinmuJH);         //20210222 mod --->>>
                // Mode 0 rows carry per-process hours for the current project. Sorting by process
                // start date, process and order fixes the left-to-right order in which process
                // columns appear.
                dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(getCurrentProjectName()) + "' AND モード = '0'";
                dv.Sort = "工程開始日,工程,順序";
                dtPrintUtiwake = dv.ToTable().Copy();

                string kouteiStr = "";                              // 工程 クロス集計の表示用

                kouteiList.Clear();
                for (int i = 0; i < dtPrintUtiwake.Rows.Count; i++)
                {
                    kouteiStr = dtPrintUtiwake.Rows[i][COL_KOUTEI].ToString();
                    // A blank process name becomes a single space so it can still serve as a
                    // distinct column name in dtCross. displayCross applies the same mapping when
                    // matching.
                    if (kouteiStr.Trim() == "")
                    {
                        kouteiStr = " ";
                    }

                    // IndexOf keeps the list free of duplicates while preserving the first-seen
                    // order. For example, processes seen as B, A, B yield columns B, A.
                    if (kouteiList.IndexOf (kouteiStr) < 0)
                    {
                        kouteiList.Add(kouteiStr);
                    }
                }

                dvMember = new DataView(dtCrossKinmuJH);            //20210222 add
                // Mode 1 rows are the per-member rows; displayCross makes one cross row from each,
                // with its "工数（Ｈ）" as that member's total.
                dvMember.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(getCurrentProjectName()) + "' AND モード = '1'";
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-03");
            }
        }

        /// <summary>
        /// Builds dtCross with columns 社員名, 社員ＩＤ and 合計, followed by one column per entry of
        /// kouteiList. It then adds one row per member in dvMember order, and inserts an empty "合計"
        /// row at index 0 when there is at least one member.
        /// </summary>
        private void displayCross()
        {
            try
            {
                // tbl and the rows added below both come from dvMember.ToTable with the same
                // filter, so member ix in tbl is cross row ix + 1 after the total row is inserted.
                DataTable tbl = dvMember.ToTable().Copy();
                int max = tbl.Rows.Count;

                dtCross = new DataTable();                          //クロス集計勤務時間表を格納するDataTableをインスタンスする
                dtCross.CaseSensitive = true;

                dtCross.Columns.Add("社員名");
                dtCross.Columns.Add("社員ＩＤ");
                dtCross.Columns.Add("合計");

                int MAXRow = kouteiList.Count;
                for (int i = 0; i < MAXRow; i++)
                {
                    dtCross.Columns.Add(kouteiList[i]);
                }

                //クロス集計勤務時間表を行を追加する
                foreach (DataRow dr in dvMember.ToTable().Rows)
                {
                    //行を追加する
                    DataRow newRow = dtCross.NewRow();
                    newRow["社員名"] = dr["メンバー"].ToString();
                    newRow["社員ＩＤ"] = dr["社員ID"].ToString();
                    dtCross.Rows.Add(newRow);                                             // 行を追加 20200219
                }
                // With no members no total row is inserted; the loop below then does not run, so
                // the ix + 1 indexing is never used.
                if (max>0)
                {
                    DataRow topRow = dtCross.NewRow();
                    topRow["社員名"] = "合計";
                    dtCross.Rows.InsertAt(topRow,0);
                }

                List<double> kouteiTotalList = new List<double>();
                for (int i = 0; i < kouteiList.Count; i++)
                {
                    kouteiTotalList.Add(0.0);
                }
                double totalJikkoudata = 0;
                for (int ix = 0; ix < max; ix++)
                {
                    string SYAINID = tbl.Rows[ix]["社員ID"].ToString();
                    string MEMBER = tbl.Rows[ix]["メンバー"].ToString();
                    string JIKKOUDATA = tbl.Rows[ix]["工数（Ｈ）"].ToString();

                    // The per-process accumulators are reset for each member, so they hold that
                    // member's sums only.
                    for (int j = 0; j < kouteiList.Count; j++)
                    {
                        kouteiTotalList[j] = 0.0;
                    }

                    string filter = "";
                    filter = "メンバー = '" + CommonParts.Esc(MEMBER) + "'";

                    // The member's name, not their ID, selects their mode-0 rows in
                    // dtPrintUtiwake.
                    DataRow[] dr = dtPrintUtiwake.Select(filter);
                
                    if (dr.Length != 0)
                    {
                        for (int j = 0; j < dr.Length; j++)
                        {
                            string wkKoutei = dr[j][COL_KOUTEI].ToString();
                            string wkKousuu = dr[j]["工数（Ｈ）"].ToString();
                            double jikkoudata = 0;
                            // An unparseable hour value counts as 0.
                            double.TryParse(wkKousuu, out jikkoudata);

                            if (wkKoutei.Trim() == "")
                            {
                                wkKoutei = " ";
                            }

                            // A process name not in kouteiList is skipped. With the same
                            // blank-to-space mapping as createCross, every row of dtPrintUtiwake
                            // should find its column.
                            int idxKoutei = kouteiList.IndexOf(wkKoutei);
                            if (idxKoutei >= 0)
                            {
                                kouteiTotalList[idxKoutei] += jikkoudata;
                                totalJikkoudata += jikkoudata;
                            }
                        }
                    }

                    // The member's total is copied from the mode-1 row rather than summed from the
                    // process cells.
                    dtCross.Rows[ix + 1]["合計"]  = JIKKOUDATA;

                    for (int i = 0; i < kouteiList.Count; i++)
                    {
                        // Only positive sums are written, formatted to two decimals. For example,
                        // 1.5 and 2.25 hours on one process give "3.75", while a process with no
                        // hours leaves the cell empty.
                        if (kouteiTotalList[i] > 0)
                        {
                            dtCross.Rows[ix + 1][kouteiList[i]] = kouteiTotalList[i].ToString("0.00");
                        }
                    }
                }

                //クリア処理を複数回しているのは、以下の問題対策

                //※伝票情報クロス集計タブを開いた時～又は実績更新した時に
                // 詳細一覧の列の値は正しいのだが、列の見出しは１つ右側にズレて表示されたままになる事がある。
                gCross.DataSource = null;
                gCross.DataSource = dtCross;
                // The binding is reset and repeated a second time, per the comment above, so the
                // column headers line up with their values.
                gCross.DataSource = null;
                gCross.DataSource = dtCross;
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-03");
            }
        }

        /// <summary>
        /// Rebuilds the cross tab whenever a cross date picker changes. It is ignored until
        /// CrossLoad is set and while the start picker holds the iniDate sentinel.
        /// </summary>
        private void dtpCross_ValueChanged(object sender, EventArgs e)
        {

            if (!CrossLoad)
            {
                return;
            }

            try
            {
                if (dtpCrossStart.Value == iniDate)
                {
                    return;
                }

                // The order matters: collect the data, then bind dtCross, then style the bound
                // columns.
                createCross();
                displayCross();
                setCrossGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-01");
            }
        }

        /// <summary>
        /// Sets the cross pickers to the period chosen in the year and month grids.
        /// </summary>
        private void setCrossStartEnd()
        {
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();

            //表示年月をセット
            dtpCrossStart.Value = iniDate;                                              // 初期値（これがセットされると表示処理が走る。最初は処理しないよう判定する）
            // The returned whole-period flag is not needed here; only the dates are used.
            getCurrentMonthUtiwake(getCurrentProjectName(), out startDate, out endDate);
            dtpCrossStart.Value = startDate;
            dtpCrossEnd.Value = endDate;
        }

        /// <summary>
        /// Shows the context menu only when a cell is right-clicked. Other clicks first clear
        /// ContextMenuStrip, so right-clicking a header or empty area opens nothing.
        /// </summary>
        private void gCross_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                DataGridView.HitTestInfo hitTest = g.HitTest(e.X, e.Y);
                g.ContextMenuStrip = null;

                // 右クリック　かつ　行ヘッダ以外
                if (e.Button == MouseButtons.Right)
                {
                    //右クリックした位置にセルが存在すること
                    if (hitTest.RowIndex >= 0 && hitTest.ColumnIndex >= 0)
                    {
                        g.ContextMenuStrip = mnuItem;

                        // Focusing, selecting the cell and making it current means the menu
                        // command acts on the cell under the pointer, not the previous one.
                        g.Focus();  // 右クリックをした場所を強調表示する
                        g[hitTest.ColumnIndex, hitTest.RowIndex].Selected = true;
                        g.CurrentCell = g[hitTest.ColumnIndex, hitTest.RowIndex];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-10");
            }
        }

        /// <summary>
        /// Double-clicking a data cell opens the detail view. Header clicks report index -1 and are
        /// ignored.
        /// </summary>
        private void gCross_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;

            if (iCol < 0)
            {
                return;
            }
            if (iRow < 0)
            {
                return;
            }

            displaySimpleData();
        }

        /// <summary>
        /// クロス集計出力ボタン
        /// </summary>
        private void btnCrossCsvOut_Click(object sender, EventArgs e)
        {
            DataGridView g = gCross;                     //20200903 mod 他のグリッドに誤りが無いか確認した ---<<<

            try
            {
                if (g.DataSource == null || g.RowCount == 0)
                {
                    return;
                }

                SaveFileDialog dialog = new SaveFileDialog();

                DateTime startDate = new DateTime();
                DateTime endDate   = new DateTime();

                getCurrentMonthUtiwake(getCurrentProjectName(), out startDate, out endDate);
                // For the whole-project period the start date is the project's start, so the file
                // name then carries that year and month.
                string wkYYYYMM = startDate.ToString("yyyyMM");             //20200710 add  ファイル名に年月を追加

                // getUsedFileName processes the year-month, project and extension part, and the
                // "クロス集計_" prefix is added in front of it.
                dialog.FileName = "クロス集計_" + CommonParts.getUsedFileName(wkYYYYMM + "_" + getCurrentProjectName() + ".csv");
                dialog.OverwritePrompt = true;
                dialog.Title = "出力先ファイルパス設定";
                dialog.Filter = "*.csv|*.csv";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The grid itself is passed, so the CSV reflects what gCross holds.
                    CommonParts.csvOut(g, dialog.FileName, 0);
                    MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";04-04", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 日付にセットされた月、その月の年月からプロジェクトが該当する日付を抜き出して
        /// 初期設定する。
        /// (その月の所属日がなければ月の初日に設定)
        /// </summary>
        private void setGeppouCurrentDate()
        {
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();

            // The sentinel assignment forces a real value change on the next line, so
            // dtpGeppouStartDate_ValueChanged always rebuilds the report.
            dtpGeppouStartDate.Value = iniDate;                                              // 初期値（これがセットされると表示処理が走る。最初は処理しないよう判定する）
            getCurrentMonthUtiwake(getCurrentProjectName(), out startDate, out endDate);
            dtpGeppouStartDate.Value = startDate;                                           // 実際の値
        }

        /// <summary>
        /// グリッド作成（列生成）
        /// </summary>
        private void setGeppouGrid()
        {
            try
            {
                DataGridView g = gGekkanPro;

                g.Columns.Clear();
                g.Columns.Add("社員名", "社員名");
                g.Columns.Add("計", "合計");

                DateTime sDate = new DateTime(dtpGeppouStartDate.Value.Year, dtpGeppouStartDate.Value.Month, dtpGeppouStartDate.Value.Day);
                DateTime eDate = sDate.AddMonths(1);
                eDate = eDate.AddDays(-1);
                for (DateTime date = sDate; date <= eDate; date = date.AddDays(1))
                {
                    // The month is shown on the first column and again at each month's first day;
                    // other columns show only the day. A start on the 15th therefore labels the
                    // 15th and the next month's 1st with their months.
                    if (date == sDate || date.Day == 1)
                    {
                        g.Columns.Add(date.ToString("yyyy/MM/dd"), date.Month.ToString() + "\n/\n" + date.Day.ToString());
                    }
                    else
                    {
                        g.Columns.Add(date.ToString("yyyy/MM/dd"), "\n\n" + date.Day.ToString());
                    }
                }

                g.AllowUserToAddRows = false;
                g.ColumnHeadersVisible = true;
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // A 68-pixel header leaves room for the three-line month/day captions.
                g.ColumnHeadersHeight = 68;
                g.RowHeadersVisible = false;                        //行Noを非表示にする

                g.AllowUserToAddRows = false;                       //行追加出来ないようにする
                g.AllowUserToDeleteRows = false;                    //行削除出来ないようにする
                g.AllowUserToResizeRows = false;                    //行サイズ変更出来ないようにする
                g.AllowUserToResizeColumns = false;                 //列サイズ変更出来ないようにする

                for (int i = 0; i < g.ColumnCount; i++)
                {
                    g.Columns[i].Width = 46;
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Font = new Font(FONT_STYLE, 9F);
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;     //ソートが行われないようにする
                    g.Columns[i].ReadOnly = true;
                }

                g.Columns[0].ReadOnly = true;
                g.Columns[0].Width = 120;
                g.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns[1].Width = 50;
                // Freezing column 1 keeps both the name and the total fixed while the day columns
                // scroll.
                g.Columns[1].Frozen = true;
                g.Columns[2].Width = 42;

                g.SelectionMode = DataGridViewSelectionMode.CellSelect;     //セル選択
                g.MultiSelect = false;                                      //複数行選択不可

                for (int i = 0; i < g.Rows.Count; i++)
                {
                    g.Rows[i].Height = 21;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";02-01");
            }
        }

        /// <summary>
        /// Colours day cells from the company calendar and blanks zero values. Columns 0 and 1
        /// (name and total) are skipped because their names are not dates.
        /// </summary>
        private void gGekkanPro_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                if (e.ColumnIndex > 1)
                {
                    //列の内容が日付部分だった場合は年月背景色を塗り分ける
                    //背景色は曜日・プロジェクトの所属日では分けない（所属日表示＞曜日色）

                    DateTime date = DateTime.Parse(g.Columns[e.ColumnIndex].Name);
                    DayOfWeek dayofweek = date.DayOfWeek;


                    /////////////////////////////////////////////////////
                    // 休日だったら赤色で表示する                   // 20150610
                    /////////////////////////////////////////////////////

                    timeTable ttDate = clsPatListAction.getTimeMasterJoho(clpmPattern.Data, clpmPattern, date, "会社カレンダ");
                    if (ttDate != null)
                    {
                        // Holidays shade the whole column. Row 0, the weekday row, also gets red
                        // text for Sunday and other holidays and blue for Saturday.
                        if (ttDate.chkHoliday)
                        {
                            e.CellStyle.BackColor = RestColor;
                            if (e.RowIndex == 0)
                            {
                                switch (dayofweek)
                                {
                                    case DayOfWeek.Sunday:              //日曜日
                                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                                        break;
                                    case DayOfWeek.Saturday:            //土曜日
                                        e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                                        break;
                                    default:
                                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                                        break;
                                }
                            }
                        }
                    }
                }

                if (e.ColumnIndex > 1)
                {
                    // Zero hours in either format are shown as blank, so only worked days stand
                    // out.
                    if (e.Value.ToString() == "0.00" || e.Value.ToString() == "0")      // 20150328 変更
                    {
                        e.Value = "";
                    }
                    else
                    {
                        // Masking applies only to non-zero cells in rows from MASK_ROW_COUNT
                        // onward.
                        if (MASK) 
                        {
                            if (e.RowIndex >= MASK_ROW_COUNT)
                            {
                                CommonParts.setMask(g, e);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors, such as a null value in a newly added row, are absorbed so painting
                // continues.
                String str = ex.Message;
            }
            finally
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        /// <summary>
        /// Draws a double line left of the column for the picker's start date (the first day
        /// column) and above row 1 to separate the weekday row.
        /// </summary>
        private void gGekkanPro_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (g.Columns[e.ColumnIndex].Name == dtpGeppouStartDate.Value.ToString("yyyy/MM/dd"))
            {
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
            }

            if (e.RowIndex == 1)
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.InsetDouble;
            }
        }

        #region データ収集処理
        /// <summary>
        /// 詳細一覧から指定プロジェクト、指定年月のデータを
        /// 重複無しで抜き出す
        /// </summary>
        private void selectDatas()
        {
            getGekkanData(getCurrentProjectName());
        }

        /// <summary>
        /// 月間プロジェクト月報の中身を作る
        /// </summary>
        /// <param name="projName"></param>
        private void getGekkanData(string projName)
        {
            lblGeppouTotal.Text = "合計：0H";

            //月を決定
            DateTime startDate = dtpGeppouStartDate.Value;
            // The range ends one month later minus a day, matching the day columns built by
            // setGeppouGrid.
            DateTime startMonth = new DateTime(startDate.Year, startDate.Month, startDate.Day);
            DateTime endMonth = startMonth.AddMonths(1);
            endMonth = endMonth.AddDays(-1);

            //抜き出し
            string filter = "プロジェクト名 = '" + CommonParts.Esc(projName) + "' AND 作業日 >= #" + startMonth.ToString("yyyy/MM/dd") + " 0:00:00.00000# ";
            filter = filter + " AND 作業日 <= #" + endMonth.ToString("yyyy/MM/dd") + " 23:59:59.99999#";
            DataView dv = new DataView(dtSimpleTable);
            dv.RowFilter = filter;
            // Sorting by employee ID makes each employee's rows adjacent, which the prev
            // comparison below relies on to create one grid row per employee.
            dv.Sort = "社員ID";
            DataTable dt = dv.ToTable();

            //抜き出した行数が0の場合、以下処理をしても無駄なので終了
            if (dt.Rows.Count <= 0)
            {
                return;
            }

            DataGridView g = gGekkanPro;
            int cols = g.Columns.Count;
            int rows = dt.Rows.Count;

            //抜き出したデータを月間プロジェクト月報リストへ登録する
            string prev = "";
            g.Rows.Clear();
            g.Rows.Add();
            //曜日に値をセットする
            for (int i = 2; i < g.Columns.Count; i++)
            {
                DateTime tmpDate = DateTime.Parse(g.Columns[i].Name);
                DayOfWeek dayofweek = tmpDate.DayOfWeek;

                string youbi = "";
                switch (dayofweek)
                {
                    case DayOfWeek.Monday:      //月
                        youbi = "月";
                        break;
                    case DayOfWeek.Tuesday:     //火
                        youbi = "火";
                        break;
                    case DayOfWeek.Wednesday:   //水
                        youbi = "水";
                        break;
                    case DayOfWeek.Thursday:    //木
                        youbi = "木";
                        break;
                    case DayOfWeek.Friday:      //金
                        youbi = "金";
                        break;
                    case DayOfWeek.Saturday:    //土
                        youbi = "土";
                        break;
                    case DayOfWeek.Sunday:      //日
                        youbi = "日";
                        break;
                }
                g[i, 0].Value = youbi;
            }

            //行データセット
            int gLine = 1;
            double totalJikkou = 0;
            for (int iRow = 0; iRow < rows; iRow++)
            {
                //新しい行か？
                if(prev != dt.Rows[iRow]["社員ID"].ToString())
                {
                    //行追加
                    g.Rows.Add();
                    g["社員名", gLine].Value = dt.Rows[iRow]["社員名"].ToString();
                    // The employee ID is kept in the name cell's Tag.
                    g["社員名", gLine].Tag = dt.Rows[iRow]["社員ID"].ToString();
                    prev = dt.Rows[iRow]["社員ID"].ToString();

                    //合計計算
                    double total = 0;
                    for (int iCol = 2; iCol < cols; iCol++)
                    {
                        // Sums the hours of this employee on the date named by the column, so
                        // several entries on one day collapse into one cell. A day with no rows
                        // yields DBNull, which fails to parse and counts as 0.
                        object cnt = dt.Compute("SUM(工数)", "社員ID = '" + CommonParts.Esc(dt.Rows[iRow]["社員ID"].ToString()) + "' and 作業日 = '" + g.Columns[iCol].Name + "'");
                        double d = 0.0;
                        double.TryParse(cnt.ToString(), out d);

                        //20190227 Mod --->>>
                        if (UNIT_DISP_MARUME == 0)
                        {
                            // With UNIT_DISP_MARUME 0, values keep two decimals (1.5 becomes
                            // "1.50"); otherwise trailing zeros are dropped (1.5 becomes "1.5", 2
                            // becomes "2").
                            g[iCol, gLine].Value = d.ToString("0.00");
                        }
                        else
                        {
                            g[iCol, gLine].Value = d.ToString("0.##");      //丸目表示する場合0.00%に
                        }
                        //20190227 Mod <<<---
                        total += d;
                    }
                    // When masking is on, rows from MASK_ROW_COUNT onward hide their total behind
                    // "***" with a mask tooltip; the hidden total is still added to the overall
                    // figure.
                    if (MASK)
                    {
                        if (gLine >= MASK_ROW_COUNT)
                        {
                            g["計", gLine].Value = "***";
                            CommonParts.setMaskToolTip(g["計", gLine]);
                        }
                        else
                        {
                            if (UNIT_DISP_MARUME == 0)      //20190227 Add
                            {
                                g["計", gLine].Value = total.ToString("0.00");
                            }
                            else
                            {
                                g["計", gLine].Value = total.ToString("0.##");      //丸目表示する場合0.00%に
                            }
                        }
                    }
                    else
                    {
                        //20190227 Mod --->>>
                        if (UNIT_DISP_MARUME == 0)
                        {
                            g["計", gLine].Value = total.ToString("0.00");
                        }
                        else
                        {
                            g["計", gLine].Value = total.ToString("0.##");      //丸目表示する場合0.00%に
                        }
                        //20190227 Mod <<<---
                    }
                    totalJikkou += total;

                    gLine++;
                }

            }
            g.CurrentCell = null;

            //合計
            lblGeppouTotal.Text = "合計：" + totalJikkou.ToString() + "H";
        }
        #endregion データ収集処理ここまで

        #region アクション
        /// <summary>
        /// Rebuilds the monthly report when its start date changes. The columns are built before
        /// the data because getGekkanData reads the column names. The iniDate sentinel is ignored.
        /// </summary>
        private void dtpGeppouStartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtpGeppouStartDate.Value == iniDate)
                {
                    return;
                }

                setGeppouGrid();
                selectDatas();

                // A start not on the 1st cannot match a calendar month, so the current month cell
                // in the month grid is cleared.
                if (dtpGeppouStartDate.Value.Day != 1)
                {
                    gUtiwakeMonth.CurrentCell = null;
                }
                else
                {
                    DateTime startDate = new DateTime();
                    DateTime endDate = new DateTime();

                    getCurrentMonthUtiwake(getCurrentProjectName(), out startDate, out endDate);

                    // A 1st that lies in a different month from the chosen period also clears the
                    // month grid's current cell, so the two views do not disagree.
                    if (dtpGeppouStartDate.Value.ToString("yyyyMM") != startDate.ToString("yyyyMM"))
                    {
                        gUtiwakeMonth.CurrentCell = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";02-04");
            }
        }

        /// <summary>
        /// Opens a landscape print preview of the monthly report, with pdoc_PrintPage drawing each
        /// page.
        /// </summary>
        private void btnPrintGeppou_Click(object sender, EventArgs e)
        {
            DataGridView g = gGekkanPro;


            try
            {
                try
                {

                    //帳票の初期化処理

                    pageNo = 1;

                    //最終ページを取得する
                    if (g.RowCount == 0)
                    {
                        lastPageNo = 1;
                    }
                    else
                    {
                        // Row 0 is the weekday row, so it is excluded before dividing by
                        // MaxRowYoko rows per page. For example, 31 rows with 30 rows per page
                        // give (30 / 30) + 1 = 2 pages.
                        lastPageNo = ((g.RowCount - 1) / MaxRowYoko) + 1;
                    }

                    // The preview window size is fixed; the page count, title and print options
                    // are set on it before it is shown modally.
                    FPrPrev frp = new FPrPrev(880, 1300);
                    frp.pdoc = new PrintDocument();
                    frp.pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
                    frp.DispTitle = TAB_GEPPOU;
                    frp.MaxPage = lastPageNo;
                    frp.Landscape = true;
                    frp.printOpt = clpmSettei.PrintOpt;

                    frp.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-03");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";0005");
            }
        }
        #endregion アクションここまで

    }
}
