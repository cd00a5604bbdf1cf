/*
 * A discharge dialog. The constructor prefills the discharge time from xx_cyrq and the diagnosis
 * from qzzd_mc. Save sends both, together with the row's prm_akc190 and prm_aac001, through
 * GetYb25 under transaction code "25". GetYb25's return value is not read: DialogResult becomes OK
 * as soon as the call returns, and only an exception from the call leaves the dialog open.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeldeDor.EldeRex;

namespace ZnybIybBelsaNex.MyFrm
{
    /// <summary>
    /// 出院办理（交易 25）：出院日期取 HIS 的出院日期，出院诊断由操作员核对。
    /// </summary>
    public class Frm6_5出院办理 : Form
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        private readonly DataRow _dr;
        private readonly DateTimePicker _dtpCyrq = new DateTimePicker { Width = 240, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" };
        private readonly TextBox _txtZd = new TextBox { Width = 240 };

        public Frm6_5出院办理(DataRow dr)
        {
            _dr = dr;
            Text = "出院办理";
            Width = 420;
            Height = 200;
            StartPosition = FormStartPosition.CenterScreen;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            panel.Controls.Add(new Label { Text = "出院日期", AutoSize = true });
            panel.Controls.Add(_dtpCyrq);
            panel.Controls.Add(new Label { Text = "出院诊断", AutoSize = true });
            panel.Controls.Add(_txtZd);
            Button ok = new Button { Text = "确定" };
            ok.Click += (s, e) => Save();
            panel.Controls.Add(ok);
            Controls.Add(panel);
            // Same fallback as admission: a MinValue result would fall below the picker's MinDate,
            // so the picker starts at the current time.
            _dtpCyrq.Value = SkqConvert.ToDateTime(dr["xx_cyrq"]) == DateTime.MinValue ? DateTime.Now : SkqConvert.ToDateTime(dr["xx_cyrq"]);
            _txtZd.Text = dr.Table.Columns.Contains("qzzd_mc") ? dr["qzzd_mc"].ToStrTrim() : "";
        }

        public void Save()
        {
            // prm_akc190 and prm_aac001 go in as raw cell objects without a column check, so the
            // row must have both columns. akc194 is the picker value as 14 digits.
            Hashtable hs = new Hashtable
            {
                {"akc190", _dr["prm_akc190"]}, {"aac001", _dr["prm_aac001"]},
                {"akc194", _dtpCyrq.Value.ToString("yyyyMMddHHmmss")}, {"akc196", _txtZd.Text.Trim()},
                {"aae011", _hisInterfac._czyxm}, {"ydbz", _dr.Table.Columns.Contains("ydbz") ? _dr["ydbz"] : ""}
            };
            _hisInterfac.GetYb25(hs, "25");
            DialogResult = DialogResult.OK;
        }
    }
}
