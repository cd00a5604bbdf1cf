/*
 * A DockContent window from the WeifenLuo.WinFormsUI.Docking library, holding a RunSqlCommon
 * helper, two DataTables, two BindingSources, a flex grid and a data grid inside a split
 * container, three radio buttons, an image list and three MyButtonRzz buttons.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using MyDataGridView = ZnCommon.MyControl.MyDataGridView;
using MyDataGridViewComboBoxColumn = ZnCommon.MyControl.MyDataGridViewComboBoxColumn;
using MyDataGridViewTextBoxColumn = ZnCommon.MyControl.MyDataGridViewTextBoxColumn;

namespace ZnCommon.ZnPrt.Frm {
    public class FrmPrtSet : DockContent {

        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        DataTable _dtLb;
        /// <summary>
        /// The BindingSources are readonly but the DataTables are not, so a table can be swapped
        /// while each binding source stays the same object.
        /// </summary>
        readonly BindingSource _bsLb;
        DataTable _dtMx;
        readonly BindingSource _bsMx;
        IContainer components;
        MyC1FlexGrid GridMx;
        SplitContainer splitContainer1;
        ImageList imageList1;
        MyPanel myPanel1;
        MyPanel myPanel2;
        RadioButton radioButton3;
        RadioButton radioButton2;
        Label label1;
        RadioButton radioButton1;
        MyDataGridView GridLb;
        Label label2;
        MyButtonRzz B设置打印机;
        MyButtonRzz myButtonRzz1;
        MyButtonRzz B全部设置默认打印;
    }
}
