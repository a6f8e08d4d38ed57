/*
 * Builds and edits a paid-leave grid. At construction it reads each work file in the supplied file
 * list and adds one row per readable file, with figures taken from the leave store and from that
 * file, then merges rows that share an employee ID and name, summing consumed days, before binding
 * the table to the grid. Every grid column is read-only; carry-over days, granted days, entry date
 * and grant date are edited through a small text or masked-text panel laid over the current cell,
 * opened by double-click, F2, Space or a typed digit. Committing an edit writes the value to the
 * leave store and then recomputes tenure, consumed and remaining days for that row, while
 * OldValue, set when a panel opens, decides whether Enter, arrow keys or focus loss save anything.
 * The store is written by the Save button or, after a Yes/No/Cancel prompt, on closing when it
 * differs from a snapshot taken at start-up.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Datas;
using Common;
using Pattern;
using System.Data;


namespace Collect
{
    /// <summary>
    /// 有給休暇管理クラス
    /// </summary>
    public partial class FCollectYuukyu : Form
    {
        //下限日、上限日
        public DateTime USE_START_DATE = new DateTime(2009, 01, 01);
        public DateTime USE_END_DATE = new DateTime(2015, 12, 31);
        private disOption disOpt;
        public bool MASK = false;//パターン実行からならTrue
        public string APP_MODE = "";

        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Appended to appPath and settei.YukyuuFileName to form the save path, so the leave file
        /// is written to a master subfolder beside the executable.
        /// </summary>
        private string masterFolder = "\\master\\";

        /// <summary>
        /// Reassigned for every non-empty path read in gridMasterCreate; after the build it refers
        /// to the last file created.
        /// </summary>
        private dataKinmu kinmu;
        private dataSettei settei;
        private dataPattern pattern;
        private workinFileList WFile;
        private dataKtDivMaster kintai = new dataKtDivMaster();
        private dataYuukyu Yuukyu;
        /// <summary>
        /// Snapshot of the leave store taken at start-up and again after each save; FormClosing
        /// compares against it to decide whether to prompt, and restores from it when the user
        /// answers No.
        /// </summary>
        private dataYuukyuClass OldYuukyuu;

        /// <summary>
        /// Backing table for gMaster; intensiveYuukyuMaster replaces it with a new merged table, so
        /// it must be bound to the grid only after the build has finished.
        /// </summary>
        private System.Data.DataTable dtMaster = new System.Data.DataTable();

        //グリッド見出色
        private Color GridHeadColor = Color.WhiteSmoke;

        //CELLコントロール編集用保管値
        private string OldValue = "";
        /// <summary>
        /// Whether the entry or grant date was found when the date panel opened; set by
        /// displayDateControl.
        /// </summary>
        private bool OldBl;

        /// <summary>
        /// These names are the DataTable column names and, because the grid's columns are generated
        /// from the bound table, also the grid column names used in every switch below;
        /// displayNumControl and updateNumInput compare against the same text written as literals.
        /// </summary>
        public const string COL_SYAIN_ID = "社員ID";
        public const string COL_SYAIN_NM = "社員名";
        public const string COL_NYUUSYA_DATE = "入社日";
        public const string COL_KINZOKU_YEAR = "勤続年数";
        public const string COL_KURIKOSI_DAY = "繰越日数";
        public const string COL_YUUKYU_DAY = "有休日数";
        public const string COL_FUYO_DATE = "付与日";
        public const string COL_SYOUKA_DAY = "消化日数";
        public const string COL_ZAN_DAY = "残日数";

        const string ERROR_MSG = "予期せぬエラーが発生しました。";

        /// <summary>
        /// The grid is filled here, before Load, because iniSetting needs the leave store and file
        /// list passed in.
        /// </summary>
        public FCollectYuukyu(workinFileList parWFile, dataSettei parSettei, dataPattern parPattern, dataYuukyu parYuukyu, disOption parDisOpt, DateTime start, DateTime end)
        {
            InitializeComponent();

            this.WFile = parWFile;
            this.settei = parSettei;
            this.pattern = parPattern;
            this.Yuukyu = parYuukyu;
            this.disOpt = parDisOpt;

            // The supplied range replaces the bounds set at declaration.
            this.USE_START_DATE = start;
            this.USE_END_DATE = end;

            // Runs the whole build before the form is shown, so the waiting message appears during
            // construction.
            iniSetting();
        }

        #region 初期設定

        /// <summary>
        /// 初期設定
        /// </summary>
        private void iniSetting()
        {
            //DataTable
            setTable();

            // The snapshot is taken before any edit can happen, so FormClosing can later tell
            // whether anything changed.
            OldYuukyuu = Yuukyu.copyData(Yuukyu.Data);
            // The build must finish before gridMasterDisplay binds dtMaster, since the merge
            // replaces the table object.
            gridMasterCreate();
            gridMasterDisplay();
        }

        private void setTable()
        {
            // Column order here is the grid's display order: ID, name, entry date, tenure, granted
            // days, grant date, carry-over, consumed, remaining. Dates and day counts are typed
            // columns, so values never assigned read back as DBNull.
            dtMaster.Columns.Add(COL_SYAIN_ID, typeof(string));
            dtMaster.Columns.Add(COL_SYAIN_NM, typeof(string));
            dtMaster.Columns.Add(COL_NYUUSYA_DATE, typeof(DateTime));
            dtMaster.Columns.Add(COL_KINZOKU_YEAR, typeof(string));
            dtMaster.Columns.Add(COL_YUUKYU_DAY, typeof(double));
            dtMaster.Columns.Add(COL_FUYO_DATE, typeof(DateTime));
            dtMaster.Columns.Add(COL_KURIKOSI_DAY, typeof(double));
            dtMaster.Columns.Add(COL_SYOUKA_DAY, typeof(double));
            dtMaster.Columns.Add(COL_ZAN_DAY, typeof(double));
        }

        /// <summary>
        /// Reapplies grid styling at Load; it already ran once from gridMasterDisplay during
        /// construction, and it returns early when there are no rows.
        /// </summary>
        private void FCollectYuukyu_Load(object sender, EventArgs e)
        {
            //グリッド表示設定
            setMasterGrid();
        }

        /// <summary>
        /// 有給休暇マスターDataTable作成
        /// </summary>
        private void gridMasterCreate()
        {
            // With an empty file list no rows are added and the grid stays unstyled, since
            // setMasterGrid returns early on zero rows.
            if (WFile.FileList.Count != 0)
            {
                dtMaster.Rows.Clear();

                // The waiting message is closed in finally, so it disappears even when reading or
                // merging throws.
                WaittingMassage WM = new WaittingMassage();

                try
                {
                    WM.setInit("作成中・・・", "有休マスター情報を作成中です。しばらくお待ち下さい。");
                    WM.Show();
                    WM.Refresh();

                    for (int cnt = 0; cnt < WFile.FileList.Count; cnt++)
                    {
                        string tmpFilePath = WFile.FileList[cnt].FilePath;

                        // An empty path creates no new dataKinmu, so the entry is skipped.
                        if (tmpFilePath != "")
                        {
                            kinmu = new dataKinmu(tmpFilePath);

                        }
                        else
                        {
                            continue;
                        }

                        // Files flagged with a read error add no row and do not advance the
                        // progress bar.
                        if (kinmu.ReadErrorFlg == false)
                        {
                            createYuukyuMaster(kinmu);

                            // プログレスバーを10%づつ進める
                            int roundedCount = WFile.FileList.Count / 10 * 10;
                            // roundedCount is the file count rounded down to a multiple of ten.
                            // With 10 files it is 10, so cnt*10 % 10 is always 0 and the bar moves
                            // 10% on each of files 1 to 9; with fewer than 10 files it is 0 and
                            // only the final jump to 100 is shown.
                            if (roundedCount != 0)
                            {
                                if (cnt * 10 % roundedCount == 0 && cnt != 0)
                                {
                                    WM.progress(10);
                                    WM.Refresh();
                                }
                            }
                        }
                    }

                    //有休マスターのデートを集約と月計を付与する
                    intensiveYuukyuMaster();

                    // The bar is completed after the merge, so the last step also covers the merge
                    // time.
                    WM.progress(100);
                }
                catch (Exception err)
                {
                    // Any exception from reading or merging is shown with the generic error text;
                    // construction then continues and binds whatever dtMaster holds.
                    System.Windows.Forms.MessageBox.Show(ERROR_MSG + err.Message);
                }
                finally
                {
                    WM.Close();
                }
            }
        }

        /// <summary>
        /// Binds the merged table and applies styles; this must run after gridMasterCreate because
        /// that replaces dtMaster.
        /// </summary>
        private void gridMasterDisplay()
        {
            // 表示更新
            gMaster.DataSource = dtMaster;
        
            // グリッド設定
            setMasterGrid();

            // Clearing the current cell leaves nothing selected at start, so the key handlers that
            // need CurrentCell do nothing until the user picks a cell.
            gMaster.CurrentCell = null;
        }

        /// <summary>
        /// 勤怠マスターグリッド設定
        /// </summary>
        private void setMasterGrid()
        {
            //グリッド設定
            DataGridView dgv = gMaster;

            // No styling is applied while the grid has no rows, even if columns exist.
            if (dgv.RowCount == 0)
            {
                return;
            }

            try
            {

                // Custom header colours only take effect with header visual styles turned off.
                dgv.EnableHeadersVisualStyles = false;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
                dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Meiryo", 8);
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv.ColumnHeadersHeight = 36;

                dgv.AllowUserToOrderColumns = false;
                dgv.RowHeadersVisible = false;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.AllowUserToResizeRows = false;
                dgv.AllowUserToResizeColumns = false;

                // Only the grant-date header differs from its column name; the others are set to
                // their own names.
                dgv.Columns[COL_KURIKOSI_DAY].HeaderText = COL_KURIKOSI_DAY;
                dgv.Columns[COL_YUUKYU_DAY].HeaderText = COL_YUUKYU_DAY;
                dgv.Columns[COL_FUYO_DATE].HeaderText = "付与日（起算日）";
                dgv.Columns[COL_SYOUKA_DAY].HeaderText = COL_SYOUKA_DAY;
                dgv.Columns[COL_ZAN_DAY].HeaderText = COL_ZAN_DAY;

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv.Columns[i].DefaultCellStyle.Font = new Font("Meiryo", 9F);
                    dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Making every cell read-only stops the built-in cell editor from opening;
                    // changes go through the overlay panels instead, so every write reaches the
                    // leave store along one path.
                    dgv.Columns[i].ReadOnly = true;  //全部のセルをリードオンリーにする
                }

                dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgv.MultiSelect = false;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dgv.Rows[i].Height = 28;
                }

                dgv.Columns[COL_SYAIN_ID].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv.Columns[COL_SYAIN_NM].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dgv.Columns[COL_SYAIN_ID].Width = 110;
                dgv.Columns[COL_SYAIN_NM].Width = 180;
                dgv.Columns[COL_NYUUSYA_DATE].Width = 100;
                dgv.Columns[COL_KINZOKU_YEAR].Width = 110;
                dgv.Columns[COL_KURIKOSI_DAY].Width = 90;
                dgv.Columns[COL_YUUKYU_DAY].Width = 90;
                dgv.Columns[COL_FUYO_DATE].Width = 140;
                dgv.Columns[COL_SYOUKA_DAY].Width = 90;
                dgv.Columns[COL_ZAN_DAY].Width = 90;
            }
            catch (Exception err)
            {
                MessageBox.Show(ERROR_MSG + err.Message + ";00003");
            }


        }

        /// <summary>
        /// セル装飾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMaster_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every displayed cell, so each leave-store lookup below repeats on every
            // repaint.
            DataGridView dgv = (DataGridView)sender;

            //ヘッダーは対象外
            if ((e.RowIndex < 0) && (e.ColumnIndex < 0)) return;

            try
            {
                // Identity columns and the computed columns are shaded gray; these are the columns
                // no editor panel opens on.
                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case COL_SYAIN_ID:
                    case COL_SYAIN_NM:
                        e.CellStyle.BackColor = Color.LightGray;
                        break;
                    case COL_KINZOKU_YEAR:
                    case COL_SYOUKA_DAY:
                    case COL_ZAN_DAY:
                        e.CellStyle.BackColor = Color.LightGray;

                        // When the grant date holds the text of the year-1 default date and the
                        // value is 0, the cell shows blank instead of 0, so employees without a
                        // grant date get empty tenure, consumed and remaining cells.
                        if (dgv[COL_FUYO_DATE, e.RowIndex].Value.ToString() == "0001/01/01 0:00:00" && e.Value.ToString() == "0")
                        {
                            e.Value = "";
                        }

                        break;
                }

                //日付
                DateTime date = new DateTime();

                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case COL_FUYO_DATE:
                        // The date shown still comes from the bound value; the store is consulted
                        // only to blank the cell when it reports no date.
                        if (!Yuukyu.getFuyoDate(dgv[COL_SYAIN_ID, e.RowIndex].Value.ToString(), dgv[COL_SYAIN_NM, e.RowIndex].Value.ToString(), out date))
                        {
                            e.Value = "";
                        }
                        break;

                    case COL_NYUUSYA_DATE:
                        if (!Yuukyu.getNyuusyaDate(dgv[COL_SYAIN_ID, e.RowIndex].Value.ToString(), dgv[COL_SYAIN_NM, e.RowIndex].Value.ToString(), out date))
                            e.Value = "";
                        break;
                }

                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case COL_SYOUKA_DAY:
                        DateTime dt;
                        bool dtFlg = Yuukyu.getFuyoDate(dgv[COL_SYAIN_ID, e.RowIndex].Value.ToString(), dgv[COL_SYAIN_NM, e.RowIndex].Value.ToString(), out dt);
                        // The window runs for one year from the grant date inclusive: a grant on
                        // 2014/04/01 gives the tooltip range 2014/04/01 to 2015/03/31, the same
                        // window used to compute consumed days.
                        if (dt.Year != 1 && dtFlg)
                        {
                            DateTime toDt = dt.AddYears(1).AddDays(-1);
                            dgv[e.ColumnIndex, e.RowIndex].ToolTipText = dt.ToString("yyyy/MM/dd") + "～" + toDt.ToString("yyyy/MM/dd") + "の有給休暇消化日数";
                        }
                        else
                        {
                            dgv[e.ColumnIndex, e.RowIndex].ToolTipText = "";
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                // Errors here are discarded so one bad cell does not interrupt painting; the cell
                // keeps whatever formatting was set before the failure.
                string s = err.Message;
            }
            finally
            {
                //セル描画カスタマイズ
                e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(settei.GridSelectionBackColor, e.CellStyle.BackColor);
                // The selection colour is blended with each cell's own background, including the
                // gray set above, and is applied even after an error because it sits in finally.
                e.CellStyle.SelectionForeColor = Color.White;
            }
            
        }

        /// <summary>
        /// セル越線設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMaster_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //ヘッダーは対象外
            if (e.ColumnIndex < 0) return;

            // A double inset left border is drawn before entry date, granted days and consumed
            // days, splitting the columns into identity, entry and tenure, grant, and consumption
            // groups.
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case COL_NYUUSYA_DATE:
                case COL_YUUKYU_DAY:
                case COL_SYOUKA_DAY:
                    e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                    break;
            }
        }

        /// <summary>
        /// 有休管理マスターDataTableに値を代入する
        /// </summary>
        /// <param name="kinmu">勤務クラス</param>
        private void createYuukyuMaster(dataKinmu kinmu)
        {
            // Adds exactly one row per readable file; an employee with several files gets several
            // rows here, which intensiveYuukyuMaster later merges.
            string userID = kinmu.Data.UserId;
            string userName = kinmu.Data.UserName;
            DataRow dr = dtMaster.NewRow();
            dr[COL_SYAIN_ID] = userID;
            dr[COL_SYAIN_NM] = userName;

            DateTime nsDate = new DateTime();
            // The returned date is stored even when the lookup fails; year 1 together with the
            // flag marks a missing entry date, and tenure is then left blank.
            bool nyuusyaFlg = Yuukyu.getNyuusyaDate(userID, userName, out nsDate);
            dr[COL_NYUUSYA_DATE] = nsDate;
            if (nsDate.Year != 1 && nyuusyaFlg)
            {
                dr[COL_KINZOKU_YEAR] = getKinzokuNensuu(nsDate);
            }
            else
            {
                dr[COL_KINZOKU_YEAR] = "";
            }

            double kurikosiDay = Yuukyu.getKurikosiDay(userID, userName);
            dr[COL_KURIKOSI_DAY] = kurikosiDay;

            double yuuDay = Yuukyu.getYuukyuDay(userID, userName);
            dr[COL_YUUKYU_DAY] = yuuDay;

            DateTime fuDate = new DateTime();
            bool fuyoflg = Yuukyu.getFuyoDate(userID, userName, out fuDate);
            dr[COL_FUYO_DATE] = fuDate;

            //消化日数は１年間分を取得
            double syoukaKei = 0;
            // Without a grant date the consumed and remaining cells stay DBNull; the merge later
            // reads them as 0.
            if (fuDate.Year != 1 && fuyoflg)
            {
                // Consumed days from this file count only inside the year that starts at the grant
                // date.
                DateTime toDt = fuDate.AddYears(1).AddDays(-1);
                dr[COL_SYOUKA_DAY] = kinmu.getYuukyuDay(fuDate, toDt);

                // syoukaKei is still 0 here, so this remainder is carry-over plus granted days;
                // the merge recomputes it from the summed consumption.
                double zanDay = kurikosiDay + yuuDay - syoukaKei;

                dr[COL_ZAN_DAY] = zanDay;
            }


            dtMaster.Rows.Add(dr);
        }

        /// <summary>
        ///  有休マスターのデートを集約と月計を付与する
        /// </summary>
        private void intensiveYuukyuMaster()
        {
            // Sorting by ID then name puts all rows of one employee next to each other, which the
            // single pass below depends on.
            System.Data.DataView dv = new DataView(dtMaster);
            dv.Sort = COL_SYAIN_ID + "," + COL_SYAIN_NM;
            dtMaster = dv.ToTable().Copy();

            string userID = "", userName = "", nyuushaDate = "",kinzokuYear = "", fuDate = "";
            double kurikosiDay = 0, yuuDay = 0, syoukaKei = 0;

            // Clone copies the schema only, giving an empty table with the same typed columns.
            DataTable dtTmp = dtMaster.Clone();

            int cnt = dtMaster.Rows.Count;
            DataRow dr = dtTmp.NewRow();
            for (int i = 0; i < cnt; i++)
            {
                string tmpUserID = dtMaster.Rows[i][COL_SYAIN_ID].ToString();
                string tmpUserName = dtMaster.Rows[i][COL_SYAIN_NM].ToString();

                //判定
                if (tmpUserID != userID || tmpUserName != userName)
                {
                    // A change of ID or name closes the previous group; at i = 0 there is no
                    // previous group yet, so nothing is written.
                    if (i != 0)
                    {
                        dr = dtTmp.NewRow();

                        dr[COL_SYAIN_ID] = userID;
                        dr[COL_SYAIN_NM] = userName;
                        dr[COL_NYUUSYA_DATE] = nyuushaDate;
                        dr[COL_KINZOKU_YEAR] = kinzokuYear;
                        dr[COL_KURIKOSI_DAY] = kurikosiDay;
                        dr[COL_YUUKYU_DAY] = yuuDay;
                        dr[COL_FUYO_DATE] = fuDate;
                        dr[COL_SYOUKA_DAY] = syoukaKei;
                        // Example: carry-over 4, granted 10, and two files with consumed 3 and 2.5
                        // give consumed 5.5 and remaining 8.5; when the grant date is the year-1
                        // text, remaining is 0.
                        dr[COL_ZAN_DAY] = (fuDate != "0001/01/01 0:00:00") ? kurikosiDay + yuuDay - syoukaKei : 0;

                        dtTmp.Rows.Add(dr);

                        //消化日数初期化
                        syoukaKei = 0;
                    }
                }
                // Consumption is summed across all rows of the employee; a DBNull cell turns into
                // empty text and parses to 0.
                syoukaKei += doubleTryParse(dtMaster.Rows[i][COL_SYOUKA_DAY].ToString());

                // The other fields are overwritten by each row of the group, so the last row's
                // values are kept; all of them were read from the leave store for the same ID and
                // name.
                userID = tmpUserID;
                userName = tmpUserName;
                nyuushaDate = dtMaster.Rows[i][COL_NYUUSYA_DATE].ToString();
                kinzokuYear = dtMaster.Rows[i][COL_KINZOKU_YEAR].ToString();
                kurikosiDay = doubleTryParse(dtMaster.Rows[i][COL_KURIKOSI_DAY].ToString());
                yuuDay = doubleTryParse(dtMaster.Rows[i][COL_YUUKYU_DAY].ToString());
                fuDate = dtMaster.Rows[i][COL_FUYO_DATE].ToString();
            }
            //最終テーブルを作成
            dr = dtTmp.NewRow();
            // The loop writes a group only when the next one starts, so the last group is written
            // here after the loop ends.
            dr[COL_SYAIN_ID] = userID;
            dr[COL_SYAIN_NM] = userName;
            dr[COL_NYUUSYA_DATE] = nyuushaDate;
            dr[COL_KINZOKU_YEAR] = kinzokuYear;
            dr[COL_KURIKOSI_DAY] = kurikosiDay;
            dr[COL_YUUKYU_DAY] = yuuDay;
            dr[COL_FUYO_DATE] = fuDate;
            dr[COL_SYOUKA_DAY] = syoukaKei;
            dr[COL_ZAN_DAY] = (fuDate != "0001/01/01 0:00:00") ? kurikosiDay + yuuDay - syoukaKei : 0;
            dtTmp.Rows.Add(dr);

            // dtMaster now refers to a new table; a grid binding made earlier would still point at
            // the old one.
            dtMaster = dtTmp.Copy();
        }

        /// <summary>
        /// 有休管理マスターDataTableに値を行代入、書き替えする
        /// </summary>
        private void createYuukyuMasterRow(int rowIdx, bool nyuusyaChangeFlg, bool fuyoChangeFlg)
        {
            // Writes through the grid cells rather than the table, while reading ID and name from
            // dtMaster at the same index; this relies on grid rows staying in table order, which
            // the non-sortable columns preserve.
            DataGridView dgv = gMaster;

            string userID = dtMaster.Rows[rowIdx][COL_SYAIN_ID].ToString();
            string userName = dtMaster.Rows[rowIdx][COL_SYAIN_NM].ToString();
            // Only entry-date edits refresh the entry date and tenure; the entry date is written
            // back as yyyy/MM/dd text.
            if (nyuusyaChangeFlg)
            {
                DateTime nsDate = new DateTime();
                bool nyuusyaFlg = Yuukyu.getNyuusyaDate(userID, userName, out nsDate);
                dgv[COL_NYUUSYA_DATE, rowIdx].Value = nsDate.ToString("yyyy/MM/dd");

                if (nsDate.Year != 1 && nyuusyaFlg)
                {
                    dgv[COL_KINZOKU_YEAR, rowIdx].Value = getKinzokuNensuu(nsDate);
                }
                else
                {
                    dgv[COL_KINZOKU_YEAR, rowIdx].Value = "";
                }
            }

            double kurikosiDay = Yuukyu.getKurikosiDay(userID, userName);
            double yuuDay = Yuukyu.getYuukyuDay(userID, userName);

            //消化日数は１年間分を取得
            double syoukaKei = 0;
            DateTime fuDate = new DateTime();
            DateTime toDt = new DateTime();
            bool fuyoflg = Yuukyu.getFuyoDate(userID, userName, out fuDate);

            // Consumed days are recomputed from the work files only when the grant date changed,
            // since the one-year window moves with it; otherwise the value already in the cell is
            // kept.
            if (fuyoChangeFlg)
            {
                if (fuDate.Year != 1 && fuyoflg)
                {
                    toDt = fuDate.AddYears(1).AddDays(-1);
                    // The total comes from clsCollectAction.getSyoukaDay, given the whole file
                    // list and this employee over the one-year window.
                    syoukaKei = clsCollectAction.getSyoukaDay(WFile, userID, userName, fuDate, toDt);
                    dgv[COL_SYOUKA_DAY, rowIdx].Value = syoukaKei;
                }
                else
                {
                    dgv[COL_SYOUKA_DAY, rowIdx].Value = 0;
                }
                
            }
            // Remaining is recomputed on every call from the store's carry-over and granted days
            // and the consumed cell; without a grant date it is set to 0.
            if (fuDate.Year != 1 && fuyoflg)
            {
                // TryParse sets syoukaKei to 0 when the cell text is not a number.
                double.TryParse(dgv[COL_SYOUKA_DAY, rowIdx].Value.ToString(), out syoukaKei);
                double zanDay = kurikosiDay + yuuDay - syoukaKei;
                dgv[COL_ZAN_DAY, rowIdx].Value = zanDay;
            }
            else
            {
                dgv[COL_ZAN_DAY, rowIdx].Value = 0;
            }

        }

        #endregion

        #region "イベント"
        #region ｺﾝﾄﾛｰﾙｲﾍﾞﾝﾄ

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 終了時確認メッセージと保存・有休管理マスタ保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FCollectYuukyu_FormClosing(object sender, FormClosingEventArgs e)
        {
            //有休マスター更新確認
            if (!Yuukyu.equalData(OldYuukyuu))
            {
                // Reached only when the store differs from the snapshot; an unchanged store closes
                // without asking.
                DialogResult res = saveMessageBox();
                if (res == DialogResult.Yes)
                {
                    Yuukyu.updFlg = true;
                    Yuukyu.saveFile(appPath + masterFolder + settei.YukyuuFileName);
                }
                else if (res == DialogResult.No)
                {
                    // Answering No discards edits by restoring the dataset copied from the
                    // snapshot, returning the store to its state at start-up or at the last save.
                    Yuukyu.Data.Yuukyu = (dsYuukyu)OldYuukyuu.Yuukyu.Copy();
                }
                else
                {
                    // Cancel keeps the form open with the edits intact.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 有休管理保存メッセージボックス
        /// </summary>
        /// <returns></returns>
        private DialogResult saveMessageBox()
        {
            string strMsg = "有給休暇情報が変更されています。" + "\n" + "保存しますか？";

            return MessageBox.Show(this, strMsg, "確認",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 保存ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving and then re-taking the snapshot means a later close prompts only for edits
            // made after this save.
            Yuukyu.updFlg = true;
            Yuukyu.saveFile(appPath + masterFolder + settei.YukyuuFileName);
            OldYuukyuu = Yuukyu.copyData(Yuukyu.Data);
        }
        #endregion

        #region ｸﾞﾘｯﾄﾞｲﾍﾞﾝﾄ

        /// <summary>
        /// グリッドクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = gMaster;
            // Clicks on header rows or columns open nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;


            // Only the four stored fields have editors; double-clicks on other columns are
            // ignored.
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case COL_KURIKOSI_DAY:
                case COL_YUUKYU_DAY:
                    displayNumControl("");
                    break;
                case COL_NYUUSYA_DATE:   
                case COL_FUYO_DATE:
                    displayDateControl("");
                    break;

            }
        }

        private void gMaster_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // F2 and Space open the editor for the current cell with its stored value preselected.
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Space)
            {
                if (dgv.CurrentCell == null) return;

                switch (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name)
                {
                    case COL_KURIKOSI_DAY:
                    case COL_YUUKYU_DAY:
                        displayNumControl("");
                        break;
                    case COL_NYUUSYA_DATE:
                    case COL_FUYO_DATE:   
                        displayDateControl("");
                        break;

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                closeInputControl();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (dgv.CurrentCell == null) return;

                // Delete resets the field to a default rather than blanking it; see
                // deleteCellValue.
                deleteCellValue(dgv.CurrentCell.RowIndex, dgv.CurrentCell.ColumnIndex);
            }

        }

        /// <summary>
        /// Callers that must not save set OldValue to the current text first, so a Leave handler
        /// firing as focus returns to the grid finds no change.
        /// </summary>
        private void closeInputControl()
        {
            checkDisplayInputControl();

            if (pnlNumInput.Visible)
            {
                pnlNumInput.Visible = false;
            }

            if (pnlDateInput.Visible)
            {
                pnlDateInput.Visible = false;
            }

            gMaster.Focus();
        }

        /// <summary>
        /// True while either editor panel is shown.
        /// </summary>
        private bool checkDisplayInputControl()
        {
            if (pnlNumInput.Visible) return true;
            if (pnlDateInput.Visible) return true;

            return false;
        }

        private void gMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (dgv.CurrentCell == null) return;

            int columnIndex = dgv.CurrentCell.ColumnIndex;

            switch (dgv.Columns[columnIndex].Name)
            {
                case COL_KURIKOSI_DAY:
                case COL_YUUKYU_DAY:
                    // A digit typed on an editable cell opens its editor with that digit as the
                    // new text, so typing replaces the value instead of appending to it.
                    if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        displayNumControl(e.KeyChar.ToString());
                    }
                    break;
                case COL_NYUUSYA_DATE:
                case COL_FUYO_DATE:
                    if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        displayDateControl(e.KeyChar.ToString());
                    }
                    break;

            }
        }

        #endregion

        #region コントロールイベント

        //数値テキストボックスコントロール

        private void displayNumControl(string vle)
        {
            DataGridView dgv = gMaster;
            if (dgv.CurrentCell == null) return;

            // ID and name together identify the employee in every store call.
            string userID = dgv[COL_SYAIN_ID, dgv.CurrentCell.RowIndex].Value.ToString();
            string userName = dgv[COL_SYAIN_NM, dgv.CurrentCell.RowIndex].Value.ToString();

            switch (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name)
            {
                case "繰越日数":
                    // The editor is filled from the store, not from the cell text, so OldValue
                    // holds the stored value.
                    txtNumInput.Text = Yuukyu.getKurikosiDay(userID, userName).ToString();
                    break;
                case "有休日数":
                    txtNumInput.Text = Yuukyu.getYuukyuDay(userID, userName).ToString();
                    break;
            }

            OldValue = txtNumInput.Text;

            // The panel belongs to the form, so the cell rectangle, which is relative to the grid,
            // is shifted by the grid's location; the -2 offset and the +3/+4 size let the gray
            // border surround the cell.
            Rectangle cellRect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);

            pnlNumInput.Size = new Size(cellRect.Size.Width + 3, cellRect.Size.Height + 4);
            // MaxLength 5 replaces the designer's 8 for day counts such as 12.5.
            txtNumInput.MaxLength = 5;
            txtNumInput.ImeMode = ImeMode.Disable;
            txtNumInput.TextAlign = HorizontalAlignment.Center;

            pnlNumInput.Location = new Point(dgv.Location.X + cellRect.X - 2, dgv.Location.Y + cellRect.Y - 2);

            pnlNumInput.Visible = true;

            // When opened by a typed digit, the text becomes that digit with the caret after it;
            // otherwise the whole value is selected so typing overwrites it.
            if (vle != "")
            {
                txtNumInput.Text = vle;
                txtNumInput.Focus();
                txtNumInput.SelectionStart = 1;
            }
            else
            {
                txtNumInput.Focus();
                txtNumInput.SelectionStart = 0;
                txtNumInput.SelectionLength = txtNumInput.Text.Length;
            }
        }

        private void updateNumInput(string vle)
        {
            DataGridView dgv = gMaster;

            // Unchanged text closes the editor without touching the store.
            if (OldValue == vle)
            {
                closeInputControl();
                return;
            }

            double dbl = 0;

            // Text that is not a number, such as an empty box or a lone minus sign, is discarded
            // rather than saved as 0.
            if (!double.TryParse(vle, out dbl))
            {
                closeInputControl();
                return;
            }

            double db = doubleTryParse(vle);
            string userID = dgv[COL_SYAIN_ID, dgv.CurrentCell.RowIndex].Value.ToString();
            string userName = dgv[COL_SYAIN_NM, dgv.CurrentCell.RowIndex].Value.ToString();

            switch (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name)
            {
                case "繰越日数":
                    Yuukyu.updateKurikosiDay(userID, userName, db);
                    break;
                case "有休日数":
                    Yuukyu.updateYuukyuDay(userID, userName, db);
                    break;
            } 

            //マスタ更新
            createYuukyuMasterRow(dgv.CurrentCell.RowIndex, false, false);
            // The typed text is written to the cell after the row recompute, which reads
            // carry-over and granted days from the store and so already sees the new value.
            dgv[dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex].Value = vle;

            closeInputControl();
        }

        private void txtNumInput_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv = gMaster;
            TextBox txt = (TextBox)sender;
            // Row and column are captured before any commit, so arrow movement is relative to the
            // cell being edited.
            int rowIndex = dgv.CurrentCell.RowIndex;
            int colIndex = dgv.CurrentCell.ColumnIndex;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Ctrl+Enter is not treated as a commit.
                    if (!e.Control)
                    {
                       updateNumInput(txt.Text);
                       e.Handled = true;
                    }
                    break;
                case Keys.Up:
                    // On the first row Up is swallowed and the editor stays open.
                    if (rowIndex == 0)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // Unchanged text only closes; changed text is committed first, then the
                        // neighbouring cell is selected and displayNumControl reopens the editor
                        // over the grid's current cell.
                        if (txt.Text == OldValue)
                        {
                            closeInputControl();
                        }
                        else
                        {
                            updateNumInput(txt.Text);
                        }
                        dgv[colIndex, rowIndex - 1].Selected = true;

                        if (rowIndex > 0)
                        {
                            displayNumControl("");
                        }

                        e.Handled = true;
                    }
                    break;
                case Keys.Down:
                    // On the last row Down is swallowed, mirroring Up on the first row.
                    if (dgv.RowCount - 1 == rowIndex)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (txt.Text == OldValue)
                        {
                            closeInputControl();
                        }
                        else
                        {
                            updateNumInput(txt.Text);
                        }

                        dgv[colIndex, rowIndex + 1].Selected = true;

                        if ((dgv.RowCount - 1) != rowIndex)
                        {
                            displayNumControl("");
                        }

                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    // Setting OldValue to the current text makes the Leave handler that fires when
                    // focus returns to the grid see no change, so Escape discards the edit.
                    OldValue = txt.Text;
                    closeInputControl();
                    e.Handled = true;

                    break;
                case Keys.Left:
                case Keys.Right:
                    break;
            }
        }

        /// <summary>
        /// 数値テキスト入力キーチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape are acted on in KeyDown; suppressing their characters here keeps
            // them out of the text box.
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Besides digits, backspace (8), minus, decimal point and tab pass, as does any
                // character while Ctrl is held, so clipboard shortcuts work; everything else is
                // dropped. Pasted text is not filtered and is checked only by TryParse on commit.
                if (e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '\t' && Control.ModifierKeys != Keys.Control)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// コントロールがﾌｫｰｶｽを失った時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlNumInput_Leave(object sender, EventArgs e)
        {
            // Losing focus commits a changed value, so clicking away saves just as Enter does.
            if (txtNumInput.Text == OldValue)
            {
                closeInputControl();
                return;
            }
            updateNumInput(txtNumInput.Text);
        }



        private void displayDateControl(string vle)
        {
            DataGridView dgv = gMaster;

            if (dgv.CurrentCell == null) return;

            string userID = dgv[COL_SYAIN_ID, dgv.CurrentCell.RowIndex].Value.ToString();
            string userName = dgv[COL_SYAIN_NM, dgv.CurrentCell.RowIndex].Value.ToString();
            string colName = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;

            DateTime date = new DateTime();
            bool flg = false;

            switch (colName)
            {
                case COL_NYUUSYA_DATE:
                    flg = Yuukyu.getNyuusyaDate(userID, userName, out date);
                    break;
                case COL_FUYO_DATE:
                    flg = Yuukyu.getFuyoDate(userID, userName, out date);
                    break;
            }

            // OldValue holds the looked-up date as yyyy/MM/dd text, so commit and the arrow keys
            // can compare the mask text against it directly.
            OldBl = flg;
            OldValue = date.ToString("yyyy/MM/dd");

            Rectangle cellRect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);

            // Sized and placed like the number panel, with a one-pixel border instead of two.
            pnlDateInput.Size = new Size(cellRect.Size.Width + 2, cellRect.Size.Height + 3);
            pnlDateInput.Location = new Point(dgv.Location.X + cellRect.X - 1, dgv.Location.Y + cellRect.Y - 1);

            pnlDateInput.Visible = true;

            // A typed digit becomes the first character of the mask; otherwise an existing date is
            // shown with its four year digits selected, and a missing date opens an empty mask.
            if (vle != "")
            {
                mskDateInput.Text = vle;
                mskDateInput.Focus();
            }
            else
            {
                if (flg)
                {
                    mskDateInput.Text = date.ToString("yyyy/MM/dd");
                    mskDateInput.Focus();
                    mskDateInput.SelectionStart = 0;
                    mskDateInput.SelectionLength = 4;
                }
                else
                {
                    mskDateInput.Text = "";
                    mskDateInput.Focus();
                    mskDateInput.SelectedText = "";
                }
            }
        }

        private void updateDateInput(string vle)
        {
            DataGridView dgv = gMaster;

            DateTime date = new DateTime();

            // An unparsable or incomplete mask closes the editor without saving; parsing comes
            // before the unchanged check, so an invalid value always just closes.
            if (!DateTime.TryParse(vle, out date))
            {
                closeInputControl();
                return;
            }

            if (OldValue == vle)
            {
                closeInputControl();
                return;
            }

            string userID = dgv[COL_SYAIN_ID, dgv.CurrentCell.RowIndex].Value.ToString();
            string userName = dgv[COL_SYAIN_NM, dgv.CurrentCell.RowIndex].Value.ToString();
            string colName = "";
            colName = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;

            switch (colName)
            {
                case COL_NYUUSYA_DATE:
                    // Edits pass true, while deleteCellValue passes false together with the year-1
                    // date.
                    Yuukyu.updateNyuusyaDate(userID, userName, vle, true);
                    dgv[dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex].Value = vle;
                    //マスタ更新
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, true, false);
                    break;
                case COL_FUYO_DATE:
                    Yuukyu.updateFuyoDate(userID, userName, vle, true);
                    // A grant-date change recomputes consumed days from the work files because the
                    // one-year window moves with it.
                    dgv[dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex].Value = vle;
                    //マスタ更新
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, false, true);
                    break;
            }
            closeInputControl();
        }

        private void mskDateInput_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv = gMaster;
            // The mask text is captured before any commit and drives Enter, the arrow keys and
            // Escape exactly as in the number editor.
            string vle = ((MaskedTextBox)sender).Text;
            int rowIndex = dgv.CurrentCell.RowIndex;
            int colIndex = dgv.CurrentCell.ColumnIndex;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (!e.Control)
                    {
                        updateDateInput(vle);
                        e.Handled = true;
                    }
                    break;
                case Keys.Up:
                    if (rowIndex == 0)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (vle == OldValue)
                        {
                            closeInputControl();
                        }
                        else
                        {
                            updateDateInput(vle);
                        }
                        dgv[colIndex, rowIndex - 1].Selected = true;

                        if (rowIndex > 0)
                        {
                            displayDateControl("");
                        }

                        e.Handled = true;
                    }
                    break;
                case Keys.Down:
                    if (dgv.RowCount - 1 == rowIndex)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (vle == OldValue)
                        {
                            closeInputControl();
                        }
                        else
                        {
                            updateDateInput(vle);
                        }

                        dgv[colIndex, rowIndex + 1].Selected = true;

                        if ((dgv.RowCount - 1) != rowIndex)
                        {
                            displayDateControl("");
                        }

                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    // Same Escape rule as the number editor: OldValue takes the current text so
                    // the Leave handler does not save it.
                    OldValue = mskDateInput.Text;
                    closeInputControl();
                    e.Handled = true;

                    break;
            }
        }

        private void mskDateInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppresses the Enter and Escape characters so the mask never receives them; KeyDown
            // handles those keys.
            if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
        }

        private void pnlDateInput_Leave(object sender, EventArgs e)
        {
            string vle = mskDateInput.Text;

            // Focus loss commits a changed date through the same validation as Enter.
            if (vle == OldValue)
            {
                closeInputControl();
                return;
            }

            updateDateInput(vle);
        }

        /// <summary>
        /// Delete never empties a field: dates become 0001/01/01, the year-1 value treated
        /// everywhere as no date, and day counts become 0; the row is then recomputed, so after a
        /// grant-date reset consumed and remaining drop to 0 once the store reports no grant date.
        /// </summary>
        private void deleteCellValue(int rowIndex, int colIndex)
        {
            DataGridView dgv = gMaster;
            string userID = dgv[COL_SYAIN_ID, rowIndex].Value.ToString();
            string userName = dgv[COL_SYAIN_NM, rowIndex].Value.ToString();
            string colName = dgv.Columns[colIndex].Name;

            switch (colName)
            {
                case COL_NYUUSYA_DATE:
                    Yuukyu.updateNyuusyaDate(userID, userName, "0001/01/01", false);
                    dgv[colIndex, rowIndex].Value = "0001/01/01";
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, true, false);
                    break;
                case COL_KURIKOSI_DAY:
                    Yuukyu.updateKurikosiDay(userID, userName, 0);
                    dgv[colIndex, rowIndex].Value = 0;
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, false, false);
                    break;
                case COL_YUUKYU_DAY:
                    Yuukyu.updateYuukyuDay(userID, userName, 0);
                    dgv[colIndex, rowIndex].Value = 0;
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, false, false);
                    break;
                case COL_FUYO_DATE:
                    Yuukyu.updateFuyoDate(userID, userName, "0001/01/01", false);
                    dgv[colIndex, rowIndex].Value = "0001/01/01";
                    createYuukyuMasterRow(dgv.CurrentCell.RowIndex, false, true);
                    break;
            }
        }

        /// <summary>
        /// Closing the editors on click lets an open panel's Leave handler decide whether to save.
        /// </summary>
        private void strip_Click(object sender, EventArgs e)
        {
            closeInputControl();
        }

        #endregion

        /// <summary>
        /// Returns 0 for any text that does not parse, including the empty text of a DBNull cell.
        /// </summary>
        private double doubleTryParse(string vle)
        {
            double val = 0;

            double.TryParse(vle, out val);

            return val;
        }

        /// <summary>
        /// Returns the year-1 default DateTime when the text does not parse.
        /// </summary>
        private DateTime dateTimeTryParse(string vle)
        {
            DateTime dt = new DateTime();

            DateTime.TryParse(vle, out dt);

            return dt;
        }

        /// <summary>
        /// Builds tenure text from the entry date to today, e.g. 4年10ヶ月; a future entry date or
        /// less than one month gives 0ヶ月, and whole years with no extra months give only the year
        /// part.
        /// </summary>
        private string getKinzokuNensuu(DateTime nyuusyaDate)
        {
            string kNensuu = "";
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            if (now < nyuusyaDate)
            {
                kNensuu = "0ヶ月";
            }
            else
            {


                // nyuusyaDt2 is today's day of the year placed in the entry year; if the entry
                // date falls after it, the anniversary has not come yet and a year is subtracted.
                // Example: entry 2010/04/15, today 2015/03/10 (day 69) gives 2010/03/10, so years
                // = 5 - 1 = 4.
                DateTime nyuusyaDt2 = new DateTime(nyuusyaDate.Year, 1, 1);
                nyuusyaDt2 = nyuusyaDt2.AddDays(now.DayOfYear - 1);

                int nensuu = (now.Year - nyuusyaDate.Year) + ((nyuusyaDate <= nyuusyaDt2) && (nyuusyaDate.Month <= now.Month) ? 0 : -1);

                // nyuusyaDt3 is today's day of the month placed in the entry month; when the entry
                // day is later than it, a partial month is dropped below.
                DateTime nyuusyaDt3 = new DateTime(nyuusyaDate.Year, nyuusyaDate.Month, 1);
                nyuusyaDt3 = nyuusyaDt3.AddDays(now.Day - 1);

                // Months are the month difference, plus 12 when it would be negative or when the
                // month matches but today's day is earlier, minus one for a partial month. Same
                // example: 3 - 4 + 12 - 1 = 10; entry 2010/04/15 with today 2015/04/10 gives 0 +
                // 12 - 1 = 11.
                int getuSuu = (now.Month - nyuusyaDate.Month) + ((now.Month < nyuusyaDate.Month) ? 12 : 0)
                    + ((now.Month == nyuusyaDate.Month && now.Day < nyuusyaDate.Day) ? 12 : 0) + ((nyuusyaDate <= nyuusyaDt3) ? 0 : -1);



                // The year part is added only for at least one full year, and the month part only
                // when it is positive.
                if (nensuu > 0)
                {
                    kNensuu = nensuu.ToString() + "年";
                }
                if (getuSuu > 0)
                {
                    kNensuu = kNensuu + getuSuu.ToString() + "ヶ月";
                }
                else if (kNensuu == "")
                {
                    kNensuu = "0ヶ月";
                }
            }

            return kNensuu;
        }

        #endregion
    }
}
