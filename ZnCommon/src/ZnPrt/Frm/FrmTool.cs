/*
 * Defines five print-tool dialogs that differ mainly in layout and in how the report template name
 * is chosen. Each constructor stores the file name, parameter table and data table and asks
 * PrintClass for the print file name. It then creates its buttons in InitializeComponent and sizes
 * the form through PrintClass.SetToolForm. Finally it passes the buttons to SetToolButtons along
 * with a function that returns the template name. FrmTool4 and FrmTool8 first lay out their radio
 * buttons with SetRadios and add the checked option's number to the name, while the other three
 * use the file name unchanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gregn6Lib;
using ZnControl;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnCommon.ZnPrt.PrtClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnPrt.Frm {
    /// <summary>
    /// Print dialog variant that also keeps a data row, a printer driver name and an int switch,
    /// all fixed at construction.
    /// </summary>
    public class FrmTool1 : Form {
        //报表打印
        readonly GridppReport _report;
        //打印文件名称
        readonly string _strPrintFileName;
        //参数
        readonly Hashtable _hsParameter;
        //文件名称
        readonly DataTable _dtFileName;
        readonly string _strFileName;
        readonly PrintClass _printClass = new PrintClass();
        readonly string _strTu;
        readonly DataRow _drSyprt;
        /// <summary>
        /// Printer driver name, set once because the field is readonly.
        /// </summary>
        readonly string _strPrintDrive;//获得打印机驱动名称 
        /// <summary>
        /// Int switch fixed at construction; it cannot change while the form is open.
        /// </summary>
        readonly int _isPrtTool;
        IContainer components;
        MyButtonRzz butPrint;
        MyButtonRzz butImput;
        MyButtonRzz butDesign;
        MyButtonRzz butSelect;
        MyButtonRzz butRestore;
        Panel myPanel1;
        MyButtonRzz B默认打印机;

        public FrmTool1(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            _strTu = strTableName;
            _strPrintFileName = _printClass.GetPrintFileName(strFileName);
            // InitializeComponent hands _strFileName to SetToolForm, so the field is assigned
            // before it, and the buttons exist only after it, so SetToolButtons must follow it.
            InitializeComponent();
            // Passing a function instead of a string lets the name be computed when it is needed;
            // here it always returns the plain file name, and no exit button is passed, unlike the
            // other dialogs.
            _printClass.SetToolButtons(this, myPanel1, () => _strFileName, _hsParameter, _dtFileName,
                butPrint, butSelect, butDesign, butRestore, butImput, B默认打印机);
        }

        /// <summary>
        /// This method only creates and names the controls; it sets no location, caption or handler
        /// on them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            myPanel1 = new Panel { Dock = DockStyle.Fill };
            butPrint = new MyButtonRzz { Name = "butPrint" };
            butSelect = new MyButtonRzz { Name = "butSelect" };
            butDesign = new MyButtonRzz { Name = "butDesign" };
            butRestore = new MyButtonRzz { Name = "butRestore" };
            butImput = new MyButtonRzz { Name = "butImput" };
            B默认打印机 = new MyButtonRzz { Name = "B默认打印机" };
            Controls.Add(myPanel1);
            PrintClass.SetToolForm(this, _strFileName, 120, 240);
        }
    }

    /// <summary>
    /// Print dialog variant with four public radio buttons, so callers can read or preset the
    /// choice directly.
    /// </summary>
    public class FrmTool4 : Form {
        //报表打印
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly GridppReport _report;
        //打印文件名称
        readonly string _strPrintFileName;
        //参数
        readonly Hashtable _hsParameter;
        //文件名称
        readonly DataTable _dtFileName;
        readonly string _strFileName;
        /// <summary>
        /// Not readonly, so it can be reloaded after construction.
        /// </summary>
        DataTable _dtRadText;
        readonly PrintClass _pc = new PrintClass();
        readonly string _strTus;
        IContainer components;
        /// <summary>
        /// Public so code outside the form can read which option is checked.
        /// </summary>
        public RadioButton radioButton1;
        public RadioButton radioButton4;
        public RadioButton radioButton3;
        public RadioButton radioButton2;
        Panel panelEx1;
        MyButtonRzz butPrint;
        MyButtonRzz butDesign;
        MyButtonRzz butRestore;
        MyButtonRzz butImput;
        MyButtonRzz butSelect;
        MyButtonRzz butExit;
        Panel panel1;
        MyButtonRzz B默认打印机;

        public FrmTool4(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            _strTus = strTableName;
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
            InitializeComponent();
            // The array order fixes the suffix: with radioButton3 checked, FindIndex gives 2 and
            // the template name is strFileName + "3"; with none checked, FindIndex gives -1 and
            // the suffix is "0".
            RadioButton[] radios = { radioButton1, radioButton2, radioButton3, radioButton4 };
            // SetRadios receives the left panel and the radios in the same 1-to-4 order that the
            // name function relies on.
            PrintClass.SetRadios(panel1, radios);
            // 第几种格式就用“报表名+序号”的模板
            _pc.SetToolButtons(this, panelEx1, () => _strFileName + (Array.FindIndex(radios, r => r.Checked) + 1), _hsParameter, _dtFileName,
                butPrint, butSelect, butDesign, butRestore, butImput, B默认打印机, butExit);
        }

        /// <summary>
        /// panel1 is docked left at width 130 for the radios and panelEx1 fills the rest; panel1 is
        /// added after panelEx1, so it takes its edge before the fill is laid out.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new Panel { Dock = DockStyle.Fill };
            panel1 = new Panel { Dock = DockStyle.Left, Width = 130 };
            radioButton1 = new RadioButton { Name = "radioButton1" };
            radioButton2 = new RadioButton { Name = "radioButton2" };
            radioButton3 = new RadioButton { Name = "radioButton3" };
            radioButton4 = new RadioButton { Name = "radioButton4" };
            butPrint = new MyButtonRzz { Name = "butPrint" };
            butSelect = new MyButtonRzz { Name = "butSelect" };
            butDesign = new MyButtonRzz { Name = "butDesign" };
            butRestore = new MyButtonRzz { Name = "butRestore" };
            butImput = new MyButtonRzz { Name = "butImput" };
            B默认打印机 = new MyButtonRzz { Name = "B默认打印机" };
            butExit = new MyButtonRzz { Name = "butExit" };
            Controls.Add(panelEx1);
            Controls.Add(panel1);
            PrintClass.SetToolForm(this, _strFileName, 250, 276);
        }
    }

    /// <summary>
    /// Print dialog variant with eight public radio buttons; otherwise its fields match FrmTool4.
    /// </summary>
    public class FrmTool8 : Form {
        //报表打印
        readonly GridppReport _report;
        //打印文件名称
        readonly string _strPrintFileName;
        //参数
        readonly Hashtable _hsParameter;
        //文件名称
        readonly DataTable _dtFileName;
        readonly string _strFileName;
        /// <summary>
        /// Not readonly, so it can be refilled after construction.
        /// </summary>
        DataTable _dtRadText;
        readonly PrintClass _pc = new PrintClass();
        IContainer components;
        Panel panelEx1;
        MyButtonRzz butExit;
        MyButtonRzz butDesign;
        MyButtonRzz butRestore;
        MyButtonRzz butImput;
        MyButtonRzz butSelect;
        MyButtonRzz butPrint;
        Panel panel1;
        /// <summary>
        /// Public like the other radio buttons, so outside code can read or preset them.
        /// </summary>
        public RadioButton radioButton1;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton2;
        public RadioButton radioButton7;
        public RadioButton radioButton6;
        public RadioButton radioButton8;
        public RadioButton radioButton5;
        MyButtonRzz B默认打印机;

        public FrmTool8(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
            InitializeComponent();
            // There are eight radios in number order; with radioButton8 checked, the template name
            // is strFileName + "8".
            RadioButton[] radios = { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6, radioButton7, radioButton8 };
            PrintClass.SetRadios(panel1, radios);
            // 第几种格式就用“报表名+序号”的模板
            _pc.SetToolButtons(this, panelEx1, () => _strFileName + (Array.FindIndex(radios, r => r.Checked) + 1), _hsParameter, _dtFileName,
                butPrint, butSelect, butDesign, butRestore, butImput, B默认打印机, butExit);
        }

        /// <summary>
        /// The layout is the same as FrmTool4, with eight radios in the same 130-wide left panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new Panel { Dock = DockStyle.Fill };
            panel1 = new Panel { Dock = DockStyle.Left, Width = 130 };
            radioButton1 = new RadioButton { Name = "radioButton1" };
            radioButton2 = new RadioButton { Name = "radioButton2" };
            radioButton3 = new RadioButton { Name = "radioButton3" };
            radioButton4 = new RadioButton { Name = "radioButton4" };
            radioButton5 = new RadioButton { Name = "radioButton5" };
            radioButton6 = new RadioButton { Name = "radioButton6" };
            radioButton7 = new RadioButton { Name = "radioButton7" };
            radioButton8 = new RadioButton { Name = "radioButton8" };
            butPrint = new MyButtonRzz { Name = "butPrint" };
            butSelect = new MyButtonRzz { Name = "butSelect" };
            butDesign = new MyButtonRzz { Name = "butDesign" };
            butRestore = new MyButtonRzz { Name = "butRestore" };
            butImput = new MyButtonRzz { Name = "butImput" };
            B默认打印机 = new MyButtonRzz { Name = "B默认打印机" };
            butExit = new MyButtonRzz { Name = "butExit" };
            Controls.Add(panelEx1);
            Controls.Add(panel1);
            PrintClass.SetToolForm(this, _strFileName, 250, 276);
        }
    }

    /// <summary>
    /// Print dialog with the same readonly report fields as FrmHide.
    /// </summary>
    public class FrmToolNoJh : Form {
        //报表打印
        readonly GridppReport _report;
        //打印文件名称
        readonly string _strPrintFileName;
        //参数
        readonly Hashtable _hsParameter;
        //文件名称
        readonly DataTable _dtFileName;
        readonly string _strFileName;
        readonly PrintClass _pc = new PrintClass();
        IContainer components;
        Panel panelEx1;
        MyButtonRzz butPrint;
        MyButtonRzz butDesign;
        MyButtonRzz butRestore;
        MyButtonRzz butImput;
        MyButtonRzz butSelect;
        MyButtonRzz butExit;
        MyButtonRzz B默认打印机;

        public FrmToolNoJh(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
            InitializeComponent();
            // This dialog uses a single template, so the name function always returns
            // _strFileName.
            _pc.SetToolButtons(this, panelEx1, () => _strFileName, _hsParameter, _dtFileName,
                butPrint, butSelect, butDesign, butRestore, butImput, B默认打印机, butExit);
        }

        /// <summary>
        /// These are the FrmTool4 buttons without the radio panel, so panelEx1 alone fills the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new Panel { Dock = DockStyle.Fill };
            butPrint = new MyButtonRzz { Name = "butPrint" };
            butSelect = new MyButtonRzz { Name = "butSelect" };
            butDesign = new MyButtonRzz { Name = "butDesign" };
            butRestore = new MyButtonRzz { Name = "butRestore" };
            butImput = new MyButtonRzz { Name = "butImput" };
            B默认打印机 = new MyButtonRzz { Name = "B默认打印机" };
            butExit = new MyButtonRzz { Name = "butExit" };
            Controls.Add(panelEx1);
            PrintClass.SetToolForm(this, _strFileName, 120, 276);
        }
    }

    /// <summary>
    /// Print dialog with the same readonly report fields as FrmHide and FrmToolNoJh.
    /// </summary>
    public class FrmYxTool1 : Form {
        //报表打印
        readonly GridppReport _report;
        //打印文件名称
        readonly string _strPrintFileName;
        //参数
        readonly Hashtable _hsParameter;
        //文件名称
        readonly DataTable _dtFileName;
        readonly string _strFileName;
        readonly PrintClass _pc = new PrintClass();
        IContainer components;
        Panel panelEx1;
        MyButtonRzz butPrint;
        MyButtonRzz butDesign;
        MyButtonRzz butRestore;
        MyButtonRzz butImput;
        MyButtonRzz butSelect;
        MyButtonRzz butExit;
        MyButtonRzz B默认打印机;

        public FrmYxTool1(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
            InitializeComponent();
            // As in FrmToolNoJh, the template name is the file name as given.
            _pc.SetToolButtons(this, panelEx1, () => _strFileName, _hsParameter, _dtFileName,
                butPrint, butSelect, butDesign, butRestore, butImput, B默认打印机, butExit);
        }

        /// <summary>
        /// The controls and layout match FrmToolNoJh, with one fill panel and no radios.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new Panel { Dock = DockStyle.Fill };
            butPrint = new MyButtonRzz { Name = "butPrint" };
            butSelect = new MyButtonRzz { Name = "butSelect" };
            butDesign = new MyButtonRzz { Name = "butDesign" };
            butRestore = new MyButtonRzz { Name = "butRestore" };
            butImput = new MyButtonRzz { Name = "butImput" };
            B默认打印机 = new MyButtonRzz { Name = "B默认打印机" };
            butExit = new MyButtonRzz { Name = "butExit" };
            Controls.Add(panelEx1);
            PrintClass.SetToolForm(this, _strFileName, 120, 276);
        }
    }
}
