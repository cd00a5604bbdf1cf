/*
 * Edits a hospitalised patient's discharge diagnoses. The 23 fields xx_cy11…xx_cy33 of the
 * patient's tb_blfzxx2 record are unpacked into one grid row each, with name, code and admission
 * condition split on tabs. On save, each grid row is packed back into its field. The record is
 * created first if missing, and then all fields are written in one update keyed by upid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace znproc.ClassZy
{
    /// <summary>
    /// 出院诊断编辑：住院病人的出院诊断（tb_blfzxx2 的 xx_cy11…xx_cy33，每项“名称\t编码\t入院病情”；
    /// xx_cy11 西医主要诊断、xx_cy12…21 西医其他诊断，xx_cy22 中医主病、xx_cy23…33 中医主证）
    /// </summary>
    public class Frm出院诊断编辑 : Form
    {
        private readonly string _zyh;
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly DataTable _dt = new DataTable();
        /// <summary>
        /// This grid is bound to _dt. The user cannot add rows, so the grid always has exactly the
        /// 23 field rows.
        /// </summary>
        private readonly DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };

        public Frm出院诊断编辑(string zyh)
        {
            _zyh = zyh;
            Text = "出院诊断编辑 " + zyh;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 460);
            // The hidden 字段 column holds the database field name that each grid row saves back to.
            _dt.Columns.Add("字段");
            _dt.Columns.Add("类别");
            _dt.Columns.Add("诊断名称");
            _dt.Columns.Add("诊断编码");
            _dt.Columns.Add("入院病情");
            // The parameter name is given without "@", matching "@zyh" in the SQL.
            DataTable dtBl2 = _runSql.GetDataTableSql("select * from tb_blfzxx2 where upid=@zyh", "tb_blfzxx2", new Dictionary<string, object> { { "zyh", zyh } });
            for (int i = 11; i <= 33; i++)
            {
                string fiel = "xx_cy" + i;
                // With no record, each field reads as "". Splitting "" gives one empty part, so
                // parts[0] always exists.
                string[] parts = (dtBl2.Rows.Count > 0 ? dtBl2.Rows[0][fiel].ToStr() : "").Split('\t');
                // Field 11 gets the first label, 12–21 the second, 22 the third, and 23–33 the
                // last.
                string lb = i == 11 ? "西医主要诊断" : i <= 21 ? "西医其他诊断" : i == 22 ? "中医主病" : "中医主证";
                _dt.Rows.Add(fiel, lb, parts[0], parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : "");
            }
            dgv.DataSource = _dt;
            // Column settings are applied after binding completes, because the columns exist only
            // once the DataTable is bound.
            dgv.DataBindingComplete += (s, e) =>
            {
                dgv.Columns["字段"].Visible = false;
                dgv.Columns["类别"].ReadOnly = true;
                dgv.Columns["诊断名称"].Width = 200;
            };
            frm.FrmGridButtons.Layout(this, dgv, B保存_Click);
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so its value is in _dt before
            // saving.
            dgv.EndEdit();
            var values = new Dictionary<string, object> { { "zyh", _zyh } };
            foreach (DataRow dr in _dt.Rows)
            {
                string mc = dr["诊断名称"].ToStrTrim(), bm = dr["诊断编码"].ToStrTrim();
                // A row with both name and code blank is stored as "". Otherwise it becomes
                // "name\tcode\tcondition", the same layout the constructor splits.
                values.Add(dr["字段"].ToStr(), mc.Length == 0 && bm.Length == 0 ? "" : $"{mc}\t{bm}\t{dr["入院病情"].ToStrTrim()}");
            }
            // The update below needs an existing row, so a bare row with only upid is inserted
            // first.
            if (_runSql.GetDataTableSql("select ID from tb_blfzxx2 where upid=@zyh", "tb_blfzxx2", new Dictionary<string, object> { { "zyh", _zyh } }).Rows.Count == 0)
            {
                _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into tb_blfzxx2 (upid) values (@zyh)", new Dictionary<string, object> { { "zyh", _zyh } });
            }
            var sets = new List<string>();
            foreach (string key in values.Keys)
            {
                // "zyh" is skipped because it is the where parameter. The other keys are field
                // names taken from the grid rows, not from user input.
                if (key != "zyh") sets.Add($"{key}=@{key}");
            }
            _runSql._iFreeSql.Ado.ExecuteNonQuery($"update tb_blfzxx2 set {string.Join(",", sets)} where upid=@zyh", values);
            SkqMess.Message("保存成功！", 1, null);
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }
    }
}
