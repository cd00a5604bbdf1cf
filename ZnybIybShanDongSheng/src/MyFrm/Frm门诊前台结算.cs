/*
 * A modal dialog that settles one outpatient prescription in a fixed order. It reads the card,
 * then runs pre-registration, diagnosis upload, fee-detail upload and settlement. If a step fails
 * after pre-registration, it deletes the visit. The card data from the read-card button is kept in
 * _grxx, and settlement refuses to run without it. On success it sets _isJs and _decYbjz and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using znproc.MyClass;
using ZnybIybShanDongSheng.MyClass;

namespace ZnybIybShanDongSheng.MyFrm
{
    /// <summary>
    /// 门诊前台结算（HisClass 无 Imzjs，收费时 MzZyClass.Mzsf 打开）：读卡后经 sei3 依次门诊预处理 init_mz、
    /// 诊断登记 put_mzdzd、费用明细 put_fymx、结算 settle_mz；中途失败删除本次就诊（destroy_mz）。
    /// 关闭后收费读 _isJs 与医保支付金额 _decYbjz（统筹 ybfdje 加个人账户 grzhzf）。
    /// </summary>
    public class Frm门诊前台结算 : Form
    {
        /// <summary>
        /// Set to true only at the end of a successful Settle, so it stays false after a cancel or
        /// any failed step.
        /// </summary>
        public bool _isJs { get; set; }
        public decimal _decYbjz { get; set; }
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtCfq;
        /// <summary>
        /// Stays null until a card read returns data; B结算_Click checks it before any insurance
        /// call.
        /// </summary>
        private Dictionary<string, string> _grxx;
        private readonly TextBox T医疗统筹类别 = new TextBox { Left = 100, Top = 12, Width = 120, Text = "0" };
        private readonly TextBox T诊断 = new TextBox { Left = 100, Top = 40, Width = 520 };
        private readonly Label L参保人 = new Label { Left = 12, Top = 70, Width = 620 };
        private readonly Label L结算 = new Label { Left = 12, Top = 330, Width = 620 };

        public Frm门诊前台结算(DataRow drCfmxbx, DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            _dtCfq = dtCfq;
            Text = "门诊前台结算";
            StartPosition = FormStartPosition.CenterParent;
            Width = 660;
            Height = 420;
            T诊断.Text = drCfmxbx["CF_CBZD"].ToStrTrim();
            Controls.Add(new Label { Left = 12, Top = 15, Width = 88, Text = "医疗统筹类别" });
            Controls.Add(new Label { Left = 12, Top = 43, Width = 88, Text = "诊断(编码|名称)" });
            Controls.AddRange(new Control[] { T医疗统筹类别, T诊断, L参保人, L结算 });
            Controls.Add(new DataGridView { Left = 12, Top = 95, Width = 620, Height = 225, ReadOnly = true, AllowUserToAddRows = false, DataSource = dtCfq });
            Button b读卡 = new Button { Left = 372, Top = 350, Width = 80, Text = "读卡" };
            Button b结算 = new Button { Left = 462, Top = 350, Width = 80, Text = "结算" };
            Button b关闭 = new Button { Left = 552, Top = 350, Width = 80, Text = "关闭", DialogResult = DialogResult.Cancel };
            b读卡.Click += B读卡_Click;
            b结算.Click += B结算_Click;
            Controls.AddRange(new Control[] { b读卡, b结算, b关闭 });
            CancelButton = b关闭;
            // Computed once from XY_SE over all detail rows. For example, rows of 10 and 25.5 show
            // 35.5. A successful settlement later overwrites this text.
            L结算.Text = string.Format("费用合计：{0}", dtCfq.Rows.Cast<DataRow>().Sum(r => r["XY_SE"].ToDecimal()));
        }

        private void B读卡_Click(object sender, EventArgs e)
        {
            // Only the code before the first dot is sent. For example, "11.普通门诊" sends "11", and
            // the default "0" sends "0".
            _grxx = SdsInterfacClass.read_card(T医疗统筹类别.Text.Split('.')[0], "", _drCfmxbx["CF_SFZ"].ToStrTrim(), "");
            // A null card result clears the person line, and _grxx stays null.
            L参保人.Text = _grxx == null ? "" : string.Format("姓名：{0}　个人编号：{1}　身份证号：{2}　账户余额：{3}", _grxx["xm"], _grxx["grbh"], _grxx["sfzhm"], _grxx["ye"]);
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            if (_grxx == null)
            {
                SkqMess.Message("请先读卡！");
                return;
            }
            // Only the first parsed diagnosis code goes to Settle, while put_mzdzd later receives
            // the full diagnosis text.
            List<znproc.Model.DiagModel> zd = CfPublic.GetMzzd(T诊断.Text, true);
            if (zd.Count == 0)
            {
                SkqMess.Message("门诊诊断不能为空！");
                return;
            }
            // On failure no message is shown here and the dialog stays open, so the user can
            // retry.
            if (!Settle(zd[0].code)) return;
            SkqMess.Message(L结算.Text);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 预处理、诊断、明细、结算；失败时删除本次就诊
        /// </summary>
        public bool Settle(string jbbm)
        {
            // Unlike read_card, this step gets the unsplit category text. The returned jshid
            // identifies the visit for any later rollback.
            Dictionary<string, string> mz = SdsInterfacClass.init_mz(_drCfmxbx, _grxx, T医疗统筹类别.Text, "", jbbm, "", "1");
            if (mz == null || string.IsNullOrEmpty(mz["jshid"]))
            {
                return false;
            }
            Dictionary<string, string> js = null;
            // The && short-circuits. If the diagnosis upload fails, the fee details are not sent,
            // and settle_mz runs only when both uploads succeed.
            if (SdsInterfacClass.put_mzdzd(T诊断.Text, "1", _drCfmxbx) && SdsInterfacClass.put_fymx(_drCfmxbx, _dtCfq))
            {
                js = SdsInterfacClass.settle_mz();
            }
            if (js == null)
            {
                // This rolls back the visit created by init_mz, so a failed upload or settlement
                // leaves no open visit under that jshid.
                SdsInterfacClass.destroy_mz(mz["jshid"], "");
                return false;
            }
            // For example, ybfdje 80 and grzhzf 20 give 100.
            _decYbjz = js["ybfdje"].ToDecimal() + js["grzhzf"].ToDecimal();
            _isJs = true;
            // The cash figure is derived, not read from the response: zje 150 minus 100 shows 50.
            L结算.Text = string.Format("结算成功！结算号：{0}　总金额：{1}　医保支付：{2}　个人账户：{3}　现金：{4}", js["jshid"], js["zje"], js["ybfdje"], js["grzhzf"],
                js["zje"].ToDecimal() - _decYbjz);
            return true;
        }
    }
}
