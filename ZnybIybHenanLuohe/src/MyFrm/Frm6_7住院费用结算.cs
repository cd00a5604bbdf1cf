using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybHenanLuohe.MyClass;

namespace ZnybIybHenanLuohe.MyFrm
{
    /// <summary>
    /// 医保住院结算：填出院诊断，预结算看报销结果，结算后记账
    /// </summary>
    public class Frm6_7住院费用结算 : Form
    {
        private readonly DataRow _brxx;

        public Frm6_7住院费用结算(DataRow brxx)
        {
            _brxx = brxx;
            InitializeComponent();
            L病人.Text = string.Format("住院号：{0}　姓名：{1}　就诊编号：{2}", brxx["ZY_ZYH"].ToStrTrim(), brxx["XX_XM"].ToStrTrim(), brxx["PRM_AKC190"].ToStrTrim());
            T出院诊断.Text = brxx.Table.Columns.Contains("QZZD_MC") ? brxx["QZZD_MC"].ToStrTrim() : "";
        }

        private bool Js(bool isYjs)
        {
            if (T出院诊断.Text.Trim() == "")
            {
                "出院诊断不能为空！".Message();
                return false;
            }
            Dictionary<string, string> js = HisClass.Zyjs(_brxx, T出院诊断.Text.Trim(), isYjs);
            if (js == null) return false;
            L结果.Text = string.Format("{0}\r\n费用总额：{1}　统筹支付：{2}\r\n账户支付：{3}　个人现金：{4}", isYjs ? "预结算结果" : "结算编号：" + js["结算编号"],
                js["费用总额"], js["统筹支付"], js["账户支付"], js["个人现金"]);
            return true;
        }

        private void B预结算_Click(object sender, EventArgs e)
        {
            Js(true);
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            if (Js(false))
            {
                L结果.Text.Message();
                DialogResult = DialogResult.OK;
            }
        }

        private Label L病人;
        private Label L诊断;
        private TextBox T出院诊断;
        private Label L结果;
        private Button B预结算;
        private Button B结算;
        private Button B取消;

        private void InitializeComponent()
        {
            L病人 = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(420, 20), Name = "L病人" };
            L诊断 = new Label { Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(70, 20), Name = "L诊断", Text = "出院诊断" };
            T出院诊断 = new TextBox { Location = new System.Drawing.Point(85, 40), Size = new System.Drawing.Size(347, 23), Name = "T出院诊断" };
            L结果 = new Label { Location = new System.Drawing.Point(12, 75), Size = new System.Drawing.Size(420, 60), Name = "L结果" };
            B预结算 = new Button { Location = new System.Drawing.Point(150, 145), Size = new System.Drawing.Size(90, 28), Name = "B预结算", Text = "预结算" };
            B结算 = new Button { Location = new System.Drawing.Point(246, 145), Size = new System.Drawing.Size(90, 28), Name = "B结算", Text = "结算" };
            B取消 = new Button { Location = new System.Drawing.Point(342, 145), Size = new System.Drawing.Size(90, 28), Name = "B取消", Text = "取消", DialogResult = DialogResult.Cancel };
            B预结算.Click += B预结算_Click;
            B结算.Click += B结算_Click;
            Controls.AddRange(new Control[] { L病人, L诊断, T出院诊断, L结果, B预结算, B结算, B取消 });
            ClientSize = new System.Drawing.Size(444, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = B取消;
            Name = "Frm6_7住院费用结算";
            Text = "医保住院结算";
        }
    }
}
