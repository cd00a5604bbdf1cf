/*
 * Shows a paged grid of medical-insurance catalogue rows for the type picked in the combo, and
 * lets the user import rows from Excel or from a local Access file, or delete rows. Picking a type
 * stores an ImportZb that gives the table, filter and field map, and every later action reads that
 * shared state. After each change, the Load handler is called again to rebuild the grid columns
 * and reload the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.Model;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;

namespace Almenix.MyFrm下载_对码
{
    public partial class Frm医保数据导入 : DockContent
    {
        /// <summary>
        /// Chosen by the type combo; held per instance of this form.
        /// </summary>
        private ImportZb _importZb;
        /// <summary>
        /// Connection helper for the main database, used for deletes, bulk inserts and the final
        /// row count.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon=new RunSqlCommon();
        public Frm医保数据导入()
        {
            InitializeComponent();
            // On a DropDownList, setting Text selects the matching item, which raises
            // comLx_SelectedIndexChanged and fills _importZb before the Load handler reads it.
            comLx.Text = "西药中成药";
        }
     
        private void Frm医保信息下载_Load(object sender, EventArgs e)
        {
            List<C1GridColumnModel> columns = new List<C1GridColumnModel>();
            // Adds one 100-wide, left-aligned column for each entry in the current type's field
            // map.
            foreach (var kd in ImportData.GetImportFiels(_importZb.lx))
            {
                columns.Add(new C1GridColumnModel(false, kd.Key, kd.Value, 100, TextAlignEnum.LeftCenter, SkqEnum.C1gridFromat.None));
            }
            // The paging query selects all columns from the type's table, limited by its where
            // clause.
            myC1FlexGridPage1._skqPageInputModel = new SkqPageInputModel(_importZb.tableNmae, _importZb.where, "*", null, columns);
            myC1FlexGridPage1.PageC1GridLoadData(false);
        }

        private void comLx_SelectedIndexChanged(object sender, EventArgs e)
        {
            _importZb = ImportData.GetImportZb(comLx.Text);
            Frm医保信息下载_Load(sender,e);
        }

        private void BExcel数据导入_Click(object sender, EventArgs e)
        {
            // Excel rows always go into GZ_YBXM whatever the type, mapped by the type's fields and
            // replacement dictionary.
            ZnGeneral.MyExcelImport("GZ_YBXM",ImportData.GetImportFiels(_importZb.lx), _importZb.replDict, "YKA002");
            Frm医保信息下载_Load(sender,e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B删除所有数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要删除所有数据吗？"))
            {
                return;
            }

            // A "1=1" or blank filter means the whole table, so null is passed instead of the
            // clause.
            if (_importZb.where == "1=1" || string.IsNullOrWhiteSpace(_importZb.where))
            {
                _runsqlcommon.RunDataDel(_importZb.tableNmae, null);
            }
            else
            {
                _runsqlcommon.RunDataDel(_importZb.tableNmae, _importZb.where);
            }

            Frm医保信息下载_Load(sender, e);
            SkqMess.Message("删除所有数据成功！");
        }

        private void BAccess数据导入_Click(object sender, EventArgs e)
        {
            string dbPath = Application.StartupPath + @"\三大目录.mdb";
            if (!File.Exists(dbPath))
            {
                SkqMess.Message("三大目录.mdb 文件不存在!");
                return;
            }

            if (!SkqMess.MessageOKCancel("现在真的要导入三大目录吗?"))
            {
                return;
            }

            MyProgressBar myProgressBar = new MyProgressBar("数据导入中...");
                
            RunSqlCommon accessDB=new RunSqlCommon(dbPath,"ACCESS_DB_PASSWORD");
           
            // The target table is emptied first, so the import replaces its rows rather than
            // appending to them.
            _runsqlcommon.RunDataDel("GZ_YBXM", null);
            Frm医保信息下载_Load(sender,e);
            
            decimal daLiang = 10000;
            decimal minNum = SkqConvert.ToDecimal(accessDB.ExecuteScalar("select min(id) as num from GZ_YBXM"));
            decimal maxNum = SkqConvert.ToDecimal(accessDB.ExecuteScalar("select max(id) as num from GZ_YBXM"));
            // Example: with ids 1..25000, ys = ceil(24999/10000) = 3, so the loop reads ranges
            // starting at 1, 10001, 20001 and 30001, and the last range is empty.
            decimal ys = Math.Ceiling((maxNum - minNum) / daLiang);
            for (int i = 0; i <= ys; i++)
            {
                DataTable dSource = accessDB.GetDataTableSql($@"select * from GZ_YBXM where id>={i * daLiang + minNum} and id<{(i + 1) * daLiang + minNum}", "GZ_YBXM");
                
                if (dSource.Rows.Count > 0)
                {
                    _runsqlcommon.RunDataAddAll(dSource);
                    // With ys = 3, i = 1 reports 1/4*100 = 25.
                    myProgressBar.PtValue(SkqConvert.ToInt(i / (ys + 1) * 100));
                }
                
            }
            Frm医保信息下载_Load(sender,e);
            myProgressBar.PtValue(100);
            decimal num =  SkqConvert.ToInt(_runsqlcommon.ExecuteScalar("select count(id) as num from GZ_YBXM"));
            SkqMess.Message($"数据导入成功，共导入【{num}】条数据");
        }
    }
}
