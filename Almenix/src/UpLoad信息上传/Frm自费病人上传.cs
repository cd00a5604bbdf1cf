/*
 * Lists charge records for self-pay patients, uploads them to the medical insurance interface, and
 * marks them as uploaded. Each step branches on YbSetClass._ybSetModel.InterfaceType. For 济南 the
 * grid holds prescription lines from cf_cfqzx joined to CF_CFMXBX, and these are sent one by one
 * through transaction 4201. For other types the grid holds inpatient cases from tb_blfzxx1 and its
 * joined tables, and the selected case goes through B湖南省上传 (湖南) or B河北省上传 (吉林). DataRef fills dtMx
 * and bsMx, which the upload and mark handlers read, and each handler calls DataRef again
 * afterwards so the grid shows the new flags.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using System.Collections.Generic;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using Ipublic.Iclass;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;
using Almenix.UpLoad进销存上传;
using System.Data;
using ZnDatabaseConnection.Model;
using ZnHisInterface.Models;
using ZnHisInterface;
using ZnHisInterface.Enum;
using znproc.ClassZy;
using Almenix.MyClass;
using ZnHisInterface.YbSeting;

namespace Almenix.UpLoad信息上传
{
    public partial class Frm自费病人上传 : DockContent
    {
        /// <summary>
        /// Shared executor for the SQL reads in DataRef and for the tb_blfzxx1 flag update after a
        /// successful single-patient upload.
        /// </summary>
        private RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Holds the latest query result. DataRef replaces it on every refresh, and the 济南 batch
        /// upload walks its rows directly rather than going through the grid.
        /// </summary>
        DataTable dtMx = new DataTable();
        /// <summary>
        /// Binds dtMx to the grid. Its Current row is the one the single-patient upload and the
        /// mark button act on.
        /// </summary>
        BindingSource bsMx = new BindingSource();

        public Frm自费病人上传()
        {
            InitializeComponent();
        }

        private void Frm自费病人上传_Load(object sender, System.EventArgs e)
        {
            // Sets the filter to not-yet-uploaded before the first query, so the form opens on
            // pending records.
            comboBox1.Text = "未上传";
            // Reuses the refresh handler, so the first load also shows the 查询成功 message.
            B刷新_Click(sender, e);
        }


        private void B刷新_Click(object sender, System.EventArgs e)
        {
            // Passes true so the success message appears. The mark button calls DataRef with false
            // to reload silently.
            DataRef(true);
        }

        /// <summary>
        /// Rebuilds dtMx from the date range in myDateTime101 and the upload filter in comboBox1,
        /// then redefines the grid columns for the configured interface type. isTs only controls
        /// the closing message.
        /// </summary>
        private void DataRef(bool isTs)
        {
            // The progress bar started here is stopped after the grid columns are rebuilt, for
            // both branches.
            MyProgressBar.Start("数据获取中...");

            MyC1GridClass.C1GridQueryCs(bsMx, myC1FlexGrid1);

            // 济南 works on individual prescription lines rather than whole inpatient cases.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.济南)
            {
                // Field list covering both aliased tables, plus a.id exposed as ID. The upload
                // loop and the mark button use ID as the row key.
                string fiels = MySql.GetFiels("cf_cfqzx,A", "CF_CFMXBX,B") + ",a.id as ID ";
                // The date condition is built from the range picker and applied to the
                // prescription date B.cf_cfrq.
                string strWhere =ZnGeneral.GetQzrq(myDateTime101, "B.cf_cfrq");

                // Keeps only lines that have both XMBM and YPMC filled, a positive xy_xdwl, and an
                // empty setl_id on the prescription header.
                strWhere += "  AND a.xmbm<>'' AND a.YPMC<>'' and a.xy_xdwl>0 and b.setl_id='' ";
                // Limits cf_lx to five categories and requires cf_sjbs true and cf_shistd false.
                // The bit literals are rendered by MySql.SqlBit.
                strWhere += string.Format(" and  (b.cf_lx='中' or b.cf_lx='西' or b.cf_lx='检' or b.cf_lx='验' or b.cf_lx='疗') and b.cf_sjbs={0} and b.cf_shistd={1} ", MySql.SqlBit(true),MySql.SqlBit(false));

                // Adds the upload-state condition on A.yp_upload2, chosen by the combo box
                // selection.
                strWhere += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload2");

                // Ordering by prescription number and then id keeps one prescription's lines
                // adjacent. The upload loop relies on this adjacency to reuse its cached doctor
                // lookup while CF_YS repeats.
                string strsql = string.Format("SELECT {1} FROM cf_cfqzx a left join CF_CFMXBX b on a.cf_cfh=b.cf_cfh WHERE {0}  order by a.cf_cfh,a.id", strWhere, fiels);
                dtMx = _runsql.GetDataTableSql(strsql, "cf_cfqzx");
                bsMx.DataSource = dtMx;

                myC1FlexGrid1.C1GridCs();
                // The first column is a check box over YP_UPLOAD2. The same field drives the red
                // row coloring in the owner-draw handler.
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: true, "YP_UPLOAD2", "上传", 40, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "CF_XM", "姓名", 60, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "CF_XB", "性别", 40, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "CF_CFH", "单据号", 115, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_YM", "项目名称", 180, "左");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_GG", "规格", 90, "左");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_DW", "单位", 40, "中");
                // Quantity and amount are shown with two decimals, and unit price with four.
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_ZJL", "数量", 60, "右", "F2");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_SJ", "单价", 60, "右", "F4");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XY_SE", "金额", 60, "右", "F2");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XMBM", "项目编码", 70, "左");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "YPMC", "医保编码", 80, "左");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "SFSJ", "收费时间", 130, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "CF_YS", "医师", 60, "中");
            }
            else
            {

                // Other interface types filter on the discharge date z.xx_cyrq, using the 等于
                // comparison option of GetQzrq.
                string strWhere = ZnGeneral.GetQzrq(myDateTime101, "z.xx_cyrq", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.等于);

                // Only zy_fzxxb rows with ybbs=2 and cf_ybjz=0 are listed.
                strWhere += " and  z.ybbs=2 and z.cf_ybjz=0 ";
                // '未上传' counts a NULL zfbrsc as not uploaded, and '已上传' requires exactly 1. '全部'
                // matches neither branch and adds no condition.
                if (comboBox1.Text == "未上传")
                {
                    strWhere += " AND (a.zfbrsc=0 OR a.zfbrsc IS NULL) ";
                }
                else if (comboBox1.Text == "已上传")
                {
                    strWhere += " AND a.zfbrsc=1 ";
                }

                // Fields from all four aliased tables, plus two renamed ids. zy_fzxxb_id is used
                // to load the patient's charges, and tb_blfzxx1_id is used to write the upload
                // flag.
                string fiels= MySql.GetFiels("tb_blfzxx1,a", "tb_blfzxx2,b", "tb_blfzxx3,c", "zy_fzxxb,z")+",z.id as zy_fzxxb_id,a.id as tb_blfzxx1_id";


                // All joins are left joins on the inpatient number. The where clause tests z
                // columns, so a tb_blfzxx1 row without a matching zy_fzxxb row is filtered out.
                string strsql = string.Format(@" select {0} from tb_blfzxx1 a 
 left join tb_blfzxx2 b on a.xx_zyh = b.upid 
 left join tb_blfzxx3 c on a.xx_zyh = c.upid 
 left join zy_fzxxb z on a.xx_zyh=z.zy_zyh 
 where {1}", fiels, strWhere);

                dtMx = _runsql.GetDataTableSql(strsql, "tb_blfzxx1");
                bsMx.DataSource = dtMx;
                // Here the grid is bound to bsMx explicitly before its columns are rebuilt.
                myC1FlexGrid1.DataSource = bsMx;
                myC1FlexGrid1.C1GridCs();
                // The ZFBRSC check column is given width 1. Upload state is still visible through
                // the row coloring.
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: true, "ZFBRSC", "上传", 1, "左");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_ZYH", "住院号", 110, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_CWH", "床位号", 60, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_XM", "姓名", 70, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_XB", "性别", 50, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_NL", "年龄", 50, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_LXRDH", "联系电话", 110, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_SFZ", "身份证号", 150, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "XX_CYRQ", "出院日期", 135, "中");
                myC1FlexGrid1.ColumnAddC1FlexGrid(bsMx, c1CheckBox: false, "ZY_YYJE", "已用金额", 70, "右");
            }


            // Editing is off for both branches, so upload flags change only through the buttons.
            myC1FlexGrid1.AllowEditing = false;


            MyProgressBar.Stop();

            // With isTs false the reload is silent; this is how the mark button calls it.
            if (isTs)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
        }


        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Picks the flag column matching the branch DataRef used, so the coloring follows
            // whichever column set is loaded.
            string zt = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.济南 ? "YP_UPLOAD2" : "ZFBRSC";
            // Hands MyC1GridClass.MyC1FlexGridRowColor the flag column, the 设置值相同 comparison, red
            // and the value true. bool.Parse("True") evaluates to true.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, ZnDatabaseConnection.Model.SkqEnum.Compare.设置值相同, zt, System.Drawing.Color.Red, bool.Parse("True"));
        }


        /// <summary>
        /// Uploads either the whole 济南 result set or the single selected inpatient case. It then
        /// refreshes, except when it returns early.
        /// </summary>
        private void B自费病人上传_Click(object sender, System.EventArgs e)
        {
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.济南)
            {
                // Stops before the confirmation prompt when the last query returned nothing.
                if (dtMx == null || dtMx.Rows.Count == 0)
                {
                    SkqMess.Message("当前无上传记录!");
                    return;
                }

                if (!SkqMess.MessageOKCancel("真的要批量上传吗？"))
                {
                    return;
                }

                MyProgressBar barCost = new MyProgressBar("数据上传中...");
                // The row count is kept as a decimal so the percentage expression below uses
                // decimal division.
                decimal totalCost = dtMx.Rows.Count;

                // ygdm/dw and fgydm/fgy cache the most recent doctor lookups, so consecutive rows
                // with the same code skip IybPublic.GetYsbm. addCount is passed by ref into
                // GjJxcClass.UpLoad and reported at the end.
                int err = 0;
                string ygdm = "";
                DwryModel dw = null;
                string fgydm = "";
                DwryModel fgy = null;
                int addCount = 0;

                foreach (DataRow dr in dtMx.Rows)
                {
                    // Lines already flagged in yp_upload2 are skipped. Running the batch from the
                    // '全部' or '已上传' view therefore does not resend them.
                    if (dr["yp_upload2"].ToBool())
                    {
                        continue;
                    }

                    // The lookup repeats only when the code differs from the previous row or
                    // nothing has been looked up yet. For example, three consecutive rows with the
                    // same CF_YS cause one call.
                    if (dw == null || ygdm != dr["CF_YS"].ToStrTrim())
                    {
                        ygdm = dr["CF_YS"].ToStrTrim();
                        dw = IybPublic.GetYsbm("", ygdm);
                    }

                    if (fgy == null || fgydm != dr["cf_hyy"].ToStrTrim())
                    {
                        fgydm = dr["cf_hyy"].ToStrTrim();
                        fgy = IybPublic.GetYsbm("", fgydm);
                    }

                    // Looks up the row for XMBM through GetDrYpxxb. If it fails, the user either
                    // stops the batch or skips this line and continues.
                    if (!MyYbPublic.GetDrYpxxb(dr["XMBM"], true, true, out DataRow drYpxxb))
                    {
                        if (SkqMess.MessageOKCancel("现在退出吗?"))
                        {
                            break;
                        }
                        continue;
                    }

                    // Thirty positional strings for 4201. They carry the line id and prescription
                    // number, the patient's ID card and name, the prescription date, and quantity
                    // and amount passed through ToDecimal2. They also carry yp_ypbm from drYpxxb,
                    // xy_fym mapped through GuoJiaDict, and the department code and name with dw's
                    // bm and xm, each pair given twice.
                    GjInfo77<string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string,
                        string, string, string, string, string, string, string, string, string, string, string, string> gjinfo = new GjInfo77<string, string, string, string, string, string,
                        string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string>(
                        dr["id"].ToStrTrim(),
                        dr["cf_cfh"].ToStrTrim(),
                        "11",
                        dr["xmbm"].ToStrTrim(),
                        dr["feedetl_sn"].ToStrTrim(),
                        "01",
                        dr["cf_sfz"].ToStrTrim(),
                        dr["cf_xm"].ToStrTrim(),
                        dr["cf_cfrq"].ToDateTimeString(),
                        dr["xy_zjl"].ToDecimal2().ToStrTrim(),
                        dr["xy_sj"].ToStrTrim(),
                        dr["xy_se"].ToDecimal2().ToStrTrim(),
                        drYpxxb["yp_ypbm"].ToStrTrim(),
                        dr["xmbm"].ToStrTrim(),
                        dr["xy_ym"].ToStrTrim(),
                        GuoJiaDict.GeGjybtFymBm(dr["xy_fym"].ToStrTrim()),
                        dr["xy_ym"].ToStrTrim(),
                        IybPublic.GetKsbm(dr["cf_ks"].ToStrTrim()),
                        dr["cf_ks"].ToStrTrim(),
                        dw.bm,
                        dw.xm,
                        IybPublic.GetKsbm(dr["cf_ks"].ToStrTrim()),
                        dr["cf_ks"].ToStrTrim(),
                        dw.bm,
                        dw.xm,
                        "",
                        "0",
                        "",
                        "0",
                        "");

                    // UpLoad gets the transaction code, the payload, the table, the row ID, the
                    // item name and the flag column. A false return ends the whole batch, and
                    // later rows are left unflagged for another run.
                    if (!GjJxcClass.UpLoad("4201", new GjModel<GjInfo77<string, string, string, string, string, string, string, string, string, string, string, string, string, string,
                        string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string>>(gjinfo), "cf_cfqzx", dr["ID"], dr["xy_ym"], "yp_upload2", ref addCount))
                    {
                        break;
                    }

                    barCost.PtValue((int)(err / totalCost * 100));
                }

                // Sets the bar to 100 once the loop ends, including after a break.
                barCost.PtValue(100);

                // Reports the count UpLoad accumulated through the ref argument, not the number of
                // rows visited.
                SkqMess.Message($"本次上传记录: {addCount} 条");
            }
            else
            {
                // Non-济南 types upload only the case selected in the grid.
                if (bsMx.Current is not DataRowView drv)
                {
                    SkqMess.Message("请选择记录后继续！");
                    return;
                }

                DataRow drMain = drv.Row;
                // Doctor lookup by admission department and attending doctor. Its ybdm and xm fill
                // the doctor fields of every payload built below.
                var ysbmModel = IybPublic.GetYsbm(drMain["xx_rykb"].ToStrTrim(), drMain["XX_MZYS"].ToStrTrim());

                // Builds the diagnosis list from the main row. Each entry becomes one diagnosis
                // record in the province payloads.
                GuoJiaMzZyClass.GetDiseinfo(drMain, out List<DiseinfoModel> diseinfoList);

                // Loads this patient's zy_cfq rows, using the where clause from
                // IpublicClass.GetScWhere on zy_fzxxb_id, ordered by ID. GetYbMzZyMx then fills
                // dtZyCfq, whose rows become the fee lines.
                DataTable js = MySql.GetDataTable("*", "zy_cfq", IpublicClass.GetScWhere(drMain["zy_fzxxb_id"].ToStr()), "ID");
                DataTable dtZyCfq = null;
                YbZyClass.GetYbMzZyMx(true, true, js, ref dtZyCfq);

                string ks = drMain["xx_rykb"].ToStrTrim();
                string ksbm = IybPublic.GetKsbm(ks);
                // The inpatient number serves as mdtrtId in every payload and in the closing
                // calls.
                string mdtrtId = drMain["xx_zyh"].ToStrTrim();

                // Stays false for interface types other than 湖南 and 吉林, so those cases are never
                // marked as uploaded here.
                bool blx = false;
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖南)
                {
                    blx = B湖南省上传(drMain, ysbmModel, diseinfoList, dtZyCfq, ks, ksbm, mdtrtId);
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.吉林)
                {
                    blx = B河北省上传(drMain, ysbmModel, diseinfoList, dtZyCfq, ks, ksbm, mdtrtId);
                }

                // Only after success are zfbrsc and zfbrje set, in both the bound row and
                // tb_blfzxx1. zfbrje takes the ZY_YYJE amount.
                if (blx)
                {
                    drMain["zfbrsc"] = 1;
                    drMain["zfbrje"] = drMain["ZY_YYJE"].ToDecimal();
                    _runsql.ExecuteNonQuery($"update tb_blfzxx1 set zfbrsc=1,zfbrje={drMain["zfbrje"]} where id={drMain["tb_blfzxx1_id"]}");
                    SkqMess.Message("自费病人上传成功!");
                }
            }

            // Reloads with the success message in both branches, whether or not the upload
            // succeeded.
            B刷新_Click(sender, e);
        }


        /// <summary>
        /// Sends 4261 with one visit record, one diagnosis record per DiseinfoModel and one fee
        /// record per dtZyCfq row. Only if 4261 succeeds is 4262 sent, with the visit id,
        /// institution code and ZY_YYJE, and 4262's result is returned.
        /// </summary>
        private bool B湖南省上传(DataRow drMain, DwryModel dwryModel, List<DiseinfoModel> diseinfoList, DataTable dtZyCfq, string ks, string ksbm, string mdtrtId)
        {
            List<FmiOwnpayPatnMdtrtDDTO> fmiOwnpayPatnMdtrtDDTOList = new List<FmiOwnpayPatnMdtrtDDTO>();

            // Age keeps only the leading integer: '45岁' becomes '45.' and then '45', and '3岁2月'
            // becomes '3.2月' and then '3'. iptDays strips '天', so '12天' becomes '12'.
            fmiOwnpayPatnMdtrtDDTOList.Add(new FmiOwnpayPatnMdtrtDDTO
            {
                mdtrtId = mdtrtId,
                fixmedinsCode = IybPublic._yyBm,
                fixmedinsName = IybPublic._yyMc,
                psnCertType = "01",
                certno = drMain["XX_SFZ"].ToStrTrim(),
                psnName = drMain["XX_XM"].ToStrTrim(),
                gend = drMain["XX_XB"].ToStrTrim(),
                naty = drMain["XX_MC"].ToStrTrim(),
                brdy = drMain["XX_CSRQ"].ToDateString(),
                age = drMain["XX_NL"].ToStr().Replace("岁", ".").Split('.')[0].ToInt().ToStr(),
                conerName = drMain["XX_LXRXM"].ToStrTrim(),
                tel = drMain["XX_LXRDH"].ToStrTrim(),
                addr = drMain["XX_LXRDZ"].ToStrTrim(),
                begntime = drMain["XX_RYRQ"].ToStrTrim(),
                endtime = drMain["XX_CYRQ"].ToStrTrim(),
                medType = "2101",
                iptOpNo = drMain["xx_zyh"].ToStrTrim(),
                medrcdno = drMain["XX_BAH"].ToStrTrim(),
                chfpdrCode = dwryModel.ybdm,
                chfpdrName = drMain["XX_MZYS"].ToStrTrim(),
                admDiseDscr = drMain["xx_mjzzd"].ToStrTrim(),
                admDeptCode = IybPublic.GetKsbm(drMain["xx_rykb"].ToStrTrim()),
                admDeptName = drMain["xx_rykb"].ToStrTrim(),
                admBed = drMain["xx_cwh"].ToStrTrim(),
                wardareaBed = drMain["xx_cwh"].ToStrTrim(),
                ifturnDept = "",
                dscgDiseCode = drMain["xx_ryzd"].ToStrTrim(),
                dscgDiseName = drMain["xx_mjzzd"].ToStrTrim(),
                dscgDeptCode = IybPublic.GetKsbm(drMain["xx_cykb"].ToStrTrim()),
                dscgDeptName = drMain["xx_cykb"].ToStrTrim(),
                dscgBed = drMain["xx_cwh"].ToStrTrim(),
                dscgWay = "1",
                mainCondDesc = drMain["xx_mjzzd"].ToStrTrim(),
                diseNo = "",
                diseName = "",
                oprnOprtCode = "",
                oprnOprtName = "",
                opDiseInfo = drMain["xx_mjzzd"].ToStrTrim(),
                inhospStas = "0",
                dieDate = "",
                iptDays = drMain["xx_zyts"].ToStrTrim().Replace("天", "").ToInt().ToStr(),
                fpscNo = "",
                matnType = "",
                birctrlType = "",
                latechbFlag = "",
                gesoVal = "",
                fetts = "",
                fetusCnt = "",
                prematureFlag = "",
                gestationTime = "",
                birctrlOrMatnTime = "",
                cmplctFlag = "",
                valiFlag = "1",
                memo = ""
            });

            // Each diagnosis record gets the same diagInfoId, the inpatient number followed by
            // '_01'.
            List<FmiOwnpayPatnDiseListDDTOS> fmiOwnpayPatnDiseListDDTOS = new List<FmiOwnpayPatnDiseListDDTOS>();

            foreach (DiseinfoModel item in diseinfoList)
            {
                fmiOwnpayPatnDiseListDDTOS.Add(new FmiOwnpayPatnDiseListDDTOS
                {
                    fixmedinsCode = IybPublic._yyBm,
                    fixmedinsName = IybPublic._yyMc,
                    diagSrtNo = item.diag_srt_no.ToStrTrim(),
                    diagInfoId = drMain["xx_zyh"]?.ToString() + "_01",
                    mdtrtId = mdtrtId,
                    inoutDiagType = "2",
                    diagType = item.diag_type,
                    maindiagFlag = item.maindiag_flag,
                    diagCode = item.diag_code,
                    diagName = item.diag_name,
                    admCond = "1",
                    diagDept = drMain["xx_rykb"].ToStrTrim(),
                    diagDrCode = dwryModel.ybdm,
                    diagDrName = drMain["XX_MZYS"].ToStrTrim(),
                    diagTime = drMain["XX_RYRQ"].ToStrTrim(),
                    poolarea = IybPublic._jgBm
                });
            }

            List<FmiOwnpayPatnFeeListDDTO> fmiOwnpayPatnFeeListDDTO = new List<FmiOwnpayPatnFeeListDDTO>();
            // XY_SE is rewritten in place through ToDecimal2 before being read as xy_se. DataRow
            // lookup falls back to a case-insensitive column name, so detItemFeeSumamt gets the
            // converted value.
            foreach (DataRow dr3 in dtZyCfq.Rows)
            {
                dr3["XY_SE"] = dr3["XY_SE"].ToDecimal2();
                fmiOwnpayPatnFeeListDDTO.Add(new FmiOwnpayPatnFeeListDDTO
                {
                    bkkpSn = dr3["ID"].ToStrTrim(),
                    feeOcurTime = dr3["zy_zxsj"].ToStrTrim(),
                    fixmedinsCode = IybPublic._yyBm,
                    fixmedinsName = IybPublic._yyMc,
                    cnt = dr3["XY_ZJL"].ToStrTrim(),
                    pric = dr3["xy_sj"].ToStrTrim(),
                    detItemFeeSumamt = dr3["xy_se"].ToStrTrim(),
                    medListCodg = dr3["ypmc"].ToStrTrim(),
                    medinsListCodg = dr3["XMBM"].ToStrTrim(),
                    medinsListName = dr3["xy_ym"].ToStrTrim(),
                    medChrgitmType = "",
                    prodname = "",
                    bilgDeptCodg = ksbm,
                    bilgDeptName = ks,
                    bilgDrCodg = dwryModel.ybdm,
                    bilgDrName = dwryModel.xm,
                    ordersDeptCode = ksbm,
                    ordersDeptName = ks,
                    ordersDrCode = dwryModel.ybdm,
                    ordersDrName = dwryModel.xm,
                    tcmdrugUsedWay = "",
                    extinsFlag = "0",
                    extinsHospCode = "",
                    dscgTkdrugFlag = "0",
                    sinDosDscr = dr3["xy_lcyl"].ToStrTrim(),
                    usedFrquDscr = dr3["xy_yh"].ToStrTrim(),
                    prdDays = dr3["xy_ts"].ToStr(),
                    medcWayDscr = dr3["zy_tj"].ToStrTrim(),
                    memo = "",
                    valiFlag = "1"
                });
            }

            // The three lists and upType '0' make up the whole 4261 request.
            I4261Model inpara = new I4261Model()
            {
                fmiOwnpayPatnMdtrtDDTO = fmiOwnpayPatnMdtrtDDTOList,
                fmiOwnpayPatnDiseListDDTOS = fmiOwnpayPatnDiseListDDTOS,
                fmiOwnpayPatnFeeListDDTO = fmiOwnpayPatnFeeListDDTO,
                upType = "0"
            };

            // 4262 runs only after 4261 returns true, and v is reused as its out target.
            if (InterfaceMethod.Irun("4261", inpara, out object v))
            {
                CommonSendPara csp = new CommonSendPara(mdtrtId, IybPublic._yyBm, drMain["ZY_YYJE"].ToStrTrim());
                return InterfaceMethod.Irun("4262", csp, out v);
            }

            return false;
        }

        /// <summary>
        /// Sends fee lines (4201A), then the visit with its diagnoses (4202), then 4203. Each step
        /// runs only if the previous one returned true, and the last result is returned. A failure
        /// part way leaves the earlier transactions already sent.
        /// </summary>
        private bool B河北省上传(DataRow drMain, DwryModel dwryModel, List<DiseinfoModel> diseinfoList, DataTable dtZyCfq, string ks, string ksbm, string mdtrtId)
        {
            List<object> diseList = new List<object>();
            foreach (DiseinfoModel item in diseinfoList)
            {               
                // Positional diagnosis fields: '2', then type, main flag, order number, code and
                // name. These are followed by admission department, doctor code and name,
                // admission time and '1'.
                diseList.Add(new I4202.Dise
                (
                    "2",
                     item.diag_type,
                     item.maindiag_flag,
                     item.diag_srt_no.ToStrTrim(),
                     item.diag_code,
                     item.diag_name,
                     drMain["xx_rykb"].ToStrTrim(),
                     dwryModel.ybdm,
                     drMain["XX_MZYS"].ToStrTrim(),
                     drMain["XX_RYRQ"].ToStrTrim(),
                     "1"
                ));
            }

            // Visit record in positional form, with the same age and hospital-day conversions as
            // the 湖南 method. The medical type here is '21' where that method uses '2101'. Contact
            // name, admission time, doctor, diagnosis and zy_yyje appear again near the end.
            I4202.I4202Model searchInfoMain = new I4202.I4202Model
            (
                mdtrtId,
                IybPublic._yyBm,
                IybPublic._yyMc,
                "01",
                drMain["XX_SFZ"].ToStrTrim(),
                drMain["XX_XM"].ToStrTrim(),
                drMain["XX_XB"].ToStrTrim(),
                drMain["XX_MC"].ToStrTrim(),
                drMain["XX_CSRQ"].ToDateString(),
                drMain["XX_NL"].ToStr().Replace("岁", ".").Split('.')[0].ToInt().ToStr(),
                drMain["XX_LXRXM"].ToStrTrim(),
                drMain["XX_LXRDH"].ToStrTrim(),
                drMain["XX_LXRDZ"].ToStrTrim(),
                drMain["XX_RYRQ"].ToStrTrim(),
                drMain["XX_CYRQ"].ToStrTrim(),
                "21",
                drMain["xx_zyh"].ToStrTrim(),
                drMain["XX_BAH"].ToStrTrim(),
                dwryModel.ybdm,
                drMain["xx_mjzzd"].ToStrTrim(),
                IybPublic.GetKsbm(drMain["xx_rykb"].ToStrTrim()),
                drMain["xx_rykb"].ToStrTrim(),
                drMain["xx_cwh"].ToStrTrim(),
                drMain["xx_cwh"].ToStrTrim(),
                "",
                drMain["xx_ryzd"].ToStrTrim(),
                IybPublic.GetKsbm(drMain["xx_cykb"].ToStrTrim()),
                drMain["xx_cykb"].ToStrTrim(),
                drMain["xx_cwh"].ToStrTrim(),
                "1",
                drMain["xx_mjzzd"].ToStrTrim(),
                "",
                "",
                "",
                "",
                drMain["xx_mjzzd"].ToStrTrim(),
                "0",
                "",
                drMain["xx_zyts"].ToStrTrim().Replace("天", "").ToInt().ToStr(),
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                drMain["xx_lxrxm"].ToStrTrim(),
                drMain["xx_lxrxm"].ToStrTrim(),
                drMain["XX_RYRQ"].ToStrTrim(),
                drMain["XX_MZYS"].ToStrTrim(),
                drMain["xx_mjzzd"].ToStrTrim(),
                drMain["zy_yyje"].ToStrTrim(),
                "",
                "",
                "",
                ""
            );





            List<object> feeList = new List<object>();
            foreach (DataRow dr3 in dtZyCfq.Rows)
            {
                // Same in-place ToDecimal2 rewrite as the 湖南 method. The converted XY_SE is passed
                // twice, once as the item amount and again near the end of GjInfo9.
                dr3["XY_SE"] = dr3["XY_SE"].ToDecimal2();
                feeList.Add(new GjInfo9(
                    mdtrtId,
                    "21",
                    dr3["ID"].ToStrTrim(),
                    dr3["zy_zxsj"].ToStrTrim(),
                    IybPublic._yyBm,
                    IybPublic._yyMc,
                    dr3["XY_ZJL"].ToStrTrim(),
                    dr3["xy_sj"].ToStrTrim(),
                    dr3["xy_se"].ToStrTrim(),
                    dr3["ypmc"].ToStrTrim(),
                    dr3["XMBM"].ToStrTrim(),
                    dr3["xy_ym"].ToStrTrim(),
                    "",
                    "",
                    ksbm,
                    ks,
                    dwryModel.ybdm,
                    dwryModel.xm,
                    ksbm,
                    ks,
                    dwryModel.ybdm,
                    dwryModel.xm,
                    "",
                    "0",
                    "",
                    "0",
                    dr3["xy_lcyl"].ToStrTrim(),
                    dr3["xy_yh"].ToStrTrim(),
                    "1",
                    dr3["zy_tj"].ToStrTrim(),
                    "",
                    dr3["XY_SE"].ToStrTrim(),
                    "",
                    "",
                    ""
                ));
            }

            // 4201A takes the whole fee list in one GjModel. 4202 pairs the visit record with the
            // diagnosis list.
            if (InterfaceMethod.Irun("4201A", new GjModel<List<object>>(feeList), out object v))
            {
                if (InterfaceMethod.Irun("4202", new GjModel<I4202.I4202Model, List<object>>(searchInfoMain, diseList), out v))
                {
                    // 4203 receives the visit id, the institution code and '1' rather than an
                    // amount.
                    return InterfaceMethod.Irun("4203", new CommonSendPara(mdtrtId, IybPublic._yyBm, "1"), out v);
                }
            }

            return false;


        }

        private void B帮助_Click(object sender, System.EventArgs e)
        {
            // Shows a fixed description of what the upload covers.
            SkqMess.Message("上传门诊处方非医保已收费记录。");
        }

        private void B返回_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the 济南 yp_upload2 flag of the selected line in cf_cfqzx without calling the
        /// insurance interface.
        /// </summary>
        private void B修改为已上传_Click(object sender, System.EventArgs e)
        {
            if (bsMx.Current is not DataRowView dr)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            // Flips yp_upload2 on the cf_cfqzx row with this ID, writing the negation of the value
            // currently shown.
            GjJxcClass.EditLoadBs("cf_cfqzx", dr["ID"].ToInt(), true, !dr["yp_upload2"].ToBool(), "yp_upload2");

            // Reloads silently. The combo filter is applied again, so a toggled line can drop out
            // of the current view.
            DataRef(false);
        }
    }
}
