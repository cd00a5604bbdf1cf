/*
 * Edits six columns of one local settlement record in gj_js, keyed by the row's id. The
 * constructor builds one text box per entry of _fiels, labels it with the caption at the same
 * index and pre-fills it from the row. Saving builds a parameterised update that covers all six
 * columns, then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.MyFrm备案;
using SkqExtensions;
using ZnDatabaseConnection;

namespace Almenix.MyFrm对账_清单_月结
{
    /// <summary>
    /// 修改结算信息：改本地结算记录（gj_js，按 ID）的门诊住院号、就诊ID、结算ID、参保地区划、清算类别与退费结算标志
    /// </summary>
    public class Frm修改结算信息 : Form
    {
        /// <summary>
        /// _fiels and _captions are parallel arrays: index i of one is labelled by index i of the
        /// other. Indexes 4 and 5, clr_type and refd_setl_flag, are the coded columns trimmed on
        /// save.
        /// </summary>
        private static readonly string[] _fiels = { "ipt_otp_no", "mdtrt_id", "setl_id", "insuplc_admdvs", "clr_type", "refd_setl_flag" };
        private static readonly string[] _captions = { "门诊/住院号：", "就诊ID：", "结算ID：", "参保地区划：", "清算类别：", "退费结算标志：" };
        private readonly DataRow _dr;
        private readonly TextBox[] _boxes = new TextBox[_fiels.Length];

        public Frm修改结算信息(DataRow dr)
        {
            _dr = dr;
            var p = FrmLayoutClass.Init(this, $"修改结算信息　{Get("psn_name")}", "保存", out Button ok);
            for (int i = 0; i < _fiels.Length; i++)
            {
                _boxes[i] = FrmLayoutClass.Row(p, _captions[i], new TextBox { Text = Get(_fiels[i]) });
            }
            FrmLayoutClass.Done(this, p);
            ok.Click += B保存_Click;
        }

        private string Get(string col)
        {
            return _dr.Table.Columns.Contains(col) ? _dr[col].ToStrTrim() : "";
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // A row whose id reads as zero or less has no local record and is refused.
            int id = Get("id").ToInt();
            if (id <= 0)
            {
                SkqMess.Message("本地无此结算记录，不能修改！");
                return;
            }
            var dict = new Dictionary<string, object> { { "id", id } };
            var sets = new List<string>();
            for (int i = 0; i < _fiels.Length; i++)
            {
                // Coded columns are shown as "code.name" after the dictionary lookup: the code is stored.
                string value = _boxes[i].Text.Trim();
                // Only clr_type and refd_setl_flag are cut. A value like "code.name" becomes
                // "code", and a value with no dot is stored as typed.
                if (i >= 4) value = value.Split('.')[0];
                // Column names come only from the fixed _fiels array and values go in as
                // parameters. Every save rewrites all six columns, blank ones included.
                sets.Add($"{_fiels[i]}=@{_fiels[i]}");
                dict.Add(_fiels[i], value);
            }
            new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery($"update gj_js set {string.Join(",", sets)} where id=@id", dict);
            SkqMess.Message("修改成功！", 1, null);
            DialogResult = DialogResult.OK;
        }
    }
}
