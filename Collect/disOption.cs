/*
 * Holds one on/off switch for each attendance and overtime item, a display setting per its summary
 * comment. It is marked Serializable so the whole set can be stored and read back.
 */
#region List of used namespace
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
#endregion

namespace Collect
{
    /// <summary>
    /// 表示設定クラス
    /// </summary>
    [Serializable]
    public class disOption
    {
        //勤務時間
        public bool SyoteiDay;      //所定日数
        public bool KinmuDay;       //勤務日数
        public bool SyoteiHour;     //定時時間
        public bool SagyouHour;     //作業時間
        public bool Kekkin;         //欠勤(控除)
        public bool YuukyuuDay;     //有給休暇日数
        public bool FurikaeDay;     //振替休出日数
        public bool DaitaiDay;      //代替休暇日数
        public bool TokubetuDay;    //特別休暇日数
        public bool KyuusyutuDay;   //休出日数

        //時間外
        public bool Soutai;         //早退(控除)
        public bool Tikoku;         //遅刻(控除)
        public bool Siyou;          //私用外出(控除)
        public bool GaiTotal;       //時間外時間合計
        public bool GaiTuujou;      //通常時間
        public bool GaiSinya;       //深夜時間
        public bool GaiSoutyou;     //早朝時間
        public bool GaiRest;        //休憩時間

        public bool YuukyuuZan;     //有給休暇残日数

        //S_OptionCollect の表示項目（旧ファイルには無い）
        [OptionalField]
        public bool DefTotal;       //通常
        /// <summary>
        /// OptionalField lets data serialized before DefTotal and HounaiTotal existed still
        /// deserialize, and the two fields then stay false.
        /// </summary>
        [OptionalField]
        public bool HounaiTotal;    //法定内残業

        /// <summary>コンストラクタ</summary>
        public disOption()
        {
            // Of the 21 switches, 11 start true: the day, hour, absence, paid-leave, holiday-work,
            // overtime-total, late-night, break and remaining-leave items. The other 8 here, plus
            // DefTotal and HounaiTotal, which are never set, start false.
            SyoteiDay = true;
            KinmuDay = true;

            SyoteiHour = true;
            SagyouHour = true;

            Kekkin = true;
            YuukyuuDay = true;
            FurikaeDay = false;
            DaitaiDay = false;
            TokubetuDay = false;
            KyuusyutuDay = true;

            Soutai = false;
            Tikoku = false;
            Siyou = false;

            GaiTotal = true;
            GaiTuujou = false;
            GaiSinya = true;
            GaiSoutyou = false;
            GaiRest = true;

            YuukyuuZan = true;
        }
    }
}
