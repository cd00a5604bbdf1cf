/*
 * Collects a person number and an original sender message ID, prefilled from a reconciliation row,
 * plus an original transaction code from a fixed list, and sends them through
 * InterfaceMethod.I2601. On success it marks the passed row balanced and closes with OK, so the
 * caller sees the change through the shared DataRowView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.MyFrm备案;
using SkqExtensions;

namespace Almenix.MyFrm对账_清单_月结
{
    /// <summary>
    /// 冲正交易（2601）：明细对账中心有、HIS无的记录，按人员编号与原医药机构结算ID（原报文ID）冲正原交易
    /// </summary>
    public class Frm冲正交易 : Form
    {
        private readonly DataRowView _drv;
        private readonly TextBox t人员编号 = new TextBox(), t原报文ID = new TextBox();
        private readonly ComboBox c原交易 = new ComboBox();

        public Frm冲正交易(DataRowView drv)
        {
            _drv = drv;
            var p = FrmLayoutClass.Init(this, "冲正交易", "冲正", out Button ok);
            FrmLayoutClass.Row(p, "人员编号：", t人员编号).Text = Get("人员编号");
            FrmLayoutClass.Row(p, "原发送方报文ID：", t原报文ID).Text = Get("医药机构结算ID");
            c原交易.Items.AddRange(new object[] { "2207.门诊结算", "2304.住院结算", "2208.门诊结算撤销", "2305.住院结算撤销", "2401.入院办理", "2402.出院办理" });
            // The first entry is preselected so the combo never starts empty.
            FrmLayoutClass.Row(p, "原交易编号：", c原交易).SelectedIndex = 0;
            FrmLayoutClass.Done(this, p);
            ok.Click += B冲正_Click;
        }

        private string Get(string col)
        {
            // A column missing from the row's table gives an empty string instead of throwing, so
            // that box starts blank.
            return _drv.Row.Table.Columns.Contains(col) ? _drv[col].ToStrTrim() : "";
        }

        private void B冲正_Click(object sender, EventArgs e)
        {
            // Trimmed text is checked, so whitespace alone counts as empty.
            if (t人员编号.Text.Trim().Length == 0 || t原报文ID.Text.Trim().Length == 0)
            {
                SkqMess.Message("人员编号和原发送方报文ID不能为空！");
                return;
            }
            if (!SkqMess.MessageOKCancel($"真的要冲正【{t原报文ID.Text.Trim()}】吗?"))
            {
                return;
            }
            if (!InterfaceMethod.I2601(t人员编号.Text.Trim(), t原报文ID.Text.Trim(), FrmLayoutClass.Code(c原交易)))
            {
                SkqMess.Message("冲正交易失败！");
                return;
            }
            // The result column is written only if it exists, and only after I2601 reports
            // success.
            if (_drv.Row.Table.Columns.Contains("对账结果")) _drv["对账结果"] = "0.平";
            SkqMess.Message("冲正交易成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
