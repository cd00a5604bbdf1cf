/*
 * Finds repeated values in one table. The constructor reads the table's columns with a query that
 * returns no rows and labels each column with its SY_GRIDSET caption when one is registered. It
 * then fills the field combo box. The check button groups the table by the chosen column and
 * lists, in the read-only text box, each value that occurs more than once together with its count.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Form naming one table fixed at construction; the field list comes from the combo box.
    /// </summary>
    public class FrmCheckRecords : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly string _strTableName;
        /// <summary>
        /// Not readonly, so it is reloaded per check.
        /// </summary>
        DataTable _dtSysgridset;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripLabel toolStripLabel1;
        ToolStripComboBox ComboBoxFiels;
        ToolStripButton ButCheck;
        ToolStripButton ButExit;
        TextBox textBox1;

        /// <summary>
        /// 查重：在表 strTableName 中找所选字段值相同的记录
        /// </summary>
        public FrmCheckRecords(string strTableName)
        {
            _strTableName = strTableName;
            InitializeComponent();
            Text = "查重：" + strTableName;
            // 字段表：SY_GRIDSET 中登记了标题的用标题，否则用字段名
            _dtSysgridset = _runsqlcommon.GetDataTableSql("SELECT FIELDNAME,CAPTION FROM SY_GRIDSET WHERE TABLENAME=@t ORDER BY XH", "SY_GRIDSET",
                new System.Collections.Generic.Dictionary<string, object> { { "@t", strTableName } });
            // WHERE 1=2 returns the schema and no data, so the combo box gets every column of the
            // table in column order without reading any rows.
            foreach (DataColumn column in _runsqlcommon.GetDataTableSql($"SELECT * FROM {strTableName} WHERE 1=2", strTableName).Columns)
            {
                DataRow[] set = _dtSysgridset.Select($"FIELDNAME='{column.ColumnName}'");
                // A captioned entry is stored as "FIELD|Caption", e.g. "BM|编码", and a column
                // without a caption is stored as its bare name; ButCheck_Click splits on '|' to
                // get the column name back.
                ComboBoxFiels.Items.Add(set.Length > 0 ? $"{column.ColumnName}|{set[0]["CAPTION"]}" : column.ColumnName);
            }
            // A table with no columns leaves the combo empty, so its Text is empty and the check
            // button then returns at once.
            if (ComboBoxFiels.Items.Count > 0) ComboBoxFiels.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            ComboBoxFiels = new ToolStripComboBox();
            ButCheck = new ToolStripButton();
            ButExit = new ToolStripButton();
            textBox1 = new TextBox();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            toolStripLabel1.Text = "字段：";
            ComboBoxFiels.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxFiels.Name = "ComboBoxFiels";
            ComboBoxFiels.Size = new System.Drawing.Size(200, 25);
            ButCheck.Name = "ButCheck";
            ButCheck.Text = "查重";
            ButCheck.Click += ButCheck_Click;
            ButExit.Name = "ButExit";
            ButExit.Text = "返回";
            ButExit.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel1, ComboBoxFiels, ButCheck, ButExit });
            toolStrip1.Name = "toolStrip1";
            textBox1.Dock = DockStyle.Fill;
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            ClientSize = new System.Drawing.Size(500, 400);
            Controls.Add(textBox1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmCheckRecords";
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 列出所选字段中出现不止一次的值及其次数
        /// </summary>
        private void ButCheck_Click(object sender, System.EventArgs e)
        {
            // Only the part before '|' is used, e.g. "BM|编码" gives "BM"; an empty selection gives
            // an empty string and stops here.
            string fiel = ComboBoxFiels.Text.Split('|')[0];
            if (fiel.Length == 0) return;
            DataTable dt = _runsqlcommon.GetDataTableSql(
                $"SELECT {fiel} AS FIEL,COUNT(*) AS SL FROM {_strTableName} GROUP BY {fiel} HAVING COUNT(*)>1 ORDER BY {fiel}", _strTableName);
            var sb = new System.Text.StringBuilder();
            foreach (DataRow dr in dt.Rows) sb.AppendLine($"{dr["FIEL"]}：{dr["SL"]}条");
            // An empty result shows the no-duplicates message instead of blank text; otherwise
            // each line reads value：count条, e.g. "A001：3条".
            textBox1.Text = dt.Rows.Count == 0 ? "没有重复的记录！" : sb.ToString();
        }
    }
}
