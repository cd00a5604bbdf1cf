/*
 * Lets the user add or edit one record of a patient archive copy: who copied it, when, and what
 * was copied. The constructor takes a row and a mode, where "A" means add and anything else means
 * edit. In edit mode, Load fills the controls from the row and locks the inpatient number. In add
 * mode, the user first looks the number up, which fills the name from tb_blfzxx1. Save checks the
 * fields, copies them into a row, and passes it to RunDataAdd or RunDataEdit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案复印Edit : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// In add mode this row is only used to reach its Table, and save replaces it with a new
        /// row.
        /// </summary>
        private DataRow _drMain;
        private readonly string _strAe;
        /// <summary>
        /// Holds the last number that was looked up successfully, so save can tell whether the
        /// shown name still belongs to the typed number.
        /// </summary>
        private string _strCxZyh;

        public Frm档案复印Edit(DataRow drMain, string strAe)
        {
            _drMain = drMain;
            _strAe = strAe;
            InitializeComponent();
        }

        #region 初始化

        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            if (_strAe == "A")
            {
                Text = Text + @"--新增";
            }
            else
            {
                Text = Text + @"--修改";
                // The number cannot change during an edit, so save skips the looked-up-number
                // check in this mode.
                T住院号.ReadOnly = true;
                B查询.Enabled = false;
                TextValue(_drMain);
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            T住院号.Focus();
        }

        #endregion

        #region 控件赋值

        private void TextToDr(ref DataRow dr)
        {
            dr["xx_zyh"] = T住院号.Text.Trim();
            dr["xx_xm"] = T姓名.Text.Trim();
            dr["fy_fyr"] = T复印人.Text.Trim();
            dr["fy_fysj"] = T复印时间.Value.ToDateTimeString();
            dr["fy_fynr"] = T复印内容.Text.Trim();
            // Also runs on edits, so the current user's name overwrites any earlier value.
            dr["jbr"] = ZnCurrentClass.User.userXm;
        }

        private void TextValue(DataRow dr)
        {
            T住院号.Text = dr["xx_zyh"].ToStrTrim();
            T姓名.Text = dr["xx_xm"].ToStrTrim();
            T复印人.Text = dr["fy_fyr"].ToStrTrim();
            T复印内容.Text = dr["fy_fynr"].ToStrTrim();
            T复印时间.Text = dr["fy_fysj"].ToStrTrim();
        }
        #endregion

        #region 保存

        private void B保存_Click(object sender, EventArgs e)
        {
            // Example in add mode: look up 1001, then change the text to 1002, and save is refused
            // until 1002 is looked up.
            if (string.IsNullOrEmpty(T姓名.Text.Trim()) || (_strAe == "A" && T住院号.Text.Trim() != _strCxZyh))
            {
                SkqMess.Message("请录入住院号查询后继续！");
                T住院号.Focus();
                return;
            }
            if (string.IsNullOrEmpty(T复印人.Text.Trim()))
            {
                SkqMess.Message("复印人没有录入！");
                T复印人.Focus();
                return;
            }
            if (string.IsNullOrEmpty(T复印内容.Text.Trim()))
            {
                SkqMess.Message("复印内容没有录入！");
                T复印内容.Focus();
                return;
            }
            if (_strAe == "A")
            {
                _drMain = _drMain.Table.NewRow();
                TextToDr(ref _drMain);
                // The row joins its table before the insert, and the id that RunDataAdd returns is
                // then written back into it.
                _drMain.Table.Rows.Add(_drMain);
                _drMain["id"] = _runsqlcommon.RunDataAdd(_drMain);
            }
            else
            {
                TextToDr(ref _drMain);
                _runsqlcommon.RunDataEdit(_drMain);
            }
            SkqMess.Message("数据更新成功!", SkqMess.MessageType.提示信息);
            Close();
        }
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }    
        #endregion
        #region 查询
        private void B查询_Click(object sender, EventArgs e)
        {
            var xx_zyh = T住院号.Text.Trim();
            if (string.IsNullOrEmpty(xx_zyh))
            {
                SkqMess.Message("住院号为空，请录入后继续！");
                T住院号.Focus();
                return;
            }
            // Single quotes are doubled so the number fits inside the quoted literal of the
            // filter.
            var dt = MySql.GetDataTable("xx_xm", "tb_blfzxx1", string.Format("xx_zyh='{0}'", xx_zyh.Replace("'", "''")));
            if (dt == null || dt.Rows.Count == 0)
            {
                SkqMess.Message("无此住院号，请核对！");
                T住院号.Focus();
                return;
            }
            // If several rows match, only the first row's name is used.
            T姓名.Text = dt.Rows[0]["xx_xm"].ToStr();
            _strCxZyh = xx_zyh;
            T复印人.Focus();
        }
        #endregion

        private void T住院号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               // Pressing Enter in the number box runs the same lookup as the button.
               B查询_Click(sender,e); 
            }
        }
    }
}
