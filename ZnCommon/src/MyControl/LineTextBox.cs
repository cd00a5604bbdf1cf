/*
 * Gives text, combo, numeric and date controls an underline. LineBorder.Attach hooks the Paint
 * event of whatever container holds the control and draws a one-pixel line just below it. The
 * color is read through a delegate at paint time, so LineTextBox and LineComboBox follow
 * BorderColor while the numeric and date boxes always use dim gray. LineTextBoxTab adds moving to
 * the next field on Enter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 下划线文本框：无边框，只在底部画一条 BorderColor 颜色的线
    /// </summary>
    public class LineTextBox : TextBox
    {
        public LineTextBox()
        {
            BorderStyle = BorderStyle.None;
            // The delegate reads BorderColor on each paint, so a new color appears when the parent
            // next repaints; setting the property does not invalidate the parent.
            LineBorder.Attach(this, () => BorderColor);
        }

        /// <summary>
        /// 底线颜色
        /// </summary>
        [Category("Custom"), Description("底线颜色")]
        public Color BorderColor { get; set; } = Color.DimGray;
    }

    /// <summary>
    /// 回车跳到下一个控件的下划线文本框
    /// </summary>
    public class LineTextBoxTab : LineTextBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // base.OnKeyDown runs first so KeyDown handlers still see every key, Enter included.
            if (e.KeyCode != Keys.Enter) return;
            // Suppressing the key press keeps the single-line box from beeping on Enter.
            e.SuppressKeyPress = true;
            // Moves forward among tab stops, into nested containers, wrapping from the last
            // control to the first; without a parent nothing happens.
            Parent?.SelectNextControl(this, true, true, true, true);
        }
    }

    /// <summary>
    /// 下划线组合框
    /// </summary>
    public class LineComboBox : ComboBox
    {
        public LineComboBox()
        {
            // Unlike the text box, the combo box keeps its own border, and the line is drawn in
            // addition to it.
            LineBorder.Attach(this, () => BorderColor);
        }

        [Category("Custom"), Description("底线颜色")]
        public Color BorderColor { get; set; } = Color.DimGray;
    }

    /// <summary>
    /// 下划线数字框
    /// </summary>
    public class LineNumericUpDown : NumericUpDown
    {
        public LineNumericUpDown()
        {
            BorderStyle = BorderStyle.None;
            LineBorder.Attach(this, () => Color.DimGray);
        }
    }

    /// <summary>
    /// 下划线日期框
    /// </summary>
    public class LineDateTimePicker : DateTimePicker
    {
        public LineDateTimePicker()
        {
            LineBorder.Attach(this, () => Color.DimGray);
        }
    }

    /// <summary>
    /// 控件下方的一像素线，由所在的容器画（文本框自己不画子控件）
    /// </summary>
    internal static class LineBorder
    {
        internal static void Attach(Control control, Func<Color> color)
        {
            // Each call captures its own parent variable and handler, so the handler can be
            // removed from the old container when the control moves.
            Control parent = null;
            // Control.Bottom is the first row below the control in the parent's coordinates, so
            // the line lies in space the control does not cover and only the parent can paint;
            // Right - 1 keeps it to the control's width.
            PaintEventHandler paint = (s, e) =>
            {
                // A hidden control leaves no line behind.
                if (!control.Visible) return;
                using (var pen = new Pen(color()))
                    e.Graphics.DrawLine(pen, control.Left, control.Bottom, control.Right - 1, control.Bottom);
            };
            // Attach runs in the constructor before the control has a parent, so the first hook is
            // made when the control is added to a container.
            control.ParentChanged += (s, e) =>
            {
                // Unhooking the old parent first keeps a removed control from still drawing its
                // line there.
                if (parent != null) parent.Paint -= paint;
                parent = control.Parent;
                if (parent != null) parent.Paint += paint;
            };
        }
    }
}
