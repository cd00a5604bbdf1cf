/*
 * Builds an editable two-column table that maps each HIS item category to a medical-insurance
 * catalogue category, and saves the table as "category|insurance category" lines into one sy_set
 * row. The constructor first fills the table from the pairs already in
 * SySetYplxClass._sySetYplxList. It then adds every distinct yp_lx from yp_ypxxb that has no pair
 * yet. The save button joins the rows, writes them with an update or an insert, and sets
 * SySetClass._dtSySet to null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ClassSySet;
using ZnDatabaseConnection;

namespace znproc.frm
{
    /// <summary>
    /// 收费项目设置：HIS 项目类别对应的医保目录类别（sy_set“项目类型”的 MEMOVALUE1，每行“项目类别|医保目录类别”），
    /// 门诊结算按它计算金额与追溯码数量
    /// </summary>
    public class FrmZcycfYpSel : Form
    {
        private readonly DataTable _dt = new DataTable();
        private readonly DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RowHeadersVisible = false };

        public FrmZcycfYpSel()
        {
            Text = "收费项目设置";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 420);
            _dt.Columns.Add("项目类别");
            _dt.Columns.Add("医保目录类别");
            List<SySetYplxModel> list = SySetYplxClass._sySetYplxList;
            foreach (SySetYplxModel m in list) _dt.Rows.Add(m.xmlb, m.ybmllb);
            // HIS item categories not yet set are listed with an empty insurance category.
            foreach (DataRow dr in new RunSqlCommon().GetDataTableSql("select distinct yp_lx from yp_ypxxb where yp_lx<>''", "yp_ypxxb").Rows)
            {
                // Matching is on the trimmed value, so a yp_lx that differs from a saved category
                // only by surrounding spaces is not added a second time.
                if (!list.Any(m => m.xmlb == dr[0].ToStrTrim())) _dt.Rows.Add(dr[0].ToStrTrim(), "");
            }
            dgv.DataSource = _dt;
            FrmGridButtons.Layout(this, dgv, B保存_Click);
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is in _dt before the rows are
            // read.
            dgv.EndEdit();
            // Deleted rows are skipped because their values cannot be read, and rows with a blank
            // category are dropped; a row ("A", "B") becomes the line "A|B".
            string lines = string.Join("\r\n", _dt.Rows.Cast<DataRow>().Where(dr => dr.RowState != DataRowState.Deleted && dr[0].ToStrTrim() != "")
                .Select(dr => dr[0].ToStrTrim() + "|" + dr[1].ToStrTrim()));
            DataRow dr = null;
            // When GetSySetDataRow returns true the existing row's MEMOVALUE1 is replaced,
            // otherwise a new row is inserted with an empty STRVALUE1.
            string sql = SySetClass.GetSySetDataRow(SySetYplxClass.ItemName, ref dr)
                ? "update sy_set set MEMOVALUE1=@lines where ITEMNAME=@item"
                : "insert into sy_set (ITEMNAME, STRVALUE1, MEMOVALUE1) values (@item, '', @lines)";
            new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery(sql, new Dictionary<string, object> { { "lines", lines }, { "item", SySetYplxClass.ItemName } });
            // Drops whatever SySetClass._dtSySet held from before this write.
            SySetClass._dtSySet = null;
            SkqMess.Message("保存成功！", 1, null);
            DialogResult = DialogResult.OK;
        }
    }
}
