/*
 * Fills, clears and checks employee shift assignments, either for a date range or for a selected
 * list of date/employee pairs. It works on the shift, attendance (Kinmu), member and time-table
 * data objects passed in. Both autoset overloads first confirm that some member has a rotation.
 * They then use checkShiftExists to decide whether existing entries are overwritten or kept, and
 * pass that decision as a DialogResult to autosetSub for each member and day. autosetSub picks a
 * time table from the member's weekday or holiday column and writes the attendance records and the
 * shift entry, while autoAllClear deletes both over a range and resetJissekiData rebuilds one
 * attendance row from a time-table master.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Common;
using Datas;

namespace WorkinShift
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, so all data lives in the objects
    /// passed as arguments.
    /// </summary>
    class mainCommon
    {
        /// <summary>
        /// Prefixes the warning shown by autosetSub when Shift.updateShiftJoho_ByDateID reports
        /// failure; the returned error text is appended after a semicolon.
        /// </summary>
        const string ERROR_SHIFT_UPDATE = "シフト情報変更時にエラーが発生しました。";
        /// <summary>
        /// Prefix for caught exceptions in the public methods; each catch appends the exception
        /// message and a tag such as ;S001 or ;S002 to tell the call sites apart.
        /// </summary>
        const string ERROR_MSG = "予期せぬエラーが発生しました。";

        //******************************************************************************
        //* メソッド     :  autoset
        //* 機能         :  シフト自動割当作成
        //* 引き渡し値   :  mode……モード 0：上書き 1：そのまま
        //*              :  Kinmu......勤務、Shift……シフト、Time……時程、Member……社員
        //*              :  StartDate..表示開始日
        //*              :  EndDate....表示終了日
        //* 戻り値       :  true……成功、false……失敗
        //* 機能説明     :  なし
        //*******************************************************************************
        public static bool autoset(int mode, dataKinmu Kinmu, dataShift Shift,dataMember Member,
                                   dataTimeTable TimeTable, dataSettei Settei, DateTime StartDate, DateTime EndDate)
        {
            // Day counter within one member's range, reset for each member; it paces the progress
            // calls below.
            int j = 0;

            //社員の数量
            string num;
            string memberName;
            string display;
            string bumon;
            int TateCount;


            // Stops before any prompt or change when no member row has any weekday or holiday
            // entry, since autosetSub would then find no time table for anyone.
            if (checkRotation(Member) == false)
            {
                MessageBox.Show("ローテーションが登録されていません。", "自動割当",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }


            // Every row of the member table is walked, but only rows whose 表示 column reads "True"
            // are processed.
            TateCount = Member.Data.Member.Tables[0].Rows.Count;


            try
            {

                // The waiting window is created once before the member loop, shown again for each
                // displayed member, and closed after the loop.
                WaittingMassage wait = new WaittingMassage();
                // OK means every day is written regardless of existing data; it stays OK for mode
                // 0 or mode 1 when nothing exists yet in the range.
                DialogResult dlgResult = DialogResult.OK;
                // Filled by checkShiftExists only when that call runs (mode 0, or mode 1 after the
                // first test fails) and used as the total in the progress caption.
                int memCount = 0;

            
                //シフト情報が存在するかチェック
                if (mode == 0 && checkShiftExists(Kinmu, Shift, Member, StartDate, EndDate, out memCount))
                {

                    dlgResult = MessageBox.Show("表示されているシフト情報を全て上書き作成します。よろしいですか？", "自動割当",
                                               MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dlgResult == DialogResult.Cancel)
                        return false;
                }
                else if (mode == 1 && checkShiftExists(Kinmu, Shift, Member, StartDate, EndDate, out memCount))
                {
                    dlgResult = DialogResult.No;
                }

                
                // 1-based index of the displayed member being processed, so the caption reads 1/5,
                // 2/5 and so on when memCount is 5.
                int membCount = 1;

                for (int ict = 0; ict < TateCount; ict++)
                {
                    //社員を取得　［１行目］
                    num = Member.Data.Member.Tables[0].Rows[ict]["シリアル番号"].ToString();
                    memberName = Member.Data.Member.Tables[0].Rows[ict]["社員名(略)"].ToString();
                    display = Member.Data.Member.Tables[0].Rows[ict]["表示"].ToString();
                    bumon   = Member.Data.Member.Tables[0].Rows[ict]["部門"].ToString();

                    // The column is compared as text, so only a value whose string form is exactly
                    // "True" counts as displayed.
                    if (display == "True")
                    {
                        wait.setInit("作成中・・・　" + membCount.ToString() + "/" + memCount.ToString(),
                                      memberName + "さんのシフト情報を作成中です。");
                        wait.Show();
                        wait.Refresh();

                        membCount++;

                        j = 0;

                        // EndDate is included; a StartDate after EndDate processes no days for
                        // this member.
                        for (DateTime i = StartDate; i <= EndDate; i = i.AddDays(1))
                        {
                            // A false result means the shift update failed and a warning was
                            // shown; only this member's remaining days are skipped, and the loop
                            // moves on to the next member.
                            if (autosetSub(Kinmu, Shift, Member, TimeTable, Settei, i,num ,dlgResult) == false)
                                break;
                         
                            // Steps progress every third day after the first: for a 7-day range j
                            // runs 0 to 6, so progress(10) is called at j = 3 and j = 6, followed
                            // by progress(100) below.
                            if (j % 3 == 0 && (j != 0))
                            {
                                wait.progress(10);
                                wait.Refresh();
                            }

                            j++;
                        }
                        
                        wait.progress(100);

                    }
                }
                wait.Close();

            }
            catch (Exception err)
            {
                MessageBox.Show(ERROR_MSG + err.Message + ";S001");
            }

            return  true;
        }

        //******************************************************************************
        //* メソッド     :  autoset
        //* 機能         :  シフト自動割当作成(選択したカレンダーのみ)
        //* 引き渡し値   :  mode……モード 0：上書き 1：そのまま
        //*              :  Kinmu......勤務、Shift……シフト、Time……時程、Member……社員
        //*              :  
        //* 戻り値       :  true……成功、false……失敗
        //* 機能説明     :  なし
        //*******************************************************************************
        public static bool autoset(int mode, dataKinmu Kinmu, dataShift Shift, dataMember Member, 
                                   dataTimeTable TimeTable, dataSettei Settei, autoSetList list)
        {
           
            
            if (checkRotation(Member) == false)
            {
                MessageBox.Show("ローテーションが登録されていません。", "自動割当",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }


            try
            {

                // Same overwrite decision as the range overload, but existence is checked only
                // over the selected rows, and no waiting window is shown.
                DialogResult dlgResult = DialogResult.OK;
                
                //シフト情報が存在するかチェック
                if (mode == 0 && checkShiftExists(Kinmu, Shift, Member,list))
                {
                    dlgResult = MessageBox.Show("選択されているシフト情報を全て上書き作成します。よろしいですか？", "自動割当",
                                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dlgResult == DialogResult.Cancel)
                        return false;
                }
                else if (mode == 1 && checkShiftExists(Kinmu, Shift, Member, list))
                {
                    dlgResult = DialogResult.No;
                }

                // Rows are processed in table order; 日付 must hold a DateTime because it is cast
                // directly.
                int m = list.dtAutoSetList.Rows.Count;

                for (int i = 0; i < m; i++)
                {
                    
                    DateTime date  = (DateTime)list.dtAutoSetList.Rows[i]["日付"];
                    string  serial = list.dtAutoSetList.Rows[i]["シリアルNO"].ToString();
                    // Unlike the range overload, one failure here stops the whole remaining list,
                    // not just one member.
                    if (autosetSub(Kinmu, Shift, Member, TimeTable, Settei, date, serial, dlgResult) == false)
                        break;
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(ERROR_MSG + err.Message + ";S002");
            }

            return true;
        }

        //******************************************************************************
        //* メソッド     :  autosetSub
        //* 機能         :  シフト自動割当作成
        //* 引き渡し値   :  Kinmu......勤務、Shift……シフト、Time……時程、Member……社員
        //*              :  date        日付
        //*              :  memberid    社員id
        //*              :  UwagakiDlg  結果
        //* 戻り値       :  true……成功、false……失敗
        //* 機能説明     :  なし
        //*******************************************************************************
        private static bool autosetSub(dataKinmu Kinmu, dataShift Shift, dataMember Member,
                                        dataTimeTable TimeTable, dataSettei Settei, DateTime date, string memberid, DialogResult UwagakiDlg)
        {

            string strErrMsg = "";
            string timeTableName = "";
            string strYoubi = "";
            string buf = "";
            double dWorkJitu = 0;
            int    youbi;

            // Existing shift name for the day; it is tested together with worked hours to decide
            // whether the day counts as empty.
            buf = Shift.getShiftJoho_ByDateID(date, memberid);
            // With OK the day is always rewritten; with No it is rewritten only when the shift
            // text is empty and worked hours are exactly 0, so a day with 7.5 worked hours and no
            // shift is kept.
            Kinmu.getWorkJohoJitudou(date, memberid, out dWorkJitu);

            //****シフトデータ更新
            if (
                 (UwagakiDlg == DialogResult.OK) ||
                     ((UwagakiDlg == DialogResult.No) && (buf == "" && dWorkJitu == 0))
               )
            {
                CommonParts.getYoubi(date, out strYoubi, out youbi);
                //祝日ならば、強制的に祝日にする
                if (TimeTable.getDayStatus(date, out buf) == (int)CommonParts.KUBUN.SYUKUJITU)
                {
                    // getDayStatus overwrites buf through its out argument after buf's shift text
                    // was already tested; a holiday status makes the member's 祝日 column take
                    // precedence over the weekday column.
                    timeTableName = Member.getTimeJoho_ByIDYoubi(memberid, "祝日");
                    
                }
                else
                {
                    // The key is strYoubi followed by 曜; the member table holds day columns 月曜
                    // through 日曜, as checkRotation reads them.
                    timeTableName = Member.getTimeJoho_ByIDYoubi(memberid, strYoubi + "曜");
                }

                // An empty result means the member has no entry for that day; the day is left
                // untouched and the method still returns true.
                if (timeTableName != "")
                {
                    //勤怠[勤務]シフトに合わせる
                    Kinmu.createAutoSetJissekiDataAll(Settei, Shift, TimeTable, date, memberid, timeTableName);

                    //シフト情報更新
                    if (Shift.updateShiftJoho_ByDateID(date, memberid, timeTableName, out strErrMsg) == false)
                    {
                        // Attendance data for the day is created before this update; on failure
                        // the warning is shown and false makes the caller stop its date or list
                        // loop.
                        MessageBox.Show(ERROR_SHIFT_UPDATE + ";" + strErrMsg, "シフト情報",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }


            return true;

                            
        }


        //******************************************************************************
        //* メソッド     :  autoAllClear
        //* 機能         :  シフト全クリア
        //* 引き渡し値   :  Kinmu......勤務、Shift……シフト、Time……時程、Member……社員
        //*              :  StartDate..表示開始日
        //*              :  EndDate....表示終了日
        //* 戻り値       :  true……成功、false……失敗
        //* 機能説明     :  なし
        //*******************************************************************************
        public static bool autoAllClear(dataKinmu Kinmu, dataShift Shift, dataMember Member,
                                        dataTimeTable TimeTable, dataSettei Settei, DateTime StartDate, DateTime EndDate)
        {
            
            string strErrMsg;
            // Day counter per member, pacing the progress calls in the same way as in autoset.
            int j = 0;

            //社員の数量
            string num;
            string memberName;
            string display;
            string bumon;

            int membCount ;

            int TateCount;

            TateCount = Member.Data.Member.Tables[0].Rows.Count;

            // Unlike autoset, clearing requires existing data: when no displayed member has a
            // shift or worked hours in the range, the method returns false without a prompt, and
            // otherwise memCount supplies the caption total.
            int memCount;

            //シフト情報が存在するかチェック
            if (checkShiftExists(Kinmu, Shift, Member, StartDate, EndDate, out memCount) == false)
                return false;

            // Cancel returns false before the waiting window is created.
            if (MessageBox.Show(" 表示されているシフト情報をクリアします。よろしいですか？", "全クリア",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return false;

            // Created outside the try so that the finally block can close it whether the loop ends
            // normally or by an exception.
            WaittingMassage wait = new WaittingMassage();

            try
            {
                 membCount = 1;

                for (int ict = 0; ict < TateCount; ict++)
                {
                    //社員を取得　［１行目］
                    num = Member.Data.Member.Tables[0].Rows[ict]["シリアル番号"].ToString();
                    memberName = Member.Data.Member.Tables[0].Rows[ict]["社員名(略)"].ToString();
                    display = Member.Data.Member.Tables[0].Rows[ict]["表示"].ToString();
                    bumon = Member.Data.Member.Tables[0].Rows[ict]["部門"].ToString();

                    if (display == "True")
                    {

                        wait.setInit("クリア中・・・　" + membCount.ToString() + "/" + memCount.ToString(),
                                        memberName + "さんのシフト情報をクリア中です。");
                        wait.Show();
                        wait.Refresh();
                        membCount++;


                        j = 0;

                        for (DateTime i = StartDate; i <= EndDate; i = i.AddDays(1))
                        {
                            

                            // Every day of every displayed member in the range is cleared, not
                            // only days that held data; attendance rows go before the shift entry,
                            // and the shift delete's error text is not checked, so the loop
                            // continues.
                            Kinmu.deleteJissekiDataAll(Settei, Shift, TimeTable, i, num);
                            Shift.deleteShiftJoho_ByDateID(i, num, out strErrMsg);

                            //progressBarをひと進める
                            if (j % 3 == 0 && (j != 0))
                            {
                                wait.progress(10);
                                wait.Refresh();
                            }

                            j++;
                        }

                        wait.progress(100);
                    }

                }
            }

            catch (Exception err)
            {
                MessageBox.Show(ERROR_MSG + err.Message + ";S002");
            }
            finally
            {
                wait.Close();
            }
            return true;
        }

        //******************************************************************************
        //* メソッド     :  checkShiftExists
        //* 機能         :  シフト自動割当しようとする日にち範囲すでにシフトが組まれているか
        //* 引き渡し値   :  Kinmu......勤務、Shift……シフト、Time……時程、Member……社員
        //*              :  sDate..表示開始日
        //*              :  eDate....表示終了日
        //* 戻り値       :  
        //* 機能説明     :  なし
        //*******************************************************************************
        
        public static bool checkShiftExists(dataKinmu Kinmu, dataShift Shift, dataMember Member,
                                            DateTime sDate, DateTime eDate, out int memCnt)
        {

            // Returns true once any displayed member has a shift or positive worked hours on any
            // day of the inclusive range; the break leaves only the day loop, so memCnt still
            // counts every displayed member, e.g. 5 displayed members with data found for the
            // first still give memCnt 5.
            int TateCount = Member.Data.Member.Tables[0].Rows.Count;
            memCnt = 0;
            bool flg = false;

            for (int ict = 0; ict < TateCount; ict++)
            {
                if (Member.Data.Member.Tables[0].Rows[ict]["表示"].ToString() != "True")
                    continue;

                memCnt++;

                string num = Member.Data.Member.Tables[0].Rows[ict]["シリアル番号"].ToString();
                for (DateTime i = sDate; i <= eDate; i = i.AddDays(1))
                {
                    double dWorkJitu = 0;
                    Kinmu.getWorkJohoJitudou(i, num, out dWorkJitu);
                    if (dWorkJitu > 0 || Shift.getShiftJoho_ByDateID(i, num) != "")
                    {
                        flg = true;
                        break;
                    }
                }
            }

            return flg;

        
        }
        /// <summary>
        /// List form: checks each date/serial row in order and stops at the first one with a shift
        /// name or positive worked hours; the member table's 表示 flag is not consulted here.
        /// </summary>
        public static bool checkShiftExists(dataKinmu Kinmu, dataShift Shift, dataMember Member,
                                            autoSetList list)
        {

            bool flg = false;
            DateTime date;
            string serial;

            int m = list.dtAutoSetList.Rows.Count;
            for (int i = 0; i < m; i++)
            {

                date = (DateTime)list.dtAutoSetList.Rows[i]["日付"]; 
                serial = list.dtAutoSetList.Rows[i]["シリアルNO"].ToString();

                double dWorkJitu = 0;
                Kinmu.getWorkJohoJitudou(date, serial, out dWorkJitu);
                if (dWorkJitu > 0 || Shift.getShiftJoho_ByDateID(date, serial) != "")
                {
                    flg = true;
                    break;
                }
            }

            return flg;
        }
        //******************************************************************************
        //* メソッド     :  resetJissekiData
        //* 機能         :  実績時刻リセット
        //* 引き渡し値   :  
        //* 戻り値       :  
        //* 機能説明     :  なし
        //*******************************************************************************
        public static void resetJissekiData(dataKinmu Kinmu, dataTimeTable TimeTable, 
                                            DateTime pmDate, string pmSerialNo, string pmTimeTableName)
        {
            // Looks up the attendance row for the date and serial; an existing row is updated in
            // place, otherwise a new row is built and added.
            DataRow drowKinmu = Kinmu.getWorkJoho(pmDate, pmSerialNo);
            //あったら
            if (drowKinmu != null)
            {
                timeTable tmData = new timeTable();

                // A name not found in the master list leaves tmData as a newly constructed
                // timeTable, whose values are then written as they are.
                int index = clsTimeTableAction.getMstIndex_ByName(TimeTable.Data.timeTableMasterList, pmTimeTableName);
                if (index >= 0)
                {
                    tmData = TimeTable.Data.timeTableMasterList[index];
                }

                // Times are written as H:mm, with no leading zero on the hour (9:00 or 17:30), and
                // 実働時間 takes the time table's scheduled hours.
                drowKinmu["勤務開始時刻"] = tmData.dtStart.ToString("H:mm");
                drowKinmu["勤務終了時刻"] = tmData.dtEnd.ToString("H:mm");
                drowKinmu["実働時間"] = tmData.syoteiHour;

                //休憩時間割当 
                Kinmu.setDefaultRestTime(pmDate, pmSerialNo, tmData);
            }
            //新規作成
            else
            {
                timeTable tmData = new timeTable();
                
                int index = clsTimeTableAction.getMstIndex_ByName(TimeTable.Data.timeTableMasterList, pmTimeTableName);
                if (index >= 0)
                {
                    tmData = TimeTable.Data.timeTableMasterList[index];
                }

                // Besides the times, a new row gets the date as yyyy/MM/dd, an empty 事由 and 勤務状況
                // "0".
                DataRow dw = Kinmu.Data.Work.Tables[0].NewRow();
                dw["年月日"] = pmDate.ToString("yyyy/MM/dd");
                dw["シリアル番号"] = pmSerialNo;
                dw["勤務開始時刻"] = tmData.dtStart.ToString("H:mm");
                dw["勤務終了時刻"] = tmData.dtEnd.ToString("H:mm");
                dw["事由"] = "";
                dw["勤務状況"] = "0";
                dw["実働時間"] = tmData.syoteiHour;
                // The row is added before setDefaultRestTime, so rest time is assigned with the
                // row already in the work table.
                Kinmu.Data.Work.Tables[0].Rows.Add(dw);

                //休憩時間割当
                Kinmu.setDefaultRestTime(pmDate,pmSerialNo , tmData); 


            }
        }

        //******************************************************************************
        //* メソッド     :  checkRotation
        //* 機能         :  ローテーションを登録してあるかどか
        //* 引き渡し値   :  
        //* 戻り値       :  
        //* 機能説明     :  なし
        //*******************************************************************************
        private static bool checkRotation(dataMember Member)
        {
                    
                
            // Returns true when any member row, displayed or not, has a non-empty value in any of
            // the seven weekday columns or the 祝日 column; an empty table returns false.
            System.Data.DataTable tblMember = Member.Data.Member.Tables[0];
            
            int iRowCount = tblMember.Rows.Count;
            bool flg = false;
            
            for (int iRow = 0; iRow < iRowCount; iRow++)
            {
                if (tblMember.Rows[iRow]["月曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["火曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["水曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["木曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["金曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["土曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["日曜"].ToString() != "" ||
                     tblMember.Rows[iRow]["祝日"].ToString() != "")
                    {
                        flg = true;
                        break;
                    
                    }
            }

            return flg;

        }
    }
}
