using System.ComponentModel;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.ZnForm;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Dialog with two text inputs and a confirm or exit toolbar.
    /// </summary>
    public class FrmValuePass : Form {
        IContainer components;
        Panel panelEx1;
        Label labTs;
        Label label1;
        MyTextBox TxtSjm;
        MyTextBox TxtYzm;
        Label label2;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton butExit;
    }
}
