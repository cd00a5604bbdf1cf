using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// A Form whose only control field is a WebBrowser.
    /// </summary>
    public class FrmWnl : Form {
        IContainer components;
        WebBrowser webBrowser1;
    }
}
