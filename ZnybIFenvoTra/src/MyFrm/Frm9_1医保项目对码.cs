/*
 * Docked window with two grids: hospital drug rows from YP_YPXXB on the left and catalogue rows
 * from GZ_YBXM on the right, both loaded on Load and on 刷新. Typing in the search box filters the
 * right grid's default view. 对码 passes the selected row of each grid to HisClass.ApplyItemContras.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybIFenvoTra.MyClass;

namespace ZnybIFenvoTra.MyFrm
{
    /// <summary>
    /// 医保项目对码：左边医院药品（YP_YPXXB），右边医保目录（GZ_YBXM），选中两边后“对码”向医保中心申报（ApplyItemContras），
    /// 成功后医院药品的 YP_YPBM 记上医保编码。
    /// </summary>
    public class Frm9_1医保项目对码 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DataGridView _gridYp = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DataGridView _gridYb = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly TextBox _txtFind = new TextBox { Width = 150 };

        public Frm9_1医保项目对码()
        {
            Text = "医保项目对码";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("医保目录检索："));
            tool.Items.Add(new ToolStripControlHost(_txtFind));
            tool.Items.Add("刷新", null, (s, e) => LoadData());
            tool.Items.Add("对码", null, (s, e) => Dm());
            tool.Items.Add("退出", null, (s, e) => Close());
            _txtFind.TextChanged += (s, e) =>
            {
                if (_gridYb.DataSource is DataTable dt)
                {
                    // Matches YKA002 or YKA003 containing the text. Single quotes are doubled, and
                    // '[' and '%' are wrapped in brackets so they match literally, so typing 10%
                    // gives LIKE '%10[%]%'. LoadData binds fresh tables, which drops this filter
                    // until the text changes again.
                    dt.DefaultView.RowFilter = string.Format("YKA002 LIKE '%{0}%' OR YKA003 LIKE '%{0}%'", _txtFind.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]"));
                }
            };
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(_gridYp);
            split.Panel2.Controls.Add(_gridYb);
            Controls.Add(split);
            Controls.Add(tool);
            Load += (s, e) => LoadData();
        }

        public void LoadData()
        {
            // Both queries read whole tables, ordered by YP_XMBM and YKA002, so row order is the
            // same after each refresh.
            _gridYp.DataSource = _runsqlcommon.GetDataTableSql("SELECT * FROM YP_YPXXB ORDER BY YP_XMBM", "YP_YPXXB");
            _gridYb.DataSource = _runsqlcommon.GetDataTableSql("SELECT * FROM GZ_YBXM ORDER BY YKA002", "GZ_YBXM");
        }

        private void Dm()
        {
            DataRowView yp = _gridYp.CurrentRow?.DataBoundItem as DataRowView;
            DataRowView yb = _gridYb.CurrentRow?.DataBoundItem as DataRowView;
            // Nothing is sent unless both grids have a current row.
            if (yp == null || yb == null)
            {
                ZnGeneral.JbMess("请选择医院药品和医保目录！");
                return;
            }
            HisClass.ApplyItemContras(yp.Row, yb.Row);
        }
    }
}
