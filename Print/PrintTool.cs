/*
 * Gives report printing shared helpers for text placement, text fitting and column layout. The
 * placement methods measure a string with Graphics.MeasureString and return an offset inside a
 * box, clamped at 0. The fitting methods either wrap text to a width and a line limit, or trim
 * characters off the end until one line fits. The column methods take a DataGridView's visible
 * columns, minus an exclusion list, in on-screen order. They scale each width by hy/hx and build a
 * DataTable of name, header, width and start position. The total-width overloads use the same
 * per-column formula, so the total equals the sum of the table's widths.
 */
#region List of used namespace
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Print
{
    /// <summary>
    /// 帳票印刷の共通処理（文字の配置、折り返し、印刷する列の情報）
    /// </summary>
    public static class PrintTool
    {
        #region 文字の配置
        /// <summary>
        /// 幅の中で文字列を中央に置くためのX位置。幅に収まらない場合は0（左詰め）
        /// </summary>
        public static int getCenterDisplay(Graphics g, Font f, int width, string str)
        {
            SizeF size = g.MeasureString(str, f);
            // Example: a width of 200 and text 80 wide give (200-80)/2 = 60. Text wider than the
            // box gives 0 rather than a negative offset.
            return Math.Max(0, (int)((width - size.Width) / 2));
        }

        /// <summary>
        /// 高さの中で文字列（複数行も可）を中央に置くためのY位置
        /// </summary>
        public static int getCenterDisplayHeight(Graphics g, Font f, int height, string str)
        {
            SizeF size = g.MeasureString(str, f);
            return Math.Max(0, (int)((height - size.Height) / 2));
        }

        /// <summary>
        /// 幅の中で文字列を右寄せにするためのX位置
        /// </summary>
        public static int getRightDisplay(Graphics g, Font f, int width, string str)
        {
            SizeF size = g.MeasureString(str, f);
            // Example: a width of 200 and text 80 wide give 120.
            return Math.Max(0, (int)(width - size.Width));
        }
        #endregion

        #region 文字列の調整
        /// <summary>
        /// 幅に収まるように折り返した文字列。最大行数を超える分は切り捨てる
        /// </summary>
        public static string getReturnDisplay(Graphics g, Font f, int width, int maxLine, string str)
        {
            List<string> lines = new List<string>();
            string line = "";
            // Wraps character by character. CRLF is first reduced to LF, so each line break counts
            // as exactly one forced break.
            foreach (char c in str.Replace("\r\n", "\n"))
            {
                if (c == '\n')
                {
                    lines.Add(line);
                    line = "";
                }
                else if (line != "" && g.MeasureString(line + c, f).Width > width)
                {
                    // The line != "" check means a single character wider than the box still takes
                    // its own line, so a line is never empty and the loop always advances.
                    lines.Add(line);
                    line = c.ToString();
                }
                else
                {
                    line += c;
                }
                // Stops as soon as maxLine lines are complete. Example: "ab\ncd\nef" with maxLine
                // 2 stops after "cd", and "ef" is dropped.
                if (lines.Count >= maxLine)
                {
                    break;
                }
            }
            // The unfinished last line is added only if there is still room. With maxLine 0 the
            // result is an empty string.
            if (lines.Count < maxLine)
            {
                lines.Add(line);
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>
        /// 帳票の1行の幅に収まるように末尾を切り詰めた文字列
        /// </summary>
        public static string getTyouhyoMeasureString(Graphics g, int width, string str, Font f)
        {
            string ret = str;
            // Removes one character per pass and measures again. Text whose first character is
            // already too wide ends up as an empty string.
            while (ret != "" && g.MeasureString(ret, f).Width > width)
            {
                ret = ret.Substring(0, ret.Length - 1);
            }
            return ret;
        }
        #endregion

        #region 印刷する列
        /// <summary>
        /// 表示中の列数
        /// </summary>
        public static int getDisplayColumns(DataGridView g)
        {
            return getDisplayColumns(g, new List<string>());
        }

        /// <summary>
        /// 表示中の列数（除外する列名を除く）
        /// </summary>
        public static int getDisplayColumns(DataGridView g, List<string> notPrintColumns)
        {
            return getPrintColumns(g, notPrintColumns).Count;
        }

        /// <summary>
        /// 印刷する列の情報（列名、ヘッダ、幅、開始位置）を表示順に返す。
        /// 幅は画面の幅を hx : hy の比で印刷の幅に換算する
        /// </summary>
        public static DataTable getDisplayColumnsIndex(DataGridView g, int hx, int hy)
        {
            return getDisplayColumnsIndex(g, hx, hy, new List<string>());
        }

        public static DataTable getDisplayColumnsIndex(DataGridView g, int hx, int hy, List<string> notPrintColumns)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("列名");
            dt.Columns.Add("ヘッダ");
            dt.Columns.Add("幅", typeof(int));
            dt.Columns.Add("開始位置", typeof(int));
            foreach (DataGridViewColumn col in getPrintColumns(g, notPrintColumns))
            {
                DataRow dr = dt.NewRow();
                dr["列名"] = col.Name;
                dr["ヘッダ"] = col.HeaderText;
                // Integer division truncates each column on its own. For example, a width of 100
                // with hx 96 and hy 100 gives 10000/96 = 104. hx must not be zero.
                dr["幅"] = col.Width * hy / hx;
                dt.Rows.Add(dr);
            }
            // Must run after every row is added, because each start is the running sum of the
            // widths before it. Widths 104 and 52 give starts of 0 and 104.
            setStartPosition(dt);
            return dt;
        }

        /// <summary>
        /// 印刷する列の幅の合計
        /// </summary>
        public static int getDisplayColumnsWidth(DataGridView g, int hx, int hy)
        {
            return getDisplayColumnsWidth(g, hx, hy, new List<string>());
        }

        public static int getDisplayColumnsWidth(DataGridView g, int hx, int hy, List<string> notPrintColumns)
        {
            // Truncates per column, in the same way as the "幅" column, so this total equals the
            // last start position plus the last width.
            return getPrintColumns(g, notPrintColumns).Sum(col => col.Width * hy / hx);
        }

        /// <summary>
        /// 幅から各列の開始位置を設定する（先頭列は0）
        /// </summary>
        public static void setStartPosition(DataTable dt)
        {
            int pos = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dr["開始位置"] = pos;
                // The row's width is read back through its text form, so the "幅" column must hold
                // a value that parses as an integer.
                pos += int.Parse(dr["幅"].ToString());
            }
        }

        //表示中で除外されていない列（表示順）
        private static List<DataGridViewColumn> getPrintColumns(DataGridView g, List<string> notPrintColumns)
        {
            // Orders by DisplayIndex, so columns the user has dragged print in their on-screen
            // order. Exclusion matches column Name exactly.
            return g.Columns.Cast<DataGridViewColumn>()
                .Where(col => col.Visible && !notPrintColumns.Contains(col.Name))
                .OrderBy(col => col.DisplayIndex).ToList();
        }
        #endregion
    }
}
