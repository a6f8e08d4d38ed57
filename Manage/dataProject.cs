/*
 * Keeps a project list in memory and stores it as binary files in a folder next to the executable.
 * Constructing dataProject loads Data at once, preferring pjNewFileName and falling back to
 * pjFileName, while sortData stays null until readSortFile is called. Callers edit Data.ProjList
 * through the name-based helpers, can take a snapshot with copyList and detect edits with
 * diffList, then call saveFile, which always writes under pjNewFileName. Load and save failures
 * are shown in message boxes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Common;

namespace Manage
{
    public class dataProject
    {
        const string MSG_SAVE = "プロジェクト管理情報が保存されました。";
        const string MSG_NOTSAVE1 = "ファイル保存に失敗しました。";
        const string MSG_NOTSAVE2 = "ファイルパスが存在しません。";

        /// <summary>
        /// Replaced as a whole by readDataFile, so a caller holding the old reference sees stale
        /// data after a reload.
        /// </summary>
        public dataProjectJHClass Data;
        public sortManageData sortData;
        /// <summary>
        /// True when construction did not load an existing data file: either no file was found or
        /// the read failed.
        /// </summary>
        public bool ReadErrorFlg;

        private string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Joined by plain concatenation, so the leading and trailing backslashes are what separate
        /// it from appPath and from the file names.
        /// </summary>
        public string pjFolder = @"\kousuusyuukei\";
        public string pjFileName = @"属性情報ファイル.wkb";
        /// <summary>
        /// Read first, and the only name saveDataFile writes; pjFileName is read only while this
        /// file does not exist.
        /// </summary>
        public string pjNewFileName = @"台帳情報ファイル.wkb";
        public string pjSortFileName = @"並び順ファイル.wkb";

        public dataProject()
        {

            // Field initializers run before this body, so appPath and the file names are already
            // set when the load runs.
            ReadErrorFlg = readDataFile();

        }

        /// <summary>
        /// Any exception from creating the folder or writing the file is caught and shown, so the
        /// caller gets no sign that the save failed.
        /// </summary>
        public void saveFile()
        {
            string pmPath = appPath + pjFolder;
            try
            {

                if (!Directory.Exists(pmPath))
                {
                    Directory.CreateDirectory(pmPath);
                }
                saveDataFile();
            }
            catch (Exception e)
            {
                MessageBox.Show(MSG_NOTSAVE1 + ";" + e.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns false only when a file was read and gave a non-null object. When no file exists
        /// or the read throws, it returns true with Data set to a new, empty instance. It also
        /// creates the folder, so a later save has somewhere to write.
        /// </summary>
        public bool readDataFile()
        {
            string path = appPath + pjFolder + pjNewFileName;
            if (!Directory.Exists(appPath + pjFolder))
            {
                Directory.CreateDirectory(appPath + pjFolder);
            }
            // A failed read of pjNewFileName does not fall back to pjFileName; the fallback is
            // taken only when pjNewFileName is absent.
            if (File.Exists(path))
            {
                try
                {
                    dataProjectJHClass dm = (dataProjectJHClass)CommonParts.LoadFromBinaryFile(path);
                    if (dm != null)
                    {
                        Data = dm;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    MessageBox.Show("読込に失敗しました。");
                    Data = new dataProjectJHClass();
                }

            }
            else
            {
                path = appPath + pjFolder + pjFileName;
                if (File.Exists(path))
                {
                    try
                    {
                        dataProjectJHClass dm = (dataProjectJHClass)CommonParts.LoadFromBinaryFile(path);
                        if (dm != null)
                        {
                            Data = dm;
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        string str = ex.Message;
                        MessageBox.Show("読込に失敗しました。");
                        Data = new dataProjectJHClass();
                    }

                }
                else
                {
                    Data = new dataProjectJHClass();
                }
            }
            return true;
        }

        private void saveDataFile()
        {
            string path = appPath + pjFolder + pjNewFileName;
            CommonParts.SaveToBinaryFile(Data, path);
        }

        /// <summary>
        /// Uses the same return convention as readDataFile, but it does not create the folder. It
        /// must be called before sortData is used, because the constructor never loads it.
        /// </summary>
        public bool readSortFile()
        {
            string path = appPath + pjFolder + pjSortFileName;
            if (File.Exists(path))
            {
                try
                {
                    sortManageData dm = (sortManageData)CommonParts.LoadFromBinaryFile(path);
                    if (dm != null)
                    {
                        sortData = dm;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    MessageBox.Show("読込に失敗しました。");
                    sortData = new sortManageData();
                }

            }
            else
            {
                sortData = new sortManageData();
            }
            return true;
        }
        /// <summary>
        /// Overwrites pjSortFileName with whatever sortData refers to at that moment.
        /// </summary>
        private void saveSortFile()
        {
            string path = appPath + pjFolder + pjSortFileName;
            CommonParts.SaveToBinaryFile(sortData, path);
        }
        /// <summary>
        /// Exact, case-sensitive match on ProjName; returns the index of the first match, or -1 if
        /// there is none.
        /// </summary>
        public int getProjIndex_ByProjName(string pmProjName)
        {
            return Data.ProjList.FindIndex(pd => (pd.ProjName == pmProjName));
        }
        /// <summary>
        /// When no name matches, it returns a fresh default projectData that is not added to
        /// ProjList, so edits made to it are not kept.
        /// </summary>
        public projectData getProjData_ByProjName(string pmProjName)
        {
            int index = Data.ProjList.FindIndex(pd => (pd.ProjName == pmProjName));
            if (index >= 0)
            {
                return Data.ProjList[index];
            }

            return new projectData();
        }

        /// <summary>
        /// Collects the distinct Detail1 to Detail3 values of all projects in first-seen order. For
        /// example, projects with details ("A", "", "B") and ("B", "C", "") give ["", "A", "B",
        /// "C"].
        /// </summary>
        public List<string> getFreeItems()
        {
            List<string> st1 = new List<string>();

            // The leading empty entry gives a blank choice, and it also absorbs empty Detail
            // values, because IndexOf already finds it.
            st1.Add("");
            for (int i = 0, max = Data.ProjList.Count; i < max; i++)
            {
                if (st1.IndexOf(Data.ProjList[i].Detail1) < 0)
                {
                    st1.Add(Data.ProjList[i].Detail1);
                }
                if (st1.IndexOf(Data.ProjList[i].Detail2) < 0)
                {
                    st1.Add(Data.ProjList[i].Detail2);
                }
                if (st1.IndexOf(Data.ProjList[i].Detail3) < 0)
                {
                    st1.Add(Data.ProjList[i].Detail3);
                }
            }

            return st1;
        }

        /// <summary>
        /// Appends without checking for an existing name. With duplicate names, the name-based
        /// lookups and delete act only on the first match.
        /// </summary>
        public void setNewProj_ByProjName(string pmProjName)
        {
            projectData pd = new projectData();
            pd.ProjName = pmProjName;
            Data.ProjList.Add(pd);
        }
        /// <summary>
        /// Removes only the first project with that name; a name that is not found is ignored.
        /// </summary>
        public void delete(string pmProjName)
        {
            int index = getProjIndex_ByProjName(pmProjName);
            if (index >= 0)
            {
                Data.ProjList.RemoveAt(index);
            }
        }
        /// <summary>
        /// Builds new projectData objects field by field, so the copy can be edited or compared
        /// with diffList without changing the source entries. Strings are shared, but they are
        /// immutable.
        /// </summary>
        public List<projectData> copyList(List<projectData> moto)
        {
            List<projectData> list1 = new List<projectData>();
            for (int i = 0, max = moto.Count; i < max; i++)
            {
                projectData pd = new projectData();
                pd.ProjName = moto[i].ProjName;
                pd.KanriNo = moto[i].KanriNo;
                pd.YoteiKousuu = moto[i].YoteiKousuu;
                pd.Detail1 = moto[i].Detail1;
                pd.Detail2 = moto[i].Detail2;
                pd.Detail3 = moto[i].Detail3;
                pd.NoukiDate = moto[i].NoukiDate;
                pd.deData1 = moto[i].deData1;
                pd.deData2 = moto[i].deData2;
                pd.deData3 = moto[i].deData3;
                pd.deData4 = moto[i].deData4;
                pd.deData5 = moto[i].deData5;
                pd.sData1 = moto[i].sData1;
                pd.sData2 = moto[i].sData2;
                pd.sData3 = moto[i].sData3;
                pd.sData4 = moto[i].sData4;
                pd.sData5 = moto[i].sData5;
                pd.duData1 = moto[i].duData1;
                pd.duData2 = moto[i].duData2;
                pd.duData3 = moto[i].duData3;
                pd.duData4 = moto[i].duData4;
                pd.duData5 = moto[i].duData5;
                list1.Add(pd);
            }
            return list1;
        }
        /// <summary>
        /// Compares the text that getByString builds for each list; true means the lists differ.
        /// Order counts: the same projects in swapped order produce different text and are reported
        /// as changed.
        /// </summary>
        public bool diffList(List<projectData> list1, List<projectData> list2)
        {
            string st1 = getByString(list1);
            string st2 = getByString(list2);
            if (st1 != st2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends each project's fields in a fixed order with no separators, giving one string per
        /// list for equality checks; doubles and dates are written with their default string
        /// formatting.
        /// </summary>
        public static string getByString(List<projectData> list)
        {
            var sb1 = new StringBuilder();
            for (int i = 0, max = list.Count; i < max; i++)
            {
                sb1.Append(list[i].ProjName);
                sb1.Append(list[i].KanriNo);
                sb1.Append(list[i].YoteiKousuu);
                sb1.Append(list[i].Detail1);
                sb1.Append(list[i].Detail2);
                sb1.Append(list[i].Detail3);
                sb1.Append(list[i].NoukiDate);
                sb1.Append(list[i].deData1);
                sb1.Append(list[i].deData2);
                sb1.Append(list[i].deData3);
                sb1.Append(list[i].deData4);
                sb1.Append(list[i].deData5);
                sb1.Append(list[i].sData1);
                sb1.Append(list[i].sData2);
                sb1.Append(list[i].sData3);
                sb1.Append(list[i].sData4);
                sb1.Append(list[i].sData5);
                sb1.Append(list[i].duData1);
                sb1.Append(list[i].duData2);
                sb1.Append(list[i].duData3);
                sb1.Append(list[i].duData4);
                sb1.Append(list[i].duData5);
            }
            return sb1.ToString();
        }
    }

    /// <summary>
    /// Root object written to and read from the data file; ProjList starts empty, so a new instance
    /// is ready to use.
    /// </summary>
    [Serializable]
    public class dataProjectJHClass
    {
        public List<projectData> ProjList;
        public dataProjectJHClass()
        {
            ProjList = new List<projectData>();
        }
    }

    /// <summary>
    /// One project record. The constructor sets empty strings, zero numbers, default DateTime
    /// values for the deData fields, Mitei to true and NoukiDate to today.
    /// </summary>
    [Serializable]
    public class projectData
    {
        public string ProjName;
        public string KanriNo;
        public double YoteiKousuu;
        public string Detail1;
        public string Detail2;
        public string Detail3;
        public DateTime NoukiDate;
        public bool Mitei;
        public DateTime deData1;
        public DateTime deData2;
        public DateTime deData3;
        public DateTime deData4;
        public DateTime deData5;
        public string sData1;
        public string sData2;
        public string sData3;
        public string sData4;
        public string sData5;
        public double duData1;
        public double duData2;
        public double duData3;
        public double duData4;
        public double duData5;
        public projectData()
        {
            ProjName = "";
            KanriNo = "";
            YoteiKousuu = 0;
            Detail1 = "";
            Detail2 = "";
            Detail3 = "";
            // Built from year, month and day, so the time part is midnight rather than the current
            // time.
            NoukiDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Mitei = true;
            deData1 = new DateTime();
            deData2 = new DateTime();
            deData3 = new DateTime();
            deData4 = new DateTime();
            deData5 = new DateTime();
            sData1 = "";
            sData2 = "";
            sData3 = "";
            sData4 = "";
            sData5 = "";
            duData1 = 0;
            duData2 = 0;
            duData3 = 0;
            duData4 = 0;
            duData5 = 0;
        }
    }
    /// <summary>
    /// Content of pjSortFileName, a list of strings that starts empty.
    /// </summary>
    [Serializable]
    public class sortManageData
    {
        public List<string> projList;

        public sortManageData()
        {
            projList = new List<string>();
        }
    }
}
