/*
 * Copies settlement records from GZ_YBMAIN into gj_js and gj_jz, and shows the record count and
 * two sums of the old and new tables. Form1_Load runs the two aggregate queries and writes the
 * results into the labels. The import button loads all three tables into memory and walks
 * GZ_YBMAIN in id order. For each old row it either inserts a new gj_js and gj_jz pair, or
 * rewrites the existing pair when key amounts or uploca differ. SetGjJs fills the gj_js row and
 * passes its converted insutype and med_type codes to SetGjJz, so both rows carry the same values.
 */
using SkqExtensions;
using System;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace Almenix.MyForm
{
    public partial class Frm贵州医保数据导入 : Form
    {
        readonly RunSqlCommon _runSql = new RunSqlCommon();
        public Frm贵州医保数据导入()
        {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Each query aggregates without GROUP BY, so Rows[0] exists even for an empty table.
            // SUM then yields NULL, and the label shows an empty amount.
            var dtOld = _runSql.GetDataTableSql("select count(0) as num, sum(prm_yka055) as hj, sum(prm_yka248) as yb from GZ_YBMAIN", "GZ_YBMAIN");
            var dtNew = _runSql.GetDataTableSql("select count(0) as num, sum(medfee_sumamt) as hj, sum(hifp_pay) as yb from gj_js", "gj_js");
            T旧医保数据.Text = $"旧数据：记录数：{dtOld.Rows[0]["num"]}　合计：{dtOld.Rows[0]["hj"]}　基金支付：{dtOld.Rows[0]["yb"]}";
            T新医保数据.Text = $"新数据：记录数：{dtNew.Rows[0]["num"]}　合计：{dtNew.Rows[0]["hj"]}　基金支付：{dtNew.Rows[0]["yb"]}";
        }

        private void B旧医保数据导入_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            progressBar1.Value = 1;
            // All of gj_js and gj_jz is read once. Matching below is done in memory with
            // DataTable.Select instead of one query per old row.
            var gzOld = _runSql.GetDataTableSql("select * from GZ_YBMAIN order by id", "GZ_YBMAIN");
            progressBar1.Value = 3;
            var gjJs = _runSql.GetDataTableSql("select * from gj_js", "gj_js");
            progressBar1.Value = 4;
            var gjJz = _runSql.GetDataTableSql("select * from gj_jz", "gj_jz");
            progressBar1.Value = 5;
            var countOld = (decimal)gzOld.Rows.Count;
            for (var i = 0; i < countOld; i++)  //循环旧的医保
            {
                var drOld = gzOld.Rows[i];
                // The gj_js row built from an old row holds that row's id in commercial_reimamt,
                // which is how the pair is found again. If several rows match, only the first is
                // used.
                var select = gjJs.Select($"commercial_reimamt={drOld["id"]}");
                if (select.Length == 0)  //结算表如果不存在
                {
                    var drJs = gjJs.NewRow();
                    SetGjJs(ref drJs, drOld, out var xzlx, out var yllb);
                    var drJz = gjJz.NewRow();
                    SetGjJz(ref drJz, drOld, xzlx, yllb);

                    _runSql.RunDataAdd(drJz);
                    _runSql.RunDataAdd(drJs);
                }
                else
                {
                    var drJs = select[0];
                    // A matched pair is rewritten only when uploca, the total (prm_yka055 against
                    // medfee_sumamt) or the fund payment (prm_yka248 against hifp_pay) differ
                    // after conversion. Otherwise the old row is skipped.
                    if (drOld["uploca"].ToInt() != drJs["uploca"].ToInt() ||//已上传和没上传
                        drOld["prm_yka055"].ToDecimal() != drJs["medfee_sumamt"].ToDecimal() ||//总金额不同
                        drOld["prm_yka248"].ToDecimal() != drJs["hifp_pay"].ToDecimal()//基金支付不同
                        )
                    {
                        SetGjJs(ref drJs, drOld, out var xzlx, out var yllb);
                        _runSql.RunDataEdit(drJs);
                        // SetGjJs has just copied prm_akc190 into mdtrt_id, so this lookup
                        // searches gj_jz for the new value. If no gj_jz row has it, one is
                        // inserted.
                        var drs = gjJz.Select($"mdtrt_id='{drJs["mdtrt_id"]}'");
                        if (drs.Length==0)//上传接口表如果不存在
                        {
                            var drJz = gjJz.NewRow();
                            SetGjJz(ref drJz, drOld, xzlx, yllb);
                            _runSql.RunDataAdd(drJz);
                        }
                        else
                        {
                            var drJz = drs[0];
                            SetGjJz(ref drJz, drOld, xzlx, yllb);
                            _runSql.RunDataEdit(drJz);
                        }
                    }
                }

                // countOld is a decimal, so the division keeps its fraction. With 200 rows, i =
                // 100 gives 100/200*95+5 = 52.5, cast to 52, and the last pass, i = 199, gives 99.
                // The line after the loop sets 100; with no rows the loop is skipped entirely.
                progressBar1.Value = (int)(i / countOld * 95 + 5);
            }
            progressBar1.Value = 100;
            // Reruns the load handler so the summary labels show the totals after the import.
            Form1_Load(sender, e);
            SkqMess.Message("数据导入成功!");
        }
        /// <summary>
        /// Sets the same gj_js columns for new and existing rows, from the old row or fixed values.
        /// It returns the converted insutype and med_type through xzlx and yllb.
        /// </summary>
        private void SetGjJs(ref DataRow drJs, DataRow drOld, out string xzlx, out string yllb)
        {
            drJs["commercial_reimamt"] = drOld["id"];
            drJs["mzd"] = drOld["mz"];
            drJs["ipt_otp_no"] = drOld["zy_zyh"];
            drJs["mdtrt_id"] = drOld["prm_akc190"];
            drJs["setl_id"] = drOld["prm_yka103"];
            drJs["psn_no"] = drOld["prm_aac001"];
            drJs["psn_name"] = drOld["prm_aac003"];
            drJs["psn_cert_type"] = "01";
            drJs["certno"] = drOld["prm_aac002"];
            drJs["gend"] = drOld["prm_aac004"];
            drJs["naty"] = drOld["naty"];
            drJs["brdy"] = drOld["prm_aac006"];
            drJs["age"] = drOld["prm_akc023"];
            xzlx = drOld["prm_ykb065"].ToStr();
            // prm_ykb065 values "1" and "2" both become "310", "3" becomes "390" and "4" becomes
            // "340". Any other value, including an empty one, is stored unchanged and untrimmed.
            if (xzlx == "1" || xzlx == "2")
            {
                xzlx = "310";
            }
            else if (xzlx == "3")
            {
                xzlx = "390";
            }
            else if (xzlx == "4")
            {
                xzlx = "340";
            }
            drJs["insutype"] = xzlx;
            drJs["psn_type"] = drOld["prm_akc021"];
            drJs["cvlserv_flag"] = "0";
            drJs["setl_time"] = drOld["prm_aae036"];
            drJs["mdtrt_cert_type"] = "";
            drJs["mdtrt_cert_no"] = "";
            // The value is trimmed first, so " 31" also becomes "21". Every other value passes
            // through as trimmed.
            yllb = drOld["prm_aka130"].ToStrTrim();
            if (yllb == "31")
            {
                yllb = "21";
            }
            drJs["med_type"] = yllb;
            drJs["medfee_sumamt"] = drOld["prm_yka055"].ToDecimal();
            drJs["fulamt_ownpay_amt"] = drOld["prm_yka056"].ToDecimal();
            drJs["overlmt_selfpay"] = 0;
            drJs["preselfpay_amt"] = drOld["PRM_YKA057"].ToDecimal();
            drJs["inscp_scp_amt"] = drOld["prm_yka111"].ToDecimal();
            drJs["act_pay_dedc"] = drOld["prm_yka058"].ToDecimal();

            drJs["hifp_pay"] = drOld["prm_yka248"].ToDecimal();
            drJs["pool_prop_selfpay"] = 0;
            drJs["cvlserv_pay"] = drOld["prm_yke030"].ToDecimal();
            drJs["hifes_pay"] = drOld["prm_005"].ToDecimal();
            drJs["hifmi_pay"] = drOld["prm_yka062"].ToDecimal();
            drJs["hifob_pay"] = 0;

            drJs["maf_pay"] = drOld["prm_001"].ToDecimal();
            drJs["hosp_part_amt"] = 0;
            drJs["oth_pay"] = drOld["prm_008"].ToDecimal();
            // fund_pay_sumamt is the sum of five old columns, and psn_part_amt is the total minus
            // that sum. For example, a total of 1000 with prm_yka248 600, prm_yke030 0, prm_yka062
            // 50, prm_005 0 and prm_001 20 gives 670 and 330.
            drJs["fund_pay_sumamt"] = drOld["prm_yka248"].ToDecimal() + drOld["prm_yke030"].ToDecimal() + drOld["prm_yka062"].ToDecimal() + drOld["prm_005"].ToDecimal() + drOld["prm_001"].ToDecimal();
            drJs["psn_part_amt"] = drJs["medfee_sumamt"].ToDecimal() - drJs["fund_pay_sumamt"].ToDecimal();
            drJs["acct_pay"] = drOld["prm_yka065"].ToDecimal();
            drJs["psn_cash_pay"] = drOld["prm_ykd524"].ToDecimal();
            drJs["balc"] = drOld["prm_akc087"].ToDecimal();
            drJs["acct_mulaid_pay"] = 0;
            drJs["medins_setl_id"] = "";
            drJs["medins_setl_id_cancel"] = "";
            drJs["clr_optins"] = drOld["prm_ykb037"];
            drJs["clr_way"] = drOld["prm_yka054"];
            drJs["clr_type"] = drOld["prm_yka316"];
            drJs["psn_setlway"] = "01";
            drJs["acct_used_flag"] = "1";
            drJs["invono"] = drOld["prm_yka110"];
            drJs["mid_setl_flag"] = "0";
            drJs["refd_setl_flag"] = "0";
            drJs["dise"] = "";
            drJs["diag"] = "";
            drJs["main_cond_dscr"] = "";
            drJs["diag_type"] = "1";
            drJs["insuplc_admdvs"] = drOld["prm_yab139"];
            // Copying uploca makes the flag equal to the old row's, which is one of the values the
            // import loop compares when deciding whether to rewrite.
            drJs["uploca"] = drOld["uploca"];
            drJs["ectoken"] = "";
            drJs["lxdh"] = "";
            drJs["commercial_renflag"] = "";
            drJs["issb"] = false;

        }
        /// <summary>
        /// Fills the gj_jz row that goes with a gj_js row. Identity columns come from the old row
        /// and insutype and med_type from SetGjJs's codes; most other columns are set to empty
        /// strings, zero or false.
        /// </summary>
        private void SetGjJz(ref DataRow drJz, DataRow drOld, string xzlx, string yllb)
        {
            drJz["ipt_otp_no"] = drOld["zy_zyh"];
            drJz["mdtrt_id"] = drOld["prm_akc190"];
            drJz["setl_id"] = drOld["prm_yka103"];
            drJz["psn_no"] = drOld["prm_aac001"];
            drJz["psn_name"] = drOld["prm_aac003"];
            drJz["insutype"] = xzlx;
            drJz["mdtrt_cert_type"] = "";
            drJz["mdtrt_cert_no"] = "";
            drJz["med_type"] = yllb;
            drJz["atddr_no"] = "";
            drJz["adm_diag_dscr"] = "";
            drJz["dscg_maindiag_code"] = "";
            drJz["dscg_maindiag_name"] = "";
            drJz["main_cond_dscr"] = "";
            drJz["opsp_dise_cod"] = "";
            drJz["dise_name"] = "";
            drJz["oprn_oprt_name"] = "";
            drJz["fpsc_no"] = "";
            drJz["matn_type"] = "";
            drJz["birctrl_type"] = "";
            drJz["latechb_flag"] = "";
            drJz["geso_val"] = "";
            drJz["fetts"] = "";
            drJz["fetus_cnt"] = "";
            drJz["pret_flag"] = drOld["prm_ykd519"];
            drJz["birctrl_matn_date"] = "";
            drJz["dise_type_code"] = "";
            drJz["endtime"] = "";
            drJz["cop_flag"] = "";
            drJz["dscg_way"] = "";
            drJz["die_date"] = "";
            drJz["insuplc_admdvs"] = drOld["prm_yab139"];
            drJz["sp_psn_type"] = drOld["prm_ykc120"];
            drJz["ipt_med_type"] = "";
            drJz["trt_type"] = "";
            drJz["vent_used_dura"] = "";
            drJz["bld_cat"] = "";
            drJz["bld_unt"] = "";
            drJz["bld_amt"] = "";
            drJz["hi_paymtd"] = "";
            drJz["lv1_nurscare_days"] = 0;
            drJz["scd_nurscare_days"] = 0;
            drJz["lv3_nurscare_days"] = 0;
            drJz["spga_nurscare_days"] = 0;
            drJz["trumFlag"] = "";
            drJz["relTtpFlag"] = "";
            drJz["iptType"] = "";
            drJz["psn_cert_type"] = "01";
            drJz["certno"] = drOld["prm_aac002"];
            drJz["gend"] = drOld["prm_aac004"];
            drJz["age"] = drOld["prm_akc023"];
            drJz["diag_type"] = "";
            drJz["emp_name"] = drOld["prm_aab004"];
            drJz["isyd"] = false;
        }
    }
}
