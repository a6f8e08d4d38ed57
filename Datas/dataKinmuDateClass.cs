/*
 * Holds one day's record as public fields: Yotei-suffixed entries, Start and End as text, hour
 * totals as doubles, and Kintai and Jiyuu. The constructor sets the defaults.
 */
namespace Datas
{
    public class dataKinmuDateClass
    {
        public string TmTableNameYotei;
        public bool TmTableHolidayYotei;
        public string StartYotei;
        public string EndYotei;
        public double WorkiTimeYotei;
        public string Start;
        public string End;
        public double WorkTime;
        public double RestTime;
        public double HouTime;
        public double GaiTime;
        public double HolTime;
        public string StartMarume;
        public string EndMarume;
        public int Kintai;
        public string Jiyuu;
        /// <summary>
        /// Start and End default to "00:00", but StartYotei and EndYotei default to "0:00".
        /// WorkiTimeYotei is not set here and stays 0.
        /// </summary>
        public dataKinmuDateClass()
        {
            TmTableNameYotei = "";
            TmTableHolidayYotei = false;
            StartYotei = "0:00";
            EndYotei = "0:00";
            Start = "00:00";
            End = "00:00";
            StartMarume="";
            EndMarume="";
            WorkTime = 0;
            RestTime = 0;
            HouTime = 0;
            GaiTime = 0;
            HolTime = 0;
            Kintai = 0;
            Jiyuu = "";
        }
    }
}
