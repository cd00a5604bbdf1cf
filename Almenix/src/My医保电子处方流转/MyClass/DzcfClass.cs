/*
 * Static helpers behind a prescription-entry form for insurance electronic prescriptions: they
 * size the form, fill patient controls from an insured-person lookup, search drugs in one of three
 * catalogues, copy a chosen drug into the prescription detail table with computed totals, fill
 * derived detail fields, then save and print. Data moves from XmQuery into dtYpxx, shown by
 * YpxxGridRefresh. CallXm then takes the bound current row into dtGjDdzcfCfq, which GridRefresh
 * created and bound. SetDzcfValue stamps the prescription number and defaults onto every detail
 * row, which B电子处方保存 relies on when it inserts them. The two static fields, one database helper
 * and one ini reader, are shared by every call.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using SkqExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ZnCommon.Model;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using C1gridFromat = ZnDatabaseConnection.Model.SkqEnum.C1gridFromat;

namespace Almenix.My医保电子处方流转.MyClass
{
    /// <summary>
    /// 医保电子处方流转之电子处方开方相关代码
    /// </summary>
    public class DzcfClass
    {
        /// <summary>
        /// 操作数据库公共信息
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="splitContainer4"></param>
        public static void InIt(Form frm, SplitContainer splitContainer4)
        {
            #region 窗体设置
            Screen s = Screen.PrimaryScreen;

            // The form is shrunk by 80 pixels in each direction from the primary screen's working
            // area, not from the full screen.
            frm.Width = s.WorkingArea.Width - 80;
            frm.Height = s.WorkingArea.Height - 80;
            #endregion

            #region 分隔位置设置
            int fg = SkqConvert.ToInt(_iniFile.ReadValue("DianZiChuFang", "FenGe"));
            // Only a stored splitter position above 100 is applied; otherwise the splitter keeps
            // its designer distance.
            if (fg > 100)
            {
                splitContainer4.SplitterDistance = fg;
            } 
            #endregion
        }


        #region 开方区
        /// <summary>
        /// 获取医保人员信息
        /// </summary>
        /// <param name="_modelYbgrxx"></param>
        public static void ReadRyxx(ref RyxxModel _modelYbgrxx, ComboBox C险种类型, ZnCommon.MyControl.LineTextBoxTab T患者姓名, ZnCommon.MyControl.LineComboBox T性别, ZnCommon.MyControl.LineTextBoxTab T年龄)
        {
            // The caller's previous person is cleared first, so a failed lookup never leaves an
            // older patient in place.
            _modelYbgrxx = null;

            _modelYbgrxx = Almenix.MyClass.InterfaceMethod._func_QueryRyxx() as RyxxModel;

            // With no person or no psn_no the method returns silently and leaves the controls
            // untouched.
            if (_modelYbgrxx == null || string.IsNullOrEmpty(_modelYbgrxx.baseinfo?.psn_no.ToStrTrim()))
            {
                return;
            }
            // A person without a selected insurance type is refused with a message, but the ref
            // model is still set, so callers must check insutype themselves.
            if (string.IsNullOrEmpty(_modelYbgrxx.insuinfoModel?.insutype))
            {
                SkqMess.Message("请在“人员信息”中选择参保信息！");
                return;
            }

            MyYbPublic.SetComboValue(C险种类型, _modelYbgrxx.insuinfoModel.insutype);
            T患者姓名.Text = _modelYbgrxx.baseinfo.psn_name;
            MyYbPublic.SetComboValue(T性别, _modelYbgrxx.baseinfo.gend);
            T年龄.Text = _modelYbgrxx.baseinfo.age.ToStrTrim();
        }

        /// <summary>
        /// 刷新gridCfq
        /// </summary>
        /// <param name="drGjDzcf"></param>
        /// <param name="gridCfq"></param>
        /// <param name="dtGjDdzcfCfq"></param>
        /// <param name="bsGjDdzcfCfq"></param>
        public static void GridRefresh(DataRow drGjDzcf, ZnCommon.MyControl.MyC1FlexGrid gridCfq, ref DataTable dtYpxx, 
            ref DataTable dtGjDdzcfCfq, ref BindingSource bsGjDdzcfCfq)
        {
            // An ID of 0 marks an unsaved prescription, which gets an empty table with the
            // gj_dzcfCfq schema; a saved one loads its details by iptOtpNo, ordered by xh, with
            // single quotes doubled for the SQL literal.
            if (SkqConvert.ToInt(drGjDzcf["ID"]) == 0)
            {
                dtGjDdzcfCfq = MySql.GetTableEmpty("gj_dzcfCfq");
            }
            else
            {
                dtGjDdzcfCfq = MySql.GetDataTable("*", "gj_dzcfCfq", string.Format("iptOtpNo='{0}'", drGjDzcf["iptOtpNo"].ToString().Replace("'", "''")), " xh");
            }
            // Rebinding replaces whatever table the grid showed before, so edits in the old table
            // are dropped unless saved.
            bsGjDdzcfCfq.DataSource = dtGjDdzcfCfq;


            #region 基本设置
            List<C1GridColumnModel> _model = new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false, "RXITEMTYPE", "分类", 60, TextAlignEnum.CenterCenter),
                new C1GridColumnModel(false, "DRUGGENNAME", "项目名称", 150, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "DRUGSPEC", "规格", 90, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "DRUGDOSFORM", "剂型", 70, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "MEDCWAY", "用药途径", 100, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "SINDOSCNT", "单次剂量", 60, TextAlignEnum.RightCenter,C1gridFromat.Num3),
                new C1GridColumnModel(false, "SINDOSUNT", "单位", 40, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "MEDCDAYS", "天数", 50, TextAlignEnum.CenterCenter,C1gridFromat.Num1),
                new C1GridColumnModel(false, "USEDFRQU", "使用频次", 100, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "TCMHERBFOOTE", "草药脚注", 100, TextAlignEnum.LeftCenter),

                new C1GridColumnModel(false, "DRUGTOTLCNT", "用药总量", 40, TextAlignEnum.RightCenter,C1gridFromat.Num1),
                new C1GridColumnModel(false, "DRUGTOTLCNTEMP", "单位", 40, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "BZSL", "包装数量", 60, TextAlignEnum.CenterCenter,C1gridFromat.Num1),
                new C1GridColumnModel(false, "MEDLISTCODG", "项目编码", 190, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "PRDRNAME", "生产厂家", 180, TextAlignEnum.LeftCenter),
            };
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(gridCfq, bsGjDdzcfCfq, _model);

            //处方区域的设置
            gridCfq.AllowMerging = AllowMergingEnum.Spill;
            // The header cells 6–7 and 11–12 line up with SINDOSCNT/SINDOSUNT and
            // DRUGTOTLCNT/DRUGTOTLCNTEMP when one leading column is counted before the model's
            // columns; inserting or reordering entries in _model shifts these merged captions onto
            // the wrong columns.
            gridCfq.Rows[0].AllowMerging = true;
            CellRange objCellRange;
            objCellRange = gridCfq.GetCellRange(0, 6, 0, 7);
            objCellRange.Data = "单次剂量";
            objCellRange = gridCfq.GetCellRange(0, 11, 0, 12);
            objCellRange.Data = "用药总量";

            //不允许列排序
            gridCfq.AllowSorting = AllowSortingEnum.None;
            gridCfq.AllowEditing = true;

            //为项目列背景色
            string[] colNames = { "RXITEMTYPE", "DRUGGENNAME", "MEDLISTCODG", "PRDRNAME" };
            // These four columns come straight from the catalogue row picked in CallXm, so they
            // are locked and tinted to set them apart from the editable dosage columns.
            foreach (string name in colNames)
            {
                gridCfq.Cols[name].AllowEditing = false;
                gridCfq.Cols[name].Style.BackColor = System.Drawing.Color.FromArgb(255, 235, 204);
            }

            //剂型isCombox
            DataTable dtCfFl = ZnGeneralSql.GetDictDt(104);
            List<string> listCfFl = new List<string>();
            foreach (DataRow drdt in dtCfFl.Rows)
            {
                // Each dictionary entry's dictread text becomes one choice; ComboList takes the
                // choices joined by "|".
                listCfFl.Add(drdt["dictread"].ToStrTrim());
            }
            gridCfq.Cols["DRUGDOSFORM"].ComboList = string.Join("|", listCfFl);

            //途径isCombox
            gridCfq.Cols["MEDCWAY"].ComboList = string.Join("|", ChufangDict.GetDictKeys(ChufangDict._dict途径));
            //使用频次isCombox
            gridCfq.Cols["USEDFRQU"].ComboList = string.Join("|", ChufangDict.GetDictKeys(ChufangDict._dict使用频次));

            //药品信息表-dtYpxx
            dtYpxx = new DataTable();
            dtYpxx.Columns.Add("类别", typeof(string));
            dtYpxx.Columns.Add("项目编码", typeof(string));
            dtYpxx.Columns.Add("项目名称", typeof(string));
            dtYpxx.Columns.Add("规格", typeof(string));
            dtYpxx.Columns.Add("单位", typeof(string));
            dtYpxx.Columns.Add("批准文号", typeof(string));
            dtYpxx.Columns.Add("生产厂家", typeof(string));
            dtYpxx.Columns.Add("包装单位", typeof(string));
            dtYpxx.Columns.Add("包装数量", typeof(int));
            dtYpxx.Columns.Add("剂型", typeof(string));
            #endregion

        }

        /// <summary>
        /// 药品查询
        /// </summary>
        /// <param name="queryMc">要查询药品的名称</param>
        /// <param name="queryCj">要查询药品的厂家</param>
        /// <param name="isZycf">药品类型，true是中药，false是西药</param>
        /// <param name="R医保药品"></param>
        /// <param name="R双通道药品"></param>
        /// <param name="RHIS药品"></param>
        /// <param name="gridYpxx"></param>
        /// <param name="dtYpxx"></param>
        /// <param name="bsYpxx"></param>
        public static void XmQuery(string queryMc, string queryCj, bool isZycf, RadioButton R医保药品, RadioButton R双通道药品, RadioButton RHIS药品,
             ZnCommon.MyControl.MyC1FlexGrid gridYpxx, ref DataTable dtYpxx, ref BindingSource bsYpxx)
        {
            ZnCommon.ZnClass.MyC1GridClass.C1GridQueryCs(bsYpxx, gridYpxx);
            string name = queryMc.Trim();
            string cj = queryCj.Trim();
            // An empty name stops the search with a message; dtYpxx and the grid keep their
            // previous contents.
            if (string.IsNullOrEmpty(name))
            {
                SkqMess.Message("查询名称不能为空！");
                return;
            }

            string table = "";
            StringBuilder fld = new StringBuilder();
            string where = "";
            if (R医保药品.Checked)
            {
                // In the insurance catalogue yka001 holds the category, so herbal prescriptions
                // see only decoction pieces and the rest see Western and patent drugs together.
                table = "GZ_YBXM";
                if (isZycf)
                    where = "yka001='中药饮片'";
                else
                    where = "yka001='西药中成药'";

                where += " and (yka002 like @query or yka003 like @query or yka007 like @query)";
                if (!string.IsNullOrEmpty(cj))
                {
                    where += " and yka601 like @cj";
                }
                fld.Append("yka001 as 类别,");
                fld.Append("yka002 as 项目编码,");
                fld.Append("yka003 as 项目名称,");
                fld.Append("aka074 as 规格,");
                fld.Append("yka295 as 单位,");
                fld.Append("yka007 as 批准文号,");
                fld.Append("yka601 as 生产厂家,");
                fld.Append("yka431 as 包装单位,");
                fld.Append("yka430 as 包装数量,");
                fld.Append("yka401 as 剂型,");
                fld.Append("yke054 as 中成药");
            }
            else if (R双通道药品.Checked)
            {
                // The dual-channel catalogue is not split by herbal or Western; only rows with
                // vali_flag '1' are returned.
                table = "GJ_STDYPXX";
                where = " (med_list_codg like @query or reg_name like @query or aprvno like @query) and vali_flag='1'";
                if (!string.IsNullOrEmpty(cj))
                {
                    where += " and prodentp_name like @cj";
                }
                fld.Append("list_type as 类别,");
                fld.Append("med_list_codg as 项目编码,");
                fld.Append("reg_name as 项目名称,");
                fld.Append("drug_spec as 规格,");
                fld.Append("min_prepunt as 单位,");
                fld.Append("aprvno as 批准文号,");
                fld.Append("prodentp_name as 生产厂家,");
                fld.Append("min_pacunt as 包装单位,");
                fld.Append("min_pac_cnt as 包装数量,");
                fld.Append("reg_dosform as 剂型,");
                fld.Append("tcmpat_flag as 中成药");
            }
            else if (RHIS药品.Checked)
            {
                // HIS drugs are limited to rows flagged in use by yp_sy and having a non-empty
                // code, since the code becomes MEDLISTCODG and the duplicate key in CallXm.
                table = "yp_ypxxb";
                if (isZycf)
                    where = "(yp_lx='中药饮片' or  yp_lx='中草药')";
                else
                    where = "(yp_lx='西药' or  yp_lx='中成药')";

                where += $" and (yp_ypbm like @query or yp_mc like @query or yp_pzwh like @query) and yp_sy={MySql.SqlBit(true)} and yp_ypbm<>''";
                if (!string.IsNullOrEmpty(cj))
                {
                    where += " and yp_scdw like @cj";
                }
                fld.Append("yp_lx as 类别,");
                fld.Append("yp_ypbm as 项目编码,");
                fld.Append("yp_mc as 项目名称,");
                fld.Append("yp_gg as 规格,");
                fld.Append("yp_dwx as 单位,");
                fld.Append("yp_pzwh as 批准文号,");
                fld.Append("yp_scdw as 生产厂家,");
                fld.Append("yp_dwz as 包装单位,");
                fld.Append("yp_xszx as 包装数量,");
                fld.Append("yp_jx as 剂型,");
                // HIS rows have no patent-drug flag, so an empty column keeps the result schema
                // the same for all three sources.
                fld.Append("'' as 中成药");
            }

            // At most 5000 rows are returned; a broad name like a single character can silently
            // truncate the list.
            string sql = $@"select top 5000 {fld} from {table} where {where}";


            // The cj parameter is always passed, but only the branches that appended the "like
            // @cj" clause use it.
            dtYpxx = _runSql._iFreeSql.Ado.ExecuteDataTable(sql, new { query = $"%{name}%", cj = $"%{cj}%" });

            // Category labels are normalised for later matching: "西药中成药" becomes "中成药" when the
            // flag is "1", else "西药", and "中草药" becomes "中药饮片". SetDzcfValue compares RXITEMTYPE
            // with these exact strings to choose MEDNTYPE.
            foreach (DataRow dr in dtYpxx.Rows)
            {
                if (dr["类别"].ToStrTrim() == "西药中成药")
                {
                    if (dr["中成药"].ToStrTrim() == "1")
                    {
                        dr["类别"] = "中成药";
                    }
                    else
                    {
                        dr["类别"] = "西药";
                    }

                }
                else if (dr["类别"].ToStrTrim() == "中草药")
                {
                    dr["类别"] = "中药饮片";
                }
            }


            YpxxGridRefresh(dtYpxx, ref gridYpxx, ref bsYpxx);
            SkqMess.Message("检索药品成功!");
        }


        /// <summary>
        /// 药品信息显示刷新
        /// </summary>
        /// <param name="dtYpxx"></param>
        /// <param name="gridYpxx"></param>
        /// <param name="bsYpxx"></param>
        public static void YpxxGridRefresh(DataTable dtYpxx, ref ZnCommon.MyControl.MyC1FlexGrid gridYpxx, ref BindingSource bsYpxx)
        {
            // Only the data source is swapped; the columns are then rebuilt from the model each
            // time.
            bsYpxx.DataSource = dtYpxx;

            #region 列设置
            List<C1GridColumnModel> _model = new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false, "类别", "类别", 50, TextAlignEnum.CenterCenter),
                new C1GridColumnModel(false, "项目编码", "项目编码", 190, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "项目名称", "项目名称", 150, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "规格", "规格", 90, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "单位", "单位", 50, TextAlignEnum.CenterCenter),
                new C1GridColumnModel(false, "剂型", "剂型", 60, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "批准文号", "批准文号", 130, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "生产厂家", "生产厂家", 160, TextAlignEnum.LeftCenter),
                new C1GridColumnModel(false, "包装单位", "包装单位", 60, TextAlignEnum.CenterCenter),
                new C1GridColumnModel(false, "包装数量", "包装数量", 60, TextAlignEnum.CenterCenter),
            };
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(gridYpxx, bsYpxx, _model);
            #endregion
        }

        /// <summary>
        /// 双击项目信息调取到处方区
        /// </summary>
        /// <param name="bsYpxx"></param>
        /// <param name="dtGjDdzcfCfq"></param>
        public static void CallXm(bool isZycf, ZnCommon.MyControl.LineNumericUpDown T药品类目数, ref BindingSource bsYpxx, ref DataTable dtGjDdzcfCfq)
        {
            // The drug added is whatever row the binding source considers current, normally the
            // one just double-clicked.
            DataRowView dr = bsYpxx.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择记录!");
                return;
            }
            // Values are cut to what appear to be the detail table's field lengths before use, so
            // the duplicate check compares the same truncated code that is stored.
            string medlistCodg = GetCfqValue(dr["项目编码"], 50);
            string druggenname = GetCfqValue(dr["项目名称"], 200);
            // Each drug code may appear once per prescription; a second add only shows a message.
            if (dtGjDdzcfCfq.Select("MEDLISTCODG='" + medlistCodg.Replace("'", "''") + "'").Length > 0)
            {
                SkqMess.Message("【" + druggenname + "】已添加!");
                return;
            }

            DataRow drCfq = dtGjDdzcfCfq.NewRow();
            drCfq["MEDLISTCODG"] = medlistCodg;
            drCfq["RXITEMTYPE"] = GetCfqValue(dr["类别"], 150);
            drCfq["DRUGGENNAME"] = druggenname;

            drCfq["DRUGDOSFORM"] = GetCfqValue(dr["剂型"], 30);
            // A catalogue row without a dosage form falls back to 片剂, and route and frequency
            // below start as 口服 and 每天三次 for the doctor to edit.
            if (string.IsNullOrWhiteSpace(drCfq["DRUGDOSFORM"].ToStrTrim()))
            {
                drCfq["DRUGDOSFORM"] = "片剂";
            }
            drCfq["PRDRNAME"] = GetCfqValue(dr["生产厂家"], 100);

            drCfq["MEDCWAY"] = "口服";
            // The default unit "g" is written into the search row itself, so the drug list also
            // shows it afterwards.
            if (isZycf && string.IsNullOrEmpty(dr["单位"].ToStrTrim()))
            {
                dr["单位"] = "g";
            }
            string drugspec = GetCfqValue(dr["规格"], 50);
            // When the catalogue has no specification, the unit is shown in its place.
            drCfq["DRUGSPEC"] = string.IsNullOrEmpty(drugspec) ? dr["单位"] : drugspec;
            drCfq["SINDOSUNT"] = GetCfqValue(dr["单位"], 20);
            drCfq["USEDFRQU"] = "每天三次";

            // XDW keeps the dose unit as the small unit. For herbal drugs BZDW is the same unit,
            // which makes JsYyzl's unit comparison true so totals stay in dose units rather than
            // packages.
            drCfq["XDW"] = drCfq["SINDOSUNT"];
            if(isZycf)
            {
                drCfq["BZDW"] = drCfq["SINDOSUNT"];
            }
            else
            {
                drCfq["BZDW"] = GetCfqValue(dr["包装单位"], 20);
            }
            // A missing or zero package count becomes 1 so the package division in JsYyzl never
            // divides by zero.
            drCfq["BZSL"] = dr["包装数量"].ToInt() == 0 ? 1 : dr["包装数量"].ToInt(); 

            // Totals are computed before the row joins the table, so the grid shows a complete row
            // at once.
            JsYyzl(isZycf, T药品类目数, ref drCfq);
            dtGjDdzcfCfq.Rows.Add(drCfq);
            SkqMess.Message("项目添加成功!");
        }

        /// <summary>
        /// Trims the text, cuts it to at most length characters, then trims again, so the result
        /// can be shorter; "ab  cd" with length 4 gives "ab".
        /// </summary>
        private static string GetCfqValue(object value,int length)
        {
            string r = value.ToStrTrim();
            if(r.Length>length)
            {
                r = r.Substring(0, length).Trim();
            }
            return r;
        }
        
        /// <summary>
        /// 药品总剂量计算
        /// </summary>
        /// <param name="drCfq"></param>
        public static void JsYyzl(bool isZycf, ZnCommon.MyControl.LineNumericUpDown T药品类目数, ref DataRow drCfq)
        {
            // For herbal prescriptions the total is single dose times the number of doses taken
            // from the form's counter, rounded up; 9.5 g × 3 gives 28.5, stored as 29 g. A counter
            // of 0 is first raised to 1 on the control itself.
            if (isZycf)
            {
                if (T药品类目数.Value == 0)
                {
                    T药品类目数.Value = 1;
                }

                drCfq["DRUGTOTLCNTEMP"] = drCfq["SINDOSUNT"];
                drCfq["DRUGTOTLCNT"] = Math.Ceiling(drCfq["SINDOSCNT"].ToDecimal() * T药品类目数.Value);

            }
            else
            {
                // Zero days is written back as 1 so both the multiplication and the displayed row
                // use at least one day.
                drCfq["MEDCDAYS"] = (drCfq["MEDCDAYS"].ToDecimal() == 0) ? 1 : drCfq["MEDCDAYS"].ToDecimal();

                // The frequency dictionary code has the form "code|times", and the part after "|"
                // is the daily count; "11|1" is passed as the default, and a zero count is treated
                // as once a day.
                decimal frequency = ChufangDict.GetCfDictBm("使用频次", drCfq["USEDFRQU"].ToStrTrim(), "11|1").Split('|')[1].ToDecimal();
                frequency = (frequency == 0) ? 1 : frequency;

                // "bzsl", "BZSL" and other case variants address the same column, because
                // DataTable column lookup falls back to a case-insensitive match.
                drCfq["bzsl"] = (drCfq["bzsl"].ToDecimal() == 0) ? 1 : drCfq["bzsl"].ToDecimal();

                // The total is expressed in the package unit when one exists, otherwise in the
                // small unit.
                if (string.IsNullOrWhiteSpace(drCfq["bzdw"].ToString())) //药品小单位
                {
                    drCfq["DRUGTOTLCNTEMP"] = drCfq["xdw"];
                }
                else
                {
                    drCfq["DRUGTOTLCNTEMP"] = drCfq["bzdw"];
                }

                // Total is dose × days × daily count. If the dose is already in the package unit
                // it is only rounded up. Otherwise it is converted to packages: 0.5 tablet × 7
                // days × 3 = 10.5, and with 24 per package 10.5 / 24 = 0.4375, rounded up to 1
                // package.
                decimal temp = drCfq["SINDOSCNT"].ToDecimal() * drCfq["MEDCDAYS"].ToDecimal() * frequency;

                if (drCfq["SINDOSUNT"].ToStrTrim() == drCfq["bzdw"].ToStrTrim())
                {
                    drCfq["DRUGTOTLCNT"] = Math.Ceiling(temp);
                }
                else
                {
                    drCfq["DRUGTOTLCNT"] = Math.Ceiling(temp / drCfq["bzsl"].ToDecimal());
                }
            }

            // A zero total is stored as DBNull, leaving the cell empty rather than showing 0.
            if (drCfq["DRUGTOTLCNT"].ToInt() == 0)
            {
                drCfq["DRUGTOTLCNT"] = DBNull.Value;
            }

            // The dispensed quantity and unit always mirror the computed total, so editing the
            // total alone does not update them.
            drCfq["DRUGCNT"] = drCfq["DRUGTOTLCNT"];
            drCfq["DRUGDOSUNT"] = drCfq["DRUGTOTLCNTEMP"];
        }




        /// <summary>
        /// 打印处方
        /// </summary>
        /// <param name="drGjDzcf"></param>
        /// <param name="dtCfq"></param>
        public static void B打印处方(bool isZycf, DataRow drGjDzcf, DataTable dtGjDdzcfCfq)
        {
            #region 明细数据
            // Keys are the field names the print template expects; dictionary-coded fields pass
            // through GetPrtDictValue so the printout shows the name without its code prefix.
            Hashtable htPrt = new Hashtable
            {
                { "标识ID",drGjDzcf["id"]},
                { "处方号",drGjDzcf["iptOtpNo"]},
                { "患者姓名",drGjDzcf["patnName"]},
                { "医保人员编号",drGjDzcf["psnNo"]},
                { "人员证件类型",drGjDzcf["psnCertType"]},
                { "证件号码",drGjDzcf["certno"]},
                { "年龄",drGjDzcf["patnAge"]},
                { "性别",GetPrtDictValue(drGjDzcf["gend"])},
                { "就诊时间",drGjDzcf["mdtrtTime"]},
                { "医疗类别",GetPrtDictValue(drGjDzcf["medType"])},
                { "医保就诊ID",drGjDzcf["mdtrtId"]},
                { "科室名称",drGjDzcf["drDeptName"]},
                { "医师姓名",drGjDzcf["prscDrName"]},
                { "处方追溯码",drGjDzcf["rxTraceCode"]},
                { "医保处方编号",drGjDzcf["hiRxno"]},
                { "是否撤销",GetPrtDictValue(drGjDzcf["isDelete"])},
                { "诊断类别",GetPrtDictValue(drGjDzcf["diagType"])},
                { "慢特病",drGjDzcf["dise"]},
                { "门诊诊断",drGjDzcf["mzzds"]},
                { "疾病病情描述",drGjDzcf["diseCondDscr"]},
                { "医保费用结算类型",GetPrtDictValue(drGjDzcf["hiFeesetlType"])},
                { "审方药师科室",drGjDzcf["pharDeptName"]},
                { "审方药师姓名",drGjDzcf["pharName"]},
                { "处方有效期",drGjDzcf["cfyxq"]},
                { "险种类型",GetPrtDictValue(drGjDzcf["insutype"])},
                { "撤销医师姓名",drGjDzcf["undoDrName"]},
                { "撤销原因描述",drGjDzcf["undoRea"]},
                { "撤销时间",drGjDzcf["undoTime"]},
                { "业务类型代码",GetPrtDictValue(drGjDzcf["bizTypeCode"])},
                { "参保地",MyYbPublic.GetSyDictMcByXzqh(drGjDzcf["insuPlcNo"].ToStrTrim(), true)},
                { "处方类别",GetPrtDictValue(drGjDzcf["rxTypeCode"])},
                { "药品类目数",drGjDzcf["rxDrugCnt"]},
                { "处方整剂用法",drGjDzcf["rxUsedWay"]},
                { "处方整剂频次",drGjDzcf["rxFrqu"]},
                { "处方整剂剂量单位",drGjDzcf["rxDosunt"]},
                { "处方整剂单次剂量数",drGjDzcf["rxDoscnt"]},
                { "处方整剂医嘱说明",drGjDzcf["rxDrordDscr"]},
                { "处方有效天数",drGjDzcf["valiDays"]},
                { "门诊住院标识",drGjDzcf["otpIptFlag"]},
                { "过敏史",drGjDzcf["algsHis"]},
                { "特殊病种标志",GetPrtDictValue(drGjDzcf["spDiseFlag"])},
                { "是否初诊",GetPrtDictValue(drGjDzcf["fstdiagFlag"])},
                { "挂号费",drGjDzcf["rgstFee"]},
                { "医疗费总额",drGjDzcf["medfeeSumamt"]},
            };
            #endregion

            #region 处方区
            // A copy is renamed so the bound detail table keeps its own column names. Every column
            // listed below must exist in the gj_dzcfCfq schema, or the indexer returns null and
            // the rename throws.
            DataTable dtCfq = dtGjDdzcfCfq.Copy();
            dtCfq.Columns["xh"].ColumnName = "明细_顺序号";
            dtCfq.Columns["iptOtpNo"].ColumnName = "明细_处方号";
            dtCfq.Columns["medListCodg"].ColumnName = "明细_医疗目录编码";
            dtCfq.Columns["fixmedinsHilistId"].ColumnName = "明细_定点医药机构目录编号";
            dtCfq.Columns["hospPrepFlag"].ColumnName = "明细_医疗机构制剂标志";
            dtCfq.Columns["rxItemType"].ColumnName = "明细_处方项目分类";
            dtCfq.Columns["tcmdrugType"].ColumnName = "明细_中药类别";
            dtCfq.Columns["tcmherbFoote"].ColumnName = "明细_草药脚注";
            dtCfq.Columns["mednType"].ColumnName = "明细_药物类型";
            dtCfq.Columns["mainMedcFlag"].ColumnName = "明细_主要用药标志";
            dtCfq.Columns["drugGenname"].ColumnName = "明细_项目名称";
            dtCfq.Columns["drugDosform"].ColumnName = "明细_剂型";
            dtCfq.Columns["drugSpec"].ColumnName = "明细_规格";
            dtCfq.Columns["prdrName"].ColumnName = "明细_生厂厂家";
            dtCfq.Columns["medcWay"].ColumnName = "明细_用药途径";
            dtCfq.Columns["medcBegntime"].ColumnName = "明细_用药开始时间";
            dtCfq.Columns["medcEndtime"].ColumnName = "明细_用药结束时间";
            dtCfq.Columns["medcDays"].ColumnName = "明细_用药天数";
            dtCfq.Columns["drugPric"].ColumnName = "明细_药品单价";
            dtCfq.Columns["drugSumamt"].ColumnName = "明细_药品总金额";
            dtCfq.Columns["drugCnt"].ColumnName = "明细_药品发药总量";
            dtCfq.Columns["drugDosunt"].ColumnName = "明细_药品发药单位";
            dtCfq.Columns["drugTotlcnt"].ColumnName = "明细_用药总量";
            dtCfq.Columns["drugTotlcntEmp"].ColumnName = "明细_用药总量单位";
            dtCfq.Columns["sinDoscnt"].ColumnName = "明细_单次用量";
            dtCfq.Columns["sinDosunt"].ColumnName = "明细_单次剂量单位";
            dtCfq.Columns["usedFrqu"].ColumnName = "明细_使用频次";
            dtCfq.Columns["hospApprFlag"].ColumnName = "明细_医院审批标志";
            dtCfq.Columns["xdw"].ColumnName = "明细_小单位";
            dtCfq.Columns["bzdw"].ColumnName = "明细_包装单位";
            dtCfq.Columns["bzsl"].ColumnName = "明细_包装数量";
            #endregion
            // The template name depends on whether the prescription is herbal or Western, and both
            // receive the same header fields and detail columns.
            ZnGeneral.ToPrint4(isZycf? "prt电子处方流转中":"prt电子处方流转西", htPrt, dtCfq);
        }

        /// <summary>
        /// 取字典值的名称部分
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetPrtDictValue(Object value)
        {
            // Coded values look like "2.中成药", giving "中成药"; text with no dot is returned trimmed,
            // and with several dots only the second segment is returned.
            string[] info = value.ToStrTrim().Split('.');
            if (info.Length > 1)
            {
                return info[1];
            }
            return value.ToStrTrim();
        }
        #endregion

        /// <summary>
        /// 保存处设置数据
        /// </summary>
        /// <param name="jzsj"></param>
        /// <param name="drGjDzcf"></param>
        /// <param name="dtGjDdzcfCfq"></param>
        public static void SetDzcfValue(DateTime jzsj, ref DataRow drGjDzcf, ref DataTable dtGjDdzcfCfq)
        {
            // For a new prescription a typed number is kept unless gj_dzcf already holds it, in
            // which case a new "DF" series number replaces it; an empty number is always
            // generated.
            if (drGjDzcf["id"].ToInt() == 0)
            {
                string iptOtpNo = drGjDzcf["iptOtpNo"].ToStrTrim();
                if (!string.IsNullOrEmpty(iptOtpNo))
                {
                    if (_runSql._iFreeSql.Ado.ExecuteScalar("select id from gj_dzcf where iptOtpNo=@iptOtpNo", new { iptOtpNo }).ToInt() != 0)
                    {
                        drGjDzcf["iptOtpNo"] = ZnGeneralSql.GetXlh("DF", "iptOtpNo", "gj_dzcf");//处方号
                    }
                }
                else
                {
                    drGjDzcf["iptOtpNo"] = ZnGeneralSql.GetXlh("DF", "iptOtpNo", "gj_dzcf");//处方号
                }
            }


            // Every detail row gets the header's number and a 1-based xh in current table order,
            // which is the order GridRefresh reloads by.
            for (int r = 0; r < dtGjDdzcfCfq.Rows.Count; r++)
            {
                DataRow drCfq = dtGjDdzcfCfq.Rows[r];
                drCfq["iptOtpNo"] = drGjDzcf["iptOtpNo"];
                drCfq["xh"] = r + 1;

                // The institution's own list ID is set equal to the insurance list code, and the
                // in-house preparation flag is always "0".
                drCfq["FIXMEDINSHILISTID"] = drCfq["MEDLISTCODG"]; //定点医药机构目录编码
                drCfq["HOSPPREPFLAG"] = "0"; //医疗机构制剂标志

                // Zero days becomes 1 so the end time below lies at least one day after the start.
                if (drCfq["medcDays"].ToInt() == 0)
                {
                    drCfq["medcDays"] = 1; ;
                }
                // Only a zero or missing dose is replaced with 1; fractional doses such as 0.5 are kept.
                if (drCfq["sinDoscnt"].ToDecimal() == 0)
                {
                    drCfq["sinDoscnt"] = 1; ;
                }

                // An empty frequency gets the same default that CallXm sets.
                if (string.IsNullOrEmpty(drCfq["usedFrqu"].ToStrTrim()))
                {
                    drCfq["usedFrqu"] = "每天三次";
                }
                // TCMDRUGTYPE uses a substring test on the category, while MEDNTYPE below uses
                // exact equality; "西药" matches neither and ends as "1.未使用" and "11.西药".
                if (drCfq["RXITEMTYPE"].ToStrTrim().Contains("中成药"))
                {
                    drCfq["TCMDRUGTYPE"] = "2.中成药";
                }
                else if (drCfq["RXITEMTYPE"].ToStrTrim().Contains("中药饮片"))
                {
                    drCfq["TCMDRUGTYPE"] = "3.中药饮片";
                }
                else
                {
                    drCfq["TCMDRUGTYPE"] = "1.未使用";
                }
                // Use runs from the visit time for the stated days; a 7-day row starting at a
                // given visit time ends exactly 7 days later.
                drCfq["MEDCBEGNTIME"] = jzsj.ToDateTimeString();
                drCfq["MEDCENDTIME"] = jzsj.AddDays(drCfq["MEDCDAYS"].ToInt()).ToDateTimeString();
                drCfq["MAINMEDCFLAG"] = "1"; ;
                drCfq["HOSPAPPRFLAG"] = "1";
                string itype = drCfq["rxItemType"].ToStrTrim();
                string xi = "11.西药";
                if (itype == "中成药")
                {
                    xi = "12.中成药";
                }
                else if (itype == "中药饮片")
                {
                    xi = "13.中药饮片";
                }
                drCfq["MEDNTYPE"] = xi;
                // This later assignment wins, so the stored main-drug flag is "1.是".
                drCfq["MAINMEDCFLAG"] = "1.是";
            }
        }

        /// <summary>
        /// 电子处方保存
        /// </summary>
        /// <param name="drGjDzcf"></param>
        /// <param name="dtGjDdzcfCfq"></param>
        public static void B电子处方保存(ref DataRow drGjDzcf, DataTable dtGjDdzcfCfq)
        {
            // A new header is inserted and its returned id kept. The row is then added to its own
            // table, which requires it to be detached; adding a row that already belongs to a
            // table throws.
            if (drGjDzcf["id"].ToInt() == 0)
            {
                drGjDzcf["id"] = _runSql.RunDataAdd(drGjDzcf);
                drGjDzcf.Table.Rows.Add(drGjDzcf);
            }
            else
            {
                // An existing prescription is updated and all its detail rows are deleted by
                // number, so the details are always replaced as a whole rather than merged.
                _runSql.RunDataEdit(drGjDzcf);
                _runSql.RunDataDel("gj_dzcfCfq", $"iptOtpNo='{drGjDzcf["iptOtpNo"].ToString().Replace("'", "''")}'");
            }
            // Details are inserted with whatever iptOtpNo they carry, so SetDzcfValue must run
            // first to stamp the header's final number on them.
            _runSql.RunDataAddAll(dtGjDdzcfCfq);
        }

        /// <summary>
        /// Static fields are initialised before any static method runs, so InIt can use this reader
        /// even though it is declared last.
        /// </summary>
        private static readonly SkqIniFile _iniFile = new SkqIniFile();

    }




}
