/*
 * Shows the records of table gj_dzcf whose mdtrtTime falls in the date range picked in
 * myDateTime101, bound through _bs to a grid. Toolbar buttons act on the row that is current in
 * _bs: they open an add/edit dialog, an undo dialog or a query dialog. After the add/edit and undo
 * dialogs close, B刷新_Click reloads the table so the grid shows any change. Rows whose ISDELETE
 * value is true are painted red while the grid draws.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using static ZnDatabaseConnection.Model.SkqEnum;
using TextAlignEnum = C1.Win.C1FlexGrid.TextAlignEnum;

#endregion

namespace Almenix.My医保电子处方流转
{
    public partial class Frm双通道电子处方管理 : DockContent
    {
        /// <summary>
        /// Holds the result of the last query and is replaced on every refresh. B新增处方 builds new
        /// rows from its schema, so a refresh must have run first, which Load ensures.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// The operator value given to the constructor; only the undo dialog receives it.
        /// </summary>
        private readonly string _czy;
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Sits between _dt and the grid. Its Current item is how GetSelRow finds the selected
        /// record.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        private Panel panel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel2;
        private MyDateTime10 myDateTime101;
        private ToolStrip toolStrip1;
        private ToolStripButton B刷新;
        private ToolStripButton B返回系统;
        private Panel panel3;
        private ToolStripButton B修改处方;
        private ToolStripButton B撤销上传;
        private ToolStripButton B处方查询;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton B新增处方;

        public Frm双通道电子处方管理(string czy)
        {
            InitializeComponent();
            // Replaces the designer's StrRq preset before Load runs the first query, so the
            // initial date range comes from this value.
            myDateTime101.StrRq = "本月";
            _czy = czy;
        }

        private void Frm电子处方上传查询_Load(object sender, EventArgs e)
        {
            // Runs the same query as the refresh button. The handler ignores its arguments, so
            // nulls are passed.
            B刷新_Click(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void B刷新_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Both ends of the range are inclusive, and each end is formatted by ToDateTimeString.
            // Rows come back with the highest id first.
            _dt = _runSql.GetDataTableSql(
                string.Format(
                    "select * from gj_dzcf where mdtrtTime>='{0}' and mdtrtTime<='{1}' order by id desc",
                    myDateTime101.dateTimePicker1.Value.ToDateTimeString(),
                    myDateTime101.dateTimePicker2.Value.ToDateTimeString()), "gj_dzcf");
            // Rebinding to the new table makes the current position follow the new rows, so a
            // selection made before the refresh does not carry over.
            _bs.DataSource = _dt;
            // ISDELETE is the only column built with true as its first argument. The field names
            // here must match the columns returned by select *.
            var myColumnList = new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false, "ID", "ID", 60, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "UPLOAD", "上传", 40, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "HIRXNO", "医保处方编号", 80, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "IPTOTPNO", "处方号", 110, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "PATNNAME", "患者姓名", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "PATNAGE", "年龄", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "GEND", "性别", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "PSNNO", "医保人员编号", 150, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "CERTNO", "身份证号", 150, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "MDTRTTIME", "就诊时间", 135, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "INSUTYPE", "险种类型", 70, TextAlignEnum.LeftCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "MEDTYPE", "医疗类别", 100, TextAlignEnum.LeftCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "MDTRTID", "就诊ID", 80, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "DIAGTYPE", "诊断类别", 80, TextAlignEnum.LeftCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "MZZDS", "门诊诊断", 100, TextAlignEnum.LeftCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "CFYXQ", "效期", 40, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "INSUPLC_ADMDVS", "参保地", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "DRDEPTNAME", "科室名称", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "PRSCDRNAME", "医师姓名", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(true, "ISDELETE", "撤销", 40, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "UNDOTIME", "撤销时间", 135, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
                new C1GridColumnModel(false, "UNDODRNAME", "撤销医师", 70, TextAlignEnum.CenterCenter, C1gridFromat.Nomal),
            };
            myC1FlexGrid1.GetC1FlexGrid(_bs, myColumnList);
            myC1FlexGrid1.AutoSizeCols();
        }
        /// <summary>
        /// 新增处方
        /// </summary>
        private void B新增处方_Click(object sender, EventArgs e)
        {
            // NewRow gives a detached row with the table's columns that is not yet added to _dt.
            // It throws if _dt is still null.
            AddEditCf(_dt.NewRow());
        }
        /// <summary>
        /// 修改处方
        /// </summary>
        private void B修改处方_Click(object sender, EventArgs e)
        {
            // When nothing is selected, GetSelRow has already shown a message, so the handler only
            // returns.
            if(!GetSelRow(out DataRow dr)) return;
            AddEditCf(dr);
        }
        /// <summary>
        /// 撤销已上传电子处方
        /// </summary>
        private void B撤销上传_Click(object sender, EventArgs e)
        {
            if (!GetSelRow(out DataRow dr)) return;
            // An empty or whitespace hiRxno means the record was never uploaded. DataRow column
            // lookup ignores case here, so hiRxno and HIRXNO refer to the same column.
            if (string.IsNullOrWhiteSpace(dr["hiRxno"].ToStrTrim()))
            {
                SkqMess.Message($"【{dr["patnName"]}】电子处方还没有上传!");
                return;
            }

            if (dr["ISDELETE"].ToBool())
            {
                SkqMess.Message($"【{dr["patnName"]}】电子处方已经撤销!");
                return;
            }

            // ShowDialog does not dispose the form, so it is disposed by hand. The list is
            // reloaded whatever the dialog's result, to pick up any change to ISDELETE.
            var frmDzcfcx = new Frm电子处方流转撤销(dr, _czy);
            frmDzcfcx.ShowDialog();
            frmDzcfcx.Dispose();
            B刷新_Click(null, null);
        }
        /// <summary>
        /// 获取选择的行
        /// </summary>
        private bool GetSelRow(out DataRow dr)
        {
            dr = null;
            // When the source is a DataTable, Current is a DataRowView. It is null when the list
            // is empty, and the cast also yields null for any other type.
            var drv = _bs.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return false;
            }

            dr = drv.Row;
            return true;
        }

        /// <summary>
        /// 新增电子处方
        /// </summary>
        /// <param name="drGjDzcf">如果修改双击的行值不为空，不修改就为空</param>
        private void AddEditCf(DataRow drGjDzcf)
        {
            // The edit form gets either a detached new row or the selected row. The refresh that
            // follows rereads the table, so edits show in the grid.
            var frmAddEditDzcf = new Frm双通道电子处方Edit(drGjDzcf);
            frmAddEditDzcf.ShowDialog();
            frmAddEditDzcf.Dispose();
            B刷新_Click(null, null);
        }


        private void B处方查询_Click(object sender, EventArgs e)
        {
            if (!GetSelRow(out DataRow dr)) return;
            // When I9212 returns false, the handler stops without opening a form. This path never
            // reloads the list.
            if (!InterfaceMethod.I9212(dr, out I9212Model i9212Jg)) return;
            var frmCfCx = new Frm双通道电子处方查询(i9212Jg);
            frmCfCx.ShowDialog();
            frmCfCx.Dispose();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Runs for every cell drawn. It passes ISDELETE, Compare.Eq and true so that matching
            // rows are painted red.
            myC1FlexGrid1.MyC1FlexGridRowColor(e, Compare.Eq, "ISDELETE", Color.Red, true);
        }
    }
}
