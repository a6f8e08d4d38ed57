using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：管理ツールの起動
    /// </summary>
    public partial class FMain
    {
        #region 管理ツールの起動（工数管理・勤怠管理・残業管理）
        private void tBtnManage_Click(object sender, EventArgs e)
        {
        }

        private void tBtnCollect_Click(object sender, EventArgs e)
        {
        }

        private void tBtnApprove_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
