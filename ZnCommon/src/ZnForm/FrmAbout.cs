/*
 * Declares a Form's fields: two picture boxes, one text box, several labels, two panels, one
 * button, a Windows Forms timer and two string fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace ZnCommon.ZnForm {
    public class FrmAbout : Form {
        /// <summary>
        /// Readonly, so it can be assigned only in a constructor or initializer; _softVer below has
        /// no such limit.
        /// </summary>
        private readonly string _strLx;
        private string _softVer;
        private IContainer components;
        private PictureBox pictureBox2;
        private TextBox T序列号;
        private Panel panelEx1;
        private Button B返回;
        private Label labelX4;
        private Label t电子邮件;
        private Label T业务q;
        private Label T官方网站;
        private Label T版权所有;
        private Label T软件名称;
        private Label L授权单位;
        private Label t联系电话;
        private Panel panel1;
        private Label label7;
        private Label label6;
        private PictureBox pictureBox1;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer, whose Tick runs on the UI thread.
        /// </summary>
        private Timer timer1;
    }
}
