using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 作業中ファイルリスト（system\WFile.wkb に保存）
    /// </summary>
    [Serializable()]
    public class workinFileList
    {
        public List<workinFileJoho> FileList = new List<workinFileJoho>();
    }

    /// <summary>
    /// 作業中ファイル情報（社員ごとの勤務ファイル）
    /// </summary>
    [Serializable()]
    public class workinFileJoho
    {
        public string Company;      // 会社
        public string FilePath;     // ファイルパス
        public string UserId;       // 社員ID
        public string Busyo;        // 部署
        public string UserName;     // 社員名
        public string FileName;     // ファイル名
    }
}
