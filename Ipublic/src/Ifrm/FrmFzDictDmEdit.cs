/*
 * Edits one dictionary row of a caller-supplied DataTable: add mode when the mode string is "A",
 * edit mode otherwise. In edit mode, Load copies the row into the boxes. Save runs CheckCf, copies
 * the boxes back through TextToDr, and persists the row via RunSqlCommon. In add mode the form
 * stays open for the next entry. In edit mode it writes into the caller's row and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZnCommon;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace Ipublic.Ifrm
{
    public partial class FrmFzDictDmEdit : Form
    {
        //
        private readonly DataTable _dtZb = null;
        //插入行
        private DataRow _drZb = null;
        //新增和修改
        private readonly string _strAe = null;
        //数据库查询连接服务器通用类
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();


        public FrmFzDictDmEdit(DataRow drZb, string strAe)
        {
            // The row is needed even in add mode, because its Table is where new rows are created
            // and its TableName is what CheckCf queries.
            _drZb = drZb;
            _strAe = strAe;
            _dtZb = drZb.Table;

            InitializeComponent();
        }

        #region 窗体事件

        private void FrmFzDictDmEdit_Load(object sender, EventArgs e)
        {
            #region 物理窗体

            // Any mode other than exactly "A" is treated as an edit and loads the passed row.
            if (_strAe == "A")
                Text = Text + "--新增";
            else
            {
                Text = Text + "--修改";
                TextValue(_drZb);
            }
            #endregion
        }

        /// <summary>
        /// 更新文本框的值
        /// </summary>
        /// <param name="dr"></param>
        private void TextValue(DataRow dr)
        {
            T类别编码.Text = dr["LBBM"].ToStrTrim();
            T类别名称.Text = dr["LBMC"].ToStrTrim();
            T字典值.Text = dr["ZDZ"].ToStrTrim();
            T字典含义.Text = dr["ZDHY"].ToStrTrim();
            T默认值.Checked = dr["MRZ"].ToBool();
            THIS对应名称.Text = dr["HISBM"].ToStrTrim();
            T类别编码.Focus();
        }

        /// <summary>
        ///     将内容清空
        /// </summary>
        private void TextEmpty()
        {
            // Category code, category name and the default checkbox keep their values, so several
            // entries of one category can be added in a row.
            T字典值.Text = "";
            T字典含义.Text = "";
            THIS对应名称.Text = "";
            T类别编码.Focus();
        }

        /// <summary>
        ///  将文本值回显到DataRow
        /// </summary>
        /// <param name="dr"></param>
        private void TextToDr(DataRow dr)
        {
            dr["LBBM"] = T类别编码.Text.Trim();
            dr["LBMC"] = T类别名称.Text.Trim();
            dr["ZDZ"] = T字典值.Text.Trim();
            dr["ZDHY"] = T字典含义.Text.Trim();
            dr["MRZ"] = T默认值.Checked;
            dr["HISBM"] = THIS对应名称.Text.Trim();
        }

        private void FrmFzDictDmEdit_Shown(object sender, EventArgs e)
        {
            T类别编码.Focus();
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            // CheckCf returns true when a check failed, so true aborts the save; it has already
            // shown the message.
            if (CheckCf())
            {
                return;
            }
            if (_strAe == "A")
            {
                // The new row is added to the in-memory table before RunDataAdd, and the value
                // that call returns is written into the row's id column.
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                //放入数据行集
                _dtZb.Rows.Add(_drZb);
                _drZb["id"] = _runsqlcommon.RunDataAdd(_drZb);
                SkqMess.Message("数据更新成功!", 1);
                TextEmpty();
            }
            else
            {
                // Edit mode writes straight into the row the caller passed, so the caller's table
                // shows the change.
                TextToDr(_drZb);
                _runsqlcommon.RunDataEdit(_drZb);
                SkqMess.Message("数据更新成功!", 1);
                Close();
            }
        }

        /// <summary>
        /// 输入值的检查
        /// </summary>
        /// <returns></returns>
        private bool CheckCf()
        {
            //检查名称不能为空
            if (string.IsNullOrEmpty(T类别名称.Text.Trim()))
            {
                // Category code is not required; only name, value and meaning are checked, in that
                // order, and focus goes to the first empty one.
                SkqMess.Message("类别名称不能为空!");
                T类别名称.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(T字典值.Text.Trim()))
            {
                SkqMess.Message("字典值不能为空!");
                T字典值.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(T字典含义.Text.Trim()))
            {
                SkqMess.Message("字典含义不能为空!");
                T字典含义.Focus();
                return true;
            }

            //检查数据库中同一类别下字典值、字典含义不能重复
            string strWhere = string.Format("((LBMC='{0}' AND ZDZ='{1}') OR (LBMC='{0}' AND ZDHY='{2}'))",
                T类别名称.Text.Trim().Replace("'", "''"), T字典值.Text.Trim().Replace("'", "''"), T字典含义.Text.Trim().Replace("'", "''"));
            // Editing excludes the row's own ID, so saving unchanged values is not reported as
            // its own duplicate.
            if (_strAe!="A")
            {
                strWhere = strWhere + string.Format(" AND ID<>{0}", _drZb["ID"]);
            }

            // The filter finds rows with the same category name that share the value or the
            // meaning; single quotes are doubled for the SQL literal. With an existing row A/1/X,
            // entering A/1/Y returns it and is rejected on the value.
            DataTable dtFzzyDictDm = MySql.GetDataTable("ZDZ,ZDHY", _drZb.Table.TableName, strWhere);
            if (dtFzzyDictDm.Rows.Count > 0)
            {
                // The value is tested before the meaning, so when both clash only the value
                // message appears.
                DataRow[] drs = dtFzzyDictDm.Select(string.Format("ZDZ='{0}'", T字典值.Text.Trim().Replace("'", "''")));
                if (drs.Length > 0)
                {
                    SkqMess.Message(string.Format
                        ("【{0}】字典值已存在!", T字典值.Text.Trim()));
                    T字典值.Focus();
                    return true;
                }
                drs = dtFzzyDictDm.Select(string.Format("ZDHY='{0}'", T字典含义.Text.Trim().Replace("'", "''")));
                if (drs.Length > 0)
                {
                    SkqMess.Message(string.Format
                        ("【{0}】字典含义已存在!", T字典含义.Text.Trim()));
                    T字典含义.Focus();
                    return true;
                }
            }
            return false;
        }


        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

    }
}
