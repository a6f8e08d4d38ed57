/*
 * Declares two DataSets, each with one table. dsApproval holds approved work days in six columns.
 * dsChange pairs a date with its substitute date, using the same columns as Datas.dsChange. The
 * protected constructors let a binary restore rebuild the tables from the stream, so column names
 * and types here must match what saved files contain.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Approve
{
    /// <summary>
    /// 承認済み勤務情報（dataApprovalClass.Aprvl）。列数７は旧形式として読み捨てるので６列
    /// </summary>
    [Serializable()]
    public class dsApproval : DataSet
    {
        public dsApproval()
        {
            DataSetName = "dsApproval";
            // Columns are looked up by these names elsewhere, so renaming one breaks reading of
            // data saved earlier.
            DataTable tbl = Tables.Add("tblApproval");
            tbl.Columns.Add("年月日", typeof(DateTime));
            tbl.Columns.Add("勤務開始時刻", typeof(string));
            tbl.Columns.Add("勤務終了時刻", typeof(string));
            tbl.Columns.Add("勤務状況", typeof(string));
            tbl.Columns.Add("承認者", typeof(string));
            tbl.Columns.Add("承認日", typeof(string));
        }

        //保存ファイルからの復元（テーブルは保存された内容で作られる）
        protected dsApproval(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 承認時の振替出勤情報（dataApprovalClass.Change）
    /// </summary>
    [Serializable()]
    public class dsChange : DataSet
    {
        public dsChange()
        {
            DataSetName = "dsChange";
            DataTable tbl = Tables.Add("tblChange");
            tbl.Columns.Add("年月日", typeof(DateTime));
            tbl.Columns.Add("代替年月日", typeof(DateTime));
        }

        protected dsChange(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
