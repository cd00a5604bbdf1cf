/*
 * Lists the locally stored settlements in YB_CQJSMAIN for a date range in a dockable window, and
 * lets the user cancel the selected one. The query button and the Load event both call Query with
 * the chosen start date and the day after the end date. The grid is bound through _bs. The cancel
 * button reads _bs.Current and passes its row to Cancel, which uses the row's MZ column to choose
 * which cancel call goes to the centre.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybInhBeiLiu.MyClass;

namespace ZnybInhBeiLiu.MyFrm
{
    /// <summary>
    /// 新农合结算查询：按结算时间列出本地记下的农合结算（YB_CQJSMAIN，BlInterfacClass.UpLocaData 所写），
    /// 可取消选中的结算（门诊 mz_qxjs，住院 azy_qxzyjs），中心确认后本地记录标为冲正（CZ=1）。
    /// </summary>
    public class Frm医保本地查询 : DockContent
    {
        /// <summary>
        /// Static, so every instance of this window shares one query helper and one interface
        /// object.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private static readonly BlInterfacClass _bl = new BlInterfacClass();
        private readonly BindingSource _bs = new BindingSource();
        private readonly DateTimePicker _dtpBegin = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public Frm医保本地查询()
        {
            Text = "新农合结算查询";
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button query = new Button { Text = "查询" };
            // Adding one day makes the upper bound exclusive but still covers the whole end day.
            // For example, picking 3 to 5 of a month queries from the 3rd at 00:00:00 up to, but
            // not including, the 6th at 00:00:00.
            query.Click += (s, e) => Query(_dtpBegin.Value.Date, _dtpEnd.Value.Date.AddDays(1));
            Button cancel = new Button { Text = "取消结算" };
            cancel.Click += (s, e) =>
            {
                // Nothing happens when no row is current or when the confirmation prompt does not
                // return true.
                if (_bs.Current is DataRowView drv && ZnGeneral.JbMess("真的要取消该笔结算吗？", "yesno")) Cancel(drv.Row);
            };
            panel.Controls.AddRange(new Control[] { new Label { Text = "结算时间", AutoSize = true }, _dtpBegin, new Label { Text = "至", AutoSize = true }, _dtpEnd, query, cancel });
            _grid.DataSource = _bs;
            Controls.Add(_grid);
            Controls.Add(panel);
            // The window opens already filled with today's settlements, because both pickers start
            // at DateTime.Today.
            Load += (s, e) => Query(_dtpBegin.Value.Date, _dtpEnd.Value.Date.AddDays(1));
        }

        /// <summary>
        /// 结算时间在 [begin, end) 内的本地结算记录
        /// </summary>
        public DataTable Query(DateTime begin, DateTime end)
        {
            // Both bounds are sent as yyyy-MM-dd HH:mm:ss strings, and the newest ID comes first.
            DataTable dt = _runsqlcommon.GetDataTableSql("SELECT * FROM YB_CQJSMAIN WHERE ZXJSSJ >= @b AND ZXJSSJ < @e ORDER BY ID DESC", "YB_CQJSMAIN",
                new Dictionary<string, object> { { "@b", begin.ToString("yyyy-MM-dd HH:mm:ss") }, { "@e", end.ToString("yyyy-MM-dd HH:mm:ss") } });
            // Every column is made writable so code can assign values in these rows; the grid
            // itself stays read-only for the user.
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            _bs.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// 取消一笔结算（JYLSH 为中心的报销ID）
        /// </summary>
        public static bool Cancel(DataRow dr)
        {
            // A row whose CZ is already 1 is refused before any call to the centre, so the same
            // settlement is never sent for cancellation twice.
            if (dr["CZ"].ToStrTrim() == "1")
            {
                ZnGeneral.JbMess("该笔结算已取消！");
                return false;
            }
            string bcid = dr["JYLSH"].ToStrTrim();
            // An MZ value of "z" selects azy_qxzyjs. Any other value, including empty, falls to
            // mz_qxjs. Both receive the JYLSH value and the whole row, and their bool result is
            // returned.
            return dr["MZ"].ToStrTrim() == "z" ? _bl.azy_qxzyjs(bcid, dr) : _bl.mz_qxjs(bcid, dr);
        }
    }
}
