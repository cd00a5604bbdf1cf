/*
 * A TextBox subclass whose only member is a private components container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCommon.MyControl {
    public class MyTextBox : TextBox {
        private IContainer components;
    }
}
