/*
 * Lists the valid settlements, both outpatient and inpatient (JS 1, not deleted), whose settlement
 * time falls between the two dates. The grid is read-only and its columns are aliased to Chinese
 * headers. A checkbox limits the list to settlements whose list has not been uploaded. The window
 * queries on Load with a default range of the last 30 days, and again on each button press.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 结算清单：日期范围内门诊与住院的医保结算（GZ_YBMAIN）及其清单是否已上传（UPLOCA）。
    /// </summary>
    public class Frm结算清单 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DateTimePicker _dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(-30) };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly CheckBox _chkNotUploaded = new CheckBox { Text = "只看未上传", AutoSize = true };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm结算清单()
        {
            Text = "结算清单";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            top.Controls.AddRange(new Control[] { new Label { Text = "结算日期", AutoSize = true }, _dtpBegin, _dtpEnd, _chkNotUploaded, bQuery });
            Controls.Add(_grid);
            Controls.Add(top);
            Load += (s, e) => Query();
        }

        public DataTable Query()
        {
            // No MZ filter is applied, so both kinds appear, with MZ shown as 类别. The end date is
            // exclusive at the next midnight, so the whole end day counts.
            DataTable dt = _runsqlcommon.GetDataTableSql(
                "select MZ as 类别, ZY_ZYH as 门诊住院号, PRM_AAC003 as 姓名, PRM_YKA103 as 结算编号, PRM_AAE036 as 结算时间, PRM_YKA055 as 费用总额, " +
                "PRM_YKA065 as 个人账户, PRM_YKA248 as 基本报销, UPLOCA as 清单已上传 from GZ_YBMAIN " +
                "where JS=1 and (isdelete is null or isdelete=0) and PRM_AAE036>=@begin and PRM_AAE036<@end and (@all=1 or UPLOCA is null or UPLOCA=0) order by ID desc",
                "GZ_YBMAIN",
                new Dictionary<string, object> { { "begin", _dtpBegin.Value.Date }, { "end", _dtpEnd.Value.Date.AddDays(1) }, { "all", _chkNotUploaded.Checked ? 0 : 1 } });
            _grid.DataSource = dt;
            return dt;
        }
    }
}
