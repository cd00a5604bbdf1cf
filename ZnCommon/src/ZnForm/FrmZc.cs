/*
 * Declares a Form's fields: two text boxes, two buttons, three labels and one panel, each of plain
 * Windows Forms types.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;

namespace ZnCommon.ZnForm {
    public class FrmZc : Form {
        private IContainer components;
        private TextBox T注册码;
        private Button B开始激活;
        private Button buttonX2;
        private Label labelX1;
        private TextBox T序列号;
        private Label label1;
        private Label label2;
        private Panel myPanel2;
    }
}
