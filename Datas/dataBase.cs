/*
 * Holds the serializable base settings: a closing day that starts at 31 and a licence company text
 * that starts empty; dataSettei loads and saves it as a binary file.
 */
using System;
using Common;
using System.Windows.Forms;

namespace Datas
{
    //===========================
    // 基本設定　締め日データ
    //===========================
    [Serializable()] // Serializable属性を付加
    public class dataBase
    {
        public int Sime;        // 締め日
        public string LicenceCompany;       // ライセンス企業入力

        public dataBase()
        {


            // 締め日初期値
            Sime = 31;

            // ライセンス企業入力
            LicenceCompany = "";
        }
    }   
}
