/*
 * A modal dialog that settles one outpatient prescription against medical insurance. The read-card
 * button fills the card number. The settle button splits the diagnosis into a code and a name and
 * passes them to Ybjs with the prescription row and the detail table. When Ybjs returns a result,
 * the dialog stores the insurer-paid amount and closes with OK; when it returns null, the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnybIybIxdaFen.MyClass;

namespace ZnybIybIxdaFen.MyFrm
{
    /// <summary>
    /// 门诊前台结算（HisClass 无 Imzjs，收费时 ZnHisInterface 的 MzZyClass.Mzsf 打开）：读卡，录入医疗类别和诊断（编码|名称），
    /// 经 HisClass.Ybjs 门诊登记、明细上传、结算。关闭后收费读医保支付金额 _decYbjz（统筹 bkc102 加个人账户 bkc040）。
    /// </summary>
    public class Frm门诊前台结算 : Form
    {
        /// <summary>
        /// Stays 0 unless a settlement returns a non-null result, so a caller that checks only this
        /// value sees 0 after a cancel.
        /// </summary>
        public decimal _decYbjz { get; set; }
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtCfq;
        private readonly TextBox T社保卡号 = new TextBox { Left = 100, Top = 12, Width = 160 };
        private readonly TextBox T医疗类别 = new TextBox { Left = 100, Top = 40, Width = 160, Text = "11.普通门诊" };
        private readonly TextBox T诊断 = new TextBox { Left = 100, Top = 68, Width = 420 };
        private readonly Label L结算 = new Label { Left = 12, Top = 100, Width = 600 };

        public Frm门诊前台结算(DataRow drCfmxbx, DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            _dtCfq = dtCfq;
            Text = "门诊前台结算";
            StartPosition = FormStartPosition.CenterParent;
            Width = 560;
            Height = 200;
            T诊断.Text = drCfmxbx["CF_CBZD"].ToString().Trim();
            Controls.Add(new Label { Left = 12, Top = 15, Width = 88, Text = "社保卡号" });
            Controls.Add(new Label { Left = 12, Top = 43, Width = 88, Text = "医疗类别" });
            Controls.Add(new Label { Left = 12, Top = 71, Width = 88, Text = "诊断(编码|名称)" });
            Button b读卡 = new Button { Left = 270, Top = 10, Width = 80, Text = "读卡" };
            Button b结算 = new Button { Left = 350, Top = 130, Width = 80, Text = "结算" };
            Button b关闭 = new Button { Left = 440, Top = 130, Width = 80, Text = "关闭", DialogResult = DialogResult.Cancel };
            // Only element 0 of the ReadCar result is used; any further elements are ignored here.
            b读卡.Click += (s, e) => T社保卡号.Text = new HisClass(1).ReadCar()[0];
            b结算.Click += B结算_Click;
            Controls.AddRange(new Control[] { T社保卡号, T医疗类别, T诊断, L结算, b读卡, b结算, b关闭 });
            CancelButton = b关闭;
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            // For example, "J00|感冒" gives code "J00" and name "感冒". Text without '|' gives the
            // whole text as the code and an empty name.
            string[] zd = T诊断.Text.Trim().Split('|');
            // The medical-category text is passed exactly as typed, label included, such as
            // "11.普通门诊". The payer ID comes from the row's CF_SFZ column.
            Dictionary<string, object> js = new HisClass(1).Ybjs(_drCfmxbx["CF_SFZ"].ToString().Trim(), T社保卡号.Text.Trim(), T医疗类别.Text, "", "", zd[0], zd.Length > 1 ? zd[1] : "", "", "", "", ZnCurrentClass.User.userXm, _drCfmxbx, _dtCfq);
            if (js == null)
            {
                return;
            }
            // The cash part bkc041 is left out. For example, bkc102 120.50 plus bkc040 30 gives
            // 150.50.
            _decYbjz = ZnGeneral.GetValueDecimal(js["bkc102"]) + ZnGeneral.GetValueDecimal(js["bkc040"]);
            L结算.Text = string.Format("医疗费总额：{0}　统筹支付：{1}　个人账户：{2}　现金支付：{3}", js["akc227"], js["bkc102"], js["bkc040"], js["bkc041"]);
            ZnGeneral.JbMess("结算成功!\r\n" + L结算.Text);
            // Setting DialogResult closes the modal form, after which the caller reads _decYbjz.
            DialogResult = DialogResult.OK;
        }
    }
}
