/*
 * Loads rows of tb_blfzxx1 for a chosen date range on xx_cyrq, optionally narrowed by the fc flag,
 * and always limited to ybbs>0, then shows them in a grid. The rows live in _dtBlfzxx1 behind
 * _bsBlfzxx1, and every toolbar action works on the binding source's current row. A fetch replaces
 * the table and rebinds the grid through GridRef, while the search box only filters the binding
 * source. Sealing, unsealing and clearing ybbs write to the database first, then change or drop
 * the local row so the grid matches without a reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using DaldeLin.Class;
using DaldeLin.FrmBl;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.enums;
using C1.Win.C1FlexGrid;


namespace DaldeLin.FrmBagl
{
    /// <summary>
    ///     病案管理
    /// </summary>
    public partial class Frm病案管理 : DockContent
    {
        /// <summary>
        /// Used both as the query's table name and as the key for the grid's column layout.
        /// </summary>
        private const string _strTable = "tb_blfzxx1";
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Replaced by each fetch; the binding source keeps pointing at whichever table was loaded
        /// last.
        /// </summary>
        private DataTable _dtBlfzxx1 = new DataTable();
        private readonly BindingSource _bsBlfzxx1 = new BindingSource();
        private readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();
        /// <summary>
        /// The designer half creates, places and wires this box; this half only holds the field.
        /// </summary>
        private MyTextBox textQuvalue;

        /// <summary>
        ///     病案管理
        /// </summary>
        public Frm病案管理()
        {
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            // Fills the grid once on open with the default range and filter settings.
            B获取数据_Click(sender, e);
        }


        private void B获取数据_Click(object sender, EventArgs e)
        {
            //添加时间查询条件
            string strQzrq = myDateTime101.GetQzrq("xx_cyrq");
            // With only the first box checked, the query keeps FC=false rows; with only the
            // second, FC=true rows.
            if (checkBox1.Checked && !checkBox2.Checked)
            {
                strQzrq += $" AND FC={MySql.SqlBit(false)}";
            }
            else if (!checkBox1.Checked && checkBox2.Checked)
            {
                strQzrq += $" AND FC={MySql.SqlBit(true)}";
            }
            else
            {
                // When both or neither box is checked, no FC clause is added and both boxes are
                // ticked so the screen shows that all rows were loaded.
                checkBox1.Checked = true;
                checkBox2.Checked = true;
            }

            // ybbs>0 is ANDed onto every query, so rows with ybbs=0 never come back.
            this._dtBlfzxx1 = MySql.GetDataTable("*", _strTable, $"{strQzrq} and ybbs>0");
            this._bsBlfzxx1.DataSource = this._dtBlfzxx1;
            GridRef();
            SkqMess.Message("数据获取完成！");
        }

        private void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsBlfzxx1, _strTable);
        }

        private void butShowAll_Click(object sender, EventArgs e)
        {
            this.textQuvalue.Text = "";
            this._bsBlfzxx1.RemoveFilter();
            this.textQuvalue.Focus();
        }

        private void B查看病历_Click(object sender, EventArgs e)
        {
            var drv = _bsBlfzxx1.Current as DataRowView;
            if (drv != null)
            {
                //如果归档管理，解封病历
                if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.归档管理)
                {


                    if (SkqMess.MessageOKCancel($"真的要解封病历【{drv["xx_xm"]}】吗？"))
                    {
                        // Setting ybbs to 0 puts the row outside the ybbs>0 filter of later
                        // fetches, so removing it locally keeps the grid in line with the next
                        // load.
                        _runsqlcommon.ExecuteNonQuery($"UPDATE tb_blfzxx1 set ybbs=0 where id={drv["ID"]}");
                        _dtBlfzxx1.Rows.Remove(drv.Row);
                    }
                }
                else
                {
                    FrmBlMain frmBlMain = new FrmBlMain("B")
                    {
                        WindowState = FormWindowState.Maximized,
                        strZyh = drv["xx_zyh"].ToStrTrim()
                    };
                    // Modal, so the form is disposed only after the user closes it.
                    frmBlMain.ShowDialog();
                    frmBlMain.Dispose();
                }
            }
            else
            {
                SkqMess.Message("请选择记录后继续!");
            }
        }

        private void 返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textQuvalue_TextChanged(object sender, EventArgs e)
        {
            // Filters the existing binding source; no database query runs, and the button handler
            // above undoes this with RemoveFilter.
            BaClass.BaxxQuery(textQuvalue.Text, this._bsBlfzxx1);
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only if the column dialog was confirmed.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK) GridRef();
        }

        /// <summary>
        /// 修改上柜号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B修改上柜号_Click(object sender, EventArgs e)
        {
            var drv = _bsBlfzxx1.Current as DataRowView;
            if (drv != null)
            {
                Frm修改上柜号 OKeqg = new Frm修改上柜号(drv.Row);
                OKeqg.ShowDialog();
                OKeqg.Dispose();
            }
            else
            {
                SkqMess.Message("请选择记录后继续!");
            }
        }

        private void B病案封存_Click(object sender, EventArgs e)
        {
            this.BaFc(true);
        }

        private void B病案解封_Click(object sender, EventArgs e)
        {
            this.BaFc(false);
        }

        /// <summary>
        ///     病案封存
        /// </summary>
        /// <param name="bl"></param>
        private void BaFc(bool bl)
        {
            DataRowView drv = this._bsBlfzxx1.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续！");
            }
            else
            {
                // The local value is set before the database update so the grid shows the new
                // state; EndEdit below commits the pending row edit.
                drv["fc"] = bl;

                _runsqlcommon.ExecuteNonQuery(
                    $"update tb_blfzxx1 set fc={MySql.SqlBit(bl)} where id={drv["ID"].ToInt()}");

                this._bsBlfzxx1.EndEdit();
                SkqMess.Message($"病案{(bl ? "封存" : "解封")}成功！");
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Row colouring depends on each row's fc value through this rule string, so sealing or
            // unsealing changes how that row is painted.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "fc,!=,TRUE,B,V", _bsBlfzxx1, e, Color.Red);
        }

    }
}
