using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ipublic.Iclass;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;

namespace ZnybIybHenanLuohe.MyClass
{
    /// <summary>
    /// 漯河医保的业务：每笔交易“交易编号^医疗机构编号^操作员^入参^”经 InterfacClass.Run 交给 SiInterface.dll，
    /// 中心返回“中心流水号^出参^应答码^”，出参字段以 | 分隔、多行以 $ 分隔。
    /// 入院、结算记在本地医保登记表 GZ_YBMAIN（mz 为 z），结算金额写回 zy_fzxxb。
    /// </summary>
    public class HisClass
    {
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        private const string Cbrxx = "个人编号|姓名|性别|身份证号|出生日期|人员类别|单位名称|账户余额|统筹区";
        private const string Jsxx = "结算编号|费用总额|统筹支付|账户支付|个人现金";

        private static bool Run(string jybh, string inParam, out IrunClass irunclass)
        {
            return InterfacClass.Run(string.Format("{0}^{1}^{2}^{3}^", jybh, IybPublic._yyBm, IybPublic._jbrBm, inParam), out irunclass);
        }

        /// <summary>
        /// 出参的第一行按字段名取值
        /// </summary>
        private static Dictionary<string, string> ToDict(string key, string outData)
        {
            DataTable dt = InterfacClass.StringToDataTable(key, outData);
            return dt.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => dt.Rows[0][c].ToStrTrim());
        }

        /// <summary>
        /// 读卡查询参保人信息（01）；isShow 时显示
        /// </summary>
        public static Dictionary<string, string> QueryCbrxx(bool isShow)
        {
            if (!Run("01", "", out IrunClass irunclass)) return null;
            Dictionary<string, string> dict = ToDict(Cbrxx, irunclass._sccs);
            if (isShow) ZnGeneral.JbMess(InterfacClass.DictToString(dict));
            return dict;
        }

        /// <summary>
        /// 定点医疗机构信息（02）
        /// </summary>
        public static void DownDwxx()
        {
            if (Run("02", IybPublic._yyBm, out IrunClass irunclass))
            {
                ZnGeneral.JbMess(InterfacClass.DictToString(ToDict("医疗机构编号|医疗机构名称|医院等级|统筹区", irunclass._sccs)));
            }
        }

        #region 目录下载（Frm医保信息下载：dt 为本地表中该类的行，留下的行即下载结果）
        public static void DownYpml(ref DataTable dt, string strLb) => DownXm("11", "药品", ref dt);

        public static void DownZlxm(ref DataTable dt, string strLb) => DownXm("12", "诊疗", ref dt);

        public static void DownFwxm(ref DataTable dt, string strLb) => DownXm("13", "服务", ref dt);

        private static void DownXm(string jybh, string lb, ref DataTable dt)
        {
            if (!Run(jybh, "", out IrunClass irunclass)) return;
            dt.Rows.Clear();
            foreach (DataRow dr in InterfacClass.StringToDataTable("编码|名称|拼音|规格|单位|单价|自付比例", irunclass._sccs).Rows)
            {
                if (dr["编码"].ToStrTrim() == "") continue;
                DataRow drNew = dt.NewRow();
                drNew["YKA001"] = lb;
                drNew["YKA002"] = dr["编码"].ToStrTrim();
                drNew["YKA003"] = dr["名称"].ToStrTrim();
                drNew["YKA389"] = dr["拼音"].ToStrTrim();
                dt.Rows.Add(drNew);
            }
        }

        /// <summary>
        /// 病种目录（14）到 GZ_YBICD10
        /// </summary>
        public static void DwonBzxx(ref DataTable dt, string strLb)
        {
            if (!Run("14", "", out IrunClass irunclass)) return;
            dt.Rows.Clear();
            foreach (DataRow dr in InterfacClass.StringToDataTable("编码|名称|拼音", irunclass._sccs).Rows)
            {
                if (dr["编码"].ToStrTrim() == "") continue;
                DataRow drNew = dt.NewRow();
                drNew["YKE120"] = dr["编码"].ToStrTrim();
                drNew["YKE121"] = dr["名称"].ToStrTrim();
                drNew["YKA260"] = dr["拼音"].ToStrTrim();
                dt.Rows.Add(drNew);
            }
        }
        #endregion

        /// <summary>
        /// 项目对照：药品信息表中与已下载的医保项目同名而未对码的项目，写入本接口的医保编码字段
        /// </summary>
        public static void DwonDzxx()
        {
            string field = new znproc.MyClass.FkfssetClass("ybHenanLuohe")._ybbmFielName;
            int n = _runsqlcommon.ExecuteNonQuery(string.Format(
                "update YP_YPXXB set {0}=(select min(YKA002) from GZ_YBXM where YKA003=YP_YPXXB.yp_mc) where ({0} is null or {0}='') and yp_mc in (select YKA003 from GZ_YBXM)", field));
            ZnGeneral.JbMess(string.Format("项目对照完成，共对照 {0} 项！", n));
        }

        /// <summary>
        /// 费用名对码：下载中心的费用类别（15）到 FZ_DICTDM（类别“费用类别”），再打开对码维护，把 HIS 费用名对到类别上
        /// </summary>
        public static void DownFylbxxDm()
        {
            if (!Run("15", "", out IrunClass irunclass)) return;
            DataTable dt = _runsqlcommon.GetDataTableSql("select * from FZ_DICTDM where LBMC='费用类别'", "FZ_DICTDM");
            foreach (DataRow dr in InterfacClass.StringToDataTable("编码|名称", irunclass._sccs).Rows)
            {
                string bm = dr["编码"].ToStrTrim();
                if (bm == "" || dt.Select(string.Format("ZDZ='{0}'", bm.Replace("'", "''"))).Length > 0) continue;
                DataRow drNew = dt.NewRow();
                drNew["LBBM"] = "FYLB";
                drNew["LBMC"] = "费用类别";
                drNew["ZDZ"] = bm;
                drNew["ZDHY"] = dr["名称"].ToStrTrim();
                drNew["MRZ"] = false;
                drNew["HISBM"] = "";
                dt.Rows.Add(drNew);
                _runsqlcommon.RunDataAdd(drNew);
            }
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new Ipublic.Ifrm.FrmFzDictDmBrow("费用类别"), "费用名对码");
        }

        /// <summary>
        /// 入院登记（21）或修改（22，czlx 为 E）：成功后就诊编号等记入 GZ_YBMAIN
        /// </summary>
        public static bool Rydj(string czlx, DataRow drGrid, Dictionary<string, string> cbrxx, string ryzd)
        {
            string jzbh = drGrid.Table.Columns.Contains("PRM_AKC190") ? drGrid["PRM_AKC190"].ToStrTrim() : "";
            if (czlx == "E" && jzbh == "")
            {
                ZnGeneral.JbMess("该病人还没有办理医保入院！");
                return false;
            }
            if (czlx != "E" && jzbh != "")
            {
                ZnGeneral.JbMess("该病人已经办理医保入院！");
                return false;
            }
            string inParam = string.Join("|", cbrxx["个人编号"], drGrid["ZY_ZYH"].ToStrTrim(), drGrid["XX_RYRQ"].ToDateTimeString(),
                drGrid["XX_RYKB"].ToStrTrim(), drGrid["ZZYS"].ToStrTrim(), ryzd, jzbh);
            if (!Run(czlx == "E" ? "22" : "21", inParam, out IrunClass irunclass)) return false;
            UpLocaData.UpGzYbmain("z", drGrid["ZY_ZYH"].ToStrTrim(), new Dictionary<string, string>
            {
                { "PRM_AKC190", czlx == "E" ? jzbh : irunclass._sccs.Trim() },
                { "PRM_AAC001", cbrxx["个人编号"] },
                { "PRM_AAC003", cbrxx["姓名"] },
                { "PRM_AAC002", cbrxx["身份证号"] },
                { "PRM_AKB020", IybPublic._yyBm },
                { "PRM_YAB003", cbrxx["统筹区"] },
                { "PRM_YKB065", cbrxx["人员类别"] },
            }, drGrid);
            return true;
        }

        /// <summary>
        /// 取消入院登记（23）
        /// </summary>
        public static void RydjDel(DataRow drGrid)
        {
            string jzbh = drGrid["PRM_AKC190"].ToStrTrim();
            if (jzbh == "")
            {
                ZnGeneral.JbMess("该病人还没有办理医保入院！");
                return;
            }
            if (!ZnGeneral.JbMess("确定要取消医保入院登记吗？", "yesno")) return;
            if (!Run("23", jzbh, out IrunClass _)) return;
            UpLocaData.DelGzYbmainRow(drGrid["ZY_ZYH"].ToStrTrim());
            drGrid["PRM_AKC190"] = "";
            ZnGeneral.JbMess("取消医保入院登记成功！");
        }

        /// <summary>
        /// 费用上传（31）：dtFy 为住院费用上传界面的明细（YPMC 为医保编码），每次 100 条
        /// </summary>
        public static bool FymxAdd(string mz, DataRow drGrid, DataTable dtFy)
        {
            string jzbh = drGrid["PRM_AKC190"].ToStrTrim();
            if (jzbh == "")
            {
                ZnGeneral.JbMess("该病人还没有办理医保入院！");
                return false;
            }
            int count = 0;
            decimal sum = 0;
            for (int start = 0; start < dtFy.Rows.Count; start += 100)
            {
                var rows = dtFy.Rows.Cast<DataRow>().Skip(start).Take(100).Select((dr, i) => string.Join("|", start + i + 1,
                    dr["YPMC"].ToStrTrim(), dr["XY_YM"].ToStrTrim(), dr["XY_ZJL"].ToStr().ToDecimal(), dr["XY_SJ"].ToStr().ToDecimal(),
                    dr["XY_SE"].ToStr().ToDecimal(), dr["FYSJ"].ToDateTimeString()));
                if (!Run("31", jzbh + "$" + string.Join("$", rows), out IrunClass irunclass)) break;
                Dictionary<string, string> dict = ToDict("条数|金额", irunclass._sccs);
                count += dict["条数"].ToInt();
                sum += dict["金额"].ToDecimal();
            }
            if (count == 0) return false;
            UpLocaData.UpGzYbmain(ref drGrid, count, sum);
            ZnGeneral.JbMess(string.Format("费用上传成功！\r\n\r\n共 {0} 条，金额 {1:F2} 元", count, sum));
            return count == dtFy.Rows.Count;
        }

        /// <summary>
        /// 取消已上传的费用（32）
        /// </summary>
        public static void FymxDel(DataRow drGrid)
        {
            string jzbh = drGrid["PRM_AKC190"].ToStrTrim();
            if (jzbh == "" || !ZnGeneral.JbMess("确定要删除已上传的医保费用吗？", "yesno")) return;
            if (!Run("32", jzbh, out IrunClass irunclass)) return;
            UpLocaData.UpGzYbmain(ref drGrid, 0, 0);
            ZnGeneral.JbMess(string.Format("已删除 {0} 条上传费用！", irunclass._sccs.Trim()));
        }

        /// <summary>
        /// 住院结算（41）；isYjs 为预结算，只返回结果不记账。结算后记入 GZ_YBMAIN 并更新 zy_fzxxb
        /// </summary>
        public static Dictionary<string, string> Zyjs(DataRow drGrid, string cyzd, bool isYjs)
        {
            string jzbh = drGrid["PRM_AKC190"].ToStrTrim();
            if (jzbh == "")
            {
                ZnGeneral.JbMess("该病人还没有办理医保入院！");
                return null;
            }
            string inParam = string.Join("|", jzbh, DateTime.Now.ToDateTimeString(), cyzd, isYjs ? "1" : "0");
            if (!Run("41", inParam, out IrunClass irunclass)) return null;
            Dictionary<string, string> js = ToDict(Jsxx, irunclass._sccs);
            if (isYjs) return js;
            decimal zfy = js["费用总额"].ToDecimal();
            decimal grzf = js["个人现金"].ToDecimal();
            UpLocaData.UpGzYbmain_ZyJs(drGrid, new Dictionary<string, string>
            {
                { "PRM_YKA103", js["结算编号"] },
                { "PRM_YKA055", zfy.ToString() },
                { "PRM_YKA065", grzf.ToString() },
                { "PRM_HISFYZE", drGrid["ZY_YYJE"].ToStr().ToDecimal().ToString() },
            });
            UpLocaData.UpZyFzxxb(drGrid["ZY_ZYH"].ToStrTrim(), zfy, zfy - grzf, "漯河医保结算" + js["结算编号"]);
            return js;
        }

        /// <summary>
        /// 取消结算（42）
        /// </summary>
        public static void ZyjsDel(string mz, string zyh, DataRow drGrid)
        {
            string jsbh = drGrid["PRM_YKA103"].ToStrTrim();
            if (jsbh == "")
            {
                ZnGeneral.JbMess("该病人还没有医保结算！");
                return;
            }
            if (!ZnGeneral.JbMess("确定要取消医保结算吗？", "yesno")) return;
            if (!Run("42", drGrid["PRM_AKC190"].ToStrTrim() + "|" + jsbh, out IrunClass _)) return;
            UpLocaData.ClearGzYbmain(zyh, drGrid);
            UpLocaData.UpZyFzxxb(zyh, 0, 0, "");
            ZnGeneral.JbMess("取消医保结算成功！");
        }

        /// <summary>
        /// 月结对账（51）：中心该月的结算笔数、费用总额、统筹支付
        /// </summary>
        public static Dictionary<string, string> Ydz(string month)
        {
            return Run("51", month, out IrunClass irunclass) ? ToDict("月份|笔数|费用总额|统筹支付", irunclass._sccs) : null;
        }

        /// <summary>
        /// 签退（99）：住院医保结算管理关闭时
        /// </summary>
        public static void Qt()
        {
            Run("99", "", out IrunClass _);
        }
    }
}
