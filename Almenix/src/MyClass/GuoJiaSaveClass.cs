/*
 * Stores national medical insurance billing and settlement results in the local database, and
 * reverses them. Templates for the GJ_JZ, GJ_JS and GJ_JSJJFXXX tables are read once and then
 * reused to create fresh rows. SaverGjJz inserts or updates the billing row for a visit. SaveGjJs
 * writes a settlement row and its per-fund detail rows, and returns a pipe-separated text for
 * printing. SaveGjZyJs and UpdateJsZyFzxxb then copy the totals into zy_fzxxb. CancelJsUpLocaData
 * records a reversal, keyed by the new and old setl_id values. Text values are placed into SQL
 * through SqlText.
 */
using SkqExtensions;
using System;
using System.Data;
using System.Linq;

namespace Almenix.MyClass
{
    /// <summary>
    /// Holds only static members, so the template rows and the SQL runner are shared by every
    /// caller in the process.
    /// </summary>
    public class GuoJiaSaveClass
    {
        /// <summary>
        /// Every query and insert in this class goes through this single runner. RunDataAdd's
        /// return value is used as the new row's ID.
        /// </summary>
        private static readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// These three fields cache one template row each. They stay null until the matching
        /// property is first read. The getter then runs a WHERE 1=2 query, which returns the
        /// table's columns with no rows. Each later read returns a new row from the cached row's
        /// Table. Every caller therefore gets its own blank row with the right schema. The setter
        /// replaces the template, so later reads use the schema of the assigned row's table.
        /// </summary>
        private static DataRow drGjJz;
        private static DataRow drGjJs;
        private static DataRow drGjJsjjfxxx;
        
        /// <summary>
        /// 记账表
        /// </summary>
        public static DataRow _drGjJz { get { if (drGjJz == null) { DataTable dt = _runSql.GetDataTableSql("SELECT * FROM GJ_JZ WHERE 1=2 ", "GJ_JZ"); drGjJz = dt.NewRow(); } return drGjJz.Table.NewRow(); } set { drGjJz = value; } }
        /// <summary>
        /// 结算表
        /// </summary>
        public static DataRow _drGjJs { get { if (drGjJs == null) { DataTable dt = _runSql.GetDataTableSql("SELECT * FROM GJ_JS WHERE 1=2 ", "GJ_JS"); drGjJs = dt.NewRow(); } return drGjJs.Table.NewRow(); } set { drGjJs = value; } }
        /// <summary>
        /// 结算基金信息
        /// </summary>
        public static DataRow _drGjJsjjfxxx { get { if (drGjJsjjfxxx == null) { DataTable dt = _runSql.GetDataTableSql("SELECT * FROM GJ_JSJJFXXX WHERE 1=2 ", "GJ_JSJJFXXX"); drGjJsjjfxxx = dt.NewRow(); } return drGjJsjjfxxx.Table.NewRow(); } set { drGjJsjjfxxx = value; } }

        /// <summary>
        /// Converts any value to text and doubles each single quote, so the result can sit inside a
        /// '...' SQL literal. For example, O'Neil becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 保存记账数据
        /// </summary>
        /// <param name="drGrid"></param>
        public static long SaverGjJz(bool isAddZyFzxxb, DataRow drGrid)
        {
            // The zy_fzxxb update only happens when the caller asks for it. drGrid must then carry
            // both mdtrt_id and zy_zyh columns, or the DataRow indexer throws.
            if (isAddZyFzxxb)
            {
                _runSql.ExecuteNonQuery($"update zy_fzxxb set mdtrt_id='{SqlText(drGrid["mdtrt_id"])}' where zy_zyh='{SqlText(drGrid["zy_zyh"])}'");
            }
            // The property returns a fresh row on each read, so this row starts blank and is not
            // shared with other saves.
            var dr = _drGjJz;
            // Copies only the columns that both tables have. Extra grid columns are ignored, and
            // GJ_JZ columns the grid lacks keep their defaults.
            foreach (DataColumn dataColumn in dr.Table.Columns)
            {
                if (drGrid.Table.Columns.Contains(dataColumn.ColumnName))
                {
                    dr[dataColumn.ColumnName] = drGrid[dataColumn.ColumnName];
                }
            }
            // The lookup key is the inpatient number when the grid has that column and it is not
            // blank. Otherwise ipt_otp_no is used. If zy_zyh is absent or blank, drGrid must have
            // an ipt_otp_no column.
            var savea = "";
            if (drGrid.Table.Columns.Contains("zy_zyh")) savea = SkqConvert.ToStrTrim(drGrid["zy_zyh"]);
            if (string.IsNullOrWhiteSpace(savea)) savea = SkqConvert.ToStrTrim(drGrid["ipt_otp_no"]);
            // A null result means no billing row exists yet for this key. In that case the row is
            // inserted rather than edited.
            var db = YbSqlPublic.GetGjJzDr(savea);
            // On insert, ID is set to 0 and the id returned by RunDataAdd is handed back. On edit,
            // the existing row's ID is copied onto the new row so RunDataEdit targets that record,
            // and the same ID is returned.
            long id; if (db == null) { dr["ID"] = 0; id = _runSql.RunDataAdd(dr); } else { id = SkqConvert.ToInt(db["ID"]); dr["ID"] = id; _runSql.RunDataEdit(dr); }
            return id;
        }
        /// <summary>
        /// 修改就诊ID
        /// </summary>
        /// <param name="zyh"></param>
        /// <param name="mdtrt_id"></param>
        public static void EditMdtrtId(string zyh, string mdtrt_id)
        {
            // The same inpatient number is matched against zy_fzxxb.zy_zyh and GJ_JZ.ipt_otp_no,
            // so both tables get the new visit ID.
            _runSql.ExecuteNonQuery($"UPDATE zy_fzxxb SET mdtrt_id='{SqlText(mdtrt_id)}' WHERE zy_zyh='{SqlText(zyh)}'");
            _runSql.ExecuteNonQuery($"UPDATE GJ_JZ SET mdtrt_id='{SqlText(mdtrt_id)}' WHERE ipt_otp_no='{SqlText(zyh)}'");
        }
        /// <summary>
        /// 修改结算ID
        /// </summary>
        /// <param name="zyh"></param>
        /// <param name="setl_id"></param>
        public static void EditSetlId(string zyh, string setl_id)
        {
            // Works like EditMdtrtId but for the settlement ID. It writes to zy_fzxxb and GJ_JZ,
            // not to GJ_JS.
            _runSql.ExecuteNonQuery($"UPDATE zy_fzxxb SET setl_id='{SqlText(setl_id)}' WHERE zy_zyh='{SqlText(zyh)}'");
            _runSql.ExecuteNonQuery($"UPDATE GJ_JZ SET setl_id='{SqlText(setl_id)}' WHERE ipt_otp_no='{SqlText(zyh)}'");
        }

        /// <summary>
        /// 保存结算
        /// </summary>
        /// <param name="modelQt"></param>
        /// <param name="model2304"></param>
        /// <param name="ryxxModel"></param>
        /// <param name="drGjJsNew"></param>
        /// <param name="bsje"></param>
        /// <param name="issb">是否上报</param>
        /// <returns></returns>
        public static string SaveGjJs(Almenix.Model.SaveGjjsQtModel modelQt, Almenix.Model.I2304Model model2304, Almenix.Model.RyxxModel ryxxModel, bool issb, out decimal bsje, out DataRow drGjJsNew)
        {
            //结算
            drGjJsNew = _drGjJs;
            // drGjJsNew came from the _drGjJs property, so it is a new blank GJ_JS row. The caller
            // receives it through the out parameter after it has been inserted.
            drGjJsNew["mzd"] = modelQt.mzd;
            drGjJsNew["ipt_otp_no"] = SkqConvert.ToStrTrim(modelQt.ipt_otp_no);

            // Identity, person and amount fields come from model2304.setlinfo. Card, diagnosis and
            // payment-choice fields come from modelQt. Text is trimmed and amounts go through
            // SkqConvert.ToDecimal.
            drGjJsNew["mdtrt_id"] = SkqConvert.ToStrTrim(model2304.setlinfo.mdtrt_id);
            drGjJsNew["setl_id"] = SkqConvert.ToStrTrim(model2304.setlinfo.setl_id);
            drGjJsNew["psn_no"] = SkqConvert.ToStrTrim(model2304.setlinfo.psn_no);
            drGjJsNew["psn_name"] = SkqConvert.ToStrTrim(model2304.setlinfo.psn_name);
            drGjJsNew["psn_cert_type"] = SkqConvert.ToStrTrim(model2304.setlinfo.psn_cert_type);
            drGjJsNew["certno"] = SkqConvert.ToStrTrim(model2304.setlinfo.certno);
            drGjJsNew["gend"] = SkqConvert.ToStrTrim(model2304.setlinfo.gend);
            drGjJsNew["naty"] = SkqConvert.ToStrTrim(model2304.setlinfo.naty);
            drGjJsNew["brdy"] = SkqConvert.ToStrTrim(model2304.setlinfo.brdy);
            drGjJsNew["age"] = SkqConvert.ToStrTrim(model2304.setlinfo.age);
            drGjJsNew["insutype"] = SkqConvert.ToStrTrim(model2304.setlinfo.insutype);
            drGjJsNew["psn_type"] = SkqConvert.ToStrTrim(model2304.setlinfo.psn_type);
            drGjJsNew["cvlserv_flag"] = SkqConvert.ToStrTrim(model2304.setlinfo.cvlserv_flag);
            drGjJsNew["setl_time"] = SkqConvert.ToStrTrim(model2304.setlinfo.setl_time);

            drGjJsNew["mdtrt_cert_type"] = SkqConvert.ToStrTrim(modelQt.mdtrt_cert_type);
            // A card number longer than 30 characters after trimming is stored as empty text
            // rather than cut short. A 31-character value gives "", while a 30-character value is
            // kept.
            drGjJsNew["mdtrt_cert_no"] = SkqConvert.ToStrTrim(modelQt.mdtrt_cert_no).Length > 30 ? "" : SkqConvert.ToStrTrim(modelQt.mdtrt_cert_no);
            drGjJsNew["med_type"] = SkqConvert.ToStrTrim(model2304.setlinfo.med_type);
            drGjJsNew["medfee_sumamt"] = SkqConvert.ToDecimal(model2304.setlinfo.medfee_sumamt);
            drGjJsNew["fulamt_ownpay_amt"] = SkqConvert.ToDecimal(model2304.setlinfo.fulamt_ownpay_amt);
            drGjJsNew["overlmt_selfpay"] = SkqConvert.ToDecimal(model2304.setlinfo.overlmt_selfpay);
            drGjJsNew["preselfpay_amt"] = SkqConvert.ToDecimal(model2304.setlinfo.preselfpay_amt);
            drGjJsNew["inscp_scp_amt"] = SkqConvert.ToDecimal(model2304.setlinfo.inscp_scp_amt);
            drGjJsNew["act_pay_dedc"] = SkqConvert.ToDecimal(model2304.setlinfo.act_pay_dedc);
            drGjJsNew["hifp_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.hifp_pay);
            drGjJsNew["pool_prop_selfpay"] = SkqConvert.ToDecimal(model2304.setlinfo.pool_prop_selfpay);
            drGjJsNew["cvlserv_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.cvlserv_pay);
            drGjJsNew["hifes_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.hifes_pay);
            drGjJsNew["hifmi_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.hifmi_pay);
            drGjJsNew["hifob_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.hifob_pay);
            drGjJsNew["maf_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.maf_pay);
            drGjJsNew["hosp_part_amt"] = SkqConvert.ToDecimal(model2304.setlinfo.hosp_part_amt);
            drGjJsNew["oth_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.oth_pay);
            drGjJsNew["fund_pay_sumamt"] = SkqConvert.ToDecimal(model2304.setlinfo.fund_pay_sumamt);
            drGjJsNew["psn_part_amt"] = SkqConvert.ToDecimal(model2304.setlinfo.psn_part_amt);
            drGjJsNew["acct_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.acct_pay);
            drGjJsNew["psn_cash_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.psn_cash_pay);
            drGjJsNew["balc"] = SkqConvert.ToDecimal(model2304.setlinfo.balc);
            drGjJsNew["acct_mulaid_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.acct_mulaid_pay);

            drGjJsNew["medins_setl_id"] = SkqConvert.ToStrTrim(model2304.setlinfo.medins_setl_id);
            drGjJsNew["clr_optins"] = SkqConvert.ToStrTrim(model2304.setlinfo.clr_optins);
            drGjJsNew["clr_way"] = SkqConvert.ToStrTrim(model2304.setlinfo.clr_way);
            drGjJsNew["clr_type"] = SkqConvert.ToStrTrim(model2304.setlinfo.clr_type);
            drGjJsNew["psn_setlway"] = SkqConvert.ToStrTrim(modelQt.psn_setlway);
            drGjJsNew["acct_used_flag"] = SkqConvert.ToStrTrim(modelQt.acct_used_flag);
            drGjJsNew["invono"] = SkqConvert.ToStrTrim(modelQt.invono);
            drGjJsNew["mid_setl_flag"] = SkqConvert.ToStrTrim(modelQt.mid_setl_flag);
            drGjJsNew["dise"] = SkqConvert.ToStrTrim(modelQt.dise);
            drGjJsNew["diag"] = SkqConvert.ToStrTrim(modelQt.diag);
            drGjJsNew["main_cond_dscr"] = SkqConvert.ToStrTrim(modelQt.main_cond_dscr);
            drGjJsNew["diag_type"] = SkqConvert.ToStrTrim(modelQt.diag_type);
            drGjJsNew["insuplc_admdvs"] = SkqConvert.ToStrTrim(modelQt.insuplc_admdvs);

            // "0" marks a normal settlement that has not been reversed. CancelJsUpLocaData later
            // sets this to "2" on the original and stores "1" on the reversal row.
            drGjJsNew["refd_setl_flag"] = "0";
            // ryxxModel may be null. The null-conditional chain then stores null for ectoken
            // instead of throwing.
            drGjJsNew["ectoken"] = ryxxModel?.cardecinfo?.ecToken;
            drGjJsNew["lxdh"] = SkqConvert.ToStrTrim(modelQt.lxdh);
            drGjJsNew["commercial_reimamt"] = SkqConvert.ToDecimal(model2304.setlinfo.commercial_reimamt);
            // This flag is stored as received, without trimming or conversion.
            drGjJsNew["commercial_renflag"] = model2304.setlinfo.commercial_renflag;
            // issb records whether the settlement is reported, as stated in the method's parameter
            // notes.
            drGjJsNew["issb"] = issb;

            // The operator name and code come from shared values in IybPublic, so they reflect
            // whoever is set there at save time.
            drGjJsNew["opter_name"] = ZnHisInterface.IybPublic._jbrXm;
            drGjJsNew["opter_id"] = ZnHisInterface.IybPublic._jbrBm;

            // Only ryxxModel is null-checked here. A non-null ryxxModel with a null insuinfoModel
            // would throw.
            drGjJsNew["emp_name"] = ryxxModel?.insuinfoModel.emp_name;
            drGjJsNew["hifdm_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.hifdm_pay);
            drGjJsNew["medIns_wallet_pay"] = SkqConvert.ToDecimal(model2304.setlinfo.medIns_wallet_pay);
            drGjJsNew["medIns_wallet_balance"] = SkqConvert.ToDecimal(model2304.setlinfo.medIns_wallet_balance);
            // Inserts the settlement row and writes the returned id back into ID. The out row the
            // caller receives then carries its database id.
            drGjJsNew["ID"] = _runSql.RunDataAdd(drGjJsNew);

            // A null or empty detail list writes no fund rows. The settlement row above is still
            // saved.
            if (model2304.setldetail != null && model2304.setldetail.Count > 0)
            {
                foreach (var item in model2304.setldetail)
                {
                    // Each loop pass reads the property again, which gives a separate new row for
                    // every fund entry. All entries share the parent's ipt_otp_no, mdtrt_id and
                    // setl_id.
                    var jsjjfxxx = _drGjJsjjfxxx;
                    jsjjfxxx["ipt_otp_no"] = SkqConvert.ToStrTrim(modelQt.ipt_otp_no);
                    jsjjfxxx["mdtrt_id"] = SkqConvert.ToStrTrim(model2304.setlinfo.mdtrt_id);
                    jsjjfxxx["setl_id"] = SkqConvert.ToStrTrim(model2304.setlinfo.setl_id);
                    jsjjfxxx["fund_pay_type"] = SkqConvert.ToStrTrim(item.fund_pay_type);
                    jsjjfxxx["inscp_scp_amt"] = SkqConvert.ToDecimal(item.inscp_scp_amt);
                    jsjjfxxx["crt_payb_lmt_amt"] = SkqConvert.ToDecimal(item.crt_payb_lmt_amt);
                    jsjjfxxx["fund_payamt"] = SkqConvert.ToDecimal(item.fund_payamt);
                    // fund_pay_type_name is stored as trimmed text like the other codes.
                    jsjjfxxx["fund_pay_type_name"] = SkqConvert.ToStrTrim(item.fund_pay_type_name);
                    jsjjfxxx["setl_proc_info"] = SkqConvert.ToStrTrim(item.setl_proc_info);
                    // Each fund row is inserted on its own. Its returned id is not kept.
                    _runSql.RunDataAdd(jsjjfxxx);
                }
            }

            //发票打印
            string content = model2304.setlinfo.mdtrt_id + "|" +
                model2304.setlinfo.setl_id + "|" + model2304.setlinfo.psn_no + "|" + model2304.setlinfo.psn_name + "|" + ZnHisInterface.MyYbPublic.GetYbDictMc("psn_cert_type", model2304.setlinfo.psn_cert_type) + "|" +
                model2304.setlinfo.certno + "|" + ZnHisInterface.MyYbPublic.GetYbDictMc("gend", model2304.setlinfo.gend) + "|" +
                model2304.setlinfo.naty + "|" + model2304.setlinfo.brdy + "|" + model2304.setlinfo.age + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("insutype", model2304.setlinfo.insutype) + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("psn_type", model2304.setlinfo.psn_type) + "|" +
                model2304.setlinfo.cvlserv_flag + "|" + model2304.setlinfo.setl_time + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("mdtrt_cert_type", model2304.setlinfo.mdtrt_cert_type) + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("med_type", model2304.setlinfo.med_type) + "|" +
                SetJeValue(model2304.setlinfo.medfee_sumamt) + "|" +
                SetJeValue(model2304.setlinfo.fulamt_ownpay_amt) + "|" +
                SetJeValue(model2304.setlinfo.overlmt_selfpay) + "|" +
                SetJeValue(model2304.setlinfo.preselfpay_amt) + "|" +
                SetJeValue(model2304.setlinfo.inscp_scp_amt) + "|" +
                SetJeValue(model2304.setlinfo.act_pay_dedc) + "|" +
                SetJeValue(model2304.setlinfo.hifp_pay) + "|" +
                SetJeValue(model2304.setlinfo.pool_prop_selfpay) + "|" +
                SetJeValue(model2304.setlinfo.cvlserv_pay) + "|" +
                SetJeValue(model2304.setlinfo.hifes_pay) + "|" +
                SetJeValue(model2304.setlinfo.hifmi_pay) + "|" +
                SetJeValue(model2304.setlinfo.hifob_pay) + "|" +
                SetJeValue(model2304.setlinfo.maf_pay) + "|" +
                SetJeValue(model2304.setlinfo.hosp_part_amt) + "|" +
                SetJeValue(model2304.setlinfo.oth_pay) + "|" +
                SetJeValue(model2304.setlinfo.fund_pay_sumamt) + "|" +
                SetJeValue(model2304.setlinfo.psn_part_amt) + "|" +
                SetJeValue(model2304.setlinfo.acct_pay) + "|" +
                SetJeValue(model2304.setlinfo.psn_cash_pay) + "|" +
                SetJeValue(model2304.setlinfo.balc) + "|" +
                SetJeValue(model2304.setlinfo.acct_mulaid_pay) + "|" +
                model2304.setlinfo.medins_setl_id + "|" + model2304.setlinfo.clr_optins + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("clr_way", model2304.setlinfo.clr_way) + "|" +
                ZnHisInterface.MyYbPublic.GetYbDictMc("clr_type", model2304.setlinfo.clr_type) + "|" +
                SkqConvert.ToStrTrim(modelQt.insuplc_admdvs) + "|" +
                (ryxxModel == null ? "" : ryxxModel.insuinfoModel.emp_name) + "|" +
                ZnHisInterface.IybPublic._yyBm + "|" + ZnHisInterface.IybPublic._yyMc + "|" + ZnHisInterface.IybPublic._yyDj + "|" +
                ryxxModel?.insuinfoModel?.balc + "|" + SkqConvert.ToStrTrim(modelQt.diag) + "|" +
                SetJeValue(model2304.setlinfo.commercial_reimamt) + "|" + model2304.setlinfo.commercial_renflag;


            // content is now a pipe-separated line. Positions are fixed, so a blank value still
            // leaves its separators in place. Coded fields are turned into names through
            // GetYbDictMc, and amounts go through SetJeValue. bsje is computed from setlinfo only
            // after both inserts are done.
            bsje = GuoJiaMzZyClass.GetBxje(model2304.setlinfo);
            return content;
        }

        /// <summary>
        /// Turns an amount string into print text. A value that converts to zero gives an empty
        /// string. Any other value is written with two decimals, so 12.5 becomes "12.50" and 100
        /// becomes "100.00".
        /// </summary>
        private static string SetJeValue(string value)
        {
            string html = "";
            decimal je = SkqConvert.ToDecimal2(value);
            // Zero amounts are blanked so the printed field is empty instead of showing 0.00.
            if (je != 0)
            {
                html = je.ToString("F2");
            }
            return html;
        }

        /// <summary>
        /// 住院办理出院结算后保存
        /// </summary>
        /// <param name="modelQt"></param>
        /// <param name="model2304"></param>
        /// <param name="ryxxModel"></param>
        /// <param name="drGrid"></param>
        /// <param name="issb"></param>
        /// <param name="bsje"></param>
        public static void SaveGjZyJs(Almenix.Model.SaveGjjsQtModel modelQt, Almenix.Model.I2304Model model2304, Almenix.Model.RyxxModel ryxxModel,
        DataRow drGrid, bool issb, out decimal bsje, out DataRow drGjJsNew)
        {
            // Reading zy_zyh here means drGrid must have that column before anything is saved.
            var savea = SkqConvert.ToStrTrim(drGrid["zy_zyh"]);
            // The settlement rows are inserted first. The zy_fzxxb update after this line uses the
            // bsje and content this call returns. In that update, CF_GRJF is written as the SQL
            // expression total-bsje, so a total of 1000 with bsje of 650 stores 350.
            var content = SaveGjJs(modelQt, model2304, ryxxModel, issb, out bsje, out drGjJsNew);
            //打印发票票据信息
            _runSql.ExecuteNonQuery($"update zy_fzxxb set GZZFY={SkqConvert.ToDecimal(model2304.setlinfo.medfee_sumamt)},fhbzje={bsje},cf_ybjz={bsje},BZ='{SqlText(content)}',CF_GRJF={SkqConvert.ToDecimal(model2304.setlinfo.medfee_sumamt)}-{bsje},setl_id='{SqlText(model2304.setlinfo.setl_id)}' where zy_zyh='{SqlText(savea)}'");
            // Links the visit's billing row to the new settlement ID using the same inpatient
            // number.
            _runSql.ExecuteNonQuery($"UPDATE GJ_JZ SET setl_id='{SqlText(model2304.setlinfo.setl_id)}' WHERE ipt_otp_no='{SqlText(savea)}'");
            // Sends the same total, bsje, content and setl_id through the shared method that
            // writes zy_fzxxb and GJ_JZ.
            UpdateJsZyFzxxb(savea, SkqConvert.ToDecimal(model2304.setlinfo.medfee_sumamt), bsje, content, model2304.setlinfo.setl_id);
            // Copies setl_id into the caller's grid row, so the screen shows it without reloading.
            drGrid["setl_id"] = model2304.setlinfo.setl_id;
        }
        /// <summary>
        /// 办理出院结算后保存
        /// </summary>
        public static void UpdateJsZyFzxxb(string zyh, decimal zfy, decimal bsje, string bz, string setl_id)
        {
            // GZZFY stores the total, and both fhbzje and cf_ybjz store bsje. CF_GRJF is left for
            // the database to compute as zfy minus bsje. For example, 800 and 500 are sent as
            // 800-500.
            _runSql.ExecuteNonQuery($"update zy_fzxxb set GZZFY={zfy},fhbzje={bsje},cf_ybjz={bsje},BZ='{SqlText(bz)}',CF_GRJF={zfy}-{bsje},setl_id='{SqlText(setl_id)}' where zy_zyh='{SqlText(zyh)}'");
            // GJ_JZ is matched on ipt_otp_no, which holds the same inpatient number as
            // zy_fzxxb.zy_zyh.
            _runSql.ExecuteNonQuery($"UPDATE GJ_JZ SET setl_id='{SqlText(setl_id)}' WHERE ipt_otp_no='{SqlText(zyh)}'");
        }

        /// <summary>
        /// 保存结算后的取消结算
        /// </summary>
        /// <param name="mzd">门诊住院模式</param>
        /// <param name="OldSetlId">取消结算的老结算ID</param>
        /// <param name="model2305"></param>
        public static void CancelJsUpLocaData(string mzd, string OldSetlId, Almenix.Model.I2305Model model2305)
        {
            // A single query template serves two lookups: first by the reversal's setl_id, then by
            // the original one. TOP 1 returns at most one row.
            var sqlcx = "SELECT top 1 * FROM GJ_JS WHERE setl_id='{0}'";
            // This first lookup also provides dt. Its empty GJ_JS schema is used later to create
            // the reversal row.
            var dt = _runSql.GetDataTableSql(string.Format(sqlcx, SqlText(SkqConvert.ToStrTrim(model2305.setlinfo.setl_id))), "GJ_JS");
            // A hit means this reversal is already stored. The method shows the existing IDs and
            // returns, so a repeat call adds no second reversal row.
            if (dt.Rows.Count > 0)
            {
                // The message says the bill is already reversed and lists the setl_id and the
                // stored medins_setl_id.
                SkqMess.Message($"该单已取消结算，原结算ID为：\r\n医保结算ID(setl_id)：{SkqConvert.ToStrTrim(model2305.setlinfo.setl_id)}\r\n机构结算ID(medins_setl_id)：{dt.Rows[0]["medins_setl_id"]}");
                return;
            }
            // Fetches the original settlement so its person, card and diagnosis fields can be
            // copied. If it is not found, drcx is null.
            var dtcx = _runSql.GetDataTableSql(string.Format(sqlcx, SqlText(OldSetlId)), "GJ_JS");
            // When drcx is null, each copied field below becomes empty text and mzd falls back to
            // "m".
            DataRow drcx = dtcx.Rows.Count > 0 ? dtcx.Rows[0] : null;
            // Marks the original row as reversed ("2") and stores the reversal's medins_setl_id on
            // it. This runs even if no original row was found, in which case it updates nothing.
            _runSql.ExecuteNonQuery($"update GJ_JS set refd_setl_flag='2', medins_setl_id_cancel='{SqlText(SkqConvert.ToStrTrim(model2305.setlinfo.medins_setl_id))}' where setl_id='{SqlText(OldSetlId)}'");
            // dt came from the query at 281 and had no rows, so this creates a blank GJ_JS row
            // with the right columns.
            DataRow drGjJsNew = dt.NewRow();
            // The caller's mzd is kept only when the original row exists.
            drGjJsNew["mzd"] = drcx == null ? "m" : mzd;
            drGjJsNew["ipt_otp_no"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["ipt_otp_no"]);

            // Visit, settlement and time fields come from model2305. Descriptive fields are copied
            // from the original row.
            drGjJsNew["mdtrt_id"] = SkqConvert.ToStrTrim(model2305.setlinfo.mdtrt_id);
            drGjJsNew["setl_id"] = SkqConvert.ToStrTrim(model2305.setlinfo.setl_id);
            drGjJsNew["psn_no"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["psn_no"]);
            drGjJsNew["psn_name"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["psn_name"]);
            drGjJsNew["psn_cert_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["psn_cert_type"]);
            drGjJsNew["certno"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["certno"]);
            drGjJsNew["gend"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["gend"]);
            drGjJsNew["naty"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["naty"]);
            drGjJsNew["brdy"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["brdy"]);
            drGjJsNew["age"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["age"]);
            drGjJsNew["insutype"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["insutype"]);
            drGjJsNew["psn_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["psn_type"]);
            drGjJsNew["cvlserv_flag"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["cvlserv_flag"]);
            drGjJsNew["setl_time"] = SkqConvert.ToStrTrim(model2305.setlinfo.setl_time);

            drGjJsNew["mdtrt_cert_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["mdtrt_cert_type"]);
            drGjJsNew["mdtrt_cert_no"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["mdtrt_cert_no"]);
            drGjJsNew["med_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["med_type"]);
            // All amounts come from model2305.setlinfo, so the stored figures are those of the
            // reversal itself.
            drGjJsNew["medfee_sumamt"] = SkqConvert.ToDecimal(model2305.setlinfo.medfee_sumamt);
            drGjJsNew["fulamt_ownpay_amt"] = SkqConvert.ToDecimal(model2305.setlinfo.fulamt_ownpay_amt);
            drGjJsNew["overlmt_selfpay"] = SkqConvert.ToDecimal(model2305.setlinfo.overlmt_selfpay);
            drGjJsNew["preselfpay_amt"] = SkqConvert.ToDecimal(model2305.setlinfo.preselfpay_amt);
            drGjJsNew["inscp_scp_amt"] = SkqConvert.ToDecimal(model2305.setlinfo.inscp_scp_amt);
            drGjJsNew["act_pay_dedc"] = SkqConvert.ToDecimal(model2305.setlinfo.act_pay_dedc);
            drGjJsNew["hifp_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.hifp_pay);
            drGjJsNew["pool_prop_selfpay"] = SkqConvert.ToDecimal(model2305.setlinfo.pool_prop_selfpay);
            drGjJsNew["cvlserv_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.cvlserv_pay);
            drGjJsNew["hifes_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.hifes_pay);
            drGjJsNew["hifmi_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.hifmi_pay);
            drGjJsNew["hifob_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.hifob_pay);
            drGjJsNew["maf_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.maf_pay);
            drGjJsNew["hosp_part_amt"] = SkqConvert.ToDecimal(model2305.setlinfo.hosp_part_amt);
            drGjJsNew["oth_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.oth_pay);
            drGjJsNew["fund_pay_sumamt"] = SkqConvert.ToDecimal(model2305.setlinfo.fund_pay_sumamt);
            drGjJsNew["psn_part_amt"] = SkqConvert.ToDecimal(model2305.setlinfo.psn_part_amt);
            drGjJsNew["acct_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.acct_pay);
            drGjJsNew["psn_cash_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.psn_cash_pay);
            drGjJsNew["balc"] = SkqConvert.ToDecimal(model2305.setlinfo.balc);
            drGjJsNew["acct_mulaid_pay"] = SkqConvert.ToDecimal(model2305.setlinfo.acct_mulaid_pay);
            drGjJsNew["medins_setl_id"] = SkqConvert.ToStrTrim(model2305.setlinfo.medins_setl_id);
            drGjJsNew["clr_optins"] = SkqConvert.ToStrTrim(model2305.setlinfo.clr_optins);
            drGjJsNew["clr_way"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["clr_way"]);
            drGjJsNew["clr_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["clr_type"]);
            drGjJsNew["psn_setlway"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["psn_setlway"]);
            drGjJsNew["acct_used_flag"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["acct_used_flag"]);
            drGjJsNew["invono"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["invono"]);
            drGjJsNew["mid_setl_flag"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["mid_setl_flag"]);
            drGjJsNew["dise"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["dise"]);
            drGjJsNew["diag"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["diag"]);
            drGjJsNew["main_cond_dscr"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["main_cond_dscr"]);
            drGjJsNew["diag_type"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["diag_type"]);
            drGjJsNew["insuplc_admdvs"] = drcx == null ? "" : SkqConvert.ToStrTrim(drcx["insuplc_admdvs"]);
            drGjJsNew["refd_setl_flag"] = "1"; //0未冲红数据，1冲红数据，2已被冲红数据(冲红数据的好坏已被后面冲红数据覆盖或不需要冲红)
            // The reversal row stores empty ectoken, empty lxdh and empty issb, unlike a normal
            // settlement save.
            drGjJsNew["ectoken"] = "";
            drGjJsNew["commercial_reimamt"] = SkqConvert.ToDecimal(model2305.setlinfo.commercial_reimamt);
            drGjJsNew["commercial_renflag"] = model2305.setlinfo.commercial_renflag;
            // The reversal row is inserted without keeping its id. No fund detail rows are written
            // for it.
            _runSql.RunDataAdd(drGjJsNew);
        }
    }
}
