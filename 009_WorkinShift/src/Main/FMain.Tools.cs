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
            try
            {
                // 残業管理はファイル一覧のファイルを読むので、編集中のファイルの変更を先に保存するか確認
                if (!saveConfirm())
                {
                    return;
                }
                DateTime ym = getSelectMonth();
                Approve.FApprove fApprove = new Approve.FApprove(WFile, settei, pattern, kintai, ym.Year, ym.Month, USE_START_DATE, USE_END_DATE);
                fApprove.MAX_DATE = MAX_DATE;
                fApprove.WARN_MSG_SEIGEN = WARN_MSG_SEIGEN;
                fApprove.MASK = MASK;
                fApprove.APP_MODE = APP_MODE;
                fApprove.LOGO_NOT_DISP = LOGO_NOT_DISP;
                fApprove.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1301;" + ex.Message);
            }
        }
        #endregion
    }
}
