/*
 * Builds a labelled row for each field and fills it from the list row or with defaults. On 上传 it
 * sends the department through _runBase, as 3401 for a new one or 3402 for a change, and closes
 * with OK only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.UpLoad信息上传
{
    /// <summary>
    /// Adds (3401) or changes (3402) one department at the centre. A row of the 5101 list (headed
    /// in Chinese as Frm科室医生管理Brow shows it) opens it for change, null for a new department;
    /// the insurance department category is chosen from the code/name dictionary.
    /// </summary>
    public class Frm科室医生管理Edit : FrmEditDialog
    {
        /// <summary>
        /// Null marks a new department, and it decides the title, the transaction code, the default
        /// values and whether the code box is locked.
        /// </summary>
        private readonly DataRowView _row;
        /// <summary>
        /// Keyed by the request field name rather than the Chinese header, so the upload can read
        /// each box by its interface field.
        /// </summary>
        private readonly Dictionary<string, TextBox> _texts = new Dictionary<string, TextBox>();
        /// <summary>
        /// DropDownList allows only dictionary entries, each shown as code.name. For example, key
        /// A01 with value 内科 becomes A01.内科, and the part before the first '.' is the code.
        /// </summary>
        private readonly ComboBox C医保科室编码 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };

        /// <summary>Field of the request and the header the 5101 list gives it.</summary>
        private static readonly string[][] _fields =
        {
            new[] { "hosp_dept_codg", "医院科室编码" }, new[] { "hosp_dept_name", "医院科室名称" },
            new[] { "begntime", "开始时间" }, new[] { "endtime", "结束时间" },
            new[] { "dept_estbdat", "科室成立日期" }, new[] { "dept_resper_name", "科室负责人姓名" },
            new[] { "dept_resper_tel", "科室负责人电话" }, new[] { "dept_med_serv_scp", "科室医疗服务范围" },
            new[] { "aprv_bed_cnt", "批准床位数量" }, new[] { "hi_crtf_bed_cnt", "医保认可床位数" },
            new[] { "poolarea_no", "统筹区编号" }, new[] { "dr_psncnt", "医师人数" },
            new[] { "phar_psncnt", "药师人数" }, new[] { "nurs_psncnt", "护士人数" },
            new[] { "tecn_psncnt", "技师人数" }, new[] { "itro", "简介" }, new[] { "memo", "备注" },
        };

        public Frm科室医生管理Edit(DataRowView row, Dictionary<string, string> ksDict)
            : base(row == null ? "新增科室" : "修改科室", 440, 640, "返回")
        {
            _row = row;
            foreach (var kv in ksDict) C医保科室编码.Items.Add(kv.Key + "." + kv.Value);
            AddRow("医保科室编码", C医保科室编码);
            foreach (var f in _fields)
            {
                var t = new TextBox { Width = 260 };
                _texts[f[0]] = t;
                AddRow(f[1], t);
                // Only headers present in the list are copied, so a row from a list that lacks a
                // column leaves that box empty instead of failing.
                if (row != null && row.Row.Table.Columns.Contains(f[1])) t.Text = row[f[1]].ToStrTrim();
            }
            if (row != null)
            {
                // A bare code and code.name text both reduce to the code. When nothing matches, no
                // item is selected and the upload is refused.
                string caty = row["医保科室编码"].ToStrTrim().Split('.')[0];
                foreach (var item in C医保科室编码.Items)
                    if (item.ToString().Split('.')[0] == caty) C医保科室编码.SelectedItem = item;
                _texts["hosp_dept_codg"].ReadOnly = true;
            }
            else
            {
                _texts["begntime"].Text = DateTime.Now.ToDateTimeString();
                _texts["dept_estbdat"].Text = DateTime.Today.ToDateString();
                _texts["poolarea_no"].Text = IybPublic._jgBm;
            }
            AddButton("上传", B上传_Click);
        }

        private void B上传_Click(object sender, EventArgs e)
        {
            if (C医保科室编码.Text == "" || _texts["hosp_dept_codg"].Text.Trim() == "" || _texts["hosp_dept_name"].Text.Trim() == "")
            {
                "医保科室编码、医院科室编码和医院科室名称不能为空!".Message();
                return;
            }
            var dept = new Dictionary<string, object> { { "caty", C医保科室编码.Text.Split('.')[0] } };
            foreach (var f in _fields) dept[f[0]] = _texts[f[0]].Text.Trim();
            // These six replace the trimmed strings set above with their ToInt results, so the
            // counts go out as numbers.
            foreach (var n in new[] { "aprv_bed_cnt", "hi_crtf_bed_cnt", "dr_psncnt", "phar_psncnt", "nurs_psncnt", "tecn_psncnt" })
                dept[n] = _texts[n].Text.ToInt();
            bool isNew = _row == null;
            // 3401 wraps the department in a one-element deptinfo array, while 3402 sends it as a
            // single object.
            object input = isNew ? (object)new { deptinfo = new[] { dept } } : new { deptinfo = dept };
            // On failure the method returns before DialogResult is set, so the dialog stays open
            // with the entered values.
            if (!InterfaceMethod._runBase(new RunInModel(isNew ? "3401" : "3402", IybPublic._jgBm, InterfaceMethod._sign_no, input), out object _, out string _))
                return;
            (isNew ? "科室信息上传成功" : "科室信息变更成功").Message();
            DialogResult = DialogResult.OK;
        }
    }
}
