using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：マスタ・設定、フォルダ・ヘルプ
    /// </summary>
    public partial class FMain
    {
        #region マスタ・設定（会社設定・個人設定）
        private void tBtnPattern_Click(object sender, EventArgs e)
        {
        }

        private void mnuTime_Click(object sender, EventArgs e)
        {
        }

        private void mnuHoliday_Click(object sender, EventArgs e)
        {
        }

        private void mnuSinya_Click(object sender, EventArgs e)
        {
        }

        private void tBtnSime_Click(object sender, EventArgs e)
        {
        }

        private void mnuPlace_Click(object sender, EventArgs e)
        {
        }

        private void mnuKinou_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region フォルダ・ヘルプ・バージョン情報・ライセンス
        private void mnuMasterOpen_Click(object sender, EventArgs e)
        {
        }

        private void mnuOptionOpen_Click(object sender, EventArgs e)
        {
        }

        private void mnuDaichou_Click(object sender, EventArgs e)
        {
        }

        private void mnuTaskOpen_Click(object sender, EventArgs e)
        {
        }

        private void mnuAppFldOpen_Click(object sender, EventArgs e)
        {
        }

        private void TBtnHelp_Click(object sender, EventArgs e)
        {
        }

        private void MnuItemHelp_Click(object sender, EventArgs e)
        {
        }

        private void TBtnVer_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemExtend_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemLicence_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
