/*
 * Lets the user pick an inpatient by admission date range and ward, browse that patient's stored
 * medical records, preview one in the word editor, and copy one or all of them to another patient
 * chosen by the caller. Before importing, the caller sets _drFzxx (the target patient row) and
 * _runDtTbbl (the table that receives the copies). The query button loads the patients, rebuilds
 * both grids, then calls the patient-selection handler. That handler refills the record table for
 * whichever patient is current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using DaldeLin.FrmBl;
using DaldeLin.Properties;
using znproc.ClassZy;
using znproc.MyClass;

namespace DaldeLin.Frm查询
{
    public partial class Frm调用病历 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        //接收病历附属信息接收数据
        public DataTable _runDtTbbl { get; set; }
        //运行附属信息数据
        public DataRow _drFzxx { get; set; }
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly MyCommon _mycommon = new MyCommon();

        //病历附属信息
        private DataTable _dtBlfzxx;
        /// <summary>
        /// Within one query this table keeps the same instance: the selection handler clears and
        /// refills its rows instead of replacing it, so _bsTbbl and the second grid stay bound to
        /// it.
        /// </summary>
        private DataTable _dtTbbl;
        //当前病历名
        private string _strWrodFiel;

        readonly BindingSource _bsBlfzxx = new BindingSource(), _bsTbbl = new BindingSource();

        public Frm调用病历()
        {
            InitializeComponent();
            myTxWord1.Visible = false;
        }

        private void FrmBlMain_Load(object sender, EventArgs e)
        {
            _strWrodFiel = Application.StartupPath + @"\temp\ZnDzblDoc.doc";
            MyZyClass.SetKsCombo("z", comboBox2);
            // Runs the query once on load so both grids are filled with the date control's default
            // range.
            B开始查询_Click(sender, e);
        }

        //Grid初始化
        private void GridZb()
        {
            // Each query supplies a new patient table, so the binding source is repointed here
            // before the columns are added.
            _bsBlfzxx.DataSource = _dtBlfzxx;
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsBlfzxx, false, "XX_XM", "姓名", 50);
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsBlfzxx, false, "XX_XB", "性别", 30);
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsBlfzxx, false, "XX_ZYH", "住院号", 55);
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsBlfzxx, false, "XX_CWH", "床位号", 50);
            myC1FlexGrid1.AllowEditing = false;
        }

        //Grid初始化
        private void GridMx()
        {
            // The condition 1=2 matches no rows, so this returns only the TB_BL columns, giving an
            // empty table with the same schema that selected records are later copied into.
            _dtTbbl = ZnCommon.ZnClass.MySql.GetDataTable("*", "TB_BL", "1=2");
            _bsTbbl.DataSource = _dtTbbl;
            _bsTbbl.Sort = @"XH";
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsTbbl, false, "XH", "序号", 40);
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsTbbl, false, "MBMC", "病历名称", 145, "左");
            myC1FlexGrid2.AllowEditing = false;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmBlMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        #region 病历查询

        private void myC1FlexGrid1_Click(object sender, EventArgs e)
        {
            var drzbs = _bsBlfzxx.Current as DataRowView;
            // _dtTbbl is still null before the first GridMx call, so selection events raised while
            // the patient grid is first bound do nothing.
            if (_dtTbbl != null)
            {
                _dtTbbl.Rows.Clear();
                if (drzbs != null)
                {
                    DataTable dtMx = ZnCommon.ZnClass.MySql.GetDataTable("*", "TB_BL",
                        $"zy_zyh='{drzbs["upid"].ToStr().Replace("'", "''")}'",
                        "ID");
                    // Copying by ItemArray depends on dtMx and _dtTbbl having the same column
                    // order; both come from a select * on TB_BL.
                    for (int i = 0; i < dtMx.Rows.Count; i++)
                    {
                        _dtTbbl.Rows.Add(dtMx.Rows[i].ItemArray);
                    }
                }
                _bsTbbl.EndEdit();
                TxtFzinfo(drzbs);
            }
            // Any preview from the previously selected record is hidden whenever the patient
            // selection changes.
            myTxWord1.Visible = false;
        }

        private void TxtFzinfo(DataRowView drBlfzxx)
        {
            Tts.Text = @"";
            if (drBlfzxx != null)
            {
                Tts.Text = @"住院号：" + drBlfzxx["xx_zyh"].ToStrTrim() + @"　姓名：" + drBlfzxx["xx_xm"].ToStrTrim() +
                           @"　性别：" + drBlfzxx["xx_xb"].ToStrTrim() + @"　年龄：" + drBlfzxx["xx_nl"].ToStrTrim() +
                           @"　入院科别：" + drBlfzxx["xx_rykb"].ToStrTrim() + @"　病室：" +
                           drBlfzxx["xx_rybs"].ToStrTrim() + @"　床号：" + drBlfzxx["xx_cwh"].ToStrTrim() + @"　";
                DateTime dRyrq;
                // If the date cannot be parsed, dRyrq stays DateTime.MinValue and the header shows
                // 0001-01-01.
                DateTime.TryParse(drBlfzxx["xx_ryrq"].ToStr(), out dRyrq);
                Tts.Text += @"入院日期：" + dRyrq.ToString("yyyy-MM-dd") + @"　";
                Tts.Text += @"入院诊断：" + drBlfzxx["xx_mjzzd"].ToStrTrim();
            }
        }

        //病历详细
        private void myC1FlexGrid2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var drBl = _bsTbbl.Current as DataRowView;
                var drFz = _bsBlfzxx.Current as DataRowView;
                myTxWord1.Visible = false;
                if (drBl != null && drFz != null)
                {
                    TxtFzinfo(drFz);
                    // Renders the record's stored content into the editor using the patient row
                    // for header data; any exception is swallowed and leaves the editor hidden.
                    MyBlClass.LocaWord(myTxWord1, drBl.Row, drFz.Row, "B", false);
                    myTxWord1.Visible = true;
                }
            }
            catch { /*忽略错误*/}
        }
        #endregion

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Filters the patient binding source on name, pinyin and wubi codes, bed, admission
            // number, diagnosis, doctor, department and ward.
            _mycommon.BsQuery(textBox1.Text, new[] { "xx_xm", "xx_pym", "xx_wbm", "xx_cwh", "xx_zyh", "xx_mjzzd", "xx_mzys",
            "xx_rykb", "xx_rybs" }, _bsBlfzxx, true);
        }

        private void myButtonRzz1_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged with an empty filter, which shows all patients
            // again before moving to the first row.
            textBox1.Text = @"";
            _bsBlfzxx.MoveFirst();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            myC1FlexGrid1.DataSource = null;
            myC1FlexGrid2.DataSource = null;
            myC1FlexGrid1.Cols.Count = 1;
            myC1FlexGrid2.Cols.Count = 1;
            // Builds the admission-date range condition on xx_ryrq from the date control.
            string str = myDateTime191.GetQzrq("xx_ryrq");
            if (!string.IsNullOrEmpty(comboBox2.Text) && comboBox2.Text != "所有")
            {
                // Single quotes are doubled for the SQL literal, so a ward typed as A'B is sent as
                // 'A''B'.
                str += $" and xx_rybs='{comboBox2.Text.Replace("'", "''")}'";
            }
            _dtBlfzxx = ZnCommon.ZnClass.MySql.GetDataTable("*", "tb_blfzxx1", str, "ID DESC");
            GridZb();
            GridMx();
            // Loads the records of the patient that is current after binding; the patient grid is
            // sorted by ID descending, so this is the newest row.
            myC1FlexGrid1_Click(new object(), new EventArgs());
        }

        private void B调入单条病历_Click(object sender, EventArgs e)
        {
            var drOld = _bsTbbl.Current as DataRowView;
            if (drOld == null)
            {
                SkqExtensions.SkqMess.Message("选择病历后继续！");
                return;
            }
            var drFz = _bsBlfzxx.Current as DataRowView;
            if (drFz == null)
            {
                SkqExtensions.SkqMess.Message("请选择患者后继续！");
                return;
            }
            AddBl(drOld.Row);
            SkqExtensions.SkqMess.Message("病历添加成功", 1);
            Close();
        }

        private void AddBl(DataRow drOld)
        {
            // Copies only when the caller has set _drFzxx; otherwise the method returns without
            // inserting anything.
            if (_drFzxx != null)
            {
                _runDtTbbl.TableName = "TB_BL";
                DataRow drAdd = _runDtTbbl.NewRow();
                // The copy is reassigned to the target patient through its upid, while the name,
                // content bytes and sequence number come from the source record.
                drAdd["zy_zyh"] = _drFzxx["upid"].ToStrTrim();
                drAdd["mbmc"] = drOld["mbmc"].ToStr();
                drAdd["mblr"] = drOld["mblr"].ToBytes();
                drAdd["XH"] = drOld["XH"].ToInt();
                drAdd["glfzxx"] = 0;
                drAdd["gltbxxb"] = 0;
                // RunDataAdd inserts the row and returns its id, which is stored before the row
                // joins the caller's table.
                drAdd["id"] = _runsqlcommon.RunDataAdd(drAdd);
                _runDtTbbl.Rows.Add(drAdd);
            }
        }

        private void B调入所有病历_Click(object sender, EventArgs e)
        {
            // Walks the underlying table in the order it was loaded (by ID), not in the XH order
            // shown in the grid, and copies every record of the current patient.
            foreach (DataRow dr in _dtTbbl.Rows)
            {
                AddBl(dr);
            }
            SkqExtensions.SkqMess.Message("病历添加成功", 1);
            Close();
        }
    }
}
