/*
 * Shared static helpers for data-entry forms: validating text boxes, checking for duplicate rows
 * through COUNT queries, binding tables to grids, deleting budget detail rows, saving rows and
 * adding tree nodes. Database calls go through one shared RunSqlCommon instance, and validation
 * failures show a message and move focus to the offending control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using C1.Win.C1FlexGrid;
using ZnDatabaseConnection;
using ZnCommon.MyControl;


namespace ZnYsbhq.Class
{
	class YsMainClass
	{
        /// <summary>
        /// Static, so one user name and password are shared by every form in the process.
        /// </summary>
        public static string _strUserName;
        public static string _strUserPass;

        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        //判断是否为空
        public static bool CheckEmpty(Control tb)
        {
            // The cleaned text is written back, so the box shows what was checked.
            string str = ZnCommon.ZnClass.ZnGeneral.strReplace(tb.Text);

            tb.Text = str;
            if (string.IsNullOrEmpty(str))
            {
                // The label drops the control name's first character and every 'Z', so a box named
                // "aZBm" is reported as "Bm".
                SkqMess.Message(tb.Name.Substring(1).Replace("Z", "") + " 不能为空！", 1, null);
                tb.Focus();
                return true;
            }
            return false;
        }
        //判断重复
        public static bool CheckCf(string strTable, string[] strFiel, MyTextBox[] tb, DataRow dr)
        {
            string strSql = "";
            DataTable dt;
            for (int i = 0; i < strFiel.Length; i++)
            {
                // Each field is ANDed with its matching box, so fields {"BM","MC"} with texts "01"
                // and "A" give " AND BM='01' AND MC='A'".
                strSql += string.Format(@" AND {0}='{1}'", strFiel[i], (tb[i].Text ?? "").Replace("'", "''"));
            }
            // Cuts the leading " AND" so the clause starts with the first condition.
            strSql = strSql.Substring(4);
            if (dr != null)
            {
                // When editing, the row's own ID is excluded so it is not counted as its own
                // duplicate.
                strSql += string.Format(@" AND ID<>{0}", dr["ID"]);
            }
            //判断是否已经存在编号
            dt = _runsqlcommon.GetDataTableSql(string.Format(@"SELECT COUNT(ID) AS NUM FROM {0} WHERE {1}", strTable, strSql), strTable);
            if (dt.Rows[0]["NUM"].ToInt() > 0)
            {
                SkqMess.Message(tb[0].Name.Substring(1) + "已经存在，请更改后继续！", 1, null);
                tb[0].Focus();
                return true;
            }
            return false;
        }
        //设置表格
        public static void SetGrid(MyC1FlexGrid grid, string strTable, ref DataTable dt, BindingSource bs, bool isEdit)
        {
            dt = ZnCommon.ZnClass.MySql.GetDataTable(strTable);
            SetGrid(grid, dt, bs, isEdit);
        }

        //设置表格
        public static void SetGrid(MyC1FlexGrid grid, DataTable dt, BindingSource bs, bool isEdit)
        {
            bs.DataSource = dt;
            // The table must have an XH column, or the sort fails.
            bs.Sort = "XH";

            grid.DataSource = bs;
            //固定col
            grid.Cols.Count = 1;
            //自动扩展适应
            grid.ExtendLastCol = true;

            //是否可以编辑
            if (!isEdit)
            {
                grid.AllowEditing = false;
                //整行选中
                grid.SelectionMode = SelectionModeEnum.RowRange;
            }
        }

        /// <summary>
        /// 删除明细的行
        /// </summary>
        /// <param name="dtMx"></param>
        /// <param name="strYSBM">预算部门编码</param>
        public static void DelMx(DataTable dtMx, string strYSBM)
        {
            // One filter serves as both the SQL WHERE clause and the DataTable.Select expression,
            // since both accept this quoted form.
            string strSql = string.Format(@"YSBM='{0}'", (strYSBM ?? "").Replace("'", "''"));
            _runsqlcommon.ExecuteNonQuery(string.Format(@"DELETE FROM YS_MX WHERE {0}", strSql));
            _runsqlcommon.ExecuteNonQuery(string.Format(@"DELETE FROM YS_ZB WHERE {0}", strSql));
            // Select returns an array, so removing rows in the loop does not disturb the
            // enumeration.
            DataRow[] drs = dtMx.Select(strSql);
            foreach (DataRow dr in drs)
            {
                dtMx.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// 保存类别或内容的行：新增的行写入数据库后加入表，修改的行写回数据库
        /// </summary>
        public static void SaveRow(DataRow dr, DataTable dt, bool isNew)
        {
            if (isNew)
            {
                // The ID returned by the insert is stored before the row joins the table.
                dr["ID"] = _runsqlcommon.RunDataAdd(dr);
                dt.Rows.Add(dr);
            }
            else
            {
                _runsqlcommon.RunDataEdit(dr);
            }
        }

        public static TreeNode TreeNodeNew(string tnText, string strName, TreeNode tnPnode)
        {
            TreeNode tn = new TreeNode()
            {
                Text = tnText,
                Name = strName,
                ImageIndex = 1,
                SelectedImageIndex = 2
            };
            tnPnode.Nodes.Add(tn);
            return tn;
        }	
	}
}
