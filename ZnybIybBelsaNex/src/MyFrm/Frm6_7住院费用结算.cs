/*
 * Shows one inpatient's number, name and total from the row and offers two actions that share the
 * parameter table built by Parameters(). 预结算 calls GetYb43 with zy_yyje converted to decimal and
 * changes nothing on this form. 结算 calls GetYb41 and sets DialogResult OK when it returns a
 * non-null row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeldeDor.EldeRex;

namespace ZnybIybBelsaNex.MyFrm
{
    /// <summary>
    /// 住院费用结算：预结算（交易 43）只显示金额，结算（41）记到 zy_fzxxb 与 GZ_YBMAIN。
    /// </summary>
    public class Frm6_7住院费用结算 : Form
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// Not readonly because Js passes it by ref to GetYb41, which may replace it.
        /// </summary>
        private DataRow _dr;
        private readonly Label _lbl = new Label { AutoSize = true };

        public Frm6_7住院费用结算(DataRow dr)
        {
            _dr = dr;
            Text = "住院费用结算";
            Width = 420;
            Height = 180;
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            // The label is written once here; neither button refreshes it.
            _lbl.Text = string.Format("住院号：{0}  姓名：{1}  费用总额：{2}", dr["zy_zyh"], dr["xx_xm"], dr["zy_yyje"]);
            panel.Controls.Add(_lbl);
            Button yjs = new Button { Text = "预结算" };
            yjs.Click += (s, e) => Yjs();
            Button js = new Button { Text = "结算" };
            js.Click += (s, e) => Js();
            panel.Controls.Add(yjs);
            panel.Controls.Add(js);
            Controls.Add(panel);
        }

        /// <summary>
        /// Built fresh on each click, so after Js replaces _dr a later call reads the new row's
        /// columns.
        /// </summary>
        private Hashtable Parameters()
        {
            return new Hashtable
            {
                {"akc190", _dr["prm_akc190"]}, {"aac001", _dr["prm_aac001"]}, {"aka130", _dr["prm_aka130"]},
                {"aae011", _hisInterfac._czyxm}, {"ydbz", _dr.Table.Columns.Contains("ydbz") ? _dr["ydbz"] : ""}
            };
        }

        public void Yjs()
        {
            _hisInterfac.GetYb43(Parameters(), "", SkqConvert.ToDecimal(_dr["zy_yyje"]));
        }

        public void Js()
        {
            if (_hisInterfac.GetYb41(_dr["zy_zyh"].ToStrTrim(), MyClass.MyClass._hsGZ_YBMAIN, Parameters(), "", out decimal bxje, ref _dr) != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
