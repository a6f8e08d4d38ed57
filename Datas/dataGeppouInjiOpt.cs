/*
 * Holds serializable monthly-report print options: a memo, three approver titles with fixed
 * default labels, and a detail-print flag that starts off; dataSettei loads it from its own
 * options file and saves it back.
 */
using System;

namespace Datas
{
    [Serializable()] // Serializable属性を付加
    //　月報印字オプションクラス
    public class dataGeppouInjiOpt
    {
        public string memo;         // 備考
        public string ApproverTitle1;          // 決裁者１
        public string ApproverTitle2;          // 決裁者２
        public string ApproverTitle3;          // 決裁者３
        public bool meisai;         // 明細印字

        public dataGeppouInjiOpt()
        {
            memo = "";
            ApproverTitle1 = "総務";
            ApproverTitle2 = "所属長";
            ApproverTitle3 = "リーダー";
            meisai = false;
        }
    }
}
