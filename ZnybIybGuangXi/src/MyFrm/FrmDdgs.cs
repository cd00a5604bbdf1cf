/*
 * Lists inpatients with a discharge date and a GZ_YBMAIN row, and runs one of three
 * MedicalRecordUploader calls on the selected patient. AddButton builds every action button from a
 * Bajk delegate, so all three share one click handler: it takes ZY_ZYH from the bound row, calls
 * the delegate, and writes the outcome and both out strings into the log box. The list loads in
 * the constructor and again only on 刷新; an upload does not reload it.
 */
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnybIybGuangXi.MyClass;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 广西DRGs接口上报：已出院的医保住院病人一览与上报记录；选中病人的上报、查询、撤销（ZG5001–ZG5003，MedicalRecordUploader）。
    /// </summary>
    public class FrmDdgs : Form
    {
        /// <summary>
        /// The signature matches RunZG5001–RunZG5003, so those method groups can be passed to
        /// AddButton directly.
        /// </summary>
        private delegate bool Bajk(string zyh, out string sr, out string jysc);
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        public readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        public readonly TextBox _log = new TextBox { Dock = DockStyle.Bottom, Height = 160, Multiline = true, ScrollBars = ScrollBars.Both };

        public FrmDdgs()
        {
            Text = "广西DRGs接口上报";
            Width = 1000;
            Height = 640;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bRefresh = new Button { Text = "刷新", AutoSize = true };
            bRefresh.Click += (s, e) => DataRefresh();
            top.Controls.Add(bRefresh);
            AddButton(top, "病案上报", MedicalRecordUploader.RunZG5001);
            AddButton(top, "上报查询", MedicalRecordUploader.RunZG5002);
            AddButton(top, "上报撤销", MedicalRecordUploader.RunZG5003);
            Controls.Add(_grid);
            Controls.Add(_log);
            Controls.Add(top);
            DataRefresh();
        }

        private void AddButton(FlowLayoutPanel top, string text, Bajk run)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                // With no current row, or a row not bound to a DataRowView, the click does nothing
                // and the log keeps its previous text.
                var dr = (_grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
                if (dr == null) return;
                string sr, jysc;
                bool bl = run(dr["ZY_ZYH"].ToString(), out sr, out jysc);
                _log.Text = text + (bl ? "成功" : "失败") + "\r\n" + sr + "\r\n" + jysc;
            };
            top.Controls.Add(button);
        }

        /// <summary>已出院且已医保登记的住院病人</summary>
        public DataTable DataRefresh()
        {
            // The inner join drops any patient with no GZ_YBMAIN row. Rows are sorted newest
            // discharge first.
            DataTable dt = _runsql.GetDataTableSql("SELECT a.ZY_ZYH, a.XX_CYRQ, b.PRM_AAC003, b.PRM_AKC190, b.PRM_YKA103 FROM ZY_FZXXB a " +
                "INNER JOIN GZ_YBMAIN b ON a.ZY_ZYH = b.ZY_ZYH WHERE a.XX_CYRQ IS NOT NULL AND (b.isdelete IS NULL OR b.isdelete = 0) ORDER BY a.XX_CYRQ DESC", "ZY_FZXXB");
            _grid.DataSource = dt;
            return dt;
        }
    }
}
