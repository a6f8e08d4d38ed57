/*
 * Shows a print preview of a caller-supplied PrintDocument, with printer choice, paging, zoom and
 * a print button. The caller sets pdoc, MaxPage, Landscape, printOpt and the flags before
 * ShowDialog. The form reads the last printer and zoom from printOpt and writes any change back
 * into it. setPaper is applied before the preview is built, whenever the printer changes, and
 * before printing. It swaps the paper dimensions for landscape pages under Mono during preview
 * only. On Mono, printing also goes through a controller that rescales drawing units. PrintFlg
 * tells the caller whether Print() completed.
 */
#region List of used namespace
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Datas;
#endregion

namespace Print
{
    /// <summary>
    /// 印刷プレビュー画面。呼出し側が pdoc（PrintPage 設定済み）と各項目を設定してから ShowDialog する
    /// </summary>
    public partial class FPrPrev : Form
    {
        #region 変数
        public PrintDocument pdoc;      //印刷するドキュメント
        public string DispTitle = "";   //画面のタイトル
        /// <summary>
        /// Only drives the page label and the enabling of the next and previous buttons. The pages
        /// themselves come from pdoc's PrintPage handler.
        /// </summary>
        public int MaxPage = 1;         //ページ数
        public bool Landscape;          //true:横向き
        public dataPrintOpt printOpt;   //プリンタとプレビュー倍率を保持
        /// <summary>
        /// Disables btnPrint on load, so the form can only preview.
        /// </summary>
        public bool StopFlg;            //true:印刷させない（プレビューのみ）
        public bool PrintFlg;           //印刷した場合 true

        //プレビュー倍率（先頭はページ全体）
        private readonly double[] ZOOM = { 0, 0.5, 0.75, 1.0, 1.5, 2.0 };

        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        #endregion

        #region コンストラクタ
        public FPrPrev(int width, int height)
        {
            // Caps the requested size at the primary screen's working area. For example, 864x1261
            // on a 1920x1040 area becomes 864x1040.
            InitializeComponent();
            //画面に収まる大きさにする
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Size = new Size(Math.Min(width, area.Width), Math.Min(height, area.Height));
        }
        #endregion

        #region フォームロード
        private void FPrPrev_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = DispTitle;
                pdoc.DocumentName = DispTitle;

                //プリンタ（前回のプリンタがあれば選択）
                foreach (string name in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Items.Add(name);
                }
                // If the saved printer is no longer installed, pdoc keeps the printer it already
                // had.
                if (cmbPrinter.Items.Contains(printOpt.defPrinter))
                {
                    pdoc.PrinterSettings.PrinterName = printOpt.defPrinter;
                }
                // Assigning SelectedItem raises cmbPrinter_SelectedIndexChanged, which stores the
                // name in printOpt.defPrinter. The names already match, so setPaper is not run
                // twice. If the name is not in the list, nothing is selected and no event fires.
                cmbPrinter.SelectedItem = pdoc.PrinterSettings.PrinterName;
                // Must run before ppc.Document is assigned so that the first preview uses the
                // right orientation.
                setPaper(true);

                //倍率（前回の倍率）
                cmbZoom.SelectedIndex = (printOpt.prevZoomIndex >= 0 && printOpt.prevZoomIndex < ZOOM.Length) ? printOpt.prevZoomIndex : 0;

                // The starting index is -1, so this assignment always raises
                // cmbZoom_SelectedIndexChanged, which applies the zoom. An index outside the ZOOM
                // array falls back to 0, which fits the whole page.
                btnPrint.Enabled = !StopFlg;
                ppc.Document = pdoc;
                setPage(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";10-01;" + ex.Message);
            }
        }
        #endregion

        #region ページ
        //表示するページ（0から）
        private void setPage(int page)
        {
            ppc.StartPage = page;
            // Shows the page as 1-based. For example, page 2 with MaxPage 3 shows "3 / 3" and
            // disables btnNext.
            lblPage.Text = (page + 1).ToString() + " / " + MaxPage.ToString();
            // The two enable flags keep the clicks from moving StartPage outside 0 to MaxPage-1.
            btnBefore.Enabled = page > 0;
            btnNext.Enabled = page < MaxPage - 1;
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            setPage(ppc.StartPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            setPage(ppc.StartPage + 1);
        }
        #endregion

        #region 倍率・プリンタ
        private void cmbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbZoom.SelectedIndex;
            // Index 0 maps to the 0 entry in ZOOM, which is not a real scale, so it turns on
            // AutoZoom instead.
            if (index == 0)
            {
                ppc.AutoZoom = true;
            }
            else
            {
                // Setting Zoom on a PrintPreviewControl turns AutoZoom off, so changing from
                // "whole page" to a percentage needs no extra step.
                ppc.Zoom = ZOOM[index];
            }
            printOpt.prevZoomIndex = index;
        }

        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string name = cmbPrinter.SelectedItem.ToString();
                // The preview is rebuilt only when the printer actually changes. InvalidatePreview
                // makes the control render the pages again with the new printer's paper.
                if (pdoc.PrinterSettings.PrinterName != name)
                {
                    pdoc.PrinterSettings.PrinterName = name;
                    setPaper(true);
                    ppc.InvalidatePreview();
                }
                printOpt.defPrinter = name;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";10-02;" + ex.Message);
            }
        }
        #endregion

        #region 印刷・閉じる
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //プレビュー用の PrintController が残っている場合があるため、プリンタに出力するものに戻す
                setPaper(false);
                // The controller is assigned here, after setPaper(false) has restored the
                // landscape paper, so the printed output does not use the swapped preview sizes.
                pdoc.PrintController = isMono() ? new MonoPrintController() : new StandardPrintController();
                pdoc.Print();
                // Reached only if Print() returns without throwing. On an exception the form stays
                // open and PrintFlg stays false.
                PrintFlg = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";10-03;" + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Mono での用紙・印刷
        private static bool isMono()
        {
            // The Mono.Runtime type exists only when running under Mono.
            return Type.GetType("Mono.Runtime") != null;
        }

        /// <summary>
        /// 用紙の向き。Mono のプレビューは向きを見ずに用紙の大きさでページを作るため、
        /// 横向きはプレビューの間だけ用紙の縦横を入れ替える（印刷では横向きの用紙に戻す）
        /// </summary>
        private void setPaper(bool preview)
        {
            pdoc.DefaultPageSettings.Landscape = Landscape;
            // On .NET, or for portrait pages, only the Landscape flag is needed.
            if (!Landscape || !isMono())
            {
                return;
            }
            PaperSize ps = pdoc.PrinterSettings.DefaultPageSettings.PaperSize;
            // For an A4 page of 827x1169 hundredths of an inch, the preview uses 1169x827 with
            // Landscape false. Printing restores the original size with Landscape true.
            pdoc.DefaultPageSettings.PaperSize = preview ? new PaperSize(ps.PaperName, ps.Height, ps.Width) : ps;
            pdoc.DefaultPageSettings.Landscape = !preview;
        }

        /// <summary>
        /// Mono の印刷（PostScript）は、線は 1/100 インチで描くが文字の位置はポイントで描くため、
        /// ページの単位をポイントにして 0.72 倍する（文字の大きさもその分小さくなる）
        /// </summary>
        private class MonoPrintController : StandardPrintController
        {
            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Graphics g = base.OnStartPage(document, e);
                // One hundredth of an inch equals 0.72 points. A drawing coordinate of 100
                // therefore becomes 72 points, which is still one inch.
                g.PageUnit = GraphicsUnit.Point;
                g.ScaleTransform(0.72f, 0.72f);
                return g;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                //同じ Graphics で次のページを描くので戻す
                e.Graphics.ResetTransform();
                // Resets the transform and unit before the base call, so the next OnStartPage
                // scales from the default state rather than stacking 0.72 twice.
                e.Graphics.PageUnit = GraphicsUnit.Display;
                base.OnEndPage(document, e);
            }
        }
        #endregion
    }
}
