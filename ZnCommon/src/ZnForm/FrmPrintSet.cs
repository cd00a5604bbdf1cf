/*
 * Declares a Form's fields: two MyPanel containers, two MyButtonRzz buttons, a label and a
 * MyComboBox, all from ZnCommon.MyControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using System.Drawing.Printing;

namespace ZnCommon.ZnForm {
    public class FrmPrintSet : Form {
        IContainer components;
        MyPanel myPanel1;
        MyPanel myPanel2;
        MyButtonRzz myButtonRzz2;
        MyButtonRzz myButtonRzz1;
        Label label1;
        MyComboBox comboBox1;
    }
}
