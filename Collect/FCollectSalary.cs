/*
 * Builds a per-employee table of premium-eligible work hours for the month chosen in the
 * year/month combo box, shows it in a grid, and prints or exports it as CSV. createWorkinGridTable
 * loads a dataKinmu for each entry of WFile.FileList, createKinmuJH turns it into one row of hours
 * for the closing period, and intensiveKinmuJH then merges rows that share an ID and name. The
 * grid, the CSV export and the print handler all read the shared dtKinmuJH, which is replaced by a
 * new table on every rebuild. flgChangeNengetuMushi keeps the combo box handler quiet while code
 * moves the selection itself. Printing pages through pdoc_PrintPage using pageNo, lastPageNo and
 * MaxRow, which btnPrintTate_Click sets before the preview opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Common;
using Datas;
using Pattern;
using Print;

namespace Collect
{
	public partial class FCollectSalary : Form
	{
		public DateTime MAX_DATE;

		public string WARN_MSG_SEIGEN;

		/// <summary>
		/// When true, every grid row from index MASK_ROW_COUNT onward shows "***" in place of its
		/// hour columns, while the ID and name columns stay readable.
		/// </summary>
		public bool MASK;

		/// <summary>
		/// Compared with "Pro" in pdoc_PrintPage: any other value, unless LOGO_NOT_DISP is set,
		/// prints a fixed credit line at the page foot instead of the licence company name.
		/// </summary>
		public string APP_MODE;

		public bool LOGO_NOT_DISP;

		/// <summary>
		/// Holds the most recently loaded data file; createWorkinGridTable replaces it for each
		/// file path in the list.
		/// </summary>
		private dataKinmu kinmu;

		private dataSettei settei;

		/// <summary>
		/// Supplies the column highlight colors through KtDivOption and is passed into
		/// createSalaryTime for every employee row.
		/// </summary>
		private dataKtDivMaster kintai = new dataKtDivMaster();

		private dataPattern pattern;

		private workinFileList WFile;

		/// <summary>
		/// Column names come from setTable; hour cells hold strings formatted "0.00", or stay empty
		/// when the hours are zero.
		/// </summary>
		private DataTable dtKinmuJH = new DataTable();

		/// <summary>
		/// Used only at construction, to pick the combo box entry for the starting month.
		/// </summary>
		private int clYear;

		private int clMonth;

		/// <summary>
		/// While true, cmbYear_SelectedIndexChanged does nothing, so code that moves the selection
		/// and then rebuilds does not trigger a second rebuild.
		/// </summary>
		private bool flgChangeNengetuMushi;

		/// <summary>
		/// Number of leading rows left unmasked when MASK is on; 1 leaves only the first row
		/// readable.
		/// </summary>
		private int MASK_ROW_COUNT = 1;

		/// <summary>
		/// Default range, overwritten by the constructor; it bounds the month list and the
		/// current-month button.
		/// </summary>
		public DateTime USE_START_DATE = new DateTime(2009, 1, 1);

		public DateTime USE_END_DATE = new DateTime(2015, 12, 31);

		/// <summary>
		/// These names match the string literals that setTable and the rest of the class use for
		/// columns, so renaming a column means changing both.
		/// </summary>
		public const string COL_KINMU_SYAIN_ID = "社員ID";

		public const string COL_KINMU_SYAIN_NM = "社員名";

		public const string COL_KINMU_MONTH = "年月";

		public const string COL_KINMU_USUAL_TIME = "平日\r\n（所定内）";

		public const string COL_KINMU_USUAL_OVER_TIME = "平日\r\n（残業）";

		public const string COL_KINMU_USUAL_NIGHT_TIME = "平日\r\n（深夜残業）";

		public const string COL_KINMU_OFF_TIME = "休日労働\r\n（所定内）";

		public const string COL_KINMU_OFF_OVER_TIME = "休日労働\r\n（残業）";

		public const string COL_KINMU_OFF_NIGHT_TIME = "休日労働\r\n（深夜残業）";

		public const string COL_KINMU_FILEPATH = "ファイルパス";

		public const string COL_FILE_FILEPATH = "ファイルパス";

		public const string COL_FILE_WRITETIME = "更新時間";

		public const string COL_MONTH_DISPLAY = "表示";

		public const string COL_MONTH_VALUE = "値";

		/// <summary>
		/// Rows per printed page, set by btnPrintTate_Click before printing starts.
		/// </summary>
		private int MaxRow;

		private const int MaxCol = 12;

		private const int MaxRowYoko = 31;

		/// <summary>
		/// Rows per portrait page; 100 employees give lastPageNo = (100 - 1) / 45 + 1 = 3.
		/// </summary>
		private const int MaxRowTate = 45;

		private const string ERROR_MSG = "予期せぬエラーが発生しました。";

		/// <summary>
		/// Printed header labels for the six hour columns, in the same order as display indexes 2
		/// to 7 set in setGrid.
		/// </summary>
		private string[] HEAD_TITLE = new string[] { "平日(所定内)", "平日(残業)", "平日(深夜残業)", "休日(所定内)", "休日(残業)", "休日(深夜残業)" };

		/// <summary>
		/// Page the next PrintPage call draws; it returns to 1 after the last page so a second
		/// print run starts over.
		/// </summary>
		private int pageNo = 1;

		private int lastPageNo = 1;

		private Color GridHeadColor = Color.Lavender;

		public FCollectSalary(workinFileList parWFile, dataSettei parSettei, dataPattern parPattern, int parYear, int parMonth, DateTime start, DateTime end)
		{
			// Must run first, because iniSetting fills cmbYear and gMember, which exist only after
			// this call.
			InitializeComponent();
			WFile = parWFile;
			settei = parSettei;
			pattern = parPattern;
			clYear = parYear;
			clMonth = parMonth;
			// The range has to be stored before iniSetting, since settingYearComboBox builds the
			// month list from it.
			USE_START_DATE = start;
			USE_END_DATE = end;
			iniSetting();
		}

		private void iniSetting()
		{
			// Stays true until Col_Load, so filling the combo box and setting its text do not
			// start a rebuild before the first one runs.
			flgChangeNengetuMushi = true;
			// Runs outside the try and only once, since adding a column name that already exists
			// throws.
			setTable();
			try
			{
				setBtnEnable(flg: false);
				settingYearComboBox();
				gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ";00001");
			}
		}

		private void Col_Load(object sender, EventArgs e)
		{
			// Applies the grid layout again once the form is loading, then releases the flag so
			// user picks in the combo box rebuild the table.
			setGrid();
			gMember.CurrentCell = null;
			flgChangeNengetuMushi = false;
		}

		private void setTable()
		{
			dtKinmuJH.Columns.Add("社員ID");
			dtKinmuJH.Columns.Add("社員名");
			dtKinmuJH.Columns.Add("年月");
			dtKinmuJH.Columns.Add("平日\r\n（所定内）");
			dtKinmuJH.Columns.Add("平日\r\n（残業）");
			dtKinmuJH.Columns.Add("平日\r\n（深夜残業）");
			dtKinmuJH.Columns.Add("休日労働\r\n（所定内）");
			dtKinmuJH.Columns.Add("休日労働\r\n（残業）");
			dtKinmuJH.Columns.Add("休日労働\r\n（深夜残業）");
			dtKinmuJH.Columns.Add("ファイルパス");
		}

		private void settingYearComboBox()
		{
			// Adds one entry per month, both ends included, e.g. January 2009 becomes "2009年 1月".
			for (DateTime dateTime = USE_START_DATE; dateTime <= USE_END_DATE; dateTime = dateTime.AddMonths(1))
			{
				cmbYear.Items.Add(dateTime.ToString("yyyy年 M月"));
			}
			// Built in the same unpadded year and month format as the entries, so the text matches
			// an item and selects it.
			cmbYear.Text = clYear + "年 " + clMonth + "月";
		}

		private void gridCreate()
		{
			// With an empty file list the table is not rebuilt and the grid keeps whatever it
			// showed before.
			if (WFile.FileList.Count != 0)
			{
				createWorkinGridTable();
				displayWorkinGrid();
			}
			gMember.CurrentCell = null;
			setBtnEnable(flg: true);
		}

		private void displayWorkinGrid()
		{
			// An empty table is never bound, so the grid keeps its previous rows.
			if (dtKinmuJH != null && dtKinmuJH.Rows.Count != 0)
			{
				try
				{
					// 作り直すたびに表が新しくなるので、いま作った表に結び付ける
					gMember.DataSource = dtKinmuJH;
					setGrid();
				}
				catch (Exception ex)
				{
					MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00002");
				}
			}
		}

		private void setGrid()
		{
			DataGridView dataGridView = gMember;
			// Columns are looked up by name below; they exist only after the table is bound, so an
			// empty grid is skipped.
			if (dataGridView.RowCount != 0)
			{
				try
				{
					dataGridView.EnableHeadersVisualStyles = false;
					dataGridView.ColumnHeadersDefaultCellStyle.BackColor = GridHeadColor;
					dataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Meiryo", 8f);
					dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
					dataGridView.ColumnHeadersHeight = 36;
					dataGridView.AllowUserToOrderColumns = false;
					dataGridView.RowHeadersVisible = false;
					dataGridView.AllowUserToAddRows = false;
					dataGridView.AllowUserToDeleteRows = false;
					dataGridView.AllowUserToResizeRows = false;
					dataGridView.AllowUserToResizeColumns = false;
					// Month and file path are kept in the table but hidden; the display order
					// below puts ID, name, the three weekday columns, then the three holiday
					// columns.
					dataGridView.Columns["年月"].Visible = false;
					dataGridView.Columns["ファイルパス"].Visible = false;
					for (int i = 0; i < dataGridView.Columns.Count; i++)
					{
						dataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridView.Columns[i].DefaultCellStyle.Font = new Font("Meiryo", 8f);
						dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
						dataGridView.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridView.Columns[i].ReadOnly = true;
					}
					dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
					for (int j = 0; j < dataGridView.Rows.Count; j++)
					{
						dataGridView.Rows[j].Height = 30;
					}
					dataGridView.Columns["社員ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dataGridView.Columns["社員名"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dataGridView.Columns["社員名"].Width = 200;
					dataGridView.Columns["社員ID"].Width = 94;
					dataGridView.Columns["平日\r\n（所定内）"].Width = 120;
					dataGridView.Columns["平日\r\n（残業）"].Width = 120;
					dataGridView.Columns["平日\r\n（深夜残業）"].Width = 120;
					dataGridView.Columns["休日労働\r\n（所定内）"].Width = 120;
					dataGridView.Columns["休日労働\r\n（残業）"].Width = 120;
					dataGridView.Columns["休日労働\r\n（深夜残業）"].Width = 120;
					dataGridView.Columns["社員ID"].DisplayIndex = 0;
					dataGridView.Columns["社員名"].DisplayIndex = 1;
					dataGridView.Columns["平日\r\n（所定内）"].DisplayIndex = 2;
					dataGridView.Columns["平日\r\n（残業）"].DisplayIndex = 3;
					dataGridView.Columns["平日\r\n（深夜残業）"].DisplayIndex = 4;
					dataGridView.Columns["休日労働\r\n（所定内）"].DisplayIndex = 5;
					dataGridView.Columns["休日労働\r\n（残業）"].DisplayIndex = 6;
					dataGridView.Columns["休日労働\r\n（深夜残業）"].DisplayIndex = 7;
				}
				catch (Exception ex)
				{
					MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00003");
				}
			}
		}

		private void gMember_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			// Header cells (index -1) get no masking or coloring.
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
			{
				return;
			}
			try
			{
				// Masking is checked before the color switch so masked cells still get their
				// column's background.
				if (MASK && e.RowIndex >= MASK_ROW_COUNT && dataGridView.Columns[e.ColumnIndex].Name != "社員ID" && dataGridView.Columns[e.ColumnIndex].Name != "社員名")
				{
					e.Value = "***";
				}
				string name = dataGridView.Columns[e.ColumnIndex].Name;
				if (name == null)
				{
					return;
				}
				switch (name)
				{
				case "平日\r\n（残業）":
					e.CellStyle.BackColor = kintai.KtDivOption.GaiTotalBackColor;
					break;
				case "平日\r\n（深夜残業）":
					e.CellStyle.BackColor = kintai.KtDivOption.GaiSinyaBackColor;
					break;
				case "休日労働\r\n（所定内）":
				case "休日労働\r\n（残業）":
				case "休日労働\r\n（深夜残業）":
					e.CellStyle.BackColor = kintai.KtDivOption.KyuuRoudouBackColor;
					break;
				}
			}
			catch (Exception ex)
			{
				// Any formatting error is swallowed so one bad cell does not break drawing of the
				// rest of the grid.
				_ = ex.Message;
			}
			finally
			{
				// Runs even after an error; blending the selection color with the cell's own
				// background keeps highlighted columns distinguishable inside a selected row.
				e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(settei.GridSelectionBackColor, e.CellStyle.BackColor);
				e.CellStyle.SelectionForeColor = Color.White;
			}
		}

		private void gMember_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			try
			{
				// Double inset borders split the body into three groups: ID and name, the weekday
				// hours and the holiday hours; header cells keep their normal borders.
				if (e.RowIndex >= 0)
				{
					if (dataGridView.Columns[e.ColumnIndex].Name == "社員名" || dataGridView.Columns[e.ColumnIndex].Name == "平日\r\n（深夜残業）")
					{
						e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.InsetDouble;
					}
					else if (dataGridView.Columns[e.ColumnIndex].Name == "平日\r\n（所定内）" || dataGridView.Columns[e.ColumnIndex].Name == "休日労働\r\n（所定内）")
					{
						e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";5001");
			}
		}

		private void setBtnEnable(bool flg)
		{
			gMember.Enabled = flg;
		}

		private void createWorkinGridTable()
		{
			// Rows are cleared but the columns stay, so createKinmuJH can keep adding rows to the
			// same schema.
			dtKinmuJH.Rows.Clear();
			WaittingMassage waittingMassage = new WaittingMassage();
			try
			{
				waittingMassage.setInit("作成中・・・", "情報を作成中です。しばらくお待ち下さい。");
				waittingMassage.Show();
				waittingMassage.Refresh();
				for (int i = 0; i < WFile.FileList.Count; i++)
				{
					string filePath = WFile.FileList[i].FilePath;
					if (filePath != "")
					{
						kinmu = new dataKinmu(filePath);
					}
					// Files flagged with ReadErrorFlg give no row and do not advance the progress
					// bar.
					if (filePath != "" && !kinmu.ReadErrorFlg)
					{
						createKinmuJH(kinmu, settei, filePath);
						// File count rounded down to a multiple of 10; with 25 files num is 20, so
						// a 10% step is shown whenever i is even, at i = 2, 4, ..., 24; with fewer
						// than 10 files num is 0 and only the final 100% step shows.
						int num = WFile.FileList.Count / 10 * 10;
						if (num != 0 && i * 10 % num == 0 && i != 0)
						{
							waittingMassage.progress(10);
							waittingMassage.Refresh();
						}
					}
				}
				// Has to run after every file is added, because it merges rows for the same
				// employee across files.
				intensiveKinmuJH();
				waittingMassage.progress(100);
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message);
			}
			finally
			{
				// The waiting window is closed even when building the table throws.
				waittingMassage.Close();
			}
		}

		private void btnPrintTate_Click(object sender, EventArgs e)
		{
			try
			{
				if (dtKinmuJH != null && dtKinmuJH.Rows.Count != 0)
				{
					MaxRow = MaxRowTate;
					pageNo = 1;
					// Ceiling division of rows by rows per page, e.g. 46 rows over 45 per page
					// gives 2 pages.
					lastPageNo = (dtKinmuJH.Rows.Count - 1) / MaxRow + 1;
					FPrPrev fPrPrev = new FPrPrev(880, 1300);
					fPrPrev.pdoc = new PrintDocument();
					fPrPrev.DispTitle = "割増時間情報一覧表";
					fPrPrev.MaxPage = lastPageNo;
					fPrPrev.Landscape = false;
					fPrPrev.printOpt = settei.PrintOpt;
					// The handler is attached to a fresh PrintDocument each time, so it fires only
					// for this preview.
					fPrPrev.pdoc.PrintPage += pdoc_PrintPage;
					fPrPrev.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";10005");
			}
		}

		private void btnCsvOut_Click(object sender, EventArgs e)
		{
			try
			{
				if (dtKinmuJH != null && dtKinmuJH.Rows.Count != 0)
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.FileName = "";
					saveFileDialog.OverwritePrompt = true;
					saveFileDialog.Title = "出力先ファイルパス設定";
					saveFileDialog.Filter = "*.csv|*.csv";
					saveFileDialog.FilterIndex = 1;
					saveFileDialog.RestoreDirectory = true;
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// Exports from the grid control rather than from dtKinmuJH.
						CommonParts.csvOut(gMember, saveFileDialog.FileName, 0);
						MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。;1001" + ex.Message, "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void tBtnBeforeMonth_Click(object sender, EventArgs e)
		{
			// Set before changing SelectedIndex so its change event does not rebuild; gridCreate
			// then rebuilds once, even when already at the first month.
			flgChangeNengetuMushi = true;
			try
			{
				if (cmbYear.SelectedIndex > 0)
				{
					cmbYear.SelectedIndex--;
				}
				gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0010");
			}
			finally
			{
				// Cleared in finally so a failed rebuild does not leave the combo box ignoring the
				// user.
				flgChangeNengetuMushi = false;
			}
		}

		private void tBtnNextMonth_Click(object sender, EventArgs e)
		{
			flgChangeNengetuMushi = true;
			try
			{
				// At the last month the index stays put and the same month is rebuilt.
				if (cmbYear.SelectedIndex < cmbYear.Items.Count - 1)
				{
					cmbYear.SelectedIndex++;
				}
				gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0011");
			}
			finally
			{
				flgChangeNengetuMushi = false;
			}
		}

		private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reacts only to selections the user makes; code-driven changes are handled by the
			// caller.
			if (!flgChangeNengetuMushi)
			{
				try
				{
					gridCreate();
				}
				catch (Exception ex)
				{
					MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0012");
				}
			}
		}

		private void tBtnToMonth_Click(object sender, EventArgs e)
		{
			// Setting Text selects the matching month, whose change event rebuilds the grid
			// because the flag is false here.
			if (checkUseDate(DateTime.Now.Year, DateTime.Now.Month))
			{
				cmbYear.Text = DateTime.Now.Year + "年 " + DateTime.Now.Month + "月";
			}
		}

		private bool checkUseDate(int year, int month)
		{
			// Compares the first day of the month with the range; an end of 2015-12-31 still
			// allows December 2015, since 2015-12-01 is not past it.
			DateTime value = new DateTime(year, month, 1);
			if (USE_END_DATE < value || USE_START_DATE > value)
			{
				MessageBox.Show("指定された日付は表示できません。", "制限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		private void createKinmuJH(dataKinmu kinmu, dataSettei settei, string filepath)
		{
			string userId = kinmu.Data.UserId;
			string userName = kinmu.Data.UserName;
			DateTime startDate = default(DateTime);
			DateTime endDate = default(DateTime);
			// The month comes from the combo box text, so every row is computed for the month
			// currently shown.
			int year = DateTime.Parse(cmbYear.Text).Year;
			int month = DateTime.Parse(cmbYear.Text).Month;
			// Turns the month and the closing day setting (Sime) into the start and end dates of
			// the period the hours are summed over.
			CommonParts.getStartEndDate(year, month, settei.Data.Sime, out startDate, out endDate);
			dataSalaryTime salaryTime = clsPatListAction.createSalaryTime(kinmu, settei, kintai, pattern, startDate, endDate);
			DataRow dataRow = dtKinmuJH.NewRow();
			dataRow["社員ID"] = userId;
			dataRow["社員名"] = userName;
			// Year and month are joined without padding, e.g. 2015 and 3 give "20153".
			dataRow["年月"] = DateTime.Parse(cmbYear.Text).Year.ToString() + DateTime.Parse(cmbYear.Text).Month;
			dataRow["ファイルパス"] = filepath;
			setRowSalaryTimeData(salaryTime, ref dataRow);
			dtKinmuJH.Rows.Add(dataRow);
		}

		private void intensiveKinmuJH()
		{
			// Sorting by ID then name places rows from different files for the same employee next
			// to each other, so one pass can merge them.
			DataView dataView = new DataView(dtKinmuJH);
			dataView.Sort = "社員ID,社員名";
			dtKinmuJH = dataView.ToTable().Copy();
			string prevUserId = "";
			string prevUserName = "";
			dataSalaryTime dataSalaryTime = new dataSalaryTime();
			DataTable dataTable = dtKinmuJH.Clone();
			int count = dtKinmuJH.Rows.Count;
			DataRow dataRow = dataTable.NewRow();
			for (int i = 0; i < count; i++)
			{
				string userId = dtKinmuJH.Rows[i]["社員ID"].ToString();
				string userName = dtKinmuJH.Rows[i]["社員名"].ToString();
				// A change of ID or name closes the previous group: its totals are written as one
				// row and the accumulator starts again.
				if ((userId != prevUserId || userName != prevUserName) && i != 0)
				{
					dataRow = dataTable.NewRow();
					dataRow["社員ID"] = prevUserId;
					dataRow["社員名"] = prevUserName;
					dataRow["年月"] = DateTime.Parse(cmbYear.Text).Year.ToString() + DateTime.Parse(cmbYear.Text).Month;
					setRowSalaryTimeData(dataSalaryTime, ref dataRow);
					dataTable.Rows.Add(dataRow);
					dataSalaryTime = new dataSalaryTime();
				}
				// Empty cells parse as 0, so a column missing in one file adds nothing; "1.50" and
				// "2.25" for the same employee merge to "3.75".
				dataSalaryTime.usualTime += doubleTryParse(dtKinmuJH.Rows[i]["平日\r\n（所定内）"].ToString());
				dataSalaryTime.usualOverTime += doubleTryParse(dtKinmuJH.Rows[i]["平日\r\n（残業）"].ToString());
				dataSalaryTime.usualNightOverTime += doubleTryParse(dtKinmuJH.Rows[i]["平日\r\n（深夜残業）"].ToString());
				dataSalaryTime.dayoffTime += doubleTryParse(dtKinmuJH.Rows[i]["休日労働\r\n（所定内）"].ToString());
				dataSalaryTime.dayoffOverTime += doubleTryParse(dtKinmuJH.Rows[i]["休日労働\r\n（残業）"].ToString());
				dataSalaryTime.dayoffNightOverTime += doubleTryParse(dtKinmuJH.Rows[i]["休日労働\r\n（深夜残業）"].ToString());
				prevUserId = userId;
				prevUserName = userName;
			}
			// The loop only writes a group when the next one starts, so the last group is written
			// here after the loop.
			dataRow = dataTable.NewRow();
			dataRow["社員ID"] = prevUserId;
			dataRow["社員名"] = prevUserName;
			dataRow["年月"] = DateTime.Parse(cmbYear.Text).Year.ToString() + DateTime.Parse(cmbYear.Text).Month;
			setRowSalaryTimeData(dataSalaryTime, ref dataRow);
			dataTable.Rows.Add(dataRow);
			// This replaces the table object, so any code holding the old reference does not see
			// the new rows; displayWorkinGrid binds the grid to the new one.
			dtKinmuJH = dataTable.Copy();
		}

		private void setRowSalaryTimeData(dataSalaryTime salaryTime, ref DataRow dr)
		{
			// Only positive totals are written; zero or negative hours leave the cell empty, and
			// 7.5 is stored as "7.50".
			if (salaryTime.usualTime > 0.0)
			{
				dr["平日\r\n（所定内）"] = salaryTime.usualTime.ToString("0.00");
			}
			if (salaryTime.usualOverTime > 0.0)
			{
				dr["平日\r\n（残業）"] = salaryTime.usualOverTime.ToString("0.00");
			}
			if (salaryTime.usualNightOverTime > 0.0)
			{
				dr["平日\r\n（深夜残業）"] = salaryTime.usualNightOverTime.ToString("0.00");
			}
			if (salaryTime.dayoffTime > 0.0)
			{
				dr["休日労働\r\n（所定内）"] = salaryTime.dayoffTime.ToString("0.00");
			}
			if (salaryTime.dayoffOverTime > 0.0)
			{
				dr["休日労働\r\n（残業）"] = salaryTime.dayoffOverTime.ToString("0.00");
			}
			if (salaryTime.dayoffNightOverTime > 0.0)
			{
				dr["休日労働\r\n（深夜残業）"] = salaryTime.dayoffNightOverTime.ToString("0.00");
			}
		}

		private double doubleTryParse(string vle)
		{
			// Returns 0 for empty or unparsable text, which lets empty hour cells count as zero in
			// sums.
			double num = 0.0;
			double.TryParse(vle, out num);
			return num;
		}

		private int getDisplayColumns()
		{
			int num = 0;
			for (int i = 0; i < HEAD_TITLE.Length; i++)
			{
				// Looks each HEAD_TITLE label up by name in gMember.Columns and counts the visible
				// ones.
				if (gMember.Columns[HEAD_TITLE[i]].Visible)
				{
					num++;
				}
			}
			return num;
		}

		private DataTable getDisplayColumnsIndex()
		{
			// Returns the visible columns ordered by DisplayIndex; with setGrid's layout that is
			// ID, name, then the six hour columns, and pdoc_PrintPage reads cells in this order.
			DataGridView dataGridView = gMember;
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("列名");
			dataTable.Columns.Add("Index", typeof(int));
			for (int i = 0; i < dataGridView.ColumnCount; i++)
			{
				if (dataGridView.Columns[i].Visible)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["列名"] = dataGridView.Columns[i].Name;
					dataRow["Index"] = dataGridView.Columns[i].DisplayIndex;
					dataTable.Rows.Add(dataRow);
				}
			}
			DataView dataView = new DataView(dataTable);
			dataView.Sort = "Index";
			dataTable = dataView.ToTable().Copy();
			return dataTable;
		}

		private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				Font font = new Font("ＭＳ ゴシック", 5f);
				Font font2 = new Font("ＭＳ ゴシック", 6f);
				Font font3 = new Font("ＭＳ ゴシック", 7f);
				Font font4 = new Font("ＭＳ 明朝", 7f);
				Font font5 = new Font("ＭＳ ゴシック", 8f);
				Font font6 = new Font("ＭＳ ゴシック", 9f);
				Font font7 = new Font("ＭＳ 明朝", 9f);
				Pen pen = new Pen(Brushes.Black);
				Pen pen2 = new Pen(Brushes.Black);
				pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				// Layout in printer units: num is the left margin, num2 the top, num3 the gap
				// below the title, num4 the header height, num5 the row height, num6 and num7 the
				// ID and name widths, and num8 the width of each of the num14 hour columns.
				int num = 55;
				int num2 = 55;
				int num3 = 30;
				int x = 1000;
				int y = 695;
				int x2 = 10;
				int y2 = 695;
				int num4 = 16;
				int num5 = 20;
				int num6 = 78;
				int num7 = 125;
				int num8 = 85;
				DataTable dataTable = dtKinmuJH.Copy();
				int num9 = 0;
				int num10 = 0;
				int num11 = 0;
				int num12 = 0;
				int num13 = 0;
				int num14 = 6;
				DataTable displayColumnsIndex = getDisplayColumnsIndex();
				// Full pages print MaxRow rows and the last page prints the rest, e.g. 100 rows at
				// 45 per page leave 10 on page 3.
				num9 = ((lastPageNo != pageNo) ? MaxRow : ((dataTable.Rows.Count - 1) % MaxRow + 1));
				// Table width 78 + 125 + 85 * 6 = 713 units; height grows by 20 units per printed
				// row.
				num10 = num6 + num7 + num8 * num14;
				num11 = num5 * num9;
				// Portrait pages move the page number and the footer line to fit the narrower,
				// taller page.
				if (MaxRow == MaxRowTate)
				{
					x = 630;
					y = 980;
					x2 = 10;
					y2 = 980;
				}
				// Frame around the header and all rows on this page, followed by vertical
				// separators drawn separately for the header band and the body.
				e.Graphics.DrawRectangle(pen, num, num2 + num3, num10, num4 + 2 + num11);
				e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6, num2 + num3), new System.Drawing.Point(num + num6, num2 + num4 + num3));
				e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6 + num7, num2 + num3), new System.Drawing.Point(num + num6 + num7, num2 + num4 + num3));
				for (int i = 1; i < num14; i++)
				{
					e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6 + num7 + num8 * i, num2 + num3), new System.Drawing.Point(num + num6 + num7 + num8 * i, num2 + num4 + num3));
				}
				e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6, num2 + num4 + 2 + num3), new System.Drawing.Point(num + num6, num2 + num4 + 2 + num11 + num3));
				e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6 + num7, num2 + num4 + 2 + num3), new System.Drawing.Point(num + num6 + num7, num2 + num4 + 2 + num11 + num3));
				for (int j = 1; j < num14; j++)
				{
					e.Graphics.DrawLine(pen, new System.Drawing.Point(num + num6 + num7 + num8 * j, num2 + num4 + 2 + num3), new System.Drawing.Point(num + num6 + num7 + num8 * j, num2 + num4 + 2 + num11 + num3));
				}
				e.Graphics.DrawLine(pen, new System.Drawing.Point(num, num2 + num4 + num3), new System.Drawing.Point(num + num10, num2 + num4 + num3));
				// One horizontal line at the top of each row; the frame closes the bottom of the
				// last row.
				for (int k = 0; k < num9; k++)
				{
					e.Graphics.DrawLine(pen, new System.Drawing.Point(num, num2 + num4 + 2 + num5 * k + num3), new System.Drawing.Point(num + num10, num2 + num4 + 2 + num5 * k + num3));
				}
				// Footer: a fixed credit line unless APP_MODE is "Pro" or LOGO_NOT_DISP is set,
				// otherwise the licence company name when one is set.
				if (APP_MODE != "Pro" && !LOGO_NOT_DISP)
				{
					e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】", font6, Brushes.Black, new PointF(num + x2, num2 + y2));
				}
				else if (settei.Data.LicenceCompany != "")
				{
					e.Graphics.DrawString("[ " + settei.Data.LicenceCompany + " ]", font2, Brushes.Black, new PointF(num + x2 - 5, num2 + y2));
				}
				// The title and the month share one line; the leading full-width spaces push the
				// month to the right of the title.
				e.Graphics.DrawString("\u3000\u3000\u3000\u3000\u3000\u3000\u3000   \u3000\u3000" + cmbYear.Text, font6, Brushes.Black, new PointF(num + 5, num2));
				e.Graphics.DrawString("割増時間一覧表", font7, Brushes.Black, new PointF(num + 5, num2));
				e.Graphics.DrawString("社員ID", font4, Brushes.Black, new PointF(num + 22, num2 + num3 + 3));
				e.Graphics.DrawString("社員名", font4, Brushes.Black, new PointF(num + num6 + 44, num2 + num3 + 3));
				num12 = 0;
				num13 = HEAD_TITLE.Length;
				for (int l = 0; l < num13; l++)
				{
					string text = HEAD_TITLE[l];
					e.Graphics.DrawString(text, font4, Brushes.Black, new PointF(num + num6 + num7 + num8 * num12 + PrintTool.getCenterDisplay(e.Graphics, font4, num8, text), num2 + num3 + 3));
					num12++;
				}
				for (int m = 0; m < num9; m++)
				{
					// The table row is offset by the pages already printed, e.g. page 2 starts at
					// row 45.
					e.Graphics.DrawString(PrintTool.getTyouhyoMeasureString(e.Graphics, num6, dataTable.Rows[m + (pageNo - 1) * MaxRow][displayColumnsIndex.Rows[0]["列名"].ToString()].ToString(), font5), font5, Brushes.Black, new PointF(num + 2, num2 + num3 + num4 + num5 * m + 7));
					e.Graphics.DrawString(PrintTool.getTyouhyoMeasureString(e.Graphics, num7, dataTable.Rows[m + (pageNo - 1) * MaxRow][displayColumnsIndex.Rows[1]["列名"].ToString()].ToString(), font5), font5, Brushes.Black, new PointF(num + num6 + 2, num2 + num3 + num4 + num5 * m + 7));
					num12 = 0;
					// Hour columns start at display position 2, after ID and name, and each is
					// centered in its num8-wide cell.
					for (int n = 2; n < displayColumnsIndex.Rows.Count; n++)
					{
						string text2 = displayColumnsIndex.Rows[n]["列名"].ToString();
						string s = dataTable.Rows[m + (pageNo - 1) * MaxRow][text2].ToString();
						if (m >= MASK_ROW_COUNT && MASK)
						{
							s = "***";
						}
						e.Graphics.DrawString(s, font5, Brushes.Black, new PointF(num + num6 + num7 + 2 + num8 * num12 + PrintTool.getCenterDisplay(e.Graphics, font5, num8, s), num2 + num3 + num4 + num5 * m + 7));
						num12++;
					}
				}
				e.Graphics.DrawString(pageNo + " / " + lastPageNo, font3, Brushes.Black, new PointF(num + x, num2 + y));
				// HasMorePages makes the print system call this handler again for the next page;
				// resetting pageNo after the last page lets another run start from page 1.
				if (pageNo >= lastPageNo)
				{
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
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message);
			}
		}
	}
}
