#region List of used namespace
using System;
using System.Windows.Forms;

using Datas;
#endregion

namespace Print
{
    /// <summary>
    /// 届出の印字オプション画面。呼出し側が settei を設定してから ShowDialog する。
    /// OK で settei.TodokeInjiOpt を更新して保存する
    /// </summary>
    public partial class FPrOp : Form
    {
        #region 変数
        public dataSettei settei;

        private const string ERROR_MSG = "予期せぬエラーが発生しました。";
        #endregion

        #region コンストラクタ
        public FPrOp()
        {
            InitializeComponent();
        }
        #endregion

        #region フォームロード
        private void FPrOp_Load(object sender, EventArgs e)
        {
            // The stamp boxes run in reverse: txtIn1 holds ReviewerLabel3 and txtIn3 holds
            // ReviewerLabel1. btnOK_Click writes them back with the same pairing, so the values
            // come back unchanged after an OK.
            dataTodokeInjiOpt opt = settei.TodokeInjiOpt;
            txtAtesaki.Text = opt.atesaki;
            chkToday.Checked = opt.flgToday;
            txtYear.Text = opt.year;
            txtMonth.Text = opt.month;
            txtDay.Text = opt.day;
            //印鑑欄（左から）
            txtIn1.Text = opt.ReviewerLabel3;
            txtIn2.Text = opt.ReviewerLabel2;
            txtIn3.Text = opt.ReviewerLabel1;
            //表題と文言
            txtKyuukaTitle.Text = opt.kyuukaTitle;
            txtKyuukaMongon.Text = opt.mongon;
            txtKekkinTitle.Text = opt.kekkinTitle;
            txtKekkinMongon.Text = opt.kekkinMongon;
            txtTikokuTitle.Text = opt.tikokuTitle;
            txtTikokuMongon.Text = opt.tikokuMongon;
            txtKyuusyutuTitle.Text = opt.kyuusyutuTitle;
            txtKyuusyutuMongon.Text = opt.kyuusyutuMongon;
            txtFurisyutuTitle.Text = opt.furisyutuTitle;
            txtFurisyutuMongon.Text = opt.furisyutuMongon;
            // Called explicitly because setting chkToday.Checked raises CheckedChanged only when
            // the value changes. If flgToday is false and the box already starts unchecked, no
            // event fires.
            setDateEnabled();
        }
        #endregion

        #region 日付
        //当日の日付を印字する場合は年月日を入力しない
        private void setDateEnabled()
        {
            // Checked true disables all three date boxes. Their text stays as it is and is still
            // saved on OK.
            txtYear.Enabled = !chkToday.Checked;
            txtMonth.Enabled = !chkToday.Checked;
            txtDay.Enabled = !chkToday.Checked;
        }

        private void chkToday_CheckedChanged(object sender, EventArgs e)
        {
            setDateEnabled();
        }
        #endregion

        #region OK・キャンセル
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                dataTodokeInjiOpt opt = settei.TodokeInjiOpt;
                // These fields are changed in memory before saving. If saveFile throws, the settei
                // object already holds the new values, and the dialog stays open showing the
                // error.
                opt.atesaki = txtAtesaki.Text;
                opt.flgToday = chkToday.Checked;
                opt.year = txtYear.Text;
                opt.month = txtMonth.Text;
                opt.day = txtDay.Text;
                opt.ReviewerLabel3 = txtIn1.Text;
                opt.ReviewerLabel2 = txtIn2.Text;
                opt.ReviewerLabel1 = txtIn3.Text;
                opt.kyuukaTitle = txtKyuukaTitle.Text;
                opt.mongon = txtKyuukaMongon.Text;
                opt.kekkinTitle = txtKekkinTitle.Text;
                opt.kekkinMongon = txtKekkinMongon.Text;
                opt.tikokuTitle = txtTikokuTitle.Text;
                opt.tikokuMongon = txtTikokuMongon.Text;
                opt.kyuusyutuTitle = txtKyuusyutuTitle.Text;
                opt.kyuusyutuMongon = txtKyuusyutuMongon.Text;
                opt.furisyutuTitle = txtFurisyutuTitle.Text;
                opt.furisyutuMongon = txtFurisyutuMongon.Text;
                settei.saveFile();

                // Set only after a successful save, so a caller checking for DialogResult.OK knows
                // the options were written.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The code ";10-11;" sets this dialog's error apart from the preview form's codes
                // ";10-01;" to ";10-03;".
                MessageBox.Show(ERROR_MSG + ";10-11;" + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult reports Cancel to ShowDialog.
            // settei is left as it was.
            this.Close();
        }
        #endregion
    }
}
