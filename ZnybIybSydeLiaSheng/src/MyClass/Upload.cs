/*
 * Sends a medical-insurance settlement list to the insurance interface and reports whether it was
 * accepted. UpYlbzjjjsDd flattens model.setlinfo into header elements. It then adds one section
 * each for payment, outpatient special disease, diagnosis, fee items, operation and ICU data, each
 * as a series of row elements. The fee-item section first gets per-category totals that GetFyxm
 * builds from the HIS detail rows fetched with code "45", then the rows in model.iteminfo. The XML
 * is posted through YhInterfac.Icall, and success means the response carries a non-empty
 * setl_list_id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using WeldeDor.EldeRex;
using WeldeDor.YhModel;
using Almenix.YlbzjjJsqd.model;
using Ipublic.Iclass;
using ZnCommon.ZnClass;          //一般公共类
using ZnDatabaseConnection.ZnPub;    //操作数据库的类
namespace ZnybIybSydeLiaSheng.MyClass
{
    public class Upload
    {
        /// <summary>
        /// Static helpers shared by every Upload instance; the request root used below comes from
        /// _hisInterfac.
        /// </summary>
        private static readonly XmlClass _xmlclass = new XmlClass();
        private static readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// 医保上传结算清单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpYlbzjjjsDd(JsqdModel model, DataRow drGzBmainl)
        {
            // Keys are the element names the request uses, a mix of coded names and setlinfo field
            // names, and each value is copied straight from model.setlinfo without conversion. A
            // Hashtable does not keep insertion order, so the order written here does not fix the
            // order in which entries are enumerated.
            Hashtable ht = new Hashtable
            {
                {"akc190" , model.setlinfo.mdtrt_id},   //就诊流水号医院唯一
                {"yka103" , model.setlinfo.setl_id}, //结算ID
                {"akb021" , model.setlinfo.fixmedins_name}, //医疗机构名称
                {"akb020" , model.setlinfo.fixmedins_code}, //医疗机构编码
                {"aka101" , model.setlinfo.hi_setl_lv},  //医疗服务机构等级
                {"aac001" , model.setlinfo.hi_no}, //个人编号
                {"medcasno" ,model.setlinfo.medcasno},   //病历号
                {"dcla_time" , model.setlinfo.dcla_time},  //申报时间 
                {"psn_name" , model.setlinfo.psn_name},      //姓名
                {"aac004" , model.setlinfo.gend},   //性别
                {"aac006" , model.setlinfo.brdy},   //出生日期
                {"age" , model.setlinfo.age},       //年龄
                {"ntly" , model.setlinfo.ntly},     //国家代码
                {"nwb_age" , model.setlinfo.nwb_age},    //新生儿年龄
                {"naty" , model.setlinfo.naty},          //民族
                {"patn_cert_type" , model.setlinfo.patn_cert_type},
                {"certno" , model.setlinfo.certno},
                {"prfs" , model.setlinfo.prfs},          //职业
                {"curr_addr" , model.setlinfo.curr_addr},      //常住地址
                {"aab004" ,model.setlinfo.emp_name},    //单位名称
                {"emp_addr" , model.setlinfo.emp_addr},        //单位地址
                {"emp_tel" , model.setlinfo.emp_tel},   //单位电话
                {"poscode" , model.setlinfo.poscode},        //单位邮编
                {"coner_name" , model.setlinfo.coner_name},    //联系人姓名
                {"patn_rlts" , model.setlinfo.patn_rlts},      //和患者关系
                {"coner_addr" , model.setlinfo.coner_addr},    //联系人地址
                {"coner_tel" , model.setlinfo.coner_tel},      //联系人电话
                {"ykb065",model.setlinfo.hi_type},                //医疗付款方式
                {"insuplc",model.setlinfo.insuplc},      //参保地
                {"ykc296" , model.setlinfo.sp_psn_type},           //特殊人群类型
                {"nwb_adm_type" , model.setlinfo.nwb_adm_type},        //新生儿入院情况
                {"nwb_bir_wt" , model.setlinfo.nwb_bir_wt},        //新生儿出生体重
                {"nwb_adm_wt" , model.setlinfo.nwb_adm_wt},        //新生儿入院重
                {"opsp_diag_caty" , model.setlinfo.opsp_diag_caty},  //门特疾病种类
                {"opsp_mdtrt_date" , model.setlinfo.opsp_mdtrt_date},  //门急诊就诊日期
                {"ipt_med_type" , model.setlinfo.ipt_med_type},         //住院医疗类型
                {"adm_way" , model.setlinfo.adm_way},    //入院途径
                {"trt_type" , model.setlinfo.trt_type},        //治疗类型
                {"adm_time" , model.setlinfo.adm_time},  //入院时间
                {"adm_caty" , model.setlinfo.adm_caty},        //入院科室
                {"refldept_dept" , model.setlinfo.refldept_dept},    //转科科室
                {"dscg_time" , model.setlinfo.dscg_time},        //出院时间
                {"dscg_caty" , model.setlinfo.dscg_caty},        //出院科室
                {"act_ipt_days" , model.setlinfo.act_ipt_days},    //实际住院天数
                {"otp_wm_dise" , model.setlinfo.otp_wm_dise},    //门（急）诊西医诊断
                {"wm_dise_code" , model.setlinfo.wm_dise_code},  //门（急）诊西医诊断编码
                {"otp_tcm_dise" , model.setlinfo.otp_tcm_dise},    //门（急）诊中医诊断
                {"tcm_dise_code" , model.setlinfo.tcm_dise_code},  //门（急）诊中医诊断编码
                {"diag_code_cnt" , model.setlinfo.diag_code_cnt},  //诊断代码计数
                {"oprn_oprt_code_cnt" , model.setlinfo.oprn_oprt_code_cnt},  //手术操作代码计数
                {"vent_used_dura" , model.setlinfo.vent_used_dura},  //呼吸机使用时长
                {"pwcry_bfadm_coma_dura" , model.setlinfo.pwcry_bfadm_coma_dura},  //抢救室昏迷时长[入院前]
                {"pwcry_afadm_coma_dura" , model.setlinfo.pwcry_afadm_coma_dura},  //抢救室昏迷时长[入院后]
                {"bld_cat" , model.setlinfo.bld_cat},        //输血品种
                {"bld_amt" , model.setlinfo.bld_amt},        //输血量
                {"bld_unt" , model.setlinfo.bld_unt},        //输血计量单位
                {"spga_nurscare_days" , model.setlinfo.spga_nurscare_days},    //特级护理天数
                {"lv1_nurscare_days" , model.setlinfo.lv1_nurscare_days},    //一级护理天数
                {"scd_nurscare_days" , model.setlinfo.scd_nurscare_days},    //二级护理天数
                {"lv3_nurscare_days" , model.setlinfo.lv3_nurscare_days},    //三级护理天数
                {"dscg_way" , model.setlinfo.dscg_way},            //离院方式
                {"acp_medins_name" , model.setlinfo.acp_medins_name},        //拟接收机构名称
                {"acp_optins_code" , model.setlinfo.acp_optins_code},        //拟接收机构编码
                {"bill_code" , model.setlinfo.bill_code},        //票据代码
                {"bill_no" , model.setlinfo.bill_no},            //票据号码
                {"biz_sn" , model.setlinfo.biz_sn},              //交易流水号
                {"days_rinp_flag_31" , model.setlinfo.days_rinp_flag_31},
                {"days_rinp_pup_31" , model.setlinfo.days_rinp_pup_31},
                {"chfpdr_name" , model.setlinfo.chfpdr_name},    //主诊医师姓名
                {"chfpdr_code" , model.setlinfo.chfpdr_code},    //主诊医师编码
                {"setl_begn_date" , model.setlinfo.setl_begn_date},    //结算起始日期
                {"setl_end_date" , model.setlinfo.setl_end_date},    //结算终止日期
                {"psn_selfpay" , model.setlinfo.psn_selfpay},    //个人自费金额
                {"psn_ownpay" , model.setlinfo.psn_ownpay},      //个人自付金额
                {"acct_pay" , model.setlinfo.acct_pay},          //个账支付金额
                {"psn_cashpay" , model.setlinfo.psn_cashpay},    //现金支付金额
                {"hi_paymtd" , model.setlinfo.hi_paymtd},        //医保结算方式
                {"hsorg" , model.setlinfo.hsorg},                //统筹区名称
                {"hsorg_opter" , model.setlinfo.hsorg_opter},    //医院经办人
                {"medins_fill_dept" , model.setlinfo.medins_fill_dept},    //医院填报科室
                {"medins_fill_psn" , model.setlinfo.medins_fill_psn}      // 医疗机构填报人
            };
            #region xml封装
            //封装xml
            XmlNode nodeN = _hisInterfac._xmlRootInput;
            // Header entries go directly under the root. Each section below is also a child of
            // that root, created by the three-argument overload and then filled with one row
            // element per table row.
            _xmlclass.NewXmlNode(ref nodeN, ht);
            XmlNode node2 = _xmlclass.NewXmlNode(ref nodeN, "payinfo", null);
            // ListToDataTable turns each model list into a table, so each list item becomes one
            // row element under its section.
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.payinfo), "row");
            node2 = _xmlclass.NewXmlNode(ref nodeN, "opspdiseinfo", null);
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.opspdiseinfo), "row");
            node2 = _xmlclass.NewXmlNode(ref nodeN, "diseinfo", null);
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.diseinfo), "row");
            node2 = _xmlclass.NewXmlNode(ref nodeN, "iteminfo", null);
            // The iteminfo section gets two row sets in this order: the aggregated charge-category
            // totals from GetFyxm, then the rows from model.iteminfo.
            _xmlclass.NewXmlNode(ref node2, GetFyxm(drGzBmainl), "row");
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.iteminfo), "row");
            node2 = _xmlclass.NewXmlNode(ref nodeN, "oprninfo", null);     //手术信息
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.oprninfo), "row");
            node2 = _xmlclass.NewXmlNode(ref nodeN, "icuinfo", null);      //重症监护信息
            _xmlclass.NewXmlNode(ref node2, ZnHisInterface.MyYbPublic.ListToDataTable(model.icuinfo), "row");
            #endregion
            // OwnerDocument is null when the node is itself an XmlDocument; in that case nothing
            // is sent and the method returns false.
            XmlDocument doc = nodeN.OwnerDocument;
            if (doc != null)
            {
                // The whole owning document, not just nodeN, is serialized as the request body for
                // "44c".
                YhScall ysc = new YhScall("44c", doc.OuterXml);
                if (YhInterfac.Icall(ref ysc))
                {
                    // Once Icall returns true, the output node of the response XML is read into a
                    // single DataRow.
                    DataRow dr = _xmlclass.GetXmlToDr(ysc.astr_jysc_xml, "output");
                    // Acceptance rests only on setl_list_id, so a call that succeeds but returns a
                    // blank or whitespace id still yields false.
                    if (!string.IsNullOrEmpty(ZnGeneral.GetValueString(dr["setl_list_id"]).Trim()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the fee-category summary for the iteminfo section. Detail rows are grouped by
        /// their raw yka001 code, and each row's YKA315 amount is added to the group total and to
        /// one self-pay bucket chosen by YKA096. The grouped codes are then translated through
        /// dicFymx.
        /// </summary>
        private DataTable GetFyxm(DataRow drGzBmainl) //计费项目
        {
            // Maps a raw yka001 code to the outgoing med_chrgitm code. Several raw codes share a
            // target, such as 25 and 26 both giving 03, and any code not listed becomes 14 further
            // down.
            Dictionary<string, string> dicFymx = new Dictionary<string, string>
            {
                {"24","07"},
                {"25","03"},
                {"26","03"},
                {"27","04"},
                {"28","05"},
                {"29","14"},
                {"30","06"},
                {"31","02"},
                {"32","01"},
                {"33","14"},
                {"34","14"},
                {"35","13"},
                {"81","09"},
                {"82","10"},
                {"83","11"},
                {"84","14"},
                {"91","14"},
                {"92","14"},
                {"93","14"},
                {"98","08"},
                {"99","08"}
            };
            // Detail rows are fetched with code "45" for the given main record; the columns read
            // below are yka001, YKA315 and YKA096.
            DataTable dtFymx = _hisInterfac.GetYb45(drGzBmainl, "45");
            DataTable dtXx = new DataTable();
            // Every column is typed as string, so the decimals assigned later are stored as text
            // and parsed again with GetValueDecimal when a group is added to.
            dtXx.Columns.Add("med_chrgitm", typeof (string));  //计费项目
            dtXx.Columns.Add("amt", typeof(string));  //机构申报总量
            dtXx.Columns.Add("claa_sumfee", typeof(string)); //甲类自负比例金额
            dtXx.Columns.Add("clab_amt", typeof(string)); //乙类自贩比例金额
            dtXx.Columns.Add("fulamt_ownpay_amt", typeof(string));  //全自费金额
            dtXx.Columns.Add("oth_amt", typeof(string));  //其它金额
           
            foreach (DataRow dr in dtFymx.Rows)
            {
                decimal dclaa_sumfee = 0;
                decimal dclab_amt = 0;
                decimal dfulamt_ownpay_amt = 0;
                decimal damt = 0;
               // amt always receives the full YKA315, and exactly one bucket receives the same
               // amount, so within a group amt equals claa_sumfee plus clab_amt plus
               // fulamt_ownpay_amt.
               damt= ZnGeneral.GetValueDecimal(dr["YKA315"]);  //机构申报总量也是下面甲乙贩的总和
                     // YKA096 of 0 goes to claa_sumfee, 1 goes to fulamt_ownpay_amt, and any other
                     // value goes to clab_amt.
                     if (ZnGeneral.GetValueDecimal(dr["YKA096"]) == 0)
                    {
                        dclaa_sumfee = ZnGeneral.GetValueDecimal(dr["YKA315"]);//甲类自负金额
                    }
                    else if (ZnGeneral.GetValueDecimal(dr["YKA096"]) == 1)
                    {
                        dfulamt_ownpay_amt = ZnGeneral.GetValueDecimal(dr["YKA315"]);//全自费金额
                    }
                    else
                    {
                        dclab_amt = ZnGeneral.GetValueDecimal(dr["YKA315"]);//乙类自负金额
                    }
                // Looks up an existing group for this yka001. The value is put into the filter
                // inside single quotes without trimming, so grouping uses the code exactly as
                // returned.
                DataRow[] dr1 = dtXx.Select(string.Format("med_chrgitm='{0}'", dr["yka001"]));
                if (dr1.Length == 0)
                {
                    DataRow dr2 = dtXx.NewRow();
                    dr2["med_chrgitm"] = dr["yka001"];
                    dr2["amt"] = damt;
                    dr2["claa_sumfee"] = dclaa_sumfee;
                    dr2["clab_amt"] = dclab_amt;
                    dr2["fulamt_ownpay_amt"] = dfulamt_ownpay_amt;
                    // oth_amt is set to 0 when a group is created and is never added to.
                    dr2["oth_amt"] = 0;
                    dtXx.Rows.Add(dr2);
                }
                else
                {
                    // Adds this row's amounts to the existing group. For example, two rows with
                    // yka001 31, one of 10 with YKA096 0 and one of 5 with YKA096 2, give amt 15,
                    // claa_sumfee 10, clab_amt 5 and fulamt_ownpay_amt 0.
                    dr1[0]["amt"] = ZnGeneral.GetValueDecimal(dr1[0]["amt"]) + damt;
                    dr1[0]["claa_sumfee"] = ZnGeneral.GetValueDecimal(dr1[0]["claa_sumfee"]) + dclaa_sumfee;
                    dr1[0]["clab_amt"] = ZnGeneral.GetValueDecimal(dr1[0]["clab_amt"]) + dclab_amt;
                    dr1[0]["fulamt_ownpay_amt"] = ZnGeneral.GetValueDecimal(dr1[0]["fulamt_ownpay_amt"]) + dfulamt_ownpay_amt;
                }              
            }
            // Translation runs after grouping, so raw codes that share a target, such as 25 and
            // 26, stay as separate rows with the same med_chrgitm. The lookup here trims the code,
            // while grouping did not. In the example above, 31 becomes 02.
            foreach (DataRow dr in dtXx.Rows)
            {
                string sFymx = ZnGeneral.GetValueString(dr["med_chrgitm"]).Trim();
                if (dicFymx.ContainsKey(sFymx))
                {
                    dr["med_chrgitm"] = dicFymx[sFymx];
                }
                else
                {
                    // Codes absent from dicFymx, including empty ones, fall back to 14.
                    dr["med_chrgitm"] = "14";
                }
            }
            return dtXx;
        }
    }
}
