/*
 * A small dialog that asks for one value and returns it in RunStr, either as a number in a
 * MyTextNumBox or as free text. The constructor shows one of the two boxes, which sit at the same
 * spot, according to strLx. Both OK and Enter in the number box end in txtNum_KeyDown, so an empty
 * number returns "NoData" while empty text returns an empty string.
 */
#region using namespace
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

#endregion

namespace ZnCommon.ZnPrt.Frm
{
    public class FrmValue1 : Form
    {
        public string RunStr;

        private IContainer components;
        private Label labTs;
        private MyTextNumBox txtNum;
        private MyButtonRzz butCancel;
        private MyButtonRzz butOk;
        private MyTextBox txtString;
        private MyPanel myPanel1;
        private MyPanel myPanel2;

        /// <summary>
        /// 录入一个值
        /// </summary>
        /// <param name="strTs">提示</param>
        /// <param name="strLx">类型：num 录入数值，其余录入文字</param>
        /// <param name="strValue">默认值</param>
        /// <param name="iDecimalLength">数值的小数位数</param>
        public FrmValue1(string strTs, string strLx, string strValue, int iDecimalLength = 0)
        {
            InitializeComponent();
            labTs.Text = strTs;
            bool isNum = strLx == "num";
            txtNum.Visible = isNum;
            txtString.Visible = !isNum;
            if (isNum)
            {
                // DecimalLength is set before Text because any real change of it resets the box to
                // 0; in the other order strValue would be lost.
                txtNum.DecimalLength = iDecimalLength;
                // Text that is not a number is kept in the box as given.
                txtNum.Text = strValue;
                ActiveControl = txtNum;
            }
            else
            {
                txtString.Text = strValue;
                ActiveControl = txtString;
            }
        }

        private void InitializeComponent()
        {
            components = new Container();
            myPanel1 = new MyPanel();
            myPanel2 = new MyPanel();
            labTs = new Label();
            txtNum = new MyTextNumBox();
            txtString = new MyTextBox();
            butOk = new MyButtonRzz();
            butCancel = new MyButtonRzz();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            SuspendLayout();
            labTs.AutoSize = true;
            labTs.Location = new Point(16, 16);
            labTs.Name = "labTs";
            txtNum.Location = new Point(16, 44);
            txtNum.Name = "txtNum";
            txtNum.Size = new Size(330, 23);
            txtNum.KeyDown += txtNum_KeyDown;
            txtString.Location = new Point(16, 44);
            txtString.Name = "txtString";
            txtString.Size = new Size(330, 23);
            myPanel1.Controls.Add(labTs);
            myPanel1.Controls.Add(txtNum);
            myPanel1.Controls.Add(txtString);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Name = "myPanel1";
            butOk.Location = new Point(186, 8);
            butOk.Name = "butOk";
            butOk.Size = new Size(75, 28);
            butOk.Text = "确定";
            butOk.Click += butOk_Click;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Location = new Point(271, 8);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(75, 28);
            butCancel.Text = "取消";
            myPanel2.Controls.Add(butOk);
            myPanel2.Controls.Add(butCancel);
            myPanel2.Dock = DockStyle.Bottom;
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(362, 44);
            AcceptButton = butOk;
            CancelButton = butCancel;
            ClientSize = new Size(362, 128);
            Controls.Add(myPanel1);
            Controls.Add(myPanel2);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmValue1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "录入";
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            myPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (txtNum.Visible)
            {
                // Calls the Enter handler directly so that both paths share the NoData rule.
                txtNum_KeyDown(txtNum, new KeyEventArgs(Keys.Enter));
                return;
            }
            RunStr = txtString.Text;
            DialogResult = DialogResult.OK;
        }

        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits. Every other key goes through to the text box unchanged.
            if (e.KeyCode != Keys.Enter) return;

            // An empty box returns the text "NoData" instead of an empty string, so callers must
            // test for that text.
            if (txtNum.Text.Length > 0)
                RunStr = txtNum.Text;
            else
                RunStr = "NoData";
            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
