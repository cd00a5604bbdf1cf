using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Fixed-asset edit form; it shares its table-name constants with FrmGdzcBrow, so the two must
    /// change together.
    /// </summary>
    public class FrmGdzcEdit : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        //主表名称
        const string _strMain = "QT_GDZC";
        //列表名称
        const string _strLb = "QT_GDZCLB";
        readonly DataTable _dtZb;
        /// <summary>
        /// Mutable so that save-and-add can start a fresh row.
        /// </summary>
        DataRow _drZb;
        readonly string _strAe;
        DataTable _dtPywb;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton ButExit;
        ToolStripButton ButSave;
        MyPanel myPanel2;
        MyTextBox TxtWb;
        Label label7;
        MyTextBox TxtPy;
        Label label5;
        MyTextBox TxtMc;
        Label label1;
        MyTextBox TxtBm;
        MyTextBox TxtZb;
        Label label28;
        Label label27;
        Label label26;
        ToolStripButton ButSaveAdd;
        Label label3;
        MyTextBox TxtXhgg;
        Label label10;
        MyTextBox TxtCfwz;
        Label label6;
        Label label4;
        MyTextBox TxtSccj;
        Label label9;
        MyTreeViewSel TxtLb;
        MyTextNumBox TxtZcyz;
        MyDateTimePicker TxtRzrq;
        MyComboBox TxtSyqk;
        Label label12;
        MyTextBox TxtBz;
        Label label11;
        MyTextNumBox TxtSynx;
        Label label8;
        MyTextNumBox TxtYjjcz;
        Label label2;
        Label label14;
        MyTextBox myTextBox1;
        Label label13;
        MyTextNumBox myTextNumBox1;
    }
}
