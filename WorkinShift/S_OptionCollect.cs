/*
 * Shows a dialog of check boxes for choosing which attendance categories and hour totals to
 * display. On load, each box's visibility comes from the attendance master's option flags and its
 * checked state comes from disOpt. On OK, every checked state is written back into disOpt and the
 * dialog returns DialogResult.OK. Cancel leaves disOpt unchanged. disOpt must be assigned before
 * the form loads, because the Load handler reads it. The check-all and clear-all buttons of each
 * group change only the boxes whose master flag is set.
 */
using System;
using System.Windows.Forms;

namespace WorkinShift {
    public partial class S_OptionCollect : Form {
        /// <summary>
        /// Holds the display settings. The caller fills it before showing the form, and after OK it
        /// holds the user's choices.
        /// </summary>
        public Collect.disOption disOpt;
        /// <summary>
        /// Its KtDivOption flags decide which check boxes are shown and which ones the bulk buttons
        /// may change.
        /// </summary>
        Datas.dataKtDivMaster kintai = new Datas.dataKtDivMaster();//勤務区分のマスター


        public S_OptionCollect() {
            InitializeComponent();
        }
        #region[FORMLoad]
        /// <summary>
        /// Visibility and initial values are applied here rather than in the constructor, so disOpt
        /// can be assigned between construction and showing.
        /// </summary>
        private void Foption_Load(object sender, EventArgs e) {

            setCheckBox();
        }
        #endregion
        #region[OKボタン]
        private void btnOK_Click(object sender, EventArgs e) {

            // disOpt is updated before DialogResult is set and the form closes, so the caller sees
            // the new values once ShowDialog returns OK.
            setDisOption();//設定処理
            this.DialogResult = DialogResult.OK;
            this.Close();


        }//end of btnOK_Click
        #endregion
        #region[キャンセルボタン]
        /// <summary>
        /// No DialogResult is set here. The designer gives btnCancel DialogResult.Cancel, so the
        /// dialog still reports Cancel, and setDisOption is not run.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {

            this.Close();
        }
        #endregion
        #region[チェックボックス作成処理]
        /// <summary>
        /// A hidden box is still checked from disOpt. Since setDisOption copies every box back, a
        /// hidden option keeps its incoming value. chkDefTotal has no master flag, so it is always
        /// visible.
        /// </summary>
        private void setCheckBox() {

            this.chkKekkin.Visible = kintai.KtDivOption.Kekkin;
            this.chkYuukyuu.Visible = kintai.KtDivOption.YuukyuuDay;
            this.chkFurikae.Visible = kintai.KtDivOption.FurikaeDay;
            this.chkDaitai.Visible = kintai.KtDivOption.DaitaiDay;
            this.chkTokubetu.Visible = kintai.KtDivOption.TokubetuDay;
            this.chkKyuusyutu.Visible = kintai.KtDivOption.KyuusyutuDay;
            this.chkTikoku.Visible = kintai.KtDivOption.Tikoku;
            this.chkSoutai.Visible = kintai.KtDivOption.Soutai;
            this.chkSiyou.Visible = kintai.KtDivOption.Siyou;
            this.chkHounaizanTotal.Visible = kintai.KtDivOption.Hounaizan;
            this.chkGaiTotal.Visible = kintai.KtDivOption.GaiTotal;
            this.chkGaiSinya.Visible = kintai.KtDivOption.GaiSinya;
            this.chkGaiSoutyou.Visible = kintai.KtDivOption.GaiSoutyou;
            this.chkGaiRest.Visible = kintai.KtDivOption.GaiRest;

            //初期値セット
            this.chkKekkin.Checked = disOpt.Kekkin;
            this.chkYuukyuu.Checked = disOpt.YuukyuuDay;
            this.chkFurikae.Checked = disOpt.FurikaeDay;
            this.chkDaitai.Checked = disOpt.DaitaiDay;
            this.chkTokubetu.Checked = disOpt.TokubetuDay;
            this.chkKyuusyutu.Checked = disOpt.KyuusyutuDay;
            this.chkTikoku.Checked = disOpt.Tikoku;
            this.chkSoutai.Checked = disOpt.Soutai;
            this.chkSiyou.Checked = disOpt.Siyou;
            this.chkDefTotal.Checked = disOpt.DefTotal;
            this.chkHounaizanTotal.Checked = disOpt.HounaiTotal;
            this.chkGaiTotal.Checked = disOpt.GaiTotal;
            this.chkGaiSinya.Checked = disOpt.GaiSinya;
            this.chkGaiSoutyou.Checked = disOpt.GaiSoutyou;
            this.chkGaiRest.Checked = disOpt.GaiRest;

        }//end of setCheckBox
        #endregion
        #region[設定処理]
        /// <summary>
        /// Copies all fifteen boxes back into disOpt, hidden ones included. Their values are
        /// unchanged unless a bulk button was allowed to touch them, which never happens.
        /// </summary>
        private void setDisOption() {

            disOpt.Kekkin = this.chkKekkin.Checked;
            disOpt.YuukyuuDay = this.chkYuukyuu.Checked;
            disOpt.FurikaeDay = this.chkFurikae.Checked;
            disOpt.DaitaiDay = this.chkDaitai.Checked;
            disOpt.TokubetuDay = this.chkTokubetu.Checked;
            disOpt.KyuusyutuDay = this.chkKyuusyutu.Checked;
            disOpt.Tikoku = this.chkTikoku.Checked;
            disOpt.Soutai = this.chkSoutai.Checked;
            disOpt.Siyou = this.chkSiyou.Checked;

            disOpt.DefTotal = this.chkDefTotal.Checked;
            disOpt.HounaiTotal = this.chkHounaizanTotal.Checked;
            disOpt.GaiTotal = this.chkGaiTotal.Checked;
            disOpt.GaiSinya = this.chkGaiSinya.Checked;
            disOpt.GaiSoutyou = this.chkGaiSoutyou.Checked;
            disOpt.GaiRest = this.chkGaiRest.Checked;
        }//end of setDisOption
        #endregion
        #region[クリック処理]
        /// <summary>
        /// Sets all attendance-category boxes to flg, skipping any the master disables, so hidden
        /// options keep their loaded value.
        /// </summary>
        private void checkKintai(bool flg) {

            if (kintai.KtDivOption.Kekkin) { this.chkKekkin.Checked = flg; }
            if (kintai.KtDivOption.YuukyuuDay) { this.chkYuukyuu.Checked = flg; }
            if (kintai.KtDivOption.FurikaeDay) { this.chkFurikae.Checked = flg; }
            if (kintai.KtDivOption.DaitaiDay) { this.chkDaitai.Checked = flg; }
            if (kintai.KtDivOption.TokubetuDay) { this.chkTokubetu.Checked = flg; }
            if (kintai.KtDivOption.KyuusyutuDay) { this.chkKyuusyutu.Checked = flg; }
            if (kintai.KtDivOption.Tikoku) { this.chkTikoku.Checked = flg; }
            if (kintai.KtDivOption.Soutai) { this.chkSoutai.Checked = flg; }
            if (kintai.KtDivOption.Siyou) { this.chkSiyou.Checked = flg; }
        }
        /// <summary>
        /// Works like checkKintai for the hours group.
        /// </summary>
        private void checkTime(bool flg) {

            if (kintai.KtDivOption.Hounaizan) { this.chkHounaizanTotal.Checked = flg; }
            if (kintai.KtDivOption.GaiTotal) {  this.chkGaiTotal.Checked = flg; }
            if (kintai.KtDivOption.GaiSinya) { this.chkGaiSinya.Checked = flg; }
            if (kintai.KtDivOption.GaiSoutyou) { this.chkGaiSoutyou.Checked = flg; }
            if (kintai.KtDivOption.GaiRest) { this.chkGaiRest.Checked = flg; }
            // chkDefTotal has no master flag, so it is always set, unlike the other boxes in this
            // group.
            this.chkDefTotal.Checked = flg;

        }
        #endregion

        private void btnKintaiON_Click(object sender, EventArgs e) {

            checkKintai(true);
        }

        private void btnKintaiOFF_Click(object sender, EventArgs e) {

            checkKintai(false);
        }

        private void btnTimeON_Click(object sender, EventArgs e) {

            checkTime(true);
        }

        private void btnTimeOFF_Click(object sender, EventArgs e) {

            checkTime(false);
        }


    }//end of class
}
