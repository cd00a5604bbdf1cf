/*
 * Shows one reference table and refreshes it after a download. The caller supplies the window
 * title, the table name and a download action. On Load, and after every download, LoadData shows
 * the first 1000 rows and sets a label to the table's full row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 医保数据下载：“下载”执行菜单给出的下载（如 MyClass.GzGetYb61 疾病ICD、GzGetYb57 编码字典，它们把结果写入目录表），
    /// 表格显示该目录表的内容。
    /// </summary>
    public class Frm医保数据下载 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Used as the table name in both queries of LoadData.
        /// </summary>
        private readonly string _table;
        private readonly Action _download;
        private readonly Label _lblCount = new Label { AutoSize = true };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm医保数据下载(string title, string table, Action download)
        {
            Text = title;
            _table = table;
            _download = download;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bDown = new Button { Text = "下载", AutoSize = true };
            bDown.Click += (s, e) => Download();
            top.Controls.AddRange(new Control[] { bDown, _lblCount });
            Controls.Add(_grid);
            Controls.Add(top);
            Load += (s, e) => LoadData();
        }

        public DataTable LoadData()
        {
            // "top 1000" limits what the grid shows, so a larger table is not loaded in full.
            DataTable dt = _runsqlcommon.GetDataTableSql($"select top 1000 * from {_table}", _table);
            _grid.DataSource = dt;
            // The count is a separate query, so the label gives the whole table's size even when
            // the grid holds only 1000 rows.
            _lblCount.Text = $"共 {_runsqlcommon.GetDataTableSql($"select count(*) as num from {_table}", _table).Rows[0][0]} 条";
            return dt;
        }

        public void Download()
        {
            // The action runs before the reload so the grid shows what it wrote. If the action
            // throws, LoadData does not run.
            _download();
            LoadData();
        }
    }
}
