/*
 * Supports data exchange with the medical insurance interface. A static, lazily built Hashtable
 * pairs local parameter names with field codes. GetScCfq builds the 20-column upload table, and
 * UpScCfq fills one row of it from a prescription row and a patient grid row. The caller must
 * create that row from a GetScCfq table, or the column names will not exist. GetCbryxx wraps the
 * participant query dialog, and the GzGetYb methods match the download delegate signature that
 * MenuClass passes to the download form.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using Ipublic.Iclass;
using ZnHisInterface;
using ZnybIybTorraLia.MyFrm;

namespace ZnybIybTorraLia.MyClass
{
    public class MyClass
    {
        #region 医保编码对码
        /// <summary>
        /// Static cache shared by every caller. The getter rebuilds it when it is null or empty, so
        /// assigning an empty Hashtable through the setter causes the default mapping to be loaded
        /// again on the next read.
        /// </summary>
        private static Hashtable hsGZ_YBMAIN;
        /// <summary>
        /// 读取本地医保对照码
        /// </summary>
        public static Hashtable _hsGZ_YBMAIN
        {
            get
            {
                if (hsGZ_YBMAIN == null || hsGZ_YBMAIN.Count == 0)
                {
                    hsGZ_YBMAIN = GetHsGZ_YBMAIN();
                }
                return hsGZ_YBMAIN;
            }
            set {hsGZ_YBMAIN= value; }
        }
        private static Hashtable GetHsGZ_YBMAIN()
        {
            // Eleven entries: most keys map to themselves, while some map to another code, for
            // example "prm_yka103" to "AKC281" and "prm_aab001" to "AAE072".
            return new Hashtable() {
                {"mz","mz"}
                ,{"zy_zyh","zy_zyh"}
                ,{"prm_akc190","prm_akc190"}
                ,{"prm_yka103","AKC281"}
                ,{"prm_aka130","prm_aka130"}
                ,{"prm_hisbh","prm_hisbh"}
                ,{"prm_ykd519","BKC111"}
                ,{"prm_ykb065","prm_ykb065"}
                ,{"prm_yab003","prm_yab003"}
                ,{"prm_aac003","ZKC759"}
                ,{"prm_aab001","AAE072"}
            };
        }
        #endregion
         #region 明细添加到传输项
        /// <summary>
        /// 创建医保传输项表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetScCfq()
        {
            // Every column is typed string, so prices, quantities and amounts travel as text.
            DataTable dtSc = new DataTable();
            dtSc.Columns.Add("AKC190", typeof(string));//his住院号
            dtSc.Columns.Add("AKC220", typeof(string));//医保明细流水号（00001）
            dtSc.Columns.Add("AKC221", typeof(string));//项目时间
            dtSc.Columns.Add("AKC515", typeof(string));//项目编码
            dtSc.Columns.Add("AKC516", typeof(string));//项目名称
            dtSc.Columns.Add("AKC224", typeof(string));//项目类型（药品=1;诊疗=2；服务设施=3）
            dtSc.Columns.Add("AKC225", typeof(string));//项目单价
            dtSc.Columns.Add("AKC226", typeof(string));//项目数量
            dtSc.Columns.Add("AKC227", typeof(string));//项目金额
            dtSc.Columns.Add("AKA070", typeof(string));//剂型
            dtSc.Columns.Add("AKA071", typeof(string));//医保药品限定支付范围
            dtSc.Columns.Add("AKC602", typeof(string));//医保药品用途
            dtSc.Columns.Add("AKA072", typeof(string));//医保药品备案证件
            dtSc.Columns.Add("AKA073", typeof(string));//医保药品定点医药机构制剂清单
            dtSc.Columns.Add("AKC603", typeof(string));//医保药品二次议价
            dtSc.Columns.Add("AKC604", typeof(string));//规格
            dtSc.Columns.Add("AKA075", typeof(string));//药品医院制剂标记
            dtSc.Columns.Add("BKA970", typeof(string));//处方编号（表BKA969）
            dtSc.Columns.Add("BKF050", typeof(string));//开医嘱医疗机构医生标识
            dtSc.Columns.Add("AKC008", typeof(string));//医生名称
            return dtSc;
        }
        /// <summary>
        /// 处方行转换成医保传输项
        /// </summary>
        ///<param name="drSc">传输项</param>
        /// <param name="drCfq">处方退信息行</param>
        public static void UpScCfq(ref DataRow drSc, DataRow drCfq, DataRow drGrid, int i)
        {
            drSc["AKC190"] = drGrid["ZY_ZYH"].ToString().Trim();//his住院号
            // The detail serial number is the trimmed hospital number, an underscore, then i; for
            // example, " 123 " with i = 5 gives "123_5". It is unique only if the caller gives
            // each detail of one patient a distinct i.
            drSc["AKC220"] = drGrid["ZY_ZYH"].ToString().Trim() + "_" + i.ToString();//医保明细流水号（00001）
            // ZY_ZXSJ is read as a DateTime and formatted with ZnGeneral's format code 14.
            drSc["AKC221"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetValueDateTime(drCfq["ZY_ZXSJ"]), 14);//项目时间
            drSc["AKC515"] = drCfq["XMBM"];//项目编码
            drSc["AKC516"] = drCfq["XY_YM"];//项目名称
            string xydsValue = drCfq["XY_DS"].ToString();
            // Checks are made in order: "1", or any text containing 药品, becomes 1; otherwise "2",
            // or text containing 诊疗, becomes 2; anything else, including an empty value, becomes
            // 3. Text containing both words becomes 1.
            if (xydsValue=="1"||xydsValue.IndexOf("药品")!=-1)
                xydsValue = "1";
            else if (xydsValue == "2" || xydsValue.IndexOf("诊疗") != -1)
                xydsValue = "2";
            else
                xydsValue = "3";
            drSc["AKC224"] = xydsValue;//项目类型（药品=1;诊疗=2；服务设施=3）
            drSc["AKC225"] = drCfq["XY_SJ"];//项目单价
            drSc["AKC226"] = drCfq["XY_ZJL"];//项目数量
            drSc["AKC227"] = drCfq["XY_SE"];//项目金额
            drSc["AKA070"] = drCfq["XY_JX"];//剂型
            // These upload fields are always sent blank.
            drSc["AKA071"] = "";//医保药品限定支付范围
            drSc["AKC602"] = "";//医保药品用途
            drSc["AKA072"] = "";//医保药品备案证件
            drSc["AKA073"] = "";//医保药品定点医药机构制剂清单
            drSc["AKC603"] = "";//医保药品二次议价
            drSc["AKC604"] = drCfq["XY_GG"];//规格
            drSc["AKA075"] = "";//药品医院制剂标记
            drSc["BKA970"] = "";//处方编号（表BKA969）
            // Looks up the doctor code by the trimmed ZZYS name with an empty first argument and
            // takes element 0 of the result.
            drSc["BKF050"] = MyPublic.GetYsbm("",drGrid["ZZYS"].ToString().Trim())[0];//开医嘱医疗机构医生标识
            drSc["AKC008"] = drGrid["ZZYS"].ToString().Trim();//医生名称
        }
        #endregion
        public static DataRow GetCbryxx()
        {
            // ShowDialog blocks until the dialog closes, so _dr is read after the user finishes
            // and before the form is disposed.
            Frm1_1参保人员信息查询 frm = new Frm1_1参保人员信息查询();
            frm.ShowDialog();
            DataRow drBackCbryxx = frm._dr;
            frm.Dispose();
            return drBackCbryxx;
        }
        #region 接口下载目录信息
        /// <summary>
        /// 下载医保目录信息
        /// </summary>
        public static void GzGetYb91(ref DataTable dt,string strLb="")
        {
        }
        /// <summary>
        /// 疾病下载
        /// </summary>
        public static void GzGetYb61(ref DataTable dt, string strLb = "")
        {
        }
        /// <summary>
        /// 下载医保编码对照库
        /// </summary>
        public static void GzGetYb57(ref  DataTable dt, string strLb = "")
        {
        }
        /// <summary>
        /// Returns true and leaves drGrid unchanged.
        /// </summary>
        public static bool GzGetYb42(string mz, string mzhzyh, ref DataRow drGrid)
        {
            return true;
        }
       
        #endregion
    }

}
