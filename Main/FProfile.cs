/*
 * Dialog for entering or editing one employee profile: an ID, a name, a department and one
 * working-calendar name picked from a list. The caller sets the clpm fields, including a non-null
 * clpmPattern, before showing it. Load copies those fields into the controls and fills the
 * calendar combo from clpmPattern. OK writes the trimmed input back into the same fields and
 * returns DialogResult.OK, which the caller then reads. Cancel only closes, so the fields keep the
 * values the caller set.
 */
using System;
using System.Windows.Forms;
using Pattern;

namespace Main
{
    /// <summary>
    /// プロフィール設定（社員ID・社員名・部署・勤務カレンダ）。新規作成でも使う
    /// </summary>
    public partial class FProfile : Form
    {
        #region 変数定義
        /// <summary> 勤務カレンダ（カレンダ名の一覧） </summary>
        public dataPattern clpmPattern = null;
        /// <summary> 新規作成のとき true </summary>
        public bool clpmNewFlg = false;
        /// <summary> 社員ID </summary>
        public string clpmUserId = "";
        /// <summary> 社員名 </summary>
        public string clpmUserName = "";
        /// <summary> 部署 </summary>
        public string clpmBusyo = "";
        /// <summary> カレンダ名 </summary>
        public string clpmPatternName = "";
        #endregion

        public FProfile()
        {
            InitializeComponent();
        }

        private void FProfile_Load(object sender, EventArgs e)
        {
            this.Text = this.clpmNewFlg ? "新規作成（プロフィール設定）" : "プロフィール設定";
            this.txtUserId.Text = this.clpmUserId;
            this.txtUserName.Text = this.clpmUserName;
            this.txtBusyo.Text = this.clpmBusyo;

            // カレンダは勤務カレンダ（所定日）に登録されているものから選ぶ
            this.cmbPattern.Items.Clear();
            // The combo lists the PatternName of each entry in the pattern master list, in list
            // order; a null clpmPattern throws here.
            foreach (syukkinPattern sp in this.clpmPattern.Data.patternMasterList)
            {
                this.cmbPattern.Items.Add(sp.PatternName);
            }
            // A stored name that is not in the list, such as an empty string on a new profile,
            // falls back to the first entry. With an empty list the index stays -1, so nothing is
            // selected.
            int index = this.cmbPattern.Items.IndexOf(this.clpmPatternName);
            if (index < 0 && this.cmbPattern.Items.Count > 0)
            {
                index = 0;
            }
            this.cmbPattern.SelectedIndex = index;
        }

        /// <summary>
        /// OKボタン：入力内容を clpm… に戻す（重複チェック・保存は呼出し元）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.clpmUserId = this.txtUserId.Text.Trim();
            this.clpmUserName = this.txtUserName.Text.Trim();
            this.clpmBusyo = this.txtBusyo.Text.Trim();
            // The calendar name is only overwritten when an entry is selected, so with an empty
            // list the caller's previous name is returned unchanged.
            if (this.cmbPattern.SelectedIndex >= 0)
            {
                this.clpmPatternName = this.cmbPattern.Text;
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
