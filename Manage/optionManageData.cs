/*
 * Holds display options for effort tracking; callers read and set the public fields directly.
 */
namespace Manage
{
    /// <summary>
    /// 工数管理の表示オプション（1人日の時間数、表示単位、台帳の詳細見出し）
    /// </summary>
    public class optionManageData
    {
        public double time;             // 1人日の時間数
        public int unitMode;            // 表示単位 0：人日、1：時間、2：人月
        public string detailHead1;      // 台帳の詳細1見出し
        public string detailHead2;      // 台帳の詳細2見出し
        public string detailHead3;      // 台帳の詳細3見出し
        public optionManageData()
        {
            // Defaults are 8 hours per person-day and unitMode 1, so figures are shown in hours.
            time = 8;
            unitMode = 1;
            detailHead1 = "詳細1";
            detailHead2 = "詳細2";
            detailHead3 = "詳細3";
        }
    }
}
