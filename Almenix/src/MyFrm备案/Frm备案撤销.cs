/*
 * Cancels one 转院, 慢特病 or 定点备案 filing at the insurance service by its 待遇申报流水号. The constructor
 * fills the fields from the caller's values. The click handler checks the required fields and asks
 * for confirmation. It then sends the person number, serial and reason through
 * InterfaceMethod._runBase under the interface number looked up from _lb. The form closes with OK
 * only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 备案撤销：转院备案 2502、人员慢特病备案 2504、人员定点备案 2506，按待遇申报流水号撤销
    /// </summary>
    public class Frm备案撤销 : Form
    {
        /// <summary>
        /// Maps the caption passed as lb to its interface number. A lb that is not listed here
        /// makes the lookup in B撤销_Click throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> _infno = new Dictionary<string, string>
        {
            { "转院备案", "2502" }, { "人员慢特病备案", "2504" }, { "人员定点备案", "2506" }
        };

        /// <summary>
        /// Filing kind as passed in; it serves as the title prefix, in the messages and as the key
        /// into _infno.
        /// </summary>
        private readonly string _lb;
        private readonly TextBox t人员编号 = new TextBox(), t人员姓名 = new TextBox(), t参保区划 = new TextBox(),
            t待遇申报流水号 = new TextBox(), t撤销原因 = new TextBox();

        public Frm备案撤销(string lb, string psn_no, string psn_name, string insuplc_admdvs, string trt_dcla_detl_sn)
        {
            _lb = lb;
            var p = FrmLayoutClass.Init(this, $"{lb}撤销", "撤销", out Button ok);
            FrmLayoutClass.Row(p, "人员编号：", t人员编号).Text = psn_no;
            FrmLayoutClass.Row(p, "人员姓名：", t人员姓名).Text = psn_name;
            FrmLayoutClass.Row(p, "参保地区划：", t参保区划).Text = insuplc_admdvs;
            FrmLayoutClass.Row(p, "待遇申报流水号：", t待遇申报流水号).Text = trt_dcla_detl_sn;
            FrmLayoutClass.Row(p, "撤销原因：", t撤销原因);
            FrmLayoutClass.Done(this, p);
            ok.Click += B撤销_Click;
        }

        private void B撤销_Click(object sender, EventArgs e)
        {
            // Only the person number and the serial are required; the name, region and reason may
            // be sent blank.
            if (t人员编号.Text.Trim().Length == 0 || t待遇申报流水号.Text.Trim().Length == 0)
            {
                SkqMess.Message("人员编号和待遇申报流水号不能为空！");
                return;
            }
            if (!SkqMess.MessageOKCancel($"真的要撤销【{t人员姓名.Text.Trim()}】的{_lb}吗?"))
            {
                return;
            }
            var data = new { psn_no = t人员编号.Text.Trim(), trt_dcla_detl_sn = t待遇申报流水号.Text.Trim(), memo = t撤销原因.Text.Trim() };
            // The region goes in as its own RunInModel argument and the payload is wrapped as {
            // data = ... }; both outputs of the call are discarded.
            if (InterfaceMethod._runBase(new RunInModel(_infno[_lb], t参保区划.Text.Trim(), InterfaceMethod._sign_no, new { data }), out _, out _))
            {
                SkqMess.Message($"{_lb}撤销成功！");
                // Setting DialogResult closes the modal form and reports OK to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                SkqMess.Message($"{_lb}撤销失败！");
            }
        }
    }
}
