/*
 * Adds or edits one record-borrowing entry held in a DataRow. In add mode ("A") the user types an
 * inpatient number and looks it up; the lookup fills the patient name and remembers that number.
 * On save, the form checks that the number still matches the one looked up, copies the controls
 * into a new row of the same table and stores the id returned by the add call. In edit mode the
 * number and lookup are locked, the controls are filled from the row at load, and save writes back
 * into that same row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions;

using System.ComponentModel;
using DaldeLin.Properties;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案借阅Edit : Form
    {
        private DataRow _drMain;
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly string _strAe;
        /// <summary>
        /// Last number confirmed by lookup; in add mode Save compares the current text with it, so
        /// changing the number after a lookup forces a new lookup.
        /// </summary>
        private string _lookedUpZyh;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="drMain"></param>
        /// <param name="strAe">"A"为增加数据，否则为修改数据</param>
        public Frm档案借阅Edit(DataRow drMain, string strAe)
        {
            _drMain = drMain;
            _strAe = strAe;
            InitializeComponent();
        }

        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            if (_strAe == "A")
            {
                Text = Text + "--新增";
            }
            else
            {
                Text = Text + "--修改";
                // Locking the number and lookup keeps an edited row tied to the patient it was
                // created for.
                T住院号.ReadOnly = true;
                B查询.Enabled = false;
                TextValue(_drMain);
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            T住院号.Focus();
        }

        private void TextToDr(ref DataRow dr)
        {
            dr["xx_zyh"] = T住院号.Text.Trim();
            dr["xx_xm"] = T患者姓名.Text.Trim();
            dr["jy_jyr"] = T借阅人.Text.Trim();
            // Dates are stored as strings, and jbr is overwritten with the current user's name on
            // every save.
            dr["jy_jysj"] = ((DateTime)T借阅时间.Value).ToDateTimeString();
            dr["jy_yy"] = T借阅原由.Text.Trim();
            dr["jy_lxdh"] = T联系电话.Text.Trim();
            dr["jy_chsy"] = ((DateTime)T承还时间.Value).ToDateTimeString();
            dr["jy_ghsj"] = ((DateTime)T归还时间.Value).ToDateTimeString();
            dr["jy_ghbj"] = T归还.Checked;
            dr["jbr"] = ZnCurrentClass.User.userXm;
        }

        private void TextValue(DataRow dr)
        {
            T住院号.Text = dr["xx_zyh"].ToStrTrim();
            T患者姓名.Text = dr["xx_xm"].ToStrTrim();
            T借阅人.Text = dr["jy_jyr"].ToStrTrim();
            // Pickers are set through Text from the stored strings rather than through Value.
            T借阅时间.Text = dr["jy_jysj"].ToStrTrim();
            T借阅原由.Text = dr["jy_yy"].ToStrTrim();
            T联系电话.Text = dr["jy_lxdh"].ToStrTrim();
            T承还时间.Text = dr["jy_chsy"].ToStrTrim();
            T归还时间.Text = dr["jy_ghsj"].ToStrTrim();
            T归还.Checked = dr["jy_ghbj"].ToBool();
        }

        #region 按钮
        private void B保存_Click(object sender, EventArgs e)
        {
            // Example: look up 12345, then retype 12346; the name is still filled, but 12346
            // differs from _lookedUpZyh, so save is refused.
            if (string.IsNullOrEmpty(T患者姓名.Text.Trim()) || (_strAe == "A" && T住院号.Text.Trim() != _lookedUpZyh))
            {
                "请录入住院号查询后继续！".Message();
                T住院号.Focus();
                return;
            }
            if (string.IsNullOrEmpty(T借阅人.Text.Trim()))
            {
                "借阅人没有录入！".Message();
                T借阅人.Focus();
                return;
            }
            if (string.IsNullOrEmpty(T借阅原由.Text.Trim()))
            {
                "借阅原由没有录入！".Message();
                T借阅原由.Focus();
                return;
            }
            if (_strAe == "A")
            {
                // The new row comes from the passed row's table and is added to it before
                // RunDataAdd, whose return value becomes its id.
                _drMain = _drMain.Table.NewRow();
                TextToDr(ref _drMain);
                _drMain.Table.Rows.Add(_drMain);
                _drMain["id"] = _runsqlcommon.RunDataAdd(_drMain);
            }
            else {
                TextToDr(ref _drMain);
                _runsqlcommon.RunDataEdit(_drMain);            
            }            
            "数据更新成功!".Message(1, null);
            Close();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            string zyh = T住院号.Text.Trim();
            if (string.IsNullOrEmpty(zyh))
            {
                "住院号为空，请录入后继续！".Message();
                T住院号.Focus();
                return;
            }
            // Single quotes are doubled before the number goes into the filter, so O'B becomes
            // O''B.
            var dt = MySql.GetDataTable("xx_xm", "tb_blfzxx1", string.Format("xx_zyh='{0}'", zyh.Replace("'", "''")));
            if (dt == null || dt.Rows.Count == 0)
            {
                "无此住院号，请核对！".Message();
                T住院号.Focus();
                return;
            }
            // If several rows match, only the first row's name is used.
            T患者姓名.Text = dt.Rows[0]["xx_xm"].ToStr();
            _lookedUpZyh = zyh;
            T借阅人.Focus();
        }        
        #endregion

        private void T住院号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same lookup as the button.
                B查询_Click(sender,e);
            }            
        }
    }
}
