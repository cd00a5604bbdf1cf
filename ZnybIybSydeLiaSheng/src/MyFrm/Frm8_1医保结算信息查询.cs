/*
 * Queries the insurance centre by date range, for the transaction code the caller passes in, and
 * shows the result in a read-only grid. Query puts the hospital code, the two picker dates and the
 * download file path in one Hashtable. It then uses _jybh to pick which GetYb method gets that
 * Hashtable, the 40 column names and the code. Each query replaces the grid's data source with the
 * returned table.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using WeldeDor.EldeRex;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 医保中心的结算信息查询，交易由菜单给出：46 对账结算明细，Q23A 住院出院病人一览，Q99A/Q99B 结算单明细/汇总。
    /// </summary>
    public class Frm8_1医保结算信息查询 : DockContent
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// Only "Q23A", "Q99A" and "Q99B" pick their own methods; any other code, not just "46",
        /// goes to GetYb46.
        /// </summary>
        private readonly string _jybh;
        /// <summary>
        /// A DateTimePicker starts at the current date, so both pickers begin on today and the
        /// first query covers one day.
        /// </summary>
        private readonly DateTimePicker _dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm8_1医保结算信息查询(string jybh)
        {
            _jybh = jybh;
            Text = "医保结算信息查询" + jybh;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            top.Controls.AddRange(new Control[] { new Label { Text = "日期", AutoSize = true }, _dtpBegin, _dtpEnd, bQuery });
            Controls.Add(_grid);
            Controls.Add(top);
        }

        /// <summary>
        /// 结果文件各交易的列不同，按列序显示（列1、列2……）
        /// </summary>
        private static readonly string[] Fiels = Enumerable.Range(1, 40).Select(i => "列" + i).ToArray();

        /// <summary>
        /// 按日期范围交医保查询
        /// </summary>
        public DataTable Query()
        {
            // Only the date part of each picker is sent, as "yyyy-MM-dd"; the time part is
            // dropped.
            var hsValue = new Hashtable
            {
                {"prm_akb020", _hisInterfac._akb020},
                {"prm_begindate", _dtpBegin.Value.ToString("yyyy-MM-dd")},
                {"prm_enddate", _dtpEnd.Value.ToString("yyyy-MM-dd")},
                {"prm_outputfile", _hisInterfac._downFile}
            };
            DataTable dt;
            switch (_jybh)
            {
                // All four branches get the same Hashtable, the same 40 names "列1" to "列40" in
                // Fiels, and _jybh itself.
                case "Q23A": dt = _hisInterfac.GetYbQ23A(hsValue, Fiels, _jybh); break;
                case "Q99A": dt = _hisInterfac.GetYbQ99A(hsValue, Fiels, _jybh); break;
                case "Q99B": dt = _hisInterfac.GetYbQ99B(hsValue, Fiels, _jybh); break;
                default: dt = _hisInterfac.GetYb46(hsValue, Fiels, _jybh); break;
            }
            // Rebinding replaces the previous result, so the grid shows only the latest query.
            _grid.DataSource = dt;
            return dt;
        }
    }
}
