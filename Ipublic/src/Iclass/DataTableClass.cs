/*
 * Reads a tab-separated text file into a DataTable of string columns, using the first line as
 * column names and each later line as a row, while driving a progress bar. A missing file shows a
 * message and yields null instead of a table.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace Ipublic.Iclass
{
    public class DataTableClass
    {

        /// <summary>
        /// 将txt文件转化为Datatable
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static DataTable TxtToDataTable(string filePath)
        {
            if (!File.Exists(filePath))
            {
                SkqMess.Message(filePath + "\r\n文件不正在！");
                return null;

            }
            //读取数据库文本，文本转换成DataTable
            DataTable dt = new DataTable();//新建一个Datagridview表格
            SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar pg = new MyProgressBar();
            // The whole file is read at once with the system default encoding, so files saved in
            // another encoding decode wrongly; an empty file gives a table with no columns.
            string[] strarr = File.ReadAllLines(filePath, System.Text.Encoding.Default);

            decimal xx = 0;
            int count = strarr.Length;
            for (int i = 0; i < count; i++)
            {

                string[] fields = strarr[i].Split('\t');
                if (i == 0)
                {
                    for (int j = 0; j < fields.Length; j++)
                    {
                        // Header names are trimmed, so two names that differ only by surrounding
                        // spaces collide and Columns.Add throws.
                        dt.Columns.Add(fields[j].Trim(), typeof(string));
                    }
                }
                else
                {
                    //创建行，并赋值
                    DataRow dr = dt.NewRow();
                    // Fields map to columns by position: a line with more fields than the header
                    // throws, and one with fewer leaves its trailing columns unset.
                    for (int jj = 0; jj < fields.Length; jj++)
                    {
                        dr[jj] = fields[jj].Trim();
                    }
                    dt.Rows.Add(dr);
                }
                pg.PtValue((int)(xx / count * 100));

            }
            // Forces the bar to its end once every line is loaded.
            pg.PtValue(100);
            return dt;

        }
    }
}
