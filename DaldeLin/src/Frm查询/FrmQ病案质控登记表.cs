/*
 * Lists medical-record rows in the left grid, filtered by admission date range, department and the
 * FC flag, and shows the selected row's fields as caption/content pairs in the right grid. On
 * load, captions from TB_SYSGRIDSET build the detail table _dtMxb and the caption-to-field map
 * _hsCol, then FrmRef loads the records. Each selection change copies the current row's values
 * through _hsCol into _dtMxb. Editing opens a modal dialog on the current row and re-reads it when
 * the dialog returns OK. The search box filters _bsFzxx1 in place.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using DaldeLin.Class;

namespace DaldeLin.Frm查询
{
    public partial class FrmQ病案质控登记表 : DockContent
    {
        /// <summary>
        /// Qualifies the admission-date column in the filter and selects the column layout for the
        /// left grid.
        /// </summary>
        const string _strTable = "tb_blfzxx1";
        DataTable _dtFzxx1;
        DataTable _dtMxb;           //登记table
        /// <summary>
        /// Caption to field-name map, which the selection handler uses to fill the content column.
        /// </summary>
        Hashtable _hsCol;           
        readonly BindingSource _bsFzxx1 = new BindingSource();
        readonly BindingSource _bsMxb = new BindingSource();
        public FrmQ病案质控登记表()
        {
            InitializeComponent();
        }

        private void FrmQ病案质控登记表Load(object sender, EventArgs e)
        {

            #region 加载科室列表
            znproc.ClassZy.MyZyClass.SetKsCombo("z", c科室);
            #endregion

            DataTable dta = MySql.GetDataTable("FIELNAME,CAPTION", "TB_SYSGRIDSET", "TABLENAME='TB_BLQBAZKDJB'");
            _dtMxb = new DataTable();
            _dtMxb.Columns.Add("MC", typeof(string));
            _dtMxb.Columns.Add("LR", typeof(string));
            _hsCol = new Hashtable();
            for (int i = 0; i < dta.Rows.Count; i++)
            {
                DataRow dr = dta.Rows[i];
                // ID and XX_ZYH get no detail row.
                if (dr["FIELNAME"].ToStr().ToUpper() == "ID" || dr["FIELNAME"].ToStr().ToUpper() == "XX_ZYH")
                    continue;
                string strTemp = dr["CAPTION"].ToStr();
                // When a caption repeats, the first field name is kept, but a row is still added,
                // so both rows show that first field's value.
                if (!_hsCol.ContainsKey(strTemp))
                {
                    _hsCol.Add(strTemp, dr["FIELNAME"]);
                }
                DataRow dr1 = _dtMxb.NewRow();
                dr1["MC"] = dr["CAPTION"].ToStr();
                _dtMxb.Rows.Add(dr1);
            }
            _bsMxb.DataSource = _dtMxb;

            myC1FlexGrid2.C1GridCs();
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsMxb, false, "MC", "名称", 120, "左", "");
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsMxb, false, "LR", "内容", 1, "左", "");
            myC1FlexGrid2.ExtendLastCol = true;
            // Loads records only after _dtMxb and _hsCol exist, because the selection handler
            // reads both.
            FrmRef();
        }
        /// <summary>
        /// 加载病案记录
        /// </summary>
        void FrmRef()
        {
            string strWhere = ZnGeneral.GetQzrq(myDateTime101, _strTable + ".XX_RYRQ", SkqEnum.DateTimeType.入院日期);
            // Drops rows whose FC matches the database's true-bit literal.
            strWhere += " AND tb_blfzxx1.FC<>" + MySql.SqlBit(true);
            string strKs = c科室.Text.Trim();
            // An empty department or "所有" adds no department filter; single quotes are doubled so
            // the name stays inside its SQL literal.
            if (!string.IsNullOrEmpty(strKs) && strKs != "所有")
            {
                strWhere += " and tb_blfzxx1.XX_CYKB='" + strKs.Replace("'", "''") + "'";
            }

            _dtFzxx1 = znproc.ClassZy.MyZyClass.GetBaDt(strWhere);
            _bsFzxx1.DataSource = _dtFzxx1;
            _bsFzxx1.Sort = "XX_ZYH desc ";
            myC1FlexGrid1.GetC1FlexGrid(_bsFzxx1, _strTable);
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        private void B修改_Click(object sender, EventArgs e)
        {
            DataRowView drv = _bsFzxx1.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            // Passes the underlying DataRow, so the dialog works on the same row the grids are
            // bound to.
            FrmQ病案质控登记表Edit f = new FrmQ病案质控登记表Edit(drv.Row);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Refreshes only the detail grid from the current row; the record list is not
                // reloaded.
                myC1FlexGrid1_SelChange(sender, e);
            }
            f.Dispose();
        }

        private void ButShowAllClick(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which reruns the filter with empty text.
            TxtQuery.Text = "";
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtQueryTextChanged(object sender, EventArgs e)
        {
            Class.BaClass.BaxxQuery(TxtQuery.Text, _bsFzxx1);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            FrmRef();
        }


        private void c科室_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen department under znselks in tempconfig.ini; the list only changes
            // on the next query.
            DataPublic._znrw.IniWriteN("tempconfig.ini", "znselks", c科室.Text);

        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            B修改_Click(sender, e);
        }

        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            DataRowView drv = _bsFzxx1.Current as DataRowView;
            if (drv != null)
            {
                
               
                 foreach (DataRow dr1 in _dtMxb.Rows)
                    {
                        // Looks up the caption in _hsCol to get the field name, then reads that
                        // field from the current row.
                        dr1["LR"] = drv[_hsCol[dr1["MC"].ToStr()].ToStr()].ToStr();
                    }
                
            }
            else
                EmptyDr();


        }

        private void EmptyDr()
        {
            foreach (DataRow dr1 in _dtMxb.Rows)
            {
                dr1["LR"] = "";
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "QJ,=,,C,V", _bsFzxx1, e, Color.Red);
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

    }
}
