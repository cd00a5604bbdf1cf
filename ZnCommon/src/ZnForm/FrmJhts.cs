/*
 * Declares a Form's fields: a readonly _strDogId string, a text box, a label, two buttons and a
 * panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.PublicClass;
using ZnCommon.ZnJh;

namespace ZnCommon.ZnForm
{
    public class FrmJhts : Form
    {
        readonly string _strDogId;
        IContainer components;
        TextBox textBox1;
        Label label1;
        Button button1;
        Button button2;
        Panel panel1;
    }
}
