/*
 * Holds one string entry per calendar date in table datas. The datas property looks the table up
 * by name, so it still resolves after a binary restore.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace GridMonthCalendar
{
    /// <summary>
    /// カレンダーに表示するデータ（日付ごと）
    /// </summary>
    [Serializable()]
    public class dsData : DataSet
    {
        public dsData()
        {
            DataSetName = "dsData";
            DataTable tbl = Tables.Add("datas");
            tbl.Columns.Add("日付", typeof(DateTime));
            tbl.Columns.Add("データ", typeof(string));
        }

        protected dsData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataTable datas { get { return Tables["datas"]; } }
    }
}
