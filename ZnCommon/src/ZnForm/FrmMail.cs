/*
 * Declares a Form's fields: a readonly _strLr string, two text boxes, a label, two buttons and a
 * panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass; 

namespace ZnCommon.ZnForm {
    public class FrmMail : Form {
        readonly string _strLr;
        IContainer components;
        Panel myPanel1;
        TextBox txtBody;
        TextBox txtFname;
        Label label2;
        Button button2;
        Button button1;
    }
}
