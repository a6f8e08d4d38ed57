/*
 * Shows a year of attendance history as a grid of 31 day rows by 12 month columns, starting from a
 * chosen month, with a row of yearly totals above it. The caller fills the public data objects and
 * the USE_START_DATE/USE_END_DATE range before the form loads. Load then fills the month combo,
 * picks the start month, builds the columns, fills the cells and computes the totals, in that
 * order. After that, the combo (and the arrow labels that step it) drives the hidden dtpStart
 * picker, whose ValueChanged handler refills the grid and the totals. Raw cell values are turned
 * into symbols, colors and tooltips in CellFormatting, while CellPainting hides the bottom border
 * of dates a month lacks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Datas;
using Pattern;
using Common;
using Manage;

namespace Main
{
    /// <summary>
    /// 履歴画面
    /// </summary>
    public class FHis : System.Windows.Forms.Form
    {

        /// <summary>
        /// Work records looked up per date by getWorkJoho and getChangeJoho; Load reads it with no
        /// null check, so it must be set before the form is shown.
        /// </summary>
        public dataKinmu dataK;
        /// <summary>
        /// Supplies GridSelectionBackColor for every formatted cell and is passed into the
        /// statistics call.
        /// </summary>
        public dataSettei dataS;
        /// <summary>
        /// Passed to getTimeMaster for holiday shading and into the statistics call.
        /// </summary>
        public dataPattern dataP;
        /// <summary>
        /// Passed unchanged to getTimeMaster together with each formatted cell's date.
        /// </summary>
        public string syoteiM;
        /// <summary>
        /// Created per form; maps a 勤務状況 code to a color and a symbol, and supplies the background
        /// colors of the total boxes.
        /// </summary>
        private dataKtDivMaster ktDiv = new dataKtDivMaster();


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView gHis;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.TextBox txtSiyouDay;
        private System.Windows.Forms.Label lblGaisyutu;
        private System.Windows.Forms.TextBox txtFurikaeDay;
        private System.Windows.Forms.Label lblFurikae;
        private System.Windows.Forms.TextBox txtTikokuDay;
        private System.Windows.Forms.Label lblTikoku;
        private System.Windows.Forms.TextBox txtKekkinDay;
        private System.Windows.Forms.TextBox txtKyuusyutuDay;
        private System.Windows.Forms.TextBox txtTokkyuuDay;
        private System.Windows.Forms.TextBox txtSoutaiDay;
        private System.Windows.Forms.TextBox txtDaikyuuDay;
        private System.Windows.Forms.TextBox txtYukyuuDay;
        private System.Windows.Forms.Label lblKekkin;
        private System.Windows.Forms.Label lblKyuusyutu;
        private System.Windows.Forms.Label lblTokubetu;
        private System.Windows.Forms.Label lblSoutai;
        private System.Windows.Forms.Label lblDaitai;
        private System.Windows.Forms.Label lblYuukyuu;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbYear;

        /// <summary>
        /// Inclusive range of months listed in cmbYear; must be set before Load. USE_END_DATE also
        /// caps the start date chosen by ResetBaseDate, and if the start is later than the end the
        /// combo stays empty.
        /// </summary>
        public System.DateTime USE_START_DATE;
        public System.DateTime USE_END_DATE;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label lblBefDay;
        private System.Windows.Forms.Label lblAfterDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTestColor;

        /// <summary>
        /// Each handler appends its own code, such as ;0001;, followed by the exception message.
        /// </summary>
        private const string ERROR_MSG = "予期せぬエラーが発生しました。";


        /// <summary>
        /// Background for cells whose date the time master marks as a holiday; a work-category
        /// color can override it.
        /// </summary>
        private Color RestColor = Color.Gainsboro;


        #region コンストラクタ
        public FHis( )
        {
            InitializeComponent( );

            // btnReset is created invisible by InitializeComponent, so this tooltip only appears
            // if the button is made visible.
            this.toolTip.SetToolTip( this.btnReset, "今年の１月からの１２ヶ月を表示します" );
        }
        #endregion

        #region イベント
        /// <summary>
        /// Order matters here. The combo needs its items before ResetBaseDate selects one, and the
        /// columns must exist before HisGridDataSetting writes into columns 1 to 12. While
        /// ResetBaseDate runs, the grid has no columns and therefore no rows. The picker events it
        /// raises skip the refill for that reason, so the explicit calls below do the first fill.
        /// </summary>
        private void FHis_Load( object sender, System.EventArgs e )
        {
            this.SettingYearComboBox( );
            this.ResetBaseDate( );
            this.HisGridDesign( );
            this.HisGridDataSetting( );
            this.CalcKintai( );

            // Runs last so the option colors replace the colors set in the designer.
            SetDisplayMainStatist();

        }


        /// <summary>
        /// Adds one "yyyy年 M月" entry per month. The step keeps the day of USE_START_DATE, so a
        /// start on the 15th of January and an end on the 10th of March list January and February
        /// only. The same text format is parsed back by Cmb_SelectedIndexChanged and ResetBaseDate.
        /// </summary>
        private void SettingYearComboBox()
        {
            for(DateTime ym = USE_START_DATE; ym <=USE_END_DATE; ym = ym.AddMonths(1))
            {
                this.cmbYear.Items.Add(ym.ToString("yyyy年 M月"));
            }
        }
        /// <summary>
        /// Raised by any change of the start month, whether from the combo, ResetBaseDate or the
        /// arrow labels through the combo.
        /// </summary>
        private void DtpStart_ValueChanged( object sender, EventArgs e )
        {
            try
            {
                this.GridDataSetting( );
            }
            catch (Exception ex)
            {
                MessageBox.Show( ERROR_MSG + ";0001;" + ex.Message );
            }
        }
        /// <summary>
        /// データグリッドにデータをセットします
        /// </summary>
        private void GridDataSetting( )
        {
            // Rows.Count is 0 before the columns exist and 31 once HisGridDataSetting has run, so
            // this test skips the refill during Load.
            if (gHis.Rows.Count > 1)
            {
                this.HisGridDataSetting( );
                this.CalcKintai( );
            }
        }

       


        /// <summary>
        /// Takes January 1 of the current year when nothing is selected, or else January 1 of the
        /// selected entry's year, then caps it at USE_END_DATE. Writing the result back into the
        /// drop-down-list combo selects the matching entry. That raises SelectedIndexChanged, which
        /// sets dtpStart again to the first of that month.
        /// </summary>
        private void ResetBaseDate()
        {
            // 日時を設定します(今年の１月１日)
            DateTime nowKinmuDate = DateTime.MinValue;

            if (this.cmbYear.Text == "")
            {
                DateTime.TryParse( System.DateTime.Now.Year.ToString() + "/" + "1" + "/" + "1", out nowKinmuDate );
            }
            else
            {
                DateTime.TryParse( DateTime.Parse(this.cmbYear.Text).Year.ToString() + "/" + "1" + "/" + "1", out nowKinmuDate );
            }

            // Example: if USE_END_DATE is September 30 of last year, the start becomes that day
            // and the combo shows that September.
            if(this.USE_END_DATE < nowKinmuDate)
            {
                nowKinmuDate = USE_END_DATE;
            }



            // The picker raises DtpStart_ValueChanged only when the value actually differs from
            // the current one.
            this.dtpStart.Value = nowKinmuDate;

            this.cmbYear.Text = this.dtpStart.Value.ToString("yyyy年 M月");

        }

        /// <summary>
        /// 履歴グリッドのデザインを設定します
        /// </summary>
        private void HisGridDesign()
        {
            // Any exception is swallowed, which can leave the grid only partly styled.
            try
            {
                DataGridView grid = this.gHis;

                grid.ColumnHeadersVisible = true;
                grid.EnableHeadersVisualStyles = false;        // セルヘッダのデザインを独自のものを適用できるように設定します

                // <列ヘッダのデザイン>
                grid.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
                grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font( "Meiryo", 8 );
                // 見出しは「yyyy年\nM月」の２行（Mono の AutoSize は２行に伸びないので高さを決める）
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = 40;
                //-----------------------------------

                grid.RowHeadersVisible = false;   // 行ヘッダを非表示にします
                grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;     // 行ヘッダ列の幅の手動変更はできないように設定します
                grid.AllowUserToAddRows = false;          // ユーザによる行追加を禁止します
                grid.AllowUserToDeleteRows = false;       // ユーザによる行削除を禁止します
                grid.AllowUserToResizeRows = false;       // ユーザによる行高データ変更を禁止します
                grid.AllowUserToResizeColumns = false;    // ユーザによる列幅のデータ変更を禁止します
                // With scroll bars off, everything must fit the 1207×674 grid. The 31 rows of 20
                // plus the 40 header take 660 of the height, and 50 + 12 × 96 = 1202 of the width.
                grid.ScrollBars = System.Windows.Forms.ScrollBars.None;  // スクロールバーを表示しません
                // 表の列を追加します
                grid.Columns.Add( "days", "　" );
                // Month columns are named 1 to 12; HisGridDataSetting replaces their header text
                // with the real year and month.
                for (int i = 1; i <= 12; i++)
                {
                    grid.Columns.Add( i.ToString(), i.ToString() + "月" );
                }
                for (int i = 0; i < grid.ColumnCount; i++)
                {
                    grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // データを中塗せ
                    grid.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; // 列ヘッダを中央センタで
                    grid.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font( "Meiryo", 8 );         // フォントのサイズ他
                    grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;                   // ユーザによるソートを禁止する
                    grid.Columns[i].ReadOnly = true;                                                     // データ編集を禁止する
                    grid.Columns[i].Width = 96;                                                            // 列幅は自動調整にしない
                }
                // The day-label column is narrower than the 96 used for the month columns.
                grid.Columns[0].Width = 50;

                grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                grid.MultiSelect = false;
            }
            catch (System.Exception e)
            {
                string err = e.Message;
                return;
            }
        }

        // 基準となる年月日を１月始まりに修正します
        private void BtnReset_Click( object sender, System.EventArgs e )
        {
            // Goes through ResetBaseDate, so the combo and picker chain refills the grid rather
            // than this handler.
            try
            {
                // 今年の１月始まりで始まる年間勤務を表示します
                ResetBaseDate( );
            }
            catch (Exception ex)
            {
                MessageBox.Show( ERROR_MSG + ";0003;" + ex.Message );
            }

        }


        /// <summary>
        /// 履歴グリッドにデータをセットします
        /// </summary>
        private void HisGridDataSetting( )
        {

            // Rebuilds all rows and puts in column col the month that is col−1 months after the
            // start month. dt walks one day at a time across the twelve columns. It advances only
            // on cells whose header plus row label parse as a real date, so it reaches the next
            // month's first day exactly when a column ends. Example: a February start in a common
            // year fills 28 cells in column 1, and column 2 begins at March 1.
            DataGridView grid = this.gHis;

            // 日付行追加
            grid.Rows.Clear();

            // Every month gets 31 rows; rows past the month's last day keep no value.
            grid.Rows.Add( 31 );

            DateTime dt = DateTime.MinValue;
            DateTime dt2 = DateTime.MinValue;

            for (int row = 0; row < grid.RowCount; row++)
            {
                grid.Rows[row].Height = 20;
                // The labels 1日 to 31日 are joined to the header text to form dates here, in
                // CellFormatting and in CellPainting.
                grid.Rows[row].Cells[0].Value = ( row + 1 ).ToString() + "日";
            }

            // 起点日の年月と月初D
            DateTime.TryParse(dtpStart.Value.Year.ToString()  + "/" + dtpStart.Value.Month.ToString() + "/" + "1", out dt);
            // Both start on day 1 of the picker's month, even when the picker holds another day,
            // as it can after ResetBaseDate caps it at USE_END_DATE.
            DateTime.TryParse(dtpStart.Value.Year.ToString() + "/" + dtpStart.Value.Month.ToString() + "/" + "1", out dt2);

           
            for (int col = 1; col <= 12; col++)
            {

                // The newline makes the two-line header, and this header text is what later gets
                // parsed back into dates.
                grid.Columns[col].HeaderCell.Value = dt.Year.ToString()+"年" + "\n" + dt.Month.ToString() + "月";
                // The TryParse inside this loop is the month-length check: it fails for cells such
                // as 4月31日, which are left empty and do not advance dt.
                for (int row = 0; row < 31; row++)
                {

                    //できたら表示
                    if (DateTime.TryParse( grid.Columns[col].HeaderCell.Value.ToString() + grid.Rows[row].Cells[0].Value.ToString(), out dt2))
                    { 

                        // 勤務情報があればセット
                        DataRow drv1 = this.dataK.getWorkJoho( dt );


                        // Days without a record stay null, so CellFormatting skips the value
                        // handling for them.
                        if (drv1 != null)
                        {
                            // The raw value is the 勤務状況 code, a newline, then "start-end";
                            // CellFormatting splits it on the newline.
                            grid.Rows[row].Cells[col].Value = drv1["勤務状況"].ToString() + "\n" + drv1["勤務開始時刻"].ToString() + "-" + drv1["勤務終了時刻"].ToString();
                        }
                        // Advancing only inside the valid-date branch keeps dt on the same day as
                        // the row being filled.
                        dt = dt.AddDays( 1 );
                    }
                }
            }
        }

        /// <summary>
        /// 勤務概況を計算して表示します
        /// </summary>
        private void CalcKintai()
        {
            // The totals cover exactly the twelve months shown, for example April 1 through March
            // 31 of the next year.
            DateTime StartDay = new DateTime();
            DateTime EndDay = new DateTime();

            //1月始まりではない場合を考慮
           



            DateTime.TryParse(this.dtpStart.Value.Year.ToString() + "/" + this.dtpStart.Value.Month.ToString() + "/" + "1", out StartDay);


            // AddYears followed by minus one day also handles leap years: a start on March 1 of a
            // leap year ends on February 28 of the next year.
            EndDay = StartDay.AddYears(1);
            EndDay = EndDay.AddDays(-1);
            DataTable dtKinmuHyou = new DataTable();

            dataStatistics statist = clsPatListAction.createKinmuHyouStatistics(false, this.dataK, this.dataS, this.ktDiv, this.dataP, StartDay, EndDay, ref dtKinmuHyou);

            txtKyuusyutuDay.Text = statist.kyuusyutuDay.ToString();
            txtYukyuuDay.Text = statist.yukyuuDay.ToString();
            txtDaikyuuDay.Text = statist.daikyuuDay.ToString();
            txtFurikaeDay.Text = statist.furikaeDay.ToString();
            txtTokkyuuDay.Text = statist.tokkyuuDay.ToString();
            txtKekkinDay.Text = statist.kekkinDay.ToString();
            txtTikokuDay.Text = statist.tikokuDay.ToString();
            txtSoutaiDay.Text = statist.soutaiDay.ToString();
            // The 外出 box, named txtSiyouDay, shows gaisyutuDay.
            txtSiyouDay.Text = statist.gaisyutuDay.ToString();


            // A zero count is shown as an empty box.
            this.TextBoxZeroToRep( this.txtKyuusyutuDay, "0", "" );
            this.TextBoxZeroToRep( this.txtYukyuuDay, "0", "" );
            this.TextBoxZeroToRep( this.txtDaikyuuDay, "0", "" );
            this.TextBoxZeroToRep( this.txtFurikaeDay, "0", "" );
            this.TextBoxZeroToRep( this.txtTokkyuuDay, "0", "" );
            this.TextBoxZeroToRep( this.txtKekkinDay, "0", "" );
            this.TextBoxZeroToRep( this.txtTikokuDay, "0", "" );
            this.TextBoxZeroToRep( this.txtSoutaiDay, "0", "" );
            this.TextBoxZeroToRep( this.txtSiyouDay, "0", "" );
        }

        /// <summary>
        /// 指定したテキストボックスの値が０だった場合、指定した文字に置き換えます
        /// </summary>
        /// <param name="txt">対称のテキストボックス</param>
        /// <param name="moto">元になる値</param>
        /// <param name="saki">置き換えたい値</param>
        private void TextBoxZeroToRep( System.Windows.Forms.TextBox txt, String moto, String saki )
        {
            // An exact string comparison, so only text equal to moto is replaced; text such as
            // "00" is kept.
            if (txt.Text == moto)
            {
                txt.Text = saki;
            }
        }

        /// <summary>
        /// データグリッドにデータをセットした後にイベントが発生し、
        /// 年間履歴データグリッドの特別休暇日数や勤務日数などをセットします
        /// </summary>
        private void GHis_CellFormatting( object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e )
        {
            // Called whenever a cell needs its display value, so the lookups below run again on
            // each repaint of a cell.
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Stays empty when the day has no record, which clears any tooltip left from an
            // earlier value.
            String toolTipText = "";

            // 日付のセルではない場合
            if (e.ColumnIndex > 0)
            {
                try
                {
                    // 当該日付
                    String fhDay = dgv.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // <年 及び 月> と <日 にち> を結合して日付にします
                    String fhYearMonth = dgv.Columns[e.ColumnIndex].HeaderCell.Value.ToString();
                    DateTime fhDayDate = new DateTime();
                    // For a date the month lacks, such as 2月30日, TryParse fails and fhDayDate
                    // becomes DateTime.MinValue, which is then used for the lookups below.
                    DateTime.TryParse( fhYearMonth + fhDay, out fhDayDate );

                    String timeName = "";
                    // Called with an empty time name; a non-null result with chkHoliday set shades
                    // the cell before any category color is applied below.
                    timeTable tt = clsTimeTableAction.getTimeMaster( this.dataP, fhDayDate, this.syoteiM, timeName );
                    if (tt != null)
                    {
                        if (tt.chkHoliday == true)
                        {
                            e.CellStyle.BackColor = RestColor;
                        }
                    }

                    // Fetched again because the cell holds only the formatted text, not the
                    // record.
                    DataRow drv1 = this.dataK.getWorkJoho( fhDayDate );

                    if (e.Value != null)
                    {
                        // 区分セルには勤務区分を表示する場合もあり、対象子区分を表示する場合もありなので、区分IDでも代替IDでもセットできるようにしておく
                        string[] valueParts = e.Value.ToString().Split( '\n' );

                        // valueParts[0] is the 勤務状況 code. For "0" the cell shows the time range,
                        // or nothing when start and end are equal. With no record both are empty
                        // and therefore equal.
                        if (valueParts[0] == "0")
                        {
                            String kStart = "";
                            String kEnd = "";
                            if (drv1 != null)
                            {
                                kStart = drv1["勤務開始時刻"].ToString();
                                kEnd = drv1["勤務終了時刻"].ToString();
                            }
                            if (kStart == kEnd)
                            {
                                e.Value = "";
                            }
                            else
                            {
                                // valueParts[1] is the "start-end" text written by
                                // HisGridDataSetting.
                                e.Value = valueParts[1];
                            }

                        }
                        else
                        {
                            // 色付け
                            System.Drawing.Color ktColor = this.ktDiv.getKtColor( valueParts[0] );

                            // White counts as no category color, so the holiday shading is kept.
                            if (ktColor != Color.White)
                            {
                                e.CellStyle.BackColor = ktColor;
                            }

                            // int.Parse throws on non-numeric text; the catch then leaves the raw
                            // value and skips the selection colors.
                            e.Value = ktDiv.getKintaiKigouString( int.Parse( valueParts[0] ) );

                            // For codes 27 and 28 the date from getChangeJoho is appended in M/d
                            // form, giving a symbol followed by a date in brackets.
                            if (valueParts[0] == "27" || valueParts[0] == "28")
                            {
                                DataRow drv2 = this.dataK.getChangeJoho( fhDayDate );

                                if (drv2 != null)
                                {
                                    // Throws if 代替年月日 is empty or cannot be parsed, which ends
                                    // formatting of this cell through the catch.
                                    DateTime daitaiDate = System.DateTime.Parse( drv2["代替年月日"].ToString() );

                                    e.Value = e.Value?.ToString() + "(" + daitaiDate.ToString( "M/d" ) + ")";
                                }
                            }
                        }
                    }

                    // The tooltip uses the record whatever the cell displays, including code 0.
                    if (drv1 != null)
                    {
                        String kinmuTime = "";
                        if (drv1["勤務開始時刻"].ToString() != drv1["勤務終了時刻"].ToString())
                        {
                            kinmuTime = drv1["勤務開始時刻"].ToString() + "-" + drv1["勤務終了時刻"].ToString();
                        }

                        // Four lines: the date, the work time (blank when start equals end), 事由
                        // and 場所.
                        toolTipText = fhDayDate.ToString( "yyyy年 M月 d日" ) + "\n"
                               + "勤務時間：" + kinmuTime + "\n"
                               + "事由：" + drv1["事由"].ToString() + "\n"
                               + "場所：" + drv1["場所"].ToString();
                    }

                    cell.ToolTipText = toolTipText;



                }
                catch (Exception ex)
                {
                    String err = ex.Message;
                    // Returning here skips the selection colors below for this cell only.
                    return;
                }
            }
            //２色ブレンド
            e.CellStyle.SelectionBackColor = Common.CommonParts.ColorBlend( this.dataS.GridSelectionBackColor, e.CellStyle.BackColor );
            // Selection shows white text over a blend of the settings' selection color and the
            // cell's own background, including the day-label column.
            e.CellStyle.SelectionForeColor = Color.White;

        }

        /// <summary>
        /// 行セルに下罫線を引きます
        /// </summary>
        private void GHis_CellPainting( object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e )
        {
            // Only the bottom border is changed; e.Handled is not set, so default painting still
            // draws the cell.
            DataGridView dgv = (DataGridView)sender;

            // Skips the header row (index −1) and the day-label column.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
            {
                return;
            }

            DateTime dt = DateTime.MinValue;
            // A failed parse marks a day the month lacks, such as 2月29日 in a common year; dropping
            // its bottom border makes the empty tail of the column read as one block.
            if (!DateTime.TryParse( dgv.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + dgv.Rows[e.RowIndex].Cells[0].Value.ToString(), out dt ))
            {
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            }


        }

        /// <summary>
        /// 次の月へ
        /// </summary>
        private void BtnNextMonth_Click( object sender, EventArgs e )
        {
            // Stops at the last entry. Changing SelectedIndex raises Cmb_SelectedIndexChanged,
            // which moves the start month and refills the grid.
            if (this.cmbYear.SelectedIndex < this.cmbYear.Items.Count - 1)
            {
                this.cmbYear.SelectedIndex = this.cmbYear.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// 前の月へ戻ります
        /// </summary>
        private void BtnBeforeMonth_Click( object sender, EventArgs e )
        {
            // Stops at the first entry; otherwise it works like the next-month handler.
            if (this.cmbYear.SelectedIndex > 0)
            {
                this.cmbYear.SelectedIndex = this.cmbYear.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// Turns an entry like "yyyy年 4月" into April 1 of that year by appending " 1日", then sets
        /// the picker, whose ValueChanged refills the grid and the totals. The parse depends on the
        /// entry format written by SettingYearComboBox.
        /// </summary>
        private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 何も選択されていなければ処理を行わない
            if (this.cmbYear.Text == "")
            {
                return;
            }

            this.dtpStart.Value = DateTime.Parse(this.cmbYear.Text + " 1日");

        }

        /// <summary>
        /// 集計欄の背景色を設定します
        /// </summary>
        private void SetDisplayMainStatist()
        {
            // 振休 and 代休 share one option color, and 遅刻, 外出 and 早退 share another.
            this.txtKekkinDay.BackColor = this.ktDiv.KtDivOption.KekkinBackColor;
            this.txtYukyuuDay.BackColor = this.ktDiv.KtDivOption.YuukyuuBackColor;
            this.txtFurikaeDay.BackColor = this.ktDiv.KtDivOption.DaitaiKyuuBackColor;
            this.txtDaikyuuDay.BackColor = this.ktDiv.KtDivOption.DaitaiKyuuBackColor;
            this.txtTokkyuuDay.BackColor = this.ktDiv.KtDivOption.TokubetuKyuuBackColor;
            this.txtKyuusyutuDay.BackColor = this.ktDiv.KtDivOption.KyuusyutuBackColor;
            this.txtSoutaiDay.BackColor = this.ktDiv.KtDivOption.SoutaiBackColor;
            this.txtTikokuDay.BackColor = this.ktDiv.KtDivOption.SoutaiBackColor;
            this.txtSiyouDay.BackColor = this.ktDiv.KtDivOption.SoutaiBackColor;

        }

        /// <summary>
        /// Hover, pressed and normal icons switch by key; each key must match a name given to
        /// imageList in InitializeComponent.
        /// </summary>
        private void LblBefDay_MouseEnter(object sender, EventArgs e)
        {
            this.lblBefDay.ImageKey = "befD01B_Sel.ico";
        }

        private void LblBefDay_MouseLeave(object sender, EventArgs e)
        {
            this.lblBefDay.ImageKey = "befD01B.ico";
        }

        private void LblBefDay_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblBefDay.ImageKey = "befD01B_SelOn.ico";
        }

        /// <summary>
        /// Returns to the hover icon, because the pointer is still over the label when the button
        /// is released.
        /// </summary>
        private void LblBefDay_MouseUp(object sender, MouseEventArgs e)
        {
            this.lblBefDay.ImageKey = "befD01B_Sel.ico";
        }

        private void LblAfterDay_MouseEnter(object sender, EventArgs e)
        {
            this.lblAfterDay.ImageKey = "nextD05B_Sel.ico";
        }

        private void LblAfterDay_MouseLeave(object sender, EventArgs e)
        {
            this.lblAfterDay.ImageKey = "nextD05B.ico";
        }

        private void LblAfterDay_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblAfterDay.ImageKey = "nextD05B_SelOn.ico";
        }

        /// <summary>
        /// Like the previous-month label, this goes back to the hover icon on release.
        /// </summary>
        private void LblAfterDay_MouseUp(object sender, MouseEventArgs e)
        {
            this.lblAfterDay.ImageKey = "nextD05B_Sel.ico";
        }
        /// <summary>
        /// 閉じる。。
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The button is created hidden, so this runs only if it is made visible.
            this.Close( );
        }


        #endregion


        /// <summary>
        /// 使用されているリソースに後始末をします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns toolTip and imageList, which were created with it, so
                    // this disposes them too.
                    components.Dispose( );
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container( );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FHis ) );
            this.gHis = new System.Windows.Forms.DataGridView( );
            this.dtpStart = new System.Windows.Forms.DateTimePicker( );
            this.txtSiyouDay = new System.Windows.Forms.TextBox( );
            this.lblGaisyutu = new System.Windows.Forms.Label( );
            this.txtFurikaeDay = new System.Windows.Forms.TextBox( );
            this.lblFurikae = new System.Windows.Forms.Label( );
            this.txtTikokuDay = new System.Windows.Forms.TextBox( );
            this.lblTikoku = new System.Windows.Forms.Label( );
            this.txtKekkinDay = new System.Windows.Forms.TextBox( );
            this.txtKyuusyutuDay = new System.Windows.Forms.TextBox( );
            this.txtTokkyuuDay = new System.Windows.Forms.TextBox( );
            this.txtSoutaiDay = new System.Windows.Forms.TextBox( );
            this.txtDaikyuuDay = new System.Windows.Forms.TextBox( );
            this.txtYukyuuDay = new System.Windows.Forms.TextBox( );
            this.lblKekkin = new System.Windows.Forms.Label( );
            this.lblKyuusyutu = new System.Windows.Forms.Label( );
            this.lblTokubetu = new System.Windows.Forms.Label( );
            this.lblSoutai = new System.Windows.Forms.Label( );
            this.lblDaitai = new System.Windows.Forms.Label( );
            this.lblYuukyuu = new System.Windows.Forms.Label( );
            this.btnReset = new System.Windows.Forms.Button( );
            this.toolTip = new System.Windows.Forms.ToolTip( this.components );
            this.btnClose = new System.Windows.Forms.Button( );
            this.cmbYear = new System.Windows.Forms.ComboBox( );
            this.imageList = new System.Windows.Forms.ImageList( this.components );
            this.lblBefDay = new System.Windows.Forms.Label( );
            this.lblAfterDay = new System.Windows.Forms.Label( );
            this.label1 = new System.Windows.Forms.Label( );
            this.txtTestColor = new System.Windows.Forms.TextBox( );
            ( (System.ComponentModel.ISupportInitialize)( this.gHis ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // gHis
            // 
            this.gHis.BackgroundColor = System.Drawing.Color.White;
            this.gHis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gHis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gHis.Location = new System.Drawing.Point( 4, 58 );
            this.gHis.Name = "gHis";
            this.gHis.RowHeadersWidth = 51;
            this.gHis.RowTemplate.Height = 21;
            this.gHis.Size = new System.Drawing.Size( 1207, 674 );
            this.gHis.TabIndex = 0;
            this.gHis.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.GHis_CellFormatting );
            this.gHis.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.GHis_CellPainting );
            // 
            // dtpStart
            // 
            this.dtpStart.CalendarFont = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.dtpStart.CustomFormat = "yyyy年";
            this.dtpStart.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point( 2, 3 );
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size( 81, 27 );
            this.dtpStart.TabIndex = 1;
            this.dtpStart.Visible = false;
            this.dtpStart.ValueChanged += new System.EventHandler( this.DtpStart_ValueChanged );
            // 
            // txtSiyouDay
            // 
            this.txtSiyouDay.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtSiyouDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtSiyouDay.Location = new System.Drawing.Point( 816, 23 );
            this.txtSiyouDay.Name = "txtSiyouDay";
            this.txtSiyouDay.ReadOnly = true;
            this.txtSiyouDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtSiyouDay.TabIndex = 62;
            this.txtSiyouDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGaisyutu
            // 
            this.lblGaisyutu.AutoSize = true;
            this.lblGaisyutu.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblGaisyutu.ForeColor = System.Drawing.Color.DimGray;
            this.lblGaisyutu.Location = new System.Drawing.Point( 821, 2 );
            this.lblGaisyutu.Name = "lblGaisyutu";
            this.lblGaisyutu.Size = new System.Drawing.Size( 39, 19 );
            this.lblGaisyutu.TabIndex = 63;
            this.lblGaisyutu.Text = "外出";
            // 
            // txtFurikaeDay
            // 
            this.txtFurikaeDay.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.txtFurikaeDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtFurikaeDay.Location = new System.Drawing.Point( 1038, 23 );
            this.txtFurikaeDay.Name = "txtFurikaeDay";
            this.txtFurikaeDay.ReadOnly = true;
            this.txtFurikaeDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtFurikaeDay.TabIndex = 60;
            this.txtFurikaeDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFurikae
            // 
            this.lblFurikae.AutoSize = true;
            this.lblFurikae.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblFurikae.ForeColor = System.Drawing.Color.DimGray;
            this.lblFurikae.Location = new System.Drawing.Point( 1045, 2 );
            this.lblFurikae.Name = "lblFurikae";
            this.lblFurikae.Size = new System.Drawing.Size( 39, 19 );
            this.lblFurikae.TabIndex = 61;
            this.lblFurikae.Text = "振休";
            // 
            // txtTikokuDay
            // 
            this.txtTikokuDay.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtTikokuDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtTikokuDay.Location = new System.Drawing.Point( 764, 23 );
            this.txtTikokuDay.Name = "txtTikokuDay";
            this.txtTikokuDay.ReadOnly = true;
            this.txtTikokuDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtTikokuDay.TabIndex = 58;
            this.txtTikokuDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTikoku
            // 
            this.lblTikoku.AutoSize = true;
            this.lblTikoku.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTikoku.ForeColor = System.Drawing.Color.DimGray;
            this.lblTikoku.Location = new System.Drawing.Point( 771, 2 );
            this.lblTikoku.Name = "lblTikoku";
            this.lblTikoku.Size = new System.Drawing.Size( 39, 19 );
            this.lblTikoku.TabIndex = 59;
            this.lblTikoku.Text = "遅刻";
            // 
            // txtKekkinDay
            // 
            this.txtKekkinDay.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtKekkinDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtKekkinDay.Location = new System.Drawing.Point( 654, 23 );
            this.txtKekkinDay.Name = "txtKekkinDay";
            this.txtKekkinDay.ReadOnly = true;
            this.txtKekkinDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtKekkinDay.TabIndex = 55;
            this.txtKekkinDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKyuusyutuDay
            // 
            this.txtKyuusyutuDay.BackColor = System.Drawing.Color.GreenYellow;
            this.txtKyuusyutuDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtKyuusyutuDay.Location = new System.Drawing.Point( 876, 23 );
            this.txtKyuusyutuDay.Name = "txtKyuusyutuDay";
            this.txtKyuusyutuDay.ReadOnly = true;
            this.txtKyuusyutuDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtKyuusyutuDay.TabIndex = 52;
            this.txtKyuusyutuDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTokkyuuDay
            // 
            this.txtTokkyuuDay.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.txtTokkyuuDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtTokkyuuDay.Location = new System.Drawing.Point( 1090, 23 );
            this.txtTokkyuuDay.Name = "txtTokkyuuDay";
            this.txtTokkyuuDay.ReadOnly = true;
            this.txtTokkyuuDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtTokkyuuDay.TabIndex = 49;
            this.txtTokkyuuDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSoutaiDay
            // 
            this.txtSoutaiDay.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtSoutaiDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtSoutaiDay.Location = new System.Drawing.Point( 712, 23 );
            this.txtSoutaiDay.Name = "txtSoutaiDay";
            this.txtSoutaiDay.ReadOnly = true;
            this.txtSoutaiDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtSoutaiDay.TabIndex = 46;
            this.txtSoutaiDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDaikyuuDay
            // 
            this.txtDaikyuuDay.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.txtDaikyuuDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtDaikyuuDay.Location = new System.Drawing.Point( 986, 23 );
            this.txtDaikyuuDay.Name = "txtDaikyuuDay";
            this.txtDaikyuuDay.ReadOnly = true;
            this.txtDaikyuuDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtDaikyuuDay.TabIndex = 43;
            this.txtDaikyuuDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtYukyuuDay
            // 
            this.txtYukyuuDay.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
            this.txtYukyuuDay.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtYukyuuDay.Location = new System.Drawing.Point( 934, 23 );
            this.txtYukyuuDay.Name = "txtYukyuuDay";
            this.txtYukyuuDay.ReadOnly = true;
            this.txtYukyuuDay.Size = new System.Drawing.Size( 51, 30 );
            this.txtYukyuuDay.TabIndex = 40;
            this.txtYukyuuDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKekkin
            // 
            this.lblKekkin.AutoSize = true;
            this.lblKekkin.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblKekkin.ForeColor = System.Drawing.Color.DimGray;
            this.lblKekkin.Location = new System.Drawing.Point( 662, 2 );
            this.lblKekkin.Name = "lblKekkin";
            this.lblKekkin.Size = new System.Drawing.Size( 39, 19 );
            this.lblKekkin.TabIndex = 56;
            this.lblKekkin.Text = "欠勤";
            // 
            // lblKyuusyutu
            // 
            this.lblKyuusyutu.AutoSize = true;
            this.lblKyuusyutu.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblKyuusyutu.ForeColor = System.Drawing.Color.DimGray;
            this.lblKyuusyutu.Location = new System.Drawing.Point( 882, 2 );
            this.lblKyuusyutu.Name = "lblKyuusyutu";
            this.lblKyuusyutu.Size = new System.Drawing.Size( 39, 19 );
            this.lblKyuusyutu.TabIndex = 53;
            this.lblKyuusyutu.Text = "休出";
            // 
            // lblTokubetu
            // 
            this.lblTokubetu.AutoSize = true;
            this.lblTokubetu.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTokubetu.ForeColor = System.Drawing.Color.DimGray;
            this.lblTokubetu.Location = new System.Drawing.Point( 1097, 2 );
            this.lblTokubetu.Name = "lblTokubetu";
            this.lblTokubetu.Size = new System.Drawing.Size( 39, 19 );
            this.lblTokubetu.TabIndex = 50;
            this.lblTokubetu.Text = "特休";
            // 
            // lblSoutai
            // 
            this.lblSoutai.AutoSize = true;
            this.lblSoutai.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblSoutai.ForeColor = System.Drawing.Color.DimGray;
            this.lblSoutai.Location = new System.Drawing.Point( 719, 2 );
            this.lblSoutai.Name = "lblSoutai";
            this.lblSoutai.Size = new System.Drawing.Size( 39, 19 );
            this.lblSoutai.TabIndex = 47;
            this.lblSoutai.Text = "早退";
            // 
            // lblDaitai
            // 
            this.lblDaitai.AutoSize = true;
            this.lblDaitai.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblDaitai.ForeColor = System.Drawing.Color.DimGray;
            this.lblDaitai.Location = new System.Drawing.Point( 993, 2 );
            this.lblDaitai.Name = "lblDaitai";
            this.lblDaitai.Size = new System.Drawing.Size( 39, 19 );
            this.lblDaitai.TabIndex = 44;
            this.lblDaitai.Text = "代休";
            // 
            // lblYuukyuu
            // 
            this.lblYuukyuu.AutoSize = true;
            this.lblYuukyuu.Font = new System.Drawing.Font( "Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblYuukyuu.ForeColor = System.Drawing.Color.DimGray;
            this.lblYuukyuu.Location = new System.Drawing.Point( 942, 2 );
            this.lblYuukyuu.Name = "lblYuukyuu";
            this.lblYuukyuu.Size = new System.Drawing.Size( 39, 19 );
            this.lblYuukyuu.TabIndex = 41;
            this.lblYuukyuu.Text = "有休";
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.Font = new System.Drawing.Font( "メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReset.ImageIndex = 0;
            this.btnReset.Location = new System.Drawing.Point( 12, 18 );
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size( 95, 30 );
            this.btnReset.TabIndex = 106;
            this.btnReset.Text = "1月始まり";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler( this.BtnReset_Click );
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font( "メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.btnClose.Location = new System.Drawing.Point( 58, 2 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 85, 34 );
            this.btnClose.TabIndex = 126;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler( this.BtnClose_Click );
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.DropDownWidth = 138;
            this.cmbYear.Font = new System.Drawing.Font( "メイリオ", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point( 297, 16 );
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size( 160, 33 );
            this.cmbYear.TabIndex = 127;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler( this.Cmb_SelectedIndexChanged );
            // 
            // imageList
            // 
            this.imageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList.ImageStream" ) ) );
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName( 0, "nextD05B.ico" );
            this.imageList.Images.SetKeyName( 1, "befD01B.ico" );
            this.imageList.Images.SetKeyName( 2, "befD01B_Sel.ico" );
            this.imageList.Images.SetKeyName( 3, "befD01B_SelOn.ico" );
            this.imageList.Images.SetKeyName( 4, "nextD05B_Sel.ico" );
            this.imageList.Images.SetKeyName( 5, "nextD05B_SelOn.ico" );
            // 
            // lblBefDay
            // 
            this.lblBefDay.ImageKey = "befD01B.ico";
            this.lblBefDay.ImageList = this.imageList;
            this.lblBefDay.Location = new System.Drawing.Point( 270, 21 );
            this.lblBefDay.Name = "lblBefDay";
            this.lblBefDay.Size = new System.Drawing.Size( 25, 23 );
            this.lblBefDay.TabIndex = 262;
            this.lblBefDay.Click += new System.EventHandler( this.BtnBeforeMonth_Click );
            this.lblBefDay.MouseDown += new System.Windows.Forms.MouseEventHandler( this.LblBefDay_MouseDown );
            this.lblBefDay.MouseEnter += new System.EventHandler( this.LblBefDay_MouseEnter );
            this.lblBefDay.MouseLeave += new System.EventHandler( this.LblBefDay_MouseLeave );
            this.lblBefDay.MouseUp += new System.Windows.Forms.MouseEventHandler( this.LblBefDay_MouseUp );
            // 
            // lblAfterDay
            // 
            this.lblAfterDay.ImageKey = "nextD05B.ico";
            this.lblAfterDay.ImageList = this.imageList;
            this.lblAfterDay.Location = new System.Drawing.Point( 463, 21 );
            this.lblAfterDay.Name = "lblAfterDay";
            this.lblAfterDay.Size = new System.Drawing.Size( 25, 23 );
            this.lblAfterDay.TabIndex = 263;
            this.lblAfterDay.Click += new System.EventHandler( this.BtnNextMonth_Click );
            this.lblAfterDay.MouseDown += new System.Windows.Forms.MouseEventHandler( this.LblAfterDay_MouseDown );
            this.lblAfterDay.MouseEnter += new System.EventHandler( this.LblAfterDay_MouseEnter );
            this.lblAfterDay.MouseLeave += new System.EventHandler( this.LblAfterDay_MouseLeave );
            this.lblAfterDay.MouseUp += new System.Windows.Forms.MouseEventHandler( this.LblAfterDay_MouseUp );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.label1.Location = new System.Drawing.Point( 195, 22 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 70, 23 );
            this.label1.TabIndex = 264;
            this.label1.Text = "開始年月";
            // 
            // txtTestColor
            // 
            this.txtTestColor.BackColor = System.Drawing.Color.LightCoral;
            this.txtTestColor.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.txtTestColor.ForeColor = System.Drawing.Color.White;
            this.txtTestColor.Location = new System.Drawing.Point( 12, 69 );
            this.txtTestColor.Name = "txtTestColor";
            this.txtTestColor.Size = new System.Drawing.Size( 1164, 30 );
            this.txtTestColor.TabIndex = 265;
            this.txtTestColor.Text = "色確認のためのサンプルテキスト";
            this.txtTestColor.Visible = false;
            // 
            // FHis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size( 1210, 733 );
            this.Controls.Add( this.txtTestColor );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.lblBefDay );
            this.Controls.Add( this.lblAfterDay );
            this.Controls.Add( this.cmbYear );
            this.Controls.Add( this.btnClose );
            this.Controls.Add( this.btnReset );
            this.Controls.Add( this.txtSiyouDay );
            this.Controls.Add( this.lblGaisyutu );
            this.Controls.Add( this.txtFurikaeDay );
            this.Controls.Add( this.dtpStart );
            this.Controls.Add( this.lblFurikae );
            this.Controls.Add( this.gHis );
            this.Controls.Add( this.txtTikokuDay );
            this.Controls.Add( this.txtKekkinDay );
            this.Controls.Add( this.lblTikoku );
            this.Controls.Add( this.lblYuukyuu );
            this.Controls.Add( this.lblDaitai );
            this.Controls.Add( this.txtKyuusyutuDay );
            this.Controls.Add( this.lblSoutai );
            this.Controls.Add( this.txtTokkyuuDay );
            this.Controls.Add( this.lblTokubetu );
            this.Controls.Add( this.txtSoutaiDay );
            this.Controls.Add( this.lblKyuusyutu );
            this.Controls.Add( this.txtDaikyuuDay );
            this.Controls.Add( this.lblKekkin );
            this.Controls.Add( this.txtYukyuuDay );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.Name = "FHis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "年間勤務記録";
            this.Load += new System.EventHandler( this.FHis_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.gHis ) ).EndInit( );
            this.ResumeLayout( false );
            this.PerformLayout( );

        }

        
    }
}
