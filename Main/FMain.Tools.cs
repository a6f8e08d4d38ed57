/*
 * Opens the three management screens from the main form, each working over all files in the
 * employee file list rather than just the open one. Every handler first calls saveConfirm so
 * unsaved edits can be written before the files are read, and returns if the user cancels. The
 * work-hours handler builds its tables from the files before opening FUtiwake. The attendance and
 * overtime handlers pass WFile, the settings and the selected month straight to FCollect and
 * FApprove, with the edition limits MAX_DATE, MASK and APP_MODE.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Collect;
using Common;
using Datas;
using Manage;

namespace Main
{
    /// <summary>
    /// メイン画面：管理ツールの起動
    /// </summary>
    public partial class FMain
    {
        #region 管理ツールの起動（工数管理・勤怠管理・残業管理）
        /// <summary>
        /// Shown when no file in the list yields any work rows.
        /// </summary>
        private const string INFO_MSG_NOT_KOUSUU = "工数データがありません。メイン画面にて作業内容を入力して下さい。";

        /// <summary>
        /// 工数管理：ファイル一覧の全ファイルの作業時間を集計して、内訳画面（FUtiwake）を開く
        /// </summary>
        private void tBtnManage_Click(object sender, EventArgs e)
        {
            try
            {
                // 工数管理はファイル一覧のファイルを読むので、編集中のファイルの変更を先に保存するか確認
                if (!saveConfirm())
                {
                    return;
                }

                // 作業管理取込結果（全ファイルの作業行）
                DataTable dtSim = clsManageAction.makeSimpleTable(WFile);
                if (dtSim.Rows.Count == 0)
                {
                    MessageBox.Show(INFO_MSG_NOT_KOUSUU);
                    return;
                }
                // The earliest and latest work dates across all files set the full range passed to
                // the table build and to FUtiwake.
                DateTime from = (DateTime)dtSim.Compute("MIN(" + clsManageAction.COL_MOTO_DATE + ")", null);
                DateTime to = (DateTime)dtSim.Compute("MAX(" + clsManageAction.COL_MOTO_DATE + ")", null);

                // 月単位の集計（締め日の翌日が月の開始日、月末締めは1日）
                dsJisseki ds = new dsJisseki();
                // A month starts the day after the closing day: closing day 20 gives 21, and 31 or
                // more, meaning month-end, gives 1.
                clsManageAction.makeMainTable(dtSim, (settei.Data.Sime >= 31) ? 1 : settei.Data.Sime + 1, ref ds);

                // プロジェクト工数表（全期間）
                DataTable dtKin = new DataTable();
                // This column order defines the project work-hours table that
                // createWorkinGridTable fills for the whole range.
                foreach (string col in new string[] { clsManageAction.COL_PROJ_MODE, clsManageAction.COL_PROJ_PROJ_NM, clsManageAction.COL_PROJ_PROJ_CD,
                    clsManageAction.COL_PROJ_SYAIN_ID, clsManageAction.COL_PROJ_TANTOU, clsManageAction.COL_PROJ_KOUTEI, clsManageAction.COL_PROJ_KOUSUU_HOUR,
                    clsManageAction.COL_PROJ_KOUSUU_DAY, clsManageAction.COL_PROJ_KOUSUU_UNIT, clsManageAction.COL_PROJ_START_DATE, clsManageAction.COL_PROJ_NO,
                    clsManageAction.COL_PROJ_PJCD_START_DATE, clsManageAction.COL_PROJ_PJNM_START_DATE, clsManageAction.COL_PROJ_KOUTEI_START_DATE })
                {
                    dtKin.Columns.Add(col);
                }
                double maxKousuu;
                clsManageAction.createWorkinGridTable(dtSim, from, to, null, ref dtKin, out maxKousuu);

                // プロジェクト一覧（プロジェクト名順、実績はプロジェクトの工数合計）
                DataTable dtProj = new DataTable();
                dtProj.Columns.Add(clsManageAction.COL_PROJ_PROJ_NM);
                dtProj.Columns.Add(clsManageAction.COL_PROJ_TOTAL);
                dtProj.Columns.Add(clsManageAction.COL_PROJ_SUB_JISSEKI_KOUSUU);
                DataView dv = new DataView(dtSim);
                dv.Sort = clsManageAction.COL_MOTO_PROJ_NM;
                // Distinct project names in name order; each one gets the sum of its work hours
                // across all files, written to both the total and the result column.
                foreach (DataRow row in dv.ToTable(true, clsManageAction.COL_MOTO_PROJ_NM).Rows)
                {
                    string projName = row[clsManageAction.COL_MOTO_PROJ_NM].ToString();
                    // The project name is passed through CommonParts.Esc before it goes into the
                    // filter expression.
                    string total = dtSim.Compute("SUM(" + clsManageAction.COL_MOTO_KOUSUU + ")",
                        clsManageAction.COL_MOTO_PROJ_NM + " = '" + CommonParts.Esc(projName) + "'").ToString();
                    dtProj.Rows.Add(projName, total, total);
                }

                optionManageData optData = new optionManageData();
                DateTime ym = getSelectMonth();
                FUtiwake fUtiwake = new FUtiwake(pattern, ds, APP_MODE, dtKin, dtKin, dtSim, from, to, from, to, MAX_DATE);
                fUtiwake.optData = optData;
                fUtiwake.dtProjNameList = dtProj;
                fUtiwake.dtMonthlyTable = ds.Tables[0];
                fUtiwake.clpmProj = new dataProject();
                // dtProj has at least one row because dtSim was checked for rows above, so the
                // first project in name order is preselected.
                fUtiwake.clpmProjName = dtProj.Rows[0][clsManageAction.COL_PROJ_PROJ_NM].ToString();
                fUtiwake.clpmSettei = settei;
                fUtiwake.clpmYear = ym.Year;
                fUtiwake.clpmMonth = ym.Month;
                fUtiwake.USE_START_DATE = USE_START_DATE;
                fUtiwake.USE_END_DATE = USE_END_DATE;
                fUtiwake.UNIT_DISP_MARUME = 1;
                fUtiwake.WARN_MSG_SEIGEN = WARN_MSG_SEIGEN;
                fUtiwake.MASK = MASK;
                fUtiwake.LOGO_NOT_DISP = LOGO_NOT_DISP;
                fUtiwake.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1201;" + ex.Message);
            }
        }

        /// <summary>
        /// 勤怠管理：ファイル一覧の全ファイルの、表示中の月の勤怠を集計する画面（FCollect）を開く
        /// </summary>
        private void tBtnCollect_Click(object sender, EventArgs e)
        {
            try
            {
                // 勤怠管理はファイル一覧のファイルを読むので、編集中のファイルの変更を先に保存するか確認
                if (!saveConfirm())
                {
                    return;
                }
                // FCollect gets the whole list together with the month selected on the main form.
                DateTime ym = getSelectMonth();
                FCollect fCollect = new FCollect(WFile, settei, pattern, Yuukyu, ym.Year, ym.Month, USE_START_DATE, USE_END_DATE);
                fCollect.MAX_DATE = MAX_DATE;
                fCollect.WARN_MSG_SEIGEN = WARN_MSG_SEIGEN;
                fCollect.MASK = MASK;
                fCollect.APP_MODE = APP_MODE;
                fCollect.LOGO_NOT_DISP = LOGO_NOT_DISP;
                fCollect.ShowDialog(this);

                // 有休登録で有給休暇管理が保存されたら、読み直して有休残を表示し直す
                if (Yuukyu.updFlg)
                {
                    // When the dialog saved paid-leave data, the master is read again from the
                    // same file and the month redrawn, so the leave balance shown is current.
                    Yuukyu = new dataYuukyu(appPath + MASTER_FOLDER + settei.YukyuuFileName);
                    dispMonth();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1202;" + ex.Message);
            }
        }

        /// <summary>
        /// Overtime management: opens FApprove for the selected month over all listed files,
        /// passing kintai as well.
        /// </summary>
        private void tBtnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // 残業管理はファイル一覧のファイルを読むので、編集中のファイルの変更を先に保存するか確認
                if (!saveConfirm())
                {
                    return;
                }
                DateTime ym = getSelectMonth();
                Approve.FApprove fApprove = new Approve.FApprove(WFile, settei, pattern, kintai, ym.Year, ym.Month, USE_START_DATE, USE_END_DATE);
                fApprove.MAX_DATE = MAX_DATE;
                fApprove.WARN_MSG_SEIGEN = WARN_MSG_SEIGEN;
                fApprove.MASK = MASK;
                fApprove.APP_MODE = APP_MODE;
                fApprove.LOGO_NOT_DISP = LOGO_NOT_DISP;
                fApprove.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1301;" + ex.Message);
            }
        }
        #endregion
    }
}
