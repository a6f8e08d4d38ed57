using System;
using Common;

namespace Authen
{
    /// <summary>
    /// 認証機構（ライセンス認証）の代替。
    /// この版にはライセンスの検証（認証サーバー・ライセンスファイル）が無いため、
    /// 有効なライセンスは常に見つからない（認証は通らない）。キーの生成・ライセンスの書込み・認証を通す切替は持たない。
    /// 呼び出し側（FMain）は、認証が通らなければフリー版（体験版）として動く。
    /// </summary>
    public class dataAuthen
    {
        /// <summary>
        /// ライセンス認証
        /// </summary>
        /// <param name="licence">ライセンス情報（認証が通らないので、読込エラー・マスク有りのまま）</param>
        /// <returns>true:認証OK / false:認証NG（常に false）</returns>
        public bool checkLicence(licenceJH licence)
        {
            // 有効なライセンスが見つからない
            licence.ReadErrorFlg = true;
            licence.mask = true;
            return false;
        }
    }
}
