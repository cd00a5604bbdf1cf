/*
 * Lists settled inpatient insurance records and uploads one patient's electronic medical record to
 * the insurance interface. Refreshing the grid builds a WHERE clause from the settlement date
 * range and the upload-status combo box, and loads joined `gj_js`/`gj_jz` rows into `_dt` behind
 * `_bs`. Uploading takes `_bs.Current` and reads that admission's front-page, assessment,
 * operation, rescue, death and discharge rows by admission number. It packs them into one request,
 * and only marks the row and `gj_js.BLUPLOCA` as 1 when the call reports success. The menu items
 * open a modal editor for one record section of the current row, and rows with `BLUPLOCA` = 1 are
 * painted red.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnHisInterface;
using ZnHisInterface.Models;
using ZnDatabaseConnection.Model;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using Almenix.Model;

namespace Almenix.UpLoad信息上传
{
    /// <summary>
    /// 医保住院电子病历信息上传
    /// </summary>
    public partial class Frm医保住院电子病历上传 : DockContent
    {
        /// <summary>
        /// Shared query runner for every read and the status update in this form.
        /// </summary>
        readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Replaced with a fresh table on every refresh, so edits to `_dt` only last until the next
        /// refresh.
        /// </summary>
        DataTable _dt = new DataTable();
        /// <summary>
        /// Bound to the grid on each refresh; its `Current` row is the record that upload and the
        /// section editors act on.
        /// </summary>
        readonly BindingSource _bs = new BindingSource();
        public Frm医保住院电子病历上传()
        {
            // The combo box and date pickers must exist before their defaults can be set, so this
            // call comes first.
            InitializeComponent();
            // The default filter shows only records not yet uploaded; it must match one of the
            // three combo box items for the refresh filter to apply.
            Cup.Text = "未上传";
            // The default range runs from one month ago to now, and the first refresh on load uses
            // it.
            myDateTime101.dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            myDateTime101.dateTimePicker2.Value = DateTime.Now;
        }
        private void Frm住院电子病历上传_Load(object sender, EventArgs e)
        {
            // Loads the grid once on opening, with the defaults set in the constructor.
            B刷新_Click(sender, e);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            // Runs on the binding source and grid before `_dt` is replaced and rebound below.
            MyC1GridClass.C1GridQueryCs(_bs, myC1FlexGrid1);
            // Starts the WHERE clause with a range condition on `a.SETL_TIME` taken from the date
            // control; the later conditions are appended to it with `and`.
            string strMyDateTime101 = ZnGeneral.GetQzrq(myDateTime101, "a.SETL_TIME", SkqEnum.DateTimeType.日期及时间);

            // Keeps only settlements that have a settlement ID and whose refund flag is null or
            // '0'.
            strMyDateTime101 += @" and  a.SETL_ID<>'' AND (a.REFD_SETL_FLAG is null or a.REFD_SETL_FLAG='0')";//上传有效明细记录
            // Upload-status filter: "未上传" matches `BLUPLOCA` 0 or null, "已上传" matches 1, and "全部"
            // adds no condition, so both states are listed.
            if (Cup.Text == "未上传")
            {
                strMyDateTime101 += @" AND (a.BLUPLOCA=0 OR a.BLUPLOCA IS NULL) ";
            }
            else if (Cup.Text == "已上传")
            {
                strMyDateTime101 += @" AND a.BLUPLOCA=1 ";
            }

            // Limits the list to rows whose `mzd` is 'z'.
            strMyDateTime101 += @" and a.mzd='z'";//住院
            // Adds `JSID` and `JZID` aliases for the two table ids so they don't clash; `JSID` is
            // the key the upload status update uses.
            var fiels = string.Concat(MySql.GetFiels("gj_js,a", "gj_jz,b"), " ,a.id as JSID,b.id as JZID");//是否上传在a表
            // Left join, so a settlement row is still listed when no `gj_jz` row shares its
            // `IPT_OTP_NO`; those `b` columns are then null.
            _dt = _runSql.GetDataTableSql(string.Format(@"select {0} from  gj_js a left join gj_jz b on a.IPT_OTP_NO=b.IPT_OTP_NO where {1}", fiels, strMyDateTime101), "gj_js");
            // Takes `_dt` by reference and pairs each column with a dictionary name; it runs
            // before binding so the grid shows its result.
            MyYbPublic.GetYbDictMc(ref _dt, new Dictionary<string, string>
            {
                { "INSUTYPE", "insutype" },
                { "MED_TYPE", "med_type" }
            });
            _bs.DataSource = _dt;
            // The grid is bound to `_bs` and not directly to `_dt`, so `_bs.Current` follows the
            // selected grid row.
            myC1FlexGrid1.DataSource = _bs;
            // The column setup below adds each column with its field, caption, width and
            // alignment; the upload flag column comes first.
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, true, "BLUPLOCA", "上传", 40, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "IPT_OTP_NO", "住院(门诊)号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "PSN_NAME", "姓名", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "GEND", "性别", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "AGE", "年龄", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "CERTNO", "身份证号", 150, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "PSN_NO", "个人编号", 150, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "SETL_TIME", "结算时间", 135, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "INSUTYPE", "险种类型", 60, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "MED_TYPE", "医疗类别", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "MDTRT_ID", "就诊ID", 160, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "SETL_ID", "结算ID", 120, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "MEDFEE_SUMAMT", "费用", 70, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "BEGNTIME", "开始时间", 135, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bs, false, "ENDTIME", "结束时间", 135, "中", "");

            // Sizes the columns after they have all been added, widening them to their content.
            myC1FlexGrid1.AutoSizeCols();
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Upload needs a current row; with none selected it shows a message and stops before
            // any database or interface call.
            if (!(_bs.Current is DataRowView drGjJsJz))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            // A row already marked as uploaded can be sent again, but only after the user
            // confirms.
            if (drGjJsJz["BLUPLOCA"].ToInt() == 1)
            {
                if (!SkqMess.MessageOKCancel(drGjJsJz["psn_name"] + "已上传，仍要继续上传吗？"))
                {
                    return;
                }
            }
            // Gathers the records and calls the interface; false covers both a missing-data
            // message and a failed call, and in either case the flag is left unchanged.
            var x = BingLiUpLoad(drGjJsJz);
            if (!x) return;
            // Sets the flag on the in-memory row so the grid shows it as uploaded without a
            // requery; the row stays in view even under the "未上传" filter until the next refresh.
            drGjJsJz["BLUPLOCA"] = 1;
            // Writes the same flag to the settlement table by its `JSID`, so the next refresh
            // lists it as uploaded.
            _runSql.ExecuteNonQuery(string.Format(@"update gj_js set BLUPLOCA=1 where id={0}", drGjJsJz["JSID"]));
            // Repaints the grid so the owner-draw handler colors the changed row red.
            myC1FlexGrid1.Refresh();
            SkqMess.Message(string.Format("【{0}】上传完成！", drGjJsJz["psn_name"]));
        }


        /// <summary>
        /// Builds the full record request for one settlement row and sends it, returning the
        /// interface call's success flag. It stops with a message and returns false before any call
        /// when the front-page rows or the admission assessment are missing.
        /// </summary>
        private bool BingLiUpLoad(DataRowView drGjJsJz)
        {
            // The admission number is the key for every query below and is also sent as the
            // record, admission and outpatient/inpatient IDs.
            string zyh = drGjJsJz["ipt_otp_no"].ToStrTrim();
            // Doubles single quotes so a quote inside the admission number cannot end the SQL
            // string literal in the queries built below.
            string zyhSql = (zyh ?? string.Empty).Replace("'", "''");
            DataTable dtZy1 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM TB_BLFZXX2 WHERE UPID='{0}'", zyhSql), @"TB_BLFZXX2");
            DataTable dtZy2 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM TB_BLFZXX3 WHERE UPID='{0}'", zyhSql), @"TB_BLFZXX3");

            // Both front-page tables must have a row for this admission; without them the doctor
            // fields and later diagnoses would have no source.
            if (dtZy1.Rows.Count == 0 || dtZy2.Rows.Count == 0)
            {
                SkqMess.Message("请编辑病案首页保存后继续！");
                return false;
            }

            // Base front-page row keyed by `XX_ZYH`; it supplies the patient, department, bed,
            // dates and admission diagnoses.
            DataRow dr = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM TB_BLFZXX1 WHERE XX_ZYH='{0}'", zyhSql), @"TB_BLFZXX1").Rows[0];


            // Only the first row of each table is used.
            DataRow drzy1 = dtZy1.Rows[0];
            DataRow drzy2 = dtZy2.Rows[0];


            // Only one assessment row is read, taken with `top 1`.
            DataTable dtZyXx = _runSql.GetDataTableSql(string.Format(@"SELECT top 1 * FROM YN_RYPG WHERE ZYH='{0}'", zyhSql), "YN_RYPG");
            if (dtZyXx.Rows.Count == 0)
            {
                SkqMess.Message("请编辑入院评估信息后继续！");
                return false;
            }

            DataRow dr1 = dtZyXx.Rows[0];


            // Keeps the text before "岁" as the age, for example "45岁" becomes "45|" and splits to
            // 45.
            int nlrs = dr["xx_nl"].ToStrTrim().Replace("岁", "|").Split('|')[0].ToInt();
            // The doctor looked up from `XX_MZYS` is the fallback for the attending, chief and
            // department-head doctor fields below when those names are blank.
            DwryModel zzys = IybPublic.GetYsbm("", dr["XX_MZYS"].ToStrTrim());

            #region sql写入

            // Base record. Yes/no fields map "是" to "1" and anything else to "0". Gender is "2"
            // when the code before the first '.' is "2" or the text is "女", otherwise "1", so
            // "2.女" gives "2" and a blank gives "1". An age that comes out as 0 is sent as "1".
            var x = new
            {
                med_rcd_id = zyh,
                mdtrt_id = drGjJsJz["mdtrt_id"].ToStrTrim(),    //就诊ID
                psn_no = drGjJsJz["psn_no"].ToStrTrim(),     //个人编号
                ipt_otp_no = zyh,  //住院号
                pati_name = dr["xx_xm"].ToStrTrim(),//姓名
                gend_code = (dr["xx_xb"].ToStrTrim().Split('.')[0] == "2" || dr["xx_xb"].ToStrTrim() == "女") ? "2" : "1", //性别编码
                age = nlrs == 0 ? "1" : (nlrs + ""),
                admi_id = zyh, //住院ID
                if_fpc = dr["xx_rybs"].ToStrTrim(),
                med_fpc_dept = IybPublic.GetKsbm(dr["XX_RYKB"].ToStrTrim()),
                med_dept = dr["XX_RYKB"].ToStrTrim(),
                cfpg_num = dr["xx_bah"].ToStr(),

                invp_time = dr["XX_RYRQ"].ToStrTrim(),//入院时间

                pgrr_name = dr1["PG_CSZXM"].ToStrTrim(),
                pgrr_relet = MyYbPublic.GetYbDictBm("与患者关系", dr1["PG_CSZYHZGX"].ToStr(), "本人", true),//与患者关系
                fvst_atn = dr1["PG_CSNRSFKK"].ToStrTrim() == "是" ? "1" : "0",
                ipt_note = dr1["PG_ZS"].ToStrTrim(),//主诉
                hpi = dr1["PG_XBS"].ToStrTrim(),//现病史
                intofld_vtql_chga = dr1["PG_YBJKZKBZ"].ToStrTrim(),
                hpsl_haac = dr1["PG_JBS"].ToStrTrim(),//疾病史
                if_vic_tweel = dr1["PG_CRX"].ToStrTrim() == "是" ? "1" : "0",
                vic_tweel_rec = dr1["PG_CRBS"].ToStrTrim(),
                pfhp_pcth = dr1["PG_YFJZS"].ToStrTrim(),//既往史
                delv_haac = dr1["PG_SSS"].ToStrTrim(),//手术史
                nohms_hisry = dr1["PG_SXS"].ToStrTrim(),//输血史
                alg_his = dr1["PG_GMS"].ToStrTrim(),//过敏史

                gennhis = dr1["PG_GRS"].ToStrTrim(),//个人史
                marghis = dr1["PG_HYS"].ToStrTrim(),//婚育史
                famg_hisry = dr1["PG_YJS"].ToStrTrim(),//月经史
                fmhis = dr1["PG_JZS"].ToStrTrim(),//家族史
                temp = dr1["PG_TW"].ToStrTrim(),//体温
                pse = dr1["PG_ML"].ToStrTrim(),//脉搏
                brth = dr1["PG_HXPL"].ToStrTrim(),//呼吸频率

                blpres_high = dr1["PG_SSY"].ToStrTrim(),//血压（收缩压）
                blpres_low = dr1["PG_SZY"].ToStrTrim(),//血压（舒张压）

                hght = dr1["PG_SG"].ToStrTrim(),//身高
                body_wt = dr1["PG_TZ"].ToStrTrim(),//体重

                ordn_blchk_rslt_cd = dr1["PG_YBZKJCJG"].ToStrTrim(),//一般状况检查结果
                skbd_chk_rslt_cd = dr1["PG_PFHNMJCJG"].ToStrTrim(),//皮肤黏膜检查结果
                supfl_lyph_exm_rslt_cd = dr1["PG_QSQBLBJJCJG"].ToStrTrim(),//浅表淋巴结检查结果
                trchna_tweel_cent_exm_rslt_cd = dr1["PG_TBJQQGJCJG"].ToStrTrim(),

                he_exm_rslt_cd = dr1["PG_JBJCJG"].ToStrTrim(),//头部检查结果
                nec_exm_rslt_cd = dr1["PG_XBJCJG"].ToStrTrim(),//颈部检查结果
                chest_exm_rslt_cd = dr1["PG_FBJCJG"].ToStrTrim(),//胸部检查结果
                abd_exm_rslt_cd = dr1["PG_GMZZJCJG"].ToStrTrim(),//腹部检查结果
                spine_exm_rslt_cd = dr1["PG_WSZQJCJG"].ToStrTrim(),//脊柱检查结果
                anus_exm_rslt_cd = dr1["PG_JZJCJG"].ToStrTrim(),//肛门检查结果
                genatl_exm_rslt_cd = dr1["PG_SZJCJG"].ToStrTrim(),//生殖器检查结果

                sklmsc_exm_rslt_cd = dr1["PG_SJXTJCJG"].ToStrTrim(),//四肢及神经系统检查描述
                scrsy = dr1["PG_ZKQK"].ToStrTrim(),//专科情况
                aux_exm_rslt_cd = dr1["PG_FZJCJG"].ToStrTrim(),//辅助检查结果
                true_dept = dr1["PG_ZYSZGCJG"].ToStrTrim(),
                main_dise_cd = dr1["PG_BZFXDM"].ToStrTrim(),
                main_dise_name = dr1["PG_BZFXMC"].ToStrTrim(),
                psdg = dr1["PG_ZZZF"].ToStrTrim(),

                admr_doct_code = zzys.ybdm,//住院医师编码
                admr_doct_name = zzys.xm,//住院医师姓名
                atdr_code = string.IsNullOrWhiteSpace(drzy1["xx_zyys"].ToStrTrim()) ? zzys.ybdm : IybPublic.GetYsbm("", drzy1["xx_zyys"].ToStrTrim()).ybdm,//主治医师编码
                atdr_name = string.IsNullOrWhiteSpace(drzy1["xx_zyys"].ToStrTrim()) ? zzys.xm : drzy1["xx_zyys"].ToStrTrim(),//主诊医师姓名

                chfpdr_code = string.IsNullOrWhiteSpace(drzy1["xx_zfrys"].ToStrTrim()) ? zzys.ybdm : IybPublic.GetYsbm("", drzy1["xx_zfrys"].ToStrTrim()).ybdm,
                chfpdr_name = string.IsNullOrWhiteSpace(drzy1["xx_zfrys"].ToStrTrim()) ? zzys.xm : drzy1["xx_zfrys"].ToStrTrim(),

                externl_cnsud_dept_cd = string.IsNullOrWhiteSpace(drzy1["xx_zzys"].ToStrTrim()) ? zzys.ybdm : IybPublic.GetYsbm("", drzy1["xx_zzys"].ToStrTrim()).ybdm,//科室主任编码，主治医师编码
                externl_cnsud_dept_name = string.IsNullOrWhiteSpace(drzy1["xx_zzys"].ToStrTrim()) ? zzys.xm : drzy1["xx_zzys"].ToStrTrim(),//科室主任姓名，主治医师姓名
                refer_cnsud_reslt = dr1["PG_ZYZZ"].ToStrTrim(),
                trta_schw = dr1["PG_RYYY"].ToStrTrim(),
                rcbed_emgncy_cd = "2",
                aftr_apgar_eval_rslt_scre = dr1["PG_APGARPFZ"].ToStrTrim(),
                aftr_gnrlbl_chk_dscr = dr1["PG_YSQK"].ToStrTrim(),
                aftr_crd_pzom_dschk_cd = dr1["PG_FYCD"].ToStrTrim(),
                aftr_plps_dscp = dr1["PG_JSZT"].ToStrTrim(),
                aftr_uphth_skin_vlmulc_dscr = dr1["PG_SMZK"].ToStrTrim(),
                aftr_alert_cmplt_dscr = dr1["PG_TSQK"].ToStrTrim(),
                aftr_spirt_cltpy_dscp = dr1["PG_XLZT"].ToStrTrim(),
                aftr_loc_pst_trosn_desr = dr1["PG_YYZT"].ToStrTrim(),
                sspct_panys_lvl_cd = dr1["PG_ZLNL"].ToStrTrim(),
                insp_open_spcnt_naval_name = dr1["PG_HLGCXMMC"].ToStrTrim(),
                insp_open_spcnt_naval_rslt_desc = dr1["PG_HLGCJG"].ToStrTrim(),
                hsptl_ristr_ident = dr1["PG_XYBZ"].ToStrTrim(),
                hsptl_ristr_matt = dr1["PG_TZXYTS"].ToStrTrim(),
                vomnt_stas = dr1["PG_XYZK"].ToStrTrim(),
                nedoin_encld = dr1["PG_RXYL"].ToStrTrim(),
                riskas_isarveva_cd = dr1["PG_YJBZ"].ToStrTrim(),
                nedoin_prcode = dr1["PG_YJPL"].ToStrTrim(),
                medrec_cnt = dr1["PG_RYJL"].ToStrTrim(),
                cfpgtm_yn = dr1["PG_PGRQSJ"].ToStrTrim(),
                rcbed_dor_code = IybPublic.GetYsbm(dr1["PG_ZRHS"].ToStrTrim()).ybdm,
                rcbed_dor_name = dr1["PG_ZRHS"].ToStrTrim(),
                sign_or_confirm_flag = "1",
            };
            #endregion

            #region 诊断信息

            // Diagnosis entries from both sources go into this one list.
            List<object> sslist = new List<object>();

            // The sequence number is not reset between the two passes, so two admission diagnoses
            // followed by three others are numbered 1 to 5.
            int num = 1;
            // Runs twice: pass 1 reads admission diagnoses from the base front-page row and pass 2
            // reads diagnoses from the second front-page row; the pass number is sent as the
            // diagnosis type.
            for (int i = 1; i < 3; i++)
            {
                List<DiseinfoModel> diseinfos;
                if (i == 1)
                {
                    GuoJiaMzZyClass.GetRyDiseinfo(dr, out diseinfos);
                }
                else
                {
                    GuoJiaMzZyClass.GetDiseinfo(drzy1, out diseinfos);
                }

                foreach (DiseinfoModel disein in diseinfos)
                {
                    // Type "1" fills the western code and name and leaves the TCM fields empty;
                    // any other type puts the same code and name into the TCM fields instead.
                    if (disein.diag_type == "1")
                    {
                        //西医诊断
                        var ss = new
                        {
                            feinfo_type = i,    //医疗诊断类型
                            maindiag_flag = disein.maindiag_flag,     //主诊断标志
                            diagrecord_sn = num,     //诊断序号
                            dianoce_time = dr["xx_cyrq"].ToStrTrim(),  //诊断时间
                            diag_code = disein.diag_code,//代码
                            diag_name = disein.diag_name,
                            tcm_diag_code = "",
                            tcm_diag_name = "",
                            tcmsymp_code = "",
                            tcmsymp_name = "",
                            diag_srt_no = "1",
                            mdtrt_id = drGjJsJz["mdtrt_id"].ToStrTrim(),
                            psn_no = drGjJsJz["psn_no"].ToStrTrim()
                        };
                        sslist.Add(ss);

                    }
                    else
                    {
                        //中医诊断
                        var ss = new
                        {
                            feinfo_type = i,    //医疗诊断类型
                            maindiag_flag = disein.maindiag_flag,     //主诊断标志
                            diagrecord_sn = num,     //诊断序号
                            dianoce_time = dr["xx_cyrq"].ToStrTrim(),  //诊断时间
                            diag_code = "",//代码
                            diag_name = "",
                            tcm_diag_code = disein.diag_code,
                            tcm_diag_name = disein.diag_name,
                            tcmsymp_code = "",
                            tcmsymp_name = "",
                            diag_srt_no = "1",
                            mdtrt_id = drGjJsJz["mdtrt_id"].ToStrTrim(),
                            psn_no = drGjJsJz["psn_no"].ToStrTrim()
                        };
                        sslist.Add(ss);
                    }
                    // Increments for every diagnosis, whichever branch it took.
                    num++;
                }
            }

            #endregion

            #region 手术操作记录

            // One entry per row in this table for the admission; with no rows an empty list is
            // still sent.
            DataTable dt4 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM YN_SCBCJL WHERE ZYH='{0}'", zyhSql), @"YN_SCBCJL");
            List<object> czlist = new List<object>();
            foreach (DataRow dr2 in dt4.Rows)
            {
                // Department, bed number and ward come from the front-page row, so every entry for
                // this admission carries the same values.
                var ss = new
                {
                    operrecord_no = dr2["id"].ToStrTrim(),
                    diag_dept_code = IybPublic.GetKsbm(dr["XX_CYKB"].ToStrTrim()),
                    diag_dept_name = dr["XX_CYKB"].ToStrTrim(),
                    bed_no = dr["xx_rybs"].ToStrTrim(),
                    bed_ward = dr["xx_cwh"].ToStrTrim(),
                    oper_time = dr2["SC_JLSJ"].ToStrTrim(),
                    symp = dr2["SC_ZS"].ToStrTrim(),
                    emhs = dr2["SC_BLTD"].ToStrTrim(),
                    true_dept = dr2["SC_ZYSZGCJG"].ToStrTrim(),
                    diag = dr2["SC_ZDYJ"].ToStrTrim(),
                    cure_opt_dise_cd = dr2["SC_CBXYZDBM"].ToStrTrim(),
                    cure_opt_dise_name = dr2["SC_CBXYZDMC"].ToStrTrim(),
                    cure_opt_tem_cd = dr2["SC_CBZYBMDM"].ToStrTrim(),
                    cure_opt_tem_name = dr2["SC_CBZYBMMC"].ToStrTrim(),
                    cure_opt_card_cd = dr2["SC_CBZYZHDM"].ToStrTrim(),
                    cure_opt_card_name = dr2["SC_CBZYZHMC"].ToStrTrim(),
                    ancp_dise_cd = dr2["SC_JBXYZDBM"].ToStrTrim(),
                    ancp_dise_name = dr2["SC_JBXYZDMC"].ToStrTrim(),
                    ancp_tem_cd = dr2["SC_JBZYBMDM"].ToStrTrim(),
                    ancp_tem_name = dr2["SC_JBZYBMMC"].ToStrTrim(),
                    ancp_card_cd = dr2["SC_JBZYZHDM"].ToStrTrim(),
                    ancp_card_name = dr2["SC_JBZYZHMC"].ToStrTrim(),
                    trta_schw = dr2["SC_ZLJH"].ToStrTrim(),
                    psdg = dr2["SC_ZZZF"].ToStrTrim(),
                    admr_doctcode = IybPublic.GetYsbm("", dr2["SC_ZYYS"].ToStrTrim()).ybdm,
                    admr_doctname = dr2["SC_ZYYS"].ToStrTrim(),
                    oper_dr_code = IybPublic.GetYsbm("", dr2["SC_SJYS"].ToStrTrim()).ybdm,
                    oper_dr_name = dr2["SC_SJYS"].ToStrTrim(),
                    medrec_cnt = "1",
                };
                czlist.Add(ss);
            }

            #endregion

            #region 手术明细

            // One operation detail entry per row; start and end times for the operation and
            // anesthesia are formatted as yyyyMMddHHmmss, and the operation date uses its own date
            // format.
            DataTable dt5 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM YN_SSJL WHERE ZYH='{0}'", zyhSql), @"YN_SSJL");
            List<object> ssmxlist = new List<object>();
            foreach (DataRow dr2 in dt5.Rows)
            {
                var ss = new
                {
                    oprn_oprt_code = dr2["SSSQDH"].ToStrTrim(),
                    oprn_oprt_list_no = dr2["SSXLH"].ToStrTrim(),
                    abo_bldtyp_code = MyYbPublic.GetYbDictBm("ABO血型代码", dr2["ABOXX"].ToStrTrim(), "未查", true),
                    oprn_oprt_date = dr2["SSRQ"].ToDateString(),
                    oprn_oprt_type_code = dr2["SSFLDM"].ToStrTrim(),
                    oprn_oprt_type_name = dr2["SSFLMC"].ToStrTrim(),
                    anst_mtd_code = dr2["SQZDDM"].ToStrTrim(),
                    anst_mtd_name = dr2["SQZDMC"].ToStrTrim(),
                    sprop_atpschd_flag = dr2["SQSFFSYNGR"].ToStrTrim() == "是" ? "1" : "0",
                    anst_able_code = dr2["SHZDDM"].ToStrTrim(),
                    anst_able_name = dr2["SHZDMC"].ToStrTrim(),
                    anst_cond_cola_code = dr2["SSQKYHDJDM"].ToStrTrim(),
                    anst_cond_cola_dscp = dr2["SSQKYHDJ"].ToStrTrim(),
                    anst_type_code = dr2["SFZFSS"].ToStrTrim() == "是" ? "1" : "0",
                    asa_type_code = dr2["SFZQ"].ToStrTrim() == "是" ? "1" : "0",
                    if_crim_flag = dr2["SFYFSYKJYW"].ToStrTrim() == "是" ? "1" : "0",
                    medctrt_isadmt_rea_dscr = dr2["YFSYKJYWTS"].ToStrTrim(),
                    anst_mtd_code2 = dr2["SSCZDM"].ToStrTrim(),
                    anst_mtd_name2 = dr2["SSCZMC"].ToStrTrim(),
                    op_amt_code = dr2["SSJBDM"].ToStrTrim(),
                    op_amt_name = dr2["SSJBMC"].ToStrTrim(),
                    anst_code = dr2["MZFFDM"].ToStrTrim(),
                    anst_name = dr2["MZFFMC"].ToStrTrim(),
                    anst_forms_code = dr2["MZFJDM"].ToStrTrim(),
                    anst_forms_name = dr2["MZFJMC"].ToStrTrim(),
                    anst_dept_code = IybPublic.GetKsbm(dr2["MZZXKS"].ToStrTrim()),
                    anst_dept_name = dr2["MZZXKS"].ToStrTrim(),
                    anst_mtd_labl = dr2["MZXG"].ToStrTrim(),
                    oper_stt_time = dr2["SSKSSJ"].ToDateTimeStringValue("yyyyMMddHHmmss"),
                    oper_ed_time = dr2["SSJSSJ"].ToDateTimeStringValue("yyyyMMddHHmmss"),
                    if_trtm_needy_dept_sppt_flag = dr2["SFWJSS"].ToStrTrim() == "是" ? "1" : "0",
                    trtm_needy_dept_mngt_crtr_flag = dr2["WJSSSFGR"].ToStrTrim() == "是" ? "1" : "0",
                    trsn_proc_qkflag = dr2["SSHQK"].ToStrTrim(),
                    ipc_apply_flag = dr2["SFSSHBZ"].ToStrTrim() == "是" ? "1" : "0",
                    ipc_flag = dr2["SFSSBFZ"].ToStrTrim() == "是" ? "1" : "0",
                    op_anst_aftstcode = IybPublic.GetKsbm(dr2["SSZXKS"].ToStrTrim()),
                    op_anst_aftstname = dr2["SSZXKS"].ToStrTrim(),
                    path_diag = dr2["BLJC"].ToStrTrim(),
                    othr_hdops_sitn = dr2["QTYXCZ"].ToStrTrim(),
                    ovlap_oprn_time = dr2["SFCCBZSSSJ"].ToStrTrim() == "是" ? "1" : "0",
                    oper_dr_name = dr2["SSZXM"].ToStrTrim(),
                    dr_one_name = dr2["ZSXM1"].ToStrTrim(),
                    dr_two_name = dr2["ZSXM2"].ToStrTrim(),
                    anst_doc_name = dr2["MZYSXM"].ToStrTrim(),
                    anst_asa_code = dr2["MZASAFJDM"].ToStrTrim(),
                    anst_asa_name = dr2["MZASAFJMC"].ToStrTrim(),
                    paedt_ancp_mdtrt_cp_code = dr2["MZYWDM"].ToStrTrim(),
                    paedt_ancp_mdtrt_cp_name = dr2["MZYWMC"].ToStrTrim(),
                    paedt_ancp_mdtrt_amt = dr2["MZYWJL"].ToStrTrim(),
                    paedt_ancp_mdtrt_amt_unt = dr2["MZYWJLDW"].ToStrTrim(),
                    anst_stt_time = dr2["MZKSSJ"].ToDateTimeStringValue("yyyyMMddHHmmss"),
                    anst_ed_time = dr2["MZJSSJ"].ToDateTimeStringValue("yyyyMMddHHmmss"),
                    anst_medctrt_hap_cp_code = dr2["MZHBZDM"].ToStrTrim(),
                    anst_medctrt_hap_cp_name = dr2["MZHBZMC"].ToStrTrim(),
                    anst_medctrt_hap_cp_desc = dr2["MZHBZMS"].ToStrTrim(),
                    in_rm_time = dr2["RFSSSJ"].ToStrTrim(),
                    out_rm_time = dr2["CFSSSJ"].ToStrTrim(),
                    if_belong_bs_emcs = dr2["SFZQSS"].ToStrTrim() == "是" ? "1" : "0",
                    if_belong_bs_emcs_othrhsop = dr2["SFZQXSS"].ToStrTrim() == "是" ? "1" : "0",
                    medrec_cnt = "1",
                    oper_obsre_record = dr2["SSLR"].ToStrTrim(),
                    oper_dr_code = IybPublic.GetYsbm(dr2["SSZXM"].ToStrTrim()).ybdm,
                    dr_one_code = IybPublic.GetYsbm(dr2["ZSXM1"].ToStrTrim()).ybdm,
                    dr_two_code = IybPublic.GetYsbm(dr2["ZSXM2"].ToStrTrim()).ybdm,
                    anst_doc_code = IybPublic.GetYsbm(dr2["MZYSXM"].ToStrTrim()).ybdm
                };
                ssmxlist.Add(ss);
            }

            #endregion

            #region 病情抢救记录

            // One rescue entry per row, with department and bed taken from the front-page row as
            // in the operation records.
            DataTable dt6 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM YN_QJJL WHERE ZYH='{0}'", zyhSql), "YN_QJJL");
            List<object> qjlist = new List<object>();
            foreach (DataRow dr2 in dt6.Rows)
            {
                var ss = new
                {
                    critill_rescue_recp_no = dr2["ID"].ToStrTrim(),//病情抢救记录单号
                    diag_dept_code = IybPublic.GetKsbm(dr["XX_CYKB"].ToStrTrim()),//诊疗科室编码
                    diag_dept_name = dr["XX_CYKB"].ToStrTrim(),//诊疗科室名称
                    bed_no = dr["xx_rybs"].ToStrTrim(),//住院病床号
                    bed_ward = dr["xx_cwh"].ToStrTrim(),//住院病床病区
                    criemgn_type_cd = dr2["ZDDM"].ToStrTrim(),
                    criemgn_type_name = dr2["ZDMC"].ToStrTrim(),
                    cur_ward_wtbh_cond = dr2["BQBHQK"].ToStrTrim(),
                    tcvt_cs = dr2["QJCS"].ToStrTrim(),
                    oprn_oprt_cd = dr2["SSJCZBM"].ToStrTrim(),//手术及操作编码
                    oprn_oprt_name = dr2["SSJCZMC"].ToStrTrim(),//手术及操作名称
                    crit_site = dr2["CZBWMC"].ToStrTrim(),
                    crit_codit = dr2["JRWMC"].ToStrTrim(),
                    trtm_mtd = dr2["CZFF"].ToStrTrim(),//处置方法
                    coun = dr2["CZCS"].ToStrTrim(),
                    rq_stm = dr2["QJKSSJ"].ToStrTrim(),//抢救开始时间
                    rq_etm = dr2["QJJSSJ"].ToStrTrim(),//抢救结束时间
                    rq_time = dr2["QJJSSJ"].ToStrTrim(),
                    tcvt_rslt = dr2["JCJYJG"].ToStrTrim(),
                    matdeal_byname = dr2["JCJYDLJG"].ToStrTrim(),
                    matdeal_byno = dr2["JCJYJGDM"].ToStrTrim(),
                    exam_result = dr2["ZYSX"].ToStrTrim(),
                    notn_result = dr2["QJRY"].ToStrTrim(),
                    trtm_notfixsuportmed = dr2["ZYJSZW"].ToStrTrim(),
                    doct_codes = IybPublic.GetYsbm(dr2["YSQM"].ToStrTrim()).ybdm,
                    doct_names = dr2["YSQM"].ToStrTrim(),
                    medrec_cnt = "1",
                };
                qjlist.Add(ss);
            }

            #endregion

            #region 死亡记录

            // One death entry per row for the admission.
            DataTable dt7 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM YN_SWJL WHERE ZYH='{0}'", zyhSql), @"YN_SWJL");
            List<object> swlist = new List<object>();
            foreach (DataRow dr2 in dt7.Rows)
            {
                var ss = new
                {
                    diag_dept_code = IybPublic.GetKsbm(dr["XX_CYKB"].ToStrTrim()),
                    diag_dept_name = dr["XX_CYKB"].ToStrTrim(),
                    bed_no = dr["xx_rybs"].ToStrTrim(),
                    bed_ward = dr["xx_cwh"].ToStrTrim(),
                    invp_time = dr["xx_ryrq"].ToStrTrim(),
                    dise_codg = string.IsNullOrWhiteSpace(dr["zymjzzdbm"].ToStrTrim()) ? dr["xx_ryzd"].ToStrTrim() : dr["zymjzzdbm"].ToStrTrim(),
                    med_sit = dr2["RYQK"].ToStrTrim(),
                    trtm_proc = dr2["ZLGCMS"].ToStrTrim(),
                    death_time = dr2["SWSJ"].ToStrTrim(),
                    death_hosp_name = dr2["SWYYMC"].ToStrTrim(),
                    death_hosp_code = dr2["SWYYBM"].ToStrTrim(),
                    death_diag_name = dr2["SWZDMC"].ToStrTrim(),
                    death_diag_code = dr2["SWZDBM"].ToStrTrim(),
                    if_sued_dth_flag = dr2["STJP"].ToStrTrim() == "是" ? "1" : "0",
                    doct_code = IybPublic.GetYsbm(dr2["ZYYS"].ToStrTrim()).ybdm,
                    doct_name = dr2["ZYYS"].ToStrTrim(),
                    sup_doct_code = IybPublic.GetYsbm(dr2["ZZYS"].ToStrTrim()).ybdm,
                    sup_doct_name = dr2["ZZYS"].ToStrTrim(),
                    dept_head_doct_code = IybPublic.GetYsbm(dr2["ZRYS"].ToStrTrim()).ybdm,
                    dept_head_doct_name = dr2["ZRYS"].ToStrTrim(),
                    met_time = dr2["QMSJ"].ToStrTrim(),
                    medrec_cnt = "1",
                };
                swlist.Add(ss);
            }

            #endregion

            #region 出院小结

            // One discharge summary entry per row; the discharge date comes from the front-page
            // row and not from the summary.
            DataTable dt8 = _runSql.GetDataTableSql(string.Format(@"SELECT * FROM YN_CYXJ WHERE ZYH='{0}'", zyhSql), "YN_SWJL");
            List<object> cylist = new List<object>();
            foreach (DataRow dr2 in dt8.Rows)
            {
                var ss = new
                {
                    outp_date = dr["xx_cyrq"].ToStrTrim(),
                    death_dscr = dr2["RYZDMS"].ToStrTrim(),
                    outp_diag = dr2["CYZD"].ToStrTrim(),
                    in_path = dr2["RYQK"].ToStrTrim(),
                    trtprs_and_efect = dr2["ZZJGJJG"].ToStrTrim(),
                    out_path = dr2["CYQK"].ToStrTrim(),
                    outp_doctdian = dr2["CYYZ"].ToStrTrim(),
                    diag_dept_code = IybPublic.GetKsbm(dr["XX_CYKB"].ToStrTrim()),
                    attd_doc = dr2["JLYS"].ToStrTrim(),
                    trtm_restr_tgt = dr2["ZYYPMC"].ToStrTrim(),
                    othr_matr = dr2["QTZYXX"].ToStrTrim(),
                    medrec_cnt = "1",
                };
                cylist.Add(ss);
            }

            #endregion

            object result;
            string msg;
            // Sends all seven groups in one request, with the insured area taken from the
            // settlement row. A group with no rows goes as an empty list. The result object and
            // message are not read here, so the bool alone decides whether the caller marks the
            // row as uploaded.
            bool b = InterfaceMethod._runBase.Invoke( new RunInModel("4701",drGjJsJz["insuplc_admdvs"].ToStrTrim(),InterfaceMethod._sign_no, new { baseinfo = x, diseinfo = sslist, operinfo_czjl = czlist, opminfo_ssjl = ssmxlist, rescinfo_qjjl = qjlist, abscinfo_swjl = swlist, acorcasinfo_cyjl = cylist }, (RyxxModel)null), out result, out msg);
            return b;
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Paints rows red when their `BLUPLOCA` equals 1, so the color follows the flag set
            // after a successful upload.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, SkqEnum.Compare.等于, "BLUPLOCA", Color.Red, 1);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the record editor for one section of the current row's admission. It is shown
        /// modally and disposed once it closes, so its result is only seen here through the
        /// database on the next upload.
        /// </summary>
        private void GetAssemb(string bm)
        {
            // Same selection guard as upload: with no current row it shows a message and opens
            // nothing.
            if (!(_bs.Current is DataRowView drGjJsJz))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            znproc.MyContral.MyZyMkhBl.FrmZyMkhBl frm = new znproc.MyContral.MyZyMkhBl.FrmZyMkhBl(drGjJsJz["ipt_otp_no"].ToStrTrim(), bm);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B入院评估信息_Click(object sender, EventArgs e)
        {
            // Each menu item passes its own fixed section code to the shared editor opener.
            GetAssemb("01");
        }

        private void B病程记录_Click(object sender, EventArgs e)
        {
            GetAssemb("16");
        }

        private void B手术记录_Click(object sender, EventArgs e)
        {
            GetAssemb("13");
        }

        private void B病情抢救记录_Click(object sender, EventArgs e)
        {
            GetAssemb("23");
        }

        private void B死亡记录_Click(object sender, EventArgs e)
        {
            GetAssemb("28");
        }

        private void B出院小结_Click(object sender, EventArgs e)
        {
            GetAssemb("30");
        }
    }
}
