/*
 * A settlement dialog for one inpatient grid row. Both buttons build the same four inputs and pass
 * them, with the transaction code and the row by ref, to HisClass.Run1104_1105. A non-null result
 * is shown in the label. Pre-settlement (1104) only displays the figures. Settlement (1105) also
 * closes the dialog with OK when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybTorraLia.MyClass;

namespace ZnybIybTorraLia.MyFrm
{
    /// <summary>
    /// 医保住院结算：预结算（1104）看报销结果，结算（1105）后记入 zy_fzxxb 与 GZ_YBMAIN
    /// </summary>
    public class Frm6_7住院费用结算 : Form
    {
        /// <summary>
        /// Not readonly because Run1104_1105 receives it by ref and may replace it.
        /// </summary>
        private DataRow _drGrid;

        public Frm6_7住院费用结算(DataRow drGrid)
        {
            _drGrid = drGrid;
            InitializeComponent();
            L病人.Text = string.Format("住院号：{0}　姓名：{1}　就诊登记号：{2}", drGrid["ZY_ZYH"].ToStrTrim(), drGrid["XX_XM"].ToStrTrim(), drGrid["prm_akc190"].ToStrTrim());
        }

        /// <summary>
        /// 结算入参：单据号（AAE072）、住院号、结算方式（ZKC759）与中途结算标志（BKC111）
        /// </summary>
        private Dictionary<string, string> GetInput()
        {
            // AAE072 is "ZY" plus the stay number; stay 12345 gives "ZY12345". AKC190 also gets
            // the stay number, not prm_akc190. ZKC759 and BKC111 are fixed at "1" and "0".
            return new Dictionary<string, string>
            {
                { "AAE072", "ZY" + _drGrid["ZY_ZYH"].ToStrTrim() },
                { "AKC190", _drGrid["ZY_ZYH"].ToStrTrim() },
                { "ZKC759", "1" },
                { "BKC111", "0" },
            };
        }

        private bool Js(string jyh)
        {
            DataRow dr = HisClass.Run1104_1105(jyh, ref _drGrid, GetInput());
            // A null result returns false and leaves the label as it was.
            if (dr == null) return false;
            // The heading depends on the code; the four amounts are read from AKC264, AKC260,
            // AKC255 and AKC261 of the result.
            L结果.Text = string.Format("{0}\r\n医疗费总额：{1}　统筹支付：{2}\r\n帐户支付：{3}　现金支付：{4}", jyh == "1105" ? "结算完成" : "预结算结果",
                dr["AKC264"], dr["AKC260"], dr["AKC255"], dr["AKC261"]);
            return true;
        }

        private void B预结算_Click(object sender, EventArgs e)
        {
            Js("1104");
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            // Only a successful 1105 closes the dialog; a failed one leaves it open so the
            // operator can retry or cancel.
            if (Js("1105"))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private Label L病人;
        private Label L结果;
        private Button B预结算;
        private Button B结算;
        private Button B取消;

        private void InitializeComponent()
        {
            L病人 = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(440, 20), Name = "L病人" };
            L结果 = new Label { Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(440, 60), Name = "L结果" };
            B预结算 = new Button { Location = new System.Drawing.Point(232, 110), Size = new System.Drawing.Size(70, 28), Name = "B预结算", Text = "预结算" };
            B结算 = new Button { Location = new System.Drawing.Point(308, 110), Size = new System.Drawing.Size(70, 28), Name = "B结算", Text = "结算" };
            B取消 = new Button { Location = new System.Drawing.Point(384, 110), Size = new System.Drawing.Size(70, 28), Name = "B取消", Text = "取消", DialogResult = DialogResult.Cancel };
            B预结算.Click += B预结算_Click;
            B结算.Click += B结算_Click;
            Controls.AddRange(new Control[] { L病人, L结果, B预结算, B结算, B取消 });
            ClientSize = new System.Drawing.Size(466, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = B取消;
            Name = "Frm6_7住院费用结算";
            Text = "医保住院结算";
        }
    }
}
