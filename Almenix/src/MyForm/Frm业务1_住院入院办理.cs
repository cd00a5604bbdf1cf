/*
 * Shows a dialog that either registers an inpatient admission (2401) or changes an existing
 * admission's details (2403), working on one grid DataRow throughout. The constructor fills the
 * inputs from that row, using fallback columns where needed, and preselects the coded combos. It
 * also loads the admission diagnoses once through GuoJiaMzZyClass.GetRyDiseinfo. On confirm, the
 * click handler builds the mdtrtinfo and diseinfo payloads and calls I2401 or I2403. Only after
 * that call succeeds does it copy the results back into the same row, persist them with
 * GuoJiaSaveClass.SaverGjJz, and return DialogResult.OK to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyFrm备案;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.MyForm
{
    /// <summary>
    /// 住院入院办理（2401）与入院信息变更（2403）：行取自住院结算管理的列表（zy_fzxxb + tb_blfzxx1 + gj_jz），
    /// 成功后写回就诊ID并保存 GJ_JZ
    /// </summary>
    public class Frm业务1_住院入院办理 : Form
    {
        /// <summary>
        /// The grid row is both the source of every prefilled value and the target of the
        /// write-back after success, so the caller sees the changes in its own list.
        /// </summary>
        private readonly DataRow _drGrid;
        private readonly bool _isAdd;
        private readonly TextBox t人员编号 = new TextBox(), t凭证编号 = new TextBox(), t参保地区划 = new TextBox(), t科室 = new TextBox(),
            t医生 = new TextBox(), t床号 = new TextBox(), t联系电话 = new TextBox(), t诊断 = new TextBox { ReadOnly = true };
        private readonly ComboBox c险种类型 = FrmLayoutClass.Combo("insutype"), c医疗类别 = FrmLayoutClass.Combo("med_type"),
            c凭证类型 = FrmLayoutClass.Combo("mdtrt_cert_type");
        private readonly DateTimePicker d入院时间 = FrmLayoutClass.Date(true);
        private List<DiseinfoModel> _diseinfo;

        public Frm业务1_住院入院办理(DataRow dr, bool isAdd)
        {
            _drGrid = dr;
            _isAdd = isAdd;
            var p = FrmLayoutClass.Init(this, $"{(isAdd ? "入院办理" : "入院信息修改")}　住院号：{Get("zy_zyh")}　{Get("XX_XM")}", isAdd ? "入院办理" : "修改", out Button ok);
            // An empty psn_no column falls back to xx_ylzh.
            FrmLayoutClass.Row(p, "人员编号：", t人员编号).Text = Get("psn_no").Length > 0 ? Get("psn_no") : Get("xx_ylzh");
            FrmLayoutClass.Row(p, "险种类型：", c险种类型);
            FrmLayoutClass.Row(p, "医疗类别：", c医疗类别);
            FrmLayoutClass.Row(p, "就诊凭证类型：", c凭证类型);
            // Takes the first non-empty value of mdtrt_cert_no, certno and XX_SFZ; when all three
            // are empty FirstOrDefault gives null and the box shows nothing.
            FrmLayoutClass.Row(p, "就诊凭证编号：", t凭证编号).Text = new[] { Get("mdtrt_cert_no"), Get("certno"), Get("XX_SFZ") }.FirstOrDefault(v => v.Length > 0);
            FrmLayoutClass.Row(p, "参保地区划：", t参保地区划).Text = Get("insuplc_admdvs");
            FrmLayoutClass.Row(p, "入院时间：", d入院时间);
            FrmLayoutClass.Row(p, "入院科室：", t科室).Text = Get("XX_RYKB");
            FrmLayoutClass.Row(p, "主治医生：", t医生).Text = Get("ZZYS");
            FrmLayoutClass.Row(p, "床号：", t床号).Text = Get("xx_cwh");
            FrmLayoutClass.Row(p, "联系电话：", t联系电话).Text = Get("XX_XDH");
            FrmLayoutClass.Row(p, "入院诊断：", t诊断);
            FrmLayoutClass.Done(this, p, 520);
            // The fallback codes are used only when the row's column is empty or missing.
            SetCombo(c险种类型, Get("insutype"), "310");
            SetCombo(c医疗类别, Get("med_type"), "21");
            SetCombo(c凭证类型, Get("mdtrt_cert_type"), "02");
            // An unparseable or empty XX_RYRQ leaves the picker at its default value.
            if (DateTime.TryParse(Get("XX_RYRQ"), out DateTime ryrq)) d入院时间.Value = ryrq;
            // The same list feeds the read-only display and the submitted payload, so the user can
            // only change diagnoses in HIS and reopen the dialog.
            GuoJiaMzZyClass.GetRyDiseinfo(dr, out _diseinfo);
            t诊断.Text = string.Join("；", _diseinfo.ConvertAll(d => $"{d.diag_code} {d.diag_name}"));
            ok.Click += B办理_Click;
        }

        /// <summary>
        /// Returns a trimmed string, or "" for a missing column, so callers can test Length and
        /// concatenate without null checks.
        /// </summary>
        private string Get(string col)
        {
            return _drGrid.Table.Columns.Contains(col) ? _drGrid[col].ToStrTrim() : "";
        }

        private static void SetCombo(ComboBox c, string value, string def)
        {
            // Keeps only the part before the first dot, so "310.xxx" and "310" both give "310"; an
            // empty value uses the default instead.
            string code = string.IsNullOrEmpty(value) ? def : value.Split('.')[0];
            foreach (object item in c.Items)
            {
                // Items are matched by the same code-before-dot rule; if none matches, the bare
                // code is typed into the DropDown-style box so Code() still returns it.
                if (item.ToStr().Split('.')[0] == code) { c.SelectedItem = item; return; }
            }
            c.Text = code;
        }

        private void B办理_Click(object sender, EventArgs e)
        {
            // Nothing is sent when there are no diagnoses, because the payload's main diagnosis is
            // taken from the first entry.
            if (_diseinfo.Count == 0)
            {
                SkqMess.Message("入院诊断为空，请在HIS中录入入院诊断后继续！");
                return;
            }
            string psn_no = t人员编号.Text.Trim(), admdvs = t参保地区划.Text.Trim();
            // This one timestamp string is reused for begntime, every diagnosis' diag_time and the
            // row's begntime, so all three always agree.
            string begntime = d入院时间.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The first diagnosis is treated as the main one and supplies adm_diag_dscr and the
            // dscg_maindiag fields.
            var main = _diseinfo[0];
            // mdtrt_id comes from the row, so it is empty for a fresh admission and filled for a
            // change. atddr_no is taken from IybPublic._jbrBm, while the doctor's name comes from
            // the text box.
            var mdtrtinfo = new
            {
                mdtrt_id = Get("mdtrt_id"),
                psn_no,
                insutype = FrmLayoutClass.Code(c险种类型),
                coner_name = Get("XX_XM"),
                tel = t联系电话.Text.Trim(),
                begntime,
                mdtrt_cert_type = FrmLayoutClass.Code(c凭证类型),
                mdtrt_cert_no = t凭证编号.Text.Trim(),
                med_type = FrmLayoutClass.Code(c医疗类别),
                ipt_no = Get("zy_zyh"),
                medrcdno = Get("XX_BAH"),
                atddr_no = IybPublic._jbrBm,
                chfpdr_name = t医生.Text.Trim(),
                adm_diag_dscr = main.diag_name,
                adm_dept_codg = IybPublic.GetKsbm(t科室.Text.Trim()),
                adm_dept_name = t科室.Text.Trim(),
                adm_bed = t床号.Text.Trim(),
                dscg_maindiag_code = main.diag_code,
                dscg_maindiag_name = main.diag_name,
                insuplc_admdvs = admdvs,
                mdtrtarea_admvs = IybPublic._jgBm,
            };
            // Each diagnosis repeats psn_no, the department text, the doctor and begntime, and its
            // adm_cond_type is sent under the name adm_cond.
            var diseinfo = _diseinfo.ConvertAll(d => new
            {
                psn_no, d.diag_type, d.maindiag_flag, d.diag_srt_no, d.diag_code, d.diag_name, adm_cond = d.adm_cond_type,
                diag_dept = t科室.Text.Trim(), dise_dor_no = IybPublic._jbrBm, dise_dor_name = t医生.Text.Trim(), diag_time = begntime
            });

            string mdtrt_id;
            if (_isAdd)
            {
                // An empty id returned by 2401 is treated as failure, and the row is left
                // untouched.
                mdtrt_id = InterfaceMethod.I2401(new { mdtrtinfo, diseinfo }, admdvs, out _);
                if (string.IsNullOrEmpty(mdtrt_id))
                {
                    SkqMess.Message("入院办理失败！");
                    return;
                }
            }
            else
            {
                // A change keeps the row's existing mdtrt_id and sends the same fields wrapped as
                // adminfo instead of mdtrtinfo.
                mdtrt_id = Get("mdtrt_id");
                if (!InterfaceMethod.I2403(new { adminfo = mdtrtinfo, diseinfo }, admdvs))
                {
                    SkqMess.Message("入院信息修改失败！");
                    return;
                }
            }

            // Set silently skips any column the grid's table lacks, so the write-back adapts to
            // whichever query filled the list.
            Set("mdtrt_id", mdtrt_id);
            Set("mzd", "z");
            Set("ipt_otp_no", Get("zy_zyh"));
            Set("psn_no", psn_no);
            Set("psn_name", Get("XX_XM"));
            // The ID-card column XX_SFZ wins over an existing certno value.
            Set("certno", Get("XX_SFZ").Length > 0 ? Get("XX_SFZ") : Get("certno"));
            Set("insutype", mdtrtinfo.insutype);
            Set("med_type", mdtrtinfo.med_type);
            Set("mdtrt_cert_type", mdtrtinfo.mdtrt_cert_type);
            Set("mdtrt_cert_no", mdtrtinfo.mdtrt_cert_no);
            Set("insuplc_admdvs", admdvs);
            Set("begntime", begntime);
            Set("dise_codg", main.diag_code);
            Set("dise_name", main.diag_name);
            Set("dept_name", mdtrtinfo.adm_dept_name);
            Set("dept_code", mdtrtinfo.adm_dept_codg);
            Set("dr_name", mdtrtinfo.chfpdr_name);
            // The _isAdd flag is passed along, so the same save call handles both the first
            // registration and a later change.
            GuoJiaSaveClass.SaverGjJz(_isAdd, _drGrid);
            SkqMess.Message(_isAdd ? $"入院办理成功！\r\n就诊ID：{mdtrt_id}" : "入院信息修改成功！");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes a value only when the column exists.
        /// </summary>
        private void Set(string col, object value)
        {
            if (_drGrid.Table.Columns.Contains(col)) _drGrid[col] = value;
        }
    }
}
