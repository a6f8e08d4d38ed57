using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：印刷・CSV
    /// </summary>
    public partial class FMain
    {
        #region 印刷・CSV出力（日報・週報・月報・届出）
        private void tBtnPrintNippou_Click(object sender, EventArgs e)
        {
        }

        private void btnSyuho_Click(object sender, EventArgs e)
        {
        }

        private void btnGeppo_Click(object sender, EventArgs e)
        {
        }

        private void btnTodoke_Click(object sender, EventArgs e)
        {
        }

        private void tBtnCsv_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
