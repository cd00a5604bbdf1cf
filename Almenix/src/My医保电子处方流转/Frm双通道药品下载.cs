/*
 * Shows the GJ_STDYPXX drug catalogue in a paged grid and rebuilds that table from the
 * medical-insurance interface call 1350. On load, a list of field names and captions is handed to
 * the paging grid together with the table name, and the grid then loads its data. The download
 * button asks for confirmation and then requests pages of 100 records, starting at page 1. The
 * page count is refreshed from each reply's record total, and records whose vali_flag is "1" are
 * gathered into an in-memory table shaped like GJ_STDYPXX. Only when every page has arrived are
 * the table's rows deleted and the gathered rows inserted, and after any attempt the load handler
 * runs again to refresh the grid.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.My医保电子处方流转.Model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnCommon.ZnClass;
using ZnCommon.Model;
using ZnHisInterface;

namespace Almenix.My医保电子处方流转
{
    public partial class Frm双通道药品下载 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Runs the delete and the bulk insert that replace the catalogue table once a download
        /// completes.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// One table name serves three roles: the grid's data source, the schema of the empty
        /// collection table, and the target that the download clears and refills.
        /// </summary>
        private readonly string _strTable = "GJ_STDYPXX";

        /// <summary>
        /// Builds only the designer controls; grid columns and data are set up when the form loads.
        /// </summary>
        public Frm双通道药品下载()
        {
            InitializeComponent();
        }

        private void Frm双通道药品下载_Load(object sender, EventArgs e)
        {
            // Each entry pairs a table field with its caption, and all entries share the same
            // remaining arguments. Adding a column means adding one more line of the same shape.
            List<C1GridColumnModel> c1GridColumnModel = new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false, "MED_LIST_CODG", "医疗目录编码", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_PRODNAME", "药品商品名", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "GENNAME_CODG", "通用名编码", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_GENNAME", "药品通用名", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "REG_NAME", "注册名称", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUGSTDCODE", "药品本位码", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_DOSFORM", "药品剂型", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_TYPE", "药品类别", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_TYPE_NAME", "药品类别名称", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DRUG_SPEC", "药品规格", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "REG_DOSFORM", "注册剂型", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "REG_SPEC", "注册规格", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "NAT_DRUG_NO", "国家药品编号", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "TCMPAT_FLAG", "中成药标志", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "OTC_FLAG", "非处方药标志", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "OTC_FLAG_NAME", "非处方药标志名称", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PACMATL", "包装材质", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PACSPEC", "包装规格", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PAC_CNT", "包装数量", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_USEUNT", "最小使用单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_SALUNT", "最小销售单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_UNT", "最小计量单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_PAC_CNT", "最小包装数量", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_PACUNT", "最小包装单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_PREPUNT", "最小制剂单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MIN_PRCUNT", "最小计价单位", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PINYIN", "拼音助记码", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PRODENTP_NAME", "生产企业名称", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "SPLMTPRIC_DRUG_FLAG", "特殊限价药品标志", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "SP_DRUG_FLAG", "特殊药品标志", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "APRVNO", "批准文号", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MEMO", "备注", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "VALI_FLAG", "有效标志", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "FIXMEDINS_CODE", "医疗机构编号", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "LIST_TYPE", "药品类别编码", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "TRAITS", "性状", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "INGREDIENTS", "成份_原料", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "INDICATIONS", "功能主治_适应症", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "DOSAGE", "用法用量", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "ADVERSEREACTIONS", "不良反应", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "TABOO", "禁忌", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PRECAUTIONS", "注意事项", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "INTERACTION", "药物相互作用", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MEDICATIONFORPREGNANTANDLACTATINGWOMEN", "孕妇及哺乳期妇女用药", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MEDICATIONFORELDERLYPATIENTS", "老年患者用药", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "MEDICATIONFORCHILDREN", "儿童用药", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PHARMACOLOGYANDTOXICOLOGY", "药理毒理", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "OVERDOSE", "药物过量", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PHARMACOKINETICS", "药代动力学", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "STORE", "贮藏", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "PACK", "包装", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "VALIDPERIOD", "有效期", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "EXECUTIVESTANDARD", "执行标准", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
                new C1GridColumnModel(false, "REVISIONDATE", "修订日期", 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.ChangString),
            };
            // The paging model names the table, selects every field with "*" and carries the
            // column list. It is assigned before PageC1GridLoadData is called.
            myC1FlexGridPage1._skqPageInputModel = new SkqPageInputModel(_strTable, "", "*", null, c1GridColumnModel);
            // Reloading here is also how the grid shows a finished download, because the click
            // handler re-enters this method.
            myC1FlexGridPage1.PageC1GridLoadData();
        }

        /// <summary>
        /// Downloads the whole catalogue page by page into memory and writes it to the table only
        /// after the last page. The calls are synchronous inside a WinForms click handler, so the
        /// form is busy until the loop ends.
        /// </summary>
        private void B下载数据_Click(object sender, EventArgs e)
        {
            // Declining returns before any interface call, so neither the table nor the grid
            // changes.
            if (!SkqMess.MessageOKCancel("下载医保数据要花很长时间,继续吗?"))
            {
                return;
            }

            // The table is replaced only after the last page has come back. If a call fails or a
            // reply cannot be read, the stored catalogue stays as it was.
            int a选中页 = 1;
            // Starting at 1 lets the loop run once for page 1; every parsed reply then replaces it
            // with the real count.
            int a总页数 = 1;
            // An empty table with the target table's schema collects the rows of every page.
            DataTable dt = MySql.GetTableEmpty(_strTable);
            // Example: a record total of 250 gives 3 pages, so pages 1, 2 and 3 are requested and
            // the loop ends with a选中页 at 4.
            while (a选中页 <= a总页数)
            {
                //双通道药品目录库查询(1350)
                var d = new { ZXBS = IybPublic._yyBm, CURRING = a选中页, pageSize = 100 };
                // When the call fails (the call shows its error; strError is only the message id),
                // the download stops and nothing is written.
                if (InterfaceMethod._runBase(new RunInModel("1350", "", InterfaceMethod._sign_no, new { METHOD = d }), out object obj, out string strError))
                {
                    // The raw reply object is converted to the 1350 model; a null result is
                    // treated as an unreadable page.
                    I1350Model m1 = AlmenixPublic.ObjectToModel<I1350Model>(true, obj);
                    // A reply that cannot be turned into the model also stops the download with a
                    // message.
                    if (m1 == null)
                    {
                        SkqMess.Message("第" + a选中页 + "页数据无法解析,下载已停止");
                        // Leaving here skips the a选中页 increment, which is what later marks the
                        // download as incomplete.
                        break;
                    }
                    if (m1 != null)
                    {
                        // The decimal cast keeps the fraction so that a partial last page counts:
                        // 250 / 100 = 2.5, rounded up to 3, while integer division would give 2
                        // and lose the last 50 records. A total of 0 gives 0 pages, so the loop
                        // ends after page 1 and the table is replaced with no rows.
                        a总页数 = (int)Math.Ceiling((decimal)m1.recordCounts / d.pageSize);

                        // An empty data list adds nothing but still counts as a received page.
                        if (m1.data.Count > 0)
                        {
                            foreach (I1350DataModel item in m1.data)
                            {
                                // Only records whose trimmed vali_flag is exactly "1" are kept.
                                // Any other value, including an empty one, drops the record, so
                                // every stored row carries "1".
                                if (SkqConvert.ToStrTrim(item.vali_flag) != "1")
                                {
                                    continue;
                                }
                                else
                                {
                                    if (item.instructions == null)
                                    {
                                        // An empty instructions model lets the instruction reads
                                        // further down run for records that arrive without
                                        // instructions.
                                        item.instructions = new I1350InstructionsDataModel();
                                    }
                                    // The new row follows dt's schema, taken from GJ_STDYPXX.
                                    // DataRow lookup by name falls back to a case-insensitive
                                    // match when there is no exact one, so the lower-case and
                                    // mixed-case names below reach their columns. A name that
                                    // matches no column throws.
                                    DataRow dr = dt.NewRow();
                                    // Every value is trimmed with SkqConvert.ToStrTrim before it
                                    // is stored.
                                    dr["med_list_codg"] = SkqConvert.ToStrTrim(item.med_list_codg);
                                    dr["drug_prodname"] = SkqConvert.ToStrTrim(item.drug_prodname);
                                    dr["genname_codg"] = SkqConvert.ToStrTrim(item.genname_codg);
                                    dr["drug_genname"] = SkqConvert.ToStrTrim(item.drug_genname);
                                    dr["reg_name"] = SkqConvert.ToStrTrim(item.reg_name);
                                    dr["drugstdcode"] = SkqConvert.ToStrTrim(item.drugstdcode);
                                    dr["drug_dosform"] = SkqConvert.ToStrTrim(item.drug_dosform);
                                    dr["drug_type"] = SkqConvert.ToStrTrim(item.drug_type);
                                    dr["drug_type_name"] = SkqConvert.ToStrTrim(item.drug_type_name);
                                    dr["drug_spec"] = SkqConvert.ToStrTrim(item.drug_spec);
                                    dr["reg_dosform"] = SkqConvert.ToStrTrim(item.reg_dosform);
                                    dr["reg_spec"] = SkqConvert.ToStrTrim(item.reg_spec);
                                    dr["nat_drug_no"] = SkqConvert.ToStrTrim(item.nat_drug_no);
                                    dr["tcmpat_flag"] = SkqConvert.ToStrTrim(item.tcmpat_flag);
                                    dr["otc_flag"] = SkqConvert.ToStrTrim(item.otc_flag);
                                    dr["otc_flag_name"] = SkqConvert.ToStrTrim(item.otc_flag_name);
                                    dr["pacmatl"] = SkqConvert.ToStrTrim(item.pacmatl);
                                    dr["pacspec"] = SkqConvert.ToStrTrim(item.pacspec);
                                    dr["pac_cnt"] = SkqConvert.ToStrTrim(item.pac_cnt);
                                    dr["min_useunt"] = SkqConvert.ToStrTrim(item.min_useunt);
                                    dr["min_salunt"] = SkqConvert.ToStrTrim(item.min_salunt);
                                    dr["min_unt"] = SkqConvert.ToStrTrim(item.min_unt);
                                    dr["min_pac_cnt"] = SkqConvert.ToStrTrim(item.min_pac_cnt);
                                    dr["min_pacunt"] = SkqConvert.ToStrTrim(item.min_pacunt);
                                    dr["min_prepunt"] = SkqConvert.ToStrTrim(item.min_prepunt);
                                    dr["min_prcunt"] = SkqConvert.ToStrTrim(item.min_prcunt);
                                    dr["pinyin"] = SkqConvert.ToStrTrim(item.pinyin);
                                    dr["prodentp_name"] = SkqConvert.ToStrTrim(item.prodentp_name);
                                    // This name keeps its mixed case and relies on the same
                                    // case-insensitive column lookup.
                                    dr["spLmtpric_drug_flag"] = SkqConvert.ToStrTrim(item.spLmtpric_drug_flag);
                                    dr["sp_drug_flag"] = SkqConvert.ToStrTrim(item.sp_drug_flag);
                                    dr["aprvno"] = SkqConvert.ToStrTrim(item.aprvno);
                                    dr["memo"] = SkqConvert.ToStrTrim(item.memo);
                                    dr["vali_flag"] = SkqConvert.ToStrTrim(item.vali_flag);
                                    dr["fixmedins_code"] = SkqConvert.ToStrTrim(item.fixmedins_code);
                                    // The category code is turned into a name for storage, so
                                    // list_type holds a name for the known codes and the raw code
                                    // otherwise.
                                    string s药品类别编码 = SkqConvert.ToStrTrim(item.list_type);
                                    // Example: "103" is stored as 中药饮片, while a code outside 101
                                    // to 105, such as "199", or an empty value falls through
                                    // unchanged.
                                    switch (s药品类别编码)
                                    {
                                        case "101":
                                            s药品类别编码 = "西药"; break;
                                        case "102":
                                            s药品类别编码 = "中成药"; break;
                                        case "103":
                                            s药品类别编码 = "中药饮片"; break;
                                        case "104":
                                            s药品类别编码 = "自制剂"; break;
                                        case "105":
                                            s药品类别编码 = "民族药"; break;
                                    }
                                    dr["list_type"] = s药品类别编码;
                                    // These fields come from the nested instructions object, which
                                    // is never null at this point.
                                    dr["traits"] = SkqConvert.ToStrTrim(item.instructions.traits);
                                    dr["ingredients"] = SkqConvert.ToStrTrim(item.instructions.ingredients);
                                    dr["indications"] = SkqConvert.ToStrTrim(item.instructions.indications);
                                    dr["dosage"] = SkqConvert.ToStrTrim(item.instructions.dosage);
                                    dr["adverseReactions"] = SkqConvert.ToStrTrim(item.instructions.adverseReactions);
                                    dr["taboo"] = SkqConvert.ToStrTrim(item.instructions.taboo);
                                    dr["precautions"] = SkqConvert.ToStrTrim(item.instructions.precautions);
                                    dr["interaction"] = SkqConvert.ToStrTrim(item.instructions.interaction);
                                    dr["medicationForPregnantAndLactatingWomen"] = SkqConvert.ToStrTrim(item.instructions.medicationForPregnantAndLactatingWomen);
                                    dr["medicationForElderlyPatients"] = SkqConvert.ToStrTrim(item.instructions.medicationForElderlyPatients);
                                    dr["medicationForChildren"] = SkqConvert.ToStrTrim(item.instructions.medicationForChildren);
                                    dr["pharmacologyAndtoxicology"] = SkqConvert.ToStrTrim(item.instructions.pharmacologyAndtoxicology);
                                    dr["overdose"] = SkqConvert.ToStrTrim(item.instructions.overdose);
                                    dr["pharmacokinetics"] = SkqConvert.ToStrTrim(item.instructions.pharmacokinetics);
                                    dr["store"] = SkqConvert.ToStrTrim(item.instructions.store);
                                    dr["pack"] = SkqConvert.ToStrTrim(item.instructions.pack);
                                    dr["validPeriod"] = SkqConvert.ToStrTrim(item.instructions.validPeriod);
                                    dr["executiveStandard"] = SkqConvert.ToStrTrim(item.instructions.executiveStandard);
                                    dr["revisionDate"] = SkqConvert.ToStrTrim(item.instructions.revisionDate);
                                    // Rows from all pages build up in dt in memory until the loop
                                    // ends; nothing is written after each page.
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The page number tells the user where the download stopped. The rows gathered
                    // so far are dropped along with the local dt.
                    SkqMess.Message("第" + a选中页 + "页下载失败,下载已停止");
                    break;
                }
                // The counter advances only after a page was received and parsed, so a选中页 passing
                // a总页数 means every page arrived.
                a选中页++;
            }
            // Only a download that went past its last page replaces the table, in one batch; a
            // stop leaves a选中页 within a总页数.
            if (a选中页 > a总页数)
            {
                // All existing rows are removed before the insert. Records dropped by the
                // vali_flag filter, or no longer returned by the service, disappear from the
                // table.
                _runSql.RunDataDel(_strTable);
                // dt holds the rows of every page of this run, and they are inserted in one call
                // after the delete.
                _runSql.RunDataAddAll(dt);
            }
            // Running the load handler again rebuilds the column list and paging model and reloads
            // the grid. It shows the new table after a full download and the unchanged table after
            // a stop.
            Frm双通道药品下载_Load(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            // Closes the docked form without touching the table.
            Close();
        }
    }
}
