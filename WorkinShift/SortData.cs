using System;
using System.Collections.Generic;
using System.Drawing;

namespace WorkinShift
{
    //排序
    public class SortData
    {
        /// <summary>
        /// Parallel to sortNoList: the sort number for serialNoList[i] is sortNoList[i], so both
        /// lists must stay the same length and order.
        /// </summary>
        public List<string> serialNoList;
        public List<int> sortNoList;
        public SortData()
        {
            serialNoList = new List<string>();
            sortNoList = new List<int>();
        }

        public int getSortNo(string serialNo)
        {
            // Only the first matching serial counts; a missing one gives -1, and the indexer below
            // then throws ArgumentOutOfRangeException.
            int i = serialNoList.IndexOf(serialNo);
            return sortNoList[i];
        }
    }
    //完成品钉料预估字体处理
    public class cellPaintJh
    {
        public Color BackColor;
        public Color ForeColor;

        public double SVle;  //差值的左边界 x
        public double EVle;  //差值的右边界 y

        public cellPaintJh()
        {
            BackColor = Color.White;  //表格的内部背景
            ForeColor = Color.Black;  //表格中字体的颜色

            // Both bounds start at zero.
            SVle = 0;
            EVle = 0;
        }
    }
}
