/*
 * A modal dialog for choosing which attendance and time items are displayed. On load, the master's
 * KtDivOption flags decide which optional checkboxes are visible, and each checkbox's state is
 * copied from disOpt. OK writes every checkbox back into disOpt and sets DialogResult.OK, while
 * Cancel and Escape close the form without touching disOpt. The ON/OFF buttons of each group
 * bulk-toggle only those boxes whose master flag is set, plus the items that have no flag. Because
 * KeyPreview is true, the form's key handlers see keys before the focused control.
 */
using System;
using System.Windows.Forms;

namespace Collect
{
    public partial class FCollectDispOp : Form
    {
        #region 変数
        /// <summary>
        /// Options read by setCheckBox during Load and overwritten only by OK, so the caller must
        /// assign it before the form loads.
        /// </summary>
        public disOption disOpt;
        /// <summary>
        /// Its KtDivOption flags control both the visibility of optional items and which boxes the
        /// bulk ON/OFF buttons may change. Being a field initializer, it exists before Load runs.
        /// </summary>
        private Datas.dataKtDivMaster kintai = new Datas.dataKtDivMaster();
        #endregion

        #region コンストラクタ
        public FCollectDispOp()
        {
            InitializeComponent();
        }
        #endregion

        #region フォームロード
        /// <summary>
        /// Runs before the form is first shown, which is why disOpt must already be set.
        /// </summary>
        private void Foption_Load(object sender, EventArgs e)
        {
            //チェックボックスに値をセット
            setCheckBox();
        }
        #endregion

        #region チェックボックス関連
        /// <summary>
        /// チェックボックスに値をセット
        /// </summary>
        private void setCheckBox()
        {
            //勤怠区分マスタの設定で表示・非表示を決定
            //勤怠項目
            chkKekkin.Visible = kintai.KtDivOption.Kekkin;
            chkYuukyuu.Visible = kintai.KtDivOption.YuukyuuDay;
            chkFurikae.Visible = kintai.KtDivOption.FurikaeDay;
            chkDaitai.Visible = kintai.KtDivOption.DaitaiDay;
            chkTokubetu.Visible = kintai.KtDivOption.TokubetuDay;
            chkKyuusyutu.Visible = kintai.KtDivOption.KyuusyutuDay;
            chkTikoku.Visible = kintai.KtDivOption.Tikoku;
            chkSoutai.Visible = kintai.KtDivOption.Soutai;
            chkSiyou.Visible = kintai.KtDivOption.Siyou;
            // In the time group only the four overtime items can be hidden; the day and hour items
            // keep their designer visibility, as does chkYuukyuuZan in the attendance group.
            chkGaiTotal.Visible = kintai.KtDivOption.GaiTotal;
            chkGaiSinya.Visible = kintai.KtDivOption.GaiSinya;
            chkGaiSoutyou.Visible = kintai.KtDivOption.GaiSoutyou;
            chkGaiRest.Visible = kintai.KtDivOption.GaiRest;
            //項目のオプション
            chkYuukyuuZan.Checked = disOpt.YuukyuuZan;
            // Check states are copied even for hidden boxes, so a hidden item keeps its stored
            // value and is written back unchanged on OK.
            chkKekkin.Checked = disOpt.Kekkin;
            chkYuukyuu.Checked = disOpt.YuukyuuDay;
            chkFurikae.Checked = disOpt.FurikaeDay;
            chkDaitai.Checked = disOpt.DaitaiDay;
            chkTokubetu.Checked = disOpt.TokubetuDay;
            chkKyuusyutu.Checked = disOpt.KyuusyutuDay;
            chkTikoku.Checked = disOpt.Tikoku;
            chkSoutai.Checked = disOpt.Soutai;
            chkSiyou.Checked = disOpt.Siyou;
            chkSyoteiDay.Checked = disOpt.SyoteiDay;
            chkKinmuDay.Checked = disOpt.KinmuDay;
            chkSyoteiHour.Checked = disOpt.SyoteiHour;
            // chkKinmuHour is paired with SagyouHour, not a KinmuHour field; setDisOption uses the
            // same pairing, so change both together.
            chkKinmuHour.Checked = disOpt.SagyouHour;
            chkGaiTotal.Checked = disOpt.GaiTotal;
            chkGaiSinya.Checked = disOpt.GaiSinya;
            chkGaiSoutyou.Checked = disOpt.GaiSoutyou;
            chkGaiRest.Checked = disOpt.GaiRest;
        }

        /// <summary>
        /// disOptionにチェックボックスの値をセット
        /// </summary>
        private void setDisOption()
        {
            // Mirror of setCheckBox that writes every checkbox, hidden ones included, so disOpt
            // always receives a full set of values.
            disOpt.YuukyuuZan = chkYuukyuuZan.Checked;
            disOpt.Kekkin = chkKekkin.Checked;
            disOpt.YuukyuuDay = chkYuukyuu.Checked;
            disOpt.FurikaeDay = chkFurikae.Checked;
            disOpt.DaitaiDay = chkDaitai.Checked;
            disOpt.TokubetuDay = chkTokubetu.Checked;
            disOpt.KyuusyutuDay = chkKyuusyutu.Checked;
            disOpt.Tikoku = chkTikoku.Checked;
            disOpt.Soutai = chkSoutai.Checked;
            disOpt.Siyou = chkSiyou.Checked;
            disOpt.SyoteiDay = chkSyoteiDay.Checked;
            disOpt.KinmuDay = chkKinmuDay.Checked;
            disOpt.SyoteiHour = chkSyoteiHour.Checked;
            disOpt.SagyouHour = chkKinmuHour.Checked;
            disOpt.GaiTotal = chkGaiTotal.Checked;
            disOpt.GaiSinya = chkGaiSinya.Checked;
            disOpt.GaiSoutyou = chkGaiSoutyou.Checked;
            disOpt.GaiRest = chkGaiRest.Checked;
        }
        #endregion

        #region ボタン

        /// <summary>
        /// OKボタンイベント
        /// disOptionにチェックボックスの値をセット
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Must run before Close so disOpt already holds the new values when the caller reads
            // it after the dialog returns.
            setDisOption();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancelボタンイベント
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // disOpt is never written on this path, so any checkbox changes are discarded.
            this.Close();
        }

        /// <summary>
        /// 勤怠項目のチェックボックスチェック関数
        /// </summary>
        /// <param name="flg">チェックのオン・オフ指定</param>
        private void checkKintai(Boolean flg)
        {
            // chkYuukyuuZan has no master flag and is always toggled. Every other box changes only
            // when its flag is set, so a hidden box keeps its loaded state; for example, with
            // Tikoku false, 全てOFF leaves chkTikoku as loaded from disOpt.
            chkYuukyuuZan.Checked = flg;
            if (kintai.KtDivOption.Kekkin)
            {
                chkKekkin.Checked = flg;
            }
            if (kintai.KtDivOption.YuukyuuDay)
            {
                chkYuukyuu.Checked = flg;
            }
            if (kintai.KtDivOption.FurikaeDay)
            {
                chkFurikae.Checked = flg;
            }
            if (kintai.KtDivOption.DaitaiDay)
            {
                chkDaitai.Checked = flg;
            }
            if (kintai.KtDivOption.TokubetuDay)
            {
                chkTokubetu.Checked = flg;
            }
            if (kintai.KtDivOption.KyuusyutuDay)
            {
                chkKyuusyutu.Checked = flg;
            }
            if (kintai.KtDivOption.Tikoku)
            {
                chkTikoku.Checked = flg;
            }
            if (kintai.KtDivOption.Soutai)
            {
                chkSoutai.Checked = flg;
            }
            if (kintai.KtDivOption.Siyou)
            {
                chkSiyou.Checked = flg;
            }
        }

        /// <summary>
        /// 時間項目のチェックボックスチェック関数
        /// </summary>
        /// <param name="flg">チェックのオン・オフ指定</param>
        private void checkTime(Boolean flg)
        {
            // The four day and hour items have no master flag and are always toggled; the overtime
            // items follow their flags, as in checkKintai.
            chkSyoteiDay.Checked = flg;
            chkKinmuDay.Checked = flg;
            chkSyoteiHour.Checked = flg;
            chkKinmuHour.Checked = flg;
            if (kintai.KtDivOption.GaiTotal)
            {
                chkGaiTotal.Checked = flg;
            }
            if (kintai.KtDivOption.GaiSinya)
            {
                chkGaiSinya.Checked = flg;
            }
            if (kintai.KtDivOption.GaiSoutyou)
            {
                chkGaiSoutyou.Checked = flg;
            }
            if (kintai.KtDivOption.GaiRest)
            {
                chkGaiRest.Checked = flg;
            }
        }
        #region ボタンイベント
        /// <summary>
        /// 勤怠項目の「全てON」ボタンイベント
        /// </summary>
        private void btnKintaiON_Click(object sender, EventArgs e)
        {
            checkKintai(true);
        }

        /// <summary>
        /// 勤怠項目の「全てOFF」ボタンイベント
        /// </summary>
        private void btnKintaiOFF_Click(object sender, EventArgs e)
        {
            checkKintai(false);
        }

        /// <summary>
        /// 時間項目の「全てON」ボタンイベント
        /// </summary>
        private void btnTimeON_Click(object sender, EventArgs e)
        {
            checkTime(true);
        }

        /// <summary>
        /// 時間項目の「全てOFF」ボタンイベント
        /// </summary>
        private void btnTimeOFF_Click(object sender, EventArgs e)
        {
            checkTime(false);
        }
        #endregion

        #endregion

        #region キーイベント
        /// <summary>
        /// フォーム キーダウンイベント
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!e.Control)
                {
                    // Enter moves focus to the next tab stop and Shift+Enter to the previous one,
                    // wrapping at the ends and entering nested containers. Ctrl+Enter is left to
                    // the control.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Behaves like Cancel: the form closes without calling setDisOption.
                Close();
            }
        }

        /// <summary>
        /// フォーム キーイベント
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Marks the Enter character as handled so the focused control does not process it
                // again after KeyDown has already moved focus.
                e.Handled = true;
            }
        }
        #endregion
  }
}
