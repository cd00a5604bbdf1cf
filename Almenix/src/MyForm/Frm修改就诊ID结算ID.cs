/*
 * Lets a user overwrite the mdtrt_id and setl_id of one gj_js row, picked by its id. The
 * constructor shows the id, 住院号 and 姓名 read-only and the two identifiers in editable boxes. On
 * confirm the row is reloaded, checked against the shown 住院号 and 姓名, and updated. The trimmed new
 * values are then left in _mdtrtId and _setlId, and DialogResult is set to OK for the caller to
 * read.
 */
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace Almenix.MyForm
{
    public partial class Frm修改就诊ID结算ID : Form
    {
        readonly int _id;
        public string _mdtrtId { get; set; }
        public string _setlId { get; set; }
        readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// The 住院号 and 姓名 passed in are never written back; B确定_Click only compares them with the
        /// stored row.
        /// </summary>
        public Frm修改就诊ID结算ID(int id, string zyh, string xm, string jzid, string jsid)
        {
            _id = id;
            InitializeComponent();
            myTextBox1.Text = _id.ToStr();
            T住院号.Text = zyh;
            T姓名.Text = xm;
            B就诊ID.Text = jzid;
            B结算ID.Text = jsid;
        }

        private void Frm修改就诊ID结算ID_Load(object sender, EventArgs e)
        {

        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("修改后无法恢复，真的要修改吗？"))
            {
                return;
            }
            var dt = _runSql.GetDataTableSql($"select * from gj_js where id={_id}", "gj_js");
            DataRow dr;
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("没有找到ID：" + _id.ToString());
            }
            else
            {
                dr = dt.Rows[0];
                // Both sides are trimmed before comparing, so " 123" matches "123". On a mismatch
                // the form stays open and nothing is written.
                if (dr["ipt_otp_no"].ToStrTrim() != T住院号.Text.Trim() || dr["psn_name"].ToStrTrim() != T姓名.Text.Trim())
                {
                    SkqMess.Message($"住院号【{dr["ipt_otp_no"]}】或姓名【{dr["psn_name"]}】不符，请核对！");
                    return;
                }
                _runSql._iFreeSql.Ado.ExecuteNonQuery($"update gj_js set mdtrt_id=@mdtrt_id,setl_id=@setl_id where id=@id", new Dictionary<string, object> {
                    { "id", _id },
                    { "mdtrt_id", B就诊ID.Text.Trim() },
                    { "setl_id", B结算ID.Text.Trim() },
                });

                _mdtrtId = B就诊ID.Text.Trim();
                _setlId = B结算ID.Text.Trim();
                SkqMess.Message("保存成功！");
                // Only this path sets the two properties. If the form is closed through B返回, they
                // keep their default null.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }


        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
