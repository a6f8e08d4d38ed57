/*
 * Shows per-project, per-process and per-member work-hour totals in a grid, built from a DataTable
 * that the caller passes in through the public fields before showing the form. Load wraps
 * dtKinmuJH in a DataView, filters it to モード '0' plus an optional column match, sorts it, sets up
 * the columns and computes the total from the visible rows. Double-clicking a project, process or
 * member cell opens a nested FStep on a copy of the filtered rows, one level deeper, so a user can
 * narrow the data twice. Cell painting draws an orange bar scaled to MaxKousu in the hours column.
 * Printing paginates a snapshot of the view at 30 rows per page, and CSV export writes the grid
 * itself.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Datas;
using Common;

namespace Manage
{
    public partial class FStep : Form
    {
        //ユーザー設定情報
        public dataSettei clpmSettei;
        /// <summary>
        /// Page that pdoc_PrintPage draws next; it starts at 1 and goes back to 1 after the last
        /// page.
        /// </summary>
        int pageNo = 1;
        /// <summary>
        /// Page count set in btnPrint_Click from the snapshot row count.
        /// </summary>
        int lastPageNo = 1;
        /// <summary>
        /// Rows per printed page; also the number of ruled rows drawn on every page.
        /// </summary>
        int MaxRow = 30;
        /// <summary>
        /// Snapshot of the view taken when printing starts; printed row indices point into this
        /// table.
        /// </summary>
        DataTable dtPrint = new DataTable();
        //マスク処理行数
        int MASK_ROW_COUNT = 1;

        //フォント
        string FONT_STYLE = "Meiryo";

        //グリッドヘッダ色
        Color GridHeadColor = Color.LightGray;

        //子プロパティ用
        public DataTable dtKinmuJH;
        /// <summary>
        /// View bound to the grid; setFilter writes its filter and sort, and dtp_ValueChanged
        /// replaces it with a new view.
        /// </summary>
        private DataView  dvKinmuJH;
        /// <summary>
        /// Source data handed to createWorkinGridTable when the period changes.
        /// </summary>
        public DataTable dtSimpleTable;
        /// <summary>
        /// Member column display: 0 shows the name, 1 the ID, 2 "ID:name"; used by both cell
        /// formatting and printing.
        /// </summary>
        public int memberDispMode;
        /// <summary>
        /// These four are only copied to child forms, except APP_MODE, which printing reads to
        /// choose the footer text.
        /// </summary>
        public DateTime MAX_DATE;
        public string WARN_MSG_SEIGEN;
        public bool MASK_SEIGEN;
        public string APP_MODE;
        /// <summary>
        /// When true, the total reads "*** H" and every hours cell after the first MASK_ROW_COUNT
        /// rows shows "***".
        /// </summary>
        public bool MASK;
        /// <summary>
        /// Not copied to child forms, so it keeps its default of false there unless a caller sets
        /// it.
        /// </summary>
        public bool LOGO_NOT_DISP;
        /// <summary>
        /// 0 formats hours with "0.00", any other value with "0.##"; for example 2.5 becomes "2.50"
        /// or "2.5".
        /// </summary>
        public int UNIT_DISP_MARUME;
        /// <summary>
        /// Divisor that turns hours into the hidden 実績工数 value in displayTotalTime.
        /// </summary>
        public double Hour;
        /// <summary>
        /// Scale for the orange bars; for a child form it is the parent's maxKousu.
        /// </summary>
        public double MaxKousu;
        /// <summary>
        /// Value matched against FilterCol; a null FilterCol means no column filter is added.
        /// </summary>
        public string FilterStr;
        public string FilterCol;
        /// <summary>
        /// 0 is the top form and each drill-down adds 1; the value sets the form size, the hint
        /// label and whether double-clicks open another level.
        /// </summary>
        public int Level;
        /// <summary>
        /// Breadcrumb of the filters applied so far, joined with " &gt; " in Load.
        /// </summary>
        public string StrLevel;
        /// <summary>
        /// Per-column switches that allow drilling on that column; a child gets false for the
        /// column it was opened on.
        /// </summary>
        public bool PjNmVisible;
        public bool TantouVisible;
        public bool KouteiVisible;
        /// <summary>
        /// Period shown first; the reset button puts the pickers back to these values.
        /// </summary>
        public DateTime DtStart;
        public DateTime DtEnd;
        /// <summary>
        /// Largest single-row hours value, computed by displayTotalTime and passed to a child as
        /// its MaxKousu.
        /// </summary>
        double maxKousu;

        /// <summary>
        /// Prefix for error dialogs; the handlers add the exception message and a code such as
        /// ";01-02".
        /// </summary>
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
 
        /////////////////////////////////////////////
        public FStep()
        {
            InitializeComponent();
        }
        /////////////////////////////////////////////
        private void Fprev_Load(object sender, EventArgs e)
        {
            try
            {
                // Overrides the designer's row height of 21 before the data is bound.
                gMember.RowTemplate.Height = 30;
                // The view must exist before setFilter, which sets its RowFilter and Sort.
                dvKinmuJH = new DataView(dtKinmuJH);
                gMember.DataSource = dvKinmuJH;

                // Filtering comes before displayTotalTime because the total loops over the grid
                // rows that the filter leaves visible.
                setFilter();

                //サイズ変更
                int w = 0;
                int h = 0;
                // Child forms shrink to 95% at level 1 and 90% at level 2, so a 1000-pixel width
                // becomes 950 or 900; any other level keeps the designer size. The form is then
                // centred over Owner, so it must be shown with an owner, or the exception skips
                // the rest of Load and appears in the error dialog.
                switch (Level)
                {
                    case 1:
                        w = this.Width * 95 / 100;
                        h = this.Height * 95 / 100;
                        this.Size = new Size(w, h);
                        tBtnReset.Visible = false;
                        dtpStart.Visible = false;
                        dtpEnd.Visible = false;
                        break;
                    case 2:
                        w = this.Width * 90 / 100;
                        h = this.Height * 90 / 100;
                        this.Size = new Size(w, h);
                        tBtnReset.Visible = false;
                        dtpStart.Visible = false;
                        dtpEnd.Visible = false;
                        break;
                    case 0:
                        
                        break;
                }
                //画面出力位置変更
                this.Location = new Point(Owner.Location.X + (Owner.Width - this.Width) / 2, Owner.Location.Y +(Owner.Height - this.Height) / 2);

                // setGrid must run after binding, since it looks up the generated columns by name.
                setGrid();

                // Also fills the hidden 実績工数 column and sets maxKousu, which a later double-click
                // passes to the child.
                displayTotalTime(); // 合計工数

                // Adds this form's filter value to the breadcrumb: an empty StrLevel becomes "A",
                // and a StrLevel of "A" with a filter of "B" becomes "A > B".
                string filterName="";
                if (FilterStr != "")
                {
                    filterName = FilterStr ;
                }
                if (StrLevel != "")
                {
                    StrLevel = StrLevel + " > " + filterName;
                }
                else
                {
                    StrLevel += filterName;
                }
                // The double-click hint appears only on the top-level form.
                if (Level != 0)
                {
                    lblMessage.Visible = false;
                }
                this.Text = "ステップ集計";
                lblJouken.Text = StrLevel;

                //期間
                dtpStart.Value = this.DtStart;
                // These assignments fire dtp_ValueChanged, which returns at once because the form
                // cannot take focus during Load, so the table is not rebuilt here.
                dtpEnd.Value = this.DtEnd;
                // The date labels get their text even though the designer hides them.
                tLblStart.Text = DtStart.ToString("yyyy年 M月 d日");
                tLblEnd.Text = DtEnd.ToString("yyyy年 M月 d日");

            }
            catch (Exception ee)
            {
                // Code 01-02 marks failures during Load.
                MessageBox.Show(ERROR_MSG + ";" + ee.Message + ";01-02");
            }
        }
        //フィルタ設定
        private void setFilter()
        {
            //フィルタ
            string filter = "";

            //モード
            filter = "モード = '0'";
            //検索条件は「AND」でつないでいく
            if (FilterCol != null)
                filter += " AND " + FilterCol + " = '" + CommonParts.Esc(FilterStr) + "'";

            //Filterイベント
            dvKinmuJH.RowFilter = filter;
            //Sortイベント　プロジェクト開始日,順序,工程開始日
            dvKinmuJH.Sort = "プロジェクト開始日,順序,工程開始日";
        }
        //合計時間表示
        private void displayTotalTime()
        {
            // 常にTOTALを調整
            var g = gMember;
            double total = 0;
            //実績時間の表示
            maxKousu = 0;
            // Walks the grid rows, which follow the view's filter and sort, so the total covers
            // only what is shown.
            for (int i = 0; i < g.RowCount; i++)
            {
                // Reads the raw cell Value rather than the formatted text, so masking and rounding
                // do not change the sum; text that does not parse counts as 0.
                string kousu = g["工数（Ｈ）", i].Value.ToString();
                double dKousu = 0;
                Double.TryParse(kousu, out dKousu);
                //最大工数
                if (dKousu > maxKousu)
                {
                    maxKousu = dKousu;
                }
                // Truncated to one decimal: 7.5 hours with Hour 8 gives 0.9375, then 9.375 is cut
                // to 9, which gives 0.9.
                double jisseki = dKousu / Hour;
                jisseki = (int)(jisseki * 10) / 10.0;  //小数点以下を切り捨て
                g["実績工数", i].Value = jisseki.ToString();
                total += dKousu;
            }

            // The mask takes priority over the rounding setting.
            if (MASK)
            {
                lblTotal.Text = "*** H";
            }
            else
            {
                if (UNIT_DISP_MARUME == 0)
                {
                    // For example a total of 12.5 shows "12.50 H" with setting 0 and "12.5 H"
                    // otherwise.
                    lblTotal.Text = total.ToString("0.00") + " H";
                }
                else
                {
                    lblTotal.Text = total.ToString("0.##") + " H";
                }
            }
        }
        //終了
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Designer hides this button.
            this.Close();
        }
        //グリッド設定
        private void setGrid()
        {
            try
            {
                //Dispose時、エラー防止
                var g = gMember;

                //デザイン項目を読み込むときも"EnableHeadersVisualStyles"をfalseにすると良いかもしれない。
                g.EnableHeadersVisualStyles = false;
                //ColumnHeadersDefaultCellStyleを使用する前に必ずBackColorメンバを取得する。
                //この呪文が無いと起動時にセル背景色が白⇔明るい灰色となりちらつく可能性あり
                g.ColumnHeadersDefaultCellStyle.BackColor = this.GridHeadColor;
                // Users cannot add, delete or resize rows or columns, except the project-name
                // column, which is enabled further down.
                g.RowHeadersVisible = false;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.AllowUserToResizeRows = false;
                g.AllowUserToResizeColumns = false;
                // Hidden helper columns. Each name must exist in the bound table; a missing column
                // throws here, and the error dialog shows code 02-01.
                g.Columns["モード"].Visible = false;
                g.Columns["社員ID"].Visible = false;
                g.Columns["管理番号"].Visible = false;
                g.Columns["実績工数"].Visible = false;
                // Column whose name is a single space.
                g.Columns[" "].Visible = false;        // スペースがリストで表示されていた
                g.Columns["開始日（集計単位）"].Visible = false;
                g.Columns["順序"].Visible = false;
                g.Columns["管理番号開始日"].Visible = false;
                g.Columns["プロジェクト開始日"].Visible = false;
                g.Columns["工程開始日"].Visible = false;

                // Fixed widths; 管理番号 gets a width even though it is hidden.
                g.Columns["プロジェクト名"].Width   = 170;
                g.Columns["管理番号"].Width         = 150;
                g.Columns["メンバー"].Width         = 198;
                g.Columns["工程"].Width             = 100;
                g.Columns["工数（Ｈ）"].Width         = 150;

                g.Columns["メンバー"].HeaderText = "社員";

                // Every column is centred, read-only and unsortable, so the row order stays the
                // view's sort order.
                for (int i = 0; i < g.Columns.Count; i++)
                {
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(FONT_STYLE, 9);
                    g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; //並び順変更不可
                    g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns[i].ReadOnly = true;
                }
                // These alignment overrides must come after the loop, which sets every column to
                // centre.
                g.Columns["プロジェクト名"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["管理番号"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["メンバー"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                g.Columns["工数（Ｈ）"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // 実績工数 is hidden, so this alignment shows only if it is made visible.
                g.Columns["実績工数"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //プロジェクト名は、列幅変更可能にする
                g.Columns["プロジェクト名"].Resizable = DataGridViewTriState.True;
                //行選択
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                //選択色
                g.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                // The selection colours are replaced per cell in gMember_CellFormatting.
                g.DefaultCellStyle.SelectionForeColor = Color.Black;
                
                //未入力部分を背景色で埋める
                CommonParts.gridWidthControl(g, "プロジェクト名");

                // ヘッダー文字上下白抜け防止
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // A fixed 30 px header height replaces the designer's AutoSize mode.
                g.ColumnHeadersHeight = 30;
                
            }
            catch(Exception ee)
            {
                MessageBox.Show(ERROR_MSG + ";"+ ee.Message + ";02-01");
            }
        }
        //グリッドセル　フォーマット
        private void gMember_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every displayed cell, so it also reruns after gMember.Refresh.
            DataGridView g = (DataGridView)sender;
            // Exceptions in this block are dropped and leave the cell with its default format, but
            // the finally block still runs and reads clpmSettei, which the caller must set.
            try
            {
                //列で背景色を変える(Columns[e.ColumnIndex].Name)
                e.CellStyle.BackColor = CommonParts.getGridColumnsColor(g.Columns[e.ColumnIndex].Name, 0);

                // Display only: with ID "E01" and name "Name", mode 1 shows "E01" and mode 2 shows
                // "E01:Name". The underlying value stays the name, so reading the メンバー Value here
                // still gets the name.
                if (g.Columns[e.ColumnIndex].Name == "メンバー")
                {
                    switch (memberDispMode)
                    {
                        case 1:
                            e.Value = e.Value = g["社員ID", e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            e.Value = e.Value = g["社員ID", e.RowIndex].Value.ToString() + ":" + g["メンバー", e.RowIndex].Value.ToString();
                            break;
                    }
                }

                // With MASK set only row 0 keeps its number, since MASK_ROW_COUNT is 1. Otherwise
                // a raw "3" shows as "3.00" or "3", according to UNIT_DISP_MARUME.
                if (g.Columns[e.ColumnIndex].Name == "工数（Ｈ）")
                {
                    if (MASK && e.RowIndex >= MASK_ROW_COUNT)
                    {
                        e.Value = "***";
                    }
                    else
                    {
                        double cellvalue = 0;
                        double.TryParse(e.Value.ToString(), out cellvalue);
                        if (UNIT_DISP_MARUME == 0)
                        {
                            e.Value = cellvalue.ToString("0.00");
                        }
                        else
                        {
                            e.Value = cellvalue.ToString("0.##");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                //選択したセルの色
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(clpmSettei.GridSelectionBackColor, e.CellStyle.BackColor);
                //選択した文字色
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// セルのグラデーション描画
        /// </summary>
        private void gMember_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //背景が描画されていない場合は、描画処理は行わない
            if (e.ColumnIndex < 0 || 
                e.RowIndex < 0 ||
                (e.PaintParts & DataGridViewPaintParts.Background) != DataGridViewPaintParts.Background)
            {
                // Skips header cells and paints in which the background is not being drawn, and
                // leaves them to the default painting.
                return;
            }

            try
            {
                // Both gradient colours are always the same, so the brush fills the cell with a
                // solid colour.
                Color c1;    //描画する2つの色。
                Color c2;

                //セルが選択されているか調べる
                if ((e.PaintParts & DataGridViewPaintParts.SelectionBackground) ==
                   DataGridViewPaintParts.SelectionBackground &&
                   (e.State & DataGridViewElementStates.Selected) ==
                   DataGridViewElementStates.Selected)
                {
                    //選択されている時は、セルの選択色を2色とも使用する
                    c1 = e.CellStyle.SelectionBackColor;
                    c2 = e.CellStyle.SelectionBackColor;
                }
                else
                {
                    //選択されていない時は、セルの色を2色とも使用する
                    c1 = e.CellStyle.BackColor;
                    c2 = e.CellStyle.BackColor;
                }

                using (LinearGradientBrush gr = new LinearGradientBrush(
                    e.CellBounds, c1, c2, LinearGradientMode.Horizontal))
                {
                    e.Graphics.FillRectangle(gr, e.CellBounds);
                }

                // Bar width is hours × cell width ÷ (MaxKousu × 1.8). With a 150 px cell and
                // MaxKousu 10, each hour is 8.33 px, so 9 hours gives 75 px, and the largest row
                // fills about 56% of the cell. The bar is a third of the row high and starts 7 px
                // down.
                if (gMember.Columns[e.ColumnIndex].Name == "工数（Ｈ）")
                {
                    var r = e.CellBounds;
                    double cellWidth = (double)r.Width;

                    double maxValue = this.MaxKousu * 1.8; 

                    double cellValueRate = cellWidth / maxValue;

                    // Uses the raw Value, not the formatted or masked text.
                    string s = gMember["工数（Ｈ）", e.RowIndex].Value.ToString();
                    double d = 0;
                    Double.TryParse(s, out d);
                    double lineWidth = d * cellValueRate;

                    r.Width = (int)lineWidth;
                    r.Height = r.Height / 3;
                    r.Location = new Point(r.Location.X, r.Location.Y + 7);
                    e.Graphics.FillRectangle(Brushes.Orange, r);
                }

               // Paints the text and borders without the background, on top of the fill and bar.
               // Handled stops the default painting from drawing over them.
               var paintParts = e.PaintParts & ~DataGridViewPaintParts.Background;
                e.Paint(e.ClipBounds, paintParts);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Paint errors show an error dialog without a code.
                MessageBox.Show(ERROR_MSG + ";" + ex.Message);
            }
        }
        //ダブルクリック
        private void gMember_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var g = gMember;
            // Level 0 and 1 forms open a child, but a level 2 form does not, which gives the two
            // stages named in the hint label.
            if (Level > 1)
            {
                return;
            }
            // Ignores the header row.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Stops drilling on a column whose switch is off; columns not listed pass through, and
            // the check below then does nothing.
            switch (g.Columns[e.ColumnIndex].Name)
            {
                case "プロジェクト名":
                    if (!PjNmVisible)
                    {
                        return;
                    }
                    break;
                case "工程":
                    if (!KouteiVisible)
                    {
                        return;
                    }
                    break;
                case "メンバー":
                    if (!TantouVisible)
                    {
                        return;
                    }
                    break;
            }
            try
            {
                if (g.Columns[e.ColumnIndex].Name == "プロジェクト名" || g.Columns[e.ColumnIndex].Name == "工程" || g.Columns[e.ColumnIndex].Name == "メンバー")
                {
                    try
                    {
                        // DataView.ToTable keeps the view's filter and sort order, so the row
                        // index matches the grid row. The value is the raw column value, such as
                        // the member name even when IDs are shown.
                        string f = this.dvKinmuJH.ToTable().Rows[e.RowIndex][g.Columns[e.ColumnIndex].Name].ToString();
                        FStep fst = new FStep();
                        fst.clpmSettei = this.clpmSettei;
                        // The child gets a copy of the rows already filtered here, and its own
                        // filter narrows them further.
                        fst.dtKinmuJH = this.dvKinmuJH.ToTable().Copy();
                        fst.Hour = this.Hour;
                        // Bars in the child are scaled to the largest row shown in this form.
                        fst.MaxKousu = this.maxKousu;
                        fst.FilterStr = f;
                        fst.FilterCol = g.Columns[e.ColumnIndex].Name;
                        fst.Level = this.Level + 1;
                        // StrLevel was already extended with this form's filter in Load, so the
                        // child's breadcrumb builds on it.
                        fst.StrLevel = this.StrLevel;
                        // The child uses the period currently set in the pickers, not the one this
                        // form opened with.
                        fst.DtStart = dtpStart.Value;
                        fst.DtEnd = dtpEnd.Value;
                        fst.memberDispMode = this.memberDispMode;
                        fst.UNIT_DISP_MARUME = this.UNIT_DISP_MARUME;
                        fst.MAX_DATE = this.MAX_DATE;
                        fst.MASK = this.MASK;
                        fst.WARN_MSG_SEIGEN = this.WARN_MSG_SEIGEN;
                        fst.MASK_SEIGEN = this.MASK_SEIGEN;
                        fst.APP_MODE = this.APP_MODE;

                        int FilterKind = 0;
                        switch (gMember.Columns[e.ColumnIndex].Name)
                        {
                            case "プロジェクト名":
                                FilterKind = 1;
                                break;
                            case "工程":
                                FilterKind = 2;
                                break;
                            case "メンバー":
                                FilterKind = 3;
                                break;
                            default:
                                break;
                        }
                        // A column stays drillable in the child only if it is drillable here and
                        // is not the column just filtered. For example, from a form where all
                        // three are on, double-clicking 工程 opens a child where only 工程 is off.
                        if (this.PjNmVisible)
                        {
                            if (FilterKind == 1)
                            {
                                fst.PjNmVisible = false;
                            }
                            else
                            {
                                fst.PjNmVisible = true;
                            }
                        }
                        else
                        {
                            fst.PjNmVisible = false;
                        }
                        if (this.KouteiVisible)
                        {
                            if (FilterKind == 2)
                            {
                                fst.KouteiVisible = false;
                            }
                            else
                            {
                                fst.KouteiVisible = true;
                            }
                        }
                        else
                        {
                            fst.KouteiVisible = false;
                        }
                        if (this.TantouVisible)
                        {
                            if (FilterKind == 3)
                            {
                                fst.TantouVisible = false;
                            }
                            else
                            {
                                fst.TantouVisible = true;
                            }
                        }
                        else
                        {
                            fst.TantouVisible = false;
                        }
                        // Manual start lets the Location set in the child's Load take effect, and
                        // AddOwnedForm gives the child the Owner that the Load code reads.
                        fst.StartPosition = FormStartPosition.Manual;
                        this.AddOwnedForm(fst);
                        // Modal; the child is disposed once it closes.
                        fst.ShowDialog(this);
                        fst.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ERROR_MSG + ";" + ex.Message);
                    }
                }
            }
            catch (Exception ee)
            {
                // Code 02-04 marks failures outside the inner try.
                MessageBox.Show(ERROR_MSG +";" + ee.Message +  ";02-04");
            }

        }
        //CTRL+C クリップボードへコピー
        private void gMember_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+C copies the selected cells as text through the grid's clipboard content.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    Clipboard.SetText(gMember.GetClipboardContent().GetText());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //メンバー(名前)表示
        private void btnMemberDisp_Click(object sender, EventArgs e)
        {
            // Cycles 0 → 1 → 2 → 0; any other value is left unchanged.
            switch (memberDispMode)
            {
                case 0: // 名前
                    memberDispMode = 1; // ID
                    break;
                case 1: // ID
                    memberDispMode = 2; // IDと名前
                    break;
                case 2: // IDと名前
                    memberDispMode = 0; // 名前
                    break;
            }
            // Refresh repaints the cells, which runs CellFormatting again, so the member column
            // shows the new mode.
            gMember.Refresh();
        }
        #region 期間表示
        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            // The form cannot take focus while it is hidden or disabled, as during Load, so the
            // table is rebuilt only after the form is shown.
            if (!this.CanFocus)
            {
                return;
            }
            // Filled by createWorkinGridTable; the label total comes from displayTotalTime
            // instead.
            double totalJikan = 0;
            
            //テーブルクリア
            this.dtKinmuJH.Rows.Clear();

            //勤務データ生成処理
            clsManageAction.createWorkinGridTable(this.dtSimpleTable, dtpStart.Value, dtpEnd.Value, null, ref this.dtKinmuJH, out totalJikan);

            // A new view is needed for the rebuilt table, then filtering, grid setup and totals
            // run in the same order as in Load.
            dvKinmuJH = new DataView(dtKinmuJH);
            gMember.DataSource = dvKinmuJH;
            setFilter();
            setGrid();
            displayTotalTime();
        }
        #endregion
        //リセットボタン
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Each assignment that changes a picker value fires dtp_ValueChanged, so resetting
            // both pickers can rebuild the table twice.
            dtpStart.Value = this.DtStart;
            dtpEnd.Value = this.DtEnd;
        }
        #region 印刷
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed for an empty view.
                if (dvKinmuJH == null || dvKinmuJH.ToTable().Rows.Count == 0)
                {
                    return;
                }
                // Snapshot of the filtered, sorted rows for pdoc_PrintPage.
                dtPrint = dvKinmuJH.ToTable().Copy();
                pageNo = 1;
                // Ceiling division: 61 rows give 60/30+1 = 3 pages, 60 rows give 2 pages and 1 row
                // gives 1 page.
                lastPageNo = (dtPrint.Rows.Count - 1) / MaxRow + 1;

                // The preview dialog renders its PrintDocument through pdoc_PrintPage, one page
                // per call.
                Print.FPrPrev frmPrev = new Print.FPrPrev(880, 1300)
                { pdoc = new PrintDocument(), DispTitle = "ステップ集計一覧", MaxPage = lastPageNo, Landscape = false, printOpt = clpmSettei.PrintOpt };
                //印刷
                frmPrev.pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
                frmPrev.ShowDialog();
                
            }
            catch (Exception ex)
            {
                // Code 03-01 marks print failures.
                MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";03-01");
            }
        }
        /// <summary>
        /// Draws page pageNo from the snapshot and tells the printing system whether more pages
        /// follow.
        /// </summary>
        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            //フォント
            Font f6 = new Font("ＭＳ ゴシック", 6);
            Font f7 = new Font("ＭＳ ゴシック", 7);
            Font f7m = new Font("ＭＳ 明朝", 7);
            Font f8 = new Font("ＭＳ ゴシック", 8);
            Font f8m = new Font("ＭＳ 明朝", 8);
            Font f8u = new Font("ＭＳ ゴシック", 8, FontStyle.Underline);
            Font f8um = new Font("ＭＳ 明朝", 8, FontStyle.Underline);
            Font f9 = new Font("ＭＳ ゴシック", 9);
            Font fb = new Font("ＭＳ ゴシック", 10);
            Font fbm = new Font("ＭＳ 明朝", 11);
            //線ペン
            Pen p = new Pen(Brushes.Black);
            //印刷開始位置（余白）
            int ml = 75;
            int mt = 95;
            //枠サイズ
            int width = 670;
            // The frame height fits the rows exactly: a 30 px header band plus 30 rows of 32 px
            // makes 990.
            int height = 990;
            int rh = 32;     //行高さ
            //余白データ
            int md = 5;
            int ml1 = 10;
            int mt1 = 40;
            int mr2 = 555;
            int mt2 = 42;
            int ml3 = 12;    //ヘッダー部左余白
            int mt3a = 75;    //ヘッダー部上余白
            int mr3 = 565;    //ヘッダー部左余白
            int mt3b = 75;    //ヘッダー部上余白
            // Column border x offsets from the frame's left: No. runs 0–38, project 38–365, member
            // 365–510, process 510–600 and hours 600 to the 670 frame width.
            int ml_rl = 38;  //罫線左
            int ml_kyoku = 365; //社員左
            int ml_kt = 510; //工程左
            int ml_time = 600; //工数左
            int mt_line = 30; //ページ上位置線
            int ml_co = 610; //ページ左位置
            int mt_pe = 1030; //ページ上位置
            int ml_msg = 10; //メッセージ左位置
            int mt_msg = 1030; //メッセージ上位置
            int ml_msg2 = 10; //見出し上位置
            //その他
            int maxRow;   //最大行数

            //１ページの明細数セット（最終ページ）
            if (lastPageNo == pageNo)
            {
                // Rows on the last page: with 61 rows, (60 % 30) + 1 = 1, and with 60 rows, (59 %
                // 30) + 1 = 30.
                maxRow = (dtPrint.Rows.Count - 1) % MaxRow + 1;
            }
            else
            {
                maxRow = MaxRow;
            }

            //プロジェクト名・社員・工程・工数の項目を作成
            e.Graphics.DrawRectangle(p, ml, mt, width, height);
            //プロジェクト名・社員・工程・工数の線を引く
            e.Graphics.DrawLine(p, new Point(ml + ml_rl, mt), new Point(ml + ml_rl, mt + height));
            e.Graphics.DrawLine(p, new Point(ml + ml_kyoku, mt), new Point(ml + ml_kyoku, mt + height));
            e.Graphics.DrawLine(p, new Point(ml + ml_kt, mt), new Point(ml + ml_kt, mt + height));
            e.Graphics.DrawLine(p, new Point(ml + ml_time, mt), new Point(ml + ml_time, mt + height));
            e.Graphics.DrawLine(p, new Point(ml, mt + mt_line), new Point(ml + width, mt + mt_line));
            // Draws all MaxRow − 1 row lines on every page, so unused rows on the last page are
            // still ruled.
            for (int i = 1; i < MaxRow; i++)
            {
                e.Graphics.DrawLine(p, new Point(ml, mt + mt_line + rh * i), new Point(ml + width, mt + mt_line + rh * i));
            }
            //ロゴ
            if (APP_MODE != "Pro" && !LOGO_NOT_DISP)
            {
                // This footer text appears unless APP_MODE is "Pro" or LOGO_NOT_DISP is set;
                // otherwise a non-empty licence company name prints in brackets.
                e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)ミドリ工房】", fb, Brushes.Black, new Point(ml + ml_msg, mt + mt_msg));
            }
            else if (clpmSettei.Data.LicenceCompany != "")
            {
                e.Graphics.DrawString("[ " + clpmSettei.Data.LicenceCompany + " ]", f7, Brushes.Black, new Point(ml + ml_msg - 5, mt + mt_msg));
            }
            //タイトル
            e.Graphics.DrawString("ステップ集計一覧", fbm, Brushes.Black, new Point(ml + ml1, mt1));
            //印刷日
            e.Graphics.DrawString("出力日　" + DateTime.Now.ToString("yyyy/M/d"), f8m, Brushes.Black, new Point(ml + mr2, mt2));
            //期間
            e.Graphics.DrawString("　　：" + dtpStart.Value.ToString("yyyy.M.d") + " ～ " + dtpEnd.Value.ToString("yyyy.M.d"), f8u, Brushes.Black, new Point(ml + ml3, mt3a));
            // The label is drawn at the same point as the underlined text above, which begins with
            // full-width spaces, so it fills that blank lead-in. The total line follows the same
            // pattern.
            e.Graphics.DrawString("期間", f8m, Brushes.Black, new Point(ml + ml3, mt3a));
            // Prints the label text exactly as shown, including "*** H" when masked.
            e.Graphics.DrawString("　　：" + lblTotal.Text, f8u, Brushes.Black, new Point(ml + mr3, mt3b));
            e.Graphics.DrawString("合計", f8m, Brushes.Black, new Point(ml + mr3, mt3b));
            //No
            e.Graphics.DrawString("No.", f8m, Brushes.Black, new Point(ml + 13, mt + ml_msg2 - 1));
            //プロジェクト名
            e.Graphics.DrawString("プロジェクト名", f8m, Brushes.Black, new Point(ml + ml_rl + Print.PrintTool.getCenterDisplay(e.Graphics, f8m, ml_kyoku - ml_rl, "プロジェクト名"), mt + ml_msg2));
            //社員
            e.Graphics.DrawString("社員", f8m, Brushes.Black, new Point(ml + ml_kyoku + Print.PrintTool.getCenterDisplay(e.Graphics, f8m, ml_kt - ml_kyoku, "社員"), mt + ml_msg2));
            //工程
            e.Graphics.DrawString("工程", f8m, Brushes.Black, new Point(ml + ml_kt + Print.PrintTool.getCenterDisplay(e.Graphics, f8m, ml_time - ml_kt, "工程"), mt + ml_msg2));
            //工数
            e.Graphics.DrawString("工数", f8m, Brushes.Black, new Point(ml + ml_time + 23, mt + 6));
            // The hours header is drawn on two lines.
            e.Graphics.DrawString("（Ｈ）", f8m, Brushes.Black, new Point(ml + ml_time + 19, mt + 16));

            for (int i = 0; i < maxRow; i++)
            {
                //No
                int n = i + 1 + (pageNo - 1) * MaxRow;
                // Running number across pages: row i = 0 on page 2 prints 31.
                e.Graphics.DrawString(n.ToString(), f8, Brushes.Black, new Point(ml + Print.PrintTool.getCenterDisplay(e.Graphics, f8, ml_rl, n.ToString()) + 1, mt + mt_line + rh * i + ml_msg2 + 1));
                //プロジェクト名
                string s1 = Print.PrintTool.getReturnDisplay(e.Graphics, f9, ml_kyoku - ml_rl - 5, 2, dtPrint.Rows[i + (pageNo - 1) * MaxRow]["プロジェクト名"].ToString());
                // Each text is fitted by Print.PrintTool.getReturnDisplay to the column width less
                // 5 px and centred vertically in the 32 px row.
                e.Graphics.DrawString(s1, f9, Brushes.Black, new Point(ml + ml_rl + md, mt + mt_line + rh * i + 1 + Print.PrintTool.getCenterDisplayHeight(e.Graphics, f9, rh, s1)));
                //社員
                string s2 = "";
                // Follows the same display modes as the grid's member column.
                switch (memberDispMode)
                {
                    case 0:
                        s2 = dtPrint.Rows[i + (pageNo - 1) * MaxRow]["メンバー"].ToString();
                        break;
                    case 1:
                        s2 = dtPrint.Rows[i + (pageNo - 1) * MaxRow]["社員ID"].ToString();
                        break;
                    case 2:
                        s2 = dtPrint.Rows[i + (pageNo - 1) * MaxRow]["社員ID"].ToString() + ":" + dtPrint.Rows[i + (pageNo - 1) * MaxRow]["メンバー"].ToString();
                        break;
                }

                string s2a = Print.PrintTool.getReturnDisplay(e.Graphics, f9, ml_kt - ml_kyoku - 5, 2, s2);
                e.Graphics.DrawString(s2a, f9, Brushes.Black, new Point(ml + ml_kyoku + md, mt + mt_line + rh * i + 1 + Print.PrintTool.getCenterDisplayHeight(e.Graphics, f9, rh, s2a)));
                //工程
                string s3 = Print.PrintTool.getReturnDisplay(e.Graphics, f9, ml_time - ml_kt - 5, 2, dtPrint.Rows[i + (pageNo - 1) * MaxRow]["工程"].ToString());
                e.Graphics.DrawString(s3, f9, Brushes.Black, new Point(ml + ml_kt + md, mt + mt_line + rh * i + 1 + Print.PrintTool.getCenterDisplayHeight(e.Graphics, f9, rh, s3)));
                //工数
                string s4 = gMember["工数（Ｈ）", i + (pageNo - 1) * MaxRow].FormattedValue.ToString().PadLeft(6, ' ');
                // Hours come from the grid's formatted value at the same index, so grid rounding
                // and masking carry into print. This needs the grid rows to be in the same order
                // as dtPrint; both come from dvKinmuJH. The text is padded to 6 characters and
                // right-aligned.
                e.Graphics.DrawString(s4, f9, Brushes.Black, new Point(ml + ml_time + Print.PrintTool.getRightDisplay(e.Graphics, f9, width - ml_time, s4) - 5 , mt + mt_line + rh * i + 1 + Print.PrintTool.getCenterDisplayHeight(e.Graphics, f9, rh, s4)));

            }
            //ページ
            e.Graphics.DrawString(pageNo.ToString() + " / " + lastPageNo.ToString(), f8, Brushes.Black, new Point(ml + ml_co, mt + mt_pe));

            // Going back to page 1 after the last page lets the preview render the document again.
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
        #endregion
        //CSV
        private void btnCsvOut_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported for an empty view.
                if (dvKinmuJH == null || dvKinmuJH.ToTable().Rows.Count == 0)
                {
                    return;
                }
                // プロパティの設定
                SaveFileDialog sfd = new SaveFileDialog();
                // はじめのファイル名を指定する
                sfd.FileName = "ステップ集計_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                // [ファイルの種類] ボックスに表示される選択肢を指定する
                sfd.Filter = "*.csv|*.csv";
                //上書き確認
                sfd.OverwritePrompt = true;
                //ダイアログのタイトル指定
                sfd.Title = "出力先ファイルパス設定";
                //はじめに表示されるフィルタを指定
                sfd.FilterIndex = 1;
                //カレントディレクトリを記憶
                sfd.RestoreDirectory = true;

                //ダイアログを表示する
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    //gMember
                    CommonParts.csvOut(gMember, sfd.FileName, 0);
                    // Exports the grid control rather than the table, to the chosen file, which
                    // gets a timestamped default name.
                    MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Code 03-03 marks export failures.
                MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";03-03", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
