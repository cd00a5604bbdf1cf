/*
 * Loads the sy_set table when the form opens and fills the combo box and the two numeric boxes
 * from two rows picked by their itemname. Save writes those values back with two UPDATE statements
 * and then copies them into the cached table. That cached table is shared by the load and save
 * handlers, so the in-memory rows only change if Load has already filled them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using SkqExtensions;
using znproc.MyClass;


namespace DaldeLin.Frm
{
    public partial class FrmBasicSet : Form
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Holds the rows read in Load so Save can update them in place; it stays empty until Load
        /// runs, and Save's loop then does nothing.
        /// </summary>
        DataTable _dtSySet = new DataTable();

        public FrmBasicSet()
        {
            InitializeComponent();
        }

        private void FrmZcycfSet_Load(object sender, EventArgs e)
        {
            // Rows whose itemname matches neither case are skipped. If a row is missing, its
            // controls keep their designer defaults: a width of 600, a height of 400 and an empty
            // combo box.
            _dtSySet = _runsqlcommon.GetDataTableSql("select * from sy_set", "sy_set");
            foreach (DataRow row in _dtSySet.Rows)
            {
                switch (SkqConvert.ToStr(row["itemname"]))
                {
                    case "系统主界面设置":
                        comSysZjmSet.Text = SkqConvert.ToStr(row["strvalue1"]);
                        break;
                    case "中西医处方窗口大小":
                        // NumericUpDown.Value throws ArgumentOutOfRangeException for values
                        // outside Minimum..Maximum, which is 600–3000 for the width and 400–2000
                        // for the height.
                        numWwith.Value = SkqConvert.ToDecimal(row["numvalue1"]);
                        numWhight.Value = SkqConvert.ToDecimal(row["numvalue2"]);
                        break;
                }
            }
        }


        private void butSave_Click(object sender, EventArgs e)
        {
            // Single quotes in the combo text are doubled so the value stays one SQL string
            // literal. The itemname keys are fixed strings that match the cases in Load.
            _runsqlcommon.ExecuteNonQuery(string.Format("update sy_set set [strvalue1]='{0}' where [itemname]='{1}'", comSysZjmSet.Text.Replace("'", "''"), "系统主界面设置"));
            _runsqlcommon.ExecuteNonQuery(string.Format("update sy_set set [numvalue1]={0},[numvalue2]={1} where [itemname]='{2}'", numWwith.Value, numWhight.Value, "中西医处方窗口大小"));

            // Mirrors the values just written into the cached rows so they match the database;
            // nothing is written again here.
            foreach (DataRow row in _dtSySet.Rows)
            {
                switch (SkqConvert.ToStr((row["itemname"])))
                {
                    case "系统主界面设置":
                        row["strvalue1"] = comSysZjmSet.Text;
                        break;
                    case "中西医处方窗口大小":
                        row["numvalue1"] = numWwith.Value;
                        row["numvalue2"] = numWhight.Value;
                        break;
                }
            }
            MyCommon mc = new MyCommon();

            SkqMess.Message("数据更新成功！");
        }

        private void butExit_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
