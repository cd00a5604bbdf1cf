/*
 * Shows a fixed dialog for one inpatient row: the stay number, name and fee total from the row,
 * plus two buttons. Both buttons build the same Hashtable from the row. The pre-settle button
 * sends it with the fee total to GetYb43 and only shows what comes back. The settle button sends
 * it with the stay number and MyClass._hsGZ_YBMAIN to GetYb41, and passes the row by reference.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeldeDor.EldeRex;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 住院费用结算：预结算（交易 43）只显示报销金额，结算（41）记到 zy_fzxxb 与 GZ_YBMAIN。
    /// </summary>
    public class Frm6_7住院费用结算 : Form
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// Not readonly because Js passes it by ref to GetYb41, which may hand back a different
        /// row.
        /// </summary>
        private DataRow _dr;

        public Frm6_7住院费用结算(DataRow dr)
        {
            _dr = dr;
            Text = "医保住院费用结算";
            Width = 460;
            Height = 160;
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(new Label { AutoSize = true, Text = $"住院号：{dr["zy_zyh"]}  姓名：{dr["xx_xm"]}  费用总额：{dr["zy_yyje"]}" });
            var bYjs = new Button { Text = "预结算", AutoSize = true };
            bYjs.Click += (s, e) => Yjs();
            var bJs = new Button { Text = "结算", AutoSize = true };
            bJs.Click += (s, e) => Js();
            panel.Controls.AddRange(new Control[] { bYjs, bJs });
            Controls.Add(panel);
        }

        /// <summary>
        /// Every value except the operator (prm_aae011 from _hisInterfac._czyxm) is read from _dr,
        /// so the row must carry all five prm_ columns; the DataRow indexer throws for a column it
        /// does not have.
        /// </summary>
        private Hashtable HsInput()
        {
            return new Hashtable
            {
                {"prm_akc190", _dr["prm_akc190"]}, {"prm_aac001", _dr["prm_aac001"]}, {"prm_aka130", _dr["prm_aka130"]},
                {"prm_yab003", _dr["prm_yab003"]}, {"prm_ykb065", _dr["prm_ykb065"]}, {"prm_aae011", _hisInterfac._czyxm}
            };
        }

        public DataRow Yjs()
        {
            // The button handler discards this row; returning it lets other callers use it.
            return _hisInterfac.GetYb43(HsInput(), "", _dr["zy_yyje"].ToDecimal());
        }

        public void Js()
        {
            // The out amount is discarded. Only a non-null result sets DialogResult, and on a
            // modal form that closes the dialog with OK; a null result leaves it open.
            if (_hisInterfac.GetYb41(_dr["zy_zyh"].ToStrTrim(), MyClass.MyClass._hsGZ_YBMAIN, HsInput(), "", out decimal _, ref _dr) != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
