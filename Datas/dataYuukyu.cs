/*
 * Keeps one table of per-employee rows, keyed by employee ID plus name, inside a serializable
 * holder that is read from and written to a binary file. The constructor loads the file into Data
 * and records in ReadErrorFlg whether that failed. Each getter finds the first row matching both
 * ID and name and returns that row's value, or a default when nothing matches. Each update method
 * overwrites that row or appends a new one. copyData and equalData let callers copy a holder and
 * compare it cell by cell with the current one.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using Common;

namespace Datas
{
    /// <summary>
    /// 有休
    /// </summary>
    public class dataYuukyu
    {
        // 有休管理マスタ列名定義
        public const string COL_YUUKYU_SYAINID = "社員ID";                  // マスタ_有休：社員ID
        public const string COL_YUUKYU_SYAINNM = "社員名";                  // マスタ_有休：社員名
        public const string COL_YUUKYU_YUUKYU_DAY = "有休日数";             // マスタ_有休：有休日数
        public const string COL_YUUKYU_KURIKOSI_DAY = "繰越日数";           // マスタ_有休：繰越日数
        public const string COL_YUUKYU_NYUUSYA_DATE = "入社日";             // マスタ_有休：入社日
        /// <summary>
        /// The two _DISP columns hold a bool that the update methods write next to each date and
        /// that the date getters hand back as their return value.
        /// </summary>
        public const string COL_YUUKYU_NYUUSYA_DATE_DISP = "入社日表示";    // マスタ_有休：入社日
        public const string COL_YUUKYU_FUYO_DATE = "付与日";                // マスタ_有休：付与日
        public const string COL_YUUKYU_FUYO_DATE_DISP = "付与日表示";       // マスタ_有休：付与日

 
        //マスタファイル名
        public const string MasterFileName = @"\有休管理マスタ.wkb";

        /// <summary>
        /// Every getter and update method works on this holder, and a successful read replaces it
        /// entirely.
        /// </summary>
        public dataYuukyuClass Data;
        public bool ReadErrorFlg;       // true:read NG / false:read OK
        public bool updFlg;

        /// <summary>
        /// データ取込(有休)
        /// </summary>
        public dataYuukyu(string filepath)
        {
            // Starts as an empty holder, so that after a failed read the getters still search an
            // empty table instead of failing.
            this.Data = new dataYuukyuClass();
            this.ReadErrorFlg = readDataFile(filepath);
        }

        /// <summary>
        /// Returns true when no data was loaded: either the file was missing and has just been
        /// created empty, or the load returned null. It returns false only when an object was read
        /// into Data.
        /// </summary>
        private bool readDataFile(String filePath)
        {
            // 事前処理
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                // The directory must exist before File.Create below, which cannot create missing
                // folders.
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            if (File.Exists(filePath))
            {
                //データファイルが存在する場合

                //データファイルを読み込み
                dataYuukyuClass dc = (dataYuukyuClass)CommonParts.LoadFromBinaryFileNoMsg(filePath);
                if (dc != null)
                {
                    this.Data = dc;
                    return false;
                }
            }else
            {
                // Dispose releases the handle at once, so the empty file can be written later by
                // saveFile. This run still reports failure.
                System.IO.File.Create(filePath).Dispose();
            }
            return true;
        }

        /// <summary>
        /// Creates the target directory if needed, then writes the whole Data holder as a single
        /// binary file.
        /// </summary>
        public void saveFile(string filepath)
        {
            // 先にディレクトリ無かったら作っておく
            if (!Directory.Exists(Path.GetDirectoryName(filepath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filepath));
            }

            // データをバイナリで一本化して保存
            CommonParts.SaveToBinaryFile(this.Data, filepath);
        }

        /// <summary>
        /// 有休日数取得
        /// </summary>
        public double getYuukyuDay(string syainId, string syainNm)
        {
            // Stays 0 when Yuukyu is null, when no row matches, or when the cell is not numeric,
            // because TryParse sets its output to 0 on failure; a DBNull cell gives "" and
            // therefore 0.
            double day = 0;

            // Both values are escaped with CommonParts.Esc before being quoted, and both must
            // match. For example, ID 001 with name A gives 社員ID = '001' AND 社員名 = 'A', and a row
            // with ID 001 but a different name is not found.
            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    // Only the first match is read if more than one row has the same ID and name.
                    double.TryParse(drL[0][COL_YUUKYU_YUUKYU_DAY].ToString(), out day);
                }
            }
            return day;
        }
        /// <summary>
        /// 繰越日数取得
        /// </summary>
        public double getKurikosiDay(string syainId, string syainNm)
        {
            // Same lookup and defaulting as getYuukyuDay, but reading the carried-over column.
            double day = 0;

            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    double.TryParse(drL[0][COL_YUUKYU_KURIKOSI_DAY].ToString(), out day);
                }
            }
            return day;
        }
        /// <summary>
        /// 入社日取得
        /// </summary>
        public bool getNyuusyaDate(string syainId, string syainNm, out DateTime retDate)
        {
            // The return value is the stored display flag, not whether a row was found. A row with
            // a valid date but a false or empty flag returns false while retDate still holds the
            // date.
            bool ret = false;
            // When nothing matches or the text cannot be parsed, retDate stays DateTime.MinValue.
            retDate = new DateTime();

            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    // The stored string is parsed with the current culture's date rules.
                    DateTime.TryParse(drL[0][COL_YUUKYU_NYUUSYA_DATE].ToString(), out retDate);
                    bool.TryParse(drL[0][COL_YUUKYU_NYUUSYA_DATE_DISP].ToString(), out ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// 付与日取得
        /// </summary>
        public bool getFuyoDate(string syainId, string syainNm, out DateTime retDate)
        {
            // Same pattern as getNyuusyaDate, using the grant-date column and its flag.
            bool ret = false;
            retDate = new DateTime();

            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    DateTime.TryParse(drL[0][COL_YUUKYU_FUYO_DATE].ToString(), out retDate);
                    bool.TryParse(drL[0][COL_YUUKYU_FUYO_DATE_DISP].ToString(), out ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// 有休日数を書き込む
        /// </summary>
        public void updateYuukyuDay(string syainId, string syainNm, double day)
        {
            // Updates the first row matching ID and name. If none matches, it appends a row that
            // sets only ID, name and this value and leaves the other columns unset. Nothing is
            // written when Yuukyu is null, and no error is reported.
            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    drL[0][COL_YUUKYU_YUUKYU_DAY] = day;
                }
                else
                {
                    DataRow addDr = this.Data.Yuukyu.tblYuukyu.NewRow();
                    addDr[COL_YUUKYU_SYAINID] = syainId;
                    addDr[COL_YUUKYU_SYAINNM] = syainNm;
                    addDr[COL_YUUKYU_YUUKYU_DAY] = day;

                    this.Data.Yuukyu.tblYuukyu.Rows.Add(addDr);
                }
            }
        }


        /// <summary>
        /// 繰越日数を書き込む
        /// </summary>
        public void updateKurikosiDay(string syainId, string syainNm, double day)
        {
            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    // Only the carried-over column changes, and the other values in the row are
                    // kept.
                    drL[0][COL_YUUKYU_KURIKOSI_DAY] = day;
                }
                else
                {
                    DataRow addDr = this.Data.Yuukyu.tblYuukyu.NewRow();
                    addDr[COL_YUUKYU_SYAINID] = syainId;
                    addDr[COL_YUUKYU_SYAINNM] = syainNm;
                    addDr[COL_YUUKYU_KURIKOSI_DAY] = day;

                    this.Data.Yuukyu.tblYuukyu.Rows.Add(addDr);
                }
            }
        }

        /// <summary>
        /// 入社日を書き込む
        /// </summary>
        public void updateNyuusyaDate(string syainId, string syainNm, string date, bool bl)
        {
            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    // The date is stored as the string it was given, without parsing, so later
                    // reads depend on DateTime.TryParse accepting it.
                    drL[0][COL_YUUKYU_NYUUSYA_DATE] = date;
                    drL[0][COL_YUUKYU_NYUUSYA_DATE_DISP] = bl;
                }
                else
                {
                    DataRow addDr = this.Data.Yuukyu.tblYuukyu.NewRow();
                    addDr[COL_YUUKYU_SYAINID] = syainId;
                    addDr[COL_YUUKYU_SYAINNM] = syainNm;
                    addDr[COL_YUUKYU_NYUUSYA_DATE] = date;
                    addDr[COL_YUUKYU_NYUUSYA_DATE_DISP] = bl;

                    this.Data.Yuukyu.tblYuukyu.Rows.Add(addDr);
                }
            }
        }

        /// <summary>
        /// 付与日を書き込む
        /// </summary>
        public void updateFuyoDate(string syainId, string syainNm, string date, bool bl)
        {
            string filterString = "社員ID = '" + CommonParts.Esc(syainId) + "' AND 社員名 = '" + CommonParts.Esc(syainNm) + "'";

            if (this.Data.Yuukyu != null)
            {
                DataRow[] drL = this.Data.Yuukyu.tblYuukyu.Select(filterString);
                if (drL.Length != 0)
                {
                    // The date and its flag are always written together.
                    drL[0][COL_YUUKYU_FUYO_DATE] = date;
                    drL[0][COL_YUUKYU_FUYO_DATE_DISP] = bl;

                }
                else
                {
                    DataRow addDr = this.Data.Yuukyu.tblYuukyu.NewRow();
                    addDr[COL_YUUKYU_SYAINID] = syainId;
                    addDr[COL_YUUKYU_SYAINNM] = syainNm;
                    addDr[COL_YUUKYU_FUYO_DATE] = date;
                    addDr[COL_YUUKYU_FUYO_DATE_DISP] = bl;

                    this.Data.Yuukyu.tblYuukyu.Rows.Add(addDr);
                }
            }
        }

        /// <summary>
        /// DataSet.Copy copies both schema and rows, so the result is independent of dc. A null dc
        /// or dc.Yuukyu throws.
        /// </summary>
        public dataYuukyuClass copyData(dataYuukyuClass dc)
        {
            // データをコピー
            dataYuukyuClass ret = new dataYuukyuClass
            {
               Yuukyu = (dsYuukyu)dc.Yuukyu.Copy()
            };
            return ret;
        }

        /// <summary>
        /// Compares this.Data with dc: first the row counts, then every cell as text after sorting
        /// both tables by ID and name, so the order in which rows were added does not matter.
        /// </summary>
        public bool equalData(dataYuukyuClass dc)
        {
            dataYuukyuClass kiso = this.Data;
            dataYuukyuClass other = dc;

            // マスタ情報が不足してないか確認
            if (kiso.Yuukyu.tblYuukyu.Rows.Count != other.Yuukyu.tblYuukyu.Rows.Count)
            {
                return false;
            }
            // 行数はあっているので、ひとつずつ比べていく
            DataView dv = new DataView(kiso.Yuukyu.tblYuukyu);
            // Sorting by ID and then name lines up rows with the same key at the same index in
            // both tables.
            dv.Sort = COL_YUUKYU_SYAINID + "," + COL_YUUKYU_SYAINNM;

            DataView dvNW = new DataView(other.Yuukyu.tblYuukyu);
            dvNW.Sort = COL_YUUKYU_SYAINID + "," + COL_YUUKYU_SYAINNM;

            // Both tables have this many rows, because the counts were checked as equal above.
            int rCount = dv.ToTable().Rows.Count;
            DataTable tbl = dv.ToTable().Copy();
            DataTable tblNW = dvNW.ToTable().Copy();


            for (int row = 0; row < rCount; row++)
            {
                // Uses the column count of this table, on the assumption that both tables share
                // the dsYuukyu schema.
                for (int col = 0; col < tbl.Columns.Count; col++)
                {
                    // Cells are compared via ToString, so DBNull and an empty string count as
                    // equal, and so do a stored number 1 and the text "1".
                    if (tbl.Rows[row][col].ToString() != tblNW.Rows[row][col].ToString())
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Marked serializable because this holder, DataSet included, is what saveFile writes and
    /// readDataFile reads back.
    /// </summary>
    [Serializable]
    public class dataYuukyuClass
    {
        public dsYuukyu Yuukyu;

        public dataYuukyuClass()
        {
            // Each new holder starts with an empty typed DataSet. The getters still check for
            // null, because a holder that was read back may not have one.
            Yuukyu = new dsYuukyu();
        }
    }

}
