using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：月の表示・年間表示
    /// </summary>
    public partial class FMain
    {
        #region 月の表示（月の移動・勤務グリッドの表示・統計）
        private void BtnBeforeMonth_Click(object sender, EventArgs e)
        {
        }

        private void BtnNextMonth_Click(object sender, EventArgs e)
        {
        }

        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void BtnToday_Click(object sender, EventArgs e)
        {
        }

        private void cmbDispMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void DataMonth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void GMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void GMain_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void GMain_Scroll(object sender, ScrollEventArgs e)
        {
        }
        #endregion

        #region 年間表示
        private void btnHis_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
