/*
 * Files a hospital transfer through I2501 for an inpatient row and records it locally. Contact
 * details and diagnosis are pre-filled from the row's columns, and the transfer details are typed
 * in. On click, refmedin is built with psn_no, insutype and region taken straight from the row.
 * I2501 then returns a serial, which GuoJiaMzZyClass.RybaLocaSave stores; its result decides
 * between OK and the failure message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 转院备案（2501）：行取自住院结算管理的住院病人列表
    /// </summary>
    public class Frm转院备案 : Form
    {
        private readonly DataRow _dr;
        private readonly TextBox t联系电话 = new TextBox(), t联系地址 = new TextBox(), t诊断代码 = new TextBox(), t诊断名称 = new TextBox(),
            t病情描述 = new TextBox(), t转往机构编号 = new TextBox(), t转往机构名称 = new TextBox(), t就医地区划 = new TextBox(),
            t转院原因 = new TextBox(), t转院意见 = new TextBox();
        /// <summary>
        /// The transfer-type list is loaded by FrmLayoutClass.Combo under refl_type, and the sent
        /// value is read back through FrmLayoutClass.Code.
        /// </summary>
        private readonly ComboBox c转院类型 = FrmLayoutClass.Combo("refl_type");
        private readonly CheckBox k医院同意 = new CheckBox { Text = "医院同意转院", Checked = true };
        /// <summary>
        /// The transfer date is built with Date(true), unlike the start and end dates, and it is
        /// sent with time of day.
        /// </summary>
        private readonly DateTimePicker d转院日期 = FrmLayoutClass.Date(true), d开始日期 = FrmLayoutClass.Date(), d结束日期 = FrmLayoutClass.Date();

        public Frm转院备案(DataRow dr)
        {
            _dr = dr;
            var p = FrmLayoutClass.Init(this, $"转院备案　{Get("zy_zyh")} {Get("XX_XM")}", "备案", out Button ok);
            FrmLayoutClass.Row(p, "联系电话：", t联系电话).Text = Get("XX_XDH");
            FrmLayoutClass.Row(p, "联系地址：", t联系地址).Text = Get("XX_XZZ");
            FrmLayoutClass.Row(p, "诊断代码：", t诊断代码).Text = Get("dise_codg");
            FrmLayoutClass.Row(p, "诊断名称：", t诊断名称).Text = Get("dise_name");
            FrmLayoutClass.Row(p, "疾病病情描述：", t病情描述);
            FrmLayoutClass.Row(p, "转往机构编号：", t转往机构编号);
            FrmLayoutClass.Row(p, "转往机构名称：", t转往机构名称);
            FrmLayoutClass.Row(p, "就医地区划：", t就医地区划);
            FrmLayoutClass.Row(p, "转院类型：", c转院类型);
            FrmLayoutClass.Row(p, "", k医院同意);
            FrmLayoutClass.Row(p, "转院日期：", d转院日期);
            FrmLayoutClass.Row(p, "转院原因：", t转院原因);
            FrmLayoutClass.Row(p, "转院意见：", t转院意见);
            FrmLayoutClass.Row(p, "开始日期：", d开始日期);
            // The default filing period is three months from today.
            FrmLayoutClass.Row(p, "结束日期：", d结束日期).Value = DateTime.Today.AddMonths(3);
            FrmLayoutClass.Done(this, p);
            ok.Click += B备案_Click;
        }

        /// <summary>
        /// A missing column reads as an empty string instead of throwing, so a row without psn_no
        /// sends an empty psn_no.
        /// </summary>
        private string Get(string col)
        {
            return _dr.Table.Columns.Contains(col) ? _dr[col].ToStrTrim() : "";
        }

        private void B备案_Click(object sender, EventArgs e)
        {
            // The target institution and the diagnosis code are the only required inputs.
            if (t转往机构编号.Text.Trim().Length == 0 || t诊断代码.Text.Trim().Length == 0)
            {
                SkqMess.Message("诊断代码和转往机构编号不能为空！");
                return;
            }
            var refmedin = new
            {
                psn_no = Get("psn_no"),
                insutype = Get("insutype").Split('.')[0],
                tel = t联系电话.Text.Trim(),
                addr = t联系地址.Text.Trim(),
                insu_optins = Get("insuplc_admdvs"),
                diag_code = t诊断代码.Text.Trim(),
                diag_name = t诊断名称.Text.Trim(),
                dise_cond_dscr = t病情描述.Text.Trim(),
                reflin_medins_no = t转往机构编号.Text.Trim(),
                reflin_medins_name = t转往机构名称.Text.Trim(),
                mdtrtarea_admdvs = t就医地区划.Text.Trim(),
                hosp_agre_refl_flag = k医院同意.Checked ? "1" : "0",
                refl_type = FrmLayoutClass.Code(c转院类型),
                refl_date = d转院日期.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                refl_rea = t转院原因.Text.Trim(),
                refl_opnn = t转院意见.Text.Trim(),
                begndate = d开始日期.Value.ToString("yyyy-MM-dd"),
                enddate = d结束日期.Value.ToString("yyyy-MM-dd"),
            };
            string sn = InterfaceMethod.I2501(new { refmedin }, Get("insuplc_admdvs"), out _);
            // The local record takes the patient name from XX_XM and the person number and region
            // from refmedin.
            if (GuoJiaMzZyClass.RybaLocaSave("转院备案", refmedin.psn_no, Get("XX_XM"), refmedin.insu_optins, sn))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SkqMess.Message("转院备案失败！");
            }
        }
    }
}
