/*
 * Declares the DataSets that hold an employee's day-by-day data, each with one table: work times
 * and status, time per project, breaks, substitute workdays, and a paid-leave master keyed by
 * employee ID. Work start and end times are kept as strings, while break starts and project hours
 * are typed values. Each class has a protected constructor so a binary restore rebuilds its tables
 * from the stream without running the column setup. Column names must therefore match what saved
 * files contain.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Datas
{
    /// <summary>
    /// 勤務情報（dataClass.Work）：日ごとの勤務実績
    /// </summary>
    [Serializable()]
    public class dsWork : DataSet
    {
        public dsWork()
        {
            DataSetName = "dsWork";
            DataTable tbl = Tables.Add("tblWork");
            tbl.Columns.Add("年月日", typeof(DateTime));
            tbl.Columns.Add("勤務開始時刻", typeof(string));
            tbl.Columns.Add("勤務終了時刻", typeof(string));
            tbl.Columns.Add("勤務状況", typeof(string));
            tbl.Columns.Add("事由", typeof(string));
            tbl.Columns.Add("場所", typeof(string));
            tbl.Columns.Add("出力日", typeof(string));
        }

        //保存ファイルからの復元（テーブルは保存された内容で作られる）
        protected dsWork(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// プロジェクト情報（dataClass.Proj）：プロジェクト別の作業時間
    /// </summary>
    [Serializable()]
    public class dsProj : DataSet
    {
        public dsProj()
        {
            DataSetName = "dsProj";
            DataTable tbl = Tables.Add("tblProj");
            tbl.Columns.Add("年月日", typeof(DateTime));
            tbl.Columns.Add("プロジェクトCD", typeof(string));
            tbl.Columns.Add("プロジェクト名", typeof(string));
            tbl.Columns.Add("工程", typeof(string));
            // Stored as double hours, so sums and unit conversions can work on it directly.
            tbl.Columns.Add("作業時間", typeof(double));
            tbl.Columns.Add("作業内容", typeof(string));
        }

        protected dsProj(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 日次休憩情報（dataClass.Rest、dataApprovalClass.Rest）：１日５回までの休憩
    /// </summary>
    [Serializable()]
    public class dsRest : DataSet
    {
        public dsRest()
        {
            DataSetName = "dsRest";
            DataTable tbl = Tables.Add("tblRest");
            tbl.Columns.Add("年月日", typeof(DateTime));
            // Makes columns in pairs, giving 11 columns in all: 年月日, 休憩開始時刻1, 休憩時間1, … 休憩開始時刻5,
            // 休憩時間5. Code that reads by position must follow this interleaved order.
            for (int i = 1; i <= 5; i++)
            {
                tbl.Columns.Add("休憩開始時刻" + i, typeof(DateTime));
                tbl.Columns.Add("休憩時間" + i, typeof(double));
            }
        }

        protected dsRest(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 振替出勤情報（dataClass.Change）
    /// </summary>
    [Serializable()]
    public class dsChange : DataSet
    {
        public dsChange()
        {
            DataSetName = "dsChange";
            DataTable tbl = Tables.Add("tblChange");
            // Same columns as Approve.dsChange, but a separate type in its own namespace.
            tbl.Columns.Add("年月日", typeof(DateTime));
            tbl.Columns.Add("代替年月日", typeof(DateTime));
        }

        protected dsChange(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 有休管理マスタ（dataYuukyuClass.Yuukyu）
    /// </summary>
    [Serializable()]
    public class dsYuukyu : DataSet
    {
        public dsYuukyu()
        {
            DataSetName = "dsYuukyu";
            DataTable tbl = Tables.Add("tblYuukyu");
            tbl.Columns.Add("社員ID", typeof(string));
            tbl.Columns.Add("社員名", typeof(string));
            tbl.Columns.Add("有休日数", typeof(double));
            tbl.Columns.Add("繰越日数", typeof(double));
            // Dates here are strings, each with a bool flag column next to it.
            tbl.Columns.Add("入社日", typeof(string));
            tbl.Columns.Add("入社日表示", typeof(bool));
            tbl.Columns.Add("付与日", typeof(string));
            tbl.Columns.Add("付与日表示", typeof(bool));
        }

        protected dsYuukyu(SerializationInfo info, StreamingContext context) : base(info, context) { }

        //有休テーブル（復元後も名前で引く）
        public DataTable tblYuukyu { get { return Tables["tblYuukyu"]; } }
    }
}
