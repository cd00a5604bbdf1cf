/*
 * Files a person's 慢特病 record through I2503 and then stores it locally. The constructor pre-fills
 * each field from the DataRow by Chinese column name through Get. Where the row has no assessing
 * institution, it falls back to the hospital's own code and name. The click handler builds the
 * data payload and calls InterfaceMethod.I2503 for a serial. It passes that serial to
 * GuoJiaMzZyClass.RybaLocaSave, and the form closes with OK only when that save reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 人员慢特病备案（2503）：行取自慢特病备案查询（标题列名），新增时只有人员编号与姓名
    /// </summary>
    public class Frm慢特病备案 : Form
    {
        /// <summary>
        /// Source row. It must have 人员编号 and 人员姓名 columns: the constructor and the save index them
        /// directly and throw if they are absent.
        /// </summary>
        private readonly DataRow _dr;
        private readonly ComboBox c险种类型 = FrmLayoutClass.Combo("insutype");
        private readonly TextBox t病种代码 = new TextBox(), t病种名称 = new TextBox(), t联系电话 = new TextBox(), t联系地址 = new TextBox(),
            t参保地区划 = new TextBox(), t鉴定机构编号 = new TextBox(), t鉴定机构名称 = new TextBox(),
            t诊断医师编码 = new TextBox(), t诊断医师姓名 = new TextBox();
        /// <summary>
        /// The assessment and start dates keep whatever value FrmLayoutClass.Date gives them; only
        /// the end date is changed, in the constructor.
        /// </summary>
        private readonly DateTimePicker d鉴定日期 = FrmLayoutClass.Date(), d开始日期 = FrmLayoutClass.Date(), d结束日期 = FrmLayoutClass.Date();

        public Frm慢特病备案(DataRow dr)
        {
            _dr = dr;
            var p = FrmLayoutClass.Init(this, $"人员慢特病备案　{dr["人员编号"]} {dr["人员姓名"]}", "备案", out Button ok);
            FrmLayoutClass.Row(p, "险种类型：", c险种类型).Text = Get("险种类型");
            FrmLayoutClass.Row(p, "病种代码：", t病种代码).Text = Get("病种代码");
            FrmLayoutClass.Row(p, "病种名称：", t病种名称).Text = Get("病种名称");
            FrmLayoutClass.Row(p, "联系电话：", t联系电话).Text = Get("联系电话");
            FrmLayoutClass.Row(p, "联系地址：", t联系地址).Text = Get("联系地址");
            FrmLayoutClass.Row(p, "参保地区划：", t参保地区划).Text = Get("参保地区划");
            FrmLayoutClass.Row(p, "鉴定机构编号：", t鉴定机构编号).Text = Get("鉴定机构编号", IybPublic._yyBm);
            FrmLayoutClass.Row(p, "鉴定机构名称：", t鉴定机构名称).Text = Get("鉴定机构名称", IybPublic._yyMc);
            FrmLayoutClass.Row(p, "医院鉴定日期：", d鉴定日期);
            FrmLayoutClass.Row(p, "诊断医师编码：", t诊断医师编码).Text = Get("诊断医师编码");
            FrmLayoutClass.Row(p, "诊断医师姓名：", t诊断医师姓名).Text = Get("诊断医师姓名");
            FrmLayoutClass.Row(p, "开始日期：", d开始日期);
            // The default filing period is one year, so a form opened today proposes an end date
            // of the same day next year.
            FrmLayoutClass.Row(p, "结束日期：", d结束日期).Value = DateTime.Today.AddYears(1);
            FrmLayoutClass.Done(this, p);
            ok.Click += B备案_Click;
        }

        /// <summary>
        /// Returns the trimmed cell when the column exists and is not blank, otherwise def. For
        /// example, a new filing whose row has no 鉴定机构编号 column gets IybPublic._yyBm.
        /// </summary>
        private string Get(string col, string def = "")
        {
            return _dr.Table.Columns.Contains(col) && _dr[col].ToStrTrim().Length > 0 ? _dr[col].ToStrTrim() : def;
        }

        private void B备案_Click(object sender, EventArgs e)
        {
            // Only the disease code is checked; every other field may go out blank.
            if (t病种代码.Text.Trim().Length == 0)
            {
                SkqMess.Message("病种代码不能为空！");
                return;
            }
            string psn_no = _dr["人员编号"].ToStrTrim();
            // Dates are sent as yyyy-MM-dd. The region text is sent both as insu_optins and as the
            // region argument of I2503.
            var data = new
            {
                psn_no,
                insutype = FrmLayoutClass.Code(c险种类型),
                opsp_dise_code = t病种代码.Text.Trim(),
                opsp_dise_name = t病种名称.Text.Trim(),
                tel = t联系电话.Text.Trim(),
                addr = t联系地址.Text.Trim(),
                insu_optins = t参保地区划.Text.Trim(),
                ide_fixmedins_no = t鉴定机构编号.Text.Trim(),
                ide_fixmedins_name = t鉴定机构名称.Text.Trim(),
                hosp_ide_date = d鉴定日期.Value.ToString("yyyy-MM-dd"),
                diag_dr_codg = t诊断医师编码.Text.Trim(),
                diag_dr_name = t诊断医师姓名.Text.Trim(),
                begndate = d开始日期.Value.ToString("yyyy-MM-dd"),
                enddate = d结束日期.Value.ToString("yyyy-MM-dd"),
            };
            // The serial returned here is handed to the local save as it is; RybaLocaSave's result
            // alone decides between OK and the failure message.
            string sn = InterfaceMethod.I2503(new { data }, t参保地区划.Text.Trim(), out _);
            if (GuoJiaMzZyClass.RybaLocaSave("人员慢特病备案", psn_no, _dr["人员姓名"].ToStrTrim(), t参保地区划.Text.Trim(), sn))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SkqMess.Message("人员慢特病备案失败！");
            }
        }
    }
}
