/*
 * Builds and sends a settlement-list upload. UpYbjsDd turns a JsqdModel and a main patient row
 * into an XML request built under the root node held by the shared HisInterfac. It adds payment,
 * procedure, diagnosis, fee, operation, intensive-care and blood sections, then calls interface
 * 44a through YhInterfac.Icall. GetFyxm feeds the fee section: it fetches the detailed fees from
 * interface 45 and totals them per charge item. Success is judged only by a non-empty setl_list_id
 * in the reply.
 */
using WeldeDor.EldeRex;
using WeldeDor.YhModel;
using Almenix.Model;
using Almenix.Yb医保结算清单.model;
using Ipublic.Iclass;
using SkqExtensions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using ZnHisInterface;

namespace ZnybIybSydeLiaSheng.MyClass
{
    public class SydeLiaUpload
    {
        /// <summary>
        /// Static instances shared by every call, so the XML root used by UpYbjsDd comes from one
        /// HisInterfac object.
        /// </summary>
        private static readonly XmlClass _xmlclass = new XmlClass();
        private static readonly HisInterfac _hisInterfac = new HisInterfac();

        /// <summary>
        /// Returns true only when the 44a call succeeds and its output carries a setl_list_id.
        /// stas_type is always sent as "0", and the multiple-birth weights are sent empty.
        /// </summary>
        public static bool UpYbjsDd(JsqdModel model, DataRow drGzBmainl)
        {
            //基本信息
            Hashtable hsInput = new Hashtable
            {
                {"psn_no",model.setlinfo.psn_no },
                {"mdtrt_id",model.setlinfo.mdtrt_id },
                {"setl_id",model.setlinfo.setl_id },
                {"hi_no",model.setlinfo.hi_no },
                {"medcasno",model.setlinfo.medcasno },
                {"dcla_time",model.setlinfo.dcla_time },
                {"ntly",model.setlinfo.ntly },
                {"prfs",model.setlinfo.prfs },
                {"curr_addr",model.setlinfo.curr_addr },
                {"emp_name",model.setlinfo.emp_name },
                {"emp_tel",model.setlinfo.emp_tel },
                {"poscode",model.setlinfo.poscode },
                {"coner_name",model.setlinfo.coner_name },
                {"patn_rlts",model.setlinfo.patn_rlts },
                {"coner_addr",model.setlinfo.coner_addr },
                {"coner_tel",model.setlinfo.coner_tel },
                {"nwb_adm_type",model.setlinfo.nwb_adm_type },
                {"nwb_bir_wt",model.setlinfo.nwb_bir_wt },
                {"nwb_adm_wt",model.setlinfo.nwb_adm_wt },
                {"mul_nwb_bir_wt",""}, //新生儿多胞胎出生体重
                {"mul_nwb_adm_wt",""}, //新生儿多胞胎入院体重
                {"opsp_diag_caty",model.setlinfo.opsp_diag_caty },
                {"opsp_mdtrt_date",model.setlinfo.opsp_mdtrt_date },
                {"adm_way",model.setlinfo.adm_way },
                {"trt_type",model.setlinfo.trt_type },
                {"adm_time",model.setlinfo.adm_time },
                {"refldept_dept",model.setlinfo.refldept_dept },
                {"dscg_time",model.setlinfo.dscg_time },
                {"dscg_caty",model.setlinfo.dscg_caty },
                {"otp_wm_dise",model.setlinfo.otp_wm_dise },
                {"wm_dise_code",model.setlinfo.wm_dise_code },
                {"otp_tcm_dise",model.setlinfo.otp_tcm_dise },
                {"tcm_dise_code",model.setlinfo.tcm_dise_code },
                {"vent_used_dura",model.setlinfo.vent_used_dura },//辅助呼吸机时长（小时）
                {"pwcry_bfadm_coma_dura",model.setlinfo.pwcry_bfadm_coma_dura },//精神科患者入院前昏迷时长（小时）
                {"pwcry_afadm_coma_dura",model.setlinfo.pwcry_afadm_coma_dura },//精神科患者入院后昏迷时长（小时）
                {"spga_nurscare_days",model.setlinfo.spga_nurscare_days },//特级护理天数
                {"lv1_nurscare_days",model.setlinfo.lv1_nurscare_days },//一级护理天数
                {"scd_nurscare_days",model.setlinfo.scd_nurscare_days },//二级护理天数
                {"lv3_nurscare_days",model.setlinfo.lv3_nurscare_days },//三级护理天数
                {"dscg_way",model.setlinfo.dscg_way },//离院方式
                {"acp_medins_name",model.setlinfo.acp_medins_name },//拟接收机构
                {"acp_optins_code",model.setlinfo.acp_optins_code },//拟接收机构代码
                {"bill_code",model.setlinfo.bill_code },//票据代码
                {"bill_no",model.setlinfo.bill_no },//票据号码
                {"biz_sn",model.setlinfo.biz_sn },//交易流水号
                {"days_rinp_flag_31",model.setlinfo.days_rinp_flag_31 },//31天再住院计划标志
                {"days_rinp_pup_31",model.setlinfo.days_rinp_pup_31 },//31天再住院目的
                {"chfpdr_code",model.setlinfo.chfpdr_code },//主诊医师ID
                {"setl_begn_date",model.setlinfo.setl_begn_date },//结算开始日期
                {"setl_end_date",model.setlinfo.setl_end_date },//结算结束日期
                {"medins_fill_dept",model.setlinfo.medins_fill_dept },//医疗机构填报科室
                {"medins_fill_psn",model.setlinfo.medins_fill_psn },//医疗机构填报人员
                {"resp_nurs_code",model.setlinfo.resp_nurs_code },//责任护士ID
                {"stas_type","0"}, //状态类型
                {"hi_paymtd",model.setlinfo.hi_paymtd }, //医保支付方式
            };
            // The basic fields are written under the shared root. Each section below is a named
            // child of that root, with one "row" node per table row.
            XmlNode xn = _hisInterfac._xmlRootInput;
            _xmlclass.NewXmlNode(ref xn, hsInput);
            #region 支付信息
            XmlNode paynode = _xmlclass.NewXmlNode(ref xn, "payinfo", null);
            _xmlclass.NewXmlNode(ref paynode, MyYbPublic.ListToDataTable(model.payinfo), "row");
            #endregion
            #region 手术及操作信息
            XmlNode opspNode = _xmlclass.NewXmlNode(ref xn, "opspdiseinfo", null);
            _xmlclass.NewXmlNode(ref opspNode, MyYbPublic.ListToDataTable(model.opspdiseinfo), "row");
            #endregion
            #region 就诊疾病信息
            XmlNode diseNode = _xmlclass.NewXmlNode(ref xn, "diseinfo", null);
            DataTable dtdise = new DataTable();
            dtdise.Columns.Add("maindiag_flag", typeof(string));
            dtdise.Columns.Add("diag_type", typeof(string));
            dtdise.Columns.Add("diag_code", typeof(string));
            dtdise.Columns.Add("diag_name", typeof(string));
            dtdise.Columns.Add("adm_cond_type", typeof(string));

            int irow = 0;

            // The first diagnosis becomes the main one (flags 1 and 1) and every later one gets 0
            // and 2. For example, three diagnoses yield 1/1, 0/2, 0/2. An empty list yields the
            // node with no rows.
            foreach (DiseinfoModel disemodel in model.diseinfo)
            {
                DataRow drrow = dtdise.NewRow();
                if (irow == 0)
                {
                    drrow["maindiag_flag"] = "1";
                    drrow["diag_type"] = "1";
                }
                else
                {
                    drrow["maindiag_flag"] = "0";
                    drrow["diag_type"] = "2";
                }
                drrow["diag_code"] = disemodel.diag_code;
                drrow["diag_name"] = disemodel.diag_name;
                drrow["adm_cond_type"] = disemodel.adm_cond_type;
                dtdise.Rows.Add(drrow);
                irow++;
            }
            _xmlclass.NewXmlNode(ref diseNode, dtdise, "row");
            #endregion
            #region 费用明细
            XmlNode itemNode = _xmlclass.NewXmlNode(ref xn, "iteminfo", null);
            // The fee section holds two sets of rows: first the per-item totals from GetFyxm, then
            // the model's own iteminfo rows.
            _xmlclass.NewXmlNode(ref itemNode, GetFyxm(drGzBmainl), "row");
            _xmlclass.NewXmlNode(ref itemNode, MyYbPublic.ListToDataTable(model.iteminfo), "row");
            #endregion
            #region 手术操作记录
            XmlNode oprNode = _xmlclass.NewXmlNode(ref xn, "oprninfo", null);
            _xmlclass.NewXmlNode(ref oprNode, MyYbPublic.ListToDataTable(model.oprninfo), "row");
            #endregion
            #region 重症监护记录
            XmlNode icuNode = _xmlclass.NewXmlNode(ref xn, "icuinfo", null);
            _xmlclass.NewXmlNode(ref icuNode, MyYbPublic.ListToDataTable(model.icuinfo), "row");
            #endregion
            #region 输血申报明细
            XmlNode bldNode = _xmlclass.NewXmlNode(ref xn, "bldinfo", null);
            // Blood data comes from three setlinfo fields. The amount is turned into a trimmed
            // string.
            _xmlclass.NewXmlNode(ref bldNode, new Dictionary<string, string>
            {
                { "bld_cat", model.setlinfo.bld_cat },
                { "bld_amt", model.setlinfo.bld_amt.ToStrTrim() },
                { "bld_unt", model.setlinfo.bld_unt },
            });
            #endregion
            // OwnerDocument is null when the root is itself an XmlDocument. In that case nothing
            // is sent and the method returns false.
            var xst = xn.OwnerDocument;
            if (xst != null)
            {
                // The whole document text is sent as the 44a request.
                var yhModel = new YhScall("44a", xst.OuterXml);
                if (YhInterfac.Icall(ref yhModel))
                {
                    DataRow dr = _xmlclass.GetXmlToDr(yhModel.astr_jysc_xml, "output");
                    // A successful call whose output lacks setl_list_id still counts as failure.
                    if (!string.IsNullOrEmpty(dr["setl_list_id"].ToStrTrim()))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Totals the interface-45 fee rows of the given patient row into one row per charge item.
        /// The amount is split by YKA096: 0 goes wholly to claa_sumfee, 1 to fulamt_ownpay_amt, and
        /// any other value to clab_amt. oth_amt stays 0.
        /// </summary>
        public static DataTable GetFyxm(DataRow drGzBmainl)
        {
            // Translates the yka001 category code into the charge-item code. Several categories
            // share a target, for example 25 and 26 both become 03, and 29, 33, 34, 84 and 91 to
            // 93 become 14. Codes not listed are used unchanged.
            Dictionary<string, string> dic = new Dictionary<string, string>
            {
                { "24","07"},
                { "25","03"},
                { "26","03"},
                { "27","04"},
                { "28","05"},
                { "29","14"},
                { "30","06"},
                { "31","02"},
                { "32","01"},
                { "33","14"},
                { "34","14"},
                { "35","13"},
                { "81","09"},
                { "82","10"},
                { "83","11"},
                { "84","14"},
                { "91","14"},
                { "92","14"},
                { "93","14"},
                { "98","08"},
                { "99","08"},
            };
            DataTable dtyb45 = _hisInterfac.GetYb45(drGzBmainl, "45");
            DataTable dtFymx = new DataTable();
            dtFymx.Columns.Add("med_chrgitm", typeof(string));
            dtFymx.Columns.Add("amt", typeof(string));
            dtFymx.Columns.Add("claa_sumfee", typeof(string));
            dtFymx.Columns.Add("clab_amt", typeof(string));
            dtFymx.Columns.Add("fulamt_ownpay_amt", typeof(string));
            dtFymx.Columns.Add("oth_amt", typeof(string));
            foreach (DataRow dr in dtyb45.Rows)
            {
                decimal YKA315 = dr["YKA315"].ToDecimal();
                decimal FundPay = 0;
                decimal PersonalPay = 0;
                decimal OtherPay = 0;
                // The whole YKA315 goes to one bucket, never split. For example, 10 with YKA096 0
                // adds 10 to claa_sumfee, and 5 with YKA096 0.1 adds 5 to clab_amt.
                if (dr["YKA096"].ToDecimal() == 0)
                {
                    FundPay = dr["YKA315"].ToDecimal();
                }
                else if (dr["YKA096"].ToDecimal() == 1)
                {
                    OtherPay = dr["YKA315"].ToDecimal();
                }
                else
                {
                    PersonalPay = dr["YKA315"].ToDecimal();
                }
                var kemm = dr["yka001"].ToStrTrim();
                if (dic.ContainsKey(kemm))
                {
                    kemm = dic[kemm];
                }
                DataRow[] drfys = dtFymx.Select($"med_chrgitm='{kemm}'");
                if (drfys.Length == 0)
                {
                    DataRow newrow = dtFymx.NewRow();
                    newrow["med_chrgitm"] = kemm;
                    newrow["amt"] = YKA315;
                    newrow["claa_sumfee"] = FundPay;
                    newrow["clab_amt"] = PersonalPay;
                    newrow["fulamt_ownpay_amt"] = OtherPay;
                    newrow["oth_amt"] = 0;
                    dtFymx.Rows.Add(newrow);
                }
                else
                {
                    // The columns are string typed, so each sum converts the stored text back to
                    // decimal before adding.
                    drfys[0]["amt"] = drfys[0]["amt"].ToDecimal() + YKA315;
                    drfys[0]["claa_sumfee"] = drfys[0]["claa_sumfee"].ToDecimal() + FundPay;
                    drfys[0]["clab_amt"] = drfys[0]["clab_amt"].ToDecimal() + PersonalPay;
                    drfys[0]["fulamt_ownpay_amt"] = drfys[0]["fulamt_ownpay_amt"].ToDecimal() + OtherPay;
                }

            }
            return dtFymx;
        }

    }
}
