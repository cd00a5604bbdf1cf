/*
 * Lists stock-receipt documents from YP_RKMAIN for the chosen date range and passes each document
 * that has not yet been uploaded, one detail line at a time, to a delegate supplied by the caller.
 * On load, the form selects the first status entry and runs the query. Each query replaces
 * _dtMain, rebinds the grid through _bsMain, and reapplies the combo box's status filter. Upload
 * walks _dtMain directly. A document counts as uploaded, and is flagged REID=1 in both the
 * database and its row, when the delegate's last result for it is true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;

namespace Almenix.Jxc
{
    public partial class FrmJxc商品采购 : DockContent
    {
        /// <summary>
        /// Receives the header row and one detail row. Returning false stops the remaining lines of
        /// that document and counts it as failed.
        /// </summary>
        public delegate bool RunMethod(DataRow drMain, DataRow drMx);

        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        private readonly FrmJxc商品采购.RunMethod _runMethod;
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Replaced on every query. Upload iterates its Rows directly, so rows hidden by the combo
        /// filter are still visited.
        /// </summary>
        private DataTable _dtMain;

        public FrmJxc商品采购(RunMethod runMethod)
        {
            _runMethod = runMethod;
            this.InitializeComponent();
        }

        private void FrmJxc商品采购_Load(object sender, System.EventArgs e)
        {
            // Selecting the first entry gives the status filter, applied after the query, a
            // defined starting value.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender,e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Excludes rows whose ISDEL equals the database's representation of true.
            string strSqlWhere = string.Format(" and ISDEL<>{0} ", MySql.SqlBit(true));

            _dtMain = MySql.GetDataTable("*", "YP_RKMAIN",
                ZnGeneral.GetQzrq(myDateTime101, "rz_rkrq", true) + strSqlWhere, "id desc");
            GridRef();
            // The filter has to be reapplied because GridRef has just rebound the binding source
            // to a new table.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!",1);
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            // The upload flag gets width 0, so it stays in the grid binding without taking visible
            // space.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1,_bsMain, false, "REID", "上传", 0, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1,_bsMain, false, "RZ_RKDH", "单据号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1,_bsMain, false, "RZ_RKFS", "入库方式", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_CKMC", "入库药房", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_JE", "入库金额", 70, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_ZDR", "制单人", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_RKRQ", "入库日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_YSR", "验收人", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RZ_YSRQ", "验收日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid( myC1FlexGrid1, _bsMain, false, "RZ_GHS", "供应商", 200, "左", "");
            myC1FlexGrid1.AllowEditing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            JxcClass.Combox_SelectedIndexChanged(comboBox1,_bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1,e,_bsMain);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Counts every queried row, including ones already uploaded.
            if (_dtMain.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前无上传记录！");
                return;
            }
            
            if (!ZnGeneral.JbMess("真的要上传吗？","yesno"))
                return;

            MyProgressBar mp = new MyProgressBar();
            // Decimal keeps the fraction in i/totalRowsNum: 3 of 8 gives 0.375, times 100 is 37.5,
            // cast to 37%.
            decimal totalRowsNum = _dtMain.Rows.Count;
            int i = 0;
            bool bl = false;
            int failed = 0;
            foreach (DataRow drMain in _dtMain.Rows)
            {
                // Already-uploaded documents are skipped without advancing i.
                if (ZnGeneral.GetValueInt(drMain["REID"]) == 1)
                    continue;
                string strRzRkdh = ZnGeneral.GetValueString(drMain["RZ_RKDH"]);
                // Backslashes and single quotes are doubled before the document number is embedded
                // in the SQL string literal.
                DataTable dt = _runsql.GetDataTableSql(string.Format("select * from YP_RKSCHEDULE where RZ_RKDH='{0}'", strRzRkdh.Replace("\\", "\\\\").Replace("'", "''")), "YP_RKSCHEDULE");
                foreach (DataRow drRkmx in dt.Rows)
                {
                    bl = _runMethod(drMain, drRkmx);
                    if (!bl)
                        break;
                }

                if (bl)
                {
                    // The database is updated first, then the in-memory row, so the grid shows the
                    // new status without a requery.
                    _runsql.RunMysql(string.Format("Update YP_RKMAIN set REID=1 where id={0}",drMain["ID"]));
                    drMain["REID"] = 1;
                }
                else
                {
                    failed++;
                }

                i++;
                mp.PtValue((int)(i/totalRowsNum*100));
            }
            // Forced to 100 because skipped rows never advanced the counter.
            mp.PtValue(100);
            ZnGeneral.JbMess(failed == 0 ? "上传完成！" : "上传失败！");
            // Commits any pending edit on the current bound row after the REID values have
            // changed.
            _bsMain.EndEdit();
        }
    }
}
