/*
 * Shows stock rows from YP_KCXXB in a read-only grid and sends them one at a time through a
 * delegate supplied by the caller. A query loads the rows into _dtMain, and GridRef binds that
 * table to the grid through _bsMain. The combo filter is then reapplied to _bsMain. Uploading
 * walks _dtMain and passes each row not yet marked REID=1 to the delegate. When the delegate
 * succeeds, the row is marked both in the database and in memory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;
using ZnCommon.ZnClass;

namespace Almenix.Jxc
{
    public partial class FrmJxc商品库存信息 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Per-row upload action passed in by the creator of the form; its bool result decides
        /// whether the row gets marked as uploaded.
        /// </summary>
        private readonly RunMethod _runMethod; //上传委托

        public FrmJxc商品库存信息(RunMethod runMethod)
        {
            _runMethod = runMethod;
            InitializeComponent();
        }

        private void FrmJxc商品库存信息_Load(object sender, EventArgs e)
        {
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            // Runs the query handler directly so the grid is filled as soon as the form opens,
            // using the first combo item.
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        //dtMain基本表数据
        private DataTable _dtMain;

        private readonly BindingSource _bsMain = new BindingSource();

        /// <summary>
        /// 获取数据
        /// </summary>
        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);

            var strWhere = $"(YP_SY is null or YP_SY={MySql.SqlBit(false)}) and YP_KC>0";
            // Loads only rows whose YP_SY is null or false and whose YP_KC is above zero, newest
            // id first.
            _dtMain = MySql.GetDataTable("*", "YP_KCXXB", strWhere, "id desc");

            GridRef();
            // GridRef has just replaced the binding source's data, so the combo filter is applied
            // again to the new table.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!", 1);
        }


        /// <summary>
        /// 刷新表格
        /// </summary>
        private void GridRef()
        {
            // Each query replaces the whole table behind _bsMain, and the columns are rebuilt
            // after it.
            _bsMain.DataSource = _dtMain;

            MyC1GridClass.C1GridCs(myC1FlexGrid1);

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中");

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_XMBM", "编码", 70);

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_MC", "名称", 200);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_GG", "规格", 120);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_DWX", "单位", 50, "中");

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_KC", "库存数据", 90, "右", "F1");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_JJ", "进价", 70, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_SJX", "售价", 70, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_PH", "批号", 100);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_SCDW", "生产单位", 160);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_YF", "药房", 80);


            myC1FlexGrid1.AllowEditing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            JxcClass.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMain.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前无上传记录！");
                return;
            }

            //询问是否更新
            if (!ZnGeneral.JbMess("真的要上传吗？", "yesno")) return;

            var myProgressBar = new MyProgressBar();
            //进度条
            decimal all = _dtMain.Rows.Count;
            var nowNum = 0;


            var isSuccess = false;
            var allSuccess = true;
            // Every row loaded into _dtMain goes to the delegate, whatever the combo filter shows,
            // except rows already flagged REID=1.
            foreach (DataRow dr in _dtMain.Rows)
            {
                if (ZnGeneral.GetValueInt(dr["REID"]) == 1) continue;
                isSuccess = _runMethod(dr);
                // A single failure turns the final message into failure, but the loop still tries
                // the remaining rows.
                allSuccess &= isSuccess;

                if (isSuccess)
                {
                    
                    _runsql.RunMysql($"Update YP_KCXXB set REID=1 where id={dr["ID"]}");
                    // Keeps the in-memory row in step with the database, so a second click skips
                    // this row.
                    dr["REID"] = 1;
                }
                nowNum += 1;
                // all is decimal, so the division does not truncate: 3 of 8 rows gives 0.375 × 100
                // = 37.
                myProgressBar.PtValue((int)(nowNum / all * 100));
            }

            // Skipped REID=1 rows never advance nowNum, so the bar may stop short of 100 inside
            // the loop; this call sets it to 100.
            myProgressBar.PtValue(100);
            ZnGeneral.JbMess(allSuccess ? "上传完成！" : "上传失败！");
            //重新刷新表格
            _bsMain.EndEdit();
        }
        public delegate bool RunMethod(DataRow drMx); //声明引用函数
    }
}
