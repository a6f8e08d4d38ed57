/*
 * Edits the night and early-morning boundary times held in the shared clpmPattern data. Load
 * copies the four stored times into the pickers. OK builds a new gaiTimeClass from the pickers and
 * swaps it in, setting clpmUpdFlg, only when it differs from the stored one. clpmPattern must be
 * assigned before the form loads.
 */
using System;
using System.Windows.Forms;

namespace Pattern
{
    /// <summary>
    /// 深夜・早朝設定（所定外労働の深夜・早朝の時間帯）
    /// </summary>
    public partial class M_GaiTime : Form
    {
        #region 変数定義
        /// <summary> 勤務カレンダーデータ </summary>
        public dataPattern clpmPattern = null;
        /// <summary> 更新フラグ </summary>
        public bool clpmUpdFlg = false;

        private const string ERROR_MSG = "予期しないエラーが発生しました。";
        #endregion

        /// <summary>
        /// コンストラクタ（深夜・早朝設定）
        /// </summary>
        public M_GaiTime()
        {
            InitializeComponent();
        }

        private void M_GaiTime_Load(object sender, EventArgs e)
        {
            gaiTimeClass gai = this.clpmPattern.Data.gaiTime;
            this.dtpNightStart.Value = gai.dtOverStartNight;
            this.dtpNightEnd.Value = gai.dtOverEndNight;
            this.dtpMornStart.Value = gai.dtOverStartMorn;
            this.dtpMornEnd.Value = gai.dtOverEndMorn;
        }

        /// <summary>
        /// OKボタン：変更があれば深夜・早朝の時間帯を書き換え、clpmUpdFlg を立てる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                gaiTimeClass gai = new gaiTimeClass();
                gai.dtOverStartNight = getTime(this.dtpNightStart.Value);
                gai.dtOverEndNight = getTime(this.dtpNightEnd.Value);
                gai.dtOverStartMorn = getTime(this.dtpMornStart.Value);
                gai.dtOverEndMorn = getTime(this.dtpMornEnd.Value);

                // Compares the two settings through clsListsToString.getByString, so pressing OK
                // without changes leaves clpmUpdFlg false.
                if (clsListsToString.getByString(gai, ",") != clsListsToString.getByString(this.clpmPattern.Data.gaiTime, ","))
                {
                    this.clpmPattern.Data.gaiTime = gai;
                    this.clpmUpdFlg = true;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The message carries the code 0001 plus the exception text.
                MessageBox.Show(ERROR_MSG + ";0001;" + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 時刻だけを 2000/1/1 の日付で持つ
        private static DateTime getTime(DateTime value)
        {
            // A picker reading 22:30:45 on any day becomes 22:30 on 2000/01/01, so the date and
            // seconds never affect the comparison.
            return DateTime.Parse("2000/01/01 " + value.ToString("H:mm"));
        }
    }
}
