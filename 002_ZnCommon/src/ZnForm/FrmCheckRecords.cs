using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Form naming one table fixed at construction; the field list comes from the combo box.
    /// </summary>
    public class FrmCheckRecords : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly string _strTableName;
        /// <summary>
        /// Not readonly, so it is reloaded per check.
        /// </summary>
        DataTable _dtSysgridset;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripLabel toolStripLabel1;
        ToolStripComboBox ComboBoxFiels;
        ToolStripButton ButCheck;
        ToolStripButton ButExit;
        TextBox textBox1;
    }
}
