/*
 * Builds a grid of days for one year picked in a year combo, showing each day whose work record
 * has a status in one of five notice categories. The user ticks up to ten rows of a single
 * category and prints them on one notice sheet through a preview dialog. Loading fills the year
 * combo and the period, creates the status master, adds the table's columns, then fills and styles
 * the grid. Changing the period, the year or a category checkbox rebuilds the rows from Kinmu and
 * clears every tick. The grid's DataTable dtRestHyou holds raw values (dates as yyyy/MM/dd,
 * category codes "0" to "4"), and the formatting handlers change only what is displayed. Printing
 * first validates the ticks and fills dtTodokeList, title and mongon, which drawGraphics then
 * reads; after a confirmed print, today's date is written into each ticked day's work record and
 * grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Data;

using Datas;
using Pattern;
using Common;
using Print;

namespace UnStandard {
    /// <summary>
    /// Kinmu, Settei, Pattern, APP_MODE, LOGO_NOT_DISP and the date fields are public and are read
    /// in Ttf_Load and later handlers without being set here, so they must be assigned before the
    /// form is shown.
    /// </summary>
    public class FUnStandardList : Form {
        /// <summary>
        /// Source of per-day work records (getWorkJoho), substitute-day records (getChangeJoho) and
        /// the department and user name printed on the sheet; rows returned by getWorkJoho are
        /// written to directly when an output date is recorded.
        /// </summary>
        public dataKinmu Kinmu;
        public dataSettei Settei;
        /// <summary>
        /// Used only for getDayStatus, whose result 2 turns a date's text red in the grid.
        /// </summary>
        public dataPattern Pattern;
        /// <summary>
        /// Status master giving each status its group number, symbol, group name and color; it is
        /// created in Ttf_Load after setDtp, and the column-count guards in the date handlers keep
        /// createRestHyou from running before then.
        /// </summary>
        private dataKtDivMaster kintai;
        public dataPrintOpt printOpt;

        /// <summary>
        /// Together with LOGO_NOT_DISP, chooses the bottom line of the printed sheet.
        /// </summary>
        public string APP_MODE;
        public bool LOGO_NOT_DISP;
        /// <summary>
        /// USE_START_DATE and USE_END_DATE bound the years offered in the year combo; only their
        /// Year parts are used.
        /// </summary>
        public DateTime USE_START_DATE;
        public DateTime USE_END_DATE;
        /// <summary>
        /// Only its year is used, to preselect the combo when that year is among the items.
        /// </summary>
        public DateTime startDate;
        public DateTime endDate;

        /// <summary>
        /// Binding source of the grid, one row per qualifying day, rebuilt by createRestHyou; its
        /// columns are added once in setDataTable, and their count doubles as the loaded flag in
        /// the date handlers.
        /// </summary>
        DataTable dtRestHyou = new DataTable();
        /// <summary>
        /// Ticked rows copied out of the grid and sorted by date; it is replaced on each successful
        /// validation, and drawGraphics draws its rows one per table line.
        /// </summary>
        DataTable dtTodokeList = new DataTable();

        /// <summary>
        /// printErrFlg and printErrMsg carry the result of setTodokede to the message box in
        /// btnPrint_Click.
        /// </summary>
        private bool printErrFlg = false;

        /// <summary>
        /// Column names shared by dtRestHyou and the grid; COL_REST_JIYUU and COL_REST_OUTDATE also
        /// index work-record rows from Kinmu, so they must equal those rows' column names.
        /// </summary>
        public const string COL_REST_DATE = "日付";
        public const string COL_REST_DATE_S = "日";
        public const string COL_REST_KBN_NAME = "特殊勤怠";
        public const string COL_REST_JIYUU = "事由";
        public const string COL_REST_OUTDATE = "出力日";
        public const string COL_REST_KBN_L = "届出大区分";
        public const string COL_REST_DAYS = "日数";
        public const string COL_REST_KBN_M = "届出中区分";
        public const string COL_REST_YOUBI = "曜日";
        /// <summary>
        /// Name of the grid-only checkbox column; it is not a column of dtRestHyou, so ticks live
        /// only in grid cells and iniCheckBox resets them after each rebuild.
        /// </summary>
        public const string COL_REST_CHECK = "印刷チェック";

        /// <summary>
        /// Both the number of table lines drawn on the sheet and the largest number of ticked rows
        /// setTodokede accepts; the error text there states the limit separately.
        /// </summary>
        public const int MAX_TODOKE_LIST = 10;

        /// <summary>
        /// title, mongon, days and kbn are filled by setTodokede from the first ticked row and read
        /// afterwards by drawGraphics.
        /// </summary>
        private string title = "";
        private string mongon = "";
        private string days = "";
        private string kbn = "";

        /// <summary>
        /// Used for both column and row headers; setGrid turns off EnableHeadersVisualStyles so the
        /// color is applied.
        /// </summary>
        Color GridHeadColor = Color.Lavender;

        private string printErrMsg = "";
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";

        private IContainer components;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Label label2;
        private DataGridView dataRest;
        private CheckBox chkKyuuka;
        private CheckBox chkKekkin;
        private CheckBox chkSou;
        private CheckBox chkKyuuSyutu;
        private ImageList imageList;
        private ToolTip toolTip;
        private PrintDocument printDoc;
        private CheckBox chkFurikaeSyutu;
        private MenuStrip menuStrip;
        private ToolStripButton btnBefore;
        private ToolStripComboBox cmbYear;
        private ToolStripButton btnNext;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintOption;
        private Label label3;
        private Label label4;

        public FUnStandardList() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the combo items must exist before setDtp parses the combo text, and
        /// setDataTable must run before any rebuild because the date handlers skip rebuilding while
        /// dtRestHyou has no columns. Any exception is shown with the suffix ";01-01", and the
        /// remaining steps are skipped.
        /// </summary>
        private void Ttf_Load(object sender, EventArgs e) {
            try {
                //コンボボックス設定
                createYearComboItems();
                //検索開始日の年がコンボボックスにある場合は選択
                if (cmbYear.Items.IndexOf(startDate.ToString("yyyy年")) >= 0) {
                    // Example: with items 2020年 to 2025年 and a startDate in 2023, 2023年 replaces
                    // the current-year choice made in createYearComboItems; a startDate year
                    // outside the list keeps that choice.
                    cmbYear.Text = startDate.ToString("yyyy年");
                }

                //使用期間から初期設定
                setDtp();

                // Created after setDtp: the picker changes that setDtp triggers return early
                // because no columns exist yet, so nothing needs kintai before this point.
                kintai = new dataKtDivMaster();

                setDataTable();

                //届出出力一覧作成
                createRestHyou();

                // setGrid binds dtRestHyou and styles the generated columns; calling it after
                // createRestHyou lets its row-height loop reach the rows just built.
                setGrid();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message + ";01-01", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds nine columns in a fixed order; Columns.Add with only a name creates string columns,
        /// so dates and day counts are stored as text and parsed again where needed.
        /// </summary>
        private void setDataTable() {
            dtRestHyou.Columns.Add(COL_REST_DATE);
            dtRestHyou.Columns.Add(COL_REST_DATE_S);
            dtRestHyou.Columns.Add(COL_REST_KBN_NAME);
            dtRestHyou.Columns.Add(COL_REST_JIYUU);
            dtRestHyou.Columns.Add(COL_REST_OUTDATE);
            dtRestHyou.Columns.Add(COL_REST_KBN_L);
            dtRestHyou.Columns.Add(COL_REST_DAYS);
            dtRestHyou.Columns.Add(COL_REST_KBN_M);
            dtRestHyou.Columns.Add(COL_REST_YOUBI);
        }

        /// <summary>
        /// Runs at load and again after each date change; the checkbox column is guarded, and the
        /// other settings simply reapply the same values.
        /// </summary>
        private void setGrid() {
            DataGridView tb = dataRest;
            // Binding generates one grid column per DataTable column, named after it, which is why
            // the column constants can index tb.Columns below.
            tb.DataSource = dtRestHyou;
            tb.EnableHeadersVisualStyles = false;
            tb.ColumnHeadersDefaultCellStyle.BackColor = this.GridHeadColor;
            //行ヘッダ表示
            tb.RowHeadersVisible = true;
            tb.RowHeadersWidth = 35;
            tb.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            tb.RowHeadersDefaultCellStyle.BackColor = this.GridHeadColor;
            //追加・削除不可および行の高さ変更不可
            tb.AllowUserToAddRows = false;
            tb.AllowUserToDeleteRows = false;
            tb.AllowUserToResizeRows = false;
            tb.AllowUserToResizeColumns = false;

            //日数、中区分、曜日列は非表示
            tb.Columns[COL_REST_DAYS].Visible = false;
            // The hidden columns still feed setTodokede (day total, group name) and the weekday on
            // the printed sheet.
            tb.Columns[COL_REST_KBN_M].Visible = false;
            tb.Columns[COL_REST_YOUBI].Visible = false;

            tb.GridColor = Color.LightGray;

            // Adds the print check column exactly once, so later calls do not add a duplicate
            // column.
            if (!tb.Columns.Contains(COL_REST_CHECK)) {
                //印刷チェック列追加
                DataGridViewCheckBoxColumn col3 = new DataGridViewCheckBoxColumn();
                col3.Name = COL_REST_CHECK;
                // The unbound column is appended after the bound ones; the DisplayIndex block
                // below moves it between the group and output-date columns.
                tb.Columns.Add(col3);
            }

            //幅を設定
            tb.Columns[COL_REST_DATE].Width = 40;
            tb.Columns[COL_REST_DATE_S].Width = 74;
            tb.Columns[COL_REST_CHECK].Width = 45;
            tb.Columns[COL_REST_KBN_NAME].Width = 98;
            tb.Columns[COL_REST_KBN_L].Width = 90;
            tb.Columns[COL_REST_JIYUU].Width = 140;
            tb.Columns[COL_REST_OUTDATE].Width = 126;
            //見出し
            tb.Columns[COL_REST_DATE].HeaderText = "";
            tb.Columns[COL_REST_DATE_S].HeaderText = "";
            tb.Columns[COL_REST_CHECK].HeaderText = "印刷";
            tb.Columns[COL_REST_KBN_NAME].HeaderText = "届出区分";
            tb.Columns[COL_REST_KBN_L].HeaderText = "グループ";
            //選択方法の変更
            tb.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tb.MultiSelect = false;

            // Every column, the checkbox one included, is made read-only and unsortable, so
            // ticking is done in dataRest_CellMouseDown, and the fixed row order keeps the month
            // grouping in the formatting and painting handlers valid.
            for (int i = 0; i < tb.Columns.Count; i++) {
                tb.Columns[i].DefaultCellStyle.Font =
                    new System.Drawing.Font("メイリオ", 8.0f);

                //ソートしない
                tb.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                tb.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                if (tb.Columns[i].Name == COL_REST_DATE ||
                    tb.Columns[i].Name == COL_REST_DATE_S ||
                    tb.Columns[i].Name == COL_REST_OUTDATE ||
                    tb.Columns[i].Name == COL_REST_KBN_NAME ||
                    tb.Columns[i].Name == COL_REST_KBN_L) {
                    tb.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                tb.Columns[i].ReadOnly = true;
            }

            //表示順を変更
            int index;
            index = 0;
            // Resulting visible order: month, day, category name, reason, group, print tick,
            // output date.
            tb.Columns[COL_REST_DATE].DisplayIndex = index++;
            tb.Columns[COL_REST_DATE_S].DisplayIndex = index++;
            tb.Columns[COL_REST_KBN_NAME].DisplayIndex = index++;
            tb.Columns[COL_REST_JIYUU].DisplayIndex = index++;
            tb.Columns[COL_REST_KBN_L].DisplayIndex = index++;
            tb.Columns[COL_REST_CHECK].DisplayIndex = index++;
            tb.Columns[COL_REST_OUTDATE].DisplayIndex = index++;

            //行の高さ
            for (int i = 0; i < tb.Rows.Count; i++) {
                // Bound rows take the designer's RowTemplate height of 21, so the height is reset
                // to 24 here and again in iniCheckBox.
                tb.Rows[i].Height = 24;
            }
        }

        /// <summary>
        /// Changes only the displayed text and colors; cell values stay raw, so code that reads
        /// tb[...].Value elsewhere still sees yyyy/MM/dd dates and codes "0" to "4". Exceptions are
        /// caught, and the selection colors in finally are applied to every data cell.
        /// </summary>
        private void dataRest_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e) {

            DataGridView tb = (DataGridView)sender;

            //列見出し、行見出しは除く
            if (e.ColumnIndex < 0 || e.RowIndex < 0) {
                return;
            }
            try {
                //書式設定
                if (tb.Columns[e.ColumnIndex].Name != COL_REST_DATE) {
                    // A ticked row turns yellow in every column except the month column; the
                    // category-name color below can override it in that column.
                    if (tb[COL_REST_CHECK, e.RowIndex].Value != null) {
                        if ((bool)tb[COL_REST_CHECK, e.RowIndex].Value) {
                            e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 071);
                        }
                    }
                }
                //特殊勤怠色の設定
                if (tb.Columns[e.ColumnIndex].Name == COL_REST_KBN_NAME) {
                    // The category-name cell takes the kintai color for the day's status, looked
                    // up again from the work record, when both the status and the displayed name
                    // are non-empty.
                    DateTime wDate = DateTime.Parse(tb[COL_REST_DATE, e.RowIndex].Value.ToString());
                    //日次情報を取得
                    DataRow wDr = Kinmu.getWorkJoho(wDate);
                    if (wDr != null) {
                        if ((wDr["勤務状況"].ToString() != "") && (e.Value.ToString() != "")) {
                            e.CellStyle.BackColor = kintai.getKtColor(wDr["勤務状況"].ToString());
                        }
                    }
                } else if (tb.Columns[e.ColumnIndex].Name == COL_REST_KBN_L) {
                    //大区分
                    switch (e.Value.ToString()) {
                        // Replaces the stored category code with the caption of the matching
                        // filter checkbox, e.g. "1" shows chkKekkin's text; any other value is
                        // shown unchanged.
                        case "0":
                            e.Value = chkKyuuka.Text;
                            break;
                        case "1":
                            e.Value = chkKekkin.Text;
                            break;
                        case "2":
                            e.Value = chkSou.Text;
                            break;
                        case "3":
                            e.Value = chkKyuuSyutu.Text;
                            break;
                        case "4":
                            e.Value = chkFurikaeSyutu.Text;
                            break;
                    }
                } else if (tb.Columns[e.ColumnIndex].Name == COL_REST_DATE) {
                    //日付
                    if (e.Value.ToString() != "") {
                        // Shows the month only on the first row of each month: rows 2024/01/05,
                        // 2024/01/20 and 2024/02/03 show "1月", "" and "2月".
                        DateTime wDate = new DateTime();
                        DateTime.TryParse(e.Value.ToString(), out wDate);

                        DateTime wDate2 = new DateTime();
                        // For row 0, wDate2 keeps DateTime's default (year 1), so the first row
                        // always shows its month.
                        if (e.RowIndex > 0) {
                            DateTime.TryParse(tb[e.ColumnIndex, e.RowIndex - 1].Value.ToString(), out wDate2);
                        }

                        if (wDate.ToString("yyyy/MM") != wDate2.ToString("yyyy/MM")) { 
                            e.Value = wDate.Month.ToString() + "月";
                        } else {
                            e.Value = "";
                        }
                    }
                } else if (tb.Columns[e.ColumnIndex].Name == COL_REST_DATE_S) {
                    //日付
                    if (e.Value.ToString() != "") {
                        DateTime wDate = new DateTime();
                        DateTime.TryParse(e.Value.ToString(), out wDate);

                        //曜日
                        //曜日の取得
                        //曜日を取得
                        //0-日曜日、1-月曜日、…
                        string dayOfWStr = "";
                        int dayOfW = 0;
                        CommonParts.getYoubi(wDate, out dayOfWStr, out dayOfW);

                        // The day is padded to two characters and followed by getYoubi's weekday
                        // text in parentheses, e.g. day 5 becomes " 5日(…)"; the text color comes
                        // from the same rule as the output-date column.
                        e.Value = wDate.Day.ToString().PadLeft(2, ' ') + "日" +
                            "(" + dayOfWStr + ")";
                        //内容に色
                        sub_cellFormatting(e.CellStyle, wDate);

                    }
                } else if (tb.Columns[e.ColumnIndex].Name == COL_REST_OUTDATE) {
                    //日付
                    if (e.Value.ToString() != "") {
                        DateTime wDate = new DateTime();
                        DateTime.TryParse(e.Value.ToString(), out wDate);

                        //曜日

                        //0-日曜日、1-月曜日、…
                        string dayOfWStr = "";
                        int dayOfW = 0;
                        CommonParts.getYoubi(wDate, out dayOfWStr, out dayOfW);

                        // An output date stored as yyyy/M/d is shown in full, e.g. 2024/3/7 as
                        // 2024年3月7日 followed by the weekday; empty output dates stay blank.
                        e.Value = wDate.ToString("yyyy年M月d日") +
                            "(" + dayOfWStr + ")";
                        //内容に色
                        sub_cellFormatting(e.CellStyle, wDate);
                    }

                }
            } catch (Exception ex) {
            string msg = ex.Message;;
            } finally {
                //選択時の色
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(Settei.GridSelectionBackColor, e.CellStyle.BackColor);
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Picks the text color for a date: status 2 from Pattern.getDayStatus gives red; otherwise
        /// Sunday (0) is red and Saturday (6) blue, and other days keep the default color.
        /// </summary>
        private void sub_cellFormatting(DataGridViewCellStyle style, DateTime date) {
            //曜日の取得
            //曜日を取得
            //0-日曜日、1-月曜日、…
            string dayOfWStr = "";
            int dayOfW = 0;
            CommonParts.getYoubi(date, out dayOfWStr, out dayOfW);

            string stat = "";
            if (Pattern.getDayStatus(date, out stat) == 2) {
                style.ForeColor = Color.Red;
            } else {
                if (dayOfW == 0) {
                    style.ForeColor = Color.Red;
                } else if (dayOfW == 6) {
                    style.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Draws the month boundaries. Every cell of a row whose month differs from the previous
        /// row's gets a double top border, and in the month column the bottom border is removed
        /// between rows of the same month, so each month's label reads as one merged block.
        /// </summary>
        private void dataRest_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            DataGridView tb = (DataGridView)sender;

            //列見出し、行見出しは除く
            if (e.ColumnIndex < 0 || e.RowIndex < 0) {
                return;
            }
            try {
                DateTime date1 = new DateTime();
                DateTime date2 = new DateTime();

                if (e.RowIndex > 0) {
                    DateTime.TryParse(tb[COL_REST_DATE, e.RowIndex - 1].Value.ToString(), out date1);
                    DateTime.TryParse(tb[COL_REST_DATE, e.RowIndex].Value.ToString(), out date2);

                    // Only Month is compared, e.g. 2024/01/31 followed by 2024/02/01 gets the
                    // double line.
                    if (date1.Month != date2.Month) {
                        e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                    }
                }

                // The last row has no following row to compare, so it keeps its bottom border.
                if (e.RowIndex >= tb.Rows.Count - 1) {
                    return;
                }

                if (tb.Columns[e.ColumnIndex].Name != COL_REST_DATE) {
                    return;
                }

                DateTime.TryParse(tb[COL_REST_DATE, e.RowIndex].Value.ToString(), out date1);
                DateTime.TryParse(tb[COL_REST_DATE, e.RowIndex + 1].Value.ToString(), out date2);

                // Removing the bottom border only where the next row is in the same month keeps a
                // line under the last day of each month.
                if (date1.Month == date2.Month) {
                    e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                }
            } catch (Exception ex) {
                string msg = ex.Message;
            }

        }

        //行へッダに番号を表示する
        private void dataRest_RowPostPaint(object sender,
            DataGridViewRowPostPaintEventArgs e) {
            // Draws the 1-based row number, right-aligned and vertically centered, inside the row
            // header area shrunk by 2 pixels on each side; nothing is drawn while row headers are
            // hidden.
            DataGridView tb = (DataGridView)sender;
            try {
                if (tb.RowHeadersVisible) {
                    Rectangle rect = new Rectangle(
                        e.RowBounds.Left,
                        e.RowBounds.Top,
                        tb.RowHeadersWidth, e.RowBounds.Height
                        );

                    rect.Inflate(-2, -2);
                    TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                        e.InheritedRowStyle.Font, rect,
                        e.InheritedRowStyle.ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            } catch (Exception ex) {
                string msg = ex.Message;
            }

        }

        //印刷年のコンボボックスを作成
        private void createYearComboItems() {
            //年コンボボックス初期化
            DateTime startDate = new DateTime(USE_START_DATE.Year, 1, 1);
            // These locals hide the fields of the same names and hold January 1 of each usage
            // year. Example: usage years 2020 to 2022 give items 2020年, 2021年 and 2022年, and the
            // current year is selected after being clamped into that range, so a current year of
            // 2024 selects 2022年.
            DateTime endDate = new DateTime(USE_END_DATE.Year, 1, 1);
            for (DateTime d = startDate; d <= endDate; d = d.AddYears(1)) {
                cmbYear.Items.Add(d.ToString("yyyy年"));
            }
            if (DateTime.Now.Year < startDate.Year) {
                cmbYear.Text = startDate.ToString("yyyy年");
            } else if (DateTime.Now.Year > endDate.Year) {
                cmbYear.Text = endDate.ToString("yyyy年");
            } else {
                cmbYear.Text = DateTime.Now.ToString("yyyy年");
            }
        }

        //指定された年から1年間の期間を設定する
        private void setDtp() {
            // Parses the combo text into the start date, and the end is one year later minus one
            // day, e.g. 2024/01/01 to 2024/12/31. Setting dtpStart triggers one rebuild with the
            // old end, and setting dtpEnd then rebuilds for the full year.
            DateTime date = DateTime.Parse(cmbYear.Text);
            //開始日
            dtpStart.Value = date;
            //終了日
            dtpEnd.Value = dtpStart.Value.AddYears(1).AddDays(-1);
        }

        //印刷処理
        private void drawGraphics(Graphics g) {
            // Draws the one-page notice sheet. Most offsets are multiplied by iMagnif (2), while
            // the table width, row heights, column separators and tbl_indent are not. Example: the
            // table's top-left corner is at x 40 + 50*2 + 20 = 160 and y 125 + 170*2 = 465, and
            // the table is 500 wide and 30*10 + 30 = 330 high.
            Font fTitle = new Font("ＭＳ ゴシック", 9.0F);
            Font fTitle2 = new Font("ＭＳ ゴシック", 10.0F);
            Font fTitle3 = new Font("ＭＳ ゴシック", 11.0F);
            Font fTitle4 = new Font("ＭＳ 明朝", 11.0F);
            Font fTitle5 = new Font("ＭＳ ゴシック", 12.0F);
            Font fTitle6 = new Font("ＭＳ 明朝", 14.0F);
            Font fTitle7 = new Font("ＭＳ 明朝", 19.0F);
            Font fTitle8 = new Font("ＭＳ 明朝", 13.0F);
            Font fTitle9 = new Font("ＭＳ 明朝", 11.0F);
            Font fTitle10 = new Font("ＭＳ ゴシック", 12.0F);
            Font fTitle11 = new Font("ＭＳ 明朝", 10.0F);
            Pen p = new Pen(Brushes.Black);
            Pen p2 = new Pen(Brushes.Black, 2);

            // iMagnif scales positions on the page, and the stamp-label offsets further down
            // depend on it too.
            int iMagnif = 0;    //倍数
            //プレビューの場合２倍で表示しているため倍数を設定
            iMagnif = 2;
            int iWidth = 770;    //ページ幅

            //左、上の余白
            int left = 40;
            int top = 125;
            //一覧の幅、行の高さ、ヘッダ行の高さ
            int tbl_w = 500, dataRowHei = 30, headRowHei = 30;
            //年月日
            int s2_col = 260, s2_row = 10;
            //宛先
            int s1_col = 15, s1_row = 10;
            //所属氏名
            int s4_col = 175, s4_row = 90, s4_col2 = 200;
            int s5_col = 175, s5_row = 105, s5_col2 = 200;
            //タイトル
            int s3_row = 45;
            //文言
            int s6_col = 40, s6_row = 150;
            //一覧の位置
            int tbl_left = 50, tbl_top = 170, tbl_indent = 20;
            //列の区切り位置
            int col_no_w = 40, col_date_x = 140, col_jiyuu_x = 330;
            //備考
            int s7_col = 50, s7_row = 350;
            //ブランド文言
            int s8_col = 10, s8_row = 470;

            //印鑑欄
            int hanko_x = 210, hanko_y = 410,
                hanko_x2 = 255, hanko_y2 = 410,
                hanko_x3 = 300, hanko_y3 = 410,
                hanko_w = 40, hanko_h = 45, hanko_ttlh = 12;

            g.Clear(Color.White);

            //一覧
            g.DrawRectangle(p, left + tbl_left * iMagnif + tbl_indent, top + tbl_top * iMagnif,
                tbl_w, dataRowHei * MAX_TODOKE_LIST + headRowHei);

            //縦線
            g.DrawLine(p, new Point(left + tbl_left * iMagnif + tbl_indent + col_no_w, top + tbl_top * iMagnif), new Point(left + tbl_left * iMagnif + tbl_indent + col_no_w, top + tbl_top * iMagnif + dataRowHei * MAX_TODOKE_LIST + headRowHei));
            g.DrawLine(p, new Point(left + tbl_left * iMagnif + tbl_indent + col_date_x, top + tbl_top * iMagnif), new Point(left + tbl_left * iMagnif + tbl_indent + col_date_x, top + tbl_top * iMagnif + dataRowHei * MAX_TODOKE_LIST + headRowHei));
            g.DrawLine(p, new Point(left + tbl_left * iMagnif + tbl_indent + col_jiyuu_x, top + tbl_top * iMagnif), new Point(left + tbl_left * iMagnif + tbl_indent + col_jiyuu_x, top + tbl_top * iMagnif + dataRowHei * MAX_TODOKE_LIST + headRowHei));

            //ヘッダ行
            g.DrawLine(p2, new Point(left + tbl_left * iMagnif + tbl_indent, top + tbl_top * iMagnif + headRowHei - 1), new Point(left + tbl_left * iMagnif + tbl_indent + tbl_w, top + tbl_top * iMagnif + headRowHei - 1));

            // Nine inner lines separate the ten data rows; the line under the header is drawn one
            // pixel higher with the 2-pixel pen.
            for (int i = 1; i < MAX_TODOKE_LIST; i++) {
                g.DrawLine(p, new Point(left + tbl_left * iMagnif + tbl_indent, top + tbl_top * iMagnif + dataRowHei * i + headRowHei), new Point(left + tbl_left * iMagnif + tbl_indent + tbl_w, top + tbl_top * iMagnif + dataRowHei * i + headRowHei));
            }

            //0～判子
            g.DrawRectangle(p, left + hanko_x * iMagnif, top + hanko_y * iMagnif,
                hanko_w * iMagnif, hanko_h * iMagnif);
            // Each stamp box is 40*2 = 80 wide and 45*2 = 90 high, with a title strip 12*2 = 24
            // high; the three boxes start at x 210, 255 and 300, each times 2 plus left.
            g.DrawLine(p, new Point(left + hanko_x * iMagnif, top + hanko_y * iMagnif + hanko_ttlh * iMagnif), new Point(left + hanko_x * iMagnif + hanko_w * iMagnif, top + hanko_y * iMagnif + hanko_ttlh * iMagnif));

            //6～判子
            g.DrawRectangle(p, left + hanko_x2 * iMagnif, top + hanko_y2 * iMagnif,
                hanko_w * iMagnif, hanko_h * iMagnif);
            g.DrawLine(p, new Point(left + hanko_x2 * iMagnif, top + hanko_y2 * iMagnif + hanko_ttlh * iMagnif), new Point(left + hanko_x2 * iMagnif + hanko_w * iMagnif, top + hanko_y2 * iMagnif + hanko_ttlh * iMagnif));

            //総務記入欄判子
            g.DrawRectangle(p, left + hanko_x3 * iMagnif, top + hanko_y3 * iMagnif,
                hanko_w * iMagnif, hanko_h * iMagnif);
            g.DrawLine(p, new Point(left + hanko_x3 * iMagnif, top + hanko_y3 * iMagnif + hanko_ttlh * iMagnif), new Point(left + hanko_x3 * iMagnif + hanko_w * iMagnif, top + hanko_y3 * iMagnif + hanko_ttlh * iMagnif));

            int titleCenter = 0;
            // A fixed banner line is printed in fTitle5 unless APP_MODE is "Pro" or LOGO_NOT_DISP
            // is true; otherwise the licence company name is printed in brackets, and only when it
            // is not empty.
            if (APP_MODE != "Pro" && LOGO_NOT_DISP != true) {
                //Proでない場合はブランド文言
                g.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】", fTitle5, Brushes.Black,
                    left + s8_col * iMagnif, top + s8_row * iMagnif);
            } else {
                if (Settei.Data.LicenceCompany != "") {
                    g.DrawString("[ " + Settei.Data.LicenceCompany + " ]",
                        fTitle2, Brushes.Black,
                        left + s8_col * iMagnif, top + s8_row * iMagnif);
                }
            }
            //宛先
            g.DrawString(Settei.TodokeInjiOpt.atesaki, fTitle6, Brushes.Black, left + s1_col * iMagnif, top + s1_row * iMagnif);
            //日付
            if (Settei.TodokeInjiOpt.flgToday == true) {
                // Each date part is padded to five characters, so today's date or the configured
                // year, month and day strings fill fixed-width slots before 年, 月 and 日.
                g.DrawString(DateTime.Now.Year.ToString().PadLeft(5, ' ') + "年" + DateTime.Now.Month.ToString().PadLeft(5, ' ') + "月" + DateTime.Now.Day.ToString().PadLeft(5, ' ') + "日",
                   fTitle8, Brushes.Black, left + s2_col * iMagnif, top + s2_row * iMagnif);
            } else {
                g.DrawString(Settei.TodokeInjiOpt.year.PadLeft(5, ' ') + "年" + Settei.TodokeInjiOpt.month.PadLeft(5, ' ') + "月" + Settei.TodokeInjiOpt.day.PadLeft(5, ' ') + "日",
                  fTitle8, Brushes.Black, left + s2_col * iMagnif, top + s2_row * iMagnif);
            }
            //タイトル
            g.DrawString(title, fTitle7, Brushes.Black,
                left + PrintTool.getCenterDisplay(g, fTitle7, iWidth,
                    title), top + s3_row * iMagnif);

            //所属氏名
            g.DrawString("所属：", fTitle9, Brushes.Black,
                left + s4_col * iMagnif, top + s4_row * iMagnif);
            // Department and user name come from Kinmu.Data and are drawn after fixed labels in a
            // larger font.
            g.DrawString(Kinmu.Data.Busyo, fTitle10, Brushes.Black,
                left + s4_col2 * iMagnif, top + s4_row * iMagnif);
            g.DrawString("氏名：", fTitle9, Brushes.Black,
                left + s5_col * iMagnif, top + s5_row * iMagnif);
            g.DrawString(Kinmu.Data.UserName, fTitle10, Brushes.Black,
                left + s5_col2 * iMagnif, top + s5_row * iMagnif);

            //本文
            g.DrawString(mongon, fTitle4, Brushes.Black,
                left + s6_col * iMagnif, top + s6_row * iMagnif);
            //一覧
            g.DrawString("No", fTitle4, Brushes.Black,
                left + tbl_left * iMagnif + tbl_indent + 9, top + tbl_top * iMagnif + 8);
            // Header captions are centered within their columns by passing each column's width to
            // getCenterDisplay, e.g. col_date_x - col_no_w = 100 for the category column.
            g.DrawString("届出区分", fTitle4, Brushes.Black,
                left + tbl_left * iMagnif + tbl_indent + col_no_w + PrintTool.getCenterDisplay(g, fTitle4, col_date_x - col_no_w, "届出区分"), top + tbl_top * iMagnif + 8);
            g.DrawString("対象日", fTitle4, Brushes.Black,
                left + tbl_left * iMagnif + tbl_indent + col_date_x + PrintTool.getCenterDisplay(g, fTitle4, col_jiyuu_x - col_date_x, "対象日"), top + tbl_top * iMagnif + 8);
            g.DrawString(COL_REST_JIYUU, fTitle4, Brushes.Black,
                left + tbl_left * iMagnif + tbl_indent + col_jiyuu_x + PrintTool.getCenterDisplay(g, fTitle4, tbl_w - col_jiyuu_x, COL_REST_JIYUU), top + tbl_top * iMagnif + 8);

            //申請内容
            for (int i = 0; i < dtTodokeList.Rows.Count; i++) {

                // Rows are drawn in dtTodokeList order, which is by date, one per table line;
                // setTodokede limits them to MAX_TODOKE_LIST so they stay inside the drawn table.
                int num = i + 1;

                g.DrawString(num.ToString(), fTitle4, Brushes.Black,
                    left + tbl_left * iMagnif + tbl_indent + PrintTool.getCenterDisplay(g, fTitle4, col_no_w, num.ToString()),
                    top + tbl_top * iMagnif + dataRowHei * i + 8 + headRowHei);

                //届出区分
                g.DrawString(dtTodokeList.Rows[i][COL_REST_KBN_NAME].ToString(), fTitle5, Brushes.Black,
                    left + tbl_left * iMagnif + tbl_indent + col_no_w + 5,
                    top + tbl_top * iMagnif + dataRowHei * i + 7 + headRowHei);

                //対象日
                DateTime wDate = new DateTime();
                DateTime.TryParse(dtTodokeList.Rows[i][COL_REST_DATE].ToString(), out wDate);

                // The target date is rebuilt from the stored yyyy/MM/dd text, with month and day
                // padded to three characters, e.g. 2024/01/05 gives "2024年 1月 5日" followed by the
                // stored weekday in parentheses.
                g.DrawString(wDate.ToString("yyyy年") + wDate.ToString("M月").PadLeft(3, ' ') +
                    wDate.ToString("d日").PadLeft(3, ' ') + "(" + dtTodokeList.Rows[i][COL_REST_YOUBI].ToString() + ")",
                    fTitle5, Brushes.Black,
                    left + tbl_left * iMagnif + tbl_indent + col_date_x + 5,
                    top + tbl_top * iMagnif + dataRowHei * i + 7 + headRowHei);

                g.DrawString(dtTodokeList.Rows[i][COL_REST_JIYUU].ToString(), fTitle5, Brushes.Black,
                    left + tbl_left * iMagnif + tbl_indent + col_jiyuu_x + 5,
                    top + tbl_top * iMagnif + dataRowHei * i + 7 + headRowHei);
            }

            //備考
            g.DrawString("[備考]", fTitle4, Brushes.Black,
                left + s7_col * iMagnif, top + s7_row * iMagnif);
            //印鑑欄
            int hankoIndent = 0;
            // Stamp labels are shifted left by hankoIndent and down by hanko_diffy: both are zero
            // at magnification 1, and 2 and 1 otherwise.
            int hanko_diffy = 0;
            if (iMagnif == 1) {
                hankoIndent = 0;
                hanko_diffy = 0;
            } else {
                hankoIndent = 2;
                hanko_diffy = 1;
            }

            //0～
            SizeF titleSize;
            titleSize = g.MeasureString(Settei.TodokeInjiOpt.ReviewerLabel3, fTitle11);
            // Centers each label over (hanko_w + 5) * iMagnif = 90 units: a label 50 wide gives
            // titleCenter (90 - 50) / 2 = 20; getTyouhyoMeasureString receives the box width of 80
            // for the label.
            titleCenter = ((hanko_w + 5) * iMagnif - (int)titleSize.Width) / 2;

            g.DrawString(PrintTool.getTyouhyoMeasureString(g, hanko_w * iMagnif,
                Settei.TodokeInjiOpt.ReviewerLabel3, fTitle11), fTitle11, Brushes.Black,
                left + hanko_x * iMagnif + titleCenter - iMagnif - hankoIndent,
                top + hanko_y * iMagnif + 2 * iMagnif + hanko_diffy);

            //6～
            titleSize = g.MeasureString(Settei.TodokeInjiOpt.ReviewerLabel2, fTitle11);
            titleCenter = ((hanko_w + 5) * iMagnif - (int)titleSize.Width) / 2;
            g.DrawString(PrintTool.getTyouhyoMeasureString(g, hanko_w * iMagnif,
                Settei.TodokeInjiOpt.ReviewerLabel2, fTitle11), fTitle11, Brushes.Black,
                left + hanko_x2 * iMagnif + titleCenter - iMagnif - hankoIndent,
                top + hanko_y2 * iMagnif + 2 * iMagnif + hanko_diffy);

            //総務
            titleSize = g.MeasureString(Settei.TodokeInjiOpt.ReviewerLabel1, fTitle11);
            titleCenter = ((hanko_w + 5) * iMagnif - (int)titleSize.Width) / 2;
            g.DrawString(PrintTool.getTyouhyoMeasureString(g, hanko_w * iMagnif,
                Settei.TodokeInjiOpt.ReviewerLabel1, fTitle11), fTitle11, Brushes.Black,
                left + hanko_x3 * iMagnif + titleCenter - iMagnif - hankoIndent,
                top + hanko_y3 * iMagnif + 2 * iMagnif + hanko_diffy);

        }

        //印刷対象の届出を設定する
        //true: 正常/満たしている
        //false: エラーあり/満たしていない
        private bool setTodokede(out string retStr) {
            // Returns false with retStr set when the ticks mix categories or exceed
            // MAX_TODOKE_LIST, and true otherwise. With no rows or no ticks it returns true right
            // after clearing title, days and kbn, leaving dtTodokeList unchanged.
            DataGridView tb = dataRest;
            // Clone copies the column layout but no rows, so only ticked rows end up in the print
            // table.
            DataTable dtRestHyouT = dtRestHyou.Clone();

            retStr = "";

            title = "";
            days = "";
            kbn = "";
            if (dtRestHyou.Rows.Count == 0) {
                return true;
            }

            // btnPrint_Click already rejects zero ticks before calling here, so this exit is only
            // reached by other callers.
            if (!checkPrintNum()) {
                return true;
            }

            //複数選択した中に届出分類が混在している場合エラー
            if (!checkPrintKonzai()) {
                retStr = "複数選択した中に届出分類が混在しています。\r\n" +
                       "選択し直して下さい。";
                return false;
            }

            //最大選択数を超えている場合エラー
            if (getPrintNum() > MAX_TODOKE_LIST) {
                retStr = "最大選択数を超えています。（最大１０個）" + "\r\n" +
                       "選択数を減らしてください。";
                return false;
            }

            // index keeps the first ticked row, whose data supplies the title, body text and group
            // name; that is enough because checkPrintKonzai has already ensured every ticked row
            // shares its category.
            int index = -1;
            //行数
            int rows = tb.Rows.Count;

            //行
            for (int i = 0; i < rows; i++) {
                if (tb[COL_REST_CHECK, i].Value != null) {
                    if ((bool)tb[COL_REST_CHECK, i].Value) {
                        DataRow wDr = dtRestHyouT.NewRow();
                        // Raw cell values are copied, so dates stay yyyy/MM/dd and the category
                        // stays a code, not the text shown by CellFormatting.
                        wDr[COL_REST_DATE] = tb[COL_REST_DATE, i].Value.ToString();
                        wDr[COL_REST_DATE_S] = tb[COL_REST_DATE_S, i].Value.ToString();
                        wDr[COL_REST_KBN_NAME] = tb[COL_REST_KBN_NAME, i].Value.ToString();
                        wDr[COL_REST_JIYUU] = tb[COL_REST_JIYUU, i].Value.ToString();
                        wDr[COL_REST_OUTDATE] = tb[COL_REST_OUTDATE, i].Value.ToString();
                        wDr[COL_REST_KBN_L] = tb[COL_REST_KBN_L, i].Value.ToString();
                        wDr[COL_REST_DAYS] = tb[COL_REST_DAYS, i].Value.ToString();
                        wDr[COL_REST_KBN_M] = tb[COL_REST_KBN_M, i].Value.ToString();
                        wDr[COL_REST_YOUBI] = tb[COL_REST_YOUBI, i].Value.ToString();
                        dtRestHyouT.Rows.Add(wDr);
                        if (index < 0) {
                            index = i;
                        }
                    }
                }
            }

            //並び替え
            DataView dataView = new DataView(dtRestHyouT);
            // The dates are zero-padded yyyy/MM/dd strings, so sorting this text column also sorts
            // the rows chronologically.
            dataView.Sort = COL_REST_DATE;
            dtTodokeList = dataView.ToTable().Copy();

            int kind;

            kind = 0;
            // An empty code counts as category 0; the cases below match the codes that createHyou
            // writes.
            if (tb[COL_REST_KBN_L, index].Value.ToString() != "") {
                kind = int.Parse(tb[COL_REST_KBN_L, index].Value.ToString());
            }
            switch (kind) {
                case 0:
                    //休暇全般
                    title = Settei.TodokeInjiOpt.kyuukaTitle;
                    mongon = Settei.TodokeInjiOpt.mongon;
                    break;
                case 1:
                    //欠勤
                    title = Settei.TodokeInjiOpt.kekkinTitle;
                    mongon = Settei.TodokeInjiOpt.kekkinMongon;
                    break;
                case 2:
                    //遅刻・早退・外出
                    title = Settei.TodokeInjiOpt.tikokuTitle;
                    mongon = Settei.TodokeInjiOpt.tikokuMongon;
                    break;
                case 3:
                    //休出・代出
                    title = Settei.TodokeInjiOpt.kyuusyutuTitle;
                    mongon = Settei.TodokeInjiOpt.kyuusyutuMongon;
                    break;
                case 4:
                    //振出
                    title = Settei.TodokeInjiOpt.furisyutuTitle;
                    mongon = Settei.TodokeInjiOpt.furisyutuMongon;
                    break;
            }

            //届出区分
            kbn = tb[COL_REST_KBN_M, index].Value.ToString();

            // Totals the ticked rows' day counts, e.g. two full days and one half day give "2.5".
            double days_ = 0;
            for (int i = 0; i < dtRestHyouT.Rows.Count; i++) {
                days_ += double.Parse(dtRestHyouT.Rows[i][COL_REST_DAYS].ToString());
            }
            days = days_.ToString();

            return true;
        }

        //届出表作成
        private void createRestHyou() {

            // Rebuilds from scratch for each day from dtpStart to dtpEnd inclusive. A day is added
            // only when it has a work record, its status group is listed in a case and the
            // matching filter checkbox is ticked.
            dtRestHyou.Rows.Clear();
            //1年期間を日単位にループ
            for (DateTime dt = dtpStart.Value; dt <= dtpEnd.Value; dt = dt.AddDays(1)) {
                //日次情報
                DataRow drKinmu = Kinmu.getWorkJoho(dt);
                //勤務情報があれば
                if (drKinmu != null) {
                    // Every work record's status must be numeric text for int.Parse; group numbers
                    // not listed below fall through the switch and add no row.
                    int iKintai = kintai.getKintaiGroup2(int.Parse(drKinmu["勤務状況"].ToString()));
                    switch (iKintai) {
                        //休暇全般
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 13:
                        case 15:
                            if (chkKyuuka.Checked == true) {
                                createHyou(dt, drKinmu, iKintai);
                            }
                            break;
                        //欠勤
                        case 9:
                            if (chkKekkin.Checked == true) {
                                createHyou(dt, drKinmu, iKintai);
                            }
                            break;
                        //遅刻・早退・外出
                        case 10:
                        case 11:
                        case 12:
                            if (chkSou.Checked == true) {
                                createHyou(dt, drKinmu, iKintai);
                            }
                            break;
                        //休出・代出
                        case 14:
                        case 17:
                            if (chkKyuuSyutu.Checked == true) {
                                createHyou(dt, drKinmu, iKintai);
                            }
                            break;
                        //振出
                        case 18:
                            if (chkFurikaeSyutu.Checked == true) {
                                createHyou(dt, drKinmu, iKintai);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row for a qualifying day. iKintai selects the category code (9 gives "1", 10 to
        /// 12 give "2", 14 and 17 give "3", 18 gives "4", anything else gives "0") and the day
        /// count.
        /// </summary>
        private void createHyou(DateTime date, DataRow drKinmu, int iKintai) {
            DataRow wDr = dtRestHyou.NewRow();
            // Both date columns hold the same yyyy/MM/dd text; CellFormatting turns one into a
            // month label and the other into the day and weekday.
            wDr[COL_REST_DATE] = date.ToString("yyyy/MM/dd");
            wDr[COL_REST_DATE_S] = date.ToString("yyyy/MM/dd");
            wDr[COL_REST_KBN_NAME] = kintai.getKintaiKigouString(int.Parse(drKinmu["勤務状況"].ToString()));
            wDr[COL_REST_JIYUU] = drKinmu[COL_REST_JIYUU].ToString();
            // An existing output date is normalised to yyyy/M/d, the same format setOutDate
            // writes.
            if (drKinmu[COL_REST_OUTDATE].ToString() != "") {
                wDr[COL_REST_OUTDATE] = DateTime.Parse(drKinmu[COL_REST_OUTDATE].ToString()).ToString("yyyy/M/d");
            }
            if (iKintai == 9) {
                //欠勤
                wDr[COL_REST_KBN_L] = "1";
            } else if (iKintai == 11 ||
                    iKintai == 10 ||
                    iKintai == 12) {
                //遅刻・早退・外出
                wDr[COL_REST_KBN_L] = "2";
            } else if (iKintai == 14 ||
                iKintai == 17) {
                //休出・代出
                DataRow drChange = Kinmu.getChangeJoho(date);
                // When a substitute-day record exists, its date is appended to the category name,
                // e.g. "(3/15)".
                if (drChange != null) {
                    DateTime dt = DateTime.Parse(drChange["代替年月日"].ToString());
                    wDr[COL_REST_KBN_NAME] = 
                        wDr[COL_REST_KBN_NAME] + "(" + dt.ToString("M/d") + ")";
                }
                wDr[COL_REST_KBN_L] = "3";
            } else if (iKintai == 18) {
                //振出
                DataRow drChange = Kinmu.getChangeJoho(date);
                if (drChange != null) {
                    DateTime dt = DateTime.Parse(drChange["代替年月日"].ToString());
                    wDr[COL_REST_KBN_NAME] = 
                        wDr[COL_REST_KBN_NAME] + "(" + dt.ToString("M/d") + ")";
                }
                wDr[COL_REST_KBN_L] = "4";
            } else {
                //休暇全般
                wDr[COL_REST_KBN_L] = "0";
            }
            wDr[COL_REST_KBN_M] = kintai.getKintaiGrpString(int.Parse(drKinmu["勤務状況"].ToString()));

            //半日休暇の場合0.5
            if (iKintai == 4 ||
                iKintai == 6 ||
                iKintai == 8) {
                // Groups 4, 6 and 8 count as half a day in setTodokede's total, and all others
                // count as one.
                wDr[COL_REST_DAYS] = "0.5";
            } else {
                wDr[COL_REST_DAYS] = "1";
            }

            //曜日の取得
            //曜日を取得
            //0-日曜日、1-月曜日、…
            string dayOfWStr = "";
            int dayOfW = 0;
            CommonParts.getYoubi(date, out dayOfWStr, out dayOfW);
            // The weekday text is stored so the printed sheet can show it without recomputing it.
            wDr[COL_REST_YOUBI] = dayOfWStr;

            dtRestHyou.Rows.Add(wDr);
        }

        //印刷
        private void pdoc_PrintPage(object sender, PrintPageEventArgs e) {
            // Both printDoc and the preview's own document call this, and each call draws the same
            // single sheet.
            drawGraphics(e.Graphics);
        }

        //印刷チェック数が1以上か
        private bool checkPrintNum() {
            // True when at least one row is ticked; a null cell counts as unticked.
            DataGridView tb = dataRest;

            bool checkFlg = false;
            //行数
            int rows = tb.Rows.Count;
            //行
            for (int i = 0; i < rows; i++) {
                //チェック
                if (tb[COL_REST_CHECK, i].Value != null) {
                    if ((bool)tb[COL_REST_CHECK, i].Value) {
                        checkFlg = true;
                        break;
                    }
                }
            }
            return checkFlg;
        }

        /// <summary>
        /// Returns false as soon as a ticked row's stored category code differs from that of the
        /// previous ticked row; matching each neighbour in this way makes all ticked rows match.
        /// With zero or one tick it returns true.
        /// </summary>
        private bool checkPrintKonzai() {
            DataGridView tb = dataRest;

            //行数
            int rows = tb.Rows.Count;
            //直前のチェック済み行
            int prevCheckedIndex = -1;
            for (int i = 0; i < rows; i++) {
                //チェック
                if (tb[COL_REST_CHECK, i].Value != null) {
                    if ((bool)tb[COL_REST_CHECK, i].Value) {
                        if (prevCheckedIndex >= 0) {
                            //直前のチェック済み行の届出分類
                            if (tb[COL_REST_KBN_L, prevCheckedIndex].Value.ToString() != tb[COL_REST_KBN_L, i].Value.ToString()) {
                                return false;
                            }
                        }
                        prevCheckedIndex = i;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Counts ticked rows; btnPrint_Click uses the count to reject an empty selection, and
        /// setTodokede uses it to enforce the maximum.
        /// </summary>
        private int getPrintNum() {
            DataGridView tb = dataRest;

            //行数
            int rows = tb.Rows.Count;
            int num = 0;
            //行
            for (int i = 0; i < rows; i++) {
                //チェック
                if (tb[COL_REST_CHECK, i].Value != null) {
                    if ((bool)tb[COL_REST_CHECK, i].Value) {
                        num++;
                    }
                }
            }
            return num;
        }

        //チェックボックス初期化
        private void iniCheckBox() {
            // Called after each rebuild and after a confirmed print: sets every tick to false,
            // clears the current cell and restores the 24-pixel row height.
            DataGridView tb = dataRest;
            //一度全てのレコードをクリア
            int rows = tb.Rows.Count;
            for (int i = 0; i < rows; i++) {
                tb[COL_REST_CHECK, i].Value = false;
            }

            //カーソールをnullに設定
            tb.CurrentCell = null;

            //行の高さ
            for (int i = 0; i < tb.Rows.Count; i++) {
                tb.Rows[i].Height = 24;
            }
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e) {
            // The column count stays zero until setDataTable runs in Ttf_Load, so picker changes
            // made by setDtp during loading do nothing.
            if (dtRestHyou.Columns.Count == 0) {
                return;
            }

            // Rebuilds, restyles and then clears the ticks, in that order, so the reset applies to
            // the final set of rows.
            createRestHyou();
            setGrid();
            iniCheckBox();

        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e) {
            if (dtRestHyou.Columns.Count == 0) {
                return;
            }
            createRestHyou();
            setGrid();
            iniCheckBox();
        }

        /// <summary>
        /// A filter checkbox change rebuilds the rows and clears the ticks; the column styling from
        /// the last setGrid call stays in place.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e) {
            createRestHyou();
            iniCheckBox();
        }

        /// <summary>
        /// Opens the print-option dialog modally and passes it this form's Settei object.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e) {
            FPrOp form = new FPrOp();

            form.settei = this.Settei;
            form.ShowDialog();
        }

        /// <summary>
        /// Rejects an empty selection, then validates and collects the rows through setTodokede. It
        /// then shows a one-page portrait preview that draws with pdoc_PrintPage, and records
        /// output dates and clears ticks only when the preview reports PrintFlg.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                if (getPrintNum() == 0) {
                    MessageBox.Show("届出書が選択されていません。" +
                    "\r\n" + "印刷対象にチェックをつけてください。",
                        "選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //プリントチェック
                string retStr = "";
                bool fRet = setTodokede(out retStr);
                if (fRet == false) {
                    printErrFlg = true;
                    printErrMsg = retStr;
                } else {
                    printErrFlg = false;
                }

                if (printErrFlg) {
                    MessageBox.Show(printErrMsg, "印刷エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //プレビュー
                FPrPrev f = new FPrPrev(880, 1300); 
                f.pdoc = new System.Drawing.Printing.PrintDocument();
                f.DispTitle = "届出";
                f.MaxPage = 1;
                f.Landscape = false;
                f.printOpt = Settei.PrintOpt;
                f.StopFlg = false;

                //イベントハンドラに、印刷処理に使用するメソッドを追加
                f.pdoc.PrintPage +=
                    new System.Drawing.Printing.PrintPageEventHandler(pdoc_PrintPage);
                f.ShowDialog();

                // setOutDate must run before iniCheckBox because it finds the rows to stamp by
                // their ticks.
                if (f.PrintFlg) {
                    setOutDate();
                    iniCheckBox();
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        //出力日日時を設定
        private void setOutDate() {
            // For each ticked row, writes today's date as yyyy/M/d into the day's work record and
            // into the grid cell, so the output-date column updates at once.
            DataGridView tb = dataRest;
            int rows = tb.Rows.Count;
            for (int i = 0; i < rows; i++) {
                //チェック
                if (tb[COL_REST_CHECK, i].Value != null) {
                    if ((bool)tb[COL_REST_CHECK, i].Value) {
                        string date = tb[COL_REST_DATE, i].Value.ToString();
                        if (date != "") {
                            DateTime wDate = DateTime.Parse(date);
                            //勤務情報を取得
                            DataRow wDr = Kinmu.getWorkJoho(wDate);
                            wDr[COL_REST_OUTDATE] = DateTime.Now.ToString("yyyy/M/d");
                            tb[COL_REST_OUTDATE, i].Value = DateTime.Now.ToString("yyyy/M/d");
                        }
                    }
                }
            }
        }

        //閉じる
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e) {
            // CanFocus is false while the form is not yet visible, so year selections made during
            // loading do not call setDtp; Ttf_Load calls setDtp itself.
            if (this.CanFocus == false) return;

            setDtp();
        }

        private void btnBefore_Click(object sender, EventArgs e) {
            // Moves the year selection within the list bounds; the resulting SelectedIndexChanged
            // recalculates the period and rebuilds the grid.
            if (cmbYear.SelectedIndex > 0) {
                cmbYear.SelectedIndex -= 1;
            }
        }

        private void btnNext_Click(object sender, EventArgs e) {
            if (cmbYear.SelectedIndex < cmbYear.Items.Count - 1) {
                cmbYear.SelectedIndex += 1;
            }
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Clicking any menu item clears the grid's current cell.
            dataRest.CurrentCell = null;
        }

        /// <summary>
        /// Toggles the tick on mouse down because every grid column, the checkbox one included, is
        /// read-only; a null value counts as unticked. InvalidateRow repaints the whole row so the
        /// yellow highlight follows the new state.
        /// </summary>
        private void dataRest_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            DataGridView tb = (DataGridView)sender;

            //列見出し、行見出しは除く
            if (e.ColumnIndex < 0 || e.RowIndex < 0) {
                return;
            }
            if (tb.Columns[e.ColumnIndex].Name == COL_REST_CHECK) {
                if (tb[COL_REST_CHECK, e.RowIndex].Value == null ||
                    (bool)tb[COL_REST_CHECK, e.RowIndex].Value == false) {
                    tb[COL_REST_CHECK, e.RowIndex].Value = true;
                } else {
                    tb[COL_REST_CHECK, e.RowIndex].Value = false;
                }
                tb.InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Releases the designer-created components, such as the image list and tool tip, along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// The date pickers and the dash label are hidden, so the period comes only from the year
        /// combo. The five filter checkboxes start ticked and share chk_CheckedChanged, and
        /// Ttf_Load and the grid's mouse, painting and formatting handlers are attached here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FUnStandardList));
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.label2 = new Label();
            this.dataRest = new DataGridView();
            this.imageList = new ImageList(this.components);
            this.chkKyuuka = new CheckBox();
            this.chkKekkin = new CheckBox();
            this.chkSou = new CheckBox();
            this.chkKyuuSyutu = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.printDoc = new PrintDocument();
            this.chkFurikaeSyutu = new CheckBox();
            this.menuStrip = new MenuStrip();
            this.btnBefore = new ToolStripButton();
            this.cmbYear = new ToolStripComboBox();
            this.btnNext = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.btnPrintOption = new ToolStripButton();
            this.label3 = new Label();
            this.label4 = new Label();
            ((ISupportInitialize)(this.dataRest)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpStart
            // 
            this.dtpStart.CalendarTitleBackColor = Color.Gray;
            this.dtpStart.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dtpStart.Location = new Point(316, 184);
            this.dtpStart.Margin = new Padding(4);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new Size(185, 24);
            this.dtpStart.TabIndex = 1;
            this.dtpStart.Visible = false;
            this.dtpStart.ValueChanged += new EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CalendarTitleBackColor = Color.Gray;
            this.dtpEnd.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dtpEnd.Location = new Point(535, 184);
            this.dtpEnd.Margin = new Padding(4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(185, 24);
            this.dtpEnd.TabIndex = 2;
            this.dtpEnd.Visible = false;
            this.dtpEnd.ValueChanged += new EventHandler(this.dtpEnd_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(507, 190);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "－";
            this.label2.Visible = false;
            // 
            // dataRest
            // 
            this.dataRest.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataRest.BackgroundColor = Color.White;
            this.dataRest.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataRest.Location = new Point(12, 102);
            this.dataRest.Margin = new Padding(4);
            this.dataRest.Name = "dataRest";
            this.dataRest.RowTemplate.Height = 21;
            this.dataRest.Size = new Size(683, 527);
            this.dataRest.TabIndex = 7;
            this.dataRest.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataRest_CellMouseDown);
            this.dataRest.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataRest_RowPostPaint);
            this.dataRest.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataRest_CellFormatting);
            this.dataRest.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataRest_CellPainting);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "option.ico");
            this.imageList.Images.SetKeyName(1, "printerTate.ico");
            // 
            // chkKyuuka
            // 
            this.chkKyuuka.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.chkKyuuka.Checked = true;
            this.chkKyuuka.CheckState = CheckState.Checked;
            this.chkKyuuka.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkKyuuka.Location = new Point(152, 60);
            this.chkKyuuka.Margin = new Padding(4);
            this.chkKyuuka.Name = "chkKyuuka";
            this.chkKyuuka.Size = new Size(106, 29);
            this.chkKyuuka.TabIndex = 10;
            this.chkKyuuka.Text = "休暇全般";
            this.chkKyuuka.TextAlign = ContentAlignment.MiddleCenter;
            this.chkKyuuka.UseVisualStyleBackColor = false;
            this.chkKyuuka.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // chkKekkin
            // 
            this.chkKekkin.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.chkKekkin.Checked = true;
            this.chkKekkin.CheckState = CheckState.Checked;
            this.chkKekkin.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkKekkin.Location = new Point(266, 60);
            this.chkKekkin.Margin = new Padding(4);
            this.chkKekkin.Name = "chkKekkin";
            this.chkKekkin.Size = new Size(73, 29);
            this.chkKekkin.TabIndex = 11;
            this.chkKekkin.Text = "欠勤";
            this.chkKekkin.TextAlign = ContentAlignment.MiddleCenter;
            this.chkKekkin.UseVisualStyleBackColor = false;
            this.chkKekkin.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // chkSou
            // 
            this.chkSou.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.chkSou.Checked = true;
            this.chkSou.CheckState = CheckState.Checked;
            this.chkSou.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkSou.Location = new Point(346, 60);
            this.chkSou.Margin = new Padding(4);
            this.chkSou.Name = "chkSou";
            this.chkSou.Size = new Size(124, 29);
            this.chkSou.TabIndex = 12;
            this.chkSou.Text = "遅・早・外";
            this.chkSou.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSou.UseVisualStyleBackColor = false;
            this.chkSou.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // chkKyuuSyutu
            // 
            this.chkKyuuSyutu.BackColor = Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.chkKyuuSyutu.Checked = true;
            this.chkKyuuSyutu.CheckState = CheckState.Checked;
            this.chkKyuuSyutu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkKyuuSyutu.Location = new Point(476, 60);
            this.chkKyuuSyutu.Margin = new Padding(4);
            this.chkKyuuSyutu.Name = "chkKyuuSyutu";
            this.chkKyuuSyutu.Size = new Size(128, 29);
            this.chkKyuuSyutu.TabIndex = 13;
            this.chkKyuuSyutu.Text = "休出・代出";
            this.chkKyuuSyutu.TextAlign = ContentAlignment.MiddleCenter;
            this.chkKyuuSyutu.UseVisualStyleBackColor = false;
            this.chkKyuuSyutu.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new PrintPageEventHandler(this.pdoc_PrintPage);
            // 
            // chkFurikaeSyutu
            // 
            this.chkFurikaeSyutu.BackColor = Color.WhiteSmoke;
            this.chkFurikaeSyutu.Checked = true;
            this.chkFurikaeSyutu.CheckState = CheckState.Checked;
            this.chkFurikaeSyutu.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkFurikaeSyutu.Location = new Point(610, 60);
            this.chkFurikaeSyutu.Margin = new Padding(4);
            this.chkFurikaeSyutu.Name = "chkFurikaeSyutu";
            this.chkFurikaeSyutu.Size = new Size(82, 29);
            this.chkFurikaeSyutu.TabIndex = 18;
            this.chkFurikaeSyutu.Text = "振出";
            this.chkFurikaeSyutu.TextAlign = ContentAlignment.MiddleCenter;
            this.chkFurikaeSyutu.UseVisualStyleBackColor = false;
            this.chkFurikaeSyutu.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.AutoSize = false;
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.btnBefore,
            this.cmbYear,
            this.btnNext,
            this.toolStripButton1,
            this.btnPrint,
            this.btnPrintOption});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new Padding(8, 2, 0, 2);
            this.menuStrip.ShowItemToolTips = true;
            this.menuStrip.Size = new Size(708, 36);
            this.menuStrip.TabIndex = 19;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // btnBefore
            // 
            this.btnBefore.BackColor = Color.Transparent;
            this.btnBefore.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBefore.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnBefore.ForeColor = Color.White;
            this.btnBefore.Image = ((Image)(resources.GetObject("btnBefore.Image")));
            this.btnBefore.ImageTransparentColor = Color.Magenta;
            this.btnBefore.Margin = new Padding(2, 1, 0, 2);
            this.btnBefore.Name = "btnBefore";
            this.btnBefore.Size = new Size(23, 29);
            this.btnBefore.Text = "<<";
            this.btnBefore.ToolTipText = "前年";
            this.btnBefore.Click += new EventHandler(this.btnBefore_Click);
            // 
            // cmbYear
            // 
            this.cmbYear.AutoSize = false;
            this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new Font("メイリオ", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new Size(121, 33);
            this.cmbYear.SelectedIndexChanged += new EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.ForeColor = Color.White;
            this.btnNext.Image = ((Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(23, 29);
            this.btnNext.Text = ">>";
            this.btnNext.ToolTipText = "翌年";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(5, 1, 5, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(72, 29);
            this.toolStripButton1.Text = "閉じる";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = ToolStripItemAlignment.Right;
            this.btnPrint.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Margin = new Padding(10, 1, 50, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(142, 29);
            this.btnPrint.Text = "印刷＆プレビュー";
            this.btnPrint.ToolTipText = "印刷";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPrintOption
            // 
            this.btnPrintOption.Alignment = ToolStripItemAlignment.Right;
            this.btnPrintOption.Font = new Font("メイリオ", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnPrintOption.Image = ((Image)(resources.GetObject("btnPrintOption.Image")));
            this.btnPrintOption.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrintOption.ImageTransparentColor = Color.Magenta;
            this.btnPrintOption.Margin = new Padding(10, 1, 10, 2);
            this.btnPrintOption.Name = "btnPrintOption";
            this.btnPrintOption.Size = new Size(128, 29);
            this.btnPrintOption.Text = "印字オプション";
            this.btnPrintOption.ToolTipText = "印字オプション";
            this.btnPrintOption.Click += new EventHandler(this.btnOption_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(217, 633);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(478, 23);
            this.label3.TabIndex = 21;
            this.label3.Text = "・同じグループの届出は１枚にまとめて印刷できます。（最大10件）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(65, 64);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 23);
            this.label4.TabIndex = 22;
            this.label4.Text = "グループ：";
            // 
            // FUnStandardList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(708, 665);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.chkFurikaeSyutu);
            this.Controls.Add(this.chkKyuuSyutu);
            this.Controls.Add(this.chkSou);
            this.Controls.Add(this.chkKekkin);
            this.Controls.Add(this.chkKyuuka);
            this.Controls.Add(this.dataRest);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FUnStandardList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " 届出リスト";
            this.Load += new EventHandler(this.Ttf_Load);
            ((ISupportInitialize)(this.dataRest)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
