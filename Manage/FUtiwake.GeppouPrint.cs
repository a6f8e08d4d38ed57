/*
 * Prints, exports to CSV and handles mouse input for the per-project monthly hours grid gGekkanPro
 * on the FUtiwake form, and supplies lookups used elsewhere on the form. The print framework calls
 * pdoc_PrintPage once per page. It draws a fixed-coordinate table of employee rows and day
 * columns, and it reads and advances the shared fields pageNo, lastPageNo and MaxRowYoko. Grid row
 * 0 is skipped when printing, summing and showing the context menu, so data rows start at grid
 * index 1. The remaining helpers read the current project, process and member selections, and they
 * sum hours from dtProjNameList and dsMonthlyTable through DataTable.Select filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pattern;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Common;
using Datas;
using Print;
using Microsoft.VisualBasic;

namespace Manage
{
	//=========================================================
	//プロジェクト月報
	//機能説明　：　月報をExcel出力する。
	//作　成　日：　2008/02/01
	//=========================================================
	public partial class FUtiwake : Form
	{
		#region　プロジェクト月報印刷処理
		/// <summary>
		/// Draws one page using absolute coordinates from the origin (sx, sy). The name column is
		/// 125 wide, the total column is 40 wide and each day column is 28 wide. The header is two
		/// 19-high rows plus a 2-unit gap, and each data row is 20 high. Any exception is caught
		/// and shown in a message box with code 03-02, and that page stops drawing.
		/// </summary>
		private void pdoc_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try {
				DataGridView dg = gGekkanPro;
				//線種
				Font font1 = new System.Drawing.Font("ＭＳ ゴシック",5);
				Font font2 = new System.Drawing.Font("ＭＳ ゴシック",6);
				Font font2m = new System.Drawing.Font("ＭＳ 明朝",6);
				Font font3 = new System.Drawing.Font("ＭＳ ゴシック",7);
				Font font3m = new System.Drawing.Font("ＭＳ 明朝",7);
				Font font4 = new System.Drawing.Font("ＭＳ ゴシック",8);
				Font font5 = new System.Drawing.Font("ＭＳ ゴシック",9);
				Font font6 = new System.Drawing.Font("ＭＳ 明朝",10);
				Pen p1 = new Pen(Brushes.Black);
				Pen p2 = new Pen(Brushes.Black);
				p2.DashStyle = DashStyle.Dash;
				
				// sx and sy are the top-left origin of every element; productX and productY offset
				// the project-name title box from that origin.
				int sx = 55;
				int sy = 55;
				int productX = 0;
                int productY = 31;
				
				//そのページに表示するレコードの件数を取得
				//最終ページの時は
				int pageRowCount = 0;
				// The last page prints only the remainder. For example, with MaxRowYoko 20 and
				// RowCount 46 (45 data rows), (46-2)%20+1 gives 5. With RowCount 1, C# gives -1%20
				// = -1, so the result is 0 rows.
				if (this.lastPageNo == this.pageNo) {
					if (dg.RowCount == 0) {
						pageRowCount = 0;
					} else {
						pageRowCount = ((dg.RowCount - 1 - 1) % MaxRowYoko) + 1;
					}
				} else {
					pageRowCount = MaxRowYoko;
				}
				
				int w = 0;
				int columns = 0; 
				columns = dg.ColumnCount;
				// The width assumes grid columns 0 and 1 are name and total, and every later
				// column is one day. For example, 33 columns gives 125+40+28*31 = 1033.
				w = 125 + 40 + 28 * (columns - 2);
				int rowH = 0;
				rowH = 20 * pageRowCount;
				
				// The frame spans both 19-high header rows, the 2-unit gap and 20 per data row. It
				// starts 80 below sy to leave room for the title block above it.
				e.Graphics.DrawRectangle(p1, sx, (sy + 80), w, (19 * 2 + 2 + rowH));
				
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125, sy + 80), new System.Drawing.Point(sx + 125, sy + 19 * 2 + 80));
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125, sy + 80), new System.Drawing.Point(sx + 125, sy + 19 * 2 + 80));
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40, sy + 80), new System.Drawing.Point(sx + 125 + 40, sy + 19 * 2 + 80));
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40, sy + 19 * 2 + 2 + 80), new System.Drawing.Point(sx + 125 + 40, sy + 19 * 2 + 2 + rowH + 80));
				// A second line one unit to the left doubles the rule between the total column and
				// the first day column, in both the header and the body.
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40 - 1, sy + 80), new System.Drawing.Point(sx + 125 + 40 - 1, sy + 19 * 2 + 80));
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40 - 1, sy + 19 * 2 + 2 + 80), new System.Drawing.Point(sx + 125 + 40 - 1, sy + 19 * 2 + 2 + rowH + 80));
				for (int i = 1; i < columns - 1; i++) {
					e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40 + 28 * i, sy + 80), new System.Drawing.Point(sx + 125 + 40 + 28 * i, sy + 19 * 2 + 80));
				}
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125, sy + 19 * 2 + 2 + 80), new System.Drawing.Point(sx + 125, sy + 19 * 2 + 2 + rowH + 80));
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125, sy + 19 * 2 + 2 + 80), new System.Drawing.Point(sx + 125, sy + 19 * 2 + 2 + rowH + 80));
				for (int i = 1; i < columns - 1; i++) {
					e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40 + 28 * i, sy + 19 * 2 + 2 + 80), new System.Drawing.Point(sx + 125 + 40 + 28 * i, sy + 19 * 2 + 2 + rowH + 80));
				}
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx, sy + 19 * 2 + 80), new System.Drawing.Point(sx + w, sy + 19 * 2 + 80));
				
				// This line splits only the day area of the header into a day-number row above and
				// a weekday row below. The name and total header cells stay one tall cell.
				e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + 125 + 40, sy + 19 + 80), new System.Drawing.Point(sx + w, sy + 19 + 80));
				
				// The i=0 line falls at the top of the data area, just below the 2-unit gap, so
				// the header bottom gets a double rule.
				for (int i = 0; i < pageRowCount; i++) {
					e.Graphics.DrawLine(p1, new System.Drawing.Point(sx, sy + 19 * 2 + 2 + 20 * i + 80), new System.Drawing.Point(sx + w, sy + 19 * 2 + 2 + 20 * i + 80));
				}

				//タイトル部分の罫線
				e.Graphics.DrawRectangle(p1, sx + productX, sy + productY, 430, 40);
                e.Graphics.DrawLine(p1, new System.Drawing.Point(sx + productX, sy + productY + 15), new System.Drawing.Point(sx + productX + 430, sy + productY + 15));

				// A fixed banner is printed unless the mode is "Pro" or LOGO_NOT_DISP is set. In
				// either of those cases, the licence company name is printed in brackets if it is
				// not empty.
				if ( APP_MODE != "Pro" && ! LOGO_NOT_DISP ) {
                    e.Graphics.DrawString("【工数管理＆勤怠管理ソフト TEAM POTENTIAL (C)renvotia ファクトリー】", font5, Brushes.Black, new Point(sx + 10, sy + 695));
                }else if (clpmSettei.Data.LicenceCompany != "")
                {
                    e.Graphics.DrawString("[ " + clpmSettei.Data.LicenceCompany + " ]", font2, Brushes.Black, new Point(sx + 10 - 5, sy + 695));
                }

				//月
				string monthStr = this.dtpGeppouStartDate.Value.ToString("yyyy年 M月");
				// The leading full-width and half-width spaces push the month to the right of
				// TAB_GEPPOU, which is drawn at almost the same point.
				e.Graphics.DrawString("　　　　　　　  　　" + monthStr, font5, Brushes.Black, new Point(sx + 5, sy + 2));
				//集計月報
				e.Graphics.DrawString(TAB_GEPPOU, font6, Brushes.Black, new Point(sx + 5, sy + 0));
				
				e.Graphics.DrawString("プロジェクト名", font3m, Brushes.Black, new Point(sx + productX + 3, sy + productY + 3));
				e.Graphics.DrawString(getCurrentProjectName(), font3m, Brushes.Black, new Point(sx + productX + 3, sy + productY + 3 + 20));

				//合計
				if (this.pageNo == 1) {
					string LastColValue = "0";
					double LastColValueVal = 0;
					int i = 0;
					for (i = 1; i < dg.Rows.Count; i++) {
						double lcValVal = 0;
						double.TryParse(dg["計", i].Value.ToString(), out lcValVal);
						LastColValueVal = LastColValueVal + lcValVal;
					}
					LastColValue = LastColValueVal.ToString();
					
			
					string lastValstr = "合計：" + LastColValue + " H";
					// The measured width sets the length of the underline drawn under the total
					// text.
					SizeF lastValSize = e.Graphics.MeasureString(lastValstr, font3);
					e.Graphics.DrawString(lastValstr, font3, Brushes.Black, new Point(sx + 450, sy + 50 + 3));
                    e.Graphics.DrawLine(p1, sx + 450, sy + 50 + 15, sx + 450 + lastValSize.Width + 2, sy + 50 + 15);
				}

				//印刷日時
				string printDay = "印刷日時：" + System.DateTime.Now.ToString("yyyy/M/d H:mm");
				// The timestamp is the moment each page is rendered, not when the grid data was
				// loaded.
				e.Graphics.DrawString(printDay, font3, Brushes.Black, new Point(sx + 910, sy));
				
				


				//表の枠と列見出し
				string colHeader0Str = dg.Columns[0].HeaderText.ToString();
				// Header text is placed at the column's left edge plus the offset that
				// PrintTool.getCenterDisplay returns for the given cell width.
				e.Graphics.DrawString(colHeader0Str, font3m, Brushes.Black, new Point(sx + PrintTool.getCenterDisplay(e.Graphics, font3m, 125, colHeader0Str), sy + 80 + 19 + 4));
				e.Graphics.DrawString(dg.Columns[1].HeaderText.ToString(), font3m, Brushes.Black, new Point(sx + 125 + PrintTool.getCenterDisplay(e.Graphics, font3m, 40, dg.Columns[1].HeaderText.ToString()), sy + 80 + 19 + 4));
				int j = 0;
				// Day columns start at grid column 2. Each column Name must parse with
				// DateTime.Parse, or the catch ends the page. j counts day columns from 0 to give
				// their x positions.
				for (int i = 2; i < columns; i++) {
					DateTime cDate = DateTime.Parse(dg.Columns[i].Name);
					string dayStr = cDate.Day.ToString();
					e.Graphics.DrawString(dayStr, font3m, Brushes.Black, new Point(sx + 125 + 40 + 28 * j + PrintTool.getCenterDisplay(e.Graphics, font3m, 28, dayStr), sy + 80 + 4));
				
					System.DayOfWeek indexOfWeek = cDate.DayOfWeek;
					string week = "";
					switch (indexOfWeek) {
						case DayOfWeek.Monday:
							week = "月";
							break;
						case DayOfWeek.Tuesday:
							week = "火";
							break;
						case DayOfWeek.Wednesday:
							week = "水";
							break;
						case DayOfWeek.Thursday:
							week = "木";
							break;
						case DayOfWeek.Friday:
							week = "金";
							break;
						case DayOfWeek.Saturday:
							week = "土";
							break;
						case DayOfWeek.Sunday:
							week = "日";
							break;
					}
					e.Graphics.DrawString(week, font3m, Brushes.Black, new Point(sx + 125 + 40 + 28 * j + PrintTool.getCenterDisplay(e.Graphics, font3m, 28, week), sy + 80 + 19 + 4));
			
					//対象日を所定外とするか
					//時刻マスタに設定されている休日判定を行う
					DateTime date = DateTime.Parse(dg.Columns[i].Name);
                    // The "会社カレンダ" time master entry for the date decides the holiday mark. When
                    // chkHoliday is set, a 16x16 circle is drawn in that day's weekday cell; a
                    // null entry draws nothing.
                    Pattern.timeTable selectTimetable = clsPatListAction.getTimeMasterJoho(this.clpmPattern.Data,this.clpmPattern ,date, "会社カレンダ");
					if(!(selectTimetable == null)) {
						if (selectTimetable.chkHoliday) {
							e.Graphics.DrawEllipse(p1, sx + 125 + 40 + 28 * j + 5, sy + 80 + 19 + 1, 16, 16);
						}
					}
				
					j = j + 1;
				}
			
				//表の枠と列見出し以下の各データ行
				for (int rowCnt = 0; rowCnt < pageRowCount; rowCnt++) {
                    e.Graphics.DrawString(PrintTool.getTyouhyoMeasureString(e.Graphics, 125, dg["社員名", rowCnt + (this.pageNo - 1) * MaxRowYoko + 1].Value.ToString(),font4), font4, Brushes.Black, new Point(sx + 2, sy + 80 + 19 * 2 + 20 * rowCnt + 7));
					string gokei = dg["計", rowCnt + (this.pageNo - 1) * MaxRowYoko + 1].Value.ToString();
					e.Graphics.DrawString(gokei, font3, Brushes.Black, new Point(sx + 125 + PrintTool.getCenterDisplay(e.Graphics, font3, 40, gokei), sy + 80 + 19 * 2 + 20 * rowCnt + 7));
					j = 0;
					for (int i = 2; i < columns; i++) {
						// FormattedValue is used so the grid's own display formatting is what gets
						// printed.
						string cellStr = dg[i, rowCnt + (this.pageNo - 1) * MaxRowYoko + 1].FormattedValue.ToString();

                        int copyNum = cellStr.Length;

                        int copyPos = 0;
                        // Five-character cell texts are drawn one unit further left than the
                        // centring offset alone would place them.
                        if (copyNum == 5)
                        {
                            copyPos = 1;
                        }
                        e.Graphics.DrawString(cellStr, font3, Brushes.Black, new Point(sx + 125 + 40 + 28 * j + PrintTool.getCenterDisplay(e.Graphics, font3, 28, cellStr) - copyPos, sy + 80 + 19 * 2 + 20 * rowCnt + 7));
						j = j + 1;
					}
				}
				
				//ページ
				e.Graphics.DrawString(this.pageNo + " / " + this.lastPageNo, font3, Brushes.Black, new System.Drawing.Point(sx + 1000, sy + 695));
				//次へ
				if (this.pageNo >= this.lastPageNo) {
					e.HasMorePages = false;
					this.pageNo = 1;
				} else {
					e.HasMorePages = true;
					this.pageNo = this.pageNo + 1;
				}
			} catch (Exception ex) {
				MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";03-02");
			}
		}
		#endregion

		/// <summary>
		/// Exports the whole grid to a CSV file chosen by the user. An empty grid returns at once,
		/// and cancelling the dialog writes nothing. The suggested name combines the month (yyyyMM)
		/// and the project name, passed through CommonParts.getUsedFileName. Errors appear as a
		/// warning with code 03-03.
		/// </summary>
		private void btnCsvOutGeppou_Click(object sender, System.EventArgs e)
		{
			DataGridView dg = this.gGekkanPro;
			try {
				if (dg.RowCount == 0) {
					return;
				}
				
				string outCsv = null;

				//ファイル名にできない文字の置き換え
				//ファイル名として利用できない文字だけを置き換えている
				string usedFileName = CommonParts.getUsedFileName(this.dtpGeppouStartDate.Value.ToString("yyyyMM") + "_" + this.getCurrentProjectName() + ".csv");

				SaveFileDialog sfg = new SaveFileDialog();
				sfg.FileName = "プロジェクト月報_" + usedFileName;
				//上書き確認
				sfg.OverwritePrompt = true;
				sfg.Title = "出力先ファイルパス設定";
				sfg.Filter = "*.csv" + "|" + "*.csv";
				sfg.FilterIndex = 1;
				sfg.RestoreDirectory = true;
		    	if (sfg.ShowDialog() == DialogResult.OK) {
					outCsv = sfg.FileName;
					//出力
					CommonParts.csvOut(dg, outCsv, 0);
					MessageBox.Show("出力が完了しました。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} catch (Exception ex) {
				MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";03-03", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void gGekkanPro_MouseDown(object sender, MouseEventArgs e)
		{
			DataGridView dg = (DataGridView) sender;
			try {
				//クリックされた場所のDataGridViewのHitTestInfoを取得する
				DataGridView.HitTestInfo hit = dg.HitTest(e.X, e.Y);
				
				// The menu is cleared on every press, so it is attached only when this right-click
				// hits a cell with row and column both above 0.
				dg.ContextMenuStrip = null;
				//マウスの右ボタンが押されているか確認
				if ((e.Button == System.Windows.Forms.MouseButtons.Right && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)) {
					if (hit.RowIndex > 0 && hit.ColumnIndex > 0) {//計、合計は除く
						//コンテキストメニューを表示
						dg.ContextMenuStrip = mnuItem;
					}
					//クリックされたセルをカレントセルにする
                    dg.Focus();
					// Any right-click on a cell, including row 0 or column 0, moves the current
					// cell and selection there, even when no menu is attached.
					dg.CurrentCell = dg[hit.ColumnIndex, hit.RowIndex];
                    dg[hit.ColumnIndex, hit.RowIndex].Selected = true;

				}
			} catch (Exception ex) {
				MessageBox.Show("予期せぬエラーが発生しました。;" + ex.Message + ";05-11");
			}
		}

		private void gGekkanPro_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header and row-header double-clicks report index -1 and are ignored.
			if (e.ColumnIndex < 0 || e.RowIndex < 0) {
				return;
			}

            displaySimpleData();

		}

		//月報の年月指定のコンボボックスで選択されているプロジェクトを取得
		private string getCurrentProjectName()
		{
			// Returns the selected value of cmbProj as text. The print title, the grand-total page
			// and the CSV file name all use it.
			return this.cmbProj.SelectedValue.ToString();
		}

		/// <summary>
		/// Returns 実績累計 from the first dtProjNameList row whose project name matches. The name is
		/// escaped with CommonParts.Esc before it goes into the filter literal. Returns 0 when no
		/// row matches or the value is not numeric.
		/// </summary>
		private double getProjectJissekiKousuu(string proj) {
			string rowFilter = null;
			double jissekiKousuu = 0;

			rowFilter = "プロジェクト名 = '" + CommonParts.Esc(proj) + "'";
			DataRow[] selectProRows = this.dtProjNameList.Select(rowFilter);
			//見つかった時
			if (selectProRows.Length != 0) {
				double.TryParse(selectProRows[0]["実績累計"].ToString(), out jissekiKousuu);
			}
			return jissekiKousuu;
		}

		//選択中の工程名を取得
		private string getCurrentKoutei() {
			// Returns null when no cell is current or the current row is 0; otherwise it returns
			// the COL_KOUTEI text of the current row.
			string retStr = null;
			
			if (!(this.gUtiwakeKoutei.CurrentCell == null)) {
				if (this.gUtiwakeKoutei.CurrentCell.RowIndex != 0) {
					retStr = gUtiwakeKoutei[COL_KOUTEI, this.gUtiwakeKoutei.CurrentCell.RowIndex].Value.ToString();
				}
			}

			return retStr;
		}

		//選択中の社員IDを取得
		private string getCurrentMemberID() {
			// Same rule as getCurrentKoutei, reading the 社員ＩＤ column of gUtiwakeTantou.
			string retStr = null;

			if (!(this.gUtiwakeTantou.CurrentCell == null)) {
				if (this.gUtiwakeTantou.CurrentCell.RowIndex != 0) {
					retStr = gUtiwakeTantou["社員ＩＤ", this.gUtiwakeTantou.CurrentCell.RowIndex].Value.ToString();
				}
			}

			return retStr;
		}

		/// <summary>
		/// 指定したプロジェクト名の指定月の月合計を取得する
		/// </summary>
		/// <param name="pjnm">プロジェクト名</param>
		/// <param name="yyyy">西暦4桁</param>
		/// <param name="mm">月</param>
		/// <returns></returns>
		private double getMonthlyKousuu(string pjnm, string yyyy, string mm) {
			// Only the first row matching project, year and month is read. A missing row or a
			// non-numeric value gives 0.
			double retKousuu = 0;

			string searchStr = "プロジェクト名 = '" + CommonParts.Esc(pjnm) + "' AND 年 = '" + yyyy + "' AND 月 = '" + mm + "'";
			DataRow[] searchedRow = this.dsMonthlyTable.Tables[0].Select(searchStr);
			if (searchedRow.Length != 0) {
				double.TryParse(searchedRow[0][COL_KOUSUU].ToString(), out retKousuu);
			}

			return retKousuu;
		}

		/// <summary>
		/// 指定したプロジェクト名の指定年の年合計を取得する
		/// </summary>
		/// <param name="pjnm">プロジェクト名</param>
		/// <param name="yyyy">西暦4桁</param>
		/// <returns></returns>
		private double getYearlyKousuu(string pjnm, string yyyy) {
			// Adds COL_KOUSUU from every row matching the project and year. Each value that fails
			// to parse adds 0, because TryParse outputs 0 on failure.
			double retKousuu = 0;
			double totKousuu = 0;

			string searchStr = "プロジェクト名 = '" + CommonParts.Esc(pjnm) + "' AND 年 = '" + yyyy + "'";
			DataRow[] searchedRow = this.dsMonthlyTable.Tables[0].Select(searchStr);
			if (searchedRow.Length != 0) {
				//1レコード
				for (int i = 0; i < searchedRow.Length; i++) {
					double.TryParse(searchedRow[i][COL_KOUSUU].ToString(), out retKousuu);
					//結果に加算
					totKousuu = totKousuu + retKousuu;
				}
			}

			return totKousuu;
		}

		/// <summary>
		/// 2日間(時刻を含まない)の月間の差を計算
		/// 何月何日でも1ヶ月と計算される
		/// </summary>
		/// <param name="newDate"></param>
		/// <param name="oldDate"></param>
		/// <returns></returns>
		private long getMonthDiff(DateTime newDate, DateTime oldDate) {
			// DateDiff counts month boundaries from newDate to oldDate, and 1 is added to that
			// count. For example, newDate Jan 31 and oldDate Feb 1 give 1+1 = 2, and two dates in
			// the same month give 1.
			return DateAndTime.DateDiff(DateInterval.Month, newDate, oldDate, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + 1;
		}

		/// <summary>
		/// グリッドフォーカス時
		/// </summary>
		private void FUtiwake_Activated(object sender, EventArgs e)
		{
			// Repaints the year and month grids each time the form becomes active again.
			gUtiwakeYear.Refresh();
			gUtiwakeMonth.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not during finalization,
			// and the base Form always runs its own cleanup.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
