/*
 * Builds settlement-list models from a GZ_YBMAIN row and uploads them through
 * SydeLiaUpload.UpYbjsDd, with one path for inpatient (UploadZy) and one for outpatient (UploadMz)
 * records. The inpatient path first writes the edited model fields into the row and saves it. It
 * then builds the upload model from that same row with GetSydeLiaJsqdModelZy. The outpatient path
 * maps the row directly in BuildOutpatientSettlementModel. Both builders add fund payment lines
 * from GetPayinfoList and pass diagnosis codes through GetYbbm2 via ReplYbdm. After a successful
 * upload, UPLOCA is set to 1 both in the database and in the row.
 */
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using Almenix.MyClass;
using Almenix.Yb医保结算清单.model;
using ZnDatabaseConnection;
using ZnHisInterface;
using Enum = ZnHisInterface.Enum;

namespace ZnybIybSydeLiaSheng.MyClass
{
    public class SydeLiaFundSettlementList
    {
        /// <summary>
        /// One static RunSqlCommon is shared by every query and save in this class.
        /// </summary>
        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Copies the edited fields into the row, saves it, builds the model from the row and
        /// uploads it. The result is false for a null row, a failed build or a failed upload.
        /// Unlike UploadMz, this path asks no question when UPLOCA is already 1.
        /// </summary>
        public static bool UploadZy(DataRow drGzBmainl, Almenix.Yb医保结算清单.zy.HisNewJsqdModel model)
        {
            if (drGzBmainl == null) return false;
            drGzBmainl["ykb065"] = model.ykb065;
            drGzBmainl["ykc296"] = model.ykc296;
            drGzBmainl["ipt_med_type"]=model.ipt_med_type;
            drGzBmainl["trt_type"]=model.trt_type;
            drGzBmainl["vent_used_dura"]=model.vent_used_dura;
            drGzBmainl["bld_cat"]=model.bld_cat;
            // The model's bld_amt is stored in prm_ykd523, which GetSydeLiaJsqdModelZy reads back
            // as an integer.
            drGzBmainl["prm_ykd523"]=model.bld_amt;
            drGzBmainl["bld_unt"]=model.bld_unt;
            drGzBmainl["bke034"]=model.spga_nurscare_days;
            drGzBmainl["cke034"]=model.lv1_nurscare_days;
            drGzBmainl["akc228_cw"]=model.scd_nurscare_days;
            drGzBmainl["akc264_cydy"]=model.lv3_nurscare_days;
            drGzBmainl["hi_paymtd"]=model.hi_paymtd;
            // The row is saved before the model is built. The edited values are therefore kept
            // even when the build or the upload then returns false.
            _runsqlcommon.RunDataEdit(drGzBmainl);
            JsqdModel jsqdModel;
            DataRow drBlfzxx;
            var f = GetSydeLiaJsqdModelZy(drGzBmainl, out jsqdModel, out drBlfzxx);
            // When the build fails, the method returns before any upload, and UPLOCA stays
            // unchanged.
            if (!f) return false;
            var bm = SydeLiaUpload.UpYbjsDd(jsqdModel, drGzBmainl);
            if (bm)
            {
                // The status is set in memory as well as in the database, so a caller holding this
                // row sees the upload without reloading it.
                drGzBmainl["UPLOCA"] = 1;
                _runsqlcommon.ExecuteNonQuery(
                    $"update GZ_YBMAIN set UPLOCA=1 where id={drGzBmainl["ID"]}");
            }
            return bm;
        }

        /// <summary>
        /// Looks up the row by ZY_ZYH and uploads it. If no row matches, the lookup returns null,
        /// and the upload then returns false without any message. The bool result is not passed
        /// back to the caller.
        /// </summary>
        public static void UploadMz(string mzh)
        {
            UploadMz(GetDrGzYbMain(mzh));
        }


        public static bool UploadMz(DataRow drGzBmainl)
        {
            if (drGzBmainl == null) return false;

            // A row already marked as uploaded is only sent again after the user confirms.
            // Cancelling returns false and leaves the row untouched.
            if (drGzBmainl["UPLOCA"].SkqToInt() == 1)
            {
                if (!SkqMess.MessageOKCancel(drGzBmainl["PRM_AAC003"]?.ToString() + "已上传，仍要上传吗？"))
                {
                    return false;
                }
            }

            // The null row case has already returned, so the builder gets a non-null row here.
            var jsqdModel = BuildOutpatientSettlementModel(drGzBmainl);

            var bm = SydeLiaUpload.UpYbjsDd(jsqdModel, drGzBmainl);
            if (bm)
            {
                _runsqlcommon.ExecuteNonQuery(
                    $"UPDATE GZ_YBMAIN SET UPLOCA=1 WHERE ID={drGzBmainl["ID"]}");
                drGzBmainl["UPLOCA"] = 1;
            }
            return bm;
        }

  


        /// <summary>
        /// Merges entries that share the same med_chrgitm, in first-seen order, by summing their
        /// five amounts. Example: A with amt 10, then B with 5, then A with 2.5 gives A 12.5 and B
        /// 5. Each item searches the result list, so cost grows with the square of the input size.
        /// </summary>
        public static List<IteminfoModel> HjIteminfos(List<IteminfoModel> iteminfos)
        {
            //合计相同med_chrgitm的数据
            var iteminfoModels = new List<IteminfoModel>();
            foreach (var model in iteminfos)
            {
                var bm = iteminfoModels.Find(f => f.med_chrgitm == model.med_chrgitm);
                if (bm == null)
                    iteminfoModels.Add(new IteminfoModel(model.med_chrgitm, model.amt, model.claa_sumfee, model.clab_amt,
                        model.fulamt_ownpay_amt, model.oth_amt));
                else
                {
                    bm.amt = bm.amt + model.amt;
                    bm.claa_sumfee = bm.claa_sumfee + model.claa_sumfee;
                    bm.clab_amt = bm.clab_amt + model.clab_amt;
                    bm.fulamt_ownpay_amt = bm.fulamt_ownpay_amt + model.fulamt_ownpay_amt;
                    bm.oth_amt = bm.oth_amt + model.oth_amt;
                }
            }
            return iteminfoModels;
        }

        /// <summary>
        /// 根据门诊号/住院号查询出医保信息
        /// </summary>
        private static DataRow GetDrGzYbMain(string mzhzyh)
        {
            var dataTable = _runsqlcommon.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH=@ZY_ZYH", "GZ_YBMAIN",
                new Dictionary<string, object> { { "ZY_ZYH", mzhzyh } });
            // If several rows share the number, only the first is used. If none matches, null is
            // returned.
            return dataTable.Rows.Count > 0 ? dataTable.Rows[0] : null;
        }

        /// <summary>
        /// Maps a diagnosis code through GZ_YBICD10 (YKE120 to AKA123), but only under the Sydelia
        /// interface type. When there is no match, or under another type, the input code is
        /// returned unchanged.
        /// </summary>
        public static string GetYbbm2(string bm1)
        {
            // Under any other interface type the query is skipped and the code is returned
            // unchanged.
            if (InterfaceType._ybInterfaceType == Enum.YbTypeEnums.贵州)
            {
                var dataTable = _runsqlcommon.GetDataTableSql("select AKA123 FROM GZ_YBICD10 WHERE YKE120=@YKE120", "GZ_YBICD10",
                    new Dictionary<string, object> { { "YKE120", bm1 } });
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.Rows[0]["AKA123"].SkqToStrTrim();
                }
            }

            return bm1;
        }

        //贵州的Jsqd
        public static bool GetSydeLiaJsqdModelZy(DataRow drGZ_YBMAIN, out JsqdModel jsqdModel, out DataRow drBlfzxx1)
        {
            // Gender becomes 2 when the part before the first dot is 2, or when the value is 女.
            // Any other value, including an empty one, gives 1, and 2.0 also gives 2. For
            // vent_used_dura, spaces are removed and trailing slashes are trimmed, so " 1 / 2 /"
            // becomes "1/2", and an empty result becomes 0/0/0. The transfusion amount and the
            // nursing-day counts go through SkqToInt before they become strings, which turns
            // values such as 3.0 into 3.
            var setlinfoModel = new SetlinfoModel
            {
                psn_no = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["prm_aac001"], "-"), //人员编码
                mdtrt_id = drGZ_YBMAIN["prm_akc190"].SkqToStrTrim(), //就诊ID
                setl_id = drGZ_YBMAIN["prm_yka103"].SkqToStrTrim(), //结算 ID
                hi_no = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["prm_aac001"], "-"), //医疗证号
                psn_name = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_AAC003"], "-"), //姓名
                gend = drGZ_YBMAIN["PRM_AAC004"].SkqToStrTrim().Split('.')[0]=="2" || drGZ_YBMAIN["PRM_AAC004"].SkqToStrTrim() == "女" ? "2" : "1", //性别
                brdy = drGZ_YBMAIN["PRM_AAC006"].SkqToDateString(), //出生日期
                patn_cert_type = "01", //人员证件类型
                certno = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_AAC002"], "-"), //证件号
                hi_type = drGZ_YBMAIN["ykb065"].SkqToStr().Split('.')[0], //险种类型
                insuplc = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_YAE366"], "-"), //统筹区编码
                sp_psn_type = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["ykc296"], "").Split('.')[0], //特殊人员类型
                ipt_med_type = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["ipt_med_type"],"-").Split('.')[0], //住院医疗类型
                trt_type = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["trt_type"], "-").Split('.')[0], //治疗类型
                vent_used_dura = drGZ_YBMAIN["vent_used_dura"].SkqToStrTrim().Replace(" ", "").TrimEnd('/') is var f && string.IsNullOrEmpty(f) ? "0/0/0": f,
                bld_cat = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["bld_cat"], "").Split('.')[0], //输血种类
                bld_amt = drGZ_YBMAIN["prm_ykd523"].SkqToInt().SkqToStrTrim(), //输血量
                bld_unt = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["bld_unt"], ""), //输血计量单位
                spga_nurscare_days = drGZ_YBMAIN["bke034"].SkqToInt().SkqToStrTrim(), //特护天数
                lv1_nurscare_days = drGZ_YBMAIN["cke034"].SkqToInt().SkqToStrTrim(), //I 级护理天数
                scd_nurscare_days = drGZ_YBMAIN["akc228_cw"].SkqToInt().SkqToStrTrim(), //II 级护理天数
                lv3_nurscare_days = drGZ_YBMAIN["akc264_cydy"].SkqToInt().SkqToStrTrim(), //III 级护理天数
                psn_selfpay = drGZ_YBMAIN["prm_yka057"].SkqToDecimal().SkqToStrTrim(),
                psn_ownpay = drGZ_YBMAIN["prm_yka056"].SkqToDecimal().SkqToStrTrim(), //个人自费 个人现金支付
                acct_pay = drGZ_YBMAIN["prm_yka065"].SkqToDecimal().SkqToStrTrim(),
                psn_cashpay = drGZ_YBMAIN["yka063"].SkqToDecimal().SkqToStrTrim(),
                hi_paymtd = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["hi_paymtd"],"").Split('.')[0] //医保支付的方式
            };


            // The partly filled model is passed by ref, so this call can complete or change its
            // fields before the model is wrapped below.
            GjybylbzjjjsqdNew.GetJsqdZyJbXX(ref setlinfoModel);
            var zyh = drGZ_YBMAIN["zy_zyh"].SkqToStrTrim();
            var ok = GjybylbzjjjsqdNew.GetJsqdZyBlfzxx(zyh, setlinfoModel, GetPayinfoList(drGZ_YBMAIN), out jsqdModel, out drBlfzxx1);
            // Diagnosis codes are translated after the model is built, whether or not it succeeded, so
            // jsqdModel may be set even when false is returned.
            ReplYbdm(ref jsqdModel);
            // ok reflects only GetJsqdZyBlfzxx. ReplYbdm has already run on whatever jsqdModel
            // holds, even when ok is false.
            return ok;
        }

        /// <summary>
        /// Returns null for a null row. zy_zyh must hold at least 14 characters, because the
        /// Substring call throws on anything shorter. Age is the difference in years, reduced by
        /// one when this year's birthday has not yet come. Example: someone born in June, with
        /// today in March and a year gap of 24, gets 23.
        /// </summary>
        public static JsqdModel BuildOutpatientSettlementModel(DataRow drGZ_YBMAIN)
        {
            if (drGZ_YBMAIN == null) return null;
            var zyh = drGZ_YBMAIN["zy_zyh"].SkqToStr().Substring(0, 14); //zyh+zyjsz
            // YKA064 is read as code|name. With fewer than two parts, both the disease name and
            // the code fall back to empty strings. With "X01|name", the name is "name" and the
            // code is X01 after GetYbbm2.
            var ybDise = drGZ_YBMAIN["YKA064"].SkqToStr().Split('|');
            var setlinfoModel = new SetlinfoModel
            {
                mdtrt_id = drGZ_YBMAIN["prm_akc190"].SkqToStrTrim(), //就诊ID
                setl_id = drGZ_YBMAIN["prm_yka103"].SkqToStrTrim(), //结算 ID
                hi_no = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["prm_aac001"], "-"), //医疗证号
                psn_name = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_AAC003"], "-"), //姓名
                gend = MyYbPublic.GetYbDictBm("性别", drGZ_YBMAIN["PRM_AAC004"].SkqToStrTrim(), "男"), //性别
                brdy = drGZ_YBMAIN["PRM_AAC006"].SkqToDateString(), //出生日期
                age = (drGZ_YBMAIN["PRM_AAC006"].SkqToDateTime() is var b ? System.DateTime.Today.Year - b.Year - (b.Date.AddYears(System.DateTime.Today.Year - b.Year) > System.DateTime.Today ? 1 : 0) : 0).SkqToInt().SkqToStrTrim(),
                patn_cert_type = "01", //人员证件类型
                certno = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_AAC002"], "-"), //证件号
                hi_type = (GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["ykb065"], "-")).Split('.')[0], //险种类型
                insuplc = GjybylbzjjjsqdNew.GetValue(drGZ_YBMAIN["PRM_YAE366"], "-"), //统筹区编码
                otp_wm_dise = ybDise.Length > 1 ? ybDise[1] : "", //     门诊慢特病病种名称     otp_wm_dise
                wm_dise_code = GetYbbm2(ybDise.Length > 1 ? ybDise[0] : ""), //西医诊断编码
                otp_tcm_dise = "", //门诊慢特病病种 名称(中医病种)
                tcm_dise_code = "", //中医诊断编码
                diag_code_cnt = "1", //诊断代码计数
                maindiag_flag = "1", //    入院诊断标志
                psn_selfpay = drGZ_YBMAIN["prm_yka057"].SkqToDecimal().SkqToStrTrim(),
                psn_ownpay = drGZ_YBMAIN["prm_yka056"].SkqToDecimal().SkqToStrTrim(),
                //个人自费  个人现金支付
                acct_pay = drGZ_YBMAIN["prm_yka065"].SkqToDecimal().SkqToStrTrim(),
                psn_cashpay = drGZ_YBMAIN["yka063"].SkqToDecimal().SkqToStrTrim()
            };


            var jsqdModel = GjybylbzjjjsqdNew.GetJsqdMzCfxx(zyh, "1", drGZ_YBMAIN["PRM_HISBH"].SkqToStrTrim(),
                setlinfoModel, GetPayinfoList(drGZ_YBMAIN));
            // Diagnosis codes inside the finished model are translated as a second step, after the
            // single top-level wm_dise_code above.
            ReplYbdm(ref jsqdModel);
            return jsqdModel;
        }


        static void ReplYbdm(ref JsqdModel jsqdModel)
        {
            // A null model, or one with no diagnoses, is left unchanged. Otherwise each diag_code
            // is rewritten in place.
            if (jsqdModel?.diseinfo == null || jsqdModel.diseinfo.Count == 0) return;
            foreach (var dis in jsqdModel.diseinfo)
            {
                dis.diag_code = GetYbbm2(dis.diag_code);
            }
        }

        /// <summary>
        /// Adds one payment line per column, in a fixed order, and only for amounts above zero.
        /// Example: prm_yka248 = 100, prm_yka065 = 0 and prm_001 = 20 give two lines, 310100 with
        /// 100 and 610100 with 20. prm_yka065 also feeds acct_pay in both model builders.
        /// </summary>
        private static List<PayinfoModel> GetPayinfoList(DataRow drGZ_YBMAIN)
        {
            var mxFeeinfoModels = new List<PayinfoModel>();

            if (drGZ_YBMAIN["prm_yka248"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("310100", drGZ_YBMAIN["prm_yka248"].SkqToDecimal())); //上次已支付的统筹基金的金额

            if (drGZ_YBMAIN["prm_yka065"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("310200", drGZ_YBMAIN["prm_yka065"].SkqToDecimal()));//上次已支付的历年账户的余额				

            if (drGZ_YBMAIN["prm_yke030"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("320100", drGZ_YBMAIN["prm_yke030"].SkqToDecimal()));//上次已支付的大病统筹基金的金额

            if (drGZ_YBMAIN["prm_005"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("330100", drGZ_YBMAIN["prm_005"].SkqToDecimal()));//上次已支付的公务员补助基金的金额

            if (drGZ_YBMAIN["prm_yka062"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("391100", drGZ_YBMAIN["prm_yka062"].SkqToDecimal()));//上次已支付的其他金额				

            if (drGZ_YBMAIN["prm_001"].SkqToDecimal() > 0)
                mxFeeinfoModels.Add(new PayinfoModel("610100", drGZ_YBMAIN["prm_001"].SkqToDecimal()));//上次开列专项基金（医保定义）的金额	

            return mxFeeinfoModels;
        }



    }
}
