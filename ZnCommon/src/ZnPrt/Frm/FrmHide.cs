/*
 * Prints a report with no visible window. The constructor stores the file name, parameters and
 * data table, then asks PrintClass for a print file name and for a GridppReport built from those
 * three inputs. InitializeComponent adds a fill-docked panel, hands the form to
 * PrintClass.SetToolForm and sets Opacity to 0, so the window stays invisible while Load still
 * runs. On Load the report prints, then DialogResult is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gregn6Lib;
using ZnCommon.MyControl;
using ZnCommon.ZnPrt.PrtClass;

namespace ZnCommon.ZnPrt.Frm {
    public class FrmHide : Form {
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

        /// <summary>
        /// 不显示对话框，载入后直接在默认打印机上打印并关闭
        /// </summary>
        public FrmHide(string strFileName, Hashtable hsParameter, DataTable dt, string strTableName)
        {
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dt;
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
            _report = _pc.GetReport(strFileName, hsParameter, dt);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new Panel { Dock = DockStyle.Fill };
            Controls.Add(panelEx1);
            PrintClass.SetToolForm(this, _strFileName, 120, 60);
            Opacity = 0;
            Load += FrmHide_Load;
        }

        private void FrmHide_Load(object sender, EventArgs e)
        {
            _report.Print(false);
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
