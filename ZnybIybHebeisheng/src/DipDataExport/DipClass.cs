using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnybIybHebeisheng.DipDataExport.HengShui;

namespace ZnybIybHebeisheng.DipDataExport
{
    /// <summary>
    /// Data of the DIP exports (衡水, 邢台): the case front pages (tb_blfzxx1/2/3) of the inpatients
    /// settled in the chosen period (GJ_JS, national settlement), their fee details (gj_fymxZy) and the
    /// export of a table through the grid.
    /// </summary>
    public static class DipClass
    {
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Front page rows (a.*, b.*, c.*) of the inpatients settled between the dates of the box (GJ_JS,
        /// inpatient, not reversed), with GZ_YBMAIN.PRM_YKB065; "所有" also takes the front pages of the
        /// patients discharged in the period without an insurance settlement.
        /// </summary>
        public static DataTable GetSqlMain(string city, MyDateTime10 dateTime, string filter)
        {
            string sql = "select a.*, b.*, c.*, g.PRM_YKB065 as prm_ykb065, j.setl_time, j.setl_id, j.mdtrt_id from tb_blfzxx1 a"
                + " left join tb_blfzxx2 b on b.upid = a.xx_zyh left join tb_blfzxx3 c on c.upid = a.xx_zyh"
                + " left join GZ_YBMAIN g on g.ZY_ZYH = a.xx_zyh"
                + " left join GJ_JS j on j.ipt_otp_no = a.xx_zyh and j.mzd = 'z' and coalesce(j.refd_setl_flag, '0') = '0'"
                + " where (j.setl_time >= @d1 and j.setl_time < @d2)"
                + (filter == "所有" ? " or (j.setl_id is null and a.xx_cyrq >= @d1 and a.xx_cyrq < @d2)" : "")
                + " order by a.xx_zyh";
            return _runSql.GetDataTableSql(sql, "DIP", DateParameters(dateTime)) ?? new DataTable("DIP");
        }

        private static Dictionary<string, object> DateParameters(MyDateTime10 dateTime)
        {
            return new Dictionary<string, object>
            {
                { "@d1", dateTime.dateTimePicker1.Value.Date.ToString("yyyy-MM-dd") },
                { "@d2", dateTime.dateTimePicker2.Value.Date.AddDays(1).ToString("yyyy-MM-dd") }
            };
        }

        /// <summary>
        /// Age in whole years: the front page's xx_nl when it holds a number, else from the birth date to
        /// the admission date.
        /// </summary>
        public static int GetNl(DataRow dr)
        {
            string nl = new string(SkqConvert.ToStrTrim(dr["xx_nl"]).TakeWhile(char.IsDigit).ToArray());
            if (nl.Length > 0) return SkqConvert.ToInt(nl);
            DateTime csrq = SkqConvert.ToDateTime(dr["xx_csrq"]);
            DateTime ryrq = SkqConvert.ToDateTime(dr["xx_ryrq"]);
            int age = ryrq.Year - csrq.Year;
            if (ryrq.Date < csrq.Date.AddYears(age)) age--;
            return Math.Max(age, 0);
        }

        /// <summary>
        /// Standard code of a front-page value in category lb (职业, 联系人关系, ABO血型, Rh血型 …, the
        /// front-page dictionary of the national client): the first code whose text contains the value;
        /// otherwise mzvalue, or when that is empty the category's last code (其他/不详).
        /// </summary>
        public static string GetDictBm(string lb, string value, string mzvalue)
        {
            DataRow[] drDicts = Almenix.Hqms.HqmsClass._dtDict.Select("lb='" + lb.Replace("'", "''") + "'");
            value = SkqConvert.ToStrTrim(value).Replace("-", "");
            if (value.Length > 0)
            {
                DataRow dr = drDicts.FirstOrDefault(d => SkqConvert.ToStrTrim(d["value"]).Contains(value));
                if (dr != null) return SkqConvert.ToStrTrim(dr["bm"]);
            }
            if (!string.IsNullOrEmpty(mzvalue) || drDicts.Length == 0) return mzvalue;
            return SkqConvert.ToStrTrim(drDicts[drDicts.Length - 1]["bm"]);
        }

        /// <summary>
        /// Shows the table in the grid, closes the progress window and saves the grid as an Excel file
        /// (the user picks the file).
        /// </summary>
        public static void GetDataExcel(MyProgressBar progressBar, C1FlexGrid grid, DataTable dtExcel, string title)
        {
            dtExcel.TableName = title;
            grid.C1GridCs(dtExcel);
            progressBar.PtValue(100);
            grid.C1GridToExcel();
        }

        /// <summary>KC21 (visits): one row per inpatient settled in the period.</summary>
        public static void Kc21(string city, C1FlexGrid grid, MyDateTime10 dateTime, string filter, string yybh, string yymc)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = NewTable(DipHengShuiClass.dictKc21);
            foreach (DataRow dr in GetSqlMain(city, dateTime, filter).Rows)
            {
                DataRow drJs = GetJs(dr);
                DataRow row = dtExcel.NewRow();
                row["akb020"] = yybh;
                row["akb021"] = yymc;
                row["akc190"] = dr["xx_zyh"];
                row["aac999"] = drJs?["psn_no"];
                row["aaz500"] = drJs?["mdtrt_cert_no"];
                row["aka130"] = drJs?["med_type"];
                row["bkc192"] = SkqConvert.ToDateTimeStringValue(dr["xx_ryrq"], "yyyy-MM-dd HH:mm:ss");
                row["akc193"] = dr["xx_ryzd"];
                row["bkc231"] = dr["xx_mjzzd"];
                row["bkc194"] = SkqConvert.ToStrTrim(dr["xx_cyrq"]);
                row["akc196"] = dr["xx_ryzd"];
                row["bkc232"] = dr["xx_mjzzd"];
                row["bkc317"] = string.IsNullOrEmpty(SkqConvert.ToStrTrim(dr["xx_cyrq"])) ? "0" : "1";
                row["akc021"] = drJs?["psn_type"];
                row["akc273"] = dr["BAZZYS"];
                row["akf001"] = IybPublic.GetKsbm(SkqConvert.ToStrTrim(dr["xx_cykb"]));
                row["akf002"] = dr["xx_cykb"];
                row["ake021"] = dr["xx_cybs"];
                row["ake020"] = dr["xx_cwh"];
                row["aae135"] = SkqConvert.ToStr(dr["xx_sfz"]).ToUpper();
                row["aac003"] = dr["xx_xm"];
                row["aac004"] = SkqConvert.ToStrTrim(dr["xx_xb"]) == "男" ? "1" : "2";
                row["bae450"] = GetNl(dr);
                row["aab004"] = dr["xx_gzdwdz"];
                row["bke001"] = dr["xx_zyts"];
                row["ake010"] = drJs?["setl_time"];
                row["bkc190"] = dr["xx_bah"];
                row["aae140"] = drJs?["insutype"];
                row["aae011"] = drJs?["opter_name"];
                row["aae036"] = drJs?["setl_time"];
                row["AAB034"] = drJs?["insuplc_admdvs"];
                row["BKA130"] = drJs == null || SkqConvert.ToStrTrim(drJs["insuplc_admdvs"]) == IybPublic._jgBm ? "0" : "1";
                row["BKZ999"] = drJs == null ? "1" : "0";
                dtExcel.Rows.Add(row);
            }
            GetDataExcel(progressBar, grid, dtExcel, city + "KC21");
        }

        /// <summary>KC22 (fee details): the fee rows uploaded for the visits settled in the period.</summary>
        public static void Kc22(string city, C1FlexGrid grid, MyDateTime10 dateTime, string filter, string yybh)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = NewTable(DipHengShuiClass.dictKc22);
            foreach (DataRow dr in GetSqlMain(city, dateTime, filter).Rows)
            {
                string mdtrtId = SkqConvert.ToStrTrim(dr["mdtrt_id"]);
                if (mdtrtId.Length == 0) continue;
                DataTable dtFy = GetFymx(mdtrtId);
                foreach (DataRow drFy in dtFy.Rows)
                {
                    DataRow row = dtExcel.NewRow();
                    row["akb020"] = yybh;
                    row["akc190"] = dr["xx_zyh"];
                    row["aae072"] = dr["setl_id"];
                    row["akc220"] = drFy["FEEDETL_SN"];
                    row["ake001"] = drFy["hilist_code"];
                    row["ake005"] = drFy["medins_list_codg"];
                    row["ake006"] = drFy["medins_list_name"];
                    row["bka135"] = "1";
                    row["akc221"] = drFy["fee_ocur_time"];
                    row["aka065"] = drFy["CHRGITM_LV"];
                    row["aka063"] = drFy["MED_CHRGITM_TYPE"];
                    row["akc225"] = drFy["PRIC"];
                    row["akc226"] = drFy["CNT"];
                    row["aae019"] = drFy["DET_ITEM_FEE_SUMAMT"];
                    row["aka070"] = drFy["dosform_name"];
                    row["aka074"] = drFy["spec"];
                    row["akc268"] = drFy["OVERLMT_AMT"];
                    row["akf002"] = dr["xx_cykb"];
                    dtExcel.Rows.Add(row);
                }
            }
            GetDataExcel(progressBar, grid, dtExcel, city + "KC22");
        }

        /// <summary>KC24 (settlements): the amounts of each national settlement in the period.</summary>
        public static void Kc24(string city, C1FlexGrid grid, MyDateTime10 dateTime, string filter, string yybh)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = NewTable(DipHengShuiClass.dictKc24);
            foreach (DataRow dr in GetSqlMain(city, dateTime, filter).Rows)
            {
                DataRow drJs = GetJs(dr);
                if (drJs == null) continue;
                DataRow row = dtExcel.NewRow();
                row["akb020"] = yybh;
                row["akc190"] = dr["xx_zyh"];
                row["aae072"] = drJs["setl_id"];
                row["bka135"] = "1";
                row["aae001"] = SkqConvert.ToDateTime(drJs["setl_time"]).Year;
                row["aac999"] = drJs["psn_no"];
                row["aka130"] = drJs["med_type"];
                row["ake010"] = drJs["setl_time"];
                row["aae100"] = "1";
                row["aaz500"] = drJs["mdtrt_cert_no"];
                row["aae135"] = drJs["certno"];
                row["aac003"] = drJs["psn_name"];
                row["akc264"] = drJs["medfee_sumamt"];
                row["akc253"] = drJs["fulamt_ownpay_amt"];
                row["ake034"] = drJs["acct_pay"];
                row["ake039"] = drJs["hifp_pay"];
                row["bke082"] = drJs["psn_cash_pay"];
                row["ake029"] = drJs["hifmi_pay"];
                row["ake035"] = drJs["cvlserv_pay"];
                row["bke068"] = drJs["hosp_part_amt"];
                row["bke100"] = drJs["maf_pay"];
                row["bke101"] = drJs["hifob_pay"];
                row["aae140"] = drJs["insutype"];
                row["aae011"] = drJs["opter_name"];
                row["aae036"] = drJs["setl_time"];
                dtExcel.Rows.Add(row);
            }
            GetDataExcel(progressBar, grid, dtExcel, city + "KC24");
        }

        /// <summary>An empty export table with a text column for each key of the dictionary.</summary>
        internal static DataTable NewTable(Dictionary<string, string> dict)
        {
            DataTable dt = new DataTable();
            foreach (string key in dict.Keys) dt.Columns.Add(key, typeof(string));
            return dt;
        }

        /// <summary>The fee rows uploaded for the visit (gj_fymxZy).</summary>
        internal static DataTable GetFymx(string mdtrtId)
        {
            return _runSql.GetDataTableSql("select * from gj_fymxZy where mdtrt_id = @mdtrt_id order by ID", "gj_fymxZy",
                new Dictionary<string, object> { { "@mdtrt_id", mdtrtId } }) ?? new DataTable("gj_fymxZy");
        }

        /// <summary>The GJ_JS row of the front page's settlement, or null for a patient without one.</summary>
        private static DataRow GetJs(DataRow dr)
        {
            string setlId = SkqConvert.ToStrTrim(dr["setl_id"]);
            if (setlId.Length == 0) return null;
            DataTable dt = _runSql.GetDataTableSql("select * from GJ_JS where setl_id = @setl_id", "GJ_JS",
                new Dictionary<string, object> { { "@setl_id", setlId } });
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
