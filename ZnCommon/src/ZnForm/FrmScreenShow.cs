/*
 * Form that fills itself with a read-only RichTextBox, maximises over the whole screen area on
 * load, and has ZnForms.WriteDgvToRichText write the grid content into that box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm
{
    public class FrmScreenShow : Form
    {
        private IContainer components;
        private RichTextBox richTextBox1;

        /// <summary>
        /// 全屏显示当前窗体的表格内容
        /// </summary>
        public FrmScreenShow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            richTextBox1 = new RichTextBox();
            SuspendLayout();
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            Controls.Add(richTextBox1);
            Name = "FrmScreenShow";
            Load += FrmScreenShow_Load;
            ResumeLayout(false);
        }

        private void FrmScreenShow_Load(object sender, EventArgs e)
        {
            // MaximizedBounds must be set before WindowState, so that the maximised form covers
            // the virtual screen spanning all monitors.
            this.MaximizedBounds = SystemInformation.VirtualScreen;
            this.WindowState = FormWindowState.Maximized;
            ZnForms.WriteDgvToRichText(richTextBox1);
        }
    }
}
