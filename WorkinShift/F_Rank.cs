/*
 * Shows a ranking of employees for one month, ranked by one chosen statistic: salary amounts,
 * shift counts per time slot, or attendance figures, depending on Mode. The caller fills the
 * public fields (data sources, usable date range, initial month text, Mode) before showing the
 * form. On load, the month combo is filled first, then changeRank builds the columns of dtRank,
 * binds them to the grid and fills the statistic combo, and then loadRank fills the rows. Every
 * refresh ends in setGridAtoSyori, which sorts descending, numbers the ranks, hides rows beyond
 * maxCnt and rows with empty or zero values, and enables the more button. currentSortColumnName
 * and maxCnt are shared state read by nearly every step, and CanFocus keeps event handlers quiet
 * until the form is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Common;
using Datas;

namespace WorkinShift
{
    public partial class F_Rank : Form
    {
        #region メンバ

        /// <summary>表示モード(0:給与　1:シフト　2:勤怠)</summary> 
        public int Mode;

        /// <summary>従業員データ</summary>
        public dataMember Member;
        /// <summary>シフトデータ</summary>
        public dataShift Shift;
        /// <summary>勤怠データ</summary>
        public dataKinmu Kinmu;
        /// <summary>設定データ</summary>
        public dataSettei Settei;
        /// <summary>時間帯情報データ</summary>
        public dataTimeTable TimeTable;
        /// <summary>勤怠項目のマスタ</summary>
        private dataKtDivMaster kintai = new dataKtDivMaster();

        /// <summary>使用開始日</summary>
        public DateTime USE_START_DATE;
        /// <summary>使用終了日</summary>
        public DateTime USE_END_DATE;

        /// <summary>"******"表示にするか(true:する)</summary>
        public bool MASK;
        /// <summary>文字の表示</summary>
        public string yyyyM;
        /// <summary>念のためしないやつ</summary>
        public int MASK_COUNT = 5;

        /// <summary>
        /// Column of the member table that supplies the displayed name. It is set in changeRank,
        /// and every mode sets it to the same column.
        /// </summary>
        private string syainnameColumnName;
        /// <summary>
        /// Name of the dtRank column being ranked. It drives the sort, the rank numbers, which
        /// value column is visible, the row filter and the more-button count. changeRank sets it,
        /// and so does every cmbRank selection, which copies the item text straight into it.
        /// </summary>
        private string currentSortColumnName;

        /// <summary>
        /// Member row count, taken in changeRank. Both ranking builders read exactly this many rows
        /// of the member table, one grid row per employee.
        /// </summary>
        private int maxMemCnt;

        #region 列名（定数）
        /// <summary>
        /// These two columns are always added first, at index 0 and 1. The grid setup loops start
        /// at index 2 on that assumption.
        /// </summary>
        private const string COL_RANK = "順位";
        private const string COL_SYAIN_NAME = "社員";

        /// <summary>
        /// Read only by the bar-graph painting in gRank_CellPainting, where each row's value and
        /// the first row's value are taken from this column.
        /// </summary>
        private const string COL_MONTH_SIKYUUGAKU = "差し引き支給額";
        private const string COL_MONTH_SOUSIKYUUGAKU = "総支給額";
        /// <summary>
        /// The salary names serve both as cmbRank items and as dtRank column names. Because the
        /// combo text becomes currentSortColumnName directly, an item's text must match its column
        /// name exactly.
        /// </summary>
        private const string COL_MONTH_SAMALY = "基本給＋法定内残業＋時間外＋深夜＋休日";
        private const string COL_MONTH_KIHON_SAMALY = "基本給";
        private const string COL_MONTH_HOU_GAI = "法定内残業手当";
        private const string COL_MONTH_GAI = "時間外手当";
        private const string COL_MONTH_SINYA = "深夜手当";
        private const string COL_MONTH_REST = "休日手当";
        private const string COL_MONTH_SAMALY_GRAPH = "月合計グラフ";
        private const string COL_MONTH_SAMALY_TIP = "月合計ツールチップ";

        /// <summary>
        /// The attendance names, like the salary names, are both combo items and column names. The
        /// grid formatter also tests them by name to choose a "日" or an "H" suffix.
        /// </summary>
        private const string COL_MONTH_KINMU_DAY = "勤務日数";
        private const string COL_MONTH_JITUDOU_HOUR = "実働時間";
        private const string COL_MONTH_KEKKIN = "欠勤";
        private const string COL_MONTH_YUUKYUU_DAY = "有休";
        private const string COL_MONTH_FURIKAE_DAY = "振休";
        private const string COL_MONTH_DAITAI_DAY = "代休";
        private const string COL_MONTH_TOKUBETU_DAY = "特休";
        private const string COL_MONTH_KYUUSYUTU = "休出";
        private const string COL_MONTH_SOUTAI = "早退";
        private const string COL_MONTH_TIKOKU = "遅刻";
        private const string COL_MONTH_SIYOU = "外出";
        private const string COL_MONTH_DEF_TOTAL = "通常";
        private const string COL_MONTH_HOU_TOTAL = "法定内残業";
        private const string COL_MONTH_GAI_TOTAL = "時間外";
        private const string COL_MONTH_GAI_REST = "休日労働";
        private const string COL_MONTH_GAI_SINYA = "深夜";
        private const string COL_MONTH_GAI_SOUTYOU = "早朝";

        #endregion


        /// <summary>データテーブル</summary>
        private DataTable dtRank = new DataTable();

        /// <summary>表示件数</summary>
        private int maxCnt = 10;
        /// <summary>
        /// DefCnt is the row limit restored on every statistic change, and SepCnt is the number of
        /// rows each "more" click adds. With both at 10, clicks raise maxCnt from 10 to 20 to 30.
        /// </summary>
        private int DefCnt = 10;
        private int SepCnt = 10;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F_Rank()
        {
            // The designer code wires every event handler here. Handlers that fire before the form
            // is shown are skipped by their CanFocus checks.
            InitializeComponent();
        }

        /// <summary>
        /// ロード時
        /// </summary>
        private void F_Rank_Load(object sender, EventArgs e)
        {
            // Order matters here. The month combo must hold a selection before loadRank parses its
            // text, and changeRank must create the columns before rows can be added to them.
            this.initRank();　//初期処理
            this.changeRank();　//バージョン切り替え(給与・勤怠・シフト)
            this.loadRank(); //表示更新
        }



        /// <summary>
        /// ランキング画面の初期表示
        /// </summary>
        private void initRank()
        {
            // Only the month combo needs preparing. Columns and combo items depend on Mode and are
            // built in changeRank.
            this.settingDateControl();
        }

        /// <summary>
        /// モードの切り替え
        /// </summary>
        private void changeRank()
        {
            // Picks the statistic that is ranked first when the mode is entered. setRankCmb's
            // SelectedIndex = 0 later sets the same value again through the cmbRank handler.
            switch (Mode)
            {
                case 0: // 給与
                    this.syainnameColumnName = "社員名(略)";
                    this.currentSortColumnName = COL_MONTH_SAMALY;
                    break;
                case 1: // シフト
                    this.syainnameColumnName = "社員名(略)";
                    // Shift mode ranks the first time slot. With no slots defined, the sort column
                    // name is left empty and the shift table has only its rank and name columns.
                    if(TimeTable.Data.timeTableMasterList.Count > 0)
                    {
                        this.currentSortColumnName = TimeTable.Data.timeTableMasterList[0].TimeTableName;
                    }
                    else
                    {
                        this.currentSortColumnName = "";
                    }
                    
                    break;
                case 2: // 勤怠
                    this.syainnameColumnName = "社員名(略)";
                    this.currentSortColumnName = COL_MONTH_KINMU_DAY;
                    break;
            }

            // Taken again on each mode switch, so a rebuild uses the current member count.
            this.maxMemCnt = this.Member.Data.Member.Tables[0].Rows.Count;
            // The columns are rebuilt before binding, and binding comes before setRankGrid,
            // because the grid setup looks columns up by name on the bound grid.
            setRankDataTable();
            this.gRank.DataSource = this.dtRank;
            this.setRankGrid();

            // Filling the combo and setting its index raises cmbRank_SelectedIndexChanged, which
            // updates currentSortColumnName. During load it returns before redrawing.
            this.setRankCmb();
        }

        /// <summary>
        /// テーブル作成
        /// </summary>
        private void loadRank()
        {
            // Mode 0 adds no rows here. Shift and attendance each build their rows and then run
            // setGridAtoSyori themselves.
            switch (Mode)
            {
                case 0: // 給与
                    break;
                case 1: // シフト
                    this.createShiftRanking();
                    break;
                case 2: // 勤怠
                    this.createKintaiRanking();
                    break;
            }
        }
        /// <summary>
        /// 画面タイトルの設定
        /// </summary>
        private void setTitle()
        {
            // Called on every refresh from setGridAtoSyori. An unknown mode leaves the existing
            // title unchanged.
            switch (this.Mode)
            {
                case 0:
                    this.Text = " " + "給与ランキング";
                    break;
                case 1:
                    this.Text = " " + "シフトランキング";
                    break;
                case 2:
                    this.Text = " " + "勤務ランキング（月間）";
                    break;
                default:
                    return;
            }
        }


        /// <summary>
        /// 日付コントロールの設定
        /// </summary>
        private void settingDateControl()
        {
            // 年月のコンボをセットする
            this.cmbYear.Items.Clear();
            // Adds one entry per month from the start date up to the end date, stepping by whole
            // months from the start day. Example: a start on day 20 and an end on day 5 two months
            // later give two entries, because the third step lands on day 20, past the end.
            for (DateTime d = this.USE_START_DATE; d <= this.USE_END_DATE; d = d.AddMonths(1))
            {
                // The ranking builders later read this "yyyy年 M月" text back with DateTime.Parse to
                // get the year and month.
                this.cmbYear.Items.Add(d.ToString("yyyy年 M月"));
            }
            // With a DropDownList combo, setting Text selects the item whose text equals yyyyM.
            // The SelectedIndexChanged this raises is ignored because the form is not yet visible.
            this.cmbYear.Text = yyyyM;
        }

        /// <summary>
        /// ランクキングプルダウンの中身
        /// </summary>
        private void setRankCmb()
        {
            // Cleared before refilling, so a mode switch leaves no items from the previous mode.
            this.cmbRank.Items.Clear();
            switch (Mode)
            {
                case 0: // 給与
                    this.cmbRank.Items.Add(COL_MONTH_SAMALY);
                    this.cmbRank.Items.Add(COL_MONTH_KIHON_SAMALY);
                    this.cmbRank.Items.Add(COL_MONTH_HOU_GAI);
                    this.cmbRank.Items.Add(COL_MONTH_GAI);
                    this.cmbRank.Items.Add(COL_MONTH_SINYA);
                    this.cmbRank.Items.Add(COL_MONTH_REST);
                    // Selecting the first item fires the cmbRank handler, which makes this item
                    // the sort column.
                    this.cmbRank.SelectedIndex = 0;
                    break;
                case 1: // シフト
                    // One item per time slot, in master order. setShiftRankDataTable creates a
                    // column with each of these names, so a selection always names an existing
                    // column.
                    int TimeCnt = TimeTable.Data.timeTableMasterList.Count;
                    for (int i = 0; i < TimeCnt; i++)
                    {
                        cmbRank.Items.Add(TimeTable.Data.timeTableMasterList[i].TimeTableName);
                    }
                    // With no time slots the list is empty and no item is selected.
                    if (this.cmbRank.Items.Count > 0)
                    {
                        this.cmbRank.SelectedIndex = 0;
                    }
                    break;
                case 2: // 勤怠
                    this.cmbRank.Items.Add(COL_MONTH_KINMU_DAY);
                    this.cmbRank.Items.Add(COL_MONTH_JITUDOU_HOUR);
                    this.cmbRank.Items.Add(COL_MONTH_KEKKIN);
                    this.cmbRank.Items.Add(COL_MONTH_YUUKYUU_DAY);
                    this.cmbRank.Items.Add(COL_MONTH_FURIKAE_DAY);
                    this.cmbRank.Items.Add(COL_MONTH_DAITAI_DAY);
                    this.cmbRank.Items.Add(COL_MONTH_TOKUBETU_DAY);
                    this.cmbRank.Items.Add(COL_MONTH_KYUUSYUTU);
                    this.cmbRank.Items.Add(COL_MONTH_SOUTAI);
                    this.cmbRank.Items.Add(COL_MONTH_TIKOKU);
                    this.cmbRank.Items.Add(COL_MONTH_SIYOU);
                    this.cmbRank.Items.Add(COL_MONTH_DEF_TOTAL);
                    this.cmbRank.Items.Add(COL_MONTH_HOU_TOTAL);
                    this.cmbRank.Items.Add(COL_MONTH_GAI_TOTAL);
                    this.cmbRank.Items.Add(COL_MONTH_GAI_REST);
                    this.cmbRank.Items.Add(COL_MONTH_GAI_SINYA);
                    this.cmbRank.Items.Add(COL_MONTH_GAI_SOUTYOU);
                    // The first attendance item, the working-days count, becomes the ranked
                    // column.
                    this.cmbRank.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// もっとみるボタンの表示有無
        /// </summary>
        private void setMoreDisplayBtn()
        {
            // Counts rows whose ranked value is neither empty nor "0". A DBNull cell's ToString is
            // empty, so missing values count as empty.
            DataGridView grid = this.gRank;
            int recCnt = 0;
            for(int i = 0; i < grid.RowCount; i++)
            {
                if( grid[this.currentSortColumnName, i].Value.ToString() != "" 
                 && grid[this.currentSortColumnName, i].Value.ToString() != "0")
                {
                    recCnt++;
                }
            }

            // The button is enabled only when more rows qualify than maxCnt shows. Example: 14
            // qualifying rows with maxCnt 10 enable it; after one click maxCnt is 20 and it is
            // disabled.
            if (recCnt <= this.maxCnt)
            {
                this.btnMoreDisplay.Enabled = false;
            }
            else
            {
                this.btnMoreDisplay.Enabled = true;
            }
        }

        #region グリッド設定

        /// <summary>
        /// Picks the layout routine for the current mode. Each routine shows only the rank, name
        /// and currentSortColumnName columns.
        /// </summary>
        private void setRankGrid()
        {
            switch (Mode)
            {
                case 0: // 給与
                    this.setJikyuuRankGrid();
                    break;
                case 1: // シフト
                    this.setShiftRankGrid();
                    break;
                case 2: // 勤怠
                    this.setKintaiRankGrid();
                    break;
            }
        }

        /// <summary>
        /// 給与ランク用のグリッド設定
        /// </summary>
        private void setJikyuuRankGrid()
        {
            // Salary layout: shows rank, name and the ranked column, and hides every other column
            // and every row that should not be displayed.
            DataGridView grid = this.gRank;
            try
            {
                // 画面初期化は常に同じ
                grid.ColumnHeadersVisible = false;
                grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                grid.RowHeadersVisible = false;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.AllowUserToResizeColumns = false;
                // The graph and tooltip helper columns are hidden by name even when the ranked
                // column is something else.
                grid.Columns[COL_MONTH_SAMALY_GRAPH].Visible = false;
                grid.Columns[COL_MONTH_SAMALY_TIP].Visible = false;

                for (int j = 0; j < grid.Columns.Count; j++)
                {
                    // A new font for every column. The rank column's font is then overridden to a
                    // smaller size below.
                    grid.Columns[j].DefaultCellStyle.Font = new Font("meiryo", 11.0F);
                    grid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns[j].ReadOnly = true;
                }
                // Fixed widths for rank and name, plus 130 for the single visible value column,
                // fit the 417-pixel grid.
                grid.Columns[COL_RANK].Width = 60 ;
                grid.Columns[COL_SYAIN_NAME].Width = 215;
                grid.Columns[COL_RANK].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns[COL_SYAIN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                grid.Columns[COL_RANK].DefaultCellStyle.Font = new Font("meiryo", 9.0F);

                int gridColumnCount = grid.ColumnCount;
                // Columns from index 2 on hold values. Only the column named currentSortColumnName
                // stays visible, so changing the statistic swaps which value column is shown.
                for (int index = 2; index < gridColumnCount; index++)
                {
                    if (grid.Columns[index].Name == this.currentSortColumnName)
                    {
                        grid.Columns[index].Visible = true;
                        grid.Columns[index].Width = 130;
                        grid.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        grid.Columns[index].Visible = false;
                    }
                }


                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
                grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                // Clearing the current cell comes first, because a bound DataGridView throws when
                // the row holding the current cell is made invisible.
                grid.CurrentCell = null;
                // Rows past maxCnt are hidden, and so are rows whose ranked value is empty or
                // zero. Because the rows are sorted descending, the visible rows are the top
                // maxCnt nonzero values. Example: with maxCnt 10, row 12 stays hidden even with a
                // positive value.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Height = 30;
                    if (i >= this.maxCnt)
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else if (grid[this.currentSortColumnName, i].Value.ToString() == "" //金額部分で並び替えた列なので同様で絞り込む
                          || grid[this.currentSortColumnName, i].Value.ToString() == "0")
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else
                    {
                        grid.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text with a code suffix that identifies the salary layout.
                MessageBox.Show(ex.Message + ";1001");
            }
        }

        /// <summary>
        /// シフトランク用のグリッド設定
        /// </summary>
        private void setShiftRankGrid()
        {
            // Shift layout: the same steps as the salary layout, without the salary helper
            // columns.
            DataGridView grid = this.gRank;
            try
            {
                // 画面初期化は常に同じ
                grid.ColumnHeadersVisible = false;
                grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                grid.RowHeadersVisible = false;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.AllowUserToResizeColumns = false;

                for (int j = 0; j < grid.Columns.Count; j++)
                {
                    grid.Columns[j].DefaultCellStyle.Font = new Font("meiryo", 11.0F);
                    grid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns[j].ReadOnly = true;
                }
                grid.Columns[COL_RANK].Width = 60;
                grid.Columns[COL_SYAIN_NAME].Width = 215;
                grid.Columns[COL_RANK].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns[COL_SYAIN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                grid.Columns[COL_RANK].DefaultCellStyle.Font = new Font("meiryo", 9.0F);

                int gridColumnCount = grid.ColumnCount;
                // Only the selected time-slot column is visible. The other slot columns are
                // hidden.
                for (int index = 2; index < gridColumnCount; index++)
                {
                    if (grid.Columns[index].Name == this.currentSortColumnName)
                    {
                        grid.Columns[index].Visible = true;
                        grid.Columns[index].Width = 130;
                        grid.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        grid.Columns[index].Visible = false;
                    }
                }


                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
                grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                // Cleared so that hiding rows below cannot hit the current cell's row.
                grid.CurrentCell = null;
                // Rows are shown only when they fall within maxCnt and hold a nonzero count for
                // the selected slot.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Height = 30;
                    if (i >= this.maxCnt)
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else if (grid[this.currentSortColumnName, i].Value.ToString() == "" //金額部分で並び替えた列なので同様で絞り込む
                          || grid[this.currentSortColumnName, i].Value.ToString() == "0")
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else
                    {
                        grid.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The same message suffix is also used by the painting handler and both ranking
                // builders.
                MessageBox.Show(ex.Message + ";1002");
            }
        }

        /// <summary>
        /// 勤怠ランク用のグリッド設定
        /// </summary>
        private void setKintaiRankGrid()
        {
            // Attendance layout: the same steps as the other two, applied to the attendance
            // columns.
            DataGridView grid = this.gRank;
            try
            {
                // 画面初期化は常に同じ
                grid.ColumnHeadersVisible = false;
                grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                grid.RowHeadersVisible = false;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.AllowUserToResizeColumns = false;

                for (int j = 0; j < grid.Columns.Count; j++)
                {
                    grid.Columns[j].DefaultCellStyle.Font = new Font("meiryo", 11.0F);
                    grid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns[j].ReadOnly = true;
                }
                grid.Columns[COL_RANK].Width = 60;
                grid.Columns[COL_SYAIN_NAME].Width = 215;
                grid.Columns[COL_RANK].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns[COL_SYAIN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                grid.Columns[COL_RANK].DefaultCellStyle.Font = new Font("meiryo", 9.0F);

                int gridColumnCount = grid.ColumnCount;
                // Exactly one attendance column, the ranked one, stays visible at width 130.
                for (int index = 2; index < gridColumnCount; index++)
                {
                    if (grid.Columns[index].Name == this.currentSortColumnName)
                    {
                        grid.Columns[index].Visible = true;
                        grid.Columns[index].Width = 130;
                        grid.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        grid.Columns[index].Visible = false;
                    }
                }


                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
                grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                grid.CurrentCell = null;
                // Employees whose selected figure is empty or zero are hidden, so absences or
                // overtime rank only among those who have some.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Height = 30;
                    if (i >= this.maxCnt)
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else if (grid[this.currentSortColumnName, i].Value.ToString() == "" //金額部分で並び替えた列なので同様で絞り込む
                          || grid[this.currentSortColumnName, i].Value.ToString() == "0")
                    {
                        grid.Rows[i].Visible = false;
                    }
                    else
                    {
                        grid.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text with a code suffix that identifies the attendance
                // layout.
                MessageBox.Show(ex.Message + ";1003");
            }
        }

        #endregion


        #region テーブル作成
        /// <summary>
        /// データテーブルを作成
        /// </summary>
        private void setRankDataTable()
        {
            // Runs on every mode change, so dtRank's columns always match the current mode before
            // the grid binds to it.
            switch (Mode)
            {
                case 0: // 給与
                    setJikyuuRankDataTable();
                    break;
                case 1: // シフト
                    setShiftRankDataTable();
                    break;
                case 2: // 勤怠
                    setKintaiRankDataTable();
                    break;
            }
        }

        #region 給与ランキング用
        /// <summary>
        /// 給与ランキング用のテーブル作成
        /// </summary>
        private void setJikyuuRankDataTable()
        {
            // Each call clears the columns and adds them again, so rank and name always sit at
            // index 0 and 1.
            DataTable dt = this.dtRank;
            dt.Columns.Clear();
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add(COL_RANK);
                dt.Columns.Add(COL_SYAIN_NAME);
                // The amounts are typed double, so the descending sort compares numbers and not
                // text ("900" after "1000"). Rank and name stay string columns.
                dt.Columns.Add(COL_MONTH_SAMALY, typeof(double));
                dt.Columns.Add(COL_MONTH_KIHON_SAMALY, typeof(double));
                dt.Columns.Add(COL_MONTH_HOU_GAI, typeof(double));
                dt.Columns.Add(COL_MONTH_GAI, typeof(double));
                dt.Columns.Add(COL_MONTH_SINYA, typeof(double));
                dt.Columns.Add(COL_MONTH_REST, typeof(double));
                // The graph column is typed double so a bar can be drawn in it, and the tooltip
                // column is string.
                dt.Columns.Add(COL_MONTH_SAMALY_GRAPH, typeof(double));
                dt.Columns.Add(COL_MONTH_SAMALY_TIP);
            }
        }

        #endregion

        #region シフトランキング用
        /// <summary>
        /// シフトランキング用のテーブル作成
        /// </summary>
        private void setShiftRankDataTable()
        {
            // Shift table: rank and name, then one int column per time slot.
            DataTable dt = this.dtRank;
            dt.Columns.Clear();
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add(COL_RANK);
                dt.Columns.Add(COL_SYAIN_NAME);
            }

            // Each slot name becomes a column name. DataColumnCollection.Add throws on a duplicate
            // name, so slot names must be unique.
            int TimeCnt = TimeTable.Data.timeTableMasterList.Count;
            for(int i = 0; i < TimeCnt; i++)
            {
                dt.Columns.Add(TimeTable.Data.timeTableMasterList[i].TimeTableName, typeof(int));
            }

        }
        #endregion

        #region 勤怠ランキング用
        /// <summary>
        /// 勤怠ランキング用のテーブル作成
        /// </summary>
        private void setKintaiRankDataTable()
        {
            // Attendance table: day counts are int and hour totals are double, so each column
            // sorts numerically.
            DataTable dt = this.dtRank;
            dt.Columns.Clear();
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add(COL_RANK);
                dt.Columns.Add(COL_SYAIN_NAME);
                dt.Columns.Add(COL_MONTH_KINMU_DAY, typeof(int));
                dt.Columns.Add(COL_MONTH_JITUDOU_HOUR, typeof(double));
                dt.Columns.Add(COL_MONTH_KEKKIN, typeof(int));
                dt.Columns.Add(COL_MONTH_YUUKYUU_DAY, typeof(double));
                dt.Columns.Add(COL_MONTH_FURIKAE_DAY, typeof(double));
                dt.Columns.Add(COL_MONTH_DAITAI_DAY, typeof(double));
                dt.Columns.Add(COL_MONTH_TOKUBETU_DAY, typeof(int));
                dt.Columns.Add(COL_MONTH_KYUUSYUTU, typeof(int));
                dt.Columns.Add(COL_MONTH_SOUTAI, typeof(int));
                dt.Columns.Add(COL_MONTH_TIKOKU, typeof(int));
                dt.Columns.Add(COL_MONTH_SIYOU, typeof(int));
                dt.Columns.Add(COL_MONTH_DEF_TOTAL, typeof(double));
                dt.Columns.Add(COL_MONTH_HOU_TOTAL, typeof(double));
                dt.Columns.Add(COL_MONTH_GAI_TOTAL, typeof(double));
                dt.Columns.Add(COL_MONTH_GAI_REST, typeof(double));
                dt.Columns.Add(COL_MONTH_GAI_SINYA, typeof(double));
                dt.Columns.Add(COL_MONTH_GAI_SOUTYOU, typeof(double));
            }
        }
        #endregion

        #endregion
        #region グリッド表示
        /// <summary>
        /// グリッド表示書式制御
        /// </summary>
        private void gRank_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formats the value column for each mode. The rank cell is blanked for ranks 1 to 3
            // because CellPainting draws an image there.
            DataGridView grid = (DataGridView)sender;
            // 列ヘッダー、行ヘッダーの場合は何もしない
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Rank and name cells pass through the mode switch unchanged.
            if (grid.Columns[e.ColumnIndex].Name == COL_RANK
             || grid.Columns[e.ColumnIndex].Name == COL_SYAIN_NAME)
            {
                // 順位列とか、名前列はここでは何もしない
            }
            else
            {
                switch (Mode)
                {
                    case 0: // 給与
                        if (  grid.Columns[e.ColumnIndex].Name == COL_MONTH_SAMALY
                           || grid.Columns[e.ColumnIndex].Name == COL_MONTH_KIHON_SAMALY
                           || grid.Columns[e.ColumnIndex].Name == COL_MONTH_HOU_GAI
                           || grid.Columns[e.ColumnIndex].Name == COL_MONTH_GAI
                           || grid.Columns[e.ColumnIndex].Name == COL_MONTH_SINYA
                           || grid.Columns[e.ColumnIndex].Name == COL_MONTH_REST)
                        {
                            // TryParse leaves 0 for DBNull or empty text, which then falls to the
                            // blank branch.
                            double value = 0;
                            double.TryParse(e.Value.ToString(), out value);

                            // With MASK on, rows from index MASK_COUNT onward show "***". With
                            // MASK_COUNT 5, rows 0 to 4 (the top five after sorting) keep their
                            // amounts.
                            if (this.MASK && e.RowIndex >= this.MASK_COUNT)
                            {
                                e.Value = "***";
                            }
                            else if (value > 0)
                            {
                                // Example: 1234567 becomes "1,234,567円 ", and a zero or negative
                                // amount shows blank.
                                e.Value = value.ToString("###,###,###,##0円 ");
                            }
                            else
                            {
                                e.Value = "";
                            }
                        }
                        break;

                    case 1: // シフト
                        // A zero or missing count shows blank, and other values get "回", so 3
                        // becomes "3回". Shift counts are never masked.
                        if (e.Value.ToString() == "0" || e.Value.ToString() == "")
                        {
                            e.Value = "";
                        }
                        else
                        {
                            e.Value = e.Value?.ToString() + "回";
                        }
                        break;
                    case 2: // 勤怠
                        if ( grid.Columns[e.ColumnIndex].Name == COL_MONTH_KINMU_DAY
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_KEKKIN
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_YUUKYUU_DAY
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_FURIKAE_DAY
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_DAITAI_DAY
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_TOKUBETU_DAY
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_KYUUSYUTU
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_SOUTAI
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_TIKOKU
                          || grid.Columns[e.ColumnIndex].Name == COL_MONTH_SIYOU)
                        {
                            // The zero check comes before the mask check, so a zero day count
                            // shows blank even below MASK_COUNT. Example: 2 becomes "2日".
                            if(e.Value.ToString() == "0")
                            {
                                e.Value = "";
                            }
                            else if (this.MASK && e.RowIndex >= this.MASK_COUNT)
                            {
                                e.Value = "***";
                            }
                            else
                            {
                                e.Value = e.Value?.ToString() + "日";
                            }
                        }
                        else
                        { 
                            if (e.Value.ToString() == "0")
                            {
                                e.Value = "";
                            }
                            else if(this.MASK && e.RowIndex >= this.MASK_COUNT)
                            {
                                e.Value = "***";
                            }
                            else
                            {
                                // The hour columns use "0.##": 7.5 becomes "7.5H", 8 becomes "8H"
                                // and 2.333 becomes "2.33H".
                                double value = 0;
                                double.TryParse(e.Value.ToString(), out value);
                                e.Value = value.ToString("0.##") + "H";
                            }
                        }
                        break;
                }
            }


            // The name test compares the rank column with its own name, so the switch runs for
            // every formatted cell. A value still equal to "1", "2" or "3" after formatting is
            // blanked.
            if (grid.Columns[COL_RANK].Name == COL_RANK)
            {
                switch (e.Value.ToString())
                {
                    case "1":
                    case "2":
                    case "3":
                        e.Value = ""; //ランキング画像を表示
                        break;
                }
            }
        }

        /// <summary>
        /// グリッド表示制御
        /// </summary>
        private void gRank_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints the cell background, the salary bar and the top-three images itself, then
            // lets the grid paint the rest over them.
            DataGridView grid = (DataGridView)sender;
            // 列ヘッダーの場合は何もしない
            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Only data cells whose paint request includes the background are handled. Headers and
            // partial repaints keep the grid's default painting.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && (e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                try
                {
                    //背景を描画する
                    Color backColor;
                    if ((e.PaintParts & DataGridViewPaintParts.SelectionBackground) == DataGridViewPaintParts.SelectionBackground
                        && (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                    {
                        //選択されているセルの時は、SelectionBackColorで塗りつぶす
                        backColor = e.CellStyle.SelectionBackColor;
                        // Both gradient colors are the same, so this fills the cell with a solid
                        // selection color.
                        using (LinearGradientBrush backBrush = new LinearGradientBrush(e.CellBounds, e.CellStyle.SelectionBackColor, e.CellStyle.SelectionBackColor, LinearGradientMode.Horizontal))
                        {
                            e.Graphics.FillRectangle(backBrush, e.CellBounds);
                        }
                    }
                    else
                    {
                        //選択されていないセルの時は、BackColorで塗りつぶす
                        backColor = e.CellStyle.BackColor;
                        using (LinearGradientBrush backBrush = new LinearGradientBrush(e.CellBounds, e.CellStyle.BackColor, e.CellStyle.BackColor, LinearGradientMode.Horizontal))
                        {
                            e.Graphics.FillRectangle(backBrush, e.CellBounds);
                        }
                    }

                    // Draws a bar scaled to the first row's value. Example: a 101-pixel cell, a
                    // first-row value of 200000 and a row value of 50000 give a scale of
                    // 100/200000 = 0.0005 and a 25-pixel bar inside a 100-pixel, 8-pixel-high
                    // outline.
                    if (grid.Columns[e.ColumnIndex].Name == COL_MONTH_SAMALY_GRAPH)
                    {
                        //セルのパーセンテージ分だけ模様を付ける
                        object ojikyu = grid[COL_MONTH_SIKYUUGAKU, e.RowIndex].Value;//支給額
                        double jikyu = 0;
                        double.TryParse(ojikyu.ToString(), out jikyu);
                        if (jikyu > 0)
                        {
                            object ogyou1 = grid[COL_MONTH_SIKYUUGAKU, 0].Value;//支給額1位
                            double gyou1 = 0;
                            double.TryParse(ogyou1.ToString(), out gyou1);

                            Rectangle pRectangle = e.CellBounds;
                            Rectangle pRectangle2 = e.CellBounds;
                            double dPercent = (double)(pRectangle.Width - 1) / gyou1; //支給額
                            pRectangle2.Width = (int)((double)pRectangle.Width - 1);
                            pRectangle2.Height = 8;
                            pRectangle2.Location = new Point(pRectangle2.Location.X, pRectangle2.Location.Y + e.CellBounds.Height / 2 - pRectangle2.Height / 2);
                            // The selected state is decided by which background color was used
                            // above: white on the selection color, gray otherwise.
                            if (backColor == e.CellStyle.SelectionBackColor)
                            {
                                Pen p = new Pen(Brushes.White, 1.5F);
                                e.Graphics.DrawRectangle(p, pRectangle2);
                            }
                            else
                            {
                                Pen p = new Pen(Brushes.Gray, 1.5F);
                                e.Graphics.DrawRectangle(p, pRectangle2);
                            }

                            // The bar width is truncated to whole pixels, so a very small value
                            // may draw no fill at all.
                            double dPercent2 = jikyu * dPercent;
                            pRectangle.Width = (int)dPercent2;
                            pRectangle.Height = 8;
                            pRectangle.Location = new Point(pRectangle.Location.X, pRectangle.Location.Y + e.CellBounds.Height / 2 - pRectangle.Height / 2);
                            if (backColor == e.CellStyle.SelectionBackColor)
                            {
                                e.Graphics.FillRectangle(Brushes.White, pRectangle);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(Brushes.LightBlue, pRectangle);
                            }
                        }
                    }
                    else if(grid.Columns[e.ColumnIndex].Name == COL_RANK)
                    {
                        // Draws a 32-pixel image at 13 pixels in from the cell's left edge.
                        // e.Value here is the raw cell value, so it still reads "1" to "3" even
                        // though formatting blanks the displayed text.
                        int size = 32;
                        Rectangle rctSrc = new Rectangle(e.CellBounds.X + 13, e.CellBounds.Y + 1, size, size);
                        switch (e.Value.ToString())
                        {
                            // Ranks 1, 2 and 3 use images 0, 1 and 2 of imageListRank. Tied rows
                            // share a rank, so several rows can show the same image.
                            case "1":
                                Bitmap rank1 = new Bitmap(this.imageListRank.Images[0]);
                                e.Graphics.DrawImage(rank1, rctSrc);
                                break;
                            case "2":
                                Bitmap rank2 = new Bitmap(this.imageListRank.Images[1]);
                                e.Graphics.DrawImage(rank2, rctSrc);
                                break;
                            case "3":
                                Bitmap rank3 = new Bitmap(this.imageListRank.Images[2]);
                                e.Graphics.DrawImage(rank3, rctSrc);
                                break;
                        }
                    }


                    //セルの内容を描画する
                    DataGridViewPaintParts pp = e.PaintParts & ~DataGridViewPaintParts.Background;
                    e.Paint(e.ClipBounds, pp);

                    e.Handled = true;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + ";1002");
                }
            }



        }
        #endregion

        #region Rank表示の内容を作る
        /// <summary>
        /// シフト合計リスト作成
        /// </summary>
        private void createShiftRanking()
        {
            // For each employee, counts how many days in the period fall on each time slot, and
            // writes the counts into one row.
            int MemCnt = this.maxMemCnt;
            try
            {
                // Year and month come from the combo text. A parse failure lands in the catch, and
                // the sort and layout still run afterwards.
                int year = DateTime.Parse(cmbYear.Text).Year;
                int month = DateTime.Parse(cmbYear.Text).Month;
                int Start = this.Settei.Data.Start;

                // The period starts at the date getStartDate returns for the configured start day
                // and ends the day before the same date one month later.
                DateTime sDate = CommonParts.getStartDate(year, month, Start);
                DateTime eDate = sDate.AddMonths(1).AddDays(-1);

                // The two lists are parallel: cntList[j] counts the slot named colList[j].
                List<string> colList = new List<string>();
                List<int> cntList = new List<int>();
                int timeCnt = TimeTable.Data.timeTableMasterList.Count;
                for (int i = 0; i < timeCnt; i++)
                {
                    colList.Add(TimeTable.Data.timeTableMasterList[i].TimeTableName);
                    cntList.Add(0);
                }


                // Only the rows are cleared. The columns built in changeRank are kept.
                dtRank.Rows.Clear();
                
                for (int index = 0; index < MemCnt; index++)
                {
                    string syainser = this.Member.Data.Member.Tables[0].Rows[index]["シリアル番号"].ToString();
                    string syainName = this.Member.Data.Member.Tables[0].Rows[index][syainnameColumnName].ToString();

                    // The counters are reset for each employee, so one employee's counts never
                    // carry into the next row.
                    for (int j = 0; j < timeCnt; j++)
                    {
                        cntList[j] = 0;
                    }


                    for (DateTime sheDate = sDate; sheDate <= eDate; sheDate = sheDate.AddDays(1))
                    {
                        // An empty name means no shift on that day. A name not among the slot
                        // names is not counted.
                        string timeTableName = Shift.getShiftJoho_ByDateID(sheDate, syainser);
                        if (timeTableName != "")
                        {
                            int idx = colList.FindIndex(mst => mst == timeTableName);
                            if (idx >= 0)
                            {
                                cntList[idx] += 1;
                            }
                        }
                    }


                    DataRow dr = dtRank.NewRow();
                    dr[COL_SYAIN_NAME] = syainName;

                    for(int idx = 0; idx < colList.Count; idx++)
                    {
                        // Zero counts are left unset (DBNull), so they format blank and get no
                        // rank. Example: 3 days on one slot and none on another leave only the
                        // first cell filled.
                        if(cntList[idx] != 0)
                        {
                            dr[colList[idx]] = cntList[idx];
                        }
                    }

                    dtRank.Rows.Add(dr);
                }

                // The tooltip on the month combo shows the exact period counted.
                this.toolTip.SetToolTip(cmbYear, sDate.ToString("yyyy年M月d日") + " ～ " + eDate.ToString("yyyy年M月d日"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";1002");
            }

            // Runs outside the try, so the grid is re-sorted and laid out even when building the
            // rows failed.
            setGridAtoSyori();

        }

        private void createKintaiRanking()
        {
            // Scratch table passed by ref to the statistics call. Its contents are not read here.
            DataTable data = new DataTable();

            int MemCnt = this.maxMemCnt;
            try
            {
                int year = DateTime.Parse(cmbYear.Text).Year;
                int month = DateTime.Parse(cmbYear.Text).Month;
                int Start = this.Settei.Data.Start;

                DateTime sDate = CommonParts.getStartDate(year, month, Start);
                DateTime eDate = sDate.AddMonths(1).AddDays(-1);

                this.dtRank.Rows.Clear();

                
                for (int index = 0; index < MemCnt; index++)
                {
                    string syainser = this.Member.Data.Member.Tables[0].Rows[index]["シリアル番号"].ToString();
                    string syainName = this.Member.Data.Member.Tables[0].Rows[index][this.syainnameColumnName].ToString();
                    // 指定従業員の勤怠情報を取得
                    this.Kinmu.Data.SelUserId = syainser;

                    // Computes the period's statistics for the employee set just above, using the
                    // shift, attendance, settings, attendance-item and time-slot data together
                    // with the configured rounding option.
                    dataStatistics sta = dataTimeTable.createKinmuHyouStatistics(
                                                                                    this.Shift
                                                                                  , this.Kinmu
                                                                                  , this.Settei
                                                                                  , this.kintai
                                                                                  , this.TimeTable
                                                                                  , this.Settei.Data.MarumeOpt
                                                                                  , sDate
                                                                                  , eDate
                                                                                  , false
                                                                                  , ref data
                                                                    );

                    DataRow dr = dtRank.NewRow();

                    dr[COL_SYAIN_NAME] = syainName;
                    dr[COL_MONTH_KINMU_DAY] = sta.jitudouDay;
                    dr[COL_MONTH_JITUDOU_HOUR] = sta.jitudouHour;
                    dr[COL_MONTH_KEKKIN] = sta.kekkinDay;
                    dr[COL_MONTH_YUUKYUU_DAY] = sta.yukyuuDay;
                    dr[COL_MONTH_FURIKAE_DAY] = sta.furikaeDay;
                    dr[COL_MONTH_DAITAI_DAY] = sta.daikyuuDay;
                    dr[COL_MONTH_TOKUBETU_DAY] = sta.tokkyuuDay;
                    dr[COL_MONTH_KYUUSYUTU] = sta.kyuusyutuDay;
                    dr[COL_MONTH_SOUTAI] = sta.soutaiDay;
                    dr[COL_MONTH_TIKOKU] = sta.tikokuDay;
                    dr[COL_MONTH_SIYOU] = sta.gaisyutuDay;
                    // Normal hours are the actual hours minus statutory overtime, overtime and
                    // holiday work. Example: 170 − 5 − 10 − 8 = 147.
                    dr[COL_MONTH_DEF_TOTAL] = sta.jitudouHour - sta.hounaizanTotal - sta.zanTotal - sta.restTotal;
                    dr[COL_MONTH_HOU_TOTAL] = sta.hounaizanTotal;
                    dr[COL_MONTH_GAI_TOTAL] = sta.zanTotal;
                    dr[COL_MONTH_GAI_REST] = sta.restTotal;
                    dr[COL_MONTH_GAI_SINYA] = sta.sinyaTotal;
                    dr[COL_MONTH_GAI_SOUTYOU] = sta.soutyouzanTotal;

                    dtRank.Rows.Add(dr);

                }

                this.toolTip.SetToolTip(cmbYear, sDate.ToString("yyyy年M月d日") + " ～ " + eDate.ToString("yyyy年M月d日"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ";1002");
            }
            setGridAtoSyori();
        }

        /// <summary>
        /// Builds a month label from the combo text. Days up to 15 keep the month, and later days
        /// move to the next month.
        /// </summary>
        private string getNengetuString()
        {
            DateTime date = DateTime.Parse(cmbYear.Text);

            if (date.Day <= 15)
            {
                return date.ToString("yyyy年 M月");
            }
            else
            {
                return date.AddMonths(1).ToString("yyyy年 M月");

            }
        }

        /// <summary>
        /// ランキングを付ける
        /// </summary>
        private void setRanking()
        {
            // Assigns competition-style ranks in the sorted order: a tie copies the rank above,
            // and the next distinct value gets its row position plus one. Example: 500, 500, 300
            // give 1, 1, 3.
            DataGridView grid = this.gRank;
            int cnt = grid.RowCount;
            string strOld = "";
            for (int i = 0; i < cnt; i++)
            {
                string str = grid[this.currentSortColumnName, i].Value.ToString();
                if (str == strOld && i != 0) //金額部分で並び替えた列なので同様で絞り込む
                {
                    // The tie test comes first, so a zero after a zero copies the blank rank above
                    // it.
                    grid[COL_RANK, i].Value = grid[COL_RANK, (i - 1)].Value.ToString(); //ひとつ上の数字
                }
                else if (str != "" && str != "0")
                {
                    // Values are compared as text, so equal numbers must format the same to count
                    // as a tie.
                    grid[COL_RANK, i].Value = (i + 1).ToString();
                }
                else
                {
                    grid[COL_RANK, i].Value = "";
                }
                strOld = str; //旧表示処理
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// コンボボックス変更時
        /// </summary>
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CanFocus stays false until the form is shown, so the combo setup during load does
            // not trigger a second load.
            if (!this.CanFocus) //初期処理中の場合は処理しない
            {
                return;
            }

            // Rebuilds the rows for the newly selected month in the current mode.
            this.loadRank();
        }

        /// <summary>
        /// 月移動ボタンクリック
        /// </summary>
        private void tbnPrevM_Click(object sender, EventArgs e)
        {
            // At the first month nothing happens. Any change of index raises
            // cmbYear_SelectedIndexChanged, which reloads the ranking.
            if (this.cmbYear.SelectedIndex > 0)
            {
                this.cmbYear.SelectedIndex = this.cmbYear.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// 月移動ボタンクリック
        /// </summary>
        private void tbnNextM_Click(object sender, EventArgs e)
        {
            // Stops at the last month in the list.
            if (this.cmbYear.SelectedIndex < this.cmbYear.Items.Count - 1)
            {
                this.cmbYear.SelectedIndex = this.cmbYear.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form. The button is hidden by the designer, so Escape is the usual way to
            // close.
            this.Close();

        }

        /// <summary>
        /// Reloads the ranking for the current mode and month.
        /// </summary>
        private void chkJikyuu_CheckedChanged(object sender, EventArgs e)
        {
            this.loadRank();
        }
        #endregion

        /// <summary>
        /// Sorts the bound grid descending on the ranked column. DataView sorting places DBNull
        /// below any value, so empty cells go last.
        /// </summary>
        private void gridSort()
        {
            DataGridView grid = this.gRank;
            DataGridViewColumn sortColumn = grid.Columns[this.currentSortColumnName];
            ListSortDirection dir = ListSortDirection.Descending;
            grid.Sort(sortColumn, dir); //ソート
        }

        /// <summary>
        /// Order matters: ranking compares neighbouring rows, so it needs the sort first; the
        /// layout then hides rows by maxCnt; and the more button counts rows of the final order.
        /// </summary>
        private void setGridAtoSyori()
        {
            gridSort();
            this.setRanking();

            this.setRankGrid();
            this.setTitle();
            this.setMoreDisplayBtn();

            // Cleared again after the layout so no row appears selected.
            this.gRank.CurrentCell = null;
        }

        private void cmbRank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sort column is updated before the load check, so the initial selection made
            // during load still sets which column is ranked.
            this.currentSortColumnName = this.cmbRank.Text;

            if (!this.CanFocus) //初期処理中の場合は処理しない
            {
                return;
            }

            // Switching statistic goes back to the default row limit instead of keeping the
            // expanded one.
            this.maxCnt = this.DefCnt;
            this.setGridAtoSyori();
        }

        private void btnMoreDisplay_Click(object sender, EventArgs e)
        {
            // Shows SepCnt more rows, then scrolls to the first of them. Example: maxCnt goes from
            // 10 to 20 and the grid scrolls to row 10, or to the last row when fewer rows exist.
            this.maxCnt += this.SepCnt;
            this.setGridAtoSyori();

            int rowIdx = this.maxCnt - this.SepCnt;

            if (rowIdx > this.gRank.RowCount - 1) { rowIdx = this.gRank.RowCount - 1; }

            this.gRank.FirstDisplayedScrollingRowIndex = rowIdx;
        }

        private void F_Rank_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives Escape even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close(); //画面を閉じる
            }
        }

        /// <summary>
        /// Each mode switch raises this twice, once for the unchecked button and once for the
        /// checked one. Only the checked one proceeds.
        /// </summary>
        private void r_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;

            if (!this.CanFocus) //初期処理中の場合は処理しない
            {
                return;
            }

            if (!rdo.Checked)
            {
                return;
            }

            // Sets Mode from the button name. These buttons are hidden in the designer, so they
            // switch the mode only if made visible.
            switch (rdo.Name)
            {
                case "rShift":
                    this.Mode = 1;
                    break;
                case "rKintai":
                    this.Mode = 2;
                    break;
                case "rSalary":
                    this.Mode = 0;
                    break;
            }

            // Rebuilds the columns, the grid binding and the statistic combo for the new mode,
            // then loads that mode's rows.
            this.changeRank();
            this.loadRank();
        }
    }
}
