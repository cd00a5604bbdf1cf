/*
 * Declares a Form's fields: one MyPanel, one plain Panel, three ButtonFrame buttons, a text box
 * and two labels.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm {
    public class FrmExit : Form {
        IContainer components;
        MyPanel panelEx1;
        Label labelX1;
        Panel panel1;
        ButtonFrame buttonFrame3;
        ButtonFrame buttonFrame2;
        ButtonFrame buttonFrame1;
        TextBox textBox1;
        Label label1;
    }
}
