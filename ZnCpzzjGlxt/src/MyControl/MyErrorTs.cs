/*
 * Shows a red message box centred over its parent that hides itself after about five seconds.
 * Setting _mess fills the AutoSize label, and the label's resize then sizes, centres and shows the
 * control and starts the one-second timer. When the countdown ends, the text is cleared, which
 * hides the control and stops the timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZnCpzzjGlxt.MyControl
{
    public partial class MyErrorTs : UserControl
    {
        public string _mess { get { return mess.Trim(); } set { mess = value.Trim(); if (Lmess != null) Lmess.Text = mess; } }
        private string mess = "";
        private int _iTime;
        public MyErrorTs()
        {
            InitializeComponent();
            // Mono's TextRenderer draws no text in an AutoSize label with a border and padding: draw it as
            // the compatible text rendering does.
            Lmess.UseCompatibleTextRendering = true;
            this.Visible = false;
        }
        //计时
        private void timer1_Tick(object sender, EventArgs e)
        {
            _iTime--;
            if (_iTime <= 0)
            {
                this._mess = "";
            }
        }

        private void Lmess_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Lmess.Text.Trim()))
            {
                this.Visible = false;
                timer1.Enabled = false;
            }
        }

        private void Lmess_Resize(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Lmess.Text.Trim()))
            {
                this.BringToFront();
                // The control is the label plus a 20-pixel margin on each side, so a 300×150 label
                // gives a 340×190 control.
                this.Size = new Size(Lmess.Width + 40, Lmess.Height + 40);
                this.Location = new Point((this.Parent.Width - this.Width) / 2, (this.Parent.Height - this.Height) / 2);
                Lmess.Location = new Point(20, 20);
                // Five ticks of the 1000 ms timer, so each message stays up about five seconds.
                _iTime = 5;
                timer1.Enabled = true;
                this.Visible = true;
            }
        }
    }
}
