/*
 * Uploads HIS records one category at a time and shows what has been uploaded. On load, a summary
 * table gets one row per upload category and is bound to the left grid. Clicking a summary row
 * loads that category's FJ_YLFWSJSC records for the picked date into the right grid. The upload
 * button walks a fixed list of categories: GetScDt selects the rows to send, and IscPublic passes
 * each row to the category's scMethod and writes the count and failure status back into the shared
 * _dtzb. Because _dtmxb is replaced on every query, SetMxGrid must run again to rebind it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;
using ZnCommon.PublicClass;
using ZnHisInterface;
using ZnybIybIxdaFen.Ylfwsjsc;
using ZnCommon.ZnClass.MZservice;

namespace ZnybIybIxdaFen
{
    public partial class MedicalServiceUploadForm : Form
    {
        //调用条件调入公共方法Datarunsql 调用都传入此对象
        private readonly RunSqlCommon _runsql = new RunSqlCommon();

        //调用上传方法传入对象
        private readonly DataTable _dtzb = new DataTable();
        //调用上传方法传入对象，需要设置主键
        private readonly BindingSource _bszb = new BindingSource();
        //调用上传方法传入对象
        private DataTable _dtmxb = new DataTable();
        //调用上传方法传入对象，需要设置主键
        private readonly BindingSource _bsmxb = new BindingSource();
        public MedicalServiceUploadForm()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Now;
            //以下多语句块公共调用不用修改
            _dtzb.Columns.Add("LB", typeof(string));
            _dtzb.Columns.Add("类别", typeof(string));
            _dtzb.Columns.Add("单数", typeof(int));
            _dtzb.Columns.Add("状态", typeof(string));
            foreach (ModelLb m in Iylfwsjsc._modellb)
            {
                // Categories whose name contains 作废 or 明细 get no summary row, so they cannot be
                // passed to IscPublic, which needs that row.
                if ((m.name.IndexOf("作废") != -1) || m.name.IndexOf("明细") != -1)
                    continue;
                // Each row starts with a count of 0 and an empty status until an upload fills them
                // in.
                _dtzb.Rows.Add(new object[] { m.lb, m.name, 0, "" });
            }
            _bszb.DataSource = _dtzb;

            //设置表格属性调用公共方法不修改
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
           MyC1GridClass.ReadGridSet(myC1FlexGrid1);
           
            myC1FlexGrid1.ExtendLastCol = true;
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bszb, false, "类别", "类别", 100, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bszb, false, "单数", "单数", 50, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bszb, false, "状态", "状态", 10, "左", "");
            // The condition 1=2 matches nothing, so this returns an empty table that still has the
            // FJ_YLFWSJSC columns for the detail grid to bind to.
            _dtmxb = GetFJ_YLFWSJSC("1=2");
            SetMxGrid();
        }

        /// <summary>
        /// Binds the current _dtmxb to the detail grid through _bsmxb and adds its four columns, so
        /// it has to run after every replacement of _dtmxb.
        /// </summary>
        private void SetMxGrid() //设置明细表格格式
        {
           MyC1GridClass.ReadGridSet(myC1FlexGrid2);
            
            _bsmxb.DataSource = _dtmxb;
            myC1FlexGrid2.ExtendLastCol = true;
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsmxb, false, "HISID", "ID", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsmxb, false, "HISDJH", "单据号", 120, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsmxb, false, "PID", "医保ID", 180, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsmxb, false, "YBID", "医保结算ID", 20, "中", "");
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void myC1FlexGrid1_MouseClick(object sender, MouseEventArgs e) //行选事件
        {
           MyC1GridClass.C1GridCs(myC1FlexGrid2);
            // Returns when no summary row is selected, and the detail grid keeps its last
            // contents.
            DataRow dr =ZnGeneral.GetBsSelDr(_bszb, true);
            if (dr == null) return;
            // The date picker is used only here, as the ScRq filter in B10 format; uploads use the
            // current date instead.
            string where = String.Format("LB='{0}' AND ScRq='{1}'", dr["LB"], ZnGeneral.GetDateTimeToString(dateTimePicker1.Value, ZnGeneral.EmZh.B10));
            _dtmxb = GetFJ_YLFWSJSC(where);
            SetMxGrid();
        }

        /// <summary>
        /// The where text is passed through as given, so callers build it with quoted values.
        /// </summary>
        private DataTable GetFJ_YLFWSJSC(string where) //GetFJ_YLFWSJSC
        {
            return MySql.GetDataTable("*", "FJ_YLFWSJSC", where);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // This help text is the only place the conditions for a correct upload are shown to
            // the user.
            sb.AppendLine("1.上传时间仅用作查询。");
            sb.AppendLine("2.门诊诊断调入形如:A00.101|埃尔托霍乱。");
            sb.AppendLine("3.HIS费用名编码设置与接口中“7.60-发票项目”一致。");
            sb.AppendLine("4.药品类别设置为“西药”、“中成药”、“中草药”。");
            ZnGeneral.JbMess(sb.ToString());
        }

        /// <summary>
        /// 以下方法根据需要调用
        /// </summary>
        /// <param name="ilbenum"></param>
        /// <param name="dtsc"></param>
        private void GetScDt(Iylfwsjsc.IlbEnum ilbenum, out DataTable dtsc) //获取上传表
        {
            //获取上传表
            string lb = ((int)ilbenum).ToString();
            // Finds the table for the category and passes it to the full overload with ID as the
            // key column and no extra condition.
            ModelLb m = Iylfwsjsc._modellb.Find(modellb => modellb.lb == lb);
            string sql = String.Format("SELECT * FROM {0} WHERE 1=1 ", m.tablename);
            GetScDt(ilbenum, sql, "ID", "", out dtsc);
        }

        /// <summary>
        /// Builds the query for one category: the caller's condition plus either a date floor or an
        /// ID floor, chosen by what has already been uploaded.
        /// </summary>
        private void GetScDt(Iylfwsjsc.IlbEnum ilbenum, string sql, string idfielname, string where, out DataTable dtsc) //获取上传表
        {
            // Only the base SQL is upper-cased; the extra condition is added later, so its
            // literals keep their case.
            sql = sql.ToUpper();
            string lb = ((int)ilbenum).ToString();
            ModelLb m = Iylfwsjsc._modellb.Find(modellb => modellb.lb == lb);
            // Midnight today is used as the date floor when the category has no HISID recorded
            // yet.
            DateTime toDaysDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            //获取已上传HISID最大值
            int hisidsc = _runsql.GetDataBaseValue<int>(String.Format("SELECT MAX(HISID) FROM FJ_YLFWSJSC WHERE Lb='{0}'", lb), null);
            //获取上传表
            where = where.Trim();
            // Example: where "A.CF_CBZD <> ''" and a max HISID of 120 give " AND A.CF_CBZD <> ''
            // AND A.ID>120".
            if (!String.IsNullOrEmpty(where))
                where = " AND " + where;
            // A result of 0 leads to the date filter on the category's queryrq field instead of
            // the ID filter.
            if (hisidsc == 0)
                where += String.Format(" AND {0}>={1}", m.queryrq, MySql.SqlDateTime(toDaysDateTime));//上传时间
            else
                where += String.Format(" AND {0}>{1}", idfielname, hisidsc);
            // The ID floor only picks up rows with IDs above the largest one recorded, so rows
            // that get lower IDs later are not selected.
            dtsc = _runsql.GetDataTableSql(String.Format("{0} {1}", sql, where), "bakname"); //本次上传HISID严格小于已上传HISID,新增数据会乱序,通过界面查询修补
        }

        private bool IsTodaySc(Iylfwsjsc.IlbEnum ilbenum) //IsTodaySc
        {
            DataTable dtsc = _runsql.GetDataTableSql(String.Format("SELECT TOP 1 ID FROM FJ_YLFWSJSC WHERE LB='{0}' AND SCRQ='{1}'", (int)ilbenum, ZnGeneral.GetDateTimeToString(DateTime.Now, ZnGeneral.EmZh.B10)), "FJ_YLFWSJSC");
            // Returns true when the category has no FJ_YLFWSJSC record dated today, meaning it
            // still needs uploading today.
            return dtsc.Rows.Count == 0;
        }

        //内部上传过程
        public void IscPublic(Iylfwsjsc.IlbEnum ilbenum, DataTable dtsc)
        {
            MyProgressBar x = new MyProgressBar();
            string lb = ((int)ilbenum).ToString();
            ModelLb m = Iylfwsjsc._modellb.Find(modellb => modellb.lb == lb);
            decimal zh;
            zh = 0;
            int dtscRowsCount = dtsc.Rows.Count;
            int failed = 0;
            // The category's summary row is found by its LB code, and its count is set before any
            // row is sent.
            DataRow[] bws = _dtzb.Select(String.Format("LB='{0}'", (int)ilbenum));
            bws[0]["单数"] = dtscRowsCount;
            foreach (DataRow dr in dtsc.Rows)
            {
                try
                {
                    // A failed row is counted and the loop moves on, so one bad record does not
                    // stop the rest.
                    m.scMethod(dr);
                }
                catch (Exception)
                {
                    failed++;
                }
                zh++;
                // zh is decimal, so the division keeps its fraction: after 3 of 8 rows, 3/8*100 =
                // 37.5, which becomes 37.
                x.PtValue((int)(zh / dtscRowsCount * 100));
            }
            // The status shows OK！ only when no row threw; otherwise it shows the number of
            // failures, for example 失败2条.
            bws[0]["状态"] = failed == 0 ? "OK！" : String.Format("失败{0}条", failed);
            x.PtValue(100);
        }

        private void B上传作废_Click(object sender, EventArgs e)
        {
            // Returns without cancelling when no detail row is selected; otherwise the selected
            // row goes to JkCancel.
            DataRow dr = ZnGeneral.GetBsSelDr(_bsmxb, true); //获取选定记录 
            if (dr == null)
                return;
            Iylfwsjsc.JkCancel(dr);
        }

        /// <summary>
        /// Uploads the categories in a fixed order, and each GetScDt call reads that category's own
        /// upload progress.
        /// </summary>
        private void B开始上传_Click(object sender, EventArgs e)
        {

            //上传HIS门诊挂号表
            B开始上传.Enabled = false;
            DataTable dt;
            GetScDt(Iylfwsjsc.IlbEnum.JkMzGh, out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkMzGh, dt);

            //上传医生排班表
            if (IsTodaySc(Iylfwsjsc.IlbEnum.JkMzYspb))
            {
                // The doctor schedule is sent at most once a day: doctors with MZYS set, only when
                // no schedule record is dated today.
                dt = MySql.GetDataTable("*", "YY_DWRYB", String.Format("MZYS={0}", MySql.SqlBit(true)));
                IscPublic(Iylfwsjsc.IlbEnum.JkMzYspb, dt);
            }
            string field = MySql.GetFiels("CF_CFMXBX,A", "CF_BLMZ,B");
            // Both tables have an ID column, so the two are also selected under the aliases CFID
            // and BLID to keep them apart.
            field = field + ",A.ID AS CFID,B.ID AS BLID";
            string sql = String.Format("SELECT {0} FROM CF_CFMXBX A LEFT JOIN CF_BLMZ B ON A.CF_CFH=B.CF_CFH WHERE A.CF_FKFS= '医保' ", field);

            // The key column is written as A.ID because the join would make a bare ID ambiguous.
            GetScDt(Iylfwsjsc.IlbEnum.JkMzJzj, sql, "A.ID"/*需要用表名起别名*/, "", out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkMzJzj, dt);

            //有诊断信息
            GetScDt(Iylfwsjsc.IlbEnum.JkMzZdxx, sql, "A.ID", "A.CF_CBZD <> ''", out dt);
            // The same prescription and medical record join is reused here, narrowed to rows that
            // have a diagnosis.
            IscPublic(Iylfwsjsc.IlbEnum.JkMzZdxx, dt);

            //中西药的处方才上传
            GetScDt(Iylfwsjsc.IlbEnum.JkMzCf, sql, "A.ID", "(A.CF_LX='中' OR A.CF_LX='西' OR A.CF_LX='前')", out dt);
            // Only prescription types 中, 西 and 前 are sent in this category.
            IscPublic(Iylfwsjsc.IlbEnum.JkMzCf, dt);

            //HIS0720
            GetScDt(Iylfwsjsc.IlbEnum.JkMzFyjs, sql, "A.ID", "", out dt);
            IscPublic( Iylfwsjsc.IlbEnum.JkMzFyjs, dt);

            //个人档案信息
            GetScDt(Iylfwsjsc.IlbEnum.JkMzGrdaxx, out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkMzGrdaxx, dt);

            //HIS0730
            GetScDt(Iylfwsjsc.IlbEnum.JkYkyfYfrkd, out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkYkyfYfrkd, dt);

            //HIS0740
            GetScDt(Iylfwsjsc.IlbEnum.JkYkyfYfypckd, out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkYkyfYfypckd, dt);

            //HIS1101
            GetScDt(Iylfwsjsc.IlbEnum.JkMzFyzb, sql, "A.ID", "", out dt);
            IscPublic(Iylfwsjsc.IlbEnum.JkMzFyzb, dt);

            //HIS1102
            GetScDt(Iylfwsjsc.IlbEnum.JkYjywYjywzb, sql, "A.ID", "(A.CF_LX='验' OR A.CF_LX='检' OR A.CF_LX='疗')", out dt);
            // The medical technology category takes prescription types 验, 检 and 疗.
            IscPublic(Iylfwsjsc.IlbEnum.JkYjywYjywzb, dt);

            // This message appears even when some rows failed; failures show only in the summary
            // grid's 状态 column.
            ZnGeneral.JbMess("上传成功!");
            B开始上传.Enabled = true;
        }
    }
}
