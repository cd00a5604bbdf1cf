/*
 * Builds a small modal dialog for one inpatient. The constructor prefills five controls from the
 * DataRow it is given and the operator corrects them. 确定 then runs Save, which packs the controls
 * into a Hashtable keyed by insurance field codes and hands it to HisInterfac. The jybh argument
 * is read twice: in the constructor it picks the title and the source of the visit number, and in
 * Save it picks GetYb23 or GetYb21. Only the exact string "23" selects the modification path; any
 * other value, including null, takes the admission path.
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
    /// 入院办理（交易 21）与入院信息修改（23）：就诊编号、医疗类别、入院日期与诊断由操作员核对后交医保，
    /// 返回的登记信息按 MyClass._hsGZ_YBMAIN 记到 GZ_YBMAIN 与所选病人行。
    /// </summary>
    public class Frm6_1入院办理 : Form
    {
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// Not readonly because Save passes it by ref to GetYb21 or GetYb23. Whatever row the call
        /// assigns replaces this field only, not the variable the caller gave the constructor.
        /// </summary>
        private DataRow _dr;
        private readonly string _jybh;
        private readonly TextBox _txtAkc190 = new TextBox();
        private readonly TextBox _txtAac001 = new TextBox();
        /// <summary>
        /// DropDown lets the operator type a code that is not in the list. Save keeps only the text
        /// before the first '.', so a typed "22" and the item "22.转诊住院" both send "22".
        /// </summary>
        private readonly ComboBox _cmbAka130 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        private readonly DateTimePicker _dtpRyrq = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" };
        private readonly TextBox _txtZd = new TextBox();

        public Frm6_1入院办理(DataRow dr, string jybh)
        {
            _dr = dr;
            _jybh = jybh;
            Text = jybh == "23" ? "入院信息修改" : "入院办理";
            Width = 420;
            Height = 300;
            StartPosition = FormStartPosition.CenterScreen;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            AddRow(panel, "就诊编号", _txtAkc190);
            AddRow(panel, "个人编号", _txtAac001);
            AddRow(panel, "医疗类别", _cmbAka130);
            AddRow(panel, "入院日期", _dtpRyrq);
            AddRow(panel, "入院诊断", _txtZd);
            Button ok = new Button { Text = "确定" };
            ok.Click += (s, e) => Save();
            panel.Controls.Add(ok);
            Controls.Add(panel);
            _cmbAka130.Items.AddRange(new object[] { "21.普通住院", "22.转诊住院", "25.急诊转住院" });
            // Column reads here and below that are not guarded by Columns.Contains mean the row
            // must carry zy_zyh, prm_aka130 and xx_ryrq, plus prm_akc190 when jybh is "23". A
            // missing column makes the DataRow indexer throw.
            _txtAkc190.Text = jybh == "23" ? dr["prm_akc190"].ToStrTrim() : dr["zy_zyh"].ToStrTrim();
            _txtAac001.Text = dr.Table.Columns.Contains("prm_aac001") && dr["prm_aac001"].ToStrTrim() != "" ? dr["prm_aac001"].ToStrTrim() : dr["xx_ylzh"].ToStrTrim();
            _cmbAka130.Text = dr["prm_aka130"].ToStrTrim() == "" ? "21.普通住院" : dr["prm_aka130"].ToStrTrim();
            // DateTimePicker rejects values below its MinDate, and DateTime.MinValue is below it.
            // An empty or unconvertible xx_ryrq therefore starts the picker at the current time
            // instead of throwing.
            _dtpRyrq.Value = SkqConvert.ToDateTime(dr["xx_ryrq"]) == DateTime.MinValue ? DateTime.Now : SkqConvert.ToDateTime(dr["xx_ryrq"]);
            _txtZd.Text = dr.Table.Columns.Contains("xx_mjzzd") ? dr["xx_mjzzd"].ToStrTrim() : "";
        }

        private static void AddRow(TableLayoutPanel panel, string caption, Control control)
        {
            control.Width = 240;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(control);
        }

        /// <summary>
        /// 交医保办理，成功后关闭
        /// </summary>
        public void Save()
        {
            // akc192 is the picker value as 14 digits with no separators. ydbz passes the raw cell
            // object, which may be DBNull, or "" when the column is absent.
            Hashtable hsValue = new Hashtable
            {
                {"akc190", _txtAkc190.Text.Trim()}, {"aac001", _txtAac001.Text.Trim()},
                {"aka130", _cmbAka130.Text.Split('.')[0]}, {"akc192", _dtpRyrq.Value.ToString("yyyyMMddHHmmss")},
                {"akc193", _txtZd.Text.Trim()}, {"aae011", _hisInterfac._czyxm}, {"ydbz", _dr.Table.Columns.Contains("ydbz") ? _dr["ydbz"] : ""}
            };
            // Both branches key the call on zy_zyh, even in modification mode, where the
            // visit-number box shows prm_akc190.
            DataRow drRun = _jybh == "23"
                ? _hisInterfac.GetYb23(_dr["zy_zyh"].ToStrTrim(), MyClass.MyClass._hsGZ_YBMAIN, hsValue, ref _dr, _jybh)
                : _hisInterfac.GetYb21(_dr["zy_zyh"].ToStrTrim(), MyClass.MyClass._hsGZ_YBMAIN, hsValue, ref _dr, _jybh);
            // A null row means the transaction did not complete. DialogResult then stays unset, so
            // a modal dialog stays open for another try.
            if (drRun != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
