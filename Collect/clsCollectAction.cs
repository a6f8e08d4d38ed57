/*
 * Totals one employee's days from dataKinmu.getYuukyuDay between two dates across every entry of a
 * workinFileList that belongs to that employee. Each matching entry is loaded into its own
 * dataKinmu, and its days are added only if it read without error.
 */
#region List of used namespace

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;


using Common;
using Datas;

#endregion

namespace Collect
{
    class clsCollectAction
    {
        public static double getSyoukaDay(workinFileList WFile, string syainId, string syainNm,
            DateTime start, DateTime end)
        {
            dataKinmu kData = new dataKinmu();
            double sum = 0;

            for (int j = 0; j < WFile.FileList.Count; j++)
            {
                // An entry counts only when both UserId and UserName match, so a matching id with
                // a different name is skipped.
                if (syainId != WFile.FileList[j].UserId || syainNm != WFile.FileList[j].UserName) continue;

                string filePath = WFile.FileList[j].FilePath;

                // An empty path builds a dataKinmu without a file, and its ReadErrorFlg is still
                // checked below.
                if (filePath != "")
                {
                    kData = new dataKinmu(filePath);
                }
                else
                {
                    kData = new dataKinmu();
                }

                // Entries that failed to read add nothing, so with no readable match the result
                // stays 0.
                if (!kData.ReadErrorFlg)
                {
                    sum += kData.getYuukyuDay(start, end);
                }
            }

            return sum;
        }
    }
}
