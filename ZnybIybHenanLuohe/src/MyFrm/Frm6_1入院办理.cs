using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybHenanLuohe.MyClass;

namespace ZnybIybHenanLuohe.MyFrm
{
    /// <summary>
    /// 医保入院办理（A）或修改（E）：读卡取参保人，填入院诊断，确定后向中心登记
    /// </summary>
    public class Frm6_1入院办理 : Form
    {
        private readonly DataRow _brxx;
        private readonly string _czlx;
        private Dictionary<string, string> _cbrxx;

        public Frm6_1入院办理(DataRow brxx, string czlx)
        {
            _brxx = brxx;
            _czlx = czlx;
            InitializeComponent();
            L病人.Text = string.Format("住院号：{0}　姓名：{1}　科室：{2}", brxx["ZY_ZYH"].ToStrTrim(), brxx["XX_XM"].ToStrTrim(), brxx["XX_RYKB"].ToStrTrim());
            T入院诊断.Text = brxx.Table.Columns.Contains("XX_MJZZD") ? brxx["XX_MJZZD"].ToStrTrim() : "";
            Text = czlx == "E" ? "医保入院登记修改" : "医保入院登记";
        }

        private void B读卡_Click(object sender, EventArgs e)
        {
            _cbrxx = HisClass.QueryCbrxx(false);
            L参保人.Text = _cbrxx == null ? "" : string.Format("个人编号：{0}　姓名：{1}\r\n身份证号：{2}　人员类别：{3}",
                _cbrxx["个人编号"], _cbrxx["姓名"], _cbrxx["身份证号"], _cbrxx["人员类别"]);
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (_cbrxx == null)
            {
                "请先读卡！".Message();
                return;
            }
            if (T入院诊断.Text.Trim() == "")
            {
                "入院诊断不能为空！".Message();
                return;
            }
            if (HisClass.Rydj(_czlx, _brxx, _cbrxx, T入院诊断.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private Label L病人;
        private Label L参保人;
        private Label L诊断;
        private TextBox T入院诊断;
        private Button B读卡;
        private Button B确定;
        private Button B取消;

        private void InitializeComponent()
        {
            L病人 = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(420, 20), Name = "L病人" };
            L参保人 = new Label { Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(320, 40), Name = "L参保人" };
            B读卡 = new Button { Location = new System.Drawing.Point(342, 40), Size = new System.Drawing.Size(90, 28), Name = "B读卡", Text = "读卡" };
            L诊断 = new Label { Location = new System.Drawing.Point(12, 93), Size = new System.Drawing.Size(70, 20), Name = "L诊断", Text = "入院诊断" };
            T入院诊断 = new TextBox { Location = new System.Drawing.Point(85, 90), Size = new System.Drawing.Size(347, 23), Name = "T入院诊断" };
            B确定 = new Button { Location = new System.Drawing.Point(246, 130), Size = new System.Drawing.Size(90, 28), Name = "B确定", Text = "确定" };
            B取消 = new Button { Location = new System.Drawing.Point(342, 130), Size = new System.Drawing.Size(90, 28), Name = "B取消", Text = "取消", DialogResult = DialogResult.Cancel };
            B读卡.Click += B读卡_Click;
            B确定.Click += B确定_Click;
            Controls.AddRange(new Control[] { L病人, L参保人, B读卡, L诊断, T入院诊断, B确定, B取消 });
            ClientSize = new System.Drawing.Size(444, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = B取消;
            Name = "Frm6_1入院办理";
        }
    }
}
