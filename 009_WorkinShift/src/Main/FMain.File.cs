using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：勤怠ファイル・社員ファイル一覧
    /// </summary>
    public partial class FMain
    {
        #region 勤怠ファイル（新規作成・開く・保存・編集の破棄・プロフィール設定）
        private void mnuNewFile_Click(object sender, EventArgs e)
        {
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
        }

        private void openFDialog_FileOk(object sender, CancelEventArgs e)
        {
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
        }

        private void mnuAddSave_Click(object sender, EventArgs e)
        {
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
        }

        private void tBtnUsers1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 社員ファイル一覧
        private void gWorkinFileList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void GWorkinFileList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void GWorkinFileList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        private void gWorkinFileList_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void GWorkinFileList_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void mnuDispose_Click(object sender, EventArgs e)
        {
        }

        private void btnAllRelease_Click(object sender, EventArgs e)
        {
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
        }

        private void CmbWListDisp_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnWFList_Click(object sender, EventArgs e)
        {
        }

        private void PicCloseWFList_Click(object sender, EventArgs e)
        {
        }

        private void MnuWFListCheck_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void MnuDisplayCheck_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
