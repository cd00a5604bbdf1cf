using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 参保人员信息查询（交易 03）的结果：HisInterfac.GetYb03 把返回并转换过代码的行放在 Tag 里后显示本窗体。
    /// </summary>
    public class Frm1_1参保人员信息查询 : Form
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public Frm1_1参保人员信息查询()
        {
            Text = "参保人员信息查询";
            Width = 480;
            Height = 560;
            StartPosition = FormStartPosition.CenterScreen;
            _grid.Columns.Add("xm", "项目");
            _grid.Columns.Add("value", "内容");
            Controls.Add(_grid);
            Shown += (s, e) => ShowRow(Tag as DataRow);
        }

        /// <summary>
        /// 每个返回字段一行
        /// </summary>
        public void ShowRow(DataRow dr)
        {
            _grid.Rows.Clear();
            if (dr == null) return;
            foreach (DataColumn col in dr.Table.Columns.Cast<DataColumn>())
            {
                _grid.Rows.Add(col.Caption, dr[col]);
            }
        }
    }
}
