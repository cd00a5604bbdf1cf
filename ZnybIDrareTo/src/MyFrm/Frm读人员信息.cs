/*
 * Small modal form that reads person data through XtInterfacClass.Irun using the entered personal
 * number. On success the returned string is kept in _strRun and DialogResult becomes OK, which
 * closes a form shown with ShowDialog.
 */
using System;
using System.Windows.Forms;
using ZnybIDrareTo.MyClass;

namespace ZnybIDrareTo.MyFrm
{
    /// <summary>
    /// 读人员信息（MyHisClass.Dryjbxxhzh 打开）：按个人编号（为空时读卡）读取人员基本信息，
    /// 成功后返回内容在 _strRun，窗口以 OK 关闭
    /// </summary>
    public class Frm读人员信息 : Form
    {
        /// <summary>
        /// 医保返回的人员信息（'|' 分隔）
        /// </summary>
        public string _strRun { get; private set; }

        private readonly TextBox T个人编号 = new TextBox { Left = 90, Top = 14, Width = 200 };

        public Frm读人员信息(string strGrbh)
        {
            Text = "读人员信息";
            StartPosition = FormStartPosition.CenterParent;
            Width = 420;
            Height = 130;
            T个人编号.Text = strGrbh;
            Button b读卡 = new Button { Left = 300, Top = 12, Width = 90, Text = "读取" };
            b读卡.Click += B读卡_Click;
            Controls.Add(new Label { Left = 12, Top = 17, Width = 76, Text = "个人编号：" });
            Controls.Add(T个人编号);
            Controls.Add(b读卡);
            // Enter in the text box clicks the read button, so typing a number and pressing Enter
            // runs the read.
            AcceptButton = b读卡;
        }

        private void B读卡_Click(object sender, EventArgs e)
        {
            string grbh = T个人编号.Text.Trim();
            // As for the lock query, the personal number is also the card argument.
            if (XtInterfacClass.Irun("AB31KC01", grbh, grbh, out string strRun))
            {
                _strRun = strRun;
                // On failure nothing changes, so the form stays open for another try.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
