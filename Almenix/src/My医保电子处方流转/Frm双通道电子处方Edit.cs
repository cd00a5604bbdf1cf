/*
 * Only the layout is built in the constructor. Load fills the combos and copies a saved row's
 * values into the controls, or sets default department and doctor for a new one, then loads the
 * lines and the drug list through DzcfClass. Reading the card writes the identity columns into the
 * row. Saving needs those columns and at least one line, copies the controls back as codes and
 * hands row and lines to DzcfClass; printing needs a nonzero ID. Tables and binding sources go by
 * ref, so DzcfClass can assign them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.My医保电子处方流转.MyClass;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnHisInterface;

namespace Almenix.My医保电子处方流转
{
    /// <summary>
    /// Writes or changes one electronic prescription (gj_dzcf row and its gj_dzcfCfq lines): the
    /// patient read from the insurance card, the visit and prescription fields, drugs picked from the
    /// insurance, two-channel or HIS catalogue; saved, and printed, through DzcfClass.
    /// </summary>
    public class Frm双通道电子处方Edit : Form
    {
        /// <summary>
        /// The gj_dzcf row being edited; an ID of 0 marks a new prescription.
        /// </summary>
        private DataRow _drGjDzcf;
        /// <summary>
        /// Prescription lines, shown in gridCfq through _bsGjDdzcfCfq and assigned by GridRefresh.
        /// </summary>
        private DataTable _dtGjDdzcfCfq;
        /// <summary>
        /// Drug catalogue rows shown in gridYpxx; they are reassigned by the search.
        /// </summary>
        private DataTable _dtYpxx;
        private BindingSource _bsGjDdzcfCfq = new BindingSource();
        private BindingSource _bsYpxx = new BindingSource();
        /// <summary>
        /// Result of the card read; it stays null until 读取人员信息 succeeds.
        /// </summary>
        private RyxxModel _modelYbgrxx;

        private readonly ComboBox C险种类型 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly LineTextBoxTab T患者姓名 = new LineTextBoxTab { Width = 150 };
        private readonly LineComboBox T性别 = new LineComboBox { Width = 150 };
        private readonly LineTextBoxTab T年龄 = new LineTextBoxTab { Width = 150 };
        private readonly ComboBox C医疗类别 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly TextBox T门诊诊断 = new TextBox { Width = 150 };
        private readonly TextBox T科室 = new TextBox { Width = 150 };
        private readonly TextBox T医师 = new TextBox { Width = 150 };
        private readonly ComboBox C处方类别 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        /// <summary>
        /// Valid days are limited to 1 to 30, and stored values are clamped to this range on load.
        /// </summary>
        private readonly NumericUpDown T有效天数 = new NumericUpDown { Width = 150, Minimum = 1, Maximum = 30, Value = 3 };
        private readonly TextBox T医嘱说明 = new TextBox { Width = 150 };
        /// <summary>
        /// Limited to 1 to 99 and labelled 药品剂数. It is passed to CallXm and JsYyzl when lines are
        /// added or edited.
        /// </summary>
        private readonly LineNumericUpDown T药品类目数 = new LineNumericUpDown { Width = 150, Minimum = 1, Maximum = 99, Value = 1 };
        private readonly CheckBox C中药处方 = new CheckBox { Text = "中药处方", AutoSize = true };
        private readonly RadioButton R医保药品 = new RadioButton { Text = "医保药品", AutoSize = true };
        private readonly RadioButton R双通道药品 = new RadioButton { Text = "双通道药品", AutoSize = true, Checked = true };
        private readonly RadioButton RHIS药品 = new RadioButton { Text = "HIS药品", AutoSize = true };
        private readonly TextBox T查询名称 = new TextBox { Width = 120 };
        private readonly TextBox T查询厂家 = new TextBox { Width = 100 };
        /// <summary>
        /// Not readonly, because YpxxGridRefresh receives it by ref.
        /// </summary>
        private MyC1FlexGrid gridYpxx = new MyC1FlexGrid { Dock = DockStyle.Fill, AllowEditing = false };
        private readonly MyC1FlexGrid gridCfq = new MyC1FlexGrid { Dock = DockStyle.Fill };
        private readonly SplitContainer splitContainer4 = new SplitContainer { Dock = DockStyle.Fill };

        public Frm双通道电子处方Edit(DataRow drGjDzcf)
        {
            _drGjDzcf = drGjDzcf;
            Text = "双通道电子处方";
            StartPosition = FormStartPosition.CenterParent;
            Width = 1100;
            Height = 700;

            // Eight columns hold four label-and-control pairs per row, so the twelve pairs below
            // fill three rows.
            var head = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 8, Padding = new Padding(6) };
            foreach (var (label, control) in new (string, Control)[]
            {
                ("患者姓名", T患者姓名), ("性别", T性别), ("年龄", T年龄), ("险种类型", C险种类型),
                ("医疗类别", C医疗类别), ("门诊诊断", T门诊诊断), ("科室", T科室), ("医师", T医师),
                ("处方类别", C处方类别), ("有效天数", T有效天数), ("医嘱说明", T医嘱说明), ("药品剂数", T药品类目数),
            })
            {
                head.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
                head.Controls.Add(control);
            }
            var query = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            var b查询 = new Button { Text = "查询", AutoSize = true };
            // The checked radio button picks which catalogue is searched. The result table and
            // binding are passed by ref so the search can replace them.
            b查询.Click += (s, e) => DzcfClass.XmQuery(T查询名称.Text, T查询厂家.Text, C中药处方.Checked, R医保药品, R双通道药品, RHIS药品, gridYpxx, ref _dtYpxx, ref _bsYpxx);
            foreach (Control c in new Control[] { R医保药品, R双通道药品, RHIS药品, C中药处方, new Label { Text = "名称", AutoSize = true }, T查询名称, new Label { Text = "厂家", AutoSize = true }, T查询厂家, b查询 })
                query.Controls.Add(c);
            splitContainer4.Panel1.Controls.Add(gridYpxx);
            splitContainer4.Panel1.Controls.Add(query);
            splitContainer4.Panel2.Controls.Add(gridCfq);
            // Double-clicking a catalogue row hands the current drug to CallXm, which receives the
            // line table by ref.
            gridYpxx.DoubleClick += (s, e) => DzcfClass.CallXm(C中药处方.Checked, T药品类目数, ref _bsYpxx, ref _dtGjDdzcfCfq);
            // After a cell edit, the current line is recomputed by JsYyzl from the 中药 flag and the
            // drug count.
            gridCfq.AfterEdit += (s, e) =>
            {
                if (_bsGjDdzcfCfq.Current is DataRowView drv)
                {
                    DataRow drCfq = drv.Row;
                    DzcfClass.JsYyzl(C中药处方.Checked, T药品类目数, ref drCfq);
                }
            };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow the first entry, 返回, sits rightmost, and the rest follow
            // leftwards in list order.
            foreach (var (text, click) in new (string, EventHandler)[]
            {
                ("返回", (s, e) => Close()), ("打印处方", B打印处方_Click), ("保存", B保存_Click), ("删除药品", B删除药品_Click), ("读取人员信息", B读取人员_Click),
            })
            {
                var button = new Button { Text = text, AutoSize = true };
                button.Click += click;
                buttons.Controls.Add(button);
            }
            Controls.Add(splitContainer4);
            Controls.Add(head);
            Controls.Add(buttons);
            // Combos and data are filled in Load, after the controls are created and added.
            Load += Frm双通道电子处方Edit_Load;
        }

        private void Frm双通道电子处方Edit_Load(object sender, EventArgs e)
        {
            // DzcfClass.InIt runs before the combos and grids are filled.
            DzcfClass.InIt(this, splitContainer4);
            MyYbPublic.SetYbdmCombo("insutype", C险种类型, false);
            MyYbPublic.SetYbdmCombo("gend", T性别, false);
            MyYbPublic.SetYbdmCombo("med_type", C医疗类别, false);
            ChufangDict.SetDictCombo(C处方类别, ChufangDict._dict处方类别);
            // An existing prescription: stored codes are selected through SetComboValue and text
            // fields are copied in.
            if (_drGjDzcf["ID"].ToInt() != 0)
            {
                T患者姓名.Text = _drGjDzcf["PATNNAME"].ToStrTrim();
                T年龄.Text = _drGjDzcf["PATNAGE"].ToStrTrim();
                MyYbPublic.SetComboValue(T性别, _drGjDzcf["GEND"].ToStrTrim());
                MyYbPublic.SetComboValue(C险种类型, _drGjDzcf["INSUTYPE"].ToStrTrim());
                MyYbPublic.SetComboValue(C医疗类别, _drGjDzcf["MEDTYPE"].ToStrTrim());
                MyYbPublic.SetComboValue(C处方类别, _drGjDzcf["RXTYPECODE"].ToStrTrim());
                T门诊诊断.Text = _drGjDzcf["MZZDS"].ToStrTrim();
                T科室.Text = _drGjDzcf["DRDEPTNAME"].ToStrTrim();
                T医师.Text = _drGjDzcf["PRSCDRNAME"].ToStrTrim();
                // Clamping keeps the control in range: a stored 45 shows as 30, and 0 or a blank
                // value shows as 1.
                T有效天数.Value = Math.Max(1, Math.Min(30, _drGjDzcf["VALIDAYS"].ToInt()));
                T医嘱说明.Text = _drGjDzcf["RXDRORDDSCR"].ToStrTrim();
                T药品类目数.Value = Math.Max(1, Math.Min(99, _drGjDzcf["RXDRUGCNT"].ToInt()));
            }
            else
            {
                // A new prescription defaults the department and doctor to the current values in
                // IybPublic.
                T科室.Text = IybPublic._ksMc;
                T医师.Text = IybPublic._jbrXm;
            }
            DzcfClass.GridRefresh(_drGjDzcf, gridCfq, ref _dtYpxx, ref _dtGjDdzcfCfq, ref _bsGjDdzcfCfq);
            DzcfClass.YpxxGridRefresh(_dtYpxx, ref gridYpxx, ref _bsYpxx);
        }

        private void B读取人员_Click(object sender, EventArgs e)
        {
            // ReadRyxx fills the four patient controls. When no baseinfo comes back, the row is
            // left untouched.
            DzcfClass.ReadRyxx(ref _modelYbgrxx, C险种类型, T患者姓名, T性别, T年龄);
            if (_modelYbgrxx?.baseinfo == null) return;
            _drGjDzcf["PSNNO"] = _modelYbgrxx.baseinfo.psn_no;
            _drGjDzcf["CERTNO"] = _modelYbgrxx.baseinfo.certno;
            _drGjDzcf["PSNCERTTYPE"] = _modelYbgrxx.baseinfo.psn_cert_type;
            // The region is written as null when the card result has no insuinfoModel.
            _drGjDzcf["INSUPLCNO"] = _modelYbgrxx.insuinfoModel?.insuplc_admdvs;
        }

        private void B删除药品_Click(object sender, EventArgs e)
        {
            if (_bsGjDdzcfCfq.Current is DataRowView drv && SkqMess.MessageOKCancel($"真的要删除【{drv["DRUGGENNAME"]}】吗?"))
            {
                drv.Row.Delete();
                // AcceptChanges removes the deleted row from the table at once. It leaves the grid
                // and no longer counts in the Rows.Count check on save.
                _dtGjDdzcfCfq.AcceptChanges();
            }
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // PSNNO is present only after a card read or on a row that was loaded with it, so
            // typing a name alone is not enough.
            if (string.IsNullOrWhiteSpace(T患者姓名.Text) || string.IsNullOrWhiteSpace(_drGjDzcf["PSNNO"].ToStrTrim()))
            {
                "请先读取人员信息!".Message();
                return;
            }
            if (_dtGjDdzcfCfq.Rows.Count == 0)
            {
                "请添加药品后继续!".Message();
                return;
            }
            // Commits any pending grid edit before the lines are read.
            _bsGjDdzcfCfq.EndEdit();
            // A new prescription is stamped with the current time; an existing one keeps its
            // stored visit time.
            DateTime jzsj = _drGjDzcf["ID"].ToInt() == 0 ? DateTime.Now : _drGjDzcf["MDTRTTIME"].ToDateTime();
            _drGjDzcf["MDTRTTIME"] = jzsj.ToDateTimeString();
            _drGjDzcf["PATNNAME"] = T患者姓名.Text.Trim();
            _drGjDzcf["PATNAGE"] = T年龄.Text.Trim();
            // Combo texts of the form "code.name" are stored as the code part only.
            _drGjDzcf["GEND"] = T性别.Text.Split('.')[0];
            _drGjDzcf["INSUTYPE"] = C险种类型.Text.Split('.')[0];
            _drGjDzcf["MEDTYPE"] = C医疗类别.Text.Split('.')[0];
            _drGjDzcf["RXTYPECODE"] = C处方类别.Text.Split('.')[0];
            _drGjDzcf["MZZDS"] = T门诊诊断.Text.Trim();
            _drGjDzcf["DRDEPTNAME"] = T科室.Text.Trim();
            _drGjDzcf["PRSCDRNAME"] = T医师.Text.Trim();
            _drGjDzcf["VALIDAYS"] = (int)T有效天数.Value;
            // The valid-days value is written into both VALIDAYS and CFYXQ.
            _drGjDzcf["CFYXQ"] = (int)T有效天数.Value;
            _drGjDzcf["RXDRORDDSCR"] = T医嘱说明.Text.Trim();
            _drGjDzcf["RXDRUGCNT"] = (int)T药品类目数.Value;
            // SetDzcfValue fills the remaining row and line values from the visit time before the
            // row is handed to the save.
            DzcfClass.SetDzcfValue(jzsj, ref _drGjDzcf, ref _dtGjDdzcfCfq);
            DzcfClass.B电子处方保存(ref _drGjDzcf, _dtGjDdzcfCfq);
            "电子处方保存成功!".Message();
        }

        private void B打印处方_Click(object sender, EventArgs e)
        {
            // Printing needs a row with a nonzero ID.
            if (_drGjDzcf["ID"].ToInt() == 0)
            {
                "请先保存电子处方!".Message();
                return;
            }
            DzcfClass.B打印处方(C中药处方.Checked, _drGjDzcf, _dtGjDdzcfCfq);
        }
    }
}
