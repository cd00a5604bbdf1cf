/*
 * Registers an inpatient stay with the insurance centre (1101) or modifies an existing
 * registration (1102). The constructor fills the ID number and admission diagnosis from the grid
 * row. Querying the ID through Run1401 stores the insured person in _drRy. Confirming requires
 * that person and a diagnosis. It then writes the insurance type, medical category, card number,
 * ID and diagnosis into the grid row before calling Run1101 or Run1102 with that row.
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
    /// 医保入院办理（1101）或修改（1102）：按身份证号查参保人（1401），填医疗类别、入院诊断后向中心登记
    /// </summary>
    public class Frm6_1入院办理 : Form
    {
        private readonly DataRow _drGrid;
        private readonly string _jyh;
        /// <summary>
        /// Holds the person found by the last query; OK is refused while it is null.
        /// </summary>
        private DataRow _drRy;

        public Frm6_1入院办理(DataRow drGrid, string jyh)
        {
            _drGrid = drGrid;
            _jyh = jyh;
            InitializeComponent();
            Text = jyh == "1102" ? "医保入院登记修改" : "医保入院登记";
            L病人.Text = string.Format("住院号：{0}　姓名：{1}　科室：{2}", drGrid["ZY_ZYH"].ToStrTrim(), drGrid["XX_XM"].ToStrTrim(), drGrid["XX_RYKB"].ToStrTrim());
            T身份证号.Text = drGrid["XX_SFZ"].ToStrTrim();
            // The admission diagnosis defaults to xx_ryzd; if that is blank, XX_MJZZD is used
            // instead.
            T入院诊断.Text = drGrid["xx_ryzd"].ToStrTrim() != "" ? drGrid["xx_ryzd"].ToStrTrim() : drGrid["XX_MJZZD"].ToStrTrim();
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            // Each query replaces _drRy, so a query that finds nothing blocks OK again.
            _drRy = HisClass.Run1401(T险种类型.Text.Trim(), T身份证号.Text.Trim());
            L参保人.Text = _drRy == null ? "" : string.Format("姓名：{0}　个人编号：{1}　卡号：{2}", _drRy["AAC003"], _drRy["AAC001"], _drRy["AKC020"]);
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (_drRy == null)
            {
                "请先查询参保人！".Message();
                return;
            }
            if (T入院诊断.Text.Trim() == "")
            {
                "入院诊断不能为空！".Message();
                return;
            }
            // GeDictMain and GetKc21 read the stay's insurance fields from the grid row.
            _drGrid["prm_ykb065"] = T险种类型.Text.Trim();
            _drGrid["prm_aka130"] = T医疗类别.Text.Trim();
            // The card number comes from the queried person (AKC020), not from the typed input.
            _drGrid["jzkh"] = _drRy["AKC020"];
            _drGrid["XX_SFZ"] = T身份证号.Text.Trim();
            _drGrid["xx_ryzd"] = T入院诊断.Text.Trim();
            // AKC195 carries the stay number and AKC193 the diagnosis; both transactions get the
            // same dictionary.
            var dictKc21 = new Dictionary<string, string> { { "AKC195", _drGrid["ZY_ZYH"].ToStrTrim() }, { "AKC193", T入院诊断.Text.Trim() } };
            if (_jyh == "1102")
            {
                // For a modification the registration number already in prm_akc190 is passed as
                // AKC281.
                HisClass.Run1102(_drGrid, dictKc21, new Dictionary<string, string> { { "AKC281", _drGrid["prm_akc190"].ToStrTrim() } });
            }
            else
            {
                HisClass.Run1101(_drGrid, dictKc21);
            }
            // The dialog closes with OK only if prm_akc190 is non-empty after the call. The fields
            // written above remain in the grid row either way.
            if (_drGrid["prm_akc190"].ToStrTrim() != "")
            {
                DialogResult = DialogResult.OK;
            }
        }

        private Label L病人;
        private Label L险种;
        private TextBox T险种类型;
        private Label L身份证;
        private TextBox T身份证号;
        private Button B查询;
        private Label L参保人;
        private Label L类别;
        private TextBox T医疗类别;
        private Label L诊断;
        private TextBox T入院诊断;
        private Button B确定;
        private Button B取消;

        private void InitializeComponent()
        {
            L病人 = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(440, 20), Name = "L病人" };
            L险种 = new Label { Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(70, 20), Name = "L险种", Text = "险种类型" };
            T险种类型 = new TextBox { Location = new System.Drawing.Point(85, 40), Size = new System.Drawing.Size(50, 23), Name = "T险种类型", Text = "1" };
            L身份证 = new Label { Location = new System.Drawing.Point(145, 43), Size = new System.Drawing.Size(60, 20), Name = "L身份证", Text = "身份证号" };
            T身份证号 = new TextBox { Location = new System.Drawing.Point(208, 40), Size = new System.Drawing.Size(170, 23), Name = "T身份证号" };
            B查询 = new Button { Location = new System.Drawing.Point(384, 38), Size = new System.Drawing.Size(70, 28), Name = "B查询", Text = "查询" };
            L参保人 = new Label { Location = new System.Drawing.Point(12, 72), Size = new System.Drawing.Size(440, 20), Name = "L参保人" };
            L类别 = new Label { Location = new System.Drawing.Point(12, 103), Size = new System.Drawing.Size(70, 20), Name = "L类别", Text = "医疗类别" };
            T医疗类别 = new TextBox { Location = new System.Drawing.Point(85, 100), Size = new System.Drawing.Size(50, 23), Name = "T医疗类别", Text = "21" };
            L诊断 = new Label { Location = new System.Drawing.Point(145, 103), Size = new System.Drawing.Size(60, 20), Name = "L诊断", Text = "入院诊断" };
            T入院诊断 = new TextBox { Location = new System.Drawing.Point(208, 100), Size = new System.Drawing.Size(246, 23), Name = "T入院诊断" };
            B确定 = new Button { Location = new System.Drawing.Point(308, 140), Size = new System.Drawing.Size(70, 28), Name = "B确定", Text = "确定" };
            B取消 = new Button { Location = new System.Drawing.Point(384, 140), Size = new System.Drawing.Size(70, 28), Name = "B取消", Text = "取消", DialogResult = DialogResult.Cancel };
            B查询.Click += B查询_Click;
            B确定.Click += B确定_Click;
            Controls.AddRange(new Control[] { L病人, L险种, T险种类型, L身份证, T身份证号, B查询, L参保人, L类别, T医疗类别, L诊断, T入院诊断, B确定, B取消 });
            ClientSize = new System.Drawing.Size(466, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = B取消;
            Name = "Frm6_1入院办理";
        }
    }
}
