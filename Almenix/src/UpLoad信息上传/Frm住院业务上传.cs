/*
 * Finds discharged inpatient record rows in tb_blfzxx1 by discharge date and upload flag, shows
 * them in the grid, and sends the selected patient's data through InterfaceMethod.AlmeNixUpload.
 * B刷新_Click fills _dt and rebinds _bs, and every other action reads the chosen row from
 * _bs.Current through GetMain, so a refresh and a selection must come first. Get病案首页 turns one row
 * into a nested object of header fields, discharge diagnoses and surgeries, sent as "4401".
 * UpLoadZyCfq loads that stay's order details and sends them as "4402". The UPLOAD flag is set in
 * the grid row and the table only after both calls succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Almenix.MyClass;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnHisInterface;
using WeifenLuo.WinFormsUI.Docking;
using SkqExtensions;

namespace Almenix.UpLoad信息上传
{
    public partial class Frm住院业务上传 : DockContent
    {
        /// <summary> 
        /// 数据访问层
        /// </summary>
        readonly private RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary> 
        /// 病案首页数据集
        /// </summary>
        private DataTable _dt = new DataTable();
        /// <summary>
        /// 绑定源
        /// </summary>
        readonly private BindingSource _bs = new BindingSource();

        /// <summary>
        /// Maps each order category code to its category name for UpLoadZyCfq. The search there
        /// walks these entries and stops at the first name found inside the detail's lx text, so
        /// the whole name must appear: lx "中草药" does not match "中药饮片,中草药" and ends up as code "31".
        /// </summary>
        Dictionary<string, string> dictyzxmfl =new Dictionary<string, string>() { { "11", "西药" }, { "28", "输血" }, { "12", "中成药" }, { "29", "输氧" }, { "13", "中药饮片,中草药" }, { "31", "其他" }, { "21", "治疗" }, { "32", "转科" }, { "22", "检验" }, { "33", "术后" }, { "23", "检查" }, { "34", "出院" }, { "24", "手术" }, { "35", "转院" }, { "25", "麻醉" }, { "36", "死亡" }, { "26", "护理" }, { "37", "产后" }, { "27", "膳食" } };

        /// <summary>
        /// Sets the defaults for the first query, replacing the designer's values.
        /// </summary>
        public Frm住院业务上传()
        {
            InitializeComponent();
            // Cup is a DropDownList, so this text selects the existing "未上传" item and the first
            // refresh shows only records not yet uploaded.
            this.Cup.Text = "未上传";
            // The date range runs from one month before now up to now.
            myDateTime101.dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            myDateTime101.dateTimePicker2.Value = DateTime.Now;
        }

        private void Frm住院业务上传_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 查询数据
        /// </summary>
        private void B刷新_Click(object sender, EventArgs e)
        {
            //先初始化表格
            MyC1GridClass.C1GridQueryCs(_bs, myC1FlexGrid1);
            // The WHERE text starts with the date condition that ZnGeneral.GetQzrq builds from
            // myDateTime101 for bl1.xx_cyrq; every later filter is appended with a leading " and".
            string sql = ZnGeneral.GetQzrq(myDateTime101, "bl1.xx_cyrq", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.DateTime);
            // Only rows with ybbs of at least 1 and a non-null xx_zyh are kept; xx_zyh is the key
            // that every join and both uploads use.
            sql += " and bl1.ybbs>=1 and bl1.xx_zyh is not null ";
            // "未上传" also matches a NULL UPLOAD, "已上传" needs exactly 1, and "全部" adds no upload
            // filter.
            if (this.Cup.Text == "未上传")
            {
                sql += " AND (bl1.UPLOAD=0 OR bl1.UPLOAD IS NULL) ";
            }
            else if (this.Cup.Text == "已上传")
            {
                sql += " AND bl1.UPLOAD=1 ";
            }
            // The select list starts with fzxx.id as fzxx_id, followed by what MySql.GetFiels
            // builds from the four table/alias pairs; Get病案首页 and UpLoadZyCfq read their columns
            // from this result by name.
            string cols = "fzxx.id as fzxx_id," + MySql.GetFiels("tb_blfzxx1,bl1", "tb_blfzxx2,bl2", "tb_blfzxx3,bl3", "GZ_YBMAIN,yb");
            string sql6 = "SELECT " + cols;
            // All joins are left joins on xx_zyh, so each tb_blfzxx1 row stays even without
            // matches; a joined table with several rows for one xx_zyh repeats that row.
            sql6 += " from tb_blfzxx1 bl1 left join tb_blfzxx2 bl2 on bl1.xx_zyh=bl2.upid ";
            sql6 += " left join tb_blfzxx3 bl3 on bl1.xx_zyh=bl3.upid ";
            sql6 += " left join GZ_YBMAIN yb on bl1.xx_zyh=yb.zy_zyh ";
            sql6 += " left join zy_fzxxb fzxx on bl1.xx_zyh=fzxx.zy_zyh ";
            sql6 += " where " + sql;
            sql6 += " order by bl1.xx_zyh";
            // Each refresh swaps in a new DataTable and rebinds _bs, so any current row taken
            // before this no longer belongs to the grid.
            _dt = _runsql.GetDataTableSql(sql6, "tb_blfzxx1");
            _bs.DataSource = _dt;
            myC1FlexGrid1.DataSource = _bs;
            //设置表格格式
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            //设置字段
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, true, "UPLOAD", "上传", 1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_ZYH", "住院(门诊)号", 110, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_CWH", "床位号", 70, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_XM", "姓名", 70, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_XB", "性别", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_NL", "年龄", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_SFZ", "身份证号", 150, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_XZZ", "现住址", 150);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_YLZH", "个人编号", 90, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_CYRQ", "出院时间", 135, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "PRM_AKA130", "支付类别", 60, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "XX_MZYS", "医生", 70, "中");
            // AutoSizeCols runs after the columns are added, so the widths given above are then
            // refitted to the content.
            myC1FlexGrid1.AutoSizeCols();
            // The message appears whenever the query returns, including when no rows match.
            SkqMess.Message("查询成功！");
        }

        /// <summary>
        /// 获取当前选择行，是否已上传并提示
        /// </summary>
        /// <param name="drMain"></param>
        /// <returns></returns>
        private bool GetMain(out DataRow drMain)
        {
            // drMain stays null whenever false is returned, so callers must stop on false.
            drMain = null;
            // The current row comes from the binding source, which follows the grid's selection.
            var dr = this._bs.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return false;
            }

            // A row already marked uploaded is not blocked: the user confirms with OK to resend
            // it, and Cancel stops the action.
            if (SkqConvert.ToInt(dr["UPLOAD"]) == 1)
            {
                if (!SkqMess.MessageOKCancel(dr["XX_XM"] + "已上传，仍要继续上传吗？")) return false;
            }
            drMain = dr.Row;
            return true;
        }

        /// <summary>
        /// 病案首页信息上传
        /// </summary>
        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Order matters: selection check, then "4401" with the front page, then "4402" with
            // order details, then the flag; a failure at any step returns and leaves UPLOAD
            // unchanged.
            DataRow drMain;
            if (!this.GetMain(out drMain)) return;
            // If "4401" succeeds but "4402" fails, the row stays unflagged, so a retry sends
            // "4401" again.
            if (!InterfaceMethod.AlmeNixUpload("4401", "", Get病案首页(drMain))) return;
            if (!UpLoadZyCfq(drMain)) return;
            // Writing to the bound row lets the grid, which reads UPLOAD through _bs, show the new
            // state without a refresh.
            drMain["UPLOAD"] = 1;
            // The table row is flagged only when both 4401 and 4402 have succeeded. Single
            // quotes are doubled so the number stays one SQL literal.
            _runsql.ExecuteNonQuery($"update tb_blfzxx1 set UPLOAD=1 where xx_zyh='{SkqConvert.ToStr(drMain["xx_zyh"]).Replace("'", "''")}'");
            // This message appears only after the database update call has run.
            SkqMess.Message("上传完成！");
        }

        /// <summary>
        /// 获取病案首页
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private object Get病案首页(DataRow dr)
        {
            //本次住院医疗机构内部住院记录号
            string zyId = IybPublic._yyBm + "-" + dr["xx_zyh"];
            // Many fields hold several values separated by tabs. Split always returns at least one
            // element, so index 0 can be read without a length check, while later indexes are
            // guarded below and fall back to "0" or "".
            string[] zd = SkqConvert.ToStr(dr["xx_sszdmc"]).Split('\t');
            string[] fy_hj = SkqConvert.ToStr(dr["xx_f_hj"]).Split('\t');
            string[] fy_zh = SkqConvert.ToStr(dr["xx_f_zh"]).Split('\t');
            //诊断费
            string[] fy_zdl = SkqConvert.ToStr(dr["xx_f_zdl"]).Split('\t');
            //治疗费
            string[] fy_zlf = SkqConvert.ToStr(dr["xx_f_zlf"]).Split('\t');
            //西药费
            string[] fy_xy = SkqConvert.ToStr(dr["xx_f_xy"]).Split('\t');
            //中成药
            string[] fy_zcy = SkqConvert.ToStr(dr["xx_f_zcy"]).Split('\t');
            // fy_sx and fy_ss supply the sxsJb/qtsx/ssbs/zj/mzfzj and ssdj/ssj/ssj2 fields of the
            // header.
            string[] fy_sx = SkqConvert.ToStr(dr["xx_f_sx"]).Split('\t');
            string[] fy_ss = SkqConvert.ToStr(dr["xx_f_ss"]).Split('\t');
            //病理诊断
            string[] blzd = SkqConvert.ToStr(dr["xx_blzd"]).Split('\t');
            //================================出院诊断信息=============================================================================================
            var cyzh = new List<object>();
            // rybq is declared outside the loop and overwritten by each GetYbDictBm call, so each
            // diagnosis gets its own mapped value.
            string rybq = null;
            // Reads the columns xx_cy11 through xx_cy33, 23 in all, each holding one discharge
            // diagnosis.
            for (int i = 11; i <= 33; i++)
            {
                //出院诊断：诊断名称\代码\入院病情
                string[] dlzd = SkqConvert.ToStr(dr["xx_cy" + i]).Split('\t');
                // A diagnosis is sent only when it has at least three tab parts and non-blank
                // first and second parts; otherwise the column is skipped.
                if (dlzd.Length < 3 || string.IsNullOrEmpty(dlzd[0].Trim()) || string.IsNullOrEmpty(dlzd[1].Trim())) continue;

                // Only the diagnoses from xx_cy11 and xx_cy22 get "1"; every other one gets "0".
                string cj = "0";
                //11，22为主要诊断 
                if (i == 11 || i == 22) cj = "1";

                //入院情况
                MyYbPublic.GetYbDictBm("入院病情", dlzd[2], "有", true, out rybq);
                // Part 0 fills the code fields (JbbmVc, ZddmCv, ZdsjDm) and part 1 the name fields
                // (JbmcVc, ZzzdmcCv, IcdCv). For "X\tY\tZ", X becomes the code, Y the name, and Z
                // is kept raw in ZztcsjDm while its mapped value goes to RyqkDm. The same
                // pathology text (blzd part 4, if present) is attached to every diagnosis.
                cyzh.Add(new
                {
                    ZzzdAb = blzd.Length > 4 ? blzd[4] : "",//	病理诊断
                    XlbmVc = "1",
                    ZdslcdDm = "出院诊断",//	诊断类型
                    SfzyzljbDm = cj,//是否主要诊断标识（1是；0否）
                    JbmcVc = dlzd[1].Trim(),//疾病名称
                    JbbmVc = dlzd[0].Trim(),//疾病编码
                    ZzzdmcCv = dlzd[1].Trim(),//诊断名称
                    ZddmCv = dlzd[0].Trim(),//诊断代码
                    IcdCv = dlzd[1].Trim(),
                    ZdsjDm = dlzd[0].Trim(),
                    RyqkDm = rybq,//	入院病情
                    ZztcsjDm = dlzd[2],//	入院病情原值
                    YxzddjDm = "1",
                    ZzzdlxDdm = "未确定",
                    JbztDdm = "9",
                    ZdlbDm = "1",
                    _jzlsh = SkqConvert.ToStr(dr["xx_zyh"]), //	诊断记录业务主键
                    _yyzydjlsh = zyId //	医院住院登记流水号【住院记录唯一索引】
                });
            }
            //================================手术信息=============================================================================================
            var ssxx = new List<object>();
            // Reads xx_ss01 through xx_ss08, one surgery per column; i is also sent as ssjcpypy.
            for (int i = 1; i <= 8; i++)
            {
                //手术信息
                string[] ss = SkqConvert.ToStr(dr["xx_ss0" + i]).Split('\t');
                // A surgery needs at least ten tab parts with a non-blank name in part 0 and a
                // non-blank code in part 3.
                if (ss.Length < 10 || string.IsNullOrEmpty(ss[0].Trim()) || string.IsNullOrEmpty(ss[3].Trim())) continue;

                // Turns the incision healing grade in part 7 into codes 1 to 9, row by row: "Ⅱ/乙"
                // becomes "5". Any other text gives an empty bm.
                Dictionary<string, string> dic1 = new Dictionary<string, string>()
                {
                    {"Ⅰ/甲","1" },{"Ⅰ/乙","2" },{"Ⅰ/丙","3" },
                    {"Ⅱ/甲","4" },{"Ⅱ/乙","5" },{"Ⅱ/丙","6" },
                    {"Ⅲ/甲","7" },{"Ⅲ/乙","8" },{"Ⅲ/丙","9" },
                };
                // Parts map by position: 1 sequence, 2 level (also sent with "级" added, so "3"
                // gives "3级"), 3 code, 0 name, 4–6 as read, 7 incision grade, 8 anesthesia method
                // plus its mapped code, 9 as read. Every other field is a fixed "" or "1".
                ssxx.Add(new
                {
                    xh = ss[1],//序号
                    ssjcbm = ss[3],//手术及操作编码
                    ssjczwmc = ss[0],//手术及操作中文名称
                    ssjcpypy = i,
                    ssjczwmc2 = ss[2],
                    ssjczwmc3 = ss[2] + "级",
                    jcqkDm = ss[4],
                    jrwmc = ss[5],
                    mzdlDm = ss[6],
                    qkdlm = ss[7],//切口愈合等级
                    bm = dic1.ContainsKey(ss[7]) ? dic1[ss[7]] : "",//切口愈合等级代码
                    mzfsDm = ss[8],//麻醉方式
                    wzmm = MyYbPublic.GetYbDictBm("麻醉方式", ss[8], "其他", true),//麻醉方式代码
                    wcsfDm = ss[9],
                    ssm = "",
                    mzysgh = "",
                    ysgh = "",
                    ysxm = "",
                    zrzgysgh = "",
                    zrzgysxm = "",
                    zrzrgsgh = "",
                    zrzrgsxm = "",
                    ejysgh = "",
                    ejysxm = "",
                    sjpjDdm = "",
                    mzysxm = "",
                    ssjb = "",
                    ssbw = "",
                    sskssj = "",
                    ssjssj = "",
                    qkyhlb = "",
                    sfcfss = "",
                    sfzqss = "",
                    bz1 = "",
                    bz2 = "",
                    zzjgdm = "",
                    zzjgmc = "1",
                    _jzlsh = SkqConvert.ToStr(dr["xx_zyh"]), //	诊断记录业务主键
                    _yyzydjlsh = zyId //	医院住院登记流水号【住院记录唯一索引】
                });
            }
            // The result has three parts: basy with the header fields, cyzhmxs with the diagnosis
            // list, and ssxxs with the surgery list. Within basy a stored admission count of 0 is
            // sent as 1, coded fields go through MyYbPublic.GetYbDictBm with the given default
            // text, and addresses are the province, city and county columns joined with no
            // separator.
            return new
            {
                basy = new
                {
                    bah = zyId,//本次住院医疗机构内部住院记录号
                    grbh = SkqConvert.ToStrTrim(dr["prm_akc190"]),//个人编号：参保人个人编号。
                    grzh = SkqConvert.ToStr(dr["prm_aac001"]),//
                    zzyszy = SkqConvert.ToInt(dr["xx_zycs"]) == 0 ? 1 : SkqConvert.ToInt(dr["xx_zycs"]),//住院次数
                    zyh = SkqConvert.ToStr(dr["xx_zyh"]),//本次住院记录号
                    zyhrgcs = SkqConvert.ToStr(dr["xx_bah"]),//病案号
                    xm = SkqConvert.ToStr(dr["xx_xm"]),//姓名
                    xb = MyYbPublic.GetYbDictBm("性别", SkqConvert.ToStrTrim(dr["xx_xb"]), "男", true),//性别代码
                    csrq = (SkqConvert.ToStr(dr["xx_csrq"])),//出生日期
                    xjDm = "CHN",//国籍代码
                    gj = SkqConvert.ToStr(dr["xx_gj"]),//国籍
                    xsertz = SkqConvert.ToDecimal2(dr["XX_XSRCSTZ"]),//新生儿出生体重
                    xserytz = SkqConvert.ToDecimal2(dr["XX_XSRRYTZ"]),//新生儿入院体重
                    jgdqdm = (SkqConvert.ToStr(dr["CSD_Sheng"]) + dr["CSD_Shi"] + dr["xx_csd"]),//出生地
                    jgxs = (SkqConvert.ToStr(dr["JG_Sheng"]) + dr["xx_jg"]),//	籍贯
                    minz = SkqConvert.ToStr(dr["XX_MC"]),//	民族
                    mzmc = MyYbPublic.GetYbDictBm("民族", SkqConvert.ToStrTrim(dr["XX_MC"]), "汉族", true),//	民族代码
                    sfzh = SkqConvert.ToStr(dr["xx_sfz"]),//	公民身份证号码
                    zylbbmDdm = MyYbPublic.GetYbDictBm("职业", SkqConvert.ToStrTrim(dr["XX_ZY"]), "其他", true),//	职业类别代码
                    hyzkbmDdm = MyYbPublic.GetYbDictBm("婚姻状况", SkqConvert.ToStrTrim(dr["xx_hyzk"]), "90", true),//	婚姻状况代码
                    xyb = SkqConvert.ToStr(dr["xx_xyb"]),
                    xzzdzDdm = (SkqConvert.ToStr(dr["XZZ_Sheng"]) + dr["XZZ_Shi"] + dr["XZZ_Xian"] + dr["xx_xzz"]),//	现住址地址
                    xzzxzqhm = SkqConvert.ToStr(dr["xx_xdh"]),
                    hksZzqh = (SkqConvert.ToStr(dr["HKDZ_Sheng"])),//	户籍地址-省
                    hksShqh = (SkqConvert.ToStr(dr["HKDZ_Shi"])),//	户籍地址-市
                    hksXqqh = (SkqConvert.ToStr(dr["HKDZ_Xian"])),//	户籍地址-县
                    hkdzbmDdm = (SkqConvert.ToStr(dr["xx_hkdz"])),//	户籍地址
                    hkdzbmDdm2 = "",
                    hkdz = "",
                    hkyb = SkqConvert.ToStr(dr["xx_hkyb"]),//	户籍地址邮政编码
                    zsdz = SkqConvert.ToStr(dr["xx_hkdz"]),
                    gzdwhdzDh = SkqConvert.ToStr(dr["xx_gzdh"]),//	工作单位电话
                    gzdwYb = SkqConvert.ToStr(dr["xx_gzyb"]),//	工作单位-邮编
                    gzdwDdm = SkqConvert.ToStr(dr["xx_gzdwdz"]),//	工作单位地址
                    lxrDh = SkqConvert.ToStr(dr["xx_lxrdh"]),//	联系人电话号码
                    lxrxm = SkqConvert.ToStr(dr["xx_lxrxm"]),//	 联系人姓名
                    lxrdz = SkqConvert.ToStr(dr["xx_lxrdz"]),//		联系地址
                    lxgxrgxDdm = MyYbPublic.GetYbDictBm("与患者关系", SkqConvert.ToStrTrim(dr["xx_lxrgx"]), "本人", true),//	联系人关系代码
                    zydjlxmcDdm = "门诊",
                    zydjlxDdm = "2",
                    zllbmc = "西医",//	治疗类别名称
                    zllbDdm = MyYbPublic.GetYbDictBm("治疗类别", SkqConvert.ToStrTrim(dr["zllb"]), "西医", true),//	治疗类别代码
                    rykxmc = IybPublic.GetKsbm(SkqConvert.ToStrTrim(dr["XX_RYKB"])),//	入院科室编码
                    rykxDdm = SkqConvert.ToStr(dr["xx_rybs"]),//	入院病室
                    rysj = (SkqConvert.ToStr(dr["XX_RYRQ"])),//	入院时间
                    zycysj = (SkqConvert.ToStr(dr["XX_CYRQ"])),//	出院时间
                    cykxmc = IybPublic.GetKsbm(SkqConvert.ToStrTrim(dr["XX_CYKB"])),//	出院科室编码
                    cykxDdm = SkqConvert.ToStr(dr["xx_rykb"]),
                    cybrq = SkqConvert.ToStr(dr["xx_cybs"]),//出院病室
                    cybqmc = SkqConvert.ToInt(dr["xx_zyts"]),//	实际住院天数
                    sjzyts = "0",
                    csjyrq = "",//备用
                    csjyrq2 = "",//备用
                    xxdmDdm = MyYbPublic.GetYbDictBm("血型", SkqConvert.ToStrTrim(dr["xx_xx"]), "不详", true),//血型代码
                    xx = SkqConvert.ToStr(dr["xx_xx"]),//血型
                    rhxDdm = MyYbPublic.GetYbDictBm("RH", SkqConvert.ToStrTrim(dr["xx_rh"]), "不详", true),//Rh血型代码
                    rh = SkqConvert.ToStr(dr["xx_rh"]),//	Rh血型
                    bzdj = "0",
                    zrys = SkqConvert.ToStr(dr["xx_kzr"]),//	科主任
                    zrysHm = SkqConvert.ToStr(dr["xx_zfrys"]),//	主任（副主任）医师
                    zzysHm = SkqConvert.ToStr(dr["xx_zzys"]),//	主治医师
                    zyysym = "",
                    zyysmc = SkqConvert.ToStr(dr["xx_zyys"]),//	住院医师
                    zrhszm = SkqConvert.ToStr(dr["xx_zrfs"]),//	责任护士
                    jxys = SkqConvert.ToStr(dr["xx_jxys"]),//	进修医师
                    xsys = SkqConvert.ToStr(dr["xx_xsys"]),//	实习医师
                    bmy = SkqConvert.ToStr(dr["xx_bmy"]),//	编码员
                    zkys = SkqConvert.ToStr(dr["xx_zkys"]),//	质控医师
                    zfrhszm = SkqConvert.ToStr(dr["xx_zkfs"]),//	质控护士
                    bazlbmDdm = SkqConvert.ToStr(dr["xx_bazl"]), //	病案质量
                    bazl = MyYbPublic.GetYbDictBm("病案质量", SkqConvert.ToStrTrim(dr["xx_bazl"]), "甲", true), //	病案质量代码
                    zkrqHm = SkqConvert.ToStr(dr["xx_zkrq"]),//	质控日期
                    lyztDdm = "医嘱离院",//	离院方式名称
                    ly = MyYbPublic.GetYbDictBm("离院方式", SkqConvert.ToStrTrim(dr["XX_LRFS"]), "医嘱离院", true), //	离院方式代码
                    hhzz = "",
                    hhzzDdm = "",
                    xhzlxDdm = "1",
                    xhzlx = "无",
                    zdmc = zd[0],
                    _bhDm = zd.Length > 1 ? zd[1] : "",
                    bhbsBit = "",
                    bhbsMc = "",
                    bhbsDm = "",
                    xnhaztDm = SkqConvert.ToStr(dr["XX_RYRQ"]),
                    xnhaztMc = "入院诊断与出院诊断",
                    lczljldDm = "2",
                    lczljld = "符合",
                    lczldpdDm = "1",
                    lczzxpd = SkqConvert.ToStr(dr["xx_xph"]),
                    cyztDm = MyYbPublic.GetYbDictBm("出院状态", SkqConvert.ToStrTrim(dr["xx_xph"]), "治愈", true),//出院状态代码
                    ybhbcycsjjlcjsj = SkqConvert.ToStr(dr["zzjgdm"]),
                    ybjjcssj = SkqConvert.ToInt(dr["xx_nl"]),
                    ssdjczps = "1",
                    ssdjczp = "",
                    ssdzt = "0",
                    ssdztix = "0",
                    zjzj0 = "0",
                    zdjcjs = SkqConvert.ToStr(dr["QJCS"]),
                    fycbjgjcjs = SkqConvert.ToStr(dr["QJCS"]),
                    mrzdjgcss = "0",
                    mrszsl = "项目付费",
                    yljfDm = "97",
                    yljf = SkqConvert.ToStr(dr["blfffs"]),//医疗费用支付方式
                    yljfmc = MyYbPublic.GetYbDictBm("医疗费用支付方式", SkqConvert.ToStrTrim(dr["blfffs"]), "其他", true),//医疗费用支付方式代码
                    lsnhcbje = fy_hj.Length < 2 ? "0" : fy_hj[1],
                    hj = fy_hj[0],//费用总金额
                    zhf = fy_zh[0],
                    zhsc = fy_zh.Length > 1 ? fy_zh[1] : "0",
                    zhk = fy_zh.Length > 2 ? fy_zh[2] : "0",
                    zhk1 = fy_zh.Length > 3 ? fy_zh[3] : "0",
                    zhy = fy_zdl[0],
                    zhy1 = fy_zdl.Length > 1 ? fy_zdl[1] : "0",
                    zhy2 = fy_zdl.Length > 2 ? fy_zdl[2] : "0",
                    zhy3 = fy_zdl.Length > 3 ? fy_zdl[3] : "0",
                    zhl = fy_zlf[0],
                    zhl2 = fy_zlf.Length > 1 ? fy_zlf[1] : "0",
                    zhl3 = fy_zlf.Length > 3 ? fy_zlf[3] : "0",
                    zhl4 = fy_zlf.Length > 4 ? fy_zlf[4] : "0",
                    zhl5 = fy_zlf.Length > 5 ? fy_zlf[5] : "0",
                    kff = SkqConvert.ToStr(dr["xx_f_kff"]),
                    zfll = SkqConvert.ToStr(dr["xx_f_zy"]).Split('\t')[0],
                    xy = fy_xy[0],//西药费
                    xyf = fy_xy.Length > 1 ? fy_xy[1] : "0",
                    zcyzyf = fy_zcy[0],//中成药费
                    zcyzyf1 = fy_zcy.Length > 2 ? fy_zcy[2] : "0",
                    sxsJb = fy_sx[0],
                    qtsx = fy_sx.Length > 1 ? fy_sx[1] : "0",
                    ssbs = fy_sx.Length > 2 ? fy_sx[2] : "0",
                    zj = fy_sx.Length > 3 ? fy_sx[3] : "0",
                    mzfzj = fy_sx.Length > 4 ? fy_sx[4] : "0",
                    ssdj = fy_ss[0],
                    ssj = fy_ss.Length > 1 ? fy_ss[1] : "0",
                    ssj2 = fy_ss.Length > 2 ? fy_ss[2] : "0",
                    wzcl = SkqConvert.ToStr(dr["xx_f_qt"]),
                    jcxsp = "1",
                    _yybm = IybPublic._yyBm
                },
                cyzhmxs = cyzh,//出院诊断
                ssxxs = ssxx//手术信息
            };
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Each cell paint is passed to MyC1GridClass.MyC1FlexGridRowColor with a rule string
            // naming UPLOAD, the value 1 and red, so row colour follows the UPLOAD value bound
            // through _bs.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, @"UPLOAD,!=,1,N,V", _bs, e, Color.Red);
        }

        /// <summary>
        /// Sends one stay's order details as "4402" and returns the interface result. A stay
        /// without detail rows shows a message and returns false, which also stops B开始上传_Click
        /// before any flag is set.
        /// </summary>
        private bool UpLoadZyCfq(DataRow drMain)
        {
            DataTable dtDetail = GuoJiaUpLoad.GetZyZfq(SkqConvert.ToStr(drMain["xx_zyh"]));
            if (dtDetail == null || dtDetail.Rows.Count == 0)
            {
                SkqMess.Message(string.Format("住院号【{0}】无明细记录!", drMain["XX_ZYH"]));
                return false;
            }

            var sxx = new List<object>();
            // i numbers the detail rows from 1 and feeds both cfxh and _jzlsh: the second row of
            // stay Z100 gets cfxh "2" and _jzlsh "Z100-2".
            int i = 1;   //住院处方信息   
            foreach (DataRow dr in dtDetail.Rows)
            {
                // Works out the category code by searching lx for each category name in
                // dictyzxmfl.
                string lx = SkqConvert.ToStr(dr["lx"]);
                string lb = "";
                foreach (var v in dictyzxmfl)
                {
                    if (lx.IndexOf(v.Value, StringComparison.Ordinal) >= 0)
                    {
                        lb = v.Key;
                        break;
                    }
                }
                // With no match, both the code and the name sent are replaced by "31" and "其他".
                if (string.IsNullOrEmpty(lb))
                {
                    lx = "其他";
                    lb = "31";
                }
                // The stay-level fields (record number, person numbers, bed, department codes from
                // XX_CYKB, zzjgdm) are copied from drMain into every detail record. The detail
                // fields come from dr, and lsbz is "2" only when xy_lx is exactly "长期", otherwise
                // "1".
                sxx.Add(new
                {
                    zyh = IybPublic._yyBm + "-" + drMain["xx_zyh"],//本次住院医疗机构内部住院记录号
                    brbh = SkqConvert.ToStrTrim(drMain["prm_akc190"]),//病人编号
                    bhzjh = SkqConvert.ToStr(drMain["prm_aac001"]),
                    bm = SkqConvert.ToStr(drMain["xx_cwh"]),//床号
                    cfxh = SkqConvert.ToStr(i), //处方号
                    kszkdh = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drMain["XX_CYKB"])),//科室代码
                    zxrq = SkqConvert.ToStr(dr["zy_kssj"]),
                    zxksdh = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drMain["XX_CYKB"])),//执行科室代码
                    zxksmc = SkqConvert.ToStr(drMain["XX_CYKB"]),//执行科室名称
                    xmdj = SkqConvert.ToStr(dr["zy_zxff"]),
                    je = SkqConvert.ToStr(dr["zy_zxff"]),
                    xy_fz = SkqConvert.ToStr(dr["xy_fz"]),
                    lsbz = (SkqConvert.ToStr(dr["xy_lx"]) == "长期") ? "2" : "1",//临时拿药标志：1 临时 2 长期
                    xmdm = lb, //项目代码
                    xmdlmc = lx,//	项目大类名称
                    xy_code = SkqConvert.ToStr(dr["xmbm"]), //项目编码
                    hisid = SkqConvert.ToStr(dr["xy_ym"]),//	医院药品通用名
                    xmxm = "",//项目类型名称
                    SfbzjhmlDm = "",//项目类型代码
                    jxmc = MyYbPublic.GetYbDictBm("药品剂型", SkqConvert.ToStrTrim(dr["xy_jx"]), "", true),//剂型代码
                    jxdm = SkqConvert.ToStr(dr["xy_jx"]),//剂型
                    ypgg = SkqConvert.ToStr(dr["xy_gg"]),//药品规格
                    jxgg = SkqConvert.ToStr(dr["xy_zjl"]),
                    dw = SkqConvert.ToStr(dr["xy_dw"]),//单位
                    ypzs = SkqConvert.ToStr(dr["zy_cs"]),
                    ypzsdw = SkqConvert.ToStr(dr["xy_dw"]),
                    djl_fzjl = SkqConvert.ToStr(dr["xy_djl"]),
                    djl_fmjl = SkqConvert.ToStr(dr["xy_zjl"]),
                    myss = "0",
                    ztfy =  SkqConvert.ToStr(dr["zy_tj"]),
                    tysl = 1,//项目个数
                    tysl_sx = SkqConvert.ToStr(dr["zy_kssj"]),//医嘱开始时间
                    tysl_ks = SkqConvert.ToStr(dr["zy_tzsj"]),//医嘱结束时间
                    transbl = "0",
                    Yfdz = "",
                    transdl = SkqConvert.ToStr(dr["zy_tzsj"]),
                    transks = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drMain["XX_CYKB"])),
                    _zzjgdm = SkqConvert.ToStr(drMain["zzjgdm"]),//卫生机构编码
                    zd = "0",
                    yjhdjbmDdm = "",
                    _ctsd = "",
                    _ctsdff = "0",
                    _tsbzDm = "1",
                    _jzlsh = drMain["xx_zyh"] + "-" + i //	记录业务主键
                });
                i++;
            }
            // All details go in a single call, so they succeed or fail together as far as this
            // method can tell.
            return InterfaceMethod.AlmeNixUpload("4402", "", sxx);
        }

        /// <summary>
        /// Sends only the order details. The result is not checked and UPLOAD is not changed, so
        /// the row still shows as not uploaded.
        /// </summary>
        private void B医嘱上传_Click(object sender, EventArgs e)
        {
            DataRow drMain;
            if (!this.GetMain(out drMain)) return;
            UpLoadZyCfq(drMain);

        }

        private void B明细审核事前分析服务_Click(object sender, EventArgs e)
        {
            // Passes "3101" for the before-event audit button.
            Rrn明细审核("3101");

        }

        private void B明细审核事中分析服务_Click(object sender, EventArgs e)
        {
            // Passes "3102" for the during-event audit button.
            Rrn明细审核("3102");
        }

        /// <summary>
        /// Shares GetMain with the upload actions, so it needs a selected row and asks for
        /// confirmation again when that row is already marked uploaded.
        /// </summary>
        private void Rrn明细审核(string infno)
        {
            DataRow drMain;
            if (!this.GetMain(out drMain)) return;

        }
    }
}
