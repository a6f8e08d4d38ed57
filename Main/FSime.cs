/*
 * Dialog for choosing the closing day stored in clpmSettei.Data.Sime. The value is 1 to 30 for
 * that day of the month, or 31 for month end. Each change of selection shows an example period for
 * the current month. On OK, the day is written back only if it differs, and clpmUpdFlg tells the
 * caller whether anything changed.
 */
using System;
using System.Windows.Forms;
using Datas;
using Common;

namespace Main
{
    /// <summary>
    /// 締め日（1～30日、31：月末）
    /// </summary>
    public partial class FSime : Form
    {
        #region 変数定義
        /// <summary> 設定情報 </summary>
        public dataSettei clpmSettei = null;
        /// <summary> 更新フラグ </summary>
        public bool clpmUpdFlg = false;

        // 月末締め
        private const int SIME_MATUBI = 31;
        #endregion

        public FSime()
        {
            InitializeComponent();
        }

        private void FSime_Load(object sender, EventArgs e)
        {
            this.cmbSime.Items.Clear();
            // Adds "1日" to "30日" at indexes 0 to 29, then "月末" at index 30, so index + 1 always
            // equals the stored day value 1 to 31.
            for (int i = 1; i < SIME_MATUBI; i++)
            {
                this.cmbSime.Items.Add(i.ToString() + "日");
            }
            this.cmbSime.Items.Add("月末");
            // Clamps the stored value to 1..31 before selecting it: 0 selects "1日" and 45 selects
            // "月末". Setting SelectedIndex raises SelectedIndexChanged, which fills lblPeriod. A
            // null clpmSettei throws here.
            this.cmbSime.SelectedIndex = Math.Max(1, Math.Min(SIME_MATUBI, this.clpmSettei.Data.Sime)) - 1;
        }

        /// <summary>
        /// 選んだ締め日での今月の期間を表示する
        /// </summary>
        private void cmbSime_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime start, end;
            CommonParts.getStartEndDate(DateTime.Today.Year, DateTime.Today.Month, this.cmbSime.SelectedIndex + 1, out start, out end);
            this.lblPeriod.Text = "例：" + DateTime.Today.ToString("yyyy年M月") + "は " + start.ToString("M/d") + "～" + end.ToString("M/d");
        }

        /// <summary>
        /// OKボタン：変更があれば締め日を書き換え、clpmUpdFlg を立てる（保存は呼出し元）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int sime = this.cmbSime.SelectedIndex + 1;
            // Re-selecting the current day leaves both the setting and clpmUpdFlg untouched.
            if (sime != this.clpmSettei.Data.Sime)
            {
                this.clpmSettei.Data.Sime = sime;
                this.clpmUpdFlg = true;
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
