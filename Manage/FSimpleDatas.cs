/*
 * Shows a read-only list of rows from dtSimpleTable, narrowed to one project and optionally to a
 * process, an employee ID and a date range, sorted by date, employee and process. The caller fills
 * the public fields before the form loads. Load builds a DataView row filter and readable
 * condition text from those fields, binds the filtered copy to the grid, and shows the hour total
 * and row count. CellFormatting then formats each date and hours cell, masking hours past the
 * first rows when MASK is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Datas;

namespace Manage
{
    /// <summary>
    /// 詳細データ画面：作業管理取込結果から、指定したプロジェクト・工程・社員・期間の行を一覧表示する
    /// </summary>
    public partial class FSimpleDatas : Form
    {
        #region General
        public dataSettei clpmSettei;
        public DataTable dtSimpleTable;
        public string clpmProjectName;
        public string clpmKoutei;           // null：工程で絞り込まない
        public string clpmSyainIdName;      // 社員ID。null：社員で絞り込まない
        public DateTime clpmStartDate;
        public DateTime clpmEndDate;
        public bool chkDateFlg;             // true：期間で絞り込む
        public int UNIT_DISP_MARUME;
        public DateTime MAX_DATE;
        public string WARN_MSG_SEIGEN;
        public bool MASK;
        public string APP_MODE;
        #endregion

        #region Local
        /// <summary>
        /// With MASK on, rows at index 0 and 1 show their hours; from index 2 on, the cell is
        /// handed to CommonParts.setMask.
        /// </summary>
        private const int MASK_ROW_COUNT = 2;
        private const string COL_DATE = "作業日";
        private const string COL_KOUSUU = "工数";
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        #endregion

        public FSimpleDatas()
        {
            InitializeComponent();
        }

        private void FSimpleDatas_Load(object sender, EventArgs e)
        {
            try
            {
                // 絞込み条件
                string filter = "プロジェクト名 = '" + CommonParts.Esc(clpmProjectName) + "'";
                // Condition text for lblJouken, grown in step with filter so every clause added to
                // the query also appears on screen, unescaped.
                string jouken = "プロジェクト＝" + clpmProjectName;
                if (clpmKoutei != null)
                {
                    filter += " AND 工程 = '" + CommonParts.Esc(clpmKoutei) + "'";
                    jouken += "　工程＝" + clpmKoutei;
                }
                if (clpmSyainIdName != null)
                {
                    filter += " AND 社員ID = '" + CommonParts.Esc(clpmSyainIdName) + "'";
                    jouken += "　社員ID＝" + clpmSyainIdName;
                }
                if (chkDateFlg)
                {
                    // Start is taken at 0:00 and end at 23:59:59.99999, so a row stamped late on
                    // the end date still passes the filter.
                    filter += " AND 作業日 >= #" + clpmStartDate.ToString("yyyy/MM/dd") + " 0:00:00.00000#";
                    filter += " AND 作業日 <= #" + clpmEndDate.ToString("yyyy/MM/dd") + " 23:59:59.99999#";
                    jouken += "　期間＝" + clpmStartDate.ToString("yyyy/M/d") + "～" + clpmEndDate.ToString("yyyy/M/d");
                }
                DataView dv = new DataView(dtSimpleTable);
                dv.RowFilter = filter;
                dv.Sort = "作業日,社員ID,工程";
                // ToTable copies only the filtered rows in sort order, so the grid and the SUM
                // below both see the narrowed set.
                DataTable dt = dv.ToTable();

                gDatas.DataSource = dt;
                gDatas.Columns["プロジェクト名"].Visible = false;
                gDatas.Columns["作業内容"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gDatas.Columns[COL_KOUSUU].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                foreach (DataGridViewColumn col in gDatas.Columns)
                {
                    // Header sorting is disabled so the rows keep the date, employee, process
                    // order, which row-index masking relies on.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                lblJouken.Text = jouken;
                double total = 0;
                // On zero rows SUM gives DBNull, whose text is empty; TryParse fails, total stays
                // 0, and the label reads 0.00H (0件).
                double.TryParse(dt.Compute("SUM(" + COL_KOUSUU + ")", null).ToString(), out total);
                lblTotal.Text = "合計：" + total.ToString("0.00") + "H　（" + dt.Rows.Count.ToString() + "件）";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";07-01");
            }
        }

        private void gDatas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // Skips header cells (RowIndex -1) and empty values, since the casts below cannot take
            // DBNull.
            if (e.RowIndex < 0 || e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }
            switch (g.Columns[e.ColumnIndex].Name)
            {
                case COL_DATE:
                    e.Value = ((DateTime)e.Value).ToString("yyyy/MM/dd");
                    e.FormattingApplied = true;
                    break;
                case COL_KOUSUU:
                    if (MASK && e.RowIndex >= MASK_ROW_COUNT)
                    {
                        CommonParts.setMask(g, e);
                    }
                    else if (UNIT_DISP_MARUME == 0)
                    {
                        // UNIT_DISP_MARUME 0 always shows two decimals (3 becomes "3.00"); other
                        // values drop trailing zeros (3 becomes "3", 2.5 stays "2.5").
                        e.Value = ((double)e.Value).ToString("0.00");
                    }
                    else
                    {
                        e.Value = ((double)e.Value).ToString("0.##");
                    }
                    // Set after masking too, so the grid applies no further formatting to the
                    // value that setMask leaves.
                    e.FormattingApplied = true;
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
