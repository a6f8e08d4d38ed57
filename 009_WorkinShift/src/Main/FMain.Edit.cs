using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：日の編集・入力パネル
    /// </summary>
    public partial class FMain
    {
        #region 日の編集（勤務グリッド）
        private void DataMonth_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void GMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void DataMonth_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void DataMonth_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void DataMonth_DragOver(object sender, DragEventArgs e)
        {
        }

        private void DataMonth_DragLeave(object sender, EventArgs e)
        {
        }

        private void GMain_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void DataMonth_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void DataMonth_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void DefaultMonth_Click(object sender, EventArgs e)
        {
        }

        private void MonthAllClear_Click(object sender, EventArgs e)
        {
        }

        private void MnuDefault_Click(object sender, EventArgs e)
        {
        }

        private void MnuEdit_Click(object sender, EventArgs e)
        {
        }

        private void MnuClear_Click(object sender, EventArgs e)
        {
        }

        private void MnuCopy_Click(object sender, EventArgs e)
        {
        }

        private void MnuPaste_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 入力パネル（出社・退社、勤怠、代替日、事由、休憩）
        private void pnlStartEnd_Leave(object sender, EventArgs e)
        {
        }

        private void inputStartEnd_Enter(object sender, EventArgs e)
        {
        }

        private void inputStartEnd_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void inputStartEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void inputStartEnd_Validating(object sender, CancelEventArgs e)
        {
        }

        private void inputStartEnd_Validated(object sender, EventArgs e)
        {
        }

        private void pnlKtDiv_Leave(object sender, EventArgs e)
        {
        }

        private void gKtDiv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void gKtDiv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gKtDiv_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gKtDiv_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pnlChangeDate_Leave(object sender, EventArgs e)
        {
        }

        private void dtpChangeDate_CloseUp(object sender, EventArgs e)
        {
        }

        private void dtpChangeDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtpChangeDate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void changeDate_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnChangeDateOK_Click(object sender, EventArgs e)
        {
        }

        private void btnSyoteiTimeOK_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnSyoteiTimeOK_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void txtJiyuuInput_Validated(object sender, EventArgs e)
        {
        }

        private void pnlBreakTime_Leave(object sender, EventArgs e)
        {
        }

        private void btnRestClear_Click(object sender, EventArgs e)
        {
        }

        private void btnRestClear_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnRestClear_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void btnBreakTimeCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnBreakTime_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void rest_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void rest_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dtpRestStart1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void btnBreakTimeOK_Click(object sender, EventArgs e)
        {
        }

        private void btnBreakTimeAuto_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
