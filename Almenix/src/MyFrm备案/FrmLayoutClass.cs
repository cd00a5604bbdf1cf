/*
 * Provides static helpers that build the small two-column input dialogs. Init configures the form
 * and returns a TableLayoutPanel with an OK/Exit bar at the bottom. Row then appends each
 * caption/control pair, and Done sizes the form from the number of rows, so callers must call
 * Init, then Row repeatedly, then Done. Combo, Date and Code create the coded combo boxes and date
 * pickers and read codes back from them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Almenix.MyFrm备案
{
    /// <summary>
    /// 布局：备案、入出院办理与对账的小输入窗口（左列标题，右列输入，底部确定/退出）
    /// </summary>
    internal static class FrmLayoutClass
    {
        public static TableLayoutPanel Init(Form f, string title, string okText, out Button ok)
        {
            f.Text = title;
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            // The caption column is fixed at 120 px, and the input column takes the remaining
            // width.
            var p = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(8) };
            p.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            p.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ok = new Button { Text = okText, Width = 90 };
            var cancel = new Button { Text = "退出", Width = 90, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8, 4, 8, 4) };
            // With RightToLeft flow, the first control added sits at the right edge, so Exit
            // appears rightmost and OK to its left.
            bottom.Controls.Add(cancel);
            bottom.Controls.Add(ok);
            // Exit carries DialogResult.Cancel and is the form's CancelButton, so it or Esc closes
            // the dialog. OK has no DialogResult, so each form's click handler decides when to
            // close.
            f.CancelButton = cancel;
            f.Controls.Add(p);
            f.Controls.Add(bottom);
            return p;
        }

        public static T Row<T>(TableLayoutPanel p, string caption, T c) where T : Control
        {
            c.Dock = DockStyle.Fill;
            p.Controls.Add(new Label { Text = caption, AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
            p.Controls.Add(c);
            // Every row is fixed at 28 px; Done relies on this height.
            p.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            return c;
        }

        public static void Done(Form f, TableLayoutPanel p, int width = 460)
        {
            // The height is 28 px per row plus 64 px for padding and the button bar; for example,
            // the 12-row admission form gets 12 × 28 + 64 = 400.
            f.ClientSize = new Size(width, p.RowStyles.Count * 28 + 64);
        }

        public static DateTimePicker Date(bool withTime = false)
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = withTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd" };
        }

        public static ComboBox Combo(string ybdmLb)
        {
            // DropDown style allows typed text, which lets a code that has no matching item still
            // be entered and read back.
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            ZnHisInterface.MyYbPublic.SetYbdmCombo(ybdmLb, c, true);
            return c;
        }

        /// <summary>编码（"编码.名称"取点前部分）</summary>
        public static string Code(Control c)
        {
            // Takes the trimmed text before the first dot, so "21.xxx" gives "21"; text without a
            // dot is returned whole.
            return c.Text.Trim().Split('.')[0];
        }
    }
}
