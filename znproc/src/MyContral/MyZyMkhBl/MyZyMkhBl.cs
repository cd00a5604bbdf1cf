using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace znproc.MyContral.MyZyMkhBl
{
    /// <summary>
    /// One kind of an inpatient's modular record: the rows of the table YN_DICT.TABLENAME that
    /// belong to the patient (column ZYH holds the front page's upid). New and changed rows are
    /// edited in the form named in YN_DICT.EDIT ("Namespace.Class, Assembly", constructor
    /// (front-page row, record row, YN_DICT row)); a kind without a form is edited in the grid and
    /// each row is written when its edit ends.
    /// </summary>
    public class MyZyMkhBl : UserControl
    {
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly BindingSource _bs = new BindingSource();
        private readonly MyC1FlexGrid _grid = new MyC1FlexGrid();
        private readonly ToolStrip _tool = new ToolStrip();
        private string _strZyh;
        private string _strYnDictBm;
        private DataRow _drYnDictValue;
        private DataRow _drBl1;
        private DataTable _dt;

        public MyZyMkhBl()
        {
            _tool.Items.Add("新增", null, (s, e) => Edit(true));
            _tool.Items.Add("修改", null, (s, e) => Edit(false));
            _tool.Items.Add("删除", null, (s, e) => Delete());
            _grid.Dock = DockStyle.Fill;
            _grid.DoubleClick += (s, e) => Edit(false);
            Controls.Add(_grid);
            Controls.Add(_tool);
        }

        /// <summary>Inpatient number (tb_blfzxx1.XX_ZYH) or front-page upid whose records are shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string _zyh
        {
            get { return _strZyh; }
            set { _strZyh = value; LoadData(); }
        }

        /// <summary>Kind of record (YN_DICT.BM) shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string _ynDictBm
        {
            get { return _strYnDictBm; }
            set
            {
                _strYnDictBm = value;
                DataTable dt = string.IsNullOrEmpty(value) ? null : _runSql.GetDataTableSql("SELECT * FROM YN_DICT WHERE BM=@bm", "YN_DICT",
                    new Dictionary<string, object> { { "@bm", value } });
                _drYnDictValue = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
                LoadData();
            }
        }

        /// <summary>The YN_DICT row of the kind shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRow _drYnDict
        {
            get { return _drYnDictValue; }
            set { _drYnDictValue = value; LoadData(); }
        }

        /// <summary>Columns of the grid; all fields of the table when not set.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<C1GridColumnModel> _gridSet { get; set; }

        private void LoadData()
        {
            _bs.DataSource = null;
            _grid.C1GridQueryCs();
            _drBl1 = null;
            if (string.IsNullOrEmpty(_strZyh) || _drYnDictValue == null)
            {
                return;
            }
            DataTable dtBl1 = _runSql.GetDataTableSql("SELECT * FROM tb_blfzxx1 WHERE XX_ZYH=@zyh OR upid=@zyh", "tb_blfzxx1",
                new Dictionary<string, object> { { "@zyh", _strZyh } });
            if (dtBl1 == null || dtBl1.Rows.Count == 0)
            {
                return;
            }
            _drBl1 = dtBl1.Rows[0];
            string table = _drYnDictValue["TABLENAME"].ToStrTrim();
            _dt = _runSql.GetDataTableSql("SELECT * FROM " + table + " WHERE ZYH=@zyh ORDER BY ID", table,
                new Dictionary<string, object> { { "@zyh", _drBl1["upid"].ToStrTrim() } });
            _dt.RowChanged += Dt_RowChanged;
            _bs.DataSource = _dt;
            if (_gridSet != null)
            {
                _grid.GetC1FlexGrid(_bs, _gridSet);
            }
            else
            {
                _grid.GetC1FlexGrid(_bs);
            }
            _grid.AllowEditing = EditFormType() == null;
        }

        private Type EditFormType()
        {
            string edit = _drYnDictValue == null ? "" : _drYnDictValue["EDIT"].ToStrTrim();
            return edit == "" ? null : Type.GetType(edit);
        }

        /// <summary>Rows edited in the grid are written when their edit ends.</summary>
        private void Dt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (EditFormType() != null || (e.Action != DataRowAction.Add && e.Action != DataRowAction.Change))
            {
                return;
            }
            _dt.RowChanged -= Dt_RowChanged;
            e.Row["ZYH"] = _drBl1["upid"].ToStrTrim();
            if (e.Row["ID"].ToInt() == 0)
            {
                e.Row["ID"] = _runSql.RunDataAdd(e.Row);
            }
            else
            {
                _runSql.RunDataEdit(e.Row);
            }
            _dt.RowChanged += Dt_RowChanged;
        }

        private void Edit(bool isAdd)
        {
            if (_drBl1 == null)
            {
                "请选择患者和病历后继续!".Message();
                return;
            }
            Type type = EditFormType();
            if (type == null)
            {
                if (isAdd)
                {
                    _bs.AddNew();
                }
                return;
            }
            DataRow drMx = isAdd ? _dt.NewRow() : ZnGeneral.GetBsSelDr(_bs, true);
            if (drMx == null)
            {
                return;
            }
            using (Form frm = (Form)Activator.CreateInstance(type, _drBl1, drMx, _drYnDictValue))
            {
                frm.ShowDialog();
            }
            LoadData();
        }

        private void Delete()
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bs, true);
            if (dr == null || !SkqMess.MessageOKCancel("真的要删除此条记录吗?"))
            {
                return;
            }
            if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
            {
                _runSql.RunDataDel(dr);
            }
            _dt.Rows.Remove(dr);
        }
    }

    /// <summary>The surgery records (YN_DICT 13) of the front page.</summary>
    public static class MkhBlClass
    {
        /// <summary>Fields of a surgery, in the order the front page keeps them in xx_ss01..08.</summary>
        private static readonly string[] SsFields =
            { "SSCZDM", "SSRQ", "SSJBDM", "SSCZMC", "SSZXM", "ZSXM1", "ZSXM2", "SSQKYHDJ", "MZFFMC", "MZYSXM" };

        /// <summary>
        /// Puts the first eight surgeries of the case (ZYH = upid) into xx_ss01..xx_ss08 of the
        /// front page's third row, each as its ten fields joined by tabs (empty fields for a free slot).
        /// </summary>
        public static void GetYnSsjl(ref DataRow dr, string upid)
        {
            RunSqlCommon runSql = new RunSqlCommon();
            object table = runSql._iFreeSql.Ado.ExecuteScalar("SELECT TABLENAME FROM YN_DICT WHERE BM='13'");
            DataTable dtSs = table.ToStrTrim() == "" ? new DataTable() : runSql.GetDataTableSql(
                "SELECT * FROM " + table.ToStrTrim() + " WHERE ZYH=@upid ORDER BY ID", table.ToStrTrim(),
                new Dictionary<string, object> { { "@upid", upid } });
            for (int i = 0; i < 8; i++)
            {
                string[] values = new string[SsFields.Length];
                for (int f = 0; f < SsFields.Length; f++)
                {
                    values[f] = i < dtSs.Rows.Count && dtSs.Columns.Contains(SsFields[f]) ? dtSs.Rows[i][SsFields[f]].ToStrTrim() : "";
                }
                dr["xx_ss0" + (i + 1)] = string.Join("\t", values);
            }
        }
    }
}
