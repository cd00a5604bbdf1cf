/*
 * Shows the program's message boxes, all under the same caption. Three enums name the same three
 * icon levels, and each Message overload casts its enum to int and lets ToIcon choose the icon by
 * position. Their members must therefore stay in the order information, warning, error. One
 * overload builds its own dialog that closes itself on a timer, and MessageOKCancel asks a
 * question and reports whether OK was chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SkqExtensions
{
    /// <summary>Icon chosen by callers of <see cref="SkqMess.Message(string, MyIcon)"/>.</summary>
    public enum MyIcon
    {
        信息,
        警告,
        错误
    }

    /// <summary>The program's message boxes.</summary>
    public static class SkqMess
    {
        public enum MyMessageBoxIcon
        {
            Message,
            Warning,
            Error
        }

        public enum MessageType
        {
            提示信息,
            警告信息,
            错误信息
        }

        private const string Caption = "提示";

        public static void Message(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Message(string message, MyIcon icon)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, ToIcon((int)icon));
        }

        public static void Message(string message, MyMessageBoxIcon icon)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, ToIcon((int)icon));
        }

        public static void Message(string message, MessageType type)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, ToIcon((int)type));
        }

        /// <summary>Shows the message over the owner and closes it by itself after the given seconds.</summary>
        public static void Message(string message, int seconds, IWin32Window owner = null)
        {
            // Both the form and the timer are disposed when ShowDialog returns, whether the user
            // clicked OK or the timer closed it.
            using (var form = new Form())
            using (var timer = new Timer())
            {
                form.Text = Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                // AutoSize with GrowAndShrink fits the form to the panel. The label's 480-pixel
                // maximum width makes long text wrap instead of widening the dialog.
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var label = new Label { Text = message, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(20) };
                // DialogResult OK on the button closes the modal form when clicked, and
                // AcceptButton lets Enter do the same before the timer fires.
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Anchor = AnchorStyles.None };
                var panel = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(10) };
                panel.Controls.Add(label);
                panel.Controls.Add(ok);
                form.Controls.Add(panel);
                form.AcceptButton = ok;
                // Seconds below 1 are raised to 1, so 0 or a negative value closes after one
                // second; 3 gives 3000 ms.
                timer.Interval = Math.Max(1, seconds) * 1000;
                // The Windows Forms timer ticks on the UI thread, so it can close the form
                // directly; stopping it first keeps it from ticking again.
                timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
                // Starting on Shown rather than before ShowDialog counts the time from when the
                // dialog is visible.
                form.Shown += (s, e) => timer.Start();
                form.ShowDialog(owner);
            }
        }

        public static bool MessageOKCancel(string message)
        {
            // Closing with Esc or the title-bar button gives Cancel, so only an explicit OK
            // returns true.
            return MessageBox.Show(message, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        private static MessageBoxIcon ToIcon(int kind)
        {
            // Any value other than 1 or 2 falls back to Information; e.g. MyIcon.警告 is 1 and gets
            // Warning.
            return kind == 1 ? MessageBoxIcon.Warning : kind == 2 ? MessageBoxIcon.Error : MessageBoxIcon.Information;
        }
    }
}
