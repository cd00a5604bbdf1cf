/*
 * A dialog that edits a block of text in a rich text box. OK copies the text into _lr and sets
 * DialogResult to OK. Cancel leaves _lr as it was, which is null unless the caller set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.ZnForm
{
    public class FrmTextEdit : Form
    {
        /// <summary>
        /// 操作类型【编辑、保存】
        /// </summary>
        private string __lr;

        /// <summary>
        /// Per the field summary, this holds the operation type (edit or save). Any string is
        /// accepted.
        /// </summary>
        public string _lr
        {
            get { return __lr; } 
            set { __lr = value; } 
        }

        private IContainer components;
        private RichTextBox richTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B取消;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// 编辑一段文字；确定后结果在 _lr
        /// </summary>
        public FrmTextEdit(string strCaption, string strLr)
        {
            InitializeComponent();
            Text = strCaption;
            // The starting text goes into the box only; _lr is not set from it.
            richTextBox1.Text = strLr;
        }

        private void InitializeComponent()
        {
            components = new Container();
            richTextBox1 = new RichTextBox();
            toolStrip1 = new ToolStrip();
            B确定 = new ToolStripButton();
            B取消 = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            B确定.Name = "B确定";
            B确定.Text = "确定";
            B确定.Click += B确定_Click;
            B取消.Name = "B取消";
            B取消.Text = "取消";
            B取消.Click += B取消_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B确定, B取消 });
            toolStrip1.Name = "toolStrip1";
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Text = "编辑后按“确定”保存";
            statusStrip1.Items.Add(toolStripStatusLabel1);
            statusStrip1.Name = "statusStrip1";
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Name = "richTextBox1";
            ClientSize = new Size(600, 400);
            Controls.Add(richTextBox1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Font = new Font("微软雅黑", 9F);
            Name = "FrmTextEdit";
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            // This form writes _lr only here, so callers read the edited text after ShowDialog
            // returns OK.
            _lr = richTextBox1.Text;
            DialogResult = DialogResult.OK;
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
