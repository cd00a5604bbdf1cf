using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.ZnPrt.PrtClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Dictionary edit form; the table, mode and caption are readonly, while the current row can
    /// change.
    /// </summary>
    public class FrmDictBaseEdit : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly DataTable _dtZb;
        /// <summary>
        /// Mutable so that saving and adding again can move to a new row.
        /// </summary>
        DataRow _drZb;
        readonly string _strAe;
        readonly string _strLx;
        DataTable _dtPyWb;
        readonly string _strCaption;
        IContainer components;
        MyTextBox TxtBm;
        MyTextBox TxtMc;
        MyTextBox TxtPy;
        MyTextBox TxtWb;
        Label label1;
        MyPanel _myPanel1;
        Label label5;
        MyTextBox TxtZb;
        Label label4;
        Label label3;
        Label label2;
        Button ButExit;
        Button ButSave;
    }
}
