/*
 * Shows a dialog that files a designated-institution registration (2505) for the insured person
 * given to the constructor. The institution code and name are prefilled from IybPublic, and the
 * end date is set one year ahead. On confirm, the data goes through InterfaceMethod._runBase to
 * the person's insurance region. The returned declaration serial number is then passed to
 * GuoJiaMzZyClass.RybaLocaSave, and the dialog closes with OK only when that local save reports
 * success.
 */
using System;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 人员定点备案（2505）：成功后按待遇申报流水号本地登记
    /// </summary>
    public class Frm人员定点备案 : Form
    {
        private readonly string _psn_no, _psn_name, _insutype, _insuplc_admdvs;
        private readonly TextBox t联系电话 = new TextBox(), t联系地址 = new TextBox(), t定点机构编号 = new TextBox(),
            t定点机构名称 = new TextBox(), t备注 = new TextBox();
        private readonly ComboBox c业务申请类型 = FrmLayoutClass.Combo("biz_appy_type");
        private readonly DateTimePicker d开始日期 = FrmLayoutClass.Date(), d结束日期 = FrmLayoutClass.Date();

        public Frm人员定点备案(string psn_no, string psn_name, string insutype, string insuplc_admdvs)
        {
            // The number and name are trimmed once here because they appear in the title, the
            // request and the local record.
            _psn_no = psn_no.Trim();
            _psn_name = psn_name.Trim();
            _insutype = insutype;
            _insuplc_admdvs = insuplc_admdvs;
            var p = FrmLayoutClass.Init(this, $"人员定点备案　{_psn_no} {_psn_name}", "备案", out Button ok);
            FrmLayoutClass.Row(p, "业务申请类型：", c业务申请类型);
            FrmLayoutClass.Row(p, "联系电话：", t联系电话);
            FrmLayoutClass.Row(p, "联系地址：", t联系地址);
            FrmLayoutClass.Row(p, "定点机构编号：", t定点机构编号).Text = IybPublic._yyBm;
            FrmLayoutClass.Row(p, "定点机构名称：", t定点机构名称).Text = IybPublic._yyMc;
            FrmLayoutClass.Row(p, "开始日期：", d开始日期);
            // The start date keeps the picker's default, and the end date defaults to one year
            // from today.
            FrmLayoutClass.Row(p, "结束日期：", d结束日期).Value = DateTime.Today.AddYears(1);
            FrmLayoutClass.Row(p, "备注：", t备注);
            FrmLayoutClass.Done(this, p);
            ok.Click += B备案_Click;
        }

        private void B备案_Click(object sender, EventArgs e)
        {
            var data = new
            {
                psn_no = _psn_no,
                tel = t联系电话.Text.Trim(),
                addr = t联系地址.Text.Trim(),
                biz_appy_type = FrmLayoutClass.Code(c业务申请类型),
                begndate = d开始日期.Value.ToString("yyyy-MM-dd"),
                enddate = d结束日期.Value.ToString("yyyy-MM-dd"),
                fixmedins_code = t定点机构编号.Text.Trim(),
                fixmedins_name = t定点机构名称.Text.Trim(),
                memo = t备注.Text.Trim(),
            };
            bool ok = InterfaceMethod._runBase(new RunInModel("2505", _insuplc_admdvs, InterfaceMethod._sign_no, new { data }), out object json, out _);
            // The result is parsed as I2501Model; if the call failed or the result holds no serial
            // number, the ?. chain yields null, and that null is what gets passed on.
            string sn = AlmenixPublic.ObjectToModel<I2501Model>(ok, json)?.result?.trt_dcla_detl_sn.ToStrTrim();
            // On failure the dialog stays open so the user can correct the input and try again.
            if (GuoJiaMzZyClass.RybaLocaSave("人员定点备案", _psn_no, _psn_name, _insuplc_admdvs, sn))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SkqMess.Message("人员定点备案失败！");
            }
        }
    }
}
