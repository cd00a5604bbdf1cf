/*
 * Lets a user link hospital items from yp_ypxxb (left grid) to insurance catalogue rows from
 * GZ_YBXM (right grid). When the form is opened with upload enabled, it also sends or withdraws
 * those links through InterfaceMethod.I3301 and I3302. Load reads the field-rewrite settings and
 * fills the category list, then runs the refresh path. Init reloads the hospital rows and rebinds
 * the left grid, and leaves the insurance table empty until G开始查询_Click fills it. The two
 * BindingSources hold the shared selection: double-clicking the right grid passes the current row
 * of each to the matching step. Any change to _dtYbdmb or _dtYbGrid is followed by
 * myComboBox1_SelectedIndexChanged, which rebinds and refilters the right grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using znproc.MyClass;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;
using ZnHisInterface.YbSeting;

namespace Almenix.MyFrm下载_对码
{
    public partial class Frm医保收费项目对码 : DockContent
    {
        /// <summary>
        /// Runs the raw SQL reads, updates and row saves used throughout the form.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Hospital item rows for the chosen category; comboBox1_SelectedIndexChanged replaces this
        /// table on each call.
        /// </summary>
        private DataTable _dtYpxxb = new DataTable();
        private readonly BindingSource _bsYpxxb = new BindingSource();
        /// <summary>
        /// Insurance rows shown on the right. Init recreates it empty with the GZ_YBXM schema, and
        /// each search refills it.
        /// </summary>
        private DataTable _dtYbdmb = new DataTable();
        private readonly BindingSource _bsYbdmb = new BindingSource();
        private readonly MyCommon _mycommon = new MyCommon();
        /// <summary>
        /// Holds the hospital row last entered in the left grid, set by dgvYp_ypxxb_CellEnter.
        /// </summary>
        public DataRowView _drvYpxxb { get; set; }

        /// <summary>医保导入指标</summary>
        private static ImportZb _importZb;

        /// <summary>
        /// Rewrite rules applied to search results, read from ZnIgdjm.ini or else SysMssql.ini. The
        /// format is rule|rule, where each rule is column=from:to,from:to.
        /// </summary>
        private string _ybQueryFiels;
        private string _ybDmAddFiels;
        /// <summary>
        /// Set only by the constructor; Load uses it to show or hide the upload toolbar.
        /// </summary>
        private readonly bool _isUpload;
        /// <summary>
        /// Column layout table for the right grid, with fielname and zdcaption columns. It is built
        /// by MyC1GridClass.GetC1FlexGrid, and its captions are overwritten per category.
        /// </summary>
        private DataTable _dtYbGrid;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"),
         SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
        public Frm医保收费项目对码(bool isUpload)
        {
            // Stored before InitializeComponent so that the flag is already set when the Load
            // handler reads it.
            this._isUpload = isUpload;
            InitializeComponent();
        }

        private void Frm医保收费项目对码_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = _isUpload;
            // For the Shenzhen interface, only one service row is sampled. If its yka002 differs
            // from yka431, every service row is migrated. Once the values match, later loads skip
            // the updates.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广东深圳)
            {
                DataTable dtyba0000 = _runsqlcommon.GetDataTableSql("select top 1 * from GZ_YBXM where yka001='医疗服务项目'", "GZ_YBXM");
                if (dtyba0000.Rows.Count > 0)
                {
                    if (dtyba0000.Rows[0]["yka002"].ToStrTrim() != dtyba0000.Rows[0]["yka431"].ToStrTrim())
                    {
                        // The backup must run before the copy below; otherwise the previous yka002
                        // values would be overwritten and lost.
                        _runsqlcommon.ExecuteNonQuery("update GZ_YBXM set yka389=yka002  where yka001='医疗服务项目'"); //旧的医保编码备份
                        _runsqlcommon.ExecuteNonQuery("update GZ_YBXM set yka002=yka431  where yka001='医疗服务项目'"); //服务项目编码
                    }
                }
            }
            // Both settings come from ZnIgdjm.ini first. A value that is empty after Trim falls
            // back to the same key in SysMssql.ini.
            _ybQueryFiels = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ybQueryFiels","").Trim();
            _ybDmAddFiels = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ybDmAddFiels","").Trim();

            if (string.IsNullOrEmpty(_ybQueryFiels))
            {
                _ybQueryFiels = DataPublic._znrw.IniReadN("SysMssql.ini", "ybQueryFiels","").Trim();
            }
            if (string.IsNullOrEmpty(_ybDmAddFiels))
            {
                _ybDmAddFiels = DataPublic._znrw.IniReadN("SysMssql.ini", "ybDmAddFiels","").Trim();
            }
            // The category list must be filled before the refresh, because Init loads hospital
            // rows using comboBox1.Text.
            CfPublic.GetYfYpxx("",comboBox1);
            B刷新数据_Click(sender, e);
        }

        private void B刷新数据_Click(object sender, EventArgs e)
        {
            // Init rebuilds the data and columns; QueryValue then reapplies any text still in
            // TxtQuery.
            Init();
            QueryValue();
            SkqMess.Message("数据共聚成功!");
        }

        private void Init()
        {
            // The filter and source are cleared before the reload so the old table's filter is not
            // carried onto the new one.
            _bsYpxxb.RemoveFilter();
            _bsYpxxb.DataSource = null;
            comboBox1_SelectedIndexChanged(new object(), EventArgs.Empty);
            dgvYp_ypxxb.DataSource = _bsYpxxb;
            // Clearing removes columns the grid generated automatically when DataSource was set,
            // so only the columns added below remain.
            dgvYp_ypxxb.Columns.Clear();
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_xmbm", "项目编码", 70, "居左");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_mc", "名称", 125, "居左");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_gg", "规格", 90, "居左");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_dwx", "单位", 40, "居中");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_sjx", "售价", 60, "居右");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "yp_jx", "剂型", 55, "居中");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "YP_YPBM", "医保代码", 90, "居中");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, true, "YP_ZF", "自费", 40, "居中");
            MyC1GridClass.MyDataGridViewColumnAdd(dgvYp_ypxxb, false, "YP_SCDW", "厂家", 0, "居左");
            // The condition 1=2 returns no rows, giving an empty table with GZ_YBXM's columns that
            // later searches can add rows into.
            _dtYbdmb = MySql.GetDataTable("*", "GZ_YBXM", "1=2");
            myComboBox1_SelectedIndexChanged(null, null);
        }

        private void ButShowAll_Click(object sender, EventArgs e)
        {
            // Clearing the text also raises TxtQuery_TextChanged, which reruns QueryValue with an
            // empty string before the filter is removed here.
            TxtQuery.Text = "";
            _bsYpxxb.RemoveFilter();
            _bsYpxxb.MoveFirst();
        }

        private void TxtQuery_TextChanged(object sender, EventArgs e)
        {
            QueryValue();
        }

        private void QueryValue()
        {
            string txt = TxtQuery.Text.Trim();
            // Filters the hospital rows by the trimmed text across these name, code and shorthand
            // columns.
            _mycommon.BsQuery(txt, new[] { "yp_mc", "yp_bm1", "yp_bm2", "yp_bm3", "yp_ym", "yp_wb", "yp_tm", "YP_YPBM", "yp_fym", "yp_zjc", "yp_xmbm" }, _bsYpxxb, true);
            TxtQuery.Focus();
        }

        private void B全显_Click(object sender, EventArgs e)
        {
            _bsYbdmb.RemoveFilter();
            _bsYbdmb.MoveFirst();
            tTextBoxEx1.Text = "";
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string othercz;
            // Category 其他 uses the condition from CfPublic.GetYpxxQt; any other text must equal
            // yp_lx. Either way, only rows with YP_SY true are loaded.
            if (comboBox1.Text == "其他")
            {
                othercz = CfPublic.GetYpxxQt();
            }
            else
            {
                othercz = string.Format("yp_lx='{0}'", comboBox1.Text);
            }
            othercz += string.Format(" AND YP_SY={0}", MySql.SqlBit(true));
            _dtYpxxb = MySql.GetDataTable("*", "yp_ypxxb", othercz);
            _bsYpxxb.DataSource = _dtYpxxb;
            _bsYpxxb.EndEdit();
        }

        private void G开始查询_Click(object sender, EventArgs e)
        {
            // Runs before the empty-name check, so the grid/source call happens even when the
            // search is then refused.
            MyC1GridClass.C1GridQueryCs(_bsYbdmb, myC1FlexGrid1);
            if (string.IsNullOrEmpty(tTextBoxEx1.Text.Trim()))
            {
                SkqMess.Message("查询名称不能为空！");
                return;
            }
            // Results replace earlier ones instead of accumulating.
            _dtYbdmb.Rows.Clear();
            _bsYbdmb.EndEdit();
            //like '%1234%'
            string ybSelectWhere = string.Format(" ( yka002 like '%{0}%' or yka003 like '%{0}%' or yka007 like '%{0}%') ", tTextBoxEx1.Text.Replace("'", ""));
            // Single quotes are stripped from both boxes before they go into the SQL. For example,
            // 阿莫'西林 becomes 阿莫西林. The name is matched against yka002, yka003 and yka007, and the
            // manufacturer text against YKA601.
            string pzwh = textBox1.Text.Replace("'", "");
            if (!string.IsNullOrEmpty(myComboBox1.Text.Trim()))
            {
                // A selected insurance category narrows the search to rows with that yka001.
                ybSelectWhere += string.Format(" and yka001 = '{0}'", myComboBox1.Text.Trim());
            }
            if (!string.IsNullOrEmpty(pzwh))
            {
                ybSelectWhere += string.Format(" and YKA601 like '%{0}%'", pzwh);
            }
            DataTable dt = _runsqlcommon.GetDataTableSql(string.Format("select * from {0} where {1}", "GZ_YBXM", ybSelectWhere), "GZ_YBXM");
            foreach (DataRow dr in dt.Rows)
            {
                #region  医保编码查询包含字段替换
                if (!string.IsNullOrEmpty(_ybQueryFiels))
                {
                    // Example: the rule col=A:X,B:Y turns a col value of A into X, and values not
                    // listed stay as they are. Entries without exactly one '=' are ignored. A pair
                    // without ':' throws, and so does a repeated from-value within one rule. Only
                    // the fetched copy is changed; the database is not.
                    string[] fiels_lb = _ybQueryFiels.Split('|');
                    foreach (string f in fiels_lb)
                    {
                        /*
                         elfiels=yp_dj,ykf008:10000
                         */
                        string[] elfiels = f.Split('=');
                        if (elfiels.Length == 2)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            string[] keys = elfiels[1].Split(',');
                            foreach (string objkey in keys)
                            {
                                string[] key = objkey.Split(':');
                                dic.Add(key[0], key[1]);   //医保代码, 自定义字段
                            }
                            if (dr.Table.Columns.Contains(elfiels[0]))
                            {
                                string rowelfiels = dr[elfiels[0]].ToStrTrim();
                                if (dic.ContainsKey(rowelfiels))
                                {
                                    dr[elfiels[0]] = dic[rowelfiels];
                                }
                            }
                        }
                    }
                }
                #endregion

                // Copying by ItemArray works because both tables come from select * on GZ_YBXM and
                // have the same columns in the same order.
                _dtYbdmb.Rows.Add(dr.ItemArray);
            }
            // Rebinds and reapplies the category filter and captions to the new rows.
            myComboBox1_SelectedIndexChanged(null, null);
            SkqMess.Message("查询成功！");
        }

        /// <summary>
        /// 医保对码双击
        /// </summary>
        private void dgvYp_ypxxb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clears the code, name and self-pay flag on the current hospital row, then saves that
            // row at once through RunDataEdit.
            DataRowView drvYpxxb = _bsYpxxb.Current as DataRowView;
            if (drvYpxxb == null)
                return;
            if (SkqMess.MessageOKCancel(string.Format("真的要清除 {0} {1} {2} 医保编码吗？", drvYpxxb["yp_mc"], drvYpxxb["yp_gg"], drvYpxxb["yp_dwx"])))  
            {
                drvYpxxb["YP_YPBM"] = "";
                drvYpxxb["yp_ypmc"] = "";
                drvYpxxb["YP_ZF"] = false;
                _runsqlcommon.RunDataEdit(drvYpxxb.Row);
                _bsYpxxb.EndEdit();
                SkqMess.Message("取消对码成功!");
            }
        }

        private void dgvYp_ypxxb_MouseClick(object sender, MouseEventArgs e)
        {
            DataRowView drvYpxxb = _bsYpxxb.Current as DataRowView;
            if (drvYpxxb == null)
                return;
            // Copies the item's name and manufacturer into the right-hand search boxes; pressing
            // Enter in either box then runs the search.
            tTextBoxEx1.Text = drvYpxxb["yp_mc"].ToStrTrim();
            textBox1.Text = drvYpxxb["YP_SCDW"].ToStrTrim();
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // Only when the column dialog returns OK is the layout rebuilt; the category captions
            // are then reapplied on top of it.
            if (MyC1GridClass.ButGridColSet("GZ_YBXM", myC1FlexGrid1) == DialogResult.OK)
            {
                _dtYbGrid = MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYbdmb, "GZ_YBXM");
                myComboBox1_SelectedIndexChanged(null, null);
            }
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataRowView drvYpxxb = _bsYpxxb.Current as DataRowView;
            DataRowView drvYbdmb;
            // Both grids need a current row; otherwise nothing happens.
            if (drvYpxxb != null)
                drvYbdmb = _bsYbdmb.Current as DataRowView;
            else
                return;
            if (drvYbdmb == null)
                return;
            // The Guangzhou interface links the rows through the method named YpxxbDm, called by
            // reflection. Every other interface opens the edit dialog with both rows.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广东广州)
            {
                MzZyClass.ReflectionYbMethod("YpxxbDm", drvYpxxb.Row, drvYbdmb.Row);
            }
            else
            {
                Frm医保收费项目对码Edit edit = new Frm医保收费项目对码Edit(drvYpxxb.Row, drvYbdmb.Row);
                edit.ShowDialog();
                edit.Dispose();
            }

            _bsYpxxb.EndEdit();
            //药品医保参照字典强制刷新
            MyYbPublic._dtYpxxb = null;
        }

        private void dgvYp_ypxxb_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            _drvYpxxb = _bsYpxxb.Current as DataRowView;
        }

        private void B未上传项目上传_Click(object sender, EventArgs e)
        {

            if(!SkqMess.MessageOKCancel("真的要全部上传未上传项目吗？"))
                return;
            // Picks in-use items that have an insurance code and are not marked YPBM2='1' (the column defaults to '0').
            DataTable dt = _runsqlcommon.GetDataTableSql(
                string.Format("select * from yp_ypxxb where  YP_SY ={0} and YPBM2<>'1' and yp_ypbm is not null and yp_ypbm<>''", MySql.SqlBit(true)), "yp_ypxxb");
            // The count is decimal so that o / count is not integer division. For example, with 3
            // rows, the first step gives 1/3*100 = 33.33, which becomes 33, where int division
            // would give 0 until the end.
            decimal count = dt.Rows.Count;
            if (count == 0)
            {
                SkqMess.Message("当前无新增上传项目！");
                return;
            }
            MyProgressBar tmp  = new MyProgressBar();
            int o = 0;
            foreach (DataRow dr in dt.Rows)
            {
                string ypbm = dr["yp_ypbm"].ToStrTrim();
                // A row whose code has no insurance entry, or whose I3301 call returns false, asks
                // whether to continue. Cancel fills the bar and stops; OK moves on, and the row
                // still counts toward progress.
                DataRow drYb = InterfaceMethod.GetDrYb(ypbm);
                if (drYb != null)
                {
                    if (!InterfaceMethod.I3301(dr, ypbm))
                    {
                        if (!SkqMess.MessageOKCancel("现在要继续上传吗？"))
                        {
                            tmp.PtValue(100);
                            return;
                        }
                    }
                }
                else
                {
                    if (!SkqMess.MessageOKCancel("现在要继续上传吗？"))
                    {
                        tmp.PtValue(100);
                        return;
                    }
                }

                o++;
                tmp.PtValue((int)(o / count * 100));
            }
            tmp.PtValue(100);
            SkqMess.Message("上传成功");
        }

        private void B当前行上传_Click(object sender, EventArgs e)
        {
            // Uploads the selected row without confirmation, and reports only on success.
            DataRowView drv = _bsYpxxb.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }
            string ypbm = drv["yp_ypbm"].ToStrTrim();
            if (InterfaceMethod.I3301(drv.Row, ypbm))
            {
                SkqMess.Message(drv.Row["yp_mc"] + "上传成功!");
            }
        }

        private void B撤销所有上传项目_Click(object sender, EventArgs e)
        {
            if(!SkqMess.MessageOKCancel("真的要全部撤销上传项目吗？"))
                return;
            // Selects the rows marked YPBM2='1', the opposite of the upload query, and withdraws
            // each one.
            DataTable dt = _runsqlcommon.GetDataTableSql(
                string.Format("select * from yp_ypxxb where  YP_SY ={0} and YPBM2='1' and yp_ypbm is not null and yp_ypbm<>''", MySql.SqlBit(true)), "yp_ypxxb");
            decimal count = dt.Rows.Count;
            if (count == 0)
            {
                SkqMess.Message("当前无取消项目！");
                return;
            }
            MyProgressBar tmp  = new MyProgressBar();
            int o = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // The result of I3302 is not checked, so the final message appears whatever each
                // call returned.
                InterfaceMethod.I3302(dr);
                o++;
                tmp.PtValue((int)(o / count * 100));
            }
            tmp.PtValue(100);
            SkqMess.Message("全部撤销成功！");
        }

        private void B撤销当前行上传_Click(object sender, EventArgs e)
        {
            DataRowView drv = _bsYpxxb.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }
            // Asks for confirmation, naming the item and its code, before withdrawing only the
            // current row.
            if (!SkqMess.MessageOKCancel(string.Format("真的要撤销【{0}-{1}】吗？", drv["yp_mc"], drv["yp_ypbm"])))
            {
                return;
            }
            InterfaceMethod.I3302(drv.Row);
            SkqMess.Message("撤销成功！");
        }

        private void tTextBoxEx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Both the name box and the manufacturer box use this handler,
            // and Handled stops the key's default handling.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                G开始查询_Click(sender, e);
            }
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding is needed because Init replaces _dtYbdmb with a new table.
            _bsYbdmb.DataSource = _dtYbdmb;
            // With no category, the grid shows every row, and the default layout is rebuilt and
            // stored in _dtYbGrid. The else branch depends on that table already existing.
            if (String.IsNullOrWhiteSpace(myComboBox1.Text))
            {
                _bsYbdmb.RemoveFilter();
                _dtYbGrid = MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYbdmb, "GZ_YBXM");
            }
            else
            {
                // The category's import settings supply column captions, copied onto matching
                // layout rows by field name, and a row filter.
                _importZb = ImportData.GetImportZb(myComboBox1.Text);
                foreach (DataRow row in _dtYbGrid.Rows)
                {
                    ImportMx mx = _importZb.fiels.Find(f => f.fielName == row["fielname"].ToStr());
                    if (mx != null)
                    {
                        row["zdcaption"] = mx.fielSm;
                    }
                }
                string where = _importZb.where;
                // The two herbal categories share their import settings and are split by name. For
                // example, 中药配方颗粒 keeps rows whose YKA003 contains 颗粒, and 中药饮片 keeps the rest.
                if (myComboBox1.Text == "中药配方颗粒")
                {
                    where += " and YKA003 like '%颗粒%'";
                }
                else if (myComboBox1.Text == "中药饮片")
                {
                    where += " and YKA003 not like '%颗粒%'";
                }
                _bsYbdmb.Filter = where;
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYbdmb, _dtYbGrid);
            }
            // Selects the first visible row so that a double-click uses a row that passes the
            // current filter.
            _bsYbdmb.MoveFirst();
        }
    }
}
