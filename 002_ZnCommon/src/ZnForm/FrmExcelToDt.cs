using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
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
    }
}
