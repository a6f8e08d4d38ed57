/*
 * Keeps a list of in-progress drawing files, stored as a binary file in a "system" folder next to
 * the executable. It also provides static helpers that add, remove, look up and sort
 * workinFileJoho entries in a list the caller passes in. The read and save methods build the same
 * path from the executable folder, optionFolder and baseFileName. Delete and getInfo find entries
 * by FilePath through getIndex_ByPath.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Windows.Forms;
using Common;

namespace Main
{
    /// <summary>
    /// 作図中ファイルリストに関する動作
    /// </summary>
    public class clsWorkinFileListAction
    {
        // 設定ファイル名
        private const string baseFileName = "WFile.wkb";

        // オプションフォルダ
        private const string optionFolder = "\\system\\";

        #region ファイル操作 
        /// <summary>作図中ファイルリスト</summary>
        /// <returns>作図中ファイルリスト</returns>
        public static workinFileList readDataFile()
        {

            // optionFolder has a backslash at both ends, so the path comes out as the executable
            // folder, then system, then WFile.wkb.
            string FilePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + optionFolder + baseFileName;
            workinFileList jhList = new workinFileList();
            // When the file does not exist, the empty list created above is returned.
            if (File.Exists(FilePath))
            {
                jhList = (workinFileList)CommonParts.LoadFromBinaryFile(FilePath);
                // A null load result is replaced with a fresh empty list, so callers get a list
                // rather than null from this branch.
                if (jhList == null)
                {
                    return new workinFileList();
                }
            }
            return jhList;

        }

        /// <summary>作図中ファイルリスト</summary>
        /// <param name="WFile">作図中ファイルリスト</param>
        public static void saveDataFile(workinFileList WFile)
        {

            string Folder = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // CreateDirectory does nothing if the folder already exists, and it lets the first
            // save succeed when the folder is missing.
            Directory.CreateDirectory(Folder + optionFolder);
            CommonParts.SaveToBinaryFile(WFile, Folder + optionFolder + baseFileName);

        }

        #endregion
        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="pmCompany">会社</param>
        /// <param name="pmId">担当者ID</param>
        /// <param name="pmFilePath">ファイル名</param>
        public static void Add(List<workinFileJoho> pmFileList, string pmCompany, string pmId, string pmName, string pmBusyo, string pmFileName, string pmFilePath)
        {
            workinFileJoho tjh = new workinFileJoho();
            tjh.Company = pmCompany;
            tjh.FilePath = pmFilePath;
            tjh.UserId = pmId;
            tjh.Busyo = pmBusyo;
            tjh.UserName = pmName;
            tjh.FileName = pmFileName;
            pmFileList.Add(tjh);
        }
        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="pmPath">ファイルパス</param>
        public static int Delete(List<workinFileJoho> pmFileList, string pmPath)
        {
            // The return value is the removed entry's index on success, -1 (from FindIndex) when
            // no entry has the path, and -2 when Remove reports false.
            bool bl = false;
            int index = getIndex_ByPath(pmFileList, pmPath);
            if (index >= 0)//登録されている時
            {
                bl = pmFileList.Remove(pmFileList[index]);
            }
            else
            {
                return index;
            }
            if (bl == false)
            {
                return -2;
            }
            return index;
        }

        /// <summary>
        /// 作図中ファイル情報取得
        /// </summary>
        /// <param name="pmPath">ファイルパス</param>
        /// <returns>情報</returns>
        public static workinFileJoho getInfo(List<workinFileJoho> pmFileList, string pmPath)
        {
            // When the path is not registered, a new empty workinFileJoho is returned instead of
            // an element from the list.
            workinFileJoho tjh = new workinFileJoho();
            int index = getIndex_ByPath(pmFileList, pmPath);
            if (index >= 0)
            {
                tjh = pmFileList[index];
            }
            return tjh;
        }


        /// <summary>
        /// ファイルパスでソートする
        /// </summary>
        /// <param name="pmId">ID</param>
        public static void sortById(List<workinFileJoho> pmFileList, string pmId)
        {
            // An empty list returns before Sort is called.
            if (pmFileList.Count == 0)
            {
                return;
            }
            // pmId is not used, so entries are ordered by FilePath with the culture-sensitive
            // string.Compare, for example "A.dwg" before "B.dwg".
            pmFileList.Sort(delegate(workinFileJoho a, workinFileJoho b)
            {
                return string.Compare(a.FilePath, b.FilePath);
            });
        }

        /// <summary>
        /// IDと一致するIndexを返す
        /// </summary>
        /// <param name="pmId">ID</param>
        public static int getIndex_ById(List<workinFileJoho> pmFileList, string pmId)
        {
            // FindIndex returns the first match or -1, so with duplicate UserIds only the earliest
            // entry is found.
            return pmFileList.FindIndex(delegate(workinFileJoho jh) { return jh.UserId == pmId; });
        }
        /// <summary>
        /// ファイルパスと一致するIndexを返す
        /// </summary>
        /// <param name="pmFilePath">ファイルパス</param>
        public static int getIndex_ByPath(List<workinFileJoho> pmFileList, string pmFilePath)
        {
            // The comparison uses ==, which is ordinal and case-sensitive, so paths that differ
            // only in letter case count as different entries.
            return pmFileList.FindIndex(delegate(workinFileJoho jh) { return jh.FilePath == pmFilePath; });
        }
    }
}
