using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// メイン画面：作業入力
    /// </summary>
    public partial class FMain
    {
        #region 作業入力
        private void btnSagyouInput_Click(object sender, EventArgs e)
        {
        }

        private void picCloseSagyouInput_Click(object sender, EventArgs e)
        {
        }

        private void btnRowAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnRowDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnNaiyouAllClear_Click(object sender, EventArgs e)
        {
        }

        private void btnNaiyouDown_Click(object sender, EventArgs e)
        {
        }

        private void btnNaiyouUp_Click(object sender, EventArgs e)
        {
        }

        private void mnuRirekiInput_Click(object sender, EventArgs e)
        {
        }

        private void gSagyou_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void gSagyou_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gSagyou_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gSagyou_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gSagyou_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gSagyou_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gSagyou_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void gSagyou_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void gSagyou_SizeChanged(object sender, EventArgs e)
        {
        }

        private void GSagyou_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void GSagyou_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void gSagyou_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void gSagyou_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void gSagyou_DragOver(object sender, DragEventArgs e)
        {
        }

        private void gSagyou_DragLeave(object sender, EventArgs e)
        {
        }

        private void gSagyou_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void gSagyou_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gSagyou_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void gSagyou_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void mnuRowAdd_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowInsert_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowDelete_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowCopy_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowPaste_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowCopyPaste_Click(object sender, EventArgs e)
        {
        }

        private void mnuRowCopyAdd_Click(object sender, EventArgs e)
        {
        }

        private void mnuListSelect_Click(object sender, EventArgs e)
        {
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
        }

        private void lstAutoInput_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lstAutoInput_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lstAutoInput_Leave(object sender, EventArgs e)
        {
        }

        private void mnuHisClear_Click(object sender, EventArgs e)
        {
        }

        private void mnuHisAllClear_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
