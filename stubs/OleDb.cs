// Windows の Jet OLE DB テキストドライバ（Provider=Microsoft.Jet.OLEDB.4.0; Extended Properties="text;HDR=Yes;FMT=Delimited"）の代わり。
// Windows 以外（Mono）では System.Data.OleDb が動かないため、dataPattern.readCsvHol が呼ぶメンバだけを持つ。
// 接続文字列の Data Source のフォルダから SQL の FROM [ファイル名.csv] を Shift_JIS で読み、
// 先頭行を列名として、SELECT の列（または *）を DataTable に入れる。
// 列の型は Jet と同じく、空でない値がすべて整数なら int、それ以外は文字列。
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        //CSV を置くフォルダ
        internal string DataSource
        {
            get { return new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"].ToString(); }
        }
    }

    public class OleDbDataAdapter
    {
        private string selectCommandText;
        private OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.connection = selectConnection;
        }

        /// <summary>
        /// SQL の CSV を読んでテーブルに行を追加する。追加した行数を返す
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // This stub understands only SELECT with a column list or * and FROM [file], and
            // throws on any other clause such as WHERE or ORDER BY, whereas the real
            // OleDbDataAdapter passes the whole statement to the provider.
            Match m = Regex.Match(selectCommandText, @"^\s*SELECT\s+(.+?)\s+FROM\s+\[(.+?)\]\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
            {
                throw new InvalidOperationException("SQL を解釈できません: " + selectCommandText);
            }
            string dir = connection.DataSource;
            if (!dir.EndsWith("\\") && !dir.EndsWith("/"))
            {
                dir += Path.DirectorySeparatorChar;
            }
            // The file is always decoded as Shift_JIS here, while the Jet text driver takes its
            // character set from the connection's extended properties or a schema.ini.
            List<List<string>> lines = readCsv(File.ReadAllText(dir + m.Groups[2].Value, Encoding.GetEncoding("Shift_JIS")));
            if (lines.Count == 0)
            {
                return 0;
            }
            List<string> header = lines[0];

            //選択された列の位置
            List<int> cols = new List<int>();
            if (m.Groups[1].Value.Trim() == "*")
            {
                for (int i = 0; i < header.Count; i++) cols.Add(i);
            }
            else
            {
                foreach (string name in m.Groups[1].Value.Split(','))
                {
                    int idx = header.IndexOf(name.Trim().Trim('[', ']'));
                    if (idx < 0)
                    {
                        throw new InvalidOperationException("列 " + name.Trim() + " がありません。");
                    }
                    cols.Add(idx);
                }
            }

            foreach (int c in cols)
            {
                if (dataTable.Columns.Contains(header[c])) continue;
                bool isInt = true;
                int dummy;
                for (int r = 1; r < lines.Count && isInt; r++)
                {
                    string v = c < lines[r].Count ? lines[r][c] : "";
                    isInt = v == "" || int.TryParse(v, out dummy);
                }
                dataTable.Columns.Add(header[c], isInt ? typeof(int) : typeof(string));
            }

            for (int r = 1; r < lines.Count; r++)
            {
                DataRow row = dataTable.NewRow();
                foreach (int c in cols)
                {
                    string v = c < lines[r].Count ? lines[r][c] : "";
                    row[header[c]] = v == "" ? (object)DBNull.Value : v;
                }
                dataTable.Rows.Add(row);
            }
            dataTable.AcceptChanges();
            return lines.Count - 1;
        }

        //CSV を行・項目に分ける（"…" の中のカンマ・改行、"" は " とみなす）。空行は読み飛ばす
        private static List<List<string>> readCsv(string text)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') sb.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') sb.Append(text[++i]);
                    else quoted = false;
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { fields.Add(sb.ToString()); sb.Length = 0; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(sb.ToString()); sb.Length = 0;
                    if (fields.Count > 1 || fields[0] != "") lines.Add(fields);
                    fields = new List<string>();
                }
                else sb.Append(ch);
            }
            fields.Add(sb.ToString());
            if (fields.Count > 1 || fields[0] != "") lines.Add(fields);
            return lines;
        }
    }
}
