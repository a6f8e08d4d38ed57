/*
 * Draws selection guides over a DataGridView by adding thin Label controls on top of it rather
 * than painting on the grid. Two title bars mark the current row and column. setTitleLine places
 * them on one cell, dragStart records an anchor, and changeTitleLineA or changeTitleLineB stretch
 * them between that anchor and the current cell. A two-layer frame, made of a 3-pixel outer
 * outline and a 1-pixel inner one, outlines either one cell (setSelectLine) or the bounding range
 * of tagged rows, tagged columns and selected cells (changeSelectLineBySelect). Fixed rows and
 * columns clip what is drawn, and dispMode records whether the frame was last shown or hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Pattern;

namespace Pattern {
	public class setCrossLine {

		/// <summary>
		/// Set by dragStart and cleared by dragEnd; while true, setTitleLine can collapse the
		/// horizontal title bar to zero size instead of sizing it to the cell.
		/// </summary>
		public bool dragFlg = false;

		/// <summary>表題線色</summary>
		public Color TitleLineColor {
			get {
				return titleLineColor;
			}
			// Setting this only stores the color; setDefaultLine applies it to the two title bars.
			set {
				titleLineColor = value;
			}
		}
		/// <summary>指定範囲線色</summary>
		public Color SelectLineInColor {
			get {
				return selectLineInColor;
			}
			set {
				// Stored only; setSelectLineColor applies it to the inner frame labels.
				selectLineInColor = value;
			}
		}
		/// <summary>指定範囲周辺線色</summary>
		public Color SelectLineOutColor {
			get {
				return selectLineOutColor;
			}
			set {
				// Stored only; setSelectLineColor applies it to the outer frame labels.
				selectLineOutColor = value;
			}
		}
		/// <summary>
		/// Fixed-row limit for the title bars; setTitleLine overwrites it from its koteirow
		/// argument and shows the vertical bar only for rows at or beyond it.
		/// </summary>
		public int TitleKoteiRow = 0;
		/// <summary>表題固定列(0～)</summary>
		public int TitleKoteiCol = 0;
		/// <summary>固定行(0～) 表題線のみ適用</summary>
		public int KoteiRow = 0;
		/// <summary>固定列(0～) 表題線のみ適用</summary>
		public int KoteiCol = 0;
		/// <summary>
		/// Grid that owns every label, so all label positions are in the grid's client coordinates,
		/// the same space GetCellDisplayRectangle returns.
		/// </summary>
		private DataGridView grid;
		/// <summary>
		/// Vertical 3-pixel title bar drawn just left of colMarkStartPoint, spanning the current
		/// row or the dragged row range.
		/// </summary>
		private Label lblRowSelectRight = new Label();
		/// <summary>
		/// Horizontal 3-pixel title bar drawn along the bottom of the column header, spanning the
		/// current column or the dragged column range.
		/// </summary>
		private Label lblColumnSelectBottom = new Label();
		// 表題線
		private Label lblCellSelectTop = new Label();
		private Label lblCellSelectBottom = new Label();
		private Label lblCellSelectLeft = new Label();
		private Label lblCellSelectRight = new Label();
		// パラメータ
		private Color titleLineColor = Color.FromArgb(64, 128, 128);
		private Color selectLineInColor = Color.White;
		private Color selectLineOutColor = Color.Gray;
		/// <summary>
		/// Thickness in pixels of the outer frame's side and top/bottom labels; the inner frame is
		/// always 1 pixel.
		/// </summary>
		private int lineWidth = 3;
		private int lineHeight = 3;
		/// <summary>
		/// Frame state: starts at 3 and stays 3 through hides until the frame is first shown; every
		/// show or redraw sets 1, and later hides set 2.
		/// </summary>
		public int dispMode = 3;
		/// <summary>
		/// dispMode の比較値。SELECT：表示中（マウス移動で追従）、RESIZE：表示中（列幅変更で引き直す）
		/// </summary>
		public static class DispMode {
			public const int SELECT = 1;
			public const int RESIZE = 1;
		}
		/// <summary>
		/// Drag anchor cell recorded by dragStart; -1 until then.
		/// </summary>
		private int iniRow = -1;
		private int iniCol = -1;
		/// <summary>
		/// Last cell framed by setSelectLine; written only there.
		/// </summary>
		private int curRow = -1;
		private int curCol = -1;
		/// <summary>
		/// The constructor puts one rectangleLabel in each list and every method uses the last
		/// entry, so there is a single outer frame and a single inner frame.
		/// </summary>
		private List<rectangleLabel> rectangleLabelOutList = new List<rectangleLabel>();
		private List<rectangleLabel> rectangleLabelInList = new List<rectangleLabel>();

		/// <summary>
		/// Adds the labels as child controls of the grid so they float above its cells. Controls
		/// added earlier sit higher in the z-order, so the title bars cover the frame and the inner
		/// frame labels cover the outer ones. Both frames start hidden, and because dispMode is
		/// still 3 that hide leaves it at 3.
		/// </summary>
		public setCrossLine(DataGridView g) {
			grid = g;
			// 表題線
			grid.Controls.Add(lblRowSelectRight);
			grid.Controls.Add(lblColumnSelectBottom);
			// Colors and hides the two title bars before they are first positioned.
			setDefaultLine();
			// 指定範囲線
			rectangleLabel recLabelOut = new rectangleLabel(selectLineOutColor);
			rectangleLabelOutList.Add(recLabelOut);
			// The inner frame starts white whatever selectLineInColor holds; setSelectLineColor
			// applies the configured colors.
			rectangleLabel recLabelIn = new rectangleLabel(Color.White);
			rectangleLabelInList.Add(recLabelIn);
			grid.Controls.Add(recLabelIn.lblTop);
			grid.Controls.Add(recLabelIn.lblBottom);
			grid.Controls.Add(recLabelIn.lblLeft);
			grid.Controls.Add(recLabelIn.lblRight);
			grid.Controls.Add(recLabelOut.lblTop);
			grid.Controls.Add(recLabelOut.lblBottom);
			grid.Controls.Add(recLabelOut.lblLeft);
			grid.Controls.Add(recLabelOut.lblRight);
			switchSelectLine(false, recLabelIn, recLabelOut);
		}

		#region 表題線定義

		/// <summary>
		/// 表題線消去
		/// </summary>
		public void disposeTitleLine() {
			// Detaches the two title bars from the grid's controls; nothing in this class adds
			// them back.
			grid.Controls.Remove(lblRowSelectRight);
			grid.Controls.Remove(lblColumnSelectBottom);
		}

		/// <summary>
		/// 表題線ドラッグ開始
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		public void dragStart(int row, int col) {
			// The anchor is one end of the span that changeTitleLineA/B stretch the bars over, and
			// setTitleLine also tests it while dragging.
			iniRow = row; iniCol = col;
			dragFlg = true;
		}
		/// <summary>
		/// 表題線ドラッグ終了
		/// </summary>
		public void dragEnd() {
			dragFlg = false;
		}

		/// <summary>
		/// 表題線設定
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <param name="koteirow"></param>
		/// <param name="koteicol"></param>
		/// <param name="colMarkStartPoint"></param>
		/// <param name="colMarkWidth"></param>
		public void setTitleLine(int row, int col, int koteirow, int koteicol, int colMarkStartPoint, int colMarkWidth) {
			//=======================================================
			// 表題線定義
			//=======================================================
			TitleKoteiRow = koteirow;
			TitleKoteiCol = koteicol;
			// Display rectangle including the cell's border area; for a cell that is not displayed
			// this is empty, so the bars get zero size.
			Rectangle recCell = grid.GetCellDisplayRectangle(col, row, true);
			int width = recCell.Width;
			int height = recCell.Height;
			int x = recCell.X;
			int y = recCell.Y;
			// Both bars are hidden first, then each is shown only when the cell lies at or beyond
			// the fixed column or row. For example, with TitleKoteiCol 2 a cell in column 1 leaves
			// the column bar hidden.
			lblColumnSelectBottom.Visible = false;
			lblRowSelectRight.Visible = false;
			if (col >= TitleKoteiCol) {
				lblColumnSelectBottom.Visible = true;
			}
			if (row >= TitleKoteiRow) {
				lblRowSelectRight.Visible = true;
			}
			// (下バー)
			lblRowSelectRight.Size = new Size(3, height);	// 縦線
			// The vertical bar fills the 3 pixels just left of colMarkStartPoint and takes the
			// cell's top and height.
			lblRowSelectRight.Location = new Point(colMarkStartPoint - 3, y);
			lblRowSelectRight.Refresh();

			lblColumnSelectBottom.Size = new Size(width, 3);	// 横線
			// Placed 4 pixels above the header height so the 3-pixel bar lies on the header's
			// lower edge.
			lblColumnSelectBottom.Location = new Point(x, grid.ColumnHeadersHeight - 4);
			lblColumnSelectBottom.Refresh();
			// (上バー)
			if (dragFlg) {
				if (col >= TitleKoteiCol || iniCol >= TitleKoteiCol) {
					if (row >= TitleKoteiRow || iniRow >= TitleKoteiRow) {
						lblColumnSelectBottom.Size = new Size(0, 0);
						lblColumnSelectBottom.Visible = true;
					}
				}
			}
		}

		/// <summary>
		/// 表題線再設定(インタラクティブ)
		/// </summary>
		public void changeTitleLineA(
			int row, int col, int koteiX, int koteiY, int colMarkStartPoint, int colMarkWidth) {
			//=======================================================
			// 行列のどちらかにドラッグしているときは何もしない
			//=======================================================
			if (iniRow == row && iniCol == col) {
				// Nothing is redrawn while the current cell is still the anchor cell, so the bars
				// keep their last size and position.
				return;
			}
			//=======================================================
			// 表題線を表示する
			//=======================================================
			Rectangle recCellIni = grid.GetCellDisplayRectangle(iniCol, iniRow, true);
			// Cell in the current column on the anchor row; it is the vertical reference when the
			// anchor row lies above koteiY.
			Rectangle recCellCurCol = grid.GetCellDisplayRectangle(col, iniRow, true);
			Rectangle recCell = grid.GetCellDisplayRectangle(col, row, true);
			// koteiX and koteiY are the pixel edges of the fixed area; below, both spans are
			// clipped to start at or after them.
			int iWidth = 0;
			int iHeight = 0;
			int iX = 0;
			int iY = 0;
			// ***************************
			// X座標(横長線)
			// ***************************
			if (recCellIni.X >= koteiX) {
				// フレーム上部固定の表内
				if (recCell.X < recCellIni.X) {
					// Dragging left: the span runs from the current cell's left edge to the
					// anchor's right edge. For example, koteiX 120, anchor 200–280 and current
					// 150–190 give iX 150 and iWidth 130.
					iX = recCell.X;
					if (iX < koteiX) {
						iX = koteiX;
					}
					iWidth = recCellIni.Right - iX;
				}
				else {
					iX = recCellIni.X;
					if (iX < koteiX) {
						iX = koteiX;
					}
					iWidth = recCell.Right - iX;
				}
			}
			else {
				// フレーム上部固定の固定の左外
				if (iniCol < col) {
					// Anchor left of the fixed edge, or scrolled out so its X is 0, and dragging
					// right: the span runs from the fixed edge to the current cell's right.
					iX = koteiX;
					iWidth = recCell.Right - iX;
				}
				else {
					if (recCell.X < koteiX) {
						iX = koteiX;
					}
					else {
						iX = recCell.X;
					}
					// Dragging left from an anchor outside the scrolling area: the span runs from
					// the current cell, clamped to koteiX, to the grid's full width.
					iWidth = grid.Width - iX;
				}
			}
			// An anchor inside the fixed title columns overrides the result above. The bar starts
			// at koteiX and has zero width while the current cell is also left of that edge.
			if (iniCol < TitleKoteiCol) {
				iX = koteiX;
				if (recCell.X < koteiX) {
					iWidth = 0;
				}
				else {
					iWidth = recCell.Right - iX;
				}
			}
			// ***************************
			// Y座標(縦長線)
			// ***************************
			if (recCellIni.Y >= koteiY) {
				// フレーム左部固定の表内
				if (recCell.Y < recCellIni.Y) {
					// Vertical span mirrors the horizontal one with rows. It runs from the upper
					// of the anchor and current cell to the lower one's bottom, clamped to koteiY.
					iY = recCell.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCellIni.Bottom - iY;
				}
				else {
					iY = recCellIni.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCell.Bottom - iY;
				}
			}
			else {
				// フレーム左部固定の左外
				if (recCell.Y < recCellCurCol.Y) {
					// Anchor row above the fixed edge: the anchor row's cell in the current column
					// replaces the anchor cell as the other end.
					iY = recCell.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCellCurCol.Bottom - iY;
				}
				else {
					iY = recCellCurCol.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCell.Bottom - iY;
				}
			}
			// (下バー)
			lblRowSelectRight.Size = new Size(3, iHeight);	// 縦線
			// The vertical bar keeps its fixed x just left of colMarkStartPoint; only its y and
			// height follow the drag.
			lblRowSelectRight.Location = new Point(colMarkStartPoint - 3, iY);
			lblRowSelectRight.Refresh();

			lblColumnSelectBottom.Size = new Size(iWidth, 3);	// 横線
			// The horizontal bar stays on the header's bottom edge; only its x and width follow
			// the drag.
			lblColumnSelectBottom.Location = new Point(iX, grid.ColumnHeadersHeight - 4);
			lblColumnSelectBottom.Refresh();
		}

		/// <summary>
		/// Same as changeTitleLineA except in the two branches where the anchor lies outside the
		/// scrolling area. Horizontally it spans between the anchor column and the current cell,
		/// both measured on the current row. Vertically it runs from the current row to the grid's
		/// height when dragging up, or from koteiY down to the current row otherwise.
		/// </summary>
		public void changeTitleLineB(
			int row, int col, int koteiX, int koteiY, int colMarkStartPoint, int colMarkWidth) {
			//=======================================================
			// 行列のどちらかにドラッグしているときは何もしない
			//=======================================================
			if (iniRow == row && iniCol == col) {
				return;
			}
			//=======================================================
			// 表題線を表示する
			//=======================================================
			Rectangle recCellIni = grid.GetCellDisplayRectangle(iniCol, iniRow, true);
			// Anchor column on the current row; its X and Right replace koteiX and grid.Width from
			// changeTitleLineA when the anchor lies left of the fixed edge.
			Rectangle recCellCurRow = grid.GetCellDisplayRectangle(iniCol, row, true);
			Rectangle recCellCurCol = grid.GetCellDisplayRectangle(col, iniRow, true);
			Rectangle recCell = grid.GetCellDisplayRectangle(col, row, true);
			int iWidth = 0;
			int iHeight = 0;
			int iX = 0;
			int iY = 0;
			// ***************************
			// X座標(横長線)
			// ***************************
			if (recCellIni.X >= koteiX) {
				// フレーム上部固定の表内
				if (recCell.X < recCellIni.X) {
					iX = recCell.X;
					if (iX < koteiX) {
						iX = koteiX;
					}
					iWidth = recCellIni.Right - iX;
				}
				else {
					iX = recCellIni.X;
					if (iX < koteiX) {
						iX = koteiX;
					}
					iWidth = recCell.Right - iX;
				}
			}
			else {
				// フレーム上部固定の固定の左外
				if (iniCol < col) {
					iX = recCellCurRow.X;
					iWidth = recCell.Right - iX;
				}
				else {
					if (recCell.X < koteiX) {
						iX = koteiX;
					}
					else {
						iX = recCell.X;
					}
					iWidth = recCellCurRow.Right - iX;
				}
			}
			if (iniCol < TitleKoteiCol) {
				iX = koteiX;
				if (recCell.X < koteiX) {
					iWidth = 0;
				}
				else {
					iWidth = recCell.Right - iX;
				}
			}
			// ***************************
			// Y座標(縦長線)
			// ***************************
			if (recCellIni.Y >= koteiY) {
				// フレーム左部固定の表内
				if (recCell.Y < recCellIni.Y) {
					iY = recCell.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCellIni.Bottom - iY;
				}
				else {
					iY = recCellIni.Y;
					if (iY < koteiY) {
						iY = koteiY;
					}
					iHeight = recCell.Bottom - iY;
				}
			}
			else {
				// フレーム左部固定の左外
				if (row < iniRow) {
					// Dragging up from an anchor above the fixed edge: the span goes from the
					// current row to the grid's full height.
					iY = recCell.Y;
					iHeight = grid.Height - iY;
				}
				else {
					// Dragging down: the span starts at the fixed edge.
					iY = koteiY;
					iHeight = recCell.Bottom - iY;
				}
			}

			// (下バー)
			lblRowSelectRight.Size = new Size(3, iHeight);	// 縦線
			lblRowSelectRight.Location = new Point(colMarkStartPoint - 3, iY);
			lblRowSelectRight.Refresh();

			lblColumnSelectBottom.Size = new Size(iWidth, 3);	// 横線
			lblColumnSelectBottom.Location = new Point(iX, grid.ColumnHeadersHeight - 4);
			lblColumnSelectBottom.Refresh();
		}
		/// <summary>
		/// Hides both title bars without resetting their size or position.
		/// </summary>
		public void delTitleLine() {
			// (下バー)
			lblRowSelectRight.Visible = false;
			lblColumnSelectBottom.Visible = false;
		}
		/// <summary>
		/// Reapplies titleLineColor and leaves both bars hidden, so a changed TitleLineColor shows
		/// only after this runs again.
		/// </summary>
		public void setDefaultLine() {
			//=======================================================
			// 表題線初期化
			//=======================================================
			setColor(lblRowSelectRight);
			setColor(lblColumnSelectBottom);
			delTitleLine();
		}
		private void setColor(Label lbl) {
			//=======================================================
			// ラベルの色設定
			//=======================================================
			lbl.BackColor = titleLineColor;
		}
		#endregion 表題線

		#region 指定範囲線定義

		/// <summary>
		/// 指定範囲線:設定(定義済のサイズ)
		/// </summary>
		/// <param name="row">選択行</param>
		/// <param name="col">選択列</param>
		public void setSelectLine(int row, int col) {

			// Cells in the fixed rows or columns get no frame, and the current frame is left as it
			// was.
			if (row < KoteiRow) {
				return;
			}
			if (col < KoteiCol) {
				return;
			}

			//=======================================================
			// 指定範囲線の初期化
			//=======================================================
			rectangleLabel recLabelOut = rectangleLabelOutList[rectangleLabelOutList.Count - 1];
			rectangleLabel recLabelIn = rectangleLabelInList[rectangleLabelInList.Count - 1];
			// Shows all eight labels before they are sized, which also sets dispMode to 1.
			switchSelectLine(true, recLabelIn, recLabelOut);
			//=======================================================
			// 表示セル範囲の取得
			//=======================================================
			Rectangle recCell = grid.GetCellDisplayRectangle(col, row, true);
			curRow = row;
			curCol = col;
			//=======================================================
			// 指定範囲線:外
			//=======================================================
			int iWidth = recCell.Width;
			int iHeight = recCell.Height;
			int iX = recCell.X;
			int iY = recCell.Y - 1;
			recLabelOut.lblTop.Size = new Size(iWidth + 1, lineHeight);
			recLabelOut.lblTop.Location = new Point(iX - 2, iY);
			recLabelOut.lblTop.Refresh();
			recLabelOut.lblBottom.Size = new Size(iWidth + 1, lineHeight);
			recLabelOut.lblBottom.Location = new Point(iX - 2, iY + iHeight - 1);
			recLabelOut.lblBottom.Refresh();
			recLabelOut.lblLeft.Size = new Size(lineWidth, iHeight + 1);
			recLabelOut.lblLeft.Location = new Point(iX - 2, iY);
			recLabelOut.lblLeft.Refresh();
			recLabelOut.lblRight.Size = new Size(lineWidth, iHeight + 1);
			recLabelOut.lblRight.Location = new Point(iX + iWidth - 3, iY);
			recLabelOut.lblRight.Refresh();
			//=======================================================
			// 指定範囲線:内
			//=======================================================
			recLabelIn.lblTop.Size = new Size(iWidth - 1, 1);
			recLabelIn.lblTop.Location = new Point(iX - 1, iY + 1);
			recLabelIn.lblTop.Refresh();
			recLabelIn.lblBottom.Size = new Size(iWidth, 1);
			recLabelIn.lblBottom.Location = new Point(iX - 1, iY + iHeight);
			recLabelIn.lblBottom.Refresh();
			recLabelIn.lblLeft.Size = new Size(1, iHeight - 1);
			recLabelIn.lblLeft.Location = new Point(iX - 1, iY + 1);
			recLabelIn.lblLeft.Refresh();
			recLabelIn.lblRight.Size = new Size(1, iHeight - 1);
			recLabelIn.lblRight.Location = new Point(iX + iWidth - 2, iY + 1);
			recLabelIn.lblRight.Refresh();
		}

		/// <summary>
		/// 指定範囲線の座標取得
		/// </summary>
		/// <param name="style"></param>
		public void changeSelectLineBySelect(int style) {

			// Stays false on every early return and on an exception, so the finally block hides
			// the frame in those cases.
			bool disp = false;
			try {
				rectangleLabel recLabelOut = rectangleLabelOutList[rectangleLabelOutList.Count - 1];
				rectangleLabel recLabelIn = rectangleLabelInList[rectangleLabelInList.Count - 1];
				// ***************************
				// 変数の定義
				// ***************************
				int iRowMin = int.MaxValue;
				int iColMin = int.MaxValue;
				int iRowMax = 0;
				int iColMax = 0;
				// ***************************
				// 行と列の選択で、最小最大を設定
				// ***************************
				int rCnt = grid.Rows.Count;
				// A row with any Tag marks the whole row. The first such row sets the column range
				// to 0 through the last visible column.
				for (int i = KoteiRow; i < rCnt; i++) {	// 行のタグで判定
					if (grid.Rows[i].Tag != null) {
						if (iRowMin > i) {
							iRowMin = i;
							iColMin = 0;
							iColMax = getDispLastCellCol();
						}
						if (iRowMax < i) {
							iRowMax = i;
						}
					}
				}
				int cCnt = grid.Columns.Count;
				// A column whose Tag reads "1" marks the whole column, setting the row range to
				// KoteiRow through the last visible row.
				for (int i = KoteiCol; i < cCnt; i++) {	// 列名のタグで判定
					if (grid.Columns[i].Tag != null &&
						grid.Columns[i].Tag.ToString() == "1") {
						if (iColMin > i) {
							iColMin = i;
							iRowMin = KoteiRow;
							iRowMax = getDispLastCellRow();
						}
						if (iColMax < i) {
							iColMax = i;
						}
					}
				}
				// A non-null Tag on a column's cell in row 0 marks that column the same way; rCnt
				// is checked first so an empty grid is not indexed.
				for (int i = KoteiCol; i < cCnt; i++) {	// 先頭行のセルのタグで判定
					if (rCnt > 0 && grid[i, 0].Tag != null) {
						if (iColMin > i) {
							iColMin = i;
							iRowMin = KoteiRow;
							iRowMax = getDispLastCellRow();
						}
						if (iColMax < i) {
							iColMax = i;
						}
					}
				}
				// 行または列の選択データが終了
				int selCnt = grid.SelectedCells.Count;
				// With no selected cells nothing is drawn, even if rows or columns were tagged,
				// and the finally block hides the frame.
				if (selCnt == 0) {
					return;
				}
				// ***************************************
				// セルの選択で、最小最大を設定
				// ***************************************
				for (int i = 0; i < selCnt; i++) {
					// Only visible selected cells widen the bounds.
					if (grid.SelectedCells[i].Visible) {
						if (grid.SelectedCells[i].RowIndex < iRowMin) {
							iRowMin = grid.SelectedCells[i].RowIndex;
						}
						if (grid.SelectedCells[i].ColumnIndex < iColMin) {
							iColMin = grid.SelectedCells[i].ColumnIndex;
						}
						if (grid.SelectedCells[i].RowIndex > iRowMax) {
							iRowMax = grid.SelectedCells[i].RowIndex;
						}
						if (grid.SelectedCells[i].ColumnIndex > iColMax) {
							iColMax = grid.SelectedCells[i].ColumnIndex;
						}
					}
				}
				// 最大最小が固定行/列の範囲外の場合、描画対象なしの為終了
				if (iRowMin < KoteiRow && iRowMax < KoteiRow) {
					return;
				}
				if (iColMin < KoteiCol && iColMax < KoteiCol) {
					return;
				}
				// 最大最小が固定行・列の範囲にかかっている場合、最小を固定行・列に合わせる
				if (iRowMin < KoteiRow && iRowMax >= KoteiRow) {
					iRowMin = KoteiRow;
				}
				if (iColMin < KoteiCol && iColMax >= KoteiCol) {
					iColMin = KoteiCol;
				}
				// ***************************
				// 行と列の値から、描画座標を取得
				// ***************************
				int pattern = 0;
				int iX = 0;
				int iY = 0;
				int iMaxX = 0;
				int iMaxY = 0;
				// style 1 uses the A variant, which works from the first displayed column; any
				// other value uses B, which works from the first displayed row.
				if (style == 1) {
					pattern = getPatternA(iRowMin, iColMin, iRowMax, iColMax, out iX, out iY, out iMaxX, out iMaxY);
				}
				else {
					pattern = getPatternB(iRowMin, iColMin, iRowMax, iColMax, out iX, out iY, out iMaxX, out iMaxY);
				}
				// Width and height are the distances between the top-left and bottom-right corners
				// returned by the pattern method.
				int iWidth = iMaxX - iX;
				int iHeight = iMaxY - iY;
				//=======================================================
				// 指定範囲線を表示する
				//=======================================================
				if (style == 1) {
					// y is passed one pixel higher, matching setSelectLine, which also starts one
					// pixel above the cell's top.
					dispSelectLineA(recLabelOut, recLabelIn, pattern, iX, iY - 1, iWidth, iHeight);
				}
				else {
					dispSelectLineB(recLabelOut, recLabelIn, pattern, iX, iY - 1, iWidth, iHeight);
				}
				disp = true;
				return;
			}
			catch (Exception e) {
				// Any exception is reported in a message box, and the finally block then hides the
				// frame.
				MessageBox.Show(e.Message);
				return;
			}
			finally {
				if (!disp) {
					clearSelectLine();
				}
			}
		}
		/// <summary>
		/// 指定範囲線の消去
		/// </summary>
		public void clearSelectLine() {
			// Hides both frames; dispMode becomes 2 unless it is still 3.
			rectangleLabel recLabelOut = rectangleLabelOutList[rectangleLabelOutList.Count - 1];
			rectangleLabel recLabelIn = rectangleLabelInList[rectangleLabelInList.Count - 1];
			switchSelectLine(false, recLabelOut, recLabelIn);
		}

		/// <summary>指定範囲線の枠表示</summary>
		/// <param name="pattern">クリックした位置により、指定範囲線の表示パターンが異なる。(1:LR、2:R、3:L、4:無し)</param>
		private void dispSelectLineA(
			rectangleLabel recLabelOut,
			rectangleLabel recLabelIn,
			int pattern,
			int x, int y, int width, int height) {
			//=======================================================
			// 指定範囲線の初期化
			//=======================================================
			switchSelectLine(false, recLabelOut, recLabelIn);
			//=======================================================
			// 指定範囲線の表示
			//=======================================================
			if (pattern != 5) {
				// Everything is hidden first, then sides are shown by pattern. Every pattern
				// except 5 gets top and bottom, 1 and 3 add the left side, and 1 and 2 add the
				// right side. So pattern 4 shows only top and bottom, and pattern 5 shows nothing.
				recLabelOut.lblTop.Size = new Size(width + 1, lineHeight);
				recLabelOut.lblTop.Location = new Point(x - 2, y);
				recLabelOut.lblTop.Visible = true;
				recLabelOut.lblTop.Refresh();
				recLabelIn.lblTop.Size = new Size(width - 1, 1);
				recLabelIn.lblTop.Location = new Point(x - 1, y + 1);
				recLabelIn.lblTop.Visible = true;
				recLabelIn.lblTop.Refresh();
				// The outer bottom line is one pixel wider than the outer top line.
				recLabelOut.lblBottom.Size = new Size(width + 2, lineHeight);
				recLabelOut.lblBottom.Location = new Point(x - 2, y + height - 1);
				recLabelOut.lblBottom.Visible = true;
				recLabelOut.lblBottom.Refresh();
				recLabelIn.lblBottom.Size = new Size(width, 1);
				recLabelIn.lblBottom.Location = new Point(x - 1, y + height);
				recLabelIn.lblBottom.Visible = true;
				recLabelIn.lblBottom.Refresh();
			}
			if (pattern == 1 || pattern == 3) {
				recLabelOut.lblLeft.Size = new Size(lineWidth, height + 1);
				recLabelOut.lblLeft.Location = new Point(x - 2, y);
				recLabelOut.lblLeft.Visible = true;
				recLabelOut.lblLeft.Refresh();
				recLabelIn.lblLeft.Size = new Size(1, height - 1);
				recLabelIn.lblLeft.Location = new Point(x - 1, y + 1);
				recLabelIn.lblLeft.Visible = true;
				recLabelIn.lblLeft.Refresh();
			}
			if (pattern == 1 || pattern == 2) {
				recLabelOut.lblRight.Size = new Size(lineWidth, height + 1);
				recLabelOut.lblRight.Location = new Point(x + width - 3, y);
				recLabelOut.lblRight.Visible = true;
				recLabelOut.lblRight.Refresh();
				recLabelIn.lblRight.Size = new Size(1, height - 1);
				recLabelIn.lblRight.Location = new Point(x + width - 2, y + 1);
				recLabelIn.lblRight.Visible = true;
				recLabelIn.lblRight.Refresh();
			}
			// Set to 1 for every pattern, including 5, when no label is visible.
			dispMode = 1;
		}
		/// <summary>指定範囲線の枠表示</summary>
		/// <param name="pattern">クリックした位置により、指定範囲線の表示パターンが異なる。(1:TB、2:B、3:T、4:無し)</param>
		private void dispSelectLineB(
			rectangleLabel recLabelOut,
			rectangleLabel recLabelIn,
			int pattern,
			int x, int y, int width, int height) {
			//=======================================================
			// 指定範囲線の初期化
			//=======================================================
			switchSelectLine(false, recLabelOut, recLabelIn);
			//=======================================================
			// 指定範囲線の表示
			//=======================================================
			if (pattern != 5) {
				// Transposed form of dispSelectLineA: every pattern except 5 gets the left and
				// right sides, 1 and 3 add the top, and 1 and 2 add the bottom.
				recLabelOut.lblLeft.Size = new Size(lineWidth, height + 1);
				recLabelOut.lblLeft.Location = new Point(x - 2, y);
				recLabelOut.lblLeft.Visible = true;
				recLabelOut.lblLeft.Refresh();
				recLabelIn.lblLeft.Size = new Size(1, height - 1);
				recLabelIn.lblLeft.Location = new Point(x - 1, y + 1);
				recLabelIn.lblLeft.Visible = true;
				recLabelIn.lblLeft.Refresh();
				recLabelOut.lblRight.Size = new Size(lineWidth, height + 1);
				recLabelOut.lblRight.Location = new Point(x + width - 3, y);
				recLabelOut.lblRight.Visible = true;
				recLabelOut.lblRight.Refresh();
				recLabelIn.lblRight.Size = new Size(1, height - 1);
				recLabelIn.lblRight.Location = new Point(x + width - 2, y + 1);
				recLabelIn.lblRight.Visible = true;
				recLabelIn.lblRight.Refresh();
			}
			if (pattern == 1 || pattern == 3) {
				recLabelOut.lblTop.Size = new Size(width + 1, lineHeight);
				recLabelOut.lblTop.Location = new Point(x - 2, y);
				recLabelOut.lblTop.Visible = true;
				recLabelOut.lblTop.Refresh();
				recLabelIn.lblTop.Size = new Size(width - 1, 1);
				recLabelIn.lblTop.Location = new Point(x - 1, y + 1);
				recLabelIn.lblTop.Visible = true;
				recLabelIn.lblTop.Refresh();
			}
			if (pattern == 1 || pattern == 2) {
				recLabelOut.lblBottom.Size = new Size(width + 2, lineHeight);
				recLabelOut.lblBottom.Location = new Point(x - 2, y + height - 1);
				recLabelOut.lblBottom.Visible = true;
				recLabelOut.lblBottom.Refresh();
				recLabelIn.lblBottom.Size = new Size(width, 1);
				recLabelIn.lblBottom.Location = new Point(x - 1, y + height);
				recLabelIn.lblBottom.Visible = true;
				recLabelIn.lblBottom.Refresh();
			}
			dispMode = 1;
		}

		/// <summary>
		/// 指定範囲線の表示非表示
		/// </summary>
		/// <param name="recLabelOut">外ラベル</param>
		/// <param name="recLabelIn">内ラベル</param>
		private void switchSelectLine(bool disp, rectangleLabel recLabelOut, rectangleLabel recLabelIn) {
			//=======================================================
			// 外
			//=======================================================
			recLabelOut.lblTop.Visible = disp;
			recLabelOut.lblBottom.Visible = disp;
			recLabelOut.lblLeft.Visible = disp;
			recLabelOut.lblRight.Visible = disp;
			//=======================================================
			// 内
			//=======================================================
			recLabelIn.lblTop.Visible = disp;
			recLabelIn.lblBottom.Visible = disp;
			recLabelIn.lblLeft.Visible = disp;
			recLabelIn.lblRight.Visible = disp;
			// Every label gets the same visibility, so the order in which the two frames are
			// passed does not change the result.
			if (disp) {
				dispMode = 1;
			}
			else {
				// Hiding leaves dispMode at 3 if nothing has been shown yet; otherwise it becomes
				// 2.
				if (dispMode != 3) {
					dispMode = 2;
				}
			}
		}
		/// <summary>
		/// 指定範囲線の座標A取得
		/// </summary>
		/// <returns>選択のセルの位置(完全固定行・(H表示列))</returns>
		private int getPatternA(
			int iniRow, int iniCol, int curRow, int curCol, out int leftTopX, out int leftTopY, out int rightBottomX, out int rightBottomY) {
			// Returns the frame's top-left and bottom-right pixel corners for a row and column
			// range, plus a side pattern for dispSelectLineA. The arguments are range bounds, and
			// they are sorted below in case they arrive reversed.
			int ret = 0;
			leftTopX = 0;
			leftTopY = 0;
			rightBottomX = 0;
			rightBottomY = 0;
			// 左上・右下
			int rStart = 0;
			int cStart = 0;
			int rEnd = 0;
			int cEnd = 0;
			// First displayed column; its cell gives a row's Y when the range's start or end cell
			// is scrolled off.
			int cDisp = getDispCellCol();
			if (iniRow < curRow) {
				rStart = iniRow;
				rEnd = curRow;
			}
			else {
				rStart = curRow;
				rEnd = iniRow;
			}
			if (iniCol < curCol) {
				cStart = iniCol;
				cEnd = curCol;
			}
			else {
				cStart = curCol;
				cEnd = iniCol;
			}
			// 取得セルの範囲取得
			Rectangle recCellIni = grid.GetCellDisplayRectangle(cStart, rStart, true);
			Rectangle recCellEnd = grid.GetCellDisplayRectangle(cEnd, rEnd, true);
			// 左上のセルの列が固定列以上にある
			bool inSideCol = false;
			bool inSideRow = false;
			// Start cell shown, meaning its display X is above 0: if it is at or past the fixed
			// columns it becomes the corner and its left side counts as inside. Otherwise the
			// corner moves to the first non-fixed column on that row.
			if (recCellIni.X > 0) {
				if (KoteiCol <= cStart) {
					inSideCol = true;
					leftTopX = recCellIni.X;
					leftTopY = recCellIni.Y;
				}
				else {
					inSideCol = false;
					Rectangle recCell = grid.GetCellDisplayRectangle(KoteiCol, rStart, true);
					leftTopX = recCell.X;
					leftTopY = recCell.Y;
				}
			}
			else {
				// Start cell not shown: the corner's X is the right edge of the last fixed column,
				// or the row-header width when there are no fixed columns, and the left side is
				// not drawn.
				inSideCol = false;
				if (KoteiCol == 0) {
					Rectangle recCell = grid.GetCellDisplayRectangle(cDisp, rStart, true);
					leftTopX = grid.RowHeadersWidth;
					leftTopY = recCell.Y;
				}
				else {
					Rectangle recCell = grid.GetCellDisplayRectangle(KoteiCol - 1, rStart, true);
					leftTopX = recCell.Right;
					leftTopY = recCell.Y;
				}
			}
			// 右下のセルの行が固定行以上にある
			if (recCellEnd.Right > 0 && leftTopY > 0) {
				inSideRow = true;
				Rectangle recCell = grid.GetCellDisplayRectangle(cEnd, rEnd, true);
				rightBottomX = recCell.Right;
				rightBottomY = recCell.Bottom;
			}
			else {
				inSideRow = false;
				Rectangle recCell = grid.GetCellDisplayRectangle(cDisp, rEnd, true);
				rightBottomX = grid.Right;
				rightBottomY = recCell.Bottom;
			}
			// Patterns: 1 has both sides inside, 2 lacks the left side, 3 lacks the right side, 4
			// lacks both while the first displayed column lies within the range, and 5 lacks both
			// otherwise. For example, a start column scrolled out of view with the end cell shown
			// gives 2, so top, bottom and right are drawn.
			if (inSideCol && inSideRow) {
				//=======================================================
				// 全表示パターン
				//=======================================================
				ret = 1;
			}
			else if (!inSideCol && inSideRow) {
				//=======================================================
				// 左部固定線を表示しないパターン
				//=======================================================
				ret = 2;
			}
			else if (inSideCol && !inSideRow) {
				//=======================================================
				// 行固定線を表示しないパターン
				//=======================================================
				ret = 3;
			}
			else if (cDisp <= cEnd && cDisp >= cStart) {
				//=======================================================
				// 線表示無しパターン
				//=======================================================
				ret = 4;
			}
			else {
				//=======================================================
				// 指定範囲線、検査用単一線パターン(絞込み、正順は行結果用、逆順は列結果用)
				//=======================================================
				ret = 5;
			}
			return ret;
		}
		/// <summary>
		/// 指定範囲線の座標B取得
		/// </summary>
		/// <returns>選択のセルの位置(完全固定列・(V表示行))</returns>
		private int getPatternB(
			int iniRow, int iniCol, int curRow, int curCol, out int leftTopX, out int leftTopY, out int rightBottomX, out int rightBottomY) {
			// Row-based counterpart of getPatternA for dispSelectLineB. It tests the start row's
			// visibility, falls back to the last fixed row's bottom or to the column-header
			// height, and runs the frame down to grid.Bottom when the end cell is not shown.
			int ret = 0;
			leftTopX = 0;
			leftTopY = 0;
			rightBottomX = 0;
			rightBottomY = 0;
			// 左上・右下
			int rStart = 0;
			int cStart = 0;
			int rEnd = 0;
			int cEnd = 0;
			// First displayed row, used for the X lookups when the start or end row is off screen.
			int rDisp = getDispCellRow();
			if (iniRow < curRow) {
				rStart = iniRow;
				rEnd = curRow;
			}
			else {
				rStart = curRow;
				rEnd = iniRow;
			}
			if (iniCol < curCol) {
				cStart = iniCol;
				cEnd = curCol;
			}
			else {
				cStart = curCol;
				cEnd = iniCol;
			}
			// 取得セルの範囲取得
			Rectangle recCellIni = grid.GetCellDisplayRectangle(cStart, rStart, true);
			Rectangle recCellEnd = grid.GetCellDisplayRectangle(cEnd, rEnd, true);
			// 左上のセルの行が固定行以上にある
			bool inSideCol = false;
			bool inSideRow = false;
			// Visibility is tested on the start row's display rectangle, so a start column
			// scrolled off horizontally does not make a visible start row count as off-screen.
			if (grid.GetRowDisplayRectangle(rStart, true).Y > 0) {
				if (KoteiRow <= rStart) {
					inSideCol = true;
					leftTopX = recCellIni.X;
					leftTopY = grid.GetRowDisplayRectangle(rStart, true).Y;
				}
				else {
					inSideCol = false;
					Rectangle recCell = grid.GetCellDisplayRectangle(cStart, KoteiRow, true);
					leftTopX = recCell.X;
					leftTopY = grid.GetRowDisplayRectangle(KoteiRow, true).Y;
				}
			}
			else {
				inSideCol = false;
				if (KoteiRow == 0) {
					Rectangle recCell = grid.GetCellDisplayRectangle(cStart, rDisp, true);
					leftTopX = recCell.X;
					leftTopY = grid.ColumnHeadersHeight;
				}
				else {
					Rectangle recCell = grid.GetCellDisplayRectangle(cStart, KoteiRow - 1, true);
					leftTopX = recCell.X;
					leftTopY = recCell.Bottom;
				}
			}
			// The left edge is moved one pixel right in every case.
			leftTopX = leftTopX + 1;
			// 右下のセルの行が固定行以上にある
			if (recCellEnd.Bottom > 0) {
				inSideRow = true;
				Rectangle recCell = grid.GetCellDisplayRectangle(cEnd, rEnd, true);
				rightBottomX = recCell.Right;
				rightBottomY = recCell.Bottom;
			}
			else {
				inSideRow = false;
				Rectangle recCell = grid.GetCellDisplayRectangle(cEnd, rDisp, true);
				rightBottomX = recCell.Right;
				rightBottomY = grid.Bottom;
			}
			// Pattern numbers mean the same as in getPatternA, with top and bottom in place of
			// left and right; the first displayed row decides between 4 and 5.
			if (inSideCol && inSideRow) {
				//=======================================================
				// 全表示パターン
				//=======================================================
				ret = 1;
			}
			else if (!inSideCol && inSideRow) {
				//=======================================================
				// 左部固定線を表示しないパターン
				//=======================================================
				ret = 2;
			}
			else if (inSideCol && !inSideRow) {
				//=======================================================
				// 行固定線を表示しないパターン
				//=======================================================
				ret = 3;
			}
			else if (rDisp <= rEnd && rDisp >= rStart) {
				//=======================================================
				// 線表示無しパターン
				//=======================================================
				ret = 4;
			}
			else {
				//=======================================================
				// 指定範囲線、検査用単一線パターン(絞込み、正順は行結果用、逆順は列結果用)
				//=======================================================
				ret = 5;
			}
			return ret;
		}
		/// <summary>
		/// Index of the first displayed row, used by getPatternB.
		/// </summary>
		private int getDispCellRow() {
			// FirstDisplayedCell を持たない実行環境（Mono）では、スクロール先頭行で代える
			if (grid.FirstDisplayedCell == null) { return grid.FirstDisplayedScrollingRowIndex; }
			return grid.FirstDisplayedCell.RowIndex;
		}
		/// <summary>
		/// Column counterpart of getDispCellRow, with the same fallback to the first scrolling
		/// column.
		/// </summary>
		private int getDispCellCol() {
			if (grid.FirstDisplayedCell == null) { return grid.FirstDisplayedScrollingColumnIndex; }
			return grid.FirstDisplayedCell.ColumnIndex;
		}
		/// <summary>
		/// Scans every row and keeps the last visible index; returns 0 when there are no rows or
		/// none are visible.
		/// </summary>
		private int getDispLastCellRow() {
			int ret = 0;
			int cnt = grid.Rows.Count;
			for (int i = 0; i < cnt; i++) {
				if (grid.Rows[i].Visible) {
					ret = i;
				}
			}
			return ret;
		}
		/// <summary>
		/// Same scan for columns; a tagged row is stretched out to this column.
		/// </summary>
		private int getDispLastCellCol() {
			int ret = 0;
			int cnt = grid.Columns.Count;
			for (int i = 0; i < cnt; i++) {
				if (grid.Columns[i].Visible) {
					ret = i;
				}
			}
			return ret;
		}
		#endregion 指定範囲線

		/// <summary>
		/// 指定範囲線の色を再設定する
		/// 初期化時に使用
		/// </summary>
		public void setSelectLineColor() {
			//=======================================================
			// 指定範囲線の色
			//=======================================================
			rectangleLabel recLabelIn = rectangleLabelInList[rectangleLabelInList.Count - 1];
			rectangleLabel recLabelOut = rectangleLabelOutList[rectangleLabelOutList.Count - 1];
			// 内枠
			recLabelIn.lblTop.BackColor = selectLineInColor;
			recLabelIn.lblBottom.BackColor = selectLineInColor;
			recLabelIn.lblLeft.BackColor = selectLineInColor;
			recLabelIn.lblRight.BackColor = selectLineInColor;
			// 外枠
			recLabelOut.lblTop.BackColor = selectLineOutColor;
			recLabelOut.lblBottom.BackColor = selectLineOutColor;
			recLabelOut.lblLeft.BackColor = selectLineOutColor;
			recLabelOut.lblRight.BackColor = selectLineOutColor;
		}

		/// <summary>
		/// ラベルをリストで定義
		/// </summary>
		private class rectangleLabel {
			/// <summary>
			/// Four separate labels form one outline; the drawing methods size, place and show each
			/// one independently.
			/// </summary>
			public Label lblTop;
			public Label lblBottom;
			public Label lblLeft;
			public Label lblRight;
			/// <summary>
			/// All four sides start with the one color passed in.
			/// </summary>
			public rectangleLabel(Color clr) {
				//=======================================================
				// ラベルの定義
				//=======================================================
				lblTop = new Label();
				lblBottom = new Label();
				lblLeft = new Label();
				lblRight = new Label();
				//=======================================================
				// ラベルの色設定
				//=======================================================
				lblTop.BackColor = clr;
				lblBottom.BackColor = clr;
				lblLeft.BackColor = clr;
				lblRight.BackColor = clr;
			}
		}



	}
}
