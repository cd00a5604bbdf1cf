/*
 * Imports one Excel worksheet into a database table. Choosing a file lists its sheets, and
 * choosing a sheet, or pressing refresh, reads that sheet into _dtData and shows it in the grid.
 * On import, Excel columns are mapped to table fields, either from the caller's field→heading map
 * or by matching column names. Each Excel row then updates the record whose key field matches,
 * when a key is given and mapped, or is inserted as a new row. The form reports the row count and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using SkqExtensions.SkqExcel;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Excel import form: _typeLd is fixed, while the table name, data and field map are rebuilt
    /// per import.
    /// </summary>
    public class FrmExcelToDt : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        DataTable _dtImportFiels;
        string _strTableName;
        BindingSource _bs;
        DataTable _dtData;
        DataTable _dtFiels;
        readonly string _typeLd;
        /// <summary>
        /// Keyed by string; adding the same key twice throws, so duplicate field names must be
        /// handled before insert.
        /// </summary>
        Dictionary<string, string> _dictFiels;
        /// <summary>
        /// The fields to import and the Excel column heading of each (field → heading), when the caller gives them.
        /// </summary>
        readonly Dictionary<string, string> _dictImportFiels;
        /// <summary>
        /// Values written into every imported row (field → value).
        /// </summary>
        readonly Dictionary<string, object> _replDict;
        IContainer components;
        Label label1;
        MyComboBox TxtExcelBNames;
        Label label2;
        ToolStrip toolStrip1;
        ToolStripButton ButImport;
        ToolStripButton ButExit;
        Label label3;
        Panel panel1;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStripButton toolStripButton1;
        MyTextBoxButton myTextBoxButton1;

        /// <summary>
        /// 把 Excel 的一页导入表 strTableName：首行为列名，与表同名的列导入；给了关键列时，关键列值相同的行改写，否则新增
        /// </summary>
        public FrmExcelToDt(string strTableName, string strKeyFiel = "")
        {
            InitializeComponent();
            _strTableName = strTableName;
            // The key field name is kept in _typeLd; an empty string means every row is inserted.
            _typeLd = strKeyFiel;
            Text = "Excel导入：" + strTableName;
        }

        /// <summary>
        /// 按给定的字段导入：dictFiels 为 字段→Excel列标题（也认字段名），replDict 的值写入每一行，strKeyFiel 值相同的行改写
        /// </summary>
        public FrmExcelToDt(string strTableName, Dictionary<string, string> dictFiels, Dictionary<string, object> replDict, string strKeyFiel)
            : this(strTableName, strKeyFiel)
        {
            _dictImportFiels = dictFiels;
            _replDict = replDict;
            // The hint lists the expected headings in map order, e.g. "首行为列名：编码、名称".
            label3.Text = "首行为列名：" + string.Join("、", dictFiels.Values);
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            ButImport = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            ButExit = new ToolStripButton();
            panel1 = new Panel();
            label1 = new Label();
            myTextBoxButton1 = new MyTextBoxButton();
            label2 = new Label();
            TxtExcelBNames = new MyComboBox();
            label3 = new Label();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            ButImport.Name = "ButImport";
            ButImport.Text = "导入";
            ButImport.Click += ButImport_Click;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Text = "刷新";
            toolStripButton1.Click += TxtExcelBNames_SelectedIndexChanged;
            ButExit.Name = "ButExit";
            ButExit.Text = "返回";
            ButExit.Click += ButExit_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButImport, toolStripButton1, ButExit });
            toolStrip1.Name = "toolStrip1";
            label1.AutoSize = true;
            label1.Location = new Point(8, 12);
            label1.Text = "Excel文件：";
            myTextBoxButton1.Location = new Point(84, 8);
            myTextBoxButton1.Name = "myTextBoxButton1";
            myTextBoxButton1.Size = new Size(360, 25);
            myTextBoxButton1.TextBoxReadOnly = true;
            myTextBoxButton1.ButtonClick += myTextBoxButton1_ButtonClick;
            label2.AutoSize = true;
            label2.Location = new Point(456, 12);
            label2.Text = "工作表：";
            TxtExcelBNames.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtExcelBNames.Location = new Point(512, 8);
            TxtExcelBNames.Name = "TxtExcelBNames";
            TxtExcelBNames.Size = new Size(160, 25);
            TxtExcelBNames.SelectedIndexChanged += TxtExcelBNames_SelectedIndexChanged;
            label3.AutoSize = true;
            label3.Location = new Point(8, 40);
            label3.Text = "首行为列名，与表中同名的列导入";
            panel1.Controls.AddRange(new Control[] { label1, myTextBoxButton1, label2, TxtExcelBNames, label3 });
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(800, 62);
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            ClientSize = new Size(800, 500);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F);
            Name = "FrmExcelToDt";
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void myTextBoxButton1_ButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                // Cancelling returns before the sheet list is cleared, so the previous file and
                // sheets stay in place.
                if (dialog.ShowDialog() != DialogResult.OK) return;
                myTextBoxButton1.TextBoxText = dialog.FileName;
            }
            TxtExcelBNames.Items.Clear();
            // FileShare.ReadWrite lets the file be opened even while another program holds it open
            // for writing.
            using (var stream = new FileStream(myTextBoxButton1.TextBoxText, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(stream);
                for (int i = 0; i < workbook.NumberOfSheets; i++) TxtExcelBNames.Items.Add(workbook.GetSheetName(i));
            }
            // Setting the first sheet raises SelectedIndexChanged, which loads that sheet into the
            // grid.
            if (TxtExcelBNames.Items.Count > 0) TxtExcelBNames.SelectedIndex = 0;
        }

        private void TxtExcelBNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no sheet chosen, e.g. refresh pressed before any file, nothing is read.
            if (TxtExcelBNames.Text.Length == 0) return;
            _dtData = SkqExcelNpoiClass.ExcelToDataTable(myTextBoxButton1.TextBoxText, TxtExcelBNames.Text, _strTableName);
            _bs = new BindingSource { DataSource = _dtData };
            myC1FlexGrid1.DataSource = _bs;
        }

        private void ButImport_Click(object sender, EventArgs e)
        {
            // A sheet not yet read, or one with no data rows, stops the import with a prompt.
            if (_dtData == null || _dtData.Rows.Count == 0)
            {
                ZnGeneral.JbMess("请先选择Excel文件和工作表！");
                return;
            }
            ZnGeneral.JbMess($"导入{ImportRows()}条记录！");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 按同名列导入 _dtData 的各行，返回导入的行数
        /// </summary>
        private int ImportRows()
        {
            // WHERE 1=2 gives an empty table with the target's columns; it is used to check field
            // names and to create new rows.
            _dtFiels = _runsqlcommon.GetDataTableSql($"select * from {_strTableName} where 1=2", _strTableName);
            // Excel column → table field
            _dictFiels = new Dictionary<string, string>();
            if (_dictImportFiels != null)
            {
                foreach (KeyValuePair<string, string> fiel in _dictImportFiels)
                {
                    // The Excel heading is tried first, then the field name itself, e.g. the pair
                    // {"BM","编码"} maps column 编码, or column BM if the sheet has no 编码.
                    string excel = _dtData.Columns.Contains(fiel.Value) ? fiel.Value : fiel.Key;
                    // A pair is skipped when its Excel column or its table field is missing; the
                    // indexer overwrites, so if two fields name the same Excel column the last one
                    // wins.
                    if (_dtData.Columns.Contains(excel) && _dtFiels.Columns.Contains(fiel.Key)) _dictFiels[excel] = fiel.Key;
                }
            }
            else
            {
                foreach (DataColumn column in _dtData.Columns)
                {
                    // Without a map, every column whose name also exists in the table is imported
                    // except ID; the lookup ignores case, and the table's own spelling is stored,
                    // e.g. Excel "bm" maps to field "BM".
                    if (_dtFiels.Columns.Contains(column.ColumnName) && !column.ColumnName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                        _dictFiels[column.ColumnName] = _dtFiels.Columns[column.ColumnName].ColumnName;
                }
            }
            // keyExcel is the Excel column mapped to the key field, compared without case; if the
            // key field is not mapped, the default pair has a null Key and no lookups are made.
            string keyExcel = _dictFiels.FirstOrDefault(f => f.Value.Equals(_typeLd, StringComparison.OrdinalIgnoreCase)).Key;
            int count = 0;
            foreach (DataRow drExcel in _dtData.Rows)
            {
                DataRow dr = null;
                if (!string.IsNullOrEmpty(_typeLd) && keyExcel != null)
                {
                    // Each Excel row runs its own query for the existing record whose key equals
                    // this row's key cell.
                    _dtImportFiels = _runsqlcommon.GetDataTableSql($"select * from {_strTableName} where {_typeLd}=@key", _strTableName,
                        new Dictionary<string, object> { { "key", drExcel[keyExcel] } });
                    // When several records share the key, only the first one returned is updated.
                    if (_dtImportFiels.Rows.Count > 0) dr = _dtImportFiels.Rows[0];
                }
                bool isNew = dr == null;
                // No match, or no key at all, gives a new row from the empty schema table.
                if (isNew) dr = _dtFiels.NewRow();
                foreach (KeyValuePair<string, string> fiel in _dictFiels)
                {
                    object value = drExcel[fiel.Key];
                    // A cell whose text is empty becomes DBNull, so a blank Excel cell clears the
                    // field instead of writing an empty string.
                    dr[fiel.Value] = value.ToString().Length == 0 ? DBNull.Value : value;
                }
                if (_replDict != null)
                {
                    // Fixed values are applied after the Excel cells, so they override a mapped
                    // column with the same field; a null value is written as DBNull.
                    foreach (KeyValuePair<string, object> repl in _replDict) dr[repl.Key] = repl.Value ?? DBNull.Value;
                }
                if (isNew)
                {
                    // A new row is added to the schema table and then inserted; an updated row
                    // belongs to its own lookup table and goes to RunDataEdit instead.
                    _dtFiels.Rows.Add(dr);
                    _runsqlcommon.RunDataAdd(dr);
                }
                else
                {
                    _runsqlcommon.RunDataEdit(dr);
                }
                // Every Excel row is counted whether it was inserted or updated, so the total
                // equals _dtData.Rows.Count unless a call throws.
                count++;
            }
            return count;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
