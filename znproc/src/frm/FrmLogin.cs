using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace znproc.frm
{
    /// <summary>
    /// 系统登录：按 sy_user 核对工号（BM）和密码（PASS），通过后设置当前用户
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 核对工号和密码。通过时设置 ZnCurrentClass.User 并返回 true；否则 mess 为拒绝的原因
        /// </summary>
        public bool CheckLogin(string userBm, string password, out string mess)
        {
            DataTable dt = new RunSqlCommon()._iFreeSql.Ado.ExecuteDataTable("select * from sy_user where BM=@bm",
                new Dictionary<string, object> { { "bm", userBm.Trim() } });
            if (dt == null || dt.Rows.Count == 0)
            {
                mess = "用户【" + userBm.Trim() + "】不存在！";
                return false;
            }
            DataRow dr = dt.Rows[0];
            if (dr["PASS"].ToStr() != password)
            {
                mess = "密码错误，请重新输入！";
                return false;
            }
            ZnCurrentClass.User = new ZnCurrentClass.UserModel
            {
                userBm = dr["BM"].ToStrTrim(),
                userXm = dr["MC"].ToStrTrim()
            };
            mess = "";
            return true;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (CheckLogin(TxtUser.Text, TxtPass.Text, out string mess))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            mess.Message();
            TxtPass.SelectAll();
            TxtPass.Focus();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
