/*
 * Edits one row handed in by the list form, in add mode when the row's ID is zero and in edit mode
 * otherwise. The lookup button fills the insurance name and the HIS code and name from two tables,
 * using the entered insurance code. OK copies the fields into the row and saves it through
 * RunSqlCommon. Add mode stays open after each save and calls the list form's refresh callback;
 * edit mode closes after saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using static Almenix.MyClass.InterfaceMethod;
using ZnDatabaseConnection;


namespace Almenix.MyForm
{
    public partial class Frm医院自动审批项目设置Edit : System.Windows.Forms.Form
    {
        private readonly RunSqlCommon _runSql = new();
        /// <summary>
        /// The row belongs to the caller's DataTable; values are written into it only on OK, just
        /// before the save call.
        /// </summary>
        private readonly DataRow _dr;
        private Func_Delegate _dataRefresh;

        public Frm医院自动审批项目设置Edit(DataRow dr, Func_Delegate dataRefresh)
        {
            _dr = dr;
            _dataRefresh = dataRefresh;
            InitializeComponent();
        }

        private void Frm医院自动审批项目设置Edit_Load(object sender, EventArgs e)
        {
            // An ID of 0 means add mode; any other value loads the stored fields for editing.
            if (_dr["ID"].ToInt() == 0)
            {
                Text = Text + @"--新增";
            }
            else
            {
                Text = Text + @"--修改";
                TB医保项目编码.textBoxFront.Text = _dr["YB_BM"].ToStr();
                T医保项目名称.Text = _dr["YP_MC"].ToStr();

                THIS项目编码.Text = _dr["HIS_BM"].ToStr();
                THIS项目名称.Text = _dr["HIS_MC"].ToStr();

                T医院审批次数.Text = _dr["CS"].ToStr();
            }
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            // The HIS code may be blank; only the insurance code, insurance name and HIS name are
            // required. A failed lookup clears the name fields, so the record cannot be saved
            // unless those names are typed in by hand.
            if (!string.IsNullOrWhiteSpace(TB医保项目编码.textBoxFront.Text.Trim()) && !string.IsNullOrWhiteSpace(T医保项目名称.Text.Trim()) &&
                !string.IsNullOrWhiteSpace(THIS项目名称.Text.Trim()))
            {
                _dr["YB_BM"] = TB医保项目编码.textBoxFront.Text.Trim();
                _dr["YP_MC"] = T医保项目名称.Text.Trim();
                _dr["HIS_BM"] = THIS项目编码.Text.Trim();
                _dr["HIS_MC"] = THIS项目名称.Text.Trim();
                _dr["CS"] = T医院审批次数.Text;

                if (_dr["ID"].ToInt() == 0)
                {
                    _runSql.RunDataAdd(_dr);
                    // Refreshes the list form while this dialog stays open. All fields except the
                    // count are then cleared for the next entry.
                    _dataRefresh();
                    SkqMess.Message("保存成功！");

                    TB医保项目编码.textBoxFront.Text = "";
                    T医保项目名称.Text = "";
                    THIS项目编码.Text = "";
                    THIS项目名称.Text = "";

                    TB医保项目编码.textBoxFront.Focus();
                }
                else
                {
                    _runSql.RunDataEdit(_dr);
                    SkqMess.Message("保存成功！");
                    this.Close();
                }
            }
            else
            {
                SkqMess.Message("请录入医保编码查询后继续！");
                TB医保项目编码.textBoxFront.Focus();
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm医院自动审批项目设置Edit_Shown(object sender, EventArgs e)
        {
            TB医保项目编码.textBoxFront.Focus();
        }

        private void TB医保项目编码_ButtonClick(object sender, EventArgs e)
        {
            // Clears the dependent fields and resets the count to 0 first, so a failed lookup
            // leaves no stale values.
            T医保项目名称.Text = "";
            THIS项目编码.Text = "";
            THIS项目名称.Text = "";
            T医院审批次数.Text = "0";

            string yb_bm = TB医保项目编码.textBoxFront.Text.Trim();

            var sql1 = "select * from GZ_YBXM where YKA002=@YKA002";
            var keyValues = new Dictionary<string, string>() { { "YKA002", yb_bm } };
            var dt1 = _runSql._iFreeSql.Ado.ExecuteDataTable(sql1, keyValues);

            var sql2 = "select * from yp_ypxxb where YP_YPBM=@YP_YPBM";
            keyValues = new Dictionary<string, string>() { { "YP_YPBM", yb_bm } };
            var dt2 = _runSql._iFreeSql.Ado.ExecuteDataTable(sql2, keyValues);

            // The code must exist in both tables, and only the first matching row of each is used.
            // For example, a code found in GZ_YBXM but not in yp_ypxxb shows the HIS message and
            // leaves the fields empty.
            if (dt1.Rows.Count == 0)
            {
                SkqMess.Message("医保表中未找到医保编码：" + yb_bm);
            }
            else
            {
                if (dt2.Rows.Count == 0)
                {
                    SkqMess.Message("HIS项目表中未找到医保编码：" + yb_bm);
                }
                else
                {
                    T医保项目名称.Text = dt1.Rows[0]["YKA003"].ToStrTrim();

                    THIS项目编码.Text = dt2.Rows[0]["YP_XMBM"].ToStrTrim();
                    THIS项目名称.Text = dt2.Rows[0]["YP_MC"].ToStrTrim();
                }
            }
        }
    }
}
