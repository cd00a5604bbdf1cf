/*
 * Puts four search criteria on a tool strip through ToolStripControlHost. On 查询 it passes the
 * trimmed texts and the picker's date to YzsjsHisClass.HisOnestopSettlementIntf. The returned
 * SettlementModelC is shown by reflection as a two-column table, one row per public property name
 * and its value. A null result still yields a table with only the two headers, and each query
 * replaces the grid's DataSource.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybIybBelsaNex.Yzsjs.Class;

namespace ZnybIybBelsaNex.Yzsjs.Frm
{
    /// <summary>
    /// 一站式结算信息查询：按姓名、结算日期、证件号码、发票号查一站式平台的结算（ONESTOP_SETTLEMENT_INTF），逐项列出。
    /// </summary>
    public class Frm结算信息查询 : DockContent
    {
        private readonly YzsjsHisClass _yzsjs = new YzsjsHisClass();
        // A text box on the tool strip is as wide as Mono sizes it (the width of its text, none when empty): it keeps its minimum width.
        private readonly TextBox _txtXm = new TextBox { MinimumSize = new Size(80, 0) };
        private readonly DateTimePicker _dtpJzrq = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly TextBox _txtZjhm = new TextBox { MinimumSize = new Size(150, 0) };
        private readonly TextBox _txtFph = new TextBox { MinimumSize = new Size(100, 0) };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm结算信息查询()
        {
            Text = "一站式结算信息查询";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("姓名："));
            tool.Items.Add(new ToolStripControlHost(_txtXm));
            tool.Items.Add(new ToolStripLabel("结算日期："));
            tool.Items.Add(new ToolStripControlHost(_dtpJzrq));
            tool.Items.Add(new ToolStripLabel("证件号码："));
            tool.Items.Add(new ToolStripControlHost(_txtZjhm));
            tool.Items.Add(new ToolStripLabel("发票号："));
            tool.Items.Add(new ToolStripControlHost(_txtFph));
            tool.Items.Add("查询", null, (s, e) => Query());
            tool.Items.Add("退出", null, (s, e) => Close());
            // The tool strip is added after the grid so that docking lays it out first: it takes
            // the top edge, and the fill-docked grid gets the rest.
            Controls.Add(_grid);
            Controls.Add(tool);
        }

        public void Query()
        {
            SettlementModelC model = _yzsjs.HisOnestopSettlementIntf(_txtXm.Text.Trim(), _dtpJzrq.Value, _txtZjhm.Text.Trim(), _txtFph.Text.Trim());
            DataTable dt = new DataTable();
            dt.Columns.Add("项目");
            dt.Columns.Add("内容");
            if (model != null)
            {
                // Rows follow the order GetProperties returns, which .NET does not guarantee.
                foreach (var p in typeof(SettlementModelC).GetProperties())
                {
                    // Convert.ToString returns an empty string for a null value, so unset
                    // properties show blank.
                    dt.Rows.Add(p.Name, Convert.ToString(p.GetValue(model, null)));
                }
            }
            _grid.DataSource = dt;
        }
    }
}
