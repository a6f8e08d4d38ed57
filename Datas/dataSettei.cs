/*
 * Loads, holds and saves the application's settings objects as binary files beside the executable,
 * and reads and writes a one-line comma-separated panel-layout file. The constructor gives each of
 * the eight settings objects its defaults, then lets a matching read method replace it when its
 * file exists and deserializes to non-null. Each read records true in a flag when the replacement
 * does not happen. saveFile writes the same eight objects back to the same paths: master settings
 * under \master\ and print options under \option\. iniRead and iniWrite share a fixed field order,
 * and checkSagyouTime rounds a work time to the nearest quarter hour.
 */
using System;
using Common;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Datas
{
    /// <summary>
    /// 設定ファイル データ管理クラス
    /// </summary>
    public class dataSettei
    {
        /// <summary>
        /// Each of these objects is replaced wholesale by the deserialized one when its file loads.
        /// saveFile writes these same references back, so edits made to them persist only after
        /// saveFile runs.
        /// </summary>
        public dataBase Data;
        public dataPlace DataPlace;
        public dataKinou DataKinou;
        /// <summary>
        /// Each Read*ErrorFlg is true when its file was missing or loaded as null and the default
        /// object stayed in place. It is false when the file's contents were adopted.
        /// </summary>
        public bool ReadErrorFlg;
        public bool ReadPlaceErrorFlg;
        public bool ReadGeppouInjiOptErrorFlg;
        public bool ReadSyuuhouInjiOptErrorFlg;
        public bool ReadNippouInjiOptErrorFlg;
        public bool ReadTodokeInjiOptErrorFlg;
        public bool ReadPrintOptErrorFlg;

        public dataNippouInjiOpt NippouInjiOpt;
        public dataSyuuhouInjiOpt SyuuhouInjiOpt;
        public dataGeppouInjiOpt GeppouInjiOpt;
        public dataTodokeInjiOpt TodokeInjiOpt;
        public dataPrintOpt PrintOpt;

        public string YukyuuFileName = "有給休暇管理.wkb";

        public const int KIDOU_MODE_MEMBER = 1;         //起動モードメンバー
        public const int KIDOU_MODE_KOUTEI = 2;         //起動モード工程
        // ファイル名
        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Folder names carry their own leading and trailing backslash because paths are built by
        /// plain concatenation with appPath, the executable's folder.
        /// </summary>
        private string masterFolder = @"\master\";
        private string optionFolder = @"\option\";
        private string baseFileName = @"締め日.wkb";
        private string placeFileName = @"作業場所.wkb";
        private string KinouFileName = @"機能設定.wkb";

        private string geppouInjiOptFileName = @"月報印字オプション.wkb";
        private string syuuhouInjiOptFileName = @"週報印字オプション.wkb";
        private string nippouInjiOptFileName = @"日報印字オプション.wkb";
        private string todokeInjiOptFileName = @"届出印字オプション.wkb";
        private string printOptFileName = @"印刷オプション.wkb";
        public Color GridSelectBackColor = Color.PaleTurquoise;
        public Color GridSelectionBackColor = Color.SteelBlue;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public dataSettei()
        {

            // ファイルの読み込み
            Data = new dataBase();
            // ReadErrorFlg is assigned by the 締め日 and 機能設定 reads, so after construction it
            // holds only the 機能設定 result. ReadPlaceErrorFlg holds the 場所 result.
            ReadErrorFlg = readDataFile(appPath + masterFolder + baseFileName);

            // 場所ファイルの読み込み
            DataPlace = new dataPlace();
            ReadPlaceErrorFlg = readDataPlaceFile(appPath + masterFolder + placeFileName);

            // 機能設定ファイルの読込み
            DataKinou = new dataKinou();
            ReadErrorFlg = readDataKinouFile(appPath + masterFolder + KinouFileName);

            // 月報印字オプションの読込み
            GeppouInjiOpt = new dataGeppouInjiOpt();
            // Print-option reads take no argument and build their paths from appPath and
            // optionFolder, while the three master reads receive a path.
            ReadGeppouInjiOptErrorFlg = readDataGeppouInjiOptFile();

            // 週報印字オプションの読込み
            SyuuhouInjiOpt = new dataSyuuhouInjiOpt();
            ReadSyuuhouInjiOptErrorFlg = readDataSyuuhouInjiOptFile();

            // 日報印字オプションの読込み
            NippouInjiOpt = new dataNippouInjiOpt();
            ReadNippouInjiOptErrorFlg = readDataNippouInjiOptFile();

            // 届出印字オプションの読込み
            TodokeInjiOpt = new dataTodokeInjiOpt();
            ReadTodokeInjiOptErrorFlg = readDataTodokeInjiOptFile();

            // 印刷オプションの読込み
            PrintOpt = new dataPrintOpt();
            ReadPrintOptErrorFlg = readDataPrintOptFile();

        }

        /// <summary>
        /// Writes all eight objects, master files first, each to the same path its read method
        /// uses. No step here catches an exception, so a failing save stops the remaining ones.
        /// </summary>
        public void saveFile()
        {
            saveDataFile(appPath + masterFolder + baseFileName);
            saveDataPlaceFile(appPath + masterFolder + placeFileName);
            saveDataKinouFile(appPath + masterFolder + KinouFileName);
            saveDataGeppouInjiOptFile();
            saveDataSyuuhouInjiOptFile();
            saveDataNippouInjiOptFile();
            saveDataTodokeInjiOptFile();
            saveDataPrintOptFile();
        }

        // マスターファイル読み込み処理
        private bool readDataFile(string filePath)
        {
            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                // The cast assumes the file holds a dataBase. A different stored type makes the
                // cast throw, and nothing here catches it, so the exception leaves the
                // constructor. The method returns false when the object was adopted and true
                // otherwise, the reverse of a success flag.
                dataBase loadData = (dataBase)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.Data = loadData;
                    return false;
                }
            }
            // Reached when the file is missing or the load gave null; the default object assigned
            // before the call stays in place.
            return true;
        }

        // マスターファイル保存処理
        private void saveDataFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(Data, filepath);
        }

        // 場所ファイル読み込み処理
        private bool readDataPlaceFile(string filePath)
        {
            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataPlace loadData = (dataPlace)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.DataPlace = loadData;
                    return false;
                }
            }
            return true;
        }

        // 場所ファイル保存処理
        private void saveDataPlaceFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(DataPlace, filepath);
        }

        // 機能設定ファイル読み込み処理
        private bool readDataKinouFile(string filePath)
        {
            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataKinou loadData = (dataKinou)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.DataKinou = loadData;
                    return false;
                }
            }
            return true;
        }

        // 機能設定ファイル保存処理
        private void saveDataKinouFile(string filepath)
        {
            CommonParts.SaveToBinaryFile(DataKinou, filepath);
        }

        // 月報印字オプションファイル読み込み処理
        private bool readDataGeppouInjiOptFile()
        {
            // Same read pattern as readDataFile, with the path built here from the option folder.
            string filePath = appPath + optionFolder + geppouInjiOptFileName;

            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataGeppouInjiOpt loadData = (dataGeppouInjiOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.GeppouInjiOpt = loadData;
                    return false;
                }
            }
            return true;
        }

        // 月報印字オプションファイル保存処理
        private void saveDataGeppouInjiOptFile()
        {
            string filepath = appPath + optionFolder + geppouInjiOptFileName;
            CommonParts.SaveToBinaryFile(GeppouInjiOpt, filepath);
        }

        // 週報印字オプションファイル読み込み処理
        private bool readDataSyuuhouInjiOptFile()
        {
            string filePath = appPath + optionFolder + syuuhouInjiOptFileName;

            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataSyuuhouInjiOpt loadData = (dataSyuuhouInjiOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.SyuuhouInjiOpt = loadData;
                    return false;
                }
            }
            return true;
        }

        // 週報印字オプションファイル保存処理
        private void saveDataSyuuhouInjiOptFile()
        {
            string filepath = appPath + optionFolder + syuuhouInjiOptFileName;
            CommonParts.SaveToBinaryFile(SyuuhouInjiOpt, filepath);
        }

        // 日報印字オプションファイル読み込み処理
        private bool readDataNippouInjiOptFile()
        {
            string filePath = appPath + optionFolder + nippouInjiOptFileName;

            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataNippouInjiOpt loadData = (dataNippouInjiOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.NippouInjiOpt = loadData;
                    return false;
                }
            }
            return true;
        }

        // 日報印字オプションファイル保存処理
        private void saveDataNippouInjiOptFile()
        {
            string filepath = appPath + optionFolder + nippouInjiOptFileName;
            CommonParts.SaveToBinaryFile(NippouInjiOpt, filepath);
        }

        // 届出印字オプションファイル読み込み処理
        private bool readDataTodokeInjiOptFile()
        {
            string filePath = appPath + optionFolder + todokeInjiOptFileName;

            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataTodokeInjiOpt loadData = (dataTodokeInjiOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.TodokeInjiOpt = loadData;
                    // A loaded object whose verup field is null is swapped for a new default
                    // dataTodokeInjiOpt, which discards everything else read from the file. The
                    // method still returns false, as if the load had succeeded.
                    if (this.TodokeInjiOpt.verup == null)
                    {
                        this.TodokeInjiOpt = new dataTodokeInjiOpt();
                    }
                    return false;
                }
            }
            return true;
        }

        // 届出印字オプションファイル保存処理
        private void saveDataTodokeInjiOptFile()
        {
            string filepath = appPath + optionFolder + todokeInjiOptFileName;
            CommonParts.SaveToBinaryFile(TodokeInjiOpt, filepath);
        }

        // 印刷オプションファイル読み込み処理
        private bool readDataPrintOptFile()
        {
            string filePath = appPath + optionFolder + printOptFileName;

            // データファイルが存在したら設定
            if (File.Exists(filePath))
            {
                dataPrintOpt loadData = (dataPrintOpt)CommonParts.LoadFromBinaryFile(filePath);
                if (loadData != null)
                {
                    this.PrintOpt = loadData;
                    return false;
                }
            }
            return true;
        }

        // 印刷オプションファイル保存処理
        private void saveDataPrintOptFile()
        {
            string filepath = appPath + optionFolder + printOptFileName;
            CommonParts.SaveToBinaryFile(PrintOpt, filepath);
        }

        // フォームサイズiniファイル読込み処理
        public void iniRead(string csvFilePath, optionData opt)
        {
            // Fills the caller's optionData in place from the first line of a comma-separated file
            // read as code page 932; later lines are ignored. A missing file and any exception
            // both give the same defaults. Neither path touches NaiyouDisp or JiyuuDisp, which
            // keep whatever the caller's object held.
            string returnCsv = "";

            if (!(File.Exists(csvFilePath)))
            {
                // 月初期値設定
                opt.Year = "";
                opt.Month = "";

                // 選択日初期値設定
                opt.ResentDate = "";

                // リスト表示初期値
                opt.NaiyoChecked = false;

                // パターンネーム初期値
                opt.PatternName = "";

                // ファイルリストパネル表示
                opt.WFileListDisp = 0;

                // TimeTableパネル表示
                opt.TmTableDisp = true;

                // 外出時間パネル表示
                opt.GaiDisp = true;

                // 外出総計パネル表示
                opt.GaiTotalDisp = true;

                // 作業場所パネル表示
                opt.PlaceDisp = true;

                // 社員リストパネル表示
                opt.SyainListDisp = true;

                // 統計パネル表示
                opt.StatistDisp = true;

                // WFileListItemSelectedIndex
                opt.WFileListSelectIndex = 0;

                // 表示メインモード
                opt.MainDispMode = 0;

                // 空白だったらreturn
                return;
            }
            // Fields 0-5 are always required. A line with fewer than six fields makes an index
            // throw, and the catch below resets everything. An empty file makes ReadLine return
            // null, and the Split then throws into the same catch.
            try
            {

                StreamReader reader = new StreamReader(csvFilePath, Encoding.GetEncoding(932));
                returnCsv = reader.ReadLine();
                reader.Close();

                // Split does no quoting. A comma inside Year, Month, ResentDate or PatternName as
                // written by iniWrite therefore adds a field and shifts every later index.
                string[] fields = returnCsv.Split(',');

                // 月初期値設定
                opt.Year = fields[0];
                opt.Month = fields[1];

                // 選択日初期値設定
                opt.ResentDate = fields[2];

                // リスト表示初期値
                if (fields[3] == "True")
                {
                    opt.NaiyoChecked = true;
                }
                else
                {
                    opt.NaiyoChecked = false;
                }

                // パターンネーム初期値
                opt.PatternName = fields[4];

                // ファイルリストパネル表示
                opt.WFileListDisp = Int32.Parse(fields[5]);

                // A line of exactly six fields takes the else branch and gets default panel
                // settings. Seven to thirteen fields reach an index past the end and end in the
                // catch.
                if(fields.Length > 6)
                {
                    // TimeTableパネル表示
                    if (fields[6] == "True")
                    {
                        opt.TmTableDisp = true;
                    }
                    else
                    {
                        opt.TmTableDisp = false;
                    }

                    // 外出時間パネル表示
                    if (fields[7] == "True")
                    {
                        opt.GaiDisp = true;
                    }
                    else
                    {
                        opt.GaiDisp = false;
                    }

                    // 外出総計パネル表示
                    if (fields[8] == "True")
                    {
                        opt.GaiTotalDisp = true;
                    }
                    else
                    {
                        opt.GaiTotalDisp = false;
                    }

                    // 作業場所パネル表示
                    if (fields[9] == "True")
                    {
                        opt.PlaceDisp = true;
                    }
                    else
                    {
                        opt.PlaceDisp = false;
                    }

                    // 社員リストパネル表示
                    if (fields[10] == "True")
                    {
                        opt.SyainListDisp = true;
                    }
                    else
                    {
                        opt.SyainListDisp = false;
                    }

                    // 統計パネル表示
                    if (fields[11] == "True")
                    {
                        opt.StatistDisp = true;
                    }
                    else
                    {
                        opt.StatistDisp = false;
                    }

                    // WFileListItemSelectedIndex
                    opt.WFileListSelectIndex = Int32.Parse(fields[12]);

                    // 表示メインモード
                    opt.MainDispMode = Int32.Parse(fields[13]);

                    // With exactly 14 fields, NaiyouDisp and JiyuuDisp are left unchanged. With
                    // 15, fields[15] throws and the catch resets everything.
                    if(fields.Length > 14)
                    {
                        // 摘要パネル表示
                        if (fields[14] == "True")
                        {
                            opt.NaiyouDisp = true;
                        }
                        else
                        {
                            opt.NaiyouDisp = false;
                        }

                        // 事由パネル表示
                        if (fields[15] == "True")
                        {
                            opt.JiyuuDisp = true;
                        }
                        else
                        {
                            opt.JiyuuDisp = false;
                        }
                    }
                }
                else
                {
                    // TimeTableパネル表示
                    opt.TmTableDisp = true;

                    // 外出時間パネル表示
                    opt.GaiDisp = true;

                    // 外出総計パネル表示
                    opt.GaiTotalDisp = true;

                    // 作業場所パネル表示
                    opt.PlaceDisp = true;

                    // 社員リストパネル表示
                    opt.SyainListDisp = true;

                    // 統計パネル表示
                    opt.StatistDisp = true;

                    // WFileListItemSelectedIndex
                    opt.WFileListSelectIndex = 0;

                    // 表示メインモード
                    opt.MainDispMode = 0;
                }
            }
            catch (Exception e)
            {
                // The message is captured but not shown. The reset below matches the missing-file
                // defaults.
                string err = e.Message;

                // 月初期値設定
                opt.Year = "";
                opt.Month = "";

                // 選択日初期値設定
                opt.ResentDate = "";

                // リスト表示初期値
                opt.NaiyoChecked = false;

                // パターンネーム初期値
                opt.PatternName = "";

                // ファイルリストパネル表示
                opt.WFileListDisp = 0;

                // TimeTableパネル表示
                opt.TmTableDisp = true;

                // 外出時間パネル表示
                opt.GaiDisp = true;

                // 外出総計パネル表示
                opt.GaiTotalDisp = true;

                // 作業場所パネル表示
                opt.PlaceDisp = true;

                // 社員リストパネル表示
                opt.SyainListDisp = true;

                // 統計パネル表示
                opt.StatistDisp = true;

                // WFileListItemSelectedIndex
                opt.WFileListSelectIndex = 0;

                // 表示メインモード
                opt.MainDispMode = 0;
            }
        }

        // フォームサイズiniファイル書き出し処理
        public void iniWrite(string csvFilePath, optionData opt)
        {
            // Rewrites the whole file as one CRLF-terminated line of sixteen fields, in the order
            // iniRead parses them (indices 0-15), and creates the folder first if it is missing.
            // Shift_JIS here names the same code page 932 that iniRead uses, so text fields
            // round-trip.
            try
            {
                // ない場合はフォルダ作成
                if (!Directory.Exists(Path.GetDirectoryName(csvFilePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(csvFilePath));
                }
                //文字コード
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                //CSVファイルを開く

                StreamWriter writer = new StreamWriter(csvFilePath, false, enc);

                // 月初期値設定
                string writeData = opt.Year + "," + opt.Month + ",";
                // 選択日初期値設定
                writeData += opt.ResentDate + ",";
                // リスト表示初期値
                writeData += opt.NaiyoChecked.ToString() + ",";
                // パターンネーム初期値
                writeData += opt.PatternName + ",";
                // ファイルリストパネル表示
                writeData += opt.WFileListDisp.ToString() + ",";
                // TimeTableパネル表示
                writeData += opt.TmTableDisp.ToString() + ",";
                // 外出時間パネル表示
                writeData += opt.GaiDisp.ToString() + ",";
                // 外出総計パネル表示
                writeData += opt.GaiTotalDisp.ToString() + ",";
                // 作業場所パネル表示
                writeData += opt.PlaceDisp.ToString() + ",";
                // 社員リストパネル表示
                writeData += opt.SyainListDisp.ToString() + ",";
                // 統計パネル表示
                writeData += opt.StatistDisp.ToString() + ",";
                // WFileListItemSelectedIndex
                writeData += opt.WFileListSelectIndex.ToString() + ",";
                // 表示メインモード
                writeData += opt.MainDispMode.ToString() + ",";
                // 摘要パネル表示
                writeData += opt.NaiyouDisp.ToString() + ",";
                // 事由パネル表示
                writeData += opt.JiyuuDisp.ToString();

                // Only this first line matters: iniRead reads one line, and the terminator does
                // not become part of the last field.
                writer.Write(writeData + "\r\n");
                
                writer.Close();
            }
            catch (Exception e)
            {
                // Any failure, such as a folder that cannot be created or a file that cannot be
                // written, is shown in a message box and swallowed, so the caller cannot detect
                // it.
                MessageBox.Show(e.Message);
            }
        }

        // 作業時間 0.25扱いチェック
        public double checkSagyouTime(string sg, double time)
        {
            // Rounds the numeric text sg to the nearest multiple of 0.25 between 0 and 24. It
            // steps wkIndex from 0 to 96 until 0.25 * wkIndex first exceeds the value. The
            // argument time is only a fallback, returned when no step exceeds the value, that is
            // for values of 24 or more.
            double wkTime = time;
            try
            {
                // Unparseable text, including null, throws, and the catch returns 0, not time.
                double wklng = double.Parse(sg);
                double wkIndex = 0;

                do
                {
                    // Quarters are exact in binary, so an exact quarter returns itself. Example:
                    // 2.5 first fails at index 11 (2.75), takes low 2.5, and returns 2.5.
                    if (wklng < 0.25 * wkIndex)
                    {
                        double low = 0.25 * (wkIndex - 1);
                        double hai = 0.25 * wkIndex;

                        // Ties go to the higher quarter: 1.125 sits 0.125 from both 1.0 and 1.25
                        // and returns 1.25, while 1.1 is nearer 1.0 and returns 1.0. A negative
                        // value breaks at index 0 with low -0.25 and high 0, so -0.1 returns 0 and
                        // anything below -0.125 returns -0.25.
                        if (wklng - low < hai - wklng)
                        {
                            wkTime = low;
                        }
                        else
                        {
                            wkTime = hai;
                        }
                        break;
                    }
                    wkIndex = wkIndex + 1;
                }
                while (0.25 * wkIndex <= 24);
            }
            catch (Exception e)
            {
                string msg = e.Message;
                return 0;
            }

            return wkTime;
        }

        /// <summary>
        /// Copies only Sime into a new default dataBase, so LicenceCompany in the result is the
        /// constructor's empty text, not db's value. db must not be null.
        /// </summary>
        public dataBase copyData(dataBase db)
        {
            dataBase _retBase = new dataBase();

            // 締め日
            _retBase.Sime = db.Sime;
            return _retBase;
        }

        /// <summary>
        /// Compares this.Data with db by Sime alone, so two objects that differ only in
        /// LicenceCompany count as equal. This matches copyData, which also carries only Sime.
        /// </summary>
        public bool equalData(dataBase db)
        {
            dataBase dtBase = this.Data;
            dataBase inpBase = db;

            // 比較
            if (dtBase.Sime != inpBase.Sime)
            {
                return false;
            }
            return true;
        }
    }      

    //===========================
    // 入力パネルオプションデータ
    //===========================
    public class optionData
    {
        // 月
        public string Year;
        /// <summary>
        /// iniRead fills these fields and iniWrite writes them in a fixed order. NaiyouDisp and
        /// JiyuuDisp are false in a new optionData, and iniRead changes them only when the stored
        /// line has more than fourteen fields.
        /// </summary>
        public string Month;
        // 選択日
        public string ResentDate;
        // リスト表示
        public bool NaiyoChecked;
        // 摘要パネル表示
        public bool NaiyouDisp;
        // パターンネーム
        public string PatternName;
        // ファイルリストパネル表示
        public int WFileListDisp;
        // TimeTableパネル表示
        public bool TmTableDisp;
        // 外出時間パネル表示
        public bool GaiDisp;
        // 外出総計パネル表示
        public bool GaiTotalDisp;
        // 作業場所パネル表示
        public bool PlaceDisp;
        // 社員リストパネル表示
        public bool SyainListDisp;
        // 統計パネル表示
        public bool StatistDisp;
        // 事由パネル表示
        public bool JiyuuDisp;
        // WFileListItemSelectedIndex
        public int WFileListSelectIndex;
        // 表示メインモード
        public int MainDispMode;
    }
}
