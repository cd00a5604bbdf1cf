/*
 * Shows two lists in a docked window. The first tab holds departments, fetched with interface call
 * 5101. The second holds practitioners, fetched with one 5102 call per practitioner type and
 * merged. Each refresh maps the returned feedetail records into a DataTable whose columns take
 * Chinese captions from a field-name dictionary, rewrites some cells into display form, and binds
 * the table to its grid through a BindingSource. The success flags let the buttons show a success
 * message only after a good fetch. Add and edit open a modal edit dialog, and delete sends call
 * 3403 for the current row; each then reloads the department list.
 */
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnHisInterface.YbSeting;
using System.Runtime.CompilerServices;
using ZnCommon.C1Grid;

namespace Almenix.UpLoad信息上传
{
    /// <summary>
    /// 科室医生管理查看窗体
    /// </summary>
    public partial class Frm科室医生管理Brow : DockContent
    {
        private MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新科室数据;
        private System.Windows.Forms.ToolStripButton B新增科室;
        private System.Windows.Forms.ToolStripButton B修改科室;
        private System.Windows.Forms.ToolStripButton B删除科室;
        private System.Windows.Forms.TabPage tabPage2;
        private MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton B获取医执人员;
        /// <summary>
        /// The department grid is bound through this source, so its Current row is the grid's
        /// selected row that the edit and delete handlers read; _bsYs plays the same role for the
        /// practitioner grid.
        /// </summary>
        private readonly BindingSource _bsKs = new BindingSource();
        private readonly BindingSource _bsYs = new BindingSource();
        /// <summary>
        /// Holds the result of the last 5101 call; _ysOk is false when any of the four 5102 calls
        /// in the last refresh failed.
        /// </summary>
        private bool _ksOk;
        private bool _ysOk;
        public Frm科室医生管理Brow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only departments load on open; the practitioner tab stays empty until its button is
        /// pressed.
        /// </summary>
        private void Frm科室医生管理_Load(object sender, EventArgs e)
        {
            DataRefreshKs();
        }

        /// <summary>
        /// 科室数据刷新
        /// </summary>
        private void DataRefreshKs()
        {
            this.myC1FlexGrid1.C1GridQueryCs();

            DataTable dt = null;
            object data = null;
            // The input payload with the token and SM2 sign type is built only for the 成都市医保
            // interface type; for any other type, data stays null and 5101 is sent without input.
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.成都市医保)
            {
                var input数据 = new InData("5101", "", InterfaceMethod._sign_no, null)
                {
                    cainfo = AlmenixPublic._apiToken,
                    signtype = ZnHisInterface.Enum.SigntypeEnums.SM2.ToStr(),
                };
                data = new
                {
                    input = input数据
                };
            }
            var flag = InterfaceMethod._runBase(new RunInModel("5101", "", InterfaceMethod._sign_no, data, null), out object result, out string errMess);
            // A failed call has shown its error already (errMess is only the message id).
            _ksOk = flag;
            if (flag)
            {
                var model = AlmenixPublic.ObjectToModel<I5101Model>(flag, result);
                if (model != null)
                {
                    /*
                     *医保科列类型=caty   ,医院科室编码=hosp_dept_codg   ,医院科室名称 =hosp_dept_name   ,科室负责人姓名  =dept_resper_name   ,科室负责人电话=dept_resper_tel
                     *科室医疗服务范围=dept_med_serv_scp  ,科室成立日期=dept_estbdat  ,批准床位数量=aprv_bed_cnt  , 医保认可床位数=hi_crtf_bed_cnt,统筹区编号=poolarea_no
                     *医师人数=dr_psncnt   ,药师人数=phar_psncnt  ,护士人数=nurs_psncnt  ,技师人数=tecn_psncnt,简介=itro,备注=memo,
                     * begntime=开始时间,endtime=结束时间
                     */
                    Dictionary<string, string> dict = new Dictionary<string, string>
                    {
                        { "caty", "医保科室编码" },
                        { "hosp_dept_codg", "医院科室编码" },
                        { "hosp_dept_name", "医院科室名称" },
                        { "dept_resper_name", "科室负责人姓名" },
                        { "dept_resper_tel", "科室负责人电话" },
                        { "dept_med_serv_scp", "科室医疗服务范围" },
                        { "dept_estbdat", "科室成立日期" },
                        { "aprv_bed_cnt", "批准床位数量" },
                        { "hi_crtf_bed_cnt", "医保认可床位数" },
                        { "poolarea_no", "统筹区编号" },
                        { "dr_psncnt", "医师人数" },
                        { "phar_psncnt", "药师人数" },
                        { "nurs_psncnt", "护士人数" },
                        { "tecn_psncnt", "技师人数" },
                        { "itro", "简介" },
                        { "memo", "备注" },
                        { "begntime", "开始时间" },
                        { "endtime", "结束时间" },
                    };
                    // Column names become the dictionary values, and the loop below and
                    // B删除科室_Click read cells by those Chinese names, so changing a value here
                    // breaks those lookups.
                    dt = model.feedetail.ToSkqDataTable(dict);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The lookup uses the trimmed code, and a match appends the dictionary
                        // text. For example, code "A01" with entry "X" becomes "A01.X"; codes not
                        // in _ksDict stay as returned.
                        if (MyYbPublic._ksDict.ContainsKey(dr["医保科室编码"].ToStrTrim()))
                        {
                            dr["医保科室编码"] = dr["医保科室编码"]?.ToString() + "." + MyYbPublic._ksDict[dr["医保科室编码"].ToStrTrim()];
                        }
                        // Only the founding date and start time are reformatted; 结束时间 keeps the
                        // raw returned text.
                        dr["科室成立日期"] = MyYbPublic.ConvertStringToDateTime(dr["科室成立日期"].ToStr()).ToDateTimeString();
                        dr["开始时间"] = MyYbPublic.ConvertStringToDateTime(dr["开始时间"].ToStr()).ToDateTimeString();
                    }
                }
            }
            // If the call failed or gave no model, dt is still null, so binding it empties the
            // grid instead of leaving stale rows.
            _bsKs.DataSource = dt;
            this.myC1FlexGrid1.C1GridCs(_bsKs);
        }

        /// <summary>
        /// 医执人员数据刷新
        /// </summary>
        private void DataRefreshYs()
        {
            this.myC1FlexGrid2.C1GridQueryCs();

            DataTable dt = null;
            // Keys are the enum values rendered as numbers by the "D" format; each key is sent as
            // prac_psn_type, and its value is used later as the display label.
            Dictionary<string, string> dictFl = new Dictionary<string, string>
                {
                    {ZnHisInterface.Enum.Prac_psn_typeEnums.医师.ToString("D"),"医师"},
                    {ZnHisInterface.Enum.Prac_psn_typeEnums.护士.ToString("D"),"护士"},
                    {ZnHisInterface.Enum.Prac_psn_typeEnums.药师.ToString("D"),"药师"},
                    {ZnHisInterface.Enum.Prac_psn_typeEnums.医技人员.ToString("D"),"医技人员"},
                };
            // Starts true, and any single failed call clears it; results from the calls that did
            // succeed are still merged and shown.
            _ysOk = true;
            foreach (var v in dictFl)
            {
                var flag = InterfaceMethod._runBase(new RunInModel("5102", "", InterfaceMethod._sign_no, new
                {
                    input = new
                    {
                        prac_psn_type = v.Key,
                    }
                }), out object result, out string errMess);
                if (!flag)
                {
                    _ysOk = false;
                }
                if (flag)
                {
                    var model = AlmenixPublic.ObjectToModel<I5102Model>(flag, result);
                    if (model != null)
                    {
                        var mx = new Dictionary<string, string>
                        {
                            {"psn_cert_type","人员证件类型"},
                            {"certno","证件号码"},
                            {"prac_psn_no","执业人员自编号"},
                            {"prac_psn_code","执业人员代码"},
                            {"prac_psn_name","执业人员姓名"},
                            {"prac_psn_type","执业人员分类"},
                            {"prac_psn_cert","执业人员资格证书编码"},
                            {"prac_cert_no","执业证书编号"},
                            {"hi_dr_flag","医保医师标志"},
                            {"begntime","开始时间"},
                            {"endtime","结束时间"},
                            {"chg_rea","变更原因"},
                        };
                        // The first successful result creates the table, and each later type's
                        // rows are appended into that same table by DtToDt.
                        if (dt == null)
                        {
                            dt = model.feedetail.ToSkqDataTable(mx);
                        }
                        else
                        {
                            MySql.DtToDt(model.feedetail.ToSkqDataTable(mx), ref dt, false);
                        }
                    }
                }
            }
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Turns a type key k into "k.label", using the dictionary's label for that
                    // type. The indexer needs each row's type to be one of the four keys; any
                    // other value raises KeyNotFoundException.
                    dr["执业人员分类"] = dr["执业人员分类"]?.ToString() + "." + dictFl[dr["执业人员分类"].ToStrTrim()];
                }
            }
            _bsYs.DataSource = dt;
            this.myC1FlexGrid2.C1GridCs(_bsYs);
        }

        /// <summary>
        /// 医师数据重新获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B获取医执人员_Click(object sender, EventArgs e)
        {
            DataRefreshYs();
            // The message appears only when all four per-type calls succeeded.
            if (_ysOk) ("数据获取成功！").Message(1);
        }

        /// <summary>
        /// 刷新科室数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B刷新科室数据_Click(object sender, EventArgs e)
        {
            DataRefreshKs();
            if (_ksOk) ("数据获取成功！").Message(1);
        }

        private void B新增科室_Click(object sender, EventArgs e)
        {
            // A null row tells the dialog to create a new department. The list reloads after the
            // dialog closes, whatever the user did in it.
            Frm科室医生管理Edit frm = new Frm科室医生管理Edit(null,MyYbPublic._ksDict);
            frm.ShowDialog();
            frm.Dispose();
            DataRefreshKs();
        }

        /// <summary>
        /// 修改科室数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B修改科室_Click(object sender, EventArgs e)
        {
            // Current is null when nothing is bound or the table has no rows, so the check stops
            // the dialog from opening without a record.
            DataRowView rowView = _bsKs.Current as DataRowView;
            if (rowView == null)
            {
                ("请选择记录后继续！").Message();
                return;
            }
            Frm科室医生管理Edit frm = new Frm科室医生管理Edit(rowView, MyYbPublic._ksDict);
            frm.ShowDialog();
            frm.Dispose();
            DataRefreshKs();
        }

        /// <summary>
        /// 科室数据删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B删除科室_Click(object sender, EventArgs e)
        {
            DataRowView rowView = _bsKs.Current as DataRowView;
            if (rowView == null)
            {
                ("请选择记录后继续！").Message();
                return;
            }
            // The start time is parsed back from the display string written by DataRefreshKs, and
            // the code and name are sent trimmed.
            var model = new
            {
                hosp_dept_codg = rowView["医院科室编码"].ToStrTrim(),
                hosp_dept_name = rowView["医院科室名称"].ToStrTrim(),
                begntime = MyYbPublic.ConvertStringToDateTime(rowView["开始时间"].ToStrTrim()),
            };
            // Unlike the 5101 and 5102 queries, which pass an empty string, this call passes
            // IybPublic._jgBm as its second argument.
            var flag = InterfaceMethod._runBase(new RunInModel("3403",IybPublic._jgBm, InterfaceMethod._sign_no, new { input = model }), out object result, out string errMess);
            if (flag)
            {
                ("科室信息撤销成功").Message();
            }
            // Reloads whether or not the deletion succeeded; only success shows a message here.
            DataRefreshKs();
        }
    }
}
