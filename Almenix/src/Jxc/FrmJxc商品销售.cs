/*
 * Lists records from CF_CFMXBX for the chosen date range in a read-only grid and passes each
 * record's detail rows from CF_CFQZX to a caller-supplied delegate. Loading the form picks the
 * first filter item and runs the query. The query reloads _dtMain, rebuilds the grid columns bound
 * through _bsMain, and reapplies the combo filter. The upload handler walks _dtMain and sets
 * REID=1, both in the database and in the in-memory row, for records whose detail rows the
 * delegate accepted.
 */
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using Almenix.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using MyDataConnection = ZnCommon.MyDataConnection;

namespace Almenix.Jxc
{
    public partial class FrmJxc商品销售 : DockContent
    {
        private readonly RunSqlCommon _runsql = new RunSqlCommon();

        /// <summary>
        /// The delegate is stored before InitializeComponent, so it is already set when any handler
        /// runs.
        /// </summary>
        public FrmJxc商品销售(RunMethod runMethod)
        {
            _runMethod = runMethod;
            InitializeComponent();
        }

        /// <summary>
        /// Called once per detail row, with the header row from CF_CFMXBX and one detail row from
        /// CF_CFQZX; a false return stops work on that record.
        /// </summary>
        public delegate bool RunMethod(DataRow drMain, DataRow drMx);

        private readonly RunMethod _runMethod;
        private readonly BindingSource _bsMain = new BindingSource();
        private DataTable _dtMain;
        #region -  F  O  R  M  -

        private void FrmJxc商品销售_Load(object sender, EventArgs e)
        {
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            // Runs the query as soon as the form opens, so _dtMain is filled before the upload
            // button can be used.
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Excludes rows whose CF_SHISTD equals the SQL bit value for true.
            var keys = String.Format(" and CF_SHISTD<>{0} ", MyDataConnection.MySql.SqlBit(true));
            // The date condition on CF_CFRQ comes from myDateTime101's range, and the newest id is
            // listed first.
            _dtMain = MyDataConnection.MySql.GetDataTable("*", "CF_CFMXBX", ZnGeneral.GetQzrq(myDateTime101, "CF_CFRQ", true) + keys, "id desc");
            GridRef();
            // The binding source was just given a new table, so the combo filter is applied again.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!", 1);
        }
        #endregion

        #region   方    法

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            // REID is bound at width 0, so it is in the grid but not visible.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_CFH", "处方号", 120, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_CFZ", "类别", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_XM", "姓名", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_XB", "性别", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_NL", "年龄", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_BDYS", "本单应收", 70, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_DZ", "地址", 120, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_KS", "科室", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_YS", "医师", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CF_CFRQ", "处方时间", 120, "左", "");
            myC1FlexGrid1.AllowEditing = false;
        }
        #endregion

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            JxcClass.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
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
            if (!ZnGeneral.JbMess("真的要上传吗？", "yesno")) return;
            var myp = new MyProgressBar();
            var ltotal = _dtMain.Rows.Count;
            var lindex = 0;
            var success= false;
            var failed = false;
            foreach (DataRow dr in _dtMain.Rows)
            {
                // Records already marked 1 are skipped and do not advance lindex.
                if (ZnGeneral.GetValueInt(dr["REID"]) == 1) continue;
                var cfh = ZnGeneral.GetValueString(dr["CF_CFH"]);
                // Single quotes in the number are doubled so it stays inside the SQL string
                // literal.
                var dsMx = _runsql.GetDataTableSql(String.Format("select * from CF_CFQZX where CF_CFH='{0}'", (cfh ?? "").Replace("'", "''")), "CF_CFQZX");
                foreach (DataRow drMx in dsMx.Rows)
                {
                    success = _runMethod(dr, drMx);
                    // Stops at the first rejected detail row, and that record is left unmarked.
                    if (!success) break;
                }
                if (success)
                {
                    _runsql.RunMysql(string.Format("Update CF_CFMXBX set REID=1 where id={0}", dr["ID"]));
                    dr["REID"] = 1;
                }
                else failed = true;
                lindex++;
                // Progress is lindex out of all rows, so skipped rows keep it below 100. For
                // example, 3 of 8 gives 37.5, which is cast to 37.
                myp.PtValue((int)((decimal)lindex / ltotal * 100));
            }
            // Forces the bar to 100 even when some rows were skipped.
            myp.PtValue(100);
            ZnGeneral.JbMess(failed ? "上传失败！" : "上传完成！");
            _bsMain.EndEdit();
        }
    }
}
