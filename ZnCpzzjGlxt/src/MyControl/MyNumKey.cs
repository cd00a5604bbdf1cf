/*
 * Turns clicks on a grid of image panels into edits of the Label held in _label; while _label is
 * null no key has any effect. Every key panel gets a border while the pointer is over it.
 */
using System;
using System.Windows.Forms;

namespace ZnCpzzjGlxt.MyControl
{
    public partial class MyNumKey : UserControl
    {
        public MyNumKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入目标标签
        /// </summary>
        public Label _label { get; set; }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            Panel label = (Panel)sender;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            Panel label = (Panel)sender;
            label.BorderStyle = BorderStyle.None;
        }

        private void P1_Click(object sender, EventArgs e)
        {
            if (_label != null)
            {
                Panel labPanel = (Panel)sender;
                // Appends the second character of the panel's Name, so "P7" adds "7" and "PX" adds
                // "X".
                _label.Text += labPanel.Name.Substring(1, 1);
            }
        }

        private void panel8_Click(object sender, EventArgs e)
        {
            if (_label != null && _label.Text.Length > 0)
            {
                // Removes the last character, so "123" becomes "12"; an empty label is left as it
                // is.
                _label.Text = _label.Text.Substring(0, _label.Text.Length - 1);
            }
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            if (_label != null)
            {
                _label.Text = "";
            }
        }
    }
}
