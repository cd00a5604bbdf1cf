using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Input dialog; the entered text is returned through the public RunStr field.
    /// </summary>
    public class FrmZnValue1 : Form {
        public string RunStr;
        IContainer components;
        MyPanel panelEx1;
        Label labTs;
        MyTextBox txtString;
        Button button1;
        Button ButOk;
    }
}
