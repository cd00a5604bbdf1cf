/*
 * Static helpers around the SydeLia insurance tables, running SQL through one shared RunSqlCommon
 * and interface calls through HisInterfac. The GZ_YBXM catalogue is rebuilt from an Excel sheet by
 * GzGetYb91. UpScCfq then reads it to fill catalogue names and national codes into prescription
 * upload rows built on GetScCfq's layout, so the import must run before those rows can get their
 * codes. The code-table and disease downloads fill empty tables shaped like their database tables
 * and swap them in through SaveDown. GzGetYb42 reads the patient's GZ_YBMAIN row to build its
 * request.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeldeDor.EldeRex;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnDataGridView;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions.SkqControl.ZnTable;
using SkqExtensions.SkqExcel;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnybIybSydeLiaSheng.MyFrm;
using System.IO;

namespace ZnybIybSydeLiaSheng.MyClass
{
    /// <summary>
    /// Helpers for the SydeLia insurance tables: prescription rows for upload, catalogue import,
    /// code-table and disease downloads, and fee cancellation.
    /// </summary>
    public class MyClass
    {
        /// <summary>
        /// Shared by all methods. Only GzGetYb03 builds its own HisInterfac instead of using
        /// _hisInterfac.
        /// </summary>
        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        static readonly HisInterfac _hisInterfac = new HisInterfac();

        /// <summary>
        /// Cached key-to-column map, built lazily by the _hsGZ_YBMAIN getter.
        /// </summary>
        private static Hashtable hsGZ_YBMAIN;
        public static Hashtable _hsGZ_YBMAIN
        {
            get
            {
                // An empty table counts as unset, so assigning null or an empty Hashtable through
                // the setter makes the next read rebuild the default map.
                if (hsGZ_YBMAIN == null || hsGZ_YBMAIN.Count == 0)
                {
                    hsGZ_YBMAIN = GetHsGZ_YBMAIN();
                }
                return hsGZ_YBMAIN;
            }
            set { hsGZ_YBMAIN = value; }
        }

        /// <summary>
        /// Maps GZ_YBMAIN keys to column names, mostly one to the same name. Each key is added
        /// once, because Hashtable.Add throws on a duplicate key.
        /// </summary>
        private static Hashtable GetHsGZ_YBMAIN()
        {
            Hashtable hs = new Hashtable();
            hs.Add("mz", "mz");
            hs.Add("zy_zyh", "zy_zyh");
            hs.Add("prm_aac001", "prm_aac001");
            hs.Add("prm_akc190", "prm_akc190");
            hs.Add("prm_yka103", "prm_yka103");
            hs.Add("prm_aka130", "prm_aka130");
            hs.Add("prm_hisbh", "prm_hisbh");
            hs.Add("prm_ykd519", "prm_ykd519");
            hs.Add("prm_ykb065", "prm_ykb065");
            hs.Add("prm_yab003", "prm_yab003");
            hs.Add("prm_aac003", "prm_aac003");
            hs.Add("prm_aac004", "prm_aac004");
            hs.Add("prm_aac002", "prm_aac002");
            hs.Add("prm_aab001", "prm_aab001");
            hs.Add("prm_aab004", "prm_aab004");
            hs.Add("prm_akc023", "prm_akc023");
            hs.Add("prm_yka065", "prm_yka065");
            hs.Add("prm_aac006", "prm_aac006");
            hs.Add("prm_aae011", "prm_aae011");
            hs.Add("prm_aae036", "prm_aae036");
            hs.Add("prm_yka055", "prm_yka055");
            hs.Add("prm_yka056", "prm_yka056");
            hs.Add("prm_yka057", "prm_yka057");
            hs.Add("prm_yka111", "prm_yka111");
            hs.Add("prm_yka058", "prm_yka058");
            hs.Add("prm_yka248", "prm_yka248");
            hs.Add("prm_yka062", "prm_yka062");
            hs.Add("prm_yke030", "prm_yke030");
            hs.Add("prm_akc087", "prm_akc087");
            // Three numbered keys point to other columns: prm_001 to prm_ake181, prm_005 to
            // prm_yka082 and prm_008 to prm_ake173.
            hs.Add("prm_001", "prm_ake181");
            hs.Add("prm_002", "prm_002");
            hs.Add("prm_003", "prm_003");
            hs.Add("prm_004", "prm_004");
            hs.Add("prm_005", "prm_yka082");
            hs.Add("prm_006", "prm_006");
            hs.Add("prm_007", "prm_007");
            hs.Add("prm_008", "prm_ake173");
            hs.Add("prm_009", "prm_009");
            hs.Add("prm_ykb037", "prm_ykb037");
            hs.Add("prm_yka316", "prm_yka316");
            hs.Add("prm_akc021", "prm_akc021");
            hs.Add("prm_ykc120", "prm_ykc120");
            hs.Add("prm_yab139", "prm_yab139");
            hs.Add("prm_ykc280", "prm_ykc280");
            hs.Add("prm_ykc281", "prm_ykc281");
            hs.Add("prm_yka054", "prm_yka054");
            hs.Add("prm_yae366", "prm_yae366");
            hs.Add("prm_ykd523", "prm_ykd523");
            hs.Add("prm_ykd524", "prm_ykd524");
            hs.Add("nums", "nums");
            hs.Add("prm_yka110", "prm_yka110");
            hs.Add("js", "js");
            hs.Add("ydbz", "ydbz");
            hs.Add("aka026", "aka026");
            hs.Add("yka027", "yka027");
            hs.Add("aka112", "aka112");
            hs.Add("yka060", "yka060");
            hs.Add("yka061", "yka061");
            hs.Add("yka062", "yka062");
            hs.Add("yka063", "yka063");
            hs.Add("yka064", "yka064");
            hs.Add("yka065", "yka065");
            hs.Add("bke034", "bke034");
            hs.Add("cke034", "cke034");
            hs.Add("akc228_cw", "akc228_cw");
            hs.Add("akc264_cydy", "akc264_cydy");
            hs.Add("yka319_cydy", "yka319_cydy");
            hs.Add("yka318_cydy", "yka318_cydy");
            hs.Add("akc264_sx", "akc264_sx");
            hs.Add("yka319_sx", "yka319_sx");
            hs.Add("yka318_sx", "yka318_sx");
            hs.Add("ake039_abz", "ake039_abz");
            hs.Add("ake039_cydy", "ake039_cydy");
            hs.Add("ake039_sx", "ake039_sx");
            hs.Add("akc264_abz", "akc264_abz");
            hs.Add("yka319_abz", "yka319_abz");
            hs.Add("bz", "bz");
            hs.Add("reid", "reid");
            hs.Add("isdelete", "isdelete");

            return hs;
        }

        #region 处方清

        /// <summary>
        /// Returns an empty table with 30 string columns, the layout that UpScCfq fills one row at
        /// a time.
        /// </summary>
        public static DataTable GetScCfq()
        {
            var dtResult = new DataTable();
            dtResult.Columns.Add("yka105", typeof(string));
            dtResult.Columns.Add("ykd125", typeof(string));
            dtResult.Columns.Add("ykd126", typeof(string));
            dtResult.Columns.Add("yka002", typeof(string));
            dtResult.Columns.Add("yka003", typeof(string));
            dtResult.Columns.Add("akc226", typeof(string));
            dtResult.Columns.Add("akc225", typeof(string));
            dtResult.Columns.Add("yka315", typeof(string));
            dtResult.Columns.Add("yka097", typeof(string));
            dtResult.Columns.Add("yka098", typeof(string));
            dtResult.Columns.Add("ykd102", typeof(string));
            dtResult.Columns.Add("yka099", typeof(string));
            dtResult.Columns.Add("yka100", typeof(string));
            dtResult.Columns.Add("yka101", typeof(string));
            dtResult.Columns.Add("ykd106", typeof(string));
            dtResult.Columns.Add("yka102", typeof(string));
            dtResult.Columns.Add("yke123", typeof(string));
            dtResult.Columns.Add("ykc141", typeof(string));
            dtResult.Columns.Add("aae036", typeof(string));
            dtResult.Columns.Add("aae013", typeof(string));
            dtResult.Columns.Add("yke201", typeof(string));
            dtResult.Columns.Add("yka295", typeof(string));
            dtResult.Columns.Add("aka074", typeof(string));
            dtResult.Columns.Add("aka070", typeof(string));
            dtResult.Columns.Add("yae374", typeof(string));
            dtResult.Columns.Add("yke009", typeof(string));
            dtResult.Columns.Add("yke186", typeof(string));
            dtResult.Columns.Add("yka821", typeof(string));
            dtResult.Columns.Add("yka830", typeof(string));
            dtResult.Columns.Add("yka831", typeof(string));
            return dtResult;
        }

        /// <summary>
        /// Copies one prescription row into an upload row. It fixes the two self-made-preparation
        /// flags at "1" and blanks the personal-share and origin fields. yka098, yka099, yka101,
        /// yka102, yke123, ykc141 and aae036 are not set here.
        /// </summary>
        public static void UpScCfq(ref DataRow drSc, DataRow drCfq)
        {
            drSc["yka105"] = drCfq["ID"];
            drSc["ykd125"] = "";//费用序列号
            drSc["ykd126"] = drCfq["xy_ym"];//医嘱ID
            drSc["yka002"] = drCfq["ypmc"];//医嘱内码
            drSc["akc226"] = drCfq["XY_ZJL"];//累积销售量
            drSc["akc225"] = drCfq["xy_sj"];//销售单价
            drSc["yka315"] = drCfq["xy_se"];//总价
            drSc["yka097"] = "";//（个人）自付
            drSc["ykd102"] = "";//（个人）自负
            drSc["yka100"] = "";//（个人）自费
            drSc["ykd106"] = "";//（个人）自付二
            drSc["aae013"] = "";
            drSc["yke201"] = "";//归属
            drSc["yka295"] = drCfq["XY_DW"];//单位
            drSc["aka074"] = drCfq["XY_GG"];//规格
            drSc["aka070"] = "";//产地
            drSc["yae374"] = drCfq["XY_JX"];//剂型
            drSc["yke009"] = "";//规格库
            drSc["yke186"] = "1";//本次自制剂备案标志 0-无，需要备案；1-有
            drSc["yka821"] = "1";//是否医院制剂 0-否；1-是

            // The catalogue is searched by the drug name column ypmc as YKA002. xy_ym is only
            // echoed in the warning messages.
            DataRow drGzYbxm = GetGzYbxm(drCfq["ypmc"], drCfq["xy_ym"]);
            // When no catalogue row is found, yka003, yka830 and yka831 keep whatever drSc already
            // held.
            if (drGzYbxm != null)
            {
                drSc["yka003"] = drGzYbxm["yka003"];//费用名称
                drSc["yka830"] = drGzYbxm["YAE036"];//医保商品编码
                drSc["yka831"] = "";//医保商品上传结果
            }
        }

        /// <summary>
        /// Fetches the first GZ_YBXM row whose YKA002 equals the given value. It warns but still
        /// returns the row when its national code YAE036 is blank. It returns null after a warning
        /// when nothing matches.
        /// </summary>
        private static DataRow GetGzYbxm(Object YKA002, Object mc)
        {
            DataRow dr = null;
            // Single quotes are doubled so a name such as O'B stays inside the SQL string literal.
            DataTable dtGz_ybxm = _runsqlcommon.GetDataTableSql(
                $"SELECT TOP 1 * FROM GZ_YBXM WHERE YKA002='{Convert.ToString(YKA002).Replace("'", "''")}'", "GZ_YBXM");
            if (dtGz_ybxm != null && dtGz_ybxm.Rows.Count > 0)
            {
                dr = dtGz_ybxm.Rows[0];
                if (string.IsNullOrEmpty(dr["YAE036"].ToStrTrim()))
                {
                    SkqMess.Message($"项目国家目录编码为空：{mc}--{YKA002}");
                }
            }
            else
            {
                SkqMess.Message($"三大目录中没有找到：{mc}--{YKA002}");
            }
            return dr;
        }
        #endregion

        /// <summary>
        /// Sends the pay-operation type to interface 03 with a fresh query form and returns the row
        /// the call gives back.
        /// </summary>
        public static DataRow GzGetYb03(string prm_payoptype)
        {
            Hashtable hsInput = new Hashtable()
            {
                {"prm_payoptype",prm_payoptype },
            };
            return new HisInterfac().GetYb03(new Frm1_1参保人员信息查询(), hsInput, "03");
        }

        /// <summary>
        /// The condition 1=2 matches no row, so the result carries only the columns of tableName.
        /// Callers fill it and insert it back.
        /// </summary>
        private static DataTable GetTable(string tableName)
        {
            return _runsqlcommon.GetDataTableSql($"select * from {tableName} where 1=2", tableName);
        }

        /// <summary>
        /// 贵州医保三大目录Excel导入
        /// </summary>
        public static void GzGetYb91()
        {
            var fy = "";
            // If the prompt returns false, the import stops before anything is deleted.
            if (!ZnGeneral.FrmValue_1("请录入我的手机号:", "str", ref fy)) return;
            // Only the fixed number lets the import go on. Any other entry shows a message and
            // returns with GZ_YBXM untouched.
            if (fy.Trim() != "13900001111")
            {
                SkqMess.Message("我的手机号错误, 应该是1390*******");
                return;
            }
            // The bar moves to 1, then 5 after the delete, 10 after the read, 10 to 90 across the
            // rows, and 100 after the insert.
            var progressBar = new MyProgressBar();
            progressBar.PtValue(1);
            string fileName = Application.StartupPath + @"\三大目录.xlsx";
            if (!File.Exists(fileName))
            {
                SkqMess.Message("不存在三大目录文件：" + fileName);
                return;
            }
            // The GZ_YBXM table is cleared only once the Excel file is found.
            _runsqlcommon.RunDataDel("GZ_YBXM", null);

            progressBar.PtValue(5);
            // The file must sit next to the executable under the fixed name checked above.
            DataTable dtExcel = SkqExcelNpoiClass.ExcelToDataTable(fileName, "", "YKA002");
            progressBar.PtValue(10);

            DataTable dtInput = GetTable("GZ_YBXM");
            // Kept as decimal so that i / excelRowCount below is a fractional division; with int
            // it would give 0 for every row before the last.
            decimal excelRowCount = dtExcel.Rows.Count;
            for (int i = 0; i < excelRowCount; i++)
            {
                #region
                DataRow drI = dtInput.NewRow();
                DataRow drE = dtExcel.Rows[i];
                // Each target column takes the Excel column with the matching Chinese header. A
                // sheet without one of these headers makes the DataRow indexer throw an
                // ArgumentException. If the sheet has no data rows, the loop adds nothing and
                // GZ_YBXM stays empty after the delete.
                drI["yka002"] = GetValue(drE["医保通用项目编码"]);
                drI["yka003"] = GetValue(drE["医保通用项目名称"]);
                drI["YAE036"] = GetValue(drE["国家药品代码"]);
                drI["yka001"] = GetValue(drE["大类编码"]);
                drI["ykd110"] = GetValue(drE["统计类型"]);
                drI["yka389"] = GetValue(drE["拼音助记码"]);
                drI["yka295"] = GetValue(drE["最小计价单位"]);
                drI["aka074"] = GetValue(drE["规格"]);
                drI["aka070"] = GetValue(drE["剂型名称"]);
                drI["yaa027"] = GetValue(drE["物价编码"]);
                drI["yka007"] = GetValue(drE["批准文号"]);
                drI["yka096"] = GetValue(drE["自付比例"]);
                drI["yae375"] = GetValue(drE["目录特项使用标志"]);
                drI["yka233"] = GetValue(drE["招标价格"]);
                drI["yka601"] = GetValue(drE["生产厂家"]);
                drI["yka603"] = GetValue(drE["新老目录标志"]);
                drI["yka604"] = GetValue(drE["发票类别编号"]);
                drI["yka606"] = GetValue(drE["批准文号备注"]);
                drI["yka609"] = GetValue(drE["商品名"]);
                drI["yka459"] = GetValue(drE["职工最高限价"]);
                drI["yka096_lx"] = GetValue(drE["离休自付比例"]);
                drI["yka096_jm"] = GetValue(drE["居民自付比例"]);
                drI["yka459_lx"] = GetValue(drE["离休最高限价"]);
                drI["yka459_jm"] = GetValue(drE["居民最高限价"]);
                drI["yka096_tj"] = GetValue(drE["生育自付比例"]);
                drI["yka459_tj"] = GetValue(drE["生育最高限价"]);
                drI["aka101"] = GetValue(drE["医院等级"]);
                drI["yka096_gs"] = GetValue(drE["工伤自付比例"]);
                drI["yka459_gs"] = GetValue(drE["工伤最高限价"]);
                drI["yka828"] = GetValue(drE["材料来源"]);
                drI["yka826"] = GetValue(drE["是否民族药"]);
                drI["yka829"] = GetValue(drE["是否单独收费"]);
                drI["yka751"] = GetValue(drE["公立医院改革标识"]);
                drI["ykl824"] = GetValue(drE["工伤项目内涵"]);
                drI["yka430"] = GetValue(drE["生育项目标志"]);
                drI["yka431"] = GetValue(drE["工伤项目标志"]);
                dtInput.Rows.Add(drI);
                #endregion
                // Example: with 200 rows, at i = 100 the bar shows 100 / 200 * 80 + 10 = 50. The
                // cast drops any fraction.
                progressBar.PtValue((int)(i / excelRowCount * 80) + 10);
            }

            // Set before the bulk insert, like SaveDown, where the table name decides which table
            // is written.
            dtInput.TableName = "GZ_YBXM";
            _runsqlcommon.RunDataAddAll(dtInput);
            progressBar.PtValue(100);
            SkqMess.Message($"Excel文件导入完成，本次共导入数据：{dtInput.Rows.Count}");
            // The count is shown first, then the in-memory rows are dropped; the database keeps
            // them.
            dtInput.Rows.Clear();
        }

        /// <summary>
        /// Trims the value and cuts it to at most 50 characters. For example, a 60-character maker
        /// name keeps its first 50 characters, and a 50-character one is returned whole.
        /// </summary>
        private static string GetValue(Object value)
        {
            string tvalue = value.ToStrTrim();
            if (tvalue.Length > 50)
            {
                return tvalue.Substring(0, 50);
            }
            else
                return tvalue;
        }

        /// <summary>
        /// Fills an empty GZ_YBDMB-shaped table from interface 57 and replaces the stored code
        /// table with it.
        /// </summary>
        public static void GzGetYb57()
        {
            DataTable dtInput = GetTable("GZ_YBDMB");
            _hisInterfac.GetYb57(ref dtInput, "57");
            SaveDown(dtInput);
        }

        /// <summary>
        /// The downloaded rows replace the catalogue table's rows; a download that brought none leaves the table as it was.
        /// </summary>
        private static void SaveDown(DataTable dtDown)
        {
            // The delete goes by dtDown.TableName, so the table must carry its target name.
            if (dtDown.Rows.Count == 0) return;
            _runsqlcommon.RunDataDel(dtDown.TableName, null);
            _runsqlcommon.RunDataAddAll(dtDown);
        }

        /// <summary>
        /// 贵州医保下载疾病与诊断代码
        /// </summary>
        public static void GzGetYb61()
        {
            // The interface is told to write its output to the file named by
            // _hisInterfac._downFile.
            Hashtable hsInput = new Hashtable()
            {
                {"prm_outputfile",_hisInterfac._downFile },
            };
            // These six column names are handed to GetYb61 together with the empty GZ_YBICD10
            // table that it fills by reference.
            string[] colNameArray = new string[] { "YKE120", "YKE223", "YKE121", "YKA260", "YKA278", "AAE013" };
            DataTable dtInput = GetTable("GZ_YBICD10");
            _hisInterfac.GetYb61(hsInput, colNameArray, null, ref dtInput, "61");
            SaveDown(dtInput);
        }

        /// <summary>
        /// Builds the request for interface 42 from the patient's GZ_YBMAIN row, the current
        /// operator and a fixed remark, and returns the interface's result. drGrid is passed
        /// through by reference for GetYb42 to update.
        /// </summary>
        public static bool GzGetYb42(string mz, string mzhzyh, ref DataRow drGrid)
        {
            // A null mzhzyh is searched as an empty string, and single quotes are doubled.
            DataTable dtmain =
                ZnCommon.ZnClass.MySql.GetDataTable("*", "GZ_YBMAIN", $"ZY_ZYH='{(mzhzyh ?? "").Replace("'", "''")}'");
            // Every value is read from the first matching row. If no row matches, Rows[0] throws
            // an IndexOutOfRangeException.
            Hashtable hsInput = new Hashtable()
            {
                {"prm_akc190",dtmain.Rows[0]["prm_akc190"]},
                {"prm_yab003",dtmain.Rows[0]["prm_yab003"]},
                {"prm_aka130",dtmain.Rows[0]["prm_aka130"]},
                {"prm_yka103",dtmain.Rows[0]["prm_yka103"]},
                {"prm_aae011",_hisInterfac._czybm},
                {"prm_ykc141",_hisInterfac._czyxm},
                {"prm_aae036", dtmain.Rows[0]["prm_aae036"]},
                {"prm_aae013",$"费用有误"},
                {"prm_ykb065",dtmain.Rows[0]["prm_ykb065"]},
                {"prm_aac001",dtmain.Rows[0]["prm_aac001"]},
            };

            return _hisInterfac.GetYb42(mz, mzhzyh, hsInput, ref drGrid, "42");
        }

        /// <summary>
        /// 获取参保人信息表，保险金额包含的字段串
        /// </summary>
        /// <returns></returns>
        public static string GetBxjeString()
        {
            // A '+'-joined list of seven columns. prm_ake181 is the column that the GZ_YBMAIN map
            // gives for prm_001; prm_ake032 and prm_ake183 have no entry in that map.
            return "prm_yka065+prm_yka248+prm_yka062+prm_yke030+prm_ake181+prm_ake032+prm_ake183";
        }
    }
}
