/*
 * Shows one of two query results in a dockable grid. The lb passed to the constructor fixes both
 * the title and the call: "z" uses QueryJzxx, and any other value uses QuerySettlementDetails.
 * Query reads the two date pickers and the trimmed text box, then binds the returned table. The
 * pickers, text box and grid are public, so Query can also be driven from outside without the
 * button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 医保中心的就诊信息（lb "z"，D0018）或结算信息（lb "j"，D0017DS）查询：日期范围与执行社会保险办法。
    /// </summary>
    public class Frm8_3医保结算信息查询 : DockContent
    {
        private readonly MyClass.MyClass _myClass = new MyClass.MyClass();
        private readonly string _lb;
        public readonly DateTimePicker _dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short };
        public readonly DateTimePicker _dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        public readonly TextBox _ykb065 = new TextBox { Width = 80 };
        public readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm8_3医保结算信息查询(string lb)
        {
            _lb = lb;
            Text = lb == "z" ? "医保就诊信息查询" : "医保结算信息查询";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            top.Controls.AddRange(new Control[]
            {
                new Label { Text = "日期", AutoSize = true }, _dtpBegin, _dtpEnd,
                new Label { Text = "执行社会保险办法", AutoSize = true }, _ykb065, bQuery
            });
            Controls.Add(_grid);
            Controls.Add(top);
        }

        public DataTable Query()
        {
            // Both dates go out as yyyy-MM-dd with no time part. The end date is not compared with
            // the begin date, so the range is passed on exactly as picked.
            string rq1 = _dtpBegin.Value.ToString("yyyy-MM-dd");
            string rq2 = _dtpEnd.Value.ToString("yyyy-MM-dd");
            DataTable dt = _lb == "z"
                ? _myClass.QueryJzxx(rq1, rq2, _ykb065.Text.Trim())
                : _myClass.QuerySettlementDetails(rq1, rq2, _ykb065.Text.Trim());
            _grid.DataSource = dt;
            return dt;
        }
    }
}
