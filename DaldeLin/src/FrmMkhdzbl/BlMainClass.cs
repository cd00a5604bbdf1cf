/*
 * Loads patient record summary rows and binds them to one grid, then binds a list of records to a
 * second grid. GetTree picks the query from the admission number and the mode flag, returns the
 * result through the ref parameter and passes it on to GridRef. GridRef resets and fills the first
 * grid, then calls GridMx, which picks the second grid's columns from whichever columns the record
 * table holds.
 */
using System;
using System.Data;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using System.Windows.Forms;
using DaldeLin.FrmYn;
using SkqExtensions;
using ZnDatabaseConnection;
using TxTextControl;
using System.Data.OleDb;
using znproc.ClassZy;
using znproc;
using ZnHisInterface;

namespace DaldeLin.FrmMkhdzbl
{
    public class BlMainClass
    {
        public static void GetTree(string zyh, string _strRcb, string ks
            , MyC1FlexGrid myC1FlexGrid1, MyC1FlexGrid myC1FlexGrid2
            , BindingSource bsBlfzxx, DataTable dtTbbl, BindingSource bsTbbl, ref DataTable dtBlfzxx)
        {
            // With no admission number, mode "R" loads the department's rows; any other mode gets
            // an empty table. Otherwise rows are filtered by XX_ZYH, with single quotes doubled so
            // the number stays inside the literal.
            if (string.IsNullOrEmpty(zyh))
            {
                if (_strRcb == "R")
                {
                    dtBlfzxx = MyZyClass.GetBlFzxxb(ks);
                }
                else
                {
                    // The condition 1=2 is never true, so this returns the table's columns with no
                    // rows.
                    dtBlfzxx = MyZyClass.DtTbblfzxx1ZyFzxx("1=2");
                }
            }
            else
                dtBlfzxx = MyZyClass.DtTbblfzxx1ZyFzxx(string.Format("XX_ZYH='{0}'", zyh.Replace("'", "''")));

            // The table gets this name whichever of the three queries produced it.
            dtBlfzxx.TableName = "tb_blfzxx1";

            GridRef(myC1FlexGrid1, myC1FlexGrid2, dtBlfzxx, bsBlfzxx, dtTbbl, bsTbbl);
        }
        public static void GridRef(MyC1FlexGrid myC1FlexGrid1, MyC1FlexGrid myC1FlexGrid2, DataTable dtBlfzxx, BindingSource bsBlfzxx, DataTable dtTbbl, BindingSource bsTbbl)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            MyZyClass.SetC1GridBlfzxx(myC1FlexGrid1, dtBlfzxx, ref bsBlfzxx);

            GridMx(myC1FlexGrid2, dtTbbl, bsTbbl);
        }

        private static void GridMx(MyC1FlexGrid myC1FlexGrid2, DataTable dtTbbl, BindingSource bsTbbl)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid2);
            bsTbbl.DataSource = dtTbbl;
            bsTbbl.Sort = "XH";
            // One table shape has XH and MBMC and the other has BM and MC; the presence of MBMC
            // picks which pair becomes the grid columns.
            if (dtTbbl.Columns.Contains("MBMC"))
            {
                MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, bsTbbl, false, "XH", "序号", 40, "中", "");

                MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, bsTbbl, false, "MBMC", "病历名称", 10, "左", "");
            }
            else
            {
                MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, bsTbbl, false, "BM", "编码", 40, "中", "");

                MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, bsTbbl, false, "MC", "病历名称", 10, "左", "");
            }
            // The grid is read-only, and its last column stretches to fill the remaining width.
            myC1FlexGrid2.AllowEditing = false;
            myC1FlexGrid2.ExtendLastCol = true;

        }
    }
}
