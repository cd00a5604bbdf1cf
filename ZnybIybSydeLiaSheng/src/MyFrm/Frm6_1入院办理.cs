using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeldeDor.EldeRex;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 入院办理（交易 21）与入院信息修改（23）：操作员核对就诊信息后交医保，返回的登记信息按
    /// MyClass._hsGZ_YBMAIN 记到 GZ_YBMAIN 与所选病人行。
    /// </summary>
    public class Frm6_1入院办理 : Form
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        private DataRow _dr;
        private readonly string _jybh;
        private readonly TextBox _txtAkc190 = new TextBox { Width = 240 };
        private readonly TextBox _txtAac001 = new TextBox { Width = 240 };
        private readonly ComboBox _cmbAka130 = new ComboBox { Width = 240 };
        private readonly DateTimePicker _dtpAkc192 = new DateTimePicker { Width = 240, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" };
        private readonly TextBox _txtAkc193 = new TextBox { Width = 240 };

        public Frm6_1入院办理(DataRow dr, string jybh)
        {
            _dr = dr;
            _jybh = jybh;
            Text = jybh == "23" ? "医保入院信息修改" : "医保入院办理";
            Width = 420;
            Height = 300;
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            foreach (var item in new (string, Control)[] { ("住院号", _txtAkc190), ("个人编号", _txtAac001), ("医疗类别", _cmbAka130), ("入院日期", _dtpAkc192), ("入院诊断", _txtAkc193) })
            {
                panel.Controls.Add(new Label { Text = item.Item1, AutoSize = true, Anchor = AnchorStyles.Left });
                panel.Controls.Add(item.Item2);
            }
            var ok = new Button { Text = "办理", AutoSize = true };
            ok.Click += (s, e) => Save();
            panel.Controls.Add(ok);
            Controls.Add(panel);
            _cmbAka130.Items.AddRange(new object[] { "21.普通住院", "22.转诊住院", "25.急诊转住院" });
            _txtAkc190.Text = jybh == "23" ? dr["prm_akc190"].ToStrTrim() : dr["zy_zyh"].ToStrTrim();
            // 未登记的病人，个人编号取医疗证号
            _txtAac001.Text = dr["prm_aac001"].ToStrTrim() != "" || !dr.Table.Columns.Contains("xx_ylzh") ? dr["prm_aac001"].ToStrTrim() : dr["xx_ylzh"].ToStrTrim();
            _cmbAka130.Text = dr["prm_aka130"].ToStrTrim() == "" ? "21.普通住院" : dr["prm_aka130"].ToStrTrim();
            _dtpAkc192.Value = dr["xx_ryrq"].ToDateTime() is var ryrq && ryrq != DateTime.MinValue ? ryrq : DateTime.Now;
            _txtAkc193.Text = dr.Table.Columns.Contains("xx_mjzzd") ? dr["xx_mjzzd"].ToStrTrim() : "";
        }

        /// <summary>
        /// 交医保办理，成功后关闭
        /// </summary>
        public void Save()
        {
            var hsValue = new Hashtable
            {
                {"prm_akc190", _txtAkc190.Text.Trim()}, {"prm_aac001", _txtAac001.Text.Trim()},
                {"prm_aka130", _cmbAka130.Text.Split('.')[0]}, {"prm_akc192", _dtpAkc192.Value.ToString("yyyyMMddHHmmss")},
                {"prm_akc193", _txtAkc193.Text.Trim()}, {"prm_aae011", _hisInterfac._czyxm}
            };
            string zyh = _dr["zy_zyh"].ToStrTrim();
            DataRow drRun = _jybh == "23"
                ? _hisInterfac.GetYb23(zyh, MyClass.MyClass._hsGZ_YBMAIN, hsValue, ref _dr, _jybh)
                : _hisInterfac.GetYb21(zyh, MyClass.MyClass._hsGZ_YBMAIN, hsValue, ref _dr, _jybh);
            if (drRun != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
