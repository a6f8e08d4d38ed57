/*
 * Builds an in-memory DataSet with one table, tblJisseki, holding four string columns: project
 * name, year, month and person-hours.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Manage
{
    /// <summary>
    /// プロジェクト別の月集計（メモリ上のみ）
    /// </summary>
    [Serializable()]
    public class dsJisseki : DataSet
    {
        public dsJisseki()
        {
            DataSetName = "dsJisseki";
            DataTable tbl = Tables.Add("tblJisseki");
            tbl.Columns.Add("プロジェクト名", typeof(string));
            tbl.Columns.Add("年", typeof(string));
            tbl.Columns.Add("月", typeof(string));
            tbl.Columns.Add("工数", typeof(string));
        }

        /// <summary>
        /// Serialization constructor; the base DataSet rebuilds its tables and columns from info.
        /// </summary>
        protected dsJisseki(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
