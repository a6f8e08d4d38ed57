/*
 * Builds a per-person monthly summary grid from a list of work files. For the month chosen in
 * cmbYear, each readable file is loaded and turned into one statistics row. Rows with the same ID
 * and name are then summed into one, and a remaining-leave figure from the Yuukyu data is added.
 * The resulting DataTable dtKinmuJH is bound to gMember, and it also feeds landscape or portrait
 * print preview through pdoc_PrintPage, which carries pageNo and lastPageNo across calls. Column
 * visibility is held in disOpt, loaded from a binary file at start and saved when the form closes,
 * while flgChangeNengetuMushi stops cmbYear's change event from rebuilding while the code itself
 * moves the month.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Common;
using Datas;
using Pattern;
using Print;
namespace Collect
{
	public class FCollect : Form
	{
		/// <summary>
		/// Column names of dtKinmuJH. The methods below use the same literals directly rather than
		/// these constants, so a renamed column must be changed in both places.
		/// </summary>
		public const string COL_KINMU_SYAIN_ID = "社員ID";

		public const string COL_KINMU_SYAIN_NM = "社員名";

		public const string COL_KINMU_MONTH = "年月";

		public const string COL_KINMU_SYOTEI_DAY = "所定日数";

		public const string COL_KINMU_KINMU_DAY = "勤務日数";

		public const string COL_KINMU_YUUKYUU_ZAN = "有休残";

		public const string COL_KINMU_SYOTEI_HOUR = "所定時間";

		public const string COL_KINMU_SAGYOU_HOUR = "実働時間";

		public const string COL_KINMU_KEKKIN = "欠勤";

		public const string COL_KINMU_YUUKYUU_DAY = "有休";

		public const string COL_KINMU_FURIKAE_DAY = "振休";

		public const string COL_KINMU_DAITAI_DAY = "代休";

		public const string COL_KINMU_TOKUBETU_DAY = "特休";

		public const string COL_KINMU_KYUUSYUTU = "休出";

		public const string COL_KINMU_SOUTAI = "早退";

		public const string COL_KINMU_TIKOKU = "遅刻";

		public const string COL_KINMU_SIYOU = "外出";

		public const string COL_KINMU_GAI_TOTAL = "時間外";

		public const string COL_KINMU_GAI_SINYA = "深夜";

		public const string COL_KINMU_GAI_SOUTYOU = "早朝";

		public const string COL_KINMU_GAI_REST = "休日労働";

		/// <summary>
		/// Holds the same text as COL_FILE_FILEPATH.
		/// </summary>
		public const string COL_KINMU_FILEPATH = "ファイルパス";

		public const string COL_FILE_FILEPATH = "ファイルパス";

		public const string COL_FILE_WRITETIME = "更新時間";

		public const string COL_MONTH_DISPLAY = "表示";

		public const string COL_MONTH_VALUE = "値";

		/// <summary>
		/// The constructor overwrites these defaults. They bound the month list built by
		/// settingYearComboBox and the check in checkUseDate.
		/// </summary>
		public DateTime USE_START_DATE = new DateTime(2009, 1, 1);

		public DateTime USE_END_DATE = new DateTime(2015, 12, 31);

		/// <summary>
		/// Only copied to FCollectSalary in btnSalary_Click.
		/// </summary>
		public DateTime MAX_DATE;

		public string WARN_MSG_SEIGEN = "";

		/// <summary>
		/// When true, gMember_CellFormatting and pdoc_PrintPage replace every value except ID and
		/// name with "***" for rows at index MASK_ROW_COUNT and later.
		/// </summary>
		public bool MASK;

		/// <summary>
		/// Compared with "Pro" in pdoc_PrintPage to choose the footer text.
		/// </summary>
		public string APP_MODE = "";

		public dataYuukyu Yuukyu;

		public bool LOGO_NOT_DISP;

		private dataKinmu kinmu;

		private dataSettei settei;

		private dataPattern pattern;

		private workinFileList WFile;

		/// <summary>
		/// Supplies the cell colours used in gMember_CellFormatting and the default column
		/// visibility used when no option file exists.
		/// </summary>
		private dataKtDivMaster kintai = new dataKtDivMaster();

		private optionData opt = new optionData();

		/// <summary>
		/// Visibility flag for each value column. It is replaced by the saved file when one loads,
		/// and the same instance is handed to FCollectDispOp and FCollectYuukyu.
		/// </summary>
		private disOption disOpt = new disOption();

		/// <summary>
		/// intensiveKinmuJH replaces this table with a new object rather than refilling it, so
		/// displayWorkinGrid has to bind gMember to it again after each rebuild.
		/// </summary>
		private DataTable dtKinmuJH = new DataTable();

		private string appPath = Path.GetDirectoryName(Application.ExecutablePath);

		private string disOptionFolder = "\\system\\";

		private string disOptionFile = "colOption.ini";

		/// <summary>
		/// Rows per printed page. The print buttons set it to MaxRowYoko or MaxRowTate before
		/// preview, and pdoc_PrintPage compares it with MaxRowTate to choose the portrait layout.
		/// </summary>
		private int MaxRow;

		/// <summary>
		/// Highest number of visible value columns that btnPrintTate_Click lets through to portrait
		/// printing.
		/// </summary>
		private const int MaxCol = 11;

		private const int MaxRowYoko = 31;

		private const int MaxRowTate = 45;

		/// <summary>
		/// Number of leading rows left unmasked when MASK is true.
		/// </summary>
		private int MASK_ROW_COUNT = 1;

		/// <summary>
		/// The value columns counted by getDisplayColumns. ID, name, month and path are not in the
		/// list, so they never count toward MaxCol.
		/// </summary>
		private string[] HEAD_TITLE = new string[]
		{
			"所定日数",
			"勤務日数",
			"有休残",
			"所定時間",
			"実働時間",
			"欠勤",
			"有休",
			"振休",
			"代休",
			"特休",
			"休出",
			"早退",
			"遅刻",
			"外出",
			"時間外",
			"深夜",
			"早朝",
			"休日労働"
		};

		private int clYear;

		private int clMonth;

		/// <summary>
		/// Next page pdoc_PrintPage will draw. It goes back to 1 after the last page, so a second
		/// print pass starts from the top again.
		/// </summary>
		private int pageNo = 1;

		private int lastPageNo = 1;

		/// <summary>
		/// While true, cmbYear_SelectedIndexChanged does nothing, so code that changes the month
		/// can rebuild the grid just once on its own.
		/// </summary>
		private bool flgChangeNengetuMushi;

		private const string ERROR_MSG = "予期せぬエラーが発生しました。";

		private Color GridHeadColor = Color.FromArgb(241, 144, 114);

		private Color GridHeadColorF = Color.White;

		private IContainer components;

		private DataGridView gMember;

		private ImageList imageListPrint;

		private Label label1;

		private ImageList imageListYmd;

		private ToolStrip tstripMenu;

		private ToolStripButton btnBeforeMonth;

		private ToolStripComboBox cmbYear;

		private ToolStripButton btnNextMonth;

		private ToolStripButton btnPrintYoko;

		private ToolStripButton btnPrintTate;

		private ToolStripButton btnOption;

		private ToolStripButton btnCsvOut;

		private ToolStripButton btnClose;

		private ToolStripButton tBtnToMonth;

		private ToolStripButton btnYuukyu;

		private ToolStripButton btnSalary;

		private TextBox textBox1;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator1;

		private TextBox txtTestColor;

		/// <summary>
		/// Stores the shared data objects and the starting month, then builds the whole grid before
		/// the form is shown.
		/// </summary>
		public FCollect(workinFileList parWFile, dataSettei parSettei, dataPattern parPattern, dataYuukyu parYuukyu, int parYear, int parMonth, DateTime start, DateTime end)
		{
			this.InitializeComponent();
			this.WFile = parWFile;
			this.settei = parSettei;
			this.pattern = parPattern;
			this.Yuukyu = parYuukyu;
			this.clYear = parYear;
			this.clMonth = parMonth;
			// The date range must be set before iniSetting, because settingYearComboBox fills the
			// month list from it.
			this.USE_START_DATE = start;
			this.USE_END_DATE = end;
			this.iniSetting();
		}

		/// <summary>
		/// The order matters here. The table columns must exist before any row is built, and disOpt
		/// must be read before gridCreate applies visibility. The flag is set first so that filling
		/// cmbYear does not start an early rebuild; it stays set until Col_Load clears it.
		/// </summary>
		private void iniSetting()
		{
			this.flgChangeNengetuMushi = true;
			this.setTable();
			try
			{
				this.readDisOption();
				// Disables the option button, landscape print and the grid while the build runs;
				// gridCreate turns them back on.
				this.setBtnEnable(false);
				this.settingYearComboBox();
				this.gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ";00001");
			}
		}

		/// <summary>
		/// Applies the grid styling again once the form has loaded. Only then is the suppression
		/// flag cleared, so from this point a user month change rebuilds the grid.
		/// </summary>
		private void Col_Load(object sender, EventArgs e)
		{
			this.setGrid();
			this.flgChangeNengetuMushi = false;
		}

		/// <summary>
		/// Every column is added with no type, so it is string-typed. Numbers are therefore stored
		/// as formatted text and parsed back by IntTryParse and doubleTryParse when rows are
		/// merged.
		/// </summary>
		private void setTable()
		{
			this.dtKinmuJH.Columns.Add("社員ID");
			this.dtKinmuJH.Columns.Add("社員名");
			this.dtKinmuJH.Columns.Add("年月");
			this.dtKinmuJH.Columns.Add("所定日数");
			this.dtKinmuJH.Columns.Add("勤務日数");
			this.dtKinmuJH.Columns.Add("有休残");
			this.dtKinmuJH.Columns.Add("所定時間");
			this.dtKinmuJH.Columns.Add("実働時間");
			this.dtKinmuJH.Columns.Add("欠勤");
			this.dtKinmuJH.Columns.Add("有休");
			this.dtKinmuJH.Columns.Add("振休");
			this.dtKinmuJH.Columns.Add("代休");
			this.dtKinmuJH.Columns.Add("特休");
			this.dtKinmuJH.Columns.Add("休出");
			this.dtKinmuJH.Columns.Add("早退");
			this.dtKinmuJH.Columns.Add("遅刻");
			this.dtKinmuJH.Columns.Add("外出");
			this.dtKinmuJH.Columns.Add("時間外");
			this.dtKinmuJH.Columns.Add("深夜");
			this.dtKinmuJH.Columns.Add("早朝");
			this.dtKinmuJH.Columns.Add("休日労働");
			this.dtKinmuJH.Columns.Add("ファイルパス");
		}

		/// <summary>
		/// Adds one item per month from the first month of USE_START_DATE up to USE_END_DATE
		/// inclusive. For example, 2009-01-01 to 2015-12-31 gives 84 items, from "2009年 1月" to
		/// "2015年 12月". The selection then uses the same unpadded text shape.
		/// </summary>
		private void settingYearComboBox()
		{
			for (DateTime dateTime = this.USE_START_DATE; dateTime <= this.USE_END_DATE; dateTime = dateTime.AddMonths(1))
			{
				this.cmbYear.Items.Add(dateTime.ToString("yyyy年 M月"));
			}
			this.cmbYear.Text = this.clYear.ToString() + "年 " + this.clMonth.ToString() + "月";
		}

		/// <summary>
		/// When FileList is empty, nothing is rebuilt and the grid keeps whatever it showed before.
		/// In every case the selection is cleared and the buttons disabled by iniSetting are
		/// enabled again.
		/// </summary>
		private void gridCreate()
		{
			if (this.WFile.FileList.Count != 0)
			{
				this.createWorkinGridTable();
				this.displayWorkinGrid();
			}
			this.gMember.CurrentCell = null;
			this.setBtnEnable(true);
		}

		/// <summary>
		/// An empty table returns early and leaves the previous DataSource bound. Otherwise the new
		/// table is bound, styled, and has the saved column visibility applied.
		/// </summary>
		private void displayWorkinGrid()
		{
			if (this.dtKinmuJH == null || this.dtKinmuJH.Rows.Count == 0)
			{
				return;
			}
			try
			{
				this.gMember.DataSource = this.dtKinmuJH;
				this.setGrid();
				this.displayOption();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00002");
			}
		}

		/// <summary>
		/// Looks columns up by their literal names, so it depends on the column set created in
		/// setTable. An exception from a missing column is caught and reported with code 00003.
		/// </summary>
		private void setGrid()
		{
			if (this.gMember.RowCount == 0)
			{
				return;
			}
			try
			{
				this.gMember.EnableHeadersVisualStyles = false;
				this.gMember.ColumnHeadersDefaultCellStyle.BackColor = this.GridHeadColor;
				this.gMember.ColumnHeadersDefaultCellStyle.ForeColor = this.GridHeadColorF;
				this.gMember.ColumnHeadersDefaultCellStyle.Font = new Font("Meiryo", 8f);
				this.gMember.AllowUserToOrderColumns = false;
				this.gMember.RowHeadersVisible = false;
				this.gMember.AllowUserToAddRows = false;
				this.gMember.AllowUserToDeleteRows = false;
				this.gMember.AllowUserToResizeRows = false;
				this.gMember.AllowUserToResizeColumns = false;
				// The month and path columns exist only for internal use and are never shown.
				this.gMember.Columns["年月"].Visible = false;
				this.gMember.Columns["ファイルパス"].Visible = false;
				for (int i = 0; i < this.gMember.Columns.Count; i++)
				{
					this.gMember.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					this.gMember.Columns[i].DefaultCellStyle.Font = new Font("Meiryo", 10f);
					this.gMember.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
					this.gMember.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					this.gMember.Columns[i].ReadOnly = true;
				}
				this.gMember.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				for (int j = 0; j < this.gMember.Rows.Count; j++)
				{
					this.gMember.Rows[j].Height = 34;
				}
				this.gMember.Columns["社員ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.gMember.Columns["社員名"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.gMember.Columns["社員ID"].Width = 130;
				this.gMember.Columns["社員名"].Width = 190;
				this.gMember.Columns["所定日数"].Width = 56;
				this.gMember.Columns["勤務日数"].Width = 56;
				this.gMember.Columns["有休残"].Width = 56;
				this.gMember.Columns["所定時間"].Width = 90;
				this.gMember.Columns["実働時間"].Width = 90;
				this.gMember.Columns["欠勤"].Width = 44;
				this.gMember.Columns["有休"].Width = 44;
				this.gMember.Columns["振休"].Width = 44;
				this.gMember.Columns["代休"].Width = 44;
				this.gMember.Columns["特休"].Width = 44;
				this.gMember.Columns["休出"].Width = 44;
				this.gMember.Columns["早退"].Width = 44;
				this.gMember.Columns["遅刻"].Width = 44;
				this.gMember.Columns["外出"].Width = 44;
				this.gMember.Columns["時間外"].Width = 100;
				this.gMember.Columns["深夜"].Width = 100;
				this.gMember.Columns["早朝"].Width = 100;
				this.gMember.Columns["休日労働"].Width = 100;
				// This DisplayIndex order is also the printed column order, because
				// getDisplayColumnsIndex sorts by DisplayIndex. ID and name must stay at 0 and 1
				// for pdoc_PrintPage.
				int num = 0;
				this.gMember.Columns["社員ID"].DisplayIndex = num++;
				this.gMember.Columns["社員名"].DisplayIndex = num++;
				this.gMember.Columns["所定日数"].DisplayIndex = num++;
				this.gMember.Columns["勤務日数"].DisplayIndex = num++;
				this.gMember.Columns["所定時間"].DisplayIndex = num++;
				this.gMember.Columns["実働時間"].DisplayIndex = num++;
				this.gMember.Columns["欠勤"].DisplayIndex = num++;
				this.gMember.Columns["早退"].DisplayIndex = num++;
				this.gMember.Columns["遅刻"].DisplayIndex = num++;
				this.gMember.Columns["外出"].DisplayIndex = num++;
				this.gMember.Columns["休出"].DisplayIndex = num++;
				this.gMember.Columns["有休"].DisplayIndex = num++;
				this.gMember.Columns["有休残"].DisplayIndex = num++;
				this.gMember.Columns["代休"].DisplayIndex = num++;
				this.gMember.Columns["振休"].DisplayIndex = num++;
				this.gMember.Columns["特休"].DisplayIndex = num++;
				this.gMember.Columns["時間外"].DisplayIndex = num++;
				this.gMember.Columns["深夜"].DisplayIndex = num++;
				this.gMember.Columns["早朝"].DisplayIndex = num++;
				this.gMember.Columns["休日労働"].DisplayIndex = num++;
				this.gMember.CurrentCell = null;
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00003");
			}
		}

		/// <summary>
		/// Runs for every data cell. It masks the value first and then picks colours by column
		/// name. Any exception is swallowed, so a display problem never shows a message box for
		/// each cell.
		/// </summary>
		private void gMember_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
			{
				return;
			}
			try
			{
				// The row index counts over the whole grid, so only the first MASK_ROW_COUNT rows
				// show real values and ID and name always stay readable.
				if (this.MASK && e.RowIndex >= this.MASK_ROW_COUNT && dataGridView.Columns[e.ColumnIndex].Name != "社員ID" && dataGridView.Columns[e.ColumnIndex].Name != "社員名")
				{
					e.Value = "***";
				}
				string name = dataGridView.Columns[e.ColumnIndex].Name;
				if (name != null)
				{
					// The two fixed-quantity columns only change their text colour. Worked days
					// and worked hours also get a grey background, and the remaining columns take
					// background colours from kintai.KtDivOption.
					if (!(name == "所定日数") && !(name == "所定時間"))
					{
						if (!(name == "勤務日数") && !(name == "実働時間"))
						{
							if (!(name == "時間外"))
							{
								if (!(name == "欠勤"))
								{
									// "早退", "遅刻" and "外出" share one colour, and "振休" and "代休"
									// share another below.
									if (!(name == "早退") && !(name == "遅刻") && !(name == "外出"))
									{
										if (!(name == "有休"))
										{
											if (!(name == "振休") && !(name == "代休"))
											{
												if (name == "特休")
												{
													e.CellStyle.BackColor = this.kintai.KtDivOption.TokubetuKyuuBackColor;
												}
												else if (name == "休出")
												{
													e.CellStyle.BackColor = this.kintai.KtDivOption.KyuusyutuBackColor;
												}
												else if (name == "休日労働")
												{
													e.CellStyle.BackColor = this.kintai.KtDivOption.KyuuRoudouBackColor;
												}
												else if (name == "深夜" || name == "早朝")
												{
													e.CellStyle.BackColor = this.kintai.KtDivOption.GaiSinyaBackColor;
												}
											}
											else
											{
												e.CellStyle.BackColor = this.kintai.KtDivOption.DaitaiKyuuBackColor;
											}
										}
										else
										{
											e.CellStyle.BackColor = this.kintai.KtDivOption.YuukyuuBackColor;
										}
									}
									else
									{
										e.CellStyle.BackColor = this.kintai.KtDivOption.SoutaiBackColor;
									}
								}
								else
								{
									e.CellStyle.BackColor = this.kintai.KtDivOption.KekkinBackColor;
								}
							}
							else
							{
								e.CellStyle.BackColor = this.kintai.KtDivOption.GaiTotalBackColor;
							}
						}
						else
						{
							e.CellStyle.ForeColor = this.kintai.KtDivOption.SyoteiForeColor;
							e.CellStyle.BackColor = Color.Gainsboro;
						}
					}
					else
					{
						e.CellStyle.ForeColor = this.kintai.KtDivOption.SyoteiForeColor;
					}
				}
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
			}
			finally
			{
				// This block runs even after an exception. It blends the selection colour with the
				// cell's own background, so a selected row still shows the column colouring.
				e.CellStyle.SelectionBackColor = CommonParts.ColorBlend(this.settei.GridSelectionBackColor, e.CellStyle.BackColor);
				e.CellStyle.SelectionForeColor = Color.White;
			}
		}

		/// <summary>
		/// Draws double inset borders on data rows only (not headers): on the right of "社員名" and
		/// "実働時間" and on the left of "所定日数". These split the name block, the fixed and worked
		/// block, and the rest.
		/// </summary>
		private void gMember_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			try
			{
				if (e.RowIndex >= 0)
				{
					if (dataGridView.Columns[e.ColumnIndex].Name == "社員名" || dataGridView.Columns[e.ColumnIndex].Name == "実働時間")
					{
						e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.InsetDouble;
					}
					else if (dataGridView.Columns[e.ColumnIndex].Name == "所定日数")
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

		/// <summary>
		/// Applies disOpt to every value column. ID and name are never hidden, and it does nothing
		/// until a table has been bound.
		/// </summary>
		private void displayOption()
		{
			DataGridView dataGridView = this.gMember;
			if (dataGridView.DataSource == null)
			{
				return;
			}
			dataGridView.Columns["有休残"].Visible = this.disOpt.YuukyuuZan;
			dataGridView.Columns["欠勤"].Visible = this.disOpt.Kekkin;
			dataGridView.Columns["有休"].Visible = this.disOpt.YuukyuuDay;
			dataGridView.Columns["振休"].Visible = this.disOpt.FurikaeDay;
			dataGridView.Columns["代休"].Visible = this.disOpt.DaitaiDay;
			dataGridView.Columns["特休"].Visible = this.disOpt.TokubetuDay;
			dataGridView.Columns["休出"].Visible = this.disOpt.KyuusyutuDay;
			dataGridView.Columns["遅刻"].Visible = this.disOpt.Tikoku;
			dataGridView.Columns["早退"].Visible = this.disOpt.Soutai;
			dataGridView.Columns["外出"].Visible = this.disOpt.Siyou;
			dataGridView.Columns["所定日数"].Visible = this.disOpt.SyoteiDay;
			dataGridView.Columns["勤務日数"].Visible = this.disOpt.KinmuDay;
			dataGridView.Columns["所定時間"].Visible = this.disOpt.SyoteiHour;
			dataGridView.Columns["実働時間"].Visible = this.disOpt.SagyouHour;
			dataGridView.Columns["時間外"].Visible = this.disOpt.GaiTotal;
			dataGridView.Columns["深夜"].Visible = this.disOpt.GaiSinya;
			dataGridView.Columns["早朝"].Visible = this.disOpt.GaiSoutyou;
			dataGridView.Columns["休日労働"].Visible = this.disOpt.GaiRest;
		}

		/// <summary>
		/// Only the option button, landscape print and the grid are toggled; the other toolbar
		/// buttons stay enabled throughout.
		/// </summary>
		private void setBtnEnable(bool flg)
		{
			this.btnOption.Enabled = flg;
			this.btnPrintYoko.Enabled = flg;
			this.gMember.Enabled = flg;
		}

		/// <summary>
		/// Clears the table and adds one row per readable file using the period of the selected
		/// month. It then merges the rows per ID and name and fills in remaining leave. The wait
		/// dialog is closed in finally even after a failure.
		/// </summary>
		private void createWorkinGridTable()
		{
			this.dtKinmuJH.Rows.Clear();
			WaittingMassage waittingMassage = new WaittingMassage();
			try
			{
				waittingMassage.setInit("作成中・・・", "勤務情報を作成中です。しばらくお待ち下さい。");
				waittingMassage.Show();
				waittingMassage.Refresh();
				for (int i = 0; i < this.WFile.FileList.Count; i++)
				{
					string filePath = this.WFile.FileList[i].FilePath;
					// A file with an empty path, or whose load sets ReadErrorFlg, adds no row. The
					// kinmu field is reused for each file.
					if (filePath != "")
					{
						this.kinmu = new dataKinmu(filePath);
					}
					if (filePath != "" && !this.kinmu.ReadErrorFlg)
					{
						this.createKinmuJH(this.kinmu, this.settei, filePath);
						// Progress moves by 10 when i*10 is a multiple of the file count rounded
						// down to tens. With 100 files that happens at i = 10, 20, …, 90. With
						// fewer than 10 files num is 0, so it only moves at the final 100.
						int num = this.WFile.FileList.Count / 10 * 10;
						if (num != 0 && i * 10 % num == 0 && i != 0)
						{
							waittingMassage.progress(10);
							waittingMassage.Refresh();
						}
					}
				}
				this.intensiveKinmuJH();
				this.setYuukyuuZanKinmuJH();
				waittingMassage.progress(100);
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message);
			}
			finally
			{
				waittingMassage.Close();
			}
		}

		/// <summary>
		/// The dialog works on this form's own disOpt instance. Its changes are applied to the grid
		/// only when it returns OK, and they are saved when the form closes.
		/// </summary>
		private void btnOption_Click(object sender, EventArgs e)
		{
			try
			{
				FCollectDispOp fCollectDispOp = new FCollectDispOp();
				fCollectDispOp.disOpt = this.disOpt;
				if (fCollectDispOp.ShowDialog() == DialogResult.OK)
				{
					this.displayOption();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00004");
			}
		}

		/// <summary>
		/// Landscape printing has no column limit. Page count is (rows − 1) / MaxRow + 1, so 70
		/// people at 31 rows per page give 69/31 + 1 = 3 pages.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				this.MaxRow = MaxRowYoko;
				if (this.dtKinmuJH == null || this.dtKinmuJH.Rows.Count == 0)
				{
					return;
				}
				this.pageNo = 1;
				this.lastPageNo = (this.dtKinmuJH.Rows.Count - 1) / this.MaxRow + 1;
				FPrPrev fPrPrev = new FPrPrev(880, 1300);
				fPrPrev.pdoc = new PrintDocument();
				// The preview's document draws through pdoc_PrintPage, which reads MaxRow, pageNo
				// and lastPageNo from this form.
				fPrPrev.pdoc.PrintPage += new PrintPageEventHandler(this.pdoc_PrintPage);
				fPrPrev.DispTitle = "勤務情報一覧表";
				fPrPrev.MaxPage = this.lastPageNo;
				fPrPrev.Landscape = true;
				fPrPrev.printOpt = this.settei.PrintOpt;
				fPrPrev.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00005");
			}
		}

		/// <summary>
		/// Portrait printing is refused when more than MaxCol value columns are visible. Otherwise
		/// 45 rows fit per page, so 90 people give 89/45 + 1 = 2 pages.
		/// </summary>
		private void btnPrintTate_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dtKinmuJH == null || this.dtKinmuJH.Rows.Count == 0)
				{
					return;
				}
				if (this.getDisplayColumns() > MaxCol)
				{
					MessageBox.Show(12.ToString() + "列以上の印刷出力はできません。\r\n「表示列の選択」で表示列数を減らして下さい。", "印刷", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					this.MaxRow = MaxRowTate;
					this.pageNo = 1;
					this.lastPageNo = (this.dtKinmuJH.Rows.Count - 1) / this.MaxRow + 1;
					FPrPrev fPrPrev = new FPrPrev(880, 1300);
					fPrPrev.pdoc = new PrintDocument();
					fPrPrev.pdoc.PrintPage += new PrintPageEventHandler(this.pdoc_PrintPage);
					fPrPrev.DispTitle = "勤務情報一覧表";
					fPrPrev.MaxPage = this.lastPageNo;
					fPrPrev.Landscape = false;
					fPrPrev.printOpt = this.settei.PrintOpt;
					fPrPrev.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";10005");
			}
		}

		/// <summary>
		/// Passes gMember itself rather than dtKinmuJH to CommonParts.csvOut. Any failure is caught
		/// and reported here.
		/// </summary>
		private void btnCsvOut_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dtKinmuJH == null || this.dtKinmuJH.Rows.Count == 0)
				{
					return;
				}
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.FileName = "";
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.Title = "出力先ファイルパス設定";
				saveFileDialog.Filter = "*.csv|*.csv";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					CommonParts.csvOut(this.gMember, saveFileDialog.FileName, 0);
					MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。;1001" + ex.Message, "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Sets the flag so moving the index does not rebuild through the change handler, then
		/// rebuilds once directly. At the first month the index stays put but the grid is still
		/// rebuilt, and finally always clears the flag.
		/// </summary>
		private void tBtnBeforeMonth_Click(object sender, EventArgs e)
		{
			this.flgChangeNengetuMushi = true;
			try
			{
				if (this.cmbYear.SelectedIndex > 0)
				{
					this.cmbYear.SelectedIndex--;
				}
				this.gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0010");
			}
			finally
			{
				this.flgChangeNengetuMushi = false;
			}
		}

		/// <summary>
		/// Same pattern as the previous-month button, bounded by the last item in the list.
		/// </summary>
		private void tBtnNextMonth_Click(object sender, EventArgs e)
		{
			this.flgChangeNengetuMushi = true;
			try
			{
				if (this.cmbYear.SelectedIndex < this.cmbYear.Items.Count - 1)
				{
					this.cmbYear.SelectedIndex++;
				}
				this.gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0011");
			}
			finally
			{
				this.flgChangeNengetuMushi = false;
			}
		}

		/// <summary>
		/// Rebuilds the grid when the user picks a month. It is ignored while the flag is set
		/// during construction and the arrow buttons.
		/// </summary>
		private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.flgChangeNengetuMushi)
			{
				return;
			}
			try
			{
				this.gridCreate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";0012");
			}
		}

		/// <summary>
		/// Moves to the current month only when it falls inside the allowed range. The rebuild
		/// comes from cmbYear_SelectedIndexChanged when the new text selects a different item.
		/// </summary>
		private void tBtnToMonth_Click(object sender, EventArgs e)
		{
			if (!this.checkUseDate(DateTime.Now.Year, DateTime.Now.Month))
			{
				return;
			}
			this.cmbYear.Text = DateTime.Now.Year.ToString() + "年 " + DateTime.Now.Month.ToString() + "月";
		}

		/// <summary>
		/// Compares the first day of the month with the range and shows its own warning when it
		/// falls outside. For example, with an end of 2015-12-31, 2016/1 gives 2016-01-01 and is
		/// rejected, while with a start of 2009-01-01, 2009/1 is equal and accepted.
		/// </summary>
		private bool checkUseDate(int year, int month)
		{
			DateTime d = new DateTime(year, month, 1);
			bool result;
			if (this.USE_END_DATE < d || this.USE_START_DATE > d)
			{
				MessageBox.Show("指定された日付は表示できません。", "制限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Saves the column visibility options so they are used the next time the form is created.
		/// </summary>
		private void Fmain_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				this.writeDisOption();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message + ";00006");
			}
		}

		/// <summary>
		/// Turns one loaded file into one table row for the selected month. The date range comes
		/// from CommonParts.getStartEndDate using the year, the month and settei.Data.Sime, and
		/// clsPatListAction.createKinmuHyouStatistics then sums that range. The DataTable passed by
		/// ref is only scratch space here.
		/// </summary>
		private void createKinmuJH(dataKinmu kinmu, dataSettei settei, string filepath)
		{
			string userId = kinmu.Data.UserId;
			string userName = kinmu.Data.UserName;
			DateTime startDate = default(DateTime);
			DateTime endDate = default(DateTime);
			int year = DateTime.Parse(this.cmbYear.Text).Year;
			int month = DateTime.Parse(this.cmbYear.Text).Month;
			CommonParts.getStartEndDate(year, month, settei.Data.Sime, out startDate, out endDate);
			DataTable dataTable = new DataTable();
			dataStatistics statist = clsPatListAction.createKinmuHyouStatistics(false, kinmu, settei, this.kintai, this.pattern, startDate, endDate, ref dataTable);
			DataRow dataRow = this.dtKinmuJH.NewRow();
			dataRow["社員ID"] = userId;
			dataRow["社員名"] = userName;
			// Year and month are joined without padding, so 2015 and 3 give "20153".
			dataRow["年月"] = DateTime.Parse(this.cmbYear.Text).Year.ToString() + DateTime.Parse(this.cmbYear.Text).Month.ToString();
			dataRow["ファイルパス"] = filepath;
			this.setRowStatistData(statist, ref dataRow);
			this.dtKinmuJH.Rows.Add(dataRow);
		}

		/// <summary>
		/// Sorts by ID and then name so that rows for the same person sit next to each other. It
		/// then walks them with a running dataStatistics, writing one merged row each time the ID
		/// or name changes and once more after the loop. For example, A/x, A/x, B/y becomes two
		/// rows, with A/x holding the sum of two. Merged rows leave the path and remaining-leave
		/// cells unset.
		/// </summary>
		private void intensiveKinmuJH()
		{
			DataView dataView = new DataView(this.dtKinmuJH);
			dataView.Sort = "社員ID,社員名";
			this.dtKinmuJH = dataView.ToTable().Copy();
			string prevUserId = "";
			string prevUserName = "";
			dataStatistics dataStatistics = new dataStatistics();
			DataTable dataTable = this.dtKinmuJH.Clone();
			int count = this.dtKinmuJH.Rows.Count;
			DataRow dataRow = dataTable.NewRow();
			for (int j = 0; j < count; j++)
			{
				string userId = this.dtKinmuJH.Rows[j]["社員ID"].ToString();
				string userName = this.dtKinmuJH.Rows[j]["社員名"].ToString();
				if (userId != prevUserId || userName != prevUserName)
				{
					if (j != 0)
					{
						dataRow = dataTable.NewRow();
						dataRow["社員ID"] = prevUserId;
						dataRow["社員名"] = prevUserName;
						dataRow["年月"] = DateTime.Parse(this.cmbYear.Text).Year.ToString() + DateTime.Parse(this.cmbYear.Text).Month.ToString();
						this.setRowStatistData(dataStatistics, ref dataRow);
						dataTable.Rows.Add(dataRow);
						dataStatistics = new dataStatistics();
					}
				}
				// Cells left empty by setRowStatistData parse to 0, so missing values add nothing
				// to the totals.
				dataStatistics.hyoujunDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["所定日数"].ToString());
				dataStatistics.hyoujunHour += this.doubleTryParse(this.dtKinmuJH.Rows[j]["所定時間"].ToString());
				dataStatistics.jitudouDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["勤務日数"].ToString());
				dataStatistics.jitudouHour += this.doubleTryParse(this.dtKinmuJH.Rows[j]["実働時間"].ToString());
				dataStatistics.yukyuuDay += this.doubleTryParse(this.dtKinmuJH.Rows[j]["有休"].ToString());
				dataStatistics.daikyuuDay += this.doubleTryParse(this.dtKinmuJH.Rows[j]["代休"].ToString());
				dataStatistics.furikaeDay += this.doubleTryParse(this.dtKinmuJH.Rows[j]["振休"].ToString());
				dataStatistics.kekkinDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["欠勤"].ToString());
				dataStatistics.tokkyuuDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["特休"].ToString());
				dataStatistics.kyuusyutuDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["休出"].ToString());
				dataStatistics.soutaiDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["早退"].ToString());
				dataStatistics.tikokuDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["遅刻"].ToString());
				dataStatistics.gaisyutuDay += this.IntTryParse(this.dtKinmuJH.Rows[j]["外出"].ToString());
				dataStatistics.zanTotal += this.doubleTryParse(this.dtKinmuJH.Rows[j]["時間外"].ToString());
				dataStatistics.sinyaTotal += this.doubleTryParse(this.dtKinmuJH.Rows[j]["深夜"].ToString());
				dataStatistics.soutyouzanTotal += this.doubleTryParse(this.dtKinmuJH.Rows[j]["早朝"].ToString());
				dataStatistics.restTotal += this.doubleTryParse(this.dtKinmuJH.Rows[j]["休日労働"].ToString());
				prevUserId = userId;
				prevUserName = userName;
			}
			dataRow = dataTable.NewRow();
			dataRow["社員ID"] = prevUserId;
			dataRow["社員名"] = prevUserName;
			dataRow["年月"] = DateTime.Parse(this.cmbYear.Text).Year.ToString() + DateTime.Parse(this.cmbYear.Text).Month.ToString();
			this.setRowStatistData(dataStatistics, ref dataRow);
			dataTable.Rows.Add(dataRow);
			this.dtKinmuJH = dataTable.Copy();
		}

		/// <summary>
		/// For each merged row, asks Yuukyu for a grant date. It fills "有休残" only when a date is
		/// returned (flag true and not the default year 1) and the period end is on or after it;
		/// otherwise the cell is left blank.
		/// </summary>
		private void setYuukyuuZanKinmuJH()
		{
			DateTime startDate = default(DateTime);
			DateTime endDate = default(DateTime);
			int year = DateTime.Parse(this.cmbYear.Text).Year;
			int month = DateTime.Parse(this.cmbYear.Text).Month;
			CommonParts.getStartEndDate(year, month, this.settei.Data.Sime, out startDate, out endDate);
			int count = this.dtKinmuJH.Rows.Count;
			for (int i = 0; i < count; i++)
			{
				string userId = this.dtKinmuJH.Rows[i]["社員ID"].ToString();
				string userName = this.dtKinmuJH.Rows[i]["社員名"].ToString();
				DateTime fuyoDate = default(DateTime);
				bool fuyoFlg = this.Yuukyu.getFuyoDate(userId, userName, out fuyoDate);
				if (fuyoDate.Year != 1 && fuyoFlg)
				{
					if (endDate >= fuyoDate)
					{
						double kurikosiDay = this.Yuukyu.getKurikosiDay(userId, userName);
						double yuukyuDay = this.Yuukyu.getYuukyuDay(userId, userName);
						// Consumption is counted across every file in WFile from the grant date to
						// the period end, not just the selected month.
						double syoukaDay = clsCollectAction.getSyoukaDay(this.WFile, userId, userName, fuyoDate, endDate);
						// For example, a kurikosiDay of 3 plus a yuukyuDay of 10 minus a syoukaDay
						// of 4.5 gives 8.5, shown as "8.5". With 4 consumed the result is 9, shown
						// as "9".
						double zanDay = kurikosiDay + yuukyuDay - syoukaDay;
						if (zanDay * 10.0 % 10.0 != 0.0)
						{
							this.dtKinmuJH.Rows[i]["有休残"] = zanDay.ToString("##0.0");
						}
						else
						{
							this.dtKinmuJH.Rows[i]["有休残"] = zanDay.ToString("##0");
						}
					}
					else
					{
						this.dtKinmuJH.Rows[i]["有休残"] = "";
					}
				}
				else
				{
					this.dtKinmuJH.Rows[i]["有休残"] = "";
				}
			}
		}

		/// <summary>
		/// Writes only values above zero, so zero leaves the cell empty in both the grid and the
		/// printout. Hours use two decimals ("7.5" becomes "7.50"). Leave days show one decimal
		/// only when there is a fraction, so 1.5 gives "1.5" and 2.0 gives "2".
		/// </summary>
		private void setRowStatistData(dataStatistics statist, ref DataRow dr)
		{
			if (statist.hyoujunDay > 0)
			{
				dr["所定日数"] = statist.hyoujunDay.ToString();
			}
			if (statist.hyoujunHour > 0.0)
			{
				dr["所定時間"] = statist.hyoujunHour.ToString("0.00");
			}
			if (statist.jitudouDay > 0)
			{
				dr["勤務日数"] = statist.jitudouDay.ToString();
			}
			if (statist.jitudouHour > 0.0)
			{
				dr["実働時間"] = statist.jitudouHour.ToString("0.00");
			}
			if (statist.yukyuuDay > 0.0)
			{
				if (statist.yukyuuDay * 10.0 % 10.0 != 0.0)
				{
					dr["有休"] = statist.yukyuuDay.ToString("##0.0");
				}
				else
				{
					dr["有休"] = statist.yukyuuDay.ToString("##0");
				}
			}
			if (statist.daikyuuDay > 0.0)
			{
				if (statist.daikyuuDay * 10.0 % 10.0 != 0.0)
				{
					dr["代休"] = statist.daikyuuDay.ToString("##0.0");
				}
				else
				{
					dr["代休"] = statist.daikyuuDay.ToString("##0");
				}
			}
			if (statist.furikaeDay > 0.0)
			{
				if (statist.furikaeDay * 10.0 % 10.0 != 0.0)
				{
					dr["振休"] = statist.furikaeDay.ToString("##0.0");
				}
				else
				{
					dr["振休"] = statist.furikaeDay.ToString("##0");
				}
			}
			if (statist.kekkinDay > 0)
			{
				dr["欠勤"] = statist.kekkinDay.ToString("##0");
			}
			if (statist.tokkyuuDay > 0)
			{
				dr["特休"] = statist.tokkyuuDay.ToString("##0");
			}
			if (statist.kyuusyutuDay > 0)
			{
				dr["休出"] = statist.kyuusyutuDay.ToString("##0");
			}
			if (statist.soutaiDay > 0)
			{
				dr["早退"] = statist.soutaiDay.ToString("##0");
			}
			if (statist.tikokuDay > 0)
			{
				dr["遅刻"] = statist.tikokuDay.ToString("##0");
			}
			if (statist.gaisyutuDay > 0)
			{
				dr["外出"] = statist.gaisyutuDay.ToString("##0");
			}
			if (statist.zanTotal > 0.0)
			{
				dr["時間外"] = statist.zanTotal.ToString("0.00");
			}
			if (statist.sinyaTotal > 0.0)
			{
				dr["深夜"] = statist.sinyaTotal.ToString("0.00");
			}
			if (statist.soutyouzanTotal > 0.0)
			{
				dr["早朝"] = statist.soutyouzanTotal.ToString("0.00");
			}
			if (statist.restTotal > 0.0)
			{
				dr["休日労働"] = statist.restTotal.ToString("0.00");
			}
		}

		/// <summary>
		/// Returns 0 when parsing fails. An empty or DBNull cell, whose text is "", therefore
		/// counts as zero.
		/// </summary>
		private double doubleTryParse(string vle)
		{
			double result = 0.0;
			double.TryParse(vle, out result);
			return result;
		}

		private int IntTryParse(string vle)
		{
			int result = 0;
			int.TryParse(vle, out result);
			return result;
		}

		/// <summary>
		/// Counts visible columns among HEAD_TITLE only, so ID and name are left out. This count
		/// sets the printed table width and the portrait limit.
		/// </summary>
		private int getDisplayColumns()
		{
			int num = 0;
			for (int i = 0; i < this.HEAD_TITLE.Length; i++)
			{
				if (this.gMember.Columns[this.HEAD_TITLE[i]].Visible)
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Lists the visible columns sorted by DisplayIndex. Because of setGrid, rows 0 and 1 are
		/// ID and name, which pdoc_PrintPage draws in its two wide columns.
		/// </summary>
		private DataTable getDisplayColumnsIndex()
		{
			DataGridView dataGridView = this.gMember;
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

		/// <summary>
		/// Reads the binary option file under the application's "system" folder. If it loads as
		/// null, the current disOpt is kept. If the file is missing, visibility for the leave and
		/// time columns comes from kintai.KtDivOption and remaining leave is shown; the fixed and
		/// worked columns keep disOption's own defaults.
		/// </summary>
		private void readDisOption()
		{
			string fileName = this.appPath + this.disOptionFolder + this.disOptionFile;
			if (File.Exists(fileName))
			{
				disOption disOption = (disOption)CommonParts.LoadFromBinaryFile(fileName);
				if (disOption != null)
				{
					this.disOpt = disOption;
				}
			}
			else
			{
				this.disOpt.Kekkin = this.kintai.KtDivOption.Kekkin;
				this.disOpt.YuukyuuDay = this.kintai.KtDivOption.YuukyuuDay;
				this.disOpt.FurikaeDay = this.kintai.KtDivOption.FurikaeDay;
				this.disOpt.DaitaiDay = this.kintai.KtDivOption.DaitaiDay;
				this.disOpt.TokubetuDay = this.kintai.KtDivOption.TokubetuDay;
				this.disOpt.KyuusyutuDay = this.kintai.KtDivOption.KyuusyutuDay;
				this.disOpt.Soutai = this.kintai.KtDivOption.Soutai;
				this.disOpt.Tikoku = this.kintai.KtDivOption.Tikoku;
				this.disOpt.Siyou = this.kintai.KtDivOption.Siyou;
				this.disOpt.GaiTotal = this.kintai.KtDivOption.GaiTotal;
				this.disOpt.GaiSinya = this.kintai.KtDivOption.GaiSinya;
				this.disOpt.GaiSoutyou = this.kintai.KtDivOption.GaiSoutyou;
				this.disOpt.GaiRest = this.kintai.KtDivOption.GaiRest;
				this.disOpt.YuukyuuZan = true;
			}
		}

		private void writeDisOption()
		{
			string fileName = this.appPath + this.disOptionFolder + this.disOptionFile;
			CommonParts.SaveToBinaryFile(this.disOpt, fileName);
		}

		/// <summary>
		/// Draws one page per call. Going by their use, num and num2 are the page origin, num3 is
		/// the drop from title to table, num8 the header height, num9 the row height, and num10,
		/// num11 and num12 are the widths of the ID, name and each value column. The table width is
		/// num10 + num11 + num12 × visible value columns, so 11 columns give 78 + 125 + 517 = 720.
		/// </summary>
		private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				Font font2 = new Font("ＭＳ ゴシック", 6f);
				Font font3 = new Font("ＭＳ ゴシック", 7f);
				Font font4 = new Font("ＭＳ 明朝", 7f);
				Font font5 = new Font("ＭＳ ゴシック", 8f);
				Font font6 = new Font("ＭＳ ゴシック", 9f);
				Font font7 = new Font("ＭＳ 明朝", 9f);
				Pen pen = new Pen(Brushes.Black);
				int num = 55;
				int num2 = 55;
				int num3 = 30;
				int num4 = 1000;
				int num5 = 695;
				int num6 = 10;
				int num7 = 695;
				int num8 = 16;
				int num9 = 20;
				int num10 = 78;
				int num11 = 125;
				int num12 = 47;
				DataTable dataTable = this.dtKinmuJH.Copy();
				int num13 = 0;
				int num14 = 0;
				int num15 = 0;
				int num17 = 0;
				int displayColumns = this.getDisplayColumns();
				DataTable displayColumnsIndex = this.getDisplayColumnsIndex();
				// The last page holds only the remainder. For example, 70 rows at 31 per page put
				// (69 % 31) + 1 = 8 rows on page 3.
				if (this.lastPageNo == this.pageNo)
				{
					num13 = (dataTable.Rows.Count - 1) % this.MaxRow + 1;
				}
				else
				{
					num13 = this.MaxRow;
				}
				num14 = num10 + num11 + num12 * displayColumns;
				num15 = num9 * num13;
				// Portrait layout moves the page number and footer to positions that fit the
				// narrower, taller page.
				if (this.MaxRow == MaxRowTate)
				{
					num4 = 630;
					num5 = 980;
					num6 = 10;
					num7 = 980;
				}
				e.Graphics.DrawRectangle(pen, num, num2 + num3, num14, num8 + 2 + num15);
				e.Graphics.DrawLine(pen, new Point(num + num10, num2 + num3), new Point(num + num10, num2 + num8 + num3));
				e.Graphics.DrawLine(pen, new Point(num + num10 + num11, num2 + num3), new Point(num + num10 + num11, num2 + num8 + num3));
				for (int i = 1; i < displayColumns; i++)
				{
					e.Graphics.DrawLine(pen, new Point(num + num10 + num11 + num12 * i, num2 + num3), new Point(num + num10 + num11 + num12 * i, num2 + num8 + num3));
				}
				e.Graphics.DrawLine(pen, new Point(num + num10, num2 + num8 + 2 + num3), new Point(num + num10, num2 + num8 + 2 + num15 + num3));
				e.Graphics.DrawLine(pen, new Point(num + num10 + num11, num2 + num8 + 2 + num3), new Point(num + num10 + num11, num2 + num8 + 2 + num15 + num3));
				for (int i = 1; i < displayColumns; i++)
				{
					e.Graphics.DrawLine(pen, new Point(num + num10 + num11 + num12 * i, num2 + num8 + 2 + num3), new Point(num + num10 + num11 + num12 * i, num2 + num8 + 2 + num15 + num3));
				}
				e.Graphics.DrawLine(pen, new Point(num, num2 + num8 + num3), new Point(num + num14, num2 + num8 + num3));
				for (int j = 0; j < num13; j++)
				{
					e.Graphics.DrawLine(pen, new Point(num, num2 + num8 + 2 + num9 * j + num3), new Point(num + num14, num2 + num8 + 2 + num9 * j + num3));
				}
				// Outside "Pro" mode, and unless LOGO_NOT_DISP is set, a fixed banner is printed
				// at the bottom. Otherwise the licensee name from settings is printed, when there
				// is one.
				if (this.APP_MODE != "Pro" && !this.LOGO_NOT_DISP)
				{
					e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】", font6, Brushes.Black, new PointF((float)(num + num6), (float)(num2 + num7)));
				}
				else if (this.settei.Data.LicenceCompany != "")
				{
					e.Graphics.DrawString("[ " + this.settei.Data.LicenceCompany + " ]", font2, Brushes.Black, new PointF((float)(num + num6 - 5), (float)(num2 + num7)));
				}
				// The month text is drawn at the same point as the title but led by ideographic
				// spaces, which pushes it to the right of the title.
				e.Graphics.DrawString("\u3000\u3000\u3000\u3000\u3000\u3000\u3000    " + this.cmbYear.Text, font6, Brushes.Black, new PointF((float)(num + 5), (float)num2));
				e.Graphics.DrawString("勤務情報一覧表", font7, Brushes.Black, new PointF((float)(num + 5), (float)num2));
				e.Graphics.DrawString(displayColumnsIndex.Rows[0]["列名"].ToString(), font4, Brushes.Black, new PointF((float)(num + 22), (float)(num2 + num3 + 3)));
				e.Graphics.DrawString(displayColumnsIndex.Rows[1]["列名"].ToString(), font4, Brushes.Black, new PointF((float)(num + num10 + 44), (float)(num2 + num3 + 3)));
				num17 = 0;
				int count = displayColumnsIndex.Rows.Count;
				// Value headers start after the ID and name columns. They are nudged right by an
				// amount that depends on label length, so that shorter labels sit nearer the
				// middle of their column.
				for (int j = 2; j < count; j++)
				{
					int num18 = 0;
					string text = displayColumnsIndex.Rows[j]["列名"].ToString();
					switch (text.Length)
					{
					case 2:
						num18 = 13;
						break;
					case 3:
						num18 = 7;
						break;
					case 4:
						num18 = 3;
						break;
					case 5:
						num18 = 2;
						break;
					}
					e.Graphics.DrawString(text, font4, Brushes.Black, new PointF((float)(num + num10 + num11 + num18 + num12 * num17), (float)(num2 + num3 + 3)));
					num17++;
				}
				for (int k = 0; k < num13; k++)
				{
					// The table row is k + (pageNo − 1) × MaxRow. For example, row 0 of page 2
					// with 31 rows per page reads table row 31.
					e.Graphics.DrawString(PrintTool.getTyouhyoMeasureString(e.Graphics, num10, dataTable.Rows[k + (this.pageNo - 1) * this.MaxRow][displayColumnsIndex.Rows[0]["列名"].ToString()].ToString(), font5), font5, Brushes.Black, new PointF((float)(num + 2), (float)(num2 + num3 + num8 + num9 * k + 7)));
					e.Graphics.DrawString(PrintTool.getTyouhyoMeasureString(e.Graphics, num11, dataTable.Rows[k + (this.pageNo - 1) * this.MaxRow][displayColumnsIndex.Rows[1]["列名"].ToString()].ToString(), font5), font5, Brushes.Black, new PointF((float)(num + num10 + 2), (float)(num2 + num3 + num8 + num9 * k + 7)));
					num17 = 0;
					int count2 = displayColumnsIndex.Rows.Count;
					for (int j = 2; j < count2; j++)
					{
						string text2 = displayColumnsIndex.Rows[j]["列名"].ToString();
						string text3 = dataTable.Rows[k + (this.pageNo - 1) * this.MaxRow][text2].ToString();
						// k counts rows within the page, so on the printout the first
						// MASK_ROW_COUNT rows of every page stay unmasked.
						if (k >= this.MASK_ROW_COUNT && this.MASK)
						{
							text3 = "***";
						}
						// The value is shifted right by its text length so that short values
						// appear roughly centred in the fixed-width column.
						int num19 = 0;
						switch (text3.Length)
						{
						case 1:
							num19 = 20;
							break;
						case 2:
							num19 = 18;
							break;
						case 3:
							num19 = 16;
							break;
						case 4:
							num19 = 12;
							break;
						case 5:
							num19 = 10;
							break;
						case 6:
							num19 = 8;
							break;
						}
						e.Graphics.DrawString(text3, font3, Brushes.Black, new PointF((float)(num + num10 + num11 + 2 + num19 + num12 * num17), (float)(num2 + num3 + num8 + num9 * k + 7)));
						num17++;
					}
				}
				e.Graphics.DrawString(this.pageNo.ToString() + " / " + this.lastPageNo.ToString(), font3, Brushes.Black, new PointF((float)(num + num4), (float)(num2 + num5)));
				// Tells the print system whether another page follows. After the last page, pageNo
				// goes back to 1.
				if (this.pageNo >= this.lastPageNo)
				{
					e.HasMorePages = false;
					this.pageNo = 1;
				}
				else
				{
					e.HasMorePages = true;
					this.pageNo++;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。" + ex.Message);
			}
		}

		/// <summary>
		/// Opens the salary form for the month currently selected in cmbYear, passing on the range,
		/// mask and display flags.
		/// </summary>
		private void btnSalary_Click(object sender, EventArgs e)
		{
			try
			{
				FCollectSalary fCollectSalary = new FCollectSalary(this.WFile, this.settei, this.pattern, DateTime.Parse(this.cmbYear.Text).Year, DateTime.Parse(this.cmbYear.Text).Month, this.USE_START_DATE, this.USE_END_DATE);
				fCollectSalary.MAX_DATE = this.MAX_DATE;
				fCollectSalary.WARN_MSG_SEIGEN = this.WARN_MSG_SEIGEN;
				fCollectSalary.MASK = this.MASK;
				fCollectSalary.APP_MODE = this.APP_MODE;
				fCollectSalary.LOGO_NOT_DISP = this.LOGO_NOT_DISP;
				fCollectSalary.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message);
			}
		}

		/// <summary>
		/// The leave form works on the shared Yuukyu object. When it reports an update through
		/// updFlg, the grid is rebuilt so "有休残" reflects the change.
		/// </summary>
		private void btnYuukyu_Click(object sender, EventArgs e)
		{
			try
			{
				FCollectYuukyu fCollectYuukyu = new FCollectYuukyu(this.WFile, this.settei, this.pattern, this.Yuukyu, this.disOpt, this.USE_START_DATE, this.USE_END_DATE);
				fCollectYuukyu.MASK = this.MASK;
				fCollectYuukyu.APP_MODE = this.APP_MODE;
				fCollectYuukyu.ShowDialog();
				if (this.Yuukyu.updFlg)
				{
					this.gridCreate();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message);
			}
		}

		/// <summary>
		/// Disposes the designer-created components, such as the image lists, along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and connects the grid formatting and painting
		/// handlers, the toolbar click handlers, the Load handler and the FormClosed save handler.
		/// The close button, both separators and the sample colour text box are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FCollect));
			this.imageListPrint = new ImageList(this.components);
			this.gMember = new DataGridView();
			this.imageListYmd = new ImageList(this.components);
			this.label1 = new Label();
			this.tstripMenu = new ToolStrip();
			this.tBtnToMonth = new ToolStripButton();
			this.btnBeforeMonth = new ToolStripButton();
			this.cmbYear = new ToolStripComboBox();
			this.btnNextMonth = new ToolStripButton();
			this.btnClose = new ToolStripButton();
			this.btnCsvOut = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.btnPrintTate = new ToolStripButton();
			this.btnPrintYoko = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnSalary = new ToolStripButton();
			this.btnYuukyu = new ToolStripButton();
			this.btnOption = new ToolStripButton();
			this.textBox1 = new TextBox();
			this.txtTestColor = new TextBox();
			((ISupportInitialize)this.gMember).BeginInit();
			this.tstripMenu.SuspendLayout();
			base.SuspendLayout();
			this.imageListPrint.ImageStream = (ImageListStreamer)resources.GetObject("imageListPrint.ImageStream");
			this.imageListPrint.TransparentColor = Color.Transparent;
			this.imageListPrint.Images.SetKeyName(0, "printerTate.ico");
			this.imageListPrint.Images.SetKeyName(1, "printerYoko.ico");
			this.imageListPrint.Images.SetKeyName(2, "out1.ico");
			this.gMember.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gMember.BackgroundColor = Color.White;
			this.gMember.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gMember.Location = new Point(13, 43);
			this.gMember.Name = "gMember";
			this.gMember.RowHeadersWidth = 51;
			this.gMember.RowTemplate.Height = 21;
			this.gMember.Size = new Size(1490, 813);
			this.gMember.TabIndex = 3;
			this.gMember.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gMember_CellFormatting);
			this.gMember.CellPainting += new DataGridViewCellPaintingEventHandler(this.gMember_CellPainting);
			this.imageListYmd.ImageStream = (ImageListStreamer)resources.GetObject("imageListYmd.ImageStream");
			this.imageListYmd.TransparentColor = Color.Transparent;
			this.imageListYmd.Images.SetKeyName(0, "");
			this.imageListYmd.Images.SetKeyName(1, "");
			this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label1.ForeColor = Color.DimGray;
			this.label1.Location = new Point(10, 864);
			this.label1.Name = "label1";
			this.label1.Size = new Size(387, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "当画面は「社員ID＋社員名」ごとに集計されています。";
			this.tstripMenu.AutoSize = false;
			this.tstripMenu.GripStyle = ToolStripGripStyle.Hidden;
			this.tstripMenu.ImageScalingSize = new Size(20, 20);
			this.tstripMenu.Items.AddRange(new ToolStripItem[]
			{
				this.tBtnToMonth,
				this.btnBeforeMonth,
				this.cmbYear,
				this.btnNextMonth,
				this.btnClose,
				this.btnCsvOut,
				this.toolStripSeparator3,
				this.btnPrintTate,
				this.btnPrintYoko,
				this.toolStripSeparator1,
				this.btnSalary,
				this.btnYuukyu,
				this.btnOption
			});
			this.tstripMenu.Location = new Point(0, 0);
			this.tstripMenu.Name = "tstripMenu";
			this.tstripMenu.Size = new Size(1518, 36);
			this.tstripMenu.TabIndex = 0;
			this.tstripMenu.Text = "toolStrip1";
			this.tBtnToMonth.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tBtnToMonth.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.tBtnToMonth.Image = (Image)resources.GetObject("tBtnToMonth.Image");
			this.tBtnToMonth.ImageTransparentColor = Color.Magenta;
			this.tBtnToMonth.Margin = new Padding(200, 1, 0, 2);
			this.tBtnToMonth.Name = "tBtnToMonth";
			this.tBtnToMonth.Size = new Size(42, 33);
			this.tBtnToMonth.Text = "今月";
			this.tBtnToMonth.ToolTipText = "今月に移動";
			this.tBtnToMonth.Click += new EventHandler(this.tBtnToMonth_Click);
			this.btnBeforeMonth.BackColor = Color.Transparent;
			this.btnBeforeMonth.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnBeforeMonth.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnBeforeMonth.ForeColor = Color.White;
			this.btnBeforeMonth.Image = (Image)resources.GetObject("btnBeforeMonth.Image");
			this.btnBeforeMonth.ImageTransparentColor = Color.Magenta;
			this.btnBeforeMonth.Margin = new Padding(160, 1, 0, 2);
			this.btnBeforeMonth.Name = "btnBeforeMonth";
			this.btnBeforeMonth.Size = new Size(29, 33);
			this.btnBeforeMonth.Text = "<<";
			this.btnBeforeMonth.ToolTipText = "前月";
			this.btnBeforeMonth.Click += new EventHandler(this.tBtnBeforeMonth_Click);
			this.cmbYear.AutoSize = false;
			this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbYear.Font = new Font("メイリオ", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.cmbYear.Name = "cmbYear";
			this.cmbYear.Size = new Size(160, 33);
			this.cmbYear.SelectedIndexChanged += new EventHandler(this.cmbYear_SelectedIndexChanged);
			this.btnNextMonth.BackColor = Color.Transparent;
			this.btnNextMonth.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnNextMonth.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnNextMonth.ForeColor = Color.White;
			this.btnNextMonth.Image = (Image)resources.GetObject("btnNextMonth.Image");
			this.btnNextMonth.ImageTransparentColor = Color.Magenta;
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.Size = new Size(29, 33);
			this.btnNextMonth.Text = ">>";
			this.btnNextMonth.ToolTipText = "翌月";
			this.btnNextMonth.Click += new EventHandler(this.tBtnNextMonth_Click);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
			this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnClose.ImageTransparentColor = Color.Magenta;
			this.btnClose.Margin = new Padding(5, 1, 5, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(76, 33);
			this.btnClose.Text = "閉じる";
			this.btnClose.Visible = false;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.btnCsvOut.Alignment = ToolStripItemAlignment.Right;
			this.btnCsvOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnCsvOut.Image = (Image)resources.GetObject("btnCsvOut.Image");
			this.btnCsvOut.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCsvOut.ImageTransparentColor = Color.Magenta;
			this.btnCsvOut.Margin = new Padding(10, 1, 10, 2);
			this.btnCsvOut.Name = "btnCsvOut";
			this.btnCsvOut.Size = new Size(29, 33);
			this.btnCsvOut.Text = "CSV出力";
			this.btnCsvOut.ToolTipText = "CSV出力";
			this.btnCsvOut.Click += new EventHandler(this.btnCsvOut_Click);
			this.toolStripSeparator3.Alignment = ToolStripItemAlignment.Right;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 36);
			this.toolStripSeparator3.Visible = false;
			this.btnPrintTate.Alignment = ToolStripItemAlignment.Right;
			this.btnPrintTate.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnPrintTate.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnPrintTate.Image = (Image)resources.GetObject("btnPrintTate.Image");
			this.btnPrintTate.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPrintTate.ImageTransparentColor = Color.Magenta;
			this.btnPrintTate.Margin = new Padding(3, 3, 7, 3);
			this.btnPrintTate.Name = "btnPrintTate";
			this.btnPrintTate.Size = new Size(29, 30);
			this.btnPrintTate.Text = "タテ印刷";
			this.btnPrintTate.ToolTipText = "タテ印刷";
			this.btnPrintTate.Click += new EventHandler(this.btnPrintTate_Click);
			this.btnPrintYoko.Alignment = ToolStripItemAlignment.Right;
			this.btnPrintYoko.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnPrintYoko.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnPrintYoko.Image = (Image)resources.GetObject("btnPrintYoko.Image");
			this.btnPrintYoko.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPrintYoko.ImageTransparentColor = Color.Magenta;
			this.btnPrintYoko.Margin = new Padding(10, 1, 0, 2);
			this.btnPrintYoko.Name = "btnPrintYoko";
			this.btnPrintYoko.Size = new Size(29, 33);
			this.btnPrintYoko.Text = "ヨコ印刷";
			this.btnPrintYoko.ToolTipText = "ヨコ印刷";
			this.btnPrintYoko.Click += new EventHandler(this.btnPrint_Click);
			this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 36);
			this.toolStripSeparator1.Visible = false;
			this.btnSalary.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnSalary.Image = (Image)resources.GetObject("btnSalary.Image");
			this.btnSalary.ImageTransparentColor = Color.Magenta;
			this.btnSalary.Margin = new Padding(40, 1, 7, 2);
			this.btnSalary.Name = "btnSalary";
			this.btnSalary.Size = new Size(151, 33);
			this.btnSalary.Text = " 割増ピックアップ";
			this.btnSalary.ToolTipText = " 割増ピックアップ";
			this.btnSalary.Click += new EventHandler(this.btnSalary_Click);
			this.btnYuukyu.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnYuukyu.ImageTransparentColor = Color.Magenta;
			this.btnYuukyu.Margin = new Padding(50, 1, 0, 2);
			this.btnYuukyu.Name = "btnYuukyu";
			this.btnYuukyu.Size = new Size(70, 33);
			this.btnYuukyu.Text = "有休登録";
			this.btnYuukyu.ToolTipText = "有給休暇管理";
			this.btnYuukyu.Click += new EventHandler(this.btnYuukyu_Click);
			this.btnOption.Font = new Font("メイリオ", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnOption.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnOption.ImageTransparentColor = Color.Magenta;
			this.btnOption.Margin = new Padding(20, 1, 5, 2);
			this.btnOption.Name = "btnOption";
			this.btnOption.Size = new Size(112, 33);
			this.btnOption.Text = "表示オプション";
			this.btnOption.ToolTipText = "表示項目の選択";
			this.btnOption.Click += new EventHandler(this.btnOption_Click);
			this.textBox1.Location = new Point(297, 405);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(100, 22);
			this.textBox1.TabIndex = 0;
			this.txtTestColor.BackColor = Color.FromArgb(241, 144, 114);
			this.txtTestColor.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtTestColor.ForeColor = Color.White;
			this.txtTestColor.Location = new Point(13, 43);
			this.txtTestColor.Name = "txtTestColor";
			this.txtTestColor.Size = new Size(1164, 30);
			this.txtTestColor.TabIndex = 4;
			this.txtTestColor.Text = "色確認のためのサンプルテキスト";
			this.txtTestColor.Visible = false;
			this.AllowDrop = true;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(1518, 893);
			base.Controls.Add(this.txtTestColor);
			base.Controls.Add(this.gMember);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.tstripMenu);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "FCollect";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "勤怠管理";
			base.FormClosed += new FormClosedEventHandler(this.Fmain_FormClosed);
			base.Load += new EventHandler(this.Col_Load);
			((ISupportInitialize)this.gMember).EndInit();
			this.tstripMenu.ResumeLayout(false);
			this.tstripMenu.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
