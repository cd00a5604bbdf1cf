/*
 * Combines a text box with a button docked on its right and re-raises their events as this
 * control's own ButtonClick and TextBoxChanged. Text changes pass through the virtual
 * OnTextBoxChanged, so a subclass can act on the new text before handlers run. The remaining
 * properties forward to the inner text box, button and tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 文本框加右侧按钮
    /// </summary>
    public class MyTextBoxButton : UserControl
    {
        public delegate void ButtonClickEventHandler(object sender, EventArgs e);

        public delegate void TextChangeHandler(object sender, EventArgs e);

        /// <summary>
        /// 点击按钮
        /// </summary>
        public event ButtonClickEventHandler ButtonClick;

        /// <summary>
        /// 文本改变
        /// </summary>
        public event TextChangeHandler TextBoxChanged;

        public TextBox textBoxFront;
        private readonly Button _button;
        private readonly ToolTip _toolTip = new ToolTip();

        public MyTextBoxButton()
        {
            textBoxFront = new TextBox { Dock = DockStyle.Fill };
            _button = new Button { Dock = DockStyle.Right, Width = 28, Text = "…" };
            // The fill text box goes in first, so the right-docked button, laid out first, keeps
            // its width and the text box takes the rest.
            Controls.Add(textBoxFront);
            Controls.Add(_button);
            // Height follows the text box's preferred height, so the control starts one text line
            // tall.
            Size = new Size(200, textBoxFront.PreferredHeight);
            // Handlers get this control as sender, not the inner button, so they can tell
            // instances apart.
            _button.Click += (s, e) => ButtonClick?.Invoke(this, e);
            textBoxFront.TextChanged += (s, e) => OnTextBoxChanged(e);
        }

        protected virtual void OnTextBoxChanged(EventArgs e)
        {
            TextBoxChanged?.Invoke(this, e);
        }

        [Category("Custom"), Description("文本框内容")]
        public string TextBoxText
        {
            get { return textBoxFront.Text; }
            set { textBoxFront.Text = value; }
        }

        [Category("Custom"), Description("按钮文字")]
        public string ButtonText
        {
            get { return _button.Text; }
            set
            {
                _button.Text = value;
                // Width is the measured text plus 12 pixels, never below 28; e.g. text 40 pixels
                // wide gives 52, while a single character stays at 28.
                _button.Width = Math.Max(28, TextRenderer.MeasureText(value, _button.Font).Width + 12);
            }
        }

        [Category("Custom"), Description("文本框背景色")]
        public Color TextBoxBackColor
        {
            get { return textBoxFront.BackColor; }
            set { textBoxFront.BackColor = value; }
        }

        [Category("Custom"), Description("文本框只读")]
        public bool TextBoxReadOnly
        {
            get { return textBoxFront.ReadOnly; }
            set { textBoxFront.ReadOnly = value; }
        }

        [Category("Custom"), Description("文本框提示")]
        public string TextBoxToolTipText
        {
            // The tooltip is attached to the inner text box, so it shows when the mouse is over
            // the text area; the getter reads it back from the same place.
            get { return _toolTip.GetToolTip(textBoxFront); }
            set { _toolTip.SetToolTip(textBoxFront, value); }
        }
    }
}
