/*
 * Lists charged outpatient records for a date range and upload filter, and sends each one not yet
 * uploaded to the upload service as a record of type 4301. DataRef runs the query into _dtMx and
 * rebuilds the grid. B诊疗上传_Click walks _dtMx row by row, builds visit info, diagnosis lists and
 * drug lines, and hands them to GjJxcClass.UpLoad, which also receives the yp_upload1 flag column.
 * _dtCfq must already exist from the Load handler, because each row's cf_cfqx text is parsed into
 * it before its drug lines are built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.Model;
using Almenix.UpLoad进销存上传;

using SkqEnum = ZnDatabaseConnection.Model.SkqEnum;
using SkqMess = SkqExtensions.SkqMess;
using SkqConvert = SkqExtensions.SkqConvert;
using MyProgressBar = SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar;
using ZnDatabaseConnection;
using ZnCommon;
using ZnCommon.ZnClass;
using ZnHisInterface;
using System.Data;
using C1.Win.C1FlexGrid;
using MySql = ZnCommon.ZnClass.MySql;
using ZnGeneral = ZnCommon.ZnClass.ZnGeneral;
using znproc.ClassCf;

namespace Almenix.UpLoad信息上传
{
    public partial class Frm门急诊诊疗记录 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Shared helper that runs the grid query; its result replaces _dtMx on every refresh.
        /// </summary>
        readonly RunSqlCommon _runsql = new RunSqlCommon();
        readonly BindingSource _bsMx = new BindingSource();
        /// <summary>
        /// Rows of the last query, one per prescription; the upload loop reads this table, not the
        /// grid, so a later sort or filter in the grid does not change what is sent.
        /// </summary>
        DataTable _dtMx;
        DataTable _dtCfq;//处方明细
        DataTable _dtFyb;
        /// <summary>
        /// Supplies the table shapes for _dtCfq and _dtFyb when the form loads.
        /// </summary>
        readonly Cfgl _cfgl=new Cfgl();
        /// <summary>
        /// 处方类别对应 国家编码
        /// </summary>
        readonly Dictionary<string, string> _dictRxTypeCode = new Dictionary<string, string>() { { "门诊西药", "1" }, { "门诊中药饮片", "2" }, { "急诊西药", "3" }, { "急诊中药饮片", "4" }, { "儿科西药", "5" }, { "儿科中药饮片", "6" }, { "麻、精一", "7" }, { "精二", "8" }, { "中药饮片", "9" }, { "中成药", "10" }, { "其它", "99" } };
        public Frm门急诊诊疗记录()
        {
            InitializeComponent();
        }

        private void Frm门急诊诊疗记录_Load(object sender, EventArgs e)
        {
            // Set before the first refresh because GetUploadWhere reads this combo box to build
            // the upload filter.
            comboBox1.Text = "未上传";
            // Created here so that StringToDataTable in the upload loop has a table to fill.
            _dtCfq = _cfgl.GetCfqNew();
            _dtFyb = _cfgl.GetFybNew();
            B刷新_Click(sender, e);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            DataRef(true);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="isTs">是否显示提示信息</param>
        void DataRef(bool isTs)
        {
            // Resets the grid and binding source before the new data source is attached.
            ZnCommon.ZnClass.MyC1GridClass.C1GridQueryCs(_bsMx, myC1FlexGrid1);
            var sqlwhere = ZnGeneral.GetQzrq(myDateTime101, "a.cf_cfrq", SkqEnum.DateTimeType.YMD);
            // Keeps only rows whose cf_lx is 中, 西, 检, 验 or 疗, whose cf_sjbs is true and whose
            // cf_shistd is false, in the date range on cf_cfrq.
            sqlwhere += $" and  (a.cf_lx='中' or a.cf_lx='西' or a.cf_lx='检' or a.cf_lx='验' or a.cf_lx='疗') and a.cf_sjbs={ZnCommon.ZnClass.MySql.SqlBit(true)} and a.cf_shistd={ZnCommon.ZnClass.MySql.SqlBit(false)} ";
            sqlwhere += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");//上传条件
            // a.id is aliased to ID so that the upload and the flag toggle can name the source row
            // by key.
            var fiels = MySql.GetFiels(new string[] { "cf_cfmxbx,a", "gj_js,b", "cf_blmz,c" }) + ",a.id as ID";
            // Left joins keep prescriptions that have no settlement row (matched on cf_cfh =
            // ipt_otp_no) or no case row (matched on jzh); their joined columns come back empty.
            var sqlstr = $" select {fiels} from cf_cfmxbx a " +
                         " left join gj_js b on a.cf_cfh = b.ipt_otp_no " +
                         " left join cf_blmz c on a.jzh = c.jzh " +
                         $" where {sqlwhere}";
            _dtMx = _runsql.GetDataTableSql(sqlstr, "cf_cfmxbx");
            _bsMx.DataSource = _dtMx;
            myC1FlexGrid1.DataSource = _bsMx;

            // Columns are set up again after every rebind, so each refresh shows the same layout.
            ZnCommon.ZnClass.MyC1GridClass.C1GridCs(myC1FlexGrid1);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, true, "YP_UPLOAD1", "上传", 40);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_CFH", "单据号", 110);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_XM", "姓名", 70);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_XB", "性别", 50);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_NL", "年龄", 50);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_DZ", "住址", 120);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_DH", "联系电话", 90);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_CBZD", "诊断信息", 150, "左");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_BDYS", "金额", 70, "右", "F2");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "MDTRT_ID", "就诊ID", 80);
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_YBJZ", "医保报销", 70, "右", "F2");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CF_YS", "医师", 70);
            myC1FlexGrid1.AllowEditing = false;
            // Stops any progress bar still showing, such as the one from a finished upload.
            MyProgressBar.Stop();
            if (isTs)
            {
                SkqMess.Message("查询成功!");
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Colors each row red or not, by comparing its YP_UPLOAD1 value with true.
            ZnCommon.ZnClass.MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, SkqEnum.Compare.EqualTo, "YP_UPLOAD1", Color.Red, true);
        }

        private void B诊疗上传_Click(object sender, EventArgs e)
        {
            // Guards against a click before any query or after a query that found nothing.
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }
            if (!SkqMess.MessageOKCancel("真的要批量上传吗？"))
            {
                return;
            }

            var myProg = new MyProgressBar("数据上传中...");
            int count = 0;
            // Held as decimal so that i / rowCount below is not integer division: row 5 of 20
            // gives 5 / 20 * 100 = 25, where ints would give 0.
            decimal rowCount = _dtMx.Rows.Count;

            for (var i = 0; i < rowCount; i++)
            {
                var row = _dtMx.Rows[i];
                // Rows already flagged are skipped without being counted, so a retry after a
                // stopped batch picks up where it left off.
                if (SkqConvert.ToBool(row["YP_UPLOAD1"])) continue;//已上传 跳出
                // Takes the part of insutype before the first dot: "310.0" becomes "310".
                var mdtrt_id= SkqConvert.ToStrTrim(row["insutype"]).Split('.')[0];
                // With no mdtrt_id on the row, the code is left empty whatever insutype holds.
                if (string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(row["mdtrt_id"])))
                {
                    mdtrt_id = "";
                }
                else
                {
                    // Maps by substring in this order: 310 gives 01, 380 gives 03, 390 gives 02,
                    // 391 gives 90, and anything else gives 99.
                    if (mdtrt_id.Contains("310"))
                    {
                        mdtrt_id = "01";
                    }
                    else if (mdtrt_id.Contains("380"))
                    {
                        mdtrt_id = "03";
                    }
                    else if (mdtrt_id.Contains("390"))
                    {
                        mdtrt_id = "02";
                    }
                    else if (mdtrt_id.Contains("391"))
                    {
                        mdtrt_id = "90";
                    }
                    else
                    {
                        mdtrt_id = "99";
                    }
                }
                // Item9 is "0" when cf_cfz contains 复 and "1" otherwise; Item12 carries the code
                // from the mapping above.
                var infoTuple = new { Item1 = SkqConvert.ToStrTrim(row["cf_cfh"]), Item2 = SkqConvert.ToStrTrim(row["mdtrt_id"]), Item3 = SkqConvert.ToStrTrim(row["psn_no"]), Item4 = "1", Item5 = "1", Item6 = "0", Item7 = "1", Item8 = "0", Item9 = SkqConvert.ToStrTrim(row["cf_cfz"]).Contains("复") ? "0" : "1", Item10 = "1", Item11 = SkqConvert.ToDateTimeString(row["cf_cfrq"]), Item12 = mdtrt_id, Item13 = "1" };//上传门诊信息用
                //门诊诊断，可以判断是否为空
                List<DiseinfoModel> diseinfo =
                    GuoJiaMzZyClass.GetMzDiseinfo(SkqConvert.ToStrTrim(row["cf_lx"]),
                        SkqConvert.ToStrTrim(row["cf_cbzd"]));
                // Without a diagnosis the row is not sent and stays unflagged; OK moves on to the
                // next row, Cancel ends the whole batch.
                if (diseinfo == null || diseinfo.Count == 0)
                {
                    if (SkqMess.MessageOKCancel($"【{row["CF_XM"]}】诊断为空，下一个继续上传吗？！")==false)
                        break;
                    continue;
                }
                var diseTupList = new List<object>();//拼接门诊诊断
                // Chief complaint and present history take the xl_ fields and fall back to the zl_
                // fields when those are blank; Item10 uses only the first diagnosis name.
                if (diseinfo.Count>0) 
                    diseTupList.Add(new { Item1 = SkqConvert.ToDateString(row["cf_cfrq"]), Item2 = string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(row["xl_zs"]))?SkqConvert.ToStrTrim(row["zl_zs"]):SkqConvert.ToStrTrim(row["xl_zs"]), Item3 = SkqConvert.ToDateTimeString(row["cf_cfrq"]), Item4 = "",
                        Item5 = string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(row["xl_xbs"])) ? SkqConvert.ToStrTrim(row["zl_xbs"]) : SkqConvert.ToStrTrim(row["xl_xbs"]), Item6 = SkqConvert.ToStrTrim(row["xl_ywgms"]), Item7 = "", Item8 = "", Item9 = "", Item10 = diseinfo[0].diag_name, Item11 = "", Item12 = SkqConvert.ToStrTrim(row["xl_zlyj"]), Item13 = IybPublic.GetKsbm(SkqConvert.ToStrTrim(row["cf_ks"])), Item14 = SkqConvert.ToStrTrim(row["cf_ks"]), Item15 = "1" });
                var diseModList = new List<object>();//其他诊断表,包括中医诊断
                // One entry for each diagnosis returned, carrying its type, main flag, code and
                // name.
                foreach (DiseinfoModel tip in diseinfo)
                {
                    diseModList.Add(new { Item1 = tip.diag_type,
                        Item2 = tip.maindiag_flag, Item3 = tip.diag_code, Item4 = tip.diag_name, Item5 = "", Item6 = "", Item7 = "", Item8 = "", Item9 = "1" });
                }

                // Parses this row's cf_cfqx text into _dtCfq, whose rows become the drug lines
                // built below.
                ZnGeneral.StringToDataTable(row["cf_cfqx"], ref _dtCfq, true);
                //处方药品类别，处方笺类别
                var cflbdm = "99";
                // Full category names are looked up in _dictRxTypeCode; a value not in the
                // dictionary keeps 99 unless it is 西 (1) or 中 (2).
                if (_dictRxTypeCode.ContainsKey(SkqConvert.ToStrTrim(row["cf_lb"])))
                {
                    cflbdm = _dictRxTypeCode[SkqConvert.ToStrTrim(row["cf_lb"])];
                }
                else
                {
                    if (SkqConvert.ToStrTrim(row["cf_lb"])=="西") {
                        cflbdm = "1";
                    } else if (SkqConvert.ToStrTrim(row["cf_lb"]) == "中")
                    {
                        cflbdm = "2";
                    }
                }
               
                var pjzllbdm = "31";//默认为门诊
                var cflb = "其他";
                // For 西, 中, 检, 验 and 疗 the code set here replaces the one chosen above, so 西 ends
                // as 11 with name 西药; any other cf_lb keeps its earlier code and the name 其他.
                if (SkqConvert.ToStrTrim(row["cf_lb"])=="西")
                {
                    cflbdm = "11";
                    cflb = "西药";
                }
                else if (SkqConvert.ToStrTrim(row["cf_lb"]) == "中")
                {
                    cflbdm = "13";
                    cflb = "中药饮片";
                }
                else if (SkqConvert.ToStrTrim(row["cf_lb"]) == "检")
                {
                    cflbdm = "23";
                    cflb = "检查";
                }
                else if (SkqConvert.ToStrTrim(row["cf_lb"]) == "验")
                {
                    cflbdm = "22";
                    cflb = "检验";
                }
                else if (SkqConvert.ToStrTrim(row["cf_lb"]) == "疗")
                {
                    cflbdm = "21";
                    cflb = "治疗";
                }
                var druglist = new List<object>();
                foreach (DataRow model in _dtCfq.Rows)
                {
                    var yplxbm = "";
                    var yplxmc = "";
                    var cfxh = SkqConvert.ToStrTrim(model["lx"]);
                    // 中药, 中草药 and 中药饮片 map to 3 and 中成药 maps to 2; any other lx leaves both drug
                    // type fields empty.
                    if (cfxh=="中药"|| cfxh == "中草药" || cfxh == "中药饮片")
                    {
                        yplxbm = "3";
                        yplxmc = "中药饮片";
                    } else if (cfxh == "中成药")
                    {
                        yplxbm = "2";
                        yplxmc = "中成药";
                    }
                    // Item24 is the start date plus xy_ts days, so a prescription with xy_ts 7
                    // gets an end date seven days after cf_cfrq; Item13 and Item20 turn the dosage
                    // form and route text into codes through GetYbDictBm.
                    druglist.Add(new
                    {
                        Item1 = SkqConvert.ToStrTrim(row["cf_cfh"]), Item2 = SkqConvert.ToDateTimeString(row["cf_cfrq"]), 
                        Item3 = cflbdm, Item4 = pjzllbdm, Item5 = cflb,
                        Item6 = SkqConvert.ToStrTrim(model["xmbm"]), Item7 = SkqConvert.ToStrTrim(model["xy_ym"]), Item8 = yplxmc, Item9 = yplxbm, Item10 = "", Item11 = "",
                        Item12 = "", Item13 = MyYbPublic.GetYbDictBm("drug_dosform", SkqConvert.ToStrTrim(model["xy_jx"]), ""),
                        Item14 = SkqConvert.ToStrTrim(model["xy_jx"]), Item15 = SkqConvert.ToStrTrim(model["xy_gg"]), 
                        Item16 = SkqConvert.ToStrTrim(model["zy_cs"]), Item17 = SkqConvert.ToStrTrim(model["xy_zjl"]), 
                        Item18 = SkqConvert.ToStrTrim(model["xy_djl"]), Item19 = SkqConvert.ToStrTrim(model["xy_dw"]), 
                        Item20 = MyYbPublic.GetYbDictBm("drug_medc_way_code", SkqConvert.ToStrTrim(model["zy_lx"]), ""), 
                        Item21 = SkqConvert.ToStrTrim(model["zy_lx"]), Item22 = SkqConvert.ToBool(model["xy_xd"]) ? "1" : "0", 
                        Item23 = SkqConvert.ToDateTimeString(row["cf_cfrq"]), 
                        Item24 = SkqConvert.ToDateTimeString(SkqConvert.ToDateTime(row["cf_cfrq"]).AddDays(SkqConvert.ToInt(model["xy_ts"]))), 
                        Item25 = SkqConvert.ToStrTrim(model["xy_ts"]), Item26 = "1", Item27 = "0", Item28 = "", Item29 = "", Item30 = "", Item31 = "0", Item32 = "1"
                    });
                }


                // Sends the four parts as one record of type 4301 and passes the table, the row ID
                // and the flag column yp_upload1 with it; count is passed by ref and its final
                // value is the total the message reports.
                var isOk = GjJxcClass.UpLoad("4301",
                    new { Item1 = infoTuple, Item2 = diseTupList, Item3 = diseModList, Item4 = druglist },
                    "cf_cfmxbx", row["ID"], $"{row["CF_CFH"]}——{row["CF_XM"]}", "yp_upload1", ref count);
                // A failed upload stops the batch, and the rows after it are not tried.
                if (!isOk)
                {
                    break;
                }
                myProg.PtValue((int)((i / rowCount) * 100));
            }
            // Forced to 100 because the last value set in the loop is below 100, and a break can
            // leave it lower still.
            myProg.PtValue(100);
            SkqMess.Message($"上传记录: {count} 条成功!");
            // Requeries so that rows flagged during this batch show their new state, and this
            // refresh also shows its own message.
            B刷新_Click(sender,e);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            SkqMess.Message("1、上传门诊已收费记录。\r\n2、先测试上传，无问题后再正式上传。");
        }

        private void B修改为已上传_Click(object sender, EventArgs e)
        {
            // The current row comes from the binding source, so it follows the grid selection.
            var drv = _bsMx.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
             // Passes the opposite of the row's current flag, so one click turns uploaded into not
             // uploaded or back again.
             GjJxcClass.EditLoadBs("cf_cfmxbx", SkqConvert.ToInt(drv["ID"]), true, !SkqConvert.ToBool(drv["yp_upload1"]), "yp_upload1");
             // Refreshes without the message so that the grid shows the changed flag and color.
             DataRef(false);
        }
    }
}
