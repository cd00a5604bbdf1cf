/*
 * Asked before an ID card is read: is the person insured locally or elsewhere? On OK the caller
 * reads _isbd and _insuplc_admdvs. The region is required only when 异地 is chosen.
 */
using System;
using System.Windows.Forms;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 本异地选择：身份证读卡前选择本地或异地参保；异地时录入参保地医保区划
    /// </summary>
    public class Frm本异地选择 : Form
    {
        /// <summary>本地参保</summary>
        public bool _isbd = true;
        /// <summary>参保地医保区划（异地）</summary>
        public string _insuplc_admdvs = "";

        private readonly RadioButton r本地 = new RadioButton { Text = "本地", Checked = true };
        private readonly RadioButton r异地 = new RadioButton { Text = "异地" };
        private readonly TextBox t参保区划 = new TextBox { Enabled = false };

        public Frm本异地选择()
        {
            var p = FrmLayoutClass.Init(this, "本异地选择", "确定", out Button ok);
            FrmLayoutClass.Row(p, "参保地：", r本地);
            FrmLayoutClass.Row(p, "", r异地);
            FrmLayoutClass.Row(p, "参保地区划：", t参保区划);
            FrmLayoutClass.Done(this, p, 360);
            // The region box can be edited only while 异地 is checked.
            r异地.CheckedChanged += (s, e) => t参保区划.Enabled = r异地.Checked;
            ok.Click += B确定_Click;
            AcceptButton = ok;
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            // Both fields are written before validation. After a rejected click they hold the
            // rejected input, although DialogResult stays unset.
            _isbd = r本地.Checked;
            _insuplc_admdvs = t参保区划.Text.Trim();
            if (!_isbd && _insuplc_admdvs.Length == 0)
            {
                SkqExtensions.SkqMess.Message("请录入参保地区划！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
