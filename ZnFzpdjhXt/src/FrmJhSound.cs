using System;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;

namespace ZnFzpdjhXt
{
    /// <summary>
    /// The call window: shows the call text in the middle of the screen for a few seconds. set holds the
    /// 语音叫号 settings in FrmSet.GetYy's order: speech text, width, height, colour, font, size, seconds.
    /// </summary>
    public class FrmJhSound : Form
    {
        private readonly Timer _timer = new Timer();

        public FrmJhSound(string mess, string[] set)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Size = new Size(Math.Max(100, set[1].ToInt()), Math.Max(50, set[2].ToInt()));
            float size = set[5].ToDecimal() > 0 ? (float)set[5].ToDecimal() : 28F;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill, Text = mess, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle,
                ForeColor = Color.FromArgb(set[3].ToInt()), Font = new Font(string.IsNullOrEmpty(set[4]) ? "宋体" : set[4], size, FontStyle.Bold)
            });
            _timer.Interval = Math.Max(1, set[6].ToInt()) * 1000;
            _timer.Tick += (s, e) => Close();
            Shown += (s, e) => _timer.Start();
            FormClosed += (s, e) => _timer.Dispose();
        }
    }
}
