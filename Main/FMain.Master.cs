/*
 * Handles the main form's menu and toolbar commands for master data and settings, for opening
 * folders, and for help, version and licence. Each master or settings handler creates its dialog,
 * hands it the shared settei and pattern objects (and the usage date range where needed), and
 * shows it modally. Only when the dialog's clpmUpdFlg is set afterwards does the handler call an
 * update helper, which saves the file and refreshes the screen. Folder commands go through
 * openFolder and help commands through openReadme, and both launch Explorer via startExplorer.
 * Each handler catches its own exceptions and shows ERROR_MSG followed by its own numeric code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Pattern;

namespace Main
{
    /// <summary>
    /// メイン画面：マスタ・設定、フォルダ・ヘルプ
    /// </summary>
    public partial class FMain
    {
        #region マスタ・設定の定数
        /// <summary>
        /// These folder names begin and end with a backslash because they are appended directly to
        /// appPath. openFolder trims the trailing backslash again before launching Explorer.
        /// </summary>
        private const string OPTION_FOLDER = @"\option\";
        private const string DAICHOU_FOLDER = @"\kousuusyuukei\";
        // はじめにお読み下さい（exe と同じフォルダ）
        private const string README_FILE = @"\Readme.txt";
        // いつもの作業場所の文字数
        private const int MAX_LENGTH_DEFAULT_PLACE = 10;

        /// <summary>
        /// Ends with a line break so that openReadme can show the missing path on its own line
        /// after the message.
        /// </summary>
        private const string ERROR_MSG_NOT_README = "説明書のファイルが見つかりません。\r\n";
        /// <summary>
        /// Shown by checkAuthen when the licence check fails. The dialog title is whichever menu
        /// title the caller passed in.
        /// </summary>
        private const string WARN_MSG_NOT_AUTHEN = "有効なライセンスが見つかりませんでした。\r\nフリー版としてお使い下さい。";
        #endregion

        #region マスタ・設定（会社設定・個人設定）
        /// <summary>
        /// 所定日のカレンダ
        /// </summary>
        private void tBtnPattern_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog works on the same settei and pattern objects that are passed in. The
                // files are written here only through updatePattern, and only after the dialog
                // reports a change.
                M_Pattern f = new M_Pattern();
                f.clpmSettei = settei;
                f.clpmPattern = pattern;
                f.USE_START_DATE = USE_START_DATE;
                f.USE_END_DATE = USE_END_DATE;
                // ShowDialog blocks until the dialog closes, so the clpmUpdFlg read on the next
                // line is the dialog's final answer.
                f.ShowDialog(this);

                if (f.clpmUpdFlg)
                {
                    updatePattern();
                }
            }
            catch (Exception ex)
            {
                // Each handler in this file has its own code (1001 to 1010) after ERROR_MSG, so
                // the message shows which command failed.
                MessageBox.Show(ERROR_MSG + ";1001;" + ex.Message);
            }
        }

        /// <summary>
        /// 所定時間のパターン
        /// </summary>
        private void mnuTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the calendar and holiday dialogs, this one is not given the usage date
                // range.
                M_TimeTable f = new M_TimeTable();
                f.clpmSettei = settei;
                f.clpmPattern = pattern;
                f.ShowDialog(this);

                if (f.clpmUpdFlg)
                {
                    updatePattern();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1002;" + ex.Message);
            }
        }

        /// <summary>
        /// 祝日マスタ
        /// </summary>
        private void mnuHoliday_Click(object sender, EventArgs e)
        {
            try
            {
                M_Holiday f = new M_Holiday();
                f.clpmSettei = settei;
                f.clpmPattern = pattern;
                f.USE_START_DATE = USE_START_DATE;
                f.USE_END_DATE = USE_END_DATE;
                f.ShowDialog(this);

                // 祝日マスタ.csv も pattern.saveFile() が書く
                if (f.clpmUpdFlg)
                {
                    updatePattern();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1003;" + ex.Message);
            }
        }

        /// <summary>
        /// 深夜・早朝設定
        /// </summary>
        private void mnuSinya_Click(object sender, EventArgs e)
        {
            try
            {
                // The late-night and early-morning dialog receives only pattern and not settei.
                M_GaiTime f = new M_GaiTime();
                f.clpmPattern = pattern;
                f.ShowDialog(this);

                if (f.clpmUpdFlg)
                {
                    updatePattern();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1004;" + ex.Message);
            }
        }

        /// <summary>
        /// 締め日
        /// </summary>
        private void tBtnSime_Click(object sender, EventArgs e)
        {
            try
            {
                // The closing-day dialog edits settei only. A change goes through updateSime,
                // which also recomputes the displayed period.
                FSime f = new FSime();
                f.clpmSettei = settei;
                f.ShowDialog(this);

                if (f.clpmUpdFlg)
                {
                    updateSime();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1005;" + ex.Message);
            }
        }

        /// <summary>
        /// いつもの作業場所
        /// </summary>
        private void mnuPlace_Click(object sender, EventArgs e)
        {
            try
            {
                // The time-table input dialog is reused here as a single-line text prompt, seeded
                // with the current default place.
                M3_TimeTableInp f = new M3_TimeTableInp();
                f.InputMessage = INFO_MSG_DEFAULT_PLACE;
                f.MaxLength = MAX_LENGTH_DEFAULT_PLACE;
                f.MasterName = settei.DataPlace.DefaultPlace;

                // The settings are saved only when the user presses OK and the text actually
                // differs, so Cancel or an unchanged value writes nothing.
                if (f.ShowDialog(this) == DialogResult.OK && f.MasterName != settei.DataPlace.DefaultPlace)
                {
                    settei.DataPlace.DefaultPlace = f.MasterName;
                    settei.saveFile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1006;" + ex.Message);
            }
        }

        /// <summary>
        /// 機能設定
        /// </summary>
        private void mnuKinou_Click(object sender, EventArgs e)
        {
            try
            {
                FKinou f = new FKinou();
                f.clpmSettei = settei;
                f.ShowDialog(this);

                if (f.clpmUpdFlg)
                {
                    updateKinou();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1007;" + ex.Message);
            }
        }

        /// <summary>
        /// 所定日・所定時間・深夜・早朝マスタ（と祝日マスタ）を保存して、月を表示し直す
        /// </summary>
        private void updatePattern()
        {
            // The pattern is saved first, then dispMonth rebuilds the grid and statistics from the
            // updated pattern.
            pattern.saveFile();
            dispMonth();
        }

        /// <summary>
        /// 締め日を保存して、締め日で区切った期間で月を表示し直す
        /// </summary>
        private void updateSime()
        {
            // After saving, setPeriod runs before dispMonth so that the redrawn grid covers the
            // period defined by the new closing day.
            settei.saveFile();
            setPeriod();
            dispMonth();
        }

        /// <summary>
        /// 機能設定を保存して、ボタンの表示に反映する
        /// </summary>
        private void updateKinou()
        {
            settei.saveFile();
            setKinou();
        }
        #endregion

        #region フォルダ・ヘルプ・バージョン情報・ライセンス
        /// <summary>
        /// master フォルダを開く
        /// </summary>
        private void mnuMasterOpen_Click(object sender, EventArgs e)
        {
            // openFolder creates the folder if it is missing, so this menu item works even before
            // any master file exists.
            openFolder(appPath + MASTER_FOLDER);
        }

        /// <summary>
        /// option フォルダ（印字オプション）を開く
        /// </summary>
        private void mnuOptionOpen_Click(object sender, EventArgs e)
        {
            openFolder(appPath + OPTION_FOLDER);
        }

        /// <summary>
        /// kousuusyuukei フォルダ（工数管理の台帳情報ファイル）を開く
        /// </summary>
        private void mnuDaichou_Click(object sender, EventArgs e)
        {
            openFolder(appPath + DAICHOU_FOLDER);
        }

        private void mnuTaskOpen_Click(object sender, EventArgs e)
        {
            // この版にはタスクデータファイルが無い（メニューも非表示）
        }

        /// <summary>
        /// アプリのフォルダを開く（アップデート・ライセンスの更新でファイルを置く場所）
        /// </summary>
        private void mnuAppFldOpen_Click(object sender, EventArgs e)
        {
            openFolder(appPath);
        }

        /// <summary>
        /// はじめにお読み下さい
        /// </summary>
        private void TBtnHelp_Click(object sender, EventArgs e)
        {
            openReadme();
        }

        /// <summary>
        /// ヘルプ
        /// </summary>
        private void MnuItemHelp_Click(object sender, EventArgs e)
        {
            openReadme();
        }

        /// <summary>
        /// バージョン情報（バージョン・エディション・使用期間）
        /// </summary>
        private void TBtnVer_Click(object sender, EventArgs e)
        {
            // The about box shows the window title, the version, the edition name from
            // getAppModeName, and MAX_DATE formatted yyyy/MM/dd as the end of the usage period.
            MessageBox.Show(this, this.Text + "\r\n\r\n"
                + "バージョン：" + APP_VERSION + "\r\n"
                + "エディション：" + getAppModeName() + "\r\n"
                + "使用期間：～" + MAX_DATE.ToString("yyyy/MM/dd"),
                "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ユーザー登録（ライセンス認証が通らなければ登録できない）
        /// </summary>
        private void MenuItemExtend_Click(object sender, EventArgs e)
        {
            checkAuthen("ユーザー登録");
        }

        /// <summary>
        /// ライセンス認証
        /// </summary>
        private void MenuItemLicence_Click(object sender, EventArgs e)
        {
            checkAuthen("ライセンス認証");
        }

        /// <summary>
        /// 認証機構でライセンスを確かめる。通らなければその旨を表示し、通ればエディションを決め直す
        /// </summary>
        private void checkAuthen(string title)
        {
            // If Authen.checkLicence rejects Licence, AuthenErrorCount goes up by one, a warning
            // appears under the caller's title, and the edition is left unchanged. On success,
            // setAppMode decides the edition again.
            try
            {
                if (!Authen.checkLicence(Licence))
                {
                    AuthenErrorCount++;
                    MessageBox.Show(this, WARN_MSG_NOT_AUTHEN, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                setAppMode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1008;" + ex.Message);
            }
        }

        /// <summary>
        /// フォルダをエクスプローラで開く（無ければ作る）
        /// </summary>
        private void openFolder(string path)
        {
            try
            {
                // Directory.CreateDirectory also creates any missing parent folders, so Explorer
                // always has an existing folder to open.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The trailing backslash is trimmed, so appPath + OPTION_FOLDER ending in
                // "\option\" is opened as "...\option".
                startExplorer(path.TrimEnd('\\'));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1009;" + ex.Message);
            }
        }

        /// <summary>
        /// exe と同じフォルダの説明書（Readme.txt）を開く
        /// </summary>
        private void openReadme()
        {
            try
            {
                string path = appPath + README_FILE;
                // The existence check comes first. A missing file shows the error message with its
                // full path instead of passing a bad path to Explorer.
                if (!File.Exists(path))
                {
                    MessageBox.Show(ERROR_MSG_NOT_README + path);
                    return;
                }
                // The file path is handed to Explorer, which opens the text file with its
                // associated program.
                startExplorer(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ERROR_MSG + ";1010;" + ex.Message);
            }
        }

        /// <summary>
        /// エクスプローラで開く（パスは " で囲む）
        /// </summary>
        private static void startExplorer(string path)
        {
            // The quotes keep a path that contains spaces together as one argument to
            // explorer.exe.
            Process.Start("explorer.exe", "\"" + path + "\"");
        }
        #endregion
    }
}
