/*
 * Holds one history row as four text fields, each set to an empty string rather than null.
 */
namespace Manage
{
    public class dataRirekiList
    {
        public string ProjectName;
        public string Koutei;
        public string SagyouNaiyou;
        public string Kousuu;
        public dataRirekiList()
        {
            ProjectName = "";
            Koutei = "";
            SagyouNaiyou = "";
            Kousuu = "";
        }
    }
}
