/*
 * Collects the keys for a settlement-statement query. When a reconciliation row is given, it
 * pre-fills the outpatient/inpatient/pharmacy choice and the IDs from that row. On OK, the public
 * fields hold the trimmed inputs for the caller. The settlement ID is the only required input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyFrm备案;
using SkqExtensions;

namespace Almenix.MyFrm对账_清单_月结
{
    /// <summary>
    /// 结算信息输入：结算单查询的参数，默认取对账列表的选中行（可为空），确定后由调用方打印
    /// </summary>
    public class Frm结算信息输入 : Form
    {
        /// <summary>
        /// Set only when OK is clicked. _mzd keeps the full combo text such as "z.住院", not just the
        /// leading letter.
        /// </summary>
        public string _mzd = "", _psn_no = "", _mdtrt_id = "", _setl_id = "", _insuplc_admdvs = "", _ipt_otp_no = "";

        private readonly ComboBox c门诊住院 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox t人员编号 = new TextBox(), t就诊ID = new TextBox(), t结算ID = new TextBox(), t参保地区划 = new TextBox(), t门诊住院号 = new TextBox();

        public Frm结算信息输入(DataRowView drv)
        {
            var p = FrmLayoutClass.Init(this, "结算信息", "确定", out Button ok);
            // Items start with distinct letters, and the pre-fill below matches on that first
            // character.
            c门诊住院.Items.AddRange(new object[] { "m.门诊", "z.住院", "d.药店" });
            FrmLayoutClass.Row(p, "门诊/住院：", c门诊住院).SelectedIndex = 0;
            FrmLayoutClass.Row(p, "人员编号：", t人员编号);
            FrmLayoutClass.Row(p, "就诊ID：", t就诊ID);
            FrmLayoutClass.Row(p, "结算ID：", t结算ID);
            FrmLayoutClass.Row(p, "参保地区划：", t参保地区划);
            FrmLayoutClass.Row(p, "门诊/住院号：", t门诊住院号);
            FrmLayoutClass.Done(this, p);
            if (drv != null)
            {
                // Compares only the first character of the row's mzd. For example, "z" or "zy"
                // selects "z.住院". An empty or unmatched value leaves the first item selected.
                string mzd = Get(drv, "mzd");
                foreach (object item in c门诊住院.Items)
                {
                    if (mzd.Length > 0 && item.ToStr().StartsWith(mzd.Substring(0, 1))) c门诊住院.SelectedItem = item;
                }
                t人员编号.Text = Get(drv, "psn_no");
                t就诊ID.Text = Get(drv, "mdtrt_id");
                t结算ID.Text = Get(drv, "setl_id");
                t参保地区划.Text = Get(drv, "insuplc_admdvs");
                t门诊住院号.Text = Get(drv, "ipt_otp_no");
            }
            ok.Click += B确定_Click;
            AcceptButton = ok;
        }

        /// <summary>
        /// A missing column reads as an empty string, so rows from different lists can be passed in
        /// safely.
        /// </summary>
        private static string Get(DataRowView drv, string col)
        {
            return drv.Row.Table.Columns.Contains(col) ? drv[col].ToStrTrim() : "";
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (t结算ID.Text.Trim().Length == 0)
            {
                SkqMess.Message("结算ID不能为空！");
                return;
            }
            _mzd = c门诊住院.Text;
            _psn_no = t人员编号.Text.Trim();
            _mdtrt_id = t就诊ID.Text.Trim();
            _setl_id = t结算ID.Text.Trim();
            _insuplc_admdvs = t参保地区划.Text.Trim();
            _ipt_otp_no = t门诊住院号.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
