/*
 * Exports case records for a chosen settlement date range and patient filter to a grid and
 * spreadsheet, and runs three other exports. On load the form fills the hospital code, hospital
 * name and reporter boxes from IybPublic and sets the filter to "医保". The main button asks for
 * confirmation and builds an all-string table whose columns are the keys of
 * DipHengShuiClass.dictYbjs. It then fetches source rows through DipClass.GetSqlMain and maps each
 * one into an export row, using fixed codes, dictionary lookups and tab-packed fields split across
 * columns. The progress bar moves from 10 to 100 as rows are mapped, and the table then goes to
 * DipClass.GetDataExcel. The KC21, KC22 and KC24 buttons hand the same grid, date control and
 * filter to the matching DipClass method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace ZnybIybHebeisheng.DipDataExport.HengShui
{
    /// <summary>
    /// DIP病案数据导出
    /// </summary>
    public class FrmHengShui : Form
    {
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Target grid for every export on this form; the main export resets it before querying and
        /// passes it to GetDataExcel at the end.
        /// </summary>
        private ZnCommon.MyControl.MyC1FlexGrid C1gridDip;
        /// <summary>
        /// Supplies the settlement date range to GetSqlMain and to all three KC exports; each
        /// export reads it when its button is clicked.
        /// </summary>
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its trimmed text goes into USERNAME of every exported row and is also passed to the KC21
        /// export.
        /// </summary>
        private ZnCommon.MyControl.MyTextBox TxtYymc;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its trimmed text goes into AKB020 of every exported row and is passed to all three KC
        /// exports.
        /// </summary>
        private ZnCommon.MyControl.MyTextBox TxtYybh;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyTextBox TxtTbr;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton BKC21导出;
        private System.Windows.Forms.ToolStripButton BKC22导出;
        private System.Windows.Forms.ToolStripButton BKC24导出;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.ComponentModel.IContainer components = null;

        public FrmHengShui()
        {
            // Creates the controls and wires the click and Load handlers; every control field is
            // null until this has run.
            InitializeComponent();
        }

        /// <summary>
        /// 导出DIP数据
        /// </summary>
        private void DIP病案数据导出_Click(object sender, EventArgs e)
        {
            // Cancelling returns before the grid is reset or any query runs.
            if (!SkqMess.MessageOKCancel("现在生成报表吗？")) return;
            MyProgressBar progressBar = new MyProgressBar();
            // Every column is created as string, so non-string values assigned below, such as the
            // int ZYCS and the hour in RYSJS, are converted when they are stored.
            DataTable dtExcel = new DataTable();//存储数据
            //先创建表结构
            foreach (KeyValuePair<string, string> item in DipHengShuiClass.dictYbjs)
            {
                // Every column name written through drTemp below must be a key of dictYbjs, or the
                // DataRow indexer throws ArgumentException. Key order sets the column order of the
                // export.
                dtExcel.Columns.Add(item.Key, typeof(string));
            }
            //初始化Gird
            MyC1GridClass.C1GridCs(C1gridDip);
            //第一步
            progressBar.PtValue(1);
            //从SQL
            DataTable dtDataSql = DipClass.GetSqlMain("衡水", myDateTime101, this.comboBox1.Text);
            //第二步
            progressBar.PtValue(10);
            // The counters are decimal so iNum / iAll keeps its fraction; with int division every
            // row before the last would show 10.
            decimal iNum = 0;
            // With no source rows the loop body never runs, so iNum / iAll is never evaluated and
            // an empty table still goes to GetDataExcel.
            decimal iAll = dtDataSql.Rows.Count;
            // Each source row produces exactly one export row; columns that no branch below
            // assigns stay DBNull.
            foreach (DataRow dr in dtDataSql.Rows)
            {
                // The new row has the table's schema but only joins the table at Rows.Add, after
                // every field is set.
                DataRow drTemp = dtExcel.NewRow();
                //开始
                drTemp["USERNAME"] = TxtYymc.Text.Trim();
                // Only "1" maps to "02". Any other value, including an empty one, maps to "01".
                drTemp["YLFKFS"] = (SkqConvert.ToStr(dr["prm_ykb065"]) == "1") ? "02" : "01";
                drTemp["JKKH"] = "";
                // A stored admission count of 0 is written as 1.
                drTemp["ZYCS"] = SkqConvert.ToInt(dr["xx_zycs"]) == 0 ? 1 : SkqConvert.ToInt(dr["xx_zycs"]);
                // An empty case number, or one made only of dashes such as "--", falls back to the
                // inpatient number xx_zyh.
                drTemp["BAH"] = (string.IsNullOrEmpty(SkqConvert.ToStrTrim(dr["XX_BAH"]).Replace("-", ""))) ? dr["xx_zyh"] : dr["XX_BAH"];
                drTemp["XM"] = dr["xx_xm"];
                // Only "男" gives "1". Any other value, including a missing one (GetValue returns
                // "-"), gives "2".
                drTemp["XB"] = GetValue(dr["xx_xb"], "-") == "男" ? "1" : "2";
                // Dates are written as yyyyMMdd, so a birth date of 1980-05-03 becomes "19800503".
                drTemp["CSRQ"] = SkqConvert.ToDateTimeStringValue(dr["xx_csrq"], "yyyyMMdd");
                // GetNl receives the whole source row, not a single column, to work out the age.
                drTemp["NL"] = DipClass.GetNl(dr);
                drTemp["GJ"] = "CHN";
                drTemp["BZYZSNL"] = "";
                drTemp["XSECSTZ"] = "";
                drTemp["XSERYTZ"] = "";
                drTemp["CSD"] = dr["xx_csd"];
                drTemp["GG"] = dr["xx_csd"];
                drTemp["MZ"] = "01";
                drTemp["SFZH"] = SkqConvert.ToStr(dr["xx_sfz"]).ToUpper();
                // The lookup key is "-" when the source occupation is empty, because GetValue
                // supplies that placeholder.
                drTemp["ZY"] = DipClass.GetDictBm("职业", GetValue(dr["xx_zy"], "-"), ""); ;
                drTemp["HY"] = "90";
                drTemp["XZZ"] = dr["xx_xzz"];
                drTemp["DH"] = dr["xx_xdh"];
                drTemp["YB1"] = dr["xx_xyb"];
                drTemp["HKDZ"] = dr["xx_hkdz"];
                drTemp["YB2"] = dr["xx_hkyb"];
                drTemp["GZDWJDZ"] = dr["XX_GZDWDZ"];
                drTemp["DWDH"] = dr["xx_gzdh"];
                drTemp["YB3"] = dr["xx_gzyb"];
                drTemp["LXRXM"] = dr["xx_lxrxm"];
                drTemp["GX"] = DipClass.GetDictBm("联系人关系", GetValue(dr["xx_lxrgx"], "-"), ""); 
                drTemp["DZ"] = dr["xx_lxrdz"];
                drTemp["DH2"] = dr["xx_lxrdh"];
                drTemp["RYTJ"] = "2";
                drTemp["RYSJ"] = SkqConvert.ToDateTimeStringValue(dr["xx_ryrq"], "yyyyMMdd");
                // Only the hour, 0 to 23, of the admission time is exported; the date goes in
                // RYSJ.
                drTemp["RYSJS"] = SkqConvert.ToDateTime(dr["xx_ryrq"]).Hour;
                // RYKB holds the department code found by IybPublic.GetKsbm, while RYBF keeps the
                // raw department text from the same column.
                drTemp["RYKB"] = IybPublic.GetKsbm(GetValue(dr["xx_rykb"], "-"));
                drTemp["RYBF"] = GetValue(dr["xx_rykb"], "-");
                drTemp["ZKKB"] = IybPublic.GetKsbm(GetValue(dr["xx_zkkb"], "-"));
                drTemp["CYSJ"] = SkqConvert.ToDateTimeStringValue(dr["xx_cyrq"], "yyyyMMdd");
                // As with RYSJS, only the hour of the discharge time is kept; the date is in CYSJ.
                drTemp["CYSJS"] = SkqConvert.ToDateTime(dr["xx_cyrq"]).Hour;
                drTemp["CYKB"] = IybPublic.GetKsbm(GetValue(dr["xx_cykb"], "-"));
                drTemp["CYBF"] = GetValue(dr["xx_cykb"], "-");
                drTemp["SJZYTS"] = dr["xx_zyts"];
                // The fallback applies only when xx_mjzzd converts to an empty string. Unlike ZYZD
                // below, which writes "-" for an empty value, this field takes zymjzzdmc instead.
                drTemp["MZZD"] = !string.IsNullOrEmpty(SkqConvert.ToStr(dr["xx_mjzzd"])) ? dr["xx_mjzzd"] : dr["zymjzzdmc"];
                // Uses the same fallback pattern as MZZD: XX_RYZD if it is non-empty, otherwise
                // zymjzzdbm.
                drTemp["JBBM"] = !string.IsNullOrEmpty(SkqConvert.ToStr(dr["XX_RYZD"])) ? dr["XX_RYZD"] : dr["zymjzzdbm"];
                drTemp["ZYZD"] = GetValue(dr["xx_mjzzd"], "-");
                drTemp["JBDM"] = GetValue(dr["xx_ryzd"], "-");
                drTemp["RYBQ"] = "4";
                // 出院诊断
                for (int i = 12; i < 22; i++)
                {
                    
                    // Columns xx_cy12 to xx_cy21 fill suffixes 1 to 10 (i - 11). The raw value is
                    // split on tabs so the packed parts survive.
                    string[] bb = SkqConvert.ToStr(dr["xx_cy" + i]).Split('\t');
                    // xx_cy12增加里III型口吃1\t\n入院情况1 11
                    if (bb.Length>2 && !string.IsNullOrEmpty(bb[0]) && !string.IsNullOrEmpty(bb[1]))
                    {
                        // For example, xx_cy15 holding "A\tB\tx" gives suffix 4, so QTZD4 = "A",
                        // JBDM4 = "B" and RYBQ4 = "4". A value with only two parts is skipped even
                        // if both parts are filled.
                        drTemp["JBDM" + (i - 11)] = bb[1];
                        drTemp["QTZD" + (i - 11)] = bb[0];
                        drTemp["RYBQ" + (i - 11)] = "4";
                    }
                }
                // The packed fields below are split on tabs. Most need an exact part count; any
                // other count leaves their columns empty rather than shifting values into the
                // wrong ones.
                string[] ss = SkqConvert.ToStr(dr["xx_sszdmc"]).Split('\t');
                // Exactly two parts are required: part 0 goes to WBYY and part 1 to H23.
                if (ss.Length == 2)
                {
                    drTemp["WBYY"] = ss[0];
                    drTemp["H23"] = ss[1];
                }
                //病理
                string[] bl = SkqConvert.ToStr(dr["xx_blzd"]).Split('\t');
                if (bl.Length == 4)
                {
                    // The diagnosis text joins parts 0 and 2; part 1 goes to JBMM and part 3 to
                    // BLH.
                    drTemp["BLZD"] = bl[0] + bl[2];
                    drTemp["JBMM"] = bl[1];
                    drTemp["BLH"] = bl[3];
                }
                //过敏
                drTemp["YWGM"] = SkqConvert.ToStr(dr["xx_ywgm_lr"]);
                drTemp["GMYW"] = "";
                //死亡
                drTemp["SWHZSJ"] = SkqConvert.ToStr(dr["xx_swfzsj"]);
                //血型等
                drTemp["XX"] = DipClass.GetDictBm("ABO血型", GetValue(dr["xx_xx"], "-"), "");
                drTemp["RH"] = DipClass.GetDictBm("Rh血型", GetValue(dr["xx_rh"], "-"), "");
                drTemp["KZR"] = SkqConvert.ToStr(dr["xx_kzr"]);
                drTemp["ZRYS"] = SkqConvert.ToStr(dr["xx_zfrys"]);
                drTemp["ZZYS"] = SkqConvert.ToStr(dr["BAZZYS"]);
                drTemp["ZYYS"] = SkqConvert.ToStr(dr["BAZYYS"]);
                drTemp["ZRHS"] = SkqConvert.ToStr(dr["xx_zrfs"]);
                drTemp["JXYS"] = SkqConvert.ToStr(dr["xx_jxys"]);
                drTemp["SXYS"] = SkqConvert.ToStr(dr["xx_xsys"]);
                drTemp["BMY"] = SkqConvert.ToStr(dr["xx_bmy"]);
                drTemp["BAZL"] = "1";
                drTemp["ZKYS"] = SkqConvert.ToStr(dr["xx_zkys"]);
                drTemp["ZKHS"] = SkqConvert.ToStr(dr["xx_zkfs"]);
                // The record date reuses the discharge date xx_cyrq in yyyyMMdd form.
                drTemp["ZKRQ"] = SkqConvert.ToDateTimeStringValue(dr["xx_cyrq"], "yyyyMMdd");
                //xx_ssjc_1	307.10101	73	14.400 颌面部脓肿切开引流术1\t2022-08-29 15:00:00\t3\t麻醉医生\t手术医生\t洗手护士\t巡回护士\t助手1\t切口分类\t切口愈合\t手术操作医生工号
                for (int i = 1; i < 8; i++)
                {
                    // xx_ss01 to xx_ss07 each pack one operation as tab-separated parts. Part 0 is
                    // the code, 1 the date, 2 the level, 3 the name, 4 to 6 the operators, 7 the
                    // incision and 9 the anesthetist. More than 9 parts are needed because part 9
                    // is read. Both code and name must be present and not "-", otherwise the
                    // operation's columns stay empty.
                    string[] ssjc = SkqConvert.ToStr(dr["xx_ss0" + i]).Split('\t');
                    if (ssjc.Length > 9 && !string.IsNullOrEmpty(ssjc[0]) && !string.IsNullOrEmpty(ssjc[3]) && 
                        (ssjc[0]!="-") && (ssjc[3] != "-"))
                    {
                        drTemp["SSJCZMC" + i] = ssjc[3];
                        drTemp["SSJCZBM" + i] = ssjc[0];
                        // Part 1 is reformatted as a date, so "2022-08-29 15:00:00" becomes
                        // "20220829".
                        drTemp["SSJCZRQ" + i] = SkqConvert.ToDateTimeStringValue(ssjc[1], "yyyyMMdd");
                        drTemp["SSJB" + i] = ssjc[2];
                        drTemp["SZ" + i] = ssjc[4];
                        drTemp["YZ" + i] = ssjc[5];
                        drTemp["EZ" + i] = ssjc[6];
                        // Full-width slashes become ASCII and spaces are dropped, so "Ⅰ／ 甲" and
                        // "Ⅰ/甲" both split into two parts. Only a two-part value sets the incision
                        // columns: the class as its code (0, Ⅰ, Ⅱ, Ⅲ as 0 to 3), the healing grade
                        // as its code (甲, 乙, 丙 as 1 to 3, 其他 as 9); any other part is written as it is.
                        string[] qk = ssjc[7].Replace("／", "/").Replace(" ", "").Split('/');
                        if (qk.Length == 2)
                        {
                            int qkdj = Array.IndexOf(new[] { "0", "Ⅰ", "Ⅱ", "Ⅲ" }, qk[0]), qkyh = Array.IndexOf(new[] { "甲", "乙", "丙" }, qk[1]) + 1;
                            // For example, "Ⅱ/乙" gives qkdj 2 and qkyh 1 + 1 = 2. "Ⅳ/其他" gives
                            // qkdj -1, so "Ⅳ" is written as it is, and qkyh 0, so "9".
                            drTemp["QKDJ" + i] = qkdj < 0 ? qk[0] : qkdj.ToString();
                            drTemp["QKYHLB" + i] = qkyh > 0 ? qkyh.ToString() : qk[1] == "其他" ? "9" : qk[1];
                        }
                        // Every operation that passes the code and name check gets "9" here,
                        // whatever its other parts hold.
                        drTemp["MZFS" + i] = "9";
                        drTemp["MZYS" + i] = ssjc[9];
                    }
                }

                drTemp["LYFS"] = "1";

                drTemp["YZZY_YLJG"] = "";
                drTemp["WSY_YLJG"] = "";

                drTemp["SFZZYJH"] = "1";
                drTemp["MD"] = "1";
                // Six parts are required: parts 0 to 2 fill the RYQ_ columns and parts 3 to 5 fill
                // the RYH_ columns, in that order.
                string[] jsj = SkqConvert.ToStr(dr["xx_llssfz"]).Split('\t');
                if (jsj.Length == 6)
                {
                    drTemp["RYQ_T"] = jsj[0];
                    drTemp["RYQ_XS"] = jsj[1];
                    drTemp["RYQ_F"] = jsj[2];
                    drTemp["RYH_T"] = jsj[3];
                    drTemp["RYH_XS"] = jsj[4];
                    drTemp["RYH_F"] = jsj[5];
                }

                //费用
                string[] yi;
                // yi is reused for each fee field; each split replaces the previous array before
                // its own length check.
                yi = SkqConvert.ToStr(dr["xx_f_hj"]).Split('\t');
                if (yi.Length == 2)
                {
                    // Part 0 goes to ZFY and part 1 to ZFJE; any count other than two leaves both
                    // empty.
                    drTemp["ZFY"] = yi[0];
                    drTemp["ZFJE"] = yi[1];
                }
                yi = SkqConvert.ToStr(dr["xx_f_zh"]).Split('\t');
                // Unlike the exact checks, extra parts here are ignored and only the first four
                // are used.
                if (yi.Length >= 4)
                {
                    drTemp["YLFUF"] = yi[0];
                    drTemp["ZLCZF"] = yi[1];
                    drTemp["HLF"] = yi[2];
                    drTemp["QTFY"] = yi[3];
                }
                yi = SkqConvert.ToStr(dr["xx_f_zdl"]).Split('\t');
                // Exactly four parts are required here, unlike the at-least-four check on xx_f_zh
                // just above.
                if (yi.Length == 4)
                {
                    drTemp["BLZDF"] = yi[0];
                    drTemp["SYSZDF"] = yi[1];
                    drTemp["YXXZDF"] = yi[2];
                    drTemp["LCZDXMF"] = yi[3];
                }
                //治疗费用
                yi = SkqConvert.ToStr(dr["xx_f_zlf"]).Split('\t');
                // Five treatment-fee parts are required; four or six leave all five columns empty.
                if (yi.Length == 5)
                {

                    drTemp["FSSZLXMF"] = yi[0];
                    drTemp["WLZLF"] = yi[1];
                    drTemp["SSZLF"] = yi[2];
                    drTemp["MAF"] = yi[3];
                    drTemp["SSF"] = yi[4];
                }
                //康复费用
                drTemp["KFF"] = SkqConvert.ToStr(dr["xx_f_kff"]);
                //中医
                yi = SkqConvert.ToStr(dr["xx_f_zy"]).Split('\t');
                // String.Split always returns at least one element, so part 0 is always written
                // here; an empty source writes an empty string.
                if (yi.Length >= 1)
                {
                    drTemp["ZYZLF"] = yi[0];
                }
                //西药
                yi = SkqConvert.ToStr(dr["xx_f_xy"]).Split('\t');
                if (yi.Length == 2)
                {
                    drTemp["XYF"] = yi[0];
                    drTemp["KJYWF"] = yi[1];
                }
                //中草药
                yi = SkqConvert.ToStr(dr["xx_f_zcy"]).Split('\t');
                // At least two parts are needed; only parts 0 and 1 are used and any further parts
                // are ignored.
                if (yi.Length >= 2)
                {
                    drTemp["ZCYF"] = yi[0];
                    drTemp["ZCYF1"] = yi[1];
                }
                //输血
                yi = SkqConvert.ToStr(dr["xx_f_sx"]).Split('\t');
                // The five blood-related fees need exactly five parts, in the order XF, BDBLZPF,
                // QDBLZPF, NXYZLZPF, XBYZLZPF.
                if (yi.Length == 5)
                {
                    drTemp["XF"] = yi[0];
                    drTemp["BDBLZPF"] = yi[1];
                    drTemp["QDBLZPF"] = yi[2];
                    drTemp["NXYZLZPF"] = yi[3];
                    drTemp["XBYZLZPF"] = yi[4];
                }
                //手术
                yi = SkqConvert.ToStr(dr["xx_f_ss"]).Split('\t');
                // Three material-fee parts are required, mapped to HCYYCLF, YYCLF and YCXYYCLF in
                // order.
                if (yi.Length == 3)
                {
                    drTemp["HCYYCLF"] = yi[0];
                    drTemp["YYCLF"] = yi[1];
                    drTemp["YCXYYCLF"] = yi[2];
                }
                //其他
                drTemp["QTF"] = SkqConvert.ToStr(dr["xx_f_qt"]);

                // The same xx_zyh also serves as the BAH fallback above.
                drTemp["AKC190"] = dr["xx_zyh"];//#His数据库病人唯一ID
                drTemp["AKB020"] = TxtYybh.Text.Trim();

                // The row is added only after every assignment succeeds. A missing column name
                // throws before this point, which ends the whole export without calling
                // GetDataExcel.
                dtExcel.Rows.Add(drTemp);
                // iNum is incremented before the progress update, so the last row reaches 100.
                // With 4 rows the bar shows 32, 55, 77 and 100, since the cast truncates 32.5 and
                // 77.5.
                iNum++;
                //第10开始-90% 报表区域
                progressBar.PtValue((int)(iNum / iAll * 90 + 10));
            }
            // 导出excel
            DipClass.GetDataExcel(progressBar,C1gridDip,dtExcel,"DIP病案数据");
        }


        /// <summary>
        /// 返回值
        /// </summary>
        private string GetValue(object value, string bs = "-")
        {
            // Tabs and newlines are removed before the empty check, so a value of only "\t\n"
            // still returns bs. Callers pass "-" as the placeholder for lookups.
            string val = SkqConvert.ToStrTrim(value).Replace("\t", "").Replace("\n", "");
            // For example, "男\t" becomes "男", and an all-whitespace or null value returns bs.
            return string.IsNullOrEmpty(val) ? bs : val;
        }

        /// <summary>
        /// Runs once after InitializeComponent and before the user can click, so the boxes are
        /// filled before any export reads them.
        /// </summary>
        private void FrmHengShui_Load(object sender, EventArgs e)
        {

            // Every handler reads the boxes' Text when it is clicked, so edits the user makes
            // after loading change what the next export writes.
            this.TxtYybh.Text = IybPublic._yyBm;
            this.TxtYymc.Text = IybPublic._yyMc;
            this.TxtTbr.Text = IybPublic._jbrXm;

            // The list is DropDownList, so this text must match an item ("医保" or "所有"). It is
            // passed as the patient filter to every export.
            this.comboBox1.Text = "医保";

        }

        #region 按科导出

        private void BKC21导出_Click(object sender, EventArgs e)
        {
            // Only KC21 also receives the hospital name; all four exports read the same date range
            // and filter.
            DipClass.Kc21("衡水", C1gridDip, myDateTime101, this.comboBox1.Text, this.TxtYybh.Text.Trim(), this.TxtYymc.Text.Trim());
        }
        /// <summary>
        /// Unlike KC21, this export receives only the hospital code, not the name.
        /// </summary>
        private void BKC22导出_Click(object sender, EventArgs e)
        {
            DipClass.Kc22("衡水", C1gridDip, myDateTime101, this.comboBox1.Text, this.TxtYybh.Text.Trim());
        }
        private void BKC24导出_Click(object sender, EventArgs e)
        {
            DipClass.Kc24("衡水", C1gridDip, myDateTime101, this.comboBox1.Text, this.TxtYybh.Text.Trim());
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a component that needs it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form is disposed on every call, whether or not components was set.
            base.Dispose(disposing);
        }

        /// <summary>
        /// C1gridDip is added to Controls before panel1. That puts it first in the collection, so
        /// it docks last and its Fill takes the space below the top-docked panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHengShui));
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BKC21导出 = new System.Windows.Forms.ToolStripButton();
            this.BKC22导出 = new System.Windows.Forms.ToolStripButton();
            this.BKC24导出 = new System.Windows.Forms.ToolStripButton();
            this.TxtTbr = new ZnCommon.MyControl.MyTextBox();
            this.TxtYymc = new ZnCommon.MyControl.MyTextBox();
            this.TxtYybh = new ZnCommon.MyControl.MyTextBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.C1gridDip = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1gridDip)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.TxtTbr);
            this.panel1.Controls.Add(this.TxtYymc);
            this.panel1.Controls.Add(this.TxtYybh);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 70);
            this.panel1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "医保",
            "所有"});
            this.comboBox1.Location = new System.Drawing.Point(331, 10);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 20);
            this.comboBox1.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnybIybHebeisheng.Properties.Resources.tool;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.BKC21导出,
            this.BKC22导出,
            this.BKC24导出});
            this.toolStrip1.Location = new System.Drawing.Point(0, 39);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1007, 31);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::ZnybIybHebeisheng.Properties.Resources.excel;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(96, 21);
            this.toolStripButton1.Text = "DIP病案导出";
            this.toolStripButton1.Click += new System.EventHandler(this.DIP病案数据导出_Click);
            // 
            // BKC21导出
            // 
            this.BKC21导出.Image = global::ZnybIybHebeisheng.Properties.Resources.excel;
            this.BKC21导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BKC21导出.Margin = new System.Windows.Forms.Padding(5);
            this.BKC21导出.Name = "BKC21导出";
            this.BKC21导出.Size = new System.Drawing.Size(82, 21);
            this.BKC21导出.Text = "KC21导出";
            this.BKC21导出.Click += new System.EventHandler(this.BKC21导出_Click);
            // 
            // BKC22导出
            // 
            this.BKC22导出.Image = global::ZnybIybHebeisheng.Properties.Resources.excel;
            this.BKC22导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BKC22导出.Margin = new System.Windows.Forms.Padding(5);
            this.BKC22导出.Name = "BKC22导出";
            this.BKC22导出.Size = new System.Drawing.Size(82, 21);
            this.BKC22导出.Text = "KC22导出";
            this.BKC22导出.Click += new System.EventHandler(this.BKC22导出_Click);
            // 
            // BKC24导出
            // 
            this.BKC24导出.Image = global::ZnybIybHebeisheng.Properties.Resources.excel;
            this.BKC24导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BKC24导出.Margin = new System.Windows.Forms.Padding(5);
            this.BKC24导出.Name = "BKC24导出";
            this.BKC24导出.Size = new System.Drawing.Size(82, 21);
            this.BKC24导出.Text = "KC24导出";
            this.BKC24导出.Click += new System.EventHandler(this.BKC24导出_Click);
            // 
            // TxtTbr
            // 
            this.TxtTbr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtTbr.Location = new System.Drawing.Point(879, 9);
            this.TxtTbr.Name = "TxtTbr";
            this.TxtTbr.Size = new System.Drawing.Size(69, 23);
            this.TxtTbr.TabIndex = 8;
            // 
            // TxtYymc
            // 
            this.TxtYymc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYymc.Location = new System.Drawing.Point(623, 10);
            this.TxtYymc.Multiline = true;
            this.TxtYymc.Name = "TxtYymc";
            this.TxtYymc.Size = new System.Drawing.Size(159, 21);
            this.TxtYymc.TabIndex = 6;
            // 
            // TxtYybh
            // 
            this.TxtYybh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYybh.Location = new System.Drawing.Point(462, 10);
            this.TxtYybh.Multiline = true;
            this.TxtYybh.Name = "TxtYybh";
            this.TxtYybh.Size = new System.Drawing.Size(100, 21);
            this.TxtYybh.TabIndex = 4;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(13, 7);
            this.myDateTime101.MyCatpionText = "结算起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(310, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 3;
            this.myDateTime101.Value = "2022-03-24～2022-03-24";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(786, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "医疗机构填报人";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(566, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "医院名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(405, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "医院编号";
            // 
            // C1gridDip
            // 
            this.C1gridDip._dictSubTotal = null;
            this.C1gridDip.AutoClipboard = true;
            this.C1gridDip.BackColor = System.Drawing.Color.White;
            this.C1gridDip.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.C1gridDip.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.C1gridDip.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.C1gridDip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C1gridDip.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.C1gridDip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C1gridDip.ForeColor = System.Drawing.Color.Black;
            this.C1gridDip.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.C1gridDip.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.C1gridDip.Language = C1.Util.Localization.Language.Chinese;
            this.C1gridDip.Location = new System.Drawing.Point(0, 70);
            this.C1gridDip.Name = "C1gridDip";
            this.C1gridDip.Rows.Count = 3;
            this.C1gridDip.Rows.DefaultSize = 20;
            this.C1gridDip.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.C1gridDip.Size = new System.Drawing.Size(1007, 578);
            this.C1gridDip.StyleInfo = resources.GetString("C1gridDip.StyleInfo");
            this.C1gridDip.TabIndex = 0;
            // 
            // FrmHengShui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1007, 648);
            this.Controls.Add(this.C1gridDip);
            this.Controls.Add(this.panel1);
            this.Name = "FrmHengShui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "河北衡水DIP数据导出";
            this.Load += new System.EventHandler(this.FrmHengShui_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1gridDip)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
