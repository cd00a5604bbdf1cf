/*
 * Modal dialog that collects the clearing agency, category and way of a new settlement
 * application, plus its start and end dates. The three lists arrive as "code.name" strings. 确定
 * validates the choices, stores only the codes and the dates (as yyyy-MM-dd) in the public fields,
 * and then closes with OK. The public fields stay empty unless 确定 succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SkqExtensions;

namespace Almenix.My即时结算
{
    /// <summary>
    /// 即时结算申请: the clearing agency, category and way (as Frm即时结算管理 lists them, "code.name")
    /// and the settlement period of a new 2801_A application.
    /// </summary>
    public class Frm即时结算申请 : FrmEditDialog
    {
        /// <summary>
        /// Each holds the text before the first '.' of the chosen item, so "01.name" gives "01". An
        /// item with no dot is kept whole.
        /// </summary>
        public string _clrOptins = "";
        public string _clrType = "";
        public string _clrWay = "";
        public string _begndate = "";
        public string _enddate = "";

        private readonly ComboBox c清算机构 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox c清算类别 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox c清算方式 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly DateTimePicker d开始日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 220 };
        private readonly DateTimePicker d结束日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 220 };

        public Frm即时结算申请(List<string> listClrOptins, List<string> listClrType, List<string> listClrWay)
            : base("即时结算申请", 380, 270, "取消")
        {
            // Empty strings are dropped. A list made only of "" leaves its combo empty, and 确定
            // then refuses to continue.
            c清算机构.Items.AddRange(listClrOptins.FindAll(s => s != "").ToArray());
            c清算类别.Items.AddRange(listClrType.FindAll(s => s != "").ToArray());
            c清算方式.Items.AddRange(listClrWay.FindAll(s => s != "").ToArray());
            foreach (var c in new[] { c清算机构, c清算类别, c清算方式 })
            {
                if (c.Items.Count > 0) c.SelectedIndex = 0;
            }
            // The default period is the whole previous month. Today in month M gives the first day
            // of M−1 to the last day of M−1. In January, AddMonths rolls back to December of the
            // previous year.
            d开始日期.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            d结束日期.Value = d开始日期.Value.AddMonths(1).AddDays(-1);
            AddRow("清算机构", c清算机构);
            AddRow("清算类别", c清算类别);
            AddRow("清算方式", c清算方式);
            AddRow("开始日期", d开始日期);
            AddRow("结束日期", d结束日期);
            AddButton("确定", B确定_Click);
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (c清算机构.Text == "" || c清算类别.Text == "" || c清算方式.Text == "")
            {
                "请选择清算机构、清算类别和清算方式!".Message();
                return;
            }
            // Compares dates only, since the pickers also carry a time of day; equal dates are
            // allowed.
            if (d结束日期.Value.Date < d开始日期.Value.Date)
            {
                "结束日期不能小于开始日期!".Message();
                return;
            }
            _clrOptins = c清算机构.Text.Split('.')[0];
            _clrType = c清算类别.Text.Split('.')[0];
            _clrWay = c清算方式.Text.Split('.')[0];
            _begndate = d开始日期.Value.ToString("yyyy-MM-dd");
            _enddate = d结束日期.Value.ToString("yyyy-MM-dd");
            // Setting DialogResult on a modal form closes it; the early returns above leave the
            // dialog open for correction.
            DialogResult = DialogResult.OK;
        }
    }
}
