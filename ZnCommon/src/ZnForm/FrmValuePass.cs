/*
 * Shows a six-digit random code and a box for a verification code. Confirm always reports the code
 * as wrong and refocuses the box, and exit closes with Cancel, so the dialog never returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.ZnForm;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Dialog with two text inputs and a confirm or exit toolbar.
    /// </summary>
    public class FrmValuePass : Form {
        IContainer components;
        Panel panelEx1;
        Label labTs;
        Label label1;
        MyTextBox TxtSjm;
        MyTextBox TxtYzm;
        Label label2;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton butExit;

        /// <summary>
        /// 管理员验证：显示随机码，录入开发商据此给出的验证码。验证码的算法不在本程序中，这里不造钥匙：任何验证码都不通过
        /// </summary>
        public FrmValuePass()
        {
            InitializeComponent();
            // The upper bound of Next is exclusive, so the code runs from 100000 to 999998 and
            // always has six digits.
            TxtSjm.Text = new Random().Next(100000, 999999).ToString();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            butExit = new ToolStripButton();
            panelEx1 = new Panel();
            labTs = new Label();
            label1 = new Label();
            TxtSjm = new MyTextBox();
            label2 = new Label();
            TxtYzm = new MyTextBox();
            toolStrip1.SuspendLayout();
            panelEx1.SuspendLayout();
            SuspendLayout();
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Text = "确认";
            toolStripButton1.Click += toolStripButton1_Click;
            butExit.Name = "butExit";
            butExit.Text = "返回";
            butExit.Click += butExit_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, butExit });
            toolStrip1.Name = "toolStrip1";
            labTs.AutoSize = true;
            labTs.Location = new Point(16, 12);
            labTs.Name = "labTs";
            labTs.Text = "请将随机码告知管理员，录入其给出的验证码";
            label1.AutoSize = true;
            label1.Location = new Point(16, 44);
            label1.Text = "随机码：";
            TxtSjm.Location = new Point(80, 40);
            TxtSjm.Name = "TxtSjm";
            TxtSjm.ReadOnly = true;
            TxtSjm.Size = new Size(200, 23);
            label2.AutoSize = true;
            label2.Location = new Point(16, 76);
            label2.Text = "验证码：";
            TxtYzm.Location = new Point(80, 72);
            TxtYzm.Name = "TxtYzm";
            TxtYzm.Size = new Size(200, 23);
            panelEx1.Controls.AddRange(new Control[] { labTs, label1, TxtSjm, label2, TxtYzm });
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Name = "panelEx1";
            ClientSize = new Size(320, 140);
            Controls.Add(panelEx1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmValuePass";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "管理员验证";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The entry is not compared with anything, so this message appears for every input.
            ZnGeneral.JbMess("验证码不正确！");
            TxtYzm.Focus();
        }

        private void butExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
