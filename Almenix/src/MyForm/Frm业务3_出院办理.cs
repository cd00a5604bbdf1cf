/*
 * Shows a discharge dialog (2402) for an admission row that already holds its mdtrt_id. The
 * constructor loads the discharge diagnoses by hospital number (zy_zyh) through
 * GuoJiaMzZyClass.GetDiseinfo. On confirm, the handler also loads the operations, builds the
 * dscginfo and diseinfo payloads, and submits them to the insured person's region. Only after
 * success does it store endtime and ipt_otp_no in the row and persist it with SaverGjJz(false, …).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyFrm备案;
using Almenix.Yb医保结算清单.model;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.MyForm
{
    /// <summary>
    /// 住院出院办理（2402）：行取自住院结算管理的列表；出院诊断取 tb_blfzxx2，手术取 tb_blfzxx3，成功后保存出院时间
    /// </summary>
    public class Frm业务3_出院办理 : Form
    {
        private readonly DataRow _drGrid;
        private readonly TextBox t科室 = new TextBox(), t诊断 = new TextBox { ReadOnly = true, Multiline = true };
        private readonly ComboBox c离院方式 = FrmLayoutClass.Combo("dscg_way");
        private readonly DateTimePicker d出院时间 = FrmLayoutClass.Date(true);
        private readonly List<DiseinfoModel> _diseinfo;

        public Frm业务3_出院办理(DataRow dr)
        {
            _drGrid = dr;
            var p = FrmLayoutClass.Init(this, $"出院办理　住院号：{Get("zy_zyh")}　{Get("XX_XM")}　就诊ID：{Get("mdtrt_id")}", "出院办理", out Button ok);
            FrmLayoutClass.Row(p, "出院时间：", d出院时间);
            // An empty discharge department falls back to the admission department.
            FrmLayoutClass.Row(p, "出院科室：", t科室).Text = Get("XX_CYKB").Length > 0 ? Get("XX_CYKB") : Get("XX_RYKB");
            FrmLayoutClass.Row(p, "离院方式：", c离院方式);
            FrmLayoutClass.Row(p, "出院诊断：", t诊断);
            p.RowStyles[p.RowStyles.Count - 1].Height = 84;
            FrmLayoutClass.Done(this, p, 520);
            ClientSize = new System.Drawing.Size(520, ClientSize.Height + 56);
            // Preselects the second discharge-way entry whenever the list has at least two items;
            // otherwise nothing is selected.
            if (c离院方式.Items.Count > 1) c离院方式.SelectedIndex = 1;
            if (DateTime.TryParse(Get("xx_cyrq"), out DateTime cyrq)) d出院时间.Value = cyrq;
            GuoJiaMzZyClass.GetDiseinfo(Get("zy_zyh"), out _diseinfo);
            t诊断.Text = string.Join("\r\n", _diseinfo.ConvertAll(d => $"{d.diag_code} {d.diag_name}"));
            ok.Click += B出院办理_Click;
        }

        private string Get(string col)
        {
            return _drGrid.Table.Columns.Contains(col) ? _drGrid[col].ToStrTrim() : "";
        }

        private void B出院办理_Click(object sender, EventArgs e)
        {
            if (_diseinfo.Count == 0)
            {
                SkqMess.Message("出院诊断为空，请在HIS中录入出院诊断后继续！");
                return;
            }
            // psn_no is read from the row as stored at admission, not from any input on this form.
            string psn_no = Get("psn_no"), endtime = d出院时间.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The diagnosis flagged maindiag_flag "1" is the main one; without a flag, the first
            // entry is used.
            var main = _diseinfo.Find(d => d.maindiag_flag == "1") ?? _diseinfo[0];
            // Only the first operation goes into dscginfo; with no operations, both fields are
            // sent as empty strings.
            GuoJiaMzZyClass.GetOprninfo(Get("zy_zyh"), out List<OprninfoModel> oprninfo);
            var dscginfo = new
            {
                mdtrt_id = Get("mdtrt_id"),
                psn_no,
                insutype = Get("insutype").Split('.')[0],
                endtime,
                dise_codg = main.diag_code,
                dise_name = main.diag_name,
                oprn_oprt_code = oprninfo.Count > 0 ? oprninfo[0].oprn_oprt_code : "",
                oprn_oprt_name = oprninfo.Count > 0 ? oprninfo[0].oprn_oprt_name : "",
                dscg_dept_codg = IybPublic.GetKsbm(t科室.Text.Trim()),
                dscg_dept_name = t科室.Text.Trim(),
                dscg_way = FrmLayoutClass.Code(c离院方式),
            };
            var diseinfo = _diseinfo.ConvertAll(d => new
            {
                mdtrt_id = dscginfo.mdtrt_id, psn_no, d.diag_type, d.maindiag_flag, d.diag_srt_no, d.diag_code, d.diag_name,
                diag_dept = dscginfo.dscg_dept_name, dise_dor_no = IybPublic._jbrBm, dise_dor_name = Get("ZZYS"), diag_time = endtime
            });
            // On failure nothing is written to the row or saved.
            if (!InterfaceMethod.I2402(new { dscginfo, diseinfo }, Get("insuplc_admdvs")))
            {
                SkqMess.Message("出院办理失败！");
                return;
            }

            // Columns are checked first because the grid's table may not have them.
            if (_drGrid.Table.Columns.Contains("endtime")) _drGrid["endtime"] = endtime;
            if (_drGrid.Table.Columns.Contains("ipt_otp_no")) _drGrid["ipt_otp_no"] = Get("zy_zyh");
            GuoJiaSaveClass.SaverGjJz(false, _drGrid);
            SkqMess.Message("出院办理成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
