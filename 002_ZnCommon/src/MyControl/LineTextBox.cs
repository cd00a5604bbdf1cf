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
        private readonly Label _line = LineBorder.Create(Color.DimGray);

        public LineTextBox()
        {
            BorderStyle = BorderStyle.None;
            Controls.Add(_line);
        }

        /// <summary>
        /// 底线颜色
        /// </summary>
        [Category("Custom"), Description("底线颜色")]
        public Color BorderColor
        {
            get { return _line.BackColor; }
            set { _line.BackColor = value; }
        }
    }

    /// <summary>
    /// 回车跳到下一个控件的下划线文本框
    /// </summary>
    public class LineTextBoxTab : LineTextBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            Parent?.SelectNextControl(this, true, true, true, true);
        }
    }

    /// <summary>
    /// 下划线组合框
    /// </summary>
    public class LineComboBox : ComboBox
    {
        private readonly Label _line = LineBorder.Create(Color.DimGray);

        public LineComboBox()
        {
            Controls.Add(_line);
        }

        [Category("Custom"), Description("底线颜色")]
        public Color BorderColor
        {
            get { return _line.BackColor; }
            set { _line.BackColor = value; }
        }
    }

    /// <summary>
    /// 下划线数字框
    /// </summary>
    public class LineNumericUpDown : NumericUpDown
    {
        public LineNumericUpDown()
        {
            BorderStyle = BorderStyle.None;
            Controls.Add(LineBorder.Create(Color.DimGray));
        }
    }

    /// <summary>
    /// 下划线日期框
    /// </summary>
    public class LineDateTimePicker : DateTimePicker
    {
        public LineDateTimePicker()
        {
            Controls.Add(LineBorder.Create(Color.DimGray));
        }
    }

    /// <summary>
    /// 控件底部的一像素线
    /// </summary>
    internal static class LineBorder
    {
        internal static Label Create(Color color)
        {
            return new Label { AutoSize = false, Dock = DockStyle.Bottom, Height = 1, BackColor = color };
        }
    }
}
