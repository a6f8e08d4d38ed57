/*
 * Turns imported work-log rows into the tables behind the hour summaries. makeSimpleTable defines
 * a flat table (employee ID and name, work date, project, process, work content, hours) and
 * createSimpleTable fills it from every file in a workinFileList; each other public method takes
 * that flat table as its input. createWorkinGridTable groups it by employee, project and process
 * into mode-0 rows, then calls private helpers in a fixed order to add start-date columns and
 * mode-2 process totals and mode-1 employee totals; createSagyouNaiyouGridTable groups by work
 * content instead, and makeMainTable sums hours per project and billing month. The remaining
 * methods filter by project, and optionally a date range or a column value, to return start and
 * end dates, employees or processes. createWorkinGridTable, createSagyouNaiyouGridTable and
 * createSimpleTable show errors and carry on, while the private helpers and the lookup methods
 * show them and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Datas;
using Microsoft.VisualBasic;

namespace Manage
{
  /// <summary>
  /// 作業管理を行います。
  /// </summary>
  public class clsManageAction
  {
    # region "定数"

    // プロジェクト工数表
    public const string COL_PROJ_MODE = "モード";                       // =0＝プロジェクト別行、=1＝社員別行、=2＝工程別行
    /// <summary>
    /// COL_PROJ_PROJ_NM, COL_PROJ_SYAIN_ID and COL_PROJ_KOUTEI have the same column names as
    /// COL_MOTO_PROJ_NM, COL_MOTO_SYAIN_ID and COL_MOTO_KOUTEI, which is why createWorkinGridTable
    /// can read source rows through the COL_PROJ_ constants.
    /// </summary>
    public const string COL_PROJ_PROJ_NM = "プロジェクト名";            // プロジェクト
    /// <summary>
    /// createWorkinGridTable writes an empty string into 管理番号 on every mode-0 row; mode-1 and
    /// mode-2 rows copy whatever their grouped rows held.
    /// </summary>
    public const string COL_PROJ_PROJ_CD = "管理番号";               // プロジェクト管理番号
    public const string COL_PROJ_SYAIN_ID = "社員ID";                  // 社員ID
    public const string COL_PROJ_TANTOU = "メンバー";                 // 担当者
    public const string COL_PROJ_KOUTEI = "工程";                      // 工程
    /// <summary>
    /// Hours are stored as text formatted with "{0:##0.00}", so 7.5 becomes "7.50"; the helper
    /// methods parse this text back with double.TryParse when they add up totals.
    /// </summary>
    public const string COL_PROJ_KOUSUU_HOUR = "工数（Ｈ）";               // 工数（Ｈ）＝当日の社員工数
    /// <summary>
    /// Every summary row of the project grid built in this class leaves this column as an empty
    /// string.
    /// </summary>
    public const string COL_PROJ_KOUSUU_DAY = "実績工数";             // 工数（日）＝当日の社員工数／８Ｈ
    /// <summary>
    /// COL_PROJ_KOUSUU_UNIT and COL_PROJ_UNIT are both a single space, so they name one and the
    /// same column; each summary row stores COL_UNIT_DATE in it.
    /// </summary>
    public const string COL_PROJ_KOUSUU_UNIT = " ";                     // 工数単位
    public const string COL_PROJ_START_DATE = "開始日（集計単位）";               // 作業開始日
    /// <summary>
    /// 順序 is added to a working copy of the source table as a 0-based serial in import order;
    /// summary rows carry the smallest serial of their group, so the later sort by プロジェクト名,順序
    /// orders rows by where their data first appeared.
    /// </summary>
    public const string COL_PROJ_NO = "順序";                          // 作業開始日が昇順になっているか

    /// <summary>
    /// Filled by createKinmuJHPjnmStart with the first 開始日 of each project; that method does not
    /// add the column, so the table passed to it must already have it.
    /// </summary>
    public const string COL_PROJ_PJCD_START_DATE = "管理番号開始日"; // プロジェクトコード別開始日
    /// <summary>
    /// Filled by createKinmuJHKouteiStart per process; like 管理番号開始日, the column must already exist
    /// in the table.
    /// </summary>
    public const string COL_PROJ_KOUTEI_START_DATE = "工程開始日"; // 工程別開始日

    public const string COL_PROJ_TOTAL = "実績工数（Ｈ）";            // プロジェクト別工数（Ｈ）＝同プロジェクトコードの工数合計
    public const string COL_PROJ_TOTAL_DAY = "実績工数（人日）";     // プロジェクト別工数（人日）＝同プロジェクトコードの工数合計
    public const string COL_PROJ_UNIT = " ";                            // 工数（日）単位

    // プロジェクト工数摘要集計表
    public const string COL_PROJ_PJNM_START_DATE = "プロジェクト開始日";         // プロジェクト別開始日
    public const string COL_PROJ_PJNM_END_DATE = "プロジェクト終了日";           // プロジェクト別終了日
    public const string COL_PROJ_UTIWAKE_START_DATE = "内訳開始日";          // 工程別開始日
    public const string COL_PROJ_UTIWAKE_END_DATE = "内訳終了日";            // 工程別終了日
    public const string COL_PROJ_SUB_YOTEI_KOUSUU = "予定工数";             // 予定工数
    public const string COL_PROJ_SUB_JISSEKI_KOUSUU = "実績累計";             // 実績工数
    public const string COL_PROJ_SUB_ZAN_KOUSUU = "残";                     // 残（当月の初日→初日に行く）
    public const string COL_PROJ_SUB_SYOUKA_RITU = "消化率";                 // 消化率
    public const string COL_PROJ_SUB_NOUKI = "納期";                         // 納期
    public const string COL_PROJ_SUB_ZAN_DATE = "残り日数";                    // 納期まで残り
    public const string COL_PROJ_SUB_ZAN_KADOU_DATE = "残り稼動日数";    // 納期まで残り稼動日数
    public const string COL_PROJ_SUB_DETAIL = "詳細1";              // 詳細１
    public const string COL_PROJ_SUB_DETAIL2 = "詳細2";             // 詳細２

    public const string COL_PROJ_SUB_DETAIL3 = "詳細3";             // 詳細3
    public const string COL_PROJ_SUB_MONTH_JISSEKI_KOUSUU = "当月実績";     // 月別工数
    public const string COL_PROJ_SUB_DATA_START_END = "データ範囲"; // データ範囲
    public const string COL_PROJ_SUB_SAGYOUSYA = "作業者";            // 作業者

    // 持ってくるところの各列名
    // 社員ID、社員名、年月日、プロジェクト名、工程、作業内容、作業時間
    public const string COL_MOTO_SYAIN_ID = "社員ID";   // 社員ID
    /// <summary>
    /// makeSimpleTable builds the flat import table from these seven names; 作業日 is typed DateTime
    /// and 工数 double, the rest are strings.
    /// </summary>
    public const string COL_MOTO_SYAIN_NM = "社員名";   // 社員名
    public const string COL_MOTO_DATE = "作業日";       // 作業日
    public const string COL_MOTO_PROJ_NM = "プロジェクト名"; // プロジェクト名
    public const string COL_MOTO_KOUTEI = "工程"; // 工程
    public const string COL_MOTO_NAIYOU = "作業内容"; // 作業内容
    public const string COL_MOTO_KOUSUU = "工数";                     // 工数

    // 月別工数集計
    public const string COL_MONTH_SUM_PROJ_NM = "プロジェクト名";    // プロジェクト名
    /// <summary>
    /// COL_MONTH_SUM_PROJ_NM and COL_MONTH_SUM_KOUSUU equal the source column names, so
    /// makeMainTable can clone the source schema and write to them directly; 年 and 月 are added to
    /// the clone as text in "yyyy" and "MM" form.
    /// </summary>
    public const string COL_MONTH_SUM_YEAR = "年";                  // 年
    public const string COL_MONTH_SUM_MONTH = "月";                  // 月
    public const string COL_MONTH_SUM_KOUSUU = "工数";         // 工数

    // 月別工数グラフ
    public const string COL_MONTHGRAPH_MONTH = "年月";         // 集計月
    public const string COL_MONTHGRAPH_MONTH_KOUSUU = "工数";         // 月別工数
    public const string COL_MONTHGRAPH_RUIKEI_KOUSUU = "累計";         // 累計工数
    public const string COL_MONTHGRAPH_ZAN_KOUSUU = "残";             // 残工数
    public const string COL_MONTHGRAPH_WARIAI = "消化割合";                // 消化割合
    public const string COL_MONTHGRAPH_RITU = "消化率";                // 消化率
    public const string COL_MONTHGRAPH_SYAIN = "参画社員";            // 社員リスト

    // 社員別工数内訳
    public const string COL_UTIWAKE_MEMBER = "社員名";        // 社員リスト
    public const string COL_UTIWAKE_MEMBERID = "社員ＩＤ";      // 社員ＩＤ
    public const string COL_UTIWAKE_KOUTEI = "工程";             // 工程
    public const string COL_UTIWAKE_JISSEKI = "実績累計";     // 実績工数
    public const string COL_UTIWAKE_START_DATE = "開始日";      // 開始日
    public const string COL_UTIWAKE_END_DATE = "終了日";        // 終了日

    // 作業内容グリッド
    public const string COL_NAIYOU_START_DATE = "作業内容着手日"; // 作業内容の開始日
    /// <summary>
    /// COL_NAIYOU_DATA and COL_NAIYOU_KOUSUU equal the source 作業内容 and 工数 names, so
    /// createSagyouNaiyouGridTable uses them both to read source rows and to write grid rows.
    /// </summary>
    public const string COL_NAIYOU_END_DATE = "作業内容完了日";   // 作業内容の終了日
    public const string COL_NAIYOU_NO = "作業NO";                 // 作業内容の一番小さいNO
    public const string COL_NAIYOU_DATA = "作業内容";               // 作業内容
    public const string COL_NAIYOU_KOUSUU = "工数";               // 工数

    // 工数表
    /// <summary>
    /// プロジェクト工数表の工数単位
    /// </summary>
    public const string COL_UNIT_DATE = "人日";                   // 工数単位＝人日
    public const string COL_UNIT_TIME = "Ｈ";                     // 工数単位＝時間

    #endregion
    #region "キーワードの定義"
    /// <summary>
    /// Each MessageBox in this class begins with this text followed by ";" and then the details of
    /// the exception.
    /// </summary>
    private const string ERROR_MSG = "予期せぬエラーが発生しました。";
    #endregion

    /// <summary>
    /// 表枠作成処理（プロジェクト工数表）
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmStartDate">作業一覧で指定した開始日</param>
    /// <param name="pmEndDate">作業一覧で指定した終了日</param>
    /// <param name="pmKoutei">作業一覧で指定した工程。すべてで絞り込みの場合はnull</param>
    /// <param name="pmDtKinmuJH">プロジェクト工数表のテーブル</param>
    /// <param name="outMaxKousuu">最大工数</param>
    public static void createWorkinGridTable(DataTable pmDtSimpleTable, DateTime pmStartDate, DateTime pmEndDate, string pmKoutei, ref  DataTable pmDtKinmuJH, out double outMaxKousuu)
    {
      // Builds the project hours grid: source rows in the date range, and of one process if
      // pmKoutei is given, are grouped by employee, project and process into mode-0 rows, then
      // summary rows and start dates are added and the table is reordered by project. pmDtKinmuJH
      // is passed by ref because the helpers and the final sort replace the table; after a normal
      // run it refers to a new table. outMaxKousuu is the largest mode-0 group total in hours;
      // after an exception it holds the largest total reached before the failure.
      long l_DataCnt = 0;
      // 工数表作成
      double l_MaxKousuu = 0;
      try
      {

        // 絞込み用に複製する
        DataTable l_Data = pmDtSimpleTable.Copy();

        // 実代入NO作成
        l_Data.Columns.Add(COL_PROJ_NO);
        // Serials 0, 1, 2 and on are stored before filtering and sorting so each row keeps its
        // import position; the column is added to the copy only, so pmDtSimpleTable keeps its
        // original columns.
        for (int p = 0; p < l_Data.Rows.Count; p++)
        {
          l_Data.Rows[p][COL_PROJ_NO] = l_DataCnt;
          l_DataCnt += 1;
        }


        // 作業日、工程で絞込んで並び替える
        DataView dv = new DataView(l_Data);
        // The range covers whole days, from midnight of the start date to 23:59:59.99999 of the
        // end date, written as # date literals that the DataView compares with the DateTime 作業日
        // column.
        string strWhere = "";
        string strSort = "";

        // プロジェクト工程別工数
        strWhere = "作業日 >= #" + pmStartDate.ToString("yyyy/MM/dd") + " 0:00:00.00000#" + " " + " AND " + "作業日 <= #" + pmEndDate.ToString("yyyy/MM/dd") + " 23:59:59.99999#";

        // 工程が指定された場合は工程で絞り込む
        if (pmKoutei != null) strWhere = strWhere + " AND " + "工程 = '" + CommonParts.Esc(pmKoutei) + "'";
        // 並び順は関連度に応じて集計できるように社員ID、プロジェクト名、工程とする
        strSort = "社員ID,プロジェクト名,工程";

        // Sorting by 社員ID, プロジェクト名, 工程 puts all rows of one combination next to each other; the
        // loop below depends on this because it only compares each row with the one before it.
        dv.RowFilter = strWhere;
        dv.Sort = strSort;

        // プロジェクト種別別工数表への入力
        string l_DateYMD = "";
        // l_DateFirst, l_NoFirst and udtTime hold the earliest date, the smallest serial and the
        // summed hours of the group being built; they go back to "", -1 and 0 each time a group is
        // written.
        string l_DateFirst = "";
        string l_PJNM = "";
        string l_PJCD = "";
        string l_PJNM_BEFORE = "";
        string l_SYAIN = "";
        string l_SYAIN_BEFORE = "";
        string l_KOUTEI = "";
        string l_KOUTEI_BEFORE = "";
        string l_SYAIN_NM = "";
        double udtTime = 0;
        long l_NoFirst = -1;
        long l_NoLast = -1;
        // iLoopCnt counts the rows taken into groups; it stops the first row from closing an empty
        // group and tells the code after the loop whether a last group is still open.
        int iLoopCnt = 0;

        foreach (DataRow dr in dv.ToTable().Rows)
        {
          l_DateYMD = dr[COL_MOTO_DATE].ToString();           // 作業日
          l_SYAIN = dr[COL_PROJ_SYAIN_ID].ToString();         // 社員ID
          l_PJNM = dr[COL_PROJ_PROJ_NM].ToString();                // プロジェクト名
          l_KOUTEI = dr[COL_PROJ_KOUTEI].ToString();          // 工程

          // 作業日 is a DateTime column, so a null date prints as an empty string; such rows are
          // skipped entirely and neither open nor close a group.
          if (!(l_DateYMD == ""))
          {

            // A change in any of the three keys closes the group built from the earlier rows.
            // Example: rows (E1, P1, 設計, 2h), (E1, P1, 設計, 3h), (E1, P1, 製造, 1h) write a 5.00 row
            // for 設計 when the third row arrives, and a new group then starts with 1h.
            if (iLoopCnt != 0)
            {
              // l_PJNM_BEFORE holds the previous project name, not a code; the comparison is name
              // against name.
              if (!(l_SYAIN == l_SYAIN_BEFORE) ||
                !(l_PJNM == l_PJNM_BEFORE) ||
                !(l_KOUTEI == l_KOUTEI_BEFORE))
              {

                // All values come from the *_BEFORE variables and the accumulators, because the
                // current row already belongs to the next group.
                DataRow newRow = pmDtKinmuJH.NewRow();
                newRow[COL_PROJ_MODE] = "0";									        // モード=0（プロジェクト別行）
                newRow[COL_PROJ_PROJ_NM] = l_PJNM_BEFORE;							    // プロジェクト名
                newRow[COL_PROJ_PROJ_CD] = "";								            // プロジェクト管理番号
                newRow[COL_PROJ_SYAIN_ID] = l_SYAIN_BEFORE;						  // 社員ID
                newRow[COL_PROJ_TANTOU] = l_SYAIN_NM;								    // 担当者
                newRow[COL_PROJ_KOUTEI] = l_KOUTEI_BEFORE;							    // 工程
                newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", udtTime);	// 工数（Ｈ）＝当日の社員工数
                newRow[COL_PROJ_KOUSUU_DAY] = "";									      // 工数（日）＝当日の社員工数／８Ｈ
                newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						  // 工数（日）の単位
                newRow[COL_PROJ_NO] = l_NoFirst;									        // サーチ用Noを格納する
                newRow[COL_PROJ_START_DATE] = l_DateFirst;						    // 作業開始日

                // プロジェクト工数表にレコードを追加する
                pmDtKinmuJH.Rows.Add(newRow);
                // 最大工数を取得する
                if (l_MaxKousuu < udtTime) l_MaxKousuu = udtTime;

                // 合計の為に初期化
                l_DateFirst = "";
                // The accumulators restart here so the current row, added just below, becomes the
                // first member of the new group.
                l_NoFirst = -1;
                udtTime = 0;
              }
            }

            double l_Kousuu = 0;
            // An empty or non-numeric 工数 adds 0, because TryParse leaves l_Kousuu at 0 when it
            // fails.
            double.TryParse(dr[COL_MOTO_KOUSUU].ToString(), out l_Kousuu);
            udtTime = udtTime + l_Kousuu;                               // 工数計算

            // Rows are sorted by keys, not by date, so the first row of a group need not be its
            // earliest; both strings are parsed to compare them. A current date that fails to
            // parse becomes DateTime.MinValue and replaces the kept one, while a kept date that
            // fails to parse is never replaced.
            if (l_DateFirst == "") { l_DateFirst = l_DateYMD; }
            else
            {
              // 文字列から日付に変換して比較する
              DateTime dtWk1 = new DateTime();
              DateTime dtWk2 = new DateTime();
              DateTime.TryParse(l_DateFirst, out dtWk1);
              DateTime.TryParse(l_DateYMD, out dtWk2);

              // 変数の日付がワークの日付より後の場合
              if (dtWk1 > dtWk2)
              {
                l_DateFirst = l_DateYMD;
              }

            }

            // The previous-row keys are updated only after the group check above, so the next
            // comparison always sees the last row taken in.
            l_SYAIN_BEFORE = l_SYAIN;
            l_PJNM_BEFORE = l_PJNM;
            l_KOUTEI_BEFORE = l_KOUTEI;
            // The member name is not part of the group key; the written row gets the name of the
            // group's last row.
            l_SYAIN_NM = dr[COL_MOTO_SYAIN_NM].ToString();   // 担当者
            l_NoLast = 0;

            // 数値に直す
            long.TryParse(dr[COL_PROJ_NO].ToString(), out l_NoLast);

            // The smallest serial of the group is kept, with -1 meaning none yet. Example: serials
            // 12, 4 and 9 in one group leave l_NoFirst at 4.
            if (l_NoFirst < 0) { l_NoFirst = l_NoLast; }
            else if (l_NoLast < l_NoFirst)
            {
              // 最小のNoを保持する
              l_NoFirst = l_NoLast;
            }
            // 作業者別プロジェクト工数の件数
            iLoopCnt = iLoopCnt + 1;

          }
        }


        // 作業者別プロジェクト工数の件数が0件ではない場合は、作業者別プロジェクト工数データで最後(作業工程)の工数の塊のデータを作成する
        if (iLoopCnt != 0)
        {
          // The loop writes a group only when the next one begins, so the last group is written
          // here with the same column values as inside the loop.
          DataRow newRow = pmDtKinmuJH.NewRow();
          newRow[COL_PROJ_MODE] = "0";									        // モード=0（プロジェクト別行）
          newRow[COL_PROJ_PROJ_NM] = l_PJNM_BEFORE;							    // プロジェクト名
          newRow[COL_PROJ_PROJ_CD] = "";								            // プロジェクト管理番号
          newRow[COL_PROJ_SYAIN_ID] = l_SYAIN_BEFORE;						  // 社員ID
          newRow[COL_PROJ_TANTOU] = l_SYAIN_NM;								    // 担当者
          newRow[COL_PROJ_KOUTEI] = l_KOUTEI_BEFORE;							    // 工程
          newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", udtTime);			// 工数（Ｈ）＝当日の社員工数
          newRow[COL_PROJ_KOUSUU_DAY] = "";									      // 工数（日）＝当日の社員工数／８Ｈ
          newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						  // 工数（日）の単位
          newRow[COL_PROJ_NO] = l_NoFirst;									        // サーチ用Noを格納する
          newRow[COL_PROJ_START_DATE] = l_DateFirst;						    // 作業開始日

          // 最大工数を取得する
          if (l_MaxKousuu < udtTime)
          {
            l_MaxKousuu = udtTime;
          }
          // プロジェクト工数表にレコードを追加する
          pmDtKinmuJH.Rows.Add(newRow);
        }


        // 項目追加
        if (pmKoutei != null)
        {
          // プロジェクト間の社員毎工数合計表作成
          createTantouKinmuJHPjnm(ref pmDtKinmuJH);
        }
        else
        {
          // プロジェクトコードごと開始日の作成
          createKinmuJHPjnmStart(ref pmDtKinmuJH);
          // 工程ごと開始日の作成
          createKinmuJHKouteiStart(ref pmDtKinmuJH);
          // プロジェクト間の社員毎工数表作成
          createKouteiKinmuJHPjnm(ref pmDtKinmuJH);
          // プロジェクト間の社員毎工数合計表作成
          createTantouKinmuJHPjnm(ref pmDtKinmuJH);
        }
        // プロジェクト名、順序で並び替える
        dv = new DataView(pmDtKinmuJH);
        // With a process filter only mode-1 employee totals are added. Otherwise the two
        // start-date helpers run first because each replaces the table with its mode-0 rows only,
        // and the mode-2 and mode-1 totals are appended afterwards. The sort by project name and
        // 順序 then brings each project's rows together.
        dv.Sort = "プロジェクト名,順序";
        // pmDtKinmuJH now refers to the sorted copy, which is what the caller receives.
        pmDtKinmuJH = dv.ToTable().Copy();


        // 同じプロジェクトの行に先頭行のNoを格納する
        strWhere = "モード = '0'";

        // 取得するデータを指定
        DataRow[] drs = pmDtKinmuJH.Select(strWhere);

        // 前のプロジェクトコード
        string l_PreviousPjCd = "";
        // 現在のNo
        string l_No = "";
        // カウント
        int iCnt = 0;

        // Mode-0 rows are visited in sorted order; a row whose project equals the previous row's
        // takes that row's 順序, and since the previous row was already overwritten, the first row's
        // value spreads through the whole project. Example: project rows with 3, 8 and 15 all end
        // with 3. Select returns rows of pmDtKinmuJH itself, so the changes land in the returned
        // table.
        foreach (DataRow dr in drs)
        {
          // 取得した値
          string tmpPjCd = dr[COL_PROJ_PROJ_NM].ToString();

          // カウントが1以上で、前のプロジェクトコードと取得した値が等しい場合
          if (iCnt != 0 && l_PreviousPjCd == tmpPjCd)
          {
            // 前のNoを代入する
            dr[COL_PROJ_NO] = double.Parse(l_No);
          }
          // 前のプロジェクトコードに取得した値を代入する
          l_PreviousPjCd = tmpPjCd;
          // 現在のNoにNoを代入する
          l_No = dr[COL_PROJ_NO].ToString();
          iCnt = iCnt + 1;
        }

      }
      catch (Exception ex)
      {
        // The error is only shown, and outMaxKousuu is still set below. A helper that fails shows
        // its own message before rethrowing, so two message boxes appear.
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";;21-01");
      }
      outMaxKousuu = l_MaxKousuu;
    }

    /// <summary>
    /// 作業管理取込の実行ボタン後、一時テーブルをリフレッシュする
    /// </summary>
    /// <param name="pmWFile">選択エクセルファイルパス</param>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    public static void createSimpleTable(workinFileList pmWFile, ref DataTable pmDtSimpleTable)
    {

      // Refills pmDtSimpleTable with one row per row of the first table in each file's dataKinmu
      // data. Existing rows are cleared first, so repeated calls do not accumulate; the columns
      // must already exist, as set up by makeSimpleTable.
      dataKinmu WData = new dataKinmu();
      // The wait form is shown before reading and closed in the finally block, so it also closes
      // when reading fails.
      WaittingMassage prgWait = new WaittingMassage();
      string wfileName = "";
      pmDtSimpleTable.Rows.Clear();

      try
      {
        prgWait.setInit("作成中・・・", "情報を作成中です。しばらくお待ち下さい。");
        prgWait.Show();
        prgWait.Refresh();

        // Files are read in list order, so rows end up grouped by file, and this order decides the
        // 順序 serials that the grid builders assign later.
        for (int i = 0; i < pmWFile.FileList.Count; i++)
        {
          // The rest of a failing file is skipped and the remaining files are still read; the message
          // is shown with the file path.
          try
          {
            wfileName = pmWFile.FileList[i].FilePath;

            // A file entry with an empty path is passed over without a message.
            if (wfileName != "")
            {
              // クラスにデータロード
              WData = new dataKinmu(wfileName);

              // マージ開始！
              int rowCnt = WData.Data.Proj.Tables[0].Rows.Count;
              for (int rowCntNum = 0; rowCntNum < rowCnt; rowCntNum++)
              {
                DataRow r = pmDtSimpleTable.NewRow();

                // The employee ID and name belong to the file as a whole and are repeated on every
                // row read from it.
                r[COL_MOTO_SYAIN_ID] = WData.Data.UserId;                         // 社員ID
                r[COL_MOTO_SYAIN_NM] = WData.Data.UserName;                       // 社員名
                r[COL_MOTO_DATE] = WData.Data.Proj.Tables[0].Rows[rowCntNum]["年月日"];                  // 作業日
                // Project and process names are trimmed, so names that differ only by surrounding
                // spaces match in the filters and groupings of the other methods.
                r[COL_MOTO_PROJ_NM] = WData.Data.Proj.Tables[0].Rows[rowCntNum]["プロジェクト名"].ToString().Trim(); // プロジェクト名
                r[COL_MOTO_KOUTEI] = WData.Data.Proj.Tables[0].Rows[rowCntNum]["工程"].ToString().Trim();             // 工程
                r[COL_MOTO_NAIYOU] = WData.Data.Proj.Tables[0].Rows[rowCntNum]["作業内容"];                   // 作業内容
                // 作業時間 goes into the 工数 column, which makeSimpleTable types as double; a value
                // that cannot be converted throws, and rows already added from that file stay in
                // the table.
                r[COL_MOTO_KOUSUU] = WData.Data.Proj.Tables[0].Rows[rowCntNum]["作業時間"];                     // 工数

                pmDtSimpleTable.Rows.Add(r);
              }
            }
          }
          catch (Exception ex)
          {
            String errMsg = ex.Message;
            MessageBox.Show(ERROR_MSG + ";" + wfileName + ";" + errMsg);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";02-02");
      }
      finally
      {
        prgWait.progress(100);
        prgWait.Close();
      }

    }

    /// <summary>
    /// 一時テーブル作成処理
    /// </summary>
    /// <param name="WFile">取込ファイル一覧</param>
    /// <returns>作業管理取込結果</returns>
    public static DataTable makeSimpleTable(workinFileList WFile)
    {
      // 新しく作業管理取込結果テーブルを作る
      DataTable MainTable = new DataTable();
      // Creates the flat import table and fills it through createSimpleTable. 作業日 is typed
      // DateTime and 工数 double, so the # date-range filters, the date sorts and SUM in
      // makeMainTable work on values rather than text.
      MainTable.Columns.Clear();

      // 列を追加
      MainTable.Columns.Add(COL_MOTO_SYAIN_ID);                    // 社員ID
      MainTable.Columns.Add(COL_MOTO_SYAIN_NM);                    // 社員名
      MainTable.Columns.Add(COL_MOTO_DATE, typeof(DateTime));      // 作業日
      MainTable.Columns.Add(COL_MOTO_PROJ_NM);                     // プロジェクト名
      MainTable.Columns.Add(COL_MOTO_KOUTEI);                       // 工程
      MainTable.Columns.Add(COL_MOTO_NAIYOU);                      // 作業内容
      MainTable.Columns.Add(COL_MOTO_KOUSUU, typeof(double));      // 工数

      // データを作成
      createSimpleTable(WFile, ref MainTable);

      return MainTable;
    }

    /// <summary>
    /// テーブルを集計する
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="startDay">月集計の開始日</param>
    /// <param name="pmDsMonthlyTable">月単位集計した一時保存テーブル</param>
    public static void makeMainTable(DataTable pmDtSimpleTable, int startDay, ref dsJisseki pmDsMonthlyTable)
    {

      // Rebuilds the first table of pmDsMonthlyTable with one row per project and billing month
      // holding the summed hours. Rows are first copied into dtCalc with the work date replaced by
      // year and month text, then each distinct project, year and month is summed with
      // DataTable.Compute.
      pmDsMonthlyTable.Tables[0].Rows.Clear();
      DataTable dtTable = pmDsMonthlyTable.Tables[0];
      dtTable.CaseSensitive = true;                        // 大文字と小文字を区別する
      // Clone copies only the schema, so dtCalc keeps 工数 as double, which the SUM below needs, and
      // keeps the project column under the same name.
      DataTable dtCalc = pmDtSimpleTable.Clone();          // コンストラクタ＝データテーブルを作成
      // With case-sensitive comparison, project names that differ only in letter case fall into
      // separate groups in the Compute filter.
      dtCalc.CaseSensitive = true;                         // 大文字と小文字を区別

      dtCalc.Columns.Remove(COL_MOTO_DATE);                // 作業日を削除
      dtCalc.Columns.Add(COL_MONTH_SUM_YEAR, typeof(string));        // 年列を追加
      dtCalc.Columns.Add(COL_MONTH_SUM_MONTH, typeof(string));       // 月列を追加

      DateTime xdate = new DateTime();                     // 日付変数を初期化


      // 一時保存テーブルの行データの数だけカウントする
      int cnt = pmDtSimpleTable.Rows.Count;
      // Only rows with both hours and date filled are counted; a null value prints as an empty
      // string and the row is skipped.
      for (int row = 0; row < cnt; row++)
      {
        // 工数と作業日が値の場合のみ実行する
        if (pmDtSimpleTable.Rows[row][COL_MOTO_KOUSUU].ToString().Trim() != "" &&
          pmDtSimpleTable.Rows[row][COL_MOTO_DATE].ToString().Trim() != "")
        {
          // 作業管理取込終了月集計処理で集計に使うテーブルのレコードを作成してカラムに値を登録する
          DataRow r = dtCalc.NewRow();
          r[COL_MONTH_SUM_PROJ_NM] = pmDtSimpleTable.Rows[row][COL_MOTO_PROJ_NM].ToString();
          // The hours text is converted back into the double 工数 column of dtCalc.
          r[COL_MONTH_SUM_KOUSUU] = pmDtSimpleTable.Rows[row][COL_MOTO_KOUSUU].ToString();

          // 作業日を日付に変換する
          xdate = DateTime.Parse(pmDtSimpleTable.Rows[row][COL_MOTO_DATE].ToString());
          // 月締日（開始日が1日の場合は月末）
          int closeDay = 31;
          // The closing day is the day before startDay, or 31 when the month starts on the 1st.
          // Example: startDay 21 gives closeDay 20. CommonParts.getMonthJH receives the work date
          // and closing day, and the date parsed from its result supplies the year and month
          // stored on the row.
          if (startDay != 1)
          {
            closeDay = startDay - 1;
          }
          // 月締日から集計対象の年月を求める
          xdate = DateTime.Parse(CommonParts.getMonthJH(xdate, closeDay));
          // 年を代入
          r[COL_MONTH_SUM_YEAR] = xdate.ToString("yyyy");
          // 月を代入
          r[COL_MONTH_SUM_MONTH] = xdate.ToString("MM");

          // テーブルにデータを追加する
          dtCalc.Rows.Add(r);
        }
      }


      // プロジェクト名、年、月の重複を除いて、集計データを月集計テーブルに登録する
      // テーブルから重複データを抽出（プロジェクト名、年、月で同じレコードを排除）　同じ値を持つ行を削除
      DataTable dtJisseki = dtCalc.DefaultView.ToTable(true, COL_MONTH_SUM_PROJ_NM, COL_MONTH_SUM_YEAR, COL_MONTH_SUM_MONTH);// 年月集計を準備する

      // 集計テーブルのレコードの数だけループ
      int cntJ = dtJisseki.Rows.Count;
      // Each distinct project, year and month produces one row, and Compute sums 工数 over the
      // dtCalc rows with the same three values. Example: two P1 rows in the same year and month
      // with 3 and 4.5 hours give one row with 7.5.
      for (int row = 0; row < cntJ; row++)
      {

        // 月集計テーブルのカラムに値を設定する
        DataRow r = dtTable.NewRow();
        r[COL_MONTH_SUM_PROJ_NM] = dtJisseki.Rows[row][COL_MONTH_SUM_PROJ_NM].ToString();
        r[COL_MONTH_SUM_YEAR] = dtJisseki.Rows[row][COL_MONTH_SUM_YEAR].ToString();
        r[COL_MONTH_SUM_MONTH] = dtJisseki.Rows[row][COL_MONTH_SUM_MONTH].ToString();


        // フィルタを指定して計算を行い、月集計テーブルのカラムに値を設定する
        string strKousuu = dtCalc.Compute("SUM(" + COL_MONTH_SUM_KOUSUU + ")", "" + COL_MONTH_SUM_PROJ_NM + " = '" + CommonParts.Esc(dtJisseki.Rows[row][COL_MONTH_SUM_PROJ_NM].ToString()) + "' AND " + COL_MONTH_SUM_YEAR + " = '" + dtJisseki.Rows[row][COL_MONTH_SUM_YEAR].ToString() + "'" + " AND " + COL_MONTH_SUM_MONTH + " = '" + dtJisseki.Rows[row][COL_MONTH_SUM_MONTH].ToString() + "'").ToString();
        // The project name passes through CommonParts.Esc before it is quoted in the filter; the
        // sum is stored as the text of the Compute result.
        r[COL_MONTH_SUM_KOUSUU] = strKousuu;


        // 月集計テーブルにレコードを追加する
        dtTable.Rows.Add(r);

      }

    }



    /// <summary>
    /// プロジェクトコードの開始日付を作成し、工数表に追加する
    /// </summary>
    /// <param name="dtKinmuJH">工数表</param>
    private static void createKinmuJHPjnmStart(ref DataTable dtKinmuJH)
    {
      // Replaces dtKinmuJH with a copy holding only mode-0 rows, sorted by project name and start
      // date, and writes into 管理番号開始日 of each row the 開始日 of the first row of its project. Because
      // the parameter is ref, any rows of other modes in the caller's table are dropped.
      try
      {
        // テーブルを並び替えて工数表を読込む
        DataView dvKinmuJH = new DataView(dtKinmuJH.Copy());
        dvKinmuJH.Sort = "プロジェクト名,開始日（集計単位）";
        dvKinmuJH.RowFilter = "モード = '0'";
        dtKinmuJH = dvKinmuJH.ToTable().Copy();
        string strPrjcd = "";
        string strBfPrjcd = "";
        string strStartDate = "";
        string strTmpStartDate = "";
        int cnt = 0;

        // プロジェクトコードで区切って、先頭行に開始日を表示する
        for (int row1 = 0; row1 < dtKinmuJH.Rows.Count; row1++)
        {
          strPrjcd = dtKinmuJH.Rows[row1][COL_PROJ_PROJ_NM].ToString();
          strStartDate = dtKinmuJH.Rows[row1][COL_PROJ_START_DATE].ToString();

          // The first row of each project sets the date, and later rows of the same project repeat
          // it. Example: P1 rows sorted as d1, d2, d3 all receive d1, and a following P2 row
          // starts again with its own date.
          if (cnt == 0 || strBfPrjcd != strPrjcd)
          {
            strTmpStartDate = strStartDate;
          }


          strBfPrjcd = strPrjcd;
          dtKinmuJH.Rows[row1][COL_PROJ_PJNM_START_DATE] = strTmpStartDate;
          cnt = cnt + 1;
        }
      }
      catch (Exception ex)
      {
        // The message is shown here and the exception is rethrown, so the catch in
        // createWorkinGridTable reports it a second time.
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-04");
        throw ex;
      }
    }

    /// <summary>
    /// 工程の開始日付を作成し、工数表に追加する
    /// </summary>
    /// <param name="dtKinmuJH">工数表</param>
    private static void createKinmuJHKouteiStart(ref DataTable dtKinmuJH)
    {
      // Follows the pattern of createKinmuJHPjnmStart, but groups are keyed on 工程 alone and the
      // date goes to 工程開始日. Mode-0 rows all carry an empty 管理番号, so the sort orders them by
      // process and start date, and one process used by several projects forms a single group.
      try
      {
        // テーブルを並び替えて工数表を読込む
        DataView dvKinmuJH = new DataView(dtKinmuJH.Copy());
        dvKinmuJH.Sort = "管理番号,工程,開始日（集計単位）";
        dvKinmuJH.RowFilter = "モード = '0'";
        dtKinmuJH = dvKinmuJH.ToTable().Copy();
        string strKouteiNm = "";
        string strBfKouteiNm = "";
        string strStartDate = "";
        string strTmpStartDate = "";
        int cnt = 0;

        // 工程で区切って、先頭行に開始日を表示する
        for (int row1 = 0; row1 < dtKinmuJH.Rows.Count; row1++)
        {
          strKouteiNm = dtKinmuJH.Rows[row1][COL_PROJ_KOUTEI].ToString();
          strStartDate = dtKinmuJH.Rows[row1][COL_PROJ_START_DATE].ToString();

          // A change of process name starts a new group; the first row's date is repeated on the
          // rest of the group.
          if (cnt == 0 || strBfKouteiNm != strKouteiNm)
          {
            strTmpStartDate = strStartDate;
          }


          strBfKouteiNm = strKouteiNm;
          dtKinmuJH.Rows[row1][COL_PROJ_KOUTEI_START_DATE] = strTmpStartDate;
          cnt = cnt + 1;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-06");
        throw ex;
      }
    }

    /// <summary>
    /// プロジェクト間の社員毎工数合計表作成
    /// </summary>
    /// <param name="dtKinmuJH">工数表</param>
    private static void createTantouKinmuJHPjnm(ref DataTable dtKinmuJH)
    {
      // Appends one mode-1 row per project, employee ID and member with the total hours and
      // earliest start date of those mode-0 rows. Only mode-0 rows are read, so mode-2 rows added
      // before are not counted again. Unlike the start-date helpers, this one appends to the table
      // it is given and does not replace it.
      try
      {
        // テーブルを並び替えて工数表を読込む
        DataView dvKinmuJH = new DataView(dtKinmuJH.Copy());
        dvKinmuJH.Sort = "プロジェクト名,社員ID,メンバー";
        dvKinmuJH.RowFilter="モード = '0'";

        string strPjname = "";
        string strPjcd = "";
        string strSyain = "";
        string strTantou = "";
        string strKoutei = "";
        string strBfPjname = "";
        string strBfPjcd = "";
        string strBfSyain = "";
        string strBfTantou = "";
        string strBfKoutei = "";
        double dblTime = 0;
        string strDateYMD = "";
        string strFirstDate = "";
        int iLoopCnt = 0;
      
        // The view is over a copy, so rows appended to dtKinmuJH inside the loop are never read
        // back.
        foreach(DataRow dr in dvKinmuJH.ToTable().Rows)
        {

          strPjname = dr[COL_PROJ_PROJ_NM].ToString();
          strPjcd = dr[COL_PROJ_PROJ_CD].ToString();
          strSyain = dr[COL_PROJ_SYAIN_ID].ToString();
          strTantou = dr[COL_PROJ_TANTOU].ToString();
          strKoutei = dr[COL_PROJ_KOUTEI].ToString();
          strDateYMD = dr[COL_PROJ_START_DATE].ToString();


          // A change of project, employee ID or member name closes the group. Example: employee E1
          // with mode-0 rows of 2.00 and 5.50 hours in P1 gives one mode-1 row of 7.50.
          if (iLoopCnt != 0)
          {
            // 項目が対象に至らない場合
            if (!(strBfPjname == strPjname) ||
               !(strBfSyain == strSyain) ||
               !(strBfTantou == strTantou))
            {


              // プロジェクトコードの社員別工数表の合計を挿入する
              DataRow newRow = dtKinmuJH.NewRow();
              newRow[COL_PROJ_MODE] = "1";									// モード=1（社員別行）
              newRow[COL_PROJ_PROJ_NM] = strBfPjname;							// プロジェクト名
              newRow[COL_PROJ_PROJ_CD] = strBfPjcd;								// プロジェクト管理番号
              newRow[COL_PROJ_SYAIN_ID] = strBfSyain;						// 社員ID
              newRow[COL_PROJ_TANTOU] = strBfTantou;						// 担当者
              // A group can span several processes; 工程 is taken from its last row.
              newRow[COL_PROJ_KOUTEI] = strBfKoutei;							// 工程
              // フォーマットを指定して文字列に直す
              newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", dblTime);	// 工数（Ｈ）＝当日の社員工数
              newRow[COL_PROJ_KOUSUU_DAY] = "";									// 工数（日）＝当日の社員工数／８Ｈ
              newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						// 工数（日）の単位
              // 順序 is not set on mode-1 rows.
              newRow[COL_PROJ_START_DATE] = strFirstDate;						// 作業開始日

              // プロジェクト工数表にレコードを追加する
              dtKinmuJH.Rows.Add(newRow);

              // 合計の為に初期化
              dblTime = 0; //工数（日）
              strFirstDate = ""; //作業開始日
            }
          }

          double dblWkDb = 0;
          // Hours written as "##0.00" text by createWorkinGridTable parse back to numbers;
          // unparsable text adds 0.
          double.TryParse(dr[COL_PROJ_KOUSUU_HOUR].ToString(), out dblWkDb);
          dblTime = dblTime + dblWkDb; // 工数計算


          strBfPjname = strPjname;
          strBfPjcd = strPjcd;
          strBfSyain = strSyain;
          strBfTantou = strTantou;
          strBfKoutei = strKoutei;

          // 作業開始日の最小日付をゲット
          if (strFirstDate == "")
          {
            // The earliest 開始日 is tracked by parsing both strings, because these rows are sorted
            // by project, employee and member, not by date.
            strFirstDate = strDateYMD;
          }
          else
          {
            // 文字列から日付に変換して比較する
            DateTime dtWk1 = new DateTime();
            DateTime dtWk2 = new DateTime();
            DateTime.TryParse(strFirstDate, out dtWk1);
            DateTime.TryParse(strDateYMD, out dtWk2);

            // 変数の日付がワークの日付より後の場合
            if (dtWk1 > dtWk2)
            {
              strFirstDate = strDateYMD;
            }
          }
          // 件数を増やす
          iLoopCnt = iLoopCnt + 1;

        }

        // 件数が0以上の場合は追加する
        if (iLoopCnt != 0)
        {
          // プロジェクトコードの社員別工数表の合計を挿入する
          DataRow newRow = dtKinmuJH.NewRow();
          // The loop leaves the last group open; here the current-row variables hold the last
          // row's values, which equal the *Bf values used inside the loop.
          newRow[COL_PROJ_MODE] = "1";									// モード=1（社員別行）
          newRow[COL_PROJ_PROJ_NM] = strPjname;								// プロジェクト名
          newRow[COL_PROJ_PROJ_CD] = strPjcd;								// プロジェクト管理番号
          newRow[COL_PROJ_SYAIN_ID] = strSyain;							// 社員ID
          newRow[COL_PROJ_TANTOU] = strTantou;							// 担当者
          newRow[COL_PROJ_KOUTEI] = strKoutei;							// 工程
          // フォーマットを指定して文字列に直す
          newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", dblTime);	// 工数（Ｈ）＝当日の社員工数
          newRow[COL_PROJ_KOUSUU_DAY] = "";									// 工数（日）＝当日の社員工数／８Ｈ
          newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						// 工数（日）の単位
          newRow[COL_PROJ_START_DATE] = strFirstDate;						// 作業開始日

          // プロジェクト工数表にレコードを追加する
          dtKinmuJH.Rows.Add(newRow);
        }

      }
        catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-07");
        throw ex;
      }
        
      }
    
    /// <summary>
    /// プロジェクト間の社員毎工数表作成
    /// </summary>
    /// <param name="dtKinmuJH">工数表</param>
    private static void createKouteiKinmuJHPjnm(ref DataTable dtKinmuJH)
    {
      // Appends one mode-2 row per project and process with the total hours, earliest start date
      // and smallest 順序 of its mode-0 rows, which may belong to several employees. The copy is
      // sorted by project and process so that each pair's rows are consecutive; the employee
      // columns of the written row come from the group's last row.
      try
      {
        // テーブルを並び替えて工数表を読込む
        DataView dvKinmuJH = new DataView(dtKinmuJH.Copy());
        dvKinmuJH.Sort = "プロジェクト名,工程";
        dvKinmuJH.RowFilter = "モード = '0'";
        string strPjname = "";
        string strPjcd = "";
        string strSyain = "";
        string strTantou = "";
        string strKoutei = "";
        string strBfPjname = "";
        string strBfPjcd = "";
        string strBfSyain = "";
        string strBfTantou = "";
        string strBfKoutei = "";
        double dblTime = 0;
        string strDateYMD = "";
        string strFirstDate = "";
        long lNoFirst = -1;
        long lNoLast = -1;
        int iLoopCnt = 0;

        foreach (DataRow dr in dvKinmuJH.ToTable().Rows)
        {

          strPjname = dr[COL_PROJ_PROJ_NM].ToString();
          strPjcd = dr[COL_PROJ_PROJ_CD].ToString();
          strSyain = dr[COL_PROJ_SYAIN_ID].ToString();
          strTantou = dr[COL_PROJ_TANTOU].ToString();
          strKoutei = dr[COL_PROJ_KOUTEI].ToString();
          strDateYMD = dr[COL_PROJ_START_DATE].ToString();
          // A change of project or process closes the group. Example: P1 設計 rows of two employees
          // with 3.00 and 4.00 hours and 順序 7 and 2 give a mode-2 row of 7.00 with 順序 2.
          if (iLoopCnt != 0)
          {

            // 項目が対象に至らない場合
            if (!(strBfPjname == strPjname) ||
                !(strBfKoutei == strKoutei))
            {

              // プロジェクトコードの工程別工数表の合計を挿入する
              DataRow newRow = dtKinmuJH.NewRow();
              newRow[COL_PROJ_MODE] = "2";									// モード=2（工程別行）
              newRow[COL_PROJ_PROJ_NM] = strBfPjname;							// プロジェクト名
              newRow[COL_PROJ_PROJ_CD] = strBfPjcd;								// プロジェクト管理番号
              newRow[COL_PROJ_SYAIN_ID] = strBfSyain;						// 社員ID
              newRow[COL_PROJ_TANTOU] = strBfTantou;						// 担当者
              newRow[COL_PROJ_KOUTEI] = strBfKoutei;							// 工程
              // フォーマットを指定して文字列に直す
              newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", dblTime);	// 工数（Ｈ）＝当日の社員工数
              newRow[COL_PROJ_KOUSUU_DAY] = "";									// 工数（日）＝当日の社員工数／８Ｈ
              newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						// 工数（日）の単位
              // The group's smallest 順序 is stored, so the final sort by プロジェクト名,順序 in
              // createWorkinGridTable orders this row by where its data first appears.
              newRow[COL_PROJ_NO] = lNoFirst;									// サーチ用Noを格納する
              newRow[COL_PROJ_START_DATE] = strFirstDate;						// 作業開始日

              // プロジェクト工数表にレコードを追加する
              dtKinmuJH.Rows.Add(newRow);

              // 合計の為に初期化
              strFirstDate = "";
              lNoFirst = -1;
              dblTime = 0;
            }
          }

          double dblWkDb = 0;
          double.TryParse(dr[COL_PROJ_KOUSUU_HOUR].ToString(), out dblWkDb);
          dblTime = dblTime + dblWkDb; // 工数計算
          strBfPjname = strPjname;
          strBfPjcd = strPjcd;
          strBfSyain = strSyain;
          strBfTantou = strTantou;
          strBfKoutei = strKoutei;

          // 作業開始日の最小日付をゲット
          if (strFirstDate == "")
          {
            strFirstDate = strDateYMD;
          }
          else
          {
            // 文字列から日付に変換して比較する
            DateTime dtWk1 = new DateTime();
            DateTime dtWk2 = new DateTime();
            DateTime.TryParse(strFirstDate, out dtWk1);
            DateTime.TryParse(strDateYMD, out dtWk2);

            // 変数の日付がワークの日付より後の場合
            if (dtWk1 > dtWk2)
            {
              strFirstDate = strDateYMD;
            }
          }

          // 数値に直す
          lNoLast = 0;
          long.TryParse(dr[COL_PROJ_NO].ToString(), out lNoLast);

          if (lNoFirst < 0)
          {
            lNoFirst = lNoLast;
          }
          else if (lNoLast < lNoFirst)
          {
            // 最小のNoを保持する
            lNoFirst = lNoLast;
          }
          // 件数を増やす
          iLoopCnt = iLoopCnt + 1;

        }

        // 件数が0以上の場合は追加する
        if (iLoopCnt != 0)
        {
          // プロジェクトコードの工程別工数表の合計を挿入する
          DataRow newRow = dtKinmuJH.NewRow();
          // The last group is written after the loop, with the same columns as inside it.
          newRow[COL_PROJ_MODE] = "2";									// モード=2（工程別行）
          newRow[COL_PROJ_PROJ_NM] = strPjname;							// プロジェクト名
          newRow[COL_PROJ_PROJ_CD] = strPjcd;								// プロジェクト管理番号
          newRow[COL_PROJ_SYAIN_ID] = strSyain;						// 社員ID
          newRow[COL_PROJ_TANTOU] = strTantou;						// 担当者
          newRow[COL_PROJ_KOUTEI] = strKoutei;							// 工程
          // フォーマットを指定して文字列に直す
          newRow[COL_PROJ_KOUSUU_HOUR] = string.Format("{0:##0.00}", dblTime);	// 工数（Ｈ）＝当日の社員工数
          newRow[COL_PROJ_KOUSUU_DAY] = "";									// 工数（日）＝当日の社員工数／８Ｈ
          newRow[COL_PROJ_KOUSUU_UNIT] = COL_UNIT_DATE;						// 工数（日）の単位
          newRow[COL_PROJ_NO] = lNoFirst;									// サーチ用Noを格納する
          newRow[COL_PROJ_START_DATE] = strFirstDate;						// 作業開始日

          // プロジェクト工数表にレコードを追加する
          dtKinmuJH.Rows.Add(newRow);
        }

      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-08");
        throw ex;
      }

    }

    /// <summary>
    /// 作業内容グリッド表作成処理
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">プロジェクト名。すべてで絞込みの場合はnull</param>
    /// <param name="pmStartDate">作業内容一覧で指定された期間</param>
    /// <param name="pmEndDate">作業内容一覧で指定された期間</param>
    /// <param name="pmKoutei">工程</param>
    /// <param name="pmSyainId">社員ID</param>
    /// <param name="pmDtSagyouNaiyou">作業内容のグリッド表テーブル</param>
    /// <param name="outMaxKousuu">最大工数</param>
    /// <param name="outTotalKousuu">グリッド表の合計工数</param>
    public static void createSagyouNaiyouGridTable(DataTable pmDtSimpleTable, string pmProjName, DateTime pmStartDate, DateTime pmEndDate, string pmKoutei, string pmSyainId, ref DataTable pmDtSagyouNaiyou, out double outMaxKousuu, out double outTotalKousuu)
    {
      // Builds the work-content grid: source rows in the date range, narrowed by project, process
      // and employee ID where those are not null, are grouped by identical 作業内容 text into rows
      // with first and last work date, smallest serial and summed hours. The rows are sorted by
      // start date, serial and content, and a 合計 row is inserted on top. outMaxKousuu is the
      // largest group total and outTotalKousuu the sum over all groups.
      long l_DataCnt = 0;
      double l_MaxKousuu = 0;  
      double l_TotalKousuu = 0;  // 合計工数
      try
      {

        // 絞込み用に複製する
        DataTable l_Data = pmDtSimpleTable.Copy();

        // 実代入NO作成
        l_Data.Columns.Add(COL_PROJ_NO);
        // Serials are numbered on a copy, in the same way as in createWorkinGridTable, so for the
        // same source table the two methods assign the same serials.
        for (int p = 0; p < l_Data.Rows.Count; p++)
        {
          l_Data.Rows[p][COL_PROJ_NO] = l_DataCnt;
          l_DataCnt += 1;
        }


        // 作業日、プロジェクト、工程、社員で絞込んで並び替える
        DataView dv = new DataView(l_Data);
        string strWhere = "";
        string strSort = "";

        // Same whole-day range filter as in createWorkinGridTable; each optional value passes
        // through CommonParts.Esc before it is quoted.
        strWhere = "作業日 >= #" + pmStartDate.ToString("yyyy/MM/dd") + " 0:00:00.00000#" + " " + " AND " + "作業日 <= #" + pmEndDate.ToString("yyyy/MM/dd") + " 23:59:59.99999#";
        // 指定したプロジェクトのみのクエリを作成
        if (pmProjName != null) strWhere = strWhere + " AND " + "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "'";
        // 指定した工程のみのクエリを作成
        if (pmKoutei != null) strWhere = strWhere + " AND " + "工程 = '" + CommonParts.Esc(pmKoutei) + "'";
        // 指定した社員のみのクエリを作成
        if (pmSyainId != null) strWhere = strWhere + " AND " + "社員ID = '" + CommonParts.Esc(pmSyainId) + "'";
        // 並び順は作業内容、作業日とする
        strSort = "作業内容,作業日";

        // Sorting by 作業内容 and then 作業日 brings all rows of one content together, in date order.
        dv.RowFilter = strWhere;
        dv.Sort = strSort;

        // 作業内容別工数表
        string l_Date = "";    // 作業日
        string l_NaiyouDateFirst = "";  // 作業内容の開始日
        string l_NaiyouDateEnd = "";    // 作業の終了日
        string l_NaiyouNm = "";         // 作業内容
        string l_NaiyouNmBf = "";       // 前の作業内容
        double l_NaiyouKousuu = 0;  // 作業内容別工数。
        long l_NoFirst = -1;      // 作業内容の最小No
        long l_NoLast = -1;       // 現在の行のNo
        int l_LoopCnt = 0;        // カウンタ
        // 作業内容列をこの段階で作っておく
        pmDtSagyouNaiyou.Columns.Add(COL_NAIYOU_START_DATE);
        // These five columns are added on every call, so pmDtSagyouNaiyou must come in without
        // them; DataColumnCollection.Add throws DuplicateNameException for a name already present.
        // Added by name only, they hold strings.
        pmDtSagyouNaiyou.Columns.Add(COL_NAIYOU_END_DATE);
        pmDtSagyouNaiyou.Columns.Add(COL_NAIYOU_NO);
        pmDtSagyouNaiyou.Columns.Add(COL_NAIYOU_DATA);
        pmDtSagyouNaiyou.Columns.Add(COL_NAIYOU_KOUSUU);

        foreach (DataRow dr in dv.ToTable().Rows)
        {
          l_Date = dr[COL_MOTO_DATE].ToString();           // 作業日
          // COL_NAIYOU_DATA has the same name as the source 作業内容 column, so this reads the content
          // from the source row.
          l_NaiyouNm = dr[COL_NAIYOU_DATA].ToString();     // 作業内容

          if (!(l_Date == ""))
          {

            // 前の作業内容名と現在の作業内容名が同一の場合は継続して挿入しない
            if (l_LoopCnt != 0)
            {
              // Only the content text separates groups, so the same content from different
              // projects, processes or employees is merged when those filters are null.
              if (!(l_NaiyouNm == l_NaiyouNmBf))
              {

                DataRow newRow = pmDtSagyouNaiyou.NewRow();

                newRow[COL_NAIYOU_START_DATE] = l_NaiyouDateFirst;				    // 作業内容の開始日
                newRow[COL_NAIYOU_END_DATE] = l_NaiyouDateEnd;						    // 作業内容の終了日
                newRow[COL_NAIYOU_NO] = l_NoFirst;										        // 作業内容の最小Noをサーチ用Noとする
                newRow[COL_NAIYOU_DATA] = l_NaiyouNmBf;										    // 作業内容
                newRow[COL_NAIYOU_KOUSUU] = string.Format("{0:##0.00}", l_NaiyouKousuu);	  // 工数

                // 作業内容グリッドにレコードを追加する
                pmDtSagyouNaiyou.Rows.Add(newRow);

                // 最大工数の取得
                if (l_MaxKousuu < l_NaiyouKousuu)
                {
                  l_MaxKousuu = l_NaiyouKousuu;
                }

                // 合計の為に加算
                l_TotalKousuu = l_TotalKousuu + l_NaiyouKousuu;

                // 合計の為に初期化
                l_NaiyouDateFirst = "";
                // Clearing the dates, serial and hours starts the next group with the current row.
                l_NaiyouDateEnd = "";
                l_NoFirst = -1;
                l_NaiyouKousuu = 0;
              }
            }

            double l_WkDb = 0;
            // The source 工数 is a double column; its text parses back to the number, and a null
            // value adds 0.
            double.TryParse(dr[COL_NAIYOU_KOUSUU].ToString(), out l_WkDb);
            l_NaiyouKousuu = l_NaiyouKousuu + l_WkDb; // 工数計算


            // 作業日の判断
            if (l_NaiyouDateFirst == "")
            {
              // The first row of a group sets both ends of the date range, and later rows widen
              // it; with the rows already in date order within a content, the end date moves
              // forward.
              l_NaiyouDateFirst = l_Date;
              l_NaiyouDateEnd = l_Date;
            }
            else
            {
              // 文字列から日付に変換して比較する
              DateTime dtWk1 = new DateTime();
              DateTime dtWk2 = new DateTime();
              DateTime dtWk3 = new DateTime();
              DateTime.TryParse(l_NaiyouDateFirst, out dtWk1);
              DateTime.TryParse(l_NaiyouDateEnd, out dtWk2);
              DateTime.TryParse(l_Date, out dtWk3);
              if (dtWk1 > dtWk3)
              {
                l_NaiyouDateFirst = l_Date;
              }
              if (dtWk2 < dtWk3)
              {
                l_NaiyouDateEnd = l_Date;
              }
            }

            l_NaiyouNmBf = l_NaiyouNm;

            // 作業Noの判断
            l_NoLast = 0;
            // 数値に直す
            long.TryParse(dr[COL_PROJ_NO].ToString(), out l_NoLast);

            // The smallest serial of the group is kept; -1 means none yet.
            if (l_NoFirst < 0)
            {
              l_NoFirst = l_NoLast;
            }
            else if (l_NoLast < l_NoFirst)
            {
              l_NoFirst = l_NoLast;
            }

            // 件数を増やす
            l_LoopCnt = l_LoopCnt + 1;

          }
        }


        // 件数が0以上の場合は追加する
        if (l_LoopCnt != 0)
        {

          // The last group is written here, including the maximum and total updates the loop makes
          // when a group closes. Example: groups of 3.5 and 2.0 hours give outMaxKousuu 3.5 and
          // outTotalKousuu 5.5.
          DataRow newRow = pmDtSagyouNaiyou.NewRow(); // データテーブルにレコードを追加するため、データを複製して代入
          newRow[COL_NAIYOU_START_DATE] = l_NaiyouDateFirst;			// 作業内容の開始日
          newRow[COL_NAIYOU_END_DATE] = l_NaiyouDateEnd;					// 作業内容の終了日
          newRow[COL_NAIYOU_NO] = l_NoFirst;									     // 作業内容の最小Noをサーチ用Noとする
          newRow[COL_NAIYOU_DATA] = l_NaiyouNmBf;									// 作業内容
          newRow[COL_NAIYOU_KOUSUU] = string.Format("{0:##0.00}", l_NaiyouKousuu);	// 工数
          // 最大工数の取得
          if (l_MaxKousuu < l_NaiyouKousuu)
          {
            l_MaxKousuu = l_NaiyouKousuu;
          }

          // 合計の為に加算
          l_TotalKousuu = l_TotalKousuu + l_NaiyouKousuu;

          // 作業内容グリッドにレコードを追加する
          pmDtSagyouNaiyou.Rows.Add(newRow);
        }

        // 作業内容着手日,作業NO,作業内容順での昇順並び替え
        dv = new DataView(pmDtSagyouNaiyou);
        // The grid columns are strings, so the sort compares start dates and 作業NO as text.
        dv.Sort = "作業内容着手日,作業NO,作業内容";
        // pmDtSagyouNaiyou now refers to the sorted copy, which the caller receives through ref.
        pmDtSagyouNaiyou = dv.ToTable().Copy();


        // 合計を挿入
        if (pmDtSagyouNaiyou.Rows.Count > 0)
        {

          // The total row sets only 作業内容 and 工数 and is inserted at index 0 so it appears above the
          // groups; a total of 5.5 shows as "5.50". It is added only when at least one group
          // exists.
          DataRow cRow = pmDtSagyouNaiyou.NewRow();
          cRow[COL_NAIYOU_DATA] = "合計";				                // 作業内容
          cRow[COL_NAIYOU_KOUSUU] = string.Format("{0:##0.00}", l_TotalKousuu);	// 工数

          // 作業内容グリッドにレコードを追加する
          pmDtSagyouNaiyou.Rows.InsertAt(cRow, 0);
        }
      }
      catch(Exception ex)
      {
        // Errors are shown and swallowed; the out values keep what had been reached.
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";;21-01");
      }
      outMaxKousuu = l_MaxKousuu;
      outTotalKousuu = l_TotalKousuu;
    }

    /// <summary>
    /// プロジェクト毎の開始日、終了日の指定情報を取得する
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <returns>開始日</returns>
    public static string getProjStartDate(DataTable pmDtSimpleTable, string pmProjName)
    {
      // Returns the earliest 作業日 of the project as text, or "" when the project has no rows; the
      // DateTime column sorts in date order, so row 0 is the earliest.
      string retVal = "";

      try
      {

        // 指定したプロジェクトで抽出。日付でソート。
        DataView dv = new DataView(pmDtSimpleTable);
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "'";
        dv.Sort = COL_MOTO_DATE;
        DataTable dt = dv.ToTable().Copy();

        // 一番最初の行の作業日を返す
        if (dt.Rows.Count > 0)
        {
          // The value is the DateTime's ToString form, which follows the current culture.
          retVal = dt.Rows[0][COL_MOTO_DATE].ToString();
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-09");
        throw ex;
      }

      return retVal;
    }

    /// <summary>
    /// Counterpart of getProjStartDate: it applies the same filter and ascending sort and returns
    /// the last row's 作業日 as text, or "" when no row matches.
    /// </summary>
    public static string getProjEndDate(DataTable pmDtSimpleTable, string pmProjName)
    {
      string retVal = "";

      try
      {

        // 指定したプロジェクトで抽出。日付でソート。
        DataView dv = new DataView(pmDtSimpleTable);

        // フィルターを作成する
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "'";

        // ソートする
        dv.Sort = COL_MOTO_DATE;

        // 指定した値に合致するレコードのみを含む
        DataTable dt = dv.ToTable().Copy();

        // 一番最後の行の作業日を返す
        int iLoopCnt = dt.Rows.Count - 1;
        // iLoopCnt is the last index, which is -1 for an empty result, so no row is read then.
        if (iLoopCnt >= 0)
        {
          retVal = dt.Rows[iLoopCnt][COL_MOTO_DATE].ToString();
        }

      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-10");
        throw ex;
      }

      return retVal;
    }

    /// <summary>
    /// プロジェクト毎参画社員の社員ID取得
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <returns>社員IDが格納されたリスト</returns>
    public static List<string> getProjData_SyainId(DataTable pmDtSimpleTable, string pmProjName)
    {
      // Lists the distinct 社員ID values of one project over all dates, in ascending text order of
      // ID.
      List<string> retVal = new List<string>();
      List<string> SyainNames = new List<string>();


      try
      {

        // 社員ID順で取得
        DataView dv = new DataView(pmDtSimpleTable);
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "'";
        dv.Sort = "社員ID";
        DataTable dt = dv.ToTable().Copy();

        // 社員IDと社員名を重複なしで取得
        dt = dt.DefaultView.ToTable(true, COL_MOTO_SYAIN_ID, COL_MOTO_SYAIN_NM);

        // プロジェクト間の社員ID件数で移動
        int prjNCnt = dt.Rows.Count;
        // Distinct applies to the ID and name pair, so an ID recorded with two names appears
        // twice; the IndexOf check keeps only its first occurrence.
        for (int row = 0; row < prjNCnt; row++)
        {
          string strSyainId = dt.Rows[row][COL_MOTO_SYAIN_ID].ToString();
          string strSyainNm = dt.Rows[row][COL_MOTO_SYAIN_NM].ToString();

          // 追加済みの社員IDであれば追加しない
          if (retVal.IndexOf(strSyainId) < 0)
          {
            retVal.Add(strSyainId);
            SyainNames.Add(strSyainNm);
          }
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-11");
        throw ex;
      }

      return retVal;
    }

    /// <summary>
    /// プロジェクト毎参画社員の取得
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <param name="startDate">検索条件（開始日）</param>
    /// <param name="endDate">検索条件（終了日）</param>
    /// <returns>社員名が格納されたリスト</returns>
    public static List<string> getProjData_Syain(DataTable pmDtSimpleTable, string pmProjName, DateTime startDate, DateTime endDate)
    {
      // Returns employee names, not IDs, for the project within startDate to endDate: one name per
      // distinct 社員ID, in the order each employee first appears by work date. When an ID carries
      // several names, the name of its earliest row is used.
      List<string> retVal = new List<string>();
      List<string> SyainNames = new List<string>();

      try
      {

        // 作業日順で取得
        DataView dv = new DataView(pmDtSimpleTable);
        // The bounds are written as "yyyy/M/d" strings, which the filter converts to DateTime for
        // comparison with 作業日; each bound is midnight of its day.
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "' AND 作業日 >= '" + startDate.ToString("yyyy/M/d") + "' AND 作業日 <= '" + endDate.ToString("yyyy/M/d") + "'";
        dv.Sort = COL_MOTO_DATE;
        DataTable dt = dv.ToTable().Copy();

        // 社員IDと社員名を重複なしで取得
        dt = dt.DefaultView.ToTable(true, COL_MOTO_SYAIN_ID, COL_MOTO_SYAIN_NM);

        // プロジェクト間の社員ID件数で移動
        int prjCnt = dt.Rows.Count;
        for (int row = 0; row < prjCnt; row++)
        {
          string strSyainId = dt.Rows[row][COL_MOTO_SYAIN_ID].ToString();
          string strSyainNm = dt.Rows[row][COL_MOTO_SYAIN_NM].ToString();

          // 追加済みの社員IDであれば追加しない
          if (retVal.IndexOf(strSyainId) < 0)
          {
            retVal.Add(strSyainId);
            SyainNames.Add(strSyainNm);
          }
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-11");
        throw ex;
      }
      // 社員名のリストが返される
      return SyainNames;
    }

    /// <summary>
    /// プロジェクト毎工程取得
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <param name="startDate">検索条件（開始日）</param>
    /// <param name="endDate">検索条件（終了日）</param>
    /// <returns>工程が格納されたリスト</returns>
    public static List<string> getProjData_Koutei(DataTable pmDtSimpleTable, string pmProjName, DateTime startDate, DateTime endDate)
    {
      // Returns the distinct process names of the project within the date range, in the order each
      // first appears by work date; the filter matches getProjData_Syain.
      List<string> retVal = new List<string>();

      try
      {

        // 工程毎で取得
        DataView dv = new DataView(pmDtSimpleTable);
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "' AND 作業日 >= '" + startDate.ToString("yyyy/M/d") + "' AND 作業日 <= '" + endDate.ToString("yyyy/M/d") + "'";
        dv.Sort = COL_MOTO_DATE;
        DataTable dt = dv.ToTable().Copy();

        // 工程を重複なしで取得
        dt = dt.DefaultView.ToTable(true, COL_MOTO_KOUTEI);

        // プロジェクト間の工程の件数で移動
        int prjCnt = dt.Rows.Count;
        for (int row = 0; row < prjCnt; row++)
        {
          string strKoutei = dt.Rows[row][COL_MOTO_KOUTEI].ToString();

          // 取得した値に工程が登録されていなければ追加する
          if (retVal.IndexOf(strKoutei) < 0)
          {
            retVal.Add(strKoutei);
          }
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-12");
        throw ex;
      }

      return retVal;
    }

    /// <summary>
    /// 指定した工程を作業日で絞りこんで昇順で並び替え、作業日の最初と最後の参照を戻す
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <param name="pmColName">指定列名</param>
    /// <param name="pmValue">指定列の値</param>
    /// <param name="StartDate">開始日</param>
    /// <param name="EndDate">終了日</param>
    public static void getUtiwakeStartEndDate(DataTable pmDtSimpleTable, string pmProjName, string pmColName, string pmValue, out DateTime StartDate, out DateTime EndDate)
    {
      // Finds the first and last 作業日 of the project's rows whose column pmColName equals pmValue.
      // pmColName goes into the filter as written, so it must be a column name of the source table
      // such as 工程 or 社員ID. When nothing matches, both outputs stay at default(DateTime).
      try
      {
        // 日付の初期化
        StartDate = new DateTime();
        EndDate = new DateTime();

        // 指定した工程を作業日で絞りこんで昇順で並び替える
        DataView dv = new DataView(pmDtSimpleTable);
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "' AND " + pmColName + " = '" + CommonParts.Esc(pmValue) + "'";
        dv.Sort = COL_MOTO_DATE;
        DataTable dt = dv.ToTable().Copy();

        // 作業日の最初と最後の参照を戻す
        int wkCnt = dt.Rows.Count - 1;
        // 日付の昇順なので、先頭行が最初、最終行が最後になる
        if (wkCnt >= 0)
        {
          // The ascending date sort makes row 0 the earliest and the last row the latest; with a
          // single match both dates are the same.
          StartDate = DateTime.Parse(dt.Rows[0][COL_MOTO_DATE].ToString());
          EndDate = DateTime.Parse(dt.Rows[wkCnt][COL_MOTO_DATE].ToString());
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-11");
        throw ex;
      }


    }

    /// <summary>
    /// 指定した工程を作業日で絞りこんで昇順で並び替え、作業日の最初と最後の参照を戻す
    /// </summary>
    /// <param name="pmDtSimpleTable">作業管理取込者結果を一時保存するテーブル</param>
    /// <param name="pmProjName">検索条件（プロジェクト名）</param>
    /// <param name="pmColName1">１つ目の指定列名</param>
    /// <param name="pmValue1">１つ目の指定列の値</param>
    /// <param name="pmColName2">２つ目の指定列名</param>
    /// <param name="pmValue2">２つ目の指定列の値</param>
    /// <param name="StartDate">開始日</param>
    /// <param name="EndDate">終了日</param>
    public static void getUtiwakeStartEndDate(DataTable pmDtSimpleTable, string pmProjName, string pmColName1, string pmValue1, string pmColName2, string pmValue2, out DateTime StartDate, out DateTime EndDate)
    {
      // Two-condition form of getUtiwakeStartEndDate: both columns must match their values in
      // addition to the project; an empty match again leaves both outputs at default(DateTime).
      try
      {
        // 日付の初期化
        StartDate = new DateTime();
        EndDate = new DateTime();

        // 指定した工程を作業日で絞りこんで昇順で並び替える
        DataView dv = new DataView(pmDtSimpleTable);
        // Both column names are inserted into the filter as written and both values pass through
        // CommonParts.Esc, as in the single-column overload.
        dv.RowFilter = "プロジェクト名 = '" + CommonParts.Esc(pmProjName) + "' AND " + pmColName1 + " = '" + CommonParts.Esc(pmValue1) + "' AND " + pmColName2 + " = '" + CommonParts.Esc(pmValue2) + "'";
        dv.Sort = COL_MOTO_DATE;
        DataTable dt = dv.ToTable().Copy();

        // 作業日の最初と最後の参照を戻す
        int wkCnt = dt.Rows.Count - 1;
        // 日付の昇順なので、先頭行が最初、最終行が最後になる
        if (wkCnt >= 0)
        {
          StartDate = DateTime.Parse(dt.Rows[0][COL_MOTO_DATE].ToString());
          EndDate = DateTime.Parse(dt.Rows[wkCnt][COL_MOTO_DATE].ToString());
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ERROR_MSG + ";" + ex.Message + ";21-12");
        throw ex;
      }
    }

  }
}
