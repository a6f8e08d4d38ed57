/*
 * Fills and paints the breakdown tabs of the form. It builds a per-process grid and a per-employee
 * grid from a filtered work table, puts a total row at index 0, and draws each hours value as a
 * horizontal bar with its text. It also fills and paints a work-content grid, opens the
 * simple-input dialog from the current selection, and exports a breakdown grid to CSV or print
 * preview. displayUtiwakeGrid and displaySagyouNaiyouGrid store the totals in fields, and the
 * CellPainting handlers read those totals to scale the bars, so the totals must be set before the
 * grids repaint. The CellFormatting handlers blank the bar column's text so that only the
 * painter's own text appears.
 */
using Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using static Common.CommonConst;
using static Common.CommonParts;
using static Datas.ClsPublicVariable;
using static System.Drawing.Color;

namespace Manage
{
    /// <summary>
    /// 内訳画面クラス
    /// </summary>

    public partial class FUtiwake : Form
    {
        /// <summary>
        /// 簡易入力
        /// </summary>

        private void displaySimpleData() {
            // Any exception raised while the dialog parameters are gathered, or while the dialog
            // runs, is shown as a message ending in code 06-20.
            try 
             {
                // 簡易入力画面へパラメータ引渡し
                DateTime current_month = new DateTime();    //　日付抽出開始日
                // Both dates start at DateTime's default value, and each tab branch overwrites
                // them. If the selected tab matches no case, no date range is passed to the
                // dialog.
                DateTime end_date = new DateTime();         //　日付抽出終了日

                // The dialog receives a Copy of dtSimpleTable, so rows it changes are not the rows
                // held by this form.
                FSimpleDatas simple_input = new FSimpleDatas{
                    clpmSettei = this.clpmSettei,
                    dtSimpleTable = this.dtSimpleTable.Copy(),
                    clpmProjectName = this.getCurrentProjectName()
                };

                // The caption of the selected tab decides where the process, the employee and the
                // date range are read from.
                switch (tabMonth.SelectedTab.Text){
                    case TAB_UTIWAKE_GRAPH :
                        if (this.gUtiwakeKoutei.CurrentRow != null){
                            if (gUtiwakeKoutei.Focused || gUtiwakeTantou.Focused){
                                if (this.gUtiwakeKoutei.CurrentRow.Index > 0){
                                    // The process is read only when one of the two breakdown grids
                                    // has focus, and never from row 0, which displayUtiwakeGrid
                                    // fills with the total. Because this check also accepts focus
                                    // on the employee grid, a double-click there narrows by the
                                    // selected process and the employee.
                                    simple_input.clpmKoutei = this.gUtiwakeKoutei[COL_KOUTEI,this.gUtiwakeKoutei.CurrentRow.Index].Value.ToString();
                                }
                            }
                        }
                        if (this.gUtiwakeTantou.CurrentRow != null){
                            if (gUtiwakeTantou.Focused && this.gUtiwakeTantou.CurrentRow.Index > 0){
                                // The employee ID comes from the hidden 社員ＩＤ column, and only when
                                // the employee grid has focus. Row 0 is skipped because it is the
                                // total row.
                                simple_input.clpmSyainIdName = this.gUtiwakeTantou["社員ＩＤ",this.gUtiwakeTantou.CurrentRow.Index].Value.ToString();
                            }
                        }
						// Both breakdown tabs pass the project's current range as returned by
						// getCurrentMonthUtiwake.
						this.getCurrentMonthUtiwake(getCurrentProjectName(),out current_month,out end_date);
                        simple_input.clpmStartDate = current_month;
                        simple_input.clpmEndDate = end_date;
                        break;
                    case TAB_CROSS :
                        int current_row_index = 0;      // 行Index取得
                        int current_col_index = 0;      // 列Index取得
                        if (this.gCross.CurrentCell == null){
                            current_row_index = -1;     // 行Index－１
                            // A value of -1 marks that the cross grid has no current cell.
                            current_col_index = -1;     // 列Index－１
                        }
                        else{
                            current_row_index = this.gCross.CurrentCell.RowIndex;
                            current_col_index = this.gCross.CurrentCell.ColumnIndex;
                        }
                        if (gCross.Focused){
                            // Only a column at index 3 or above is read as a process, and its
                            // column Name is used as the process value.
                            if (current_col_index >= 3){
                                simple_input.clpmKoutei = gCross.Columns[current_col_index].Name;
                            }
                            // Row 0 of the cross grid never supplies an employee.
                            if (current_row_index != 0){
                                simple_input.clpmSyainIdName = this.gCross["社員ＩＤ",current_row_index].Value.ToString();
                            }
                        }
						this.getCurrentMonthUtiwake(getCurrentProjectName(),out current_month,out end_date);
                        simple_input.clpmStartDate = current_month;
                        simple_input.clpmEndDate = end_date;
                        break;
                    case TAB_GEPPOU :
                        DataGridView g = gGekkanPro;
                        if (g.CurrentCell != null){
                            // A column at or after KOTEI_COL_GEPPOU_NO has a Name that
                            // DateTime.Parse reads as a date. The range then starts and ends on
                            // that single parsed date.
                            if (g.CurrentCell.ColumnIndex >= KOTEI_COL_GEPPOU_NO) {
                                current_month = DateTime.Parse(g.Columns[g.CurrentCell.ColumnIndex].Name);
                                end_date = current_month;
                            }
                            else {
                                // If the current cell is to the left of the date columns, the
                                // range runs from the picker's day to the day before the same day
                                // one month later. A picker on the 1st covers the whole month, and
                                // a picker on the 15th covers the 15th to the 14th of the next
                                // month.
                                current_month = new DateTime(dtpGeppouStartDate.Value.Year,dtpGeppouStartDate.Value.Month,dtpGeppouStartDate.Value.Day);
                                end_date = current_month.AddMonths(1);
                                end_date = end_date.AddDays(-1);
                            }
                            if (g.CurrentCell.RowIndex > 0){
                                // The monthly grid keeps the employee key in the Tag of the 社員名
                                // cell, not in its Value. Row 0 is skipped.
                                simple_input.clpmSyainIdName = g["社員名",g.CurrentCell.RowIndex].Tag.ToString();
                            }
                        }
                        else {
                            current_month = new DateTime(dtpGeppouStartDate.Value.Year,dtpGeppouStartDate.Value.Month,dtpGeppouStartDate.Value.Day);
                            end_date = current_month.AddMonths(1);
                            end_date = end_date.AddDays(-1);
                        }
                        simple_input.clpmStartDate = current_month;
                        simple_input.clpmEndDate = end_date;
                        break;
                }

                // These settings are copied to the dialog unchanged, whichever tab was active.
                simple_input.chkDateFlg = true;
                simple_input.UNIT_DISP_MARUME = UNIT_DISP_MARUME;
                simple_input.MAX_DATE = MAX_DATE;
                simple_input.WARN_MSG_SEIGEN = WARN_MSG_SEIGEN;
                simple_input.MASK = MASK;
                simple_input.APP_MODE = APP_MODE;
                // The call blocks until the dialog closes. Nothing on this form is redisplayed
                // here afterwards.
                simple_input.ShowDialog();
			}
             catch(Exception e) 
             {
                MessageBox.Show("予期せぬエラーが発生しました。;" + e.Message + ";06-20");
            }
        }

        /// <summary>
        /// 内訳グリッド初期化
        /// </summary>
        /// <param name="g"></param>

        private void setUtiwakeGrid(DataGridView g){
            // This must run after DataSource is set, because it addresses the columns 実績累計, 開始日,
            // 終了日, 社員ＩＤ, 社員名 and COL_KOUTEI by name. A missing column raises an exception, which
            // is reported with code 05-01.
            try{
                //列ヘッダー表示位置指定
                //行ヘッダー表示位置指定
                //ヘッダーのスタイル
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                g.RowHeadersVisible = false;
                //グリッドの列の幅
                g.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                g.AllowUserToAddRows = false;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;

                // 共通設定
                for (var i = 0; i < g.Columns.Count; i++){
                    // Every column first gets width 70, centred text and read-only. The named
                    // columns below then override these values.
                    g.Columns[i].Width = 70;
                    //列のアライメント指定
                    //列のフォント指定
                    //列の並び替え指定
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Font = new Font(FONT_STYLE, getFontSize());
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].ReadOnly = true;
                }
                // ヘッダー、不可カラム名前指定
                g.Columns["実績累計"].HeaderText = "実績";
                g.Columns["開始日"].HeaderText = "着手日";
                g.Columns["終了日"].HeaderText = "最終日";
                g.Columns["社員ＩＤ"].Visible = false;

                // The process grid hides the employee name and the employee grid hides the
                // process, so each grid shows one label column beside the bar column.
                if (g.Name == gUtiwakeKoutei.Name){
                    g.Columns["社員名"].Visible = false;
                }
                else{
                    g.Columns[COL_KOUTEI].Visible = false;
                }
                // The start and end dates stay in the bound table but are not shown.
                g.Columns["開始日"].Visible = false;
                g.Columns["終了日"].Visible = false;
                g.Columns["社員名"].Width = 113;
                g.Columns[COL_KOUTEI].Width = H_y;
                // The bar column gets the widest cell, because the painter fits both the bar and
                // its text inside it.
                g.Columns["実績累計"].Width = 162;
                g.Columns["実績累計"].MinimumWidth = 74;

                g.Columns["社員名"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[COL_KOUTEI].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns["実績累計"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                
                g.Columns["社員名"].Resizable = DataGridViewTriState.True;
                g.Columns[COL_KOUTEI].Resizable = DataGridViewTriState.True;
                g.Columns["実績累計"].Resizable = DataGridViewTriState.True;
                //グリッドの選択形式指定
                //グリッドで複数行を選択できるか　False:できない　True:できる
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;

                //グリッドの高さ
                int height = getGridRowHeight();
                // Heights are set only on rows that exist now. Rows added later keep the default
                // height.
                for(var i = 0; i < g.Rows.Count; i++){
                    g.Rows[i].Height = height;
                }

                // 固定列設定
                g.Columns["実績累計"].Frozen = true;

                // 選択時色変更
                g.DefaultCellStyle.SelectionBackColor = Color.LightSlateGray;
                // 先頭行固定
                if (g.Rows.Count > 0){
                    // Row 0 is the total row, and freezing it keeps the total visible while the
                    // detail rows scroll.
                    g.Rows[0].Frozen = true;
                }
			}
            catch(Exception e) 
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + e.Message + ";05-01");
            }
        }

        /// <summary>
        /// 社員別・工程別内訳　セルフォーマッティングイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMember_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The same handler serves both breakdown grids, so the sender decides which grid's
            // columns are read.
            DataGridView g = (DataGridView)sender;
            try{
                // 合計行背景色
                if (e.RowIndex == 0){
                    // Row 0 is the total row inserted by displayUtiwakeGrid.
                    e.CellStyle.BackColor = TotalUtiwakeColor;
                }
                // Every column except the two labels is blanked here, so the default painting
                // draws no number for 実績累計. gMember_CellPainting still reads the raw e.Value and
                // draws its own text beside the bar.
                switch (g.Columns[e.ColumnIndex].Name){
                    case "社員名":case COL_KOUTEI:
                        break;
                    default:
                        e.Value = "";
                        break;
                }
            }
            catch (Exception){
                // A formatting error is ignored, but the finally block still runs.
                return;
            }
            finally{
                // 選択状態の色を現在のセル色に合わせる
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        /// <summary>
        ///  社員別・工程別内訳　ペイント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void gMember_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // 下罫線
            if (e.ColumnIndex < 0){ return; }
            if (e.RowIndex == g.Rows.Count-1){
                // Only the last row gets a solid bottom border. The other detail rows get a dashed
                // line further down.
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            }
            // Header cells, and paints that do not include the background, fall through to default
            // painting.
            if (e.RowIndex < 0 || (e.PaintParts & DataGridViewPaintParts.Background) != DataGridViewPaintParts.Background){
                return;
            }
            try{
                Color cellColorF;
                Color cellColorT;
                // 現在選択されているセルかどうか
                if ((e.PaintParts & DataGridViewPaintParts.SelectionBackground) == DataGridViewPaintParts.SelectionBackground 
                 && (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected){
                    // For a selected cell, SelectionBackColor has already been set equal to
                    // BackColor by the formatting handler.
                    cellColorF = e.CellStyle.SelectionBackColor;
                    cellColorT = e.CellStyle.SelectionBackColor;
                }
                else{
                    cellColorF = e.CellStyle.BackColor;
                    cellColorT = e.CellStyle.BackColor;
                }
                // 背景色をセルの色に塗る。
                using(LinearGradientBrush gb = new LinearGradientBrush(
                    e.CellBounds, cellColorF, cellColorT, LinearGradientMode.Horizontal)){
                    e.Graphics.FillRectangle(gb, e.CellBounds);
                }

                // 第一列のグラフ
                if (g.Columns[e.ColumnIndex].Name == "実績累計"){
                    double totalKousuu = 0;
                    // The scale comes from the total of the grid being painted, as stored by
                    // displayUtiwakeGrid.
                    if (g.Name == gUtiwakeKoutei.Name ){
                        totalKousuu = totalKousuuKoutei;
                    }
                    else{
                        totalKousuu = totalKousuuTantou;
                    }

                    // 文字幅
                    SizeF sz = e.Graphics.MeasureString( "100.00人月", new Font(FONT_STYLE, getFontSize()));

                    // ゼロベースにキャプション分を白地とする
                    Rectangle rect = e.CellBounds;
                    // The bar scale is (cell width − caption width) / (total × 1.1). For example,
                    // a cell 162 wide with a caption 62 wide leaves 100. A total of 50 gives 55,
                    // so about 1.82 px per unit. The total row (50) then gets a 90 px bar and a
                    // row of 10 gets an 18 px bar. The total row is therefore always the longest
                    // bar.
                    double width = rect.Width - sz.Width;
                    double maxkousuu = totalKousuu * 1.1;            // グラフ長の基準を１．１倍とする
                    double pre = width / maxkousuu;
                    double kousuu = 0;
                    // A value that cannot be parsed stays 0 and gives a zero-width bar.
                    double.TryParse(e.Value.ToString(), out kousuu);
                    double graphWidth = kousuu * pre;
                    rect.Width = (int)graphWidth;
                    rect.Height = GraphHeight;
                    // The bar is GraphHeight tall and centred vertically in the cell.
                    rect.Location = new Point(rect.Location.X,rect.Location.Y + (e.CellBounds.Height / 2) - (rect.Height/2));
                    e.Graphics.FillRectangle( MonthJissekiSubColor,rect);

                    // 囲み枠
                    System.Drawing.Pen p = new System.Drawing.Pen(KakomiColor, 1.5f);
                    e.Graphics.DrawRectangle(p,rect);

                    // 文字を表示する
                    Font font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                    Brush brush = Brushes.Black;
                    string txt = "";
                    // In mask mode, rows from MASK_ROW_COUNT onward show "***", and the cell is
                    // given a tooltip by setMaskToolTip.
                    if (MASK && e.RowIndex >= MASK_ROW_COUNT){
                        txt = "***";                                                    // マスクして表示
                        setMaskToolTip(g[e.ColumnIndex,e.RowIndex]);
                    }
                    else {
                        // When UNIT_DISP_MARUME is 0 the plain conversion is used, otherwise the
                        // rounding conversion. Both use unitMode and optData.time, which
                        // cmbJikansuu changes.
                        if (UNIT_DISP_MARUME == 0){
                            txt = exchangeUnitDisp(unitMode,optData.time,kousuu);
                        }
                        else{
                            txt = exchangeUnitDispMarume(unitMode,optData.time,kousuu);
                        }
                    }
                    if (e.RowIndex == 0){
                        font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                    }
                    rect = e.CellBounds;
                    // The text starts 3 px right of the bar's rounded-up end and 5 px below the
                    // cell top.
                    e.Graphics.DrawString(txt, font, brush, rect.Location.X + ((int)(Math.Ceiling(graphWidth))) + 3, rect.Location.Y + 5);
                }
                // 上下罫線
                if (e.RowIndex != 0 
                && e.RowIndex != g.Rows.Count-1)
                {
                    Pen linePen = new Pen(System.Drawing.Brushes.Gainsboro);
                    linePen.DashStyle = DashStyle.Dash;
                    Rectangle rect = e.CellBounds;
                    e.Graphics.DrawLine(linePen,rect.Location.X,rect.Location.Y + rect.Height - 1,rect.Location.X + rect.Width,rect.Location.Y + rect.Height - 1);
                }
                // 標準の処理を行います。
                DataGridViewPaintParts paintPart =e.PaintParts & ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground);
                e.Paint(e.ClipBounds, paintPart);
                // セルの描画完了
                e.Handled = true;           
            }
            catch (Exception ex){
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message);
            }
        }
        /// <summary>
        /// 内訳グリッド表示
        /// </summary>
        /// <param name="g"></param>

        private void displayUtiwakeGrid(DataGridView g,string ColNm){
            //変数宣言
            string projectName = "";
            bool current_flg = false;
            DateTime current_month,end_date;
            current_month = new DateTime();
            end_date = new DateTime();
            String koutei = null;

            // ラベルクリア
            lblChartSyain.Text = "";
            lblChartSagyou1.Text = "";
            lblChartSagyou2.Text = "";
            
            // 表示チェック
            if (gUtiwakeYear.Rows.Count == 0){
                return;
            }

            // 月別のカラム数がなければ表示しない
            if (gUtiwakeMonth.ColumnCount == 0){
                return;
            }

            // 初期表示
            if (dtKinmuJH == null){
                return;
            }
            // データ作成
            projectName = getCurrentProjectName();
            current_flg = this.getCurrentMonthUtiwake(projectName,out current_month,out end_date);
            // When the employee grid is filled and a non-total row of the process grid is current,
            // the employees are limited to that process. Otherwise koutei stays null.
            if (ColNm == "社員ＩＤ"){
                if(gUtiwakeKoutei.Rows.Count > 0 && gUtiwakeKoutei.CurrentCell != null){
                    if(gUtiwakeKoutei.CurrentCell.RowIndex != 0){
                        koutei = getCurrentKoutei();
                    }
                }
            }

			try{
                // This column set is what setUtiwakeGrid and the painting handlers address by
                // name.
                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("社員名");
                dtGrid.Columns.Add("社員ＩＤ");
                dtGrid.Columns.Add(COL_KOUTEI);
                dtGrid.Columns.Add("実績累計",typeof(double));
                dtGrid.Columns.Add("開始日");
                dtGrid.Columns.Add("終了日");

                // 集計データ作成
                DataTable dtWork = dtKinmuJH.Clone();
                double maxKousuu = 0d;

                // The work table is rebuilt from dtSimpleTable for the range and process when
                // getCurrentMonthUtiwake returns false or a process filter is set. Otherwise a
                // copy of the prepared dtKinmuJH is used.
                if (current_flg == false ||  koutei != null){
                    clsManageAction.createWorkinGridTable(this.dtSimpleTable,current_month,end_date,koutei,ref dtWork,out maxKousuu);
                }
                else{
                    dtWork = this.dtKinmuJH.Copy();
                }

				// 工程別の格納
                String usage = "";
                // In the work table, rows with モード "2" hold per-process totals and rows with モード
                // "1" hold per-employee totals.
                if (ColNm == COL_KOUTEI){
                    usage = "2";   
                }
                else{
                    usage = "1";
                }
                // The project name goes through Esc before it is placed inside the quoted filter
                // value.
                String filter = "プロジェクト名 = '" + Common.CommonParts.Esc(projectName) + "' AND モード = '" + usage + "'";
                // The rows are ordered by 開始日（集計単位）, then by 順序.
                String orderby = "開始日（集計単位）,順序";
                DataView dv = new DataView(dtWork);
                dv.RowFilter = filter;
                dv.Sort = orderby;
                double total = 0d;
                foreach (DataRow row in dv.ToTable().Rows){
                    DataRow newRow = dtGrid.NewRow();
                    newRow["社員名"] = row["メンバー"].ToString();
                    newRow["社員ＩＤ"] = row["社員ID"].ToString();
                    newRow[COL_KOUTEI] = row[COL_KOUTEI].ToString();
                    newRow["実績累計"] = row["工数（Ｈ）"].ToString();

				    double kousuu = 0d;
                    // Hours that cannot be parsed add 0 to the total.
                    double.TryParse(row["工数（Ｈ）"].ToString(),out kousuu);
                    total += kousuu;
                    DateTime startDate;
                    DateTime endDate;

                    // The key for the date lookup is the process name in the process grid and the
                    // employee ID in the employee grid.
                    string strUseTantouCol = "";
                    if (ColNm == COL_KOUTEI){
                        strUseTantouCol = row[COL_KOUTEI].ToString();
                    }
                    else{
                        strUseTantouCol = row["社員ID"].ToString();
                    }
                    clsManageAction.getUtiwakeStartEndDate(dtSimpleTable,projectName,ColNm,strUseTantouCol,out startDate,out endDate);
                    // getUtiwakeStartEndDate supplies the first and last dates, which are stored
                    // as text in yyyy/M/d form.
                    newRow["開始日"] = startDate.ToString("yyyy/M/d");
                    newRow["終了日"] = endDate.ToString("yyyy/M/d");
                    dtGrid.Rows.Add(newRow);
                }

                // 合計行を挿入
                if (dtGrid.Rows.Count > 0){
                    DataRow newRow = dtGrid.NewRow();
                    newRow["社員名"] = "合計";
                    newRow[COL_KOUTEI] = "合計";
                    newRow["実績累計"] = total.ToString();
                    newRow["開始日"] = "0001/1/1";
                    dtGrid.Rows.InsertAt(newRow,0);
                }
				
                // The grid is detached before the total used by its painter is replaced, and it is
                // attached again afterwards.
                g.DataSource = null;
                if (ColNm == COL_KOUTEI){
                    totalKousuuKoutei = total;
                }
                else{
                    totalKousuuTantou = total;
                }
				
                // 実績最大値一番大きい
                this.setUtiwakeMaxKousuu(ColNm, dtGrid);

                g.DataSource = dtGrid;
                if (ColNm == COL_KOUTEI){
                    // The bound table is also kept in a field for this grid's kind.
                    dtUtiwakeKoutei = dtGrid;
                }
                else{
                    dtUtiwakeTantou = dtGrid;
                }
				
                // 内訳グリッド初期化
                this.setUtiwakeGrid(g);

                if (g.Rows.Count > 0){
                    // The total row's bar cell becomes current and its row is selected.
                    g.CurrentCell = g["実績累計", 0];
                    g.Rows[0].Selected = true;
                } else if ( ColNm == COL_KOUTEI ){
                    // An empty process grid still triggers a refresh of the employee grid. No
                    // process filter applies, because the process grid has no current row.
                    displayUtiwakeGrid(this.gUtiwakeTantou,"社員ＩＤ");
                }
                if (ColNm == COL_KOUTEI){
                    CommonParts.gridWidthControl(this.gUtiwakeKoutei,"実績累計");
                }
                else{
                    CommonParts.gridWidthControl(this.gUtiwakeTantou,"実績累計");
                }
			}

			catch(Exception e) 
			{
				// Build errors are shown with code 05-04, and the finally block still runs.
				MessageBox.Show("予期せぬエラーが発生しました。;" + e.Message + ";05-04");
			}
            finally{
                // The matching crossLine object is updated only when a row ended up selected, and
                // this also happens after an error.
                if (g.SelectedRows.Count > 0){
                    if (ColNm == COL_KOUTEI){
                     	crossLineKoutei.changeSelectLineBySelect(2);
                    }
                    else{
                     this.crossLineTantou.changeSelectLineBySelect(2);
                    }
                }
            }
        }

        private void setUtiwakeMaxKousuu(string ColNm, DataTable dtUtiwake)
        {
            // The sum computed here does not affect the value stored below.
            object sumObject = dtUtiwake.Compute("SUM(実績累計)", null);
            double total = 0d;
            double.TryParse(sumObject.ToString(), out total);
            double temp = 0d;
            DataView dv = new DataView(dtUtiwake);
            // After an ascending sort, the total row is last because it is the sum of the details,
            // so the second-to-last row holds the largest detail value. For example, 50 (total),
            // 30 and 20 sort to 20, 30, 50, and 30 is stored. With fewer than two rows, 0 is
            // stored.
            dv.Sort = "実績累計";
            int rowCnt = dv.ToTable().Rows.Count;
            if (rowCnt > 1){
                temp = double.Parse(dv.ToTable().Rows[rowCnt - 2]["実績累計"].ToString());
            }
            if (ColNm == COL_KOUTEI){
                maxKousuuKoutei = temp;
            }
            else{
                maxKousuuTantou = temp;
            }
        }
        /// <summary>
        /// 作業内容グリッド初期表示
        /// </summary>
        private void setSagyouNaiyouGrid() {
            // The bound table must provide 作業内容着手日, 作業内容完了日, 作業NO, 作業内容 and COL_KOUSUU. A missing
            // column is reported with code 04-02.
            DataGridView g = this.gSagyouNaiyou;
			try
			{
                g.ColumnHeadersVisible = true;//列ヘッダー表示位置指定
		
                g.EnableHeadersVisualStyles = false;//ヘッダーのスタイル
                g.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                g.RowHeadersVisible = false;
		
                g.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;//グリッドの列の幅
	
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;
				
                for (var i = 0; i < g.ColumnCount; i++){
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // This grid uses a fixed 9-point font, while the breakdown grids use
                    // getFontSize.
                    g.Columns[i].DefaultCellStyle.Font = new Font(FONT_STYLE, 9f);//※フォント指定例
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;//列の並び替え指定
                    g.Columns[i].ReadOnly = true;
                }
				
                // The start date, end date and work number stay in the table but are hidden.
                g.Columns["作業内容着手日"].Visible = false;
                g.Columns["作業内容完了日"].Visible = false;
                g.Columns["作業NO"].Visible = false;
			
                g.Columns["作業内容"].Width = 148;
                g.Columns[COL_KOUSUU].Width = 125;
                // The bar column has a minimum width of 74, like 実績累計 in the breakdown grids.
                g.Columns[COL_KOUSUU].MinimumWidth = 74;

                // 文字位置
                g.Columns["作業内容"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns[COL_KOUSUU].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // ヘッダー
                g.Columns["作業内容"].HeaderText = "作業の詳細";
                g.Columns[COL_KOUSUU].HeaderText = "実績";

                // サイズ変更
                g.Columns["作業内容"].Resizable = DataGridViewTriState.True;
                g.Columns[COL_KOUSUU].Resizable = DataGridViewTriState.True;

                //グリッドの選択形式指定
                //グリッドで複数行を選択できるか　False:できない　True:できる
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;

                // 選択時色変更
                g.DefaultCellStyle.SelectionBackColor = Color.LightSlateGray;

                //グリッドの高さ
                int height = getGridRowHeight();
                for(var i = 0; i < g.Rows.Count; i++){
                    g.Rows[i].Height = height;
                }
		// Clearing the selection leaves no row highlighted after binding.
		g.ClearSelection();

                // 幅調整
                CommonParts.gridWidthControl(g, COL_KOUSUU);
			}
            catch (Exception e)
            {
                MessageBox.Show(e.Message + ";04-02");
            }
        }

        /// <summary>
        /// 作業内容グリッド表示
        /// </summary>
        private void displaySagyouNaiyouGrid() {
            // 実績作業テーブル作成
            try {
                DataTable dtGrid = new DataTable();
                double maxKousuu = 0d;
                double total = 0d;
                
                // 月別指定
			    string projectName = getCurrentProjectName();
			    DateTime current_month,end_date;
			    current_month = new DateTime();
                end_date = new DateTime();
                // The work list uses the same project range as the breakdown grids.
                this.getCurrentMonthUtiwake(projectName,out current_month,out end_date);

                // 作業テーブル生成
                clsManageAction.createSagyouNaiyouGridTable(this.dtSimpleTable,projectName,current_month,end_date,
                    getCurrentKoutei(),getCurrentMemberID(),ref dtGrid,out maxKousuu,out total);

				// COL_KOUSUU列一番大きい
				maxKousuuSagyouNaiyou = maxKousuu;
				// gSagyouNaiyou_CellPainting scales its bars by this total, so it is stored before
				// the grid is bound.
				totalKousuuSagyouNaiyou = total;
                this.gSagyouNaiyou.DataSource = dtGrid;

                // グリッド初期化
                this.setSagyouNaiyouGrid();

                // 幅調整
                CommonParts.gridWidthControl(this.gSagyouNaiyou,COL_KOUSUU);
			}
             catch(Exception e) 
             {
                // Errors are shown with code 02-02.
                MessageBox.Show("予期せぬエラーが発生しました。;" + e.Message + ";02-02");
             }
		}
 
        /// <summary>
        ///  作業グリッド　セルフォーマッティングイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gSagyouNaiyou_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                if (e.RowIndex == 0){
				    // 合計行背景色
                    e.CellStyle.BackColor = TotalUtiwakeColor;
                }
                switch (g.Columns[e.ColumnIndex].Name){
                    // Only the bar column is blanked, so its number is drawn only by the painter.
                    case COL_KOUSUU:
                        e.Value = "";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Formatting errors are ignored, and the selection colours are still set in
                // finally.
                ex.Message .ToString();
            }
            finally{
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        /// <summary>
        /// 作業内容グリッド　ペイント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void gSagyouNaiyou_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // 下罫線
            if (e.RowIndex == g.Rows.Count-1){
                // The last row gets a solid bottom border.
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            }
            // ヘッダーフォント
            if (e.RowIndex == 0){
                // In row 0, 作業内容 is centred and the other columns get a regular-style font of the
                // same family and size.
                switch (g.Columns[e.ColumnIndex].Name){
                    case "作業内容":
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        e.CellStyle.Font = new Font(
                            e.CellStyle.Font.FontFamily,
                            e.CellStyle.Font.Size,
                            FontStyle.Regular);
                        break;
                }
            }
            // Header cells, and paints without the background, are left to default painting.
            if (e.RowIndex < 0 || (e.PaintParts & DataGridViewPaintParts.Background) != DataGridViewPaintParts.Background){
                return;
            }
            try{
                Color cellColorF;
                Color cellColorT;
                // 現在選択されているセルかどうか
                if ((e.PaintParts & DataGridViewPaintParts.SelectionBackground) == DataGridViewPaintParts.SelectionBackground 
                 && (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected){
                    cellColorF = e.CellStyle.SelectionBackColor;
                    cellColorT = e.CellStyle.SelectionBackColor;
                }
                else{
                    cellColorF = e.CellStyle.BackColor;
                    cellColorT = e.CellStyle.BackColor;
                }
                // 背景色をセルの色に塗る。
                using(LinearGradientBrush gb = new LinearGradientBrush(
                    e.CellBounds, cellColorF, cellColorT, LinearGradientMode.Horizontal)){
                    e.Graphics.FillRectangle(gb, e.CellBounds);
                }

                // 第一列のグラフ
                if (g.Columns[e.ColumnIndex].Name == COL_KOUSUU){
                    // 文字幅
                    SizeF sz = e.Graphics.MeasureString( "100.00人月", new Font(FONT_STYLE, getFontSize()));

                    // ゼロベースにキャプション分を白地とする
                    Rectangle rect = e.CellBounds;
                    double width = rect.Width - sz.Width;
                    // The scale here is 1.2 times the total. For example, 100 px of free width and
                    // a total of 50 give 60, so about 1.67 px per unit. A value of 50 then draws
                    // an 83 px bar.
                    double maxkousuu = totalKousuuSagyouNaiyou * 1.2;            // グラフ長の基準を１．２倍とする
                    double pre = width / maxkousuu;                //単位工数あたりの長さ

                    double kousuu = 0;
                    // A value that cannot be parsed draws a zero-width bar.
                    double.TryParse(e.Value.ToString(), out kousuu);
                    double graphWidth = kousuu * pre;
                    rect.Width = (int)graphWidth;
                    rect.Height = GraphHeight;
                    rect.Location = new Point(rect.Location.X,rect.Location.Y + (e.CellBounds.Height / 2) - (rect.Height/2));
                    e.Graphics.FillRectangle( MonthJissekiSubColor,rect);

                    
                    // 囲み枠
                    System.Drawing.Pen p = new System.Drawing.Pen(KakomiColor, 1.5f);
                    e.Graphics.DrawRectangle(p,rect);

                    // 文字を表示する
                    Font font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                    Brush brush = Brushes.Black;
                    string txt = "";
                    // Masking and unit conversion follow the same rules as in the breakdown grids.
                    if (MASK && e.RowIndex >= MASK_ROW_COUNT){
                        txt = "***";                                                    // マスクして表示
                        setMaskToolTip(g[e.ColumnIndex,e.RowIndex]);
                    }
                    else {
                        if (UNIT_DISP_MARUME == 0){
                            txt = exchangeUnitDisp(unitMode,optData.time,kousuu);
                        }
                        else{
                            txt = exchangeUnitDispMarume(unitMode,optData.time,kousuu);
                        }
                    }
                    if (e.RowIndex == 0){
                        font = new Font(FONT_STYLE, getFontSize(), FontStyle.Regular);
                    }
                    rect = e.CellBounds;
                    // The text starts 3 px past the bar's end and 5 px below the cell top.
                    e.Graphics.DrawString(txt, font, brush, rect.Location.X + ((int)(Math.Ceiling(graphWidth))) + 3, rect.Location.Y + 5);
                }
                // 上下罫線
                if (e.RowIndex != 0 
                && e.RowIndex != g.Rows.Count-1)
                {
                    // Detail rows other than the first and last get a dashed grey bottom line.
                    Pen linePen = new Pen(System.Drawing.Brushes.Gainsboro);
                    linePen.DashStyle = DashStyle.Dash;
                    Rectangle rect = e.CellBounds;
                    e.Graphics.DrawLine(linePen,rect.Location.X,rect.Location.Y + rect.Height - 1,rect.Location.X + rect.Width,rect.Location.Y + rect.Height - 1);
                }

                // 標準の処理を行います。
                DataGridViewPaintParts paintPart =e.PaintParts & ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground);
                e.Paint(e.ClipBounds, paintPart);
                // セルの描画完了
                e.Handled = true;           
            }
            catch (Exception ex){
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message);
            }
        }
        /// <summary>
        /// ボタン使用制御
        /// </summary>
        /// <param name="flg"></param>
        private void setBtnEnable(bool flg){
            // The flag affects only the hours combo box.
            cmbJikansuu.Enabled = flg;
        }
        /// <summary>
        /// 時間数変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbJikansuu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes are ignored while the form cannot take focus, meaning it is not
            // both visible and enabled.
            if (!this.CanFocus){
                return;
            }
            try
            {
                // The new hours value feeds the unit conversion in every painter. Each grid is
                // refreshed so its bar text is converted again, and a value that cannot be parsed
                // is reported with code 02-05.
                optData.time = double.Parse(cmbJikansuu.Text.ToString());
                this.gUtiwakeKoutei.Refresh();
                this.gUtiwakeTantou.Refresh();
                this.gSagyouNaiyou.Refresh();
                this.gCross.Refresh();
            }
            catch (Exception ex){
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";02-05");
            }
        }

        /// <summary>
        /// 工程内訳セルダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gUtiwakeKoutei_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header are ignored.
            if (e.RowIndex < 0){ return; }
            gUtiwakeKoutei.Focus();  // 右クリックメニューと同じく、行の絞り込みのためにフォーカスを置く
            displaySimpleData();
        }
        /// <summary>
        /// 社員内訳セルダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gUtiwakeTantou_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header are ignored.
            if (e.RowIndex < 0){ return; }
            gUtiwakeTantou.Focus();  // 右クリックメニューと同じく、行の絞り込みのためにフォーカスを置く
            displaySimpleData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the whole breakdown view.
            this.Close();
        }

        private void btnCsvOutUtiwakeKoutei_Click(object sender, EventArgs e)
        {
            // The title becomes the first part of the default file name.
            csvOutUtiwake(gUtiwakeKoutei,"工程別内訳");
        }

        private void btnCsvOutUtiwakeTantou_Click(object sender, EventArgs e)
        {
            // The title becomes the first part of the default file name.
            csvOutUtiwake(gUtiwakeTantou, "社員別内訳");
        }

        private void csvOutUtiwake(DataGridView g, string title) {
            try{
                // データチェック
                if (g.RowCount == 0){
                    return;
                }
                // 保存ファイル取得
                SaveFileDialog sfd = new SaveFileDialog();
                // The default name is the title, an underscore, today's date as yyyyMMdd and .csv,
                // passed through getUsedFileName.
                string defaultName = title + "_" + System.DateTime.Now.ToString("yyyyMMdd") + ".csv";
                sfd.FileName = CommonParts.getUsedFileName(defaultName);
                sfd.OverwritePrompt = true;                     // 上書き確認をする
                sfd.Title = "出力先ファイルパス設定";
                sfd.Filter = "*.csv|*.csv";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() == DialogResult.OK){
                    // CSV出力
                    CommonParts.csvOutUtiwake(g,sfd.FileName,MASK,MASK_ROW_COUNT,UNIT_DISP_MARUME,unitMode,optData.time);
                    MessageBox.Show("出力が完了しました。","Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex){
                // Export errors are shown as a warning with code 06-02.
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-02","出力エラー",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPrintUtiwakeKoutei_Click(object sender, EventArgs e)
        {
            DataGridView g = this.gUtiwakeKoutei;
			try{
                // 空チェック
                if (g.DataSource == null || g.RowCount == 0){
                    return;
                }
				
                // 印刷処理
                this.pageNo = 1;
                // The page count is the row count divided by MaxRowTate, rounded up. For example,
                // 45 rows at 20 per page give (44 / 20) + 1 = 3, and exactly 40 rows give 2.
                this.lastPageNo = ((g.RowCount - 1) / MaxRowTate) + 1;
                var pp = new Print.FPrPrev(880,1300){
                    pdoc = new PrintDocument(),
                    DispTitle = "プロジェクト実施工数 内訳",
                    MaxPage = this.lastPageNo,
                    Landscape = false,
                    printOpt = this.clpmSettei.PrintOpt
                };
                // The pages are drawn by pdoc_PrintPageUtiwakeKoutei, which this new PrintDocument
                // raises for each page. pageNo is reset to 1 above before the preview starts.
                pp.pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageUtiwakeKoutei);
                pp.ShowDialog();
			}
             catch(Exception ex) 
             {
                // Errors are shown with code 06-05.
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-05");
            }
        }
    }
}
