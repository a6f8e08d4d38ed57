/*
 * Holds licence details in public fields. Strings start empty, mask starts true, syoriCount starts
 * at 1 and ReadErrorFlg starts false. Unset DateTime fields hold DateTime.MinValue.
 */
using System;

namespace Common
{
    public class licenceJH
    {
        public bool ReadErrorFlg = false;
        public string orderno = "";
        public string company = "";
        public string siten = "";
        public string busyo = "";
        public string name = "";
        public string address = "";
        public bool mask = true;
        public DateTime maskDate;
        public int syoriCount = 1;
        public DateTime startDate;
        public DateTime endDate;
        public string installCount = "";
    }
}
