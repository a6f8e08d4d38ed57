/*
 * Holds settings records as public fields, each with a parameterless constructor that sets its
 * starting values. A field missing from stored data keeps that starting value whenever the
 * serializer runs the constructor first, as XmlSerializer does.
 */
using System;
using System.Xml.Serialization;
using Common;

namespace Datas
{
    #region 【 Class - dataPlace 】


    [Serializable()]
    public class dataPlace
    {

        public string DefaultPlace;

        public dataPlace()
        {
            // Starts as an empty string rather than null, so readers get a string without a null
            // check.
            this.DefaultPlace = "";
        }

    }

    #endregion
    #region 【 Class - dataKinou 】
    [Serializable()]
    public class dataKinou
    {

        public bool Kinou_WeeklyInput;

        public bool Kinou_MonthlyInput;

        public bool Kinou_Manager;

        public bool Kinou_Collect;

        public bool Kinou_Approve;

        public bool Kinou_Task;

        public bool Kinou_AutoInput;

        public dataKinou()
        {
            //初期
            this.Kinou_WeeklyInput = true;
            // A new record starts with all seven flags enabled until some are set false.
            this.Kinou_MonthlyInput = true;
            this.Kinou_Manager = true;
            this.Kinou_Collect = true;
            this.Kinou_Approve = true;
            this.Kinou_Task = true;
            this.Kinou_AutoInput = true;
        }

    }
    #endregion
    #region 【 Class - dataSyuuhouInjiOpt 】
    [Serializable()]
    public class dataSyuuhouInjiOpt
    {

        public bool meisai;

        public bool sime;

        public dataSyuuhouInjiOpt()
        {
            //初期
            this.meisai = false;
            // Both print flags start off.
            this.sime = false;
        }

    }
    #endregion
    #region 【 Class - dataNippouInjiOpt 】
    [Serializable()]
    public class dataNippouInjiOpt
    {

        public string memo;

        public string GeneralAffairsTitle;

        public string SectionChiefTitle;

        public string LeaderTitle;

        public dataNippouInjiOpt()
        {
            //初期
            this.memo = "";
            // The three title fields start with fixed labels, while memo starts empty rather than
            // null.
            this.GeneralAffairsTitle = "総務";
            this.SectionChiefTitle = "所属長";
            this.LeaderTitle = "リーダー";
        }

    }
    #endregion
}
