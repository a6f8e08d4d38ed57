/*
 * Two serializable option classes hold plain public settings. dataTodokeInjiOpt holds text for
 * printed forms, and dataPrintOpt holds printer and preview choices. Each constructor assigns
 * every field, so a freshly built instance already carries complete defaults.
 */
namespace Datas
{
    using Common;
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds an addressee, three reviewer labels, a date and a title with wording for each form
    /// kind. mongon is the wording set beside kyuukaTitle, which has no matching *Mongon field of
    /// its own.
    /// </summary>
    [Serializable]
    public class dataTodokeInjiOpt
    {
        public string atesaki;
        public string ReviewerLabel1;
        public string ReviewerLabel2;
        public string ReviewerLabel3;
        /// <summary>
        /// The date parts are kept as strings and default to empty. flgToday is a separate bool
        /// that defaults to false.
        /// </summary>
        public string year;
        public string month;
        public string day;
        public bool flgToday;
        public string mongon;
        public string kyuukaTitle;
        public string kekkinTitle;
        public string kekkinMongon;
        public string tikokuTitle;
        public string tikokuMongon;
        public string kyuusyutuTitle;
        public string kyuusyutuMongon;
        public string furisyutuTitle;
        public string furisyutuMongon;
        /// <summary>
        /// verup is a string, not a bool, and defaults to the text "True".
        /// </summary>
        public string verup;
        public dataTodokeInjiOpt()
        {
            this.atesaki = "鈴木 花子 殿";
            this.ReviewerLabel1 = "総務";
            this.ReviewerLabel2 = "所属長";
            this.ReviewerLabel3 = "リーダー";
            this.year = "";
            this.month = "";
            this.day = "";
            this.flgToday = false;
            this.kyuukaTitle = "休暇届";
            this.mongon = "下記のとおり、お願い致します。";
            this.kekkinTitle = "欠勤届";
            this.kekkinMongon = "下記のとおり、お願い致します。";
            this.tikokuTitle = "遅刻・早退・外出届";
            this.tikokuMongon = "下記のとおり、お願い致します。";
            this.kyuusyutuTitle = "休日出勤届";
            this.kyuusyutuMongon = "下記のとおり、お願い致します。";
            this.furisyutuTitle = "振替出勤願い";
            this.furisyutuMongon = "下記のとおり、お願い致します。";
            this.verup = "True";
        }
    }

    [Serializable]
    public class dataPrintOpt
    {
        // Fields
        public string defPrinter;
        /// <summary>
        /// prevZoomIndex is an int index that starts at 0.
        /// </summary>
        public int prevZoomIndex;
        public int ReservedInt1;
        public int ReservedInt2;
        public string ReservedText1;
        public string ReservedText2;

        // Methods
        public dataPrintOpt()
        {
            this.defPrinter = "";
            this.prevZoomIndex = 0;
            this.ReservedInt1 = 0;
            this.ReservedInt2 = 0;
            this.ReservedText1 = "";
            this.ReservedText2 = "";
        }
    }
}
