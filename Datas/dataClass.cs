/*
 * Holds one user's attendance record as a single serializable object: company and user fields,
 * four typed datasets for work, project, rest and substitute-workday rows, the pattern name used
 * by automatic setup, and two name lists.
 */
using System;
using System.Collections.Generic;



namespace Datas
{
    //★★★跡地に勤務データを保存したりします。
    //★★★ユーザ情報、設定情報、マスタ情報は別に持つ
    [Serializable()]
    public class dataClass
    {
        //会社名
        public string Company;

        //ユーザ情報
        public string UserId;
        public string UserName;
        public string Busyo;

        //勤務実績情報
        public dsWork Work;   //勤務情報
        public dsProj Proj;   //プロジェクト情報
        public dsRest Rest;   //日次休憩情報
        public dsChange Change; //振替出勤情報

        //自動設定で使うパターン名
        public string PatternName;

        //プロジェクト名と工程名のリスト
        public List<string> PjNmList;
        public List<string> KouteiList;

        //方法：コンストラクタ
        public dataClass()
        {
            Company = "";

            UserId = "";
            UserName = "";
            Busyo = "";

            // The constructor creates all four datasets, but instances loaded or copied by
            // dataKinmu can still have a null Rest or Change, which dataKinmu checks for.
            Work = new dsWork();
            Proj = new dsProj();
            Rest = new dsRest();
            Change = new dsChange();

            PatternName = "サンプルカレンダ";

            PjNmList = new List<string>();
            KouteiList = new List<string>();
        }
    }
}
