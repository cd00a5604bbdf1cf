/*
 * Keeps at most one borderless, topmost wait window in the static _form. Start closes any earlier
 * one and shows a new label with the given text, centred on the owner or the screen; Stop closes
 * and disposes it. Both are Windows Forms calls and belong on the UI thread.
 */
using System.Windows.Forms;

namespace SkqExtensions.SkqControl.ZnLoading
{
    /// <summary>The "please wait" window shown while the program talks to an outside service.</summary>
    public static class ZnLoadingClass
    {
        private static Form _form;

        public static void Start(Form owner, string text)
        {
            Stop();
            _form = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new System.Drawing.Size(320, 60)
            };
            _form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
            if (owner == null) _form.Show(); else _form.Show(owner);
            // Pumps pending messages once so the window paints before the caller continues with
            // blocking work on the same thread.
            Application.DoEvents();
        }

        public static void Stop()
        {
            // Calling Stop with nothing open, or twice, does nothing.
            if (_form == null) return;
            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}
