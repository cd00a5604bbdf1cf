/*
 * A user control that previews a Grid++Report report and can print it. The caller sets
 * _strFileName, HsParameter, DtFileName and IsPrt before the control loads. MyPreview_Load then
 * gets the report from PrintClass and starts the viewer. The toolbar buttons page, zoom and print
 * through the viewer or through the loaded report.
 */
#region using
using gregn6Lib;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnCommon.ZnPrt.PrtClass;
#endregion

namespace ZnCommon.ZnPrt.PrtControl
{
    /// <summary>
    /// 预览【打印】用户自定义窗体
    /// </summary>
    public class MyPreview : UserControl
    {
        #region 属性

        private GridppReport _report;
        private readonly PrintClass _pc;

        private Hashtable _hsParameter;
        private bool _isPrt;
        private DataTable _dtFileName;

        public string _strPrintFileName { get; set; }

        public string _strFileName { get; set; }

        /// <summary>
        /// The setter keeps the caller's Hashtable, not a copy. Later changes made by the caller
        /// are seen here.
        /// </summary>
        public Hashtable HsParameter
        {
            get { return _hsParameter; }
            set { _hsParameter = value; }
        }

        public bool IsPrt
        {
            get { return _isPrt; }
            set { _isPrt = value; }
        }

        /// <summary>
        /// As with HsParameter, the caller's DataTable is stored by reference.
        /// </summary>
        public DataTable DtFileName
        {
            get { return _dtFileName; }
            set { _dtFileName = value; }
        }
        #endregion

        #region 控件

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton B打印报表;
        /// <summary>
        /// This is an ActiveX host for the Grid++Report viewer. The COM component must be
        /// registered on the machine for this control to load.
        /// </summary>
        private Axgregn6Lib.AxGRPrintViewer axGRPrintViewer1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton B前页;
        private ToolStripButton 后页;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton B放大;
        private ToolStripButton B缩小;
        private ToolStripSeparator toolStripSeparator3;

        #endregion

        public MyPreview()
        {
            _pc = new PrintClass();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            B打印报表 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            B前页 = new ToolStripButton();
            后页 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripComboBox1 = new ToolStripComboBox();
            B放大 = new ToolStripButton();
            B缩小 = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            axGRPrintViewer1 = new Axgregn6Lib.AxGRPrintViewer();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)axGRPrintViewer1).BeginInit();
            SuspendLayout();
            B打印报表.Name = "B打印报表";
            B打印报表.Text = "打印报表";
            B打印报表.Click += B打印报表_Click;
            B前页.Name = "B前页";
            B前页.Text = "前页";
            B前页.Click += (s, e) => axGRPrintViewer1.PriorPage();
            后页.Name = "后页";
            后页.Text = "后页";
            后页.Click += (s, e) => axGRPrintViewer1.NextPage();
            toolStripComboBox1.Name = "toolStripComboBox1";
            toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBox1.Items.AddRange(new object[] { "50%", "75%", "100%", "125%", "150%", "200%" });
            toolStripComboBox1.SelectedIndexChanged += (s, e) => axGRPrintViewer1.Zoom = int.Parse(toolStripComboBox1.Text.TrimEnd('%'));
            B放大.Name = "B放大";
            B放大.Text = "放大";
            B放大.Click += (s, e) => axGRPrintViewer1.ZoomIn();
            B缩小.Name = "B缩小";
            B缩小.Text = "缩小";
            B缩小.Click += (s, e) => axGRPrintViewer1.ZoomOut();
            toolStrip1.Items.AddRange(new ToolStripItem[] { B打印报表, toolStripSeparator1, B前页, 后页, toolStripSeparator2, toolStripComboBox1, B放大, B缩小, toolStripSeparator3 });
            toolStrip1.Name = "toolStrip1";
            axGRPrintViewer1.Dock = DockStyle.Fill;
            axGRPrintViewer1.Name = "axGRPrintViewer1";
            Controls.Add(axGRPrintViewer1);
            Controls.Add(toolStrip1);
            Name = "MyPreview";
            Size = new System.Drawing.Size(600, 400);
            Load += MyPreview_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)axGRPrintViewer1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 载入报表 _strFileName（参数 HsParameter，明细 DtFileName）并预览；IsPrt 时随即打印
        /// </summary>
        private void MyPreview_Load(object sender, System.EventArgs e)
        {
            // With no file name set, Load does nothing, _report stays null and the print button
            // has no effect.
            if (string.IsNullOrEmpty(_strFileName)) return;
            _strPrintFileName = _pc.GetPrintFileName(_strFileName);
            _report = _pc.GetReport(_strFileName, _hsParameter, _dtFileName);
            axGRPrintViewer1.Report = _report;
            // Report is assigned before Start so that the viewer shows this report.
            axGRPrintViewer1.Start();
            // Print(false) prints straight away without a dialog; the toolbar button passes true.
            if (_isPrt) _report.Print(false);
        }

        private void B打印报表_Click(object sender, System.EventArgs e)
        {
            // Before a report is loaded _report is null, and the click does nothing.
            _report?.Print(true);
        }
    }
}
