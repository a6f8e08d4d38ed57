/*
 * Defines the attendance-category master: two lookup DataTables of display texts keyed by an
 * integer code, methods that map a code to a group constant, and a method that picks a background
 * colour for a code. The constructor fills dtKintai, which every string lookup searches, and
 * dtKintaiInpCtrl, a shorter list with the same five columns. Besides 0 and 1, the stored codes
 * fall in bands (11-18, 21-28, 31-34, 41-43, 51). getKintaiGroup and getKintaiGroup2 turn a code
 * into one of the KINTAI_ constants by those bands. getKtColor takes the code as text and reads
 * its colours from the shared KtDivOption instance, so changing that instance changes its results.
 */
using System.Linq;
using System.Data;
using System.Drawing;

namespace Datas
{
    //------------------------------------------
    // 勤怠区分設定
    //------------------------------------------
    public class dataKtDivMaster
    {
        //DataTable定義
        public DataTable dtKintai;
        /// <summary>
        /// dtKintaiInpCtrl repeats dtKintai's column layout but has no 出勤, 出勤扱い(有給), 週休, 公休, 夏期 or
        /// 年末年始 rows and shows code 0 as 通常勤務. Its 出勤(代替) row carries the group text 休日出勤 where
        /// dtKintai has 代替出勤. No lookup method here searches it.
        /// </summary>
        public DataTable dtKintaiInpCtrl;

        //勤怠区分
        public const int KINTAI_MISETTEI = 0;         // 未設定
        /// <summary>
        /// The constants serve two roles: group results of getKintaiGroup, and some of the codes
        /// stored in the tables, and the two roles give a value different meanings. In the tables,
        /// 11 is stored on the 週休 row and 12 on 休暇(有給), while getKintaiGroup returns 11 for 早退 code
        /// 33 and 12 for 私用外出 code 34. Check which role a value plays before comparing it with a
        /// constant.
        /// </summary>
        public const int KINTAI_DEFAULT = 1;          // 出勤

        public const int KINTAI_SYUKYUU = 2;          // 週休
        public const int KINTAI_YUUKYUU = 3;          // 有給休暇

        public const int KINTAI_YUUKYUU_HALF = 4;     // 有給休暇半
        public const int KINTAI_DAIKYUU = 5;          // 代替休暇

        public const int KINTAI_DAIKYUU_HALF = 6;     // 代替休暇半
        public const int KINTAI_FURIKAE = 7;          // 振替休暇

        public const int KINTAI_FURIKAE_HALF = 8;     // 振替休暇半
        public const int KINTAI_KEKKIN = 9;           // 欠勤

        public const int KINTAI_TIKOKU = 10;          // 遅刻
        public const int KINTAI_SOUTAI = 11;          // 早退

        public const int KINTAI_GAISYUTU = 12;        // 私用外出
        public const int KINTAI_TOKUKYUU = 13;        // 特別休暇

        public const int KINTAI_KYUUSYUTU = 14;       // 休日出勤
        /// <summary>
        /// Value 15 is stored on the 公休 row and value 18 on the 出勤扱い(有給) row. Value 16
        /// (KINTAI_SYUKYUU_HALF) is neither stored in a table nor returned by either group method.
        /// </summary>
        public const int KINTAI_YUUKYUU_SYUTU = 15;   // 出勤扱い(有給)

        public const int KINTAI_SYUKYUU_HALF = 16;    // 週休半
        public const int KINTAI_DAITAI_SYUTU = 17;    // 代替出勤

        public const int KINTAI_FURIKAE_SYUTU = 18;   // 振替出勤

        //勤怠区分　表示オプション
        public class ktDivOption
        {
            /// <summary>
            /// getKtColor reads six of this class's back colours: holiday work, absence, late or
            /// early leave, paid leave, special leave and substitute leave. The display switches
            /// all start true.
            /// </summary>
            public bool Kekkin;      // 勤怠表示 _ 欠勤
            public bool YuukyuuDay;     // 勤怠表示 _ 有給休暇(終日)
            public bool FurikaeDay;     // 勤怠表示 _ 振替休暇(終日)
            public bool DaitaiDay;      // 勤怠表示 _ 代替休暇(終日)
            public bool TokubetuDay;    // 勤怠表示 _ 特別休暇(終日)
            public bool KyuusyutuDay;   // 勤怠表示 _ 休日出勤(終日)
            public bool Soutai;      // 勤怠表示 _ 早退
            public bool Tikoku;      // 勤怠表示 _ 遅刻
            public bool Siyou;       // 勤怠表示 _ 私用外出
            public bool GaiTotal;       // 勤怠表示 _ 外出総計
            public bool GaiSinya;       // 勤怠表示 _ 外出深夜
            public bool GaiSoutyou;     // 勤怠表示 _ 外出早朝
            public bool GaiRest;    // 勤怠表示 _ 外出休憩
            public bool Hounaizan;      // 勤怠表示 _ 法定内残業

            public Color SyoteiForeColor;       // 所定時間外色

            public Color KekkinBackColor;       // 欠勤発色
            public Color SoutaiBackColor;       // (早遅退)発色
            public Color YuukyuuBackColor;      // 休暇(有給休暇)発色
            public Color DaitaiKyuuBackColor;   // 休暇(代替休暇)発色
            public Color TokubetuKyuuBackColor; // 休暇(特別休暇)発色
            public Color KyuusyutuBackColor;    // 休日出勤発色
            public Color KyuuRoudouBackColor;    // 休日労働発色

            public Color GaiTotalBackColor;     // 外出(総合計)発色
            public Color GaiSinyaBackColor;     // 外出(深夜)発色
            public Color SyuukyuuBackColor;       // 週休発色

            public ktDivOption()
            {
                Kekkin = true;      // 勤怠表示 _ 欠勤
                YuukyuuDay = true;     // 勤怠表示 _ 有給休暇(終日)
                FurikaeDay = true;     // 勤怠表示 _ 振替休暇(終日)
                DaitaiDay = true;      // 勤怠表示 _ 代替休暇(終日)
                TokubetuDay = true;    // 勤怠表示 _ 特別休暇(終日)
                KyuusyutuDay = true;   // 勤怠表示 _ 休日出勤(終日)
                Soutai = true;      // 勤怠表示 _ 早退
                Tikoku = true;      // 勤怠表示 _ 遅刻
                Siyou = true;       // 勤怠表示 _ 私用外出
                GaiTotal = true;       // 勤怠表示 _ 外出総計
                GaiSinya = true;       // 勤怠表示 _ 外出深夜
                GaiSoutyou = true;     // 勤怠表示 _ 外出早朝
                GaiRest = true;    // 勤怠表示 _ 外出休憩
                Hounaizan = true;      // 勤怠表示 _ 法定内残業

                SyoteiForeColor = Color.DarkSlateGray;       // 所定時間外色

                KekkinBackColor = Color.FromArgb(255, 102, 0);       // 欠勤発色
                SoutaiBackColor = Color.FromArgb(255, 204, 0);       // (早遅退)発色
                YuukyuuBackColor = Color.FromArgb(255, 0, 255);      // 休暇(有給休暇)発色
                // 代替 and 特別 leave share the same default colour RGB(255,153,204), so those
                // categories look alike until one of them is changed.
                DaitaiKyuuBackColor = Color.FromArgb(255, 153, 204);   // 休暇(代替休暇)発色
                TokubetuKyuuBackColor = Color.FromArgb(255, 153, 204); // 休暇(特別休暇)発色
                KyuusyutuBackColor = Color.FromArgb(153, 204, 0);    // 休日出勤発色
                KyuuRoudouBackColor = Color.FromArgb(189, 255, 83);    // 休日労働発色

                GaiTotalBackColor = Color.PaleTurquoise;     // 外出(総合計)発色
                GaiSinyaBackColor = Color.Thistle;     // 外出(深夜)発色
                SyuukyuuBackColor = Color.White;       // 週休発色
            }
        }

        /// <summary>
        /// One instance exists per master object and starts with the defaults above. getKtColor
        /// reads it on every call, so assigning new colours, or a new instance, takes effect on the
        /// next call.
        /// </summary>
        public ktDivOption KtDivOption = new ktDivOption();

        /// <summary>
        /// Both tables are built here, so every lookup method can rely on dtKintai being filled
        /// once the object exists.
        /// </summary>
        public dataKtDivMaster()
        {
            //マスタ作成
            setKintaiTable();
            setKintaiTableCustom();
        }

        /// <summary>
        /// Builds dtKintai from scratch. The lookup methods read its columns by position (0
        /// Display, 2 DisplayMini, 3 DisplayGrp, 4 DisplayKigou), so inserting or reordering a
        /// column here shifts what each getter returns. The code-0 row passes only four values,
        /// which leaves its DisplayKigou null.
        /// </summary>
        private void setKintaiTable()
        {
            //-------------------------------
            //勤怠DataTable作成
            //-------------------------------
            // フィールド生成
            dtKintai = new DataTable();
            dtKintai.Columns.Add("Display", typeof(string));
            dtKintai.Columns.Add("Value", typeof(int));
            dtKintai.Columns.Add("DisplayMini", typeof(string));
            dtKintai.Columns.Add("DisplayGrp", typeof(string));
            dtKintai.Columns.Add("DisplayKigou", typeof(string));

            //ブランク
            dtKintai.Rows.Add("", KINTAI_MISETTEI, "", "");                   // 未設定時の出力

            //出勤
            dtKintai.Rows.Add("出勤", KINTAI_DEFAULT, "", "", "");            // 出勤(でふぉると)
            // Codes are not tied to the constant names: holiday work is stored as 51 and 出勤扱い(有給)
            // as 18, so getKintaiGroup maps 51 to 14 and 18 to 15.
            dtKintai.Rows.Add("出勤(休日)", 51, "休出", "休日出勤", "休出");
            dtKintai.Rows.Add("出勤扱い(有給)", KINTAI_FURIKAE_SYUTU, "有休", "有給休暇", "有休");
            dtKintai.Rows.Add("出勤(代替)", 27, "代出", "代替出勤", "代出");
            dtKintai.Rows.Add("出勤(振替)", 28, "振出", "振替出勤", "振出");

            //休暇
            dtKintai.Rows.Add("週休", KINTAI_SOUTAI, "", "", "");            // 週休(早退を週休に活用)
            // Codes 11 and 15 hold 週休 and 公休, and getKintaiGroup folds both into group 2.
            dtKintai.Rows.Add("公休", KINTAI_YUUKYUU_SYUTU, "", "", "");            // 公休
            dtKintai.Rows.Add("休暇(有給)", KINTAI_GAISYUTU, "有休", "有給休暇", "有休");      // 休暇(有給休)(私用外出を有給に活用)
            // AM and PM halves get their own codes (13/14, 22/23, 25/26) and their own short
            // marks. They share the full-day DisplayGrp text, so grouping by DisplayGrp merges
            // half days with whole days.
            dtKintai.Rows.Add("休暇(有給ＡＭ)", KINTAI_TOKUKYUU, "有休Ａ", "有給休暇", "有休Ａ");    //　休暇(有給・半)(特別休暇を有給半に活用)
            dtKintai.Rows.Add("休暇(有給ＰＭ)", KINTAI_KYUUSYUTU, "有休Ｐ", "有給休暇", "有休Ｐ");   // 休暇(有給・半)
            dtKintai.Rows.Add("休暇(代替)", 21, "代休", "代替休暇", "代休");     // 休暇(代替休)
            dtKintai.Rows.Add("休暇(代替ＡＭ)", 22, "代休Ａ", "代替休暇", "代休Ａ");    // 休暇(代替・半)
            dtKintai.Rows.Add("休暇(代替ＰＭ)", 23, "代休Ｐ", "代替休暇", "代休Ｐ");   // 休暇(代替・半)
            dtKintai.Rows.Add("休暇(振替)", 24, "振休", "振替休暇", "振休");  // 休暇(振替休)
            dtKintai.Rows.Add("休暇(振替ＡＭ)", 25, "振休Ａ", "振替休暇", "振休Ａ");   // 休暇(振替・半)
            dtKintai.Rows.Add("休暇(振替ＰＭ)", 26, "振休Ｐ", "振替休暇", "振休Ｐ");  // 休暇(振替・半)
            dtKintai.Rows.Add("休暇(特別)", 41, "特休", "特別休暇", "特休");    // 休暇(特別休暇)
            // 夏期 and 年末年始 (42, 43) repeat the short and group texts of 41, so only Display tells
            // the three apart. getKintaiGroup sends all three to group 13.
            dtKintai.Rows.Add("休暇(夏期)", 42, "特休", "特別休暇", "特休");
            dtKintai.Rows.Add("休暇(年末年始)", 43, "特休", "特別休暇", "特休");

            //欠勤
            dtKintai.Rows.Add("欠勤", 31, "欠勤", "欠勤", "欠勤");   // 欠勤

            //外出
            dtKintai.Rows.Add("早退", 33, "早退", "早退", "早退");   // 早退
            dtKintai.Rows.Add("遅刻", 32, "遅刻", "遅刻", "遅刻");   // 遅刻
            dtKintai.Rows.Add("私用外出", 34, "外出", "私用外出", "外出");   // 私用外出
        }

        /// <summary>
        /// Builds the input list in its own row order. Changes here do not affect the string
        /// lookups, which read only dtKintai. Here the short text for code 0 is the literal
        /// &lt;空白&gt;, not the empty text used in dtKintai.
        /// </summary>
        private void setKintaiTableCustom()
        {
            //---------------------------------------
            //入力制御用　勤怠DataTable作成
            //---------------------------------------
            // フィールド生成
            dtKintaiInpCtrl = new DataTable();
            dtKintaiInpCtrl.Columns.Add("Display", typeof(string));
            dtKintaiInpCtrl.Columns.Add("Value", typeof(int));
            dtKintaiInpCtrl.Columns.Add("DisplayMini", typeof(string));
            dtKintaiInpCtrl.Columns.Add("DisplayGrp", typeof(string));
            dtKintaiInpCtrl.Columns.Add("DisplayKigou", typeof(string));

            dtKintaiInpCtrl.Rows.Add("通常勤務", KINTAI_MISETTEI, "<空白>", "通常勤務", "空白");                     //通常
            dtKintaiInpCtrl.Rows.Add("出勤(振替)", 28, "振出", "振替出勤", "振出");                    //振替出勤
            dtKintaiInpCtrl.Rows.Add("出勤(休日)", 51, "休出", "休日出勤", "休出");                    //休日出勤
            dtKintaiInpCtrl.Rows.Add("出勤(代替)", 27, "代出", "休日出勤", "代出");               //出勤代替
            dtKintaiInpCtrl.Rows.Add("休暇(有給)", KINTAI_GAISYUTU, "有休", "有給休暇", "有休");                     //有給休日数
            dtKintaiInpCtrl.Rows.Add("休暇(有給ＡＭ)", KINTAI_TOKUKYUU, "有休Ａ", "有給休暇", "有休Ａ");            //有給休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(有給ＰＭ)", KINTAI_KYUUSYUTU, "有休Ｐ", "有給休暇", "有休Ｐ");           //有給休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(代替)", 21, "代休", "代替休暇", "代休");                //代替休日数
            dtKintaiInpCtrl.Rows.Add("休暇(代替ＡＭ)", 22, "代休Ａ", "代替休暇", "代休Ａ");        //代替休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(代替ＰＭ)", 23, "代休Ｐ", "代替休暇", "代休Ｐ");    //代替休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(振替)", 24, "振休", "振替休暇", "振休");               //振替休日数
            dtKintaiInpCtrl.Rows.Add("休暇(振替ＡＭ)", 25, "振休Ａ", "振替休暇", "振休Ａ");        //振替休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(振替ＰＭ)", 26, "振休Ｐ", "振替休暇", "振休Ｐ");   //振替休日数(半日)
            dtKintaiInpCtrl.Rows.Add("休暇(特別)", 41, "特休", "特別休暇", "特休");                  //特別休暇日数
            dtKintaiInpCtrl.Rows.Add("欠勤", 31, "欠勤", "欠勤", "欠勤");                               //欠勤

            dtKintaiInpCtrl.Rows.Add("早退", 33, "早退", "早退", "早退");		       //早退
            dtKintaiInpCtrl.Rows.Add("遅刻", 32, "遅刻", "遅刻", "遅刻");		       //遅刻
            dtKintaiInpCtrl.Rows.Add("私用外出", 34, "外出", "私用外出", "外出");		   //私用外出
        }

        // 勤怠グループ取得処理
        public int getKintaiGroup(int value)
        {
            // Classifies by ordered range checks, so each test assumes the earlier ones failed.
            // Example: 25 fails the ==0, <=10 and <=20 tests, enters the 21-30 block, matches none
            // of 21-24, 27 or 28, and falls to the else, giving 8. Any nonzero value up to 10,
            // negatives included, gives 1. Unstored gaps such as 29, 35 or 44 fall into the
            // nearest branch's default instead of raising an error.
            int ret;

            if (value == KINTAI_MISETTEI)
            {
                ret = KINTAI_MISETTEI;          //　0　未設定
            }
            else if (value <= KINTAI_TIKOKU)
            {
                ret = KINTAI_DEFAULT;            // 出勤
            }
            else if (value <= 20)
            {
                // Inside 11-20 only 11, 12, 15 and 18 have their own result. 13, 14 and the
                // unstored 16, 17, 19 and 20 all become the paid half-day group 4.
                if (value == KINTAI_SOUTAI || value == KINTAI_YUUKYUU_SYUTU)
                {
                    ret = KINTAI_SYUKYUU;            // 週休・公休
                }
                else if (value == KINTAI_GAISYUTU)
                {
                    ret = KINTAI_YUUKYUU;            // 有給休暇
                }
                else if (value == KINTAI_FURIKAE_SYUTU)
                {
                    ret = KINTAI_YUUKYUU_SYUTU;           // 出勤扱い(有給)
                }
                else
                {
                    ret = KINTAI_YUUKYUU_HALF;            // 有給休暇(半日)
                }
            }
            else if (value <= 30)
            {
                if (value == 21)
                {
                    ret = KINTAI_DAIKYUU;            // 代替休暇
                }
                else if (value == 22 || value == 23)
                {
                    ret = KINTAI_DAIKYUU_HALF;            // 代替休暇(半日)
                }
                else if (value == 24)
                {
                    ret = KINTAI_FURIKAE;            // 振替休暇
                }
                else if (value == 27)
                {
                    ret = KINTAI_DAITAI_SYUTU;           // 代替出勤
                }
                else if (value == 28)
                {
                    // Here 振替出勤 (28) counts as ordinary attendance, group 1. This is the only
                    // result in which getKintaiGroup2 differs.
                    ret = KINTAI_DEFAULT;            // 出勤
                }
                else
                {
                    ret = KINTAI_FURIKAE_HALF;            // 振替休暇(半日)
                }
            }
            else if (value == 31)
            {
                ret = KINTAI_KEKKIN;            //　9　欠勤
            }
            else if (value == 32)
            {
                ret = KINTAI_TIKOKU;            //　10　遅刻
            }
            else if (value == 33)
            {
                ret = KINTAI_SOUTAI;            //　11　早退
            }
            else if (value == 34)
            {
                ret = KINTAI_GAISYUTU;          //　12　私用外出
            }
            else if (value <= 50)
            {
                // Covers 35-50, which includes the special-leave codes 41, 42 and 43.
                ret = KINTAI_TOKUKYUU;          //　13　特別休暇
            }
            else
            {
                // Every value above 50, such as 51, is treated as holiday work.
                ret = KINTAI_KYUUSYUTU;         //　14　休日出勤
            }

            return ret;
        }

        // 勤怠グループ取得処理
        public int getKintaiGroup2(int value)
        {
            // Runs the same range tests as getKintaiGroup step for step. The one difference is
            // code 28, which returns KINTAI_FURIKAE_SYUTU (18) instead of 1, so only this variant
            // lets a caller tell 振替出勤 apart from ordinary attendance.
            int ret;

            if (value == KINTAI_MISETTEI)
            {
                ret = KINTAI_MISETTEI;          //　0　未設定
            }
            else if (value <= KINTAI_TIKOKU)
            {
                ret = KINTAI_DEFAULT;            // 出勤
            }
            else if (value <= 20)
            {
                if (value == KINTAI_SOUTAI || value == KINTAI_YUUKYUU_SYUTU)
                {
                    ret = KINTAI_SYUKYUU;            // 週休・公休
                }
                else if (value == KINTAI_GAISYUTU)
                {
                    ret = KINTAI_YUUKYUU;            // 有給休暇
                }
                else if (value == KINTAI_FURIKAE_SYUTU)
                {
                    ret = KINTAI_YUUKYUU_SYUTU;           // 出勤扱い(有給)
                }
                else
                {
                    ret = KINTAI_YUUKYUU_HALF;            // 有給休暇(半日)
                }
            }
            else if (value <= 30)
            {
                if (value == 21)
                {
                    ret = KINTAI_DAIKYUU;            // 代替休暇
                }
                else if (value == 22 || value == 23)
                {
                    ret = KINTAI_DAIKYUU_HALF;            // 代替休暇(半日)
                }
                else if (value == 24)
                {
                    ret = KINTAI_FURIKAE;            // 振替休暇
                }
                else if (value == 27)
                {
                    ret = KINTAI_DAITAI_SYUTU;           // 代替出勤
                }
                else if (value == 28)
                {
                    ret = KINTAI_FURIKAE_SYUTU;           // 振替出勤
                }
                else
                {
                    ret = KINTAI_FURIKAE_HALF;            // 振替休暇(半日)
                }
            }
            else if (value == 31)
            {
                ret = KINTAI_KEKKIN;            //　9　欠勤
            }
            else if (value == 32)
            {
                ret = KINTAI_TIKOKU;            //　10　遅刻
            }
            else if (value == 33)
            {
                ret = KINTAI_SOUTAI;            //　11　早退
            }
            else if (value == 34)
            {
                ret = KINTAI_GAISYUTU;          //　12　私用外出
            }
            else if (value <= 50)
            {
                ret = KINTAI_TOKUKYUU;          //　13　特別休暇
            }
            else
            {
                ret = KINTAI_KYUUSYUTU;         //　14　休日出勤
            }

            return ret;
        }

        // 表示用文字列取得処理
        public string getKintaiString(int value)
        {
            // Filters dtKintai with a Select expression on Value and returns column 0 of the first
            // match. Each code appears in dtKintai at most once, so any match is unique. A code
            // the table lacks, such as 2 or 16, returns an empty string. Example: 13 returns
            // 休暇(有給ＡＭ).
            string retStr = "";     // 表示用文字列格納

            // 文字列を取得するためのキー文字列作成
            string parmKey = "Value = '" + value.ToString() + "'";

            // フィルタを適用して文字列を取得する
            DataRow[] kintai = dtKintai.Select(parmKey);

            // 0件以外の場合は表示名取得
            if (kintai.Length != 0)
            {
                retStr = kintai[0][0].ToString();
            }

            return retStr;
        }

        // 表示用略称文字列取得処理
        public string getKintaiMiniString(int value)
        {
            // Runs the same lookup but returns column 2. Example: 13 gives 有休Ａ, while 1 (出勤) gives
            // an empty string because that row stores empty short text.
            string retStr = "";     // 表示用文字列格納

            // 文字列を取得するためのキー文字列作成
            string parmKey = "Value = '" + value.ToString() + "'";

            // フィルタを適用して文字列を取得する
            DataRow[] kintai = dtKintai.Select(parmKey);

            // 0件以外の場合は表示名取得
            if (kintai.Length != 0)
            {
                retStr = kintai[0][2].ToString();
            }

            return retStr;
        }

        // 表示用グループ文字列取得処理
        public string getKintaiGrpString(int value)
        {
            // Returns column 3, the group text. Example: 42 gives 特別休暇, the same text as 41 and
            // 43.
            string retStr = "";     // 表示用文字列格納

            // 文字列を取得するためのキー文字列作成
            string parmKey = "Value = '" + value.ToString() + "'";

            // フィルタを適用して文字列を取得する
            DataRow[] kintai = dtKintai.Select(parmKey);

            // 0件以外の場合は表示名取得
            if (kintai.Length != 0)
            {
                retStr = kintai[0][3].ToString();
            }

            return retStr;
        }

        // 表示用記号文字列取得処理
        public string getKintaiKigouString(int value)
        {
            // Returns column 4. For code 0 the row was added without a fifth value, so the column
            // holds a database null, whose ToString is an empty string.
            string retStr = "";     // 表示用文字列格納

            // 文字列を取得するためのキー文字列作成
            string parmKey = "Value = '" + value.ToString() + "'";

            // フィルタを適用して文字列を取得する
            DataRow[] kintai = dtKintai.Select(parmKey);

            // 0件以外の場合は表示名取得
            if (kintai.Length != 0)
            {
                retStr = kintai[0][4].ToString();
            }

            return retStr;
        }

        //勤怠表示　勤怠設定背景色処理
        public Color getKtColor(string parmKbn)
        {
            // Matches the code as exact text, so "12" is found but "012" or " 12" is not. Any
            // unmatched code, including 1, 11, 15 and 28, keeps the White default. Example: "25"
            // returns KtDivOption.DaitaiKyuuBackColor.
            Color ret = Color.White;

            switch (parmKbn)
            {
                case "0": ret = Color.White; break;   //通常勤務 

                // 代替出勤 (27) shares the holiday-work colour with 51.
                case "27":      //出勤(代替)
                case "51": ret = KtDivOption.KyuusyutuBackColor; break;

                case "31": ret = KtDivOption.KekkinBackColor; break;

                case "32":      //遅刻
                case "33":      //早退
                case "34": ret = KtDivOption.SoutaiBackColor; break;

                // Code 18 (出勤扱い(有給)) is coloured like paid leave.
                case "12":      //休暇(有給)
                case "13":      //休暇(有給ＡＭ)
                case "14":      //休暇(有給ＰＭ)
                case "18": ret = KtDivOption.YuukyuuBackColor; break;

                case "41":      //休暇(特別)
                case "42":      //休暇(夏期)
                case "43": ret = KtDivOption.TokubetuKyuuBackColor; break;

                case "21":      //休暇(代替)
                case "22":      //休暇(代替ＡＭ)
                case "23": ret = KtDivOption.DaitaiKyuuBackColor; break;

                // 振替 leave codes 24-26 use the same DaitaiKyuuBackColor as 代替 leave codes 21-23.
                case "24":      //休暇(振替)
                case "25":      //休暇(振替ＡＭ)
                case "26":      //休暇(振替ＰＭ)
                    ret = KtDivOption.DaitaiKyuuBackColor;
                    break;
            }

            return ret;
        }
    }
}
