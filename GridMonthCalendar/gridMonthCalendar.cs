/*
 * Implements a WinForms user control that shows one to three consecutive month grids side by side.
 * The first shown month is kept in baseDate, and the other grids show the one and two months after
 * it. On Load it checks the properties, sizes the layout, builds the day grids and the year and
 * month pop-up lists, then fills the grids. The previous and next buttons, the today link and both
 * pop-up lists change baseDate and call calenGridEdit to refill everything. The year and month
 * title texts written there are parsed back to learn each grid's month. Selection flows from cell
 * events into selectDate, rows in a dataset table tint days, months and years, and shared hover
 * indexes drive the custom cell painters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GridMonthCalendar
{
    /// <summary>
    /// Signature of the CloseClick event, raised with the clicked close label as sender.
    /// </summary>
    public delegate void ClickEventHandler(object sender, EventArgs e);
    /// <summary>
    /// Signature of the SelectChanged event, raised from day cell clicks and from the today link.
    /// </summary>
    public delegate void ChangeEventHandler(object sender, EventArgs e);

    public partial class gridMonthCalendar : UserControl
    {
        /// <summary>
        /// First month of the shown window: g1 shows this month, g2 the next and g3 the one after.
        /// setBaseDate, the paging methods and the pop-up list clicks write it, and each write is
        /// followed by calenGridEdit.
        /// </summary>
        DateTime baseDate = new DateTime(2011, 7, 1);


        // 外部プロパティ
        // カレンダー表示基準月
        DateTime currentDate = new DateTime(2011, 7, 1);

        /// <summary>
        /// Read only by checkProperty during Load to place the first window, so setting it
        /// afterwards does not move the calendar.
        /// </summary>
        public DateTime CurrentDate { get { return currentDate; } set { currentDate = value; } }

        // 表示最小月
        DateTime calMinYM = new DateTime(1990, 1, 1);

        /// <summary>
        /// Moved to the first of its month during Load. Earlier months are never shown, and in the
        /// pop-up lists they are greyed or ignored.
        /// </summary>
        public DateTime CalMinYM { get { return calMinYM; } set { calMinYM = value; } }

        // 表示最大月
        DateTime calMaxYM = new DateTime(2100, 12, 31);

        /// <summary>
        /// Also cut back to the first of its month during Load, so the default 2100-12-31 becomes
        /// 2100-12-01 and the last possible window ends with that month.
        /// </summary>
        public DateTime CalMaxYM { get { return calMaxYM; } set { calMaxYM = value; } }

        // データソース
        dsData data = new dsData();

        /// <summary>
        /// Source of the tinting: the code filters the table data.datas on the column named by
        /// COL_DATE and reads text from the column named by COL_DATA.
        /// </summary>
        public dsData Data { get { return data; } set { data = value; } }

        /// <summary>
        /// How many of the three grids are shown. calenSizeInit handles 1, 2 and 3 by collapsing
        /// the unused split panels, and every paging clamp uses this count to keep the last shown
        /// month within CalMaxYM.
        /// </summary>
        int dispMonthCount = 1;

        public int DispMonthCount { get { return dispMonthCount; } set { dispMonthCount = value; } }

        /// <summary>
        /// When true, paging past the selected day selects the same day one month on or back,
        /// clamped by AddMonths. For example, 31 January becomes 28 or 29 February.
        /// </summary>
        bool outDayChange = true;

        public bool OutDayChange { get { return outDayChange; } set { outDayChange = value; } }

        // カレンダーセルの幅
        int cellWidth = 28;

        /// <summary>
        /// Width of each day column in pixels. calenSizeInit derives one month block as seven
        /// columns plus 9 px, which is 205 px with the default 28.
        /// </summary>
        public int CellWidth { get { return cellWidth; } set { cellWidth = value; } }

        // カレンダーセルの高さ
        int cellHeight = 22;

        /// <summary>
        /// Height of each of the six day rows. With the 24-px title label and 28 px of padding this
        /// gives a 184-px calendar height with the default 22.
        /// </summary>
        public int CellHeight { get { return cellHeight; } set { cellHeight = value; } }

        // 曜日表示
        string weekName = "jp";

        /// <summary>
        /// Only the exact string "jp" selects the Japanese weekday names; any other value gives the
        /// English abbreviations.
        /// </summary>
        public string WeekName { get { return weekName; } set { weekName = value; } }

        /// <summary>
        /// Ordered Sunday first, so the header of column c is entry (c + startWeek) % 7.
        /// </summary>
        private string[] weekNameJp = { "日", "月", "火", "水", "木", "金", "土" };
        private string[] weekNameEg = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

        // 週の開始曜日
        int startWeek = 0;

        /// <summary>
        /// Weekday shown in the first column, 0 for Sunday through 6 for Saturday. checkProperty
        /// resets values above 6 to 0.
        /// </summary>
        public int StartWeek { get { return startWeek; } set { startWeek = value; } }

        // 列幅変更
        bool columnsResizable = false;

        /// <summary>
        /// Applied to the seven day columns of each grid when the grids are first built during
        /// Load.
        /// </summary>
        public bool ColumnsResizable { get { return columnsResizable; } set { columnsResizable = value; } }

        // 行の幅変更
        bool rowResizable = false;

        /// <summary>
        /// Applied to each of the six rows every time setCalenDesign rebuilds them.
        /// </summary>
        public bool RowResizable { get { return rowResizable; } set { rowResizable = value; } }

        int nowPosLeft = 0;

        /// <summary>
        /// Picks where currentDate lands in the first window. 0 puts it leftmost, 1 puts it in the
        /// middle grid when three are shown, and 2 puts it in the rightmost grid; see setBaseDate.
        /// </summary>
        public int NowPosLeft { get { return nowPosLeft; } set { nowPosLeft = value; } }

        // 今日の日付の色付け
        System.Drawing.Color todayColor = System.Drawing.Color.YellowGreen;

        /// <summary>
        /// Colour of the ring drawn around today's cell and of today's day number.
        /// </summary>
        public System.Drawing.Color TodayColor { get { return todayColor; } set { todayColor = value; } }

        // 年月部分の色付け
        System.Drawing.Color ymTitleBackColor = System.Drawing.Color.YellowGreen;

        /// <summary>
        /// Fills the year and month title labels and the month panels in checkProperty, and the
        /// rounded corner drawn in pnl_Paint.
        /// </summary>
        public System.Drawing.Color YmTitleBackColor { get { return ymTitleBackColor; } set { ymTitleBackColor = value; } }

        System.Drawing.Color ymTitleForeColor = System.Drawing.Color.White;

        /// <summary>
        /// Text colour of the title labels when not hovered. The hover handlers switch them to Gold
        /// and restore this value.
        /// </summary>
        public System.Drawing.Color YmTitleForeColor { get { return ymTitleForeColor; } set { ymTitleForeColor = value; } }

        // 強制色付け予定日付
        DateTime selectDate = new DateTime();

        /// <summary>
        /// The selected day. The default DateTime with year 1 means no selection, which the Year !=
        /// 1 tests and the selectDate &gt;= calMinYM test in the painter rely on.
        /// </summary>
        public DateTime SelectDate { get { return selectDate; } set { selectDate = value; } }

        // データのある日付の色
        System.Drawing.Color dataColor = System.Drawing.Color.Yellow;

        /// <summary>
        /// Blended half and half with a cell's normal background for days, months and years that
        /// have rows in data.
        /// </summary>
        public System.Drawing.Color DataColor { get { return dataColor; } set { dataColor = value; } }

        // 内部プロパティ
        DateTime Today = DateTime.Now;
        /// <summary>
        /// Used both to write the year titles and to compare them in getDateToGridName. The titles
        /// are also parsed back into dates, so writing and parsing must agree.
        /// </summary>
        string YFormat = "yyyy年";
        /// <summary>
        /// Month title format, used like YFormat for writing, comparing and parsing the month
        /// labels.
        /// </summary>
        string MFormat = "M月";

        /// <summary>
        /// Saturday and Sunday column backgrounds, applied in g_CellFormatting.
        /// </summary>
        System.Drawing.Color SatBackColor = System.Drawing.Color.LightCyan;
        System.Drawing.Color SunBackColor = System.Drawing.Color.LavenderBlush;

        System.Drawing.Color HoverColor = System.Drawing.Color.Yellow;

        /// <summary>
        /// Number 1 to 3 of the day grid holding the hovered cell, or -1 when there is none. It is
        /// stored so that only that grid draws the hover frame.
        /// </summary>
        private int hoverGrid = -1;

        // hover判別
        private int hoverRowIndex = -1;
        /// <summary>
        /// Row and column of the hovered day cell. Together with hoverGrid they drive the hover
        /// frame in g_CellPainting, and iniCell resets them to -1.
        /// </summary>
        private int hoverColIndex = -1;

        private int hoverYRowIndex = -1;
        /// <summary>
        /// Hovered cell in the year list, -1 when none.
        /// </summary>
        private int hoverYColIndex = -1;

        private int hoverMRowIndex = -1;
        /// <summary>
        /// Hovered cell in the month list, -1 when none.
        /// </summary>
        private int hoverMColIndex = -1;

        /// <summary>
        /// Title column, 1 to 3, that was last hovered or that a pop-up was opened for. Both pop-up
        /// lists share it for placement, highlighting and computing the new baseDate.
        /// </summary>
        private int hoverYPos = -1;

        // 年月選択グリッドのデフォルト高さ
        int monthSelectHeight = 260;
        /// <summary>
        /// Reference height. When the computed calendar height is smaller, calenSizeInit shrinks
        /// monthSelectHeight and monthSelectGridInit narrows the month column.
        /// </summary>
        int MonthSelectDefaultHeight = 260;

        /// <summary>
        /// Raised when the close label is clicked; the control does not hide itself.
        /// </summary>
        public event ClickEventHandler CloseClick;
        /// <summary>
        /// Column names looked up in data.datas: the date column used in every filter and the text
        /// column returned by getDataByDate.
        /// </summary>
        private static string COL_DATE = "日付";
        private static string COL_DATA = "データ";

        #region GUI関連

        /// <summary>
        /// Builds only the designer controls. Everything that depends on the public properties
        /// waits for Load, so values set after construction still take effect.
        /// </summary>
        public gridMonthCalendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load
        /// </summary>
        private void gridMonthCalendar_Load(object sender, EventArgs e)
        {
            // The Today field is captured when the control is constructed, and the ddd pattern
            // gives the culture's short weekday name. The calls below must run in this order.
            // checkProperty clamps startWeek and sets baseDate before calenGridInit and
            // calenGridEdit use them. calenSizeInit sets monthSelectHeight before
            // monthSelectGridInit reads it. The columns made by calenGridInit must exist before
            // calenGridEdit writes cells.
            btnToday.Text = "今日 " + Today.ToString("yyyy年 M月 d日（ddd）");

            // コントロールのプロパティチェック
            checkProperty();

            // コントロールの大きさをパーツの大きさから計算
            calenSizeInit();

            // カレンダーの初期化
            calenGridInit(g1);
            // All three grids are built even when fewer are shown, because calenGridEdit always
            // fills g2 and g3.
            calenGridInit(g2);
            calenGridInit(g3);

            // カレンダーをセット
            calenGridEdit();

            // 年選択グリッドの初期化
            yearSelectGridInit();

            // 月選択グリッドの初期化
            monthSelectGridInit();

        }

        /// <summary>
        /// プロパティのチェック
        /// </summary>
        private void checkProperty()
        {

            // Only values above 6 are reset. The weekday arithmetic in the grids assumes a value
            // from 0 to 6.
            if (startWeek > 6) { startWeek = 0; }


            // The title colours go to all three columns' labels whether or not those columns are
            // shown.
            lblY1.ForeColor = ymTitleForeColor;
            lblY1.BackColor = ymTitleBackColor;
            lblM1.ForeColor = ymTitleForeColor;
            lblM1.BackColor = ymTitleBackColor;

            lblY2.ForeColor = ymTitleForeColor;
            lblY2.BackColor = ymTitleBackColor;
            lblM2.ForeColor = ymTitleForeColor;
            lblM2.BackColor = ymTitleBackColor;

            lblY3.ForeColor = ymTitleForeColor;
            lblY3.BackColor = ymTitleBackColor;
            lblM3.ForeColor = ymTitleForeColor;
            lblM3.BackColor = ymTitleBackColor;


            // 枠の色
            spMain.Panel1.BackColor = ymTitleBackColor;
            spSub.Panel1.BackColor = ymTitleBackColor;
            spSub.Panel2.BackColor = ymTitleBackColor;

            // Both limits are moved to the first of their month so they compare directly with
            // baseDate, which is always a first of month.
            calMinYM = new DateTime(calMinYM.Year, calMinYM.Month, 1);
            calMaxYM = new DateTime(calMaxYM.Year, calMaxYM.Month, 1);

            // Must run after the limits are normalized, because setBaseDate clamps against them.
            setBaseDate(currentDate);

            // ToolTip
            toolTip.SetToolTip(lblY1, "クリックすると年選択ができます。");
            toolTip.SetToolTip(lblY2, "クリックすると年選択ができます。");
            toolTip.SetToolTip(lblY3, "クリックすると年選択ができます。");

            toolTip.SetToolTip(lblM1, "クリックすると月選択ができます。");
            toolTip.SetToolTip(lblM2, "クリックすると月選択ができます。");
            toolTip.SetToolTip(lblM3, "クリックすると月選択ができます。");

            toolTip.SetToolTip(lblPrev, "前月");
            toolTip.SetToolTip(lblNext, "翌月");


        }

        /// <summary>
        /// 基準日の設定
        /// currentDateが最小最大年月の間にあるか
        /// 表示月数を考慮し、currentDateが丁度最左に来るように
        /// </summary>
        /// <param name="date"></param>
        private void setBaseDate(DateTime date)
        {
            // Drops the day so the window always starts on a first of month.
            date = new DateTime(date.Year, date.Month, 1);

            // Places the month at the position chosen by nowPosLeft. Any other value leaves
            // baseDate as it was before the clamp below.
            switch (nowPosLeft)
            {
                case 0:
                    baseDate = date;
                    break;
                // With three grids baseDate is one month earlier, so the date sits in the middle
                // grid. With two grids, 2 - 2 = 0 keeps it on the left.
                case 1:
                    if (dispMonthCount == 1)
                    {
                        baseDate = date;
                    }
                    else
                    {
                        baseDate = date.AddMonths(2 - dispMonthCount);
                    }
                    break;
                // Puts the date in the last shown grid: with three grids, July gives a baseDate of
                // May.
                case 2:
                    baseDate = date.AddMonths(1 - dispMonthCount);
                    break;
            }

            // Clamps the window into range. With three grids and CalMaxYM 2100-12, a start of
            // 2100-12 would end in 2101-02, so baseDate becomes 2100-10.
            if (baseDate < CalMinYM)
            {
                baseDate = CalMinYM;
            }
            else if (baseDate.AddMonths(dispMonthCount - 1) > CalMaxYM)
            {
                baseDate = CalMaxYM.AddMonths(1 - dispMonthCount); ;
            }

        }

        /// <summary>
        /// コントロールの大きさをパーツの大きさから計算
        /// </summary>
        private void calenSizeInit()
        {
            // Width of one month block: seven columns plus 9 px, 205 px with 28-px cells.
            int w = cellWidth * 7 + 9;
            // Title label height plus six rows plus 28 px: 24 + 132 + 28 = 184 with the defaults.
            int h = lblM1.Height + cellHeight * 6 + 10 + 18;

            // Sizes the split containers for the number of shown months and collapses the panels
            // that are not needed.
            switch (dispMonthCount)
            {
                case 1:
                    spMain.Width = w - 2;
                    spMain.Height = h;
                    spMain.Panel2Collapsed = true;
                    break;

                case 2:
                    spMain.Width = w * 2;
                    spMain.Height = h;
                    spMain.SplitterDistance = w - 2;
                    spSub.Panel2Collapsed = true;
                    break;

                case 3:
                    spMain.Width = w * 3 - 2;
                    spMain.Height = h;
                    spMain.SplitterDistance = w - 2;
                    spSub.SplitterDistance = w - 4;
                    break;
            }

            // The control is the split container plus fixed margins, including the strip at the
            // top for the today link.
            this.Size = new Size(spMain.Width + 18, spMain.Height + 49);

            // Half the space left in the first month panel after the title parts. It is used to
            // centre the year and month titles in every column.
            int margin = (spMain.Panel1.Width - (lblMY1.Height + lblM1.Width + lblY1.Width)) / 2;

            // 年月表示
            lblY1.Location = new Point(margin - 8, 1);
            lblYY1.Location = new Point(margin + lblY1.Width - 3, lblY1.Location.Y);

            lblM1.Location = new Point(margin + lblY1.Width + 17, 1);
            lblMY1.Location = new Point(margin + lblY1.Width + lblM1.Width + 17, lblM1.Location.Y);

            lblY2.Location = new Point(margin, 2);
            lblYY2.Location = new Point(margin + lblY2.Width, lblY2.Location.Y);

            lblM2.Location = new Point(margin + lblY2.Width + 15, 2);
            lblMY2.Location = new Point(margin + lblY2.Width + lblM2.Width + 15, lblM2.Location.Y);

            lblY3.Location = new Point(margin, 2);
            lblYY3.Location = new Point(margin + lblY3.Width, lblY3.Location.Y);

            lblM3.Location = new Point(margin + lblY3.Width + 15, 2);
            lblMY3.Location = new Point(margin + lblY3.Width + lblM3.Width + 15, lblM3.Location.Y);

            // The next-month label is moved into the panel of the rightmost shown month, while the
            // previous-month label stays in the first panel. The two are placed at matching
            // distances either side of the centred title.
            switch (dispMonthCount)
            {
                case 1:
                    // 遡り翌月ボタン
                    spMain.Panel1.Controls.Add(lblNext);
                    lblPrev.Location = new Point((spMain.Panel1.Width - 125) / 2 - 32 - 10, 4);
                    lblNext.Location = new Point(spMain.Panel1.Width - ((spMain.Panel1.Width - 125) / 2) + 10, 4);
                    break;
                case 2:
                    // 遡り翌月ボタン
                    spSub.Panel1.Controls.Add(lblNext);
                    lblPrev.Location = new Point((spMain.Panel1.Width - 125) / 2 - 32 - 10, 4);
                    lblNext.Location = new Point(spSub.Panel1.Width - ((spSub.Panel1.Width - 125) / 2) + 10, 4);

                    break;
                case 3:
                    // 遡り翌月ボタン
                    spSub.Panel2.Controls.Add(lblNext);
                    lblPrev.Location = new Point((spMain.Panel1.Width - 125) / 2 - 32 - 10, 4);
                    lblNext.Location = new Point(spSub.Panel2.Width - ((spSub.Panel2.Width - 125) / 2) + 10, 4);
                    break;
            }


            // 月選択グリッド高さがデフォルト高さに満たない場合は、カレンダーグリッドぴったりの高さ
            if (h < MonthSelectDefaultHeight)
            {
                // With the defaults the calendar is 184 px tall, below 260, so the month pop-up is
                // made 164 px tall to stay within the calendar.
                monthSelectHeight = h - 20;
            }
            // The panel width stays at 65 px; only its height follows the calendar.
            pnlMM.Size = new Size(65, monthSelectHeight);

        }

        /// <summary>
        /// カレンダーグリッドの初期化(最初の１回だけ）
        /// </summary>
        /// <param name="g"></param>
        private void calenGridInit(DataGridView g)
        {
            // Rows come only from setCalenDesign, so the user-add row is off to keep exactly six
            // rows.
            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;

            // Seven columns, one per weekday.
            for (int i = 0; i < 7; i++)
            {
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                g.Columns.Add(newColumn);
            }

            for (int i = 0; i < 7; i++)
            {
                g.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[i].HeaderCell.Style.BackColor = Color.White;
                g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                g.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (columnsResizable)
                {
                    g.Columns[i].Resizable = DataGridViewTriState.True;
                }
                else
                {
                    g.Columns[i].Resizable = DataGridViewTriState.False;
                }
                g.Columns[i].Width = cellWidth;
                g.Columns[i].ReadOnly = true;

            }

            // Headers rotate with startWeek. With startWeek 1, column 0 reads 月 and column 6 reads
            // 日.
            if (weekName == "jp")
            {
                g.Columns[0].HeaderText = weekNameJp[(startWeek) % 7];
                g.Columns[1].HeaderText = weekNameJp[(1 + startWeek) % 7];
                g.Columns[2].HeaderText = weekNameJp[(2 + startWeek) % 7];
                g.Columns[3].HeaderText = weekNameJp[(3 + startWeek) % 7];
                g.Columns[4].HeaderText = weekNameJp[(4 + startWeek) % 7];
                g.Columns[5].HeaderText = weekNameJp[(5 + startWeek) % 7];
                g.Columns[6].HeaderText = weekNameJp[(6 + startWeek) % 7];
            }
            else
            {
                g.Columns[0].HeaderText = weekNameEg[(startWeek) % 7];
                g.Columns[1].HeaderText = weekNameEg[(1 + startWeek) % 7];
                g.Columns[2].HeaderText = weekNameEg[(2 + startWeek) % 7];
                g.Columns[3].HeaderText = weekNameEg[(3 + startWeek) % 7];
                g.Columns[4].HeaderText = weekNameEg[(4 + startWeek) % 7];
                g.Columns[5].HeaderText = weekNameEg[(5 + startWeek) % 7];
                g.Columns[6].HeaderText = weekNameEg[(6 + startWeek) % 7];
            }

            // Header visual styles must be off, or the red and blue header colours set below are
            // not used.
            g.EnableHeadersVisualStyles = false;
            // Sunday's column is (7 - startWeek) % 7 and Saturday's is (13 - startWeek) % 7. With
            // startWeek 1 they are columns 6 and 5.
            g.Columns[(7 - startWeek) % 7].HeaderCell.Style.ForeColor = Color.Red;
            g.Columns[(13 - startWeek) % 7].HeaderCell.Style.ForeColor = Color.Blue;
            g.Font = new Font("MS ゴシック", 11F);
            g.GridColor = Color.Gainsboro;
            g.BackgroundColor = Color.White;
            g.SelectionMode = DataGridViewSelectionMode.CellSelect;
            g.MultiSelect = false;

            // Selection colours equal the normal ones, so the built-in highlight does not show.
            // The selected day is marked instead by the frame g_CellPainting draws around
            // selectDate.
            g.DefaultCellStyle.ForeColor = Color.DarkGray;
            g.DefaultCellStyle.SelectionBackColor = Color.White;
            g.DefaultCellStyle.SelectionForeColor = Color.Black;

        }

        /// <summary>
        /// カレンダーグリッドの編集
        /// （基準年月日が移動した場合のメソッド　年グリッドと月グリッドは、カレンダーグリッドの初期化でちゃんと作っているので、省く）
        /// </summary>
        private void calenGridEdit()
        {
            // Row初期設定は常に行われるため、ソースの表示を削除する
            setCalenDesign(g1);
            // Rebuilding the rows empties every cell, so no day numbers from the previous month
            // remain.
            setCalenDesign(g2);
            setCalenDesign(g3);
            // Each grid gets its own month. g2 and g3 are filled even when hidden, so their cells
            // and titles always agree.
            setCalenDaysSet(g1, baseDate);
            setCalenDaysSet(g2, baseDate.AddMonths(1));
            setCalenDaysSet(g3, baseDate.AddMonths(2));

            // These title texts are the grids' record of their month. getNengetuToGrid,
            // gridSelection and changeSelectDate parse them back, so they must be refreshed
            // together with the cells.
            lblY1.Text = baseDate.ToString(YFormat);
            lblY2.Text = baseDate.AddMonths(1).ToString(YFormat);
            lblY3.Text = baseDate.AddMonths(2).ToString(YFormat);

            lblM1.Text = baseDate.ToString(MFormat);
            lblM2.Text = baseDate.AddMonths(1).ToString(MFormat);
            lblM3.Text = baseDate.AddMonths(2).ToString(MFormat);


            // Clears any selection left after the rows were rebuilt, so no grid shows a selected
            // cell until searchDate picks one.
            g1.ClearSelection();
            g2.ClearSelection();
            g3.ClearSelection();

        }

        /// <summary>
        /// 各カレンダーグリッドのデザイン設定
        /// </summary>
        /// <param name="g"></param>
        private void setCalenDesign(DataGridView g)
        {
            // 行の消去
            g.Rows.Clear();

            // 行の作成
            for (int i = 0; i < 6; i++)
            {
                // Always six rows, enough for a 31-day month that starts in the last column: 1 + 4
                // × 7 + 2.
                g.Rows.Add();
            }

            // 行の設定
            for (int i = 0; i < 6; i++)
            {
                // Row height comes from CellHeight on every rebuild.
                g.Rows[i].Height = cellHeight;

                if (rowResizable)
                {
                    g.Rows[i].Resizable = DataGridViewTriState.True;
                }
                else
                {
                    g.Rows[i].Resizable = DataGridViewTriState.False;
                }
            }
        }

        /// <summary>
        /// 各カレンダーのセルに日付を定義
        /// </summary>
        /// <param name="g"></param>
        /// <param name="baseDate"></param>
        private void setCalenDaysSet(DataGridView g, DateTime baseDate)
        {
            // First day of the given month; its weekday decides the starting column.
            DateTime work = DateTime.Parse(baseDate.Year.ToString() + "/" + baseDate.Month.ToString() + "/1");
            int colNo = 0;

            // 始点
            switch (work.DayOfWeek)
            {
                // A weekday's column is (weekday number + 7 - startWeek) % 7. For example, July
                // 2011 starts on a Friday, which with startWeek 0 gives column 5.
                case System.DayOfWeek.Sunday: colNo = (7 - startWeek) % 7; break;
                case System.DayOfWeek.Monday: colNo = (8 - startWeek) % 7; break;
                case System.DayOfWeek.Tuesday: colNo = (9 - startWeek) % 7; break;
                case System.DayOfWeek.Wednesday: colNo = (10 - startWeek) % 7; break;
                case System.DayOfWeek.Thursday: colNo = (11 - startWeek) % 7; break;
                case System.DayOfWeek.Friday: colNo = (12 - startWeek) % 7; break;
                case System.DayOfWeek.Saturday: colNo = (13 - startWeek) % 7; break;
            }

            // 終点
            work = work.AddMonths(1);
            // Last day of the month, found by going to the next month's first day and back one
            // day: 31 for July.
            work = work.AddDays(-1);
            int lastDay = work.Day;

            int rowNo = 0;
            // Fills the cells row by row. The inner loop advances i itself for columns 0 to 5, and
            // after column 6 the outer loop's i++ moves to the next day and the next row. July
            // 2011 with startWeek 0 puts 1 and 2 in row 0, columns 5 and 6, then 3 in row 1,
            // column 0.
            for (int i = 1; i <= lastDay; i++)
            {
                for (int k = colNo; k < 7; k++)
                {
                    g[k, rowNo].Value = i.ToString();
                    if (k < 6)
                    {
                        i++;
                    }

                    // Stops once the last day has been written in columns 0 to 5. When the last
                    // day falls in column 6, the outer loop ends by its own test.
                    if (i > lastDay) { break; }
                }
                colNo = 0;
                rowNo++;
            }
        }

        /// <summary>
        /// 各カレンダーで日付セルに入った場合に、その日付を選択する
        /// </summary>
        private void gCalen_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Cells before the first or after the last day have no value and are ignored.
            if (g[e.ColumnIndex, e.RowIndex].Value == null) { return; }

            // Entering a day cell, whether by mouse, keyboard or searchDate setting CurrentCell,
            // copies that day into the hidden dtpSelect.
            gridSelection(g, g[e.ColumnIndex, e.RowIndex].Value.ToString());

        }

        private void gridSelection(DataGridView g, string pmDate)
        {

            // Clears the other two grids so at most one grid shows a selected cell. It then builds
            // the date from this grid's year and month titles plus the day text, for example 2011年
            // + 7月 + 21 + 日.
            switch (g.Name)
            {
                case "g1":
                    g2.ClearSelection();
                    g3.ClearSelection();
                    dtpSelect.Value = DateTime.Parse(lblY1.Text + lblM1.Text + pmDate + "日");
                    break;
                case "g2":
                    g1.ClearSelection();
                    g3.ClearSelection();
                    dtpSelect.Value = DateTime.Parse(lblY2.Text + lblM2.Text + pmDate + "日");
                    break;
                case "g3":

                    g1.ClearSelection();
                    g2.ClearSelection();
                    dtpSelect.Value = DateTime.Parse(lblY3.Text + lblM3.Text + pmDate + "日");
                    break;
            }

        }

        /// <summary>
        /// カレンダーグリッドの各セルに色付けなどのformat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void g_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Any exception from the lookups below is caught and dropped, so the cell keeps the
            // style it already had.
            try
            {
                // Only the six day rows are formatted.
                if (e.RowIndex > 5) { return; }
                // Empty cells give the year-1 default date, which matches no data row in the usual
                // case.
                DateTime targetDate = getDateToGrid(g, e.RowIndex, e.ColumnIndex);
                string sData = "";

                // Sunday's and Saturday's columns depend on startWeek: (7 - startWeek) % 7 and (6
                // - startWeek) % 7, which are 0 and 6 with startWeek 0.
                if (e.ColumnIndex == (7 - startWeek) % 7)
                {
                    // 日曜日
                    if (getDataByDate(targetDate, out sData))
                    {
                        // 日曜日＆データあり
                        e.CellStyle.BackColor = ColorBlend(dataColor, SunBackColor);
                    }
                    else
                    {
                        // 日曜日＆データなし
                        e.CellStyle.BackColor = SunBackColor;
                    }
                }
                else if (e.ColumnIndex == (6 - startWeek) % 7)
                {
                    // 土曜日
                    if (getDataByDate(targetDate, out sData))
                    {
                        // 土曜日＆データあり
                        e.CellStyle.BackColor = ColorBlend(dataColor, SatBackColor);
                    }
                    else
                    {
                        // 土曜日＆データなし
                        e.CellStyle.BackColor = SatBackColor;
                    }
                }
                else
                {
                    // Weekdays keep the plain white background unless data exists; then they get
                    // the half-and-half blend of DataColor and white.
                    if (getDataByDate(targetDate, out sData))
                    {
                        // 平日＆データあり
                        e.CellStyle.BackColor = ColorBlend(dataColor, Color.White);
                    }
                }
            }
            catch (Exception ex1)
            {
                string msg = ex1.Message;
            }

        }

        /// <summary>
        /// カレンダーグリッドの各セルの装飾描画
        /// </summary>
        private void g_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Only body cells whose background is being painted are drawn by hand. Headers and
            // other partial paints fall through to the default painter.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                   (e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {

                try
                {

                    DateTime targetDate = getDateToGrid(g, e.RowIndex, e.ColumnIndex);
                    // Today's date without the time, so it equals the midnight dates returned by
                    // getDateToGrid.
                    DateTime nowDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    bool selectFlg = false;    // 選択年月日に一致
                    // The default selectDate, year 1, lies below any later CalMinYM, so no frame
                    // is drawn until a day has been selected.
                    if (selectDate >= calMinYM)
                    {
                        if (selectDate == getDateToGrid(g, e.RowIndex, e.ColumnIndex))
                        {

                            selectFlg = true;
                        }
                    }

                    string sData = "";
                    bool dataFlg = getDataByDate(targetDate, out sData);

                    // 背景色
                    SolidBrush brushBackColor = new SolidBrush(e.CellStyle.BackColor);
                    // Fills with the background chosen in g_CellFormatting, because the default
                    // background is left out of the final paint below.
                    e.Graphics.FillRectangle(brushBackColor, e.CellBounds);
                    brushBackColor.Dispose();

                    // The selected day gets a 2-px DimGray frame inset by 2 px and bold text. Its
                    // text is black, or TodayColor when it is also today.
                    if (selectFlg)
                    {
                        // 強制的に枠で囲う
                        Pen pen = new Pen(Brushes.DimGray, 2);
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 5;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);

                        e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, System.Drawing.FontStyle.Bold) ;

                        if (targetDate == nowDate)
                        {
                            e.CellStyle.ForeColor = todayColor;
                            e.CellStyle.SelectionForeColor = todayColor;
                        }
                        else
                        {
                            e.CellStyle.ForeColor = Color.Black;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        // Days that are not selected get gray text; today's colour overrides this
                        // below.
                        e.CellStyle.ForeColor = Color.Gray;
                        e.CellStyle.SelectionForeColor = Color.Gray;
                    }


                    // hover時の移動先セル描画
                    if (e.RowIndex == hoverRowIndex && e.ColumnIndex == hoverColIndex
                        && getGridNo(g) == hoverGrid)
                    {
                        // The hover frame is drawn only in the grid recorded in hoverGrid. Its
                        // shade depends on whether the cell is the selected day or has data.
                        Pen pen;
                        if (selectFlg)
                        {
                            pen = new Pen(Brushes.DarkGray, 2);
                        }
                        else if (dataFlg)
                        {
                            pen = new Pen(Brushes.Silver, 2);
                        }
                        else
                        {
                            pen = new Pen(Brushes.LightGray, 2);
                        }
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 5;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);
                    }

                    // 今日に丸囲み
                    if (targetDate == nowDate)
                    {
                        // Draws a ring four fifths of the cell's size, offset one tenth in. A 28 ×
                        // 22 cell gives a 22 × 17 ellipse starting 1 px right and 1 px down.
                        // Smoothing is turned back off afterwards so the rest of the cell is drawn
                        // without it.
                        Pen pen = new Pen(new SolidBrush(todayColor), 2.5f);
                        Rectangle rect = e.CellBounds;
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        e.Graphics.DrawEllipse(pen,
                            rect.Location.X + rect.Width / 10 - 1,
                            rect.Location.Y + rect.Height / 10 - 1,
                            rect.Width * 4 / 5,
                            rect.Height * 4 / 5);
                        e.Graphics.SmoothingMode = SmoothingMode.None;

                        e.CellStyle.ForeColor = todayColor;
                    }

                    // (DataGridViewPaintParts.Background)分を除いて塗る
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Background;

                    // Paints the remaining parts, such as text and borders, over the hand-drawn
                    // background and frames. Handled keeps the grid from painting the cell again.
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;

                }
                catch (Exception ex)
                {
                    String msg = ex.Message;
                }
            }
        }

        /// <summary>
        /// カレンダーグリッドのセルをクリック
        /// </summary>
        private void g_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Header clicks have row -1 and are ignored.
            if (e.RowIndex < 0) { return; }

            // Only cells holding a day number raise SelectChanged; empty cells give the year-1
            // default date.
            if (getDateToGrid(g, e.RowIndex, e.ColumnIndex).Year != 1)
            {
                OnChange(EventArgs.Empty);
            }
        }

        #endregion

        #region 年月選別関連

        /// <summary>
        /// 翌月
        /// </summary>
        private void lblNext_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button pages. Both pop-up lists are closed first so they do not stay
            // over the new months.
            if (e.Button == MouseButtons.Left)
            {
                closeNenGrid();
                closeGetuGrid();

                nextMonth();

                // 選択日に該当するものがあることを第一優先
                DataGridView g;
                // If the selected day is still visible after paging, it is selected again in
                // whichever grid now shows it.
                if (getDateToGridName(selectDate, out g))
                {
                    searchDate(g, selectDate);
                    return;
                }

                // Otherwise, with OutDayChange on and a selection present, g1 is searched for the
                // day of selectDate one month later.
                if (outDayChange && selectDate.Year != 1)
                {
                    searchDate(g1, selectDate.AddMonths(1));
                }
            }
        }

        /// <summary>
        /// 翌月
        /// </summary>
        private void nextMonth()
        {
            // Moves the window one month forward. Once the next step would pass the last allowed
            // window start, baseDate is pinned to CalMaxYM - (dispMonthCount - 1) months instead.
            if (baseDate.AddMonths(dispMonthCount) > CalMaxYM.AddMonths(1 - dispMonthCount))
            {
                // Example with three grids and CalMaxYM 2100-12, where the pin is 2100-10. From
                // 2100-06 the test compares 2100-09 and steps to 2100-07. From 2100-10 it compares
                // 2101-01 and stays at 2100-10.
                baseDate = CalMaxYM.AddMonths(1 - dispMonthCount);
            }
            else
            {
                baseDate = baseDate.AddMonths(1);
            }

            // Refills all grids and titles for the new window.
            calenGridEdit();
        }

        /// <summary>
        /// 前月
        /// </summary>
        private void lblPrev_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                closeNenGrid();
                closeGetuGrid();

                prevMonth();

                // 選択日に該当するものがあることを第一優先
                DataGridView g;
                if (getDateToGridName(selectDate, out g))
                {
                    searchDate(g, selectDate);
                    return;
                }

                if (outDayChange && selectDate.Year != 1)
                {
                    // The fallback searches the grid returned by getLeftGrid, the rightmost shown
                    // one, for the day of selectDate one month earlier. For example, 31 March
                    // becomes 28 or 29 February.
                    searchDate(getLeftGrid(), selectDate.AddMonths(-1));
                }
            }
        }

        /// <summary>
        /// 前月
        /// </summary>
        private void prevMonth()
        {
            // Stops at CalMinYM, so the window never starts before the minimum month.
            if (baseDate.AddMonths(-1) < CalMinYM)
            {
                baseDate = CalMinYM;
            }
            else
            {
                baseDate = baseDate.AddMonths(-1);
            }

            calenGridEdit();
        }

        private void lblPrev_MouseEnter(object sender, EventArgs e)
        {
            // imageList slots 4 and 6 are the previous button's normal and hover pictures; slots 5
            // and 7 are the next button's.
            lblPrev.ImageIndex = 6;
        }

        private void lblPrev_MouseLeave(object sender, EventArgs e)
        {
            lblPrev.ImageIndex = 4;
        }

        private void lblNext_MouseEnter(object sender, EventArgs e)
        {
            lblNext.ImageIndex = 7;
        }

        private void lblNext_MouseLeave(object sender, EventArgs e)
        {
            lblNext.ImageIndex = 5;
        }

        #endregion

        /// <summary>
        /// 今日に戻る
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            // Closes the pop-up lists before changing the view.
            closeNenGrid();
            closeGetuGrid();

            DataGridView g;
            // If today's month is shown, the view stays put and today is selected. Otherwise
            // setBaseDate places the window around today using NowPosLeft.
            if (getDateToGridName(Today, out g))
            {
                searchDate(g, Today);
            }
            else
            {
                setBaseDate(Today);
                calenGridEdit();

                selectToDay();
            }
            // Raised in both branches, whether or not a cell was selected.
            OnChange(EventArgs.Empty);
        }

        /// <summary>
        /// 今日を選択する
        /// </summary>
        private void selectToDay()
        {
            // Clears every grid first so only today's cell ends up selected.
            g1.ClearSelection();
            g2.ClearSelection();
            g3.ClearSelection();

            DataGridView g;
            if (getDateToGridName(Today, out g))
            {
                searchDate(g, Today);
            }
        }

        /// <summary>
        /// 日付の該当セルを探す
        /// </summary>
        private bool searchDate(DataGridView g, DateTime targetDate)
        {

            // Scans the six rows and seven columns for a cell whose text equals the day number.
            // The month is not checked, so callers must pass the grid that shows the date's month.
            for (int r1 = 0; r1 < 6; r1++)
            {
                for (int c1 = 0; c1 < 7; c1++)
                {
                    if (g[c1, r1].Value != null)
                    {
                        if (targetDate.Day.ToString() == g[c1, r1].Value.ToString())
                        {
                            // 見つかった場合は、そのセルを選択状態に
                            g.CurrentCell = g[c1, r1];
                            // Setting CurrentCell raises CellEnter, which updates dtpSelect.
                            // Select gives the grid focus, which changeSelectDate needs before it
                            // will update selectDate.
                            g[c1, r1].Selected = true;
                            g.Select();

                            changeSelectDate(g);

                            return true;
                        }
                    }
                }
            }
            // False when the day is not in that grid, for example day 31 in a 30-day month.
            return false;
        }

        /// <summary>
        /// 該当セルを探して、容姿かあれば、選択する
        /// </summary>
        /// <param name="targetDate"></param>
        private void searchAndSelect(DateTime targetDate)
        {
            g1.ClearSelection();
            g2.ClearSelection();
            g3.ClearSelection();

            DataGridView g;

            if (baseDate.Month == targetDate.Month)
            {
                g = g1;
            }
            else if (baseDate.AddMonths(1).Month == targetDate.Month)
            {
                g = g2;
            }
            else if (baseDate.AddMonths(2).Month == targetDate.Month)
            {
                g = g3;
            }
            else if (baseDate.AddMonths(-1).Month == targetDate.Month)
            {
                prevMonth();
                g = g3;
            }
            else
            {
                nextMonth();
                g = g1;
            }

            searchDate(g, targetDate);
        }

        /// <summary>
        /// 今選択したグリッドから変更になった選択日の値を取得して、selectDateを変更する
        /// </summary>
        private void changeSelectDate(DataGridView g)
        {
            // Only a focused grid with a current day cell may change selectDate. A selection
            // change on a grid without focus leaves it as it is.
            if (g == null) { return; }
            if (!g.Focused) { return; }
            if (g.CurrentCell == null) { return; }
            if (g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value == null) { return; }

            // 現在の選択をクリア
            DataGridView gPrev;
            int hoverRPos = 0;
            int hoverCPos = 0;
            // Invalidates the old selected cell so its frame is erased on the next paint.
            if (getDateToGridName(selectDate, out gPrev))
            {
                getDateToGridIndex(gPrev, selectDate, out hoverRPos, out hoverCPos);
                gPrev.InvalidateCell(hoverCPos, hoverRPos);
            }

            // 日付を生成
            string s = "";
            // Builds the new date from the grid's year and month titles plus the day text, for
            // example 2011年7月21日.
            switch (g.Name)
            {
                case "g1":
                    s = lblY1.Text + lblM1.Text;
                    break;
                case "g2":
                    s = lblY2.Text + lblM2.Text;
                    break;
                case "g3":
                    s = lblY3.Text + lblM3.Text;
                    break;
            }
            s = s + g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value.ToString() + "日";
            DateTime work = new DateTime();
            // If parsing fails, work keeps the year-1 default, which the rest of the control
            // treats as no selection.
            DateTime.TryParse(s, out work);

            if (selectDate != work)
            {
                selectDate = work;
            }

        }

        /// <summary>
        /// 変更
        /// </summary>
        /// <param name="e"></param>
        protected void OnChange(EventArgs e)
        {
            // Raises SelectChanged with the control as sender, if anyone has subscribed.
            if (SelectChanged != null)
            {
                SelectChanged(this, e);
            }
        }

        /// <summary>
        /// Subscribers can read SelectDate when it fires.
        /// </summary>
        public event ChangeEventHandler SelectChanged;

        /// <summary>
        /// グリッド：　選択範囲変更
        /// </summary>
        private void g_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change goes through changeSelectDate, which updates selectDate only
            // when its guards pass.
            DataGridView g = (DataGridView)sender;

            // 現在の選択を保存
            changeSelectDate(g);
        }

        #region 選択日にマウスオーバーしたときの動作

        /// <summary>
        /// グリッド: マウスがオーバーしたセルに反応
        /// </summary>
        private void g_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Moving over a day grid closes any open year or month list.
            closeNenGrid();
            closeGetuGrid();

            DataGridView.HitTestInfo hit = g.HitTest(e.X, e.Y);
            // Outside the body cells, for example over the headers, the previous hover frame is
            // cleared.
            if (hit.RowIndex < 0 || hit.ColumnIndex < 0)
            {
                iniCell();
                return;
            }
            // Repaints only when the hovered cell changes. iniCell invalidates the old cell, then
            // the new one is recorded and invalidated so g_CellPainting draws its frame.
            if (hit.ColumnIndex != hoverColIndex || hit.RowIndex != hoverRowIndex)
            {
                iniCell();
                hoverGrid = getGridNo(g);
                hoverColIndex = hit.ColumnIndex;
                hoverRowIndex = hit.RowIndex;
                g.InvalidateCell(hoverColIndex, hoverRowIndex);
            }
        }

        /// <summary>
        /// グリッド：　マウスが離れたらオーバー表示はなしに戻す
        /// </summary>
        private void g_MouseLeave(object sender, EventArgs e)
        {
            iniCell();
        }

        private void iniCell()
        {
            DataGridView g = g1;
            // Maps hoverGrid back to its grid, falling back to g1 when it is -1. The reset happens
            // only when a cell is recorded.
            switch (hoverGrid)
            {
                case 1:
                    g = g1;
                    break;
                case 2:
                    g = g2;
                    break;
                case 3:
                    g = g3;
                    break;
            }

            if (hoverRowIndex >= 0 && hoverColIndex >= 0)
            {
                g.InvalidateCell(hoverColIndex, hoverRowIndex);
                hoverGrid = -1;
                hoverRowIndex = -1;
                hoverColIndex = -1;
            }
        }

        #endregion

        /// <summary>
        /// 閉じる
        /// </summary>
        private void linkClose_Click(object sender, EventArgs e)
        {
            // Forwards the click to CloseClick subscribers with the close label as sender.
            if (CloseClick != null)
            {
                CloseClick(sender, e);
            }
        }

        private void lblClose_MouseEnter(object sender, EventArgs e)
        {
            // imageListBig slots 0 and 1 are the close label's normal and hover pictures.
            lblClose.ImageIndex = 1;
        }

        private void lblClose_MouseLeave(object sender, EventArgs e)
        {
            lblClose.ImageIndex = 0;
        }

        #region 年選択

        /// <summary>
        /// 年月変更へのマウスオーバー
        /// </summary>
        private void lblY_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;

            // Highlights the hovered column's year title; the same highlight is applied when the
            // year list opens.
            dispNenHoverColor(lbl);

        }

        /// <summary>
        /// 年変更からマウスが離れた
        /// </summary>
        private void lblY_MouseLeave(object sender, EventArgs e)
        {
            // Restores the colours unless the year list is open.
            iniNenHoverColor();
        }

        /// <summary>
        /// Y軸ラベルのマウスオーバーカラー
        /// </summary>
        private void dispNenHoverColor(Label lbl)
        {
            // The year text and its arrow label map to the same column, whose number goes into
            // hoverYPos, shared with the month titles. Refresh repaints at once rather than at the
            // next paint.
            switch (lbl.Name)
            {
                case "lblY1":
                case "lblYY1":
                    hoverYPos = 1;
                    lblY1.ForeColor = Color.Gold;
                    lblY1.Refresh();
                    lblYY1.ImageIndex = 1;
                    lblYY1.Refresh();

                    break;
                case "lblY2":
                case "lblYY2":
                    hoverYPos = 2;
                    lblY2.ForeColor = Color.Gold;
                    lblY2.Refresh();
                    lblYY2.ImageIndex = 1;
                    lblYY2.Refresh();
                    break;
                case "lblY3":
                case "lblYY3":
                    hoverYPos = 3;
                    lblY3.ForeColor = Color.Gold;
                    lblY3.Refresh();
                    lblYY3.ImageIndex = 1;
                    lblYY3.Refresh();
                    break;
            }

        }

        /// <summary>
        /// Y軸の色を戻す
        /// </summary>
        private void iniNenHoverColor()
        {
            // While the year list is open the highlight stays, showing which column the list
            // belongs to.
            if (pnlYY.Visible) { return; }

            lblYY1.ImageIndex = 0;
            lblYY2.ImageIndex = 0;
            lblYY3.ImageIndex = 0;

            lblY1.ForeColor = ymTitleForeColor;
            lblY2.ForeColor = ymTitleForeColor;
            lblY3.ForeColor = ymTitleForeColor;

            lblY1.Refresh();
            lblY2.Refresh();
            lblY3.Refresh();
        }

        /// <summary>
        /// Y軸ラベルのクリック
        /// </summary>
        private void lblY_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;

            // Clicking a year title toggles the list. Opening it closes the month list first, so
            // at most one list is shown.
            if (pnlYY.Visible)
            {
                closeNenGrid();
            }
            else
            {
                closeGetuGrid();
                dispNenGrid(lbl);
            }

        }

        /// <summary>
        /// Y軸グリッドの表示
        /// </summary>
        /// <param name="lbl"></param>
        private void dispNenGrid(Label lbl)
        {

            if (pnlYY.Visible) { return; }

            // Sets hoverYPos from the clicked label before the placement below uses it.
            dispNenHoverColor(lbl);

            // The list is a child of the control itself, so positions inside the second and third
            // month panels are shifted by the splitter distances of spMain and spSub.
            switch (hoverYPos)
            {
                case 1:
                    pnlYY.Location = new Point(lblYY1.Location.X - 64, spMain.Location.Y + lblYY1.Location.Y + lblYY1.Height - 3);
                    break;
                case 2:
                    pnlYY.Location = new Point(spMain.SplitterDistance + lblYY2.Location.X - 60, spMain.Location.Y + lblYY2.Location.Y + lblYY2.Height - 3);
                    break;
                case 3:
                    pnlYY.Location = new Point(spMain.SplitterDistance + spSub.SplitterDistance + lblYY3.Location.X - 56, spMain.Location.Y + lblYY3.Location.Y + lblYY3.Height - 3);
                    break;
            }

            pnlYY.Visible = true;

        }

        /// <summary>
        /// Y軸グリッドを閉じる
        /// </summary>
        private void closeNenGrid()
        {
            if (pnlYY.Visible)
            {
                // Hiding first lets iniNenHoverColor pass its visibility check and reset the
                // titles.
                pnlYY.Visible = false;
                iniNenHoverColor();
            }
        }

        /// <summary>
        /// Y軸グリッドの選択セル
        /// </summary>
        private void gYear_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Ignores clicks outside the body cells.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Joins the clicked year text with the month title of the list's column, for example
            // 2015年 with 7月.
            DateTime targetDate = DateTime.Parse(g[e.ColumnIndex, e.RowIndex].Value.ToString() + getGetuToGrid());

            // A month outside the limits leaves the list open and the view unchanged.
            if (targetDate < CalMinYM || targetDate > calMaxYM)
            {
                return;
            }

            closeNenGrid();

            // Puts the chosen month in column hoverYPos by setting baseDate to the target minus
            // (hoverYPos - 1) months, clamped to the limits. With three grids, column 2 and a
            // target of 2020-05 give baseDate 2020-04.
            if (targetDate < CalMinYM.AddMonths(hoverYPos - 1))
            {
                baseDate = calMinYM;
            }
            else if (targetDate > calMaxYM.AddMonths(hoverYPos - dispMonthCount))
            {
                baseDate = calMaxYM.AddMonths(1 - dispMonthCount);
            }
            else
            {
                baseDate = targetDate.AddMonths(1 - hoverYPos);
            }
            calenGridEdit();
            // Restores the title colours now that the list is hidden.
            iniNenHoverColor();
        }

        /// <summary>
        /// Y軸グリッドの初期化
        /// </summary>
        private void yearSelectGridInit()
        {
            DataGridView g = gYear;

            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;
            // A single column with no headers; each row holds one year as text such as 2011年.
            g.ColumnHeadersVisible = false;
            g.Font = new Font("MS ゴシック", 9F);
            g.GridColor = Color.Gainsboro;
            g.MultiSelect = false;

            // 列 00
            g.Columns.Clear();
            // Rebuilt from scratch, so the year list holds only this one column.
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            g.Columns.Add(newColumn);

            g.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            g.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            g.Columns[0].Resizable = DataGridViewTriState.False;
            g.Columns[0].Width = 82;
            g.Columns[0].ReadOnly = true;

            // 行生成
            int minYear = calMinYM.Year;
            // One row per year from the minimum year to the maximum year inclusive: 111 rows with
            // the default limits.
            int maxYear = calMaxYM.Year;
            g.Rows.Clear();
            for (int i = minYear; i <= maxYear; i++)
            {
                g.Rows.Add();
            }

            int r = 0;
            for (int i = minYear; i <= maxYear; i++)
            {
                // Rows are a fixed 23 px high.
                g.Rows[r].Height = 23;
                g.Rows[r].Resizable = DataGridViewTriState.False;
                g[0, r].Value = i.ToString() + "年";
                r++;
            }

            // Five 23-px rows fit in the 118-px list. More rows need the vertical scroll bar, so
            // the column is narrowed from 82 to 65 px.
            if (g.Rows.Count > 5)
            {
                // スクロールバー消去分
                g.Columns[0].Width = 65;
            }
        }

        /// <summary>
        /// Y軸グリッドのセルの描画
        /// </summary>
        private void gYear_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Same checks as the day grid painter: only body cells with a background part are
            // drawn by hand.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                   (e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {

                try
                {

                    // The three shown months, used to highlight the year that belongs to the
                    // list's column.
                    DateTime nen1 = baseDate;
                    DateTime nen2 = baseDate.AddMonths(1);
                    DateTime nen3 = baseDate.AddMonths(2);
                    // The cell text is parsed back to a date. If that throws, the catch below
                    // skips the custom painting and the grid paints the cell normally.
                    DateTime targetDate = DateTime.Parse(e.Value.ToString());
                    bool selectFlg = false;    // 選択年月日に一致
                    // Only the year of column hoverYPos is highlighted. With hoverYPos 3 and
                    // baseDate 2011-11, that year is 2012.
                    if ((hoverYPos == 1 && targetDate.Year == nen1.Year) ||
                        (hoverYPos == 2 && targetDate.Year == nen2.Year) ||
                        (hoverYPos == 3 && targetDate.Year == nen3.Year))
                    {
                        selectFlg = true;
                    }

                    bool dispFlg = true;
                    if (selectFlg)
                    {
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.SelectionForeColor = Color.Black;
                    }
                    else if (targetDate.Year < CalMinYM.Year || targetDate.Year > calMaxYM.Year)
                    {
                        // Years outside the limits get white text and no data tint.
                        dispFlg = false;
                        e.CellStyle.ForeColor = Color.White;
                        e.CellStyle.SelectionForeColor = Color.White;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.DimGray;
                        e.CellStyle.SelectionForeColor = Color.DimGray;
                    }

                    // 背景色
                    Color backColor;
                    // A year with at least one data row is tinted with the blend of white and
                    // DataColor.
                    if (getDataByNen(targetDate.Year) & dispFlg)
                    {
                        backColor = ColorBlend(Color.White, dataColor);
                    }
                    else
                    {
                        backColor = e.CellStyle.BackColor;
                    }
                    SolidBrush brushBackColor = new SolidBrush(backColor);
                    e.Graphics.FillRectangle(brushBackColor, e.CellBounds);
                    brushBackColor.Dispose();

                    // The highlighted year gets bold text and a 2-px DimGray frame inset by 2 px.
                    if (selectFlg)
                    {
                        e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, System.Drawing.FontStyle.Bold);

                        // 強制的に枠で囲う
                        Pen pen = new Pen(Brushes.DimGray, 2);
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 5;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);

                    }

                    // hover時の移動先セル描画
                    if (e.RowIndex == hoverYRowIndex && e.ColumnIndex == hoverYColIndex)
                    {
                        // Hover frame for the cell under the mouse, darker when it is the
                        // highlighted year.
                        Pen pen;
                        if (selectFlg)
                        {
                            pen = new Pen(Brushes.DarkGray, 2);
                        }
                        else
                        {
                            pen = new Pen(Brushes.LightGray, 2);
                        }
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 5;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);

                    }

                    // (DataGridViewPaintParts.Background)分を除いて塗る
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Background;

                    // Paints text and borders over the hand-drawn background; Handled stops the
                    // default painting.
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;

                }
                catch (Exception ex)
                {
                    String msg = ex.Message;
                }
            }
        }

        /// <summary>
        /// Y軸グリッド: マウスがオーバーしたセルに反応
        /// </summary>
        private void gYear_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            DataGridView.HitTestInfo hit = g.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || hit.ColumnIndex < 0)
            {
                iniYCell();
                return;
            }
            // Same hover pattern as the day grids: invalidate the old cell, record the new one and
            // invalidate it.
            if (hit.ColumnIndex != hoverYColIndex || hit.RowIndex != hoverYRowIndex)
            {
                iniYCell();
                hoverYColIndex = hit.ColumnIndex;
                hoverYRowIndex = hit.RowIndex;
                g.InvalidateCell(hoverYColIndex, hoverYRowIndex);
            }
        }

        /// <summary>
        /// Y軸グリッド：　マウスが離れたらオーバー表示はなしに戻す
        /// </summary>
        private void gYear_MouseLeave(object sender, EventArgs e)
        {
            iniYCell();
        }

        private void iniYCell()
        {
            DataGridView g = gYear;

            // Invalidates the old hover cell so its frame disappears, then records that nothing is
            // hovered.
            if (hoverYRowIndex >= 0 && hoverYColIndex >= 0)
            {
                g.InvalidateCell(hoverYColIndex, hoverYRowIndex);
                hoverYRowIndex = -1;
                hoverYColIndex = -1;
            }
        }

        #endregion

        #region 月選択

        /// <summary>
        /// 月変更へのマウスオーバー
        /// </summary>
        private void lblM_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;

            // Sets hoverYPos and highlights the month title, as the year titles do.
            dispGetuHoverColor(lbl);

        }

        /// <summary>
        /// 月変更からマウスが離れた
        /// </summary>
        private void lblM_MouseLeave(object sender, EventArgs e)
        {
            // Restores the colours unless the month list is open.
            iniGetuHoverColor();
        }

        /// <summary>
        /// Y軸ラベルのマウスオーバーカラー
        /// </summary>
        private void dispGetuHoverColor(Label lbl)
        {
            // Same mapping as dispNenHoverColor, for the month text and its arrow label.
            switch (lbl.Name)
            {
                case "lblM1":
                case "lblMY1":
                    hoverYPos = 1;
                    lblM1.ForeColor = Color.Gold;
                    lblM1.Refresh();
                    lblMY1.ImageIndex = 1;
                    lblMY1.Refresh();

                    break;
                case "lblM2":
                case "lblMY2":
                    hoverYPos = 2;
                    lblM2.ForeColor = Color.Gold;
                    lblM2.Refresh();
                    lblMY2.ImageIndex = 1;
                    lblMY2.Refresh();
                    break;
                case "lblM3":
                case "lblMY3":
                    hoverYPos = 3;
                    lblM3.ForeColor = Color.Gold;
                    lblM3.Refresh();
                    lblMY3.ImageIndex = 1;
                    lblMY3.Refresh();
                    break;
            }

        }

        /// <summary>
        /// Y軸の色を戻す
        /// </summary>
        private void iniGetuHoverColor()
        {
            // While the month list is open, its column stays highlighted.
            if (pnlMM.Visible) { return; }

            lblMY1.ImageIndex = 0;
            lblMY2.ImageIndex = 0;
            lblMY3.ImageIndex = 0;

            lblM1.ForeColor = ymTitleForeColor;
            lblM2.ForeColor = ymTitleForeColor;
            lblM3.ForeColor = ymTitleForeColor;

            lblM1.Refresh();
            lblM2.Refresh();
            lblM3.Refresh();
        }

        /// <summary>
        /// Y軸ラベルのクリック
        /// </summary>
        private void lblM_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;

            // Toggles the month list; opening it closes the year list first.
            if (pnlMM.Visible)
            {
                closeGetuGrid();
            }
            else
            {
                closeNenGrid();
                dispGetuGrid(lbl);
            }

        }

        /// <summary>
        /// Y軸グリッドの表示
        /// </summary>
        /// <param name="lbl"></param>
        private void dispGetuGrid(Label lbl)
        {

            if (pnlMM.Visible) { return; }

            // Sets hoverYPos from the clicked label before the placement below uses it.
            dispGetuHoverColor(lbl);

            // Placed below the column's month arrow label, shifted by the splitter distances for
            // the second and third columns, as for the year list.
            switch (hoverYPos)
            {
                case 1:
                    pnlMM.Location = new Point(lblMY1.Location.X - 41, spMain.Location.Y + lblMY1.Location.Y + lblYY1.Height - 3);
                    break;
                case 2:
                    pnlMM.Location = new Point(spMain.SplitterDistance + lblMY2.Location.X - 37, spMain.Location.Y + lblMY2.Location.Y + lblYY2.Height - 3);
                    break;
                case 3:
                    pnlMM.Location = new Point(spMain.SplitterDistance + spSub.SplitterDistance + lblMY3.Location.X - 33, spMain.Location.Y + lblMY3.Location.Y + lblYY3.Height - 3);
                    break;
            }

            pnlMM.Visible = true;

        }

        /// <summary>
        /// M軸グリッドを閉じる
        /// </summary>
        private void closeGetuGrid()
        {
            // Hiding first lets iniGetuHoverColor pass its visibility check and reset the titles.
            if (pnlMM.Visible)
            {
                pnlMM.Visible = false;
                iniGetuHoverColor();
            }
        }

        /// <summary>
        /// M軸グリッドの選択セル
        /// </summary>
        private void gMonth_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Year of the list's column, read from that column's year title.
            int targetNen = getNenToGrid();

            // Joins the year and the clicked month text, for example 2011年 + 9月, and parses it to
            // the first of that month.
            DateTime targetDate = DateTime.Parse(targetNen.ToString() + "年" + (g[e.ColumnIndex, e.RowIndex].Value.ToString()));

            // Months outside the limits are ignored, and the list stays open.
            if (targetDate < CalMinYM || targetDate > calMaxYM)
            {
                return;
            }

            closeGetuGrid();

            // Same placement rule as the year list: the target minus (hoverYPos - 1) months,
            // clamped. With two grids and CalMaxYM 2100-12, choosing 2100-12 in column 1 exceeds
            // 2100-11, so baseDate becomes 2100-11 and December shows in column 2.
            if (targetDate < CalMinYM.AddMonths(hoverYPos - 1))
            {
                baseDate = calMinYM;
            }
            else if (targetDate > calMaxYM.AddMonths(hoverYPos - dispMonthCount))
            {
                baseDate = calMaxYM.AddMonths(1 - dispMonthCount);
            }
            else
            {
                baseDate = targetDate.AddMonths(1 - hoverYPos);
            }
            calenGridEdit();
            iniGetuHoverColor();
        }

        /// <summary>
        /// M軸グリッドの初期化
        /// </summary>
        private void monthSelectGridInit()
        {
            DataGridView g = gMonth;

            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;
            g.ColumnHeadersVisible = false;
            g.Font = new Font("MS ゴシック", 9F);
            g.GridColor = Color.Gainsboro;
            g.MultiSelect = false;
            // Twelve 21-px rows need 252 px, more than a shortened list is tall, so vertical
            // scrolling is enabled.
            g.ScrollBars = ScrollBars.Vertical;

            // 列 00
            g.Columns.Clear();
            for (int i = 0; i < 1; i++)
            {
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                g.Columns.Add(newColumn);
            }

            g.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            g.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            g.Columns[0].Resizable = DataGridViewTriState.False;
            // The column is 43 px wide when calenSizeInit reduced the list height, and 58 px at
            // the default height.
            if (MonthSelectDefaultHeight != monthSelectHeight)
            {
                g.Columns[0].Width = 43;
            }
            else
            {
                g.Columns[0].Width = 58;
            }

            g.Columns[0].ReadOnly = true;

            // 行生成
            g.Rows.Clear();
            // Twelve fixed rows, 1月 to 12月, whose texts are joined with a year title and parsed.
            for (int i = 0; i < 12; i++)
            {
                g.Rows.Add();
            }
            for (int i = 0; i < 12; i++)
            {
                g.Rows[i].Height = 21;
                g.Rows[i].Resizable = DataGridViewTriState.False;
            }

            g[0, 0].Value = "1月";
            g[0, 1].Value = "2月";
            g[0, 2].Value = "3月";
            g[0, 3].Value = "4月";
            g[0, 4].Value = "5月";
            g[0, 5].Value = "6月";
            g[0, 6].Value = "7月";
            g[0, 7].Value = "8月";
            g[0, 8].Value = "9月";
            g[0, 9].Value = "10月";
            g[0, 10].Value = "11月";
            g[0, 11].Value = "12月";

        }

        /// <summary>
        /// M軸グリッドのセルの描画
        /// </summary>
        private void gMonth_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            // Only body cells with a background part are drawn by hand.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                   (e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {

                try
                {

                    // The shown months, compared whole against each row's month to find the one in
                    // column hoverYPos.
                    DateTime nen1 = baseDate;
                    DateTime nen2 = baseDate.AddMonths(1);
                    DateTime nen3 = baseDate.AddMonths(2);
                    int targetNen = getNenToGrid();
                    // Builds the row's month in the year of the list's column. A parse failure is
                    // caught below and leaves the default painting.
                    DateTime targetDate = DateTime.Parse(targetNen.ToString() + "年" + e.Value.ToString());
                    bool selectFlg = false;    // 選択年月日に一致
                    // Both sides are firsts of months, so only the exact month shown in that
                    // column matches.
                    if ((hoverYPos == 1 && targetDate == nen1) ||
                        (hoverYPos == 2 && targetDate == nen2) ||
                        (hoverYPos == 3 && targetDate == nen3))
                    {
                        selectFlg = true;
                    }

                    bool dispFlg = true;
                    if (selectFlg)
                    {
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.SelectionForeColor = Color.Black;
                    }
                    else if (targetDate < CalMinYM || targetDate > calMaxYM)
                    {
                        // Months outside the limits get faint Gainsboro text and no data tint.
                        dispFlg = false;
                        e.CellStyle.ForeColor = Color.Gainsboro;
                        e.CellStyle.SelectionForeColor = Color.Gainsboro;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.DimGray;
                        e.CellStyle.SelectionForeColor = Color.DimGray;
                    }

                    // 背景色
                    Color backColor;
                    // A month with at least one data row in it is tinted.
                    if (getDataByNengetu(targetDate) & dispFlg)
                    {
                        backColor = ColorBlend(Color.White, dataColor);
                    }
                    else
                    {
                        backColor = e.CellStyle.BackColor;
                    }
                    SolidBrush brushBackColor = new SolidBrush(backColor);
                    e.Graphics.FillRectangle(brushBackColor, e.CellBounds);
                    brushBackColor.Dispose();

                    if (selectFlg)
                    {
                        // The frames here are 4 px narrower than the cell, where the other lists
                        // use 5.
                        e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, System.Drawing.FontStyle.Bold);

                        // 強制的に枠で囲う
                        Pen pen = new Pen(Brushes.DimGray, 2);
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 4;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);

                    }

                    // hover時の移動先セル描画
                    if (e.RowIndex == hoverMRowIndex && e.ColumnIndex == hoverMColIndex)
                    {
                        // Hover frame for the cell under the mouse, darker when it is the
                        // highlighted month.
                        Pen pen;
                        if (selectFlg)
                        {
                            pen = new Pen(Brushes.DarkGray, 2);
                        }
                        else
                        {
                            pen = new Pen(Brushes.LightGray, 2);
                        }
                        Rectangle rect = e.CellBounds;
                        rect.Location = new Point(rect.Location.X + 2, rect.Location.Y + 2);
                        rect.Width = rect.Width - 4;
                        rect.Height = rect.Height - 5;
                        e.Graphics.DrawRectangle(pen, rect);

                    }

                    // (DataGridViewPaintParts.Background)分を除いて塗る
                    DataGridViewPaintParts p = e.PaintParts & ~DataGridViewPaintParts.Background;

                    // Paints text and borders over the hand-drawn background; Handled stops the
                    // default painting.
                    e.Paint(e.ClipBounds, p);
                    e.Handled = true;

                }
                catch (Exception ex)
                {
                    String msg = ex.Message;
                }
            }
        }

        /// <summary>
        /// M軸グリッド: マウスがオーバーしたセルに反応
        /// </summary>
        private void gMonth_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;

            DataGridView.HitTestInfo hit = g.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || hit.ColumnIndex < 0)
            {
                iniMCell();
                return;
            }
            // Same hover pattern as the day grids, for the month list.
            if (hit.ColumnIndex != hoverMColIndex || hit.RowIndex != hoverMRowIndex)
            {
                iniMCell();
                hoverMColIndex = hit.ColumnIndex;
                hoverMRowIndex = hit.RowIndex;
                g.InvalidateCell(hoverMColIndex, hoverMRowIndex);
            }
        }

        /// <summary>
        /// Y軸グリッド：　マウスが離れたらオーバー表示はなしに戻す
        /// </summary>
        private void gMonth_MouseLeave(object sender, EventArgs e)
        {
            iniMCell();
        }

        private void iniMCell()
        {
            DataGridView g = gMonth;

            // Invalidates the old hover cell so its frame disappears, then records that nothing is
            // hovered.
            if (hoverMRowIndex >= 0 && hoverMColIndex >= 0)
            {
                g.InvalidateCell(hoverMColIndex, hoverMRowIndex);
                hoverMRowIndex = -1;
                hoverMColIndex = -1;
            }
        }
        #endregion

        /// <summary>
        /// Wired to the month panels, the hidden pnlMonthCal panel and the day grids' Click, so
        /// clicking the background closes both lists.
        /// </summary>
        private void gridMonthCalendar_Click(object sender, EventArgs e)
        {
            closeNenGrid();
            closeGetuGrid();
        }

        /// <summary>
        /// Wired to the month panels' MouseMove, so moving from a title onto a panel closes both
        /// lists.
        /// </summary>
        private void gridMonthCalendar_MouseMove(object sender, MouseEventArgs e)
        {
            closeNenGrid();
            closeGetuGrid();
        }

        #region 共通関数

        /// <summary>
        /// 日付指定でdataを取得
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool getDataByDate(DateTime date, out string sData)
        {
            // sData receives the text column of the first matching row, or stays empty when
            // nothing matches.
            sData = "";
            // DataTable.Select filter for rows whose date column equals the given date, written
            // with the date's default ToString form.
            string filter = COL_DATE + " = '" + date.ToString() + "'";
            // At least one matching row means the day has data.
            DataRow[] rows = data.datas.Select(filter);

            if (rows.Length != 0)
            {
                sData = rows[0][COL_DATA].ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// 年指定でdataを取得
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool getDataByNen(int year)
        {
            // Inclusive range from 1 January to 31 December of the year; any row in it returns
            // true.
            string filter = COL_DATE + " >= '" + year.ToString() + "/1/1' AND " +
                COL_DATE + " <= '" + year.ToString() + "/12/31'";
            DataRow[] rows = data.datas.Select(filter);

            if (rows.Length != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 年月指定でdataを取得
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool getDataByNengetu(DateTime date)
        {
            // Runs from the given first of month to its last day. For 2011-02-01 the upper bound
            // is 2011-02-28.
            string filter = COL_DATE + " >= '" + date.ToString() + "' AND " +
                COL_DATE + " <= '" + date.AddMonths(1).AddDays(-1).ToString() + "'";
            DataRow[] rows = data.datas.Select(filter);

            if (rows.Length != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// グリッドの№取得
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        private int getGridNo(DataGridView g)
        {
            // 1, 2 or 3 for the day grids, 0 for any other grid.
            int no = 0;
            switch (g.Name)
            {
                case "g1":
                    no = 1;
                    break;
                case "g2":
                    no = 2;
                    break;
                case "g3":
                    no = 3;
                    break;
            }

            return no;
        }

        /// <summary>
        /// グリッドの年月取得
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        private DateTime getNengetuToGrid(DataGridView g)
        {
            // Reads the grid's month back from its titles. If parsing fails, the result is the
            // year-1 default.
            DateTime date = new DateTime();

            switch (g.Name)
            {
                case "g1":
                    DateTime.TryParse(lblY1.Text + lblM1.Text, out date);
                    break;
                case "g2":
                    DateTime.TryParse(lblY2.Text + lblM2.Text, out date);
                    break;
                case "g3":
                    DateTime.TryParse(lblY3.Text + lblM3.Text, out date);
                    break;
            }

            return date;
        }

        /// <summary>
        /// グリッドの年取得
        /// </summary>
        /// <returns></returns>
        private int getNenToGrid()
        {
            // Year title of column hoverYPos. When hoverYPos is not 1 to 3, or parsing fails, this
            // returns 1.
            DateTime date = new DateTime();

            switch (hoverYPos)
            {
                case 1:
                    DateTime.TryParse(lblY1.Text, out date);
                    break;
                case 2:
                    DateTime.TryParse(lblY2.Text, out date);
                    break;
                case 3:
                    DateTime.TryParse(lblY3.Text, out date);
                    break;
            }

            return date.Year;
        }

        /// <summary>
        /// グリッドの月取得
        /// </summary>
        /// <returns></returns>
        private string getGetuToGrid()
        {
            // Month title text of column hoverYPos, or empty when no column is set.
            string targetDate = "";

            switch (hoverYPos)
            {
                case 1:
                    targetDate = lblM1.Text;
                    break;
                case 2:
                    targetDate = lblM2.Text;
                    break;
                case 3:
                    targetDate = lblM3.Text;
                    break;
            }

            return targetDate;
        }

        /// <summary>
        /// 各グリッドの各日付セルの日付を取得
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rowIdx"></param>
        /// <param name="colIdx"></param>
        /// <returns></returns>
        private DateTime getDateToGrid(DataGridView g, int rowIdx, int colIdx)
        {
            // This local baseDate hides the field and holds the grid's month, taken from its
            // titles.
            DateTime baseDate = new DateTime();
            DateTime targetDate = new DateTime();
            baseDate = getNengetuToGrid(g);

            // Empty, blank or non-numeric cells leave the year-1 default, which callers test with
            // Year != 1.
            if (g[colIdx, rowIdx].Value != null)
            {
                if (g[colIdx, rowIdx].Value.ToString() != "")
                {
                    int number = 0;
                    if (int.TryParse(g[colIdx, rowIdx].Value.ToString(), out number))
                    {
                        // Combines the day number with the grid's year and month, giving midnight
                        // of that day.
                        targetDate = new DateTime(baseDate.Year, baseDate.Month, number);
                    }
                }
            }

            return targetDate;
        }

        /// <summary>
        /// 年月の値でグリッドを探す
        /// </summary>
        private bool getDateToGridName(DateTime date, out DataGridView g)
        {
            // g is g1 even when false is returned; each caller here uses it only after a true
            // result.
            g = g1;
            // Compares the formatted year and month with the titles. g2 counts only when at least
            // two months are shown and g3 only when three are, so hidden grids are never returned.
            if (lblY1.Text == date.ToString(YFormat) && lblM1.Text == date.ToString(MFormat))
            {
                g = g1;
            }
            else if (lblY2.Text == date.ToString(YFormat) && lblM2.Text == date.ToString(MFormat) && dispMonthCount >= 2)
            {
                g = g2;
            }
            else if (lblY3.Text == date.ToString(YFormat) && lblM3.Text == date.ToString(MFormat) && dispMonthCount == 3)
            {
                g = g3;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 日付指定でグリッド上の行番号と列番号を特定
        /// </summary>
        private void getDateToGridIndex(DataGridView g, DateTime date, out int rowIdx, out int colIdx)
        {
            rowIdx = -1;
            colIdx = -1;
            // Each day number appears once per grid, so although break leaves only the inner loop,
            // the result is the single match. Both indexes stay -1 when the day is absent.
            for (int r1 = 0; r1 < 6; r1++)
            {
                for (int c1 = 0; c1 < 7; c1++)
                {
                    if (g[c1, r1].Value != null)
                    {
                        if (g[c1, r1].Value.ToString() == date.Day.ToString())
                        {
                            rowIdx = r1;
                            colIdx = c1;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 左端のグリッドを取得
        /// </summary>
        /// <returns></returns>
        private DataGridView getLeftGrid()
        {
            DataGridView g;
            // Returns g1, g2 or g3 for one, two or three shown months, which is the rightmost
            // shown grid; any other count gives g1.
            switch (dispMonthCount)
            {
                case 1:
                    g = g1;
                    break;
                case 2:
                    g = g2;
                    break;
                case 3:
                    g = g3;
                    break;
                default:
                    g = g1;
                    break;
            }
            return g;
        }

        /// <summary>
        /// Blend２つの色をブレンドする
        /// </summary>
        public static System.Drawing.Color ColorBlend(System.Drawing.Color color1, System.Drawing.Color color2)
        {
            // Averages the two colours channel by channel, alpha included. Each channel's low bit
            // is masked off before halving so nothing spills into the next channel, and 1 is added
            // back where both low bits were set. White with Yellow gives red 255, green 255 and
            // blue 127 at full alpha.
            uint col1 = (uint)color1.ToArgb();
            uint col2 = (uint)color2.ToArgb();

            return Color.FromArgb((int)((((col1 & 0xfefefefeu) >> 1) + ((col2 & 0xfefefefeu) >> 1) + (col1 & col2 & 0x01010101u))));
        }

        /// <summary>
        /// 左端上パネル描画
        /// </summary>
        private void pnl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws only when the repaint starts at the panel's top-left corner; repaints of other
            // areas leave the corner as it is.
            Rectangle r = e.ClipRectangle;
            if (r.Location.X != 0 || r.Location.Y != 0) { return; }

            // Size of the 28 × 28 box that holds the rounded corner.
            int w = 28;
            int h = 28;

            using (GraphicsPath path = new GraphicsPath())
            {
                // 底辺と右辺を除いた形状でパスを作成
                path.StartFigure();
                // The path runs down the box's right edge, back along its bottom, then a quarter
                // arc from 180 to 270 degrees. This gives a square with a rounded top-left corner.
                path.AddLine(w, -1, w, h);
                path.AddLine(w, h, -1, h);
                path.AddArc(r.Left, r.Top, w, h, 180, 90);
                path.CloseFigure();

                // アンチエイリアス(フォーカス矩形は残念ながら変化なし)
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // 内部を塗りつぶす
                using (SolidBrush brush = new SolidBrush(this.YmTitleBackColor))
                {
                    // The 28 × 28 square, shifted 1 px up and left, is painted white first. The
                    // path is then filled in the title colour, so only the area outside the arc
                    // stays white.
                    r.Width = w;
                    r.Height = h;
                    r.Location = new Point(r.Location.X - 1, r.Location.Y - 1);
                    e.Graphics.FillRectangle(Brushes.White, r);
                    e.Graphics.FillPath(brush, path);
                }
            }
        }

        #endregion

    }
}
