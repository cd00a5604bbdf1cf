using System.Collections;
using System.ComponentModel;
using System.Data;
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
    }
}
