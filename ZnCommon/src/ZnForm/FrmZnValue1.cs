/*
 * Prompts for one line of text under a caller-given caption and initial value. OK stores the text
 * in RunStr, while Cancel closes through the button's DialogResult and leaves RunStr null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Input dialog; the entered text is returned through the public RunStr field.
    /// </summary>
    public class FrmZnValue1 : Form {
        public string RunStr;
        IContainer components;
        MyPanel panelEx1;
        Label labTs;
        MyTextBox txtString;
        Button button1;
        Button ButOk;

        public FrmZnValue1(string strTs, string strValue = "")
        {
            InitializeComponent();
            labTs.Text = strTs;
            txtString.Text = strValue;
            // Focus starts in the text box, so pressing Enter, the AcceptButton, confirms at once.
            ActiveControl = txtString;
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new MyPanel();
            labTs = new Label();
            txtString = new MyTextBox();
            ButOk = new Button();
            button1 = new Button();
            panelEx1.SuspendLayout();
            SuspendLayout();
            labTs.AutoSize = true;
            labTs.Location = new Point(16, 16);
            labTs.Name = "labTs";
            txtString.Location = new Point(16, 44);
            txtString.Name = "txtString";
            txtString.Size = new Size(330, 23);
            ButOk.Location = new Point(190, 80);
            ButOk.Name = "ButOk";
            ButOk.Size = new Size(75, 28);
            ButOk.Text = "确定";
            ButOk.Click += ButOk_Click;
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new Point(271, 80);
            button1.Name = "button1";
            button1.Size = new Size(75, 28);
            button1.Text = "取消";
            panelEx1.Controls.Add(labTs);
            panelEx1.Controls.Add(txtString);
            panelEx1.Controls.Add(ButOk);
            panelEx1.Controls.Add(button1);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Name = "panelEx1";
            AcceptButton = ButOk;
            CancelButton = button1;
            ClientSize = new Size(362, 120);
            Controls.Add(panelEx1);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmZnValue1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "录入";
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// 空内容返回“NoData”
        /// </summary>
        private void ButOk_Click(object sender, EventArgs e)
        {
            // An empty box returns the marker "NoData" rather than an empty string, so callers
            // test for that text; whitespace-only input is kept as entered.
            RunStr = txtString.Text.Length > 0 ? txtString.Text : "NoData";
            DialogResult = DialogResult.OK;
        }
    }
}
