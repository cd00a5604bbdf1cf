using System.Windows.Forms;

namespace SkqExtensions.SkqControl.ZnProgressBar
{
    /// <summary>
    /// A small window with a progress bar for long jobs. An instance shows itself when made and
    /// closes when PtValue reaches 100; Start/Stop show and close one shared window for jobs
    /// that report no progress.
    /// </summary>
    public class MyProgressBar
    {
        private static MyProgressBar _shared;
        private readonly Form _form;
        private readonly ProgressBar _bar;

        public MyProgressBar() : this("数据处理中，请稍候...")
        {
        }

        public MyProgressBar(string caption)
        {
            _form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new System.Drawing.Size(360, 40)
            };
            _bar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };
            _form.Controls.Add(_bar);
            _form.Show();
            Application.DoEvents();
        }

        /// <summary>Moves the bar to the given percentage; 100 closes the window.</summary>
        public void PtValue(int value)
        {
            if (_form.IsDisposed) return;
            _bar.Value = value < 0 ? 0 : value > 100 ? 100 : value;
            if (value >= 100) _form.Close();
            Application.DoEvents();
        }

        public static void Start(string caption)
        {
            Stop();
            _shared = new MyProgressBar(caption);
            _shared._bar.Style = ProgressBarStyle.Marquee;
        }

        public static void Stop()
        {
            if (_shared == null) return;
            _shared.PtValue(100);
            _shared = null;
        }
    }
}
