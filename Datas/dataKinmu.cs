/*
 * Wraps one dataClass record with operations to load, save, query and edit its datasets. The path
 * constructor loads the record from a binary file through CommonParts and sets ReadErrorFlg, and
 * saveFile writes Data back the same way. Lookups build DataTable.Select filters from a date
 * formatted as yyyy/MM/dd or from an escaped name. They return the first row, all matching rows,
 * or null when nothing matches. Aggregations such as paid-leave days and project hours per day or
 * per project and process sum the work-time text of filtered rows as doubles. dataRestClass
 * carries one day's five rest slots between setRestJoho and updateRestJoho.
 */
using System;
using System.IO;
using System.Data;
using Common;



namespace Datas
{
    /// <summary>
    /// Every method reads or writes through Data, so when readDataFile replaces Data, all later
    /// calls see the loaded record.
    /// </summary>
    public class dataKinmu
    {
        /// <summary>
        /// Both constructors set this to a fresh dataClass before any file is read.
        /// </summary>
        public dataClass Data;
        public string dataFilePath;
        /// <summary>
        /// Only the path constructor sets this, from readDataFile's return value; after the
        /// parameterless constructor it stays false.
        /// </summary>
        public bool ReadErrorFlg;

        //att:勤務 
        public const string COL_PROJ_DATE = "年月日";
        public const string COL_PROJ_PJCD = "プロジェクトCD";
        public const string COL_PROJ_PJNM = "プロジェクト名";
        public const string COL_PROJ_PROGRESS_ID = "工程";
        public const string COL_PROJ_WORKTIME = "作業時間";
        public const string COL_PROJ_NAIYO = "作業内容";
        public const string COL_WORK_DATE = "年月日";
        public const string COL_WORK_START = "勤務開始時刻";
        public const string COL_WORK_END = "勤務終了時刻";
        /// <summary>
        /// Holds an integer code; getYuukyuDay reads it with int.Parse and maps it to a group
        /// through dataKtDivMaster.
        /// </summary>
        public const string COL_WORK_KINTAI = "勤務状況";
        public const string COL_WORK_JIYUU = "事由";
        public const string COL_WORK_PLACE = "場所";
        public const string COL_WORK_OUTDATE = "出力日";
        //人間ドッグ等はユーザ区分をそのまま勤務状況に格納しているので、
        //ヘッダ行は、ユーザ区分を列名にしておく必要がある

        public const string COL_REST_DATE = "年月日";
        /// <summary>
        /// A rest row holds five slots, each a start time and a length in hours; setRestJoho and
        /// updateRestJoho move them to and from dataRestClass field by field.
        /// </summary>
        public const string COL_REST_START1 = "休憩開始時刻1";
        public const string COL_REST_TIME1 = "休憩時間1";
        public const string COL_REST_START2 = "休憩開始時刻2";
        public const string COL_REST_TIME2 = "休憩時間2";
        public const string COL_REST_START3 = "休憩開始時刻3";
        public const string COL_REST_TIME3 = "休憩時間3";
        public const string COL_REST_START4 = "休憩開始時刻4";
        public const string COL_REST_TIME4 = "休憩時間4";
        public const string COL_REST_START5 = "休憩開始時刻5";
        public const string COL_REST_TIME5 = "休憩時間5";

        public const string COL_CHANGE_DATE = "年月日";
        /// <summary>
        /// The date a substitute workday is swapped with, written by updateChangeJoho.
        /// </summary>
        public const string COL_CHANGE_DAITAI_DATE = "代替年月日";

        //H31.5.21
        public const double SagyouTimeUnit = 0.25;    // 作業時間15分単位

        //
        //方法：コンストラクタ
        //

        public dataKinmu()
        {
            // Empty record, with no file read.
            this.Data = new dataClass();

        }
        // 「詳細画面」のコンストラクタ
        public dataKinmu(string filepath)
        {
            // Data is created first so that it is non-null even when readDataFile returns early
            // without replacing it.
            this.Data = new dataClass();

            //ファイル読込
            ReadErrorFlg = readDataFile(filepath);
        }

        //
        //方法：ファイル読込
        //
        private bool readDataFile(string filePath)
        {
            //ファイルが存在しなければ、何もしないでリターン
            //エラーにはしない
            if (!File.Exists(filePath)){ return true; }

            // The return value means read error: true when the file is missing, when the load
            // yields null, or when checkProjJoho fails; false only after a successful load and
            // check.
            dataClass workData;

            workData = (dataClass)CommonParts.LoadFromBinaryFileNoMsg(filePath);

            if (workData == null){ return true; }
            else
            {
                // Data is replaced before the checks below, so a file that fails checkProjJoho
                // still leaves its contents in Data, without the Change and Company defaults
                // applied further down.
                this.Data = workData;
                if (this.Data.PatternName == null || this.Data.PatternName == "")
                {
                    // A null or empty pattern name from the file is replaced with a fixed name
                    // that differs from the one dataClass's constructor sets.
                    this.Data.PatternName = "会社カレンダ";
                }

                //プロジェクト情報をチェック。年月日欄が空があった場合は、読み込みエラー
                if (!checkProjJoho()){ return true;}

                // Change and Company can be null in a loaded record. Defaulting Change gives
                // updateChangeJoho, which uses Data.Change directly, a table to add rows to.
                if (this.Data.Change == null){ this.Data.Change = new dsChange(); }
                if (this.Data.Company == null){ this.Data.Company = ""; }

                return false;
            }
        }



        //
        //方法：ファイル保存
        //
        public void saveFile(string filepath)
        {
            // Serializes the whole Data object, including all four datasets and both lists, to
            // filepath through CommonParts.
            CommonParts.SaveToBinaryFile(Data, filepath);
        }



        //
        //方法：勤務情報の開始日・終了日を取得
        //
        public bool getWorkJohoStartEnd(out DateTime startDate, out DateTime endDate)
        {
            // Both out values start at DateTime.MinValue, and callers get those values when the
            // method returns false.
            startDate = new DateTime();
            endDate = new DateTime();

            DateTime workDate;

            DataTable workDT;
            DataTable dtWork;

            //年月日カラムのみをコピーしたテーブルをビューで作成
            //ソートされているので、１件目と最後データが初日・終日

            dtWork = Data.Work.Tables[0];

            // ToTable on the sorted view builds a copy with every column in date order, so the
            // first and last rows give the range; the stored table's row order is left unchanged.
            DataView workView = new DataView(dtWork);
            workView.Sort = COL_WORK_DATE;
            workDT = workView.ToTable().Copy();

            if (workDT.Rows.Count > 0)
            {
                //先頭
                workDate = DateTime.Parse(workDT.Rows[0][COL_WORK_DATE].ToString());
                startDate = workDate;

                //最終
                workDate = DateTime.Parse(workDT.Rows[workDT.Rows.Count - 1][COL_WORK_DATE].ToString());
                endDate = workDate;

                return true;
            }
            else
            {
                // An empty work table returns false with both dates at MinValue.
                return false;
            }
        }





        //
        //方法：指定された期間内のdataが存在するかチェックする
        //
        public bool checkDateWorkJohoExist(DateTime parStartDate, DateTime parEndDate)
        {
            bool existFlg = false;

            // Walks each calendar day from start to end inclusive and stops at the first day with
            // a work row. If start is later than end, it returns false without any lookup.
            // Example: for the 1st to the 10th with rows only on the 7th, the loop performs seven
            // lookups.
            for (DateTime chkDate = parStartDate; chkDate <= parEndDate; chkDate = chkDate.AddDays(1))
            {
                if (getWorkJoho(chkDate) != null)
                {
                    existFlg = true;
                    break;
                }
            }

            return existFlg;
        }



        //
        //方法：日付でDataRow取得
        //
        public DataRow getWorkJoho(DateTime targetDate)
        {
            // The filter uses only the date in yyyy/MM/dd form, so the time of day in targetDate
            // is ignored; if several rows share the date, only the first is returned.
            string filterString = COL_WORK_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows = Data.Work.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                return rows[0];
            }
            else
            {
                return null;
            }
        }



        //
        //方法：期間指定でDataRowの配列を取得
        //
        public DataRow[] getWorkJoho(DateTime startDate, DateTime endDate)
        {
            // Both ends are inclusive, and the bounds are written as yyyy/MM/dd, a form in which
            // text order and date order agree.
            string filterString = COL_WORK_DATE + " >= '" + startDate.ToString("yyyy/MM/dd") + "'"
                                + " AND "
                                + COL_WORK_DATE + " <= '" + endDate.ToString("yyyy/MM/dd") + "'";
            DataRow[] rows = Data.Work.Tables[0].Select(filterString);

            // Returns null rather than an empty array when nothing matches, so callers such as
            // getYuukyuDay test for null.
            if (rows.Length != 0)
            {
                return rows;
            }
            else
            {
                //該当なし
                return null;
            }
        }



        //
        //方法：入室時刻と退室時刻が同じかどうか（勤務状況取得に使用）
        //
        public bool getEqualStartEnd(DateTime targetDate)
        {
            string filterString = COL_WORK_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows = Data.Work.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                // Parses the start and end of the day's first row; a blank or unparsable cell
                // makes DateTime.Parse throw FormatException.
                DateTime sTime = DateTime.Parse(rows[0][dataKinmu.COL_WORK_START].ToString());
                DateTime eTime = DateTime.Parse(rows[0][dataKinmu.COL_WORK_END].ToString());

                // Only hours and minutes are compared, so 09:00:10 and 09:00:50 count as the same
                // time.
                if (sTime.ToString("HH:mm") == eTime.ToString("HH:mm"))
                {
                    //同じ
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //該当なし
                return true;
            }
        }



        //
        //方法：各「勤務情報」の「月集計」情報をコレクションの形で返す
        //重複したくないので、ArrayListで返す。
        //
        public System.Collections.ArrayList getWorkJohoMonth(int sime)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            string sorting = COL_WORK_DATE;

            DataTable workDT;
            DataTable dtWork;

            dtWork = Data.Work.Tables[0];

            // Sorted copy, so consecutive rows follow date order for the duplicate check below.
            DataView workView = new DataView(dtWork);
            workView.Sort = sorting;
            workDT = workView.ToTable().Copy();

            string workMonth = "";
            string tmpMonth = "";

            //DataTableDataで一番先頭から「月」が../10/20までなのか、10/21..なのかを判別し、
            //すべてバインドする。
            for (int i = 0; i < workDT.Rows.Count; i++)
            {
                // sime is passed unchanged to CommonParts.getMonthJH together with each row's
                // parsed date, and the label it returns is what the list collects.
                workMonth = CommonParts.getMonthJH(DateTime.Parse(workDT.Rows[i][COL_WORK_DATE].ToString()), sime);
                
                // Rows are sorted by date, so equal labels sit next to each other and comparing
                // with the previous label is enough to skip duplicates. Example: three rows whose
                // labels are X, X and Y add X, then Y.
                if(tmpMonth != workMonth)
                {
                    list.Add(workMonth);
                }
                tmpMonth = workMonth;
            }
            return list;
        }




        //
        //方法：データの移し変え
        //
        public dataClass copyData(dataClass dc)
        {
            // The copy starts as a fresh dataClass, so fields not copied below, such as Company,
            // keep the constructor's values.
            dataClass moved = new dataClass();

            moved.UserId = dc.UserId;
            moved.UserName = dc.UserName;
            moved.Busyo = dc.Busyo;
            // DataSet.Copy duplicates schema and rows, so edits to the copy's Work and Proj do not
            // reach dc.
            moved.Work = (dsWork)dc.Work.Copy();
            moved.Proj = (dsProj)dc.Proj.Copy();

            // A null Rest or Change in dc stays null in the copy, replacing the empty dataset the
            // constructor created.
            if (dc.Rest != null)
            {
                moved.Rest = (dsRest)dc.Rest.Copy();
            }
            else
            {
                moved.Rest = null;
            }

            if(dc.Change != null)
            {
                moved.Change = (dsChange)dc.Change.Copy();
            }
            else
            {
                moved.Change = null;
            }

            if (dc.PjNmList != null)
            {
                // Names are copied one by one into the copy's own new lists, so later changes to
                // either list do not affect the other.
                for (int i = 0; i < dc.PjNmList.Count; i++) { moved.PjNmList.Add(dc.PjNmList[i]); }
            }

            if (dc.KouteiList != null)
            {
                for (int i = 0; i < dc.KouteiList.Count; i++) { moved.KouteiList.Add(dc.KouteiList[i]); }
            }

            //Patern H31.1.21
            if (dc.PatternName != null)
            {
                moved.PatternName = dc.PatternName;
            }
            else
            {
                // A null pattern name becomes an empty string here, not the constructor's default
                // name.
                moved.PatternName = "";
            }

            return moved;
        }



        //
        //方法：データの比較
        //
        public bool equalData(dataClass dc)
        {
            // Compares this.Data with dc. Cheap checks run first: user fields, pattern name and
            // row counts. Then date-sorted copies of each table are compared cell by cell.
            dataClass dt1 = this.Data;
            dataClass dt2 = dc;

            //基本情報
            if ((dt1.UserId != dt2.UserId)
                || (dt1.UserName != dt2.UserName)
                || (dt1.Busyo != dt2.Busyo)) { return false; }

            //Patern H31.1.21
            if ((dt1.PatternName != dt2.PatternName))
            {
                return false;
            }

            //行数
            if ((dt1.Work.Tables[0].Rows.Count != dt2.Work.Tables[0].Rows.Count)
                || (dt1.Proj.Tables[0].Rows.Count != dt2.Proj.Tables[0].Rows.Count))
            { return false; }

            //チェック対象となるテーブル中のカラムはチェックの必要なし

            if(dt1.Rest != null && dt2.Rest != null)
            {
                // Rest and Change are compared only when both sides have them; if either side is
                // null, that dataset is skipped and cannot make the result false.
                if (dt1.Rest.Tables[0].Rows.Count != dt2.Rest.Tables[0].Rows.Count) { return false; }
            }

            if(dt1.Change != null && dt2.Change != null)
            {
                if (dt1.Change.Tables[0].Rows.Count != dt2.Change.Tables[0].Rows.Count) { return false; }
            }

            //年月日で並べ替えする
            DataView sortView;
            DataTable checkTable;
            DataTable orgTable;
            int tableRow, tableCol;

            //勤務情報
            sortView = new DataView(dt1.Work.Tables[0]); sortView.Sort = COL_WORK_DATE;
            // Both tables are sorted by date before comparing, so the same rows stored in a
            // different order still match. After sorting, rows are paired by position.
            checkTable = sortView.ToTable().Copy();
            sortView = new DataView(dt2.Work.Tables[0]); sortView.Sort = COL_WORK_DATE;
            orgTable = sortView.ToTable().Copy();
            // The work row counts were already checked equal above, so indexing both tables up to
            // tableRow stays in range.
            tableRow = sortView.ToTable().Rows.Count;
            for (int i = 0; i < tableRow; i++)
            {
                for (int j = 0; j < checkTable.Columns.Count; j++)
                {
                    // Cells are compared by their ToString text, so a DBNull cell and an empty
                    // string count as equal.
                    if (checkTable.Rows[i][j].ToString() != orgTable.Rows[i][j].ToString()) { return false; }
                }
            }

            //業務情報
            sortView = new DataView(dt1.Proj.Tables[0]); sortView.Sort = COL_PROJ_DATE;
            checkTable = sortView.ToTable().Copy();
            sortView = new DataView(dt2.Proj.Tables[0]); sortView.Sort = COL_PROJ_DATE;
            orgTable = sortView.ToTable().Copy();
            tableRow = sortView.ToTable().Rows.Count;
            for (int i = 0; i < tableRow; i++)
            {
                for (int j = 0; j < checkTable.Columns.Count; j++)
                {
                    if (checkTable.Rows[i][j].ToString() != orgTable.Rows[i][j].ToString()) { return false; }
                }
            }

            //休憩情報
            if(dt1.Rest != null && dt2.Rest != null)
            {
                // Sorting rest rows by COL_PROJ_DATE works because every date constant names the
                // same column.
                sortView = new DataView(dt1.Rest.Tables[0]); sortView.Sort = COL_PROJ_DATE;
                checkTable = sortView.ToTable().Copy();
                sortView = new DataView(dt2.Rest.Tables[0]); sortView.Sort = COL_PROJ_DATE;
                orgTable = sortView.ToTable().Copy();
                tableRow = checkTable.Rows.Count;
                tableCol = checkTable.Columns.Count;
                for (int i = 0; i < tableRow; i++)
                {
                    for (int j = 0; j < tableCol; j++)
                    {
                        if (checkTable.Rows[i][j].ToString() != orgTable.Rows[i][j].ToString()) { return false; }
                    }
                }
            }

            //振替出勤日情報
            if (dt1.Change != null && dt2.Change != null)
            {
                // The literal is the same column name that COL_CHANGE_DATE holds.
                sortView = new DataView(dt1.Change.Tables[0]); sortView.Sort = "年月日";
                checkTable = sortView.ToTable().Copy();
                sortView = new DataView(dt2.Change.Tables[0]); sortView.Sort = "年月日";
                orgTable = sortView.ToTable().Copy();
                tableRow = checkTable.Rows.Count;
                tableCol = checkTable.Columns.Count;
                for (int i = 0; i < tableRow; i++)
                {
                    for (int j = 0; j < tableCol; j++)
                    {
                        if (checkTable.Rows[i][j].ToString() != orgTable.Rows[i][j].ToString()) { return false; }
                    }
                }
            }

            // Reaching this point means every compared field, count and cell matched.
            return true;
        }



        //
        //方法:勤務期間の有休日数を積算
        //
        public double getYuukyuDay(DateTime start, DateTime end)
        {
            dataKtDivMaster dkdm = new dataKtDivMaster();
            // The range includes both ends, and a null result (no rows) leaves the total at 0.
            DataRow[] rows = getWorkJoho(start, end);

            double jikan = 0;
            if(rows != null)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // Each row's status code is mapped to a group: the two full paid-leave groups
                    // add 1 day and the half-day group adds 0.5. Example: two full days and one
                    // half day in the range give 2.5. A blank or non-numeric code makes int.Parse
                    // throw.
                    int group = dkdm.getKintaiGroup(int.Parse(rows[i][dataKinmu.COL_WORK_KINTAI].ToString()));
                    switch (group)
                    {
                        case dataKtDivMaster.KINTAI_YUUKYUU:
                        case dataKtDivMaster.KINTAI_YUUKYUU_SYUTU:
                            jikan += 1;
                            break;
                        case dataKtDivMaster.KINTAI_YUUKYUU_HALF:
                            jikan += 0.5;
                            break;
                        default:
                            break;
                    }
                }
            }
            return jikan;
        }

        //
        //方法:休憩時間取得
        //
        public dataRestClass setRestJoho(DateTime date)
        {
            dataRestClass dataRest = new dataRestClass();
            // Returns a filled dataRestClass with existFlg true when the date has a rest row, and
            // null otherwise. An instance with existFlg false never comes from here.
            DataRow row = getRestJoho(date);
            //情報あり
            if(row != null)
            {
                dataRest.existFlg = true;

                // Every slot is parsed from its text, so all five start and length columns must
                // hold parsable values or Parse throws.
                dataRest.dtRestStart1 = DateTime.Parse(row[COL_REST_START1].ToString());
                dataRest.dtRestStart2 = DateTime.Parse(row[COL_REST_START2].ToString());
                dataRest.dtRestStart3 = DateTime.Parse(row[COL_REST_START3].ToString());
                dataRest.dtRestStart4 = DateTime.Parse(row[COL_REST_START4].ToString());
                dataRest.dtRestStart5 = DateTime.Parse(row[COL_REST_START5].ToString());

                dataRest.dtRestTime1 = double.Parse(row[COL_REST_TIME1].ToString());
                dataRest.dtRestTime2 = double.Parse(row[COL_REST_TIME2].ToString());
                dataRest.dtRestTime3 = double.Parse(row[COL_REST_TIME3].ToString());
                dataRest.dtRestTime4 = double.Parse(row[COL_REST_TIME4].ToString());
                dataRest.dtRestTime5 = double.Parse(row[COL_REST_TIME5].ToString());
            }
            //情報なし
            else
            {
                dataRest = null;
            }
            return dataRest;
        }

        //
        //方法：所定の日付でDataRow取得
        //
        public DataRow getRestJoho(DateTime targetDate)
        {
            string filterString = COL_REST_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows;

            // A null Rest dataset is treated the same as a date with no rest row.
            if (Data.Rest != null)
            {
                rows = Data.Rest.Tables[0].Select(filterString);

                if (rows.Length != 0)
                {
                    return rows[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                //rest情報なし
                return null;
            }
        }


        //
        //方法：休憩情報を更新する
        //
        public void updateRestJoho(DateTime date,dataRestClass dataRest)
        {
            DataRow row;
            // Updates the day's existing rest row in place, or builds a new one. A null Rest
            // dataset is created first so that NewRow has a table.
            DataRow tmprow = getRestJoho(date);
            if(tmprow != null)//存在すれば
            {
                row = tmprow;
            }
            else
            {
                if (Data.Rest == null) { Data.Rest = new dsRest(); }
                row = Data.Rest.Tables[0].NewRow();
            }

            row[COL_REST_START1] = dataRest.dtRestStart1;
            row[COL_REST_START2] = dataRest.dtRestStart2;
            row[COL_REST_START3] = dataRest.dtRestStart3;
            row[COL_REST_START4] = dataRest.dtRestStart4;
            row[COL_REST_START5] = dataRest.dtRestStart5;

            row[COL_REST_TIME1] = dataRest.dtRestTime1;
            row[COL_REST_TIME2] = dataRest.dtRestTime2;
            row[COL_REST_TIME3] = dataRest.dtRestTime3;
            row[COL_REST_TIME4] = dataRest.dtRestTime4;
            row[COL_REST_TIME5] = dataRest.dtRestTime5;

            //存在しない場合は日付入れて、Rowに追加
            if(tmprow == null)
            {
                // The date is set only on a new row, and the row is added only after every slot is
                // filled; an existing row keeps its date key.
                row[COL_REST_DATE] = date;
                Data.Rest.Tables[0].Rows.Add(row);
            }
        }


        //
        //方法：休憩情報を削除する
        //
        public void deleteRestJoho(DateTime date)
        {
            DataRow row = getRestJoho(date);
            if(row != null)
            {
                // DataRow.Delete marks the row deleted, or drops it if it was newly added, and
                // Select no longer finds it. A date with no rest row is ignored.
                row.Delete();
            }
        }

        // 
        //方法：所定の日付でDataRow取得
        //
        public DataRow getChangeJoho(DateTime targetDate)
        {
            string filterString = COL_CHANGE_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows;

            // A null Change dataset counts as no substitute row for the date.
            if (Data.Change != null)
            {
                rows = Data.Change.Tables[0].Select(filterString);

                if (rows.Length != 0)
                {
                    return rows[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                //Change情報なし
                return null;
            }
        }

        //
        //方法：振替出勤情報を更新する
        //
        public void updateChangeJoho(DateTime date, DateTime changeDate)
        {
            DataRow row;
            // Same update-or-add pattern as updateRestJoho, but Data.Change is used without
            // creating it, so it must already be non-null when a new row is needed.
            DataRow tmprow = getChangeJoho(date);
            if (tmprow != null)//存在すれば
            {
                row = tmprow;
            }
            else
            {
                row = Data.Change.Tables[0].NewRow();
            }

            row[COL_CHANGE_DAITAI_DATE] = changeDate;

            //存在しない場合は日付入れて、Rowに追加
            if (tmprow == null)
            {
                // Only a new row receives its date; an existing row just gets the new substitute
                // date.
                row[COL_CHANGE_DATE] = date;
                Data.Change.Tables[0].Rows.Add(row);
            }
        }


        //
        //方法：振替出勤情報を削除する
        //
        public void deleteChangeJoho(DateTime date)
        {

            // A date with no substitute row is ignored.
            DataRow row = getChangeJoho(date);
            if (row != null)
            {
                row.Delete();
            }
        }


        //
        //方法：プロジェクト情報をチェック。年月日欄が空があった場合は、読み込みエラー
        //
        private bool checkProjJoho()
        {
            string wkDate;
            // Checks every project row's date cell; a single blank value makes readDataFile treat
            // the load as failed. A DBNull cell also reads as blank through ToString.
            int wkCnt = this.Data.Proj.Tables[0].Rows.Count;

            for (int i = 0; i < wkCnt; i++)
            {
                wkDate = this.Data.Proj.Tables[0].Rows[i][COL_PROJ_DATE].ToString();

                //年月日列に空のデータが入っていた場合は、読み込みエラーとする
                if (wkDate == null
                    || wkDate == "")
                {
                    return false;
                }
            }

            return true;
        }
        //
        //方法：プロジェクト情報 start end取得
        //
        public bool getProjJohoStartEnd(out DateTime startDate, out DateTime endDate)
        {
            startDate = new DateTime();
            endDate = new DateTime();

            DateTime workDate;

            DataTable workDT;
            DataTable dtWork;
            int i = 0;

            //年月日カラムのみをコピーしたテーブルをビューで作成
            //ソートされているので、１件目と最後データが初日・終日

            dtWork = Data.Proj.Tables[0];

            DataView workView = new DataView(dtWork);
            workView.Sort = COL_PROJ_DATE;
            workDT = workView.ToTable().Copy();

            if (workDT.Rows.Count > 0)
            {
                //先頭
                for (int j = 0; j < workDT.Rows.Count; j++)
                {
                    // Blank dates sort ahead of real ones, so the start comes from the first
                    // non-blank row. If every row is blank, i stays 0 and Parse of row 0 throws.
                    if (workDT.Rows[j][COL_PROJ_DATE].ToString() != "")
                    {
                        i = j;
                        break;
                    }
                }
                workDate = DateTime.Parse(workDT.Rows[i][COL_PROJ_DATE].ToString());
                startDate = workDate;

                //最終
                workDate = DateTime.Parse(workDT.Rows[workDT.Rows.Count - 1][COL_PROJ_DATE].ToString());
                // The end date is taken from the last sorted row.
                endDate = workDate;

                return true;
            }
            else
            {
                return false;
            }
        }



        //
        //方法：指定された期間内のdataが存在するかチェックする
        //
        public bool checkDateProjJohoExist(DateTime parStartDate, DateTime parEndDate)
        {
            bool existFlg = false;

            // Same day-by-day walk as checkDateWorkJohoExist, but over project rows; it stops at
            // the first day that has any.
            for (DateTime chkDate = parStartDate; chkDate <= parEndDate; chkDate = chkDate.AddDays(1))
            {
                if (getProjJoho(chkDate) != null)
                {
                    existFlg = true;
                    break;
                }
            }

            return existFlg;
        }



        //
        //方法：日付指定でDataRowの配列を取得
        //
        public DataRow[] getProjJoho(DateTime targetDate)
        {
            // A day can have several project rows, so all matches are returned, or null when there
            // are none.
            string filterString = COL_PROJ_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows;

            rows = Data.Proj.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                return rows;
            }
            else
            {
                //該当なし
                return null;
            }
        }



        //
        //方法：期間指定でDataRowの配列を取得
        //
        public DataRow[] getProjJohoFromTo(DateTime startDate, DateTime endDate)
        {
            // Both ends are inclusive, and bounds use the same yyyy/MM/dd form as the single-date
            // lookup.
            string filterString = COL_PROJ_DATE + " >= '" + startDate.ToString("yyyy/MM/dd") + "'"
                                + " AND "
                                + COL_PROJ_DATE + " <= '" + endDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows;

            rows = Data.Proj.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                return rows;
            }
            else
            {
                //該当なし
                return null;
            }
        }



        //
        //方法：日付を指定し、作業時間合計を返す
        //データテーブルから数値を取得する際に、桁落ちが無いようにdouble型に変換する
        //値が変換できない場合は例外にはじかれるので、処理を握りつぶす
        public double getProjSagyouTime(DateTime targetDate)
        {
            string filterString = COL_PROJ_DATE + " = '" + targetDate.ToString("yyyy/MM/dd") + "'";

            DataRow[] rows;

            rows = Data.Proj.Tables[0].Select(filterString);

            double sagyouTime = 0;

            try
            {
                if (rows.Length != 0)
                {
                    //抽出した分ループ
                    for (int i = 0; i < rows.Length; i++)
                    {
                        try
                        {
                            // Blank times are skipped and unparsable ones are dropped by the inner
                            // catch, so the total covers only values that parse. Example: "1.5",
                            // "" and "0.25" on one day give 1.75.
                            if (rows[i][dataKinmu.COL_PROJ_WORKTIME].ToString() == "")
                            {
                                continue;
                            }
                            sagyouTime += double.Parse(rows[i][dataKinmu.COL_PROJ_WORKTIME].ToString());
                        }
                        catch (Exception exc)
                        {
                            string err = exc.Message;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any other error is shown in a message box, and the total gathered so far is
                // still returned.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            return sagyouTime;
        }


        //
        //方法：プロジェクト名からプロジェクトCDを取得
        //
        public string getPjcd(string pjnm)
        {
            // The name is escaped with CommonParts.Esc before it is quoted into the filter. When
            // several rows share the name, the first row's code is returned, and "" means no
            // match.
            string filterString = COL_PROJ_PJNM + " = '" + CommonParts.Esc(pjnm) + "'";

            DataRow[] rows;

            rows = Data.Proj.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                //該当したら一件めのプロジェクトCDを返す
                return rows[0][COL_PROJ_PJCD].ToString();
            }
            else
            {
                //該当なし
                return "";
            }
        }



        //
        //方法：プロジェクトレコードを取得（PJCD、PJNM用）
        //
        public DataRow[] getPjRecord(string colNm, string value)
        {
            // colNm goes into the filter unescaped, so it must name a real column of the project
            // table, such as COL_PROJ_PJCD or COL_PROJ_PJNM.
            string filterString = colNm + " = '" + CommonParts.Esc(value) + "'";

            DataRow[] rows;

            rows = Data.Proj.Tables[0].Select(filterString);

            if (rows.Length != 0)
            {
                return rows;
            }
            else
            {
                //該当なし
                return null;
            }
        }



        //
        //方法：プロジェクトコードまたはプロジェクト名を一括変換（PJCD、PJNM用）
        //
        public int changePjRecord(string colNm, string value, string after)
        {
            int affectRows = 0;

            // Every row whose colNm equals value gets after written into that same column, and the
            // count of changed rows is returned. Example: renaming a project used on five rows
            // returns 5.
            string filterString = colNm + " = '" + CommonParts.Esc(value) + "'";

            DataRow[] rows = Data.Proj.Tables[0].Select(filterString);
            affectRows = rows.Length;

            foreach (DataRow row in rows)
            {
                row[colNm] = after;
            }

            return affectRows;

        }



        //
        //方法：指定期間の作業時間をプロジェクト・工程ごとに集計する
        //
        public DataTable getProjNaiyoFromTo(DateTime dtStart, int days)
        {
            string filterString = "";

            // Columns added by name alone hold strings, so running sums are stored as text and
            // parsed again on each later match.
            DataTable tmpData = new DataTable();
            tmpData.Columns.Add(COL_PROJ_PJCD);
            tmpData.Columns.Add(COL_PROJ_PJNM);
            tmpData.Columns.Add(COL_PROJ_PROGRESS_ID);
            tmpData.Columns.Add(COL_PROJ_WORKTIME);

            // The range runs from dtStart through dtStart plus days, both inclusive, so days = 6
            // covers seven dates.
            DataRow[] rows = getProjJohoFromTo(dtStart, dtStart.AddDays(days));

            //データ無しなら抜ける
            if (rows == null) { return tmpData; }

            DataRow newRow;
            for (int i = 0; i < rows.Length; i++)
            {
                double htime = 0;
                double getHTime = 0;
                newRow = tmpData.NewRow();

                // A blank work time counts as 0 but still creates the row for its project and
                // process.
                if (rows[i][COL_PROJ_WORKTIME].ToString() != "")
                {
                    getHTime = double.Parse(rows[i][COL_PROJ_WORKTIME].ToString());
                }
                else
                {
                    getHTime = 0;
                }

                // Rows are grouped by project code, project name and process together, and each
                // part is escaped before quoting.
                filterString = "プロジェクトCD = '" + CommonParts.Esc(rows[i]["プロジェクトCD"].ToString()) + "' "
                                    + "AND プロジェクト名 = '" + CommonParts.Esc(rows[i]["プロジェクト名"].ToString()) + "' "
                                    + "AND 工程 = '" + CommonParts.Esc(rows[i]["工程"].ToString()) + "' ";

                DataRow[] selected = tmpData.Select(filterString);
                if(selected.Length != 0)
                {
                    // Example: two rows with the same key and times 1.5 and 0.5 leave one row
                    // whose time is "2".
                    htime = double.Parse(selected[0][COL_PROJ_WORKTIME].ToString());
                    htime = htime + getHTime;
                    selected[0][COL_PROJ_WORKTIME] = htime.ToString();
                }
                else
                {
                    newRow[COL_PROJ_PJCD] = rows[i]["プロジェクトCD"].ToString();
                    newRow[COL_PROJ_PJNM] = rows[i]["プロジェクト名"].ToString();
                    newRow[COL_PROJ_PROGRESS_ID] = rows[i]["工程"].ToString();
                    newRow[COL_PROJ_WORKTIME] = getHTime.ToString();
                    tmpData.Rows.Add(newRow);
                }

            }
            return tmpData;
        }


        /// <summary>
        /// 指定期間のプロジェクト名ごとの時間を返す
        /// </summary>
        public DataTable getProjTotalTime(DateTime dtStart, DateTime dtEnd)
        {
            /*
               プロジェクト名 | 9/1 | 9/2 |..| 8/31 |
               のような形式で返す
             */

            DataTable result = new DataTable();
            DataRow resultRow;

            string key = "";

            //----- 戻り値用のDataTableを作る -----

            //「プロジェクト名」がキー
            result.Columns.Add(COL_PROJ_PJNM);

            //開始日から終了日までの日付列
            for (DateTime dt = dtStart; dt <= dtEnd; dt = dt.AddDays(1))
            {
                // One column per day, named yyyy/MM/dd. Each row's date is formatted the same way
                // below, so it selects its column by name. Example: a start on the 1st and an end
                // on the 3rd give three day columns after the name column.
                result.Columns.Add(dt.ToString("yyyy/MM/dd"));
            }

            //該当期間のデータを取得する
            DataRow[] dr = getProjJohoFromTo(dtStart, dtEnd);
            // With no project rows in the range, the table has its columns but no rows.
            if (dr == null) { return result; }

            //「プロジェクト名」「年月日」で回す
            for (int i = 0; i < dr.Length; i++)
            {
                //年月日（列名）
                key = DateTime.Parse(dr[i]["年月日"].ToString()).ToString("yyyy/MM/dd");

                //検索キー（条件式）
                //プロジェクト名のチェック
                string filterString = COL_PROJ_PJNM + " = '" + CommonParts.Esc(dr[i][COL_PROJ_PJNM].ToString()) + "'";

                // There is one result row per project name, so rows with the same name but
                // different codes or processes add into the same cells.
                DataRow[] resultRows = result.Select(filterString);

                //----- 戻り値用のDataTableに値をセットしながら回す -----

                //該当行が戻り値用DTに存在しなければ
                if (resultRows.Length == 0)
                {
                    //戻り値用DataTableに行追加
                    resultRow = result.NewRow();

                    //項目名
                    resultRow[COL_PROJ_PJNM] = dr[i][COL_PROJ_PJNM].ToString();

                    //項目名以外はブランク初期化
                    for (int j = 1; j < result.Columns.Count; j++)
                    {
                        // Every day cell starts blank, so later rows can tell an untouched day
                        // from one that already holds a sum.
                        resultRow[j] = "";
                    }

                    //ブランク以外の場合のみ時刻を代入
                    if (dr[i][COL_PROJ_WORKTIME].ToString() != "")
                    {
                        //作業時間の値を、Datatableから数値を取得する際に、桁落ちが無いようにdouble型に変換する
                        double dblWorkTime = 0;
                        // TryParse leaves 0 when the text is not a number, and "#.00" keeps two
                        // decimals; for example, 1.5 becomes "1.50".
                        double.TryParse(dr[i][COL_PROJ_WORKTIME].ToString(), out dblWorkTime);
                        resultRow[key] = dblWorkTime.ToString("#.00");
                    }

                    //戻り値用のDataTableに追加
                    result.Rows.Add(resultRow);
                }

                //該当行が存在し、既に値が入っているとき
                else if (resultRows[0][key].ToString() != "")
                {
                    //作業時間の値を、Datatableから数値を取得する際に、桁落ちが無いようにdouble型に変換する
                    double before = 0;
                    double cValue = 0;
                    // The cell's current text and the new time are added; for example, "1.50" plus
                    // 0.25 gives "1.75". A blank new time parses as 0 and leaves the sum
                    // unchanged.
                    double.TryParse(resultRows[0][key].ToString(), out before);
                    double.TryParse(dr[i][COL_PROJ_WORKTIME].ToString(), out cValue);

                    double total = before + cValue;

                    //戻り値用に出力形式を整形して戻す
                    resultRows[0][key] = total.ToString("#.00");
                }
                else
                {
                    //該当行が存在し、元の値が入っていないとき

                    //新しい値を格納するとき
                    if (dr[i][COL_PROJ_WORKTIME].ToString() != "")
                    {
                        //新しい値が入っていれば、格納する
                        //作業時間の値を、Datatableから数値を取得する際に、桁落ちが無いようにdouble型に変換する
                        double cValue = 0;
                        // Fills a day cell that an earlier row of the same project left blank.
                        double.TryParse(dr[i][COL_PROJ_WORKTIME].ToString(), out cValue);
                        resultRows[0][key] = cValue.ToString("#.00");
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// 作業情報削除
        /// （parDate　削除対象日付）
        /// </summary>
        public void deleteProjSagyou(DateTime parDate)
        {
            //所定の日にちに該当するDataRow配列を取得する
            DataRow[] rows = getProjJoho(parDate);

            // A day without project rows is left as it is.
            if (rows == null) { return; }

            //行削除
            //列挙しながら削除するとエラーになるため後ろから削除する
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                rows[i].Delete();
            }

            return;
        }



        /// <summary>
        /// 追加した文字列をリストの最上位に格納
        /// （sList　：　文字列を格納するList）
        /// （addString　：　追加する文字列）
        /// </summary>
        public void sListAdd(ref System.Collections.Generic.List<string> sList, string addString)
        {
            // 重複している場合は削除
            sList.Remove(addString);
            // リストの先頭にaddStringを格納
            sList.Insert(0, addString);

            // リストが３０件を超える場合は、古い３１件目を削除
            if (sList.Count > 30)
            {
                // The list keeps at most 30 entries, and because the newest goes in at index 0,
                // index 30 is the oldest. Example: adding a name already in the list moves it to
                // the front without growing the list.
                sList.RemoveAt(30);
            }
        }

        /// <summary>
        /// Removes the first matching entry; a string that is not in the list leaves it unchanged.
        /// </summary>
        public void sListDel(ref System.Collections.Generic.List<string> sList, string addString)
        {
            // 該当する文字列を削除
            sList.Remove(addString);
        }
    }

    //休憩クラス
    public class dataRestClass
    {
        /// <summary>
        /// Set to true by setRestJoho when the slots were filled from a stored row.
        /// </summary>
        public bool existFlg;
        public DateTime dtRestStart1;
        public double dtRestTime1;

        public DateTime dtRestStart2;
        public double dtRestTime2;

        public DateTime dtRestStart3;
        public double dtRestTime3;

        public DateTime dtRestStart4;
        public double dtRestTime4;

        public DateTime dtRestStart5;
        public double dtRestTime5;

        public dataRestClass()
        {
            // The defaults describe a one-hour rest at 12:00, a quarter hour at 18:00 and a
            // quarter hour at 21:00. The remaining two slots start at midnight with a length of
            // zero. All starts share one date and differ only in time of day.
            this.existFlg = false;
            this.dtRestStart1 = DateTime.Parse("2000/01/01 12:00");
            this.dtRestTime1 = 1.00; //備考：０．２５単位
            this.dtRestStart2 = DateTime.Parse("2000/01/01 18:00");
            this.dtRestTime2 = 0.25; //備考：０．２５単位
            this.dtRestStart3 = DateTime.Parse("2000/01/01 21:00");
            this.dtRestTime3 = 0.25; //備考：０．２５単位
            this.dtRestStart4 = DateTime.Parse("2000/01/01 00:00");
            this.dtRestTime5 = 0.00; //備考：０．２５単位
            this.dtRestStart5 = DateTime.Parse("2000/01/01 00:00");
            this.dtRestTime5 = 0.00; //備考：０．２５単位
        }
    }
}
