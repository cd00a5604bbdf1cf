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

        private void FrmScreenShow_Load(object sender, EventArgs e)
        {
            // Maximized bounds cover the virtual screen, so the maximized form spans all monitors.
            // It is set before WindowState so it applies to that maximize.
            this.MaximizedBounds = SystemInformation.VirtualScreen;
            this.WindowState = FormWindowState.Maximized;
            ZnForms.WriteDgvToRichText(richTextBox1);
        }
    }
}
