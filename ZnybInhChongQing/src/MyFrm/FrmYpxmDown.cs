/*
 * Imports three lists into the database, shows them in the grid and exports them. Disease rows go
 * to GZ_YBICD10; drug and treatment rows share GZ_YBXM and are told apart by YKD110. The Excel
 * button checks that all three workbooks exist, then runs UpBz, UpYp and UpZl in that order,
 * stopping at the first that returns false; the XML button chains three UpXml calls the same way.
 * Each import deletes the matching rows, fills a DataTable shaped by an empty query of the target
 * table and bulk-inserts it. The export button writes the XML files that the XML import later
 * reads back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExcel = SkqExtensions.SkqExcel;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybInhChongQing.Properties;

namespace ZnybInhChongQing.MyFrm
{
    public partial class FrmYpxmDown : DockContent
    {
        /// <summary>
        /// The single helper behind every query, delete and bulk insert on this form.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Excel sources are read only by the Excel import, and all three must exist before any
        /// table is touched.
        /// </summary>
        private readonly string _fileBz = Application.StartupPath + "\\重庆三大目录\\病种目录.xlsx";
        private readonly string _fileYp = Application.StartupPath + "\\重庆三大目录\\药品目录.xlsx";
        private readonly string _fileZl = Application.StartupPath + "\\重庆三大目录\\诊疗服务目录.xlsx";

        /// <summary>
        /// These paths are written by ToFile on export and read by UpXml, so an export produces
        /// exactly the input the XML import expects.
        /// </summary>
        private readonly string _fileBzXml = Application.StartupPath + "\\重庆三大目录\\病种目录.xml";
        private readonly string _fileYpXml = Application.StartupPath + "\\重庆三大目录\\药品目录.xml";
        private readonly string _fileZlXml = Application.StartupPath + "\\重庆三大目录\\诊疗服务目录.xml";

        public FrmYpxmDown()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Progress trace on success: each UpXml adds 15, so the bar goes 15, set to 30, 45, set to
        /// 70, 85, set to 100, then back to 0 after the result message.
        /// </summary>
        private void B更新Xml_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.ProgressBar.Value = 0;
            if (!SkqMess.MessageOKCancel("更新数据库会花费一定时间，请等待完成..."))
            {
                return;
            }
            // An empty filter makes UpXml call RunDataDel with null for the disease table.
            var flag = UpXml("GZ_YBICD10", "", _fileBzXml);
            toolStripProgressBar1.ProgressBar.Value = 30;
            if (flag)
            {
                //上传诊疗项目
                flag = UpXml("GZ_YBXM", @"YKD110 is null or YKD110='诊疗'", _fileZlXml);
                toolStripProgressBar1.ProgressBar.Value = 70;
            }
            if (flag)
            {
                //上传药品目录
                flag = UpXml("GZ_YBXM", @"YKD110 is null or YKD110='药品'", _fileYpXml);
            }
            toolStripProgressBar1.ProgressBar.Value = 100;
            if (flag)
            {
                SkqMess.Message("更新成功！");
            }
            else
            {
                SkqMess.Message("更新失败！");
            }
            toolStripProgressBar1.ProgressBar.Value = 0;
        }

        /// <summary>
        /// Replaces the rows matching where in table with the rows in file; it returns false only
        /// when the file is missing, and exceptions are not caught here.
        /// </summary>
        private bool UpXml(string table, string where, string file)
        {
            if (!File.Exists(file))
            {
                SkqMess.Message("没有找到文件：" + file);
                return false;
            }
            // Null or empty where is passed on as null rather than as an empty string.
            if (string.IsNullOrEmpty(@where))
            {
                _runsql.RunDataDel(table, null);
            }
            else
            {
                _runsql.RunDataDel(table, where);
            }
            toolStripProgressBar1.ProgressBar.Value += 15;
            // The always-false condition returns no rows but carries the table's columns, which
            // gives ReadXml a schema to load the file into.
            var dt = _runsql.GetDataTableSql($"select * from {table} where 1=2", table);
            dt.ReadXml(file);
            dt.TableName = table;
            _runsql.RunDataAddAll(dt);
            return true;
        }

        /// <summary>
        /// Splits the comma list, trims each name and stops at the first header the sheet lacks,
        /// reporting it with the ts prefix.
        /// </summary>
        private bool CheckFiels(DataTable dtExcel, string fiels, string ts)
        {
            foreach (var f in fiels.Split(','))
            {
                if (!dtExcel.Columns.Contains(f.Trim()))
                {
                    SkqMess.Message(ts + "不包含标题：" + f.Trim());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds GZ_YBICD10 from the disease workbook; any exception is shown and turned into
        /// false, which stops the Excel chain.
        /// </summary>
        private bool UpBz()
        {
            try
            {
                toolStripProgressBar1.ProgressBar.Value += 10;
                var dtOld = _runsql.GetDataTableSql("select * from GZ_YBICD10 where 1=2", "GZ_YBICD10");
                var dtExcel = SkqExcel.SkqExcelNpoiClass.ExcelToDataTable(_fileBz, "", ""); 
                var strChekFiels = "病种编码,病种名称,助记码,病种分类,居民病种分类,开始时间,终止时间,国家病种分类";
                if (!CheckFiels(dtExcel, strChekFiels, "Excel病种目录"))
                {
                    return false;
                }
                // The delete comes after the header check, so a workbook with a missing header
                // leaves the table as it was; an exception after this point returns false with the
                // old rows already gone.
                _runsql.RunDataDel("GZ_YBICD10", null);
                toolStripProgressBar1.ProgressBar.Value += 10;
                var n = 0;
                foreach (DataRow dr in dtExcel.Rows)
                {
                    var YKE120 = GetValue(dr, "病种编码");  
                    var YKE121 = GetValue(dr, "病种名称");
                    // Rows without a code or a name are skipped and do not advance n, so if only
                    // sheet rows 1 and 3 qualify, they get IDs 0 and 1.
                    if (string.IsNullOrEmpty(YKE120) || string.IsNullOrEmpty(YKE121))
                    {
                        continue;
                    }

                    var dr1 = dtOld.NewRow();
                    dr1["ID"] = n++;
                    dr1["YKE120"] = YKE120;
                    dr1["AKA123"] = GetValue(dr, "居民病种分类");
                    dr1["YKE121"] = YKE121;
                    dr1["YKA260"] = GetValue(dr, "助记码");
                    dr1["AAE030"] = GetValue(dr, "开始时间");
                    dr1["AAE031"] = GetValue(dr, "终止时间");

                    dr1["AKA122"] = GetValue(dr, "病种分类");
                    dr1["AAE013"] = GetValue(dr, "国家病种分类");
                    dtOld.Rows.Add(dr1);
                } 
                toolStripProgressBar1.ProgressBar.Value += 3;
                dtOld.TableName = "GZ_YBICD10";
                _runsql.RunDataAddAll(dtOld);
                toolStripProgressBar1.ProgressBar.Value += 10;
                return true;
            }
            catch (Exception Ex)
            {
                SkqMess.Message(SkqConvert.ToStr(Ex));
                return false;
            }
        }
        /// <summary>
        /// Replaces the drug rows of GZ_YBXM, including rows whose YKD110 is null or empty, and
        /// tags every new row as 药品.
        /// </summary>
        private bool UpYp()
        {
            try
            {
                toolStripProgressBar1.ProgressBar.Value += 10;
                var dtOld = _runsql.GetDataTableSql("select * from GZ_YBXM where 1=2", "GZ_YBXM");
                var dtExcel = SkqExcel.SkqExcelNpoiClass.ExcelToDataTable(_fileYp, "", ""); 
                var strChekFiels = "医保流水号,药品编码,药品名称,助记码,医疗费用等级,特批价,医疗标准价,规格,药品厂家,国家目录代码,备注,剂型,批准文号,药品本位码,变更时间,终止时间,经办时间";
                if (!CheckFiels(dtExcel, strChekFiels, "Excel药品目录"))
                {
                    return false;
                }
                _runsql.RunDataDel("GZ_YBXM", @"YKD110 is null or YKD110='' or YKD110='药品'");
                toolStripProgressBar1.ProgressBar.Value += 10;
                var n = 0;
                foreach (DataRow dr in dtExcel.Rows)
                {
                    var YKA002 = GetValue(dr, "国家目录代码");
                    var YKA003 = GetValue(dr, "药品名称");
                    if (string.IsNullOrEmpty(YKA002) || string.IsNullOrEmpty(YKA003))
                    {
                        continue;
                    }

                    var dr1 = dtOld.NewRow();
                    // n restarts at 0 here and in UpZl, so within GZ_YBXM the same ID values
                    // appear once for drugs and once for treatment items.
                    dr1["ID"] = n++;
                    dr1["AAALSH"] = GetValue(dr, "医保流水号");
                    dr1["YKD110"] = "药品";
                    dr1["YKA002"] = YKA002;
                    dr1["YKA003"] = YKA003;
                    dr1["YKA389"] = GetValue(dr, "助记码");
                    dr1["AKA074"] = GetValue(dr, "规格");
                    dr1["AKA101"] = GetValue(dr, "医疗费用等级");
                    dr1["YKA829"] = GetValue(dr, "特批价");
                    dr1["YKA430"] = GetValue(dr, "医疗标准价");
                    dr1["AKA070"] = GetValue(dr, "剂型");
                    dr1["YKA601"] = GetValue(dr, "药品厂家");
                    dr1["AAE030"] = GetValue(dr, "经办时间");
                    dr1["AAE031"] = GetValue(dr, "变更时间");
                    dr1["YAE036"] = GetValue(dr, "药品编码");
                    dr1["YKA007"] = GetValue(dr, "批准文号");
                    dr1["YKA459"] = GetValue(dr, "药品本位码");
                    dr1["YKA606"] = GetValue(dr, "终止时间");
                    dr1["YKL824"] = GetValue(dr, "备注");
                    dtOld.Rows.Add(dr1);
                }
                toolStripProgressBar1.ProgressBar.Value += 3;
                dtOld.TableName = "GZ_YBXM";
                _runsql.RunDataAddAll(dtOld);
                toolStripProgressBar1.ProgressBar.Value += 10;
                return true;
            }
            catch (Exception Ex)
            {
                SkqMess.Message(SkqConvert.ToStr(Ex));
                return false;
            }
        }
        /// <summary>
        /// Same pattern as UpYp for treatment items, with its own header list and YKD110 set to 诊疗.
        /// </summary>
        private bool UpZl()
        {
            try
            {
                toolStripProgressBar1.ProgressBar.Value += 10;
                var dtOld = _runsql.GetDataTableSql("select * from GZ_YBXM where 1=2", "GZ_YBXM");
                var dtExcel = SkqExcel.SkqExcelNpoiClass.ExcelToDataTable(_fileZl, "", ""); 
                var strChekFiels = "医保流水号,项目编码,项目名称,助记码,医疗费用等级,医疗标准价,单位,国家目录代码,备注,变更时间,终止时间,经办时间";
                if (!CheckFiels(dtExcel, strChekFiels, "Excel诊疗服务目录"))
                {
                    return false;
                }
                _runsql.RunDataDel("GZ_YBXM", @"YKD110 is null or YKD110='' or  YKD110='诊疗'");
                toolStripProgressBar1.ProgressBar.Value += 10;
                var n = 0;
                foreach (DataRow dr in dtExcel.Rows)
                {
                    var strGjmlDm = GetValue(dr, "国家目录代码");
                    var strXmmc = GetValue(dr, "项目名称");

                    if (string.IsNullOrEmpty(strGjmlDm) || string.IsNullOrEmpty(strXmmc))
                    {
                        continue;
                    }

                    var dr1 = dtOld.NewRow();
                    dr1["ID"] = n++;
                    dr1["AAALSH"] = GetValue(dr, "医保流水号");
                    dr1["YKD110"] = "诊疗";
                    dr1["YKA002"] = strGjmlDm;
                    dr1["YKA003"] = strXmmc;
                    dr1["YKA389"] = GetValue(dr, "助记码");
                    dr1["YKA295"] = GetValue(dr, "单位");
                    dr1["AKA101"] = GetValue(dr, "医疗费用等级");
                    dr1["YKA430"] = GetValue(dr, "医疗标准价");
                    dr1["AAE030"] = GetValue(dr, "经办时间");
                    dr1["AAE031"] = GetValue(dr, "变更时间");
                    dr1["YAE036"] = GetValue(dr, "项目编码");
                    dr1["YKA606"] = GetValue(dr, "终止时间");
                    dr1["YKL824"] = GetValue(dr, "备注");
                    dtOld.Rows.Add(dr1);
                } 
                toolStripProgressBar1.ProgressBar.Value += 3;
                dtOld.TableName = "GZ_YBXM";
                _runsql.RunDataAddAll(dtOld);
                // This update has no filter, so it runs over every GZ_YBXM row; in the Excel chain
                // it therefore also covers the drug rows UpYp just inserted.
                _runsql._iFreeSql.Ado.ExecuteNonQuery("UPDATE GZ_YBXM SET YKA001=YKD110");
                toolStripProgressBar1.ProgressBar.Value += 10;
                return true;
            }
            catch (Exception Ex)
            {
                SkqMess.Message(SkqConvert.ToStr(Ex));
                return false;
            }
        }

        /// <summary>
        /// If the column exists, it returns the cell converted by SkqConvert.ToStrTrim. Otherwise
        /// it appends the name to a text file and returns an empty string, which the callers'
        /// checks treat as a missing value.
        /// </summary>
        private string GetValue(DataRow dr, string fiel)
        {
            if (dr.Table.Columns.Contains(fiel))
            {
                return SkqConvert.ToStrTrim(dr[fiel]);
            }
            File.AppendAllText(@"d:\1.txt", fiel + "\r\n");
            return "";
        }

        private void B获取病种_Click(object sender, EventArgs e)
        {
            GetTable("GZ_YBICD10");
        }

        private void B获取药品_Click(object sender, EventArgs e)
        {
            GetTable("GZ_YBXM", @"where YKD110='药品'");
        }

        private void B获取诊疗_Click(object sender, EventArgs e)
        {
            GetTable("GZ_YBXM", @"where YKD110='诊疗'");
        }
        /// <summary>
        /// where must contain the where keyword itself; the default empty string loads the whole
        /// table. The grid is reset before the new table is bound.
        /// </summary>
        private void GetTable(string table, string where = "")
        {
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            var dt = _runsql.GetDataTableSql($"select * from {table} {@where}", table);
            myC1FlexGrid1.DataSource = dt;
            SkqMess.Message("数据获取成功！");
        }

        /// <summary>
        /// All three files are checked before any import, so one missing workbook leaves every
        /// table untouched.
        /// </summary>
        private void B更新EXCEL_Click_1(object sender, EventArgs e)
        {
            if (!File.Exists(_fileBz))
            {
                SkqMess.Message("没有找到病种目录文件：" + _fileBz);
                return;
            }
            if (!File.Exists(_fileYp))
            {
                SkqMess.Message("没有找到药品目录文件：" + _fileYp);
                return;
            }
            if (!File.Exists(_fileZl))
            {
                SkqMess.Message("没有找到诊疗目录文件：" + _fileZl);
                return;
            }

            // Each import adds 10, 10, 3 and 10, so a full run reaches 99, staying within the
            // bar's default maximum of 100, before it is reset.
            toolStripProgressBar1.ProgressBar.Value = 0;
            var flag = UpBz();
            if (flag)
            {
                flag = UpYp();
            }
            if (flag)
            {
                flag = UpZl();
            }

            toolStripProgressBar1.ProgressBar.Value = 0;
            if (flag)
            {
                SkqMess.Message("更新成功！");
            }
            else
            {
                SkqMess.Message("更新失败！");
            }
        }

        /// <summary>
        /// The disease export keeps only rows whose AAE013 is '1' or '3'; drug and treatment rows
        /// are split by YKD110 into separate files.
        /// </summary>
        private void B导出EXCEL_Click(object sender, EventArgs e)
        {
            ToFile("GZ_YBICD10", " where AAE013='1' or AAE013='3'",  _fileBzXml);
            ToFile("GZ_YBXM", "where YKD110='药品'", _fileYpXml);
            ToFile("GZ_YBXM", "where YKD110='诊疗'", _fileZlXml);
            SkqMess.Message("导出成功!");
        }

        /// <summary>
        /// fiels is the output path. DataTable.WriteXml(string) creates or overwrites the file and
        /// writes the rows without a schema, so UpXml takes the schema from the database table
        /// instead.
        /// </summary>
        private void ToFile(string table, string where, string fiels)
        {
            var dt = _runsql.GetDataTableSql($"select * from {table} {@where}", table);
            dt.WriteXml(fiels);
        }
    }
}
