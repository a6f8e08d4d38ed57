/*
 * Dialog that lists past work rows and returns the ones the user picks for copying onto clpmDate.
 * The caller fills clpmRirekiList and clpmDate before showing it. Load builds exactly one grid row
 * per list item, in list order. OK, or a double-click on a row, maps the selected grid rows back
 * to list items by index into clpmSelectList and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Manage;

namespace Main
{
    /// <summary>
    /// 作業の履歴：過去の作業行から選んで、選択日にコピーする
    /// </summary>
    public partial class FRireki : Form
    {
        #region 変数定義
        /// <summary> 履歴（過去の作業行） </summary>
        public List<dataRirekiList> clpmRirekiList = new List<dataRirekiList>();
        /// <summary> コピー先の日 </summary>
        public DateTime clpmDate;
        /// <summary> 選ばれた行（履歴の順） </summary>
        public List<dataRirekiList> clpmSelectList = new List<dataRirekiList>();
        #endregion

        public FRireki()
        {
            InitializeComponent();
        }

        private void FRireki_Load(object sender, EventArgs e)
        {
            this.lblDate.Text = this.clpmDate.ToString("yyyy/MM/dd") + " にコピーする作業を選んでください（複数選択できます）";
            this.gRireki.Rows.Clear();
            foreach (dataRirekiList rk in this.clpmRirekiList)
            {
                double kousuu;
                // Hours that parse as a number are shown with two decimals, for example "1.5"
                // becomes "1.50". Text that does not parse is shown as it stands.
                this.gRireki.Rows.Add(rk.ProjectName, rk.Koutei, rk.SagyouNaiyou,
                    double.TryParse(rk.Kousuu, out kousuu) ? kousuu.ToString("0.00") : rk.Kousuu);
            }
            // Clears the default selection so that pressing OK straight away copies nothing rather
            // than the first row.
            this.gRireki.ClearSelection();
        }

        /// <summary>
        /// ダブルクリック：その行をコピー
        /// </summary>
        private void gRireki_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.gRireki.ClearSelection();
                this.gRireki.Rows[e.RowIndex].Selected = true;
                // Double-click reduces the selection to the clicked row and then runs the OK path,
                // so exactly that one row is returned.
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// コピーボタン：選ばれた行を clpmSelectList に入れる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A new list is built on every OK, so it holds only the current selection.
            this.clpmSelectList = new List<dataRirekiList>();
            for (int i = 0; i < this.gRireki.Rows.Count; i++)
            {
                if (this.gRireki.Rows[i].Selected)
                {
                    // Row i maps to clpmRirekiList[i]; this holds only while the grid is neither
                    // sorted nor given extra rows.
                    this.clpmSelectList.Add(this.clpmRirekiList[i]);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
