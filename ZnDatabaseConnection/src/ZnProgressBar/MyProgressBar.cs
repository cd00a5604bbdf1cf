/*
 * Shows a topmost tool window with a progress bar as soon as it is constructed. PtValue moves the
 * bar on the caller's thread, and Application.DoEvents after each change lets the window repaint
 * while the caller keeps working. The window must be created and updated on the same UI thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZnDatabaseConnection.ZnProgressBar
{
    /// <summary>A small window with a text and a progress bar; PtValue(100) closes it.</summary>
    public class MyProgressBar
    {
        private readonly Form _form;
        private readonly ProgressBar _progressBar;

        public MyProgressBar() : this("数据处理中...")
        {
        }

        public MyProgressBar(string text)
        {
            _form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new Size(360, 70),
                Text = text,
            };
            _progressBar = new ProgressBar { Location = new Point(12, 24), Size = new Size(336, 22) };
            _form.Controls.Add(_progressBar);
            _form.Show();
            Application.DoEvents();
        }

        public void PtValue(int value)
        {
            if (_form.IsDisposed) return;
            // Values are clamped to 0..100, so 150 shows 100 and -5 shows 0. A value of 100 or
            // more also closes the window, which disposes it, so later calls return at once.
            _progressBar.Value = value < 0 ? 0 : value > 100 ? 100 : value;
            Application.DoEvents();
            if (value >= 100) _form.Close();
        }
    }
}
