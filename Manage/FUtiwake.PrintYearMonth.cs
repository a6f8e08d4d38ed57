/*
 * Prints the per-person and per-process breakdown grids one page at a time, and builds, formats
 * and handles input for the yearly and monthly summary grids of the same form. A print starts in
 * btnPrintUtiwakeTantou_Click, which sets the shared pageNo and lastPageNo fields and gives a new
 * PrintDocument to the preview dialog. Each PrintPage event then reaches pdoc_PrintPageUtiwakeCom,
 * which draws the grid rows for the current pageNo and then advances or resets that counter.
 * createUtiwakeYearGrid builds one column per calendar year, and createUtiwakeMonthGrid fills the
 * month columns for whichever year column is current in gUtiwakeYear, so it has to run after the
 * year grid has a current cell. The CellFormatting handlers turn the raw totals in row 1 into
 * display units, grey out headers whose total is empty and tint the column for the present year or
 * month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using Common;
using Datas;
using Print;
using Pattern;

namespace Manage
{
    public partial class FUtiwake : Form
    {
        /// <summary>
        /// プロジェクト実施工数 内訳印刷画面
        /// </summary>
        private void btnPrintUtiwakeTantou_Click(object sender, EventArgs e)
        {
            // Only gUtiwakeTantou is printed from this button, and the page handler wired below
            // reads the same grid through pdoc_PrintPageUtiwakeTantou.
            DataGridView g = gUtiwakeTantou;
            try
            {
                // With no data source or no rows there is nothing to lay out, so no preview opens.
                if (g.DataSource == null || g.RowCount == 0) return;
                // pageNo and lastPageNo are form fields that the page handler reads on every
                // PrintPage event, so they must be set before the preview starts drawing.
                pageNo = 1;
                // Ceiling division of rows by rows per page: with 25 rows and MaxRowTate at 10,
                // (24 / 10) + 1 = 3 pages, while 20 rows give (19 / 10) + 1 = 2.
                lastPageNo = ((g.RowCount - 1) / MaxRowTate) + 1;

                FPrPrev fpr = new FPrPrev(880, 1300);
                fpr.pdoc = new PrintDocument();
                fpr.DispTitle = "プロジェクト実施工数 内訳";
                fpr.MaxPage = lastPageNo;
                fpr.Landscape = false;
                fpr.printOpt = clpmSettei.PrintOpt;
                // The handler is attached to a PrintDocument created on this click, so each
                // preview has exactly one subscription.
                fpr.pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageUtiwakeTantou);

                fpr.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-05");
            }
        }

        /// <summary>
        /// Page handler for the per-process grid; it only forwards the grid, and the shared drawer
        /// branches on the grid's Name.
        /// </summary>
        private void pdoc_PrintPageUtiwakeKoutei(object sender, PrintPageEventArgs e)
        {
            pdoc_PrintPageUtiwakeCom(gUtiwakeKoutei, e);
        }

        /// <summary>
        /// Page handler for the per-person grid, wired by btnPrintUtiwakeTantou_Click.
        /// </summary>
        private void pdoc_PrintPageUtiwakeTantou(object sender, PrintPageEventArgs e)
        {
            pdoc_PrintPageUtiwakeCom(gUtiwakeTantou, e);
        }

        /// <summary>
        /// Draws one page: the heading, project name, period and, for the per-person grid, the
        /// selected process, then a ruled table holding the rows for this page, with a bar under
        /// each cumulative figure. It depends on pageNo and lastPageNo set by the caller, and it
        /// updates pageNo itself at the end of each page.
        /// </summary>
        private void pdoc_PrintPageUtiwakeCom(DataGridView g, PrintPageEventArgs e)
        {
            try
            {
                Font fFmt7 = new Font("ＭＳ ゴシック", 6);
                Font fFmt8 = new Font("ＭＳ ゴシック", 7);
                Font fFmt10 = new Font("ＭＳ ゴシック", 9);
                Font fMin9 = new Font("ＭＳ 明朝", 9);
                Font fGoth10 = new Font("ＭＳ ゴシック", 10);
                Font fMin10 = new Font("ＭＳ 明朝", 10);
                Font fGoth12 = new Font("ＭＳ ゴシック", 12);
                Font fMin12 = new Font("ＭＳ 明朝", 12);
                Font fMin16 = new Font("ＭＳ 明朝", 16);

                Pen penS = new Pen(Brushes.Black);
                // penT is 2 units wide and is used only for the rule above the second row of each
                // page.
                Pen penT = new Pen(Brushes.Black, 2);
                Pen penJ = new Pen(Brushes.Black);
                penJ.DashStyle = DashStyle.Dash;

                // プリント用の定数設定
                int PRINT_X = 95;           // 罫線の起点
                int PRINT_Y = 55;           // 罫線の起点

                // In use, TITLE_Y, PERIOD_X, UNIT_WIDTH and GRID_X are vertical offsets below
                // PRINT_Y, and TITLE_X, PERIOD_Y and UNIT_Y are box heights: the title band sits
                // at y = 55 + 40 = 95 and is 40 tall, the period band at 55 + 80 = 135 and 35
                // tall, and the table at 55 + 130 = 185.
                int TITLE_X = 40;           // プロジェクト名称欄の高さ
                int TITLE_WIDTH = 130;      // プロジェクト名称欄の表示項目タイトル領域の長さ
                int TITLE_WIDTH_ALL = 660;  // プロジェクト名称欄の罫線長さ
                int TITLE_Y = 40;           // プロジェクト名称欄の高さ

                int PERIOD_X = 80;           // 対象年月欄の高さ
                int PERIOD_WIDTH = 130;      // 対象年月欄の表示項目タイトル領域の長さ
                int PERIOD_WIDTH_ALL = 440; // 対象年月欄の罫線長さ
                int PERIOD_Y = 35;          // 対象年月欄の高さ

                // The process box shares the period band's row: it starts at x = 95 + 440 = 535,
                // its shaded label part runs to 95 + 540 = 635, and the frame is 220 wide, so it
                // ends at 755.
                int UNIT_X = 440;           // 社員別、工程別欄の横位置
                int UNIT_WIDTH = 80;        // 社員別、工程別欄の縦位置
                int UNIT_WIDTH_ALL = 540;   // 社員別、工程別欄の表示項目タイトル領域の右端
                int UNIT_WIDTH_ALL_1 = 220; // 社員別、工程別欄の罫線長さ
                int UNIT_Y = 35;            // 社員別、工程別欄の高さ

                int GRID_X = 130;           // グリッドの表示位置
                int GRID_WIDTH = 600;       // グリッドの列幅総計（初期値）
                // These match the two fixed column widths set below: 144 + 261 = 405 for the
                // per-process print and 190 + 261 = 451 for the per-person print.
                int GRID_WIDTH_1 = 405;
                int GRID_WIDTH_2 = 451;

                int pageNo_X = 0;             // ページ表示位置
                int pageNo_Y = 10;             // ページ表示高さ
                int logo_Y = 1030;          // ロゴの表示高さ

                int GRID_X_HEIGHT = 22;     // グリッドのヘッダ高さ
                // A row is 37 units tall; the header band is 22 units, followed by a 2-unit gap
                // before the first row.
                int GRID_ROW_HEIGHT = 37;     // グリッドの行高さ

                int rowCount = 0;
                int x = 0, y = 0;

                int iColCount = PrintTool.getDisplayColumns(g);     // 1ページあたりの印刷列数
                DataTable dtDispColumns = PrintTool.getDisplayColumnsIndex(g, H_x, H_y);
                // Only the last page can be short: with 25 rows and MaxRowTate at 10, page 3 gets
                // ((25 - 1) % 10) + 1 = 5 rows, while 20 rows give (19 % 10) + 1 = 10, a full last
                // page.
                if (lastPageNo == pageNo)
                    rowCount = ((g.RowCount - 1) % MaxRowTate) + 1;
                else
                    rowCount = MaxRowTate;

                int sumWidthAll = PrintTool.getDisplayColumnsWidth(g, H_x, H_y);
                // The table height follows the rows on this page, so the frame and column lines
                // shrink on a short last page.
                int dataHeight = (GRID_ROW_HEIGHT * rowCount);

                // The first two display columns get fixed print widths whatever their on-screen
                // widths are, and sumWidthAll is replaced by their sum, so the frame and
                // horizontal rules span exactly those two columns; the column table must have at
                // least two rows here.
                if (g.Name == "gUtiwakeKoutei")
                {
                    dtDispColumns.Rows[0]["幅"] = 144;      // 工程
                    dtDispColumns.Rows[1]["幅"] = 261;

                    sumWidthAll = GRID_WIDTH_1;
                }
                else
                {
                    dtDispColumns.Rows[0]["幅"] = 190;      // 社員
                    dtDispColumns.Rows[1]["幅"] = 261;

                    sumWidthAll = GRID_WIDTH_2;
                }


                // Runs after the widths are overwritten; the 開始位置 and 幅 values read in the loops
                // below both come from this same table.
                PrintTool.setStartPosition(dtDispColumns);

                //*-----------------------------*
                //*         プロジェクト名、単位
                //*-----------------------------*
                e.Graphics.FillRectangle(Brushes.WhiteSmoke, (PRINT_X), PRINT_Y + TITLE_Y, TITLE_WIDTH, TITLE_X);
                // The shaded label cell is 130 wide inside a 660-wide frame, and the vertical line
                // at PRINT_X + 130 divides label from value.
                e.Graphics.DrawRectangle(penS, PRINT_X, PRINT_Y + TITLE_Y, TITLE_WIDTH_ALL, TITLE_X);
                e.Graphics.DrawLine(penS, PRINT_X + TITLE_WIDTH, PRINT_Y + TITLE_Y, PRINT_X + TITLE_WIDTH, PRINT_Y + TITLE_Y + TITLE_X);

                //*-----------------------------*
                //*         年月項目
                //*-----------------------------*
                e.Graphics.FillRectangle(Brushes.WhiteSmoke, (PRINT_X), PRINT_Y + PERIOD_X, PERIOD_WIDTH, PERIOD_Y);
                // Same pattern in the next band, 440 wide, so it ends at x = 535, where the
                // process box of the per-person print begins.
                e.Graphics.DrawRectangle(penS, PRINT_X, PRINT_Y + PERIOD_X, PERIOD_WIDTH_ALL, PERIOD_Y);
                e.Graphics.DrawLine(penS, PRINT_X + PERIOD_WIDTH, PRINT_Y + PERIOD_X, PRINT_X + PERIOD_WIDTH, PRINT_Y + PERIOD_X + PERIOD_Y);

                //*-----------------------------*
                //*         工程項目
                //*-----------------------------*
                if (g.Name == "gUtiwakeTantou")
                {
                    // Only the per-person print shows the process it is filtered to; the
                    // per-process print leaves this area blank.
                    e.Graphics.FillRectangle(Brushes.WhiteSmoke, PRINT_X + UNIT_X, PRINT_Y + UNIT_WIDTH, (UNIT_WIDTH_ALL) - UNIT_X, (UNIT_Y));
                    e.Graphics.DrawRectangle(penS, PRINT_X + UNIT_X, PRINT_Y + UNIT_WIDTH, UNIT_WIDTH_ALL_1, UNIT_Y);
                    e.Graphics.DrawLine(penS, PRINT_X + UNIT_WIDTH_ALL, PRINT_Y + UNIT_WIDTH, PRINT_X + UNIT_WIDTH_ALL, PRINT_Y + UNIT_WIDTH + UNIT_Y);
                }

                //*-----------------------------*
                //*         表
                //*-----------------------------*

                e.Graphics.FillRectangle(Brushes.WhiteSmoke, (PRINT_X), PRINT_Y + GRID_X, sumWidthAll, GRID_X_HEIGHT);
                // The frame spans the 22-unit header, the 2-unit gap and every row on this page:
                // with 5 rows its height is 24 + 185 = 209.
                e.Graphics.DrawRectangle(penS, (PRINT_X), (PRINT_Y + GRID_X), sumWidthAll, (GRID_X_HEIGHT + 2) + (dataHeight));

                string sNo = "";
                int n = 0;
                int m = 0;

                // Each column's left edge is drawn as two segments, one through the header band
                // and one through the data area, leaving the 2-unit gap open so the two horizontal
                // rules around it read as a double line.
                for (int i = 0; i < iColCount; i++)
                {
                    sNo = dtDispColumns.Rows[i]["開始位置"].ToString();
                    string sWidth = dtDispColumns.Rows[i]["幅"].ToString();
                    n = Int32.Parse(sNo);
                    m = Int32.Parse(sWidth);

                    e.Graphics.DrawLine(penS, new Point(PRINT_X + (n), (PRINT_Y + GRID_X)), new Point((PRINT_X + (n)), (PRINT_Y + GRID_X_HEIGHT + GRID_X)));
                    e.Graphics.DrawLine(penS, new Point(PRINT_X + (n), (PRINT_Y + GRID_X_HEIGHT) + 2 + GRID_X), new Point((PRINT_X + (n)), PRINT_Y + (GRID_X_HEIGHT + 2 + dataHeight) + (GRID_X)));
                }

                // Bottom of the header band; the rule drawn for row 0 lies 2 units below it.
                e.Graphics.DrawLine(penS, new Point(PRINT_X, PRINT_Y + GRID_X_HEIGHT + GRID_X), new Point(PRINT_X + sumWidthAll, PRINT_Y + GRID_X_HEIGHT + GRID_X));
                // A rule is drawn at the top of each row, and the frame supplies the bottom edge.
                // The rule above row index 1 uses the thick pen, which sets the first row of every
                // page apart from the rest.
                for (int row = 0; row < rowCount; row++)
                {
                    if (row == 1)
                        e.Graphics.DrawLine(penT, new Point(PRINT_X, (PRINT_Y + GRID_X_HEIGHT + 2 + (GRID_ROW_HEIGHT * row) + GRID_X)), new Point(PRINT_X + sumWidthAll, (PRINT_Y + GRID_X_HEIGHT + 2 + (GRID_ROW_HEIGHT * row) + GRID_X)));
                    else
                        e.Graphics.DrawLine(penS, new Point(PRINT_X, (PRINT_Y + GRID_X_HEIGHT + 2 + (GRID_ROW_HEIGHT * row) + GRID_X)), new Point(PRINT_X + sumWidthAll, (PRINT_Y + GRID_X_HEIGHT + 2 + (GRID_ROW_HEIGHT * row) + GRID_X)));
                }


                //*-----------------------------*
                //*         ロゴ
                //*-----------------------------*
                if (APP_MODE != "Pro" && !LOGO_NOT_DISP)
                    e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)サンプルソフト ラボ】", fFmt10, Brushes.Black, new Point(PRINT_X + pageNo_X + 10, PRINT_Y + logo_Y));
                else if (clpmSettei.Data.LicenceCompany != "")
                    e.Graphics.DrawString("[ " + clpmSettei.Data.LicenceCompany + " ]", fFmt8, Brushes.Black, new Point(PRINT_X + pageNo_X + 10 - 5, PRINT_Y + logo_Y));

                //*-----------------------------*
                //*         タイトル 
                //*-----------------------------*
                string Title = "";
                // The heading is chosen by grid Name, and any grid other than gUtiwakeKoutei gets
                // the per-person heading.
                if (g.Name == "gUtiwakeKoutei")
                    Title = "プロジェクト実績工数 内訳（工程別）";
                else
                    Title = "プロジェクト実績工数 内訳（社員別）";

                e.Graphics.DrawString(Title, fMin16, Brushes.Black, new Point(PRINT_X + 5, PRINT_Y));


                //*-----------------------------*
                //* テキスト描画 プロジェクト名称
                //*-----------------------------*
                e.Graphics.DrawString("プロジェクト名", fMin10, Brushes.Black, new Point(PRINT_X + PrintTool.getCenterDisplay(e.Graphics, fMin10, TITLE_WIDTH, "プロジェクト名"),
                                                                                PRINT_Y + TITLE_Y + 12));

                // The project name is fitted by getReturnDisplay to the value width of 660 - 130 =
                // 530 with the argument 2, then centred vertically in the 40-unit band.
                string prjctName = PrintTool.getReturnDisplay(e.Graphics, fGoth12, TITLE_WIDTH_ALL - TITLE_WIDTH, 2, this.getCurrentProjectName());
                e.Graphics.DrawString(prjctName, fGoth12, Brushes.Black, new Point(PRINT_X + TITLE_WIDTH + 8,
                                                                                PRINT_Y + TITLE_Y + 1 + PrintTool.getCenterDisplayHeight(e.Graphics, fGoth12, TITLE_X, prjctName)));


                //*-----------------------------*
                //* テキスト描画 対象年月                     
                //*-----------------------------*
                e.Graphics.DrawString("対象年月", fMin10, Brushes.Black, new Point(PRINT_X + PrintTool.getCenterDisplay(e.Graphics, fMin10, PERIOD_WIDTH, "対象年月"),
                                                                                PRINT_Y + PERIOD_X + 10));


                // Stays empty, so the period cell prints blank, when getCurrentMonthUtiwake
                // returns a fromDate in year 1, the DateTime default.
                string targetPeriod = "";

                DateTime fromDate, toDate;
                this.getCurrentMonthUtiwake(this.getCurrentProjectName(), out fromDate, out toDate);
                if (fromDate.Year != 1)
                {
                    // A range inside one month prints a single year and month. Otherwise both ends
                    // are widened to whole months, from the first day of the from-month to the
                    // last day of the to-month (first of the following month minus one day),
                    // before getMonthDiff counts them, and that count goes in brackets.
                    if (fromDate.ToString("yyyy/M") == toDate.ToString("yyyy/M"))
                        targetPeriod = fromDate.ToString("yyyy年M月");
                    else
                    {
                        DateTime from = new DateTime(fromDate.Year, fromDate.Month, 1);
                        DateTime to = new DateTime(toDate.Year, toDate.Month, 1).AddMonths(1).AddDays(-1);
                        long month = getMonthDiff(from, to);
                        targetPeriod = fromDate.ToString("yyyy年M月") + "～" + toDate.ToString("yyyy年M月") + "（" + month.ToString() + "ヶ月間）";
                    }
                }
                e.Graphics.DrawString(targetPeriod, fGoth12, Brushes.Black, new Point(PRINT_X + PERIOD_WIDTH + 8,
                                                                                PRINT_Y + PERIOD_X + 9));


                //*-----------------------------*
                //*         テキスト描画 社員別、工程別
                //*-----------------------------*
                if (g.Name == "gUtiwakeTantou")
                {
                    // The label is centred in the 100-unit shaded part (540 - 440), and the value
                    // from getCurrentKoutei starts just right of the divider at x = 635.
                    e.Graphics.DrawString(COL_KOUTEI, fMin10, Brushes.Black, new Point(PRINT_X + UNIT_X + PrintTool.getCenterDisplay(e.Graphics, fMin10, (UNIT_WIDTH_ALL) - UNIT_X, COL_KOUTEI),
                                                                                    PRINT_Y + UNIT_WIDTH + 10));

                    e.Graphics.DrawString(this.getCurrentKoutei(), fGoth12, Brushes.Black, new Point(PRINT_X + UNIT_WIDTH_ALL + 3,
                                                                                                PRINT_Y + UNIT_WIDTH + 9));

                }

                //*-----------------------------*
                //*         テキスト描画 見出し
                //*-----------------------------*

                //*項目名
                int iCol = 0;
                // Headers are drawn for every row of the column table, each fitted to its width by
                // getReturnDisplay with the argument 1 and centred, 4 units below the top of the
                // table.
                int dataRows = dtDispColumns.Rows.Count;

                for (int j = 0; j < dataRows; j++)
                {
                    string headerText = dtDispColumns.Rows[j]["ヘッダ"].ToString();
                    sNo = dtDispColumns.Rows[j]["開始位置"].ToString();
                    string sWidth = dtDispColumns.Rows[j]["幅"].ToString();

                    x = Int32.Parse(sNo);
                    y = Int32.Parse(sWidth);

                    e.Graphics.DrawString(PrintTool.getReturnDisplay(e.Graphics, fMin10, y, 1, headerText), fMin10, Brushes.Black, new Point(PRINT_X + x +
                                                                                                                                            PrintTool.getCenterDisplay(e.Graphics, fMin10, y, headerText),
                                                                                                                                         PRINT_Y + GRID_X + 4));
                    iCol++;
                }

                //*-----------------------------*
                //* テキスト描画 内容
                //*-----------------------------*
                int gProductCount = dataRows;

                string sFindColNm = "";
                string sFindColData = "";
                string sFindColData2 = "";

                // i is the row on this page, and the grid row it reads is i + (pageNo - 1) *
                // MaxRowTate: with MaxRowTate at 10, page 2 row 3 reads grid row 13. Text sits 13
                // units into each row, so row 0 is drawn at 55 + 130 + 22 + 13 = 220.
                for (int i = 0; i < rowCount; i++)
                {
                    iCol = 0;
                    for (int j = 0; j < gProductCount; iCol++, j++)
                    {
                        sFindColNm = dtDispColumns.Rows[j]["列名"].ToString();

                        sNo = dtDispColumns.Rows[j]["開始位置"].ToString();
                        string sWidth = dtDispColumns.Rows[j]["幅"].ToString();

                        x = Int32.Parse(sNo);
                        y = Int32.Parse(sWidth);

                        // FormattedValue is the text the grid shows and is used for printing;
                        // Value is the raw cell content, which the cumulative column parses as a
                        // number and converts itself.
                        sFindColData = g[sFindColNm, i + (pageNo - 1) * MaxRowTate].FormattedValue.ToString();
                        sFindColData2 = g[sFindColNm, i + (pageNo - 1) * MaxRowTate].Value.ToString();

                        switch (sFindColNm)
                        {
                            // Name columns are printed left-aligned with a 5-unit inset and fitted
                            // to the column width.
                            case COL_KOUTEI:
                            case "社員名":
                                e.Graphics.DrawString(PrintTool.getReturnDisplay(e.Graphics, fGoth12, y, 1, sFindColData), fGoth12, Brushes.Black, new Point(PRINT_X + x + 5,
                                                                                                                    PRINT_Y + GRID_X + GRID_X_HEIGHT + (GRID_ROW_HEIGHT * i) + 13));
                                break;

                            case "実績累計":
                                // With MASK on, grid rows at or beyond MASK_ROW_COUNT print ***
                                // instead of the figure. Other rows convert the parsed raw value,
                                // 0 if it does not parse, through exchangeUnitDisp or
                                // exchangeUnitDispMarume, depending on whether UNIT_DISP_MARUME is
                                // 0.
                                if (MASK && i + (pageNo - 1) * MaxRowTate >= MASK_ROW_COUNT)
                                {
                                    sFindColData = "***";
                                }
                                else
                                {
                                    double dColData = 0;
                                    Double.TryParse(sFindColData2, out dColData);

                                    if (UNIT_DISP_MARUME == 0)
                                        sFindColData = Common.CommonParts.exchangeUnitDisp(unitMode, optData.time, dColData);
                                    else
                                        sFindColData = Common.CommonParts.exchangeUnitDispMarume(unitMode, optData.time, dColData);
                                }

                                // The figure is right-aligned in its column by the offset from
                                // getRightDisplay.
                                e.Graphics.DrawString(PrintTool.getReturnDisplay(e.Graphics, fGoth12, y, 1, sFindColData), fGoth12, Brushes.Black, new Point(PRINT_X + x + PrintTool.getRightDisplay(e.Graphics, fGoth12, y, sFindColData),
                                                                                                                PRINT_Y + GRID_X + GRID_X_HEIGHT + (GRID_ROW_HEIGHT * i) + 13));

                                //グラフ棒描画
                                double drawData = 0;
                                // The bar length comes from the raw cell value, not from the text
                                // drawn above.
                                Double.TryParse(g["実績累計", i + (pageNo - 1) * MaxRowTate].Value.ToString(), out drawData);

                                SizeF sizeDrawdata = e.Graphics.MeasureString(sFindColData, fGoth12);
                                // The bar fills the width the text leaves free, scaled so that 125
                                // percent would fill it: a 261-wide column with text 61 wide gives
                                // 200 / 125 = 1.6, and a row holding half the total gets 50 * 1.6
                                // = 80, plus 2, so 82 units.
                                double dGraph = y - sizeDrawdata.Width;
                                double dGraphShift = 125;
                                double dFixedScale = dGraph / dGraphShift;
                                double dTotalData = 0;
                                // The whole is the total kept for the grid being printed, so each
                                // bar shows its row's share of that total.
                                if (g.Name == "gUtiwakeKoutei")
                                    dTotalData = totalKousuuKoutei;
                                else
                                    dTotalData = totalKousuuTantou;

                                // Zero, negative or unparseable values draw no bar. A positive one
                                // gets 2 extra units, so even a tiny share stays visible, and it
                                // is 7 units tall, starting 17 units into the row, just below the
                                // text.
                                if (drawData > 0)
                                {
                                    double draw = drawData / dTotalData * 100 * (dFixedScale);
                                    Rectangle rect = new Rectangle(PRINT_X + x, PRINT_Y + GRID_X + GRID_X_HEIGHT + (GRID_ROW_HEIGHT * i) + 17, ((int)(draw) + 2), 7);
                                    e.Graphics.FillRectangle(Brushes.Black, rect);
                                }
                                break;
                            default:
                                // Any other column is printed left-aligned with a 3-unit inset.
                                e.Graphics.DrawString(PrintTool.getReturnDisplay(e.Graphics, fGoth12, y, 1, sFindColData), fGoth12, Brushes.Black, new Point(PRINT_X + x + 3,
                                                                                                                    PRINT_Y + GRID_X + GRID_X_HEIGHT + (GRID_ROW_HEIGHT * i) + 13));
                                break;
                        }
                    }
                }


                //*-----------------------------*
                //*         ページ数
                //*-----------------------------*
                e.Graphics.DrawString(pageNo.ToString() + " / " + lastPageNo.ToString(), fFmt10, Brushes.Black, new Point(PRINT_X + 600, PRINT_Y + 0));

                //*-----------------------------*
                //*     埋め込み処理   
                //*-----------------------------*
                if (pageNo >= lastPageNo)
                {
                    // After the last page pageNo returns to 1, so the next pass over the document
                    // starts from the first page. Otherwise pageNo advances, and HasMorePages
                    // requests another PrintPage event for it.
                    e.HasMorePages = false;
                    pageNo = 1;
                }
                else
                {
                    e.HasMorePages = true;
                    pageNo++;
                }
            }
            catch (Exception ex)
            {
                // An exception shows a message and leaves HasMorePages at its default of false, so
                // printing ends after this page.
                MessageBox.Show(ERROR_MSG + ex.Message + ";06-08");
            }
        }

        private void gUtiwake_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            try
            {
                DataGridView.HitTestInfo hitTest = g.HitTest(e.X, e.Y);

                // The menu is detached on every press and attached again only for a right click on
                // a data cell (row and column index both 0 or more), so headers and empty grid
                // area get no menu.
                g.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right && hitTest.RowIndex >= 0 && hitTest.ColumnIndex >= 0)
                {
                    g.ContextMenuStrip = mnuItem;
                    g.Focus();
                    // The row is selected and the current cell moved before the menu opens, which
                    // also raises the grid's CurrentCellChanged handler.
                    g.Rows[hitTest.RowIndex].Selected = true;
                    g.CurrentCell = g[hitTest.ColumnIndex, hitTest.RowIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-11");
            }
        }

        private void gUtiwakeKoutei_CurrentCellChanged(object sender, EventArgs e)
        {
            // Nothing happens until UtiwakeLoad is true, so the per-person grid is not refreshed
            // from this event before then.
            if (!UtiwakeLoad) { return; }

            DataGridView g = gUtiwakeKoutei;
            if (g.CurrentCell == null || g.SelectedCells.Count == 0) { return; }
            try
            {
                // The per-person grid is refreshed through displayUtiwakeGrid with the key column
                // 社員ＩＤ each time the current cell moves to a selected cell.
                this.displayUtiwakeGrid(gUtiwakeTantou, "社員ＩＤ");

                // Row 0 sets both chart labels to full-width spaces instead of an empty string.
                // Other rows show 工程＝ followed by that row's process, and the second label copies
                // the first.
                if (g.CurrentCell.RowIndex == 0)
                {
                    this.lblChartSyain.Text = "　　　";
                    this.lblChartSagyou1.Text = "　　　";
                }
                else
                {
                    this.lblChartSyain.Text = "工程＝" + g[COL_KOUTEI, g.CurrentCell.RowIndex].Value.ToString();
                    this.lblChartSagyou1.Text = lblChartSyain.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-03");
            }
        }

        private void gUtiwakeTantou_CurrentCellChanged(object sender, EventArgs e)
        {
            // CanFocus is false while the form is hidden or disabled, and in that state the
            // dependent grids are not refreshed.
            if (!this.CanFocus) { return; }

            DataGridView g = gUtiwakeTantou;
            try
            {
                // These refreshes run before the current-cell check, so they happen even when the
                // grid has no current cell.
                this.displaySagyouNaiyouGrid();
                this.setJissekiGridTotalToolTip();

                if (g.CurrentCell == null || g.SelectedCells.Count == 0) { return; }

                // Row 0 blanks the label with full-width spaces; any other row names the person in
                // its 社員名 cell.
                if (g.CurrentCell.RowIndex == 0)
                    this.lblChartSagyou2.Text = "　　　";
                else
                    this.lblChartSagyou2.Text = "社員＝" + g["社員名", g.CurrentCell.RowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";06-04");
            }
        }

        private void Fmain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return &&
                !(e.Control))
            {
                // Enter without Ctrl moves focus forward and Shift+Enter moves it back; the
                // arguments limit the move to tab stops, include nested controls and wrap around
                // at the ends.
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void Fmain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the carriage return handled stops the focused control from also acting
                // on the Enter that KeyDown has already used to move focus.
                e.Handled = true;
            }
        }

        private float getFontSize()
        {
            // Always returns 9.
            float fontSize = 9;
            return fontSize;
        }

        private int getGridRowHeight()
        {
            // The switch selector is the constant 13, so the method always returns 26.
            int rowHeight = 13;
            switch (rowHeight)
            {
                case 9: rowHeight = 21; break;
                case 10: rowHeight = 23; break;
                case 13: rowHeight = 26; break;
                default: rowHeight = 26; break;
            }
            return rowHeight;
        }

        private void gUtiwakeYear_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formats the yearly grid, in which column 0 is the total and each later column is a
            // year. Row 0 holds labels and row 1 holds raw totals, shown in display units.
            DataGridView g = (DataGridView)sender;
            try
            {
                // 見出し
                if (e.RowIndex == 0)
                {
                    e.CellStyle.BackColor = this.YearMonthHeadColor;
                }
                
                //全年データ
                double Data = 0;
                switch (e.RowIndex)
                {
                    case 0:
                        // A header cell checks row 1 of its own column, and a zero, negative or
                        // unparseable total greys it: Silver in column 0, LightGray elsewhere.
                        Double.TryParse(g[e.ColumnIndex, 1].Value.ToString(), out Data);
                        if (Data <= 0)
                        {
                            if (e.ColumnIndex == 0)
                                e.CellStyle.ForeColor = Color.Silver;
                            else
                                e.CellStyle.ForeColor = Color.LightGray;
                        }
                        break;

                    case 1:
                        e.CellStyle.BackColor = this.TotalUtiwakeColor;
                        // Only e.Value is replaced, so the stored cell stays numeric and the
                        // header check above keeps reading raw numbers. A zero or negative total
                        // shows blank.
                        Double.TryParse(e.Value.ToString(), out Data);
                        if (Data > 0)
                        {
                            if (UNIT_DISP_MARUME == 0)
                                e.Value = CommonParts.exchangeUnitDisp(this.unitMode, optData.time, Data);
                            else
                                e.Value = CommonParts.exchangeUnitDispMarume(this.unitMode, optData.time, Data);
                        }
                        else
                            e.Value = "";
                        break;                
                }


                //今月のみ反映（全年時）
                if (e.ColumnIndex == 0) { return; }
                // Every column after the first compares its row-0 label, the yyyy年 text written by
                // createUtiwakeYearGrid, with the present year in the same format, and blends the
                // highlight into whatever background was set above.
                String curValue = g[e.ColumnIndex, 0].Value.ToString();

                if (DateTime.Now.ToString("yyyy年") == curValue)
                {
                    e.CellStyle.BackColor = CommonParts.ColorBlend(e.CellStyle.BackColor, this.ToMonthColor);
                }
            }
            catch (Exception ex)
            {
                // Errors are dropped so that formatting of other cells goes on; the finally block
                // still runs.
                ex.Message.ToString();
            }
            finally
            {
                // Copying the normal colours into the selection colours keeps a selected cell
                // looking the same as an unselected one, so the tints stay visible under the
                // column selection.
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }

        }

        private void gUtiwakeYear_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column 1 is the first year column, and the double inset border sets it apart from
            // the total column 0.
            if (e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
        }

        private void gUtiwakeMonth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // Header cells (index -1) are left to default formatting.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            try
            {
                if (e.RowIndex == 0)
                {
                    e.CellStyle.BackColor = this.YearMonthHeadColor;
                    // The header is greyed when row 1 is null, "0" or empty, and both branches
                    // reset the font to FONT_STYLE at size 10.
                    if (g[e.ColumnIndex, 1].Value == null || g[e.ColumnIndex, 1].Value.ToString() == "0" || g[e.ColumnIndex, 1].Value.ToString() == "")
                    {
                        if (e.ColumnIndex == 0)
                            e.CellStyle.ForeColor = Color.Silver;
                        else
                            e.CellStyle.ForeColor = Color.LightGray;
                        e.CellStyle.Font = new Font(FONT_STYLE, 10, FontStyle.Regular);
                    }
                    else
                    {
                        e.CellStyle.Font = new Font(FONT_STYLE, 10, FontStyle.Regular);
                    }
                }
                else if (e.RowIndex == 1)
                {
                    e.CellStyle.BackColor = this.TotalUtiwakeColor;
                }

                if (e.RowIndex == 1)
                {
                    double Data = 0;
                    // A positive total is converted for display and also becomes the cell's
                    // tooltip; anything else shows blank.
                    Double.TryParse(e.Value.ToString(), out Data);
                    if (Data > 0)
                    {
                        string stData = "";
                        if (UNIT_DISP_MARUME == 0)
                            stData = CommonParts.exchangeUnitDisp(this.unitMode, optData.time, Data);
                        else
                            stData = CommonParts.exchangeUnitDispMarume(this.unitMode, optData.time, Data);

                        e.Value = stData;

                        g[e.ColumnIndex, e.RowIndex].ToolTipText = stData;
                    }
                    else
                        e.Value = "";
                }

                //今月のみ反映（月ごと時）
                if (e.ColumnIndex == 0) { return; }
                // The tint needs a selected year. With no current cell in gUtiwakeYear, or with
                // its total column current, nothing is tinted.
                if (gUtiwakeYear.CurrentCell == null) { return; }
                if (gUtiwakeYear.CurrentCell.ColumnIndex == 0) { return; }
                String curValue = gUtiwakeYear[gUtiwakeYear.CurrentCell.ColumnIndex, 0].Value.ToString();
                // The year label, such as yyyy年, joined with this column's header, such as 3月, is
                // compared with the present date formatted as yyyy年M月.
                curValue += g.Columns[e.ColumnIndex].HeaderText;

                if (DateTime.Now.ToString("yyyy年M月") == curValue)
                {
                    e.CellStyle.BackColor = CommonParts.ColorBlend(e.CellStyle.BackColor, this.ToMonthColor);
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            finally
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        private void gUtiwakeMonth_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
            // The double left border goes on the column named 1月, separating the months from the
            // column before it.
            if (g.Columns[e.ColumnIndex].Name == "1月")
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
        }

        private void createUtiwakeYearGrid()
        {
            // Rebuilds gUtiwakeYear for the project in cmbProj: a total column plus one column per
            // calendar year from the start year to the end year. Each column has four rows: label,
            // total, comma-joined process names and comma-joined staff names.
            DataGridView g = this.gUtiwakeYear;
            // With no project selected the grid is left unchanged.
            if (this.cmbProj.SelectedIndex < 0) { return; }

            //カラムのセット（列選択のまま列を消すと Mono で落ちるので、先に選択と行を外す）
            g.CurrentCell = null;
            g.SelectionMode = DataGridViewSelectionMode.CellSelect;
            g.Rows.Clear();
            g.Columns.Clear();

            g.Columns.Add(COL_YEAR_TOTAL, COL_YEAR_TOTAL);

            //*-----------------------------*
            //*     年間カラム増設
            //*-----------------------------*
            string cur_prj_name = this.getCurrentProjectName();
            DateTime startDate = DateTime.Parse(clsManageAction.getProjStartDate(this.dtSimpleTable, cur_prj_name));
            // Start and end move to the first of their months; only their years are used by the
            // loops below.
            startDate = new DateTime(startDate.Year, startDate.Month, 1);
            DateTime endDate = DateTime.Parse(clsManageAction.getProjEndDate(this.dtSimpleTable, cur_prj_name));
            endDate = new DateTime(endDate.Year, endDate.Month, 1);
            // yearGridCount ends as 1 plus the number of calendar years covered: a project running
            // from one year into the next gives 3. The loop steps by whole years from startDate,
            // so it visits each year once whatever the start month is.
            this.yearGridCount = 1;
            for (DateTime dt = startDate; dt.Year <= endDate.Year; dt = dt.AddYears(1))
            {
                this.yearGridCount++;
            }

            g.Rows.Add(4);
            List<string> kouteiString = new List<string>();
            List<string> syainString = new List<string>();
            // The total column shows the figure for the whole project from
            // getProjectJissekiKousuu, not the sum of the year columns.
            double Data = this.getProjectJissekiKousuu(cur_prj_name);

            g[COL_YEAR_TOTAL, 0].Value = COL_YEAR_TOTAL;
            g[COL_YEAR_TOTAL, 1].Value = Data.ToString();

            for (DateTime dt = startDate; dt.Year <= endDate.Year; dt = dt.AddYears(1))
            {

                // Each year column covers the full calendar year, from the first to the last day,
                // whatever part of that year the project spans.
                DateTime fromDate = new DateTime(dt.Year, 1, 1);
                DateTime toDate = fromDate.AddYears(1).AddDays(-1);
                Data = this.getYearlyKousuu(cur_prj_name, dt.Year.ToString());

                string kouteiTooltip = "";
                // Process names for the year are joined with commas, with no separator before the
                // first name.
                List<string> koutei = clsManageAction.getProjData_Koutei(this.dtSimpleTable, cur_prj_name, fromDate, toDate);
                for (int i = 0; i < koutei.Count; i++)
                {
                    if (kouteiTooltip != "")
                        kouteiTooltip += ",";
                    kouteiTooltip += koutei[i];
                }

                string syainTooltip = "";
                List<string> syain = clsManageAction.getProjData_Syain(this.dtSimpleTable, cur_prj_name, fromDate, toDate);
                for (int i = 0; i < syain.Count; i++)
                {
                    if (syainTooltip != "")
                        syainTooltip += ",";
                    syainTooltip += syain[i];
                }

                string dtmString = dt.ToString("yyyy年");
                g.Columns.Add(dtmString, dtmString);
                g[dtmString, 0].Value = dt.ToString("yyyy年");
                // Year columns store the figure as a number and the total column stores a string;
                // the formatting handler reads both through ToString.
                g[dtmString, 1].Value = Data;
                g[dtmString, 2].Value = kouteiTooltip;
                g[dtmString, 3].Value = syainTooltip;

                // Names are gathered across all years without duplicates, in first-seen order, and
                // become the total column's lists.
                for (int i = 0; i < koutei.Count; i++)
                {
                    if (kouteiString.IndexOf(koutei[i]) < 0)
                        kouteiString.Add(koutei[i]);
                }
                for (int i = 0; i < syain.Count; i++)
                {
                    if (syainString.IndexOf(syain[i]) < 0)
                        syainString.Add(syain[i]);
                }
            }

            string sKoutei = "";
            for (int i = 0; i < kouteiString.Count; i++)
            {
                if (sKoutei != "")
                    sKoutei += ",";
                sKoutei += kouteiString[i];
            }

            string sSyain = "";
            for (int i = 0; i < syainString.Count; i++)
            {
                if (sSyain != "")
                    sSyain += ",";
                sSyain += syainString[i];
            }
            g[COL_YEAR_TOTAL, 2].Value = sKoutei;
            g[COL_YEAR_TOTAL, 3].Value = sSyain;

            //　カラム幅調整
            int colCount = g.ColumnCount;
            // Column 0 is 88 wide and each year 222. All columns are read-only, centred and not
            // sortable.
            for (int index = 0; index < colCount; index++)
            {
                if (index == 0)
                    g.Columns[index].Width = 88;
                else
                    g.Columns[index].Width = 222;
                g.Columns[index].ReadOnly = true;
                g.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Rows 2 and 3 use a smaller font and left alignment so that long comma-joined name
            // lists fit better.
            g.Rows[0].DefaultCellStyle.Font = new Font("メイリオ", 9, FontStyle.Regular);
            g.Rows[1].DefaultCellStyle.Font = new Font("メイリオ", 9, FontStyle.Regular);
            g.Rows[2].DefaultCellStyle.Font = new Font("メイリオ", 7, FontStyle.Regular);
            g.Rows[3].DefaultCellStyle.Font = new Font("メイリオ", 7, FontStyle.Regular);
            g.Rows[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            g.Rows[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            g.Rows[0].Height = 24;
            g.Rows[1].Height = 22;
            g.Rows[2].Height = 22;
            g.Rows[3].Height = 22;

            // This has to come after SortMode is set to NotSortable, because DataGridView rejects
            // column selection while any column sorts automatically. From here on a click selects
            // a whole year column.
            g.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;

            // The last year of the project becomes current, and crossLineYear is updated
            // afterwards with the argument 2.
            g.CurrentCell = g[endDate.ToString("yyyy年"), 0];
            this.crossLineYear.changeSelectLineBySelect(2);
        }

        private void createUtiwakeMonthGrid()
        {
            // Fills the existing gUtiwakeMonth, whose columns are named M月 plus COL_MONTH_TOTAL,
            // for the year column current in gUtiwakeYear; it requires gUtiwakeYear to have a
            // current cell, as createUtiwakeYearGrid leaves it.
            DataGridView g = this.gUtiwakeMonth;
            if (this.cmbProj.SelectedIndex < 0) { return; }

            //初期化
            string cur_prj_name = this.getCurrentProjectName();
            // Rows 1 to 3 are blanked in every column first, so no figures from an earlier year
            // remain, including when the total column is selected.
            for (int i = 0; i < g.ColumnCount; i++)
            {
                g[i, 1].Value = "";
                g[i, 2].Value = "";
                g[i, 3].Value = "";
            }

            ////月別
            string curValue = gUtiwakeYear[gUtiwakeYear.CurrentCell.ColumnIndex, 0].Value.ToString();

            // With the year grid's total column selected, the month grid is disabled and left
            // blank, its current cell is cleared, and changeMonth runs.
            if (curValue == COL_YEAR_TOTAL)
            {
                g.Enabled = false;
                g.CurrentCell = null;
                changeMonth();
            }
            else
            {
                g.Enabled = true;
                double total = 0;
                string sProduct = "";
                string sNaiyou = "";
                // The year label is parsed and twelve monthly steps follow, each writing to the
                // column named by its month.
                DateTime fromDate = DateTime.Parse(curValue);
                for (DateTime dt = fromDate; dt < fromDate.AddYears(1); dt = dt.AddMonths(1))
                {
                    double Data = this.getMonthlyKousuu(cur_prj_name, dt.ToString("yyyy"), dt.ToString("MM"));
                    g[(dt.ToString("M月")), 1].Value = Data.ToString();
                    // Only positive monthly figures are added to the total written to
                    // COL_MONTH_TOTAL.
                    if (Data > 0)
                    {
                        total += Data;
                    }

                    List<string> koutei = clsManageAction.getProjData_Koutei(this.dtSimpleTable, cur_prj_name, dt, dt.AddMonths(1).AddDays(-1));
                    // getListAndToolTips fills two outputs. The variables swap roles between the
                    // process and staff calls, but in both the first output becomes the cell text
                    // and the second its tooltip.
                    this.getListAndToolTips(koutei, "", out sNaiyou, out sProduct);
                    g[(dt.ToString("M月")), 2].Value = sNaiyou;
                    g[(dt.ToString("M月")), 2].ToolTipText = sProduct;

                    List<string> syain = clsManageAction.getProjData_Syain(this.dtSimpleTable, cur_prj_name, dt, dt.AddMonths(1).AddDays(-1));
                    this.getListAndToolTips(syain, "", out sProduct, out sNaiyou);
                    g[(dt.ToString("M月")), 3].Value = sProduct;
                    g[(dt.ToString("M月")), 3].ToolTipText = sNaiyou;
                }
                g[COL_MONTH_TOTAL, 1].Value = total.ToString();

                // The total column lists every process and person for the whole year range,
                // fetched again rather than merged from the months.
                List<string> kouteiAll = clsManageAction.getProjData_Koutei(this.dtSimpleTable, cur_prj_name, fromDate, fromDate.AddYears(1).AddDays(-1));
                this.getListAndToolTips(kouteiAll, "", out sNaiyou, out sProduct);
                g[COL_MONTH_TOTAL, 2].Value = sNaiyou;
                g[COL_MONTH_TOTAL, 2].ToolTipText = sProduct;
                List<string> syainAll = clsManageAction.getProjData_Syain(this.dtSimpleTable, cur_prj_name, fromDate, fromDate.AddYears(1).AddDays(-1));
                this.getListAndToolTips(syainAll, "", out sProduct, out sNaiyou);
                g[COL_MONTH_TOTAL, 3].Value = sProduct;
                g[COL_MONTH_TOTAL, 3].ToolTipText = sNaiyou;
                // Clearing the current cell first makes the next assignment a real change, even
                // when the total cell was already current.
                g.CurrentCell = null;
                g.CurrentCell = g[COL_MONTH_TOTAL, 0];
            }
            // Repainting reruns CellFormatting, so the converted figures and the present-month
            // tint reflect the newly filled year.
            g.Refresh();
        }
    }
}
