/*
 * A dialog with four checkboxes for which features the main screen shows. The caller must assign
 * clpmSettei before the form loads, because Load reads its DataKinou to set the checkboxes. OK
 * writes the checkbox states back into that same object only when at least one differs, and sets
 * clpmUpdFlg. The caller checks clpmUpdFlg after closing and does the saving itself.
 */
using System;
using System.Windows.Forms;
using Datas;

namespace Main
{
    /// <summary>
    /// 機能設定（メイン画面に表示する機能）
    /// </summary>
    public partial class FKinou : Form
    {
        #region 変数定義
        /// <summary> 設定情報 </summary>
        public dataSettei clpmSettei = null;
        /// <summary> 更新フラグ </summary>
        public bool clpmUpdFlg = false;
        #endregion

        public FKinou()
        {
            InitializeComponent();
        }

        private void FKinou_Load(object sender, EventArgs e)
        {
            dataKinou kinou = this.clpmSettei.DataKinou;
            this.chkCollect.Checked = kinou.Kinou_Collect;
            this.chkManager.Checked = kinou.Kinou_Manager;
            this.chkApprove.Checked = kinou.Kinou_Approve;
            this.chkAutoInput.Checked = kinou.Kinou_AutoInput;
        }

        /// <summary>
        /// OKボタン：変更があれば機能設定を書き換え、clpmUpdFlg を立てる（保存は呼出し元）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dataKinou kinou = this.clpmSettei.DataKinou;
            // All four values are compared first, so pressing OK with nothing changed leaves
            // clpmUpdFlg false and the settings untouched.
            if (kinou.Kinou_Collect != this.chkCollect.Checked || kinou.Kinou_Manager != this.chkManager.Checked
                || kinou.Kinou_Approve != this.chkApprove.Checked || kinou.Kinou_AutoInput != this.chkAutoInput.Checked)
            {
                kinou.Kinou_Collect = this.chkCollect.Checked;
                kinou.Kinou_Manager = this.chkManager.Checked;
                kinou.Kinou_Approve = this.chkApprove.Checked;
                kinou.Kinou_AutoInput = this.chkAutoInput.Checked;
                this.clpmUpdFlg = true;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here writes nothing back, so any checkbox changes are dropped and clpmUpdFlg
            // keeps its value.
            this.Close();
        }
    }
}
